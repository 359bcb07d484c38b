/*
 * Line item error reporting InjuryLineItem, which sets validation bit 2.
 */
namespace PMSToolkit.ToolkitError
{
    class InjuryLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.InjuryLineItem;
        }
    }
}
