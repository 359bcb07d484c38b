/*
 * Central constants for the toolkit wrappers: fixed delimiters and status messages, plus settings
 * read from the application's appSettings section when the class is first used.
 */
using System.Configuration;

namespace XPMSToolkit
{
    public class Constants
    {
        public const string sEOL = "\r\n";
        public const string sLogFileDelimiter = "|";
        public const string sKeyNotFoundMessage = "Key not found in response.";

        /// <summary>
        /// The private constructor stops instantiation, so every member is reached through the type
        /// as a static or const.
        /// </summary>
        private Constants() { }

        /// <summary>
        /// These initializers run once per application domain. A key missing from configuration
        /// leaves its field null, and because the fields are not readonly, any code can reassign
        /// them later.
        /// </summary>
        public static string
            sDataRequirementsPath = ConfigurationManager.AppSettings["DataRequirementsPath"],
            sPMSUserName = ConfigurationManager.AppSettings["PMSUserName"],
            sPMSPassword = ConfigurationManager.AppSettings["PMSPassword"],
            sInsurerID = ConfigurationManager.AppSettings["InsurerID"],
            sBranchID = ConfigurationManager.AppSettings["BranchID"],
            sFacilityRegistryID = ConfigurationManager.AppSettings["FacilityRegistryID"],
            sProviderRegistryID = ConfigurationManager.AppSettings["ProviderRegistryID"],
            sProviderOccupation = ConfigurationManager.AppSettings["ProviderOccupation"],
            sProviderRegistryIDAACN = ConfigurationManager.AppSettings["ProviderRegistryIDAACN"],
            sProviderOccupationAACN = ConfigurationManager.AppSettings["ProviderOccupationAACN"],
            sFacilitySuccessMsg = "Facility has been updated successfully.",
            sAddProviderSuccessMsg = "Provider has been added successfully.",
            sUpdateProviderSuccessMsg = "Provider has been updated successfully.";


    }
}
