/*
 * Line item error reporting GS23PAFLineItem, which sets validation bit 1024.
 */
namespace PMSToolkit.ToolkitError
{
    class PAFLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS23PAFLineItem;
        }
    }
}
