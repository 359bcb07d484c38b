/*
 * Reads the response XML stored under the PMS response message key and returns a new
 * ResponseMessage holding only the text of the Response/ResponseStatus element under that same
 * key.
 */
using System;
using System.Xml;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;

namespace PMSToolkit.Mapper
{
    class FacilityUpdateResponseMapper : BaseMapper
    {
        public override IDataItem transform(IDataItem data)
        {
            PMSResponseKeys pmsResponseKeys = new PMSResponseKeys();         
            String responseXml = data.getValue(pmsResponseKeys.PMSResponseMessageKey);

            XmlDocument resDoc = new XmlDocument();
            resDoc.LoadXml(responseXml);

            // The path is unprefixed, so it matches only a no-namespace Response root; if the node
            // is missing, SelectSingleNode returns null and reading InnerText throws.
            String responseStatus = resDoc.SelectSingleNode("Response/ResponseStatus").InnerText;

            ResponseMessage responseMessage = new ResponseMessage();
            responseMessage.addValue(pmsResponseKeys.PMSResponseMessageKey, responseStatus);
            return responseMessage;
        }
    }
}
