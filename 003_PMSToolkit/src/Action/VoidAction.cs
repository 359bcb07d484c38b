/*
 * Handles void responses. Errors are built by VoidErrorMapper. Success depends on the response's
 * root element: a FICR_IN630104UV02 root counts as success when the message text is non-empty, and
 * any other root is left to the base check.
 */
using System;
using PMSToolkit.ToolkitError;
using PMSToolkit.DataObjects;
using System.Xml;

namespace PMSToolkit.Action
{
    class VoidAction : BaseAction
    {
        public override IError processError(IDataItem responseData, string documentType)
        {
            // A new mapper is created on each call, so no state carries over between responses.
            IErrorMapper voidErrorMapper = new VoidErrorMapper();
            return voidErrorMapper.transform(responseData, documentType);
        }

        /**
        override to handle void specific business logic
        */
        public override bool isResponseSuccess(IDataItem responseData)
        {
            PMSResponseKeys key = new PMSResponseKeys();
            string sResp = responseData.getValue(key.PMSResponseMessageKey);
            XmlDocument xmlResp = new XmlDocument();
            xmlResp.LoadXml(sResp);

            if (xmlResp.DocumentElement.Name != "FICR_IN630104UV02")
                return base.isResponseSuccess(responseData);

            return (sResp.Length > 0);
        }
    }
}
