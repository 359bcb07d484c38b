namespace PMSToolkit.DataObjects
{
	/// <summary>
	/// This type of line item is for holding Session information.
	/// </summary>
	internal class SessionLineItem : BaseLineItem
	{
		#region Constructors
		public SessionLineItem()
		{
			// The type is fixed at construction. It is the only thing that marks this item as a
			// session line.
			m_lineItemType = LineItemType.GS18SessionLineItem;
		}
		#endregion Constructors
	}
}
