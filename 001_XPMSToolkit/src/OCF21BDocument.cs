/*
 * Builds an OCF21B document by storing form values under OCF21BKeys keys and by adding
 * goods-and-services and injury line items. The constructor creates the empty OCF21B document in
 * the base class. Each add method then writes one section of the form through the inherited
 * addValue, so after construction the sections can be filled in any order. Some optional fields
 * are written only when non-empty, and the payee section clears the cheque payee when
 * facilityIsPayee is "No".
 */
using PMSToolkit;
using PMSToolkit.DataObjects;

namespace XPMSToolkit {
    public class OCF21BDocument : OCFDocument {
        /// <summary>
        /// One key object shared by every section method, so all header and form values are stored
        /// under the same key set.
        /// </summary>
        OCF21BKeys ocf21BKeys = new OCF21BKeys();

        /// <summary>
        /// runMode defaults to "P" and is handed to the base constructor unchanged.
        /// createOCFDocument runs afterwards, so the document type is set before any add method can
        /// be called.
        /// </summary>
        public OCF21BDocument(string runMode = "P")
            : base(runMode) {
            createOCFDocument(DocType.OCF21B);
        }

        /// <summary>
        /// The plan document number is written only when non-empty, so callers can pass null or ""
        /// to leave that key out. The other four header values are always written, even when empty
        /// or null.
        /// </summary>
        public void addHeaderKeys(string planDocumentNumber, string claimNumber, string policyNumber, string dateOfAccident, string attachmentsBeingSent) {
            if (!string.IsNullOrEmpty(planDocumentNumber)) {
                addValue(ocf21BKeys.OCF21B_HCAI_Plan_Document_Number, planDocumentNumber);
            }
            addValue(ocf21BKeys.Header_ClaimNumber, claimNumber);
            addValue(ocf21BKeys.Header_PolicyNumber, policyNumber);
            addValue(ocf21BKeys.Header_DateOfAccident, dateOfAccident);
            addValue(ocf21BKeys.AttachmentsBeingSent, attachmentsBeingSent);
        }

        /// <summary>
        /// Writes all twelve applicant values without any checks; empty values are passed through
        /// as they are.
        /// </summary>
        public void addApplicantKeys(string firstName, string middleName, string lastName, string dateOfBirth, string gender, string phoneNumber, string phoneExtension, string address1, string address2, string city, string province, string postalCode) {
            addValue(ocf21BKeys.Applicant_Name_FirstName, firstName);
            addValue(ocf21BKeys.Applicant_Name_MiddleName, middleName);
            addValue(ocf21BKeys.Applicant_Name_LastName, lastName);
            addValue(ocf21BKeys.Applicant_DateOfBirth, dateOfBirth);
            addValue(ocf21BKeys.Applicant_Gender, gender);
            addValue(ocf21BKeys.Applicant_TelephoneNumber, phoneNumber);
            addValue(ocf21BKeys.Applicant_TelephoneExtension, phoneExtension);
            addValue(ocf21BKeys.Applicant_Address_StreetAddress1, address1);
            addValue(ocf21BKeys.Applicant_Address_StreetAddress2, address2);
            addValue(ocf21BKeys.Applicant_Address_City, city);
            addValue(ocf21BKeys.Applicant_Address_Province, province);
            addValue(ocf21BKeys.Applicant_Address_PostalCode, postalCode);
        }

        /// <summary>
        /// Writes the insurer and branch IDs, the adjuster's contact details and the policy holder
        /// fields. The policy holder names are written whatever policyHolderIsSameAsApplicant
        /// holds.
        /// </summary>
        public void addInsurerKeys(string insurerID, string branchID, string adjusterFirstName, string adjusterLastName, string adjusterPhoneNumber, string adjusterPhoneExtension, string adjusterFaxNumber, string policyHolderIsSameAsApplicant, string policyHolderFirstName, string policyHolderLastName) {
            addValue(ocf21BKeys.Insurer_IBCInsurerID, insurerID);
            addValue(ocf21BKeys.Insurer_IBCBranchID, branchID);
            addValue(ocf21BKeys.Insurer_Adjuster_Name_FirstName, adjusterFirstName);
            addValue(ocf21BKeys.Insurer_Adjuster_Name_LastName, adjusterLastName);
            addValue(ocf21BKeys.Insurer_Adjuster_TelephoneNumber, adjusterPhoneNumber);
            addValue(ocf21BKeys.Insurer_Adjuster_TelephoneExtension, adjusterPhoneExtension);
            addValue(ocf21BKeys.Insurer_Adjuster_FaxNumber, adjusterFaxNumber);
            addValue(ocf21BKeys.Insurer_PolicyHolder_IsSameAsApplicant, policyHolderIsSameAsApplicant);
            addValue(ocf21BKeys.Insurer_PolicyHolder_Name_FirstName, policyHolderFirstName);
            addValue(ocf21BKeys.Insurer_PolicyHolder_Name_LastName, policyHolderLastName);
        }

        /// <summary>
        /// Stores the invoice number and the first-invoice and last-invoice values exactly as
        /// given.
        /// </summary>
        public void addInvoiceKeys(string invoiceNumber, string firstInvoice, string lastInvoice) {
            addValue(ocf21BKeys.OCF21B_InvoiceInformation_InvoiceNumber, invoiceNumber);
            addValue(ocf21BKeys.OCF21B_InvoiceInformation_FirstInvoice, firstInvoice);
            addValue(ocf21BKeys.OCF21B_InvoiceInformation_LastInvoice, lastInvoice);
        }

        /// <summary>
        /// Describes one earlier approved plan: its type, date, number, approved amount and the
        /// amount already billed against it.
        /// </summary>
        public void addPreviouslyApprovedGoodsAndServicesKeys(string planType, string planDate, string planNumber, string amountApproved, string previouslyBilled) {
            addValue(ocf21BKeys.OCF21B_PreviouslyApprovedGoodsAndServices_Type, planType);
            addValue(ocf21BKeys.OCF21B_PreviouslyApprovedGoodsAndServices_PlanDate, planDate);
            addValue(ocf21BKeys.OCF21B_PreviouslyApprovedGoodsAndServices_PlanNumber, planNumber);
            addValue(ocf21BKeys.OCF21B_PreviouslyApprovedGoodsAndServices_AmountApproved, amountApproved);
            addValue(ocf21BKeys.OCF21B_PreviouslyApprovedGoodsAndServices_PreviouslyBilled, previouslyBilled);
        }

        /// <summary>
        /// Writes the facility registry ID, the payee flag, the cheque payee and the two
        /// conflict-of-interest fields.
        /// </summary>
        public void addPayeeKeys(string facilityRegistryID, string facilityIsPayee, string makeChequePayableTo, string conflictExists, string conflictDetails) {
            addValue(ocf21BKeys.OCF21B_Payee_FacilityRegistryID, facilityRegistryID);
            addValue(ocf21BKeys.OCF21B_Payee_FacilityIsPayee, facilityIsPayee);
            // Only the exact string "No" clears the cheque payee, so a name passed with "No" is
            // stored as an empty string. "no", "N" or any other value leaves makeChequePayableTo
            // as it was passed.
            if (facilityIsPayee == "No") {
                makeChequePayableTo = "";
            }
            // Written after the check, so the stored value reflects the blanking; the conflict
            // fields below are stored whatever facilityIsPayee holds.
            addValue(ocf21BKeys.OCF21B_Payee_MakeChequePayableTo, makeChequePayableTo);
            addValue(ocf21BKeys.OCF21B_Payee_ConflictOfInterests_ConflictExists, conflictExists);
            addValue(ocf21BKeys.OCF21B_Payee_ConflictOfInterests_ConflictDetails, conflictDetails);
        }

        /// <summary>
        /// Extends the short overload with the payee's address, contact, name and number fields. It
        /// calls that overload first, so the "No" rule for the cheque payee applies here too.
        /// </summary>
        public void addPayeeKeys(string facilityRegistryID, string facilityIsPayee, string makeChequePayableTo, string conflictExists, string conflictDetails, string address1, string address2, string city, string province, string postalCode, string phoneNumber, string faxNumber, string email, string firstName, string lastName, string payeeNumber) {
            addPayeeKeys(facilityRegistryID, facilityIsPayee, makeChequePayableTo, conflictExists, conflictDetails);
            addValue(ocf21BKeys.OCF21B_Payee_Address1, address1);
            addValue(ocf21BKeys.OCF21B_Payee_Address2, address2);
            addValue(ocf21BKeys.OCF21B_Payee_City, city);
            addValue(ocf21BKeys.OCF21B_Payee_Province, province);
            addValue(ocf21BKeys.OCF21B_Payee_PostalCode, postalCode);
            addValue(ocf21BKeys.OCF21B_Payee_TelephoneNumber, phoneNumber);
            addValue(ocf21BKeys.OCF21B_Payee_FaxNumber, faxNumber);
            addValue(ocf21BKeys.OCF21B_Payee_Email, email);
            addValue(ocf21BKeys.OCF21B_Payee_FirstName, firstName);
            addValue(ocf21BKeys.OCF21B_Payee_LastName, lastName);
            addValue(ocf21BKeys.OCF21B_Payee_Number, payeeNumber);
        }

        /// <summary>
        /// Writes the other-coverage flags and the details of up to two other insurers. Every value
        /// is written, so unused insurer slots are stored with whatever empty or null values were
        /// passed.
        /// </summary>
        public void addOtherInsuranceKeys(string isThereOtherInsuranceCoverage, string mohAvailable, string insurer1ID, string insurer1Name, string insurer1PolicyNumber, string insurer1PlanMemberFirstName, string insurer1PlanMemberLastName, string insurer2ID, string insurer2Name, string insurer2PolicyNumber, string insurer2PlanMemberFirstName, string insurer2PlanMemberLastName) {
            addValue(ocf21BKeys.OCF21B_OtherInsurance_IsThereOtherInsuranceCoverage, isThereOtherInsuranceCoverage);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_MOHAvailable, mohAvailable);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer1_ID, insurer1ID);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer1_Name, insurer1Name);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber, insurer1PolicyNumber);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName, insurer1PlanMemberFirstName);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName, insurer1PlanMemberLastName);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer2_ID, insurer2ID);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer2_Name, insurer2Name);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber, insurer2PolicyNumber);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName, insurer2PlanMemberFirstName);
            addValue(ocf21BKeys.OCF21B_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName, insurer2PlanMemberLastName);
        }

        /// <summary>
        /// Takes 33 positional strings. The first fifteen are debit values for MOH, insurer 1 and
        /// insurer 2, five each (chiropractic, physiotherapy, massage therapy, other service,
        /// total). Then comes isAmountRefused, then the same fifteen amounts without the Debits
        /// prefix, then the two other-service types. Because every parameter is a string, swapping
        /// two arguments still compiles and stores values under the wrong keys.
        /// </summary>
        public void addOtherInsuranceAmountsKeys(string mohDebitsChiropractic, string mohDebitsPhysiotherapy, string mohDebitsMassageTherapy, string mohDebitsOtherService, string mohDebitsTotalProposed, string insurer1DebitsChiropractic, string insurer1DebitsPhysiotherapy, string insurer1DebitsMassageTherapy, string insurer1DebitsOtherService, string insurer1DebitsTotalProposed, string insurer2DebitsChiropractic, string insurer2DebitsPhysiotherapy, string insurer2DebitsMassageTherapy, string insurer2DebitsOtherService, string insurer2DebitsTotalProposed, string isAmountRefused, string mohChiropractic, string mohPhysiotherapy, string mohMassageTherapy, string mohOtherService, string mohTotalProposed, string insurer1Chiropractic, string insurer1Physiotherapy, string insurer1MassageTherapy, string insurer1OtherService, string insurer1TotalProposed, string insurer2Chiropractic, string insurer2Physiotherapy, string insurer2MassageTherapy, string insurer2OtherService, string insurer2TotalProposed, string debitsOtherServiceType, string otherServiceType) {
            // The four per-service MOH debit values are optional and are written only when
            // non-empty.
            if (!string.IsNullOrEmpty(mohDebitsChiropractic)) {
                addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOHDebits_Chiropractic, mohDebitsChiropractic);
            }
            if (!string.IsNullOrEmpty(mohDebitsPhysiotherapy)) {
                addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOHDebits_Physiotherapy, mohDebitsPhysiotherapy);
            }
            if (!string.IsNullOrEmpty(mohDebitsMassageTherapy)) {
                addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOHDebits_MassageTherapy, mohDebitsMassageTherapy);
            }
            if (!string.IsNullOrEmpty(mohDebitsOtherService)) {
                addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOHDebits_OtherService, mohDebitsOtherService);
            }
            // The MOH debit total is always written, even when the per-service values above were
            // skipped, so a total can be sent without a breakdown.
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOHDebits_Total_Proposed, mohDebitsTotalProposed);
            // Insurer 1 and insurer 2 debit values are written unconditionally, whether or not
            // they are empty.
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1Debits_Chiropractic, insurer1DebitsChiropractic);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1Debits_Physiotherapy, insurer1DebitsPhysiotherapy);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1Debits_MassageTherapy, insurer1DebitsMassageTherapy);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1Debits_OtherService, insurer1DebitsOtherService);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1Debits_Total_Proposed, insurer1DebitsTotalProposed);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2Debits_Chiropractic, insurer2DebitsChiropractic);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2Debits_Physiotherapy, insurer2DebitsPhysiotherapy);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2Debits_MassageTherapy, insurer2DebitsMassageTherapy);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2Debits_OtherService, insurer2DebitsOtherService);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2Debits_Total_Proposed, insurer2DebitsTotalProposed);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_IsAmountRefused, isAmountRefused);
            // Same rule as for the MOH debits: per-service MOH amounts are written only when
            // non-empty, while the MOH total below is always written.
            if (!string.IsNullOrEmpty(mohChiropractic)) {
                addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOH_Chiropractic, mohChiropractic);
            }
            if (!string.IsNullOrEmpty(mohPhysiotherapy)) {
                addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOH_Physiotherapy, mohPhysiotherapy);
            }
            if (!string.IsNullOrEmpty(mohMassageTherapy)) {
                addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOH_MassageTherapy, mohMassageTherapy);
            }
            if (!string.IsNullOrEmpty(mohOtherService)) {
                addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOH_OtherService, mohOtherService);
            }
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_MOH_Total_Proposed, mohTotalProposed);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1_Chiropractic, insurer1Chiropractic);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1_Physiotherapy, insurer1Physiotherapy);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1_MassageTherapy, insurer1MassageTherapy);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1_OtherService, insurer1OtherService);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer1_Total_Proposed, insurer1TotalProposed);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2_Chiropractic, insurer2Chiropractic);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2_Physiotherapy, insurer2Physiotherapy);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2_MassageTherapy, insurer2MassageTherapy);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2_OtherService, insurer2OtherService);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Insurer2_Total_Proposed, insurer2TotalProposed);
            // The two other-service type values close the section and are written even when empty.
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_Debits_OtherServiceType, debitsOtherServiceType);
            addValue(ocf21BKeys.OCF21B_OtherInsuranceAmounts_OtherServiceType, otherServiceType);
        }

        /// <summary>
        /// Writes the prior balance, the payment received from the auto insurer and the overdue
        /// amount, each unchanged.
        /// </summary>
        public void addAccountActivityKeys(string priorBalance, string paymentReceivedFromAutoInsurer, string overdueAmount) {
            addValue(ocf21BKeys.OCF21B_AccountActivity_PriorBalance, priorBalance);
            addValue(ocf21BKeys.OCF21B_AccountActivity_PaymentReceivedFromAutoInsurer, paymentReceivedFromAutoInsurer);
            addValue(ocf21BKeys.OCF21B_AccountActivity_OverdueAmount, overdueAmount);
        }

        /// <summary>
        /// The MOH proposed total is optional and is skipped when null or empty, while the other
        /// totals, taxes, interest and subtotal are always written. The method neither adds nor
        /// checks the amounts, so subTotal is stored exactly as the caller computed it.
        /// </summary>
        public void addInsurerTotalsKeys(string MOH, string otherInsurers, string autoInsurerTotal, string GST, string PST, string interest, string subTotal) {
            if (!string.IsNullOrEmpty(MOH)) {
                addValue(ocf21BKeys.OCF21B_InsurerTotals_MOH_Proposed, MOH);
            }
            addValue(ocf21BKeys.OCF21B_InsurerTotals_OtherInsurers_Proposed, otherInsurers);
            addValue(ocf21BKeys.OCF21B_InsurerTotals_AutoInsurerTotal_Proposed, autoInsurerTotal);
            addValue(ocf21BKeys.OCF21B_InsurerTotals_GST_Proposed, GST);
            addValue(ocf21BKeys.OCF21B_InsurerTotals_PST_Proposed, PST);
            addValue(ocf21BKeys.OCF21B_InsurerTotals_Interest_Proposed, interest);
            addValue(ocf21BKeys.OCF21B_InsurerTotals_SubTotal_Proposed, subTotal);
        }

        /// <summary>
        /// Stores free text for the OCF21B other-information field and for the additional-comments
        /// key.
        /// </summary>
        public void addAdditionalKeys(string otherInformation, string additionalComments) {
            addValue(ocf21BKeys.OCF21B_OtherInformation, otherInformation);
            // AdditionalComments carries no OCF21B prefix, unlike the other-information key
            // written just before it.
            addValue(ocf21BKeys.AdditionalComments, additionalComments);
        }

        /// <summary>
        /// Defines a goods and services item to the OCF21B Document
        /// </summary>
        /// <param name="pmsGSKey">The value for OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey</param>
        /// <param name="code">The values for OCF21B_ReimbursableGoodsAndServices_Items_Item_Code</param>
        /// <param name="description">The values for OCF21B_ReimbursableGoodsAndServices_Items_Item_Description</param>
        /// <param name="attribute">The values for OCF21B_ReimbursableGoodsAndServices_Items_Item_Attribute</param>
        /// <param name="providerRegistryID">The values for OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID</param>
        /// <param name="occupation">The values for OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation</param>
        /// <param name="quantity">The values for OCF21B_ReimbursableGoodsAndServices_Items_Item_Quantity</param>
        /// <param name="measure">The value for OCF21B_ReimbursableGoodsAndServices_Items_Item_Measure</param>
        /// <param name="dateOfService">The values for OCF21B_ReimbursableGoodsAndServices_Items_Item_DateOfService</param>
        /// <param name="GST">The value for OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_GST</param>
        /// <param name="PST">The value for OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PST</param>
        /// <param name="lineCost">The value for OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_LineCost</param>
        public void addGoodsAndServices(string pmsGSKey, string code, string description, string attribute, string providerRegistryID, string occupation, string quantity, string measure, string dateOfService, string GST, string PST, string lineCost) {
            // Each call builds one new GS21B line item and appends it. Calling twice with the same
            // values therefore adds two identical lines, because no duplicate check happens here.
            GS21BLineItemKeys keys = new GS21BLineItemKeys();

            // The line item comes from newLineItem with null as its second argument. It is filled
            // with all twelve values and only then attached by addLineItem at the end.
            IDataItem newItem = newLineItem(LineItemType.GS21BLineItem, null);
            // Values go onto newItem rather than onto the document, so they stay grouped as one
            // goods-and-services line.
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey, pmsGSKey);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Code, code);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Description, description);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Attribute, attribute);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID, providerRegistryID);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation, occupation);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Quantity, quantity);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Measure, measure);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_DateOfService, dateOfService);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_GST, GST);
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PST, PST);
            // lineCost is stored as given and is not computed here from quantity, GST or PST.
            newItem.addValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_LineCost, lineCost);
            addLineItem(newItem);
        }

        /// <summary>
        /// Adds an injury code to the Document
        /// </summary>
        /// <param name="injuryCode">the injury code to add</param>
        public void addInjuryCode(string injuryCode) {
            // Injury codes use a separate key class. addDocumentInjuryCode receives that injury
            // key together with the code, one code per call.
            OCF21BInjuryLineItemKeys keys = new OCF21BInjuryLineItemKeys();

            addDocumentInjuryCode(keys.OCF21B_InjuriesAndSequelae_Injury_Code, injuryCode);
        }
    }
}
