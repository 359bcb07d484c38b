/*
 * A line item tagged ProviderProfessionLineItem that, unlike BranchLineItem, also creates its own
 * list table.
 */
using System.Collections;

namespace PMSToolkit.DataObjects
{
    internal class ProviderProfessionLineItem : BaseLineItem
    {
        public ProviderProfessionLineItem()
        {
            m_lineItemType = LineItemType.ProviderProfessionLineItem;
            m_lists = new Hashtable();
        }
    }
}
