namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// OCF9 keys of a data extract reply (XPath from the reply root, prefix hcai = http://hcai.ca).
    /// </summary>
    public class OCF9DataExtractResponseKeys
    {
        /// <summary>yyyyMMdd in the reply; translated to yyyy-MM-dd.</summary>
        public string OCF9_Header_DateRevised { get { return "/*/hcai:Document/hcai:OCF9/hcai:Header/hcai:DateRevised"; } }
    }
}
