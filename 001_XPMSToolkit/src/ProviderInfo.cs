/*
 * Subclass of ContactInfo that reads the provider line items under the cached facility item and
 * exposes them as comma-separated text, as a registry-ID lookup by name, or as an XML file. Each
 * public method retries getFacilityItem while facilityItem is null, so it works only after
 * setAuthentication has fetched facility data; otherwise it returns an empty string or writes no
 * file.
 */
using System;
using System.Collections;
using System.Xml;
using System.Text;

using PMSToolkit;
using PMSToolkit.DataObjects;
using System.Collections.Generic;

namespace XPMSToolkit
{
    public class ProviderInfo : ContactInfo
    {
        public ProviderInfo() : base() { }

        /// <summary>
        /// Builds one line per provider, joined by "\n" with no trailing newline. For example, a
        /// provider with last name B, first name A and registry ID R yields "B,
        /// A",R,start,end,status, with the name pair quoted so its comma stays in one field.
        /// </summary>
        public String getAllProviderInfo()
        {
            String rv = "";

            // facilityItem stays null if setAuthentication never succeeded, and in that case the
            // empty string is returned.
            if (facilityItem == null)
            {
                facilityItem = getFacilityItem();
            }

            if (facilityItem != null)
            {
                ProviderLineItemKeys pk = new ProviderLineItemKeys();
                IList providerItems = facilityItem.getList(LineItemType.ProviderLineItem);

                for (int i = 0; i < providerItems.Count; i++)
                {
                    IDataItem providerItem = (IDataItem)providerItems[i];
                    String firstName = providerItem.getValue(pk.Provider_First_Name);
                    String lastName = providerItem.getValue(pk.Provider_Last_Name);
                    String registryID = providerItem.getValue(pk.HCAI_Provider_Registry_ID);
                    String startDate = providerItem.getValue(pk.Provider_Start_Date);
                    String endDate = providerItem.getValue(pk.Provider_End_Date);
                    String status = providerItem.getValue(pk.Provider_Status);
                    if (i > 0)
                    {
                        rv += "\n";
                    }
                    rv += "\"" + lastName + ", " + firstName + "\"," + registryID + "," + startDate + "," + endDate + "," + status;
                }
            }
            return rv;
        }

        /// <summary>
        /// Both sides are trimmed and upper-cased before comparing, so " ab" matches "AB". The
        /// first match wins, and an empty string means no provider matched.
        /// </summary>
        public string getProviderRegistryID(string firstName, string lastName)
        {
            string rv = "";

            if (facilityItem == null)
            {
                facilityItem = getFacilityItem();
            }

            if (facilityItem != null)
            {
                ProviderLineItemKeys pk = new ProviderLineItemKeys();
                IList providerItems = facilityItem.getList(LineItemType.ProviderLineItem);

                for (int i = 0; i < providerItems.Count; i++)
                {
                    IDataItem providerItem = (IDataItem)providerItems[i];
                    string firstNameToCheck = providerItem.getValue(pk.Provider_First_Name).ToUpper().Trim();
                    string lastNameToCheck = providerItem.getValue(pk.Provider_Last_Name).ToUpper().Trim();
                    if (firstNameToCheck == firstName.ToUpper().Trim() && lastNameToCheck == lastName.ToUpper().Trim())
                    {
                        rv = providerItem.getValue(pk.HCAI_Provider_Registry_ID);
                        break;
                    }
                }
            }
            return rv;
        }

        /// <summary>
        /// The writer is held in a field only while getProviderProfile runs; it is set back to null
        /// after closing, so each call starts a fresh file.
        /// </summary>
        XmlTextWriter twProvider = null;
        public void getProviderProfile(string outputFile)
        {
            if (facilityItem == null)
            {
                facilityItem = getFacilityItem();
            }

            if (facilityItem != null)
            {
                ProviderLineItemKeys pk = new ProviderLineItemKeys();
                IList providerItems = facilityItem.getList(LineItemType.ProviderLineItem);

                // With no providers, no writer is created, so no file is written and anything
                // already at outputFile is left as it is.
                if (providerItems.Count > 0)
                {
                    if (twProvider == null)
                    {
                        twProvider = new XmlTextWriter(outputFile, Encoding.UTF8);
                        twProvider.WriteStartDocument(true);
                        twProvider.Formatting = Formatting.Indented;
                        twProvider.Indentation = 2;
                        twProvider.WriteStartElement("Providers");
                        // Count is taken from the same list the loop then walks, so it equals the
                        // number of Provider elements written.
                        twProvider.WriteAttributeString("Count", providerItems.Count.ToString());
                    }

                    for (int i = 0; i < providerItems.Count; i++)
                    {
                        IDataItem providerItem = (IDataItem)providerItems[i];
                        // IDs are 1-based positions in the list: the third provider gets ID 3.
                        createNode(i + 1, providerItem.getValue(pk.Provider_First_Name), providerItem.getValue(pk.Provider_Last_Name), providerItem.getValue(pk.HCAI_Provider_Registry_ID), providerItem.getValue(pk.Provider_Start_Date), providerItem.getValue(pk.Provider_End_Date), providerItem.getValue(pk.Provider_Status), twProvider);
                    }

                    // Closes the Providers element opened above, then ends the document and closes
                    // the writer so the output reaches outputFile.
                    twProvider.WriteEndElement();
                    twProvider.WriteEndDocument();
                    twProvider.Close();
                    twProvider = null;
                }
            }
        }

        /// <summary>
        /// Writes one empty Provider element with seven attributes in a fixed order. The writer
        /// parameter shadows the field of the same name.
        /// </summary>
        private void createNode(int providerID, string firstName, string lastName, string registryID, string startDate, string endDate, string status, XmlTextWriter twProvider)
        {
            twProvider.WriteStartElement("Provider");
            twProvider.WriteAttributeString("ID", providerID.ToString());
            twProvider.WriteAttributeString("FirstName", firstName);
            twProvider.WriteAttributeString("LastName", lastName);
            twProvider.WriteAttributeString("HCAIProviderRegistryID", registryID);
            twProvider.WriteAttributeString("StartDate", startDate);
            twProvider.WriteAttributeString("EndDate", endDate);
            twProvider.WriteAttributeString("Status", status);
            twProvider.WriteEndElement();
        }
    }
}
