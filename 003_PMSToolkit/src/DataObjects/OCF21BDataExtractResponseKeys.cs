namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// OCF21B keys of a data extract reply (XPaths from the reply root, prefix hcai = http://hcai.ca).
    /// </summary>
    public class OCF21BDataExtractResponseKeys
    {
        /// <summary>"PROV" when the facility is the payee (translated to Yes; anything else to No).</summary>
        public string OCF21B_Payee_FacilityIsPayee { get { return "/*/hcai:Document/hcai:OCF21B/hcai:Payee/hcai:FacilityIsPayee"; } }
        /// <summary>yyyyMMdd in the reply; translated to yyyy-MM-dd.</summary>
        public string OCF21B_InsurerSignature_ClaimFormReceivedDate { get { return "/*/hcai:Document/hcai:OCF21B/hcai:InsurerSignature/hcai:ClaimFormReceivedDate"; } }
    }
}
