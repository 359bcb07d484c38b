namespace PMSToolkit.ToolkitError
{
    /// <summary>
    /// This is the class that holds line item error information for the 
    /// NeCST AACN assess part line items.
    /// </summary>
    internal class AACNPartLineItemError : BaseLineItemError
    {
        /// <summary>
        /// This function returns the assess part line type.
        /// </summary>
        /// <returns> AACN assess part line line type.
        /// </returns>
		public override LineItemType getLineItemType()
        {
			// This value picks both the list the error is filed under and the validation bit the
			// AACN mapper ORs in for it.
			return LineItemType.AACNAssessedPart;
		}
	}
}
