using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;

/// <summary>
/// The contract of the HCAI PMS web service that PMSServiceClient calls.
/// </summary>
[ServiceContract]
public interface IService
{
    [OperationContract]
    [FaultContract(typeof(ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail))]
    XmlElement SendNeCSTMessage(XmlElement neCST_xml);

    [OperationContract]
    [FaultContract(typeof(ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail))]
    XmlElement GetFacilityInfo();

    [OperationContract]
    [FaultContract(typeof(ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail))]
    XmlElement GetInsurerList();

    [OperationContract]
    [FaultContract(typeof(ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail))]
    XmlElement UpdateFacilityInfo(XmlElement pFacilityXml);

    [OperationContract]
    [FaultContract(typeof(ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail))]
    XmlElement AddProviderInfo(XmlElement pProviderXml);

    [OperationContract]
    [FaultContract(typeof(ZALSAZO.HCAI.SoapExceptionWrapper.FaultExceptionDetail))]
    XmlElement UpdateProviderInfo(XmlElement pProviderXml);
}

namespace ZALSAZO.HCAI.SoapExceptionWrapper
{
    /// <summary>
    /// The detail of a fault that the HCAI web service reports.
    /// </summary>
    [DataContract]
    public class FaultExceptionDetail
    {
    }
}
