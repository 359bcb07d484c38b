using System;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// The user of this dll will be able to look at these properties to find out which
    /// items need user input.
    /// </summary>
    public class DocumentKeys
    {
        /// <summary>
        /// Returns the string value for OCF title and version.
        /// </summary>
        public String OCFVersion
        {
            // Every getter here returns a fixed literal and the class holds no state, so any
            // instance gives the same keys. The literal is the key itself and matches the property
            // name exactly; renaming the property does not change the key, and editing the literal
            // does.
            get { return "OCFVersion"; }
        }

        /// <summary>
        /// Returns the string value for the HCAI_Document_Type.
        /// </summary>
        public String HCAI_Document_Type
        {
            // The key keeps the underscores of the property name. No part is dropped or merged.
            get { return "HCAI_Document_Type"; }
        }

        /// <summary>
        /// Returns the string value for the HCAI exact document reference number.
        /// </summary>
        public String HCAI_Document_Number
        {
            // This key and HCAI_Document_Type are separate entries: one names the kind of
            // document, the other the exact reference number.
            get { return "HCAI_Document_Number"; }
        }

        /// <summary>
        /// Returns the string value for Document_Status.
        /// </summary>
        public String Document_Status
        {
            // The key is spelled with one underscore, as "Document_Status". A lookup with any
            // other spelling will not match it.
            get { return "Document_Status"; }
        }

        /// <summary>
        /// Returns the string value for PMSFields_PMSSoftware.
        /// </summary>
        public String PMSFields_PMSSoftware
        {
            // Keys under the PMSFields_ prefix describe the calling practice-management software
            // and its own records, not the form content.
            get { return "PMSFields_PMSSoftware"; }
        }

        /// <summary>
        /// Returns the string value for PMSFields_PMSVersion.
        /// </summary>
        public String PMSFields_PMSVersion
        {
            // This key sits beside PMSFields_PMSSoftware. A value under one key is not read from
            // the other.
            get { return "PMSFields_PMSVersion"; }
        }

        /// <summary>
        /// Returns the string value for the provided documen table key.  This may be blank if it is not known.
        /// </summary>
        public String PMSFields_PMSDocumentKey
        {
            // The summary allows a blank value for this key, so a consumer must accept an empty
            // document key here.
            get { return "PMSFields_PMSDocumentKey"; }
        }

        /// <summary>
        /// Returns the string value for the provided patient table key.
        /// </summary>
        public String PMSFields_PMSPatientKey
        {
            // The patient key has no blank case in its summary, unlike PMSFields_PMSDocumentKey
            // above.
            get { return "PMSFields_PMSPatientKey"; }
        }

        /// <summary>
        /// Returns the string value for Header_ClaimNumber.
        /// This field is REQUIRED for all OCF forms, and may be null if PrimarilyOptionalOIFCInformationElements/IncidentReportNumber
        /// is given, for an OCF form 1.
        /// </summary>
        public String Header_ClaimNumber
        {
            get { return "Header_ClaimNumber"; }
        }

        /// <summary>
        /// Returns the string value for Header_PolicyNumber.
        /// </summary>
        public String Header_PolicyNumber
        {
            // Header_ keys share one prefix. Only Header_ClaimNumber carries the OCF 1 exception
            // described above.
            get { return "Header_PolicyNumber"; }
        }

        /// <summary>
        /// Returns the string value for Header_DateOfAccident.
        /// </summary>
        public String Header_DateOfAccident
        {
            // The key names the date field only. Its text format is not set by this class.
            get { return "Header_DateOfAccident"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_Name_FirstName.
        /// </summary>
        public String Applicant_Name_FirstName
        {
            // The applicant name is split into three keys (first, middle, last). Each one is its
            // own entry, not part of a combined name.
            get { return "Applicant_Name_FirstName"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_Name_MiddleName.
        /// </summary>
        public String Applicant_Name_MiddleName
        {
            get { return "Applicant_Name_MiddleName"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_Name_LastName.
        /// </summary>
        public String Applicant_Name_LastName
        {
            get { return "Applicant_Name_LastName"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_DateOfBirth.
        /// </summary>
        public String Applicant_DateOfBirth
        {
            get { return "Applicant_DateOfBirth"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_Gender.
        /// </summary>
        public String Applicant_Gender
        {
            // This key appears exactly as written. Spelling and case must match it.
            get { return "Applicant_Gender"; }
        }

        /// <summary>
        /// Returns the string value for the phone number of the applicant.
        /// </summary>
        public String Applicant_TelephoneNumber
        {
            // The telephone number and extension are separate keys. An extension is never folded
            // into the number key.
            get { return "Applicant_TelephoneNumber"; }
        }

        /// <summary>
        /// Returns the string value for the phone extension of the applicant.
        /// </summary>
        public String Applicant_TelephoneExtension
        {
            get { return "Applicant_TelephoneExtension"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_Address_StreetAddress1.
        /// </summary>
        public String Applicant_Address_StreetAddress1
        {
            get { return "Applicant_Address_StreetAddress1"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_Address_StreetAddress2.
        /// </summary>
        public String Applicant_Address_StreetAddress2
        {
            get { return "Applicant_Address_StreetAddress2"; }
        }

        /// <summary>
        ///  Returns the string value for Applicant_Address_City.
        /// </summary>
        public String Applicant_Address_City
        {
            // City, province and postal code each have their own key under the Applicant_Address_
            // prefix.
            get { return "Applicant_Address_City"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_Address_Province.
        /// </summary>
        public String Applicant_Address_Province
        {
            get { return "Applicant_Address_Province"; }
        }

        /// <summary>
        /// Returns the string value for Applicant_Address_PostalCode.
        /// </summary>
        public String Applicant_Address_PostalCode
        {
            get { return "Applicant_Address_PostalCode"; }
        }

        /// <summary>
        /// Returns the string value for the GUID associated with the insurer.
        /// </summary>
        public String Insurer_IBCInsurerID
        {
            // The insurer and branch identifiers are separate keys under the Insurer_ prefix. The
            // branch key does not replace the insurer key.
            get { return "Insurer_IBCInsurerID"; }
        }

        /// <summary>
        /// Returns the string value for the GUID associated with the Branch.
        /// </summary>
        public String Insurer_IBCBranchID
        {
            get { return "Insurer_IBCBranchID"; }
        }

        /// <summary>
        /// Returns the string value for the adjusters first name.
        /// </summary>
        public String Insurer_Adjuster_Name_FirstName
        {
            // The adjuster name has first and last keys only. It has no middle-name key, unlike
            // the applicant.
            get { return "Insurer_Adjuster_Name_FirstName"; }
        }

        /// <summary>
        /// Returns the string value for the adjusters last name.
        /// </summary>
        public String Insurer_Adjuster_Name_LastName
        {
            get { return "Insurer_Adjuster_Name_LastName"; }
        }

        /// <summary>
        /// Returns the string value for Insurer_Adjuster_TelephoneNumber.
        /// </summary>
        public String Insurer_Adjuster_TelephoneNumber
        {
            // The adjuster's telephone, extension and fax are three distinct keys.
            get { return "Insurer_Adjuster_TelephoneNumber"; }
        }

        /// <summary>
        /// Returns the string value for the telephone number extension.
        /// </summary>
        public String Insurer_Adjuster_TelephoneExtension
        {
            get { return "Insurer_Adjuster_TelephoneExtension"; }
        }

        /// <summary>
        /// Returns the string value for the fax number.
        /// </summary>
        public String Insurer_Adjuster_FaxNumber
        {
            get { return "Insurer_Adjuster_FaxNumber"; }
        }

        /// <summary>
        /// Returns the string value for whether the Application and Policy Holder are the same.
        /// </summary>
        public String Insurer_PolicyHolder_IsSameAsApplicant
        {
            // This key names a single yes/no style entry. The policy holder name keys follow it as
            // separate entries.
            get { return "Insurer_PolicyHolder_IsSameAsApplicant"; }
        }

        /// <summary>
        /// Returns the string value for Insurer_PolicyHolder_Name_FirstName.
        /// </summary>
        public String Insurer_PolicyHolder_Name_FirstName
        {
            // The policy holder has first and last name keys only, with no middle-name key.
            get { return "Insurer_PolicyHolder_Name_FirstName"; }
        }

        /// <summary>
        /// Returns the string value for Insurer_PolicyHolder_Name_LastName.
        /// </summary>
        public String Insurer_PolicyHolder_Name_LastName
        {
            get { return "Insurer_PolicyHolder_Name_LastName"; }
        }

        /// <summary>
        /// Returns the string value for AdditionalComments.
        /// </summary>
        public String AdditionalComments
        {
            // Keys for free text and attachments carry no prefix, unlike the grouped keys above.
            get { return "AdditionalComments"; }
        }

        /// <summary>
        /// Returns the string value for AttachmentsBeingSent.
        /// </summary>
        public String AttachmentsBeingSent
        {
            get { return "AttachmentsBeingSent"; }
        }

    }
}
