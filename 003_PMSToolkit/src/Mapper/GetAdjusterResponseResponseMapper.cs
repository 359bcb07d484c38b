/*
 * Parses the adjuster response message as XML and picks a handler by the root element's name. One
 * acknowledgement root goes to NoDocumentReturned, while the plan root, the invoice root and any
 * other root all reach DocumentReturned, which wraps the parsed document in an
 * AdjusterResponseResponse.
 */
using PMSToolkit.DataObjects;

using System;
using System.Xml;

namespace PMSToolkit.Mapper
{
    partial class GetAdjusterResponseResponseMapper : BaseXmlMapper
    {
        public override IDataItem transform(IDataItem data)
        {
            PMSResponseKeys k = new PMSResponseKeys();
            XmlDocument xmlDoc = new XmlDocument();

            string responseMessage = data.getValue(k.PMSResponseMessageKey);
            string rootNode = "";

            xmlDoc.LoadXml(responseMessage);
            // A successful LoadXml guarantees a root element, so DocumentElement is not null here.
            rootNode = xmlDoc.DocumentElement.Name;

            switch (rootNode)
            {
                case "MCCI_IN000002UV01":
                    return NoDocumentReturned(xmlDoc);
                case "FICR_IN310304UV02":
                    return PlanReturned(xmlDoc);
                case "FICR_IN610304UV02":
                    return InvoiceReturned(xmlDoc);
                default:
                    return DocumentReturned(xmlDoc);
            }
        }

        private AdjusterResponseResponse PlanReturned(XmlDocument xmlDoc)
        {
            return DocumentReturned(xmlDoc);
        }

        private AdjusterResponseResponse InvoiceReturned(XmlDocument xmlDoc)
        {
            return DocumentReturned(xmlDoc);
        }

        private AdjusterResponseResponse DocumentReturned(XmlDocument xmlDoc)
        {
            var adjusterResponse = new AdjusterResponseResponse();
            // Stays empty when neither branch below succeeds.
            string ocfType = "";

            try
            {
                if (xmlDoc.FirstChild.Name == "AACNAdjusterResponse")
                {
                    //if response is for an AACN rejection, then the treatmentandrequestform returned will be AACN type. Handle here
                    ocfType = "AACN";
                }
                else
                {
                    // If the path finds no node, SelectSingleNode returns null and reading
                    // InnerText throws; the empty catch absorbs that, and the result is still
                    // returned.
                    ocfType = xmlDoc.SelectSingleNode("/hl7:*/hl7:controlActProcess/hl7:subject/hl7:paymentIntent/hl7:reasonOf/hl7:adjudicatedInvoiceElementGroup/hl7:id/@extension", XmlNSMgr).InnerText;
                }
            }
            catch (Exception)
            {
            }

            // The result carries the whole parsed document rather than individual extracted
            // fields.
            adjusterResponse.Xmn = xmlDoc;

            return adjusterResponse;
        }
    }
}
