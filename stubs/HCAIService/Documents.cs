// Stand-in for the HCAI web service (which cannot be reached from here).
// SendNeCSTMessage: tells the messages apart by their root element, validates submitted OCF documents and
// AACNs, numbers the accepted ones and keeps them for the run (the queries are answered in Queries.cs).

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace HCAIService
{
    /// <summary>
    /// A document accepted during the run.
    /// </summary>
    internal class SubmittedDocument
    {
        public string Number;
        public string Type;
        public DateTime Submitted;
        public string PMSDocumentKey;
        public string PMSPatientKey;
        public XElement Message;
        public bool Acknowledged;
    }

    /// <summary>
    /// A kind of line item of an OCF document: where its items are, which child holds its cost
    /// (the first name is the one reported when none is there), and whether the insurer approves it.
    /// </summary>
    internal class LineItemKind
    {
        public string Type;
        public string Path;
        public string[] Cost;
        public bool Approved;

        public LineItemKind(string type, string path, string cost, bool approved)
        {
            Type = type;
            Path = path;
            Cost = cost == "" ? new string[0] : cost.Split('|');
            Approved = approved;
        }
    }

    internal class Documents
    {
        private static readonly XNamespace Hcai = Replies.Hcai;

        internal static readonly LineItemKind[] LineItemKinds =
        {
            new LineItemKind("OCF18", "ProposedGoodsAndServices/NonSessionGoodsAndServices/Items/Item", "Estimated/LineCost", true),
            new LineItemKind("OCF18", "ProposedGoodsAndServices/SessionGoodsAndServices/Items/Item", "Estimated/LineCost", true),
            new LineItemKind("OCF18", "ProposedGoodsAndServices/SessionGoodsAndServices/Items/Item/SessionData/Items/Item", "Estimated/LineCost", false),
            new LineItemKind("OCF21B", "ReimbursableGoodsAndServices/Items/Item", "Estimated/LineCost", true),
            new LineItemKind("OCF21C", "RenderedGoodsAndServices/Items/Item", "", false),
            new LineItemKind("OCF21C", "PAFReimbursableFees/Items/Item", "EstimatedLineCost", true),
            new LineItemKind("OCF21C", "OtherReimbursableGoodsAndServices/Items/Item", "Estimated/LineCost", true),
            new LineItemKind("OCF22", "ProposedGoodsAndServices/Items/Item", "Estimated/LineCost", true),
            new LineItemKind("OCF23", "PAFPreApproveServices/OtherPreApprovedServices/Item", "EstimatedFee", true),
            new LineItemKind("OCF23", "OtherGoodsAndServices/Items/Item", "Estimated/LineCost", true),
        };

        private static readonly string[] NumericNames = { "Quantity", "LineCost", "EstimatedLineCost", "EstimatedFee", "Count", "TotalLineCost",
            "AmountApproved", "OverdueAmount", "Minutes", "TimesPerWeek", "HourlyRate", "CurrentMonthlyAllowance" };

        private readonly Profiles m_profiles;
        private readonly Queries m_queries;
        private readonly List<SubmittedDocument> m_documents = new List<SubmittedDocument>();
        private long m_nextNumber = 2026000001;

        public Documents(Profiles profiles)
        {
            m_profiles = profiles;
            m_queries = new Queries(m_documents);
        }

        /// <summary>
        /// SendNeCSTMessage: the reply to an OCF document, an AACN or a query, told apart by the root element.
        /// </summary>
        public XElement Receive(XElement message, bool knownUser)
        {
            string name = message == null || message.Name.Namespace != Hcai ? null : message.Name.LocalName;
            if (name == "AACN")
            {
                return knownUser ? SubmitAACN(message) : Replies.AACNResponse(message, null, "108", Replies.NotAuthenticated, null, null);
            }
            if (!knownUser)
            {
                return Replies.Hl7Error("108", Replies.NotAuthenticated);
            }
            switch (name)
            {
                case "OCF18":
                case "OCF21B":
                case "OCF21C":
                case "OCF22":
                case "OCF23":
                    return SubmitOCF(message);
                case "ActivityListRequest":
                    return m_queries.ActivityList(message);
                case "AdjusterResponseRequest":
                    return m_queries.AdjusterResponse(message);
                case "AdjusterResponseAckRequest":
                    return m_queries.AdjusterResponseAck(message);
                case "DataExtractRequest":
                    return m_queries.DataExtract(message);
                default:
                    return Replies.Hl7Error("902", "The message " + (message == null ? "(none)" : "{" + message.Name.NamespaceName + "}" + message.Name.LocalName)
                        + " is not supported: send an OCF18, OCF21B, OCF21C, OCF22, OCF23, AACN or a query request in http://hcai.ca.");
            }
        }

        private XElement SubmitOCF(XElement document)
        {
            string type = document.Name.LocalName;
            List<FieldError> errors = new List<FieldError>();
            Require(document, "Header/ClaimNumber", "The claim number", errors);
            Require(document, "Applicant/Name/FirstName", "The applicant's first name", errors);
            Require(document, "Applicant/Name/LastName", "The applicant's last name", errors);
            Require(document, "Applicant/DateOfBirth", "The applicant's date of birth", errors);
            foreach (LineItemKind kind in LineItemKinds.Where(k => k.Type == type))
            {
                foreach (XElement item in Select(document, kind.Path))
                {
                    Require(item, "Code", "The line item's code", errors);
                    if (kind.Cost.Length > 0 && !kind.Cost.Any(c => Find(item, c) != null && Find(item, c).Value.Trim() != ""))
                    {
                        errors.Add(new FieldError(Location(item) + Steps(kind.Cost[0]), "The line item's cost is required.", "Required"));
                    }
                }
            }
            CheckValues(document, errors);
            if (errors.Count > 0)
            {
                return Replies.Hl7Error("103", errors, type);
            }
            FieldError insurer = CheckInsurer(document);
            if (insurer != null)
            {
                return Replies.Hl7Error("102", new[] { insurer }, type);
            }
            return Replies.Hl7Accepted(Keep(document).Number);
        }

        private XElement SubmitAACN(XElement aacn)
        {
            List<FieldError> errors = new List<FieldError>();
            Require(aacn, "Header/ClaimNumber", "The claim number", errors);
            Require(aacn, "Applicant/Name/FirstName", "The applicant's first name", errors);
            Require(aacn, "Applicant/Name/LastName", "The applicant's last name", errors);
            Require(aacn, "Assessor/FacilityRegistryID", "The assessor's facility registry ID", errors);
            Require(aacn, "Assessor/ProviderRegistryID", "The assessor's provider registry ID", errors);
            string facility = Replies.Value(aacn.Element(Hcai + "Assessor"), "FacilityRegistryID");
            if (facility != "" && facility != m_profiles.FacilityRegistryNumber)
            {
                errors.Add(new FieldError("/x:*/x:Assessor/x:FacilityRegistryID", "The facility " + facility + " is not the facility of this account.", "Unknown"));
            }
            string provider = Replies.Value(aacn.Element(Hcai + "Assessor"), "ProviderRegistryID");
            if (provider != "" && !m_profiles.IsProvider(provider))
            {
                errors.Add(new FieldError("/x:*/x:Assessor/x:ProviderRegistryID", "The provider " + provider + " is not a provider of the facility.", "Unknown"));
            }
            foreach (XElement item in Select(aacn, "AttendantCareServices/Item"))
            {
                Require(item, "Assessed/Minutes", "The minutes assessed", errors);
                Require(item, "Assessed/TimesPerWeek", "The times per week assessed", errors);
            }
            foreach (XElement part in Select(aacn, "Costs/Assessed/Part"))
            {
                Require(part, "HourlyRate", "The hourly rate", errors);
            }
            CheckValues(aacn, errors);
            if (errors.Count > 0)
            {
                return Replies.AACNResponse(aacn, null, "103", "Validation failed.", null, errors);
            }
            FieldError insurer = CheckInsurer(aacn);
            if (insurer != null)
            {
                return Replies.AACNResponse(aacn, null, "102", insurer.Text, insurer.Location, null);
            }
            return Replies.AACNResponse(aacn, Keep(aacn).Number, null, null, null, null);
        }

        private FieldError CheckInsurer(XElement document)
        {
            XElement insurer = document.Element(Hcai + "Insurer");
            string insurerID = Replies.Value(insurer, "IBCInsurerID");
            string branchID = Replies.Value(insurer, "IBCBranchID");
            if (m_profiles.IsInsurerBranch(insurerID, branchID))
            {
                return null;
            }
            bool knownInsurer = m_profiles.InsurerList().Elements(Hcai + "Insurer").Any(i => Replies.Value(i, "IBCInsurerID") == insurerID);
            return new FieldError(knownInsurer ? "/x:*/x:Insurer/x:IBCBranchID" : "/x:*/x:Insurer/x:IBCInsurerID",
                "The insurer or branch referenced in the message does not exist: insurer '" + insurerID + "', branch '" + branchID + "'.", "102");
        }

        /// <summary>
        /// Numbers (costs, fees, quantities, counts, totals) and dates that are given must be valid.
        /// </summary>
        private static void CheckValues(XElement document, List<FieldError> errors)
        {
            foreach (XElement field in document.Descendants().Where(e => !e.HasElements))
            {
                string value = field.Value.Trim();
                string name = field.Name.LocalName;
                if (value == "")
                {
                    continue;
                }
                if ((NumericNames.Contains(name) || field.Ancestors(Hcai + "InsurerTotals").Any()) && !IsDecimal(value))
                {
                    errors.Add(new FieldError(Location(field), "The value '" + value + "' of " + name + " is not a number.", "NotNumeric"));
                }
                else if (name.Contains("Date") && ToDate(value) == null)
                {
                    errors.Add(new FieldError(Location(field), "The value '" + value + "' of " + name + " is not a date (yyyy-MM-dd).", "NotADate"));
                }
            }
        }

        private SubmittedDocument Keep(XElement message)
        {
            XElement pmsFields = message.Element(Hcai + "PMSFields");
            SubmittedDocument document = new SubmittedDocument();
            document.Number = (m_nextNumber++).ToString();
            document.Type = message.Name.LocalName;
            document.Submitted = DateTime.Now;
            document.PMSDocumentKey = Replies.Value(pmsFields, "PMSDocumentKey");
            document.PMSPatientKey = Replies.Value(pmsFields, "PMSPatientKey");
            document.Message = new XElement(message);
            m_documents.Add(document);
            return document;
        }

        /// <summary>
        /// A value required at a path below an element: absent or empty is an error.
        /// </summary>
        private static void Require(XElement parent, string path, string label, List<FieldError> errors)
        {
            XElement field = Find(parent, path);
            if (field == null || field.Value.Trim() == "")
            {
                errors.Add(new FieldError(Location(parent) + Steps(path), label + " is required.", "Required"));
            }
        }

        internal static XElement Find(XElement parent, string path)
        {
            return Select(parent, path).FirstOrDefault();
        }

        internal static IEnumerable<XElement> Select(XElement parent, string path)
        {
            IEnumerable<XElement> elements = new[] { parent };
            foreach (string step in path.Split('/'))
            {
                elements = elements.Elements(Hcai + step);
            }
            return elements;
        }

        /// <summary>
        /// The XPath of an element in the request: /x:*/x:Header/x:ClaimNumber, [n] on Item and Part.
        /// </summary>
        internal static string Location(XElement element)
        {
            if (element.Parent == null)
            {
                return "/x:*";
            }
            string name = element.Name.LocalName;
            string step = "/x:" + name;
            if (name == "Item" || name == "Part")
            {
                step += "[" + (element.ElementsBeforeSelf(element.Name).Count() + 1) + "]";
            }
            return Location(element.Parent) + step;
        }

        private static string Steps(string path)
        {
            return "/x:" + path.Replace("/", "/x:");
        }

        internal static bool IsDecimal(string value)
        {
            decimal number;
            return Decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite,
                CultureInfo.InvariantCulture, out number);
        }

        /// <summary>
        /// A date written yyyy-MM-dd or yyyyMMdd, null for anything else.
        /// </summary>
        internal static DateTime? ToDate(string value)
        {
            DateTime date;
            if (DateTime.TryParseExact(value.Trim(), new[] { "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }
    }
}
