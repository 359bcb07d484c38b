// Stand-in for the HCAI web service (which cannot be reached from here).
// The reply forms: HL7 acknowledgements (urn:hl7-org:v3) for OCF documents and queries, AACNResponse for an
// AACN, and the unqualified <Response> for provider and facility updates.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace HCAIService
{
    /// <summary>
    /// One refused value: where it is (the XPath of the field in the request, or a key) and why.
    /// </summary>
    internal class FieldError
    {
        public string Location;
        public string Text;
        public string Code;

        public FieldError(string location, string text, string code)
        {
            Location = location;
            Text = text;
            Code = code;
        }
    }

    internal static class Replies
    {
        internal static readonly XNamespace Hcai = "http://hcai.ca";
        internal static readonly XNamespace Hl7 = "urn:hl7-org:v3";

        internal const string NotAuthenticated = "The user specified in the NeCST message could not be authenticated.";
        internal const string NoSuchDocument = "The referenced document does not exist.";

        private static int s_messageCount;

        /// <summary>
        /// An HL7 message: root, message id and creation time.
        /// </summary>
        internal static XElement Hl7Message(string rootName)
        {
            s_messageCount++;
            return new XElement(Hl7 + rootName,
                new XElement(Hl7 + "id", new XAttribute("root", "2.16.840.1.113883.3.30.1"), new XAttribute("extension", "MSG-" + s_messageCount.ToString("D6"))),
                new XElement(Hl7 + "creationTime", new XAttribute("value", DateTime.Now.ToString("yyyyMMddHHmmss"))));
        }

        /// <summary>
        /// Success: acknowledgement AA whose target is the document number, and no detail.
        /// </summary>
        internal static XElement Hl7Accepted(string documentNumber)
        {
            XElement reply = Hl7Message("MCCI_IN000002UV01");
            reply.Add(new XElement(Hl7 + "acknowledgement", new XAttribute("typeCode", "AA"),
                new XElement(Hl7 + "targetMessage", new XElement(Hl7 + "id", new XAttribute("extension", documentNumber)))));
            return reply;
        }

        /// <summary>
        /// Error: acknowledgement AE whose target is the error type, one detail per error
        /// (text, location[1] = OCF location, location[2] = NeCST location).
        /// </summary>
        internal static XElement Hl7Error(string errorType, IEnumerable<FieldError> errors, string rootName)
        {
            XElement acknowledgement = new XElement(Hl7 + "acknowledgement", new XAttribute("typeCode", "AE"),
                new XElement(Hl7 + "targetMessage", new XElement(Hl7 + "id", new XAttribute("extension", errorType))));
            foreach (FieldError error in errors)
            {
                XElement detail = new XElement(Hl7 + "acknowledgementDetail", new XAttribute("typeCode", "E"), new XElement(Hl7 + "text", error.Text));
                if (error.Location != null)
                {
                    detail.Add(new XElement(Hl7 + "location", error.Location));
                    detail.Add(new XElement(Hl7 + "location", NeCSTLocation(error.Location, rootName)));
                }
                acknowledgement.Add(detail);
            }
            XElement reply = Hl7Message("MCCI_IN000002UV01");
            reply.Add(acknowledgement);
            return reply;
        }

        internal static XElement Hl7Error(string errorType, string text)
        {
            return Hl7Error(errorType, new[] { new FieldError(null, text, errorType) }, null);
        }

        /// <summary>
        /// The same location in the NeCST form: /hl7:OCF18/hl7:Header/hl7:ClaimNumber.
        /// </summary>
        private static string NeCSTLocation(string location, string rootName)
        {
            return location.Replace("/x:*", "/hl7:" + (rootName ?? "*")).Replace("/x:", "/hl7:");
        }

        internal static XElement ResponseSuccess(params object[] content)
        {
            return new XElement("Response", new XElement("ResponseStatus", "Success"), content);
        }

        internal static XElement ResponseFailure(string errorType, IEnumerable<FieldError> errors)
        {
            return new XElement("Response",
                new XElement("ResponseStatus", "Failure"),
                new XElement("Errors",
                    new XElement("ErrorType", errorType),
                    errors.Select(e => new XElement("Error", new XElement("Location", e.Location), new XElement("Text", e.Text)))));
        }

        internal static FieldError[] NotAuthenticatedError()
        {
            return new[] { new FieldError("Authorization Error", NotAuthenticated, "108") };
        }

        /// <summary>
        /// The reply to an AACN: ResponseStatus, the document number or the error (PMSErrorCode, Message,
        /// XPath, Error items), and always the AACN's PMS fields.
        /// </summary>
        internal static XElement AACNResponse(XElement aacn, string documentNumber, string errorType, string message, string xpath, IEnumerable<FieldError> errors)
        {
            XElement pmsFields = aacn == null ? null : aacn.Element(Hcai + "PMSFields");
            XElement reply = new XElement(Hcai + "AACNResponse",
                new XElement(Hcai + "ResponseStatus", errorType == null ? "Success" : "Failure"));
            if (documentNumber != null)
            {
                reply.Add(new XElement(Hcai + "DocumentNumber", documentNumber));
            }
            reply.Add(new XElement(Hcai + "AACN", new XElement(Hcai + "PMSFields",
                new XElement(Hcai + "PMSDocumentKey", Value(pmsFields, "PMSDocumentKey")),
                new XElement(Hcai + "PMSPatientKey", Value(pmsFields, "PMSPatientKey")))));
            if (errorType != null)
            {
                reply.Add(new XElement(Hcai + "PMSErrorCode", errorType));
                reply.Add(new XElement(Hcai + "Message", message));
                if (xpath != null)
                {
                    reply.Add(new XElement(Hcai + "XPath", xpath));
                }
                foreach (FieldError error in errors ?? new FieldError[0])
                {
                    reply.Add(new XElement(Hcai + "Error",
                        new XElement(Hcai + "Code", error.Code),
                        new XElement(Hcai + "XPath", error.Location),
                        new XElement(Hcai + "Message", error.Text)));
                }
            }
            return reply;
        }

        /// <summary>
        /// The text of a child element in http://hcai.ca, "" when absent.
        /// </summary>
        internal static string Value(XElement parent, string name)
        {
            XElement element = parent == null ? null : parent.Element(Hcai + name);
            return element == null ? "" : element.Value.Trim();
        }
    }
}
