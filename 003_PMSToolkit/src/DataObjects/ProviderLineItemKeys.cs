namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys of a provider item of a facility info reply (XPaths relative to
    /// /hcai:Facility/hcai:Providers/hcai:Provider, prefix hcai = http://hcai.ca). Element names
    /// are those of the provider add/update request where one exists.
    /// </summary>
    public class ProviderLineItemKeys
    {
        public string Provider_First_Name { get { return "hcai:FirstName"; } }
        public string Provider_Last_Name { get { return "hcai:LastName"; } }
        public string HCAI_Provider_Registry_ID { get { return "hcai:ProviderRegistryID"; } }
        public string Provider_Start_Date { get { return "hcai:StartDate"; } }
        public string Provider_End_Date { get { return "hcai:EndDate"; } }
        public string Provider_Status { get { return "hcai:Status"; } }
    }
}
