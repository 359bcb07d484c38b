/*
 * Maps line item field names to XPath steps taken from an item node, so a key only means something
 * against a node that one of the ListKeys lists has already selected. Injury keys fit
 * InjuriesAndSequelae/Injury nodes and the rest fit goods and services Item nodes. The Estimated
 * and Approved groups use the same child names under two different parent steps, so one item can
 * carry each cost field twice, once per parent.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys (XPaths relative to the line item node, prefix hcai = http://hcai.ca) shared by the
    /// data extract line items of all OCF types. The OCFnn...DataExtractResponseLineItemKeys
    /// subclasses expose them under their form names; XmlLineItem translates Measure, DateOfService
    /// and the four GST/PST keys. AdjusterResponseResponseLineItemKeys uses the same strings.
    /// </summary>
    public class DataExtractResponseLineItemKeys
    {
        #region Injury (item = InjuriesAndSequelae/Injury)
        /// <summary>
        /// Same step as Items_Item_Code: injuries and goods items both keep their code in a Code
        /// child, so only the node that was selected tells them apart.
        /// </summary>
        public string InjuryLineItem_Code { get { return "hcai:Code"; } }
        public string InjuryLineItem_Description { get { return "hcai:Description"; } }
        #endregion

        #region Goods and services item (item = .../Items/Item)
        public string Items_Item_ReferenceNumber { get { return "hcai:ReferenceNumber"; } }
        public string Items_Item_Code { get { return "hcai:Code"; } }
        public string Items_Item_Description { get { return "hcai:Description"; } }
        public string Items_Item_Attribute { get { return "hcai:Attribute"; } }
        public string Items_Item_Quantity { get { return "hcai:Quantity"; } }
        public string Items_Item_Measure { get { return "hcai:Measure"; } }
        public string Items_Item_DateOfService { get { return "hcai:DateOfService"; } }
        public string Items_Item_FirstDateOfService { get { return "hcai:FirstDateOfService"; } }
        /// <summary>
        /// Two steps down: the registry ID and the occupation sit inside the item's
        /// ProviderReference child, not on the item itself.
        /// </summary>
        public string Items_Item_ProviderReference_ProviderRegistryID { get { return "hcai:ProviderReference/hcai:ProviderRegistryID"; } }
        public string Items_Item_ProviderReference_Occupation { get { return "hcai:ProviderReference/hcai:Occupation"; } }
        #endregion

        #region Estimated
        /// <summary>
        /// The Estimated keys differ from the Approved ones below only in their first step; the
        /// PMSGSKey, GST, PST and cost children have the same names in both.
        /// </summary>
        public string Items_Item_Estimated_PMSGSKey { get { return "hcai:Estimated/hcai:PMSGSKey"; } }
        public string Items_Item_Estimated_GST { get { return "hcai:Estimated/hcai:GST"; } }
        public string Items_Item_Estimated_PST { get { return "hcai:Estimated/hcai:PST"; } }
        public string Items_Item_Estimated_LineCost { get { return "hcai:Estimated/hcai:LineCost"; } }
        public string Items_Item_Estimated_Count { get { return "hcai:Estimated/hcai:Count"; } }
        public string Items_Item_Estimated_TotalLineCost { get { return "hcai:Estimated/hcai:TotalLineCost"; } }
        #endregion

        #region Approved
        /// <summary>
        /// These match the ListKeys Approved axes, whose [hcai:Approved] filter keeps only items
        /// that carry this child, so every item read through those lists has it.
        /// </summary>
        public string Items_Item_Approved_PMSGSKey { get { return "hcai:Approved/hcai:PMSGSKey"; } }
        public string Items_Item_Approved_GST { get { return "hcai:Approved/hcai:GST"; } }
        public string Items_Item_Approved_PST { get { return "hcai:Approved/hcai:PST"; } }
        public string Items_Item_Approved_LineCost { get { return "hcai:Approved/hcai:LineCost"; } }
        public string Items_Item_Approved_Count { get { return "hcai:Approved/hcai:Count"; } }
        public string Items_Item_Approved_TotalLineCost { get { return "hcai:Approved/hcai:TotalLineCost"; } }
        /// <summary>
        /// The reason code keys go one level deeper, into ReasonCodeGroup, and this class has them
        /// only under Approved.
        /// </summary>
        public string Items_Item_Approved_ReasonCode { get { return "hcai:Approved/hcai:ReasonCodeGroup/hcai:ReasonCode"; } }
        public string Items_Item_Approved_ReasonCodeDesc { get { return "hcai:Approved/hcai:ReasonCodeGroup/hcai:ReasonCodeDesc"; } }
        public string Items_Item_Approved_OtherReasonCodeDesc { get { return "hcai:Approved/hcai:ReasonCodeGroup/hcai:OtherReasonCodeDesc"; } }
        #endregion

        #region OCF21C PAF secondary provider (first one)
        /// <summary>
        /// No position predicate: the path matches every listed secondary provider, and the region
        /// title marks the first one as the one meant.
        /// </summary>
        public string Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_ProviderRegistryID { get { return "hcai:SecondaryProviderData/hcai:Providers/hcai:Provider/hcai:ProviderReference/hcai:ProviderRegistryID"; } }
        public string Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_Occupation { get { return "hcai:SecondaryProviderData/hcai:Providers/hcai:Provider/hcai:ProviderReference/hcai:Occupation"; } }
        #endregion
    }
}
