/*
 * XPath expressions that locate the acknowledged document number, the PMS document key and the
 * status code in a void response.
 */
namespace PMSToolkit.DataObjects
{
    public class VoidResponseKeys
    {
        public string HCAI_Document_Number { get { return "/*/hl7:acknowledgement/hl7:targetMessage/hl7:id/@extension"; } }

        public string PMSFields_PMSDocumentKey { get { return "/*/hl7:controlActProcess/hl7:subject/hl7:invoiceElementGroup/hl7:id/@extension"; } }

        /// <summary>
        /// The status code found here is what VoidResponse.Translate turns into Success or Failure.
        /// </summary>
        public string Result { get { return "/*/hl7:controlActProcess/hl7:subject/hl7:invoiceElementGroup/hl7:statusCode/@code"; } }
    }
}
