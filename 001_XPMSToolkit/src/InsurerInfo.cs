/*
 * Fetches the insurer list for a pair of server credentials and turns it into CSV-like text or an
 * XML file. setAuthentication must run first: it checks the credentials, asks _toolkit for the
 * list, and stores the insurer line items in insurerList and their number in count. The other
 * methods only read that stored list, walking each insurer's branch line items, and none of them
 * refreshes it. When the request fails, insurerList is null, count is 0, and errorType and
 * resultMessage describe the failure.
 */
using PMSToolkit;
using PMSToolkit.DataObjects;
using System.Collections;
using System.Xml;

namespace XPMSToolkit {
    public class InsurerInfo : ContactInfo {
        /// <summary>
        /// Raw result of the last insurer list request; null after a failed request.
        /// </summary>
        IDataItem insurerInfo;
        IList insurerList;
        /// <summary>
        /// Number of insurers in insurerList. getAllInsurerInfo and getInsurerProfile loop up to
        /// this value rather than to insurerList.Count.
        /// </summary>
        public int count;

        public InsurerInfo() {
        }

        /// <summary>
        /// Specify HCAI server user name and password
        /// </summary>
        public void setAuthentication(string username, string password) {
            this.username = username;
            this.password = password;
            // Clears the previous message so that a successful call leaves no stale failure text.
            resultMessage = null;
            // Credentials are checked in order, so a missing user name is reported ahead of a
            // missing password. The server is contacted only when both are non-empty.
            if (string.IsNullOrEmpty(username)) {
                errorType = ErrorTypeCode.sUserNameNotProvided;
            } else if (string.IsNullOrEmpty(password)) {
                errorType = ErrorTypeCode.sPasswordNotProvided;
            } else {
                errorType = "000";
            }
            if (errorType == "000") {
                // A non-null result means success, and its insurer line items replace whatever
                // list an earlier call stored.
                insurerInfo = _toolkit.insurerList(username, password);

                if (insurerInfo != null) {
                    insurerList = insurerInfo.getList(LineItemType.InsurerLineItem);
                    count = insurerList.Count;
                    errorType = "000";
                } else {
                    // On failure the message and error type come from the toolkit's error object.
                    // The list and count are reset so that later calls do not read insurers from
                    // an earlier login.
                    SubmissionResult insurerListResult = new SubmissionResult(insurerInfo, _toolkit.error);
                    resultMessage = insurerListResult.GetResultMessage();
                    errorType = _toolkit.error.getErrorType();
                    insurerList = null;
                    count = 0;
                }

            }

        }

        /// <summary>
        /// Formats one insurer as its ID, then its quoted name, then its quoted status: for ID 7,
        /// name Alpha and status Active the result is 7,"Alpha","Active". After a successful
        /// setAuthentication, index must lie between 0 and count - 1.
        /// </summary>
        public string getInsurerByIndex(int index) {
            string insurerText = "";
            IDataItem insurer = (IDataItem)insurerList[index];
            if (insurer != null) {
                InsurerLineItemKeys Insurer_Keys = new InsurerLineItemKeys();
                string insurerID = insurer.getValue(Insurer_Keys.Insurer_ID);
                string insurerName = insurer.getValue(Insurer_Keys.Insurer_Name);
                string insurerStatus = insurer.getValue(Insurer_Keys.Insurer_Status);
                insurerText = insurerID + ",\"" + insurerName + "\",\"" + insurerStatus + "\"";
            }
            return insurerText;
        }

        /// <summary>
        /// Returns one line per branch of the chosen insurer, in the same ID,"name","status" form.
        /// Lines are joined by newlines with none at the end, and an insurer without branches gives
        /// an empty string.
        /// </summary>
        public string getBranchListByInsurerIndex(int index) {
            string branchListText = "";
            IDataItem insurer = (IDataItem)insurerList[index];
            if (insurer != null) {
                IList branchList = insurer.getList(LineItemType.BranchLineItem);
                BranchLineItemKeys branch_keys = new BranchLineItemKeys();
                for (int i = 0; i < branchList.Count; i++) {
                    IDataItem branch = (IDataItem)branchList[i];
                    string branchID = branch.getValue(branch_keys.Branch_ID);
                    string branchName = branch.getValue(branch_keys.Branch_Name);
                    string branchStatus = branch.getValue(branch_keys.Branch_Status);
                    if (i > 0) {
                        branchListText += "\n";
                    }
                    branchListText = branchListText + branchID + ",\"" + branchName + "\",\"" + branchStatus + "\"";
                }
            }
            return branchListText;
        }

        /// <summary>
        /// Flattens all insurers and branches into one line per branch, each line repeating the
        /// insurer's three quoted fields before the branch's three. For insurer 7 with branches 1
        /// and 2, both lines start "7","Alpha","Active", and are followed by "1",… and "2",…
        /// respectively.
        /// </summary>
        public string getAllInsurerInfo() {
            string insurerListText = "";
            for (int index = 0; index < count; index++) {
                IDataItem insurer = (IDataItem)insurerList[index];
                if (insurer != null) {
                    // The newline goes before every insurer after the first, so the text never
                    // ends with a newline.
                    if (index > 0) {
                        insurerListText += "\n";
                    }
                    InsurerLineItemKeys Insurer_Keys = new InsurerLineItemKeys();
                    string sInsurer = "\"" + insurer.getValue(Insurer_Keys.Insurer_ID) + "\",\"" + insurer.getValue(Insurer_Keys.Insurer_Name) + "\",\"" + insurer.getValue(Insurer_Keys.Insurer_Status) + "\",";

                    IList branchList = insurer.getList(LineItemType.BranchLineItem);
                    BranchLineItemKeys branch_keys = new BranchLineItemKeys();
                    // An insurer with no branches still gets one line, which ends with the
                    // trailing comma of sInsurer.
                    if (branchList.Count == 0) {
                        insurerListText += sInsurer;
                    }
                    for (int i = 0; i < branchList.Count; i++) {
                        IDataItem branch = (IDataItem)branchList[i];
                        string sBranch = "\"" + branch.getValue(branch_keys.Branch_ID) + "\",\"" + branch.getValue(branch_keys.Branch_Name) + "\",\"" + branch.getValue(branch_keys.Branch_Status) + "\"";
                        if (i > 0) {
                            insurerListText += "\n";
                        }
                        insurerListText = insurerListText + sInsurer + sBranch;
                    }

                }
            }

            return insurerListText;
        }

        /// <summary>
        /// Generate an XML file that models the insurer profile
        /// </summary>
        /// <param name="outputFile"></param>
        public void getInsurerProfile(string outputFile) {
            //Write to an xml file
            XmlTextWriter twInsurers = new XmlTextWriter(outputFile, System.Text.Encoding.UTF8);
            try {
                //Set the Formatting to indented for Writer 
                twInsurers.WriteStartDocument(true);
                twInsurers.Formatting = Formatting.Indented;
                twInsurers.Indentation = 2;

                twInsurers.WriteStartElement("Insurers");
                // Count records the value of count, which includes any null entries that the loop
                // below skips.
                twInsurers.WriteAttributeString("Count", count.ToString());
                for (int index = 0; index < count; index++) {
                    IDataItem insurer = (IDataItem)insurerList[index];
                    if (insurer != null) {
                        InsurerLineItemKeys Insurer_Keys = new InsurerLineItemKeys();
                        string insurerID = insurer.getValue(Insurer_Keys.Insurer_ID);
                        string insurerName = insurer.getValue(Insurer_Keys.Insurer_Name);
                        string insurerStatus = insurer.getValue(Insurer_Keys.Insurer_Status);
                        twInsurers.WriteStartElement("Insurer");
                        twInsurers.WriteAttributeString("ID", insurerID);
                        twInsurers.WriteAttributeString("Name", insurerName);
                        twInsurers.WriteAttributeString("Status", insurerStatus);

                        IList branchList = insurer.getList(LineItemType.BranchLineItem);
                        BranchLineItemKeys Branch_Key = new BranchLineItemKeys();

                        for (int i = 0; i < branchList.Count; i++) {
                            IDataItem branch = (IDataItem)branchList[i];
                            // Each Branch element is opened and closed inside the still-open
                            // Insurer element, so branches nest under their insurer.
                            twInsurers.WriteStartElement("Branch");
                            twInsurers.WriteAttributeString("ID", branch.getValue(Branch_Key.Branch_ID));
                            twInsurers.WriteAttributeString("Name", branch.getValue(Branch_Key.Branch_Name));
                            twInsurers.WriteAttributeString("Status", branch.getValue(Branch_Key.Branch_Status));
                            twInsurers.WriteEndElement();

                        }
                        // Closes the Insurer element opened above, after all of its branches have
                        // been written.
                        twInsurers.WriteEndElement();

                    }

                }
                twInsurers.WriteEndElement();
                twInsurers.WriteEndDocument();
            } finally {
                //Close the xmtextwriter
                twInsurers.Close();
            }
        }
    }
}
