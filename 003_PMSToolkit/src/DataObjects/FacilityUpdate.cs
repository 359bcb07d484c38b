using System.Collections;
using System.Xml.XPath;

namespace PMSToolkit.DataObjects
{
	/// <summary>
	/// Summary description for Facility.
	/// </summary>
	internal class FacilityUpdate : Organization
	{
		public FacilityUpdate()
		{
		}


	}

	/// <summary>
	/// Base for organization data items. It keeps two hashtables that start empty on construction.
	/// </summary>
	internal abstract class Organization : BaseDataItem
	{
		#region Constructors
		public Organization()
		{
			m_data=new Hashtable();
			m_lists=new Hashtable();
		}
		#endregion Constructors

		#region Private Locations Methods

		/// <summary>
		/// Add a new key-value pair to the dataItem's private hash.
		/// </summary>
		///<param name="key">string containing the key.</param>
		///<param name="val">string containing the value of the key.</param>
		///<returns>boolean indicating successful operations.</returns>
		internal bool addPrivateDatum(string key,string val)
		{
			// Hashtable.Add throws on a duplicate key, so an existing key is removed first and the
			// last value written wins.
			try
			{
				if (m_data.ContainsKey(key))
				{
					m_data.Remove(key);
				}
				m_data.Add(key, val);
				return true;
			}
			catch
			{
				// Any exception, such as a null key, is reported as false rather than thrown.
				return false;
			}
		}

		#endregion Private Locations Methods
	}
}
