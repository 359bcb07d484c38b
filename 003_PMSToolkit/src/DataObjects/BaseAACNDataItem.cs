using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PMSToolkit.DataObjects
{
    // Represents an item of data.  An instance of this class may represent a rather
    // complex data item (such as a Document) or a simple one (such as a line item in a Document). 
    //
    // Uses HashTables and ArrayLists for objects.
    abstract class BaseAACNDataItem : IDataItem
    {
        // Place for subclasses to publish values
        public Hashtable m_data;

        // Place for subclasses to publish lists
        public Hashtable m_lists;

        //
        // IDataItem interface
        //
        #region IDataItem Members

        // Add a value to the data hashtable for this item
        public virtual bool addValue(string key, string val)
        {
            try
            {
                // Removing first lets a repeated key replace its value instead of making Add
                // throw. A null val therefore just clears the key.
                if (m_data.ContainsKey(key)) m_data.Remove(key);
                if (val != null) m_data.Add(key, val);
                return true;
            }
            catch
            {
                // Any exception, such as a null key or an unassigned m_data, is reported as false
                // and not thrown.
                return false;
            }
        }

        // Add a line item
        public virtual bool addLineItem(IDataItem lineItem)
        {
            // This cast throws InvalidCastException unless lineItem derives from BaseAACNLineItem,
            // and nothing here catches it.
            LineItemType lineItemType = ((BaseAACNLineItem)lineItem).LineItemType;
            if (isValidLineItemType(lineItemType))
            {
                getList(lineItemType).Add(lineItem);
                return true;
            }
            else
                return false;
        }

        // Get a value from the data hashtable for this item
        public virtual string getValue(string key)
        {
            // The Hashtable gives null for a missing key, so missing and cleared keys both read as
            // String.Empty.
            object val = m_data[key];
            return val == null ? String.Empty : (string)val;
        }

        // Create a new line item of a certain type and add it
        public virtual IDataItem newLineItem(LineItemType lineItemType)
        {
            // This only creates the item; it joins a list only when passed to addLineItem. An
            // invalid type yields null.
            return isValidLineItemType(lineItemType) ? LineItemFactory.newLineItem(lineItemType) : null;
        }

        // Get a list of related items of a certain type
        public virtual IList getList(LineItemType lineItemType)
        {
            IList list = null;
            if (isValidLineItemType(lineItemType))
            {
                string lineItemTypeKey = lineItemType.ToString();
                list = (IList)m_lists[lineItemTypeKey];
                // Each list is created on first request, one per enum name. m_lists must already
                // be set by the subclass or this throws.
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

        // Is the specified lineItemType valid for me?  Subclasses must override this function by describing
        // valid line item types
        public virtual bool isValidLineItemType(LineItemType lineItemType)
        {
            // By default every type is rejected, so addLineItem returns false and getList returns
            // null until a subclass overrides this.
            return false;
        }

        // Encoding is not supported for this kind of item
        public String getEncodedValue(string key)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
