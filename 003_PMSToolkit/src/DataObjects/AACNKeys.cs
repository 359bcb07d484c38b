using System;

namespace PMSToolkit.DataObjects
{
    public class AACNKeys
    {
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String FormVersion { get { return "FormVersion"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String HCAI_Document_Type { get { return "HCAI_Document_Type"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Header_ClaimNumber { get { return "Header_ClaimNumber"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Header_PolicyNumber { get { return "Header_PolicyNumber"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// InAACN6 Accident Date Field Name (Required)
        /// </summary>
        public String Header_DateOfAccident { get { return "Header_DateOfAccident"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Applicant_Name_FirstName { get { return "Applicant_Name_FirstName"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Applicant_Name_MiddleName { get { return "Applicant_Name_MiddleName"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Applicant_Name_LastName { get { return "Applicant_Name_LastName"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Applicant_DateOfBirth { get { return "Applicant_DateOfBirth"; } }
        /// <summary>
        /// Used For InAACN2JSON -- Value 1 = Male, 2 = Female, 3 = Other
        /// </summary>
        public String Applicant_Gender { get { return "Applicant_Gender"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Applicant_Telephone { get { return "Applicant_Telephone"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Applicant_Extension { get { return "Applicant_Extension"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 Address Field Name (Required)
        /// </summary>
        public String Applicant_Address_StreetAddress1 { get { return "Applicant_Address_StreetAddress1"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Applicant_Address_StreetAddress2 { get { return "Applicant_Address_StreetAddress2"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 City Field Name (Required)
        /// </summary>
        public String Applicant_Address_City { get { return "Applicant_Address_City"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 Province Field Name (Required)
        /// </summary>
        public String Applicant_Address_Province { get { return "Applicant_Address_Province"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 Postal Code Field Name (Required)
        /// </summary>
        public String Applicant_Address_PostalCode { get { return "Applicant_Address_PostalCode"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String AssessmentDate { get { return "AssessmentDate"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String FirstAssessment { get { return "FirstAssessment"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String LastAssessmentDate { get { return "LastAssessmentDate"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String CurrentMonthlyAllowance { get { return "CurrentMonthlyAllowance"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String InsurerExamination { get { return "InsurerExamination"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 Facility ID Field Name (Required)
        /// </summary>
        public String Assessor_FacilityRegistryID { get { return "Assessor_FacilityRegistryID"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 Provider Key Field Name (Required)
        /// </summary>
        public String Assessor_ProviderRegistryID { get { return "Assessor_ProviderRegistryID"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Assessor_Occupation { get { return "Assessor_Occupation"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Assessor_Email { get { return "Assessor_Email"; } }
        /// <summary>
        /// Used For InAACN2JSON - value true or false.  InAACN6 Field Name for IsSigntature (Required)
        /// </summary>
        public String Assessor_IsSignatureOnFile { get { return "Assessor_IsSignatureOnFile"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 DateSigned Field Name (Required)
        /// </summary>
        public String Assessor_DateSigned { get { return "Assessor_DateSigned"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Insurer_IBCInsurerID { get { return "Insurer_IBCInsurerID"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String Insurer_IBCBranchID { get { return "Insurer_IBCBranchID"; } }
        /// <summary>
        /// Used For InAACN2JSON - V Value YesNo1A
        /// </summary>
        public String Insurer_PolicyHolder_IsSameAsApplicant { get { return "Insurer_PolicyHolder_IsSameAsApplicant"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 Field Name (Required)
        /// </summary>
        public String Insurer_PolicyHolder_Name_FirstName { get { return "Insurer_PolicyHolder_Name_FirstName"; } }
        /// <summary>
        /// Used For InAACN2JSON - InAACN6 Field Name (Required)
        /// </summary>
        public String Insurer_PolicyHolder_Name_LastName { get { return "Insurer_PolicyHolder_Name_LastName"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String AdditionalComments { get { return "AdditionalComments"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String AttachmentsBeingSent { get { return "AttachmentsBeingSent"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String AttachmentCount { get { return "AttachmentCount"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String PMSFields_PMSSoftware { get { return "PMSFields_PMSSoftware"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String PMSFields_PMSVersion { get { return "PMSFields_PMSVersion"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String PMSFields_PMSDocumentKey { get { return "PMSFields_PMSDocumentKey"; } }
        /// <summary>
        /// Used For InAACN2JSON
        /// </summary>
        public String PMSFields_PMSPatientKey { get { return "PMSFields_PMSPatientKey"; } }
    }
}
