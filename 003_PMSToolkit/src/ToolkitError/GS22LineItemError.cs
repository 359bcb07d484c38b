/*
 * Line item error reporting GS22LineItem, which sets validation bit 512.
 */
namespace PMSToolkit.ToolkitError
{
    class GS22LineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS22LineItem;
        }
    }
}
