namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// OCF23 keys of a data extract reply (XPath from the reply root, prefix hcai = http://hcai.ca).
    /// </summary>
    public class OCF23DataExtractResponseKeys
    {
        /// <summary>
        /// Selects the node only when it holds "true", so DataExtract.Translate (non-empty = Yes)
        /// gives Yes for "true" and No for "false" or an absent node.
        /// </summary>
        public string OCF23_OtherInsurance_IsThereOtherInsuranceCoverage { get { return "/*/hcai:Document/hcai:OCF23/hcai:OtherInsurance/hcai:IsThereOtherInsuranceCoverage[. = 'true']"; } }
    }
}
