/*
 * Line item error reporting GS21COtherReimbursableLineItem, which sets validation bit 256.
 */
namespace PMSToolkit.ToolkitError
{
    class OtherReimbursableLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS21COtherReimbursableLineItem;
        }
    }
}
