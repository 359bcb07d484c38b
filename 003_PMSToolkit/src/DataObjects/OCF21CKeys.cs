/*
 * Supplies the key names for OCF21C document-level fields: invoice information, previously
 * approved goods and services, payee, amounts from MOH and other insurers and their debits,
 * account activity, insurer totals, PAF type and other information. It extends DocumentKeys, and
 * unlike the line item keys class it does not forward to inherited properties: each getter returns
 * a fixed literal equal to its own property name. For example, OCF21C_Payee_City returns
 * "OCF21C_Payee_City". Because the literal repeats the name by hand, a renamed property keeps
 * returning its old text unless the literal is edited too. Nothing is stored, so instances hold no
 * state and any instance yields the same strings.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// OCF21C Document Keys.
    /// </summary>
    public class OCF21CKeys : DocumentKeys
    {
        /// <summary>
        /// The plan document number key stands apart from the invoice keys; like the rest, its
        /// value is its own name.
        /// </summary>
        public string OCF21C_HCAI_Plan_Document_Number { get {return "OCF21C_HCAI_Plan_Document_Number"; } }
        /// <summary>
        /// The invoice number and the first and last invoice flags form the invoice information
        /// group.
        /// </summary>
        public string OCF21C_InvoiceInformation_InvoiceNumber { get { return "OCF21C_InvoiceInformation_InvoiceNumber"; } }
        public string OCF21C_InvoiceInformation_FirstInvoice { get { return "OCF21C_InvoiceInformation_FirstInvoice"; } }
        public string OCF21C_InvoiceInformation_LastInvoice { get { return "OCF21C_InvoiceInformation_LastInvoice"; } }
        /// <summary>
        /// Previously approved goods and services keys cover the type, plan date, plan number,
        /// approved amount and previously billed amount, each returned as its own name.
        /// </summary>
        public string OCF21C_PreviouslyApprovedGoodsAndServices_Type { get { return "OCF21C_PreviouslyApprovedGoodsAndServices_Type"; } }
        public string OCF21C_PreviouslyApprovedGoodsAndServices_PlanDate { get { return "OCF21C_PreviouslyApprovedGoodsAndServices_PlanDate"; } }
        public string OCF21C_PreviouslyApprovedGoodsAndServices_PlanNumber { get { return "OCF21C_PreviouslyApprovedGoodsAndServices_PlanNumber"; } }
        public string OCF21C_PreviouslyApprovedGoodsAndServices_AmountApproved { get { return "OCF21C_PreviouslyApprovedGoodsAndServices_AmountApproved"; } }
        public string OCF21C_PreviouslyApprovedGoodsAndServices_PreviouslyBilled { get { return "OCF21C_PreviouslyApprovedGoodsAndServices_PreviouslyBilled"; } }
        /// <summary>
        /// Payee keys start here: facility registry ID, whether the facility is the payee, cheque
        /// payee and conflict of interest fields, followed by address and contact keys.
        /// </summary>
        public string OCF21C_Payee_FacilityRegistryID { get { return "OCF21C_Payee_FacilityRegistryID"; } }
        public string OCF21C_Payee_FacilityIsPayee { get { return "OCF21C_Payee_FacilityIsPayee"; } }
        public string OCF21C_Payee_MakeChequePayableTo { get { return "OCF21C_Payee_MakeChequePayableTo"; } }
        public string OCF21C_Payee_ConflictOfInterests_ConflictExists { get { return "OCF21C_Payee_ConflictOfInterests_ConflictExists"; } }
        public string OCF21C_Payee_ConflictOfInterests_ConflictDetails { get { return "OCF21C_Payee_ConflictOfInterests_ConflictDetails"; } }
        /// <summary>
        /// The payee's address, city, province, postal code, phone, fax and email follow, then
        /// first name, last name and number.
        /// </summary>
        public string OCF21C_Payee_Address1 { get { return "OCF21C_Payee_Address1"; } }
        public string OCF21C_Payee_Address2 { get { return "OCF21C_Payee_Address2"; } }
        public string OCF21C_Payee_City { get { return "OCF21C_Payee_City"; } }
        public string OCF21C_Payee_Province { get { return "OCF21C_Payee_Province"; } }
        public string OCF21C_Payee_PostalCode { get { return "OCF21C_Payee_PostalCode"; } }
        public string OCF21C_Payee_TelephoneNumber { get { return "OCF21C_Payee_TelephoneNumber"; } }
        public string OCF21C_Payee_FaxNumber { get { return "OCF21C_Payee_FaxNumber"; } }
        public string OCF21C_Payee_Email { get { return "OCF21C_Payee_Email"; } }
        public string OCF21C_Payee_FirstName { get { return "OCF21C_Payee_FirstName"; } }
        public string OCF21C_Payee_LastName { get { return "OCF21C_Payee_LastName"; } }
        public string OCF21C_Payee_Number { get { return "OCF21C_Payee_Number"; } }
        /// <summary>
        /// Other insurance amounts repeat one pattern per source (MOH, Insurer1, Insurer2):
        /// Chiropractic, Physiotherapy, MassageTherapy, OtherService and Total_Proposed, giving
        /// five keys per source.
        /// </summary>
        public string OCF21C_OtherInsuranceAmounts_MOH_Chiropractic { get { return "OCF21C_OtherInsuranceAmounts_MOH_Chiropractic"; } }
        public string OCF21C_OtherInsuranceAmounts_MOH_Physiotherapy { get { return "OCF21C_OtherInsuranceAmounts_MOH_Physiotherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_MOH_MassageTherapy { get { return "OCF21C_OtherInsuranceAmounts_MOH_MassageTherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_MOH_OtherService { get { return "OCF21C_OtherInsuranceAmounts_MOH_OtherService"; } }
        public string OCF21C_OtherInsuranceAmounts_MOH_Total_Proposed { get { return "OCF21C_OtherInsuranceAmounts_MOH_Total_Proposed"; } }
        /// <summary>
        /// Insurer1 uses the same five suffixes as MOH; a key for a new source would have to follow
        /// that naming to line up with these.
        /// </summary>
        public string OCF21C_OtherInsuranceAmounts_Insurer1_Chiropractic { get { return "OCF21C_OtherInsuranceAmounts_Insurer1_Chiropractic"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1_Physiotherapy { get { return "OCF21C_OtherInsuranceAmounts_Insurer1_Physiotherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1_MassageTherapy { get { return "OCF21C_OtherInsuranceAmounts_Insurer1_MassageTherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1_OtherService { get { return "OCF21C_OtherInsuranceAmounts_Insurer1_OtherService"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1_Total_Proposed { get { return "OCF21C_OtherInsuranceAmounts_Insurer1_Total_Proposed"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2_Chiropractic { get { return "OCF21C_OtherInsuranceAmounts_Insurer2_Chiropractic"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2_Physiotherapy { get { return "OCF21C_OtherInsuranceAmounts_Insurer2_Physiotherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2_MassageTherapy { get { return "OCF21C_OtherInsuranceAmounts_Insurer2_MassageTherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2_OtherService { get { return "OCF21C_OtherInsuranceAmounts_Insurer2_OtherService"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2_Total_Proposed { get { return "OCF21C_OtherInsuranceAmounts_Insurer2_Total_Proposed"; } }
        /// <summary>
        /// One OtherServiceType key serves all three amount sources, since it sits outside the MOH,
        /// Insurer1 and Insurer2 groups.
        /// </summary>
        public string OCF21C_OtherInsuranceAmounts_OtherServiceType { get { return "OCF21C_OtherInsuranceAmounts_OtherServiceType"; } }
        /// <summary>
        /// The debit keys mirror the amount keys, with Debits added to each source name: MOHDebits,
        /// Insurer1Debits and Insurer2Debits, each with the same five suffixes.
        /// </summary>
        public string OCF21C_OtherInsuranceAmounts_MOHDebits_Chiropractic { get { return "OCF21C_OtherInsuranceAmounts_MOHDebits_Chiropractic"; } }
        public string OCF21C_OtherInsuranceAmounts_MOHDebits_Physiotherapy { get { return "OCF21C_OtherInsuranceAmounts_MOHDebits_Physiotherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_MOHDebits_MassageTherapy { get { return "OCF21C_OtherInsuranceAmounts_MOHDebits_MassageTherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_MOHDebits_OtherService { get { return "OCF21C_OtherInsuranceAmounts_MOHDebits_OtherService"; } }
        public string OCF21C_OtherInsuranceAmounts_MOHDebits_Total_Proposed { get { return "OCF21C_OtherInsuranceAmounts_MOHDebits_Total_Proposed"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1Debits_Chiropractic { get { return "OCF21C_OtherInsuranceAmounts_Insurer1Debits_Chiropractic"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1Debits_Physiotherapy { get { return "OCF21C_OtherInsuranceAmounts_Insurer1Debits_Physiotherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1Debits_MassageTherapy { get { return "OCF21C_OtherInsuranceAmounts_Insurer1Debits_MassageTherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1Debits_OtherService { get { return "OCF21C_OtherInsuranceAmounts_Insurer1Debits_OtherService"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer1Debits_Total_Proposed { get { return "OCF21C_OtherInsuranceAmounts_Insurer1Debits_Total_Proposed"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2Debits_Chiropractic { get { return "OCF21C_OtherInsuranceAmounts_Insurer2Debits_Chiropractic"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2Debits_Physiotherapy { get { return "OCF21C_OtherInsuranceAmounts_Insurer2Debits_Physiotherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2Debits_MassageTherapy { get { return "OCF21C_OtherInsuranceAmounts_Insurer2Debits_MassageTherapy"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2Debits_OtherService { get { return "OCF21C_OtherInsuranceAmounts_Insurer2Debits_OtherService"; } }
        public string OCF21C_OtherInsuranceAmounts_Insurer2Debits_Total_Proposed { get { return "OCF21C_OtherInsuranceAmounts_Insurer2Debits_Total_Proposed"; } }
        /// <summary>
        /// The debits block has its own other service type key, kept apart from the amounts'
        /// OtherServiceType by the Debits segment.
        /// </summary>
        public string OCF21C_OtherInsuranceAmounts_Debits_OtherServiceType { get { return "OCF21C_OtherInsuranceAmounts_Debits_OtherServiceType"; } }
        /// <summary>
        /// The refused-amount flag key sits at the OtherInsuranceAmounts level, not under any
        /// single source.
        /// </summary>
        public string OCF21C_OtherInsuranceAmounts_IsAmountRefused { get { return "OCF21C_OtherInsuranceAmounts_IsAmountRefused"; } }
        /// <summary>
        /// The account activity keys cover prior balance, payment received from the auto insurer
        /// and overdue amount.
        /// </summary>
        public string OCF21C_AccountActivity_PriorBalance { get { return "OCF21C_AccountActivity_PriorBalance"; } }
        public string OCF21C_AccountActivity_PaymentReceivedFromAutoInsurer { get { return "OCF21C_AccountActivity_PaymentReceivedFromAutoInsurer"; } }
        public string OCF21C_AccountActivity_OverdueAmount { get { return "OCF21C_AccountActivity_OverdueAmount"; } }
        /// <summary>
        /// Insurer totals end in _Proposed: MOH, other insurers, auto insurer total, GST, PST,
        /// interest and two subtotals.
        /// </summary>
        public string OCF21C_InsurerTotals_MOH_Proposed { get { return "OCF21C_InsurerTotals_MOH_Proposed"; } }
        public string OCF21C_InsurerTotals_OtherInsurers_Proposed { get { return "OCF21C_InsurerTotals_OtherInsurers_Proposed"; } }
        public string OCF21C_InsurerTotals_AutoInsurerTotal_Proposed { get { return "OCF21C_InsurerTotals_AutoInsurerTotal_Proposed"; } }
        public string OCF21C_InsurerTotals_GST_Proposed { get { return "OCF21C_InsurerTotals_GST_Proposed"; } }
        public string OCF21C_InsurerTotals_PST_Proposed { get { return "OCF21C_InsurerTotals_PST_Proposed"; } }
        public string OCF21C_InsurerTotals_Interest_Proposed { get { return "OCF21C_InsurerTotals_Interest_Proposed"; } }
        public string OCF21C_InsurerTotals_SubTotalOtherReimbursableGoodsAndServices_Proposed { get { return "OCF21C_InsurerTotals_SubTotalOtherReimbursableGoodsAndServices_Proposed"; } }
        public string OCF21C_InsurerTotals_SubTotalPreApproved_Proposed { get { return "OCF21C_InsurerTotals_SubTotalPreApproved_Proposed"; } }
        /// <summary>
        /// The PAF type and other information keys close the document-level set; their literals
        /// repeat their names like every key above.
        /// </summary>
        public string OCF21C_PAFReimbursableFees_PAFType { get { return "OCF21C_PAFReimbursableFees_PAFType"; } }
        public string OCF21C_OtherInformation { get { return "OCF21C_OtherInformation"; } }
    }
}
