/*
 * Builds an Error from a void response by parsing its message as HL7 v3 XML. The acknowledged
 * message's id extension becomes the error type, and the acknowledgement detail text, when
 * present, becomes the description.
 */
using System.Xml;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;

namespace PMSToolkit.ToolkitError
{
    class VoidErrorMapper : IErrorMapper
    {
        #region IErrorMapper Members

        public IError transform(IDataItem data, string documentType)
        {
            PMSResponseKeys key = new PMSResponseKeys();

            XmlDocument doc = new XmlDocument();
            string msg = data.getValue(key.PMSResponseMessageKey);
            doc.LoadXml(msg);

            XmlNamespaceManager xmlnsm = new XmlNamespaceManager(new NameTable());
            // The hl7 prefix in both queries resolves only through this mapping to the
            // urn:hl7-org:v3 namespace.
            xmlnsm.AddNamespace("hl7", "urn:hl7-org:v3");

            Error err = new Error();

            // Unlike the description below, this node is not checked for absence before InnerText
            // is read.
            string msgType = doc.SelectSingleNode("/hl7:*/hl7:acknowledgement/hl7:targetMessage/hl7:id/@extension", xmlnsm).InnerText;
            err.setErrorType(msgType);
            XmlNode n = doc.SelectSingleNode("/*/hl7:acknowledgement/hl7:acknowledgementDetail/hl7:text", xmlnsm);
            // Without a detail text node, no description is set here.
            if (n != null)
            {
                string msgDescription = n.InnerText;
                err.setErrorDescription(msgDescription);
            }
            return err;
        }

        #endregion
    }
}
