/*
 * Supplies fixed key strings for the fields of one session entry nested inside a session
 * goods-and-services item. Every key extends the item path with SessionData_Items_Item, which
 * keeps these keys distinct from the item-level keys in SessionHeaderLineItemKeys that share the
 * same prefix. Each getter returns a string identical to its property name, so the property and
 * the literal can be used interchangeably. The keys are plain strings and carry no values
 * themselves; the strings only work if the data item they are used with stores values under these
 * exact names.
 */
namespace PMSToolkit.DataObjects
{
	/// <summary>
	/// Contains the PMS field constants.
	/// </summary>
	public class SessionLineItemKeys
	{
		#region SessionData line item fields

		/// <summary>
		/// Key for the session entry's own identifier, separate from the PMSGSKey of the enclosing
		/// item.
		/// </summary>
		public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_PMSGSKey
		{
			get
			{
				return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_PMSGSKey";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Code
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Code";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Attribute
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Attribute";
			}
		}
        /// <summary>
        /// The provider reference is split into two keys, registry ID and occupation, that sit
        /// under the same ProviderReference segment.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_ProviderReference_ProviderRegistryID
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_ProviderReference_ProviderRegistryID";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_ProviderReference_Occupation
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_ProviderReference_Occupation";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Quantity
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Quantity";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Measure
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Measure";
			}
		}
        /// <summary>
        /// GST and PST are separate keys under Estimated, as is the line cost that follows them.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_GST
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_GST";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_PST
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_PST";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_LineCost
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_LineCost";
			}
		}
        /// <summary>
        /// Description is the only key outside the code, attribute, provider, quantity, measure and
        /// estimate groups.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Description
		{
			get
			{
                return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Description";
			}
		}

		#endregion
	}
}
