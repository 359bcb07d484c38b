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
        /// Sets the transaction object attribute. Transaction object is an attribute which identifies the origin of the DataItem
        /// </summary>
        /// <param name="obj"> The transaction object to be set </param>
        void setTransactionObject(Transaction obj);
        /// <summary>
        /// Returns the transaction object associated with the IDataItem. Used primarily to initialize the ITransaction adapter.
        /// </summary>
        /// <returns></returns>
        Transaction getTransactionObject();

        /// <summary>
        /// Returns the value of the attribute for the given attribute name
        /// </summary>
        /// <param name="attributeName">The attribute name for which the value is required.</param>
        /// <returns>The value of the attribute of the DataItem </returns>
        String getValue(String attributeName);

        /// <summary>
        /// Sets the attribute in the attribute map.
        /// </summary>
        /// <param name="attributeName">The name of the attribute to be added to the data item</param>
        /// <param name="attributeValue">The value of the attribute to be added to the data item</param>
        void setValue(String attributeName, String attributeValue);

        /// <summary>
        /// Used primarily by the UI application to identify the source of the IDataItem, in case it is a returned IDataItem from a transaction
        /// </summary>
        /// <returns>A string identifying the produced attribute </returns>
        String getProducedBy();

        /// <summary>
        /// Sets a Key-List value pair in the keymap for the IDataItem
        /// </summary>
        /// <param name="key"> The name of the key with which the list has to mapped in the IDataItem</param>
        /// <param name="lst"></param>
        void setList(String key, ICollection lst);

        /// <summary>
        /// Returns the list of values in the SortedList, corresponding to the key passed as parameter.
        /// </summary>
        /// <param name="key"> The key, for which the list is required </param>
        /// <returns> The list of values, corresponding to the key passed as parameter </returns>
        ICollection getList(String key);

        /// <summary>
        /// A collection object that would return the key request elements
        /// </summary>
        /// <param name="request"> The tag with which the element is identified in the XML </param>
        ICollection getElementsByKey(String request);

        /// <summary>
        /// Function used to initialize the large data object attribute of the data item
        /// </summary>
        /// <param name="obj"></param>
        void setDocumentData(byte[] obj);

        /// <summary>
        /// Function used to return the large data object attribute of the data item
        /// </summary>
        /// <returns></returns>
        byte[] getDocumentData();
    }
}
