/*
 * Submits an AACN document to the PMS web service and interprets the reply. It implements IAction
 * directly rather than inheriting BaseAction, so it supplies its own validation, transforms and
 * success check. validate rejects blank credentials, and transformRequest and transformResponse
 * both go through a mapper from AACNMapperFactory. sendMessage parses the request XML, attaches
 * credential headers, calls SendNeCSTMessage and wraps the reply in an AACNResponseMessage.
 * isResponseSuccess then reads ResponseStatus from the namespaced AACNResponse root.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;
using PMSToolkit.Mapper;
using System.Configuration;

namespace PMSToolkit.Action
{
    class SubmitAACNAction : IAction
    {
        /// <summary>
        /// Created by AddCustomHeaderForPMS and disposed in sendMessage's finally block, so it
        /// spans one web call.
        /// </summary>
        private OperationContextScope objOperationContextScope;

        /// <summary>
        /// This is a helper method to Create a custom header and include the Credentials.
        /// </summary>
        protected void AddCustomHeaderForPMS(string username, string password, PMSServiceClient submitAACN)
        {
            // The scope has to be created before OperationContext.Current is read, so that the
            // headers attach to this client's outgoing calls.
            objOperationContextScope = new OperationContextScope(submitAACN.InnerChannel);
            MessageHeader customHeader = MessageHeader.CreateHeader("Username", "http://hcai.ca", username);
            MessageHeader customHeader1 = MessageHeader.CreateHeader("Password", "http://hcai.ca", password);
            MessageHeaders headers = OperationContext.Current.OutgoingMessageHeaders;
            headers.Add(customHeader);
            headers.Add(customHeader1);

        }

        public virtual void validate(string username, string password)
        {
            // A value of "   " trims to empty and is rejected like null. The user name is checked
            // first, so if both values are blank only the user name error is raised.
            if (ToolkitUtility.IsNullOrEmpty(username) || username.Trim() == String.Empty)
            {
                throw new ToolkitException(ToolkitExceptionCode.nBlankUserName,
                        "User Name has not been specified.");
            }
            if (ToolkitUtility.IsNullOrEmpty(password) || password.Trim() == String.Empty)
            {
                throw new ToolkitException(ToolkitExceptionCode.nBlankPassword,
                        "Password has not been specified.");
            }
        }

        public virtual IDataItem transformRequest(IDataItem data)
        {
            // Requests and responses share doTransform; the mapper factory picks the mapper from
            // the data and this action.
            return doTransform(data);
        }


        public virtual IDataItem sendMessage(string username, string password, IDataItem requestData)
        {
            
			PMSResponseKeys keys = new PMSResponseKeys();
			XmlDocument doc = new XmlDocument();
            // The request XML is read from the same key that replies are stored under.
            string xmlString = requestData.getValue(keys.PMSResponseMessageKey);
            //Check whether received request XML is valid or not. If invalid then throw exception.
			try
			{
				// Parsing first means malformed text is reported as a toolkit error before any
				// client is created.
				doc.LoadXml(xmlString);
			}
			catch(Exception e)
			{
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The string composed by the toolkit is not valid XML.  Have XML meta-characters been input as one of the key values?", e);
			}

			PMSServiceClient submitAACN = new PMSServiceClient();
			AddCustomHeaderForPMS(username, password, submitAACN);
            // This call to the PMSServiceClient constructor will throw a System.UriFormatException if the URI has not been set correctly in the app.config file.

			XmlElement returnElement = null;
			string NeCST = ConfigurationManager.AppSettings["NeCSTCapture"];
			// Capture happens only when NeCSTCapture is exactly "true". The request goes to
			// HCAIRequest.xml, overwriting it, and write failures are ignored.
			if(NeCST== "true")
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
				// The parsed root element is sent as the message body.
				returnElement = submitAACN.SendNeCSTMessage(doc.DocumentElement);
			}
			catch (FaultException<ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail> e)
			{
                throw new ToolkitException(ToolkitExceptionCode.nHCAISystemError, "The call to the web method 'SendNeCSTMessage()' message threw an exception.", e);
			}
			finally
			{
				// Runs on success and on fault: the header context is disposed first, then the
				// client is closed.
				objOperationContextScope.Dispose();
				submitAACN.Close();
				submitAACN = null;
			}
			// The reply is wrapped as an AACN response message and stored under the response key
			// that isResponseSuccess reads.
			AACNResponseMessage responseMessage = new AACNResponseMessage();
			string returnString = returnElement.OuterXml;
			responseMessage.addValue(keys.PMSResponseMessageKey, returnString);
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

        private IDataItem doTransform(IDataItem data)
        {
            // The factory is given both the data and this action, so the mapper it returns can
            // depend on either.
            IMapper mapper = AACNMapperFactory.newMapper(data, this);
            return mapper.transform(data);
        }

        public virtual IDataItem transformResponse(IDataItem responseData)
        {
            return doTransform(responseData);
        }

        public virtual IError processError(IDataItem responseData, string documentType)
        {
            // Failed submissions are mapped by the AACN submit error mapper.
            IErrorMapper mapper = new ErrorMapperAACNSubmit();
            return mapper.transform(responseData, documentType);
        }

        private void SetEncoding(XmlDocument xmlOCFDoc)
        {
            if (xmlOCFDoc.FirstChild.NodeType == System.Xml.XmlNodeType.XmlDeclaration)
            {
                XmlDeclaration dec = (XmlDeclaration)xmlOCFDoc.FirstChild;
                dec.Encoding = "ISO-8859-1";
            }
        }

        public virtual bool isResponseSuccess(IDataItem responseData)
        {
            PMSResponseKeys keys = new PMSResponseKeys();
            XmlDocument doc = new XmlDocument();
            string xmlString = responseData.getValue(keys.PMSResponseMessageKey);
            string responseString;
            // Only the exact empty string is caught here.
            if ("" == xmlString)
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The toolkit expected an XML document to be returned in the response, but an empty string was returned, instead.");
            }
            doc.LoadXml(xmlString);
            NameTable nt = new NameTable();
            XmlNamespaceManager xnm = new XmlNamespaceManager(nt);
			// Response elements live in this namespace, so the path needs the x prefix; without it
			// the lookup would find nothing.
			xnm.AddNamespace("x", "http://hcai.ca");
            try
            {
                // A missing node yields null from SelectSingleNode, so reading InnerText throws
                // and the catch reports a toolkit error.
                responseString = doc.SelectSingleNode("/x:AACNResponse/x:ResponseStatus", xnm).InnerText;
            }
            catch(Exception e)
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Code for response status not found where expected.", e);
            }
			// This is an exact comparison: only the text "Success" counts, and "success" or
			// "Success " returns false.
			if(responseString != "Success")
			{
				return false;
			}
			return true;
		}
    }
}
