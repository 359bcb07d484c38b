namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the injury element
    /// </summary>
    class InjuryLineItem : BaseLineItem
    {
        /// <summary>
        /// Constructs the line item
        /// </summary>
        public InjuryLineItem() : base()
        {
            // This is set after base() has run, so it overrides the base constructor's
            // m_lineItemType.
            m_lineItemType = PMSToolkit.LineItemType.InjuryLineItem;
        }
    }
}
