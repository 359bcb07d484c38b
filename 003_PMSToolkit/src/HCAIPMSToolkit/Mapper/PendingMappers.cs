using System;

// Declarations only: BaseMapper.transform throws NotSupportedException for each of them until it is written.
// The submit mappers and SubmitResponseMapper come with the OCF submission issue (#4), SubmitFacilityUpdateMapper with
// the provider and facility issue (#6), the query mappers and NoDocumentReturned with the activity, adjuster
// response and data extract issue (#7).
namespace PMSToolkit.Mapper
{
    internal class SubmitOCF18Mapper : BaseMapper { }
    internal class SubmitOCF21BMapper : BaseMapper { }
    internal class SubmitOCF21CMapper : BaseMapper { }
    internal class SubmitOCF22Mapper : BaseMapper { }
    internal class SubmitOCF23Mapper : BaseMapper { }
    internal class SubmitResponseMapper : BaseMapper { }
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
