// Stand-in for the HCAI web service (which cannot be reached from here).
// The accounts, the facility with its providers, and the insurers, read from HCAIData.xml and kept in memory:
// facility info, insurer list, provider add and update, facility update.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace HCAIService
{
    /// <summary>
    /// Keeps its state in the data element given to the constructor and changes it in place, so
    /// providers added or updated and facility values written are seen by later calls on the same
    /// element. ChangeProvider checks the request's name, then its facility through CheckFacility,
    /// then gathers every field error into one 103 failure before touching the data. A new provider
    /// gets one more than the highest existing ProviderRegistryID, or 10001 when there is none.
    /// UpdateFacility writes each non-empty leaf value onto the facility and inserts unknown names
    /// before Providers. FacilityInfo and InsurerList return copies put into the hcai namespace by
    /// ToHcai, which keeps elements and text but drops attributes and other nodes.
    /// </summary>
    internal class Profiles
    {
        private static readonly XNamespace Hcai = Replies.Hcai;

        private readonly XElement m_data;
        private readonly XElement m_facility;

        public Profiles(XElement data)
        {
            m_data = data;
            m_facility = data.Element("Facility");
        }

        public string FacilityRegistryNumber
        {
            get { return (string)m_facility.Element("FacilityRegistryNumber"); }
        }

        public bool IsAccount(string userName, string password)
        {
            return m_data.Elements("Account").Any(a => (string)a.Attribute("UserName") == userName && (string)a.Attribute("Password") == password);
        }

        public bool IsProvider(string providerRegistryID)
        {
            return FindProvider(providerRegistryID) != null;
        }

        /// <summary>
        /// The insurer and branch exist (and the branch belongs to the insurer).
        /// </summary>
        public bool IsInsurerBranch(string insurerID, string branchID)
        {
            return m_data.Element("InsurerList").Elements("Insurer")
                .Where(i => (string)i.Element("IBCInsurerID") == insurerID)
                .Any(i => i.Element("Branches").Elements("Branch").Any(b => (string)b.Element("IBCBranchID") == branchID));
        }

        public XElement FacilityInfo()
        {
            return ToHcai(m_facility);
        }

        public XElement InsurerList()
        {
            return ToHcai(m_data.Element("InsurerList"));
        }

        public XElement AddProvider(XElement request)
        {
            return ChangeProvider(request, true);
        }

        public XElement UpdateProvider(XElement request)
        {
            return ChangeProvider(request, false);
        }

        /// <summary>
        /// Provider add or update: request &lt;Provider xmlns="http://hcai.ca"&gt; as AddProviderMapper and
        /// UpdateProviderMapper write it. Error locations are the PMS keys of the refused values.
        /// </summary>
        private XElement ChangeProvider(XElement request, bool add)
        {
            if (request == null || request.Name != Hcai + "Provider")
            {
                return Replies.ResponseFailure("116", new[] { new FieldError("Provider", "The message is not a Provider request in the namespace http://hcai.ca.", "116") });
            }
            XElement refused = CheckFacility(request, "FacilityRegistryID", "HCAI_Facility_Registry_ID");
            if (refused != null)
            {
                return refused;
            }

            List<FieldError> errors = new List<FieldError>();
            string providerID = Replies.Value(request, "ProviderRegistryID");
            if (add)
            {
                Require(request, "FirstName", "Provider_First_Name", "The provider's first name", errors);
                Require(request, "LastName", "Provider_Last_Name", "The provider's last name", errors);
            }
            else if (providerID == "")
            {
                errors.Add(new FieldError("HCAI_Provider_Registry_ID", "The provider registry ID is required.", "Required"));
            }
            else if (!IsProvider(providerID))
            {
                errors.Add(new FieldError("HCAI_Provider_Registry_ID", "The provider " + providerID + " is not a provider of the facility " + FacilityRegistryNumber + ".", "Unknown"));
            }
            string endDate = Replies.Value(request, "EndDate");
            if (endDate != "" && Documents.ToDate(endDate) == null)
            {
                errors.Add(new FieldError("Provider_End_Date", "The end date '" + endDate + "' is not a date (yyyy-MM-dd).", "NotADate"));
            }
            string hourlyRate = Replies.Value(request, "HourlyRate");
            if (hourlyRate != "" && !Documents.IsDecimal(hourlyRate))
            {
                errors.Add(new FieldError("Provider_Hourly_Rate", "The hourly rate '" + hourlyRate + "' is not a number.", "NotNumeric"));
            }
            int position = 0;
            XElement registrations = new XElement("Registrations");
            foreach (XElement profession in request.Elements(Hcai + "Professions").Elements(Hcai + "Profession"))
            {
                position++;
                Require(profession, "RegistrationNumber", "Provider_Profession_Registration_Number", "Profession " + position + ": the registration number", errors);
                Require(profession, "ProfessionCode", "Provider_Profession_Profession_Code", "Profession " + position + ": the profession code", errors);
                registrations.Add(new XElement("Registration",
                    new XElement("RegistrationNumber", Replies.Value(profession, "RegistrationNumber")),
                    new XElement("Profession", Replies.Value(profession, "ProfessionCode"))));
            }
            if (errors.Count > 0)
            {
                return Replies.ResponseFailure("103", errors);
            }

            XElement provider;
            if (add)
            {
                providerID = (m_facility.Element("Providers").Elements("Provider").Select(p => Int32.Parse((string)p.Element("ProviderRegistryID"))).DefaultIfEmpty(10000).Max() + 1).ToString();
                provider = new XElement("Provider",
                    new XElement("FirstName", Replies.Value(request, "FirstName")),
                    new XElement("LastName", Replies.Value(request, "LastName")),
                    new XElement("ProviderRegistryID", providerID),
                    new XElement("StartDate", DateTime.Today.ToString("yyyy-MM-dd")),
                    new XElement("EndDate", ""),
                    new XElement("Status", "Active"),
                    new XElement("HourlyRate", ""),
                    new XElement("Registrations"));
                m_facility.Element("Providers").Add(provider);
            }
            else
            {
                provider = FindProvider(providerID);
            }
            if (endDate != "")
            {
                DateTime end = Documents.ToDate(endDate).Value;
                provider.SetElementValue("EndDate", end.ToString("yyyy-MM-dd"));
                provider.SetElementValue("Status", end < DateTime.Today ? "Inactive" : "Active");
            }
            if (hourlyRate != "")
            {
                provider.SetElementValue("HourlyRate", hourlyRate);
            }
            if (registrations.HasElements)
            {
                provider.Element("Registrations").ReplaceWith(registrations);
            }
            return Replies.ResponseSuccess(new XElement("ProviderRegistryID", providerID));
        }

        /// <summary>
        /// Facility update: request &lt;Facility xmlns="http://hcai.ca"&gt; with one element per FacilityUpdateKeys value.
        /// Non-empty values replace the current ones, under the same name; empty values leave them.
        /// </summary>
        public XElement UpdateFacility(XElement request)
        {
            if (request == null || request.Name != Hcai + "Facility")
            {
                return Replies.ResponseFailure("116", new[] { new FieldError("Facility", "The message is not a Facility request in the namespace http://hcai.ca.", "116") });
            }
            XElement refused = CheckFacility(request, "FacilityRegistryNumber", "FacilityRegistryNumber");
            if (refused != null)
            {
                return refused;
            }
            foreach (XElement field in request.Descendants().Where(e => !e.HasElements && e.Name.LocalName != "FacilityRegistryNumber"))
            {
                string value = field.Value.Trim();
                if (value == "")
                {
                    continue;
                }
                XElement current = m_facility.Element(field.Name.LocalName);
                if (current != null)
                {
                    current.Value = value;
                }
                else
                {
                    m_facility.Element("Providers").AddBeforeSelf(new XElement(field.Name.LocalName, value));
                }
            }
            return Replies.ResponseSuccess(new XElement("FacilityRegistryNumber", FacilityRegistryNumber));
        }

        /// <summary>
        /// The request's facility must be the account's: absent is 103, another facility 109.
        /// </summary>
        private XElement CheckFacility(XElement request, string name, string key)
        {
            string facility = Replies.Value(request, name);
            if (facility == "")
            {
                return Replies.ResponseFailure("103", new[] { new FieldError(key, "The facility registry ID is required.", "Required") });
            }
            if (facility != FacilityRegistryNumber)
            {
                return Replies.ResponseFailure("109", new[] { new FieldError(key, "The user is not authorized for the facility " + facility + ".", "109") });
            }
            return null;
        }

        private static void Require(XElement parent, string name, string key, string label, List<FieldError> errors)
        {
            if (Replies.Value(parent, name) == "")
            {
                errors.Add(new FieldError(key, label + " is required.", "Required"));
            }
        }

        private XElement FindProvider(string providerRegistryID)
        {
            return m_facility.Element("Providers").Elements("Provider").FirstOrDefault(p => (string)p.Element("ProviderRegistryID") == providerRegistryID);
        }

        /// <summary>
        /// A copy of a data element in the namespace http://hcai.ca.
        /// </summary>
        private static XElement ToHcai(XElement element)
        {
            return new XElement(Hcai + element.Name.LocalName,
                element.Nodes().Select(n => n is XElement ? (object)ToHcai((XElement)n) : n is XText ? n : null));
        }
    }
}
