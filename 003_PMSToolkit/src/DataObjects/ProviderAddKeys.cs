/*
 * Key names for a provider-add request item. Each key returns its own property name as a plain
 * string, not an XPath like the reply key classes.
 */
namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys of a provider-add request item (read by AddProviderMapper).
    /// </summary>
    public class ProviderAddKeys
    {
        public string HCAI_Facility_Registry_ID { get { return "HCAI_Facility_Registry_ID"; } }
        public string Provider_First_Name { get { return "Provider_First_Name"; } }
        public string Provider_Last_Name { get { return "Provider_Last_Name"; } }
        public string Provider_End_Date { get { return "Provider_End_Date"; } }
        public string Provider_Hourly_Rate { get { return "Provider_Hourly_Rate"; } }
    }
}
