using System.Xml;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Summary description for AdjusterResponseAckResponseMapper.
	/// </summary>
	internal class AdjusterResponseAckResponseMapper : BaseXmlMapper
	{
		public AdjusterResponseAckResponseMapper()
		{
		}

		public override IDataItem transform(IDataItem data)
		{
			PMSToolkit.DataObjects.PMSResponseKeys m_pmsKeys = new PMSToolkit.DataObjects.PMSResponseKeys();
			string responseXml = data.getValue(m_pmsKeys.PMSResponseMessageKey);
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(responseXml);

			PMSToolkit.DataObjects.AdjusterResponseAckResponse responseData = new PMSToolkit.DataObjects.AdjusterResponseAckResponse();
			responseData.Xmn = doc;
			
			return (IDataItem)responseData;
		}
	}
}
