/*
 * Builds an OCF21C document by writing named fields and line items into the base OCFDocument. The
 * constructor passes the run mode to the base and then calls createOCFDocument with
 * DocType.OCF21C, so every add method works on an instance already set up for that type. Section
 * methods send single-valued fields through addValue using keys from one shared OCF21CKeys
 * instance, and a few of them skip optional values that are null or empty. Each repeating-item
 * method builds a fresh line item with newLineItem, fills it and hands it to addLineItem. The PAF
 * fee method first nests up to two secondary-provider items inside its line item.
 */
using PMSToolkit;
using PMSToolkit.DataObjects;

namespace XPMSToolkit
{
    /// <summary>
    /// Provides methods to create an OCF21C Document.
    /// </summary>
    public class OCF21CDocument : OCFDocument
    {
        #region Variables
        /// <summary>
        /// Created once per document, this instance supplies the key for every single-valued field
        /// that the section methods set. The line-item methods create their own key objects
        /// instead.
        /// </summary>
        private OCF21CKeys ocf21CKeys = new OCF21CKeys();
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public OCF21CDocument(string runMode = "P")
            : base(runMode)
        {
            // Runs after the base constructor has received runMode, which defaults to "P" when the
            // caller passes nothing. Because the call sits in the constructor, it completes before
            // any add method can be called on the instance.
            createOCFDocument(DocType.OCF21C);
        }
        #endregion


        #region Public Function Members

        #region HEADER
        /// <summary>
        /// Adds the Header fields for the 21C Document.
        /// </summary>
        public void addHeaderKeys(string planDocumentNumber, string claimNumber, string policyNumber, string dateOfAccident, string pafType, string attachmentsBeingSent)
        {
            // The plan document number is optional: null or empty skips its key entirely. Every
            // other header argument is passed to addValue as given, even when empty.
            if (!string.IsNullOrEmpty(planDocumentNumber))
            { 
                addValue(ocf21CKeys.OCF21C_HCAI_Plan_Document_Number, planDocumentNumber);
            }

            addValue(ocf21CKeys.Header_ClaimNumber, claimNumber);
            addValue(ocf21CKeys.Header_PolicyNumber, policyNumber);
            addValue(ocf21CKeys.Header_DateOfAccident, dateOfAccident);
            addValue(ocf21CKeys.OCF21C_PAFReimbursableFees_PAFType, pafType);
            // The attachments flag is set along with the header fields, so it reaches addValue
            // whenever this method runs.
            addValue(ocf21CKeys.AttachmentsBeingSent, attachmentsBeingSent);
        }

        #endregion

        #region APPLICANT
        /// <summary>
        /// Adds the Applicant keys for the 21C document.
        /// </summary>
        public void addApplicantKeys(string firstName, string middleName, string lastName, string dateOfBirth, string gender, string phoneNumber, string phoneExtension, string address1, string address2, string city, string province, string postalCode)
        {
            // Each argument goes to its key unchanged. Nothing here checks or formats values, so
            // dates, gender and postal code must already be in the form the document expects.
            addValue(ocf21CKeys.Applicant_Name_FirstName, firstName);
            addValue(ocf21CKeys.Applicant_Name_MiddleName, middleName);
            addValue(ocf21CKeys.Applicant_Name_LastName, lastName);
            addValue(ocf21CKeys.Applicant_DateOfBirth, dateOfBirth);
            addValue(ocf21CKeys.Applicant_Gender, gender);
            addValue(ocf21CKeys.Applicant_TelephoneNumber, phoneNumber);
            addValue(ocf21CKeys.Applicant_TelephoneExtension, phoneExtension);
            addValue(ocf21CKeys.Applicant_Address_StreetAddress1, address1);
            addValue(ocf21CKeys.Applicant_Address_StreetAddress2, address2);
            addValue(ocf21CKeys.Applicant_Address_City, city);
            addValue(ocf21CKeys.Applicant_Address_Province, province);
            addValue(ocf21CKeys.Applicant_Address_PostalCode, postalCode);
        }
        #endregion

        #region INSURER
        /// <summary>
        /// Adds the Insurer keys for the 21C document.
        /// </summary>
        public void addInsurerKeys(string insurerID, string branchID, string adjusterFirstName, string adjusterLastName,
                                    string adjusterPhoneNumber, string adjusterPhoneExtension, string adjusterFaxNumber,
                                    string policyHolderIsSameAsApplicant, string policyHolderFirstName, string policyHolderLastName)
        {
            // The insurer and branch identifiers are sent as given. The policy-holder name fields
            // are written whatever the is-same-as-applicant value is, since nothing here reads
            // that flag.
            addValue(ocf21CKeys.Insurer_IBCInsurerID, insurerID);
            addValue(ocf21CKeys.Insurer_IBCBranchID, branchID);
            addValue(ocf21CKeys.Insurer_Adjuster_Name_FirstName, adjusterFirstName);
            addValue(ocf21CKeys.Insurer_Adjuster_Name_LastName, adjusterLastName);
            addValue(ocf21CKeys.Insurer_Adjuster_TelephoneNumber, adjusterPhoneNumber);
            addValue(ocf21CKeys.Insurer_Adjuster_TelephoneExtension, adjusterPhoneExtension);
            addValue(ocf21CKeys.Insurer_Adjuster_FaxNumber, adjusterFaxNumber);
            addValue(ocf21CKeys.Insurer_PolicyHolder_IsSameAsApplicant, policyHolderIsSameAsApplicant);
            addValue(ocf21CKeys.Insurer_PolicyHolder_Name_FirstName, policyHolderFirstName);
            addValue(ocf21CKeys.Insurer_PolicyHolder_Name_LastName, policyHolderLastName);
        }
        #endregion

        #region INVOICE
        /// <summary>
        /// Adds the Invoice keys for the 21C document.
        /// </summary>
        public void addInvoiceKeys(string invoiceNumber, string firstInvoice, string lastInvoice)
        {
            // The invoice number and the first and last invoice flags are passed as plain strings
            // with no checks.
            addValue(ocf21CKeys.OCF21C_InvoiceInformation_InvoiceNumber, invoiceNumber);
            addValue(ocf21CKeys.OCF21C_InvoiceInformation_FirstInvoice, firstInvoice);
            addValue(ocf21CKeys.OCF21C_InvoiceInformation_LastInvoice, lastInvoice);
        }
        #endregion

        #region PREVIOUSLY APPROVED GOODS AND SERVICES
        /// <summary>
        /// Adds the Previously Approved Goods And Services keys for the 21C document.
        /// </summary>
        public void addPreviouslyApprovedGoodsAndServicesKeys(string planType, string planDate, string planNumber, string amountApproved, string previouslyBilled)
        {
            // Covers a single previously approved plan. A second call reuses the same keys, so
            // whether it adds to or replaces the first plan depends on addValue.
            addValue(ocf21CKeys.OCF21C_PreviouslyApprovedGoodsAndServices_Type, planType);
            addValue(ocf21CKeys.OCF21C_PreviouslyApprovedGoodsAndServices_PlanDate, planDate);
            addValue(ocf21CKeys.OCF21C_PreviouslyApprovedGoodsAndServices_PlanNumber, planNumber);
            addValue(ocf21CKeys.OCF21C_PreviouslyApprovedGoodsAndServices_AmountApproved, amountApproved);
            addValue(ocf21CKeys.OCF21C_PreviouslyApprovedGoodsAndServices_PreviouslyBilled, previouslyBilled);
        }
        #endregion

        #region PAYEE

        /// <summary>
        /// Adds the Payee keys for the 21C document.
        /// </summary>
        public void addPayeeKeys(string facilityRegistryID, string facilityIsPayee, string makeChequePayableTo, string conflictExists, string conflictDetails)
        {
            // The registry ID and the payee flag are written first, and the cheque payee is then
            // decided from that flag.
            addValue(ocf21CKeys.OCF21C_Payee_FacilityRegistryID, facilityRegistryID);
            addValue(ocf21CKeys.OCF21C_Payee_FacilityIsPayee, facilityIsPayee);
            // Only the exact string "No" clears the cheque payee, while "no", "NO" or "False"
            // leave the caller's value in place. For example, facilityIsPayee "No" with
            // makeChequePayableTo "Clinic A" passes an empty string for that key.
            if (facilityIsPayee == "No")
            {
                // The value is replaced with an empty string, not null, before the addValue call
                // below.
                makeChequePayableTo = "";
            }
            addValue(ocf21CKeys.OCF21C_Payee_MakeChequePayableTo, makeChequePayableTo);
            addValue(ocf21CKeys.OCF21C_Payee_ConflictOfInterests_ConflictExists, conflictExists);
            addValue(ocf21CKeys.OCF21C_Payee_ConflictOfInterests_ConflictDetails, conflictDetails);
        }

        /// <summary>
        /// Adds the Payee keys for the 21C document.
        /// </summary>
        public void addPayeeKeys(string facilityRegistryID, string facilityIsPayee, string makeChequePayableTo, string conflictExists, string conflictDetails,
            string address1,
            string address2,
            string city,
            string province,
            string postalCode,
            string phoneNumber,
            string faxNumber,
            string email,
            string firstName,
            string lastName,
            string payeeNumber)
        {
            // Delegates the first five fields to the shorter overload, so the "No" rule for the
            // cheque payee applies here too. The remaining address and contact arguments are added
            // afterwards without checks.
            addPayeeKeys(facilityRegistryID, facilityIsPayee, makeChequePayableTo, conflictExists, conflictDetails);

            addValue(ocf21CKeys.OCF21C_Payee_Address1, address1);
            addValue(ocf21CKeys.OCF21C_Payee_Address2, address2);
            addValue(ocf21CKeys.OCF21C_Payee_City, city);
            addValue(ocf21CKeys.OCF21C_Payee_Province, province);
            addValue(ocf21CKeys.OCF21C_Payee_PostalCode, postalCode);
            addValue(ocf21CKeys.OCF21C_Payee_TelephoneNumber, phoneNumber);
            addValue(ocf21CKeys.OCF21C_Payee_FaxNumber, faxNumber);
            addValue(ocf21CKeys.OCF21C_Payee_Email, email);
            addValue(ocf21CKeys.OCF21C_Payee_FirstName, firstName);
            addValue(ocf21CKeys.OCF21C_Payee_LastName, lastName);
            addValue(ocf21CKeys.OCF21C_Payee_Number, payeeNumber);
        }
        #endregion

        #region OTHER INSURANCE AMOUNTS
        /// <summary>
        /// Adds the Other Insurance Amounts keys for the 21C document.
        /// </summary>
        public void addOtherInsuranceAmountsKeys(string mohDebitsChiropractic, string mohDebitsPhysiotherapy, string mohDebitsMassageTherapy, 
                                                string mohDebitsOtherService, string mohDebitsTotalProposed, string insurer1DebitsChiropractic,
                                                string insurer1DebitsPhysiotherapy, string insurer1DebitsMassageTherapy, string insurer1DebitsOtherService,
                                                string insurer1DebitsTotalProposed, string insurer2DebitsChiropractic, string insurer2DebitsPhysiotherapy,
                                                string insurer2DebitsMassageTherapy, string insurer2DebitsOtherService, string insurer2DebitsTotalProposed,
                                                string isAmountRefused, string mohChiropractic, string mohPhysiotherapy, string mohMassageTherapy,
                                                string mohOtherService, string mohTotalProposed, string insurer1Chiropractic,
                                                string insurer1Physiotherapy, string insurer1MassageTherapy, string insurer1OtherService,
                                                string insurer1TotalProposed, string insurer2Chiropractic, string insurer2Physiotherapy,
                                                string insurer2MassageTherapy, string insurer2OtherService, string insurer2TotalProposed, string otherServiceType)
        {
            // Only the four per-service MOH debit amounts are optional, and a null or empty value
            // skips its key. The MOH debit total is always written. For example,
            // mohDebitsChiropractic "" is skipped, but mohDebitsTotalProposed "" is still passed
            // to addValue.
            if (!string.IsNullOrEmpty(mohDebitsChiropractic))
	        { 
                addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOHDebits_Chiropractic, mohDebitsChiropractic);
            }
            if (!string.IsNullOrEmpty(mohDebitsPhysiotherapy))
            {
                addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOHDebits_Physiotherapy, mohDebitsPhysiotherapy);
            }
            if (!string.IsNullOrEmpty(mohDebitsMassageTherapy))
            {
                addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOHDebits_MassageTherapy, mohDebitsMassageTherapy);
            }
            if (!string.IsNullOrEmpty(mohDebitsOtherService))
            {
                addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOHDebits_OtherService, mohDebitsOtherService);
            }
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOHDebits_Total_Proposed, mohDebitsTotalProposed);
            // The insurer 1 and insurer 2 debit fields have no emptiness check, so empty strings
            // reach addValue just like real amounts.
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1Debits_Chiropractic, insurer1DebitsChiropractic);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1Debits_Physiotherapy, insurer1DebitsPhysiotherapy);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1Debits_MassageTherapy, insurer1DebitsMassageTherapy);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1Debits_OtherService, insurer1DebitsOtherService);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1Debits_Total_Proposed, insurer1DebitsTotalProposed);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2Debits_Chiropractic, insurer2DebitsChiropractic);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2Debits_Physiotherapy, insurer2DebitsPhysiotherapy);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2Debits_MassageTherapy, insurer2DebitsMassageTherapy);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2Debits_OtherService, insurer2DebitsOtherService);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2Debits_Total_Proposed, insurer2DebitsTotalProposed);
            // The refused flag is written unconditionally, between the debit block and the
            // proposed-amount block.
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_IsAmountRefused, isAmountRefused);
            // The MOH proposed amounts follow the same rule as the debits above. Each per-service
            // value is skipped when null or empty, while the MOH total and both insurers' amounts
            // are always written.
            if (!string.IsNullOrEmpty(mohChiropractic))
            {
                addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOH_Chiropractic, mohChiropractic);
            }
            if (!string.IsNullOrEmpty(mohPhysiotherapy))
            {
                addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOH_Physiotherapy, mohPhysiotherapy);
            }
            if (!string.IsNullOrEmpty(mohMassageTherapy))
            {
                addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOH_MassageTherapy, mohMassageTherapy);
            }
            if (!string.IsNullOrEmpty(mohOtherService))
            {
                addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOH_OtherService, mohOtherService);
            }
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_MOH_Total_Proposed, mohTotalProposed);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1_Chiropractic, insurer1Chiropractic);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1_Physiotherapy, insurer1Physiotherapy);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1_MassageTherapy, insurer1MassageTherapy);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1_OtherService, insurer1OtherService);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer1_Total_Proposed, insurer1TotalProposed);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2_Chiropractic, insurer2Chiropractic);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2_Physiotherapy, insurer2Physiotherapy);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2_MassageTherapy, insurer2MassageTherapy);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2_OtherService, insurer2OtherService);
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_Insurer2_Total_Proposed, insurer2TotalProposed);
            // Written last and always, whether or not any other-service amounts were supplied.
            addValue(ocf21CKeys.OCF21C_OtherInsuranceAmounts_OtherServiceType, otherServiceType);
        }
        #endregion
        #region ACCOUNT ACTIVITY
        /// <summary>
        /// Adds the Account Activity keys for the 21C document.
        /// </summary>
        public void addAccountActivityKeys(string priorBalance, string paymentReceivedFromAutoInsurer, string overdueAmount)
        {
            // The balances are passed through as strings. Nothing here parses them or checks that
            // the overdue amount agrees with the prior balance and the payments.
            addValue(ocf21CKeys.OCF21C_AccountActivity_PriorBalance, priorBalance);
            addValue(ocf21CKeys.OCF21C_AccountActivity_PaymentReceivedFromAutoInsurer, paymentReceivedFromAutoInsurer);
            addValue(ocf21CKeys.OCF21C_AccountActivity_OverdueAmount, overdueAmount);
        }
        #endregion

        #region INSURER TOTALS
        /// <summary>
        /// Adds the Insurer Totals keys for the 21C document.
        /// </summary>
        public void addInsurerTotalsKeys(string MOH, string otherInsurers, string autoInsurerTotal, string GST, string PST,
            string interest, string subTotalOtherReimbursable, string subTotalPreApproved)
        {
            // The MOH total is the only optional insurer total, and the other seven are passed
            // even when null or empty. Nothing here checks that the sub-totals and taxes add up to
            // the auto insurer total.
            if (!string.IsNullOrEmpty(MOH))
            {
                addValue(ocf21CKeys.OCF21C_InsurerTotals_MOH_Proposed, MOH);
            }
            addValue(ocf21CKeys.OCF21C_InsurerTotals_OtherInsurers_Proposed, otherInsurers);
            addValue(ocf21CKeys.OCF21C_InsurerTotals_AutoInsurerTotal_Proposed, autoInsurerTotal);
            addValue(ocf21CKeys.OCF21C_InsurerTotals_GST_Proposed, GST);
            addValue(ocf21CKeys.OCF21C_InsurerTotals_PST_Proposed, PST);
            addValue(ocf21CKeys.OCF21C_InsurerTotals_Interest_Proposed, interest);
            addValue(ocf21CKeys.OCF21C_InsurerTotals_SubTotalOtherReimbursableGoodsAndServices_Proposed, subTotalOtherReimbursable);
            addValue(ocf21CKeys.OCF21C_InsurerTotals_SubTotalPreApproved_Proposed, subTotalPreApproved);
            
        }
        #endregion

        #region ADDTIONAL KEYS
        /// <summary>
        /// Adds the Additional keys for the 21C document.
        /// </summary>
        public void addAdditionalKeys(string otherInformation, string additionalComments)
        {
            // Both free-text fields are passed to addValue as given, including null or empty
            // values.
            addValue(ocf21CKeys.OCF21C_OtherInformation, otherInformation);
            addValue(ocf21CKeys.AdditionalComments, additionalComments);
        }
        #endregion

        #region ADD GOODS AND SERVICES

        /// <summary>
        /// Add rendered goods and services items.
        /// </summary>
        public void addRenderedGoodsAndServices(string pmsGSKey, string code, string description, string attribute, string providerRegistryID,
            string occupation, string quantity, string measure, string dateOfService)
        {
            // A new key object and a new line item are made on every call, so each call hands
            // exactly one rendered goods-and-services item to addLineItem and no state is shared
            // between items.
            RenderedGSLineItemKeys renderedGSLineItemKeys = new RenderedGSLineItemKeys();
            IDataItem lineItem = newLineItem(LineItemType.GS21CRenderedGSLineItem);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_PMSGSKey, pmsGSKey);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_Code, code);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_Description, description);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_Attribute, attribute);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID, providerRegistryID);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_ProviderReference_Occupation, occupation);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_Quantity, quantity);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_Measure, measure);
            lineItem.addValue(renderedGSLineItemKeys.OCF21C_RenderedGoodsAndServices_Items_Item_DateOfService, dateOfService);
            // All nine values are set before the item is passed on, so everything it carries is in
            // place when addLineItem receives it.
            addLineItem(lineItem);
        }
        #endregion

        #region PAF Fees

        /// <summary>
        /// Add PAF reimbursable fee items.
        /// </summary>
        public void addPAFReimbursableFees(
            string firstServiceDate,
            string pmsGSKey, 
            string code,
            string attribute,
            string lineCost,
            string providerRegistryID,
            string providerOccupation,
            string secondaryProviderRegistryID1,
            string secondaryProviderOccupation1,
            string secondaryProviderRegistryID2,
            string secondaryProviderOccupation2)
        {
            // Builds one PAF reimbursable fee item with its primary provider, then optionally
            // nests secondary providers inside it before the item is added to the document.
            PAFReimbursableLineItemKeys pafReimbursableLineItemKeys = new PAFReimbursableLineItemKeys();
            IDataItem lineItem = newLineItem(LineItemType.GS21CPAFReimbursableLineItem);
            // The first date of service and the estimated line cost come straight from the caller.
            // Nothing here derives one from the other or from a rendered item.
            lineItem.addValue(pafReimbursableLineItemKeys.OCF21C_PAFReimbursableFees_Items_Item_FirstDateOfService, firstServiceDate);
            lineItem.addValue(pafReimbursableLineItemKeys.OCF21C_PAFReimbursableFees_Items_Item_Estimated_PMSGSKey, pmsGSKey);
            lineItem.addValue(pafReimbursableLineItemKeys.OCF21C_PAFReimbursableFees_Items_Item_Code, code);
            lineItem.addValue(pafReimbursableLineItemKeys.OCF21C_PAFReimbursableFees_Items_Item_Attribute, attribute);
            lineItem.addValue(pafReimbursableLineItemKeys.OCF21C_PAFReimbursableFees_Items_Item_EstimatedLineCost, lineCost);
            lineItem.addValue(pafReimbursableLineItemKeys.OCF21C_PAFReimbursableFees_Items_Item_ProviderReference_ProviderRegistryID, providerRegistryID);
            lineItem.addValue(pafReimbursableLineItemKeys.OCF21C_PAFReimbursableFees_Items_Item_ProviderReference_Occupation, providerOccupation);
            
            // Secondary providers depend on the first one: when ID1 is null or empty, no secondary
            // items are created even if ID2 is set. With ID1 "A" and ID2 "", one nested item is
            // added. With both set, two are added, provider 1 before provider 2.
            if (!string.IsNullOrEmpty(secondaryProviderRegistryID1))
            {    
                if (secondaryProviderRegistryID1 != null)
                {
                    // One key object serves both secondary provider items, because they use the
                    // same keys and differ only in their values.
                    GS21CPAFSecondaryProviderProfessionLineItemKeys secondaryProviderKeys = new GS21CPAFSecondaryProviderProfessionLineItemKeys();
                    // The secondary item is created from the fee line item, not from the document,
                    // and is added back to it, so it travels nested inside that fee item.
                    IDataItem secondaryProvider1LineItem = lineItem.newLineItem(LineItemType.PAFSecondaryProviderProfessionLineItem);
                    secondaryProvider1LineItem.addValue(secondaryProviderKeys.OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_ProviderRegistryID, secondaryProviderRegistryID1);
                    // The occupation is written even when empty. Only the registry ID decides
                    // whether the provider item exists.
                    secondaryProvider1LineItem.addValue(secondaryProviderKeys.OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_Occupation, secondaryProviderOccupation1);
                    lineItem.addLineItem(secondaryProvider1LineItem);
                    if (!string.IsNullOrEmpty(secondaryProviderRegistryID2) && (secondaryProviderRegistryID2 != null))
                    {
                        IDataItem secondaryProvider2LineItem = lineItem.newLineItem(LineItemType.PAFSecondaryProviderProfessionLineItem);
                        secondaryProvider2LineItem.addValue(secondaryProviderKeys.OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_ProviderRegistryID, secondaryProviderRegistryID2);
                        secondaryProvider2LineItem.addValue(secondaryProviderKeys.OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_Occupation, secondaryProviderOccupation2);
                        lineItem.addLineItem(secondaryProvider2LineItem);
                    }

                }
            }

            // Added last, so the nested secondary providers are already attached when the fee item
            // goes to the document.
            addLineItem(lineItem);
        }
        #endregion


        #region Other Reimbursable Goods And Services

        /// <summary>
        /// Add other reimbursable goods and services items.
        /// </summary>
        public void addOtherReimbursableGoodsAndServices(string pmsGSKey, string code, string description, string attribute, string providerRegistryID,
            string occupation, string quantity, string measure, string dateOfService, string GST, string PST, string lineCost)
        {
            // Follows the same build-then-add pattern as the rendered items, adding GST, PST and a
            // line cost per item. These strings are not compared with the totals set by
            // addInsurerTotalsKeys.
            OtherReimbursableLineItemKeys otherReimbursableLineItemKeys = new OtherReimbursableLineItemKeys();
            IDataItem lineItem = newLineItem(LineItemType.GS21COtherReimbursableLineItem);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey, pmsGSKey);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Code, code);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Description, description);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Attribute, attribute);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID, providerRegistryID);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation, occupation);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Quantity, quantity);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Measure, measure);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_DateOfService, dateOfService);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_GST, GST);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_PST, PST);
            lineItem.addValue(otherReimbursableLineItemKeys.OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_LineCost, lineCost);
            addLineItem(lineItem);
        }
        #endregion

        #region Injury Code

        /// <summary>
        /// Add injury codes.
        /// </summary>
        public void addInjuryCode(string injuryCode)
        {
            // Injury codes go through addDocumentInjuryCode instead of newLineItem and
            // addLineItem. Each call passes one code with the OCF21C injury code key, so several
            // injuries need one call each.
            OCF21CInjuryLineItemKeys ocf21CInjuryLineItemKeys = new OCF21CInjuryLineItemKeys();
            this.addDocumentInjuryCode(ocf21CInjuryLineItemKeys.OCF21C_InjuriesAndSequelae_Injury_Code, injuryCode);
        }
        #endregion

        #endregion

    }

}
