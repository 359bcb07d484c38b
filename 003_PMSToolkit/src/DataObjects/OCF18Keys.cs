/*
 * Supplies the key strings for the OCF18 form's own fields on top of DocumentKeys. Each getter
 * returns a literal spelled exactly like its property name. The text is fixed and no instance
 * state is read, so any instance yields the same keys. Names follow the form's section path joined
 * by underscores: header, other insurance, the three practitioner sections, prior conditions,
 * activity limitations, plan goals, goods-and-services summary, insurer totals and applicant
 * signature. Per-item injury and goods-and-services names are not here; they appear in
 * OCF18DataExtractResponseLineItemKeys.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// The returned literal, not the property name, is the key. Editing a literal changes the key
    /// while every caller still compiles unchanged. Renaming a property breaks callers but leaves
    /// the key text as it was.
    /// </summary>
    public class OCF18Keys : DocumentKeys
    {

        /// <summary>
        /// Only forwards to the DocumentKeys constructor, so anything the base class sets up is all
        /// an instance holds.
        /// </summary>
        public OCF18Keys() : base() 
        {
        
        }

        public string OCF18_Header_PlanNumber
        {
            get { return "OCF18_Header_PlanNumber"; }
        }

        /// <summary>
        /// Two flags come before the insurer slots; their values and meanings are not set here.
        /// </summary>
        public string OCF18_OtherInsurance_IsThereOtherInsuranceCoverage
        {
            get { return "OCF18_OtherInsurance_IsThereOtherInsuranceCoverage"; }
        }
        public string OCF18_OtherInsurance_MOHAvailable
        {
            get { return "OCF18_OtherInsurance_MOHAvailable"; }
        }
        /// <summary>
        /// Insurer1 and Insurer2 each carry the same five keys: ID, Name, PolicyNumber, and the
        /// plan member's first and last name. No key exists for a third insurer.
        /// </summary>
        public string OCF18_OtherInsurance_OtherInsurers_Insurer1_ID
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer1_ID"; }
        }
        public string OCF18_OtherInsurance_OtherInsurers_Insurer1_Name
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer1_Name"; }
        }
        public string OCF18_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber"; }
        }
        public string OCF18_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName"; }
        }
        public string OCF18_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName"; }
        }
        /// <summary>
        /// Same five-key shape as Insurer1, differing only in the slot number in both name and
        /// literal.
        /// </summary>
        public string OCF18_OtherInsurance_OtherInsurers_Insurer2_ID
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer2_ID"; }
        }
        public string OCF18_OtherInsurance_OtherInsurers_Insurer2_Name
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer2_Name"; }
        }
        public string OCF18_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber"; }
        }
        public string OCF18_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName"; }
        }
        public string OCF18_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName
        {
            get { return "OCF18_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName"; }
        }
        /// <summary>
        /// The health practitioner is identified by facility and provider registry IDs plus
        /// occupation. The Regulated Health Professional section later repeats the same seven keys
        /// with its own prefix.
        /// </summary>
        public string OCF18_HealthPractitioner_FacilityRegistryID
        {
            get { return "OCF18_HealthPractitioner_FacilityRegistryID"; }
        }
        public string OCF18_HealthPractitioner_ProviderRegistryID
        {
            get { return "OCF18_HealthPractitioner_ProviderRegistryID"; }
        }
        public string OCF18_HealthPractitioner_Occupation
        {
            get { return "OCF18_HealthPractitioner_Occupation"; }
        }
        /// <summary>
        /// Conflict of interest is a pair: ConflictExists and ConflictDetails, the latter holding
        /// the explanatory text. The other two practitioner sections repeat the pair.
        /// </summary>
        public string OCF18_HealthPractitioner_ConflictOfInterest_ConflictExists
        {
            get { return "OCF18_HealthPractitioner_ConflictOfInterest_ConflictExists"; }
        }
        public string OCF18_HealthPractitioner_ConflictOfInterest_ConflictDetails
        {
            get { return "OCF18_HealthPractitioner_ConflictOfInterest_ConflictDetails"; }
        }
        /// <summary>
        /// Signature-on-file flag and signing date close each practitioner section, with the same
        /// two suffixes in all three sections.
        /// </summary>
        public string OCF18_HealthPractitioner_IsSignatureOnFile
        {
            get { return "OCF18_HealthPractitioner_IsSignatureOnFile"; }
        }
        public string OCF18_HealthPractitioner_DateSigned
        {
            get { return "OCF18_HealthPractitioner_DateSigned"; }
        }

        /// <summary>
        /// Flag key for the optional other-practitioner section whose keys follow.
        /// </summary>
        public string OCF18_IsOtherHealthPractitioner
        {
            get { return "OCF18_IsOtherHealthPractitioner"; }
        }

        /// <summary>
        /// Unlike the first practitioner, the other practitioner section carries full contact keys:
        /// name, facility name and numbers, a two-line street address with city, province and
        /// postal code, telephone with extension, fax and email.
        /// </summary>
        public string OCF18_OtherHealthPractitioner_Name_FirstName
        {
            get { return "OCF18_OtherHealthPractitioner_Name_FirstName"; }
        }
        public string OCF18_OtherHealthPractitioner_Name_LastName
        {
            get { return "OCF18_OtherHealthPractitioner_Name_LastName"; }
        }
        public string OCF18_OtherHealthPractitioner_FacilityName
        {
            get { return "OCF18_OtherHealthPractitioner_FacilityName"; }
        }
        public string OCF18_OtherHealthPractitioner_AISIFacilityNumber
        {
            get { return "OCF18_OtherHealthPractitioner_AISIFacilityNumber"; }
        }
        public string OCF18_OtherHealthPractitioner_FacilityRegistryID
        {
            get { return "OCF18_OtherHealthPractitioner_FacilityRegistryID"; }
        }
        public string OCF18_OtherHealthPractitioner_Address_StreetAddress1
        {
            get { return "OCF18_OtherHealthPractitioner_Address_StreetAddress1"; }
        }
        public string OCF18_OtherHealthPractitioner_Address_StreetAddress2
        {
            get { return "OCF18_OtherHealthPractitioner_Address_StreetAddress2"; }
        }
        public string OCF18_OtherHealthPractitioner_Address_City
        {
            get { return "OCF18_OtherHealthPractitioner_Address_City"; }
        }
        public string OCF18_OtherHealthPractitioner_Address_Province
        {
            get { return "OCF18_OtherHealthPractitioner_Address_Province"; }
        }
        public string OCF18_OtherHealthPractitioner_Address_PostalCode
        {
            get { return "OCF18_OtherHealthPractitioner_Address_PostalCode"; }
        }
        public string OCF18_OtherHealthPractitioner_TelephoneNumber
        {
            get { return "OCF18_OtherHealthPractitioner_TelephoneNumber"; }
        }
        public string OCF18_OtherHealthPractitioner_TelephoneExtension
        {
            get { return "OCF18_OtherHealthPractitioner_TelephoneExtension"; }
        }
        public string OCF18_OtherHealthPractitioner_FaxNumber
        {
            get { return "OCF18_OtherHealthPractitioner_FaxNumber"; }
        }
        public string OCF18_OtherHealthPractitioner_Email
        {
            get { return "OCF18_OtherHealthPractitioner_Email"; }
        }
        /// <summary>
        /// This section uses ProviderRegistryNumber where the other two practitioner sections use
        /// ProviderRegistryID. Code that builds key names by swapping only the section prefix will
        /// not find this one.
        /// </summary>
        public string OCF18_OtherHealthPractitioner_ProviderRegistryNumber
        {
            get { return "OCF18_OtherHealthPractitioner_ProviderRegistryNumber"; }
        }
        public string OCF18_OtherHealthPractitioner_Occupation
        {
            get { return "OCF18_OtherHealthPractitioner_Occupation"; }
        }
        public string OCF18_OtherHealthPractitioner_ConflictOfInterest_ConflictExists
        {
            get { return "OCF18_OtherHealthPractitioner_ConflictOfInterest_ConflictExists"; }
        }
        public string OCF18_OtherHealthPractitioner_ConflictOfInterest_ConflictDetails
        {
            get { return "OCF18_OtherHealthPractitioner_ConflictOfInterest_ConflictDetails"; }
        }
        public string OCF18_OtherHealthPractitioner_IsSignatureOnFile
        {
            get { return "OCF18_OtherHealthPractitioner_IsSignatureOnFile"; }
        }
        public string OCF18_OtherHealthPractitioner_DateSigned
        {
            get { return "OCF18_OtherHealthPractitioner_DateSigned"; }
        }

        /// <summary>
        /// Flag key for the regulated-health-professional section whose keys follow, with the RHP
        /// abbreviation written out in those names.
        /// </summary>
        public string OCF18_IsRHPSameAsHealthPractitioner
        {
            get { return "OCF18_IsRHPSameAsHealthPractitioner";  }
        }


        public string OCF18_RegulatedHealthProfessional_FacilityRegistryID
        {
            get { return "OCF18_RegulatedHealthProfessional_FacilityRegistryID"; }
        }
        public string OCF18_RegulatedHealthProfessional_ProviderRegistryID
        {
            get { return "OCF18_RegulatedHealthProfessional_ProviderRegistryID"; }
        }
        public string OCF18_RegulatedHealthProfessional_Occupation
        {
            get { return "OCF18_RegulatedHealthProfessional_Occupation"; }
        }
        public string OCF18_RegulatedHealthProfessional_ConflictOfInterest_ConflictExists
        {
            get { return "OCF18_RegulatedHealthProfessional_ConflictOfInterest_ConflictExists"; }
        }
        public string OCF18_RegulatedHealthProfessional_ConflictOfInterest_ConflictDetails
        {
            get { return "OCF18_RegulatedHealthProfessional_ConflictOfInterest_ConflictDetails"; }
        }
        public string OCF18_RegulatedHealthProfessional_IsSignatureOnFile
        {
            get { return "OCF18_RegulatedHealthProfessional_IsSignatureOnFile"; }
        }
        public string OCF18_RegulatedHealthProfessional_DateSigned
        {
            get { return "OCF18_RegulatedHealthProfessional_DateSigned"; }
        }

        /// <summary>
        /// Conditions are recorded as Response and Explanation pairs. InvestigationOrTreatment is
        /// nested under PriorCondition and so carries the longer prefix, while ConcurrentCondition
        /// stands beside PriorCondition.
        /// </summary>
        public string OCF18_PriorAndConcurrentConditions_PriorCondition_Response
        {
            get { return "OCF18_PriorAndConcurrentConditions_PriorCondition_Response"; }
        }
        public string OCF18_PriorAndConcurrentConditions_PriorCondition_Explanation
        {
            get { return "OCF18_PriorAndConcurrentConditions_PriorCondition_Explanation"; }
        }
        public string OCF18_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response
        {
            get { return "OCF18_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response"; }
        }
        public string OCF18_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation
        {
            get { return "OCF18_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation"; }
        }
        public string OCF18_PriorAndConcurrentConditions_ConcurrentCondition_Response
        {
            get { return "OCF18_PriorAndConcurrentConditions_ConcurrentCondition_Response"; }
        }
        public string OCF18_PriorAndConcurrentConditions_ConcurrentCondition_Explanation
        {
            get { return "OCF18_PriorAndConcurrentConditions_ConcurrentCondition_Explanation"; }
        }

        /// <summary>
        /// The IsPAF item has a third key, Circumstance, between its Response and Explanation.
        /// </summary>
        public string OCF18_PriorAndConcurrentConditions_IsPAF_Response
        {
            get { return "OCF18_PriorAndConcurrentConditions_IsPAF_Response"; }
        }

        public string OCF18_PriorAndConcurrentConditions_IsPAF_Circumstance
        {
            get { return "OCF18_PriorAndConcurrentConditions_IsPAF_Circumstance"; }
        }

        public string OCF18_PriorAndConcurrentConditions_IsPAF_Explanation
        {
            get { return "OCF18_PriorAndConcurrentConditions_IsPAF_Explanation"; }
        }
                        
        /// <summary>
        /// ImpactOnAbilities is the only activity-limitation key with no Response or Explanation
        /// suffix. ModifiedEmployment has both.
        /// </summary>
        public string OCF18_ActivityLimitations_ToEmployment_Response
        {
            get { return "OCF18_ActivityLimitations_ToEmployment_Response"; }
        }
        public string OCF18_ActivityLimitations_ToNormalLife_Response
        {
            get { return "OCF18_ActivityLimitations_ToNormalLife_Response"; }
        }
        public string OCF18_ActivityLimitations_ImpactOnAbilities 
        {
            get { return "OCF18_ActivityLimitations_ImpactOnAbilities"; }
        }
        public string OCF18_ActivityLimitations_ModifiedEmployment_Response
        {
            get { return "OCF18_ActivityLimitations_ModifiedEmployment_Response"; }
        }
        public string OCF18_ActivityLimitations_ModifiedEmployment_Explanation
        {
            get { return "OCF18_ActivityLimitations_ModifiedEmployment_Explanation"; }
        }
        /// <summary>
        /// Goals has three fixed goal keys plus Other and an OtherDescription text key.
        /// FunctionalGoals below follows the same Other and OtherDescription pattern with its own
        /// three fixed keys.
        /// </summary>
        public string OCF18_PlanGoalsOutcomesAndMethods_Goals_PainReduction
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Goals_PainReduction"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_Goals_IncreaseInStrength
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Goals_IncreaseInStrength"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_Goals_IncreasedRangeOfMotion
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Goals_IncreasedRangeOfMotion"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_Goals_Other
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Goals_Other"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_Goals_OtherDescription
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Goals_OtherDescription"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToNormalLiving
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToNormalLiving"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToModifiedWorkActivities
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToModifiedWorkActivities"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToPreAccidentWorkActivities
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToPreAccidentWorkActivities"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_Other
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_Other"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_OtherDescription
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_FunctionalGoals_OtherDescription"; }
        }
        /// <summary>
        /// Evaluation has two keys and no Response or Explanation pair.
        /// </summary>
        public string OCF18_PlanGoalsOutcomesAndMethods_Evaluation_ProgressEvaluation
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Evaluation_ProgressEvaluation"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_Evaluation_PreviousPlanImpact
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Evaluation_PreviousPlanImpact"; }
        }
        /// <summary>
        /// BarriersToRecovery nests a Recommendations pair under its own Response and Explanation.
        /// ConcurrentTreatment and Consistency are flat pairs.
        /// </summary>
        public string OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Response
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Response"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Explanation
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Explanation"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Response
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Response"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Explanation
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Explanation"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_ConcurrentTreatment_Response
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_ConcurrentTreatment_Response"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_ConcurrentTreatment_Explanation
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_ConcurrentTreatment_Explanation"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_Consistency_Response
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Consistency_Response"; }
        }
        public string OCF18_PlanGoalsOutcomesAndMethods_Consistency_Explanation
        {
            get { return "OCF18_PlanGoalsOutcomesAndMethods_Consistency_Explanation"; }
        }
        /// <summary>
        /// Plan-level goods-and-services fields only. Per-item goods and services are reached
        /// through the line-item key classes instead.
        /// </summary>
        public string OCF18_ProposedGoodsAndServices_TreatmentPlanDuration
        {
            get { return "OCF18_ProposedGoodsAndServices_TreatmentPlanDuration"; }
        }
        public string OCF18_ProposedGoodsAndServices_AlreadyProvidedTreatmentVisits
        {
            get { return "OCF18_ProposedGoodsAndServices_AlreadyProvidedTreatmentVisits"; }
        }
               
        public string OCF18_ProposedGoodsAndServices_GoodsAndServicesComments
        {
            get { return "OCF18_ProposedGoodsAndServices_GoodsAndServicesComments"; }
        }
        public string OCF18_ProposedGoodsAndServices_ApplicantInitialsOnFile
        {
            get { return "OCF18_ProposedGoodsAndServices_ApplicantInitialsOnFile"; }
        }

        /// <summary>
        /// Every insurer-total key ends in _Proposed. No approved-total counterpart is defined in
        /// this class.
        /// </summary>
        public string OCF18_InsurerTotals_MOH_Proposed
        {
            get { return "OCF18_InsurerTotals_MOH_Proposed"; }
        }
        public string OCF18_InsurerTotals_OtherInsurers_Proposed
        {
            get { return "OCF18_InsurerTotals_OtherInsurers_Proposed"; }
        }

        public string OCF18_InsurerTotals_AutoInsurerTotal_Proposed
        {
            get { return "OCF18_InsurerTotals_AutoInsurerTotal_Proposed"; }
        }
        public string OCF18_InsurerTotals_GST_Proposed
        {
            get { return "OCF18_InsurerTotals_GST_Proposed"; }
        }
        public string OCF18_InsurerTotals_PST_Proposed
        {
            get { return "OCF18_InsurerTotals_PST_Proposed"; }
        }
        public string OCF18_InsurerTotals_SubTotal_Proposed
        {
            get { return "OCF18_InsurerTotals_SubTotal_Proposed"; }
        }

        /// <summary>
        /// Two signature flags come first, then the signing applicant's first and last name and the
        /// signing date.
        /// </summary>
        public string OCF18_ApplicantSignature_IsApplicantSignatureWaivedByInsurer
        {
            get { return "OCF18_ApplicantSignature_IsApplicantSignatureWaivedByInsurer"; }
        }
        public string OCF18_ApplicantSignature_IsApplicantSignatureOnFile
        {
            get { return "OCF18_ApplicantSignature_IsApplicantSignatureOnFile"; }
        }
        public string OCF18_ApplicantSignature_SigningApplicant_FirstName
        {
            get { return "OCF18_ApplicantSignature_SigningApplicant_FirstName"; }
        }
        public string OCF18_ApplicantSignature_SigningApplicant_LastName
        {
            get { return "OCF18_ApplicantSignature_SigningApplicant_LastName"; }
        }
        public string OCF18_ApplicantSignature_SigningDate
        {
            get { return "OCF18_ApplicantSignature_SigningDate"; }
        }

    }
}
