using System;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// The user of this dll will be able to look at these properties to find out which
    /// items need user input.
    /// </summary>
    public class FacilityUpdateKeys
    {
        /// <summary>
        /// Returns the string value for FacilityRegistryNumber.
        /// </summary>
        public String FacilityRegistryNumber
        {
            // Here the key equals the property name. Several properties below do not follow this,
            // so check each literal before relying on the name.
            get { return "FacilityRegistryNumber"; }
        }

        /// <summary>
        /// Returns the string value for Facility_Name.
        /// </summary>
        public String Facility_Name
        {
            // The key has no underscore ("FacilityName") even though the property is
            // Facility_Name.
            get { return "FacilityName"; }
        }

        /// <summary>
        /// Returns the string value for CorporationNumber.
        /// </summary>
        public String CorporationNumber
        {
            get { return "CorporationNumber"; }
        }

        /// <summary>
        /// Returns the string value for the billing address.
        /// </summary>
        public String BillingAddress
        {
            // BillingAddress is its own key, apart from the Billing_ field keys that follow.
            get { return "BillingAddress"; }
        }

        /// <summary>
        /// Returns the string value for the Billing_StreetAddress1.
        /// </summary>
        public String Billing_Street_Address_1
        {
            // The property has "Street_Address_1", but the key is "Billing_StreetAddress1".
            // Callers get the key, so the two must not be confused.
            get { return "Billing_StreetAddress1"; }
        }

        /// <summary>
        /// Returns the string value for the Billing_StreetAddress2.
        /// </summary>
        public String Billing_Street_Address_2
        {
            get { return "Billing_StreetAddress2"; }
        }

        /// <summary>
        /// Returns the string value for the Billing_City.
        /// </summary>
        public String Billing_City
        {
            get { return "Billing_City"; }
        }

        /// <summary>
        /// Returns the string value for the Billing_Province.
        /// </summary>
        public String Billing_Province
        {
            get { return "Billing_Province"; }
        }

        /// <summary>
        /// Returns the string value for the Billing_PostalCode.
        /// </summary>
        public String Billing_PostalCode
        {
            get { return "Billing_PostalCode"; }
        }

        /// <summary>
        /// Returns the string value for SameServiceAddress.
        /// </summary>
        public String SameServiceAddress
        {
            // SameServiceAddress is a separate key from ServiceAddress and from the Service_ field
            // keys.
            get { return "SameServiceAddress"; }
        }

        /// <summary>
        /// Returns the string value for ServiceAddress.
        /// </summary>
        public String ServiceAddress
        {
            get { return "ServiceAddress"; }
        }

        /// <summary>
        /// Returns the string value for the Service_StreetAddress1.
        /// </summary>
        public String Service_Street_Address_1
        {
            // The key is "Service_StreetAddress1", not the underscored spelling of the property
            // name.
            get { return "Service_StreetAddress1"; }
        }

        /// <summary>
        /// Returns the string value for the Service_StreetAddress2.
        /// </summary>
        public String Service_Street_Address_2
        {
            // The key is "Service_StreetAddress2", not the underscored spelling of the property
            // name.
            get { return "Service_StreetAddress2"; }
        }

        /// <summary>
        /// Returns the string value for the Service_City.
        /// </summary>
        public String Service_City
        {
            get { return "Service_City"; }
        }

        /// <summary>
        /// Returns the string value for the Service_Province.
        /// </summary>
        public String Service_Province
        {
            get { return "Service_Province"; }
        }

        /// <summary>
        /// Returns the string value for the Service_PostalCode.
        /// </summary>
        public String Service_PostalCode
        {
            get { return "Service_PostalCode"; }
        }

        /// <summary>
        /// Returns the string value for the AISIFacilityNumber.
        /// </summary>
        public String AISIFacilityNumber
        {
            get { return "AISIFacilityNumber"; }
        }

        /// <summary>
        /// Returns the string value for the Telephone.
        /// </summary>
        public String Telephone{
            // The Telephone, Extension and Fax keys have no prefix. They are not tied to the
            // billing or service address groups.
            get { return "Telephone"; }
        }

        /// <summary>
        /// Returns the string value for the Extension.
        /// </summary>
        public String Extension{
            get { return "Extension"; }
        }

        /// <summary>
        /// Returns the string value for the Fax number.
        /// </summary>
        public String Fax{
            get { return "Fax"; }
        }
        
        /// <summary>
        /// Returns the string value for the AuthorizingOfficerEmail.
        /// </summary>
        public String AuthorizingOfficerEmail
        {
            // The email and confirm-email keys are separate entries, so the two values can be
            // compared.
            get { return "AuthorizingOfficerEmail"; }
        }

        /// <summary>
        /// Returns the string value for the AuthorizingOfficerConfirmEmail.
        /// </summary>
        public String AuthorizingOfficerConfirmEmail
        {
            get { return "AuthorizingOfficerConfirmEmail"; }
        }

        /// <summary>
        /// Returns the string value for the DefaultPerkmRate.
        /// </summary>
        public String DefaultPerkmRate
        {
            // The key keeps the mixed case "PerkmRate" exactly.
            get { return "DefaultPerkmRate"; }
        }
        
        /// <summary>
        /// Returns the string value for the ContactOne.
        /// </summary>
        public String ContactOne
        {
            // ContactOne is a key of its own, apart from the ContactOne field keys below.
            get { return "ContactOne"; }
        }

        /// <summary>
        /// Returns the string value for the ContactOne_FirstName.
        /// </summary>
        public String ContactOne_FirstName
        {
            // The key is "ContactOneFirstName", with no underscore, although the property is
            // ContactOne_FirstName.
            get { return "ContactOneFirstName"; }
        }

        /// <summary>
        /// Returns the string value for the ContactOne_LastName.
        /// </summary>
        public String ContactOne_LastName
        {
            // The key is "ContactOneLastName", with no underscore.
            get { return "ContactOneLastName"; }
        }

        /// <summary>
        /// Returns the string value for the ContactOneTitle.
        /// </summary>
        public String ContactOneTitle
        {
            // From here on the ContactOne property names and keys match again.
            get { return "ContactOneTitle"; }
        }
        
        /// <summary>
        /// Returns the string value for the ContactOneEmail.
        /// </summary>
        public String ContactOneEmail
        {
            get { return "ContactOneEmail"; }
        }

        /// <summary>
        /// Returns the string value for the ContactOneConfirmEmail.
        /// </summary>
        public String ContactOneConfirmEmail
        {
            get { return "ContactOneConfirmEmail"; }
        }

        /// <summary>
        /// Returns the string value for the ContactOneTelephone.
        /// </summary>
        public String ContactOneTelephone
        {
            get { return "ContactOneTelephone"; }
        }

        /// <summary>
        /// Returns the string value for the ContactOneTelephoneExtension.
        /// </summary>
        public String ContactOneTelephoneExtension
        {
            get { return "ContactOneTelephoneExtension"; }
        }

        /// <summary>
        /// Returns the string value for the ContactTwo.
        /// </summary>
        public String ContactTwo
        {
            // ContactTwo mirrors ContactOne key for key, including the underscore-free name keys
            // below.
            get { return "ContactTwo"; }
        }

        /// <summary>
        /// Returns the string value for the ContactTwo_FirstName.
        /// </summary>
        public String ContactTwo_FirstName
        {
            // The key is "ContactTwoFirstName", with no underscore.
            get { return "ContactTwoFirstName"; }
        }

        /// <summary>
        /// Returns the string value for the ContactTwo_LastName.
        /// </summary>
        public String ContactTwo_LastName
        {
            // The key is "ContactTwoLastName", with no underscore.
            get { return "ContactTwoLastName"; }
        }

        /// <summary>
        /// Returns the string value for the ContactTwoTitle.
        /// </summary>
        public String ContactTwoTitle
        {
            get { return "ContactTwoTitle"; }
        }

        /// <summary>
        /// Returns the string value for the ContactTwoEmail.
        /// </summary>
        public String ContactTwoEmail
        {
            get { return "ContactTwoEmail"; }
        }

        /// <summary>
        /// Returns the string value for the ContactTwoConfirmEmail.
        /// </summary>
        public String ContactTwoConfirmEmail
        {
            get { return "ContactTwoConfirmEmail"; }
        }

        /// <summary>
        /// Returns the string value for the ContactTwoTelephone.
        /// </summary>
        public String ContactTwoTelephone
        {
            get { return "ContactTwoTelephone"; }
        }

        /// <summary>
        /// Returns the string value for the ContactTwoTelephoneExtension.
        /// </summary>
        public String ContactTwoTelephoneExtension
        {
            get { return "ContactTwoTelephoneExtension"; }
        }

        /// <summary>
        /// Returns the string value for the MakeChequePayableTo.
        /// </summary>
        public String MakeChequePayableTo
        {
            get { return "MakeChequePayableTo"; }
        }

        /// <summary>
        /// Returns the string value for the LockPayableFlag.
        /// </summary>
        public String LockPayableFlag
        {
            // LockPayableFlag is a separate key from MakeChequePayableTo.
            get { return "LockPayableFlag"; }
        }

        /// <summary>
        /// Returns the string value for the PayeeNumber.
        /// </summary>
        public String PayeeNumber
        {
            get { return "PayeeNumber"; }
        }

        /// <summary>
        /// Returns the string value for the PayeeName.
        /// </summary>
        public String PayeeName
        {
            // PayeeName is a key of its own, apart from the payee first and last name keys.
            get { return "PayeeName"; }
        }

        /// <summary>
        /// Returns the string value for the PayeeName_FirstName.
        /// </summary>
        public String PayeeName_FirstName
        {
            // The key is "PayeeNameFirstName", with no underscore.
            get { return "PayeeNameFirstName"; }
        }

        /// <summary>
        /// Returns the string value for the PayeeName_LastName.
        /// </summary>
        public String PayeeName_LastName
        {
            // The key is "PayeeNameLastName", with no underscore.
            get { return "PayeeNameLastName"; }
        }

        /// <summary>
        /// Returns the string value for the PMSVendor.
        /// </summary>
        public String PMSVendor
        {
            get { return "PMSVendor"; }
        }
    }
}
