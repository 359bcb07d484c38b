/*
 * Builds the XML body for updating a provider. transform casts the item to ProviderUpdate,
 * getProviderUpdateStringArgs gathers four scalar fields plus the profession markup, and
 * string.Format fills the five placeholders of m_xmlTemplate. The result is returned as text under
 * the key "message" of a new ResponseMessage.
 */
using System.Collections;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Summary description for ProviderUpdateMapper.
	/// </summary>
	internal class UpdateProviderMapper : BaseMapper
	{
		public override IDataItem transform(IDataItem data)
		{
			string[] providerUpdateXmlArgs;

			// The cast throws InvalidCastException if data is not a ProviderUpdate.
			providerUpdateXmlArgs = getProviderUpdateStringArgs((PMSToolkit.DataObjects.ProviderUpdate)data);
			
			string strXml = string.Format(m_xmlTemplate, providerUpdateXmlArgs);

			PMSToolkit.DataObjects.ResponseMessage respMsg = new PMSToolkit.DataObjects.ResponseMessage();

			respMsg.addValue("message",strXml);

			return respMsg;
		}

		private string[] getProviderUpdateStringArgs(IDataItem data)
		{
			// Index order matches {0}-{4}: facility ID, provider ID, end date, hourly rate, then
			// professions; unlike the add template, there are no name fields.
			string[] providerUpdateArgs = new string[5];

			providerUpdateArgs[0] = data.getEncodedValue(m_providerUpdateKeys.HCAI_Facility_Registry_ID);
			providerUpdateArgs[1] = data.getEncodedValue(m_providerUpdateKeys.HCAI_Provider_Registry_ID);
			providerUpdateArgs[2] = data.getEncodedValue(m_providerUpdateKeys.Provider_End_Date);
			providerUpdateArgs[3] = data.getEncodedValue(m_providerUpdateKeys.Provider_Hourly_Rate);
			providerUpdateArgs[4] = getProfessionList(data);
			
			return providerUpdateArgs;
		}

		private string getProfessionList(IDataItem data)
		{
			// Appends one Profession element per line item in list order; an empty list yields an
			// empty string, so the template emits an empty Professions element.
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
		
		private PMSToolkit.DataObjects.ProviderUpdateKeys m_providerUpdateKeys = new PMSToolkit.DataObjects.ProviderUpdateKeys();
		
		/// <summary>
		/// The template holds no literal braces, so string.Format treats every brace as a
		/// placeholder index; any literal brace added here would have to be doubled.
		/// </summary>
		private const string m_xmlTemplate = "<Provider xmlns=\"http://hcai.ca\"><FacilityRegistryID>{0}</FacilityRegistryID>"
			+ "<ProviderRegistryID>{1}</ProviderRegistryID><EndDate>{2}</EndDate><HourlyRate>{3}</HourlyRate>"
			+ "<Professions>{4}</Professions></Provider>";
	}
}
