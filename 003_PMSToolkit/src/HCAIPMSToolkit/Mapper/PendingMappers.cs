using System;

// Declarations only: BaseMapper.transform throws NotSupportedException for each of them until it is written.
// SubmitFacilityUpdateMapper comes with the provider and facility issue (#6), the query mappers and NoDocumentReturned with the activity, adjuster
// response and data extract issue (#7).
namespace PMSToolkit.Mapper
{
    internal class GetAdjusterResponseRequestMapper : BaseMapper { }
    internal class DataExtractRequestMapper : BaseMapper { }
    internal class ActivityListRequestMapper : BaseMapper { }
    internal class AdjusterResponseAckRequestMapper : BaseMapper { }
    internal class SubmitFacilityUpdateMapper : BaseMapper { }
    partial class GetAdjusterResponseResponseMapper
    {
        private IDataItem NoDocumentReturned(System.Xml.XmlDocument xmlDoc)
        {
            throw new NotSupportedException("NoDocumentReturned: issue 7");
        }
    }
}
