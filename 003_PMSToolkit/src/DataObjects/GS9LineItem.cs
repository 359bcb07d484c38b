namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the GS9 element
    /// </summary>
    class GS9LineItem : BaseLineItem
    {
        /// <summary>
        /// Constructs the line item
        /// </summary>
        public GS9LineItem() : base()
        {
            // This is set after base() has run, so it overrides the base constructor's
            // m_lineItemType.
            m_lineItemType = PMSToolkit.LineItemType.GS9LineItem;
        }
    }
}
