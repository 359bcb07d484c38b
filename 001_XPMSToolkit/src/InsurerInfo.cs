using PMSToolkit;
using PMSToolkit.DataObjects;
using System.Collections;
using System.Xml;

namespace XPMSToolkit {
    public class InsurerInfo : ContactInfo {
        IDataItem insurerInfo;
        IList insurerList;
        public int count;

        public InsurerInfo() {
        }

        /// <summary>
        /// Specify Valvirel server user name and password
        /// </summary>
        public void setAuthentication(string username, string password) {
            this.username = username;
            this.password = password;
            resultMessage = null;
            if (string.IsNullOrEmpty(username)) {
                errorType = "202";
            } else if (string.IsNullOrEmpty(password)) {
                errorType = "203";
            } else {
                errorType = "000";
            }
            if (errorType == "000") {
                insurerInfo = _toolkit.insurerList(username, password);

                if (insurerInfo != null) {
                    insurerList = insurerInfo.getList(LineItemType.InsurerLineItem);
                    count = insurerList.Count;
                    errorType = "000";
                } else {
                    SubmissionResult insurerListResult = new SubmissionResult(insurerInfo, _toolkit.error);
                    resultMessage = insurerListResult.GetResultMessage();
                    errorType = _toolkit.error.getErrorType();
                    insurerList = null;
                    count = 0;
                }

            }

        }

        public string getInsurerByIndex(int index) {
            string InsurerInfo = "";
            IDataItem insurer = (IDataItem)insurerList[index];
            if (insurer != null) {
                InsurerLineItemKeys Insurer_Keys = new InsurerLineItemKeys();
                string insurerID = insurer.getValue(Insurer_Keys.Insurer_ID);
                string insurerName = insurer.getValue(Insurer_Keys.Insurer_Name);
                string insurerStatus = insurer.getValue(Insurer_Keys.Insurer_Status);
                InsurerInfo = insurerID + ",\"" + insurerName + "\",\"" + insurerStatus + "\"";
            }
            return InsurerInfo;
        }

        public string getBranchListByInsurerIndex(int index) {
            string InsurerBranchList = "";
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
                        InsurerBranchList += "\n";
                    }
                    InsurerBranchList = InsurerBranchList + branchID + ",\"" + branchName + "\",\"" + branchStatus + "\"";
                }
            }
            return InsurerBranchList;
        }

        public string getAllInsurerInfo() {
            string InsurerList = "";
            for (int index = 0; index < count; index++) {
                IDataItem insurer = (IDataItem)insurerList[index];
                if (insurer != null) {
                    if (index > 0) {
                        InsurerList += "\n";
                    }
                    InsurerLineItemKeys Insurer_Keys = new InsurerLineItemKeys();
                    string sInsurer = "\"" + insurer.getValue(Insurer_Keys.Insurer_ID) + "\",\"" + insurer.getValue(Insurer_Keys.Insurer_Name) + "\",\"" + insurer.getValue(Insurer_Keys.Insurer_Status) + "\",";

                    IList branchList = insurer.getList(LineItemType.BranchLineItem);
                    BranchLineItemKeys branch_keys = new BranchLineItemKeys();
                    if (branchList.Count == 0) {
                        InsurerList += sInsurer;
                    }
                    for (int i = 0; i < branchList.Count; i++) {
                        IDataItem branch = (IDataItem)branchList[i];
                        string sBranch = "\"" + branch.getValue(branch_keys.Branch_ID) + "\",\"" + branch.getValue(branch_keys.Branch_Name) + "\",\"" + branch.getValue(branch_keys.Branch_Status) + "\"";
                        if (i > 0) {
                            InsurerList += "\n";
                        }
                        InsurerList = InsurerList + sInsurer + sBranch;
                    }

                }
            }

            return InsurerList;
        }

        /// <summary>
        /// Generate an XML file that models the insurer profile
        /// </summary>
        /// <param name="outputFile"></param>
        public void getInsurerProfile(string outputFile) {
            //Write to an xml file
            XmlTextWriter insurers = new XmlTextWriter(outputFile, System.Text.Encoding.UTF8);
            try {
                //Set the Formatting to indented for Writer 
                insurers.WriteStartDocument(true);
                insurers.Formatting = Formatting.Indented;
                insurers.Indentation = 2;

                insurers.WriteStartElement("Insurers");
                insurers.WriteAttributeString("Count", count.ToString());
                for (int index = 0; index < count; index++) {
                    IDataItem insurer = (IDataItem)insurerList[index];
                    if (insurer != null) {
                        InsurerLineItemKeys Insurer_Keys = new InsurerLineItemKeys();
                        string insurerID = insurer.getValue(Insurer_Keys.Insurer_ID);
                        string insurerName = insurer.getValue(Insurer_Keys.Insurer_Name);
                        string insurerStatus = insurer.getValue(Insurer_Keys.Insurer_Status);
                        insurers.WriteStartElement("Insurer");
                        insurers.WriteAttributeString("ID", insurerID);
                        insurers.WriteAttributeString("Name", insurerName);
                        insurers.WriteAttributeString("Status", insurerStatus);

                        IList branchList = insurer.getList(LineItemType.BranchLineItem);
                        BranchLineItemKeys Branch_Key = new BranchLineItemKeys();

                        for (int i = 0; i < branchList.Count; i++) {
                            IDataItem branch = (IDataItem)branchList[i];
                            insurers.WriteStartElement("Branch");
                            insurers.WriteAttributeString("ID", branch.getValue(Branch_Key.Branch_ID));
                            insurers.WriteAttributeString("Name", branch.getValue(Branch_Key.Branch_Name));
                            insurers.WriteAttributeString("Status", branch.getValue(Branch_Key.Branch_Status));
                            insurers.WriteEndElement();

                        }
                        insurers.WriteEndElement();

                    }

                }
                insurers.WriteEndElement();
                insurers.WriteEndDocument();
            } finally {
                //Close the xmtextwriter
                insurers.Close();
            }
        }
    }
}
