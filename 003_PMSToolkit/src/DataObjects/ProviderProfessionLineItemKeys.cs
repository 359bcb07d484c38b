namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys of a profession line item of a provider add/update request.
    /// </summary>
    public class ProviderProfessionLineItemKeys
    {
        public string Provider_Profession_Registration_Number { get { return "Provider_Profession_Registration_Number"; } }
        public string Provider_Profession_Profession_Code { get { return "Provider_Profession_Profession_Code"; } }
    }
}
