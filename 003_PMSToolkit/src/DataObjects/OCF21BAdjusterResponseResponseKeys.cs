namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// OCF21B keys of an adjuster response (XPath from the reply root, prefix hcai = http://hcai.ca).
    /// </summary>
    public class OCF21BAdjusterResponseResponseKeys
    {
        /// <summary>yyyyMMdd in the reply; translated to yyyy-MM-dd.</summary>
        public string OCF21B_InsurerSignature_ClaimFormReceivedDate { get { return "/*/hcai:Document/hcai:OCF21B/hcai:InsurerSignature/hcai:ClaimFormReceivedDate"; } }
    }
}
