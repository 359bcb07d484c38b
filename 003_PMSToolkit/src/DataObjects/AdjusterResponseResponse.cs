using System.Xml.Serialization;

namespace PMSToolkit.DataObjects
{
    class AdjusterResponseResponse : XmlDataItem
    {
        
        /// <summary>
        /// Virtual method to intercept setting of property value and possibly translate the string to the appropriate type
        /// </summary>
        /// <param name="key">The key to the data.</param>
        /// <param name="value">Value</param>
        protected override string Translate(string key, string value )
        {
        
            if ( key == new AdjusterResponseResponseKeys().Attachments_Received_Date  
                    || key == new AdjusterResponseResponseKeys().Claimant_Date_Of_Birth
                    || key == new OCF9AdjusterResponseResponseKeys().OCF9_Header_DateRevised
                    || key == new OCF21BAdjusterResponseResponseKeys().OCF21B_InsurerSignature_ClaimFormReceivedDate
                    || key == new OCF21CAdjusterResponseResponseKeys().OCF21C_InsurerSignature_ClaimFormReceivedDate)
            {
                return ConvertUtil.convertNeCSTDateToNative( value );
            }
            else if (key == new AdjusterResponseResponseKeys().Archival_Status)
            {
                if (!string.IsNullOrEmpty(value) && value == "2")
                    return "Archived";
                else
                    return "Not Archived";
              
            }
           else
            {
                return base.Translate(key, value);
            }
        }

        /// <summary>
        /// True if the specified LineItemType is valid in this data item; otherwise, False.
        /// </summary>
        /// <param name="lineItemType">Line Item</param>
        /// <returns>True or False</returns>
        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            return (LineItemType.AcknowledgementDetailLineItem == lineItemType);
        }

    }
}
