/*
 * Parses the response XML under the PMS response message key and returns a new ResponseMessage
 * holding the document's serialized InnerXml under that same key.
 */
using System;
using System.Xml;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;

namespace PMSToolkit.Mapper
{
    class ProviderResponseMapper : BaseMapper
    {
        public override IDataItem transform(IDataItem data)
        {
            PMSResponseKeys pmsResponseKeys = new PMSResponseKeys();         
            String responseXml = data.getValue(pmsResponseKeys.PMSResponseMessageKey);

            XmlDocument resDoc = new XmlDocument();
            resDoc.LoadXml(responseXml);

            // Because the text is parsed and then re-serialized, malformed XML fails in LoadXml
            // instead of being passed through.
            String innerXml = resDoc.InnerXml;

            ResponseMessage responseMessage = new ResponseMessage();
            responseMessage.addValue(pmsResponseKeys.PMSResponseMessageKey, innerXml);
            return responseMessage;
        }
    }
}
