/*
 * Exposes an XML node as a read-only IDataItem: each key passed to getValue is an XPath evaluated
 * against the node in Xmn, using the namespace prefixes registered in the constructor, and each
 * list request becomes an XmlDataItemList of the nodes selected by a path. Callers must assign Xmn
 * before any lookup. The add and create methods throw NotSupportedException. Looked-up values pass
 * through the virtual Translate hook, which returns them unchanged here and which subclasses such
 * as XmlLineItem override to convert formats.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.XPath;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Implementation of the DataItem class where the data is kept in a XML Document and selected 
    /// by using XPath.
    /// </summary>
    public class XmlDataItem : IDataItem
    {
        #region Member Variables
        /// <summary>
        /// Context node for every lookup; absolute keys resolve from its document root and relative
        /// keys from the node itself. It is null until Xmn is set.
        /// </summary>
        private XmlNode xmn;
        /// <summary>
        /// Resolves the prefixes in every key and list path. Replacing it through XmlNsMgr drops
        /// the three default prefixes unless the new manager registers them again.
        /// </summary>
        private XmlNamespaceManager _XmlNSMgr;             //can be set accordingly.
        #endregion Member Variables
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public XmlDataItem ()
        {
            // XmlNamespaceManager instance
            _XmlNSMgr  = new XmlNamespaceManager(new NameTable());
            // Registers the prefixes that keys and list paths use. The second and third prefixes
            // are bound to the same URI, so either one selects the same elements.
            _XmlNSMgr.AddNamespace("hl7", "urn:hl7-org:v3");
            _XmlNSMgr.AddNamespace("brivetia", "http://hcai.ca");
            _XmlNSMgr.AddNamespace("hcai", "http://hcai.ca");
        }		
        #endregion Constructors

        #region Accessors/Mutators
        public XmlNamespaceManager XmlNsMgr
        {
            get { return _XmlNSMgr; }
            set { _XmlNSMgr = value; }
        }


        /// <summary>
        /// Must be set before any lookup. If it is null, getValue throws, while getList catches the
        /// failure and returns a list with no node list assigned.
        /// </summary>
        public XmlNode Xmn
        {
            get { return xmn;  }
            set { xmn = value;  }
        }

        #endregion Accessors/Mutators

        #region Methods
        /// <summary>
        /// Add a key/value pair into the DataItem object.
        /// </summary>
        /// <param name="key">The string representing the key into the object.</param>
        /// <param name="sValue">The string representing the value </param>
        /// <returns>True if the value was successfully added.</returns>
        public bool addValue(string key,string sValue)
        {
            // Always throws: this item only reads from Xmn and stores no values of its own. The
            // same holds for addLineItem below.
            throw new NotSupportedException();
        }
	
        /// <summary>
        /// Add a line item (DataItem object) as a key/value pair to this DataItem object.
        /// </summary>
        /// <param name="lineItem">The line item.
        /// </param>
        /// <returns>True if the line item was successfully added.</returns>
        public bool addLineItem(IDataItem lineItem)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Create a new empty instance of a line item. 
        /// Valid lineItemTypes are associated with a particular DataItem
        /// implementation. This is because implementations must differ according to
        /// the whether the DataItem is derived from XML or not.  So, this is a factory
        /// method based on the principle behind the factory pattern.
        /// </summary>
        /// <param name="lineItemType">The type of line item to create.
        /// </param>
        /// <returns>An instance of a line item of the desired type, or Empty.
        /// </returns>
        public IDataItem newLineItem (LineItemType lineItemType)
        {
            // Throws; line items are obtained instead through getList, whose XmlDataItemList wraps
            // the selected nodes.
            throw new NotSupportedException();
        }	
        #endregion Methods

        #region Look Up Methods
		
        /// <summary>
        /// Resolves a key in one of three ways. A key beginning with sub is evaluated as a whole
        /// XPath string expression. A key that selects a node yields that node's text, or a special
        /// form for two key families. Any other key yields empty. Results of the last two paths go
        /// through Translate.
        /// </summary>
        public string getValue(string key)
        {
            string sValue;
            // Dereferences xmn outside any try, so a null Xmn throws here. The node selected here
            // is overwritten on the next lookup.
            XmlNode xmnRef = xmn.SelectSingleNode("/");
            try
            {
                // A function key such as substring(...) does not return a node set, so this call
                // throws for it; the catch records no match, and the sub branch below handles such
                // keys.
                xmnRef = xmn.SelectSingleNode(key,_XmlNSMgr);
            }
            catch(Exception ex)
            {
                // Not a node path: no match.
                xmnRef = null;
            }

            // Treats a key such as substring(hl7:a/@value,5) as a string function over one node.
            // The path inside the parentheses is checked first, and the whole expression is
            // evaluated only if that node has a usable value.
            if (key.StartsWith("sub"))
            {
                string keyAddr = "";
                string sAddr = "";
                // Skips ten characters, exactly the length of substring(, so
                // substring(hl7:a/@value,5) becomes hl7:a/@value,5). The next line cuts at the
                // first comma, leaving hl7:a/@value. A key shorter than ten characters, or with no
                // comma after them, throws here and is not caught.
                keyAddr = key.Substring(10);
                keyAddr = keyAddr.Remove(keyAddr.IndexOf(","));
                try
                {
                    // A missing node makes .Value fail, and the catch maps that to empty. An
                    // element node has a null Value, which passes the check below, so the inner
                    // path should select an attribute or text node.
                    sAddr = xmn.SelectSingleNode(keyAddr,_XmlNSMgr).Value;
                }
                catch (Exception ex)
                {
                    sAddr = string.Empty;
                }
                // An empty value, or one exactly equal to tel:;ext=, returns empty without
                // evaluating the expression and without Translate.
                if (sAddr == string.Empty || sAddr =="tel:;ext=")
                {
                    return string.Empty;
                }
                XPathNavigator xnav = xmn.CreateNavigator();
                XPathExpression xexpr;
                // The whole key is compiled with the namespace manager so its prefixes resolve.
                // The cast below requires a string result, so a sub key that yields a number or a
                // node set throws InvalidCastException.
                xexpr = xnav.Compile(key);
                xexpr.SetContext(this._XmlNSMgr);
                sValue = (string)xnav.Evaluate(xexpr);
                // Returns before Translate, so subclass conversions never apply to sub keys.
                return sValue;
            }

            if (xmnRef != null)
            {
                // For the policy-holder key the result is the first attribute's value, not the
                // element text. A matched node with no attributes gives empty.
                if (key == new DataExtractResponseKeys().Insurer_PolicyHolder_IsSameAsApplicant)
                {
                    if (xmnRef.Attributes.Count > 0)
                    {
                        sValue = xmnRef.Attributes[0].Value;
                    }
                    else
                    {
                        sValue = string.Empty;
                    }
                }
                else if (key == new AACNDataExtractResponseKeys().Document_Type || key == new AACNAdjusterResponseKeys().Document_Type)
                {
                    // For either Document_Type key the result is the matched node's qualified
                    // name, not its content.
                    sValue = xmnRef.Name;
                }
                else
                {
                    // InnerText joins all descendant text, so a path to a parent element returns
                    // its children's text run together.
                    sValue = xmnRef.InnerText;
                }
                // Runs after each of the three branches, so an override sees the raw value.
                sValue = Translate(key,sValue);
            }
            else // never found a match
            {
                sValue = string.Empty;
                // Missing data still goes through Translate, so an override receives empty and may
                // map it to another value.
                sValue = Translate(key,sValue);
            }
            return sValue;
        }
		
        /// <summary>
        /// Maps each line-item type to a node-selecting path from ListKeys and wraps the matches.
        /// DE_ types use DE_ paths; the others use AR_ paths or paths named after the type.
        /// </summary>
        public IList getList(LineItemType lineItemType)
        {
            ListKeys keys = new ListKeys();
            string selectPath = null;
            switch (lineItemType)
            {
                case LineItemType.DE_GS21BLineItem_Estimated:		
                    selectPath = keys.DE_OCF21B_ReimbursableGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS21BLineItem_Approved:		
                    selectPath = keys.DE_OCF21B_Approved_ReimbursableGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS21CRenderedGSLineItem:		
                    selectPath = keys.DE_OCF21C_RenderedGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS21CPAFReimbursableLineItem_Estimated:		
                    selectPath = keys.DE_OCF21C_PAFReimbursableFees_Axis;
                    break;

                case LineItemType.DE_GS21COtherReimbursableLineItem_Estimated:		
                    selectPath = keys.DE_OCF21C_OtherReimbursableGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS21COtherReimbursableLineItem_Approved:		
                    selectPath = keys.DE_OCF21C_Approved_OtherReimbursableGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS21CPAFReimbursableLineItem_Approved:		
                    selectPath = keys.DE_OCF21C_Approved_PAFReimbursableFees_Axis;
                    break;

                case LineItemType.DE_GS18LineItem_Estimated:
                    selectPath = keys.DE_OCF18_ProposedGoodsAndServices_NonSession_GS_Axis;
                    break;

                case LineItemType.DE_GS18SessionHeaderLineItem_Estimated:
                    selectPath = keys.DE_OCF18_ProposedGoodsAndServices_Session_GS_Axis;
                    break;

                case LineItemType.DE_GS18SessionLineItem_Estimated:
                    selectPath = keys.DE_OCF18_ProposedGoodsAndServices_Session_GS_Data_Axis;
                    break;

                case LineItemType.DE_GS18LineItem_Approved:
                    selectPath = keys.DE_OCF18_Approved_NonSessionGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS18SessionHeaderLineItem_Approved:
                    selectPath = keys.DE_OCF18_Approved_SessionGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS22LineItem_Estimated:
                    selectPath = keys.DE_OCF22_Estimated_ProposedGoodsAndServices_Axis;
                    break;
                case LineItemType.DE_GS22LineItem_Approved:
                    selectPath = keys.DE_OCF22_Approved_ProposedGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS23OtherGSLineItem_Estimated:
                    selectPath = keys.DE_OCF23_Estimated_OtherGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS23OtherGSLineItem_Approved:
                    selectPath = keys.DE_OCF23_Approved_OtherGoodsAndServices_Axis;
                    break;

                case LineItemType.DE_GS23PAFLineItem:
                    selectPath = keys.DE_OCF23_PAFServices_OtherPreApprovedServices_Axis;
                    break;

                case LineItemType.GS23PAFLineItem:   	
                    selectPath = keys.AR_PAFLineItem;			
                    break;

                case LineItemType.GS21BLineItem:   	
                    selectPath = keys.AR_GS21BLineItem;			
                    break;

                case LineItemType.GS22LineItem:   	
                    selectPath = keys.AR_GS22LineItem;			
                    break;

                case LineItemType.GS9LineItem:   	
                    selectPath = keys.AR_GS9LineItem;			
                    break;

                case LineItemType.GS23OtherGSLineItem:   	
                    selectPath = keys.AR_OtherGSLineItem;			
                    break;

                case LineItemType.GS21COtherReimbursableLineItem:   	
                    selectPath = keys.AR_OtherReimbursableLineItem;			
                    break;

                case LineItemType.GS21CPAFReimbursableLineItem:   	
                    selectPath = keys.AR_PAFReimbursableLineItem;			
                    break;

                case LineItemType.GS18SessionHeaderLineItem:
                    selectPath = keys.AR_SessionHeaderLineItem;
                    break;

                case LineItemType.GS18NonSessionLineItem:
                    selectPath = keys.AR_NonSessionLineItem;
                    break;

                case LineItemType.GS21CRenderedGSLineItem:
                    selectPath = keys.RenderedGSLineItem;
                    break;

                case LineItemType.InjuryLineItem:
                    selectPath = keys.InjuryLineItem;
                    break;

                case LineItemType.ActivityLineItem:
                    selectPath = keys.ActivityLineItem;
                    break;

                case LineItemType.ProviderLineItem:
                    selectPath = keys.ProviderLineItem;
                    break;

                case LineItemType.RegistrationLineItem:
                    selectPath = keys.RegistrationLineItem;
                    break;

                case LineItemType.InsurerLineItem:
                    selectPath = keys.InsurerLineItem;
                    break;	

                case LineItemType.FacilityLineItem:
                    selectPath = keys.FacilityLineItem;
                    break;	

                case LineItemType.BranchLineItem:
                    selectPath = keys.BranchLineItem;
                    break;	

                case LineItemType.FacilityLicenseLineItem:
                    selectPath = keys.FacilityLicenseLineItem;
                    break;	

                case LineItemType.AACNPartHeader:
                    selectPath = keys.AttendantCareServices_PartHeader;
                    break;

                case LineItemType.AACNServicesLineItem:
                    selectPath = keys.AttendantCareServices_Item;
                    break;

                case LineItemType.AACNAssessedPart:
                    selectPath = keys.Costs_Assessed_Part;
                    break;

                case LineItemType.AACNApprovedPart:
                    selectPath = keys.Costs_Approved_Part;
                    break;

                // An unlisted type leaves selectPath null, and SelectNodes is still called with
                // it.
                default:
                    break;
			
            }
            XmlNodeList nl = null;
            XmlDataItemList list = new XmlDataItemList();
            // Any failure, including a null xmn or a bad path, is swallowed. The caller then gets
            // the new list with its XmlNodeList never assigned, so an error reaches the caller the
            // same way as a lookup that found nothing.
            try
            {
                nl = xmn.SelectNodes(selectPath,_XmlNSMgr);
                list.XmlNodeList = nl;
            }
            catch (Exception ex)
            {
                // Do nothing.
            }
            return list;
        }

        /// <summary>
        /// Same as the typed overload but with a caller-supplied path, for lists that have no
        /// LineItemType entry. Failures are swallowed in the same way.
        /// </summary>
        public IList getList(string listXPath)
        {
            XmlNodeList nl = null;
            XmlDataItemList list = new XmlDataItemList();
            try
            {
                nl = xmn.SelectNodes(listXPath, _XmlNSMgr);
                list.XmlNodeList = nl;
            }
            catch (Exception ex)
            {
                // Do nothing.
            }
            return list;
        }		

        /// <summary>
        /// Returns true if a particular type of line item is valid to apply to this document.
        /// </summary>
        /// <param name="lineItemType">A key that tells the type of line item the keys refer to.</param>
        /// <returns>True if the line item type is valid.</returns>
        public virtual bool isValidLineItemType(LineItemType lineItemType)
        {
            // Accepts no line-item type; being virtual, a subclass can allow its own.
            return false;
        }

        #endregion Look Up Methods
        #region Abstract Methods
		
        /// <summary>
        /// Translates the keys and values of the document to the keys and values that the XML expects.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual string Translate(string key, string sValue)
        {
            // Identity by default. XmlLineItem overrides it to convert measures, dates and GST/PST
            // flags for matching keys, and falls back here for every other key.
            return sValue;
        }
        #endregion Abstract Methods
        public string getEncodedValue(string key)
        {
            // Always throws; lookups on this class go through getValue.
            throw new NotSupportedException("Should not be calling this method from XMLDataItem class.");
        }
    }
}
