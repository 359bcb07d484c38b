/*
 * A line item whose constructor tags it as a BranchLineItem.
 */
namespace PMSToolkit.DataObjects
{
    internal class BranchLineItem : BaseLineItem
    {
        public BranchLineItem()
        {
            m_lineItemType = LineItemType.BranchLineItem;
        }
    }
}
