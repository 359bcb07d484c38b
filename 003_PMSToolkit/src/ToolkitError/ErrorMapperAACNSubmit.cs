/*
 * Turns an AACN error response into an Error object. It reads the response XML out of the data
 * item and copies the PMS document key, patient key and optional XPath into the error's key/value
 * store. It then records the mandatory error type and the optional message. Only when the error
 * type is 103 does it walk each Error element, translate its XPath into a PMS key, and file it as
 * either a line item error or a document-level error, OR-ing a validation bitmask as it goes.
 */
using System;
using System.Collections;
using System.Xml;
using PMSToolkit.DataObjects;

namespace PMSToolkit.ToolkitError
{
    /// <summary>
    /// This class transforms dataItem into IError. It handles the PMS error
    /// response and maps it into IError.
    /// </summary>
    internal class ErrorMapperAACNSubmit : IErrorMapper
    {
        /// <summary>
        /// This function transforms an dataItem (PMS response message)
        /// into IError.
        /// </summary>
        /// <param name="data"> The data response message from PMS.
        /// </param>
        /// <param name="documentType"> The document type of the request message.
        /// </param>
        /// <returns> An IError object.
        /// </returns>
        public IError transform(IDataItem data, string documentType)
        {
            AACNSubmitErrorResponseKeys responseKeys =
                new AACNSubmitErrorResponseKeys();

            PMSResponseKeys pmskeys = new PMSResponseKeys();
            ErrorMapper mapper = new ErrorMapper();

            string errorDocument = data.getValue(pmskeys.PMSResponseMessageKey);

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(errorDocument);

            XmlNamespaceManager xmlnsmng = new XmlNamespaceManager(new NameTable());
            // Every query below uses the x prefix, so the response elements must be in this
            // namespace for any node to be found.
            xmlnsmng.AddNamespace("x", "http://hcai.ca"); 

            // Counted once up front; the loop further down addresses each Error by its 1-based
            // position up to this count.
            int errorCount = doc.SelectNodes("/x:AACNResponse/x:Error", xmlnsmng).Count;
            // These two lookups sit outside any try, so if either node is absent the InnerText
            // call throws a NullReferenceException instead of a ToolkitException.
            string pmsdoc_key = doc.SelectSingleNode("/x:AACNResponse/x:AACN/x:PMSFields/x:PMSDocumentKey", xmlnsmng).InnerText;
            string pmspatient_key = doc.SelectSingleNode("/x:AACNResponse/x:AACN/x:PMSFields/x:PMSPatientKey", xmlnsmng).InnerText;
            string Xpath = string.Empty;
            // The XPath is optional; when the node is absent an empty string is stored, and
            // addValue keeps empty strings because it only skips null.
            if (doc.SelectSingleNode("/x:AACNResponse/x:XPath", xmlnsmng) != null)
            {
                Xpath = doc.SelectSingleNode("/x:AACNResponse/x:XPath", xmlnsmng).InnerText;
            }

            Error xmlerror = new Error();
            xmlerror.addValue(responseKeys.PMSFields_PMSDocumentKey, pmsdoc_key);
            xmlerror.addValue(responseKeys.PMSFields_PMSPatientKey, pmspatient_key);
            xmlerror.addValue(responseKeys.XPath, Xpath);

            string errorType;
            try
            {
                // A missing PMSErrorCode makes SelectSingleNode return null, and the exception
                // from InnerText is rewrapped here as an internal toolkit error.
                errorType = doc.SelectSingleNode("/x:AACNResponse/x:PMSErrorCode", xmlnsmng).InnerText;
            }
            catch (Exception e)
            {
                throw new ToolkitException(
                    ToolkitExceptionCode.nInternalToolkitError,
                    "The \"Error Type\" field in the XML response was not "
                    + "found where expected.",
                    e);
            }
            xmlerror.setErrorType(errorType);

            string description = string.Empty;
            // Without a Message node the description stays an empty string.
            if (doc.SelectSingleNode("/x:AACNResponse/x:Message", xmlnsmng) != null)
            {
                description = doc.SelectSingleNode("/x:AACNResponse/x:Message", xmlnsmng).InnerText;
            }
            
            xmlerror.setErrorDescription(description);

            // Any other error type keeps only the header fields and message, with no per-error
            // entries and a validation code of 0.
            if (errorType == "103")
            {
                int validationErrorCode = 0;
                Hashtable errorMapper = NeCSTXpathErrorMapper.GetErrorMapper(documentType);

                for (int i = 1; i <= errorCount; i++)
                {
                    string ocfCode;
                    string ocfXpath;
                    string ocfMessage;
                    try
                    {
                        // All three child nodes are required; a missing one throws inside the try
                        // and becomes an internal toolkit error, which abandons the whole mapping.
                        ocfCode = doc.SelectSingleNode(GetErrorNodeValue(i, "Code"), xmlnsmng).InnerText;
                        ocfXpath = doc.SelectSingleNode(GetErrorNodeValue(i, "XPath"), xmlnsmng).InnerText;
                        ocfMessage = doc.SelectSingleNode(GetErrorNodeValue(i, "Message"), xmlnsmng).InnerText;
                    }
                    catch (Exception e)
                    {
                        throw new ToolkitException(
                            ToolkitExceptionCode.nInternalToolkitError,
                            "Information in the error object was not found "
                            + "where expected.",
                            e);
                    }

                    bool isLineItemError = false;
                    // A bracket means the XPath carries a positional index, and that alone decides
                    // whether the entry is a line item error.
                    isLineItemError = ocfXpath.IndexOf("[") != -1 ? true : false;
                    string ncstXpath = ocfXpath.Replace("/x:*", documentType);
                    ncstXpath = ncstXpath.Replace("/x:", "/");
                    string key = this.MapNeCSTXpathsToPMSKey(ncstXpath, errorMapper, isLineItemError);

                    if (isLineItemError)
                    {
                        // The factory is given the raw namespaced XPath, not the rewritten one.
                        BaseLineItemError lineItemError =
                            LineItemErrorFactory.newLineItemError(ocfXpath);
                        lineItemError.setKey = key;
                        lineItemError.setDescription = ocfMessage;
                        lineItemError.setValidationMessageErrorCode = ocfCode;
                        xmlerror.addLineItemError(lineItemError);
                        // Because the values are OR-ed, repeated errors of the same line item type
                        // leave the code unchanged, and different types combine.
                        validationErrorCode
                            |= mapper.GetValidationErrorValue(lineItemError.getLineItemType());
                    }
                    else
                    {
                        xmlerror.addError(key, ocfMessage, ocfCode);
                        validationErrorCode
                            |= mapper.GetValidationErrorValue(LineItemType.Document);
                    }
                }

                xmlerror.setValidationErrorCode(validationErrorCode);
            }
            else
            {
                xmlerror.setValidationErrorCode(0);
            }

            return xmlerror;
        }
        private string GetErrorNodeValue(int index, string nodeName)
        {
            return string.Format("/x:AACNResponse/x:Error[{0}]/x:" + nodeName, index);
        }

        /// <summary>
        /// Returns the PMS key mapped to the path, or an empty string when the table has no entry.
        /// For line items, the non-greedy pattern removes every bracketed predicate, so all indexes
        /// of a repeated element share one table key.
        /// </summary>
        private string MapNeCSTXpathsToPMSKey(string ocfXpath, Hashtable ocfXpathToPMSKeyMapper, bool isLineItemError)
        {
            string compareString = ocfXpath;
            if (isLineItemError)
            {
                System.Text.RegularExpressions.Regex r =
                    new System.Text.RegularExpressions.Regex(@"\[(.*?)]");
                compareString = r.Replace(ocfXpath, "");
            }
            if (ocfXpathToPMSKeyMapper.ContainsKey(compareString))
            {
                return (string)ocfXpathToPMSKeyMapper[compareString];
            }
            return string.Empty;
        }
	}
}
