/*
 * Turns one XML file into a call on a form-specific XPMSToolkit document object. The constructor
 * loads the file, keeps the HCAI element under the root Document element in xHCAI, and caches the
 * OCFVersion attribute; every later method reads from that cached element, so an instance must be
 * built before submit is called. submit reads the VersionNumber attribute and sends control to
 * exactly one of the four submitOCF methods, or to none if the value matches no branch. Each of
 * those creates its toolkit document, feeds it section by section through add calls in a fixed
 * order, then returns whatever the toolkit's own submit returns.
 */
using System;
using System.Xml.Linq;
using System.IO;

namespace TorneTro
{
    /// <summary>
    /// Holds one parsed input file and no other mutable state, so the same instance can run submit
    /// more than once; each run builds a fresh toolkit document from the same xHCAI element, so
    /// repeated runs feed identical values unless xHCAI is changed in between.
    /// </summary>
    public class HCAISubmission
    {
        /// <summary>
        /// The HCAI element of the loaded file, set once in the constructor. Each field lookup in
        /// the submit methods starts from here, and it is protected, so a derived class can read or
        /// replace it before calling submit.
        /// </summary>
        protected XElement xHCAI;
        /// <summary>
        /// The path given to the constructor. The submit methods receive their own inputFile
        /// argument, so the file that gets parsed and the path passed on to the toolkit can differ.
        /// </summary>
        private string innerInputFile;
        /// <summary>
        /// The OCFVersion attribute or its "3" fallback, captured once at construction. Every
        /// submitOCF method passes this cached value to addDocumentKeys instead of reading the
        /// attribute again, so a change made to xHCAI afterwards does not reach this value.
        /// </summary>
        private string innerOCFVersion;

        //
        // Constructors
        //
        public HCAISubmission(string fileName)
        {
            // XDocument.Load reads and parses the whole file at once; a missing file or malformed
            // XML throws here, before any field is set.
            innerInputFile = fileName;

            // The root element must be named Document. If it has another name, Element returns
            // null and the next line throws a NullReferenceException when it calls Element on that
            // null.
            XElement xDocument = XDocument.Load(innerInputFile).Element("Document");
            // If there is no HCAI child, xHCAI is null, and the getOCFVersion call below throws
            // when it calls Attribute on it, so a file without HCAI never yields a usable
            // instance.
            xHCAI = xDocument.Element("HCAI");
            // Must run after xHCAI is assigned, because getOCFVersion reads its attribute from
            // xHCAI.
            innerOCFVersion = getOCFVersion();
        }

        //
        // Public Functions
        //
        public string getVersionNumber()
        {
            // Unlike getOCFVersion there is no fallback: a missing VersionNumber attribute makes
            // Attribute return null and the Value access throw. The text is returned exactly as
            // written, so submit's comparisons are case-sensitive and a value with spaces around
            // it matches nothing.
            return xHCAI.Attribute("VersionNumber").Value;
        }

        /// <summary>
        /// Returns the OCFVersion attribute of the HCAI element, or "3" when it is absent or empty.
        /// For example, OCFVersion="4" gives "4", while OCFVersion="" or no attribute at all gives
        /// "3". The constructor calls it once and caches the result.
        /// </summary>
        public string getOCFVersion()
        {
            // The explicit string conversion of an XAttribute yields null instead of throwing when
            // Attribute found nothing, which is why this read, unlike the Value reads elsewhere,
            // survives a missing attribute.
            string result = (string)xHCAI.Attribute("OCFVersion");

            // IsNullOrEmpty folds the missing-attribute case (null) and the empty-attribute case
            // ("") into the same fallback; whitespace-only text such as " " is not empty and is
            // returned unchanged.
            if (!String.IsNullOrEmpty(result))
            {
                return result;
            }
            else
            {
                return "3";
            }
        }

        /// <summary>
        /// Dispatches on the VersionNumber attribute, not on the inputFile argument's contents: the
        /// XML already parsed by the constructor is what gets read, while inputFile and outputFile
        /// are only passed through to the chosen toolkit document. runMode defaults to "P"; only
        /// "T" changes behaviour here, adding console output, and every runMode value is forwarded
        /// unchanged to the form method.
        /// </summary>
        public string submit(string userName, string password, string inputFile, string outputFile, string runMode = "P")
        {
            // Starts as an empty string so that a VersionNumber matching none of the four branches
            // returns "" instead of null; callers therefore cannot tell an unknown version from a
            // toolkit call that itself returned "".
            string submitResult = "";

            // A null or empty outputFile is replaced by a name derived from inputFile, so the form
            // methods never receive an empty output path from here.
            if (String.IsNullOrEmpty(outputFile))
            {
                // The new name sits in the input file's directory with "x.xml" appended to the
                // bare file name: "C:\data\claim.xml" gives "C:\data\claimx.xml". For a bare
                // "claim.xml" GetDirectoryName returns "", and Path.Combine then yields just
                // "claimx.xml", a path relative to the current directory. A null inputFile with no
                // outputFile makes GetFileNameWithoutExtension return null and the result is
                // "x.xml".
                outputFile = Path.Combine(Path.GetDirectoryName(inputFile), Path.GetFileNameWithoutExtension(inputFile) + "x.xml");
            }

            // Read before the trace block so that the trace can print it; a missing attribute
            // throws here, before anything is printed or submitted.
            string versionNumber = getVersionNumber();

            // Trace output is printed only for runMode "T" and goes to standard output. It shows
            // the derived outputFile, not the argument as passed, so an empty argument appears as
            // its generated name.
            if (runMode == "T")
            {
                Console.WriteLine("userName=" + userName);
                // The password itself is never printed: a non-empty one shows as eight asterisks,
                // whatever its length, and a null or empty one shows as nothing after the equals
                // sign.
                Console.WriteLine("password=" + (String.IsNullOrEmpty(password) ? "" : "********"));
                Console.WriteLine("inputFile=" + inputFile);
                Console.WriteLine("outputFile=" + outputFile);
                Console.WriteLine("runMode=" + runMode);
                Console.WriteLine("versionNumber=" + versionNumber);
            }

            // Exact, case-sensitive string matches; "ocf18" or " OCF18" would fall through every
            // branch and leave submitResult as "". Only one branch can run, and each one builds
            // and submits its own toolkit document type.
            if (versionNumber == "OCF18")
            {
                submitResult = submitOCF18(inputFile, outputFile, userName, password, runMode);
            }
            else if (versionNumber == "OCF21B")
            {
                submitResult = submitOCF21B(inputFile, outputFile, userName, password, runMode);
            }
            else if (versionNumber == "OCF21C")
            {
                submitResult = submitOCF21C(inputFile, outputFile, userName, password, runMode);
            }
            else if (versionNumber == "OCF23")
            {
                submitResult = submitOCF23(inputFile, outputFile, userName, password, runMode);
            }

            // Printed after dispatch, so in trace mode an unknown VersionNumber shows as "result="
            // with nothing after it.
            if (runMode == "T")
            {
                Console.WriteLine("result=" + submitResult);
            }

            // Exceptions thrown by the XML reads or by the toolkit propagate out of submit; none
            // are caught anywhere in this class.
            return submitResult;
        }

        //
        // OCF18 Methods
        //

        public string submitOCF18(string inputFile, string outputFile, string userName, string password, string runMode = "P")
        {
            // Creates the OCF18 toolkit document with the same runMode that will later be passed
            // to its submit. The method reads the HCAI sections in a fixed order, Header through
            // Additional, and then three optional repeating groups. Every section before
            // NonSessionGoodsAndServices, and every child read from it, must exist: Element
            // returns null for a missing name and the following Value or Element call throws a
            // NullReferenceException, so one absent tag stops the whole submission before the
            // toolkit's submit is reached.
            XPMSToolkit.OCF18Document document = new XPMSToolkit.OCF18Document(runMode);

            // These four attributes sit on the HCAI element itself, not on a child, and each one
            // must be present, since Attribute returns null when it is missing and Value would
            // then throw. The same four reads open all four submit methods.
            string PMSSoftware = xHCAI.Attribute("PMSSoftware").Value;
            string PMSVersion = xHCAI.Attribute("PMSVersion").Value;
            string PMSDocumentKey = xHCAI.Attribute("PMSDocumentKey").Value;
            string PMSPatientKey = xHCAI.Attribute("PMSPatientKey").Value;

            // The fifth argument is the cached OCFVersion, possibly the "3" fallback, not a value
            // read from the file at this point.
            document.addDocumentKeys(PMSSoftware, PMSVersion, PMSDocumentKey, PMSPatientKey, innerOCFVersion);

            // The OCF18 header reads PlanNumber, unlike the OCF21B and OCF21C headers, which read
            // an optional HCAI_Plan_Document_Number, and the OCF23 header, which has neither.
            // Values are passed as raw element text; no trimming, date parsing or format check
            // happens in this class.
            XElement xHeader = xHCAI.Element("Header");
            string ceHeader_PlanNumber = xHeader.Element("PlanNumber").Value;
            string ceHeader_ClaimNumber = xHeader.Element("ClaimNumber").Value;
            string ceHeader_PolicyNumber = xHeader.Element("PolicyNumber").Value;
            string ceHeader_DateOfAccident = xHeader.Element("DateOfAccident").Value;
            string ceHeader_AttachmentsBeingSent = xHeader.Element("AttachmentsBeingSent").Value;
            document.addHeaderKeys(ceHeader_PlanNumber, ceHeader_ClaimNumber, ceHeader_PolicyNumber, ceHeader_DateOfAccident, ceHeader_AttachmentsBeingSent);

            // The Applicant block is read identically in all four submit methods: twelve children
            // in the same order, all required, including MiddleName, TelephoneExtension and
            // Address_StreetAddress2, which must exist as elements even when empty, because only a
            // present element can yield "".
            XElement xApplicant = xHCAI.Element("Applicant");
            string ceApplicant_FirstName = xApplicant.Element("FirstName").Value;
            string ceApplicant_MiddleName = xApplicant.Element("MiddleName").Value;
            string ceApplicant_LastName = xApplicant.Element("LastName").Value;
            string ceApplicant_DateOfBirth = xApplicant.Element("DateOfBirth").Value;
            string ceApplicant_Gender = xApplicant.Element("Gender").Value;
            string ceApplicant_TelephoneNumber = xApplicant.Element("TelephoneNumber").Value;
            string ceApplicant_TelephoneExtension = xApplicant.Element("TelephoneExtension").Value;
            string ceApplicant_Address_StreetAddress1 = xApplicant.Element("Address_StreetAddress1").Value;
            string ceApplicant_Address_StreetAddress2 = xApplicant.Element("Address_StreetAddress2").Value;
            string ceApplicant_Address_City = xApplicant.Element("Address_City").Value;
            string ceApplicant_Address_Province = xApplicant.Element("Address_Province").Value;
            string ceApplicant_Address_PostalCode = xApplicant.Element("Address_PostalCode").Value;
            document.addApplicantKeys(ceApplicant_FirstName, ceApplicant_MiddleName, ceApplicant_LastName, ceApplicant_DateOfBirth, ceApplicant_Gender, ceApplicant_TelephoneNumber, ceApplicant_TelephoneExtension, ceApplicant_Address_StreetAddress1, ceApplicant_Address_StreetAddress2, ceApplicant_Address_City, ceApplicant_Address_Province, ceApplicant_Address_PostalCode);

            // Same ten Insurer children, same order, in all four forms. PolicyHolder_FirstName and
            // PolicyHolder_LastName are read even when PolicyHolder_IsSameAsApplicant is set; any
            // interplay between them is left to the toolkit.
            XElement xInsurer = xHCAI.Element("Insurer");
            string ceInsurer_IBCInsurerID = xInsurer.Element("IBCInsurerID").Value;
            string ceInsurer_IBCBranchID = xInsurer.Element("IBCBranchID").Value;
            string ceInsurer_Adjuster_FirstName = xInsurer.Element("Adjuster_FirstName").Value;
            string ceInsurer_Adjuster_LastName = xInsurer.Element("Adjuster_LastName").Value;
            string ceInsurer_Adjuster_TelephoneNumber = xInsurer.Element("Adjuster_TelephoneNumber").Value;
            string ceInsurer_Adjuster_TelephoneExtension = xInsurer.Element("Adjuster_TelephoneExtension").Value;
            string ceInsurer_Adjuster_FaxNumber = xInsurer.Element("Adjuster_FaxNumber").Value;
            string ceInsurer_PolicyHolder_IsSameAsApplicant = xInsurer.Element("PolicyHolder_IsSameAsApplicant").Value;
            string ceInsurer_PolicyHolder_FirstName = xInsurer.Element("PolicyHolder_FirstName").Value;
            string ceInsurer_PolicyHolder_LastName = xInsurer.Element("PolicyHolder_LastName").Value;
            document.addInsurerKeys(ceInsurer_IBCInsurerID, ceInsurer_IBCBranchID, ceInsurer_Adjuster_FirstName, ceInsurer_Adjuster_LastName, ceInsurer_Adjuster_TelephoneNumber, ceInsurer_Adjuster_TelephoneExtension, ceInsurer_Adjuster_FaxNumber, ceInsurer_PolicyHolder_IsSameAsApplicant, ceInsurer_PolicyHolder_FirstName, ceInsurer_PolicyHolder_LastName);

            // Both insurer slots are always read, whatever IsThereOtherInsuranceCoverage says, so
            // a file with no other coverage still needs all twelve child elements, empty if
            // unused.
            XElement xOtherInsurance = xHCAI.Element("OtherInsurance");
            string ceOtherInsurance_IsThereOtherInsuranceCoverage = xOtherInsurance.Element("IsThereOtherInsuranceCoverage").Value;
            string ceOtherInsurance_MOHAvailable = xOtherInsurance.Element("MOHAvailable").Value;
            string ceOtherInsurance_Insurer1_ID = xOtherInsurance.Element("Insurer1_ID").Value;
            string ceOtherInsurance_Insurer1_Name = xOtherInsurance.Element("Insurer1_Name").Value;
            string ceOtherInsurance_Insurer1_PolicyNumber = xOtherInsurance.Element("Insurer1_PolicyNumber").Value;
            string ceOtherInsurance_Insurer1_PlanMember_FirstName = xOtherInsurance.Element("Insurer1_PlanMember_FirstName").Value;
            string ceOtherInsurance_Insurer1_PlanMember_LastName = xOtherInsurance.Element("Insurer1_PlanMember_LastName").Value;
            string ceOtherInsurance_Insurer2_ID = xOtherInsurance.Element("Insurer2_ID").Value;
            string ceOtherInsurance_Insurer2_Name = xOtherInsurance.Element("Insurer2_Name").Value;
            string ceOtherInsurance_Insurer2_PolicyNumber = xOtherInsurance.Element("Insurer2_PolicyNumber").Value;
            string ceOtherInsurance_Insurer2_PlanMember_FirstName = xOtherInsurance.Element("Insurer2_PlanMember_FirstName").Value;
            string ceOtherInsurance_Insurer2_PlanMember_LastName = xOtherInsurance.Element("Insurer2_PlanMember_LastName").Value;
            document.addOtherInsuranceKeys(ceOtherInsurance_IsThereOtherInsuranceCoverage, ceOtherInsurance_MOHAvailable, ceOtherInsurance_Insurer1_ID, ceOtherInsurance_Insurer1_Name, ceOtherInsurance_Insurer1_PolicyNumber, ceOtherInsurance_Insurer1_PlanMember_FirstName, ceOtherInsurance_Insurer1_PlanMember_LastName, ceOtherInsurance_Insurer2_ID, ceOtherInsurance_Insurer2_Name, ceOtherInsurance_Insurer2_PolicyNumber, ceOtherInsurance_Insurer2_PlanMember_FirstName, ceOtherInsurance_Insurer2_PlanMember_LastName);

            // The OCF18 HealthPractitioner block holds only registry IDs, occupation, conflict and
            // signature fields; the OCF23 block of the same name reads twenty-one children,
            // including name and address.
            XElement xHealthPractitioner = xHCAI.Element("HealthPractitioner");
            string ceHealthPractitioner_FacilityRegistryID = xHealthPractitioner.Element("FacilityRegistryID").Value;
            string ceHealthPractitioner_ProviderRegistryID = xHealthPractitioner.Element("ProviderRegistryID").Value;
            string ceHealthPractitioner_Occupation = xHealthPractitioner.Element("Occupation").Value;
            string ceHealthPractitioner_ConflictOfInterest_ConflictExists = xHealthPractitioner.Element("ConflictOfInterest_ConflictExists").Value;
            string ceHealthPractitioner_ConflictOfInterest_ConflictDetails = xHealthPractitioner.Element("ConflictOfInterest_ConflictDetails").Value;
            string ceHealthPractitioner_IsSignatureOnFile = xHealthPractitioner.Element("IsSignatureOnFile").Value;
            string ceHealthPractitioner_DateSigned = xHealthPractitioner.Element("DateSigned").Value;
            document.addHealthPractitionerKeys(ceHealthPractitioner_FacilityRegistryID, ceHealthPractitioner_ProviderRegistryID, ceHealthPractitioner_Occupation, ceHealthPractitioner_ConflictOfInterest_ConflictExists, ceHealthPractitioner_ConflictOfInterest_ConflictDetails, ceHealthPractitioner_IsSignatureOnFile, ceHealthPractitioner_DateSigned);

            // The widest block in this form: twenty-one children, all read whether or not
            // IsOtherHealthPractitioner says one exists, so each must be present as an element
            // even when empty.
            XElement xOtherHealthPractitioner = xHCAI.Element("OtherHealthPractitioner");
            string ceOtherHealthPractitioner_IsOtherHealthPractitioner = xOtherHealthPractitioner.Element("IsOtherHealthPractitioner").Value;
            string ceOtherHealthPractitioner_FirstName = xOtherHealthPractitioner.Element("FirstName").Value;
            string ceOtherHealthPractitioner_LastName = xOtherHealthPractitioner.Element("LastName").Value;
            string ceOtherHealthPractitioner_FacilityName = xOtherHealthPractitioner.Element("FacilityName").Value;
            string ceOtherHealthPractitioner_AISIFacilityNumber = xOtherHealthPractitioner.Element("AISIFacilityNumber").Value;
            string ceOtherHealthPractitioner_FacilityRegistryID = xOtherHealthPractitioner.Element("FacilityRegistryID").Value;
            string ceOtherHealthPractitioner_Address_StreetAddress1 = xOtherHealthPractitioner.Element("Address_StreetAddress1").Value;
            string ceOtherHealthPractitioner_Address_StreetAddress2 = xOtherHealthPractitioner.Element("Address_StreetAddress2").Value;
            string ceOtherHealthPractitioner_Address_City = xOtherHealthPractitioner.Element("Address_City").Value;
            string ceOtherHealthPractitioner_Address_Province = xOtherHealthPractitioner.Element("Address_Province").Value;
            string ceOtherHealthPractitioner_Address_PostalCode = xOtherHealthPractitioner.Element("Address_PostalCode").Value;
            string ceOtherHealthPractitioner_TelephoneNumber = xOtherHealthPractitioner.Element("TelephoneNumber").Value;
            string ceOtherHealthPractitioner_TelephoneExtension = xOtherHealthPractitioner.Element("TelephoneExtension").Value;
            string ceOtherHealthPractitioner_FaxNumber = xOtherHealthPractitioner.Element("FaxNumber").Value;
            string ceOtherHealthPractitioner_Email = xOtherHealthPractitioner.Element("Email").Value;
            string ceOtherHealthPractitioner_ProviderRegistryNumber = xOtherHealthPractitioner.Element("ProviderRegistryNumber").Value;
            string ceOtherHealthPractitioner_Occupation = xOtherHealthPractitioner.Element("Occupation").Value;
            string ceOtherHealthPractitioner_ConflictOfInterest_ConflictExists = xOtherHealthPractitioner.Element("ConflictOfInterest_ConflictExists").Value;
            string ceOtherHealthPractitioner_ConflictOfInterest_ConflictDetails = xOtherHealthPractitioner.Element("ConflictOfInterest_ConflictDetails").Value;
            string ceOtherHealthPractitioner_IsSignatureOnFile = xOtherHealthPractitioner.Element("IsSignatureOnFile").Value;
            string ceOtherHealthPractitioner_DateSigned = xOtherHealthPractitioner.Element("DateSigned").Value;
            document.addOtherHealthPractitionerKeys(ceOtherHealthPractitioner_IsOtherHealthPractitioner, ceOtherHealthPractitioner_FirstName, ceOtherHealthPractitioner_LastName, ceOtherHealthPractitioner_FacilityName, ceOtherHealthPractitioner_AISIFacilityNumber, ceOtherHealthPractitioner_FacilityRegistryID, ceOtherHealthPractitioner_Address_StreetAddress1, ceOtherHealthPractitioner_Address_StreetAddress2, ceOtherHealthPractitioner_Address_City, ceOtherHealthPractitioner_Address_Province, ceOtherHealthPractitioner_Address_PostalCode, ceOtherHealthPractitioner_TelephoneNumber, ceOtherHealthPractitioner_TelephoneExtension, ceOtherHealthPractitioner_FaxNumber, ceOtherHealthPractitioner_Email, ceOtherHealthPractitioner_ProviderRegistryNumber, ceOtherHealthPractitioner_Occupation, ceOtherHealthPractitioner_ConflictOfInterest_ConflictExists, ceOtherHealthPractitioner_ConflictOfInterest_ConflictDetails, ceOtherHealthPractitioner_IsSignatureOnFile, ceOtherHealthPractitioner_DateSigned);

            // Read even when IsRHPSameAsHealthPractitioner says the two are the same; the values
            // go to the toolkit as found.
            XElement xRegulatedHealthProfessional = xHCAI.Element("RegulatedHealthProfessional");
            string ceRegulatedHealthProfessional_IsRHPSameAsHealthPractitioner = xRegulatedHealthProfessional.Element("IsRHPSameAsHealthPractitioner").Value;
            string ceRegulatedHealthProfessional_FacilityRegistryID = xRegulatedHealthProfessional.Element("FacilityRegistryID").Value;
            string ceRegulatedHealthProfessional_ProviderRegistryID = xRegulatedHealthProfessional.Element("ProviderRegistryID").Value;
            string ceRegulatedHealthProfessional_Occupation = xRegulatedHealthProfessional.Element("Occupation").Value;
            string ceRegulatedHealthProfessional_ConflictOfInterest_ConflictExists = xRegulatedHealthProfessional.Element("ConflictOfInterest_ConflictExists").Value;
            string ceRegulatedHealthProfessional_ConflictOfInterest_ConflictDetails = xRegulatedHealthProfessional.Element("ConflictOfInterest_ConflictDetails").Value;
            string ceRegulatedHealthProfessional_IsSignatureOnFile = xRegulatedHealthProfessional.Element("IsSignatureOnFile").Value;
            string ceRegulatedHealthProfessional_DateSigned = xRegulatedHealthProfessional.Element("DateSigned").Value;
            document.addRegulatedHealthProfessionalKeys(ceRegulatedHealthProfessional_IsRHPSameAsHealthPractitioner, ceRegulatedHealthProfessional_FacilityRegistryID, ceRegulatedHealthProfessional_ProviderRegistryID, ceRegulatedHealthProfessional_Occupation, ceRegulatedHealthProfessional_ConflictOfInterest_ConflictExists, ceRegulatedHealthProfessional_ConflictOfInterest_ConflictDetails, ceRegulatedHealthProfessional_IsSignatureOnFile, ceRegulatedHealthProfessional_DateSigned);

            // Nine children in three groups, each a response with explanation text; the IsPAF
            // group adds a Circumstance value between its response and explanation.
            XElement xPriorAndConcurrentConditions = xHCAI.Element("PriorAndConcurrentConditions");
            string cePriorAndConcurrentConditions_PriorCondition_Response = xPriorAndConcurrentConditions.Element("PriorCondition_Response").Value;
            string cePriorAndConcurrentConditions_PriorCondition_Explanation = xPriorAndConcurrentConditions.Element("PriorCondition_Explanation").Value;
            string cePriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response = xPriorAndConcurrentConditions.Element("PriorCondition_InvestigationOrTreatment_Response").Value;
            string cePriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation = xPriorAndConcurrentConditions.Element("PriorCondition_InvestigationOrTreatment_Explanation").Value;
            string cePriorAndConcurrentConditions_ConcurrentCondition_Response = xPriorAndConcurrentConditions.Element("ConcurrentCondition_Response").Value;
            string cePriorAndConcurrentConditions_ConcurrentCondition_Explanation = xPriorAndConcurrentConditions.Element("ConcurrentCondition_Explanation").Value;
            string cePriorAndConcurrentConditions_IsPAF_Response = xPriorAndConcurrentConditions.Element("IsPAF_Response").Value;
            string cePriorAndConcurrentConditions_IsPAF_Circumstance = xPriorAndConcurrentConditions.Element("IsPAF_Circumstance").Value;
            string cePriorAndConcurrentConditions_IsPAF_Explanation = xPriorAndConcurrentConditions.Element("IsPAF_Explanation").Value;
            document.addPriorAndConcurrentConditionsKeys(cePriorAndConcurrentConditions_PriorCondition_Response, cePriorAndConcurrentConditions_PriorCondition_Explanation, cePriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response, cePriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation, cePriorAndConcurrentConditions_ConcurrentCondition_Response, cePriorAndConcurrentConditions_ConcurrentCondition_Explanation, cePriorAndConcurrentConditions_IsPAF_Response, cePriorAndConcurrentConditions_IsPAF_Circumstance, cePriorAndConcurrentConditions_IsPAF_Explanation);

            // Five children; only ModifiedEmployment carries an explanation, the other three are
            // passed as single values.
            XElement xActivityLimitations = xHCAI.Element("ActivityLimitations");
            string ceActivityLimitations_ToEmployment_Response = xActivityLimitations.Element("ToEmployment_Response").Value;
            string ceActivityLimitations_ToNormalLife_Response = xActivityLimitations.Element("ToNormalLife_Response").Value;
            string ceActivityLimitations_ImpactOnAbilities = xActivityLimitations.Element("ImpactOnAbilities").Value;
            string ceActivityLimitations_ModifiedEmployment_Response = xActivityLimitations.Element("ModifiedEmployment_Response").Value;
            string ceActivityLimitations_ModifiedEmployment_Explanation = xActivityLimitations.Element("ModifiedEmployment_Explanation").Value;
            document.addActivityLimitationsKeys(ceActivityLimitations_ToEmployment_Response, ceActivityLimitations_ToNormalLife_Response, ceActivityLimitations_ImpactOnAbilities, ceActivityLimitations_ModifiedEmployment_Response, ceActivityLimitations_ModifiedEmployment_Explanation);

            // Twenty children passed to one call in the order they are read here; since all
            // arguments are strings, a reordering would compile and silently shift values into the
            // wrong parameters, so any edit must keep the order of
            // addPlanGoalsOutcomesAndMethodsKeys.
            XElement xPlanGoalsOutcomesAndMethods = xHCAI.Element("PlanGoalsOutcomesAndMethods");
            string cePlanGoalsOutcomesAndMethods_Goals_PainReduction = xPlanGoalsOutcomesAndMethods.Element("Goals_PainReduction").Value;
            string cePlanGoalsOutcomesAndMethods_Goals_IncreaseInStrength = xPlanGoalsOutcomesAndMethods.Element("Goals_IncreaseInStrength").Value;
            string cePlanGoalsOutcomesAndMethods_Goals_IncreasedRangeOfMotion = xPlanGoalsOutcomesAndMethods.Element("Goals_IncreasedRangeOfMotion").Value;
            string cePlanGoalsOutcomesAndMethods_Goals_Other = xPlanGoalsOutcomesAndMethods.Element("Goals_Other").Value;
            string cePlanGoalsOutcomesAndMethods_Goals_OtherDescription = xPlanGoalsOutcomesAndMethods.Element("Goals_OtherDescription").Value;
            string cePlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToNormalLiving = xPlanGoalsOutcomesAndMethods.Element("FunctionalGoals_ReturnToNormalLiving").Value;
            string cePlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToModifiedWorkActivities = xPlanGoalsOutcomesAndMethods.Element("FunctionalGoals_ReturnToModifiedWorkActivities").Value;
            string cePlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToPreAccidentWorkActivities = xPlanGoalsOutcomesAndMethods.Element("FunctionalGoals_ReturnToPreAccidentWorkActivities").Value;
            string cePlanGoalsOutcomesAndMethods_FunctionalGoals_Other = xPlanGoalsOutcomesAndMethods.Element("FunctionalGoals_Other").Value;
            string cePlanGoalsOutcomesAndMethods_FunctionalGoals_OtherDescription = xPlanGoalsOutcomesAndMethods.Element("FunctionalGoals_OtherDescription").Value;
            string cePlanGoalsOutcomesAndMethods_Evaluation_ProgressEvaluation = xPlanGoalsOutcomesAndMethods.Element("Evaluation_ProgressEvaluation").Value;
            string cePlanGoalsOutcomesAndMethods_Evaluation_PreviousPlanImpact = xPlanGoalsOutcomesAndMethods.Element("Evaluation_PreviousPlanImpact").Value;
            string cePlanGoalsOutcomesAndMethods_BarriersToRecovery_Response = xPlanGoalsOutcomesAndMethods.Element("BarriersToRecovery_Response").Value;
            string cePlanGoalsOutcomesAndMethods_BarriersToRecovery_Explanation = xPlanGoalsOutcomesAndMethods.Element("BarriersToRecovery_Explanation").Value;
            string cePlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Response = xPlanGoalsOutcomesAndMethods.Element("BarriersToRecovery_Recommendations_Response").Value;
            string cePlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Explanation = xPlanGoalsOutcomesAndMethods.Element("BarriersToRecovery_Recommendations_Explanation").Value;
            string cePlanGoalsOutcomesAndMethods_ConcurrentTreatment_Response = xPlanGoalsOutcomesAndMethods.Element("ConcurrentTreatment_Response").Value;
            string cePlanGoalsOutcomesAndMethods_ConcurrentTreatment_Explanation = xPlanGoalsOutcomesAndMethods.Element("ConcurrentTreatment_Explanation").Value;
            string cePlanGoalsOutcomesAndMethods_Consistency_Response = xPlanGoalsOutcomesAndMethods.Element("Consistency_Response").Value;
            string cePlanGoalsOutcomesAndMethods_Consistency_Explanation = xPlanGoalsOutcomesAndMethods.Element("Consistency_Explanation").Value;
            document.addPlanGoalsOutcomesAndMethodsKeys(cePlanGoalsOutcomesAndMethods_Goals_PainReduction, cePlanGoalsOutcomesAndMethods_Goals_IncreaseInStrength, cePlanGoalsOutcomesAndMethods_Goals_IncreasedRangeOfMotion, cePlanGoalsOutcomesAndMethods_Goals_Other, cePlanGoalsOutcomesAndMethods_Goals_OtherDescription, cePlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToNormalLiving, cePlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToModifiedWorkActivities, cePlanGoalsOutcomesAndMethods_FunctionalGoals_ReturnToPreAccidentWorkActivities, cePlanGoalsOutcomesAndMethods_FunctionalGoals_Other, cePlanGoalsOutcomesAndMethods_FunctionalGoals_OtherDescription, cePlanGoalsOutcomesAndMethods_Evaluation_ProgressEvaluation, cePlanGoalsOutcomesAndMethods_Evaluation_PreviousPlanImpact, cePlanGoalsOutcomesAndMethods_BarriersToRecovery_Response, cePlanGoalsOutcomesAndMethods_BarriersToRecovery_Explanation, cePlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Response, cePlanGoalsOutcomesAndMethods_BarriersToRecovery_Recommendations_Explanation, cePlanGoalsOutcomesAndMethods_ConcurrentTreatment_Response, cePlanGoalsOutcomesAndMethods_ConcurrentTreatment_Explanation, cePlanGoalsOutcomesAndMethods_Consistency_Response, cePlanGoalsOutcomesAndMethods_Consistency_Explanation);

            // Four plan-level values about the proposed goods and services; the individual line
            // items come later from NonSessionGoodsAndServices and SessionGoodsAndServices.
            XElement xProposedGoodsAndServices = xHCAI.Element("ProposedGoodsAndServices");
            string ceProposedGoodsAndServices_TreatmentPlanDuration = xProposedGoodsAndServices.Element("TreatmentPlanDuration").Value;
            string ceProposedGoodsAndServices_AlreadyProvidedTreatmentVisits = xProposedGoodsAndServices.Element("AlreadyProvidedTreatmentVisits").Value;
            string ceProposedGoodsAndServices_GoodsAndServicesComments = xProposedGoodsAndServices.Element("GoodsAndServicesComments").Value;
            string ceProposedGoodsAndServices_ApplicantInitialsOnFile = xProposedGoodsAndServices.Element("ApplicantInitialsOnFile").Value;
            document.addProposedGoodsAndServicesKeys(ceProposedGoodsAndServices_TreatmentPlanDuration, ceProposedGoodsAndServices_AlreadyProvidedTreatmentVisits, ceProposedGoodsAndServices_GoodsAndServicesComments, ceProposedGoodsAndServices_ApplicantInitialsOnFile);

            // Totals are read as text and passed through; this class does not add up the line
            // items or compare them with these figures. OCF18 reads six totals, with no interest
            // value, unlike OCF21B and OCF21C.
            XElement xInsurerTotals = xHCAI.Element("InsurerTotals");
            string ceInsurerTotals_MOH_Proposed = xInsurerTotals.Element("MOH_Proposed").Value;
            string ceInsurerTotals_OtherInsurers_Proposed = xInsurerTotals.Element("OtherInsurers_Proposed").Value;
            string ceInsurerTotals_AutoInsurerTotal_Proposed = xInsurerTotals.Element("AutoInsurerTotal_Proposed").Value;
            string ceInsurerTotals_GST_Proposed = xInsurerTotals.Element("GST_Proposed").Value;
            string ceInsurerTotals_PST_Proposed = xInsurerTotals.Element("PST_Proposed").Value;
            string ceInsurerTotals_SubTotal_Proposed = xInsurerTotals.Element("SubTotal_Proposed").Value;
            document.addInsurerTotalsKeys(ceInsurerTotals_MOH_Proposed, ceInsurerTotals_OtherInsurers_Proposed, ceInsurerTotals_AutoInsurerTotal_Proposed, ceInsurerTotals_GST_Proposed, ceInsurerTotals_PST_Proposed, ceInsurerTotals_SubTotal_Proposed);

            // Same five signature children as the OCF23 form; the two flags and the signer's name
            // and date are all required elements.
            XElement xApplicantSignature = xHCAI.Element("ApplicantSignature");
            string ceApplicantSignature_IsApplicantSignatureWaivedByInsurer = xApplicantSignature.Element("IsApplicantSignatureWaivedByInsurer").Value;
            string ceApplicantSignature_IsApplicantSignatureOnFile = xApplicantSignature.Element("IsApplicantSignatureOnFile").Value;
            string ceApplicantSignature_SigningFirstName = xApplicantSignature.Element("SigningFirstName").Value;
            string ceApplicantSignature_SigningLastName = xApplicantSignature.Element("SigningLastName").Value;
            string ceApplicantSignature_SigningDate = xApplicantSignature.Element("SigningDate").Value;
            document.addApplicantSignatureKeys(ceApplicantSignature_IsApplicantSignatureWaivedByInsurer, ceApplicantSignature_IsApplicantSignatureOnFile, ceApplicantSignature_SigningFirstName, ceApplicantSignature_SigningLastName, ceApplicantSignature_SigningDate);

            // Chained without a null check: a missing Additional element or a missing
            // AdditionalComments child both end in a NullReferenceException. OCF18 passes only
            // this one value, while the other three forms pass two.
            string ceAdditional_AdditionalComments = xHCAI.Element("Additional").Element("AdditionalComments").Value;
            document.addAdditionalKeys(ceAdditional_AdditionalComments);

            // The first section that may be left out: when the element is absent the whole block
            // is skipped and no non-session items are added.
            XElement xGoodsAndServices = xHCAI.Element("NonSessionGoodsAndServices");

            if (xGoodsAndServices != null)
            {
                // One add call per Item child, in document order; an Item missing any of its
                // thirteen children throws, and since earlier items were already added, the
                // document is left half filled when the exception leaves the method.
                foreach (XElement xItem in xGoodsAndServices.Elements("Item"))
                {
                    string ceGoodsAndService_Estimated_PMSGSKey = xItem.Element("Estimated_PMSGSKey").Value;
                    string ceGoodsAndService_Code = xItem.Element("Code").Value;
                    string ceGoodsAndService_Description = xItem.Element("Description").Value;
                    string ceGoodsAndService_Attribute = xItem.Element("Attribute").Value;
                    string ceGoodsAndService_ProviderRegistryID = xItem.Element("ProviderRegistryID").Value;
                    string ceGoodsAndService_ProviderOccupation = xItem.Element("ProviderOccupation").Value;
                    string ceGoodsAndService_Quantity = xItem.Element("Quantity").Value;
                    string ceGoodsAndService_Measure = xItem.Element("Measure").Value;
                    string ceGoodsAndService_Estimated_GST = xItem.Element("Estimated_GST").Value;
                    string ceGoodsAndService_Estimated_PST = xItem.Element("Estimated_PST").Value;
                    string ceGoodsAndService_Estimated_LineCost = xItem.Element("Estimated_LineCost").Value;
                    string ceGoodsAndService_Estimated_Count = xItem.Element("Estimated_Count").Value;
                    string ceGoodsAndService_Estimated_TotalLineCost = xItem.Element("Estimated_TotalLineCost").Value;

                    document.addNonSessionGoodsAndServices(ceGoodsAndService_Estimated_PMSGSKey, ceGoodsAndService_Code, ceGoodsAndService_Description, ceGoodsAndService_Attribute, ceGoodsAndService_ProviderRegistryID, ceGoodsAndService_ProviderOccupation, ceGoodsAndService_Quantity, ceGoodsAndService_Measure, ceGoodsAndService_Estimated_GST, ceGoodsAndService_Estimated_PST, ceGoodsAndService_Estimated_LineCost, ceGoodsAndService_Estimated_Count, ceGoodsAndService_Estimated_TotalLineCost);
                }
            }

            // Optional like the non-session group; its Items have a nested layout, each Item
            // carrying summary fields followed by zero or more Data children.
            XElement xSessionGoodsAndServices = xHCAI.Element("SessionGoodsAndServices");

            if (xSessionGoodsAndServices != null)
            {
                // A session Item reads only seven fields, without Description, Attribute, provider
                // or tax values; those come from its Data children.
                foreach (XElement xItem in xSessionGoodsAndServices.Elements("Item"))
                {
                    string ceGoodsAndService_Estimated_PMSGSKey = xItem.Element("Estimated_PMSGSKey").Value;
                    string ceGoodsAndService_Code = xItem.Element("Code").Value;
                    string ceGoodsAndService_Quantity = xItem.Element("Quantity").Value;
                    string ceGoodsAndService_Measure = xItem.Element("Measure").Value;
                    string ceGoodsAndService_Estimated_LineCost = xItem.Element("Estimated_LineCost").Value;
                    string ceGoodsAndService_Estimated_Count = xItem.Element("Estimated_Count").Value;
                    string ceGoodsAndService_Estimated_TotalLineCost = xItem.Element("Estimated_TotalLineCost").Value;

                    // The parent Item is added before any of its Data rows, so the toolkit
                    // receives each addGoodsAndServicesSessionData call right after the
                    // addSessionGoodsAndServices call of the item it belongs to.
                    document.addSessionGoodsAndServices(ceGoodsAndService_Estimated_PMSGSKey, ceGoodsAndService_Code, ceGoodsAndService_Quantity, ceGoodsAndService_Measure, ceGoodsAndService_Estimated_LineCost, ceGoodsAndService_Estimated_Count, ceGoodsAndService_Estimated_TotalLineCost);

                    // Element returns the first Data child or null; when it is null the inner loop
                    // is skipped and the item is added without any session data.
                    if (xItem.Element("Data") != null)
                    {
                        foreach (XElement xSessionData in xItem.Elements("Data"))
                        {
                            // The Data child's key is named PMSGSKey, not Estimated_PMSGSKey as on
                            // the parent Item. The parent's local variables are overwritten here,
                            // which is harmless because they were already passed to
                            // addSessionGoodsAndServices above and are declared anew for the next
                            // Item.
                            ceGoodsAndService_Estimated_PMSGSKey = xSessionData.Element("PMSGSKey").Value;
                            ceGoodsAndService_Code = xSessionData.Element("Code").Value;
                            string ceGoodsAndService_Description = xSessionData.Element("Description").Value;
                            string ceGoodsAndService_Attribute = xSessionData.Element("Attribute").Value;
                            string ceGoodsAndService_ProviderRegistryID = xSessionData.Element("ProviderRegistryID").Value;
                            string ceGoodsAndService_ProviderOccupation = xSessionData.Element("ProviderOccupation").Value;
                            ceGoodsAndService_Quantity = xSessionData.Element("Quantity").Value;
                            ceGoodsAndService_Measure = xSessionData.Element("Measure").Value;
                            string ceGoodsAndService_Estimated_GST = xSessionData.Element("Estimated_GST").Value;
                            string ceGoodsAndService_Estimated_PST = xSessionData.Element("Estimated_PST").Value;
                            ceGoodsAndService_Estimated_LineCost = xSessionData.Element("Estimated_LineCost").Value;

                            // Eleven values per Data child: five overwrite the parent's variables
                            // and six are read fresh, with Estimated_Count and
                            // Estimated_TotalLineCost not carried at this level.
                            document.addGoodsAndServicesSessionData(ceGoodsAndService_Estimated_PMSGSKey, ceGoodsAndService_Code, ceGoodsAndService_Description, ceGoodsAndService_Attribute, ceGoodsAndService_ProviderRegistryID, ceGoodsAndService_ProviderOccupation, ceGoodsAndService_Quantity, ceGoodsAndService_Measure, ceGoodsAndService_Estimated_GST, ceGoodsAndService_Estimated_PST, ceGoodsAndService_Estimated_LineCost);
                        }
                    }
                }
            }

            // Optional in all four forms; when present, its child elements are taken whatever
            // their names.
            if (xHCAI.Element("InjuriesAndSequelae") != null)
            {
                // Elements() with no name returns every direct child in document order, so any tag
                // name works; each child's Value is its concatenated descendant text, for example
                // "<Code>abc</Code>" gives "abc" and an empty element gives "".
                foreach (XElement xInjuryCode in xHCAI.Element("InjuriesAndSequelae").Elements())
                {
                    document.addInjuryCode(xInjuryCode.Value);
                }
            }

            // Hands the toolkit's submit both file paths, the credentials and the runMode; its
            // return value becomes submit's result unchanged.
            return document.submit(inputFile, outputFile, userName, password, runMode);
        }

        //
        // OCF21B Methods
        //

        public string submitOCF21B(string inputFile, string outputFile, string userName, string password, string runMode = "P")
        {
            // The OCF21B flow follows the same pattern as OCF18 with different sections: Header,
            // Applicant, Insurer, Invoice, PreviouslyApprovedGoodsAndServices, Payee,
            // OtherInsurance, OtherInsuranceAmount, AccountActivity, InsurerTotals and Additional
            // are all required, and only GoodsAndServices and InjuriesAndSequelae are optional.
            XPMSToolkit.OCF21BDocument document = new XPMSToolkit.OCF21BDocument(runMode);

            string PMSSoftware = xHCAI.Attribute("PMSSoftware").Value;
            string PMSVersion = xHCAI.Attribute("PMSVersion").Value;
            string PMSDocumentKey = xHCAI.Attribute("PMSDocumentKey").Value;
            string PMSPatientKey = xHCAI.Attribute("PMSPatientKey").Value;

            document.addDocumentKeys(PMSSoftware, PMSVersion, PMSDocumentKey, PMSPatientKey, innerOCFVersion);

            XElement xHeader = xHCAI.Element("Header");
            // HCAI_Plan_Document_Number is the one optional header child: it defaults to "" and is
            // read only when present, so a header without it still reaches addHeaderKeys. The
            // other four header children are required.
            string ceHeader_HCAI_Plan_Document_Number = "";
            if (xHeader.Element("HCAI_Plan_Document_Number") != null)
            {
                ceHeader_HCAI_Plan_Document_Number = xHeader.Element("HCAI_Plan_Document_Number").Value;
            }
            string ceHeader_ClaimNumber = xHeader.Element("ClaimNumber").Value;
            string ceHeader_PolicyNumber = xHeader.Element("PolicyNumber").Value;
            string ceHeader_DateOfAccident = xHeader.Element("DateOfAccident").Value;
            string ceHeader_AttachmentsBeingSent = xHeader.Element("AttachmentsBeingSent").Value;
            // The header call takes five strings; the plan number sits first, where the OCF18 form
            // passes PlanNumber.
            document.addHeaderKeys(ceHeader_HCAI_Plan_Document_Number, ceHeader_ClaimNumber, ceHeader_PolicyNumber, ceHeader_DateOfAccident, ceHeader_AttachmentsBeingSent);

            XElement xApplicant = xHCAI.Element("Applicant");
            string ceApplicant_FirstName = xApplicant.Element("FirstName").Value;
            string ceApplicant_MiddleName = xApplicant.Element("MiddleName").Value;
            string ceApplicant_LastName = xApplicant.Element("LastName").Value;
            string ceApplicant_DateOfBirth = xApplicant.Element("DateOfBirth").Value;
            string ceApplicant_Gender = xApplicant.Element("Gender").Value;
            string ceApplicant_TelephoneNumber = xApplicant.Element("TelephoneNumber").Value;
            string ceApplicant_TelephoneExtension = xApplicant.Element("TelephoneExtension").Value;
            string ceApplicant_Address_StreetAddress1 = xApplicant.Element("Address_StreetAddress1").Value;
            string ceApplicant_Address_StreetAddress2 = xApplicant.Element("Address_StreetAddress2").Value;
            string ceApplicant_Address_City = xApplicant.Element("Address_City").Value;
            string ceApplicant_Address_Province = xApplicant.Element("Address_Province").Value;
            string ceApplicant_Address_PostalCode = xApplicant.Element("Address_PostalCode").Value;
            document.addApplicantKeys(ceApplicant_FirstName, ceApplicant_MiddleName, ceApplicant_LastName, ceApplicant_DateOfBirth, ceApplicant_Gender, ceApplicant_TelephoneNumber, ceApplicant_TelephoneExtension, ceApplicant_Address_StreetAddress1, ceApplicant_Address_StreetAddress2, ceApplicant_Address_City, ceApplicant_Address_Province, ceApplicant_Address_PostalCode);

            XElement xInsurer = xHCAI.Element("Insurer");
            string ceInsurer_IBCInsurerID = xInsurer.Element("IBCInsurerID").Value;
            string ceInsurer_IBCBranchID = xInsurer.Element("IBCBranchID").Value;
            string ceInsurer_Adjuster_FirstName = xInsurer.Element("Adjuster_FirstName").Value;
            string ceInsurer_Adjuster_LastName = xInsurer.Element("Adjuster_LastName").Value;
            string ceInsurer_Adjuster_TelephoneNumber = xInsurer.Element("Adjuster_TelephoneNumber").Value;
            string ceInsurer_Adjuster_TelephoneExtension = xInsurer.Element("Adjuster_TelephoneExtension").Value;
            string ceInsurer_Adjuster_FaxNumber = xInsurer.Element("Adjuster_FaxNumber").Value;
            string ceInsurer_PolicyHolder_IsSameAsApplicant = xInsurer.Element("PolicyHolder_IsSameAsApplicant").Value;
            string ceInsurer_PolicyHolder_FirstName = xInsurer.Element("PolicyHolder_FirstName").Value;
            string ceInsurer_PolicyHolder_LastName = xInsurer.Element("PolicyHolder_LastName").Value;
            document.addInsurerKeys(ceInsurer_IBCInsurerID, ceInsurer_IBCBranchID, ceInsurer_Adjuster_FirstName, ceInsurer_Adjuster_LastName, ceInsurer_Adjuster_TelephoneNumber, ceInsurer_Adjuster_TelephoneExtension, ceInsurer_Adjuster_FaxNumber, ceInsurer_PolicyHolder_IsSameAsApplicant, ceInsurer_PolicyHolder_FirstName, ceInsurer_PolicyHolder_LastName);

            // Three invoice values passed as read; FirstInvoice and LastInvoice are not checked
            // against each other here.
            XElement xInvoice = xHCAI.Element("Invoice");
            string ceInvoice_InvoiceNumber = xInvoice.Element("InvoiceNumber").Value;
            string ceInvoice_FirstInvoice = xInvoice.Element("FirstInvoice").Value;
            string ceInvoice_LastInvoice = xInvoice.Element("LastInvoice").Value;
            document.addInvoiceKeys(ceInvoice_InvoiceNumber, ceInvoice_FirstInvoice, ceInvoice_LastInvoice);

            // Values read from PreviouslyApprovedGoodsAndServices are stored in variables with the
            // ceInvoice_ prefix but are passed only to addPreviouslyApprovedGoodsAndServicesKeys.
            XElement xPreviouslyApprovedGoodsAndServices = xHCAI.Element("PreviouslyApprovedGoodsAndServices");
            string ceInvoice_Type = xPreviouslyApprovedGoodsAndServices.Element("Type").Value;
            string ceInvoice_PlanDate = xPreviouslyApprovedGoodsAndServices.Element("PlanDate").Value;
            string ceInvoice_PlanNumber = xPreviouslyApprovedGoodsAndServices.Element("PlanNumber").Value;
            string ceInvoice_AmountApproved = xPreviouslyApprovedGoodsAndServices.Element("AmountApproved").Value;
            string ceInvoice_PreviouslyBilled = xPreviouslyApprovedGoodsAndServices.Element("PreviouslyBilled").Value;
            document.addPreviouslyApprovedGoodsAndServicesKeys(ceInvoice_Type, ceInvoice_PlanDate, ceInvoice_PlanNumber, ceInvoice_AmountApproved, ceInvoice_PreviouslyBilled);

            // Note the plural ConflictOfInterests_ in these child names, unlike the
            // ConflictOfInterest_ used by the practitioner blocks of OCF18 and OCF23; the XML must
            // use this spelling for each form.
            XElement xPayee = xHCAI.Element("Payee");
            string cePayee_FacilityRegistryID = xPayee.Element("FacilityRegistryID").Value;
            string cePayee_FacilityIsPayee = xPayee.Element("FacilityIsPayee").Value;
            string cePayee_MakeChequePayableTo = xPayee.Element("MakeChequePayableTo").Value;
            string cePayee_ConflictOfInterests_ConflictExists = xPayee.Element("ConflictOfInterests_ConflictExists").Value;
            string cePayee_ConflictOfInterests_ConflictDetails = xPayee.Element("ConflictOfInterests_ConflictDetails").Value;
            document.addPayeeKeys(cePayee_FacilityRegistryID, cePayee_FacilityIsPayee, cePayee_MakeChequePayableTo, cePayee_ConflictOfInterests_ConflictExists, cePayee_ConflictOfInterests_ConflictDetails);

            // Same twelve children as the OCF18 and OCF23 OtherInsurance block. OCF21C has no read
            // of this section, only of OtherInsuranceAmount.
            XElement xOtherInsurance = xHCAI.Element("OtherInsurance");
            string ceOtherInsurance_IsThereOtherInsuranceCoverage = xOtherInsurance.Element("IsThereOtherInsuranceCoverage").Value;
            string ceOtherInsurance_MOHAvailable = xOtherInsurance.Element("MOHAvailable").Value;
            string ceOtherInsurance_Insurer1_ID = xOtherInsurance.Element("Insurer1_ID").Value;
            string ceOtherInsurance_Insurer1_Name = xOtherInsurance.Element("Insurer1_Name").Value;
            string ceOtherInsurance_Insurer1_PolicyNumber = xOtherInsurance.Element("Insurer1_PolicyNumber").Value;
            string ceOtherInsurance_Insurer1_PlanMember_FirstName = xOtherInsurance.Element("Insurer1_PlanMember_FirstName").Value;
            string ceOtherInsurance_Insurer1_PlanMember_LastName = xOtherInsurance.Element("Insurer1_PlanMember_LastName").Value;
            string ceOtherInsurance_Insurer2_ID = xOtherInsurance.Element("Insurer2_ID").Value;
            string ceOtherInsurance_Insurer2_Name = xOtherInsurance.Element("Insurer2_Name").Value;
            string ceOtherInsurance_Insurer2_PolicyNumber = xOtherInsurance.Element("Insurer2_PolicyNumber").Value;
            string ceOtherInsurance_Insurer2_PlanMember_FirstName = xOtherInsurance.Element("Insurer2_PlanMember_FirstName").Value;
            string ceOtherInsurance_Insurer2_PlanMember_LastName = xOtherInsurance.Element("Insurer2_PlanMember_LastName").Value;
            document.addOtherInsuranceKeys(ceOtherInsurance_IsThereOtherInsuranceCoverage, ceOtherInsurance_MOHAvailable, ceOtherInsurance_Insurer1_ID, ceOtherInsurance_Insurer1_Name, ceOtherInsurance_Insurer1_PolicyNumber, ceOtherInsurance_Insurer1_PlanMember_FirstName, ceOtherInsurance_Insurer1_PlanMember_LastName, ceOtherInsurance_Insurer2_ID, ceOtherInsurance_Insurer2_Name, ceOtherInsurance_Insurer2_PolicyNumber, ceOtherInsurance_Insurer2_PlanMember_FirstName, ceOtherInsurance_Insurer2_PlanMember_LastName);

            // Thirty-three amount children laid out as debit and proposed rows for MOH, Insurer1
            // and Insurer2, each with Chiropractic, Physiotherapy, MassageTherapy, OtherService
            // and Total_Proposed, plus IsAmountRefused and two service-type values. No sums are
            // checked here.
            XElement xOtherInsuranceAmount = xHCAI.Element("OtherInsuranceAmount");
            string ceOtherInsurance_MOHDebits_Chiropractic = xOtherInsuranceAmount.Element("MOHDebits_Chiropractic").Value;
            string ceOtherInsurance_MOHDebits_Physiotherapy = xOtherInsuranceAmount.Element("MOHDebits_Physiotherapy").Value;
            string ceOtherInsurance_MOHDebits_MassageTherapy = xOtherInsuranceAmount.Element("MOHDebits_MassageTherapy").Value;
            string ceOtherInsurance_MOHDebits_OtherService = xOtherInsuranceAmount.Element("MOHDebits_OtherService").Value;
            string ceOtherInsurance_MOHDebits_Total_Proposed = xOtherInsuranceAmount.Element("MOHDebits_Total_Proposed").Value;
            string ceOtherInsurance_Insurer1Debits_Chiropractic = xOtherInsuranceAmount.Element("Insurer1Debits_Chiropractic").Value;
            string ceOtherInsurance_Insurer1Debits_Physiotherapy = xOtherInsuranceAmount.Element("Insurer1Debits_Physiotherapy").Value;
            string ceOtherInsurance_Insurer1Debits_MassageTherapy = xOtherInsuranceAmount.Element("Insurer1Debits_MassageTherapy").Value;
            string ceOtherInsurance_Insurer1Debits_OtherService = xOtherInsuranceAmount.Element("Insurer1Debits_OtherService").Value;
            string ceOtherInsurance_Insurer1Debits_Total_Proposed = xOtherInsuranceAmount.Element("Insurer1Debits_Total_Proposed").Value;
            string ceOtherInsurance_Insurer2Debits_Chiropractic = xOtherInsuranceAmount.Element("Insurer2Debits_Chiropractic").Value;
            string ceOtherInsurance_Insurer2Debits_Physiotherapy = xOtherInsuranceAmount.Element("Insurer2Debits_Physiotherapy").Value;
            string ceOtherInsurance_Insurer2Debits_MassageTherapy = xOtherInsuranceAmount.Element("Insurer2Debits_MassageTherapy").Value;
            string ceOtherInsurance_Insurer2Debits_OtherService = xOtherInsuranceAmount.Element("Insurer2Debits_OtherService").Value;
            string ceOtherInsurance_Insurer2Debits_Total_Proposed = xOtherInsuranceAmount.Element("Insurer2Debits_Total_Proposed").Value;
            string ceOtherInsurance_IsAmountRefused = xOtherInsuranceAmount.Element("IsAmountRefused").Value;
            string ceOtherInsurance_MOH_Chiropractic = xOtherInsuranceAmount.Element("MOH_Chiropractic").Value;
            string ceOtherInsurance_MOH_Physiotherapy = xOtherInsuranceAmount.Element("MOH_Physiotherapy").Value;
            string ceOtherInsurance_MOH_MassageTherapy = xOtherInsuranceAmount.Element("MOH_MassageTherapy").Value;
            string ceOtherInsurance_MOH_OtherService = xOtherInsuranceAmount.Element("MOH_OtherService").Value;
            string ceOtherInsurance_MOH_Total_Proposed = xOtherInsuranceAmount.Element("MOH_Total_Proposed").Value;
            string ceOtherInsurance_Insurer1_Chiropractic = xOtherInsuranceAmount.Element("Insurer1_Chiropractic").Value;
            string ceOtherInsurance_Insurer1_Physiotherapy = xOtherInsuranceAmount.Element("Insurer1_Physiotherapy").Value;
            string ceOtherInsurance_Insurer1_MassageTherapy = xOtherInsuranceAmount.Element("Insurer1_MassageTherapy").Value;
            string ceOtherInsurance_Insurer1_OtherService = xOtherInsuranceAmount.Element("Insurer1_OtherService").Value;
            string ceOtherInsurance_Insurer1_Total_Proposed = xOtherInsuranceAmount.Element("Insurer1_Total_Proposed").Value;
            string ceOtherInsurance_Insurer2_Chiropractic = xOtherInsuranceAmount.Element("Insurer2_Chiropractic").Value;
            string ceOtherInsurance_Insurer2_Physiotherapy = xOtherInsuranceAmount.Element("Insurer2_Physiotherapy").Value;
            string ceOtherInsurance_Insurer2_MassageTherapy = xOtherInsuranceAmount.Element("Insurer2_MassageTherapy").Value;
            string ceOtherInsurance_Insurer2_OtherService = xOtherInsuranceAmount.Element("Insurer2_OtherService").Value;
            string ceOtherInsurance_Insurer2_Total_Proposed = xOtherInsuranceAmount.Element("Insurer2_Total_Proposed").Value;
            // Debits_OtherServiceType is read only in this form; the OCF21C version of this block
            // ends with OtherServiceType alone, giving thirty-two arguments instead of
            // thirty-three.
            string ceOtherInsurance_Debits_OtherServiceType = xOtherInsuranceAmount.Element("Debits_OtherServiceType").Value;
            string ceOtherInsurance_OtherServiceType = xOtherInsuranceAmount.Element("OtherServiceType").Value;
            document.addOtherInsuranceAmountsKeys(ceOtherInsurance_MOHDebits_Chiropractic, ceOtherInsurance_MOHDebits_Physiotherapy, ceOtherInsurance_MOHDebits_MassageTherapy, ceOtherInsurance_MOHDebits_OtherService, ceOtherInsurance_MOHDebits_Total_Proposed, ceOtherInsurance_Insurer1Debits_Chiropractic, ceOtherInsurance_Insurer1Debits_Physiotherapy, ceOtherInsurance_Insurer1Debits_MassageTherapy, ceOtherInsurance_Insurer1Debits_OtherService, ceOtherInsurance_Insurer1Debits_Total_Proposed, ceOtherInsurance_Insurer2Debits_Chiropractic, ceOtherInsurance_Insurer2Debits_Physiotherapy, ceOtherInsurance_Insurer2Debits_MassageTherapy, ceOtherInsurance_Insurer2Debits_OtherService, ceOtherInsurance_Insurer2Debits_Total_Proposed, ceOtherInsurance_IsAmountRefused, ceOtherInsurance_MOH_Chiropractic, ceOtherInsurance_MOH_Physiotherapy, ceOtherInsurance_MOH_MassageTherapy, ceOtherInsurance_MOH_OtherService, ceOtherInsurance_MOH_Total_Proposed, ceOtherInsurance_Insurer1_Chiropractic, ceOtherInsurance_Insurer1_Physiotherapy, ceOtherInsurance_Insurer1_MassageTherapy, ceOtherInsurance_Insurer1_OtherService, ceOtherInsurance_Insurer1_Total_Proposed, ceOtherInsurance_Insurer2_Chiropractic, ceOtherInsurance_Insurer2_Physiotherapy, ceOtherInsurance_Insurer2_MassageTherapy, ceOtherInsurance_Insurer2_OtherService, ceOtherInsurance_Insurer2_Total_Proposed, ceOtherInsurance_Debits_OtherServiceType, ceOtherInsurance_OtherServiceType);

            // Three account values passed as text; this block is read identically in OCF21C.
            XElement xAccountActivity = xHCAI.Element("AccountActivity");
            string ceAccountActivity_PriorBalance = xAccountActivity.Element("PriorBalance").Value;
            string ceAccountActivity_PaymentReceivedFromAutoInsurer = xAccountActivity.Element("PaymentReceivedFromAutoInsurer").Value;
            string ceAccountActivity_OverdueAmount = xAccountActivity.Element("OverdueAmount").Value;
            document.addAccountActivityKeys(ceAccountActivity_PriorBalance, ceAccountActivity_PaymentReceivedFromAutoInsurer, ceAccountActivity_OverdueAmount);

            // Seven totals, including Interest_Proposed, which OCF18 does not read; OCF21C reads
            // the same first six and then two subtotals in place of SubTotal_Proposed.
            XElement xInsurerTotals = xHCAI.Element("InsurerTotals");
            string ceInsurerTotals_MOH_Proposed = xInsurerTotals.Element("MOH_Proposed").Value;
            string ceInsurerTotals_OtherInsurers_Proposed = xInsurerTotals.Element("OtherInsurers_Proposed").Value;
            string ceInsurerTotals_AutoInsurerTotal_Proposed = xInsurerTotals.Element("AutoInsurerTotal_Proposed").Value;
            string ceInsurerTotals_GST_Proposed = xInsurerTotals.Element("GST_Proposed").Value;
            string ceInsurerTotals_PST_Proposed = xInsurerTotals.Element("PST_Proposed").Value;
            string ceInsurerTotals_Interest_Proposed = xInsurerTotals.Element("Interest_Proposed").Value;
            string ceInsurerTotals_SubTotal_Proposed = xInsurerTotals.Element("SubTotal_Proposed").Value;
            document.addInsurerTotalsKeys(ceInsurerTotals_MOH_Proposed, ceInsurerTotals_OtherInsurers_Proposed, ceInsurerTotals_AutoInsurerTotal_Proposed, ceInsurerTotals_GST_Proposed, ceInsurerTotals_PST_Proposed, ceInsurerTotals_Interest_Proposed, ceInsurerTotals_SubTotal_Proposed);

            // OCF21B passes OtherInformation and AdditionalComments, in that order, to a
            // two-argument addAdditionalKeys.
            XElement xAdditional = xHCAI.Element("Additional");
            string ceAdditional_OtherInformation = xAdditional.Element("OtherInformation").Value;
            string ceAdditional_AdditionalComments = xAdditional.Element("AdditionalComments").Value;
            document.addAdditionalKeys(ceAdditional_OtherInformation, ceAdditional_AdditionalComments);

            // The line-item group is named GoodsAndServices in this form and may be absent; each
            // Item gives one addGoodsAndServices call.
            XElement xGoodsAndServices = xHCAI.Element("GoodsAndServices");

            if (xGoodsAndServices != null)
            {
                foreach (XElement xItem in xGoodsAndServices.Elements("Item"))
                {
                    string ceGoodsAndService_Estimated_PMSGSKey = xItem.Element("Estimated_PMSGSKey").Value;
                    string ceGoodsAndService_Code = xItem.Element("Code").Value;
                    string ceGoodsAndService_Description = xItem.Element("Description").Value;
                    string ceGoodsAndService_Attribute = xItem.Element("Attribute").Value;
                    string ceGoodsAndService_ProviderRegistryID = xItem.Element("ProviderRegistryID").Value;
                    string ceGoodsAndService_ProviderOccupation = xItem.Element("ProviderOccupation").Value;
                    string ceGoodsAndService_Quantity = xItem.Element("Quantity").Value;
                    string ceGoodsAndService_Measure = xItem.Element("Measure").Value;
                    // Unlike the OCF18 items, each line carries a DateOfService and has no
                    // Estimated_Count or Estimated_TotalLineCost, so the item call takes twelve
                    // values.
                    string ceGoodsAndService_DateOfService = xItem.Element("DateOfService").Value;
                    string ceGoodsAndService_Estimated_GST = xItem.Element("Estimated_GST").Value;
                    string ceGoodsAndService_Estimated_PST = xItem.Element("Estimated_PST").Value;
                    string ceGoodsAndService_Estimated_LineCost = xItem.Element("Estimated_LineCost").Value;

                    document.addGoodsAndServices(ceGoodsAndService_Estimated_PMSGSKey, ceGoodsAndService_Code, ceGoodsAndService_Description, ceGoodsAndService_Attribute, ceGoodsAndService_ProviderRegistryID, ceGoodsAndService_ProviderOccupation, ceGoodsAndService_Quantity, ceGoodsAndService_Measure, ceGoodsAndService_DateOfService, ceGoodsAndService_Estimated_GST, ceGoodsAndService_Estimated_PST, ceGoodsAndService_Estimated_LineCost);
                }
            }

            // Same injury-code handling as in OCF18: optional section, every child taken in
            // document order.
            if (xHCAI.Element("InjuriesAndSequelae") != null)
            {
                foreach (XElement xInjuryCode in xHCAI.Element("InjuriesAndSequelae").Elements())
                {
                    document.addInjuryCode(xInjuryCode.Value);
                }
            }

            // The return value passes straight back through submit to the caller.
            return document.submit(inputFile, outputFile, userName, password, runMode);
        }

        //
        // OCF21C Methods
        //

        public string submitOCF21C(string inputFile, string outputFile, string userName, string password, string runMode = "P")
        {
            // The OCF21C flow resembles OCF21B but has no OtherInsurance read and replaces
            // GoodsAndServices with three optional line groups, RenderedGoodAndServices,
            // PAFReimbursableLineItem and GS21COtherReimbursableLineItem, each fed to its own add
            // method after the required sections.
            XPMSToolkit.OCF21CDocument document = new XPMSToolkit.OCF21CDocument(runMode);

            string PMSSoftware = xHCAI.Attribute("PMSSoftware").Value;
            string PMSVersion = xHCAI.Attribute("PMSVersion").Value;
            string PMSDocumentKey = xHCAI.Attribute("PMSDocumentKey").Value;
            string PMSPatientKey = xHCAI.Attribute("PMSPatientKey").Value;

            document.addDocumentKeys(PMSSoftware, PMSVersion, PMSDocumentKey, PMSPatientKey, innerOCFVersion);

            XElement xHeader = xHCAI.Element("Header");
            // Same optional plan-number handling as OCF21B: defaults to "" and is overwritten only
            // when the child exists.
            string ceHeader_HCAI_Plan_Document_Number = "";
            if (xHeader.Element("HCAI_Plan_Document_Number") != null)
            {
                ceHeader_HCAI_Plan_Document_Number = xHeader.Element("HCAI_Plan_Document_Number").Value;
            }
            string ceHeader_ClaimNumber = xHeader.Element("ClaimNumber").Value;
            string ceHeader_PolicyNumber = xHeader.Element("PolicyNumber").Value;
            string ceHeader_DateOfAccident = xHeader.Element("DateOfAccident").Value;
            // PAFReimbursableFees_PAFType is the extra header child in this form, passed fifth,
            // before AttachmentsBeingSent, in a six-argument header call.
            string ceHeader_PAFReimbursableFees_PAFType = xHeader.Element("PAFReimbursableFees_PAFType").Value;
            string ceHeader_AttachmentsBeingSent = xHeader.Element("AttachmentsBeingSent").Value;
            document.addHeaderKeys(ceHeader_HCAI_Plan_Document_Number, ceHeader_ClaimNumber, ceHeader_PolicyNumber, ceHeader_DateOfAccident, ceHeader_PAFReimbursableFees_PAFType, ceHeader_AttachmentsBeingSent);

            XElement xApplicant = xHCAI.Element("Applicant");
            string ceApplicant_FirstName = xApplicant.Element("FirstName").Value;
            string ceApplicant_MiddleName = xApplicant.Element("MiddleName").Value;
            string ceApplicant_LastName = xApplicant.Element("LastName").Value;
            string ceApplicant_DateOfBirth = xApplicant.Element("DateOfBirth").Value;
            string ceApplicant_Gender = xApplicant.Element("Gender").Value;
            string ceApplicant_TelephoneNumber = xApplicant.Element("TelephoneNumber").Value;
            string ceApplicant_TelephoneExtension = xApplicant.Element("TelephoneExtension").Value;
            string ceApplicant_Address_StreetAddress1 = xApplicant.Element("Address_StreetAddress1").Value;
            string ceApplicant_Address_StreetAddress2 = xApplicant.Element("Address_StreetAddress2").Value;
            string ceApplicant_Address_City = xApplicant.Element("Address_City").Value;
            string ceApplicant_Address_Province = xApplicant.Element("Address_Province").Value;
            string ceApplicant_Address_PostalCode = xApplicant.Element("Address_PostalCode").Value;
            document.addApplicantKeys(ceApplicant_FirstName, ceApplicant_MiddleName, ceApplicant_LastName, ceApplicant_DateOfBirth, ceApplicant_Gender, ceApplicant_TelephoneNumber, ceApplicant_TelephoneExtension, ceApplicant_Address_StreetAddress1, ceApplicant_Address_StreetAddress2, ceApplicant_Address_City, ceApplicant_Address_Province, ceApplicant_Address_PostalCode);

            XElement xInsurer = xHCAI.Element("Insurer");
            string ceInsurer_IBCInsurerID = xInsurer.Element("IBCInsurerID").Value;
            string ceInsurer_IBCBranchID = xInsurer.Element("IBCBranchID").Value;
            string ceInsurer_Adjuster_FirstName = xInsurer.Element("Adjuster_FirstName").Value;
            string ceInsurer_Adjuster_LastName = xInsurer.Element("Adjuster_LastName").Value;
            string ceInsurer_Adjuster_TelephoneNumber = xInsurer.Element("Adjuster_TelephoneNumber").Value;
            string ceInsurer_Adjuster_TelephoneExtension = xInsurer.Element("Adjuster_TelephoneExtension").Value;
            string ceInsurer_Adjuster_FaxNumber = xInsurer.Element("Adjuster_FaxNumber").Value;
            string ceInsurer_PolicyHolder_IsSameAsApplicant = xInsurer.Element("PolicyHolder_IsSameAsApplicant").Value;
            string ceInsurer_PolicyHolder_FirstName = xInsurer.Element("PolicyHolder_FirstName").Value;
            string ceInsurer_PolicyHolder_LastName = xInsurer.Element("PolicyHolder_LastName").Value;
            document.addInsurerKeys(ceInsurer_IBCInsurerID, ceInsurer_IBCBranchID, ceInsurer_Adjuster_FirstName, ceInsurer_Adjuster_LastName, ceInsurer_Adjuster_TelephoneNumber, ceInsurer_Adjuster_TelephoneExtension, ceInsurer_Adjuster_FaxNumber, ceInsurer_PolicyHolder_IsSameAsApplicant, ceInsurer_PolicyHolder_FirstName, ceInsurer_PolicyHolder_LastName);

            // Invoice, PreviouslyApprovedGoodsAndServices and Payee are read exactly as in OCF21B,
            // with the same required children and call order.
            XElement xInvoice = xHCAI.Element("Invoice");
            string ceInvoice_InvoiceNumber = xInvoice.Element("InvoiceNumber").Value;
            string ceInvoice_FirstInvoice = xInvoice.Element("FirstInvoice").Value;
            string ceInvoice_LastInvoice = xInvoice.Element("LastInvoice").Value;
            document.addInvoiceKeys(ceInvoice_InvoiceNumber, ceInvoice_FirstInvoice, ceInvoice_LastInvoice);

            XElement xPreviouslyApprovedGoodsAndServices = xHCAI.Element("PreviouslyApprovedGoodsAndServices");
            string ceInvoice_Type = xPreviouslyApprovedGoodsAndServices.Element("Type").Value;
            string ceInvoice_PlanDate = xPreviouslyApprovedGoodsAndServices.Element("PlanDate").Value;
            string ceInvoice_PlanNumber = xPreviouslyApprovedGoodsAndServices.Element("PlanNumber").Value;
            string ceInvoice_AmountApproved = xPreviouslyApprovedGoodsAndServices.Element("AmountApproved").Value;
            string ceInvoice_PreviouslyBilled = xPreviouslyApprovedGoodsAndServices.Element("PreviouslyBilled").Value;
            document.addPreviouslyApprovedGoodsAndServicesKeys(ceInvoice_Type, ceInvoice_PlanDate, ceInvoice_PlanNumber, ceInvoice_AmountApproved, ceInvoice_PreviouslyBilled);

            XElement xPayee = xHCAI.Element("Payee");
            string cePayee_FacilityRegistryID = xPayee.Element("FacilityRegistryID").Value;
            string cePayee_FacilityIsPayee = xPayee.Element("FacilityIsPayee").Value;
            string cePayee_MakeChequePayableTo = xPayee.Element("MakeChequePayableTo").Value;
            string cePayee_ConflictOfInterests_ConflictExists = xPayee.Element("ConflictOfInterests_ConflictExists").Value;
            string cePayee_ConflictOfInterests_ConflictDetails = xPayee.Element("ConflictOfInterests_ConflictDetails").Value;
            document.addPayeeKeys(cePayee_FacilityRegistryID, cePayee_FacilityIsPayee, cePayee_MakeChequePayableTo, cePayee_ConflictOfInterests_ConflictExists, cePayee_ConflictOfInterests_ConflictDetails);

            // This form reads OtherInsuranceAmount without first reading an OtherInsurance
            // section, so a file built for OCF21C needs no OtherInsurance element.
            XElement xOtherInsuranceAmount = xHCAI.Element("OtherInsuranceAmount");
            string ceOtherInsurance_MOHDebits_Chiropractic = xOtherInsuranceAmount.Element("MOHDebits_Chiropractic").Value;
            string ceOtherInsurance_MOHDebits_Physiotherapy = xOtherInsuranceAmount.Element("MOHDebits_Physiotherapy").Value;
            string ceOtherInsurance_MOHDebits_MassageTherapy = xOtherInsuranceAmount.Element("MOHDebits_MassageTherapy").Value;
            string ceOtherInsurance_MOHDebits_OtherService = xOtherInsuranceAmount.Element("MOHDebits_OtherService").Value;
            string ceOtherInsurance_MOHDebits_Total_Proposed = xOtherInsuranceAmount.Element("MOHDebits_Total_Proposed").Value;
            string ceOtherInsurance_Insurer1Debits_Chiropractic = xOtherInsuranceAmount.Element("Insurer1Debits_Chiropractic").Value;
            string ceOtherInsurance_Insurer1Debits_Physiotherapy = xOtherInsuranceAmount.Element("Insurer1Debits_Physiotherapy").Value;
            string ceOtherInsurance_Insurer1Debits_MassageTherapy = xOtherInsuranceAmount.Element("Insurer1Debits_MassageTherapy").Value;
            string ceOtherInsurance_Insurer1Debits_OtherService = xOtherInsuranceAmount.Element("Insurer1Debits_OtherService").Value;
            string ceOtherInsurance_Insurer1Debits_Total_Proposed = xOtherInsuranceAmount.Element("Insurer1Debits_Total_Proposed").Value;
            string ceOtherInsurance_Insurer2Debits_Chiropractic = xOtherInsuranceAmount.Element("Insurer2Debits_Chiropractic").Value;
            string ceOtherInsurance_Insurer2Debits_Physiotherapy = xOtherInsuranceAmount.Element("Insurer2Debits_Physiotherapy").Value;
            string ceOtherInsurance_Insurer2Debits_MassageTherapy = xOtherInsuranceAmount.Element("Insurer2Debits_MassageTherapy").Value;
            string ceOtherInsurance_Insurer2Debits_OtherService = xOtherInsuranceAmount.Element("Insurer2Debits_OtherService").Value;
            string ceOtherInsurance_Insurer2Debits_Total_Proposed = xOtherInsuranceAmount.Element("Insurer2Debits_Total_Proposed").Value;
            string ceOtherInsurance_IsAmountRefused = xOtherInsuranceAmount.Element("IsAmountRefused").Value;
            string ceOtherInsurance_MOH_Chiropractic = xOtherInsuranceAmount.Element("MOH_Chiropractic").Value;
            string ceOtherInsurance_MOH_Physiotherapy = xOtherInsuranceAmount.Element("MOH_Physiotherapy").Value;
            string ceOtherInsurance_MOH_MassageTherapy = xOtherInsuranceAmount.Element("MOH_MassageTherapy").Value;
            string ceOtherInsurance_MOH_OtherService = xOtherInsuranceAmount.Element("MOH_OtherService").Value;
            string ceOtherInsurance_MOH_Total_Proposed = xOtherInsuranceAmount.Element("MOH_Total_Proposed").Value;
            string ceOtherInsurance_Insurer1_Chiropractic = xOtherInsuranceAmount.Element("Insurer1_Chiropractic").Value;
            string ceOtherInsurance_Insurer1_Physiotherapy = xOtherInsuranceAmount.Element("Insurer1_Physiotherapy").Value;
            string ceOtherInsurance_Insurer1_MassageTherapy = xOtherInsuranceAmount.Element("Insurer1_MassageTherapy").Value;
            string ceOtherInsurance_Insurer1_OtherService = xOtherInsuranceAmount.Element("Insurer1_OtherService").Value;
            string ceOtherInsurance_Insurer1_Total_Proposed = xOtherInsuranceAmount.Element("Insurer1_Total_Proposed").Value;
            string ceOtherInsurance_Insurer2_Chiropractic = xOtherInsuranceAmount.Element("Insurer2_Chiropractic").Value;
            string ceOtherInsurance_Insurer2_Physiotherapy = xOtherInsuranceAmount.Element("Insurer2_Physiotherapy").Value;
            string ceOtherInsurance_Insurer2_MassageTherapy = xOtherInsuranceAmount.Element("Insurer2_MassageTherapy").Value;
            string ceOtherInsurance_Insurer2_OtherService = xOtherInsuranceAmount.Element("Insurer2_OtherService").Value;
            string ceOtherInsurance_Insurer2_Total_Proposed = xOtherInsuranceAmount.Element("Insurer2_Total_Proposed").Value;
            // The amount block ends with OtherServiceType only; there is no
            // Debits_OtherServiceType read, so addOtherInsuranceAmountsKeys gets thirty-two values
            // here.
            string ceOtherInsurance_OtherServiceType = xOtherInsuranceAmount.Element("OtherServiceType").Value;
            document.addOtherInsuranceAmountsKeys(ceOtherInsurance_MOHDebits_Chiropractic, ceOtherInsurance_MOHDebits_Physiotherapy, ceOtherInsurance_MOHDebits_MassageTherapy, ceOtherInsurance_MOHDebits_OtherService, ceOtherInsurance_MOHDebits_Total_Proposed, ceOtherInsurance_Insurer1Debits_Chiropractic, ceOtherInsurance_Insurer1Debits_Physiotherapy, ceOtherInsurance_Insurer1Debits_MassageTherapy, ceOtherInsurance_Insurer1Debits_OtherService, ceOtherInsurance_Insurer1Debits_Total_Proposed, ceOtherInsurance_Insurer2Debits_Chiropractic, ceOtherInsurance_Insurer2Debits_Physiotherapy, ceOtherInsurance_Insurer2Debits_MassageTherapy, ceOtherInsurance_Insurer2Debits_OtherService, ceOtherInsurance_Insurer2Debits_Total_Proposed, ceOtherInsurance_IsAmountRefused, ceOtherInsurance_MOH_Chiropractic, ceOtherInsurance_MOH_Physiotherapy, ceOtherInsurance_MOH_MassageTherapy, ceOtherInsurance_MOH_OtherService, ceOtherInsurance_MOH_Total_Proposed, ceOtherInsurance_Insurer1_Chiropractic, ceOtherInsurance_Insurer1_Physiotherapy, ceOtherInsurance_Insurer1_MassageTherapy, ceOtherInsurance_Insurer1_OtherService, ceOtherInsurance_Insurer1_Total_Proposed, ceOtherInsurance_Insurer2_Chiropractic, ceOtherInsurance_Insurer2_Physiotherapy, ceOtherInsurance_Insurer2_MassageTherapy, ceOtherInsurance_Insurer2_OtherService, ceOtherInsurance_Insurer2_Total_Proposed, ceOtherInsurance_OtherServiceType);

            XElement xAccountActivity = xHCAI.Element("AccountActivity");
            string ceAccountActivity_PriorBalance = xAccountActivity.Element("PriorBalance").Value;
            string ceAccountActivity_PaymentReceivedFromAutoInsurer = xAccountActivity.Element("PaymentReceivedFromAutoInsurer").Value;
            string ceAccountActivity_OverdueAmount = xAccountActivity.Element("OverdueAmount").Value;
            document.addAccountActivityKeys(ceAccountActivity_PriorBalance, ceAccountActivity_PaymentReceivedFromAutoInsurer, ceAccountActivity_OverdueAmount);

            // Eight totals: the same six leading values as OCF21B, then
            // SubTotalOtherReimbursableGoodsAndServices_Proposed and SubTotalPreApproved_Proposed
            // instead of a single subtotal.
            XElement xInsurerTotals = xHCAI.Element("InsurerTotals");
            string ceInsurerTotals_MOH_Proposed = xInsurerTotals.Element("MOH_Proposed").Value;
            string ceInsurerTotals_OtherInsurers_Proposed = xInsurerTotals.Element("OtherInsurers_Proposed").Value;
            string ceInsurerTotals_AutoInsurerTotal_Proposed = xInsurerTotals.Element("AutoInsurerTotal_Proposed").Value;
            string ceInsurerTotals_GST_Proposed = xInsurerTotals.Element("GST_Proposed").Value;
            string ceInsurerTotals_PST_Proposed = xInsurerTotals.Element("PST_Proposed").Value;
            string ceInsurerTotals_Interest_Proposed = xInsurerTotals.Element("Interest_Proposed").Value;
            string ceInsurerTotals_SubTotalOtherReimbursableGoodsAndServices_Proposed = xInsurerTotals.Element("SubTotalOtherReimbursableGoodsAndServices_Proposed").Value;
            string ceInsurerTotals_SubTotalPreApproved_Proposed = xInsurerTotals.Element("SubTotalPreApproved_Proposed").Value;
            document.addInsurerTotalsKeys(ceInsurerTotals_MOH_Proposed, ceInsurerTotals_OtherInsurers_Proposed, ceInsurerTotals_AutoInsurerTotal_Proposed, ceInsurerTotals_GST_Proposed, ceInsurerTotals_PST_Proposed, ceInsurerTotals_Interest_Proposed, ceInsurerTotals_SubTotalOtherReimbursableGoodsAndServices_Proposed, ceInsurerTotals_SubTotalPreApproved_Proposed);

            XElement xAdditional = xHCAI.Element("Additional");
            string ceAdditional_OtherInformation = xAdditional.Element("OtherInformation").Value;
            string ceAdditional_AdditionalComments = xAdditional.Element("AdditionalComments").Value;
            document.addAdditionalKeys(ceAdditional_OtherInformation, ceAdditional_AdditionalComments);

            // The element name here is RenderedGoodAndServices, with singular Good; a file that
            // spells it RenderedGoodsAndServices will not match, and this group will be skipped
            // without any error.
            XElement xRenderedGoodsAndServices = xHCAI.Element("RenderedGoodAndServices");

            if (xRenderedGoodsAndServices != null)
            {
                foreach (XElement xItem in xRenderedGoodsAndServices.Elements("Item"))
                {
                    // Rendered items carry their key as PMSGSKey, read into the variable named for
                    // Estimated_PMSGSKey; they have no tax or cost fields, only nine values ending
                    // with DateOfService.
                    string ceGoodsAndService_Estimated_PMSGSKey = xItem.Element("PMSGSKey").Value;
                    string ceGoodsAndService_Code = xItem.Element("Code").Value;
                    string ceGoodsAndService_Description = xItem.Element("Description").Value;
                    string ceGoodsAndService_Attribute = xItem.Element("Attribute").Value;
                    string ceGoodsAndService_ProviderRegistryID = xItem.Element("ProviderRegistryID").Value;
                    string ceGoodsAndService_ProviderOccupation = xItem.Element("ProviderOccupation").Value;
                    string ceGoodsAndService_Quantity = xItem.Element("Quantity").Value;
                    string ceGoodsAndService_Measure = xItem.Element("Measure").Value;
                    string ceGoodsAndService_DateOfService = xItem.Element("DateOfService").Value;

                    document.addRenderedGoodsAndServices(ceGoodsAndService_Estimated_PMSGSKey, ceGoodsAndService_Code, ceGoodsAndService_Description, ceGoodsAndService_Attribute, ceGoodsAndService_ProviderRegistryID, ceGoodsAndService_ProviderOccupation, ceGoodsAndService_Quantity, ceGoodsAndService_Measure, ceGoodsAndService_DateOfService);
                }
            }

            // Optional group; each Item gives one addPAFReimbursableFees call.
            XElement xPAFReimbursableLineItem = xHCAI.Element("PAFReimbursableLineItem");

            if (xPAFReimbursableLineItem != null)
            {
                foreach (XElement xItem in xPAFReimbursableLineItem.Elements("Item"))
                {
                    string ceGoodsAndService_FirstDateOfService = xItem.Element("FirstDateOfService").Value;
                    string ceGoodsAndService_Estimated_PMSGSKey = xItem.Element("Estimated_PMSGSKey").Value;
                    string ceGoodsAndService_Code = xItem.Element("Code").Value;
                    string ceGoodsAndService_Attribute = xItem.Element("Attribute").Value;
                    // The cost child here is EstimatedLineCost without the underscore used by
                    // other groups' Estimated_LineCost, so the XML must match each group's own
                    // spelling.
                    string ceGoodsAndService_EstimatedLineCost = xItem.Element("EstimatedLineCost").Value;
                    string ceGoodsAndService_ProviderRegistryID = xItem.Element("ProviderRegistryID").Value;
                    string ceGoodsAndService_ProviderOccupation = xItem.Element("ProviderOccupation").Value;

                    // Seven values come from the Item, and the four remaining arguments are always
                    // passed as empty strings; no element of the XML feeds them.
                    document.addPAFReimbursableFees(ceGoodsAndService_FirstDateOfService, ceGoodsAndService_Estimated_PMSGSKey, ceGoodsAndService_Code, ceGoodsAndService_Attribute, ceGoodsAndService_EstimatedLineCost, ceGoodsAndService_ProviderRegistryID, ceGoodsAndService_ProviderOccupation, "", "", "", "");
                }
            }

            // Optional group of other reimbursable items; their layout matches the OCF21B
            // GoodsAndServices items, twelve values with DateOfService and both tax fields.
            XElement xGS21COtherReimbursableLineItem = xHCAI.Element("GS21COtherReimbursableLineItem");

            if (xGS21COtherReimbursableLineItem != null)
            {
                foreach (XElement xItem in xGS21COtherReimbursableLineItem.Elements("Item"))
                {
                    string ceGoodsAndService_Estimated_PMSGSKey = xItem.Element("Estimated_PMSGSKey").Value;
                    string ceGoodsAndService_Code = xItem.Element("Code").Value;
                    string ceGoodsAndService_Description = xItem.Element("Description").Value;
                    string ceGoodsAndService_Attribute = xItem.Element("Attribute").Value;
                    string ceGoodsAndService_ProviderRegistryID = xItem.Element("ProviderRegistryID").Value;
                    string ceGoodsAndService_ProviderOccupation = xItem.Element("ProviderOccupation").Value;
                    string ceGoodsAndService_Quantity = xItem.Element("Quantity").Value;
                    string ceGoodsAndService_Measure = xItem.Element("Measure").Value;
                    string ceGoodsAndService_DateOfService = xItem.Element("DateOfService").Value;
                    string ceGoodsAndService_Estimated_GST = xItem.Element("Estimated_GST").Value;
                    string ceGoodsAndService_Estimated_PST = xItem.Element("Estimated_PST").Value;
                    string ceGoodsAndService_Estimated_LineCost = xItem.Element("Estimated_LineCost").Value;

                    document.addOtherReimbursableGoodsAndServices(ceGoodsAndService_Estimated_PMSGSKey, ceGoodsAndService_Code, ceGoodsAndService_Description, ceGoodsAndService_Attribute, ceGoodsAndService_ProviderRegistryID, ceGoodsAndService_ProviderOccupation, ceGoodsAndService_Quantity, ceGoodsAndService_Measure, ceGoodsAndService_DateOfService, ceGoodsAndService_Estimated_GST, ceGoodsAndService_Estimated_PST, ceGoodsAndService_Estimated_LineCost);
                }
            }

            // Injury codes are added after all three line groups, matching the order used in the
            // other forms.
            if (xHCAI.Element("InjuriesAndSequelae") != null)
            {
                foreach (XElement xInjuryCode in xHCAI.Element("InjuriesAndSequelae").Elements())
                {
                    document.addInjuryCode(xInjuryCode.Value);
                }
            }

            // As in the other forms, the toolkit's result string is returned as is.
            return document.submit(inputFile, outputFile, userName, password, runMode);
        }

        //
        // OCF23 Methods
        //

        public string submitOCF23(string inputFile, string outputFile, string userName, string password, string runMode = "P")
        {
            // The OCF23 flow reads eleven required sections, from Header to Additional, including
            // BarriersToRecovery and PAFPreApproveServices as sections of their own, then the
            // optional PAFOtherPreApproveServices, OtherGoodsAndServices and InjuriesAndSequelae
            // groups.
            XPMSToolkit.OCF23Document document = new XPMSToolkit.OCF23Document(runMode);

            string PMSSoftware = xHCAI.Attribute("PMSSoftware").Value;
            string PMSVersion = xHCAI.Attribute("PMSVersion").Value;
            string PMSDocumentKey = xHCAI.Attribute("PMSDocumentKey").Value;
            string PMSPatientKey = xHCAI.Attribute("PMSPatientKey").Value;

            document.addDocumentKeys(PMSSoftware, PMSVersion, PMSDocumentKey, PMSPatientKey, innerOCFVersion);

            // The OCF23 header has only four children and no plan-number field of either kind.
            XElement xHeader = xHCAI.Element("Header");
            string ceHeader_ClaimNumber = xHeader.Element("ClaimNumber").Value;
            string ceHeader_PolicyNumber = xHeader.Element("PolicyNumber").Value;
            string ceHeader_DateOfAccident = xHeader.Element("DateOfAccident").Value;
            string ceHeader_AttachmentsBeingSent = xHeader.Element("AttachmentsBeingSent").Value;
            document.addHeaderKeys(ceHeader_ClaimNumber, ceHeader_PolicyNumber, ceHeader_DateOfAccident, ceHeader_AttachmentsBeingSent);

            XElement xApplicant = xHCAI.Element("Applicant");
            string ceApplicant_FirstName = xApplicant.Element("FirstName").Value;
            string ceApplicant_MiddleName = xApplicant.Element("MiddleName").Value;
            string ceApplicant_LastName = xApplicant.Element("LastName").Value;
            string ceApplicant_DateOfBirth = xApplicant.Element("DateOfBirth").Value;
            string ceApplicant_Gender = xApplicant.Element("Gender").Value;
            string ceApplicant_TelephoneNumber = xApplicant.Element("TelephoneNumber").Value;
            string ceApplicant_TelephoneExtension = xApplicant.Element("TelephoneExtension").Value;
            string ceApplicant_Address_StreetAddress1 = xApplicant.Element("Address_StreetAddress1").Value;
            string ceApplicant_Address_StreetAddress2 = xApplicant.Element("Address_StreetAddress2").Value;
            string ceApplicant_Address_City = xApplicant.Element("Address_City").Value;
            string ceApplicant_Address_Province = xApplicant.Element("Address_Province").Value;
            string ceApplicant_Address_PostalCode = xApplicant.Element("Address_PostalCode").Value;
            document.addApplicantKeys(ceApplicant_FirstName, ceApplicant_MiddleName, ceApplicant_LastName, ceApplicant_DateOfBirth, ceApplicant_Gender, ceApplicant_TelephoneNumber, ceApplicant_TelephoneExtension, ceApplicant_Address_StreetAddress1, ceApplicant_Address_StreetAddress2, ceApplicant_Address_City, ceApplicant_Address_Province, ceApplicant_Address_PostalCode);

            XElement xInsurer = xHCAI.Element("Insurer");
            string ceInsurer_IBCInsurerID = xInsurer.Element("IBCInsurerID").Value;
            string ceInsurer_IBCBranchID = xInsurer.Element("IBCBranchID").Value;
            string ceInsurer_Adjuster_FirstName = xInsurer.Element("Adjuster_FirstName").Value;
            string ceInsurer_Adjuster_LastName = xInsurer.Element("Adjuster_LastName").Value;
            string ceInsurer_Adjuster_TelephoneNumber = xInsurer.Element("Adjuster_TelephoneNumber").Value;
            string ceInsurer_Adjuster_TelephoneExtension = xInsurer.Element("Adjuster_TelephoneExtension").Value;
            string ceInsurer_Adjuster_FaxNumber = xInsurer.Element("Adjuster_FaxNumber").Value;
            string ceInsurer_PolicyHolder_IsSameAsApplicant = xInsurer.Element("PolicyHolder_IsSameAsApplicant").Value;
            string ceInsurer_PolicyHolder_FirstName = xInsurer.Element("PolicyHolder_FirstName").Value;
            string ceInsurer_PolicyHolder_LastName = xInsurer.Element("PolicyHolder_LastName").Value;
            document.addInsurerKeys(ceInsurer_IBCInsurerID, ceInsurer_IBCBranchID, ceInsurer_Adjuster_FirstName, ceInsurer_Adjuster_LastName, ceInsurer_Adjuster_TelephoneNumber, ceInsurer_Adjuster_TelephoneExtension, ceInsurer_Adjuster_FaxNumber, ceInsurer_PolicyHolder_IsSameAsApplicant, ceInsurer_PolicyHolder_FirstName, ceInsurer_PolicyHolder_LastName);

            XElement xOtherInsurance = xHCAI.Element("OtherInsurance");
            string ceOtherInsurance_IsThereOtherInsuranceCoverage = xOtherInsurance.Element("IsThereOtherInsuranceCoverage").Value;
            string ceOtherInsurance_MOHAvailable = xOtherInsurance.Element("MOHAvailable").Value;
            string ceOtherInsurance_Insurer1_ID = xOtherInsurance.Element("Insurer1_ID").Value;
            string ceOtherInsurance_Insurer1_Name = xOtherInsurance.Element("Insurer1_Name").Value;
            string ceOtherInsurance_Insurer1_PolicyNumber = xOtherInsurance.Element("Insurer1_PolicyNumber").Value;
            string ceOtherInsurance_Insurer1_PlanMember_FirstName = xOtherInsurance.Element("Insurer1_PlanMember_FirstName").Value;
            string ceOtherInsurance_Insurer1_PlanMember_LastName = xOtherInsurance.Element("Insurer1_PlanMember_LastName").Value;
            string ceOtherInsurance_Insurer2_ID = xOtherInsurance.Element("Insurer2_ID").Value;
            string ceOtherInsurance_Insurer2_Name = xOtherInsurance.Element("Insurer2_Name").Value;
            string ceOtherInsurance_Insurer2_PolicyNumber = xOtherInsurance.Element("Insurer2_PolicyNumber").Value;
            string ceOtherInsurance_Insurer2_PlanMember_FirstName = xOtherInsurance.Element("Insurer2_PlanMember_FirstName").Value;
            string ceOtherInsurance_Insurer2_PlanMember_LastName = xOtherInsurance.Element("Insurer2_PlanMember_LastName").Value;
            document.addOtherInsuranceKeys(ceOtherInsurance_IsThereOtherInsuranceCoverage, ceOtherInsurance_MOHAvailable, ceOtherInsurance_Insurer1_ID, ceOtherInsurance_Insurer1_Name, ceOtherInsurance_Insurer1_PolicyNumber, ceOtherInsurance_Insurer1_PlanMember_FirstName, ceOtherInsurance_Insurer1_PlanMember_LastName, ceOtherInsurance_Insurer2_ID, ceOtherInsurance_Insurer2_Name, ceOtherInsurance_Insurer2_PolicyNumber, ceOtherInsurance_Insurer2_PlanMember_FirstName, ceOtherInsurance_Insurer2_PlanMember_LastName);

            // This HealthPractitioner block has twenty-one children, and its address children are
            // named Address1, Address2, City, Province and PostalCode, without the Address_ prefix
            // used by Applicant, so the XML layout differs from the OCF18 block of the same name.
            XElement xHealthPractitioner = xHCAI.Element("HealthPractitioner");
            string ceHealthPractitioner_ProviderFirstName = xHealthPractitioner.Element("ProviderFirstName").Value;
            string ceHealthPractitioner_ProviderLastName = xHealthPractitioner.Element("ProviderLastName").Value;
            string ceHealthPractitioner_FacilityName = xHealthPractitioner.Element("FacilityName").Value;
            string ceHealthPractitioner_AISIFacilityNumber = xHealthPractitioner.Element("AISIFacilityNumber").Value;
            string ceHealthPractitioner_Address1 = xHealthPractitioner.Element("Address1").Value;
            string ceHealthPractitioner_Address2 = xHealthPractitioner.Element("Address2").Value;
            string ceHealthPractitioner_City = xHealthPractitioner.Element("City").Value;
            string ceHealthPractitioner_Province = xHealthPractitioner.Element("Province").Value;
            string ceHealthPractitioner_PostalCode = xHealthPractitioner.Element("PostalCode").Value;
            string ceHealthPractitioner_TelephoneNumber = xHealthPractitioner.Element("TelephoneNumber").Value;
            string ceHealthPractitioner_TelephoneExtension = xHealthPractitioner.Element("TelephoneExtension").Value;
            string ceHealthPractitioner_FaxNumber = xHealthPractitioner.Element("FaxNumber").Value;
            string ceHealthPractitioner_Email = xHealthPractitioner.Element("Email").Value;
            string ceHealthPractitioner_FacilityRegistryID = xHealthPractitioner.Element("FacilityRegistryID").Value;
            string ceHealthPractitioner_ProviderRegistryID = xHealthPractitioner.Element("ProviderRegistryID").Value;
            string ceHealthPractitioner_Occupation = xHealthPractitioner.Element("Occupation").Value;
            string ceHealthPractitioner_ConflictOfInterest_ConflictExists = xHealthPractitioner.Element("ConflictOfInterest_ConflictExists").Value;
            string ceHealthPractitioner_ConflictOfInterest_ConflictDetails = xHealthPractitioner.Element("ConflictOfInterest_ConflictDetails").Value;
            string ceHealthPractitioner_IsSignatureOnFile = xHealthPractitioner.Element("IsSignatureOnFile").Value;
            string ceHealthPractitioner_DateSigned = xHealthPractitioner.Element("DateSigned").Value;
            // IsFirstInitiatingHealthPractitioner is read last and passed last, after DateSigned.
            string ceHealthPractitioner_IsFirstInitiatingHealthPractitioner = xHealthPractitioner.Element("IsFirstInitiatingHealthPractitioner").Value;
            document.addHealthPractitionerKeys(ceHealthPractitioner_ProviderFirstName, ceHealthPractitioner_ProviderLastName, ceHealthPractitioner_FacilityName, ceHealthPractitioner_AISIFacilityNumber, ceHealthPractitioner_Address1, ceHealthPractitioner_Address2, ceHealthPractitioner_City, ceHealthPractitioner_Province, ceHealthPractitioner_PostalCode, ceHealthPractitioner_TelephoneNumber, ceHealthPractitioner_TelephoneExtension, ceHealthPractitioner_FaxNumber, ceHealthPractitioner_Email, ceHealthPractitioner_FacilityRegistryID, ceHealthPractitioner_ProviderRegistryID, ceHealthPractitioner_Occupation, ceHealthPractitioner_ConflictOfInterest_ConflictExists, ceHealthPractitioner_ConflictOfInterest_ConflictDetails, ceHealthPractitioner_IsSignatureOnFile, ceHealthPractitioner_DateSigned, ceHealthPractitioner_IsFirstInitiatingHealthPractitioner);

            // Five children, starting with EmployedAtTimeOfAccident, followed by the
            // prior-condition response and explanation pairs; the concurrent-condition and IsPAF
            // values read in OCF18 are not part of this block.
            XElement xPriorAndConcurrentConditions = xHCAI.Element("PriorAndConcurrentConditions");
            string cePriorAndConcurrentConditions_EmployedAtTimeOfAccident = xPriorAndConcurrentConditions.Element("EmployedAtTimeOfAccident").Value;
            string cePriorAndConcurrentConditions_PriorCondition_Response = xPriorAndConcurrentConditions.Element("PriorCondition_Response").Value;
            string cePriorAndConcurrentConditions_PriorCondition_Explanation = xPriorAndConcurrentConditions.Element("PriorCondition_Explanation").Value;
            string cePriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response = xPriorAndConcurrentConditions.Element("PriorCondition_InvestigationOrTreatment_Response").Value;
            string cePriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation = xPriorAndConcurrentConditions.Element("PriorCondition_InvestigationOrTreatment_Explanation").Value;
            document.addPriorAndConcurrentConditionsKeys(cePriorAndConcurrentConditions_EmployedAtTimeOfAccident, cePriorAndConcurrentConditions_PriorCondition_Response, cePriorAndConcurrentConditions_PriorCondition_Explanation, cePriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response, cePriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation);

            // In this form the barrier values live in their own BarriersToRecovery element with
            // short child names Response, Explanation and AssignmentResponse, rather than inside
            // PlanGoalsOutcomesAndMethods as in OCF18.
            XElement xBarriersToRecovery = xHCAI.Element("BarriersToRecovery");
            string ceBarriersToRecovery_Response = xBarriersToRecovery.Element("Response").Value;
            string ceBarriersToRecovery_Explanation = xBarriersToRecovery.Element("Explanation").Value;
            string ceBarriersToRecovery_AssignmentResponse = xBarriersToRecovery.Element("AssignmentResponse").Value;
            document.addBarriersToRecoveryKeys(ceBarriersToRecovery_Response, ceBarriersToRecovery_Explanation, ceBarriersToRecovery_AssignmentResponse);

            // Required single block with five values; the first child is named PAF_PAFType. The
            // supplementary goods and services key is read here as
            // SupplementaryGoodsAndServices_PMSGSKey.
            XElement xPAFPreApproveServices = xHCAI.Element("PAFPreApproveServices");
            string cePAFPreApproveServices_PAFType = xPAFPreApproveServices.Element("PAF_PAFType").Value;
            string cePAFPreApproveServices_PAF_EstimatedFee = xPAFPreApproveServices.Element("PAF_EstimatedFee").Value;
            string cePAFPreApproveServices_SupplementaryGoodsAndServices_Description = xPAFPreApproveServices.Element("SupplementaryGoodsAndServices_Description").Value;
            string cePAFPreApproveServices_SupplementaryGoodsAndServices_EstimatedFee = xPAFPreApproveServices.Element("SupplementaryGoodsAndServices_EstimatedFee").Value;
            string cePAFPreApproveServices_SupplementaryGoodsAndServices_PMSGSKey = xPAFPreApproveServices.Element("SupplementaryGoodsAndServices_PMSGSKey").Value;
            document.addPAFPreApproveServicesKeys(cePAFPreApproveServices_PAFType, cePAFPreApproveServices_PAF_EstimatedFee, cePAFPreApproveServices_SupplementaryGoodsAndServices_Description, cePAFPreApproveServices_SupplementaryGoodsAndServices_EstimatedFee, cePAFPreApproveServices_SupplementaryGoodsAndServices_PMSGSKey);

            // Only three totals in this form: AutoInsurerTotal_Proposed,
            // SubTotalOtherGoodsAndServices_Proposed and SubTotalPreApproved_Proposed.
            XElement xInsurerTotals = xHCAI.Element("InsurerTotals");
            string ceInsurerTotals_AutoInsurerTotal_Proposed = xInsurerTotals.Element("AutoInsurerTotal_Proposed").Value;
            string ceInsurerTotals_SubTotalOtherGoodsAndServices_Proposed = xInsurerTotals.Element("SubTotalOtherGoodsAndServices_Proposed").Value;
            // Read from InsurerTotals even though its variable carries the
            // cePAFPreApproveServices_ prefix; it is passed as the third totals argument.
            string cePAFPreApproveServices_SubTotalPreApproved_Proposed = xInsurerTotals.Element("SubTotalPreApproved_Proposed").Value;
            document.addInsurerTotalsKeys(ceInsurerTotals_AutoInsurerTotal_Proposed, ceInsurerTotals_SubTotalOtherGoodsAndServices_Proposed, cePAFPreApproveServices_SubTotalPreApproved_Proposed);

            // Same five required signature children as OCF18, in the same order.
            XElement xApplicantSignature = xHCAI.Element("ApplicantSignature");
            string ceApplicantSignature_IsApplicantSignatureWaivedByInsurer = xApplicantSignature.Element("IsApplicantSignatureWaivedByInsurer").Value;
            string ceApplicantSignature_IsApplicantSignatureOnFile = xApplicantSignature.Element("IsApplicantSignatureOnFile").Value;
            string ceApplicantSignature_SigningFirstName = xApplicantSignature.Element("SigningFirstName").Value;
            string ceApplicantSignature_SigningLastName = xApplicantSignature.Element("SigningLastName").Value;
            string ceApplicantSignature_SigningDate = xApplicantSignature.Element("SigningDate").Value;
            document.addApplicantSignatureKeys(ceApplicantSignature_IsApplicantSignatureWaivedByInsurer, ceApplicantSignature_IsApplicantSignatureOnFile, ceApplicantSignature_SigningFirstName, ceApplicantSignature_SigningLastName, ceApplicantSignature_SigningDate);

            // OCF23 passes GoodsAndServicesComments first and AdditionalComments second; the other
            // two-argument forms pass OtherInformation first.
            XElement xAdditional = xHCAI.Element("Additional");
            string ceAdditional_GoodsAndServicesComments = xAdditional.Element("GoodsAndServicesComments").Value;
            string ceAdditional_AdditionalComments = xAdditional.Element("AdditionalComments").Value;
            document.addAdditionalKeys(ceAdditional_GoodsAndServicesComments, ceAdditional_AdditionalComments);

            // Optional repeating group, separate from the required PAFPreApproveServices block
            // above; each Item gives one addPAFPreApproveServices call.
            XElement xPAFOtherPreApproveServices = xHCAI.Element("PAFOtherPreApproveServices");

            if (xPAFOtherPreApproveServices != null)
            {
                foreach (XElement xItem in xPAFOtherPreApproveServices.Elements("Item"))
                {
                    // Each Item reads its key as PMSGSKey and supplies four values: key, Code,
                    // Attribute and EstimatedFee.
                    string cePAFPreApproveServices_Estimated_PMSGSKey = xItem.Element("PMSGSKey").Value;
                    string cePAFPreApproveServices_Code = xItem.Element("Code").Value;
                    string cePAFPreApproveServices_Attribute = xItem.Element("Attribute").Value;
                    string cePAFPreApproveServices_EstimatedFee = xItem.Element("EstimatedFee").Value;

                    document.addPAFPreApproveServices(cePAFPreApproveServices_Estimated_PMSGSKey, cePAFPreApproveServices_Code, cePAFPreApproveServices_Attribute, cePAFPreApproveServices_EstimatedFee);
                }
            }

            // Optional group; each Item supplies nine values ending with Estimated_LineCost, with
            // no DateOfService and no tax fields.
            XElement xOtherGoodsAndServices = xHCAI.Element("OtherGoodsAndServices");

            if (xOtherGoodsAndServices != null)
            {
                foreach (XElement xItem in xOtherGoodsAndServices.Elements("Item"))
                {
                    string ceGoodsAndService_Estimated_PMSGSKey = xItem.Element("Estimated_PMSGSKey").Value;
                    string ceGoodsAndService_Code = xItem.Element("Code").Value;
                    string ceGoodsAndService_Description = xItem.Element("Description").Value;
                    string ceGoodsAndService_Attribute = xItem.Element("Attribute").Value;
                    string ceGoodsAndService_ProviderRegistryID = xItem.Element("ProviderRegistryID").Value;
                    string ceGoodsAndService_ProviderOccupation = xItem.Element("ProviderOccupation").Value;
                    string ceGoodsAndService_Quantity = xItem.Element("Quantity").Value;
                    string ceGoodsAndService_Measure = xItem.Element("Measure").Value;
                    string ceGoodsAndService_Estimated_LineCost = xItem.Element("Estimated_LineCost").Value;

                    document.addOtherGoodsAndServices(ceGoodsAndService_Estimated_PMSGSKey, ceGoodsAndService_Code, ceGoodsAndService_Description, ceGoodsAndService_Attribute, ceGoodsAndService_ProviderRegistryID, ceGoodsAndService_ProviderOccupation, ceGoodsAndService_Quantity, ceGoodsAndService_Measure, ceGoodsAndService_Estimated_LineCost);
                }
            }

            // Injury codes are added last, after both optional item groups, as in the other three
            // forms.
            if (xHCAI.Element("InjuriesAndSequelae") != null)
            {
                foreach (XElement xInjuryCode in xHCAI.Element("InjuriesAndSequelae").Elements())
                {
                    document.addInjuryCode(xInjuryCode.Value);
                }
            }

            // The result of the OCF23 document's submit is returned through submit, or printed
            // first when runMode is "T".
            return document.submit(inputFile, outputFile, userName, password, runMode);
        }
    }
}
