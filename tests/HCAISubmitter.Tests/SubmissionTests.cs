/*
 * Checks end-to-end submission to the HCAI service along two routes. The first is the command-line
 * program: Console.Run is given an example XML file, and the test reads back the SubmissionResult
 * element it writes. The second is the PMSToolkit object model: a document is built key by key,
 * and its result or error is read from the Toolkit. Accepted documents must get a numeric HCAI
 * document number, refused ones the expected error type code, and field errors must name the
 * failing key and the 1-based line item position. The Collection attribute puts this class in the
 * HCAI xUnit collection, so it does not run in parallel with the other classes in that collection.
 */
using System.IO;
using System.Xml.Linq;
using PMSToolkit;
using PMSToolkit.DataObjects;
using Xunit;

namespace HCAISubmitter.Tests
{
    [Collection("HCAI")]
    public class SubmissionTests
    {
        // Submits the example document of the type, changed by edit, and returns its SubmissionResult.
        internal static XElement Submit(string type, string user = StandIn.User, System.Func<string, string> edit = null)
        {
            // The input copy and result.xml go into the folder Console.NewFolder returns, and the
            // input is named after the type, e.g. OCF18.xml.
            string folder = Console.NewFolder();
            string input = Path.Combine(folder, type + ".xml");
            string text = File.ReadAllText(Path.Combine(Console.Folder, "Examples", type + "_example.xml"));
            // With no edit the example text is written unchanged; an edit receives the whole file
            // as one string, so its replacements act on the raw XML.
            File.WriteAllText(input, edit == null ? text : edit(text));
            string output = Path.Combine(folder, "result.xml");

            // Runs with the given user and StandIn.Password in run mode P, unlike the T used in
            // TestModeTests; the file written to output is read back below.
            Console.Run("-D", user, StandIn.Password, input, output, "P");

            // The result sits under Root/HCAI/SubmissionResult of the written file; if either
            // element is missing, Element returns null and the chained call throws, failing the
            // test.
            return XDocument.Load(output).Root.Element("HCAI").Element("SubmissionResult");
        }

        [Theory]
        [InlineData("OCF18")]
        [InlineData("OCF21B")]
        [InlineData("OCF21C")]
        [InlineData("OCF23")]
        public void SubmittedDocumentIsNumbered(string type)
        {
            // The same example is submitted twice so that the two numbers it gets can be compared.
            XElement first = Submit(type);
            XElement second = Submit(type);

            Assert.Equal("Succeeded", (string)first.Element("Result"));
            Assert.Equal("000", (string)first.Element("TypeCode"));
            Assert.Matches("^[0-9]+$", (string)first.Element("HCAI_Document_Number"));
            // Each accepted submission must get its own number, even for identical content.
            Assert.NotEqual((string)first.Element("HCAI_Document_Number"), (string)second.Element("HCAI_Document_Number"));
        }

        [Fact]
        public void OCF22BuiltThroughTheToolkitIsNumbered()
        {
            Toolkit toolkit = new Toolkit();
            // Here the document is built through the Toolkit rather than from an example file:
            // keys come from OCF22Keys, and the one GS22 line item from newLineItem joins the
            // document only through addLineItem.
            IDataItem document = toolkit.createDoc(DocType.OCF22);
            OCF22Keys keys = new OCF22Keys();
            document.addValue(keys.Header_ClaimNumber, "CLM-22");
            document.addValue(keys.Applicant_Name_FirstName, "Maria");
            document.addValue(keys.Applicant_Name_LastName, "Santos");
            document.addValue(keys.Applicant_DateOfBirth, "1984-03-17");
            document.addValue(keys.Insurer_IBCInsurerID, "502");
            document.addValue(keys.Insurer_IBCBranchID, "5021");
            IDataItem item = document.newLineItem(LineItemType.GS22LineItem);
            GS22LineItemKeys itemKeys = new GS22LineItemKeys();
            item.addValue(itemKeys.OCF22_ProposedGoodsAndServices_Items_Item_Code, "2.AE.03.JA");
            item.addValue(itemKeys.OCF22_ProposedGoodsAndServices_Items_Item_Estimated_LineCost, "600.00");
            document.addLineItem(item);

            // On success submit returns the response as an IDataItem, and the number is read with
            // the SubmitResponseKeys key.
            IDataItem result = toolkit.submit(StandIn.User, StandIn.Password, document);

            Assert.Matches("^[0-9]+$", result.getValue(new SubmitResponseKeys().HCAI_Document_Number));
        }

        [Fact]
        public void FieldErrorsAreReportedWithTheirKeysAndLineItem()
        {
            // string.Replace changes every match, so every ClaimNumber and Code element holding
            // exactly these values is emptied; if the example holds other values, nothing changes
            // and the assertions below fail.
            XElement result = Submit("OCF18", edit: text => text
                .Replace("<ClaimNumber>CLM-2024-118833</ClaimNumber>", "<ClaimNumber></ClaimNumber>")
                .Replace("<Code>2.AE.03.JA</Code>", "<Code></Code>"));

            Assert.Equal("Failed", (string)result.Element("Result"));
            Assert.Equal("103", (string)result.Element("TypeCode"));
            Assert.Equal("Error Code 103: Validation failed.", (string)result.Element("ErrorDescription"));
            string detail = (string)result.Element("ErrorDetail");
            // The detail quotes the header key but not the line item key, and names the item GS18
            // Line Item #2, so these checks fix the exact wording.
            Assert.Contains("Key: \"Header_ClaimNumber\"", detail);
            Assert.Contains("GS18 Line Item #2", detail);
            Assert.Contains("Key: OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Code", detail);
        }

        [Theory]
        [InlineData("102", StandIn.User, "<IBCBranchID>5021</IBCBranchID>", "<IBCBranchID>9999</IBCBranchID>")]
        [InlineData("108", "stranger", "", "")]
        [InlineData("202", " ", "", "")]
        public void RefusedDocumentReportsTheErrorType(string typeCode, string user, string from, string to)
        {
            // Every row submits the OCF21B example.
            XElement result = Submit("OCF21B", user, text => from == "" ? text : text.Replace(from, to));

            Assert.Equal("Failed", (string)result.Element("Result"));
            Assert.Equal(typeCode, (string)result.Element("TypeCode"));
            // The description must begin with the same code, e.g. Error Code 102 for the first
            // row.
            Assert.StartsWith("Error Code " + typeCode, (string)result.Element("ErrorDescription"));
        }

        [Fact]
        public void SessionDataErrorIsMappedToItsKeyAndIndexes()
        {
            Toolkit toolkit = new Toolkit();
            IDataItem document = toolkit.createDoc(DocType.OCF18);
            // Keys are given here as plain strings rather than through a key object.
            document.addValue("Header_ClaimNumber", "CLM-18");
            document.addValue("Applicant_Name_FirstName", "Maria");
            document.addValue("Applicant_Name_LastName", "Santos");
            document.addValue("Applicant_DateOfBirth", "1984-03-17");
            document.addValue("Insurer_IBCInsurerID", "502");
            document.addValue("Insurer_IBCBranchID", "5021");
            SessionHeaderLineItemKeys headerKeys = new SessionHeaderLineItemKeys();
            SessionLineItemKeys sessionKeys = new SessionLineItemKeys();
            // Two session headers, each holding two session items; sessions are added to their
            // header, and each header joins the document only after its sessions.
            for (int h = 0; h < 2; h++)
            {
                IDataItem header = document.newLineItem(LineItemType.GS18SessionHeaderLineItem);
                header.addValue(headerKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Code, "SESSION");
                header.addValue(headerKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_Estimated_LineCost, "82.50");
                for (int s = 0; s < 2; s++)
                {
                    IDataItem session = header.newLineItem(LineItemType.GS18SessionLineItem);
                    // Only the second session of the second header (h 1, s 1) gets an empty code,
                    // so exactly one session error is expected.
                    session.addValue(sessionKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Code, h == 1 && s == 1 ? "" : "1.SC.02.ZZ");
                    session.addValue(sessionKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Estimated_LineCost, "45.00");
                    header.addLineItem(session);
                }
                document.addLineItem(header);
            }

            // A refused submission returns null; the reason is then fetched from toolkit.getError.
            Assert.Null(toolkit.submit(StandIn.User, StandIn.Password, document));

            IError error = toolkit.getError();
            Assert.Equal("103", error.getErrorType());
            Assert.Equal(16, error.getValidationErrorCode());
            ILineItemError lineItemError = (ILineItemError)Assert.Single(error.getLineItemErrorList(LineItemType.GS18SessionLineItem));
            Assert.Equal(sessionKeys.OCF18_ProposedGoodsAndServices_SessionGoodsAndServices_Items_Item_SessionData_Items_Item_Code, lineItemError.getKey());
            // Indexes are 1-based: h 1 and s 1 from the loops are reported as header 2 and item 2.
            Assert.Equal(2, lineItemError.getSessionHeaderIndex());
            Assert.Equal(2, lineItemError.getLineItemIndex());
        }
    }
}
