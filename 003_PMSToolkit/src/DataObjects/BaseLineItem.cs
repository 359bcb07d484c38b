using System.Collections;

namespace PMSToolkit.DataObjects
{
    // A LineItem subclass suitable for use by the Toolkit itself
    abstract class BaseLineItem : BaseDataItem
    {
        protected LineItemType m_lineItemType;

        public BaseLineItem()
        {
            // Only m_data is created, so subclasses that hold line-item lists must also set
            // m_lists.
            m_data = new Hashtable();
        }

        public LineItemType LineItemType
        {
            get
            {
                return m_lineItemType;
            }
        }
    }
}
