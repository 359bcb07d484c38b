
namespace PMSToolkit.DataObjects
{
    // Nothing in this class refers to external lookup, nor does it
    // call BaseLineItem.Validate.  Therefore, it can remain internal.
    internal class AACNAssessedPartLineItem : BaseAACNLineItem 
    {
        public AACNAssessedPartLineItem()
        {
            // Fixes the line item type that identifies these items to callers.
            m_lineItemType = LineItemType.AACNAssessedPart;
        }
    }
}
