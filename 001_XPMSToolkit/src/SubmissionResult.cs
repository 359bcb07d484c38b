/*
 * Turns a toolkit submission result and an optional toolkit error into a result category and a
 * readable message. When an error is given, the constructor wraps it once, and every later call
 * reads that wrapped copy; without an error, the result counts as a success and its message is
 * empty. For validation failures, the message is built from a bit mask: each set bit pulls the
 * errors of one part of the document (document fields or one line-item type) and appends one line
 * per error. The private helpers that need an error throw ApplicationException when none was
 * given, so the public methods check for one first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PMSToolkit;
using System.Reflection;

namespace XPMSToolkit
{
    public class SubmissionResult
    {
        /// <summary>
        /// Line break placed between message lines.
        /// </summary>
        public const string sEOL = "\r\n";
        /// <summary>
        /// Prefix matched against exception messages, so that a missing key can be told apart from
        /// other lookup failures.
        /// </summary>
        public const string sKeyNotFoundMessage = "Key not found in response.";
        private IError m_errorImage;
        private IDataItem m_result;

        /// <summary>
        /// A null toolkitError marks the outcome as a success, whatever result holds.
        /// </summary>
        public SubmissionResult(IDataItem result, IError toolkitError)
        {
            m_result = result;
            m_errorImage = null;
            if (toolkitError != null)
            {
                m_errorImage = new ToolkitErrorImage(toolkitError, "");
            }
        }

        /// <summary>
        /// Only the validation and HCAI system codes get their own category. Every other code,
        /// including unknown ones, becomes OtherError. Codes are compared after GetErrorType has
        /// padded one-digit codes.
        /// </summary>
        public SubmissionResultType GetResultType()
        {
            if (m_errorImage == null)
            {
                return SubmissionResultType.Success;
            }

            string sErrorType = GetErrorType();
            if (sErrorType == ErrorTypeCode.sValidationFailed)
            {
                return SubmissionResultType.ValidationError;
            }

            if (sErrorType == ErrorTypeCode.sHCAISystemError)
            {
                return SubmissionResultType.HCAIException;
            }

            return SubmissionResultType.OtherError;
        }

        public string GetResultMessage()
        {
            if (m_errorImage == null)
            {
                return "";
            }
            else
            {
                return GetErrorMessage();
            }
        }



        /// <summary>
        /// Finds the public property of keyObject named sKeyName, reads its value as the key, and
        /// looks that key up in item. A match gives a line of the form: tab, the padded value, then
        /// the property name and the key, each in quotes. An unknown property name gives a fixed
        /// not-found line. The first property with a matching name wins.
        /// </summary>
        private string KeyAndValueMessage(Object keyObject, IDataItem item, string sKeyName)
        {
            PropertyInfo[] props = keyObject.GetType().GetProperties();
            foreach (PropertyInfo prop in props)
            {
                if (prop.Name == sKeyName)
                {
                    string sKeyValue = prop.GetValue(keyObject, null).ToString();
                    string sOutputValue = GetOutputValueForKey(sKeyValue, item);
                    return ":\t" + sOutputValue + " : \"" + prop.Name + "\" : \"" + sKeyValue + "\"" + sEOL;
                }
            }

            return ":\t-- Key name not found in key set --      : \"" + sKeyName + "\"" + sEOL;
        }

        /// <summary>
        /// Returns the value in quotes, "**NULL**" for null, or a marker when the lookup throws.
        /// Each result is right-padded to 40 characters so the columns line up; longer text is not
        /// cut.
        /// </summary>
        private string GetOutputValueForKey(string sKeyValue, IDataItem item)
        {
            string sResult;
            try
            {
                string sValue = item.getValue(sKeyValue);
                if (sValue == null)
                {
                    sResult = "**NULL**";
                }
                else
                {
                    sResult = '"' + sValue + '"';
                }

                sResult = sResult.PadRight(40);
            }
            catch (Exception e)
            {
                // Only an exception whose message starts with sKeyNotFoundMessage counts as a
                // missing key.
                if (e.Message.StartsWith(sKeyNotFoundMessage))
                {
                    sResult = "-- Key not found in response. --";
                    sResult = sResult.PadRight(40);
                }
                else
                {
                    sResult = "-- Exception thrown --";
                    sResult = sResult.PadRight(40);
                }
            }

            return sResult;
        }



        /// <summary>
        /// Chooses the message by error code. Codes that need nothing more get their plain code
        /// text. HCAI system and toolkit errors add the internal description, validation failures
        /// get the validation list, and any other code gets its code plus description. The trailer
        /// checks the length of the raw code before padding, so "5" is looked up as "005" but still
        /// gets the wrong-length note.
        /// </summary>
        private string GetErrorMessage()
        {
            string sMsg = "";
            string sTrailer = "";
            if (m_errorImage == null)
            {
                throw new ApplicationException("There is no error message for this result since no error occurred.");
            }

            if (m_errorImage.getErrorType().Length != 3)
            {
                sTrailer = String.Format(sEOL + "- - - - -" + sEOL + "Wrong error code string returned from server (\"{0}\") - code should be three characters long.", m_errorImage.getErrorType());
            }

            string sCodeMessage = ErrorTypeCode.Message(GetErrorType());
            switch (GetErrorType())
            {
                case ErrorTypeCode.sPreviouslySubmitted:
                case ErrorTypeCode.sInsurerOrBranchDoesNotExist:
                case ErrorTypeCode.sInvalidAssociatedPlanNumber:
                case ErrorTypeCode.sCannotVoid:
                case ErrorTypeCode.sDocumentDoesNotExist:
                case ErrorTypeCode.sUserCouldNotBeAuthenticated:
                case ErrorTypeCode.sUserCouldNotBeAuthorized:
                case ErrorTypeCode.sAdjRespAckAdjudicationError:
                case ErrorTypeCode.sOCFVersionNotValidError:
                case ErrorTypeCode.sServerIsBusy:
                case ErrorTypeCode.sInvalidRequest:
                case ErrorTypeCode.sActivityListDateError:
                case ErrorTypeCode.sInvalidNeCSTMessage:
                case ErrorTypeCode.sUnsupportedNeCSTMessage:
                case ErrorTypeCode.sUserNameNotProvided:
                case ErrorTypeCode.sPasswordNotProvided:
                    sMsg = sCodeMessage;
                    break;

                case ErrorTypeCode.sHCAISystemError:
                    sMsg = String.Format(sCodeMessage + "Internal exception message: '{0}'.", m_errorImage.getErrorDescription());
                    break;

                case ErrorTypeCode.sValidationFailed:
                    sMsg = GetValidationErrors();
                    break;

                case ErrorTypeCode.sToolkitError:
                    sMsg = String.Format(sCodeMessage + "  " + sEOL + sEOL + "Inner Exception Message: \"{0}\".", m_errorImage.getErrorDescription());
                    break;

                default:
                    sMsg = String.Format(sCodeMessage + sEOL + "(Error Code: '{0}';  Internal Error Description: '{1}'.", m_errorImage.getValidationErrorCode(), m_errorImage.getErrorDescription());
                    break;
            }

            return sMsg + sTrailer;
        }

        /// <summary>
        /// Pads a one-character code with two zeros, so "7" becomes "007". A two-character code
        /// such as "12" is returned unchanged.
        /// </summary>
        private string GetErrorType()
        {
            if (m_errorImage == null)
            {
                throw new ApplicationException("Tried to get the Error Type when no error was defined");
            }

            string sErrorType = m_errorImage.getErrorType();

            if (sErrorType.Length == 1)
            {
                sErrorType = "00" + sErrorType;
            }

            return sErrorType;
        }

        /// <summary>
        /// Reads the validation code as a bit mask, from the lowest bit up. Bit 0 adds
        /// document-level errors. Bits 1 to 11 add the line-item errors of Injury, GS18, GS18
        /// session header, GS18 session, GS21B, GS21C rendered, GS21C PAF reimbursable, GS21C other
        /// reimbursable, GS22, GS23 PAF and GS23 other GS, in that order. For example, 5 (binary
        /// 101) lists the document errors and then the GS18 errors. Higher bits are ignored.
        /// </summary>
        private string GetValidationErrors()
        {
            string sMsg = "The submitted document had data validation errors.";
            long n = m_errorImage.getValidationErrorCode();
            if (RightmostBitIsSet(n))
            {
                System.Collections.IList the_list = m_errorImage.getErrorList();
                // Each entry is cast to ToolkitErrorDescription, so an entry of another type
                // throws InvalidCastException.
                foreach (ToolkitErrorDescription ted in the_list)
                {
                    sMsg += sEOL + ted.Description + "  Key: \"" + ted.Key + "\"";
                }
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.InjuryLineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS18LineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS18SessionHeaderLineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS18SessionLineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS21BLineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS21CRenderedGSLineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS21CPAFReimbursableLineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS21COtherReimbursableLineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS22LineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS23PAFLineItem);
            }

            n = ShiftRight(n);
            if (RightmostBitIsSet(n))
            {
                sMsg = AppendMessages(sMsg, LineItemType.GS23OtherGSLineItem);
            }

            return sMsg;
        }

        /// <summary>
        /// Appends one line per error of the given line-item type, such as "GS18 Line Item #2 -
        /// &lt;description&gt;  Key: &lt;key&gt;". Every entry must carry a line-item index; an
        /// entry without one throws rather than being skipped.
        /// </summary>
        private string AppendMessages(string sMsg, LineItemType nLineItemType)
        {
            System.Collections.IList the_list = m_errorImage.getLineItemErrorList(nLineItemType);

            foreach (ToolkitErrorDescription ted in the_list)
            {
                if (!ted.IsForLineItem())
                {
                    throw new ApplicationException("There should only be line-item errors in SubmissionResult::AppendMessages()");
                }

                sMsg = sMsg + String.Format(sEOL + "{0} Line Item #{1} - {2}  Key: {3}", Name(nLineItemType), ted.GetLineItemIndex(), ted.Description, ted.Key);
            }

            return sMsg;
        }

        /// <summary>
        /// Display label for a line-item type; a type without a case gets an empty label.
        /// </summary>
        private string Name(LineItemType nLineItemType)
        {
            switch (nLineItemType)
            {
                case LineItemType.ActivityLineItem:
                    return "Activity";
                case LineItemType.BranchLineItem:
                    return "Branch";
                case LineItemType.Document:
                    return "Document";
                case LineItemType.GS18LineItem:
                    return "GS18";
                case LineItemType.GS21BLineItem:
                    return "GS21B";
                case LineItemType.GS22LineItem:
                    return "GS22";
                case LineItemType.GS9LineItem:
                    return "GS9";
                case LineItemType.InjuryLineItem:
                    return "Injury";
                case LineItemType.InsurerLineItem:
                    return "Insurer";
                case LineItemType.GS23PAFLineItem:
                    return "PAF";
                case LineItemType.GS21CPAFReimbursableLineItem:
                    return "PAF Reimbursable";
                case LineItemType.ProviderLineItem:
                    return "Provider";
                case LineItemType.GS21CRenderedGSLineItem:
                    return "Rendered GS";
                case LineItemType.RegistrationLineItem:
                    return "Registration";
                case LineItemType.GS18SessionHeaderLineItem:
                    return "Session Header";
                case LineItemType.GS18SessionLineItem:
                    return "Session";
                case LineItemType.GS21COtherReimbursableLineItem:
                    return "Other Reimbursable";
                case LineItemType.GS23OtherGSLineItem:
                    return "Other GS";                
                default:
                    return "";
            }
        }

        /// <summary>
        /// Equivalent to n % 2 == 1: for 7, 7 - 3*2 = 1 gives true, while 6 gives false. Division
        /// truncates toward zero, so a negative odd n leaves -1 and gives false.
        /// </summary>
        private bool RightmostBitIsSet(long n)
        {
            return (1 == (n - ((n / 2) * 2)));
        }

        /// <summary>
        /// Halves n with truncation toward zero, which matches a right shift by one for
        /// non-negative n; for example, 5 becomes 2.
        /// </summary>
        private long ShiftRight(long n)
        {
            return n / 2;
        }
    }
}
