/*
 * Gives the approved-item fields of OCF18 session goods and services longer key names prefixed
 * with OCF18. Each property forwards to an inherited Item_Approved_ member, so the long name and
 * the short name yield the same value.
 */
using System;
using System.Xml.Serialization;

namespace PMSToolkit.DataObjects
{
    public class OCF18SessionHeaderAdjusterResponseResponseLineItemKeys : AdjusterResponseResponseLineItemKeys
    {
        /// <summary>
        /// This class stores no string of its own, so a change to the inherited member's value
        /// changes this name as well.
        /// </summary>
        public String OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_PMSGSKey { get { return Item_Approved_PMSGSKey; } }
        public String OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_LineCost { get { return Item_Approved_LineCost; } }
        public String OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_Count { get { return Item_Approved_Count; } }
        public String OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_TotalLineCost { get { return Item_Approved_TotalLineCost; } }
        /// <summary>
        /// The three ReasonCodeGroup names follow the same forwarding pattern, for the reason code,
        /// its description and the other-reason description.
        /// </summary>
        public String OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode { get { return Item_Approved_ReasonCodeGroup_ReasonCode; } }
        public String OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc { get { return Item_Approved_ReasonCodeGroup_ReasonCodeDesc; } }
        public String OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc { get { return Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc; } }
    }
}
