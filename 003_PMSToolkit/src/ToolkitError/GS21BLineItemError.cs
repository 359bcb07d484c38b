/*
 * Line item error reporting GS21BLineItem, which sets validation bit 32.
 */
namespace PMSToolkit.ToolkitError
{
    class GS21BLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS21BLineItem;
        }
    }
}
