/*
 * Declares XML-serializable data shapes and picks the mapper for the submit action. The shapes
 * share one XML namespace, and their element names follow their property names. AACNMapperFactory
 * returns SubmitAACNMapper when the action is SubmitAACNAction and the data is an AACN object. It
 * returns AACNResponseMapper for any other data under that action. AACNResponseMapper parses the
 * response text stored under the PMS response message key into an XmlDocument and wraps it in an
 * XmlDataItem, so callers get a DOM rather than a string.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.XPath;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;
using PMSToolkit.Action;

namespace PMSToolkit.Mapper
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

    #region Mapping
    [XmlTypeAttribute(Namespace = "http://hcai.ca")]
    public class InsurerType
    {
        public string IBCInsurerID { get; set; }
        public string IBCBranchID { get; set; }
        public PolicyHolderType PolicyHolder { get; set; }
    }
    #endregion

    #region AACNSERVICES

    /// <summary>
    /// AnonymousType = true makes XmlSerializer treat this class as an inline, unnamed schema type
    /// rather than a named one.
    /// </summary>
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://hcai.ca")]
    public class CostType
    {
        /// <summary>
        /// Serialized as an Assessed element holding one child per Part, and a null array writes no
        /// Assessed element.
        /// </summary>
        public Part[] Assessed {get; set;}
    }

    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://hcai.ca")]
    public class Part
    {

        public string HourlyRate { get; set; }

        /// <summary>
        /// Written as an XML attribute on the part element, while HourlyRate stays a child element.
        /// </summary>
        [XmlAttributeAttribute("ACSItemID")]
        public string ACSItemID { get; set; }
    }

    #endregion

    #region AACNATTENDANTCAREASSESSED

    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://hcai.ca")]
    public class AttendantCareServicesAssessedType
    {
        public string Minutes { get; set; }

        public string TimesPerWeek { get; set; }
    }
    #endregion

    #region AACNPMSFIELDS
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://hcai.ca")]
    public class AACNPMSFields
    {
        public string PMSDocumentKey { get; set; }
        public string PMSPatientKey { get; set; }
        public string PMSSoftware { get; set; }
        public string PMSVersion { get; set; }
    }
    #endregion

    class AACNMapperFactory
    {
        public static IMapper newMapper(IDataItem data, IAction action)
        {
            Type dataType = data.GetType();
            // Exact type comparison, so a subclass of SubmitAACNAction does not match and reaches
            // the exception below.
            if(action.GetType() == typeof(SubmitAACNAction))
            {
                if(dataType == typeof(PMSToolkit.DataObjects.AACN))
                {
                    return new SubmitAACNMapper();
                }
                else
                {
                    // Any data item that is not an AACN object, such as a response message, gets
                    // the response mapper.
                    return new AACNResponseMapper();
                }
            }
            else
            {
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "AACNMapperFactory::newMapper(IDataItem, IAACNAction) - type of IDataItem is not recognized.");
            }
        }
    }

    class AACNResponseMapper : IMapper
    {
        public IDataItem transform(IDataItem data)
        {
      
            PMSResponseKeys pmsResponseKeys = new PMSResponseKeys();
            String responseXml = data.getValue(pmsResponseKeys.PMSResponseMessageKey);
            XmlDocument xmlDoc = new XmlDocument();
            // LoadXml throws XmlException when the stored text is not well-formed XML, and nothing
            // here catches it.
            xmlDoc.LoadXml(responseXml);
            XmlDataItem xmlDataItem = new XmlDataItem();
            xmlDataItem.Xmn = xmlDoc;
            return xmlDataItem;
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
