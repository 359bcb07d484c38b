using System.Xml;


/// <summary>
/// The purpose of this class is to provide an interface itself - accessible directly by
/// client applications - AND to provide a custom derivation of the ClientBase<T> class
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class PMSServiceClient : System.ServiceModel.ClientBase<IService>, IService {
    
    public PMSServiceClient() {
    }
    
    public PMSServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {

    }
    
    public PMSServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PMSServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public PMSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public System.Xml.XmlElement SendNeCSTMessage(System.Xml.XmlElement neCST_xml) {
        return base.Channel.SendNeCSTMessage(neCST_xml);
    }
    
    public System.Xml.XmlElement GetFacilityInfo() {
        return base.Channel.GetFacilityInfo();
    }
    
    public System.Xml.XmlElement GetInsurerList() {
        return base.Channel.GetInsurerList();
    }
    
    public System.Xml.XmlElement UpdateFacilityInfo(System.Xml.XmlElement pFacilityXml) {
        return base.Channel.UpdateFacilityInfo(pFacilityXml);
    }
    
    public System.Xml.XmlElement AddProviderInfo(System.Xml.XmlElement pProviderXml) {
        return base.Channel.AddProviderInfo(pProviderXml);
    }
    
    public System.Xml.XmlElement UpdateProviderInfo(System.Xml.XmlElement pProviderXml) {
        return base.Channel.UpdateProviderInfo(pProviderXml);
    }
}
