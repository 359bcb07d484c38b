/*
 * Reads a facility record and writes its identity, billing address, phone numbers and authorizing
 * officer into a small indented UTF-8 XML file. getFacilityProfile fills the base class's
 * facilityItem when it is empty, then streams that record through one XmlTextWriter.
 * getFacilityRegistryID reads a single value from the same record. Each value comes from
 * facilityItem.getValue, using a key from a fresh FacilityKeys object.
 */
using PMSToolkit;
using PMSToolkit.DataObjects;
using System.Xml;

namespace XPMSToolkit {
    public class FacilityInfo : ContactInfo {
        /// <summary>
        /// Holds the writer only while getFacilityProfile runs. Each call replaces it and closes it
        /// in that call's finally block, so it does not stay open between calls.
        /// </summary>
        XmlTextWriter twFacility;

        public FacilityInfo() {

        }

        /// <summary>
        /// Get the Facility Registry ID from a facility item
        /// </summary>
        public string getFacilityRegistryID() {
            // Stays empty when no facility record is loaded yet, because unlike getFacilityProfile
            // this method does not try to load one.
            string facilityID = "";
            if (facilityItem != null) {
                FacilityKeys Key = new FacilityKeys();
                facilityID = facilityItem.getValue(Key.HCAI_Facility_Registry_ID);
            }
            return facilityID;
        }

        /// <summary>
        /// Generates an XML profile for the given facility
        /// </summary>
        /// <param name="outputFile">the location to write the XML profile</param>
        public void getFacilityProfile(string outputFile) {
            // Loads the record on the first profile request; a record already in facilityItem is
            // reused as it is.
            if (facilityItem == null) {
                facilityItem = getFacilityItem();
            }

            // If loading still yields null, the method returns without creating the output file
            // and without reporting anything.
            if (facilityItem != null) {
                // The writer constructed next creates or overwrites outputFile before the try
                // block is entered, so a bad path throws without reaching the finally.
                FacilityKeys keys = new FacilityKeys();
                //Write to an xml file
                twFacility = new XmlTextWriter(outputFile, System.Text.Encoding.UTF8);
                try {
                    //Set the Formatting to indented for Writer 
                    twFacility.WriteStartDocument(true);
                    // WriteStartDocument(true) above emits an XML declaration marked standalone,
                    // and the two-space indentation applies to every element written after this
                    // point.
                    twFacility.Formatting = Formatting.Indented;
                    twFacility.Indentation = 2;

                    twFacility.WriteStartElement("Facilities");
                    twFacility.WriteStartElement("Facility");
                    // The attributes of Facility must be written before its first child element;
                    // moving them below AddressLine1 would make the writer throw.
                    twFacility.WriteAttributeString("Name", facilityItem.getValue(keys.Facility_Name));
                    twFacility.WriteAttributeString("HCAIFacilityRegistryID", facilityItem.getValue(keys.HCAI_Facility_Registry_ID));
                    twFacility.WriteAttributeString("AISIFacilityNumber", facilityItem.getValue(keys.AISI_Facility_Number));
                    twFacility.WriteStartElement("AddressLine1");
                    twFacility.WriteString(facilityItem.getValue(keys.Billing_Address_Line_1));
                    twFacility.WriteEndElement();
                    twFacility.WriteStartElement("AddressLine2");
                    twFacility.WriteString(facilityItem.getValue(keys.Billing_Address_Line_2));
                    twFacility.WriteEndElement();
                    twFacility.WriteStartElement("City");
                    twFacility.WriteString(facilityItem.getValue(keys.Billing_City));
                    twFacility.WriteEndElement();
                    twFacility.WriteStartElement("Province");
                    twFacility.WriteString(facilityItem.getValue(keys.Billing_Province));
                    twFacility.WriteEndElement();
                    twFacility.WriteStartElement("PostalCode");
                    twFacility.WriteString(facilityItem.getValue(keys.Billing_Postal_Code));
                    twFacility.WriteEndElement();
                    twFacility.WriteStartElement("TelephoneNumber");
                    twFacility.WriteString(facilityItem.getValue(keys.Telephone_Number));
                    twFacility.WriteEndElement();
                    twFacility.WriteStartElement("FaxNumber");
                    twFacility.WriteString(facilityItem.getValue(keys.Fax_Number));
                    twFacility.WriteEndElement();
                    twFacility.WriteStartElement("AuthorizingOfficer");
                    // The officer's first name, last name and title are attributes of an empty
                    // AuthorizingOfficer element, not child elements.
                    twFacility.WriteAttributeString("FirstName", facilityItem.getValue(keys.Authorizing_Officer_First_Name));
                    twFacility.WriteAttributeString("LastName", facilityItem.getValue(keys.Authorizing_Officer_Last_Name));
                    twFacility.WriteAttributeString("Title", facilityItem.getValue(keys.Authorizing_Officer_Title));
                    twFacility.WriteEndElement();
                    // This closes Facility only; the outer Facilities element is closed by
                    // WriteEndDocument, which ends every element still open.
                    twFacility.WriteEndElement();

                    twFacility.WriteEndDocument();
                } finally {
                    //Close the xmtextwriter
                    twFacility.Close();
                }
            }
        }
    }
}
