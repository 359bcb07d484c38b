/*
 * Parses the XML string stored under the response-message key into an XmlDocument and wraps it in
 * an AdjusterResponseAckResponse data object.
 */
using System.Xml;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Summary description for AdjusterResponseAckResponseMapper.
	/// </summary>
	internal class AdjusterResponseAckResponseMapper : BaseXmlMapper
	{
		/// <summary>
		/// Nothing is set here; the base constructor still runs and builds the hl7 namespace
		/// manager.
		/// </summary>
		public AdjusterResponseAckResponseMapper()
		{
		}

		public override IDataItem transform(IDataItem data)
		{
			PMSToolkit.DataObjects.PMSResponseKeys keys = new PMSToolkit.DataObjects.PMSResponseKeys();
			string responseXml = data.getValue(keys.PMSResponseMessageKey);
			XmlDocument doc = new XmlDocument();
			// LoadXml throws XmlException on empty or malformed text.
			doc.LoadXml(responseXml);

			PMSToolkit.DataObjects.AdjusterResponseAckResponse responseData = new PMSToolkit.DataObjects.AdjusterResponseAckResponse();
			responseData.Xmn = doc;
			
			return responseData;
		}
	}
}
