/*
 * Line item error reporting GS21CPAFReimbursableLineItem, which sets validation bit 128.
 */
namespace PMSToolkit.ToolkitError
{
    class PAFReimbursableLineItemError : BaseLineItemError
    {
        public override LineItemType getLineItemType()
        {
            return LineItemType.GS21CPAFReimbursableLineItem;
        }
    }
}
