/*
 * Gives the OCF21C response dataset's line items section-specific key names, each a read-only
 * property that returns a key inherited from DataExtractResponseLineItemKeys. Nothing is stored
 * here; every getter forwards to a base property, so the key text lives in the base class. Several
 * OCF21C names from different sections (rendered goods and services, PAF reimbursable fees, other
 * reimbursable goods and services) return the same base key. Changing one base value therefore
 * changes every OCF21C name that forwards to it.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys for Goods and Services Line Items for the OCF21C Response Dataset.
    /// </summary>
    public class OCF21CDataExtractResponseLineItemKeys : DataExtractResponseLineItemKeys
    {
		/// <summary>
		/// The body is empty, so C# runs the base class's parameterless constructor first; whatever
		/// the inherited keys need is set up there.
		/// </summary>
		public OCF21CDataExtractResponseLineItemKeys()
		{}

        /// <summary>
        /// The injury code and description forward to the base injury line item keys, not to the
        /// Items_Item keys used by the goods and services sections.
        /// </summary>
        public string OCF21C_InjuriesAndSequelae_Injury_Code { get { return this.InjuryLineItem_Code; } }

        public string OCF21C_InjuriesAndSequelae_Injury_Description { get { return this.InjuryLineItem_Description; } }

        /// <summary>
        /// This reference number key is shared with the other reimbursable goods and services
        /// section below, which returns the same Items_Item_ReferenceNumber.
        /// </summary>
        public string OCF21C_RenderedGoodsAndServices_Items_Item_ReferenceNumber { get { return this.Items_Item_ReferenceNumber; } }

        /// <summary>
        /// The rendered section has no estimated or approved split, yet its PMSGSKey forwards to
        /// the Estimated base key, so it reads the same key as the PAF and other sections'
        /// Estimated_PMSGSKey.
        /// </summary>
        public string OCF21C_RenderedGoodsAndServices_Items_Item_PMSGSKey { get { return this.Items_Item_Estimated_PMSGSKey; } }

        /// <summary>
        /// The item code key is reused by all three item sections; for example, this name and the
        /// PAF and other sections' Code names all return Items_Item_Code.
        /// </summary>
        public string OCF21C_RenderedGoodsAndServices_Items_Item_Code { get { return this.Items_Item_Code; } }

        public string OCF21C_RenderedGoodsAndServices_Items_Item_Description { get { return this.Items_Item_Description; } }

        public string OCF21C_RenderedGoodsAndServices_Items_Item_Attribute { get { return this.Items_Item_Attribute; } }

        public string OCF21C_RenderedGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID { get { return this.Items_Item_ProviderReference_ProviderRegistryID; } }

        public string OCF21C_RenderedGoodsAndServices_Items_Item_ProviderReference_Occupation { get { return this.Items_Item_ProviderReference_Occupation; } }

        public string OCF21C_RenderedGoodsAndServices_Items_Item_Quantity { get { return this.Items_Item_Quantity; } }

        public string OCF21C_RenderedGoodsAndServices_Items_Item_Measure { get { return this.Items_Item_Measure; } }

        public string OCF21C_RenderedGoodsAndServices_Items_Item_DateOfService { get { return this.Items_Item_DateOfService; } }

        /// <summary>
        /// PAF items forward code, attribute and provider keys to the same base keys as rendered
        /// items, and add a first date of service and secondary provider keys.
        /// </summary>
        public string OCF21C_PAFReimbursableFees_Items_Item_Code { get { return this.Items_Item_Code; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_FirstDateOfService { get { return this.Items_Item_FirstDateOfService; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_ProviderReference_ProviderRegistryID { get { return this.Items_Item_ProviderReference_ProviderRegistryID; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_ProviderReference_Occupation { get { return this.Items_Item_ProviderReference_Occupation; } }

        /// <summary>
        /// Secondary provider registry ID and occupation forward to their own base keys, kept apart
        /// from the primary ProviderReference keys above.
        /// </summary>
        public string OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_ProviderRegistryID { get { return this.Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_ProviderRegistryID; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_Occupation { get { return this.Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_Occupation; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_Attribute { get { return this.Items_Item_Attribute; } }

        /// <summary>
        /// This name has no underscore between Estimated and LineCost, but it forwards to the same
        /// Items_Item_Estimated_LineCost as the other section's Estimated_LineCost name.
        /// </summary>
        public string OCF21C_PAFReimbursableFees_Items_Item_EstimatedLineCost { get { return this.Items_Item_Estimated_LineCost; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_Estimated_PMSGSKey { get { return this.Items_Item_Estimated_PMSGSKey; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_Approved_PMSGSKey { get { return this.Items_Item_Approved_PMSGSKey; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_Approved_LineCost { get { return this.Items_Item_Approved_LineCost; } }

        /// <summary>
        /// The ReasonCodeGroup level in the name does not appear in the base key: reason code,
        /// description and other description forward to Items_Item_Approved_ReasonCode,
        /// ReasonCodeDesc and OtherReasonCodeDesc.
        /// </summary>
        public string OCF21C_PAFReimbursableFees_Items_Item_Approved_ReasonCodeGroup_ReasonCode { get { return this.Items_Item_Approved_ReasonCode; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc { get { return this.Items_Item_Approved_ReasonCodeDesc; } }

        public string OCF21C_PAFReimbursableFees_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc { get { return this.Items_Item_Approved_OtherReasonCodeDesc; } }

        /// <summary>
        /// The other reimbursable section uses the same base keys as the rendered section for
        /// reference number, code, description, attribute, provider, quantity, measure and date of
        /// service.
        /// </summary>
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ReferenceNumber { get { return this.Items_Item_ReferenceNumber; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey { get { return this.Items_Item_Estimated_PMSGSKey; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Approved_PMSGSKey { get { return this.Items_Item_Approved_PMSGSKey; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Code { get { return this.Items_Item_Code; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Description { get { return this.Items_Item_Description; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Attribute { get { return this.Items_Item_Attribute; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID { get { return this.Items_Item_ProviderReference_ProviderRegistryID; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation { get { return this.Items_Item_ProviderReference_Occupation; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Quantity { get { return this.Items_Item_Quantity; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Measure { get { return this.Items_Item_Measure; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_DateOfService { get { return this.Items_Item_DateOfService; } }

        /// <summary>
        /// Only this section exposes GST and PST; estimated and approved tax values each forward to
        /// their own base key.
        /// </summary>
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_GST { get { return this.Items_Item_Estimated_GST; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_PST { get { return this.Items_Item_Estimated_PST; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_LineCost { get { return this.Items_Item_Estimated_LineCost; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Approved_GST { get { return this.Items_Item_Approved_GST; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Approved_PST { get { return this.Items_Item_Approved_PST; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Approved_LineCost { get { return this.Items_Item_Approved_LineCost; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode { get { return this.Items_Item_Approved_ReasonCode; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc { get { return this.Items_Item_Approved_ReasonCodeDesc; } }

        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc { get { return this.Items_Item_Approved_OtherReasonCodeDesc; } }
    }
}
