/*
 * Builds the XML body for adding a provider by filling a fixed Provider template with six values
 * from a ProviderAdd item, then returns that text in a ResponseMessage under the key "message".
 * transform casts the item and passes it to getProviderAddStringArgs, which reads five scalar
 * fields and calls getProfessionList for the sixth slot. string.Format then places each slot into
 * its numbered placeholder.
 */
using System.Collections;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Summary description for ProviderAddMapper.
	/// </summary>
	internal class AddProviderMapper : BaseMapper
	{
		public override IDataItem transform(IDataItem data)
		{
			string[] providerAddXmlArgs;

			// The cast throws InvalidCastException if data is not a ProviderAdd.
			providerAddXmlArgs = getProviderAddStringArgs((PMSToolkit.DataObjects.ProviderAdd)data);
			
			string strXml = string.Format(m_xmlTemplate, providerAddXmlArgs);

			PMSToolkit.DataObjects.ResponseMessage respMsg = new PMSToolkit.DataObjects.ResponseMessage();

			respMsg.addValue("message",strXml);

			return respMsg;
		}

		private string[] getProviderAddStringArgs(IDataItem data)
		{
			// Slot order must match the {0}-{5} placeholders in m_xmlTemplate; swapping two
			// entries moves values into the wrong elements.
			string[] providerAddArgs = new string[6];

			providerAddArgs[0] = data.getEncodedValue(m_providerAddKeys.HCAI_Facility_Registry_ID);
			providerAddArgs[1] = data.getEncodedValue(m_providerAddKeys.Provider_First_Name);
			providerAddArgs[2] = data.getEncodedValue(m_providerAddKeys.Provider_Last_Name);
			providerAddArgs[3] = data.getEncodedValue(m_providerAddKeys.Provider_End_Date);
			providerAddArgs[4] = data.getEncodedValue(m_providerAddKeys.Provider_Hourly_Rate);
			providerAddArgs[5] = getProfessionList(data);
			
			return providerAddArgs;
		}

		private string getProfessionList(IDataItem data)
		{
			// With two profession line items this returns two concatenated Profession elements;
			// with none it returns an empty string, leaving Professions empty.
			string profList = "";

			string registrationNumber = "";
			string professionCode = "";

			IList aList = data.getList(LineItemType.ProviderProfessionLineItem);

			PMSToolkit.DataObjects.ProviderProfessionLineItemKeys professionKeys = new PMSToolkit.DataObjects.ProviderProfessionLineItemKeys();

			foreach (IDataItem item in aList)
			{
				registrationNumber = item.getEncodedValue(professionKeys.Provider_Profession_Registration_Number);
				professionCode = item.getEncodedValue(professionKeys.Provider_Profession_Profession_Code);

				profList += string.Format("<Profession><RegistrationNumber>{0}</RegistrationNumber>"
					+ "<ProfessionCode>{1}</ProfessionCode></Profession>", registrationNumber, professionCode);
			}

			return profList;
		}
		
		private PMSToolkit.DataObjects.ProviderAddKeys m_providerAddKeys = new PMSToolkit.DataObjects.ProviderAddKeys();
		
		/// <summary>
		/// Slot 5 is markup built by getProfessionList, and string.Format inserts it unchanged.
		/// </summary>
		private const string m_xmlTemplate = "<Provider xmlns=\"http://hcai.ca\"><FacilityRegistryID>{0}</FacilityRegistryID>"
			+ "<FirstName>{1}</FirstName><LastName>{2}</LastName><EndDate>{3}</EndDate><HourlyRate>{4}</HourlyRate>"
			+ "<Professions>{5}</Professions></Provider>";
	}
}
