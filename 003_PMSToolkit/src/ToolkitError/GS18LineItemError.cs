/*
 * Line item error reporting GS18LineItem, which sets validation bit 4.
 */
namespace PMSToolkit.ToolkitError
{
    class GS18LineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS18LineItem;
        }
    }
}
