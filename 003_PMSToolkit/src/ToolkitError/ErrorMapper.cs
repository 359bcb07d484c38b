/*
 * Converts an error response into an Error object. transform reads HL7 v3 acknowledgement XML
 * through the hl7 prefix, and transformAACNError reads a plain AACNResponse document; both follow
 * the same steps. They read an error type code, then branch: "103" maps each detail's location to
 * a PMS key through NeCSTXpathErrorMapper and builds a validation bit mask. "115" and "116" join
 * the detail texts into one description. Any other code only sets the code to 0.
 * GetValidationErrorValue gives each line item type its own power-of-two bit, so OR-ing the bits
 * records which kinds of error occurred.
 */
using System;
using System.Xml;
using PMSToolkit.DataObjects;
using System.Collections;

namespace PMSToolkit.ToolkitError
{
    class ErrorMapper : IErrorMapper
    {
        /// <summary>
        /// Expects the response XML under the PMS response message key; documentType selects the
        /// mapping table and replaces the "/x:*" prefix in error locations.
        /// </summary>
        public IError transform(IDataItem data, String documentType)
        {
            PMSResponseKeys pmsResponseKeys = new PMSResponseKeys();

            XmlDocument xmlDoc = new XmlDocument();
            String responseXml = data.getValue(pmsResponseKeys.PMSResponseMessageKey);
            xmlDoc.LoadXml(responseXml);
			// XPath 1.0 matches unprefixed names only against no-namespace elements, so the HL7
			// namespace needs the hl7 prefix for any node to be found.
			XmlNamespaceManager manager = new XmlNamespaceManager(new NameTable());
			manager.AddNamespace("hl7", "urn:hl7-org:v3");

            // "/hl7:*" accepts any root element name. The count bounds the loops below, and zero
            // details leave the validation code at 0.
            int numberOfErrors = xmlDoc.SelectNodes("/hl7:*/hl7:acknowledgement/hl7:acknowledgementDetail", manager).Count;
            Error error = new Error();
            String errorType;

            try
            {
                // A missing extension attribute makes SelectSingleNode return null; the resulting
                // NullReferenceException is wrapped in a ToolkitException with the original as
                // inner exception.
                errorType = xmlDoc.SelectSingleNode("/hl7:*/hl7:acknowledgement/hl7:targetMessage/hl7:id/@extension", manager).InnerText;
            }
            catch (Exception ex)
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The \"Error Type\" field in the XML response was not found where expected.", ex);
            }

            error.setErrorType(errorType);
            if (errorType == "103")
            {
                //turn On ValidationError Bit flag.
				int validationErrorCode = 0;
                // Returns null for an unknown or null document type, in which case every lookup
                // falls back to the second location text.
                Hashtable errorMapper = NeCSTXpathErrorMapper.GetErrorMapper(documentType);
                //Iterate though the error
                for (int i = 1; i <= numberOfErrors; i++)
                {
					string errorLocationValue;
					string errorXpath;
					string ocfError;
					try
					{
						// The first location drives the key lookup and the line item decision, and
						// the second is the fallback key and goes into the description; XPath
						// positions start at 1, hence the loop from 1 to the count.
						errorLocationValue = xmlDoc.SelectSingleNode(GetErrorNodeValue(i, "location[1]"), manager).InnerText;
						errorXpath = xmlDoc.SelectSingleNode(GetErrorNodeValue(i, "location[2]"), manager).InnerText;
						ocfError = xmlDoc.SelectSingleNode(GetErrorNodeValue(i, "text"), manager).InnerText;
					}
					catch (Exception ex)
					{
						throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Information in the error object was not found where expected.", ex);
					}
					

                    bool isLineItemError = errorLocationValue.IndexOf('[') == -1 ? false : true;
                    //Mapping NeCST XPath to PMS Key.                    
                    String pmsKey = NeCSTXpathErrorMapper.MapNeCSTXpathsToPMSKey(errorLocationValue.Replace("/x:*", documentType).Replace("/x:", "/"),
                        errorMapper, isLineItemError, errorXpath);
                    if (isLineItemError)
                    {
                        // The factory picks the error subclass from the raw location, and that
                        // subclass's type decides which bit is OR-ed in.
                        BaseLineItemError lineItemError = LineItemErrorFactory.newLineItemError(errorLocationValue);

                        lineItemError.setKey = pmsKey;
                        // The description keeps the second location so the source path stays
                        // visible even when a PMS key was found.
                        lineItemError.setDescription = ocfError + " : The NeCST xpath is : " + errorXpath;
                        error.addLineItemError(lineItemError); 
                        
                        //set a flag for LineItem error bit flag
                        validationErrorCode = validationErrorCode | GetValidationErrorValue(lineItemError.getLineItemType());
                    }
                    else
                    {
                        //Add to key value Pair.
                        error.addError(pmsKey, ocfError);
                        //set a flag for Document Error.
                        validationErrorCode = validationErrorCode | GetValidationErrorValue(LineItemType.Document);
                    }
                }//end of for
                
                // For example, one document error plus two GS18 line item errors gives 1 | 4 | 4 =
                // 5, because repeated types set the same bit.
                error.setValidationErrorCode(validationErrorCode);
            }
            else if (errorType == "115")
            {
                // For "115", only each detail's text is joined, each followed by CRLF, and the
                // validation code stays 0.
                String errorDesc = String.Empty;
                int errorCode = 0;
                //Iterate though the error
                for (int i = 1; i <= numberOfErrors; i++)
                {
					try
					{
						errorDesc = errorDesc + xmlDoc.SelectSingleNode(GetErrorNodeValue(i, "text"), manager).InnerText;
						errorDesc = errorDesc + "\r\n";
					}
					catch (Exception ex)
					{
						throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Information in the error object was not found where expected.", ex);
					}

				}

                error.setValidationErrorCode(errorCode);
                error.setErrorDescription(errorDesc);

            }
            else if (errorType == "116")
            {
                // For "116", each detail adds its text, " Location: " and its first location
                // element, then CRLF.
                String errorDesc = String.Empty;
                int errorCode = 0;
                //Iterate though the error
                for (int i = 1; i <= numberOfErrors; i++)
                {
					try
					{
						errorDesc = errorDesc + xmlDoc.SelectSingleNode(GetErrorNodeValue(i, "text"), manager).InnerText;
						errorDesc = errorDesc + " Location: ";
						errorDesc = errorDesc + xmlDoc.SelectSingleNode(GetErrorNodeValue(i, "location"), manager).InnerText;
						errorDesc = errorDesc + "\r\n";
					}
					catch (Exception ex)
					{
						throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Information in the error object was not found where expected.", ex);
					}

				}

                error.setErrorDescription(errorDesc);
                error.setValidationErrorCode(errorCode);
            }
            else
            {
                // Other codes read no details; the error type is still recorded above.
                error.setValidationErrorCode(0);
            }

            return error;
        }

        /// <summary>
        /// Same flow as transform, for a no-namespace document: the code comes from
        /// /AACNResponse/PMSErrorCode and the details are /AACNResponse/Error elements.
        /// </summary>
        public IError transformAACNError(IDataItem data, String documentType)
        {
            PMSResponseKeys pmsResponseKeys = new PMSResponseKeys();

            XmlDocument xmlDoc = new XmlDocument();
            String responseXml = data.getValue(pmsResponseKeys.PMSResponseMessageKey);
            xmlDoc.LoadXml(responseXml);

            // Counts the Error elements directly under the root; the count bounds each loop below.
            int numberOfErrors = xmlDoc.SelectNodes("/AACNResponse/Error").Count;
            Error error = new Error();
            String errorType;

            try
            {
                errorType = xmlDoc.SelectSingleNode("/AACNResponse/PMSErrorCode").InnerText;
            }
            catch (Exception ex)
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The \"Error Type\" field in the XML response was not found where expected.", ex);
            }

            error.setErrorType(errorType);
            if (errorType == "103")
            {
                //turn On ValidationError Bit flag.
                int validationErrorCode = 0;
                Hashtable errorMapper = NeCSTXpathErrorMapper.GetErrorMapper(documentType);
                //Iterate though the error
                for (int i = 1; i <= numberOfErrors; i++)
                {
                    string errorLocationValue;
                    string errorXpath;
                    string ocfError;
                    try
                    {
                        // Same roles as in transform: the first location is looked up, the second
                        // is the fallback and goes into the description, and text holds the
                        // message.
                        errorLocationValue = xmlDoc.SelectSingleNode(GetAACNErrorNodeValue(i, "location[1]")).InnerText;
                        errorXpath = xmlDoc.SelectSingleNode(GetAACNErrorNodeValue(i, "location[2]")).InnerText;
                        ocfError = xmlDoc.SelectSingleNode(GetAACNErrorNodeValue(i, "text")).InnerText;
                    }
                    catch (Exception ex)
                    {
                        throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Information in the error object was not found where expected.", ex);
                    }


                    // Uses the same bracket test and "/x:" rewriting as transform, so both inputs
                    // use the same mapping tables.
                    bool isLineItemError = errorLocationValue.IndexOf('[') == -1 ? false : true;
                    //Mapping NeCST XPath to PMS Key.                    
                    String pmsKey = NeCSTXpathErrorMapper.MapNeCSTXpathsToPMSKey(errorLocationValue.Replace("/x:*", documentType).Replace("/x:", "/"),
                        errorMapper, isLineItemError, errorXpath);
                    if (isLineItemError)
                    {
                        BaseLineItemError lineItemError = LineItemErrorFactory.newLineItemError(errorLocationValue);

                        lineItemError.setKey = pmsKey;
                        lineItemError.setDescription = ocfError + " : The NeCST xpath is : " + errorXpath;
                        error.addLineItemError(lineItemError);

                        //set a flag for LineItem error bit flag
                        validationErrorCode = validationErrorCode | GetValidationErrorValue(lineItemError.getLineItemType());
                    }
                    else
                    {
                        //Add to key value Pair.
                        error.addError(pmsKey, ocfError);
                        //set a flag for Document Error.
                        validationErrorCode = validationErrorCode | GetValidationErrorValue(LineItemType.Document);
                    }
                }//end of for

                // Set only after every detail is processed; any missing node throws before this
                // line and no partial Error is returned.
                error.setValidationErrorCode(validationErrorCode);
            }
            else if (errorType == "115")
            {
                String errorDesc = String.Empty;
                int errorCode = 0;
                //Iterate though the error
                for (int i = 1; i <= numberOfErrors; i++)
                {
                    try
                    {
                        // Same "115" formatting as transform: text plus CRLF per detail.
                        errorDesc = errorDesc + xmlDoc.SelectSingleNode(GetAACNErrorNodeValue(i, "text")).InnerText;
                        errorDesc = errorDesc + "\r\n";
                    }
                    catch (Exception ex)
                    {
                        throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Information in the error object was not found where expected.", ex);
                    }

                }

                error.setValidationErrorCode(errorCode);
                error.setErrorDescription(errorDesc);

            }
            else if (errorType == "116")
            {
                String errorDesc = String.Empty;
                int errorCode = 0;
                //Iterate though the error
                for (int i = 1; i <= numberOfErrors; i++)
                {
                    try
                    {
                        // Same "116" formatting as transform; the unindexed "location" selects the
                        // first location child.
                        errorDesc = errorDesc + xmlDoc.SelectSingleNode(GetAACNErrorNodeValue(i, "text")).InnerText;
                        errorDesc = errorDesc + " Location: ";
                        errorDesc = errorDesc + xmlDoc.SelectSingleNode(GetAACNErrorNodeValue(i, "location")).InnerText;
                        errorDesc = errorDesc + "\r\n";
                    }
                    catch (Exception ex)
                    {
                        throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "Information in the error object was not found where expected.", ex);
                    }

                }

                error.setErrorDescription(errorDesc);
                error.setValidationErrorCode(errorCode);
            }
            else
            {
                error.setValidationErrorCode(0);
            }

            return error;
        }

        private string GetErrorNodeValue(int index,string nodeName)
		{
			return String.Format(@"/hl7:*/hl7:acknowledgement/hl7:acknowledgementDetail[{0}]/hl7:" + nodeName, index);
		}

        /// <summary>
        /// Builds an unprefixed path: (3, "location[2]") gives
        /// "/AACNResponse/Error[3]/location[2]".
        /// </summary>
        private string GetAACNErrorNodeValue(int index, string nodeName)
        {
            return String.Format(@"/AACNResponse/Error[{0}]/" + nodeName, index);
        }

		/// <summary>
		/// Each case returns a distinct power of two from 1 to 8192, so a mask can be decoded: 8196
		/// = 8192 + 4 means AACNAssessedPart and GS18 errors. Unlisted types return 0 and set no
		/// bit.
		/// </summary>
		public int GetValidationErrorValue(LineItemType lineItemType)
        {
            switch (lineItemType)
            {
                case LineItemType.Document:
                    return 1;
                case LineItemType.InjuryLineItem:
                    return 2;
                case LineItemType.GS18LineItem:
                    return 4;
                case LineItemType.GS18SessionHeaderLineItem:
                    return 8;
                case LineItemType.GS18SessionLineItem:
                    return 16;
                case LineItemType.GS21BLineItem:
                    return 32;
                case LineItemType.GS21CRenderedGSLineItem:
                    return 64;
                case LineItemType.GS21CPAFReimbursableLineItem:
                    return 128;
                case LineItemType.GS21COtherReimbursableLineItem:
                    return 256;
                case LineItemType.GS22LineItem:
                    return 512;
                case LineItemType.GS23PAFLineItem:
                    return 1024;
                case LineItemType.GS23OtherGSLineItem:
                    return 2048;
				case LineItemType.AACNServicesLineItem:
					return 4096;
				case LineItemType.AACNAssessedPart:
					return 8192;
				default:
                    return 0;
            }
        }
    }
}
