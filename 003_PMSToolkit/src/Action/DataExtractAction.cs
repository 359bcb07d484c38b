/*
 * Decides whether a data extract reply succeeded from the name of the document's first node.
 * AACNDataExtract defers to the base AACN check, QUCR_IN350104UV02 counts as success when the
 * reply text is non-empty, and any other name falls back to the base check.
 */
using System;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;

namespace PMSToolkit.Action
{
    class DataExtractAction : BaseAction
    {
        public override bool isResponseSuccess(IDataItem responseData)
        {
             PMSResponseKeys keys = new PMSResponseKeys();
             string strResponseData = responseData.getValue(keys.PMSResponseMessageKey);

             XmlDocument responseDoc = new XmlDocument();
             responseDoc.LoadXml(strResponseData);
             // Selecting "/" returns the document node, so FirstChild is whatever node comes first
             // in the parsed text.
             XmlNode nodeRoot = responseDoc.SelectSingleNode("/");

             if ((nodeRoot.FirstChild != null) && (nodeRoot.FirstChild.Name == "AACNDataExtract"))
             {
                 return base.isResponseSuccessAACN(responseData);
             }
             else if ((nodeRoot.FirstChild.Name == "QUCR_IN350104UV02"))
             {
                 return strResponseData.Length > 0;
             }
             else
 	            return base.isResponseSuccess(responseData);
        }
    }
}
