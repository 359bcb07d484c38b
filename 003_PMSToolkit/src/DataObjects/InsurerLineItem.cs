using System.Collections;
using PMSToolkit;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the insurer element
    /// </summary>
    class InsurerLineItem : BaseLineItem
    {
        /// <summary>
        /// Constructs the line item
        /// </summary>
        public InsurerLineItem()
            : base()
        {
            m_lineItemType = PMSToolkit.LineItemType.InsurerLineItem;
            // Only m_lists is replaced here. m_data keeps whatever the base constructor assigned,
            // unlike Facility, which sets both.
            m_lists = new Hashtable();
        }

        /// <summary>
        /// Returns true/false if the lineItemType is a valid nested type.
        /// </summary>
        /// <param name="lineItemType">the line item type to check</param>
        /// <returns>true/false if the lineItemType is a valid nested type.</returns>
        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            // BranchLineItem is the only nested type an insurer accepts. With no default branch,
            // every other type returns false.
            bool isValid = false;
            switch (lineItemType)
            {
                case LineItemType.BranchLineItem:

                    isValid = true;

                    break;
            }
            return isValid;
        }
    }
}
