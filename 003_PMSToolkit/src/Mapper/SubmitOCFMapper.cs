using System;
using System.Collections;
using System.Xml;
using PMSToolkit.DataObjects;

namespace PMSToolkit.Mapper
{
	/// <summary>
	/// Writes an OCF document as the XML message sent to HCAI: the root element is the document type,
	/// in the namespace http://hcai.ca, and each key is an element path (the key without its "OCFnn_"
	/// prefix, split at "_"). Each line item repeats its element at the path its keys share.
	/// </summary>
	internal abstract class SubmitOCFMapper : BaseMapper
	{
		private const string m_namespace = "http://hcai.ca";
		private static readonly string[] m_lineItemElements = { "Item", "Injury", "Provider" };
		private static readonly string m_documentTypeKey = new DocumentKeys().HCAI_Document_Type;

		public override IDataItem transform(IDataItem data)
		{
			XmlDocument doc = new XmlDocument();
			// The document type value names the root element. A missing or invalid name makes
			// CreateElement throw. Every element is created in the HCAI namespace so that children
			// do not get an empty default namespace.
			XmlElement root = doc.CreateElement(data.getValue(m_documentTypeKey), m_namespace);
			doc.AppendChild(root);

			// Plain values come first and line items after, so line item elements follow the value
			// elements under a shared parent.
			addValues(root, (BaseDataItem)data, "");
			addLineItems(root, (BaseDataItem)data, "");

			ResponseMessage message = new ResponseMessage();
			message.addValue(new PMSResponseKeys().PMSResponseMessageKey, doc.OuterXml);
			return message;
		}

		// The element path of a key: "/x:*/x:InjuriesAndSequelae/x:Injury/x:Code" for the injury keys,
		// "OCF18_Header_PlanNumber" as Header/PlanNumber.
		internal static string getPath(string key)
		{
			if (key.StartsWith("/x:*/"))
			{
				return key.Substring(5).Replace("x:", "");
			}
			if (key.StartsWith("OCF") && key.IndexOf('_') > 0)
			{
				key = key.Substring(key.IndexOf('_') + 1);
			}
			return key.Replace('_', '/');
		}

		private void addValues(XmlElement element, BaseDataItem item, string itemPath)
		{
			ArrayList keys = new ArrayList(item.m_data.Keys);
			keys.Sort(StringComparer.Ordinal);
			foreach (string key in keys)
			{
				// The document type key is skipped because it already names the root.
				if (key == m_documentTypeKey)
				{
					continue;
				}
				// getElement reuses an existing child of the same name. For example,
				// "OCF18_Header_PlanNumber" and any other "OCF18_Header_…" key both land under one
				// Header element.
				getElement(element, getRelativePath(getPath(key), itemPath)).InnerText = (string)item.m_data[key];
			}
		}

		private void addLineItems(XmlElement element, BaseDataItem item, string itemPath)
		{
			if (item.m_lists == null)
			{
				return;
			}
			ArrayList types = new ArrayList(item.m_lists.Keys);
			types.Sort(StringComparer.Ordinal);
			foreach (string type in types)
			{
				foreach (BaseDataItem lineItem in (IList)item.m_lists[type])
				{
					if (lineItem.m_data.Count == 0)
					{
						continue;
					}
					// The line item's element path comes from its first key only, so all keys of
					// one line item must share that path. Which key is first depends on the
					// table's order.
					string[] keys = new string[lineItem.m_data.Count];
					lineItem.m_data.Keys.CopyTo(keys, 0);
					string path = getLineItemPath(getRelativePath(getPath(keys[0]), itemPath));

					int last = path.LastIndexOf('/');
					// A new element is always created here, and not looked up as getElement does,
					// so each line item gets its own repeated element. A path with no "/" places
					// it directly under the current element.
					XmlElement parent = last < 0 ? element : getElement(element, path.Substring(0, last));
					XmlElement lineItemElement = parent.OwnerDocument.CreateElement(path.Substring(last + 1), m_namespace);
					parent.AppendChild(lineItemElement);

					// lineItemPath is the full path from the root. Nested keys are made relative
					// to it by getRelativePath.
					string lineItemPath = itemPath == "" ? path : itemPath + "/" + path;
					addValues(lineItemElement, lineItem, lineItemPath);
					addLineItems(lineItemElement, lineItem, lineItemPath);
				}
			}
		}

		// The path of the line item's own element in the path of one of its keys: up to its last
		// Item, Injury or Provider step, else the key's parent.
		private static string getLineItemPath(string path)
		{
			string[] steps = path.Split('/');
			// Example: "InjuriesAndSequelae/Injury/Code" gives steps [InjuriesAndSequelae, Injury,
			// Code], and the match at index 1 yields "InjuriesAndSequelae/Injury".
			// "Header/PlanNumber" has no match and falls back to "Header". The last step is never
			// tested.
			int end = steps.Length - 2;
			for (int i = 0; i < steps.Length - 1; i++)
			{
				if (Array.IndexOf(m_lineItemElements, steps[i]) >= 0)
				{
					end = i;
				}
			}
			return String.Join("/", steps, 0, end + 1);
		}

		private static string getRelativePath(string path, string itemPath)
		{
			// Example: path "A/Item/Code" with itemPath "A/Item" gives "Code". A path outside
			// itemPath is returned unchanged.
			return itemPath != "" && path.StartsWith(itemPath + "/") ? path.Substring(itemPath.Length + 1) : path;
		}

		private static XmlElement getElement(XmlElement element, string path)
		{
			foreach (string step in path.Split('/'))
			{
				XmlElement child = null;
				// If several children share the name, the last one wins, so new values go under
				// the most recently appended line item element.
				foreach (XmlNode node in element.ChildNodes)
				{
					if (node.LocalName == step)
					{
						child = (XmlElement)node;
					}
				}
				if (child == null)
				{
					child = element.OwnerDocument.CreateElement(step, m_namespace);
					element.AppendChild(child);
				}
				element = child;
			}
			return element;
		}
	}

	internal class SubmitOCF18Mapper : SubmitOCFMapper { }

	internal class SubmitOCF21BMapper : SubmitOCFMapper { }

	internal class SubmitOCF21CMapper : SubmitOCFMapper { }

	internal class SubmitOCF22Mapper : SubmitOCFMapper { }

	internal class SubmitOCF23Mapper : SubmitOCFMapper { }
}
