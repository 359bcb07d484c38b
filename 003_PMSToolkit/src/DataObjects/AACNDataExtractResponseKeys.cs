namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys of an AACN data extract (root AACNDataExtract); prefix hcai = http://hcai.ca.
    /// </summary>
    public class AACNDataExtractResponseKeys
    {
        /// <summary>
        /// The carried document element; XmlDataItem.getValue returns its name ("AACN"), so the
        /// element must be written unprefixed (default namespace http://hcai.ca).
        /// </summary>
        public string Document_Type { get { return "/*/hcai:Document/hcai:*"; } }
    }
}
