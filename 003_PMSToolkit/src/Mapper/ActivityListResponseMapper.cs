/*
 * Parses the XML string stored under the response-message key into an XmlDocument and wraps it,
 * with no further parsing, in an ActivityList data object.
 */
using System.Xml;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Summary description for ActivityListResponseMapper.
	/// </summary>
	internal class ActivityListResponseMapper : BaseXmlMapper
	{
		public override IDataItem transform(IDataItem data)
		{
			PMSToolkit.DataObjects.PMSResponseKeys keys = new PMSToolkit.DataObjects.PMSResponseKeys();
			string responseXml = data.getValue(keys.PMSResponseMessageKey);
			XmlDocument doc = new XmlDocument();
			// LoadXml throws XmlException on empty or malformed text, so no ActivityList is
			// returned then.
			doc.LoadXml(responseXml);

			PMSToolkit.DataObjects.ActivityList responseData = new PMSToolkit.DataObjects.ActivityList();
			responseData.Xmn = doc;
			
			return responseData;
		}
	}
}
