/*
 * Loads the stored response message into an XmlDocument and returns it as a FacilityInfo without
 * reading any values from it.
 */
using PMSToolkit.DataObjects;

using System.Xml;

namespace PMSToolkit.Mapper
{
    class FacilityInfoResponseMapper : BaseXmlMapper
    {
        public override IDataItem transform(IDataItem data)
        {
            PMSResponseKeys keys = new PMSResponseKeys();

            string responseMessage = data.getValue(keys.PMSResponseMessageKey);
            XmlDocument xmlDoc = new XmlDocument();
            // Invalid XML throws here and no result is returned.
            xmlDoc.LoadXml(responseMessage);

            FacilityInfo response = new FacilityInfo()
            {
                Xmn = xmlDoc
            };

            return response;
        }
    }
}
