/*
 * Builds an AACN document item: new value and list tables, its document type stamped "AACN", and
 * only two line item types accepted.
 */
using System.Collections;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Document Object for AACN.
    /// </summary>
    class AACN : BaseAACNDataItem
    {
        public AACN()
        {
            m_data = new Hashtable();
            m_lists = new Hashtable();

            AACNKeys keys = new AACNKeys();
            addValue(keys.HCAI_Document_Type, "AACN");
        }

        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            // No fallback to the base check, so every other line item type is refused.
            return lineItemType == LineItemType.AACNServicesLineItem ||
                lineItemType == LineItemType.AACNAssessedPart;
        }
    }
}
