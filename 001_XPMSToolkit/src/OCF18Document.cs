/*
 * Builds an OCF18 document by pairing caller-supplied strings with key names and handing each pair
 * to the inherited document-building methods. Flat form sections go through addValue, using key
 * names from a single OCF18Keys instance. Goods and services go in as line items built with
 * newLineItem and attached with addLineItem. Session items are two-level:
 * addSessionGoodsAndServices adds a header item and remembers it in
 * lastSessionGoodsAndServiceItem, and addGoodsAndServicesSessionData nests rows under that
 * remembered header. A session header must therefore be added before its session data, or the data
 * is dropped. Values are never parsed, validated or converted here.
 */
using PMSToolkit;
using PMSToolkit.DataObjects;

namespace XPMSToolkit
{
	/// <summary>
	/// Every value, including dates, amounts and yes/no answers, arrives as a string and is passed
	/// on as given, so any formatting or validation has to happen in the caller or in the base
	/// class.
	/// </summary>
	public class OCF18Document : OCFDocument
	{
		#region Variables
		/// <summary>
		/// One key-name holder is created per document and used for every flat section. Line items
		/// instead create their own key classes on each call.
		/// </summary>
		private OCF18Keys ocf18Keys = new OCF18Keys();
		/// <summary>
		/// Starts as null and is set only by addSessionGoodsAndServices. Each new session header
		/// replaces the previous one, so session data always attaches to the most recently added
		/// header.
		/// </summary>
		private IDataItem lastSessionGoodsAndServiceItem;
		#endregion

		#region Public Methods
		/// <summary>
		/// The runMode argument defaults to "P" and goes to the base constructor unchanged.
		/// createOCFDocument runs inside the constructor, so it happens once per instance, before
		/// any add method can be called on the object.
		/// </summary>
		public OCF18Document(string runMode="P") : base(runMode) {
			createOCFDocument(DocType.OCF18);
		}

		/// <summary>
		/// The plan number uses an OCF18_-prefixed key. The claim number, policy number, accident
		/// date and attachments keys have no prefix. The date of accident is stored as whatever
		/// string the caller gives.
		/// </summary>
		public void addHeaderKeys(string planNumber, string claimNumber, string policyNumber, string dateOfAccident, string attachmentsBeingSent)
		{
			addValue(this.ocf18Keys.OCF18_Header_PlanNumber, planNumber);
			addValue(this.ocf18Keys.Header_ClaimNumber, claimNumber);
			addValue(this.ocf18Keys.Header_PolicyNumber, policyNumber);
			addValue(this.ocf18Keys.Header_DateOfAccident, dateOfAccident);
			addValue(this.ocf18Keys.AttachmentsBeingSent, attachmentsBeingSent);
		}

		/// <summary>
		/// The twelve values are stored under their own keys in parameter order. Nothing is skipped
		/// or checked, so an empty middle name or second address line still goes to addValue like
		/// any other value.
		/// </summary>
		public void addApplicantKeys(string firstName, string middleName, string lastName, string dateOfBirth, string gender
			, string phoneNumber, string phoneExtension, string address1, string address2, string city, string province, string postalCode)
		{
			addValue(this.ocf18Keys.Applicant_Name_FirstName, firstName);
			addValue(this.ocf18Keys.Applicant_Name_MiddleName, middleName);
			addValue(this.ocf18Keys.Applicant_Name_LastName, lastName);
			addValue(this.ocf18Keys.Applicant_DateOfBirth, dateOfBirth);
			addValue(this.ocf18Keys.Applicant_Gender, gender);
			addValue(this.ocf18Keys.Applicant_TelephoneNumber, phoneNumber);
			addValue(this.ocf18Keys.Applicant_TelephoneExtension, phoneExtension);
			addValue(this.ocf18Keys.Applicant_Address_StreetAddress1, address1);
			addValue(this.ocf18Keys.Applicant_Address_StreetAddress2, address2);
			addValue(this.ocf18Keys.Applicant_Address_City, city);
			addValue(this.ocf18Keys.Applicant_Address_Province, province);
			addValue(this.ocf18Keys.Applicant_Address_PostalCode, postalCode);
		}

		/// <summary>
		/// The policy holder's first and last names are always passed to addValue, whatever
		/// policyHolderIsSameAsApplicant says. This method does not branch on that flag.
		/// </summary>
		public void addInsurerKeys(string insurerID, string branchID, string adjusterFirstName, string adjusterLastName
			, string adjusterPhoneNumber, string adjusterPhoneExtension, string adjusterFaxNumber, string policyHolderIsSameAsApplicant
			, string policyHolderFirstName, string policyHolderLastName)
		{
			addValue(this.ocf18Keys.Insurer_IBCInsurerID, insurerID);
			addValue(this.ocf18Keys.Insurer_IBCBranchID, branchID);
			addValue(this.ocf18Keys.Insurer_Adjuster_Name_FirstName, adjusterFirstName);
			addValue(this.ocf18Keys.Insurer_Adjuster_Name_LastName, adjusterLastName);
			addValue(this.ocf18Keys.Insurer_Adjuster_TelephoneNumber, adjusterPhoneNumber);
			addValue(this.ocf18Keys.Insurer_Adjuster_TelephoneExtension, adjusterPhoneExtension);
			addValue(this.ocf18Keys.Insurer_Adjuster_FaxNumber, adjusterFaxNumber);
			addValue(this.ocf18Keys.Insurer_PolicyHolder_IsSameAsApplicant, policyHolderIsSameAsApplicant);
			addValue(this.ocf18Keys.Insurer_PolicyHolder_Name_FirstName, policyHolderFirstName);
			addValue(this.ocf18Keys.Insurer_PolicyHolder_Name_LastName, policyHolderLastName);
		}

		/// <summary>
		/// Exactly two other-insurer slots exist, each with ID, name, policy number and plan member
		/// name. An unused slot still sends whatever strings the caller passes for it, and a third
		/// insurer has no slot.
		/// </summary>
		public void addOtherInsuranceKeys(string isThereOtherInsuranceCoverage, string mohAvailable
			, string insurer1ID, string insurer1Name, string insurer1PolicyNumber, string insurer1PlanMemberFirstName, string insurer1PlanMemberLastName
			, string insurer2ID, string insurer2Name, string insurer2PolicyNumber, string insurer2PlanMemberFirstName, string insurer2PlanMemberLastName)
		{
			addValue(this.ocf18Keys.OCF18_OtherInsurance_IsThereOtherInsuranceCoverage, isThereOtherInsuranceCoverage);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_MOHAvailable, mohAvailable);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer1_ID, insurer1ID);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer1_Name, insurer1Name);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber, insurer1PolicyNumber);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName, insurer1PlanMemberFirstName);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName, insurer1PlanMemberLastName);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer2_ID, insurer2ID);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer2_Name, insurer2Name);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber, insurer2PolicyNumber);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName, insurer2PlanMemberFirstName);
			addValue(this.ocf18Keys.OCF18_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName, insurer2PlanMemberLastName);
		}

		/// <summary>
		/// Seven values go under the OCF18_HealthPractitioner keys. conflictDetails is stored even
		/// when conflictExists indicates no conflict, because the two are not cross-checked.
		/// </summary>
		public void addHealthPractitionerKeys(string facilityRegistryID, string providerRegistryID, string occupation, string conflictExists
			, string conflictDetails, string isSignatureOnFile, string dateSigned)
		{
			addValue(this.ocf18Keys.OCF18_HealthPractitioner_FacilityRegistryID, facilityRegistryID);
			addValue(this.ocf18Keys.OCF18_HealthPractitioner_ProviderRegistryID, providerRegistryID);
			addValue(this.ocf18Keys.OCF18_HealthPractitioner_Occupation, occupation);
			addValue(this.ocf18Keys.OCF18_HealthPractitioner_ConflictOfInterest_ConflictExists, conflictExists);
			addValue(this.ocf18Keys.OCF18_HealthPractitioner_ConflictOfInterest_ConflictDetails, conflictDetails);
			addValue(this.ocf18Keys.OCF18_HealthPractitioner_IsSignatureOnFile, isSignatureOnFile);
			addValue(this.ocf18Keys.OCF18_HealthPractitioner_DateSigned, dateSigned);
		}

		/// <summary>
		/// This method takes twenty-one values, one per key, starting with the
		/// isOtherHealthPractitioner flag. The flag does not suppress the other twenty. The
		/// registry value here goes to a ProviderRegistryNumber key, unlike the ProviderRegistryID
		/// keys used in the practitioner and regulated professional sections.
		/// </summary>
		public void addOtherHealthPractitionerKeys(string isOtherHealthPractitioner, string providerFirstName, string providerLastName
			, string facilityName, string AISIFacilityNumber, string facilityRegistryID, string address1, string address2, string city
			, string province, string postalCode, string phoneNumber, string phoneExtension, string faxNumber, string email
			, string providerRegistryNumber, string occupation, string conflictExists, string conflictDetails
			, string isSignatureOnFile, string dateSigned)
		{
			addValue(this.ocf18Keys.OCF18_IsOtherHealthPractitioner, isOtherHealthPractitioner);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Name_FirstName, providerFirstName);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Name_LastName, providerLastName);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_FacilityName, facilityName);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_AISIFacilityNumber, AISIFacilityNumber);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_FacilityRegistryID, facilityRegistryID);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Address_StreetAddress1, address1);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Address_StreetAddress2, address2);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Address_City, city);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Address_Province, province);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Address_PostalCode, postalCode);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_TelephoneNumber, phoneNumber);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_TelephoneExtension, phoneExtension);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_FaxNumber, faxNumber);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Email, email);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_ProviderRegistryNumber, providerRegistryNumber);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_Occupation, occupation);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_ConflictOfInterest_ConflictExists, conflictExists);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_ConflictOfInterest_ConflictDetails, conflictDetails);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_IsSignatureOnFile, isSignatureOnFile);
			addValue(this.ocf18Keys.OCF18_OtherHealthPractitioner_DateSigned, dateSigned);
		}

		/// <summary>
		/// This stores the same seven fields as addHealthPractitionerKeys, under
		/// RegulatedHealthProfessional keys, plus the isRHPSameAsHealthPractitioner flag first. The
		/// flag is stored alongside the fields and does not cause them to be skipped or copied from
		/// the practitioner section.
		/// </summary>
		public void addRegulatedHealthProfessionalKeys(string isRHPSameAsHealthPractitioner, string facilityRegistryID
			, string providerRegistryID, string occupation, string conflictExists, string conflictDetails
			, string isSignatureOnFile, string dateSigned)
		{
			addValue(this.ocf18Keys.OCF18_IsRHPSameAsHealthPractitioner, isRHPSameAsHealthPractitioner);
			addValue(this.ocf18Keys.OCF18_RegulatedHealthProfessional_FacilityRegistryID, facilityRegistryID);
			addValue(this.ocf18Keys.OCF18_RegulatedHealthProfessional_ProviderRegistryID, providerRegistryID);
			addValue(this.ocf18Keys.OCF18_RegulatedHealthProfessional_Occupation, occupation);
			addValue(this.ocf18Keys.OCF18_RegulatedHealthProfessional_ConflictOfInterest_ConflictExists, conflictExists);
			addValue(this.ocf18Keys.OCF18_RegulatedHealthProfessional_ConflictOfInterest_ConflictDetails, conflictDetails);
			addValue(this.ocf18Keys.OCF18_RegulatedHealthProfessional_IsSignatureOnFile, isSignatureOnFile);
			addValue(this.ocf18Keys.OCF18_RegulatedHealthProfessional_DateSigned, dateSigned);
		}

		/// <summary>
		/// Each question is stored as a Response plus an Explanation, nine values in all. The
		/// investigation-or-treatment pair is keyed under PriorCondition, and the PAF question adds
		/// a Circumstance value between its response and explanation.
		/// </summary>
		public void addPriorAndConcurrentConditionsKeys(string priorConditionResponse, string priorConditionExplanation
			, string investigationOrTreatmentResponse, string investigationOrTreatmentExplanation
			, string concurrentConditionResponse, string concurrentConditionExplanation
			, string isPAFResponse, string isPAFCircumstance, string isPAFExplanation)
		{
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_PriorCondition_Response, priorConditionResponse);
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_PriorCondition_Explanation, priorConditionExplanation);
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response, investigationOrTreatmentResponse);
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation, investigationOrTreatmentExplanation);
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_ConcurrentCondition_Response, concurrentConditionResponse);
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_ConcurrentCondition_Explanation, concurrentConditionExplanation);
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_IsPAF_Response, isPAFResponse);
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_IsPAF_Circumstance, isPAFCircumstance);
			addValue(this.ocf18Keys.OCF18_PriorAndConcurrentConditions_IsPAF_Explanation, isPAFExplanation);
		}

		/// <summary>
		/// Five values are stored. Only modified employment has an explanation key; the employment
		/// and normal-life limitations carry a response alone, and impactOnAbilities stands on its
		/// own.
		/// </summary>
		public void addActivityLimitationsKeys(string toEmploymentResponse, string toNormalLifeResponse, string impactOnAbilities
			, string modifiedEmploymentResponse, string modifiedEmploymentExplanation)
		{
			addValue(this.ocf18Keys.OCF18_ActivityLimitations_ToEmployment_Response, toEmploymentResponse);
			addValue(this.ocf18Keys.OCF18_ActivityLimitations_ToNormalLife_Response, toNormalLifeResponse);
			addValue(this.ocf18Keys.OCF18_ActivityLimitations_ImpactOnAbilities, impactOnAbilities);
			addValue(this.ocf18Keys.OCF18_ActivityLimitations_ModifiedEmployment_Response, modifiedEmploymentResponse);
			addValue(this.ocf18Keys.OCF18_ActivityLimitations_ModifiedEmployment_Explanation, modifiedEmploymentExplanation);
		}

		/// <summary>
		/// Twenty values are stored in the order they are declared. The goals and functional goals
		/// lists each end with an Other value followed by a free-text description, and the
		/// description is sent even if the matching Other value is empty. Barriers to recovery have
		/// two response/explanation pairs: one for the barriers and one for recommendations.
		/// </summary>
		public void addPlanGoalsOutcomesAndMethodsKeys(string goalsPainReduction, string goalsIncreaseInStrength, string goalsIncreasedRangeOfMotion
			, string goalsOther, string goalsOtherDescription, string functionalGoalsReturnToNormalLiving
			, string functionalGoalsReturnToModifiedWorkActivities, string functionalGoalsReturnToPreAccidentWorkActivities
			, string functionalGoalsOther, string functionalGoalsOtherDescription, string evaluationProgressEvaluation
			, string evaluationPreviousPlanImpact, string barriersToRecoveryResponse, string barriersToRecoveryExplanation
			, string barriersToRecoveryRecommendationsResponse, string barriersToRecoveryRecommendationsExplanation, string concurrentTreatmentResponse
			, string concurrentTreatmentExplanation, string consistencyResponse, string consistencyExplanation)
		{
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Goals_PainReduction, goalsPainReduction);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Goals_IncreaseInStrength, goalsIncreaseInStrength);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Goals_IncreasedRangeOfMotion, goalsIncreasedRangeOfMotion);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Goals_Other, goalsOther);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Goals_OtherDescription, goalsOtherDescription);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToNormalLiving, functionalGoalsReturnToNormalLiving);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToModifiedWorkActivities, functionalGoalsReturnToModifiedWorkActivities);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToPreAccidentWorkActivities, functionalGoalsReturnToPreAccidentWorkActivities);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_Other, functionalGoalsOther);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_OtherDescription, functionalGoalsOtherDescription);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Evaluation_ProgressEvaluation, evaluationProgressEvaluation);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Evaluation_PreviousPlanImpact, evaluationPreviousPlanImpact);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Response, barriersToRecoveryResponse);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Explanation, barriersToRecoveryExplanation);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Response, barriersToRecoveryRecommendationsResponse);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Explanation, barriersToRecoveryRecommendationsExplanation);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_ConcurrentTreatment_Response, concurrentTreatmentResponse);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_ConcurrentTreatment_Explanation, concurrentTreatmentExplanation);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Consistency_Response, consistencyResponse);
			addValue(this.ocf18Keys.OCF18_PlanGoalsOutcomesAndMethods_Consistency_Explanation, consistencyExplanation);
		}

		/// <summary>
		/// These are only the section-level fields of proposed goods and services. The individual
		/// goods and services are added as line items by addNonSessionGoodsAndServices and the two
		/// session methods.
		/// </summary>
		public void addProposedGoodsAndServicesKeys(string treatmentPlanDuration, string alreadyProvidedTreatmentVisits
			, string goodsAndServicesComments, string applicantInitialsOnFile)
		{
			addValue(this.ocf18Keys.OCF18_ProposedGoodsAndServices_TreatmentPlanDuration, treatmentPlanDuration);
			addValue(this.ocf18Keys.OCF18_ProposedGoodsAndServices_AlreadyProvidedTreatmentVisits, alreadyProvidedTreatmentVisits);
			addValue(this.ocf18Keys.OCF18_ProposedGoodsAndServices_GoodsAndServicesComments, goodsAndServicesComments);
			addValue(this.ocf18Keys.OCF18_ProposedGoodsAndServices_ApplicantInitialsOnFile, applicantInitialsOnFile);
		}

		/// <summary>
		/// Totals are passed in ready-made. Nothing here sums the estimated costs of the line items
		/// added to this document, so the caller computes these figures, including GST, PST and the
		/// subtotal.
		/// </summary>
		public void addInsurerTotalsKeys(string mohProposed, string otherInsurersProposed, string autoInsurerTotalProposed
			, string gstProposed, string pstProposed, string subTotalProposed)
		{
			addValue(this.ocf18Keys.OCF18_InsurerTotals_MOH_Proposed, mohProposed);
			addValue(this.ocf18Keys.OCF18_InsurerTotals_OtherInsurers_Proposed, otherInsurersProposed);
			addValue(this.ocf18Keys.OCF18_InsurerTotals_AutoInsurerTotal_Proposed, autoInsurerTotalProposed);
			addValue(this.ocf18Keys.OCF18_InsurerTotals_GST_Proposed, gstProposed);
			addValue(this.ocf18Keys.OCF18_InsurerTotals_PST_Proposed, pstProposed);
			addValue(this.ocf18Keys.OCF18_InsurerTotals_SubTotal_Proposed, subTotalProposed);
		}

		/// <summary>
		/// The waiver flag, the on-file flag, the signing applicant's name and the signing date are
		/// all stored together. The waiver flag does not cause the signature fields to be skipped.
		/// </summary>
		public void addApplicantSignatureKeys(string isApplicantSignatureWaivedByInsurer, string isApplicantSignatureOnFile
			, string signingApplicant_FirstName, string signingApplicant_LastName, string signingDate)
		{
			addValue(this.ocf18Keys.OCF18_ApplicantSignature_IsApplicantSignatureWaivedByInsurer, isApplicantSignatureWaivedByInsurer);
			addValue(this.ocf18Keys.OCF18_ApplicantSignature_IsApplicantSignatureOnFile, isApplicantSignatureOnFile);
			addValue(this.ocf18Keys.OCF18_ApplicantSignature_SigningApplicant_FirstName, signingApplicant_FirstName);
			addValue(this.ocf18Keys.OCF18_ApplicantSignature_SigningApplicant_LastName, signingApplicant_LastName);
			addValue(this.ocf18Keys.OCF18_ApplicantSignature_SigningDate, signingDate);
		}

		/// <summary>
		/// A single free-text value goes under the unprefixed AdditionalComments key.
		/// </summary>
		public void addAdditionalKeys(string additionalComments)
		{
			addValue(this.ocf18Keys.AdditionalComments, additionalComments);
		}

		/// <summary>
		/// Each call adds one separate line item, so calling it twice with the same pmsGSKey adds
		/// two items. The estimated totals are stored as given, not derived. For example, a line
		/// cost of "40.00" with a count of "5" and a total of "150.00" is recorded exactly as those
		/// three strings.
		/// </summary>
		public void addNonSessionGoodsAndServices(string pmsGSKey, string code, string description, string attribute, string providerRegistryID
			, string occupation, string quantity, string measure, string estimatedGST, string estimatedPST, string estimatedLineCost
			, string estimatedCount, string estimatedTotalLineCost) 
		{
			// A fresh key-name holder is created per call for this line item type, separate from
			// the document's ocf18Keys.
			GS18LineItemKeys lnKeys = new GS18LineItemKeys();
			// The second argument is null here and in the session header method, but it is the
			// header item in addGoodsAndServicesSessionData. That argument is how the session rows
			// are linked to a parent.
			IDataItem nonSessionGoodsAndServicesItem = newLineItem(LineItemType.GS18LineItem, null);

			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_PMSGSKey, pmsGSKey);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Code, code);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Description, description);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Attribute, attribute);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID, providerRegistryID);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_ProviderReference_Occupation, occupation);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Quantity, quantity);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Measure, measure);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_GST, estimatedGST);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_PST, estimatedPST);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_LineCost, estimatedLineCost);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_Count, estimatedCount);
			nonSessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_TotalLineCost, estimatedTotalLineCost);

			// The item is attached to the document only after all thirteen values are set on it.
			addLineItem(nonSessionGoodsAndServicesItem);
		}

		/// <summary>
		/// A session header carries only key, code, quantity, measure and estimated costs.
		/// Description, attribute, provider and tax values are supplied per row through
		/// addGoodsAndServicesSessionData.
		/// </summary>
		public void addSessionGoodsAndServices(string pmsGSKey, string code, string quantity, string measure, string estimatedLineCost
			, string estimatedCount, string estimatedTotalLineCost) 
		{
			SessionHeaderLineItemKeys lnKeys = new SessionHeaderLineItemKeys();
			// This item uses the session header line item type with no parent, like the
			// non-session items.
			IDataItem sessionGoodsAndServicesItem = newLineItem(LineItemType.GS18SessionHeaderLineItem, null);

			sessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_PMSGSKey, pmsGSKey);
			sessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Code, code);
			sessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Quantity, quantity);
			sessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Measure, measure);
			sessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_LineCost, estimatedLineCost);
			sessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_Count, estimatedCount);
			sessionGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_TotalLineCost, estimatedTotalLineCost);

			// The header is attached to the document itself. Its session data rows are attached to
			// the header afterward.
			addLineItem(sessionGoodsAndServicesItem);

			// Remembering the header is what allows later session data calls to nest under it. For
			// example, adding header A, then data 1, then header B, then data 2 puts data 1 under
			// A and data 2 under B. Once B is added, no further data can reach A.
			this.lastSessionGoodsAndServiceItem = sessionGoodsAndServicesItem;
		}

		/// <summary>
		/// This adds one session data row to the most recently added session header. If no header
		/// has been added yet, the call does nothing: it throws no exception, creates no item, and
		/// the values are lost.
		/// </summary>
		public void addGoodsAndServicesSessionData(string pmsGSKey, string code, string description, string attribute, string providerRegistryID
			, string occupation, string quantity, string measure, string estimatedGST, string estimatedPST, string estimatedLineCost) 
		{
			// This null check is what turns a call made before any session header into a silent
			// no-op.
			if (this.lastSessionGoodsAndServiceItem != null)
			{
				// The key holder is created only inside the guard, so nothing is allocated when no
				// header exists.
				SessionLineItemKeys lnKeys = new SessionLineItemKeys();
				// The remembered header is passed as the second argument here, unlike the null
				// passed for top-level items.
				IDataItem sessionDataGoodsAndServicesItem = newLineItem(LineItemType.GS18SessionLineItem, this.lastSessionGoodsAndServiceItem);

				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_PMSGSKey, pmsGSKey);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Code, code);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Description, description);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Attribute, attribute);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_ProviderReference_ProviderRegistryID, providerRegistryID);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_ProviderReference_Occupation, occupation);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Quantity, quantity);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Measure, measure);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_GST, estimatedGST);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_PST, estimatedPST);
				sessionDataGoodsAndServicesItem.addValue(lnKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_LineCost, estimatedLineCost);

				// The row goes into the header's own line items instead of the document's, which
				// is what makes session data two-level.
				this.lastSessionGoodsAndServiceItem.addLineItem(sessionDataGoodsAndServicesItem);
			}
		}

		/// <summary>
		/// Each call handles one injury code. The method keeps no list of its own and hands the
		/// code to the inherited addDocumentInjuryCode.
		/// </summary>
		public void addInjuryCode(string injuryCode)
		{
			OCF18InjuryLineItemKeys lnKeys = new OCF18InjuryLineItemKeys();

			// The key name comes from OCF18InjuryLineItemKeys rather than ocf18Keys, and the
			// inherited method receives both that key and the code.
			addDocumentInjuryCode(lnKeys.OCF18_InjuriesAndSequelae_Injury_Code, injuryCode);
		}
		#endregion
	}
}
