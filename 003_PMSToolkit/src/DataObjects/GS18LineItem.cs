using PMSToolkit;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the GS18 element
    /// </summary>
    class GS18LineItem : BaseLineItem
    {
        /// <summary>
        /// Constructs the line item
        /// </summary>
        public GS18LineItem()
            : base()
        {
            // This is set after base() has run, so this value replaces whatever the base
            // constructor left in m_lineItemType.
            m_lineItemType = PMSToolkit.LineItemType.GS18LineItem;
        }
    }
}
