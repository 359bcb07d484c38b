using System.Xml;

namespace PMSToolkit.Mapper
{
    partial class GetAdjusterResponseResponseMapper
    {
        /// <summary>
        /// HCAI holds no adjuster response that was not acknowledged yet: the response has no document.
        /// </summary>
        private IDataItem NoDocumentReturned(XmlDocument xmlDoc)
        {
            // No separate handling: the document without an adjuster response is handed back as it
            // came, like any other.
            return DocumentReturned(xmlDoc);
        }
    }
}
