using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PMSToolkit.DataObjects
{
    class AdjusterResponseRequest :  BaseDataItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AdjusterResponseRequest() 
            : base()
        {
            this.m_data = new Hashtable();
        }

        /// <summary>
        /// Adds the specified line item to the data item.
        /// </summary>
        /// <param name="lineItem">Line Item</param>
        /// <returns>True if successful; otherwise, False.</returns>
        public override bool addLineItem(IDataItem lineItem)
        {
            return false;
        }

        /// <summary>
        /// Creates a new line item of the specified type.
        /// </summary>
        /// <param name="lineItemType">Line Item</param>
        /// <returns>Line Item</returns>
        public override IDataItem newLineItem(LineItemType lineItemType)
        {
            return null;
        }

        /// <summary>
        /// Gets the line items of the specified type as an IList object: otherwise, null.
        /// </summary>
        /// <param name="lineItemType">Line Item</param>
        /// <returns>IList object</returns>
        public override IList getList(LineItemType lineItemType)
        {
            return null;
        }

        /// <summary>
        /// True if the specified LineItemType is valid in this data item; otherwise, False.
        /// </summary>
        /// <param name="lineItemType">Line Item</param>
        /// <returns>True or False</returns>
        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            return false;
        }
    }
}
