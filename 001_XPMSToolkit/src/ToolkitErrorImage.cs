/*
 * Takes a snapshot of an error reported by the PMSToolkit library and exposes it again through the
 * same IError interface. The constructor copies the error's type, validation code, description,
 * general error list and a fixed set of line item error lists into local collections. For
 * documents of type "AACN" it also builds three formatted "key : value" text lines by reflecting
 * over an AACNSubmitErrorResponseKeys object and asking the source error for each value. Line item
 * lists live in a hashtable keyed by the enum name, and getLineItemErrorList creates each one when
 * it is first requested; the constructor relies on this as the destination for every copy.
 */
using System;
using System.Collections.Generic;

namespace XPMSToolkit
{
    /// <summary>
    /// This object holds a copy of an error that is 
    /// created by the DLL.
    /// </summary>
    public class ToolkitErrorImage : PMSToolkit.IError
    {
        string m_sErrorType = "";
        int m_nValidationErrorCode;

        /// <summary>
        /// Holds ToolkitErrorDescription images of the source's general error list, in source
        /// order.
        /// </summary>
        System.Collections.IList m_lstErrors = new System.Collections.ArrayList();
        /// <summary>
        /// Maps a LineItemType name, as produced by ToString, to an IList of
        /// ToolkitErrorDescription. An entry exists only after getLineItemErrorList has been called
        /// for that type.
        /// </summary>
        System.Collections.IDictionary m_oLineItemErrors = new System.Collections.Hashtable();

        //Used for AACN Error image
        string m_PMSDocumentKey;
        /// <summary>
        /// These three AACN fields stay null unless the constructor received DocumentType "AACN".
        /// Each one then holds a whole formatted text line rather than a bare value.
        /// </summary>
        string m_PMSPatientKey;
        string m_Xpath;
        string m_sErrorDescription = "";

        /// <summary>
        /// Every value is read from toolkitError here, so later changes to the source error are not
        /// seen by this image.
        /// </summary>
        public ToolkitErrorImage( PMSToolkit.IError toolkitError, string DocumentType )
        {
            string constAACN = "AACN";
            m_sErrorType = toolkitError.getErrorType();
            m_nValidationErrorCode = toolkitError.getValidationErrorCode();
            m_sErrorDescription = toolkitError.getErrorDescription();

            // This is an exact, case-sensitive string comparison, so "aacn" would leave the AACN
            // fields null.
            if( DocumentType == constAACN )
            {
                PMSToolkit.DataObjects.AACNSubmitErrorResponseKeys aacnKeys =
                    new PMSToolkit.DataObjects.AACNSubmitErrorResponseKeys();

                // For example, if the property's value is "K" and the error's getValue("K")
                // returns "abc", the result is K, a tab, a colon and a tab, then "abc" in quotes
                // padded to 40 characters, then CR LF.
                m_PMSDocumentKey = KeyAndValueMessage( aacnKeys, toolkitError, "PMSFields_PMSDocumentKey" );
                m_PMSPatientKey = KeyAndValueMessage( aacnKeys, toolkitError, "PMSFields_PMSPatientKey" );
                m_Xpath = KeyAndValueMessage( aacnKeys, toolkitError, "XPath" );
            }

            // Each element is cast to ErrorDescription by the foreach, so any other element type
            // throws InvalidCastException here.
            foreach ( PMSToolkit.ToolkitError.ErrorDescription desc in toolkitError.getErrorList() )
			{
                string sKey = desc.getKey();
                string sDesc = desc.getDescription();
                string sValCode = desc.getValidationMessageErrorCode();

                // General errors use the three-argument constructor, which takes no line item or
                // session index.
                ToolkitErrorDescription image = new ToolkitErrorDescription( sKey, sDesc, sValCode );
                m_lstErrors.Add(image);
			}

            //Copy the collections in the LineItemErrors
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS21CPAFReimbursableLineItem);
            // Each call copies one line item type. Any type not listed in this block is not copied
            // and comes back as a new empty list from getLineItemErrorList.
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS21COtherReimbursableLineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.OtherInsuranceAmounts);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.SubsequentAccountActivity);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.ActivityLimitations);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.HealthProfessional);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.RegulatedHealthProfessional);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS22LineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.Codes);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.PreviouslyApprovedGoodsAndServices);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS21CRenderedGSLineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS23PAFLineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.PAFOtherPreApprovedServices);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS23OtherGSLineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.OtherHealthPractitioner);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.ActivityStatement);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.OtherInsurance);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.Applicants);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.Payee);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.InsurerLineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS18LineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS18SessionHeaderLineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS18SessionLineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.GS21BLineItem);
            CopyLineItemList(toolkitError, PMSToolkit.LineItemType.InjuryLineItem);
        }

        /// <summary>
        /// Returns null when the image was not built for an AACN document.
        /// </summary>
        public string getPMSDocumentKey()
        {
            return m_PMSDocumentKey;
        }

        public string getPMSPatientKey()
        {
            return m_PMSPatientKey;
        }

        public string getXpath()
        {
            return m_Xpath;
        }

        #region Copy internal collections helper functions

        /// <summary>
        /// The destination comes from this object's own getLineItemErrorList, which creates and
        /// stores the list, so the copied entries remain in m_oLineItemErrors. Copying the same
        /// type twice would append duplicates.
        /// </summary>
        void CopyLineItemList(PMSToolkit.IError toolkitError, PMSToolkit.LineItemType type)
        {
            CopyList(toolkitError.getLineItemErrorList(type), getLineItemErrorList(type));
        }

        /// <summary>
        /// Each source element is cast to ILineItemError. Its line item index, key, description,
        /// validation code and session header index are carried into the image.
        /// </summary>
        void CopyList(System.Collections.IList sourceList, System.Collections.IList destinationList)
        {
            foreach (PMSToolkit.ILineItemError error in sourceList)
            {
                int nIndex = error.getLineItemIndex();
                string sKey = error.getKey();
                string sDesc = error.getDescription();
                string sCode = error.getValidationMessageErrorCode();
                int sessionIndex = error.getSessionHeaderIndex();

                ToolkitErrorDescription lineItemError = new ToolkitErrorDescription(nIndex, sKey, sDesc, sCode, sessionIndex);
                destinationList.Add(lineItemError);
            }
        }

        #endregion

        #region AACN Response Key functions.

        /// <summary>
        /// Matches a public property of keyObject by exact name. The property's value, not its
        /// name, is the key passed to item.getValue. If no property matches, a marker line quoting
        /// sKeyName is returned instead.
        /// </summary>
        private string KeyAndValueMessage( object keyObject, PMSToolkit.IError item, string sKeyName)
        {
            foreach (System.Reflection.PropertyInfo keyInfo in keyObject.GetType().GetProperties() )
            {
                if (keyInfo.Name == sKeyName)
                {
                    string sKeyValue = keyInfo.GetValue( keyObject, null ).ToString();
                    string sValue = GetOutputValueForKey( sKeyValue, item);
                    return sKeyValue + " \t:\t " + sValue + "\r\n";
                }
            }

            return ":\t-- Key name not found in key set --      : \"" + sKeyName + "\"\r\n";
        }

        /// <summary>
        /// A found value is quoted and then padded: "abc" becomes 5 characters followed by 35
        /// spaces. A null response shows as **NULL**. A thrown exception is turned into a marker
        /// text, so nothing propagates to the caller.
        /// </summary>
        private string GetOutputValueForKey( string sKeyValue, PMSToolkit.IError item)
        {
            string sValue = "";

            try
            {
                string sResponse = item.getValue(sKeyValue);

                if (sResponse == null)
                {
                    sValue = "**NULL**";
                }
                else
                {
                    sValue = "\"" + sResponse + "\"";
                }

                sValue = sValue.PadRight(40);
            }
            catch (Exception e)
            {
                // Only messages that begin with SubmissionResult.sKeyNotFoundMessage are reported
                // as a missing key. Every other exception gets the generic marker.
                if (e.Message.StartsWith(SubmissionResult.sKeyNotFoundMessage))
                {
                    sValue = "-- Key not found in response. --";
                    sValue = sValue.PadRight(40);
                }
                else
                {
                    sValue = "-- Exception thrown --";
                    sValue = sValue.PadRight(40);
                }
            }

            return sValue;
        }

        #endregion

        //
        // Methods we need to implement from the IError Interface
        //
        #region IError Members

        public string getErrorType()
        {
            return m_sErrorType;
        }

        public int getValidationErrorCode()
        {
            return m_nValidationErrorCode;
        }

        public System.Collections.IList getErrorList()
        {
            return m_lstErrors;
        }

        /// <summary>
        /// Never returns null. The returned list is the stored one, so anything a caller adds to it
        /// changes this image. For example, the first call for Payee stores a new empty list under
        /// "Payee".
        /// </summary>
        public System.Collections.IList getLineItemErrorList(PMSToolkit.LineItemType lineItemType)
        {
            System.Collections.IList oList = null;
            string sKey = lineItemType.ToString();
            // The Hashtable indexer returns null for a missing key instead of throwing, which is
            // what leads to the lazy creation below.
            oList = (System.Collections.IList)m_oLineItemErrors[ sKey ];

            if (oList == null)
            {
                    oList = new System.Collections.ArrayList();
                    m_oLineItemErrors[sKey] = oList;
            }

            return oList;
        }

        public string getErrorDescription()
        {
            return m_sErrorDescription;
        }

        /// <summary>
        /// Always returns null whatever the key, because the image keeps no response values.
        /// </summary>
        public string getValue(string key)
        {
            return null;
        }

        #endregion
    }
}
