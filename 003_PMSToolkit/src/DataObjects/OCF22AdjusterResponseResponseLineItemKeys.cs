/*
 * Gives OCF22 proposed goods and services names to the approved-item keys. Each property returns
 * the inherited Item_Approved key unchanged, so both names resolve to the same string.
 */
using System;

namespace PMSToolkit.DataObjects
{
    public class OCF22AdjusterResponseResponseLineItemKeys : AdjusterResponseResponseLineItemKeys
    {
        /// <summary>
        /// These keys are the same as the OCF21B set: PMSGSKey, GST, PST, LineCost and three
        /// reason-code keys.
        /// </summary>
        public String OCF22_ProposedGoodsAndServices_Items_Item_Approved_PMSGSKey { get { return base.Item_Approved_PMSGSKey; } }
        public String OCF22_ProposedGoodsAndServices_Items_Item_Approved_GST { get { return base.Item_Approved_GST; } }
        public String OCF22_ProposedGoodsAndServices_Items_Item_Approved_PST { get { return base.Item_Approved_PST; } }
        public String OCF22_ProposedGoodsAndServices_Items_Item_Approved_LineCost { get { return base.Item_Approved_LineCost; } }
        public String OCF22_ProposedGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode { get { return base.Item_Approved_ReasonCodeGroup_ReasonCode; } }
        public String OCF22_ProposedGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc { get { return base.Item_Approved_ReasonCodeGroup_ReasonCodeDesc; } }
        public String OCF22_ProposedGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc { get { return base.Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc; } }
    }

}
