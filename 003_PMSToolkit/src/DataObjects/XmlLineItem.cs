namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Summary description for XmlLineItem.
    /// </summary>
    internal class XmlLineItem : XmlDataItem
    {

        #region Translate
        /// <summary>
        /// Used only for its key strings, which Translate compares against incoming keys.
        /// </summary>
        private DataExtractResponseLineItemKeys OCFCommonKeys = new DataExtractResponseLineItemKeys();

        /// <summary>
        /// Performs any translations of key/value pairs for OCFs, including units of measure and date format.
        /// </summary>
        /// <param name="key">The constant for the key</param>
        /// <param name="value">The value to be translated</param>
        /// <returns></returns>
        protected override string Translate(string key, string value)
        {
            // Keys are matched by string value. A matching value is converted from its NeCST form
            // to the native form and returned at once.
            if (key == OCFCommonKeys.Items_Item_Measure)
            {
                return ConvertUtil.convertNeCSTMeasureToNative(value);
            }
            if (key == OCFCommonKeys.Items_Item_DateOfService)
            {
                return ConvertUtil.convertNeCSTDateToNative(value);
            }
            // All four tax flags, approved and estimated, GST and PST, become yes/no strings.
            if (key == OCFCommonKeys.Items_Item_Approved_GST)
            {
                return ConvertUtil.convertNeCSTBooleanToYesNo(value);
            }
            if (key == OCFCommonKeys.Items_Item_Approved_PST)
            {
                return ConvertUtil.convertNeCSTBooleanToYesNo(value);
            }
            if (key == OCFCommonKeys.Items_Item_Estimated_PST)
            {
                return ConvertUtil.convertNeCSTBooleanToYesNo(value);
            }
            if (key == OCFCommonKeys.Items_Item_Estimated_GST)
            {
                return ConvertUtil.convertNeCSTBooleanToYesNo(value);
            }

            // Unmatched keys get the base translation, so any key added above overrides it.
            return base.Translate(key, value);
        }
        #endregion
    }
}
