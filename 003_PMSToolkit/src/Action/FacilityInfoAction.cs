/*
 * Fetches facility information from the PMS web service and judges the reply. sendMessage creates
 * a client, opens an operation context on it carrying Username and Password headers, calls
 * GetFacilityInfo, then disposes the context and closes the client. The reply's outer XML is
 * stored under the response message key, and may first be written to a capture file.
 * isResponseSuccess reads that key back and accepts a reply whose first node is Facility.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using ZALSAZO.HCAI.SoapExceptionWrapper;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;
using System.Configuration;

namespace PMSToolkit.Action
{
    class FacilityInfoAction : BaseAction
    {
        /// <summary>
        /// Set by AddCustomHeaderForPMS and disposed in sendMessage's finally block, so it spans a
        /// single web call.
        /// </summary>
        private OperationContextScope objOperationContextScope;

        /// <summary>
        /// This is a helper method to Create a custom header and include the Credentials.
        /// </summary>
        private void AddCustomHeaderForPMS(string username, string password, PMSServiceClient facilityInfo)
        {
            // Creating the scope makes OperationContext.Current refer to this client's channel, so
            // it must come before the headers are fetched. Headers added here go out with calls
            // made while the scope is open.
            objOperationContextScope = new OperationContextScope(facilityInfo.InnerChannel);
            MessageHeader customHeader = MessageHeader.CreateHeader("Username", "http://hcai.ca", username);
            MessageHeader customHeader1 = MessageHeader.CreateHeader("Password", "http://hcai.ca", password);
            MessageHeaders headers = OperationContext.Current.OutgoingMessageHeaders;
            headers.Add(customHeader);
            headers.Add(customHeader1);
        }

        public override IDataItem transformRequest(IDataItem data)
        {
            // GetFacilityInfo takes no argument, so there is no request to build.
            return null;
        }

        public override IDataItem sendMessage(string username, string password, IDataItem requestData)
        {
            PMSServiceClient facilityInfo = new PMSServiceClient();
            AddCustomHeaderForPMS(username, password, facilityInfo);
            string responseXml = "";
            PMSResponseKeys keys;

            // This call to the PMSServiceClient constructor will throw a System.UriFormatException if the URI has not been set correctly in the app.config file.
            try
            {
                responseXml = facilityInfo.GetFacilityInfo().OuterXml;
            }
            catch(FaultException<ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail> e)
            {
                throw new ToolkitException(ToolkitExceptionCode.nHCAISystemError, "The call to the web method 'GetFacilityInfo()' message threw an exception.", e);
            }
            finally
            {
                // Runs whether or not the call threw. The scope is disposed first, then the client
                // is closed.
                objOperationContextScope.Dispose();
                facilityInfo.Close();
                facilityInfo = null;
            }
            string NeCST = ConfigurationManager.AppSettings["NeCSTCapture"];
            // Capture happens only when the NeCSTCapture setting is exactly "true"; a missing
            // setting or "True" leaves it off. The file is overwritten in the working directory,
            // and any write failure is ignored so the reply is still returned.
            if (NeCST == "true")
            {
                try
                {
                    System.IO.StreamWriter file = new System.IO.StreamWriter("HCAIResponse.xml");
                    file.Write(responseXml);
                    file.Close();
                }
                catch(Exception e) {}
            }
            keys = new PMSResponseKeys();
            PMSToolkit.DataObjects.ResponseMessage message = new ResponseMessage();
            message.addValue(keys.PMSResponseMessageKey, responseXml);
            return message;
        }

        public override bool isResponseSuccess(IDataItem responseData)
        {
            PMSResponseKeys keys = new PMSResponseKeys();
            string strResponseData = responseData.getValue(keys.PMSResponseMessageKey);
             XmlDocument responseDoc = new XmlDocument();
             responseDoc.LoadXml(strResponseData);
             XmlNode nodeRoot = responseDoc.SelectSingleNode("/");
             // The stored text comes from an element's OuterXml and carries no declaration, so
             // FirstChild is the root element.
             if (nodeRoot.FirstChild.Name == "Facility")
             {
                return strResponseData.Length > 0;
            }
            return base.isResponseSuccess(responseData);
        }

    }
}
