namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys of a provider-update request item (read by UpdateProviderMapper).
    /// </summary>
    public class ProviderUpdateKeys
    {
        public string HCAI_Facility_Registry_ID { get { return "HCAI_Facility_Registry_ID"; } }
        public string HCAI_Provider_Registry_ID { get { return "HCAI_Provider_Registry_ID"; } }
        public string Provider_End_Date { get { return "Provider_End_Date"; } }
        public string Provider_Hourly_Rate { get { return "Provider_Hourly_Rate"; } }
    }
}
