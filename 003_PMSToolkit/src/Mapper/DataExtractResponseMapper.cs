/*
 * Takes the response message text from the data item, parses it as XML and returns a DataExtract
 * holding the parsed document.
 */
using PMSToolkit.DataObjects;

using System.Xml;

namespace PMSToolkit.Mapper
{
    class DataExtractResponseMapper : BaseXmlMapper
    {
        public override IDataItem transform(IDataItem data)
        {
            PMSResponseKeys k = new PMSResponseKeys();

            string response_message = data.getValue(k.PMSResponseMessageKey);

            XmlDocument response_xml = new XmlDocument();
            // Malformed or empty text makes LoadXml throw here, before any result is built.
            response_xml.LoadXml(response_message);

            var dataextract = new DataExtract()
            {
                Xmn = response_xml,
            };

            return dataextract;
        }
    }
}
