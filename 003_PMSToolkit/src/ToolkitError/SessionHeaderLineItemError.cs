/*
 * Line item error reporting GS18SessionHeaderLineItem, which sets validation bit 8.
 */
namespace PMSToolkit.ToolkitError
{
    class SessionHeaderLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS18SessionHeaderLineItem;
        }
    }
}
