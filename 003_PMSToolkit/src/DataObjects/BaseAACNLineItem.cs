using System.Collections;

namespace PMSToolkit.DataObjects
{
    // A BaseLineItem subclass suitable for use by the AutoAcknolwedge applocation
    abstract class BaseAACNLineItem : BaseAACNDataItem
    {
        protected LineItemType m_lineItemType;

        public BaseAACNLineItem()
        {
            // Only m_data is created here, so subclasses that keep lists must create m_lists
            // themselves.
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
