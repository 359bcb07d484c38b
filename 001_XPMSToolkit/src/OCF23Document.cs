/*
 * Collects the fields of one OCF23 form into a document held by the OCFDocument base class, which
 * later submits it. The constructor creates the underlying OCF23 document. Each add...Keys method
 * then writes one group of header-level fields by pairing a key from a shared OCF23Keys instance
 * with the caller's string through the base addValue. Repeatable rows (pre-approved PAF services,
 * other goods and services, injury codes) go through separate methods that each build one line
 * item and attach it to the document. Methods in this class pass every value on as a plain string;
 * any unescaping happens in the base class. None of the methods depends on another having run
 * first, only on the constructor.
 */
using PMSToolkit;
using PMSToolkit.DataObjects;

namespace XPMSToolkit
{
    /// <summary>
    /// Exposes the OCF23 field groups as methods with fixed parameters, each parameter mapping to
    /// exactly one key. A null or empty argument is not skipped: base addValue stores it as an
    /// empty string.
    /// </summary>
    public class OCF23Document : OCFDocument
    {
        /// <summary>
        /// One key set serves all header-level fields of this document. The line-item methods
        /// instead create their own key objects on each call, because their keys come from other
        /// key classes.
        /// </summary>
        private OCF23Keys ocf23Keys = new OCF23Keys();

        /// <summary>
        /// runMode goes to the base, where "P" selects a real submission and any other value a
        /// local test run. createOCFDocument must run here before any addValue. Until then the base
        /// holds no inner document, and addValue would swallow the resulting exception and return
        /// false, so every field would be lost without notice.
        /// </summary>
        public OCF23Document(string runMode = "P") : base(runMode)
        {
            createOCFDocument(DocType.OCF23);
        }

        /// <summary>
        /// Writes the claim identification fields. Formats such as the accident date or the
        /// attachments flag are not checked here, so a badly formed value surfaces no earlier than
        /// submit.
        /// </summary>
        public void addHeaderKeys(string claimNumber,
                                    string policyNumber,
                                    string dateOfAccident,
                                    string attachmentsBeingSent)
        {
            // addValue returns false when the key is empty or the inner document rejects the value
            // or throws. Every method in this class discards that result.
            addValue(ocf23Keys.Header_ClaimNumber, claimNumber);
            addValue(ocf23Keys.Header_PolicyNumber, policyNumber);
            addValue(ocf23Keys.Header_DateOfAccident, dateOfAccident);            
            addValue(ocf23Keys.AttachmentsBeingSent, attachmentsBeingSent);            
        }

        /// <summary>
        /// Writes the applicant's identity, contact and address fields. Optional parts such as the
        /// middle name, phone extension or second address line may be passed as null or "", and
        /// both end up as an empty string in the document.
        /// </summary>
        public void addApplicantKeys(string firstName,
                                    string middleName,
                                    string lastName,
                                    string dateOfBirth,
                                    string gender,
                                    string phoneNumber,
                                    string phoneExtension,
                                    string address1,
                                    string address2,
                                    string city,
                                    string province,
                                    string postalCode)
        {
            addValue(ocf23Keys.Applicant_Name_FirstName, firstName);
            addValue(ocf23Keys.Applicant_Name_MiddleName, middleName);
            addValue(ocf23Keys.Applicant_Name_LastName, lastName);
            addValue(ocf23Keys.Applicant_DateOfBirth, dateOfBirth);
            addValue(ocf23Keys.Applicant_Gender, gender);
            addValue(ocf23Keys.Applicant_TelephoneNumber, phoneNumber);
            addValue(ocf23Keys.Applicant_TelephoneExtension, phoneExtension);
            addValue(ocf23Keys.Applicant_Address_StreetAddress1, address1);
            addValue(ocf23Keys.Applicant_Address_StreetAddress2, address2);
            addValue(ocf23Keys.Applicant_Address_City, city);
            addValue(ocf23Keys.Applicant_Address_Province, province);
            addValue(ocf23Keys.Applicant_Address_PostalCode, postalCode);
        }

        /// <summary>
        /// Writes the insurer, adjuster and policy-holder fields. The policy-holder names are
        /// written whatever policyHolderIsSameAsApplicant says; the method neither clears nor
        /// copies them, so the caller decides what to send in each case.
        /// </summary>
        public void addInsurerKeys(string insurerID,
                                    string branchID,
                                    string adjusterFirstName,
                                    string adjusterLastName,
                                    string adjusterPhoneNumber,
                                    string adjusterPhoneExtension,
                                    string adjusterFaxNumber,
                                    string policyHolderIsSameAsApplicant,
                                    string policyHolderFirstName,
                                    string policyHolderLastName)
        {
            addValue(ocf23Keys.Insurer_IBCInsurerID, insurerID);
            addValue(ocf23Keys.Insurer_IBCBranchID, branchID);
            addValue(ocf23Keys.Insurer_Adjuster_Name_FirstName, adjusterFirstName);
            addValue(ocf23Keys.Insurer_Adjuster_Name_LastName, adjusterLastName);
            addValue(ocf23Keys.Insurer_Adjuster_TelephoneNumber, adjusterPhoneNumber);
            addValue(ocf23Keys.Insurer_Adjuster_TelephoneExtension, adjusterPhoneExtension);
            addValue(ocf23Keys.Insurer_Adjuster_FaxNumber, adjusterFaxNumber);
            addValue(ocf23Keys.Insurer_PolicyHolder_IsSameAsApplicant, policyHolderIsSameAsApplicant);
            addValue(ocf23Keys.Insurer_PolicyHolder_Name_FirstName, policyHolderFirstName);
            addValue(ocf23Keys.Insurer_PolicyHolder_Name_LastName, policyHolderLastName);
        }

        /// <summary>
        /// Writes the other-coverage answers and two fixed insurer slots. There is no list here, so
        /// a third insurer has nowhere to go. An unused slot is written as empty strings when its
        /// arguments are null or empty.
        /// </summary>
        public void addOtherInsuranceKeys(string isThereOtherInsuranceCoverage,
                                        string mohAvailable,
                                        string insurer1ID,
                                        string insurer1Name,
                                        string insurer1PolicyNumber,
                                        string insurer1PlanMemberFirstName,
                                        string insurer1PlanMemberLastName,
                                        string insurer2ID,
                                        string insurer2Name,
                                        string insurer2PolicyNumber,
                                        string insurer2PlanMemberFirstName,
                                        string insurer2PlanMemberLastName)
        {
            addValue(ocf23Keys.OCF23_OtherInsurance_IsThereOtherInsuranceCoverage, isThereOtherInsuranceCoverage);
            addValue(ocf23Keys.OCF23_OtherInsurance_MOHAvailable, mohAvailable);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer1_ID, insurer1ID);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer1_Name, insurer1Name);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber, insurer1PolicyNumber);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName, insurer1PlanMemberFirstName);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName, insurer1PlanMemberLastName);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer2_ID, insurer2ID);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer2_Name, insurer2Name);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber, insurer2PolicyNumber);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName, insurer2PlanMemberFirstName);
            addValue(ocf23Keys.OCF23_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName, insurer2PlanMemberLastName);
        }

        /// <summary>
        /// Writes the practitioner, facility, conflict-of-interest and signature fields in one call
        /// with 21 positional string parameters. Because all the parameters share one type,
        /// swapping two of them, for example facilityRegistryID and providerRegistryID, still
        /// compiles, and the values are stored under the wrong keys without any error.
        /// </summary>
        public void addHealthPractitionerKeys(string providerFirstName,
                                                    string providerLastName,
                                                    string facilityName,
                                                    string AISIFacilityNumber,
                                                    string address1,
                                                    string address2,
                                                    string city,
                                                    string province,
                                                    string postalCode,
                                                    string phoneNumber,
                                                    string phoneExtension,
                                                    string faxNumber,
                                                    string email,
                                                    string facilityRegistryID,
                                                    string providerRegistryID,
                                                    string occupation,
                                                    string conflictExists,
                                                    string conflictDetails,
                                                    string isSignatureOnFile,
                                                    string dateSigned,
                                                    string isFirstInitiatingHealthPractitioner)
        {
            addValue(ocf23Keys.OCF23_HealthPractitioner_ProviderFirstName, providerFirstName);
            addValue(ocf23Keys.OCF23_HealthPractitioner_ProviderLastName, providerLastName);
            addValue(ocf23Keys.OCF23_HealthPractitioner_FacilityName, facilityName);
            addValue(ocf23Keys.OCF23_HealthPractitioner_AISIFacilityNumber, AISIFacilityNumber);
            addValue(ocf23Keys.OCF23_HealthPractitioner_Address1, address1);
            addValue(ocf23Keys.OCF23_HealthPractitioner_Address2, address2);
            addValue(ocf23Keys.OCF23_HealthPractitioner_City, city);
            addValue(ocf23Keys.OCF23_HealthPractitioner_Province, province);
            addValue(ocf23Keys.OCF23_HealthPractitioner_PostalCode, postalCode);
            addValue(ocf23Keys.OCF23_HealthPractitioner_TelephoneNumber, phoneNumber);
            addValue(ocf23Keys.OCF23_HealthPractitioner_TelephoneExtension, phoneExtension);
            addValue(ocf23Keys.OCF23_HealthPractitioner_FaxNumber, faxNumber);
            addValue(ocf23Keys.OCF23_HealthPractitioner_Email, email);
            addValue(ocf23Keys.OCF23_HealthPractitioner_FacilityRegistryID, facilityRegistryID);
            addValue(ocf23Keys.OCF23_HealthPractitioner_ProviderRegistryID, providerRegistryID);
            addValue(ocf23Keys.OCF23_HealthPractitioner_Occupation, occupation);
            addValue(ocf23Keys.OCF23_HealthPractitioner_ConflictOfInterest_ConflictExists, conflictExists);
            addValue(ocf23Keys.OCF23_HealthPractitioner_ConflictOfInterest_ConflictDetails, conflictDetails);
            addValue(ocf23Keys.OCF23_HealthPractitioner_IsSignatureOnFile, isSignatureOnFile);
            addValue(ocf23Keys.OCF23_HealthPractitioner_DateSigned, dateSigned);
            addValue(ocf23Keys.OCF23_HealthPractitioner_IsFirstInitiatingHealthPractitioner, isFirstInitiatingHealthPractitioner);
        }

        /// <summary>
        /// Writes the employment status and the prior-condition answers, each Response paired with
        /// its Explanation. The explanation is written whatever the response is, so the caller
        /// passes an empty one when none applies.
        /// </summary>
        public void addPriorAndConcurrentConditionsKeys(string employedAtTimeOfAccident,
                                                            string priorConditionResponse,
                                                            string priorConditionExplanation,
                                                            string investigationOrTreatmentResponse,
                                                            string investigationOrTreatmentExplanation)
        {
            addValue(ocf23Keys.OCF23_PriorAndConcurrentConditions_EmployedAtTimeOfAccident, employedAtTimeOfAccident);
            addValue(ocf23Keys.OCF23_PriorAndConcurrentConditions_PriorCondition_Response, priorConditionResponse);
            addValue(ocf23Keys.OCF23_PriorAndConcurrentConditions_PriorCondition_Explanation, priorConditionExplanation);
            addValue(ocf23Keys.OCF23_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response, investigationOrTreatmentResponse);
            addValue(ocf23Keys.OCF23_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation, investigationOrTreatmentExplanation);
        }

        /// <summary>
        /// Writes the barriers-to-recovery answer and its explanation. It also sets the
        /// direct-payment assignment response, which belongs to a different key group.
        /// </summary>
        public void addBarriersToRecoveryKeys(string response,
                                                string explanation,
                                                string assignmentResponse)
        {
            addValue(ocf23Keys.OCF23_BarriersToRecovery_Response, response);
            addValue(ocf23Keys.OCF23_BarriersToRecovery_Explanation, explanation);
            addValue(ocf23Keys.OCF23_DirectPaymentAssignment_Response, assignmentResponse);
        }

        /// <summary>
        /// Writes the single PAF type with its estimated fee, plus one supplementary
        /// goods-and-services entry. Further pre-approved services become separate line items
        /// through addPAFPreApproveServices, not through this method.
        /// </summary>
        public void addPAFPreApproveServicesKeys(string pafType, 
                                                string pafEstimatedFee, 
                                                string supplementaryGoodsAndServicesDescription,
                                                string supplementaryGoodsAndServicesEstimatedFee,
                                                string supplementaryGoodsAndServicesPMSGSKey)
        {
            addValue(ocf23Keys.OCF23_PAFPreApproveServices_PAF_PAFType, pafType);
            addValue(ocf23Keys.OCF23_PAFPreApproveServices_PAF_EstimatedFee, pafEstimatedFee);
            addValue(ocf23Keys.OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_Description, supplementaryGoodsAndServicesDescription);
            addValue(ocf23Keys.OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_EstimatedFee, supplementaryGoodsAndServicesEstimatedFee);
            addValue(ocf23Keys.OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_PMSGSKey, supplementaryGoodsAndServicesPMSGSKey);
        }

        /// <summary>
        /// Writes the proposed totals exactly as given. Nothing here adds up the line items, so the
        /// caller keeps these figures consistent with the fees passed to addPAFPreApproveServices
        /// and addOtherGoodsAndServices.
        /// </summary>
        public void addInsurerTotalsKeys(string autoInsurerTotalProposed,
                                        string subTotalOtherGoodsAndServicesProposed,
                                        string subTotalPreApprovedProposed)
        {
            addValue(ocf23Keys.OCF23_InsurerTotals_AutoInsurerTotal_Proposed, autoInsurerTotalProposed);
            addValue(ocf23Keys.OCF23_InsurerTotals_SubTotalOtherGoodsAndServices_Proposed, subTotalOtherGoodsAndServicesProposed);
            addValue(ocf23Keys.OCF23_InsurerTotals_SubTotalPreApproved_Proposed, subTotalPreApprovedProposed);
        }

        /// <summary>
        /// Writes the applicant signature flags and the signer's name and date. The waived and
        /// on-file flags are independent arguments, and no combination of them is rejected here.
        /// </summary>
        public void addApplicantSignatureKeys(string isApplicantSignatureWaivedByInsurer,
                                                string isApplicantSignatureOnFile,
                                                string signingApplicant_FirstName,
                                                string signingApplicant_LastName,
                                                string signingDate)
        {
            addValue(ocf23Keys.OCF23_ApplicantSignature_IsApplicantSignatureWaivedByInsurer, isApplicantSignatureWaivedByInsurer);
            addValue(ocf23Keys.OCF23_ApplicantSignature_IsApplicantSignatureOnFile, isApplicantSignatureOnFile);
            addValue(ocf23Keys.OCF23_ApplicantSignature_SigningApplicant_FirstName, signingApplicant_FirstName);
            addValue(ocf23Keys.OCF23_ApplicantSignature_SigningApplicant_LastName, signingApplicant_LastName);
            addValue(ocf23Keys.OCF23_ApplicantSignature_SigningDate, signingDate);
        }

        /// <summary>
        /// Writes the goods-and-services comment and the document-wide additional comments. The
        /// second uses a key without the OCF23 prefix, taken from the same key set.
        /// </summary>
        public void addAdditionalKeys(string goodsAndServicesComments, string additionalComments)
        {
            addValue(ocf23Keys.OCF23_OtherGoodsAndServices_GoodsAndServicesComments, goodsAndServicesComments);
            addValue(ocf23Keys.AdditionalComments, additionalComments);
        }

        /// <summary>
        /// Adds one pre-approved service row per call. A new GS23PAF line item is created from the
        /// document, filled with its four values and then attached with addLineItem. Each call
        /// builds a separate line item, and duplicate codes are not merged here.
        /// </summary>
        public void addPAFPreApproveServices(string pmsGSKey, 
                                            string code, 
                                            string attribute, 
                                            string estimatedFee)
        {
            // A key object is created fresh for each row, and only its keys are read.
            PAFLineItemKeys lkeys = new PAFLineItemKeys();
            IDataItem li = newLineItem(LineItemType.GS23PAFLineItem);
            // These calls go straight to the line item rather than through the base addValue.
            // Values are therefore neither unescaped nor turned from null into "", and any
            // exception they throw is not caught here.
            li.addValue(lkeys.OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_PMSGSKey, pmsGSKey);
            li.addValue(lkeys.OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_Code, code);
            li.addValue(lkeys.OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_Attribute, attribute);
            li.addValue(lkeys.OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_EstimatedFee, estimatedFee);
            // The row is filled before it is attached. The bool result of addLineItem is
            // discarded.
            addLineItem(li);
        }

        /// <summary>
        /// Adds one other goods-and-services row with nine values, using the same create, fill and
        /// attach steps as addPAFPreApproveServices. quantity, measure and lineCost are strings, so
        /// no arithmetic such as quantity times cost happens here; lineCost is stored exactly as
        /// the caller computed it.
        /// </summary>
        public void addOtherGoodsAndServices(string pmsGSKey,
                                            string code,
                                            string description,
                                            string attribute,
                                            string providerRegistryID,
                                            string occupation,
                                            string quantity,
                                            string measure,
                                            string lineCost)
        {
            OtherGSLineItemKeys lkeys = new OtherGSLineItemKeys();            
            IDataItem li = newLineItem(LineItemType.GS23OtherGSLineItem);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Item_Estimated_PMSGSKey, pmsGSKey);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Item_Code, code);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Item_Description, description);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Item_Attribute, attribute);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID, providerRegistryID);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Item_ProviderReference_Occupation, occupation);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Item_Quantity, quantity);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Item_Measure, measure);
            li.addValue(lkeys.OCF23_OtherGoodsAndServices_Items_Estimated_LineCost, lineCost);
            addLineItem(li);
        }

        /// <summary>
        /// Adds one injury line item holding a single code. The base method does the create, fill
        /// and attach steps and creates a new line item on every call, so each code, duplicates
        /// included, gets its own line item.
        /// </summary>
        public void addInjuryCode(string injuryCode)
        {
            OCF23InjuryLineItemKeys lkeys = new OCF23InjuryLineItemKeys();
            addDocumentInjuryCode(lkeys.OCF23_InjuriesAndSequelae_Injury_Code, injuryCode);            
        }
    }
}
