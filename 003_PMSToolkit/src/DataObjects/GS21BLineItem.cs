using PMSToolkit;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the GS21B element
    /// </summary>
    class GS21BLineItem : BaseLineItem
    {
        /// <summary>
        /// Constructs the line item
        /// </summary>
        public GS21BLineItem()
            : base()
        {
            // This is set after base() has run, so this value replaces whatever the base
            // constructor left in m_lineItemType.
            m_lineItemType = PMSToolkit.LineItemType.GS21BLineItem;
        }
    }
}
