/*
 * Holds one error reported for a submitted document: its key, its description, an optional
 * validation code, and an optional line-item or session-header index. The overloaded constructors
 * set whichever of these apply, with -1 marking an absent index. The index getters throw when
 * asked for an index that was not set.
 */
using System;

namespace XPMSToolkit
{
    public class ToolkitErrorDescription
    {
        /// <summary>
        /// Line-item position, or -1 when the error is not for a line item. IsForLineItem relies on
        /// this sentinel, so a real index of -1 cannot be stored.
        /// </summary>
        private int m_nIndex;
        private string m_sKey;
        private string m_sDescription;
        /// <summary>
        /// Stays null unless the second or the fifth constructor supplies it.
        /// </summary>
        private string m_sValidationErrorCode;
        private int m_nSessionHeaderIndex;


        public ToolkitErrorDescription(string key, string description)
        {
            m_nIndex = -1;
            m_sKey = key;
            m_sDescription = description;
            m_nSessionHeaderIndex = -1;
        }

        public ToolkitErrorDescription(string key, string description, string validationMsgCode)
        {
            m_nIndex = -1;
            m_sKey = key;
            m_sDescription = description;
            m_sValidationErrorCode = validationMsgCode;
            m_nSessionHeaderIndex = -1;
        }

        public ToolkitErrorDescription(int index, string key, string description)
        {
            m_nIndex = index;
            m_sKey = key;
            m_sDescription = description;
            m_nSessionHeaderIndex = -1;
        }

        /// <summary>
        /// Session-header errors keep the line-item index at -1, so IsForLineItem is false for
        /// them.
        /// </summary>
        public ToolkitErrorDescription(string key, string description, int sessionHeaderIndex)
        {
            m_nIndex = -1;
            m_sKey = key;
            m_sDescription = description;
            m_nSessionHeaderIndex = sessionHeaderIndex;
        }

        /// <summary>
        /// Sets every field; passing -1 for either index leaves that kind of index undefined.
        /// </summary>
        public ToolkitErrorDescription(int index, string key, string description, string validationErrorCode, int sessionHeaderIndex)
        {
            m_nIndex = index;
            m_sKey = key;
            m_sDescription = description;
            m_nSessionHeaderIndex = sessionHeaderIndex;
            m_sValidationErrorCode = validationErrorCode;
        }

        public bool IsForLineItem()
        {
            return (m_nIndex != -1);
        }

        public bool IsForSessionHeader()
        {
            return (m_nSessionHeaderIndex != -1);
        }

        /// <summary>
        /// Throws ApplicationException rather than returning -1, so callers check IsForLineItem
        /// first, as AppendMessages does.
        /// </summary>
        public int GetLineItemIndex()
        {
            if (!IsForLineItem())
            {
                throw new ApplicationException("The index is only defined for errors in line items.");
            }

            return m_nIndex;
        }

        public int GetHeaderLineItemIndex()
        {
            if (!IsForSessionHeader())
            {
                throw new ApplicationException("The index is only defined for errors in session header.");
            }

            return m_nSessionHeaderIndex;
        }

        public string Key
        {
            get { return m_sKey; }
        }

        public string Description
        {
            get { return m_sDescription; }
        }

        public string ValidationErrorCode
        {
            get { return m_sValidationErrorCode; }
        }
    }
}
