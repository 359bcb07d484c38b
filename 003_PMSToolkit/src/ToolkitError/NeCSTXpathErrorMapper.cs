/*
 * Maps error locations to PMS keys using one lookup table per document type: OCF18, OCF21B,
 * OCF21C, OCF22, OCF23 and AACN. The static constructor fills every table from mapping XML files
 * once, before first use. GetErrorMapper hands out the table for a type name.
 * MapNeCSTXpathsToPMSKey looks up a normalized location in that table and falls back to the
 * caller's xpath when nothing matches.
 */
using System;
using System.Configuration;
using System.Xml;
using PMSToolkit.DataObjects;
using System.Collections;
using System.Xml.Xsl;
using System.Text.RegularExpressions;

namespace PMSToolkit.ToolkitError
{
    /// <summary>
    /// Maps NeCST XPATH to PMS KEYS
    /// </summary>
    class NeCSTXpathErrorMapper
    {
        /// <summary>
        /// Static tables shared by all callers; each is keyed by a normalized location path and
        /// holds the PMS key string.
        /// </summary>
        static Hashtable ocf18OCFXpathToPMSKeyMapping = new Hashtable();
        static Hashtable ocf21BOCFXpathToPMSKeyMapping = new Hashtable();
        static Hashtable ocf21COCFXpathToPMSKeyMapping = new Hashtable();
        static Hashtable ocf22OCFXpathToPMSKeyMapping = new Hashtable();
        static Hashtable ocf23OCFXpathToPMSKeyMapping = new Hashtable();
        static Hashtable ocfAACNXpathToPMSKeyMapping = new Hashtable();

        /// <summary>
        /// A missing file or duplicate key here makes the type initializer throw
        /// TypeInitializationException, and the class stays unusable for the rest of the AppDomain.
        /// </summary>
        static NeCSTXpathErrorMapper()
        {
            PopulateOCFXpathToPMSKeyMapping(ocf18OCFXpathToPMSKeyMapping, "OCF18");
            PopulateOCFXpathToPMSKeyMapping(ocf21BOCFXpathToPMSKeyMapping, "OCF21B");
            PopulateOCFXpathToPMSKeyMapping(ocf21COCFXpathToPMSKeyMapping, "OCF21C");
            PopulateOCFXpathToPMSKeyMapping(ocf22OCFXpathToPMSKeyMapping, "OCF22");
            PopulateOCFXpathToPMSKeyMapping(ocf23OCFXpathToPMSKeyMapping, "OCF23");
            PopulateOCFXpathToPMSKeyMapping(ocfAACNXpathToPMSKeyMapping, "AACN");
        }

        /// <summary>
        /// Exact, case-sensitive name match; a null or unknown name returns null, which
        /// MapNeCSTXpathsToPMSKey treats as "no mapping".
        /// </summary>
        internal static Hashtable GetErrorMapper(String docType)
        {
            if (docType == null)
            {
                return null;
            }
            if (docType.Equals("OCF18") == true)
            {
                return ocf18OCFXpathToPMSKeyMapping;
            }
            else if (docType.Equals("OCF21C") == true)
            {
                return ocf21COCFXpathToPMSKeyMapping;
            }
            else if (docType.Equals("OCF21B") == true)
            {
                return ocf21BOCFXpathToPMSKeyMapping;
            }
            else if (docType.Equals("OCF22") == true)
            {
                return ocf22OCFXpathToPMSKeyMapping;
            }
            else if (docType.Equals("OCF23") == true)
            {
                return ocf23OCFXpathToPMSKeyMapping;
            }
            else if (docType.Equals("AACN") == true)
            {
                return ocfAACNXpathToPMSKeyMapping;
            }
            return null;
        }

        /// <summary>
        /// Example: "OCF18/A[2]/B" as a line item error becomes "OCF18/A/B" before lookup; with no
        /// table or no matching entry, NeCSTXpath is returned unchanged.
        /// </summary>
        internal static String MapNeCSTXpathsToPMSKey(String ocfXpath, Hashtable ocfXpathToPMSKeyMapper, Boolean isLineItemError, String NeCSTXpath)
        {
            String searchString = ocfXpath;
            if (isLineItemError)
            {
                // Strips numeric index predicates only, so one table entry covers every repetition
                // of a line item; non-numeric predicates stay.
                Regex regEx = new Regex(@"\[\d+]");
                searchString = regEx.Replace(ocfXpath, "");
            }

            if (ocfXpathToPMSKeyMapper != null && ocfXpathToPMSKeyMapper.ContainsKey(searchString))
            {
                return (String)ocfXpathToPMSKeyMapper[searchString];
            }
            else
            {
                return NeCSTXpath;
            }
        }

        private static void PopulateOCFXpathToPMSKeyMapping(Hashtable hashTable, String OCFType)
        {
            // The app setting is a format string whose {0} receives the type name; if the setting
            // is absent, String.Format receives null and throws.
            String xmlPath = ConfigurationManager.AppSettings["PMSkeysMappingXMLPath"];
            // The result is resolved against the application base directory; an absolute
            // configured path passes through Path.Combine unchanged.
            xmlPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, String.Format(xmlPath, OCFType));
            XmlDocument xmlDoc = new XmlDocument();


            xmlDoc.Load(xmlPath);

            XmlNodeList nodeList = xmlDoc.SelectNodes("/OCFXPATHPMSKEYMAPPING/OCFXPATHPMSKEY");

            foreach (XmlNode node in nodeList)
            {
                // Entries are read by position, so the first child must be the xpath and the
                // second the PMS key; any extra node before them shifts both.
                XmlNode ocfXpathNode = node.ChildNodes[0];
                XmlNode pmsKeyNode = node.ChildNodes[1];
                String ocfXpath = ocfXpathNode.InnerText;
                String pmsKey = pmsKeyNode.InnerText;
                // Hashtable.Add throws on a repeated xpath, so duplicates in a mapping file fail
                // the static constructor.
                hashTable.Add(ocfXpath, pmsKey);
            }
        }
    }
}
