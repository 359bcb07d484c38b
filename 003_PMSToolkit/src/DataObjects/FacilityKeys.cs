namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys of the facility item of a facility info reply (XPaths relative to /hcai:Facility,
    /// prefix hcai = http://hcai.ca). Element names are those of the facility update request
    /// (FacilityUpdateKeys values) where one exists.
    /// </summary>
    public class FacilityKeys
    {
        public string Facility_Name { get { return "hcai:FacilityName"; } }
        public string HCAI_Facility_Registry_ID { get { return "hcai:FacilityRegistryNumber"; } }
        public string AISI_Facility_Number { get { return "hcai:AISIFacilityNumber"; } }
        public string Billing_Address_Line_1 { get { return "hcai:Billing_StreetAddress1"; } }
        public string Billing_Address_Line_2 { get { return "hcai:Billing_StreetAddress2"; } }
        public string Billing_City { get { return "hcai:Billing_City"; } }
        public string Billing_Province { get { return "hcai:Billing_Province"; } }
        public string Billing_Postal_Code { get { return "hcai:Billing_PostalCode"; } }
        public string Telephone_Number { get { return "hcai:Telephone"; } }
        public string Fax_Number { get { return "hcai:Fax"; } }
        public string Authorizing_Officer_First_Name { get { return "hcai:AuthorizingOfficerFirstName"; } }
        public string Authorizing_Officer_Last_Name { get { return "hcai:AuthorizingOfficerLastName"; } }
        public string Authorizing_Officer_Title { get { return "hcai:AuthorizingOfficerTitle"; } }
    }
}
