/*
 * Names the XPath of each kind of list a reply can hold, grouped by reply: data extract, adjuster
 * response, activity list, facility info, insurer list and AACN. Most paths are absolute and go
 * from any root element through Document to the one carried form, so the form's own element name
 * is what picks the list. The relative paths start from a parent item to build nested lists.
 * Several keys return the same string under different names, for example AR_GS21BLineItem and
 * DE_OCF21B_ReimbursableGoodsAndServices_Axis.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// XPaths of the lists that XmlDataItem.getList(LineItemType) selects, one per case of its switch.
    /// Prefixes: hl7 = urn:hl7-org:v3, hcai = http://hcai.ca.
    /// Paths starting with '/' are run against the reply document; the others are relative to the
    /// parent line item (provider and license under a facility, registration under a provider,
    /// branch under an insurer, session data under an OCF18 session item).
    /// In data extract and adjuster response replies the carried document (root element = its type:
    /// OCF18, OCF21B, OCF21C, OCF22, OCF23, OCF9, AACN) is the only child of /*/hcai:Document.
    /// An "Approved" list holds the items of the matching estimated list that carry an Approved child.
    /// </summary>
    public class ListKeys
    {
        #region Data extract: OCF18
        /// <summary>
        /// Non-session and session items are separate sibling lists under ProposedGoodsAndServices.
        /// Each path takes only the Item nodes directly under its own Items element, so the nested
        /// session data items are not included.
        /// </summary>
        public string DE_OCF18_ProposedGoodsAndServices_NonSession_GS_Axis { get { return "/*/hcai:Document/hcai:OCF18/hcai:ProposedGoodsAndServices/hcai:NonSessionGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string DE_OCF18_ProposedGoodsAndServices_Session_GS_Axis { get { return "/*/hcai:Document/hcai:OCF18/hcai:ProposedGoodsAndServices/hcai:SessionGoodsAndServices/hcai:Items/hcai:Item"; } }
        /// <summary>Relative to an OCF18 session item.</summary>
        public string DE_OCF18_ProposedGoodsAndServices_Session_GS_Data_Axis { get { return "hcai:SessionData/hcai:Items/hcai:Item"; } }
        /// <summary>
        /// The [hcai:Approved] predicate keeps only items that have an Approved child, in document
        /// order, so an item's position here can differ from its position in the unfiltered list.
        /// Example: if items 1 and 3 of three carry Approved, they come back as positions 1 and 2.
        /// </summary>
        public string DE_OCF18_Approved_NonSessionGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF18/hcai:ProposedGoodsAndServices/hcai:NonSessionGoodsAndServices/hcai:Items/hcai:Item[hcai:Approved]"; } }
        public string DE_OCF18_Approved_SessionGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF18/hcai:ProposedGoodsAndServices/hcai:SessionGoodsAndServices/hcai:Items/hcai:Item[hcai:Approved]"; } }
        #endregion

        #region Data extract: OCF21B
        public string DE_OCF21B_ReimbursableGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF21B/hcai:ReimbursableGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string DE_OCF21B_Approved_ReimbursableGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF21B/hcai:ReimbursableGoodsAndServices/hcai:Items/hcai:Item[hcai:Approved]"; } }
        #endregion

        #region Data extract: OCF21C
        /// <summary>
        /// Rendered items have no Approved list among the data extract keys; RenderedGSLineItem
        /// below holds the same string.
        /// </summary>
        public string DE_OCF21C_RenderedGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF21C/hcai:RenderedGoodsAndServices/hcai:Items/hcai:Item"; } }
        /// <summary>
        /// PAF fees and other reimbursable items are separate lists under OCF21C, and each has its
        /// own Approved variant below.
        /// </summary>
        public string DE_OCF21C_PAFReimbursableFees_Axis { get { return "/*/hcai:Document/hcai:OCF21C/hcai:PAFReimbursableFees/hcai:Items/hcai:Item"; } }
        public string DE_OCF21C_OtherReimbursableGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF21C/hcai:OtherReimbursableGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string DE_OCF21C_Approved_OtherReimbursableGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF21C/hcai:OtherReimbursableGoodsAndServices/hcai:Items/hcai:Item[hcai:Approved]"; } }
        public string DE_OCF21C_Approved_PAFReimbursableFees_Axis { get { return "/*/hcai:Document/hcai:OCF21C/hcai:PAFReimbursableFees/hcai:Items/hcai:Item[hcai:Approved]"; } }
        #endregion

        #region Data extract: OCF22
        public string DE_OCF22_Estimated_ProposedGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF22/hcai:ProposedGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string DE_OCF22_Approved_ProposedGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF22/hcai:ProposedGoodsAndServices/hcai:Items/hcai:Item[hcai:Approved]"; } }
        #endregion

        #region Data extract: OCF23
        public string DE_OCF23_Estimated_OtherGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF23/hcai:OtherGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string DE_OCF23_Approved_OtherGoodsAndServices_Axis { get { return "/*/hcai:Document/hcai:OCF23/hcai:OtherGoodsAndServices/hcai:Items/hcai:Item[hcai:Approved]"; } }
        /// <summary>Items read with OCF23DataExtractResponseLineItemKeys' own brivetia: keys (PMSGSKey, Code, Attribute, EstimatedFee).</summary>
        public string DE_OCF23_PAFServices_OtherPreApprovedServices_Axis { get { return "/*/hcai:Document/hcai:OCF23/hcai:PAFPreApproveServices/hcai:OtherPreApprovedServices/hcai:Item"; } }
        #endregion

        #region Adjuster response (every line of the carried document)
        /// <summary>
        /// Unlike the other item paths, OCF23 pre-approved services have no Items wrapper: Item
        /// sits directly under OtherPreApprovedServices. The string is the same as
        /// DE_OCF23_PAFServices_OtherPreApprovedServices_Axis.
        /// </summary>
        public string AR_PAFLineItem { get { return "/*/hcai:Document/hcai:OCF23/hcai:PAFPreApproveServices/hcai:OtherPreApprovedServices/hcai:Item"; } }
        /// <summary>
        /// The adjuster response paths have no [hcai:Approved] filter, so every item is selected
        /// whether it was approved or not.
        /// </summary>
        public string AR_GS21BLineItem { get { return "/*/hcai:Document/hcai:OCF21B/hcai:ReimbursableGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string AR_GS22LineItem { get { return "/*/hcai:Document/hcai:OCF22/hcai:ProposedGoodsAndServices/hcai:Items/hcai:Item"; } }
        /// <summary>
        /// OCF9 appears only among the adjuster response keys; this class has no data extract list
        /// for it.
        /// </summary>
        public string AR_GS9LineItem { get { return "/*/hcai:Document/hcai:OCF9/hcai:GoodsAndServices/hcai:Items/hcai:Item"; } }
        public string AR_OtherGSLineItem { get { return "/*/hcai:Document/hcai:OCF23/hcai:OtherGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string AR_OtherReimbursableLineItem { get { return "/*/hcai:Document/hcai:OCF21C/hcai:OtherReimbursableGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string AR_PAFReimbursableLineItem { get { return "/*/hcai:Document/hcai:OCF21C/hcai:PAFReimbursableFees/hcai:Items/hcai:Item"; } }
        /// <summary>
        /// Session headers only: this path does not match the nested SessionData items.
        /// </summary>
        public string AR_SessionHeaderLineItem { get { return "/*/hcai:Document/hcai:OCF18/hcai:ProposedGoodsAndServices/hcai:SessionGoodsAndServices/hcai:Items/hcai:Item"; } }
        public string AR_NonSessionLineItem { get { return "/*/hcai:Document/hcai:OCF18/hcai:ProposedGoodsAndServices/hcai:NonSessionGoodsAndServices/hcai:Items/hcai:Item"; } }
        #endregion

        #region Shared by data extract and adjuster response
        /// <summary>
        /// One string serves both reply kinds because both wrap the form in the same Document
        /// element.
        /// </summary>
        public string RenderedGSLineItem { get { return "/*/hcai:Document/hcai:OCF21C/hcai:RenderedGoodsAndServices/hcai:Items/hcai:Item"; } }
        /// <summary>
        /// The wildcard step picks injuries from whichever form type is carried.
        /// </summary>
        public string InjuryLineItem { get { return "/*/hcai:Document/hcai:*/hcai:InjuriesAndSequelae/hcai:Injury"; } }
        #endregion

        #region Activity list
        /// <summary>
        /// The root step is a wildcard, so Activities is matched under any root element.
        /// </summary>
        public string ActivityLineItem { get { return "/*/hcai:Activities/hcai:Activity"; } }
        #endregion

        #region Facility info
        /// <summary>
        /// Absolute and rooted at Facility, so it matches only when Facility is the document
        /// element and yields at most one item.
        /// </summary>
        public string FacilityLineItem { get { return "/hcai:Facility"; } }
        /// <summary>Relative to the facility item.</summary>
        public string ProviderLineItem { get { return "hcai:Providers/hcai:Provider"; } }
        /// <summary>Relative to a provider item.</summary>
        public string RegistrationLineItem { get { return "hcai:Registrations/hcai:Registration"; } }
        /// <summary>Relative to the facility item.</summary>
        public string FacilityLicenseLineItem { get { return "hcai:Licenses/hcai:License"; } }
        #endregion

        #region Insurer list
        /// <summary>
        /// Each Insurer under the InsurerList root becomes one item; its branches are then read
        /// with the relative BranchLineItem path.
        /// </summary>
        public string InsurerLineItem { get { return "/hcai:InsurerList/hcai:Insurer"; } }
        /// <summary>Relative to an insurer item.</summary>
        public string BranchLineItem { get { return "hcai:Branches/hcai:Branch"; } }
        #endregion

        #region AACN data extract and adjuster response
        /// <summary>
        /// Part and Item are siblings directly under AttendantCareServices with no Items wrapper,
        /// so part headers and service lines come back as two flat lists, not nested one in the
        /// other.
        /// </summary>
        public string AttendantCareServices_PartHeader { get { return "/*/hcai:Document/hcai:AACN/hcai:AttendantCareServices/hcai:Part"; } }
        public string AttendantCareServices_Item { get { return "/*/hcai:Document/hcai:AACN/hcai:AttendantCareServices/hcai:Item"; } }
        /// <summary>
        /// Assessed and Approved parts share the child name Part under different parents, which
        /// gives two separate lists.
        /// </summary>
        public string Costs_Assessed_Part { get { return "/*/hcai:Document/hcai:AACN/hcai:Costs/hcai:Assessed/hcai:Part"; } }
        public string Costs_Approved_Part { get { return "/*/hcai:Document/hcai:AACN/hcai:Costs/hcai:Approved/hcai:Part"; } }
        #endregion
    }
}
