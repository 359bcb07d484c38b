/*
 * Exercises the command-line program in run mode T, where a document is checked but not numbered,
 * along with its usage message and its default output file, and the same mode through
 * XPMSToolkit.OCF18Document. These tests pass plain user and password strings and are not in the
 * HCAI collection.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace HCAISubmitter.Tests
{
    public class TestModeTests
    {
        [Fact]
        public void MissingArgumentsOrInputFilePrintUsage()
        {
            // With too few arguments, or an input path that does not exist, Run returns text
            // holding the Format: usage line.
            Assert.Contains("Format:", Console.Run("-D", "user", "password"));
            Assert.Contains("Format:", Console.Run("-D", "user", "password", Path.Combine(Console.NewFolder(), "none.xml")));
        }

        [Theory]
        [InlineData("OCF18")]
        [InlineData("OCF21B")]
        [InlineData("OCF21C")]
        [InlineData("OCF23")]
        public void TestModeAddsTheResultToTheDocument(string type)
        {
            string folder = Console.NewFolder();
            string input = Path.Combine(folder, type + ".xml");
            File.Copy(Path.Combine(Console.Folder, "Examples", type + "_example.xml"), input);
            string output = Path.Combine(folder, "out.xml");

            Console.Run("-D", "user", "password", input, output, "T");

            XElement result = XDocument.Load(output).Root.Element("HCAI").Element("SubmissionResult");
            Assert.Equal("Test passed!", (string)result.Element("Result"));
            Assert.Equal("000", (string)result.Element("TypeCode"));
            // Test mode reports success as Test passed! with -1 in place of a real document
            // number.
            Assert.Equal("-1", (string)result.Element("HCAI_Document_Number"));
            // The output is the input document with exactly one more child under HCAI, the added
            // SubmissionResult.
            Assert.Equal(XDocument.Load(input).Root.Element("HCAI").Elements().Count() + 1, XDocument.Load(output).Root.Element("HCAI").Elements().Count());
        }

        [Fact]
        public void DocumentMadeForTestModeIsOnlyTestedWhenSubmitIsGivenNoRunMode()
        {
            string folder = Console.NewFolder();
            string input = Path.Combine(folder, "OCF18.xml");
            File.Copy(Path.Combine(Console.Folder, "Examples", "OCF18_example.xml"), input);
            string output = Path.Combine(folder, "out.xml");

            // Run mode T is set in the constructor, submit itself gets none, and it returns the
            // type code.
            Assert.Equal("000", new XPMSToolkit.OCF18Document("T").submit(input, output, "user", "password"));
            Assert.Equal("Test passed!", (string)XDocument.Load(output).Root.Element("HCAI").Element("SubmissionResult").Element("Result"));
        }

        [Fact]
        public void WithoutOutputFileTheResultIsWrittenBesideTheInput()
        {
            string folder = Console.NewFolder();
            string input = Path.Combine(folder, "OCF23.xml");
            File.Copy(Path.Combine(Console.Folder, "Examples", "OCF23_example.xml"), input);

            Console.Run("-D", "user", "password", input, "", "T");

            // With an empty output path the result goes beside the input, with x appended to the
            // name before the extension: OCF23.xml gives OCF23x.xml.
            Assert.True(File.Exists(Path.Combine(folder, "OCF23x.xml")));
        }
    }
}
