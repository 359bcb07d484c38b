/*
 * Gives OCF18-specific, path-shaped names to line-item keys inherited from
 * DataExtractResponseLineItemKeys. Each getter only forwards to an inherited member, so every
 * value comes from the base class and none is built here. The same base member often sits behind
 * several names. For example, Items_Item_Code is returned by the session item, the session-data
 * item and the non-session item Code properties. A caller that picks any of these names gets the
 * same key.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Every property is get-only with no backing field. An instance therefore adds no state of its
    /// own, and nothing here can change a key.
    /// </summary>
    public class OCF18DataExtractResponseLineItemKeys : DataExtractResponseLineItemKeys
    {
        /// <summary>
        /// Only calls the base constructor, so any setup of the inherited key members happens
        /// there.
        /// </summary>
        public OCF18DataExtractResponseLineItemKeys()
            : base()
        {

        }

        /// <summary>
        /// The two injury aliases read InjuryLineItem_ members, while every other property in this
        /// class reads an Items_Item_ member.
        /// </summary>
        public string OCF18_InjuriesAndSequelae_Injury_Code
        {
            get { return this.InjuryLineItem_Code; }
        }
        public string OCF18_InjuriesAndSequelae_Injury_Description
        {
            get { return this.InjuryLineItem_Description; }
        }
        /// <summary>
        /// Opens the session goods-and-services group. The nesting levels in each name
        /// (ProposedGoodsAndServices, SessionGoodsAndServices, Items, Item) are kept only in the
        /// property name. The returned base key is the flat Items_Item_ form shared with the
        /// non-session group.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_ReferenceNumber
        {
            get { return Items_Item_ReferenceNumber; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Code
        {
            get { return Items_Item_Code; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Quantity
        {
            get { return Items_Item_Quantity; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Measure
        {
            get { return Items_Item_Measure; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_LineCost
        {
            get { return Items_Item_Estimated_LineCost; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_Count
        {
            get { return Items_Item_Estimated_Count; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_TotalLineCost
        {
            get { return Items_Item_Estimated_TotalLineCost; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_PMSGSKey
        {
            get { return Items_Item_Estimated_PMSGSKey; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_PMSGSKey
        {
            get { return Items_Item_Approved_PMSGSKey; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_LineCost
        {
            get { return Items_Item_Approved_LineCost; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_Count
        {
            get { return Items_Item_Approved_Count; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_TotalLineCost
        {
            get { return Items_Item_Approved_TotalLineCost; }
        }
        /// <summary>
        /// The ReasonCodeGroup level in these three names has no counterpart in the base members.
        /// For example, ..._Approved_ReasonCodeGroup_ReasonCode returns
        /// Items_Item_Approved_ReasonCode.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode
        {
            get { return Items_Item_Approved_ReasonCode; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc
        {
            get { return Items_Item_Approved_ReasonCodeDesc; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc
        {
            get { return Items_Item_Approved_OtherReasonCodeDesc; }
        }        
        /// <summary>
        /// The nested SessionData item's PMSGSKey resolves to Items_Item_Estimated_PMSGSKey. That
        /// is the same key returned by the outer item's Estimated_PMSGSKey at the property above,
        /// not a separate nested key.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_PMSGSKey
        {
            get { return Items_Item_Estimated_PMSGSKey; }
        }
        /// <summary>
        /// Code, Quantity, Measure and Estimated_LineCost under SessionData return the same base
        /// members as the outer session item properties of the same suffix. Changing one base
        /// member therefore moves both names together.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Code
        {
            get { return Items_Item_Code; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Description
        {
            get { return Items_Item_Description; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Quantity
        {
            get { return Items_Item_Quantity; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Measure
        {
            get { return Items_Item_Measure; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_LineCost
        {
            get { return Items_Item_Estimated_LineCost; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Attribute
        {
            get { return Items_Item_Attribute; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_ProviderReference_ProviderRegistryID
        {
            get { return Items_Item_ProviderReference_ProviderRegistryID; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_ProviderReference_Occupation
        {
            get { return Items_Item_ProviderReference_Occupation; }
        }
        /// <summary>
        /// In the session group, GST and PST appear only under SessionData, and only as estimated
        /// values.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_GST
        {
            get { return Items_Item_Estimated_GST; }
        }
        public string OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_PST
        {
            get { return Items_Item_Estimated_PST; }
        }

        /// <summary>
        /// The non-session group reuses the same base members as the session group. The returned
        /// key alone cannot tell a session item from a non-session item; only the property name
        /// chosen by the caller differs.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_ReferenceNumber
        {
            get { return Items_Item_ReferenceNumber; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Code
        {
            get { return Items_Item_Code; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Description
        {
            get { return Items_Item_Description; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Attribute
        {
            get { return Items_Item_Attribute; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID
        {
            get { return Items_Item_ProviderReference_ProviderRegistryID; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_ProviderReference_Occupation
        {
            get { return Items_Item_ProviderReference_Occupation; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Quantity
        {
            get { return Items_Item_Quantity; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Measure
        {
            get { return Items_Item_Measure; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_GST
        {
            get { return Items_Item_Estimated_GST; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_PST
        {
            get { return Items_Item_Estimated_PST; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_LineCost
        {
            get { return Items_Item_Estimated_LineCost; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_Count
        {
            get { return Items_Item_Estimated_Count; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_TotalLineCost
        {
            get { return Items_Item_Estimated_TotalLineCost; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_PMSGSKey
        {
            get { return Items_Item_Estimated_PMSGSKey; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_PMSGSKey
        {
            get { return Items_Item_Approved_PMSGSKey; }
        }
        /// <summary>
        /// Approved GST and PST aliases exist only in this non-session group. The session group has
        /// no property that returns Items_Item_Approved_GST or Items_Item_Approved_PST.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_GST
        {
            get { return Items_Item_Approved_GST; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_PST
        {
            get { return Items_Item_Approved_PST; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_LineCost
        {
            get { return Items_Item_Approved_LineCost; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_Count
        {
            get { return Items_Item_Approved_Count; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_TotalLineCost
        {
            get { return Items_Item_Approved_TotalLineCost; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode
        {
            get { return Items_Item_Approved_ReasonCode; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc
        {
            get { return Items_Item_Approved_ReasonCodeDesc; }
        }
        public string OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc
        {
            get { return Items_Item_Approved_OtherReasonCodeDesc; }
        }
    }
}
