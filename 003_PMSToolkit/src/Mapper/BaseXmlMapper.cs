/*
 * Gives XML response mappers one namespace manager per mapper, binding the prefix hl7 to
 * urn:hl7-org:v3 for XPath lookups.
 */
using System.Xml;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Summary description for BaseXmlMapper.
	/// </summary>
	internal class BaseXmlMapper : BaseMapper
	{
		private XmlNamespaceManager _XmlNSMgr;

		public BaseXmlMapper() : base()
		{
			_XmlNSMgr = new XmlNamespaceManager(new NameTable());
			_XmlNSMgr.AddNamespace("hl7","urn:hl7-org:v3");
		}


		public XmlNamespaceManager XmlNSMgr
		{
			get
			{
				return _XmlNSMgr;
			}
		}
	}
}
