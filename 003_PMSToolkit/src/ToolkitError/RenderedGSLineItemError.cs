/*
 * Line item error reporting GS21CRenderedGSLineItem, which sets validation bit 64.
 */
namespace PMSToolkit.ToolkitError
{
    class RenderedGSLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS21CRenderedGSLineItem;
        }
    }
}
