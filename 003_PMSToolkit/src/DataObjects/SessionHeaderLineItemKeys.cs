/*
 * Supplies fixed key strings for the per-item fields of a session goods-and-services entry. Each
 * getter returns a string identical to its property name, so a caller can use either the property
 * or the literal text. None of the keys carries the SessionData_Items_Item segment that the
 * per-session keys in SessionLineItemKeys add.
 */
namespace PMSToolkit.DataObjects
{
	public class SessionHeaderLineItemKeys
	{
		/// <summary>
		/// Key for the item's own identifier; it sits under Estimated, beside the cost and count
		/// keys.
		/// </summary>
		public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_PMSGSKey
		{
			get
			{
				return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_PMSGSKey";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Code
        {
			get
			{
				return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Code";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Quantity
		{
			get
			{
				return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Quantity";
			}
		}
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Measure
		{
			get
			{
				return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Measure";
			}
		}
		public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_LineCost
		{
			get
			{
				return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_LineCost";
			}
		}
		/// <summary>
		/// Count, line cost and total line cost are three separate keys; nothing here derives one
		/// from another.
		/// </summary>
		public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_Count
		{
			get
			{
				return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_Count";
			}
		}
		public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_TotalLineCost
		{
			get
			{
				return "OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_TotalLineCost";
			}
		}
	}
}
