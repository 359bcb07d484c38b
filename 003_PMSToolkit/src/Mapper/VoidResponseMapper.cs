/*
 * Turns a raw void response into a VoidResponse by parsing, as XML, the message text stored under
 * the response message key, then attaching the parsed document.
 */
using PMSToolkit.DataObjects;
using System.Xml;
using PMSToolkit.ToolkitError;

namespace PMSToolkit.Mapper
{
    class VoidResponseMapper : BaseXmlMapper
    {
        #region IMapper Members

        public override IDataItem transform(IDataItem data)
        {
            PMSResponseKeys key = new PMSResponseKeys();

            string msg = data.getValue(key.PMSResponseMessageKey);
            XmlDocument msgDoc = new XmlDocument();
            // LoadXml throws on empty or malformed text, and that exception leaves this method.
            msgDoc.LoadXml(msg);

            VoidResponse voidResp = new VoidResponse();
            voidResp.Xmn = msgDoc;

            return voidResp;
        }

        #endregion
    }
}
