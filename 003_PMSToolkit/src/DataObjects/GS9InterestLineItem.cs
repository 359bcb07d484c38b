namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the GS9Interest element
    /// </summary>
    class GS9InterestLineItem : BaseLineItem
    {
        /// <summary>
        /// Constructs the line item
        /// </summary>
        public GS9InterestLineItem() : base()
        {
            // This is set after base() has run, so this value replaces whatever the base
            // constructor left in m_lineItemType.
            m_lineItemType = PMSToolkit.LineItemType.GS9InterestLineItem;
        }
    }
}
