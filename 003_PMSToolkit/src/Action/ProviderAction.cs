/*
 * Adds or updates provider information through the PMS web service. The constructor fixes which of
 * the two operations this instance performs. sendMessage parses the request XML, attaches
 * credential headers, optionally writes the request and reply to capture files, and stores the
 * reply's outer XML under the response message key. isResponseSuccess reads that key back and
 * checks the ResponseStatus text, and processError hands failed replies to a provider-specific
 * error mapper.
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
	internal class ProviderAction : BaseAction
	{
		/// <summary>
		/// Holds either AddProvider or UpdateProvider; the constructor refuses any other value.
		/// </summary>
		private ActionType m_action;

		public ProviderAction(ActionType action)
		{
			// For example, passing ActionType.AddProvider stores it, while any other action type
			// throws NotSupportedException naming that type.
			if (action == ActionType.UpdateProvider || action == ActionType.AddProvider)
			{
				m_action = action;
			}
			else
			{
				throw new NotSupportedException("ActionType (" + action.ToString() + ") not supported.");
			}
		}

        public override IDataItem sendMessage(string username, string password, IDataItem requestData)
        {
            PMSResponseKeys keys = new PMSResponseKeys();
            XmlDocument doc = new XmlDocument();
            // The request XML is read from the same key that replies are stored under.
            string xmlString = requestData.getValue(keys.PMSResponseMessageKey);
			try
			{
				// Parsing happens before the client is created, so malformed text fails with a
				// toolkit error and no connection is opened.
				doc.LoadXml(xmlString);
			}
			catch(Exception e)
			{
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The string composed by the toolkit is not valid XML.  Have XML meta-characters been input as one of the key values?", e);
			}
			PMSServiceClient pmsServiceClient = new PMSServiceClient();
			// Sets the scope that the finally block below disposes. The credential headers ride on
			// the web call made while it is open.
			AddCustomHeaderForPMS(username, password, pmsServiceClient);
            // This call to the PMSServiceClient constructor will throw a System.UriFormatException if the URI has not been set correctly in the app.config file.

			XmlElement returnElement = null;
			string NeCST = ConfigurationManager.AppSettings["NeCSTCapture"];
			// Capture happens only when NeCSTCapture is exactly "true", and the same value also
			// controls the response capture further down.
			if (NeCST == "true")
			{
				try
				{
					System.IO.StreamWriter file = new System.IO.StreamWriter("ProviderRequest.xml");
					file.Write(xmlString);
					file.Close();
				}
				catch(Exception e) {}
			}
			try
			{
				// The web method is chosen from the action fixed at construction, and the parsed
				// root element is sent as its argument.
				if (m_action == ActionType.AddProvider)
					returnElement = pmsServiceClient.AddProviderInfo(doc.DocumentElement);
				else if (m_action == ActionType.UpdateProvider)
					returnElement = pmsServiceClient.UpdateProviderInfo(doc.DocumentElement);
			}
			catch (FaultException<ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail> e)
			{
                throw new ToolkitException(ToolkitExceptionCode.nHCAISystemError, "Error while updating information for the Provider.", e);
			}
			finally
			{
				objOperationContextScope.Dispose();
				pmsServiceClient.Close();
				pmsServiceClient = null;
			}
			ResponseMessage responseMessage = new ResponseMessage();
			string returnString = returnElement.OuterXml;
			responseMessage.addValue(keys.PMSResponseMessageKey, returnString);
			if (NeCST == "true")
			{
				try
				{
					System.IO.StreamWriter file = new System.IO.StreamWriter("ProviderResponse.xml");
					file.Write(returnString);
					file.Close();
				}
				catch(Exception e) {}
			}
			return responseMessage;
        }

		public override IError processError(IDataItem responseData, string documentType)
		{
            // Failed replies go to the provider-specific error mapper.
            IErrorMapper mapper = new ProviderErrorMapper();
            return mapper.transform(responseData, documentType);
		}

        public override bool isResponseSuccess(IDataItem responseData)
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
            try
            {
                // The namespace manager has no prefixes, so the path matches only an unqualified
                // root named Response with a ResponseStatus child. If no node matches,
                // SelectSingleNode returns null and reading InnerText throws, which the catch
                // turns into a toolkit error.
                responseString = doc.SelectSingleNode("Response/ResponseStatus", xnm).InnerText;
            }
            catch(Exception e)
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Code for response status not found where expected.", e);
            }
            // This is a substring test: "Success" passes, and so would any status text containing
            // that word, while "Failure" returns false.
            return responseString.Contains("Success");
        }
	}
}
