/*
 * Gives OCF23 other goods and services names to the approved-item keys. Each property returns the
 * inherited base key unchanged.
 */
using System;

namespace PMSToolkit.DataObjects
{
    public class OCF23AdjusterResponseResponseLineItemKeys : AdjusterResponseResponseLineItemKeys
    {
        /// <summary>
        /// As with the PAF fees, no GST, PST, Count or TotalLineCost key appears here.
        /// </summary>
        public String OCF23_OtherGoodsAndServices_Items_Item_Approved_PMSGSKey { get { return base.Item_Approved_PMSGSKey; } }
        public String OCF23_OtherGoodsAndServices_Items_Item_Approved_LineCost { get { return base.Item_Approved_LineCost; } }
        public String OCF23_OtherGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode { get { return base.Item_Approved_ReasonCodeGroup_ReasonCode; } }
        public String OCF23_OtherGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc { get { return base.Item_Approved_ReasonCodeGroup_ReasonCodeDesc; } }
        public String OCF23_OtherGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc { get { return base.Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc; } }
    }

}
