/*
 * XmlDataItem subtype that adds only a constructor calling base.
 */
using System.Xml.Serialization;

namespace PMSToolkit.DataObjects
{
    public class AcknowledgementDetailLineItem : XmlDataItem
    {
        public AcknowledgementDetailLineItem() : base() { }
    }
}
