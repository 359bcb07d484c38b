using System;
using System.Collections;
using System.Text;
using PMSToolkit.DataObjects;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Writes a request as one element per key, in the namespace http://hcai.ca, under a root
	/// element named after the request.
	/// </summary>
	internal abstract class FlatRequestMapper : BaseMapper
	{
		private string m_rootName;
		private bool m_encode;

		// encode: whether the values must be escaped for XML (the Toolkit escapes document numbers itself)
		protected FlatRequestMapper(string rootName, bool encode)
		{
			m_rootName = rootName;
			m_encode = encode;
		}

		public override IDataItem transform(IDataItem data)
		{
			// Reads the raw key table, so data must be a BaseDataItem. Sorting the keys ordinally
			// fixes the element order whatever order the table holds, e.g. "End_Date" before
			// "Start_Date".
			ArrayList keys = new ArrayList(((BaseDataItem)data).m_data.Keys);
			keys.Sort(StringComparer.Ordinal);

			StringBuilder strXml = new StringBuilder("<" + m_rootName + " xmlns=\"http://hcai.ca\">");
			foreach (string key in keys)
			{
				// Each key becomes an element name as it stands, so keys must be valid XML names.
				// With encode false, values are inserted raw.
				strXml.AppendFormat("<{0}>{1}</{0}>", key, m_encode ? data.getEncodedValue(key) : data.getValue(key));
			}
			strXml.Append("</" + m_rootName + ">");

			ResponseMessage respMsg = new ResponseMessage();
			respMsg.addValue(new PMSResponseKeys().PMSResponseMessageKey, strXml.ToString());
			return respMsg;
		}
	}

	internal class ActivityListRequestMapper : FlatRequestMapper
	{
		public ActivityListRequestMapper() : base("ActivityListRequest", false) { }
	}

	internal class GetAdjusterResponseRequestMapper : FlatRequestMapper
	{
		public GetAdjusterResponseRequestMapper() : base("AdjusterResponseRequest", false) { }
	}

	internal class AdjusterResponseAckRequestMapper : FlatRequestMapper
	{
		public AdjusterResponseAckRequestMapper() : base("AdjusterResponseAckRequest", false) { }
	}

	internal class DataExtractRequestMapper : FlatRequestMapper
	{
		public DataExtractRequestMapper() : base("DataExtractRequest", false) { }
	}

	/// <summary>
	/// Writes a facility update as the Facility element sent to HCAI's UpdateFacilityInfo.
	/// </summary>
	internal class SubmitFacilityUpdateMapper : FlatRequestMapper
	{
		/// <summary>
		/// The only flat request that encodes its values. The others carry document numbers that
		/// Toolkit already encoded.
		/// </summary>
		public SubmitFacilityUpdateMapper() : base("Facility", true) { }
	}
}
