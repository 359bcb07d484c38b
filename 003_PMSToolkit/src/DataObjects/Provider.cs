using System.Collections;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Base of the provider add and update requests, holding the provider's professions.
    /// </summary>
    abstract class Provider : BaseDataItem
    {
        public Provider()
        {
            m_data = new Hashtable();
            m_lists = new Hashtable();
        }

        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            return lineItemType == LineItemType.ProviderProfessionLineItem;
        }
    }
}
