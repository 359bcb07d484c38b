using System;
using System.Collections;

namespace PMSToolkit.ToolkitError
{
    /// <summary>
    /// This is the class that holds error information.
    /// </summary>
    internal class Error : IError
    {
        private int m_validationErrorCode = 0;
        /// <summary>
        /// Holds strings only: addValue never stores null and getValue casts every entry to string.
        /// </summary>
        public Hashtable m_data = new Hashtable();
        private string m_errorType = "";         
        /// <summary>
        /// Each entry is an ErrorDescription; line item errors are kept apart in m_lineItemErrors.
        /// </summary>
        private IList m_errors = new ArrayList();
        /// <summary>
        /// Keyed by LineItemType.ToString(), each value an IList of BaseLineItemError for that
        /// type.
        /// </summary>
        private IDictionary m_lineItemErrors = new Hashtable();
        private string m_errorDescription = "";

        public Error()
        {
        }

        /// <summary>
        /// This function returns the error type.
        /// </summary>
        /// <returns> The error type which indicates what "type" of error it is.
        /// </returns>
        public string getErrorType()
        {
            return m_errorType;
        }

        /// <summary>
        /// This function returns the validation error code.
        /// </summary>
        /// <returns> The validation error code.
        /// </returns>
        public int getValidationErrorCode()
        {
            return m_validationErrorCode;
        }

        /// <summary>
        /// This function returns the error list.
        /// </summary>
        /// <returns> A list of errors.
        /// </returns>
        public IList getErrorList()
        {
            return m_errors;
        }

        /// <summary>
        /// This function returns the line item error list based on the line item
        /// type.
        /// </summary>
        /// <param name="lineItemType">Indicate which line item error is requested.
        /// </param>
        /// <returns> A list of line item errors
        /// </returns>
		public System.Collections.IList getLineItemErrorList(LineItemType lineItemType)
        {
			System.Collections.IList list = null;
			
            string type = lineItemType.ToString();

			list = (System.Collections.IList) m_lineItemErrors[type];
            // A missing list is created and stored, so callers never get null and adding to the
            // returned list changes this error.
            if (list == null)
            {
				list = new ArrayList();
                m_lineItemErrors[type] = list;
            }
			return list;
		}
        /// <summary>
        /// This function returns the error description.
        /// </summary>
        /// <returns> The description of the error.
        /// </returns>
		public string getErrorDescription()
		{
			return m_errorDescription;
		}
        internal void setErrorType(string errorType)
        {
            m_errorType = errorType;
        }
        internal void setValidationErrorCode(int code)
        {
            m_validationErrorCode = code;
        }
        /// <summary>
        /// This form leaves the ErrorDescription's validation message code null.
        /// </summary>
        internal void addError(string key, string description)
        {
            m_errors.Add(new ErrorDescription(key, description));
        }
        internal void addError(string key, string description, string validationMsgCode)
        {
            m_errors.Add(new ErrorDescription(key, description, validationMsgCode));
        }
        internal bool addLineItemError(BaseLineItemError lineItemError)
        {
            // The list is chosen by the line item's own type, so one call covers every subclass.
            getLineItemErrorList(lineItemError.getLineItemType()).Add(lineItemError);
            // Always reports success; a failure would surface as an exception instead.
            return true;
        }
        /// <summary>
        /// This function creates a new line item error.
        /// </summary>
        /// <param name="xpath"> The NeCST xpath the error refers to.
        /// </param>
        /// <returns> A line item error
        /// </returns>
        internal BaseLineItemError newLineItemError(string xpath)
        {
            return LineItemErrorFactory.newLineItemError(xpath);
        }

        /// <summary>
        /// This function sets the description for the error.
        /// </summary>
        /// <returns> none.
        /// </returns>
        internal void setErrorDescription(string s)
        {
            m_errorDescription = s;
        }
        /// <summary>
        /// This function retrieves a value based on a key specified.
        /// </summary>
        /// <param name="key">The reference key for the value being stored.
        /// </param>
        /// <returns> returns the value associated with the key.
        /// </returns>
		public string getValue(string key)
		{
			// A missing key reads back as String.Empty rather than null.
			object val = m_data[key];
			if (val == null)
				return String.Empty;
            return (string) val;
		}


        /// <summary>
        /// This function stores a value and tags it with a key.
        /// This does an in place replacement if the key already exists.
        /// </summary>
        /// <param name="key">The reference key for the value being stored.
        /// </param>
        /// <param name="val">The value being stored.
        /// </param>
        /// <returns> denotes success or failure.
        /// </returns>
        public bool addValue(string key, string val)
		{
            try
            {
                // Removing first turns Hashtable.Add, which throws on an existing key, into an
                // in-place replacement.
                if (m_data.ContainsKey(key))
                {
                    m_data.Remove(key);
                }

                // A null value only clears the key, so a later getValue returns String.Empty.
                if (val != null)
                {
                    m_data.Add(key, val);
                }
			    return true;
            }
            catch
            {
                // Any exception, such as Hashtable rejecting a null key, is reported as false
                // instead of being thrown.
                return false;
            }
		}
	}

    /// <summary>
    /// This class holds the error object, which includes the Key field 
    /// (the field that has an error) and the Description field.
    /// </summary>
    public class ErrorDescription
    {
        /// <summary>
        /// Set only by the internal constructors, so the object is read-only outside this assembly.
        /// </summary>
        private string m_key;
        private string m_validationErrorCode; 
        private string m_description;
        internal ErrorDescription(string key, string description)
        {   
            m_key = key;
            m_description = description;
        }
        /// <summary>
        /// Used by the AACN mapper to keep the response's Code text with each error.
        /// </summary>
        internal ErrorDescription(string key, string description, string validationMsgCode)
        {
            m_key = key;
            m_description = description;
            m_validationErrorCode = validationMsgCode;
        }

        /// <summary>
        /// This function returns the Key.
        /// </summary>
        /// <returns> A string that shows the error key.
        /// </returns>
        public string getKey() 
        {
            return m_key;
        }
        /// <summary>
        /// This function returns the description of the error.
        /// </summary>
        /// <returns> A string that shows the message for the error.
        /// </returns>
        public string getDescription() 
        {
            return m_description;
        }

        /// <summary>
        /// This function returns the validation message error code.
        /// </summary>
        /// <returns> The validation message error code.
        /// </returns>
        public string getValidationMessageErrorCode() 
        {
            return m_validationErrorCode;
        }
	}
}
