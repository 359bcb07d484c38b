using System;
using System.Collections;
namespace PMSToolkit
{
    /// <summary>
    /// This interface exposes the IDataItem interface. This is of primary interest to the IFC, to be able to access the various components of the toolkit.
    /// To the toolkit, this is of importance in order to enable UI routines to get the value of the data object without accessing it directly
    /// </summary> 
    public interface IDataItem
    {
        /// <summary>
        /// Returns the value of the attribute for the given attribute name
        /// </summary>
        /// <param name="attributeName">The attribute name for which the value is required.</param>
        /// <returns>The value of the attribute of the DataItem </returns>
        String getValue(String attributeName);

        /// <summary>
        /// Returns the value of the attribute for the given attribute name, escaped for XML
        /// </summary>
        /// <param name="attributeName">The attribute name for which the value is required.</param>
        /// <returns>The escaped value of the attribute of the DataItem </returns>
        String getEncodedValue(String attributeName);

        /// <summary>
        /// Sets the attribute in the attribute map.
        /// </summary>
        /// <param name="attributeName">The name of the attribute to be added to the data item</param>
        /// <param name="attributeValue">The value of the attribute to be added to the data item</param>
        bool addValue(String attributeName, String attributeValue);

        /// <summary>
        /// Returns the list of line items of the given type.
        /// </summary>
        /// <param name="lineItemType"> The type of line item, for which the list is required </param>
        /// <returns> The list of line items of that type </returns>
        IList getList(LineItemType lineItemType);

        /// <summary>
        /// Returns the list of values corresponding to the XPath passed as parameter.
        /// </summary>
        /// <param name="listXPath"> The XPath, for which the list is required </param>
        /// <returns> The list of values, corresponding to the XPath passed as parameter </returns>
        IList getList(String listXPath);

        /// <summary>
        /// Creates a new empty line item of the given type.
        /// </summary>
        /// <param name="lineItemType"> The type of line item to create </param>
        IDataItem newLineItem(LineItemType lineItemType);

        /// <summary>
        /// Adds a line item to this data item.
        /// </summary>
        /// <param name="lineItem"> The line item to add </param>
        bool addLineItem(IDataItem lineItem);

        /// <summary>
        /// Returns true if the type of line item is valid for this data item.
        /// </summary>
        /// <param name="lineItemType"> The type of line item </param>
        bool isValidLineItemType(LineItemType lineItemType);
    }
}
