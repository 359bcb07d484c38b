using System.Collections;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the provider data
    /// </summary>
    class Facility : BaseDataItem
    {
        /// <summary>
        /// Contructs the object
        /// </summary>
        public Facility() : base()
        {
            // A Facility starts with its own empty m_data and m_lists tables, replacing whatever
            // the base constructor assigned to them.
            m_data = new Hashtable();
            m_lists = new Hashtable();
        }

        /// <summary>
        /// Returns true/false if the lineItemType is a valid nested type.
        /// </summary>
        /// <param name="lineItemType">the line item type to check</param>
        /// <returns>true/false if the lineItemType is a valid nested type.</returns>
        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            // Only ProviderLineItem is accepted. The switch has no default branch, so every other
            // LineItemType stays false.
            bool isValid = false;
            switch (lineItemType)
            {
                case LineItemType.ProviderLineItem:

                    isValid = true;

                    break;
            }
            return isValid;
        }
    }
}
