/*
 * An empty data item for void requests, backed by a fresh Hashtable.
 */
namespace PMSToolkit.DataObjects
{
    class VoidRequest : BaseDataItem
    {
        public VoidRequest() 
        {
            m_data = new System.Collections.Hashtable();
        }

    }
}
