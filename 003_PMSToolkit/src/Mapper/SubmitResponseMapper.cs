/*
 * Loads the reply message held under the response key as XML and returns a SubmitResponse holding
 * the acknowledged document number.
 */
using System.Xml;
using PMSToolkit.DataObjects;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Reads HCAI's acknowledgement of a submitted document: the document number.
	/// </summary>
	internal class SubmitResponseMapper : BaseXmlMapper
	{
		public override IDataItem transform(IDataItem data)
		{
			PMSResponseKeys pmsKeys = new PMSResponseKeys();
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(data.getValue(pmsKeys.PMSResponseMessageKey));

			SubmitResponse response = new SubmitResponse();
			SubmitResponseKeys keys = new SubmitResponseKeys();
			// The root may have any hl7 name. A missing id extension gives an empty number, not
			// null.
			XmlNode number = xmlDoc.SelectSingleNode("/hl7:*/hl7:acknowledgement/hl7:targetMessage/hl7:id/@extension", XmlNSMgr);
			response.addValue(keys.HCAI_Document_Number, number == null ? "" : number.Value);
			return response;
		}
	}
}
