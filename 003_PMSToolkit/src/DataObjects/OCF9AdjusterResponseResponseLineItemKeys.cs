/*
 * Gives OCF9 goods and services item names to inherited base keys, which are returned unchanged.
 */
using System;


namespace PMSToolkit.DataObjects
{
   public class OCF9AdjusterResponseResponseLineItemKeys : AdjusterResponseResponseLineItemKeys
    {
        public String OCF9_GoodsAndServices_Items_Item_ReferenceNumber { get { return base.Item_ReferenceNumber; } }
        public String OCF9_GoodsAndServices_Items_Item_InterestPayable { get { return base.Item_InterestPayable; } }
        /// <summary>
        /// This maps to the base Item_Item_Code key.
        /// </summary>
        public String OCF9_GoodsAndServices_Items_Item_Code { get { return base.Item_Item_Code; } }
    }


}
