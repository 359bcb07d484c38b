/*
 * Sends a facility update to the PMS web service and judges the reply. sendMessage parses the
 * request XML and attaches credential headers through the base class helper. It optionally
 * captures the request, calls UpdateFacilityInfo, then disposes the operation context and closes
 * the client. The reply's outer XML is stored under the response message key. isResponseSuccess
 * reads that key and requires the ResponseStatus text to equal Success, and processError hands
 * failures to the facility update error mapper.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;
using System.Configuration;

namespace PMSToolkit.Action
{
    class UpdateFacilityAction : BaseAction
    {
        public override IDataItem sendMessage(string username, string password, IDataItem requestData)
        {
            PMSResponseKeys keys = new PMSResponseKeys();
            XmlDocument doc = new XmlDocument();
            // The request XML is read from the same key that replies are stored under.
            string xmlString = requestData.getValue(keys.PMSResponseMessageKey);
            try
            {
                // Parsing first means text holding unescaped XML characters fails here as a
                // toolkit error, before any client is created.
                doc.LoadXml(xmlString);
            }
            catch(Exception e)
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The string composed by the toolkit is not valid XML.  Have XML meta-characters been input as one of the key values?", e);
            }
            PMSServiceClient updateFacilityInfo = new PMSServiceClient();
                // Opens the operation context that the finally block below disposes. The Username
                // and Password headers go out with the UpdateFacilityInfo call made inside it.
                AddCustomHeaderForPMS(username, password, updateFacilityInfo);
            // This call to the PMSServiceClient constructor will throw a System.UriFormatException if the URI has not been set correctly in the app.config file.
            
            XmlElement returnElement = null;
            string NeCST = ConfigurationManager.AppSettings["NeCSTCapture"];
            // Capture happens only when NeCSTCapture is exactly "true"; a missing setting or
            // "True" leaves it off. Write failures are ignored so the update still proceeds.
            if(NeCST == "true")
            {
                try
                {
                    System.IO.StreamWriter file = new System.IO.StreamWriter("HCAIRequest.xml");
                    file.Write(xmlString);
                    file.Close();
                }
                catch(Exception e) {}
            }
            try
            {
                // The parsed root element is sent as the update body.
                returnElement = updateFacilityInfo.UpdateFacilityInfo(doc.DocumentElement);
            }
            catch (FaultException<ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail> e)
            {
                throw new ToolkitException(ToolkitExceptionCode.nHCAISystemError, "The call to the web method 'updateFacilityInfo()' message threw an exception.", e);
            }
            finally
            {
                // Runs on success and on fault: the scope is disposed first, then the client is
                // closed.
                objOperationContextScope.Dispose();
                updateFacilityInfo.Close();
                updateFacilityInfo = null;
            }

            ResponseMessage responseMessage = new ResponseMessage();
            string returnString = returnElement.OuterXml;
            responseMessage.addValue(keys.PMSResponseMessageKey, returnString);
            // The same setting read earlier controls the response capture, which overwrites
            // HCAIResponse.xml.
            if (NeCST == "true")
            {
                try
                {
                    System.IO.StreamWriter file = new System.IO.StreamWriter("HCAIResponse.xml");
                    file.Write(returnString);
                    file.Close();
                }
                catch(Exception e) {}
            }
            return responseMessage;
        }

        public override IError processError(IDataItem responseData, string documentType)
        {
            // Failed updates are mapped by the facility update error mapper.
            IErrorMapper mapper = new ErrorMapperFacilityUpdate();
            return mapper.transform(responseData, documentType);
        }

        public override bool isResponseSuccess(IDataItem responseData)
        {

            PMSResponseKeys keys = new PMSResponseKeys();
            XmlDocument doc = new XmlDocument();
            string xmlString = responseData.getValue(keys.PMSResponseMessageKey);
            string responseString;
            // Both null and empty text are rejected before parsing.
            if (String.IsNullOrEmpty(xmlString))
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The toolkit expected an XML document to be returned in the response, but an empty string was returned, instead.");
            }
            doc.LoadXml(xmlString);
            NameTable nt = new NameTable();
            XmlNamespaceManager xnm = new XmlNamespaceManager(nt);
            try
            {
                // No prefixes are registered, so the path matches only an unqualified Response
                // root with a ResponseStatus child. A missing node makes InnerText throw, which
                // the catch wraps in a toolkit error.
                responseString = doc.SelectSingleNode("Response/ResponseStatus", xnm).InnerText;
            }
            catch(Exception e)
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Code for response status not found where expected.", e);
            }
            // This is an exact comparison: "Success" returns true, but "SuccessWithWarnings"
            // returns false.
            return (responseString == "Success");
        }
    }
}
