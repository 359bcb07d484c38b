namespace PMSToolkit.ToolkitError
{
    /// <summary>
    /// This is the class that holds line item error information for the 
    /// NeCST AACN service lines.
    /// </summary>
    internal class AACNLineItemError : BaseLineItemError
	{
		/// <summary>
		/// This function returns the service line type.
		/// </summary>
		/// <returns> AACN service line line type.
		/// </returns>
		public override LineItemType getLineItemType()
		{
			// Error.addLineItemError files this error under this type's name, so changing the
			// value moves it to another list.
			return LineItemType.AACNServicesLineItem;
		}
	}
}
