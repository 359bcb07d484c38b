/*
 * Line item error reporting GS18SessionLineItem, which sets validation bit 16.
 */
namespace PMSToolkit.ToolkitError
{
    class SessionLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS18SessionLineItem;
        }
    }
}
