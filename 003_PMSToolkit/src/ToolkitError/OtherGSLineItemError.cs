/*
 * Line item error reporting GS23OtherGSLineItem, which sets validation bit 2048.
 */
namespace PMSToolkit.ToolkitError
{
    class OtherGSLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS23OtherGSLineItem;
        }
    }
}
