namespace PMSToolkit.ToolkitError
{
    /// <summary>
    /// This is the abstract base class of all line item errors. All line item error
    /// classes inherit from this class.
    /// </summary>
    internal abstract class BaseLineItemError : ILineItemError
    {
        /// <summary>
        /// Indexes stay 0 and text fields stay null until the matching internal setter runs;
        /// nothing else in this class assigns them.
        /// </summary>
        private int m_lineItemIndex = 0;
        private string m_key = null;
        private string m_description = null;
        private int m_sessionHeaderIndex = 0;
        private string m_validationErrorCode = null;

        /// <summary>
        /// This function returns the line item type.
        /// </summary>
        /// <returns> A line item object
        /// </returns>
        public abstract LineItemType getLineItemType();
        
        /// <summary>
        /// Write-only and internal so only code in this assembly can fill the error; outside
        /// callers read through the get methods.
        /// </summary>
        internal int setHeaderIndex
        {
            set
            {
                m_sessionHeaderIndex = value;
            }
        }
        
        internal int setIndex
        {
            set
            {
                m_lineItemIndex = value;
            }
        }

        /// <summary>
        /// The AACN mapper stores the PMS key found for the error's XPath here, or an empty string
        /// when no mapping exists.
        /// </summary>
        internal string setKey 
        {
            set 
            {
                m_key = value;
            }
        }

        internal string setDescription 
        {
            set 
            {
                m_description = value;
            }
        }

        /// <summary>
        /// This function returns the session header index.
        /// </summary>
        /// <returns> The session header index.
        /// </returns>
        public int getSessionHeaderIndex()
        {
            return m_sessionHeaderIndex;
        }

        /// <summary>
        /// This function returns the line item index.
        /// </summary>
        /// <returns> The line item index.
        /// </returns>
        public int getLineItemIndex()
        {
            return m_lineItemIndex;
        }

        /// <summary>
        /// This function returns the PMS key.
        /// </summary>
        /// <returns> PMS key
        /// </returns>
        public string getKey()
        {
            return m_key;
        }

        /// <summary>
        /// This function returns the description.
        /// </summary>
        /// <returns> The description associated with the error.
        /// </returns>
        public string getDescription()
        {
            return m_description;
        }

        /// <summary>
        /// Holds the response's per-error Code text as a string, unlike Error's integer validation
        /// code.
        /// </summary>
        internal string setValidationMessageErrorCode
        {
            set
            {
                m_validationErrorCode = value;
            }
        }
        /// <summary>
        /// This function returns the validation message error code.
        /// </summary>
        /// <returns> validation message error code
        /// </returns>
        public string getValidationMessageErrorCode()
        {
            return m_validationErrorCode;
        }
	}
}
