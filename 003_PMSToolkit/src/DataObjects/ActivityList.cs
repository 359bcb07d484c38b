using System.Xml.Serialization;

namespace PMSToolkit.DataObjects
{
    class ActivityList : XmlDataItem
    {

        /// <summary>
        /// True if the specified LineItemType is valid in this data item; otherwise, False.
        /// </summary>
        /// <param name="lineItemType">Line Item</param>
        /// <returns>True or False</returns>
        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            return (LineItemType.ActivityLineItem == lineItemType);
        }
    }
}
