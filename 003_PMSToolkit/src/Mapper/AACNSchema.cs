using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace PMSToolkit.Mapper
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

    #region AACN
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://hcai.ca")]
    [XmlRootAttribute(Namespace = "http://hcai.ca", IsNullable = false)]
    public class AACN
    {
        /// <summary>
        /// Each property becomes a child element named after it, in declaration order; a null
        /// property is left out.
        /// </summary>
        public string FormVersion { get; set; }
        public HeaderType Header { get; set; }
        public ApplicantType Applicant { get; set; }
        public InsurerType Insurer { get; set; }
        public string AssessmentDate { get; set; }
        public string FirstAssessment { get; set; }
        public string LastAssessmentDate { get; set; }
        public string CurrentMonthlyAllowance { get; set; }
        public string InsurerExamination { get; set; }
        public AssessorType Assessor { get; set; }

        /// <summary>
        /// Written as an AttendantCareServices wrapper holding one Item element per entry;
        /// IsNullable false skips null entries instead of writing nil elements.
        /// </summary>
        [XmlArrayItemAttribute("Item", IsNullable = false)]
        public Item[] AttendantCareServices { get; set; }

        public CostType Costs { get; set; }
        public string AdditionalComments { get; set; }
        public string AttachmentsBeingSent { get; set; }
        public string AttachmentCount { get; set; }
        public AACNPMSFields PMSFields { get; set; }
    }

    [XmlTypeAttribute(Namespace = "http://hcai.ca")]
    public class HeaderType
    {
        public string PolicyNumber { get; set; }
        public string ClaimNumber { get; set; }
        public string DateOfAccident { get; set; }
    }

    [XmlTypeAttribute(Namespace = "http://hcai.ca")]
    public class ApplicantType
    {
        public ApplicantTypeName Name { get; set; }
        public AddressType Address { get; set; }
        public string DateOfBirth { get; set; }
        public string Gender { get; set; }
        public string Telephone { get; set; }
        public string Extension { get; set; }
    }

    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://hcai.ca")]
    public class ApplicantTypeName
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
    }

    [XmlTypeAttribute(Namespace = "http://hcai.ca")]
    public class AddressType
    {
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string PostalCode { get; set; }
    }

    [XmlTypeAttribute(Namespace = "http://hcai.ca")]
    public class AssessorType
    {
        public string FacilityRegistryID { get; set; }
        public string ProviderRegistryID { get; set; }
        public string Occupation { get; set; }
        public string Email { get; set; }
        public string IsSignatureOnFile { get; set; }
        public string DateSigned { get; set; }
    }

    [XmlTypeAttribute(Namespace = "http://hcai.ca")]
    public class PolicyHolderType
    {
        public string IsSameAsApplicant { get; set; }
        public PolicyHolderTypeName Name { get; set; }
    }

    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://hcai.ca")]
    public class PolicyHolderTypeName
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://hcai.ca")]
    public class Item
    {
        public string PMSLineItemKey { get; set; }
        public AttendantCareServicesAssessedType Assessed { get; set; }

        /// <summary>
        /// ACSItemID is written as an attribute of Item, not as a child element.
        /// </summary>
        [XmlAttributeAttribute("ACSItemID")]
        public string ACSItemID { get; set; }
    }
    #endregion

    /// <summary>
    /// A string writer that declares its text as UTF-8.
    /// </summary>
    public class UTF8StringWriter : StringWriter
    {
        /// <summary>
        /// StringWriter reports UTF-16 by default; an XmlWriter over this writer writes
        /// encoding="utf-8" in the declaration, although the text itself is still a .NET string.
        /// </summary>
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
