using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace HCAISubmitter.Tests
{
    [Collection("HCAI")]
    public class ProfileTests
    {
        /// <summary>
        /// Each call writes into its own new temporary folder, so runs cannot read one another's
        /// output.
        /// </summary>
        private static XElement Profile(string runSwitch)
        {
            string output = Path.Combine(Console.NewFolder(), "profile.xml");
            Console.Run(runSwitch, StandIn.User, StandIn.Password, output);
            return XDocument.Load(output).Root;
        }

        [Fact]
        public void FacilityProfileHoldsTheFacility()
        {
            XElement facility = Profile("-F").Element("Facility");

            Assert.Equal("3456", (string)facility.Attribute("HCAIFacilityRegistryID"));
            Assert.Equal("AISI-77120", (string)facility.Attribute("AISIFacilityNumber"));
            Assert.Equal("250 Front St W", (string)facility.Element("AddressLine1"));
            Assert.Equal("M5V 3G5", (string)facility.Element("PostalCode"));
            Assert.Equal("Park", (string)facility.Element("AuthorizingOfficer").Attribute("LastName"));
        }

        [Fact]
        public void ProviderProfileListsEveryProvider()
        {
            XElement providers = Profile("-P");

            // The Count attribute is a string, so the element count is turned into one before
            // comparing.
            Assert.Equal(providers.Elements("Provider").Count().ToString(), (string)providers.Attribute("Count"));
            XElement ended = providers.Elements("Provider").Single(p => (string)p.Attribute("HCAIProviderRegistryID") == "34567");
            Assert.Equal("Tremblay", (string)ended.Attribute("LastName"));
            Assert.Equal("2023-12-31", (string)ended.Attribute("EndDate"));
            Assert.Equal("Inactive", (string)ended.Attribute("Status"));
            Assert.Contains(providers.Elements("Provider"), p => (string)p.Attribute("HCAIProviderRegistryID") == "12345");
        }

        [Fact]
        public void InsurerProfileListsEveryInsurerWithItsBranches()
        {
            XElement insurers = Profile("-I");

            // Assert.Equal on sequences compares order too, so insurers must come out as 502, 617,
            // 733.
            Assert.Equal(new[] { "502", "617", "733" }, insurers.Elements("Insurer").Select(i => (string)i.Attribute("ID")));
            XElement insurer = insurers.Elements("Insurer").First();
            Assert.Equal("Lakeshore Mutual", (string)insurer.Attribute("Name"));
            Assert.Equal(new[] { "5021", "5022" }, insurer.Elements("Branch").Select(b => (string)b.Attribute("ID")));
            Assert.Equal("Inactive", (string)insurers.Elements("Insurer").Last().Elements("Branch").Last().Attribute("Status"));
        }

        [Fact]
        public void ProviderLookupAfterARefusedAuthenticationFindsTheProvider()
        {
            XPMSToolkit.ProviderInfo provider = new XPMSToolkit.ProviderInfo();
            // Before any credentials are set, a lookup is expected to give an empty string rather
            // than an ID.
            Assert.Equal("", provider.getProviderRegistryID("Priya", "Raman"));

            provider.setAuthentication(StandIn.User, "wrong");
            Assert.Equal("108", provider.getErrorType());
            provider.setAuthentication(StandIn.User, StandIn.Password);

            // A good login after a refused one must reset the error to 000. The lookup is expected
            // to match "priya" and "Raman " to Priya Raman despite the case and the trailing
            // space.
            Assert.Equal("000", provider.getErrorType());
            Assert.Equal("23456", provider.getProviderRegistryID("priya", "Raman "));
        }

        [Theory]
        [InlineData("-F", "wrong", "Error Code 108")]
        [InlineData("-I", "wrong", "Error Code 108")]
        [InlineData("-F", "", "Error Code 203")]
        public void RefusedCredentialsPrintTheErrorAndWriteNoFile(string runSwitch, string password, string error)
        {
            string output = Path.Combine(Console.NewFolder(), "profile.xml");

            // A wrong password gives code 108 and an empty one gives 203; only the start of the
            // output is compared.
            Assert.StartsWith(error, Console.Run(runSwitch, StandIn.User, password, output));
            Assert.False(File.Exists(output));
        }

        [Theory]
        [InlineData("-I", "")]
        [InlineData("-P", " ")]
        public void BlankUserNameIsRefused(string runSwitch, string user)
        {
            string output = Path.Combine(Console.NewFolder(), "profile.xml");

            // Both the empty name and a name made only of a space count as not specified.
            Assert.StartsWith("Error Code 202: User Name has not been specified.", Console.Run(runSwitch, user, StandIn.Password, output));
            Assert.False(File.Exists(output));
        }
    }
}
