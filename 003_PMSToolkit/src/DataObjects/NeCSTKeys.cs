/*
 * Holds a message key name and a message data item that supports no line items of any type: adding
 * fails, and creating one or fetching its list yields null.
 */
using System.Collections.Generic;
using System.Collections;

namespace PMSToolkit.DataObjects
{
    class NeCSTKeys
    {
        public string NeCST_Message { get { return "message"; } }
    }

    class NeCSTMessage : BaseDataItem
    {
        public NeCSTMessage()
        {
            // Starts each message with an empty field table.
            m_data = new Hashtable();
        }
        public override bool addLineItem(IDataItem lineItem)
        {
            return false;
        }
        public override IDataItem newLineItem(LineItemType lineItemType)
        {
            return null;
        }
        public override IList getList(LineItemType lineItemType)
        {
            return null;
        }
        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            return false;
        }
    }
}
