/*
 * Turns an AACN data item into an XML string by copying its fields into a typed AACN object and
 * serializing that object with XmlSerializer. transform calls MapAACNSchemaObject, which creates
 * the nested header, applicant, insurer, assessor and PMS-field objects and copies scalar values
 * by key. It then calls two helpers that build the attendant-care item array and the assessed cost
 * parts from line-item lists. The mapped object lives in the aacnSchemaObject field, so the
 * helpers write into the same instance that MapAACNSchemaObject returns. The serialized text is
 * stored under PMSResponseMessageKey in a new AACNResponseMessage.
 */
using System.Collections;
using System.Xml.Serialization;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Summary description for SubmitAACNMapper.
	/// </summary>
	internal class SubmitAACNMapper : IMapper
	{
		public IDataItem transform(IDataItem data)
		{
			//Initialize
			UTF8StringWriter writer = new UTF8StringWriter();
			// This result object carries the serialized AACN XML, not a parsed reply.
			IDataItem idata = new PMSToolkit.DataObjects.AACNResponseMessage();
			PMSToolkit.DataObjects.PMSResponseKeys pmsKeys = new PMSToolkit.DataObjects.PMSResponseKeys();
			
			//Mapping
			AACN aacnObj = MapAACNSchemaObject((PMSToolkit.DataObjects.AACN)data);
			
			XmlSerializer aacnSerializer = new XmlSerializer(typeof(AACN));
			// The finally block closes the writer whether or not Serialize throws; a serialization
			// exception still propagates and no message is returned.
			try
			{
				aacnSerializer.Serialize(writer, aacnObj);
			
				// The writer holds the complete document only after Serialize returns.
				string xmlString = writer.ToString();
			
				//return XML as data
				idata.addValue(pmsKeys.PMSResponseMessageKey, xmlString);
			}
			finally
			{
				aacnObj = null;
				aacnSerializer = null;
				writer.Close();
			}
			return idata;
		}

		private AACN MapAACNSchemaObject(IDataItem data)
		{
			//InitializeSchemaObjects 
			aacnSchemaObject.Header = new HeaderType();
			// Parent objects are created before their children (Applicant before Applicant.Name,
			// Insurer before PolicyHolder before its Name); assigning a child field first would
			// throw NullReferenceException.
			aacnSchemaObject.Applicant = new ApplicantType();
			aacnSchemaObject.PMSFields = new AACNPMSFields();
			aacnSchemaObject.Applicant.Name = new ApplicantTypeName();
			aacnSchemaObject.Applicant.Address = new AddressType();
			aacnSchemaObject.Insurer = new InsurerType();
			aacnSchemaObject.Assessor = new AssessorType();
			aacnSchemaObject.Insurer.PolicyHolder = new PolicyHolderType();
			aacnSchemaObject.Insurer.PolicyHolder.Name = new PolicyHolderTypeName();
						
			//Map Fields
			aacnSchemaObject.FormVersion = data.getValue(m_aacnKeys.FormVersion);	
			aacnSchemaObject.Header.PolicyNumber = data.getValue(m_aacnKeys.Header_PolicyNumber);
			aacnSchemaObject.Header.ClaimNumber = data.getValue(m_aacnKeys.Header_ClaimNumber);
			aacnSchemaObject.Header.DateOfAccident = data.getValue(m_aacnKeys.Header_DateOfAccident);
			aacnSchemaObject.Applicant.Name.FirstName = data.getValue(m_aacnKeys.Applicant_Name_FirstName);
			aacnSchemaObject.Applicant.Name.MiddleName = data.getValue(m_aacnKeys.Applicant_Name_MiddleName);
			aacnSchemaObject.Applicant.Name.LastName = data.getValue(m_aacnKeys.Applicant_Name_LastName);
			aacnSchemaObject.Applicant.DateOfBirth = data.getValue(m_aacnKeys.Applicant_DateOfBirth);
			aacnSchemaObject.Applicant.Gender = data.getValue(m_aacnKeys.Applicant_Gender);
			aacnSchemaObject.Applicant.Telephone = data.getValue(m_aacnKeys.Applicant_Telephone);
			aacnSchemaObject.Applicant.Extension = data.getValue(m_aacnKeys.Applicant_Extension);
			aacnSchemaObject.Applicant.Address.StreetAddress1 = data.getValue(m_aacnKeys.Applicant_Address_StreetAddress1);
			aacnSchemaObject.Applicant.Address.StreetAddress2 = data.getValue(m_aacnKeys.Applicant_Address_StreetAddress2);
			aacnSchemaObject.Applicant.Address.City = data.getValue(m_aacnKeys.Applicant_Address_City);
			aacnSchemaObject.Applicant.Address.Province= data.getValue(m_aacnKeys.Applicant_Address_Province);
			aacnSchemaObject.Applicant.Address.PostalCode = data.getValue(m_aacnKeys.Applicant_Address_PostalCode);
			aacnSchemaObject.AssessmentDate = data.getValue(m_aacnKeys.AssessmentDate);
			aacnSchemaObject.FirstAssessment = data.getValue(m_aacnKeys.FirstAssessment);
			aacnSchemaObject.LastAssessmentDate = data.getValue(m_aacnKeys.LastAssessmentDate);
			aacnSchemaObject.CurrentMonthlyAllowance = data.getValue(m_aacnKeys.CurrentMonthlyAllowance);
			aacnSchemaObject.InsurerExamination = data.getValue(m_aacnKeys.InsurerExamination);
			aacnSchemaObject.Assessor.FacilityRegistryID = data.getValue(m_aacnKeys.Assessor_FacilityRegistryID);
			aacnSchemaObject.Assessor.ProviderRegistryID = data.getValue(m_aacnKeys.Assessor_ProviderRegistryID);
			aacnSchemaObject.Assessor.Occupation = data.getValue(m_aacnKeys.Assessor_Occupation);
			aacnSchemaObject.Assessor.Email = data.getValue(m_aacnKeys.Assessor_Email);
			aacnSchemaObject.Assessor.IsSignatureOnFile = data.getValue(m_aacnKeys.Assessor_IsSignatureOnFile);
			aacnSchemaObject.Assessor.DateSigned = data.getValue(m_aacnKeys.Assessor_DateSigned);
			aacnSchemaObject.Insurer.IBCInsurerID = data.getValue(m_aacnKeys.Insurer_IBCInsurerID);
			aacnSchemaObject.Insurer.IBCBranchID = data.getValue(m_aacnKeys.Insurer_IBCBranchID);
			aacnSchemaObject.Insurer.PolicyHolder.IsSameAsApplicant = data.getValue(m_aacnKeys.Insurer_PolicyHolder_IsSameAsApplicant);
			aacnSchemaObject.Insurer.PolicyHolder.Name.FirstName = data.getValue(m_aacnKeys.Insurer_PolicyHolder_Name_FirstName);
			aacnSchemaObject.Insurer.PolicyHolder.Name.LastName = data.getValue(m_aacnKeys.Insurer_PolicyHolder_Name_LastName);
			// These helpers write AttendantCareServices and Costs straight into aacnSchemaObject
			// instead of returning values, so they must run against the instance being built here.
			getAACNACSList(data);
			getAACNCostAssessedPart(data);			
			aacnSchemaObject.AdditionalComments = data.getValue(m_aacnKeys.AdditionalComments);
			aacnSchemaObject.AttachmentsBeingSent = data.getValue(m_aacnKeys.AttachmentsBeingSent);
			aacnSchemaObject.AttachmentCount = data.getValue(m_aacnKeys.AttachmentCount);
			
			aacnSchemaObject.PMSFields.PMSDocumentKey = data.getValue(m_aacnKeys.PMSFields_PMSDocumentKey);
			aacnSchemaObject.PMSFields.PMSPatientKey = data.getValue(m_aacnKeys.PMSFields_PMSPatientKey);
			aacnSchemaObject.PMSFields.PMSSoftware = data.getValue(m_aacnKeys.PMSFields_PMSSoftware);
			aacnSchemaObject.PMSFields.PMSVersion = data.getValue(m_aacnKeys.PMSFields_PMSVersion);

			return aacnSchemaObject;
		}

		/// <summary>
		/// Builds one Item per services line item and keeps list order by using the same index i
		/// for the list and the array. A list of three gives AttendantCareServices indices 0, 1 and
		/// 2; an empty list gives a zero-length array.
		/// </summary>
		private void getAACNACSList(IDataItem data)
		{
			//Initialize
			IList aacnACSList = data.getList(LineItemType.AACNServicesLineItem);

			PMSToolkit.DataObjects.AACNServicesLineItemKeys servicesItemKeys = new PMSToolkit.DataObjects.AACNServicesLineItemKeys();

			int splitCount = aacnACSList.Count;

			//INitialize items array
			aacnSchemaObject.AttendantCareServices= new Item[splitCount];

			for(int i=0;i<splitCount;i++)
			{
				aacnSchemaObject.AttendantCareServices[i] = new Item();
				// Assessed must exist before Minutes and TimesPerWeek are set below.
				aacnSchemaObject.AttendantCareServices[i].Assessed = new AttendantCareServicesAssessedType();
				
				// Each element is cast to IDataItem; an element of another type throws
				// InvalidCastException.
				aacnSchemaObject.AttendantCareServices[i].ACSItemID = 
					(((IDataItem)aacnACSList[i]).getValue(servicesItemKeys.AttendantCareServices_Item_ACSItemID));
				aacnSchemaObject.AttendantCareServices[i].PMSLineItemKey = 
					(((IDataItem)aacnACSList[i]).getValue(servicesItemKeys.AttendantCareServices_Item_PMSLineItemKey));
				aacnSchemaObject.AttendantCareServices[i].Assessed.Minutes =
					(((IDataItem)aacnACSList[i]).getValue(servicesItemKeys.AttendantCareServices_Item_Assessed_Minutes));
				aacnSchemaObject.AttendantCareServices[i].Assessed.TimesPerWeek=
					(((IDataItem)aacnACSList[i]).getValue(servicesItemKeys.AttendantCareServices_Item_Assessed_TimesPerWeek));							
			}
		}

		/// <summary>
		/// Replaces Costs with a new CostType on every call, then fills Assessed with one Part per
		/// assessed-part line item, each holding an ACS item ID and an hourly rate; zero items give
		/// an empty Assessed array.
		/// </summary>
		private void getAACNCostAssessedPart(IDataItem data)
		{
			//Initialize
			IList assessedPartList = data.getList(LineItemType.AACNAssessedPart);

			PMSToolkit.DataObjects.AACNAssessedPartKeys assessedPartKeys = new PMSToolkit.DataObjects.AACNAssessedPartKeys();

			int splitCount = assessedPartList.Count;

			//INitialize items array
			aacnSchemaObject.Costs = new CostType();
			aacnSchemaObject.Costs.Assessed= new Part[splitCount];

			for(int i=0;i<splitCount;i++)
			{
				aacnSchemaObject.Costs.Assessed[i] = new Part();
				
				aacnSchemaObject.Costs.Assessed[i].ACSItemID = 
					(((IDataItem)assessedPartList[i]).getValue(assessedPartKeys.Costs_Assessed_Part_ACSItemID));
				aacnSchemaObject.Costs.Assessed[i].HourlyRate = 
					(((IDataItem)assessedPartList[i]).getValue(assessedPartKeys.Costs_Assessed_Part_HourlyRate));
			}
		}		

		private PMSToolkit.DataObjects.AACNKeys m_aacnKeys = new PMSToolkit.DataObjects.AACNKeys();
		/// <summary>
		/// There is one AACN instance per mapper: every transform call reassigns its nested objects
		/// and arrays and returns this same object, so two calls on one mapper share it.
		/// </summary>
		private AACN aacnSchemaObject = new AACN();
	}
}
