namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys of an AACN adjuster response (root AACNAdjusterResponse); prefix hcai = http://hcai.ca.
    /// </summary>
    public class AACNAdjusterResponseKeys
    {
        /// <summary>
        /// The carried document element; XmlDataItem.getValue returns its name ("AACN"), so the
        /// element must be written unprefixed (default namespace http://hcai.ca).
        /// </summary>
        public string Document_Type { get { return "/*/hcai:Document/hcai:*"; } }
    }
}
