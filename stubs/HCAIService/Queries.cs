// Stand-in for the HCAI web service (which cannot be reached from here).
// The queries of SendNeCSTMessage, answered from the documents submitted during the run: activity list,
// adjuster response, its acknowledgement, data extract. The stand-in plays the insurer, which answers at
// submission by approving every line as proposed, so the carried documents always hold Approved values.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace HCAIService
{
    /// <summary>
    /// Answers from the list of SubmittedDocument objects shared through the constructor, and only
    /// AdjusterResponseAck changes it, by setting Acknowledged. An acknowledged document leaves the
    /// default choice of AdjusterResponse, which takes the first unacknowledged document in list
    /// order, or returns an empty MCCI message when there is none. ActivityList then reports that
    /// document as Acknowledged rather than Approved. Carried builds the returned document in this
    /// order: a copy of the message, leaf values converted, then line items numbered. The numbering
    /// restarts at 1 whenever an item's parent list changes, so two items in one list and one in
    /// the next are numbered 1, 2, 1. It then adds a receipt date for OCF21B and OCF21C, an
    /// Approved copy of Costs/Assessed, and two fixed trailing fields.
    /// </summary>
    internal class Queries
    {
        private static readonly XNamespace Hcai = Replies.Hcai;
        private static readonly XNamespace Hl7 = Replies.Hl7;

        private readonly List<SubmittedDocument> m_documents;

        public Queries(List<SubmittedDocument> documents)
        {
            m_documents = documents;
        }

        /// <summary>
        /// ActivityListRequest: Start_Date, End_Date (yyyyMMdd): the documents submitted in those days.
        /// </summary>
        public XElement ActivityList(XElement request)
        {
            DateTime? start = Documents.ToDate(Replies.Value(request, "Start_Date"));
            DateTime? end = Documents.ToDate(Replies.Value(request, "End_Date"));
            if (start == null || end == null || start > end)
            {
                return Replies.Hl7Error("115", "Activity List date validation error: Start_Date '" + Replies.Value(request, "Start_Date")
                    + "' and End_Date '" + Replies.Value(request, "End_Date") + "' must be dates (yyyyMMdd), the start not after the end.");
            }
            XElement activities = new XElement(Hcai + "Activities");
            foreach (SubmittedDocument document in m_documents.Where(d => d.Submitted.Date >= start && d.Submitted.Date <= end))
            {
                activities.Add(new XElement(Hcai + "Activity",
                    new XElement(Hcai + "DocumentNumber", document.Number),
                    new XElement(Hcai + "DocumentType", document.Type),
                    new XElement(Hcai + "DocumentStatus", document.Acknowledged ? "Acknowledged" : "Approved"),
                    new XElement(Hcai + "ActivityDate", document.Submitted.ToString("yyyyMMdd")),
                    new XElement(Hcai + "PMSDocumentKey", document.PMSDocumentKey),
                    new XElement(Hcai + "PMSPatientKey", document.PMSPatientKey)));
            }
            XElement reply = Replies.Hl7Message("QUCR_IN200104UV02");
            reply.Add(activities);
            return reply;
        }

        /// <summary>
        /// AdjusterResponseRequest: the oldest response not yet acknowledged, or the one of Document_Number
        /// when IsDocumentNumber is "true".
        /// </summary>
        public XElement AdjusterResponse(XElement request)
        {
            SubmittedDocument document;
            string flag = Replies.Value(request, "IsDocumentNumber");
            if (flag.ToLowerInvariant() == "true")
            {
                document = Find(Replies.Value(request, "Document_Number"));
                if (document == null)
                {
                    return Replies.Hl7Error("107", Replies.NoSuchDocument + " Document number: '" + Replies.Value(request, "Document_Number") + "'.");
                }
            }
            else
            {
                document = m_documents.FirstOrDefault(d => !d.Acknowledged);
                if (document == null)
                {
                    return Replies.Hl7Message("MCCI_IN000002UV01");
                }
            }
            if (document.Type == "AACN")
            {
                return new XElement(Hcai + "AACNAdjusterResponse", Carried(document));
            }
            bool plan = document.Type == "OCF18" || document.Type == "OCF22" || document.Type == "OCF23";
            XElement reply = Replies.Hl7Message(plan ? "FICR_IN310304UV02" : "FICR_IN610304UV02");
            reply.Add(new XElement(Hl7 + "controlActProcess", new XAttribute("moodCode", "EVN"),
                new XElement(Hl7 + "subject",
                    new XElement(Hl7 + "paymentIntent",
                        new XElement(Hl7 + "reasonOf",
                            new XElement(Hl7 + "adjudicatedInvoiceElementGroup",
                                new XElement(Hl7 + "id", new XAttribute("root", "2.16.840.1.113883.3.30.2"), new XAttribute("extension", document.Type))))))));
            reply.Add(Carried(document));
            return reply;
        }

        /// <summary>
        /// AdjusterResponseAckRequest: Document_Number; its response is acknowledged from now on.
        /// </summary>
        public XElement AdjusterResponseAck(XElement request)
        {
            SubmittedDocument document = Find(Replies.Value(request, "Document_Number"));
            if (document == null)
            {
                return Replies.Hl7Error("107", Replies.NoSuchDocument + " Document number: '" + Replies.Value(request, "Document_Number") + "'.");
            }
            document.Acknowledged = true;
            return Replies.Hl7Accepted(document.Number);
        }

        /// <summary>
        /// DataExtractRequest: Document_Number and, optionally, Document_Type, which must be the document's type.
        /// </summary>
        public XElement DataExtract(XElement request)
        {
            SubmittedDocument document = Find(Replies.Value(request, "Document_Number"));
            string type = Replies.Value(request, "Document_Type");
            if (document == null)
            {
                return Replies.Hl7Error("107", Replies.NoSuchDocument + " Document number: '" + Replies.Value(request, "Document_Number") + "'.");
            }
            if (type != "" && type != document.Type)
            {
                return Replies.Hl7Error("107", Replies.NoSuchDocument + " The document " + document.Number + " is an " + document.Type + ", not an " + type + ".");
            }
            if (document.Type == "AACN")
            {
                return new XElement(Hcai + "AACNDataExtract", new XElement(Hcai + "ResponseStatus", "Success"), Carried(document));
            }
            XElement reply = Replies.Hl7Message("QUCR_IN350104UV02");
            reply.Add(Carried(document));
            return reply;
        }

        private SubmittedDocument Find(string number)
        {
            return m_documents.FirstOrDefault(d => d.Number == number);
        }

        /// <summary>
        /// &lt;Document&gt; holding the submitted document as the insurer returns it: its number first, values in
        /// NeCST form (dates yyyyMMdd, IsSameAsApplicant code="SELF", measures {gd}, GST/PST true/false),
        /// line items numbered and approved as proposed, the insurer's receipt date on invoices,
        /// then AttachmentsReceivedDate and ArchivalStatus.
        /// </summary>
        private static XElement Carried(SubmittedDocument document)
        {
            XElement carried = new XElement(Hcai + document.Type, new XElement(Hcai + "DocumentNumber", document.Number), Copy(document.Message).Nodes());
            foreach (XElement field in carried.Descendants().Where(e => !e.HasElements).ToList())
            {
                ConvertValue(field);
            }
            foreach (LineItemKind kind in Documents.LineItemKinds.Where(k => k.Type == document.Type))
            {
                int reference = 0;
                XElement list = null;
                foreach (XElement item in Documents.Select(carried, kind.Path))
                {
                    reference = item.Parent == list ? reference + 1 : 1;
                    list = item.Parent;
                    NormaliseItem(item, kind, reference);
                }
            }
            if ((document.Type == "OCF21B" || document.Type == "OCF21C") && Documents.Find(carried, "InsurerSignature/ClaimFormReceivedDate") == null)
            {
                carried.Add(new XElement(Hcai + "InsurerSignature", new XElement(Hcai + "ClaimFormReceivedDate", document.Submitted.ToString("yyyyMMdd"))));
            }
            XElement assessed = Documents.Find(carried, "Costs/Assessed");
            if (assessed != null)
            {
                assessed.AddAfterSelf(new XElement(Hcai + "Approved", assessed.Elements()));
            }
            carried.Add(new XElement(Hcai + "AttachmentsReceivedDate", ""), new XElement(Hcai + "ArchivalStatus", "1"));
            return new XElement(Hcai + "Document", carried);
        }

        /// <summary>
        /// A copy with elements and attributes only (no namespace declarations, comments or whitespace).
        /// </summary>
        private static XElement Copy(XElement element)
        {
            return new XElement(element.Name,
                element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None),
                element.HasElements ? (object)element.Elements().Select(e => Copy(e)) : element.Value);
        }

        private static void ConvertValue(XElement field)
        {
            string value = field.Value.Trim();
            switch (field.Name.LocalName)
            {
                case "DateOfAccident":
                case "DateOfBirth":
                case "DateOfService":
                case "ClaimFormReceivedDate":
                    DateTime? date = Documents.ToDate(value);
                    field.Value = date == null ? value : date.Value.ToString("yyyyMMdd");
                    break;
                case "IsSameAsApplicant":
                    if (field.Attributes().Any())
                    {
                        break;
                    }
                    field.Value = "";
                    if (value == "Yes" || value == "true" || value == "SELF")
                    {
                        field.Add(new XAttribute("code", "SELF"));
                    }
                    else if (value != "")
                    {
                        field.Add(new XAttribute("nullFlavor", "NASK"));
                    }
                    break;
                case "FacilityIsPayee":
                    field.Value = value == "Yes" || value == "true" ? "PROV" : value;
                    break;
                case "Measure":
                    field.Value = ToNeCSTMeasure(value);
                    break;
                case "GST":
                case "PST":
                case "IsThereOtherInsuranceCoverage":
                    field.Value = value == "Yes" ? "true" : value == "No" ? "false" : value;
                    break;
            }
        }

        private static string ToNeCSTMeasure(string measure)
        {
            switch (measure.ToUpperInvariant())
            {
                case "GD": return "{gd}";
                case "HR": return "h";
                case "KM": return "km";
                case "PG": return "{pg}";
                case "PR": return "{pr}";
                case "SN": return "{sn}";
                default: return measure;
            }
        }

        /// <summary>
        /// ReferenceNumber first; PMSGSKey and EstimatedLineCost moved into Estimated (OCF23 PAF items keep theirs);
        /// Approved = a copy of the estimate with empty reason codes.
        /// </summary>
        private static void NormaliseItem(XElement item, LineItemKind kind, int reference)
        {
            bool preApproved = kind.Path.StartsWith("PAFPreApproveServices");
            if (!preApproved)
            {
                item.AddFirst(new XElement(Hcai + "ReferenceNumber", reference));
                foreach (string name in new[] { "EstimatedLineCost", "PMSGSKey" })
                {
                    XElement moved = item.Element(Hcai + name);
                    if (moved == null)
                    {
                        continue;
                    }
                    moved.Remove();
                    if (item.Element(Hcai + "Estimated") == null)
                    {
                        item.Add(new XElement(Hcai + "Estimated"));
                    }
                    item.Element(Hcai + "Estimated").AddFirst(new XElement(Hcai + (name == "PMSGSKey" ? "PMSGSKey" : "LineCost"), moved.Value));
                }
            }
            if (!kind.Approved)
            {
                return;
            }
            XElement approved = preApproved
                ? new XElement(Hcai + "Approved",
                    new XElement(Hcai + "PMSGSKey", Replies.Value(item, "PMSGSKey")),
                    new XElement(Hcai + "LineCost", Replies.Value(item, "EstimatedFee")))
                : new XElement(Hcai + "Approved", item.Elements(Hcai + "Estimated").Elements());
            approved.Add(new XElement(Hcai + "ReasonCodeGroup",
                new XElement(Hcai + "ReasonCode", ""),
                new XElement(Hcai + "ReasonCodeDesc", ""),
                new XElement(Hcai + "OtherReasonCodeDesc", "")));
            item.Add(approved);
        }
    }
}
