namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys (XPaths from the reply root, prefix hcai = http://hcai.ca) of a data extract reply
    /// that apply to every document type: /*/hcai:Document/hcai:* is the carried document.
    /// DataExtract.Translate converts the dates (yyyyMMdd), the archival status ("2" = Archived)
    /// and the policy holder code; XmlDataItem.getValue reads the policy holder from the first
    /// attribute of its node (code="SELF" or nullFlavor="NASK").
    /// </summary>
    public class DataExtractResponseKeys
    {
        public string Insurer_PolicyHolder_IsSameAsApplicant { get { return "/*/hcai:Document/hcai:*/hcai:Insurer/hcai:PolicyHolder/hcai:IsSameAsApplicant"; } }
        public string Applicant_DateOfBirth { get { return "/*/hcai:Document/hcai:*/hcai:Applicant/hcai:DateOfBirth"; } }
        /// <summary>The claimant is the applicant: same node as Applicant_DateOfBirth.</summary>
        public string Claimant_Date_Of_Birth { get { return "/*/hcai:Document/hcai:*/hcai:Applicant/hcai:DateOfBirth"; } }
        public string Header_DateOfAccident { get { return "/*/hcai:Document/hcai:*/hcai:Header/hcai:DateOfAccident"; } }
        public string Attachments_Received_Date { get { return "/*/hcai:Document/hcai:*/hcai:AttachmentsReceivedDate"; } }
        public string Archival_Status { get { return "/*/hcai:Document/hcai:*/hcai:ArchivalStatus"; } }
    }
}
