/*
 * Converts an error response, held as XML text in the data item, into an Error object that callers
 * can inspect. It reads the mandatory ErrorType and branches on it. The codes 103, 116 and 117
 * record each Error's Location and Text as an entry. The codes 108 and 109 record just the first
 * Text under a fixed location. For 115 every Text is joined into the description and no entries
 * are recorded. Any other code yields only the type, with validation code 0. A required node that
 * cannot be found is reported as an internal toolkit error.
 */
using System;
using System.Xml;
using PMSToolkit.DataObjects;

namespace PMSToolkit.ToolkitError
{
    /// <summary>
    /// This class transforms dataItem into IError. It handles the PMS error
    /// response and maps it into IError.
    /// </summary>
    internal class ProviderErrorMapper : IErrorMapper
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
            PMSResponseKeys keys = new PMSResponseKeys();

            XmlDocument doc = new XmlDocument();
            string errorDocument = data.getValue(
                keys.PMSResponseMessageKey);
			doc.LoadXml(errorDocument);

            // The manager is empty, so the unprefixed paths only match elements that are in no
            // namespace.
            XmlNamespaceManager xmlnsmng = new XmlNamespaceManager(new NameTable());

			// Relative to the document node, so this counts Error children of Errors under a root
			// element named Response.
			int errorCount = doc.SelectNodes(
                "Response/Errors/Error",
                xmlnsmng).Count;

			Error error = new Error();
			
            string errorType;
			// A missing ErrorType node makes InnerText throw on null, which the catch turns into
			// an internal toolkit error wrapping the original exception.
			try
			{
				errorType = doc.SelectSingleNode(
					"Response/Errors/ErrorType", 
                    xmlnsmng).InnerText;
			}
			catch (Exception e)
			{
				throw new ToolkitException(
					ToolkitExceptionCode.nInternalToolkitError,
					"The \"Error Type\" field in the XML response was not "
					+ "found where expected.",
					e);
			}
			// The type is stored before branching, so it is kept even when a branch later throws
			// while reading the error details.
			error.setErrorType(errorType);

            if (errorType == "103")
            {
                int validationErrorCode = 0;
                // Positions run from 1 to the count; with no Error elements the loop does nothing
                // and the validation code stays 0.
                for (int i = 1; i <= errorCount; i++)
                {
                    string location;
                    string text;
                    try
                    {
                        location = doc.SelectSingleNode(
                            GetErrorNodeValue(i, "Location"), 
                            xmlnsmng).InnerText;
                        text = doc.SelectSingleNode(
                            GetErrorNodeValue(i, "Text"), 
                            xmlnsmng).InnerText;
                    }
                    catch (Exception e)
                    {
                        throw new ToolkitException(
                            ToolkitExceptionCode.nInternalToolkitError,
                            "Information in the error object was not found "
                            + "where expected.",
                            e);
                    }
                    error.addError(location, text);
                    // The code is simply set to 1 rather than combined, and the description is
                    // overwritten each pass, so it ends as the last error's text.
                    validationErrorCode = 1;
                    error.setErrorDescription(text);
                }

                error.setValidationErrorCode(validationErrorCode);
            }
            else if (errorType == "108")
            {
                int validationErrorCode = 0;
                string location;
                string text;
                try
                {
                    // Only the first Error's Text is used, filed under a fixed location label;
                    // other Error elements are ignored.
                    location = "Authorization Error";
                    text = doc.SelectSingleNode(
                        GetErrorNodeValue(1,"Text"),
                        xmlnsmng).InnerText;
                }
                catch (Exception e)
                {
                    // Also reached when there is no Error element at all, since SelectSingleNode
                    // then returns null.
                    throw new ToolkitException(
                        ToolkitExceptionCode.nInternalToolkitError,
                        "Information in the error object was not found "
                        + "where expected.",
                        e);
                }
                error.addError(location, text);
                validationErrorCode = 1;
                error.setErrorDescription(text);

                error.setValidationErrorCode(validationErrorCode);
            }
            else if (errorType == "109")
            {
                int validationErrorCode = 0;
                string location;
                string text;
                try
                {
                    // Identical handling to 108.
                    location = "Authorization Error";
                    text = doc.SelectSingleNode(
                        GetErrorNodeValue(1,"Text"), 
                        xmlnsmng).InnerText;
                }
                catch (Exception e)
                {
                    throw new ToolkitException(
                        ToolkitExceptionCode.nInternalToolkitError,
                        "Information in the error object was not found "
                        + "where expected.",
                        e);
                }
                error.addError(location, text);
                validationErrorCode = 1;
                error.setErrorDescription(text);

                error.setValidationErrorCode(validationErrorCode);
            }
            else if (errorType == "115")
            {
                string description = string.Empty;
                int validationErrorCode = 0;

                // Example: texts a and b give the description a\r\nb\r\n, with a line break after
                // every text including the last.
                for (int i = 1; i <= errorCount; i++)
                {   
                    try
                    {
                        description = description + doc.SelectSingleNode(
                            GetErrorNodeValue(i, "Text"), 
                            xmlnsmng).InnerText;
                        description = description + "\r\n";
                    }
                    catch (Exception e)
                    {
                        throw new ToolkitException(
                            ToolkitExceptionCode.nInternalToolkitError,
                            "Information in the error object was not found "
                            + "where expected.",
                            e);
                    }
                }
                // No entries are added here and the validation code stays 0, so the joined
                // description is the only output.
                error.setValidationErrorCode(validationErrorCode);
                error.setErrorDescription(description);
            }
            else if (errorType == "116")
            {
                int validationErrorCode = 0;
                for (int i = 1; i <= errorCount; i++)
                {
                    string location;
                    string text;
                    try
                    {
                        // Both Location and Text must exist for each Error; a missing one aborts
                        // the whole mapping with an internal toolkit error.
                        location = doc.SelectSingleNode(
                            GetErrorNodeValue(i, "Location"), 
                            xmlnsmng).InnerText;
                        text = doc.SelectSingleNode(
                            GetErrorNodeValue(i, "Text"), 
                            xmlnsmng).InnerText;
                    }
                    catch (Exception e)
                    {
                        throw new ToolkitException(
                            ToolkitExceptionCode.nInternalToolkitError,
                            "Information in the error object was not found "
                            + "where expected.",
                            e);
                    }
                    error.addError(location, text);
                    validationErrorCode = 1;
                    error.setErrorDescription(text);
                }

                error.setValidationErrorCode(validationErrorCode);
            }
            else if (errorType == "117")
            {
                int validationErrorCode = 0;
                for (int i = 1; i <= errorCount; i++)
                {
                    string location;
                    string text;
                    try
                    {
                        // 117 follows the same per-error pattern as 103 and 116.
                        location = doc.SelectSingleNode(
                            GetErrorNodeValue(i, "Location"), 
                            xmlnsmng).InnerText;
                        text = doc.SelectSingleNode(
                            GetErrorNodeValue(i, "Text"), 
                            xmlnsmng).InnerText;
                    }
                    catch (Exception e)
                    {
                        throw new ToolkitException(
                            ToolkitExceptionCode.nInternalToolkitError,
                            "Information in the error object was not found "
                            + "where expected.",
                            e);
                    }
                    error.addError(location, text);
                    validationErrorCode = 1;
                    // As in the other loops, the description ends up as the last error's text.
                    error.setErrorDescription(text);
                }

                error.setValidationErrorCode(validationErrorCode);
            }
            else
            {
                // Unrecognized types add no entries and leave the description empty.
                error.setValidationErrorCode(0);
            }

            return error;
        }

        /// <summary>
        /// Builds a positional path such as Response/Errors/Error[3]/Location for index 3.
        /// </summary>
        private string GetErrorNodeValue(int index, String nodeName) 
        {
            return String.Format(
                "Response/Errors/Error[{0}]/"
                + nodeName, 
                index);
        }
	}
}
