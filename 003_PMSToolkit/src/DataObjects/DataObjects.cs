/*
 * Defines serializable key-name classes and line-item data objects for OCF forms. Each key class
 * exposes read-only string properties whose values are used as lookup names. Most return their own
 * property name, some return fixed prefixed literals or an XPath-style path, and one forwards to
 * members inherited from its base. Each line-item class sets its LineItemType in its constructor.
 * Some also create a Hashtable of child lists and override isValidLineItemType to accept one child
 * type, which gives three parent-child pairings. These are provider to registration, PAF
 * reimbursable fee to secondary provider profession, and session header to session line item.
 */
using System;
using System.Xml.Xsl;
using System.Collections;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography.X509Certificates;


namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Key set for the OCF23 data-extract response. It adds no storage of its own. Each
	/// OCF23-prefixed property maps a form-shaped name onto a key already defined by
	/// DataExtractResponseLineItemKeys or, for the PAF items, onto a fixed literal.
	/// </summary>
	[Serializable()]
    public class OCF23DataExtractResponseLineItemKeys : DataExtractResponseLineItemKeys
    {
        public OCF23DataExtractResponseLineItemKeys() { }

        /// <summary>
        /// The injury code and description forward to the inherited InjuryLineItem_* keys, so these
        /// names always return whatever the base class defines.
        /// </summary>
        public string OCF23_InjuriesAndSequelae_Injury_Code
        { get { return InjuryLineItem_Code; } }
        public string OCF23_InjuriesAndSequelae_Injury_Description
        { get { return InjuryLineItem_Description; } }

        /// <summary>
        /// Every Other Goods and Services item key forwards to the matching inherited Items_Item_*
        /// member. A change in the base class changes what these return without any edit here.
        /// </summary>
        public string OCF23_OtherGoodsAndServices_Items_Item_ReferenceNumber
        { get { return Items_Item_ReferenceNumber; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Code
        { get { return Items_Item_Code; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Description
        { get { return Items_Item_Description; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Attribute
        { get { return Items_Item_Attribute; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID
        { get { return Items_Item_ProviderReference_ProviderRegistryID; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_ProviderReference_Occupation
        { get { return Items_Item_ProviderReference_Occupation; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Quantity
        { get { return Items_Item_Quantity; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Measure
        { get { return Items_Item_Measure; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Estimated_LineCost
        { get { return Items_Item_Estimated_LineCost; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Estimated_PMSGSKey
        { get { return Items_Item_Estimated_PMSGSKey; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Approved_PMSGSKey
        { get { return Items_Item_Approved_PMSGSKey; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Approved_LineCost
        { get { return Items_Item_Approved_LineCost; } }
        /// <summary>
        /// The three reason-code properties keep a ReasonCodeGroup level in their names, but the
        /// inherited members they return have no such level: Items_Item_Approved_ReasonCode,
        /// ReasonCodeDesc and OtherReasonCodeDesc.
        /// </summary>
        public string OCF23_OtherGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode
        { get { return Items_Item_Approved_ReasonCode; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc
        { get { return Items_Item_Approved_ReasonCodeDesc; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc
        { get { return Items_Item_Approved_OtherReasonCodeDesc; } }


        /// <summary>
        /// Unlike the properties above, the pre-approved service keys do not forward to the base
        /// class. They return fixed prefixed literals, so they must be kept in step by hand with
        /// whatever produces the extract response.
        /// </summary>
        public string OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_PMSGSKey
        { get { return "brivetia:PMSGSKey"; } }
        public string OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_Code
        { get { return "brivetia:Code"; } }
        public string OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_Attribute
        { get { return "brivetia:Attribute"; } }
        public string OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_EstimatedFee
        { get { return "brivetia:EstimatedFee"; } }


    }
}
namespace PMSToolkit.DataObjects
{   

	/// <summary>
	/// Holds one key for injury line items, expressed as a path into an XML document rather than as
	/// a flat name.
	/// </summary>
	[Serializable()]
    public class OCF23InjuryLineItemKeys
    {
        /// <summary>
        /// An XPath expression using the x namespace prefix. The x:* step matches any root element,
        /// so the same path works whatever the document's root is named, as long as x is bound to
        /// the right namespace when evaluated.
        /// </summary>
        public string OCF23_InjuriesAndSequelae_Injury_Code
        { get { return "/x:*/x:InjuriesAndSequelae/x:Injury/x:Code"; } }

        public OCF23InjuryLineItemKeys() { }
    }
}
namespace PMSToolkit.DataObjects
{   

	/// <summary>
	/// Document-level keys for the OCF23 form. Every property returns a string identical to its own
	/// name, so renaming a property without also changing its literal would silently change the key
	/// stored and looked up.
	/// </summary>
	[Serializable()]
    public class OCF23Keys : DocumentKeys
    {
        /// <summary>
        /// Other insurers are flattened into two fixed slots, Insurer1 and Insurer2, each with the
        /// same five fields. There is no key for a third insurer.
        /// </summary>
        public string OCF23_OtherInsurance_IsThereOtherInsuranceCoverage
        { get { return "OCF23_OtherInsurance_IsThereOtherInsuranceCoverage"; } }
        public string OCF23_OtherInsurance_MOHAvailable
        { get { return "OCF23_OtherInsurance_MOHAvailable"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer1_ID
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer1_ID"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer1_Name
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer1_Name"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer2_ID
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer2_ID"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer2_Name
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer2_Name"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName"; } }
        public string OCF23_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName
        { get { return "OCF23_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName"; } }

        /// <summary>
        /// Health practitioner identity, facility, contact and registry keys. These are flat
        /// document fields, not line items.
        /// </summary>
        public string OCF23_HealthPractitioner_ProviderFirstName
        { get { return "OCF23_HealthPractitioner_ProviderFirstName"; } }
        public string OCF23_HealthPractitioner_ProviderLastName
        { get { return "OCF23_HealthPractitioner_ProviderLastName"; } }
        public string OCF23_HealthPractitioner_FacilityName
        { get { return "OCF23_HealthPractitioner_FacilityName"; } }
        public string OCF23_HealthPractitioner_AISIFacilityNumber
        { get { return "OCF23_HealthPractitioner_AISIFacilityNumber"; } }
        public string OCF23_HealthPractitioner_Address1
        { get { return "OCF23_HealthPractitioner_Address1"; } }
        public string OCF23_HealthPractitioner_Address2
        { get { return "OCF23_HealthPractitioner_Address2"; } }
        public string OCF23_HealthPractitioner_City
        { get { return "OCF23_HealthPractitioner_City"; } }
        public string OCF23_HealthPractitioner_Province
        { get { return "OCF23_HealthPractitioner_Province"; } }
        public string OCF23_HealthPractitioner_PostalCode
        { get { return "OCF23_HealthPractitioner_PostalCode"; } }
        public string OCF23_HealthPractitioner_TelephoneExtension
        { get { return "OCF23_HealthPractitioner_TelephoneExtension"; } }
        public string OCF23_HealthPractitioner_TelephoneNumber
        { get { return "OCF23_HealthPractitioner_TelephoneNumber"; } }
        public string OCF23_HealthPractitioner_FaxNumber
        { get { return "OCF23_HealthPractitioner_FaxNumber"; } }
        public string OCF23_HealthPractitioner_Email
        { get { return "OCF23_HealthPractitioner_Email"; } }
        public string OCF23_HealthPractitioner_FacilityRegistryID
        { get { return "OCF23_HealthPractitioner_FacilityRegistryID"; } }
        public string OCF23_HealthPractitioner_ProviderRegistryID
        { get { return "OCF23_HealthPractitioner_ProviderRegistryID"; } }
        public string OCF23_HealthPractitioner_Occupation
        { get { return "OCF23_HealthPractitioner_Occupation"; } }
        /// <summary>
        /// Conflict of interest is split into a flag key and a free-text details key, so a reader
        /// can check the flag before reading details.
        /// </summary>
        public string OCF23_HealthPractitioner_ConflictOfInterest_ConflictExists
        { get { return "OCF23_HealthPractitioner_ConflictOfInterest_ConflictExists"; } }
        public string OCF23_HealthPractitioner_ConflictOfInterest_ConflictDetails
        { get { return "OCF23_HealthPractitioner_ConflictOfInterest_ConflictDetails"; } }
        public string OCF23_HealthPractitioner_IsFirstInitiatingHealthPractitioner
        { get { return "OCF23_HealthPractitioner_IsFirstInitiatingHealthPractitioner"; } }

        /// <summary>
        /// The signature flag and signing date sit in the same HealthPractitioner group as the
        /// contact fields, separate from the applicant signature keys further down.
        /// </summary>
        public string OCF23_HealthPractitioner_IsSignatureOnFile
        { get { return "OCF23_HealthPractitioner_IsSignatureOnFile"; } }
        public string OCF23_HealthPractitioner_DateSigned
        { get { return "OCF23_HealthPractitioner_DateSigned"; } }
        
        /// <summary>
        /// Prior-condition keys pair each Response key with an Explanation key. The
        /// investigation-or-treatment pair is nested one level under the prior-condition pair.
        /// </summary>
        public string OCF23_PriorAndConcurrentConditions_EmployedAtTimeOfAccident
        { get { return "OCF23_PriorAndConcurrentConditions_EmployedAtTimeOfAccident"; } }
        public string OCF23_PriorAndConcurrentConditions_PriorCondition_Response
        { get { return "OCF23_PriorAndConcurrentConditions_PriorCondition_Response"; } }
        public string OCF23_PriorAndConcurrentConditions_PriorCondition_Explanation
        { get { return "OCF23_PriorAndConcurrentConditions_PriorCondition_Explanation"; } }
        public string OCF23_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response
        { get { return "OCF23_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Response"; } }
        public string OCF23_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation
        { get { return "OCF23_PriorAndConcurrentConditions_PriorCondition_InvestigationOrTreatment_Explanation"; } }


        /// <summary>
        /// Barriers to recovery follow the same Response and Explanation pairing as the
        /// prior-condition keys.
        /// </summary>
        public string OCF23_BarriersToRecovery_Response
        { get { return "OCF23_BarriersToRecovery_Response"; } }
        public string OCF23_BarriersToRecovery_Explanation
        { get { return "OCF23_BarriersToRecovery_Explanation"; } }

        public string OCF23_DirectPaymentAssignment_Response
        { get { return "OCF23_DirectPaymentAssignment_Response"; } }

        /// <summary>
        /// PAF and supplementary service fields at document level. Individual pre-approved service
        /// items use the separate PAFLineItemKeys.
        /// </summary>
        public string OCF23_PAFPreApproveServices_PAF_PAFType
        { get { return "OCF23_PAFPreApproveServices_PAF_PAFType"; } }
        public string OCF23_PAFPreApproveServices_PAF_EstimatedFee
        { get { return "OCF23_PAFPreApproveServices_PAF_EstimatedFee"; } }
        public string OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_Description
        { get { return "OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_Description"; } }
        public string OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_EstimatedFee
        { get { return "OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_EstimatedFee"; } }
        public string OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_PMSGSKey
        { get { return "OCF23_PAFPreApproveServices_SupplementaryGoodsAndServices_PMSGSKey"; } }

        /// <summary>
        /// The three insurer total keys are all Proposed values. No approved-total keys are defined
        /// in this class.
        /// </summary>
        public string OCF23_InsurerTotals_AutoInsurerTotal_Proposed
        { get { return "OCF23_InsurerTotals_AutoInsurerTotal_Proposed"; } }
        public string OCF23_InsurerTotals_SubTotalOtherGoodsAndServices_Proposed
        { get { return "OCF23_InsurerTotals_SubTotalOtherGoodsAndServices_Proposed"; } }
        public string OCF23_InsurerTotals_SubTotalPreApproved_Proposed
        { get { return "OCF23_InsurerTotals_SubTotalPreApproved_Proposed"; } }

        /// <summary>
        /// Applicant signature keys cover the insurer waiver flag, the on-file flag, the signer's
        /// name and the signing date.
        /// </summary>
        public string OCF23_ApplicantSignature_IsApplicantSignatureWaivedByInsurer
        { get { return "OCF23_ApplicantSignature_IsApplicantSignatureWaivedByInsurer"; } }
        public string OCF23_ApplicantSignature_IsApplicantSignatureOnFile
        { get { return "OCF23_ApplicantSignature_IsApplicantSignatureOnFile"; } }
        public string OCF23_ApplicantSignature_SigningApplicant_FirstName
        { get { return "OCF23_ApplicantSignature_SigningApplicant_FirstName"; } }
        public string OCF23_ApplicantSignature_SigningApplicant_LastName
        { get { return "OCF23_ApplicantSignature_SigningApplicant_LastName"; } }
        public string OCF23_ApplicantSignature_SigningDate
        { get { return "OCF23_ApplicantSignature_SigningDate"; } }

        /// <summary>
        /// The goods and services comments key is document-level, unlike the per-item Other Goods
        /// and Services keys in OtherGSLineItemKeys.
        /// </summary>
        public string OCF23_OtherGoodsAndServices_GoodsAndServicesComments
        { get { return "OCF23_OtherGoodsAndServices_GoodsAndServicesComments"; } }
    }
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Document for the OCF9 form. Its only setup is recording its document type.
	/// </summary>
	[Serializable()]
    class OCF9 : Document
    {
        public OCF9()
        {
            // The key name is read from OCF9Keys rather than written inline, so the key stored
            // here matches what readers using the same key class look up.
            OCF9Keys myKeys = new OCF9Keys();

            // Stored through addPrivateDatum under HCAI_Document_Type with the value "OCF9". This
            // happens on every construction, so each OCF9 instance carries its type before any
            // other data is added.
            addPrivateDatum(myKeys.HCAI_Document_Type, "OCF9");
        }
    }

	/// <summary>
	/// Single key naming the stored document type. The property returns its own name.
	/// </summary>
	[Serializable()]
    public class OCF9Keys
    {
        public string HCAI_Document_Type { get { return "HCAI_Document_Type"; } }
    }
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Leaf line item for OCF23 Other Goods and Services. It only sets its type and does not create
	/// a list table or override isValidLineItemType.
	/// </summary>
	[Serializable()]
    class OtherGSLineItem : BaseLineItem
    {
        public OtherGSLineItem()
        {
            // The type tag is fixed at construction and is what distinguishes this item from the
            // other BaseLineItem subclasses here.
            m_lineItemType = PMSToolkit.LineItemType.GS23OtherGSLineItem;
        }
    }

	/// <summary>
	/// Field keys for an OCF23 Other Goods and Services line item. Each returns an
	/// OCF23_OtherGoodsAndServices_Items_Item_* string.
	/// </summary>
	[Serializable()]
    public class OtherGSLineItemKeys
    {
        public string OCF23_OtherGoodsAndServices_Items_Item_Estimated_PMSGSKey
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_Estimated_PMSGSKey"; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Code
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_Code"; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Attribute
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_Attribute"; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID"; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_ProviderReference_Occupation
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_ProviderReference_Occupation"; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Quantity
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_Quantity"; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Measure
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_Measure"; } }
        /// <summary>
        /// The property name lacks the Item segment but the returned string includes it. The value
        /// stored and looked up is "OCF23_OtherGoodsAndServices_Items_Item_Estimated_LineCost".
        /// </summary>
        public string OCF23_OtherGoodsAndServices_Items_Estimated_LineCost
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_Estimated_LineCost"; } }
        public string OCF23_OtherGoodsAndServices_Items_Item_Description
        { get { return "OCF23_OtherGoodsAndServices_Items_Item_Description"; } }
    }
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Leaf line item for OCF21C other reimbursable goods and services. It sets only its type tag.
	/// </summary>
	[Serializable()]
    class OtherReimbursableLineItem : BaseLineItem
    {
        public OtherReimbursableLineItem()
        {
            // The GS21C prefix on the type ties this item to the OCF21C keys below, as the GS23
            // types tie to OCF23.
            m_lineItemType = PMSToolkit.LineItemType.GS21COtherReimbursableLineItem;
        }
    }

	/// <summary>
	/// Field keys for an OCF21C other reimbursable item. Each property returns its own name.
	/// </summary>
	[Serializable()]
    public class OtherReimbursableLineItemKeys
    {
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Code
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Code"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Attribute
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Attribute"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Quantity
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Quantity"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Measure
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Measure"; } }
        /// <summary>
        /// Unlike the OCF23 item keys, these include a date of service and separate GST and PST
        /// estimate keys beside the estimated line cost.
        /// </summary>
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_DateOfService
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_DateOfService"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_GST
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_GST"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_PST
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_PST"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_LineCost
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Estimated_LineCost"; } }
        public string OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Description
        { get { return "OCF21C_OtherReimbursableGoodsAndServices_Items_Item_Description"; } }
    }
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Leaf line item for an OCF23 pre-approved PAF service. It sets only its type tag.
	/// </summary>
	[Serializable()]
    class PAFLineItem : BaseLineItem
    {
        public PAFLineItem()
        {
            m_lineItemType = PMSToolkit.LineItemType.GS23PAFLineItem;
        }
    }

	/// <summary>
	/// Keys for an OCF23 pre-approved service item. They hold the same four field names that
	/// OCF23DataExtractResponseLineItemKeys maps to prefixed literals, but here each key equals its
	/// property name.
	/// </summary>
	[Serializable()]
    public class PAFLineItemKeys
    {
        public string OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_PMSGSKey
        { get { return "OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_PMSGSKey"; } }
        public string OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_Code
        { get { return "OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_Code"; } }
        public string OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_Attribute
        { get { return "OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_Attribute"; } }
        public string OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_EstimatedFee
        { get { return "OCF23_PAFPreApproveServices_OtherPreApprovedServices_Item_EstimatedFee"; } }
    }	
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// OCF21C PAF reimbursable fee line item that can hold child line items.
	/// </summary>
	[Serializable()]
    class PAFReimbursableLineItem : BaseLineItem
    {
        public PAFReimbursableLineItem()
        {
            m_lineItemType = PMSToolkit.LineItemType.GS21CPAFReimbursableLineItem;

            // The constructor creates the m_lists table, which the leaf items in this file do not
            // do in their own constructors. The table holds this item's child lists.
            m_lists = new Hashtable();
        }

        /// <summary>
        /// Accepts only PAFSecondaryProviderProfessionLineItem children. Every other type is
        /// rejected, so secondary-provider profession entries can only be nested under a PAF
        /// reimbursable fee item.
        /// </summary>
        public override bool isValidLineItemType(PMSToolkit.LineItemType lineItemType)
        {
            return (PMSToolkit.LineItemType.PAFSecondaryProviderProfessionLineItem == lineItemType);
        }
    }

	/// <summary>
	/// Field keys for an OCF21C PAF reimbursable fee item. This item uses a first date of service,
	/// where the rendered and other-reimbursable items use a date of service.
	/// </summary>
	[Serializable()]
    public class PAFReimbursableLineItemKeys
    {
        public string OCF21C_PAFReimbursableFees_Items_Item_Estimated_PMSGSKey
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_Estimated_PMSGSKey"; } }
        public string OCF21C_PAFReimbursableFees_Items_Item_Code
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_Code"; } }
        public string OCF21C_PAFReimbursableFees_Items_Item_ProviderReference_ProviderRegistryID
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_ProviderReference_ProviderRegistryID"; } }
        public string OCF21C_PAFReimbursableFees_Items_Item_ProviderReference_Occupation
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_ProviderReference_Occupation"; } }
        public string OCF21C_PAFReimbursableFees_Items_Item_Attribute
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_Attribute"; } }
        public string OCF21C_PAFReimbursableFees_Items_Item_EstimatedLineCost
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_EstimatedLineCost"; } }
        public string OCF21C_PAFReimbursableFees_Items_Item_FirstDateOfService
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_FirstDateOfService"; } }
    }	
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Provider line item that groups registration entries beneath it.
	/// </summary>
	[Serializable()]
    class ProviderLineItem : BaseLineItem
    {
        public ProviderLineItem()
        {
            m_lineItemType = PMSToolkit.LineItemType.ProviderLineItem;

            // Creates the child-list table so registration items can be attached.
            m_lists = new Hashtable();
        }

        /// <summary>
        /// Only RegistrationLineItem children are valid. For example, passing GS18SessionLineItem
        /// returns false.
        /// </summary>
        public override bool isValidLineItemType(PMSToolkit.LineItemType lineItemType)
        {
            return (PMSToolkit.LineItemType.RegistrationLineItem == lineItemType);
        }
    }
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Leaf line item for one registration, intended as the child type accepted by
	/// ProviderLineItem.
	/// </summary>
	[Serializable()]
    class RegistrationLineItem : BaseLineItem
    {
        public RegistrationLineItem()
        {
            m_lineItemType = PMSToolkit.LineItemType.RegistrationLineItem;
        }
    }

	/// <summary>
	/// Registration keys return fixed prefixed literals rather than their own property names.
	/// </summary>
	[Serializable()]
    public class RegistrationLineItemKeys
    {
        /// <summary>
        /// The property is named Registration_Number but returns a literal ending in
        /// RegistrationNumber with no underscore. Lookups use the literal, not the property name.
        /// </summary>
        public string Registration_Number
        { get { return "brivetia:RegistrationNumber"; } }
        public string Profession
        { get { return "brivetia:Profession"; } }
    }	
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Leaf line item for OCF21C rendered goods and services. It sets only its type tag.
	/// </summary>
	[Serializable()]
    class RenderedGSLineItem : BaseLineItem
    {
        public RenderedGSLineItem()
        {
            m_lineItemType = PMSToolkit.LineItemType.GS21CRenderedGSLineItem;
        }
    }

	/// <summary>
	/// Field keys for a rendered item. There is no estimated-cost key here, unlike the
	/// other-reimbursable item keys.
	/// </summary>
	[Serializable()]
    public class RenderedGSLineItemKeys
    {
        public string OCF21C_RenderedGoodsAndServices_Items_Item_PMSGSKey
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_PMSGSKey"; } }
        public string OCF21C_RenderedGoodsAndServices_Items_Item_Code
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_Code"; } }
        public string OCF21C_RenderedGoodsAndServices_Items_Item_Attribute
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_Attribute"; } }
        public string OCF21C_RenderedGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID"; } }
        public string OCF21C_RenderedGoodsAndServices_Items_Item_ProviderReference_Occupation
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_ProviderReference_Occupation"; } }
        public string OCF21C_RenderedGoodsAndServices_Items_Item_Quantity
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_Quantity"; } }
        public string OCF21C_RenderedGoodsAndServices_Items_Item_Measure
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_Measure"; } }
        public string OCF21C_RenderedGoodsAndServices_Items_Item_DateOfService
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_DateOfService"; } }
        public string OCF21C_RenderedGoodsAndServices_Items_Item_Description
        { get { return "OCF21C_RenderedGoodsAndServices_Items_Item_Description"; } }
    }	
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// A data item that holds only key-value data and no line items.
	/// </summary>
	[Serializable()]
    class ResponseMessage : BaseDataItem
    {
        public ResponseMessage()
        {
            // Only m_data is created. m_lists is never set here, which fits the overrides below
            // that refuse all line items.
            m_data = new Hashtable();
        }

        /// <summary>
        /// Always returns false, so any attempt to attach a child item fails without storing it.
        /// </summary>
        public override bool addLineItem(IDataItem lineItem) { return false; }
        /// <summary>
        /// Returns null for every type. Callers that create child items through this method must
        /// check for null.
        /// </summary>
        public override IDataItem newLineItem(PMSToolkit.LineItemType lineItemType) { return null; }
        /// <summary>
        /// There are no lists to return, so every type yields null rather than an empty list.
        /// </summary>
        public override IList getList(PMSToolkit.LineItemType lineItemType) { return null; }
        /// <summary>
        /// Rejects every line item type, in line with the three overrides above.
        /// </summary>
        public override bool isValidLineItemType(PMSToolkit.LineItemType lineItemType) { return false; }
    }
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Leaf line item for a secondary provider's profession. This is the only child type
	/// PAFReimbursableLineItem accepts.
	/// </summary>
	[Serializable()]
    class GS21CPAFSecondaryProviderProfessionLineItem : BaseLineItem
    {
        public GS21CPAFSecondaryProviderProfessionLineItem()
        {
            // The type tag is the one PAFReimbursableLineItem.isValidLineItemType compares
            // against, so changing it would stop these items nesting under PAF reimbursable fees.
            m_lineItemType = PMSToolkit.LineItemType.PAFSecondaryProviderProfessionLineItem;
        }
    }

	/// <summary>
	/// Two keys, occupation and registry ID, identify one secondary provider under a PAF
	/// reimbursable fee item.
	/// </summary>
	[Serializable()]
    public class GS21CPAFSecondaryProviderProfessionLineItemKeys
    {
        public string OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_Occupation
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_Occupation"; } }
        public string OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_ProviderRegistryID
        { get { return "OCF21C_PAFReimbursableFees_Items_Item_SecondaryProviderData_Providers_Provider_ProviderReference_ProviderRegistryID"; } }
    }
}
namespace PMSToolkit.DataObjects
{   
	/// <summary>
	/// Session header line item that owns session line items as children.
	/// </summary>
	[Serializable()]
    class SessionHeaderLineItem : BaseLineItem
    {
        public SessionHeaderLineItem()
        {
            m_lineItemType = PMSToolkit.LineItemType.GS18SessionHeaderLineItem;

            // Creates the child-list table needed to hold the session line items.
            m_lists = new Hashtable();
        }

        /// <summary>
        /// Only GS18SessionLineItem children are accepted. Any other type, including another
        /// session header, returns false.
        /// </summary>
        public override bool isValidLineItemType(PMSToolkit.LineItemType lineItemType)
        {
            return (PMSToolkit.LineItemType.GS18SessionLineItem == lineItemType);
        }
    }
}
