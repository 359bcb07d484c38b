/*
 * Supplies three fixed key strings for a submit error response; each getter returns exactly its
 * own property name.
 */
namespace PMSToolkit.DataObjects
{
	/// <summary>
	/// Keys to use with the DataItem class.
	/// </summary>
	public class AACNSubmitErrorResponseKeys
	{
		#region Value Keys

		#region AACNSubmitErrorResponse line

		public string PMSFields_PMSDocumentKey
		{
			get
			{
				return "PMSFields_PMSDocumentKey";
			}
		}
		public string PMSFields_PMSPatientKey
		{
			get
			{
				return "PMSFields_PMSPatientKey";
			}
		}
		public string XPath
		{
			get
			{
				return "XPath";
			}
		}
		#endregion
		#endregion
	}
}
