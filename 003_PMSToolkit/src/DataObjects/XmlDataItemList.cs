using System.Collections;
using System.Xml;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// The list of the nodes that an XPath selected, each one read as an XmlDataItem.
    /// </summary>
    internal class XmlDataItemList : ArrayList
    {
        /// <summary>
        /// Write-only. Each assignment clears the list, then wraps every node in its own
        /// XmlLineItem in node-list order.
        /// </summary>
        public XmlNodeList XmlNodeList
        {
            set
            {
                Clear();
                foreach (XmlNode node in value)
                {
                    XmlLineItem item = new XmlLineItem();
                    item.Xmn = node;
                    Add(item);
                }
            }
        }
    }
}
