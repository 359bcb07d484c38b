using System.Xml;
using System.Xml.XPath;
using PMSToolkit.DataObjects;

namespace PMSToolkit.Action
{
    /// <summary>
    /// Implementation of the Action class for the Adjuster Response Ack.
    /// </summary>
    internal class AdjusterResponseAckAction : BaseAction
    {
        #region Methods
        /// <summary>
        /// Determine if the response was a success code or not.
        /// </summary>
        /// <param name="responseData"></param>
        /// <returns>True if the response indicated success.</returns>
        public override bool isResponseSuccess(IDataItem responseData)
        {
            // The reply XML is read from the response-message key, where sendMessage stored it;
            // LoadXml throws on an empty or malformed reply.
            PMSResponseKeys keys = new PMSResponseKeys();
            string responseXml = responseData.getValue(keys.PMSResponseMessageKey);
            XmlDocument inXmlDoc = new XmlDocument();
            inXmlDoc.LoadXml(responseXml);
            // Either root name leads to the base check, where a reply without
            // acknowledgementDetail counts as success.
            if (inXmlDoc.SelectSingleNode("/").FirstChild.Name == "MCCI_IN000002UV01")
            {
                return base.isResponseSuccess(responseData);   //no detail/acknowledgement node signifies success
            }
            else
            {
                return base.isResponseSuccess(responseData);
            }
        }
        #endregion Methods
    }
}
