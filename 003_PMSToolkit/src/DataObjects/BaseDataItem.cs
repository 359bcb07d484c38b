using System;
using System.Collections;
using System.Collections.Generic;

namespace PMSToolkit.DataObjects
{
    // Represents an item of data from either the request to the Toolkit or the response from it.  An instance
    // of this class may represent a rather complex data item (such as a Document) or a simple one (such as a
    // line item in a Document).
    //
    // Uses HashTables and ArrayLists for objects.
    abstract class BaseDataItem : IDataItem
    {
        // Place for subclasses to publish values
        public Hashtable m_data;

        // Place for subclasses to publish lists
        public Hashtable m_lists;

        // Add a value to the data hashtable for this item
        public virtual bool addValue(string key, string val)
        {
            try
            {
                // Removing first makes a repeated key overwrite its value, and a null val clears
                // the key.
                if (m_data.ContainsKey(key)) m_data.Remove(key);
                if (val != null) m_data.Add(key, val);
                return true;
            }
            catch
            {
                // Exceptions such as a null key come back as false.
                return false;
            }
        }

        // Get a value from the data hashtable for this item
        public virtual string getValue(string key)
        {
            object val = m_data[key];
            return val == null ? String.Empty : (string)val;
        }

        public virtual bool addLineItem(IDataItem lineItem)
        {
            // The cast requires a BaseLineItem, so a line item from the AACN hierarchy throws
            // InvalidCastException here.
            LineItemType lineItemType = ((BaseLineItem)lineItem).LineItemType;
            if (isValidLineItemType(lineItemType))
            {
                getList(lineItemType).Add(lineItem);
                return true;
            }
            else
                return false;
        }

        public virtual IDataItem newLineItem(LineItemType lineItemType)
        {
            return isValidLineItemType(lineItemType) ? LineItemFactory.newLineItem(lineItemType) : null;
        }

        public virtual IList getList(LineItemType lineItemType)
        {
            IList list = null;
            if (isValidLineItemType(lineItemType))
            {
                string lineItemTypeKey = lineItemType.ToString();
                list = (IList)m_lists[lineItemTypeKey];
                // The list is made lazily under the enum name, so a valid type never returns null.
                // This needs m_lists to have been assigned.
                if (list == null)
                {
                    list = new ArrayList();
                    m_lists[lineItemTypeKey] = list;
                }
            }
            return list;
        }

        // Get a list of related items whose name is at the specified XPath
        public IList getList(String listXPath)
        {
            return null;
        }

        public virtual bool isValidLineItemType(LineItemType lineItemType)
        {
            // Every type is rejected by default, so a subclass must override this before any list
            // can hold items.
            return false;
        }

        // Encode the specified value
        public string getEncodedValue(string key)
        {
            // A missing key passes null to ConvertUtil.encode, unlike getValue, which maps it to
            // String.Empty.
            return ConvertUtil.encode((string)m_data[key]);
        }
    }
}
