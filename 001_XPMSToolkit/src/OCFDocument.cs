/*
 * Wraps a toolkit document so callers can fill it with string key/value pairs and line items,
 * submit it, and record the outcome in an XML file. A derived class creates the inner document
 * through createOCFDocument. Values then flow in through addValue or through line items. submit
 * either sends the document with the toolkit (run mode "P") or produces a test result. errorType
 * and resultMessage persist between calls and are read back by the getters, so they describe the
 * most recent submit, or hold the initial "000" code before any submit.
 */
using System;
using System.IO;
using System.Linq;
using PMSToolkit;
using PMSToolkit.DataObjects;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace XPMSToolkit
{
    /// <summary>
    /// AutoDual gives COM clients a dual class interface for this class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class OCFDocument  
    {
        /// <summary>
        /// Three-character type code of the last submit; "000" marks a success or a passed test.
        /// </summary>
        private string errorType = "000";

        private Toolkit _toolkit;
        private string innerRunMode;
        private IDataItem innerDoc;
        private string resultMessage;
        
        public OCFDocument(string runMode = "P")
        {
            _toolkit = new Toolkit();
            innerRunMode = runMode;
        }

        public void createOCFDocument(DocType docType)
        {
            innerDoc = _toolkit.createDoc(docType);
        }

        /// <summary>
        /// Decodes the five predefined XML entities one time. &amp;amp; is replaced last, so
        /// "&amp;amp;lt;" becomes "&amp;lt;" and not "&lt;". Throws on a null value.
        /// </summary>
        private string getUnescapedValue(string value)
        {
            return value.Replace("&apos;", "\'").Replace("&quot;", "\"").Replace("&gt;", ">").Replace("&lt;", "<").Replace("&amp;", "&");
        }

        public bool addValue(string key, string value)
        {
            // An empty key is rejected with false without touching the document. Otherwise the
            // result is whatever the inner document returns. Any exception, including the one from
            // a document that was never created, also yields false.
            bool retVal = String.IsNullOrEmpty(key);
            if (retVal)
            {
                retVal = false;
            }
            else
            {
                try
                {
                    retVal = innerDoc.addValue(key, String.IsNullOrEmpty(value) ? "" : getUnescapedValue(value));
                }
                catch (Exception){}
            }
            return retVal;
        }     

        public void addDocumentKeys(string softwareName,
                                        string softwareVersion,
                                        string documentKey,
                                        string patientKey,
                                        string ocfVersion)
        {
            DocumentKeys documentkeys = new DocumentKeys();
            addValue(documentkeys.PMSFields_PMSSoftware, softwareName);
            addValue(documentkeys.PMSFields_PMSVersion, softwareVersion);
            addValue(documentkeys.PMSFields_PMSDocumentKey, documentKey);
            addValue(documentkeys.PMSFields_PMSPatientKey, patientKey);            
            addValue(documentkeys.OCFVersion, ocfVersion);
        }


        public bool addLineItem(IDataItem lineItem)
        {
            return innerDoc.addLineItem(lineItem);
        }

        /// <summary>
        /// With no itemHolder, the line item is created from the document itself. Passing an
        /// existing item creates the new one from that item instead.
        /// </summary>
        public IDataItem newLineItem(LineItemType lineItemType, IDataItem itemHolder = null)
        {
            if (itemHolder == null)
            {
                return innerDoc.newLineItem(lineItemType);
            }
            else
            {
                return itemHolder.newLineItem(lineItemType);
            }
        }

        public void addDocumentInjuryCode(string key, string value)
        {
            IDataItem li = newLineItem(LineItemType.InjuryLineItem); 
            li.addValue(key, getUnescapedValue(value));
            addLineItem(li);
        }

        /// <summary>
        /// runMode overrides the constructor's mode for this call only. The input file must be
        /// readable XML whose Document root holds an HCAI element with at least one child node,
        /// because the result is appended after that last node. Otherwise the outer catch returns
        /// the submission-error code, even though the document may already have been sent.
        /// </summary>
        public string submit(string inputFile, 
                            string outputFile, 
                            string username, 
                            string password,
                            string runMode = null)
        {
            XElement resultElement = new XElement("SubmissionResult");
            try
            {
                IDataItem result;
                // Only the exact, case-sensitive "P" submits to the network; "p" or "T" take the
                // test branch.
                if ((runMode ?? innerRunMode) == "P")
                {
                    result = _toolkit.submit(username, password, innerDoc);
                    if(result != null)
                    {
                        // When no error is passed, GetResultMessage returns "", so the error
                        // detail is cleared on success.
                        resultMessage = (new SubmissionResult(result, null)).GetResultMessage();
                        errorType = "000";
                        SubmitResponseKeys sKeys = new SubmitResponseKeys();

                        string hcaiDocNumber = (result.getValue(sKeys.HCAI_Document_Number)).ToString();
                        resultElement.Add(new XElement("Result", "Succeeded"));
                        resultElement.Add(new XElement("TypeCode", errorType));
                        resultElement.Add(new XElement("HCAI_Document_Number", hcaiDocNumber));
                    }
                    else
                    {
                        resultMessage = (new SubmissionResult(result,_toolkit.error)).GetResultMessage();
                        errorType = _toolkit.error.getErrorType();                        
                        resultElement.Add(new XElement("Result", "Failed"));
                        resultElement.Add(new XElement("TypeCode", errorType));
                        resultElement.Add(new XElement("ErrorDescription", getErrorDescription()));
                        resultElement.Add(new XElement("ErrorDetail", getErrorDetail()));
                    }
                }
                else //Test does not create HCAI document number or perform network operation             
                {
                    errorType = "000";
                    resultElement.Add(new XElement("Result", "Test passed!"));
                    resultElement.Add(new XElement("TypeCode", errorType));
                    resultElement.Add(new XElement("HCAI_Document_Number", "-1"));
                }

                // Default output name: "12D.xml" becomes "12R.xml". "abc.xml" contains no "D.xml"
                // and becomes "abcR.xml" in the same folder. Replace changes every occurrence of
                // "D.xml" in the path, not just the last one.
                if (String.IsNullOrEmpty(outputFile))
                {
                    if (inputFile.Contains("D.xml"))
                    {
                        outputFile = inputFile.Replace("D.xml", "R.xml");
                    }
                    else
                    {
                        outputFile = Path.Combine(Path.GetDirectoryName(inputFile), Path.GetFileNameWithoutExtension(inputFile) + "R.xml");    
                    }                    
                }

                XElement root = XDocument.Load(inputFile).Element("Document");
                root.Element("HCAI").LastNode.AddAfterSelf(resultElement);

                try
                {
                    root.Save(outputFile);
                }
                catch (Exception)
                {
                    // A save failure overwrites the submit outcome in the returned code.
                    errorType = ErrorTypeCode.sXMLCreationFailed;
                }
            }
            catch (Exception)
            {
                // A failure in the toolkit call, in reading the input or in finding its elements
                // ends up here.
                errorType = ErrorTypeCode.sSubmissionError;
            }
            return errorType;
        }

        public string getErrorType()
        {
            return errorType;
        }

        public string getErrorDescription()
        {
            return ErrorTypeCode.Message(errorType);
        }

        public string getErrorDetail()
        {
            return resultMessage;
        }      
    }
}
