namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// OCF21C keys of an adjuster response (XPath from the reply root, prefix hcai = http://hcai.ca).
    /// </summary>
    public class OCF21CAdjusterResponseResponseKeys
    {
        /// <summary>yyyyMMdd in the reply; translated to yyyy-MM-dd.</summary>
        public string OCF21C_InsurerSignature_ClaimFormReceivedDate { get { return "/*/hcai:Document/hcai:OCF21C/hcai:InsurerSignature/hcai:ClaimFormReceivedDate"; } }
    }
}
