using System.Collections;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Base of the document objects (OCF18, OCF21B, OCF21C, OCF22, OCF23, OCF9).
    /// Each document names its type and the line items it accepts.
    /// </summary>
    internal abstract class Document : BaseDataItem
    {
        public Document()
        {
            m_data = new Hashtable();
            m_lists = new Hashtable();
        }

        /// <summary>
        /// Add a new key-value pair to the document's private hash.
        /// </summary>
        ///<param name="datumName">string containing the key.</param>
        ///<param name="datumValue">string containing the value of the key.</param>
        ///<returns>boolean indicating successful operations.</returns>
        internal bool addPrivateDatum(string datumName, string datumValue)
        {
            return addValue(datumName, datumValue);
        }
    }
}
