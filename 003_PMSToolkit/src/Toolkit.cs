using System;
using PMSToolkit.DataObjects;
using PMSToolkit.Action;
using PMSToolkit.ToolkitError;

namespace PMSToolkit
{
	/// <summary>
	/// This is the starting point for toolkit operations.  The developer
	///  should create toolkit objects using the userFactory.
	/// </summary>
	public class Toolkit
	{
		/// <summary>
		/// Stays null until the first operation, or until the error property is read. The error
		/// property never returns null, but getError can.
		/// </summary>
		private IError m_error;
		/// <summary>
		///  This function allows the developer to query the error object.
		/// </summary>
		/// <returns> The error object.
		/// </returns>
		public IError error
		{
			get
			{ 
				if (m_error == null)
				{
					ResetError(); 
				}
				return m_error;
			}
		}
		/// <summary>
		/// This function resets the error condition to indicate no errors.
		/// </summary>
		/// <returns> None
		/// </returns>
		private void ResetError()
		{
			m_error = new PMSToolkit.ToolkitError.Error();
		}
		/// <summary>
		/// This function creates a provider file for processing.
		/// </summary>
		/// <param name="action">The action (add or update) to be performed.
		/// </param>
		/// <returns> Newly created provider file.
		/// </returns>
		public IDataItem CreateProviderAction(PMSActionType action)
		{
			// Any other action returns null without touching the error object, so error still
			// shows the previous operation's result.
			switch (action)
			{
				case PMSActionType.AddProvider:
					return new ProviderAdd();
				case PMSActionType.UpdateProvider:
					return new ProviderUpdate();
				default:
					return null;
			}
		}
		/// <summary>
		/// This function creates an HCAI XML document.
		/// </summary>
		/// <param name="docType">The type of HCAI document (MIG, OCF6, OCF15,
		/// OCF18, OCF21, OCF23, OCF37 and AACN) to create.</param>
		/// <returns> Newly created document.
		/// </returns>
		public IDataItem createDoc(DocType docType)
		{
			IDataItem ret;

            // AACN documents come from their own factory. Every other type goes to
            // DocumentFactory.
            if ( docType == DocType.AACN )
            {
                ret = AACNFactory.newAACN(docType);
            }
            else
            {
                ret = DocumentFactory.newDocument(docType);
            }

			return ret;
		}
		/// <summary>
		/// This function allows the facility to send file updates.
		/// </summary>
		/// <returns> Newly updated facility.
		/// </returns>
		public IDataItem updateFacility()
		{
			return UserFactory.UpdateFacility();
		}
		/// <summary>
		/// This function sends a non AACN/ AACN Document to HCAI.
		/// </summary>
		/// <param name="username">The name of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="password">The password of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="document">The document created by the Toolkit. Valid
		/// inputs are IDataItem objects created by the toolkitObj.createDoc().
		/// </param>
		/// <returns> Success: The document results, Failure: NULL
		/// The caller must always check this value.
		/// </returns>
		public IDataItem submit(string username, string password, IDataItem document)
		{
            // Is it AACN?
            if (DocType.AACN.ToString().Equals(document.getValue("HCAI_Document_Type")))
            {
                // document is read before any try block. A null document therefore throws to the
                // caller instead of ending up in the error object.
                return ExecuteAACNAction(ActionType.SubmitAACN, username, password, document);
            }
            else
            {
                return ExecuteAction(ActionType.SubmitDocument, username, password, document);
            }
		}
        /// <summary>
        /// This function sends an add/ update provider request.
        /// </summary>
        /// <param name="username">The name of the HCAI Account that is mapped
        /// to this facility.
        /// </param>
        /// <param name="password">The password of the HCAI Account that is mapped
        /// to this facility.
        /// </param>
        /// <param name="document">The provider file created by the Toolkit.
        /// </param>
        /// <param name="action">The action (add or update) to be performed.
        /// </param>
        /// <returns> Success: The provider results, Failure: NULL
        /// The caller must always check this value.
        /// </returns>
        public IDataItem submitProviderAction(string username, string password, IDataItem document, PMSActionType action)
        {
            // Any other action returns null without resetting the error, so error still shows the
            // previous operation's result.
            switch (action)
                {
                    case PMSActionType.AddProvider:
                        return ExecuteAction(ActionType.AddProvider, username, password, document);
                    case PMSActionType.UpdateProvider:
                        return ExecuteAction(ActionType.UpdateProvider, username, password, document);
                    default:
                        return null;
                }
        }
         /// <summary>
		/// This function sends a file update to HCAI.
		/// </summary>
		/// <param name="username">The name of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="password">The password of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="document">The file update created by the Toolkit. Valid
		/// inputs are IDataItem objects created by the toolkitObj.updateFacility().
		/// </param>
		/// <returns> Success: The file update results, Failure: NULL
		/// The caller must always check this value.
		/// </returns>
		public IDataItem submitFacilityUpdate(string username, string password, IDataItem document)
		{
			return ExecuteAction(
                ActionType.UpdateFacility, 
                username, 
                password, 
                document);
		}
		/// <summary>
		/// This function sends an activity list request to HCAI.
		/// </summary>
		/// <param name="username">The name of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="password">The password of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="startDate">The starting date for the range of activities desired.
		/// </param>
		/// <param name="endDate">The ending date for the range of activities desired.
		/// </param>
		/// <returns> Success: The list of activities, Failure: NULL
		/// The caller must always check this value.
		/// </returns>
		public IDataItem activityList(string username, string password, DateTime startDate, DateTime endDate)
		{
			IDataItem request = new ActivityListRequest();
			ActivityListRequestKeys keys = new ActivityListRequestKeys();
            // Only the date part is sent, as eight digits in year, month, day order. Any time of
            // day is dropped.
            request.addValue(keys.Start_Date, startDate.ToString("yyyyMMdd"));
            request.addValue(keys.End_Date, endDate.ToString("yyyyMMdd"));
            return ExecuteAction(
                ActionType.GetActivityList, 
                username, 
                password, 
                request);
		}
		/// <summary>
		/// This function requests the next adjuster response from HCAI.
		/// </summary>
		/// <param name="username">The name of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="password">The password of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <returns> Success: The next unread adjuster response, Failure: NULL
		/// The caller must always check this value.
		/// </returns>
		public IDataItem adjusterResponse(string username, string password)
		{
			AdjusterResponseRequest request = new AdjusterResponseRequest();
			
            return ExecuteAction( 
                ActionType.GetAdjusterResponse, 
                username, 
                password, 
                request );
		}
		/// <summary>
		/// This function requests a specific adjuster response from HCAI.
		/// </summary>
		/// <param name="username">The name of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="password">The password of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="documentNumber">The specific adjuster response number.
		/// The Document Number is the HCAI number that is associated with this
		/// document.
		/// </param>
		/// <returns> Success: The specified adjuster response, Failure: NULL
		/// The caller must always check this value.
		/// </returns>
		public IDataItem adjusterResponse(string username, string password, string documentNumber)
		{
			AdjusterResponseRequest request = new AdjusterResponseRequest();

			AdjusterResponseRequestKeys keys = new 
				AdjusterResponseRequestKeys();

			// Document numbers are encoded here because the flat request mapper writes this
			// request's values unencoded.
			request.addValue(
                keys.Document_Number, 
                ConvertUtil.encode(documentNumber));

            // Marks the request as one for a specific document. The overload without a number
            // sends neither this key nor Document_Number.
            request.addValue(
                keys.IsDocumentNumberResponse,
                "true");
			
            return ExecuteAction( 
                ActionType.GetAdjusterResponse, 
                username, 
                password, 
                request );
		}
		/// <summary>
		/// This function requests a OCF data extract from HCAI.
		/// </summary>
		/// <param name="username">The name of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="password">The password of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="documentNumber">The HCAI number that is associated with this
		/// document.
		/// </param>
		/// <param name="docType">The type of HCAI document (MIG, OCF6, OCF15,
		/// OCF18, OCF21, OCF23, and OCF37)
		/// </param>
		/// <returns> Success: The requested document, Failure: NULL
		/// The caller must always check this value.
		/// </returns>
		public IDataItem dataExtract(
			string username, 
			string password, 
			string documentNumber,
			DocType docType)
		{
			IDataItem request = new DataExtractRequest();

			DataExtractRequestKeys keys = new DataExtractRequestKeys();

			request.addValue(
                keys.Document_Number, 
                ConvertUtil.encode(documentNumber));
			
            // The enum member's name is sent as the document type.
            request.addValue(
                keys.Document_Type, 
                docType.ToString());
			
            return ExecuteAction( 
                ActionType.GetDataExtract, 
                username, 
                password, 
                request );
		}
		/// <summary>
		/// This function requests a OCF data extract from HCAI.
		/// </summary>
		/// <param name="username">The userId of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="password">The password of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="documentNumber">The HCAI number that is associated with this
		/// document.
		/// </param>
		/// <returns> Success: The requested document, Failure: NULL
		/// The caller must always check this value.
		/// </returns>
		public IDataItem dataExtract(
			string username, 
			string password, 
			string documentNumber)
		{
			IDataItem request = new DataExtractRequest();

			DataExtractRequestKeys keys = new DataExtractRequestKeys();

			request.addValue(
                keys.Document_Number, 
                ConvertUtil.encode(documentNumber));

            return ExecuteAction( 
                ActionType.GetDataExtract, 
                username, 
                password, 
                request );
		}
		/// <summary>
		/// This function requests the list of OCF 45 and OIC 
		/// related Insurers from HCAI.
		/// </summary>
		/// <param name="username">The name of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <param name="password">The password of the HCAI Account that is mapped
		/// to this facility.
		/// </param>
		/// <returns> Success: The activity list of OCF45 and OIC related insurers, Failure: NULL
		///  The caller must always check this value..
		/// </returns>
		public IDataItem insurerList(string username, string password)
		{
            // No request data is built for this action, so transformRequest receives null.
            return ExecuteAction( 
                ActionType.GetInsurerList, 
                username, 
                password, 
                null); 
		}

        /// <summary>
        /// This function requests the status of the facility.
        /// </summary>
        /// <param name="username">The name of the HCAI Account that is mapped
        /// to this facility.
        /// </param>
        /// <param name="password">The password of the HCAI Account that is mapped
        /// to this facility.
        /// </param>
        /// <returns> Success: The information of the facility (FacilityID and the facility status), Failure: NULL
        /// The caller must always check this value.
        /// </returns>
        public IDataItem facilityInfo(string username, string password)
        {
            // No request data is built for this action, so transformRequest receives null.
            return ExecuteAction(
                ActionType.GetFacilityInfo,
                username,
                password,
                null);
        }

		/// <summary>
		///  This returns the error object.
		/// </summary>
		/// <param></param>
		/// <returns> The error object that was returned from the last toolkit
		/// operation.
		/// </returns>
		public IError getError()
		{
			// Returns the field as is: null before the first operation or the first read of error.
			return m_error;
		}
        
        /// <summary>
        /// Runs one request end to end. Every failure path returns null with the error object
        /// describing the failure. On success the error object stays the fresh one from ResetError.
        /// </summary>
        private IDataItem ExecuteAction(
            ActionType actionType,
            string username,
            string password,
            IDataItem inputData)
        {
            // The action is created before the try block, so a factory exception reaches the
            // caller unreported. ResetError runs after it, so the error from the last call is kept
            // in that case.
            IAction action = ActionFactory.newAction(actionType);
            IDataItem returnItem = null;
            ResetError();

            try
            {
                // First, validate the account credentials.
                action.validate(username, password);

                // Trimming comes after validate, so validate sees the values untrimmed. The
                // trimmed values are the ones sent.
                username = username.Trim();
                password = password.Trim();

                // Second, create the request document.
                IDataItem requestDoc = action.transformRequest(inputData);

                // Third, send the message to HCAI.
                IDataItem responseDoc = action.sendMessage(
                    username,
                    password,
                    requestDoc);

                PMSResponseKeys responseKeys = new PMSResponseKeys();

                String responseMessage = responseDoc.getValue(
                    responseKeys.PMSResponseMessageKey);
                System.Xml.XmlDocument responseXmlDoc = new System.Xml.XmlDocument();
                // A response that is not well-formed XML throws here, inside the try, and ends as
                // error type "201" before isResponseSuccess looks at it.
                responseXmlDoc.LoadXml(responseMessage);

                responseXmlDoc.SelectSingleNode("/");

                // Fourth, get the response status of HCAI.
                // If the response is a success, transform the document
                // into something usable by the client.
                if (action.isResponseSuccess(responseDoc))
                {
                    returnItem = action.transformResponse(responseDoc);
                }
                else
                {
                    string documentType = null;
                    // Only document submissions pass their type to processError. All other actions
                    // pass null.
                    if (actionType == ActionType.SubmitDocument)
                    {
                        documentType = inputData.getValue(new DocumentKeys().HCAI_Document_Type);
                    }

                    // Fifth, handle validation errors.
                    m_error = action.processError(responseDoc, documentType);
                    returnItem = null;
                }
            }
            catch (ToolkitException e)
            {
                // Catch toolkit specific exceptions and produce the appropriate 
                // error response.

                Error errorObject = (Error)error;

                // Internal and HCAI system errors carry the full message chain with stack traces.
                // Blank user name or password carry only the exception message. Any other code
                // gets type "201" with no description set.
                switch (e.getErrorCode())
                {
                    case ToolkitExceptionCode.nInternalToolkitError:
                        {
                            errorObject.setErrorType("201");
                            errorObject.setErrorDescription(GetExceptionMessages(e));
                            break;
                        }
                    case ToolkitExceptionCode.nHCAISystemError:
                        {
                            errorObject.setErrorType("903");
                            errorObject.setErrorDescription(GetExceptionMessages(e));
                            break;
                        }
                    case ToolkitExceptionCode.nBlankUserName:
                        {
                            errorObject.setErrorType("202");
                            errorObject.setErrorDescription(e.Message);
                            break;
                        }
                    case ToolkitExceptionCode.nBlankPassword:
                        {
                            errorObject.setErrorType("203");
                            errorObject.setErrorDescription(e.Message);
                            break;
                        }
                    default:
                        {
                            errorObject.setErrorType("201");
                            break;
                        }
                }
                returnItem = null;
            }
            catch (Exception e)
            {
                // Catch any other exception and produce the appropriate 
                // error response.
                Error errorObject = (Error)error;
                
                // Any exception other than a ToolkitException, including parse errors and null
                // references, is reported as type "201" with its full message chain.
                errorObject.setErrorType("201");
                errorObject.setErrorDescription(GetExceptionMessages(e));
                returnItem = null;
            }
            return returnItem;
		}

        /// <summary>
        /// Same steps and error mapping as ExecuteAction, but the action comes from
        /// AACNActionFactory. The two must be kept in step.
        /// </summary>
        private IDataItem ExecuteAACNAction(
            ActionType actionType,
            string username,
            string password,
            IDataItem inputData)
        {
            IAction action = AACNActionFactory.newAction(actionType);
            IDataItem returnItem = null;
            ResetError();

            try
            {
                // First, validate the account credentials.
                action.validate(username, password);

                username = username.Trim();
                password = password.Trim();

                // Second, create the request document.
                IDataItem requestDoc = action.transformRequest(inputData);

                // Third, send the message to HCAI.
                IDataItem responseDoc = action.sendMessage(
                    username,
                    password,
                    requestDoc);

                PMSResponseKeys responseKeys = new PMSResponseKeys();

                String responseMessage = responseDoc.getValue(
                    responseKeys.PMSResponseMessageKey);
                System.Xml.XmlDocument responseXmlDoc = new System.Xml.XmlDocument();
                responseXmlDoc.LoadXml(responseMessage);

                responseXmlDoc.SelectSingleNode("/");

                // Fourth, get the response status of HCAI.
                // If the response is a success, transform the document
                // into something usable by the client.
                if (action.isResponseSuccess(responseDoc))
                {
                    returnItem = action.transformResponse(responseDoc);
                }
                else
                {
                    string documentType = null;
                    // Only AACN submissions pass their document type to processError.
                    if (actionType == ActionType.SubmitAACN)
                    {
                        documentType = inputData.getValue(new DocumentKeys().HCAI_Document_Type);
                    }

                    // Fifth, handle validation errors.
                    m_error = action.processError(responseDoc, documentType);
                    returnItem = null;
                }
            }
            catch (ToolkitException e)
            {
                // Catch toolkit specific exceptions and produce the appropriate 
                // error response.

                Error errorObject = (Error)error;

                switch (e.getErrorCode())
                {
                    case ToolkitExceptionCode.nInternalToolkitError:
                        {
                            errorObject.setErrorType("201");
                            errorObject.setErrorDescription(GetExceptionMessages(e));
                            break;
                        }
                    case ToolkitExceptionCode.nHCAISystemError:
                        {
                            errorObject.setErrorType("903");
                            errorObject.setErrorDescription(GetExceptionMessages(e));
                            break;
                        }
                    case ToolkitExceptionCode.nBlankUserName:
                        {
                            errorObject.setErrorType("202");
                            errorObject.setErrorDescription(e.Message);
                            break;
                        }
                    case ToolkitExceptionCode.nBlankPassword:
                        {
                            errorObject.setErrorType("203");
                            errorObject.setErrorDescription(e.Message);
                            break;
                        }
                    default:
                        {
                            errorObject.setErrorType("201");
                            break;
                        }
                }
                returnItem = null;
            }
            catch (Exception e)
            {
                // Catch any other exception and produce the appropriate 
                // error response.
                Error errorObject = (Error)error;

                errorObject.setErrorType("201");
                errorObject.setErrorDescription(GetExceptionMessages(e));
                returnItem = null;
            }
            return returnItem;
        }
        /// <summary>
        /// Example result: message, CRLF, stack trace. Then, for each inner exception from
        /// outermost to innermost, a blank line, "InnerException:", and its message and stack
        /// trace.
        /// </summary>
        private string GetExceptionMessages(Exception e)
        {
            string returnValue = e.Message + "\r\n" + e.StackTrace;

            while (e.InnerException != null)
            {
                e = e.InnerException;

                returnValue = returnValue + 
                    "\r\n\r\nInnerException:\r\n" + 
                    e.Message + "\r\n" + e.StackTrace;
            }

            return returnValue;
        }

        /// <summary>
        /// This function sends an adjuster response acknowledgement.
        /// </summary>
        /// <param name="username">The name of the HCAI Account that is mapped
        /// to this facility.
        /// </param>
        /// <param name="password">The password of the HCAI Account that is mapped
        /// to this facility.
        /// </param>
        /// <param name="documentNumber">The HCAI number that is associated with this
        /// document.
        /// </param>
        /// <returns> Success: A message that indicates what the result was, Failure: NULL
        /// The caller must always check this value.
        /// </returns>
        public IDataItem sendAdjusterResponseAck(
            string username,
            string password,
            string documentNumber)
        {
            IDataItem request = new AdjusterResponseAckRequest();

            AdjusterResponseAckRequestKeys keys = new AdjusterResponseAckRequestKeys();

            // Encoded here because the flat request mapper writes this request's values unencoded.
            request.addValue(
                keys.Document_Number,
                ConvertUtil.encode(documentNumber));

            return ExecuteAction(
                ActionType.SendAdjusterResponseAck,
                username,
                password,
                request);
        }
	}
}
