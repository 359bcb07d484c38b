namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys (XPaths from the reply root, prefix hcai = http://hcai.ca) of an adjuster response
    /// that apply to every document type: /*/hcai:Document/hcai:* is the carried document.
    /// Same strings as DataExtractResponseKeys; AdjusterResponseResponse.Translate converts them.
    /// </summary>
    public class AdjusterResponseResponseKeys
    {
        public string Attachments_Received_Date { get { return "/*/hcai:Document/hcai:*/hcai:AttachmentsReceivedDate"; } }
        /// <summary>The claimant is the applicant.</summary>
        public string Claimant_Date_Of_Birth { get { return "/*/hcai:Document/hcai:*/hcai:Applicant/hcai:DateOfBirth"; } }
        public string Archival_Status { get { return "/*/hcai:Document/hcai:*/hcai:ArchivalStatus"; } }
    }
}
