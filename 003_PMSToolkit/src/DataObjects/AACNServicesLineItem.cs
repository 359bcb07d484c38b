
namespace PMSToolkit.DataObjects
{
    // Nothing in this class refers to external lookup, nor does it
    // call BaseLineItem.Validate.  Therefore, it can remain internal.
    internal class AACNServicesLineItem : BaseAACNLineItem 
    {
        public AACNServicesLineItem()
        {
            // Fixes the line item type that identifies these items to callers.
            m_lineItemType = LineItemType.AACNServicesLineItem;
        }
    }
}
