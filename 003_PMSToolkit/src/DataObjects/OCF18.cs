/*
 * An OCF18 document item: it stamps its type "OCF18" and accepts non-session, session header and
 * injury line items, leaving any other type to the base class's check.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Document Object for OCF18.
    /// </summary>
    class OCF18 : Document
    {
        internal OCF18()
            : base()
        {
            OCF18Keys keys = new OCF18Keys();
            // Goes through Document.addPrivateDatum, which only calls addValue.
            this.addPrivateDatum(keys.HCAI_Document_Type, "OCF18");
        }

        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            if (lineItemType == LineItemType.GS18LineItem ||
                lineItemType == LineItemType.GS18SessionHeaderLineItem ||
                lineItemType == LineItemType.InjuryLineItem)
            {
                return true;
            }

            return base.isValidLineItemType(lineItemType);
        }
    }
}
