/*
 * Runs one exchange with HCAI as a sequence of steps. First it rejects blank credentials, then it
 * maps the request through the MapperFactory. It sends the XML to SendNeCSTMessage with the
 * username and password as SOAP headers, checks the reply's acknowledgement, and finally either
 * maps the reply or builds an error through ErrorMapper. sendMessage opens an
 * OperationContextScope through AddCustomHeaderForPMS and disposes it in its own finally block.
 * The scope must therefore exist before the web call and is shared with that call only through the
 * field.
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
    /// <summary>
    /// The default implementation of the Action class: the request and the response are
    /// transformed by the mappers of the MapperFactory, and the request is sent as a NeCST message.
    /// </summary>
    internal abstract class BaseAction : IAction
    {
        /// <summary>
        /// Set by AddCustomHeaderForPMS and disposed in sendMessage's finally block; until
        /// disposal, OperationContext.Current refers to that client's channel.
        /// </summary>
        protected OperationContextScope objOperationContextScope;

        /// <summary>
        /// This is a helper method to Create a custom header and include the Credentials.
        /// </summary>
        protected void AddCustomHeaderForPMS(string username, string password, PMSServiceClient client)
        {
            // Opening the scope makes OperationContext.Current point at this client's channel, so
            // the headers added below go only on this client's outgoing messages.
            objOperationContextScope = new OperationContextScope(client.InnerChannel);
            MessageHeader customHeader = MessageHeader.CreateHeader("Username", "http://hcai.ca", username);
            MessageHeader customHeader1 = MessageHeader.CreateHeader("Password", "http://hcai.ca", password);
            MessageHeaders headers = OperationContext.Current.OutgoingMessageHeaders;
            headers.Add(customHeader);
            headers.Add(customHeader1);
        }

        public virtual void validate(string username, string password)
        {
            // Whitespace-only values also fail; for example, "  " trims to empty. The username is
            // checked first, so when both values are blank only nBlankUserName is thrown.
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
            // The mapper is picked from both the data item and this action; its output carries the
            // XML text under PMSResponseMessageKey, where sendMessage reads it.
            return MapperFactory.newMapper(data, this).transform(data);
        }

        public virtual IDataItem sendMessage(string username, string password, IDataItem requestData)
        {
            PMSResponseKeys keys = new PMSResponseKeys();
            XmlDocument doc = new XmlDocument();
            string xmlString = requestData.getValue(keys.PMSResponseMessageKey);
            try
            {
                // Parsing before creating the client means malformed text fails with
                // nInternalToolkitError before any header scope is opened.
                doc.LoadXml(xmlString);
            }
            catch (Exception e)
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The string composed by the toolkit is not valid XML.  Have XML meta-characters been input as one of the key values?", e);
            }

            PMSServiceClient client = new PMSServiceClient();
            AddCustomHeaderForPMS(username, password, client);

            XmlElement returnElement = null;
            // Capture is on only for the exact string "true"; "True" or a missing setting leaves
            // it off. Files go to the working directory, each call overwrites them, and write
            // failures are swallowed so the exchange goes on.
            string NeCST = ConfigurationManager.AppSettings["NeCSTCapture"];
            if (NeCST == "true")
            {
                try
                {
                    System.IO.StreamWriter file = new System.IO.StreamWriter("HCAIRequest.xml");
                    file.Write(xmlString);
                    file.Close();
                }
                catch (Exception e) {}
            }
            try
            {
                // Only HCAI fault exceptions are wrapped as nHCAISystemError; any other exception
                // propagates unchanged, though the finally block still runs.
                returnElement = client.SendNeCSTMessage(doc.DocumentElement);
            }
            catch (FaultException<ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail> e)
            {
                throw new ToolkitException(ToolkitExceptionCode.nHCAISystemError, "The call to the web method 'SendNeCSTMessage()' message threw an exception.", e);
            }
            finally
            {
                // The scope is disposed before the client closes, restoring the previous operation
                // context whether or not the call succeeded.
                objOperationContextScope.Dispose();
                client.Close();
                client = null;
            }
            ResponseMessage responseMessage = new ResponseMessage();
            // Reached only when the call returned, so returnElement holds the reply's root
            // element.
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
                catch (Exception e) {}
            }
            return responseMessage;
        }

        /// <summary>
        /// Determine if the response was a success code or not: an HL7 acknowledgement
        /// without acknowledgement detail signifies success.
        /// </summary>
        public virtual bool isResponseSuccess(IDataItem responseData)
        {
            PMSResponseKeys keys = new PMSResponseKeys();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(responseData.getValue(keys.PMSResponseMessageKey));
            XmlNamespaceManager xnm = new XmlNamespaceManager(new NameTable());
            xnm.AddNamespace("hl7", "urn:hl7-org:v3");
            // Success means no acknowledgementDetail under the root's acknowledgement in
            // urn:hl7-org:v3; a reply with no acknowledgement element at all also counts as
            // success.
            return doc.SelectSingleNode("/hl7:*/hl7:acknowledgement/hl7:acknowledgementDetail", xnm) == null;
        }

        /// <summary>
        /// Determine if an AACN response was a success code or not.
        /// </summary>
        protected bool isResponseSuccessAACN(IDataItem responseData)
        {
            PMSResponseKeys keys = new PMSResponseKeys();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(responseData.getValue(keys.PMSResponseMessageKey));
            XmlNamespaceManager xnm = new XmlNamespaceManager(new NameTable());
            xnm.AddNamespace("x", "http://hcai.ca");
            XmlNode status = doc.SelectSingleNode("/*/x:ResponseStatus", xnm);
            return status != null && status.InnerText == "Success";
        }

        public virtual IDataItem transformResponse(IDataItem responseData)
        {
            return MapperFactory.newMapper(responseData, this).transform(responseData);
        }

        public virtual IError processError(IDataItem responseData, string documentType)
        {
            // Errors bypass the MapperFactory; a new ErrorMapper reads the reply together with the
            // document type.
            IErrorMapper mapper = new ErrorMapper();
            return mapper.transform(responseData, documentType);
        }
    }
}
