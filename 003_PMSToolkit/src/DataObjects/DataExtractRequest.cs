/*
 * DataExtract overrides the XmlDataItem Translate hook to turn particular NeCST response values
 * into native text. It picks each case by comparing the key with names from the response key
 * classes, and it hands every other key to the base Translate. DataExtractRequest is a
 * BaseDataItem that creates only a value table, and DataExtractRequestKeys supplies the request's
 * field names.
 */
using System;

namespace PMSToolkit.DataObjects
{
    class DataExtract : XmlDataItem
    {
        protected override string Translate( string key, string value)
        {
            // Key objects are built on each call only to read name properties; the keys are
            // compared by string value.
            DataExtractResponseKeys keys = new DataExtractResponseKeys();

            #region Payee_IsFacility

            if (key == new OCF21BDataExtractResponseKeys().OCF21B_Payee_FacilityIsPayee ||
                key == new OCF21CDataExtractResponseKeys().OCF21C_Payee_FacilityIsPayee)
            {
                // Only the exact code "PROV" marks the facility as payee; any other value, empty
                // included, gives No.
                if (value == "PROV")
                {
                    return "Yes";
                }
                else
                {
                    return ("No");
                }
            }


            #endregion Payee_IsFacility

            #region DateFormatConversion

            else if (key == new OCF21CDataExtractResponseKeys().OCF21C_InsurerSignature_ClaimFormReceivedDate ||
                     key == new OCF21BDataExtractResponseKeys().OCF21B_InsurerSignature_ClaimFormReceivedDate)
            {
                return (ConvertUtil.convertNeCSTDateToNative(value));
            }

            else if (key == keys.Attachments_Received_Date ||
                    key == keys.Claimant_Date_Of_Birth ||
                    key == keys.Applicant_DateOfBirth ||
                    key == keys.Header_DateOfAccident ||
                    key == new OCF9DataExtractResponseKeys().OCF9_Header_DateRevised)
            {
                return (ConvertUtil.convertNeCSTDateToNative(value));
            }

            #endregion DateFormatConversion

            else if (key == keys.Insurer_PolicyHolder_IsSameAsApplicant)
            {
                return (ConvertUtil.convertNeCSTPolicyHolderToNative(value));
            }

            else if (key == new OCF23DataExtractResponseKeys().OCF23_OtherInsurance_IsThereOtherInsuranceCoverage)
            {
                // Any value other than the empty string, null included, is read as Yes.
                if (value != string.Empty)
                {
                    return ("Yes");
                }
                else
                {
                    return ("No");
                }
            }

            else if (key == keys.Archival_Status)
            {
                if (String.IsNullOrEmpty(value) == false)
                {
                    // Only "2" counts as archived; null, empty or any other code gives Not
                    // Archived.
                    if (value == "2")
                    {
                        return ("Archived");
                    }
                    else
                    {
                        return ("Not Archived");
                    }
                }
                else
                {
                    return ("Not Archived");
                }
            }
            else
            {
                return (base.Translate(key, value));
            }
        }
    }

    internal class DataExtractRequest : BaseDataItem
    {
        public DataExtractRequest()
        {
            // Only the value table is created; m_lists is left null.
            m_data = new System.Collections.Hashtable();
        }
    }

    internal class DataExtractRequestKeys
    {
        /// <summary>
        /// Each property returns a fixed key name that matches its own property name.
        /// </summary>
        public string Document_Number { get { return "Document_Number"; } }
        public string Document_Type { get { return "Document_Type"; } }
    }
}
