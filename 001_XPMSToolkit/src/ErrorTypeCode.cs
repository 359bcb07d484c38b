/*
 * Turns the toolkit's numeric error codes, held as strings, into readable messages. The codes are
 * public string constants that callers can compare against, and Message switches on those same
 * constants. Each one must stay a const, because a switch case label needs a compile-time constant
 * and a static readonly field would stop the switch compiling. Message never throws for an unknown
 * input. It always returns the "Error Code {code}: " prefix plus either the matched sentence or a
 * fallback.
 */
using System.Collections.Generic;

namespace XPMSToolkit
{
    public static class ErrorTypeCode
    {
        /// <summary>
        /// Codes are compared as exact strings, so "101" matches this constant but "0101" or " 101"
        /// does not and falls through to the fallback message.
        /// </summary>
        public const string sPreviouslySubmitted = "101";
        public const string sInsurerOrBranchDoesNotExist = "102";
        public const string sValidationFailed = "103";
        public const string sInvalidAssociatedPlanNumber = "104";
        /// <summary>
        /// Numbers absent from this list, such as "105" or "110", have no case in Message and get
        /// the fallback text.
        /// </summary>
        public const string sCannotVoid = "106";
        public const string sDocumentDoesNotExist = "107";
        public const string sUserCouldNotBeAuthenticated = "108";
        public const string sUserCouldNotBeAuthorized = "109";
        public const string sAdjRespAckAdjudicationError = "111";
        public const string sOCFVersionNotValidError = "112";
        public const string sServerIsBusy = "113";
        public const string sInvalidRequest = "114";
        public const string sActivityListDateError = "115";
        public const string sXsdValidationFailed = "116";
        public const string sBusinessValidationFailed = "117";
        public const string sArchiveDBAccessError = "121";

        /// <summary>
        /// The messages for the 2xx codes describe a failure inside the toolkit itself and a
        /// missing user name or password.
        /// </summary>
        public const string sToolkitError = "201";
        public const string sUserNameNotProvided = "202";
        public const string sPasswordNotProvided = "203";
        
        /// <summary>
        /// From here on, the messages in Message cover server-reported message problems, an HCAI
        /// system error, and local input, output and XML failures.
        /// </summary>
        public const string sInvalidNeCSTMessage = "901";
        public const string sUnsupportedNeCSTMessage = "902";
        public const string sHCAISystemError = "903";
        public const string sInputFileDoesNotExist = "991";
        public const string sOutFileDoesNotExist = "992";
        public const string sInvalidXMLDocument = "993";
        public const string sInvalidHCAIDocument = "994";
        public const string sOCFTypeIsNotSupported = "995";
        public const string sXMLCreationFailed = "997";
        public const string sUnSupportFeature = "998";
        public const string sSubmissionError = "999";


        /// <summary>
        /// Builds the message from a fixed prefix holding the raw code and appends one sentence
        /// chosen by the switch. For example, Message("113") returns "Error Code 113: The HCAI
        /// server is busy, please try again later."
        /// </summary>
        public static string Message(string code)
        {
            // The prefix is formatted before any matching, so even an unknown code is echoed back.
            // A null code formats as an empty string, which gives "Error Code : ".
            string sMessage = string.Format("Error Code {0}: ", code);

            // Switching on a string uses ordinal, case-sensitive equality. A null code matches no
            // case and goes to default rather than throwing.
            switch (code)
            {
                case sPreviouslySubmitted:
                    sMessage += "The document referenced has previously been submitted with the same unique identifier.";
                    break;
                case sInsurerOrBranchDoesNotExist:
                    sMessage += "The insurer or branch referenced in the message does not exist.";
                    break;
                case sValidationFailed:
                    sMessage += "Validation failed.";
                    break;
                case sInvalidAssociatedPlanNumber:
                    sMessage += "The document number for the associated plan is invalid.";
                    break;
                case sCannotVoid:
                    // One code covers two separate reasons for a failed void, so the text cannot
                    // tell the caller which one applied.
                    sMessage += "The referenced document could not be voided.  Either the document has already been voided or the insurer has already looked at the document.";
                    break;
                case sDocumentDoesNotExist:
                    sMessage += "The referenced document does not exist.";
                    break;
                case sUserCouldNotBeAuthenticated:
                    sMessage += "The user specified in the NeCST message could not be authenticated.";
                    break;
                case sUserCouldNotBeAuthorized:
                    sMessage += "The user specified in the NeCST message is not authorized to perform the requested operation(s).";
                    break;
                case sAdjRespAckAdjudicationError:
                    sMessage += "Error. User is trying to acknowledge an adjuster response for a document that has not been adjudicated.";
                    break;
                case sOCFVersionNotValidError:
                    sMessage += "The version number of the submitted document is not supported by HCAI.";
                    break;
                case sServerIsBusy:
                    sMessage += "The HCAI server is busy, please try again later.";
                    break;
                case sInvalidRequest:
                    sMessage += "A request validation error has occurred in the HCAI system. The document submitted contains '<' character that is not supported by HCAI because of security reasons.";
                    break;
                case sActivityListDateError:
                    sMessage += "Activity List date validation error.";
                    break;
                case sXsdValidationFailed:
                    sMessage += "XSD Validation failed for submitted message.";
                    break;
                case sBusinessValidationFailed:
                    sMessage += "Business Validation failed for the submitted request.";
                    break;
                case sArchiveDBAccessError:
                    sMessage += "Archived records are not currently accessible. Please try again later.";
                    break;
                case sToolkitError:
                    sMessage += "Failure.  An error occurred within the toolkit while executing the action.";
                    break;
                case sUserNameNotProvided:
                    sMessage += "User Name has not been specified.";
                    break;
                case sPasswordNotProvided:
                    sMessage += "Password has not been specified.";
                    break;
                case sInvalidNeCSTMessage:
                    sMessage += "The server reports that the message is an invalid NeCST message.";
                    break;
                case sUnsupportedNeCSTMessage:
                    sMessage += "The message submitted by the toolkit is not supported by HCAI.";
                    break;
                case sHCAISystemError:
                    sMessage += "The toolkit reports that an HCAI system error occurred.";
                    break;
                case sInputFileDoesNotExist:
                    sMessage += "Input file does not exist.";
                    break;
                case sOutFileDoesNotExist:
                    sMessage += "Output file does not exist.";
                    break;
                case sInvalidXMLDocument:
                    sMessage += "Input file is an invalid XML document.";
                    break;
                case sInvalidHCAIDocument:
                    sMessage += "Input file does not contain proper HCAI information.";
                    break;
                case sOCFTypeIsNotSupported:
                    sMessage += "The OCF type of the input file is not supported.";
                    break;
                case sXMLCreationFailed:
                    sMessage += "Failed to create XML file.";
                    break;
                case sUnSupportFeature:
                    sMessage += "The requested feature is not supported.";
                    break;
                case sSubmissionError:
                    sMessage += "The toolkit failed when calling submit method.";
                    break;
                // Any code without a case ends here, so "500" yields "Error Code 500: Unprocessed
                // error." and callers always receive a non-null message.
                default:
                    sMessage += "Unprocessed error."; 
                    break;
            }

            return sMessage;

        }


    }
}
