namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// An OCF22 has a Request section and a Response section 
    /// Most of the OCF22 datum keys are used for OCF22 Responses
    /// Application supports download, it is not a sender/submitter of OCF22s
    /// </summary>
    /// 
    /// <b>REQ</b> Request
    /// <b>RSP</b> Response

    public class OCF22Keys : DocumentKeys
    {

        /// <b>REQ</b> First name of the regulated health professional completing this form.
        /// <p>Valid lengths: 0-35</p>
        public string OCF22_RegulatedHealthProfessional_ProviderFirstName => "OCF22_RegulatedHealthProfessional_ProviderFirstName";

        /// <b>REQ</b> Last name or single name of regulated health professional completing this form.
        /// <p>Valid lengths: 0-35</p>
        public string OCF22_RegulatedHealthProfessional_ProviderLastName => "OCF22_RegulatedHealthProfessional_ProviderLastName";

        /// <b>REQ</b> Name of the facility where the applicant is being assessed.
        /// <p>Valid lengths: 0-35</p>
        public string OCF22_RegulatedHealthProfessional_FacilityName => "OCF22_RegulatedHealthProfessional_FacilityName";

        /// <b>REQ</b> AISI facility registration number for the facility where the applicant is being assessed.
        /// <p>Valid lengths: 1-10</p>        
        public string OCF22_RegulatedHealthProfessional_AISIFacilityNumber => "OCF22_RegulatedHealthProfessional_AISIFacilityNumber";

        /// <b>REQ</b> Street number and name of the facility address. Required if first line of address is not a LTC/Retirement home: Use PO box if no municipal address. To be reviewed and approved by the insurer. 
        /// <p>Valid lengths: 0 - 45</p>
        public string OCF22_RegulatedHealthProfessional_Address1 => "OCF22_RegulatedHealthProfessional_Address1";

        /// <b>REQ</b> Suite number, if applicable; second line of street number and street name if necessary. 
        /// <p>Valid lengths: 0 - 35</p>
        public string OCF22_RegulatedHealthProfessional_Address2 => "OCF22_RegulatedHealthProfessional_Address2";

        /// <b>REQ</b> City/town/village.
        /// <p>Valid lengths: 0 - 30</p>
        public string OCF22_RegulatedHealthProfessional_City => "OCF22_RegulatedHealthProfessional_City";

        /// <b>REQ</b> Province or territory.
        /// <p>Valid lengths: 1 - 2, subset of PostalCode which is Valid lengths: 6, pattern = [ABCEGHJKLMNPRSTVXY][0-9][ABCEGHJKLMNPRSTVWXYZ][0-9][ABCEGHJKLMNPRSTVWXYZ][0-9], example = N6B 1Y3</p>
        public string OCF22_RegulatedHealthProfessional_Province => "OCF22_RegulatedHealthProfessional_Province";

        /// <b>REQ</b> 
        /// <p>Valid lengths: 6, pattern = [ABCEGHJKLMNPRSTVXY][0-9][ABCEGHJKLMNPRSTVWXYZ][0-9][ABCEGHJKLMNPRSTVWXYZ][0-9], example = N6B 1Y3</p>
        /// <p>PostalCode is made up of Province</p>
        public string OCF22_RegulatedHealthProfessional_PostalCode => "OCF22_RegulatedHealthProfessional_PostalCode";

        /// <b>REQ</b> Phone/extension number for regulated health professional completing this form. To be reviewed and approved by the insurer.
        /// TelephoneExtension being deprecated - maps to TelephoneNumber in product.dll
        /// <p>Valid lengths: 0 - 6, pattern = [0-9]{1,6}</p>
        public string OCF22_RegulatedHealthProfessional_TelephoneExtension => "OCF22_RegulatedHealthProfessional_TelephoneExtension";

        /// <b>RSP</b> Phone number for regulated health professional completing this form. Free form text. To be reviewed and approved by the insurer. Required for newer OCF22 forms.
        /// TelephoneNumber - maps to TelephoneExtension in product.dll
        /// <p>Valid lengths: 0 - 35</p>
        public string OCF22_RegulatedHealthProfessional_TelephoneNumber => "OCF22_RegulatedHealthProfessional_TelephoneNumber";

        /// <b>REQ</b> 
        public string OCF22_RegulatedHealthProfessional_FaxNumber => "OCF22_RegulatedHealthProfessional_FaxNumber";

        /// <b>REQ</b> Facility's regulatory college identification number when the assessment is completed at a authorized facility. For example, hospital ID number or RR registration number. Not applicable for assessments conducted in a community setting. 
        /// <p>Valid lengths: 1 - 10</p>        
        public string OCF22_RegulatedHealthProfessional_FacilityRegistryID => "OCF22_RegulatedHealthProfessional_FacilityRegistryID";

        /// <b>REQ</b> Regulatory college identification number for regulated health professional completing this form.
        /// <p>Valid lengths: 0 - 12</p>
        public string OCF22_RegulatedHealthProfessional_ProviderRegistryID => "OCF22_RegulatedHealthProfessional_ProviderRegistryID";

        /// <b>Conditional. Deprecated</b> ErrorCode/MessageType = E03299/Tolerance101
        public string OCF22_RegulatedHealthProfessional_Occupation => "OCF22_RegulatedHealthProfessional_Occupation";

        /// <b>Conditional. RSP</b> 
        /// <p>Valid lengths: 1, pattern = [Y/N]</p>
        /// <p>= Y when OCF22_RegulatedHealthProfessional_ConflictOfInterest_ConflictDetails is populated</p>
        /// <p>= N when OCF22_RegulatedHealthProfessional_ConflictOfInterest_ConflictDetails is not populated</p>
        /// <p>ErrorCode/MessageType = E03870/SchVal622</p>
        /// <p>ErrorCode/MessageType = E03253/SchVal449</p>
        public string OCF22_RegulatedHealthProfessional_ConflictOfInterest_ConflictExists => "OCF22_RegulatedHealthProfessional_ConflictOfInterest_ConflictExists";

        /// <b>Optional. RSP</b> 
        /// <p>Validation erorr may require this field to be populated</p>
        /// <p>ErrorCode/MessageType = E03253/SchVal449</p>
        public string OCF22_RegulatedHealthProfessional_ConflictOfInterest_ConflictDetails => "OCF22_RegulatedHealthProfessional_ConflictOfInterest_ConflictDetails";

        /// <summary>
        /// Like every key in this class, the value is the property's own name as a string literal.
        /// Code that matches the key by its text depends on the literal, so renaming the property
        /// alone leaves that text unchanged.
        /// </summary>
        public string OCF22_RegulatedHealthProfessional_IsSignatureOnFile => "OCF22_RegulatedHealthProfessional_IsSignatureOnFile";

        /// <b>REQ</b> Date the regulated health professional signed this form, mmm dd yyyy.
        public string OCF22_RegulatedHealthProfessional_DateSigned => "OCF22_RegulatedHealthProfessional_DateSigned";

        /// <b>REQ</b> 
        /// <p>If an InitialAssessment = Y</p>
        /// <p>If a ReAssessment = N</p>
        public string OCF22_NatureOfAssessment_Response => "OCF22_NatureOfAssessment_Response";

        /// <b>REQ</b> Mandatory
        /// <p> Free form text provided by HCP regarding the complaints and symptoms </p>
        /// <p>Valid lengths: 0 - 1,800</p>
        public string OCF22_ProvisionalClinicalInformation_ClinicalInformation_PresentComplaintsDesc => "OCF22_ProvisionalClinicalInformation_ClinicalInformation_PresentComplaintsDesc";

        /// <b>REQ</b> 
        /// <p>Valid lengths: 1, pattern = [Y/N]</p>
        public string OCF22_ProvisionalClinicalInformation_ClinicalInformation_AlreadyProvidedTreatment_Response => "OCF22_ProvisionalClinicalInformation_ClinicalInformation_AlreadyProvidedTreatment_Response";

        /// <b>Yes/No Flag: INSURER INTERNAL ONLY</b> Extension of OCF22_ProvisionalClinicalInformation_Assessment_AssessmentInformation_PriorAssessment_Response
        /// <p>Valid lengths: 1, pattern = [Y/N]</p>
        public string OCF22_ProvisionalClinicalInformation_AssessmentInformation_Details => "OCF22_ProvisionalClinicalInformation_AssessmentInformation_Details";

        /// <b>REQ</b> Have any assessments relevant to the proposed treatment and/or assessment already been completed?
        /// <p>Valid lengths: 1, pattern = [Y/N]</p>
        /// <p>OR</p>
        /// <p>= Yes when OCF22_ProvisionalClinicalInformation_AssessmentInformation_PriorAssessment_AssessmentDate is populated</p>
        /// <p>= No when OCF22_ProvisionalClinicalInformation_AssessmentInformation_PriorAssessment_AssessmentDate is not populated</p>
        public string OCF22_ProvisionalClinicalInformation_AssessmentInformation_PriorAssessment_Response => "OCF22_ProvisionalClinicalInformation_AssessmentInformation_PriorAssessment_Response";

        /// <b>Conditional</b> Date(s) when relevant assessments have been completed.
        /// <p>Example format: mmm dd yyyy</p>
        /// <p>Valid lengths: 1 - 300</p>
        public string OCF22_ProvisionalClinicalInformation_AssessmentInformation_PriorAssessment_AssessmentDate => "OCF22_ProvisionalClinicalInformation_AssessmentInformation_PriorAssessment_AssessmentDate";

        /// <b>REQ</b>
        /// <p>Valid format = $_.dd | $_.dddd where $ = [$0..$99999] and _ = Whitespace</p>
        public string OCF22_InsurerTotals_MOH_Proposed => "OCF22_InsurerTotals_MOH_Proposed";

        /// <b>REQ</b>
        /// <p>Valid format = $_.dd | $_.dddd where $ = [$0..$9999999] and _ = Whitespace</p>
        public string OCF22_InsurerTotals_OtherInsurers_Proposed => "OCF22_InsurerTotals_OtherInsurers_Proposed";

        /// <b>REQ</b>
        /// <p>Valid format = $_.dd | $_.dddd where $ = [$0..$10000000] and _ = Whitespace</p>
        public string OCF22_InsurerTotals_AutoInsurerTotal_Proposed => "OCF22_InsurerTotals_AutoInsurerTotal_Proposed";

        /// <b>REQ</b>
        /// <p>Valid format = $_.dd | $_.dddd where $ = [$0..$99999] and _ = Whitespace</p>
        public string OCF22_InsurerTotals_GST_Proposed => "OCF22_InsurerTotals_GST_Proposed";

        /// <b>REQ</b>
        /// <p>Valid format = $_.dd | $_.dddd where $ = [$0..$99999] and _ = Whitespace</p>
        public string OCF22_InsurerTotals_PST_Proposed => "OCF22_InsurerTotals_PST_Proposed";

        /// <b>REQ</b>
        /// <p>Valid format = $_.dd | $_.dddd where $ = [$0..$10000000] and _ = Whitespace</p>
        public string OCF22_InsurerTotals_SubTotal_Proposed => "OCF22_InsurerTotals_SubTotal_Proposed";

        /// <summary>
        /// This is separate from OCF22_RegulatedHealthProfessional_IsSignatureOnFile. That key is
        /// under RegulatedHealthProfessional and this one under ApplicantSignature, and the two
        /// strings must stay distinct wherever a key is matched by its text.
        /// </summary>
        public string OCF22_ApplicantSignature_IsApplicantSignatureOnFile => "OCF22_ApplicantSignature_IsApplicantSignatureOnFile";

        /// <b>REQ</b>
        public string OCF22_ApplicantSignature_SigningApplicant_FirstName => "OCF22_ApplicantSignature_SigningApplicant_FirstName";

        /// <b>REQ</b>
        public string OCF22_ApplicantSignature_SigningApplicant_LastName => "OCF22_ApplicantSignature_SigningApplicant_LastName";

        /// <b>REQ</b> Date the applicant signed this form, mmm dd yyyy.
        public string OCF22_ApplicantSignature_SigningDate => "OCF22_ApplicantSignature_SigningDate";
    }
}
