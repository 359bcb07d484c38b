/*
 * Holds a submit response as flat key/value data in a Hashtable. It takes no line items, so each
 * line-item override refuses the request or returns null.
 */
using System.Collections;


namespace PMSToolkit.DataObjects
{
	/// <summary>
	/// This class holds the information that comes from a submit response.
	/// </summary>
	internal class SubmitResponse : BaseDataItem
	{
		#region Constructors

		public SubmitResponse()
		{
			// Only the value table is created here; no list table.
			m_data = new Hashtable();
		}
		#endregion Constructors

		#region Overrides

		public override bool addLineItem(IDataItem lineItem)
		{
			return false;
		}
		public override IDataItem newLineItem(LineItemType lineItemType)
		{
			return null;
		}
		public override IList getList(LineItemType lineItemType)
		{
			return null;
		}
		public override bool isValidLineItemType(LineItemType lineItemType)
		{
			return false;
		}
		#endregion Overrides
	}
}
