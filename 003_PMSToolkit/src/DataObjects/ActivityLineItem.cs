/*
 * Internal XmlDataItem subtype with only a constructor calling base.
 */
using System.Xml.Serialization;

namespace PMSToolkit.DataObjects
{
    class ActivityLineItem : XmlDataItem
    {
        public ActivityLineItem() : base() { }
    }
}
