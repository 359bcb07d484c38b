/*
 * Gives OCF22 proposed goods-and-services line items their own key names by passing each
 * OCF22-prefixed read-only property through to the matching Items_Item_* member inherited from
 * DataExtractResponseLineItemKeys. The class stores nothing of its own. Every getter returns the
 * inherited value unchanged, so if a base key changes, the OCF22 name changes with it. Code that
 * reads OCF22 data extract responses can use the form-specific names while the key values stay
 * defined in the base class.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Response line items keys for data extract OCF22 documents.
    /// </summary>
    public class OCF22DataExtractResponseLineItemKeys : DataExtractResponseLineItemKeys
    {
        /// <summary>
        /// Only chains to the base constructor, because all key values come from the inherited
        /// members.
        /// </summary>
        public OCF22DataExtractResponseLineItemKeys()
            : base()
        {
        }

        /// <summary>
        /// None of these properties has a setter, so the OCF22 names cannot be reassigned apart
        /// from the base keys.
        /// </summary>
        public string OCF22_ProposedGoodsAndServices_Items_Item_ReferenceNumber
        {
            get
            {
                return Items_Item_ReferenceNumber;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Code
        {
            get
            {
                return Items_Item_Code;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Attribute
        {
            get
            {
                return Items_Item_Attribute;
            }
        }

        /// <summary>
        /// The provider registry ID and occupation together tie each line item to the provider who
        /// will deliver it.
        /// </summary>
        public string OCF22_ProposedGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID
        {
            get
            {
                return Items_Item_ProviderReference_ProviderRegistryID;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_ProviderReference_Occupation
        {
            get
            {
                return Items_Item_ProviderReference_Occupation;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Quantity
        {
            get
            {
                return Items_Item_Quantity;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Measure
        {
            get
            {
                return Items_Item_Measure;
            }
        }

        /// <summary>
        /// The Estimated_* and Approved_* properties form two parallel sets (GST, PST, line cost
        /// and PMSGS key), one for each side of a line item.
        /// </summary>
        public string OCF22_ProposedGoodsAndServices_Items_Item_Estimated_GST
        {
            get
            {
                return Items_Item_Estimated_GST;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Estimated_PST
        {
            get
            {
                return Items_Item_Estimated_PST;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Estimated_LineCost
        {
            get
            {
                return Items_Item_Estimated_LineCost;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Estimated_PMSGSKey
        {
            get
            {
                return Items_Item_Estimated_PMSGSKey;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Approved_PMSGSKey
        {
            get
            {
                return Items_Item_Approved_PMSGSKey;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Approved_GST
        {
            get
            {
                return Items_Item_Approved_GST;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Approved_PST
        {
            get
            {
                return Items_Item_Approved_PST;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Approved_LineCost
        {
            get
            {
                return Items_Item_Approved_LineCost;
            }
        }

        /// <summary>
        /// The OCF22 name has a ReasonCodeGroup segment, but the inherited member drops it and
        /// reads Items_Item_Approved_ReasonCode, so the path is renamed here rather than copied.
        /// </summary>
        public string OCF22_ProposedGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode
        {
            get
            {
                return Items_Item_Approved_ReasonCode;
            }
        }

        public string OCF22_ProposedGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc
        {
            get
            {
                return Items_Item_Approved_ReasonCodeDesc;
            }
        }

        /// <summary>
        /// Like the two getters above, this one removes the ReasonCodeGroup segment when it maps to
        /// the inherited member.
        /// </summary>
        public string OCF22_ProposedGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc
        {
            get
            {
                return Items_Item_Approved_OtherReasonCodeDesc;
            }
        }
    }
}
