/*
 * Covers the Toolkit's other jobs against the HCAI service: submitting AACN documents, adding and
 * updating providers, and updating a facility. Changes are then confirmed through the profiles the
 * command-line program writes with the -P and -F switches. Both classes join the HCAI collection,
 * so they do not run in parallel with the submission tests. Success is read from the returned
 * IDataItem; a refused request returns null, and its details come from Toolkit.getError, which the
 * provider test reads after each failing call.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using PMSToolkit;
using PMSToolkit.DataObjects;
using Xunit;

namespace HCAISubmitter.Tests
{
    [Collection("HCAI")]
    public class AACNTests
    {
        // An AACN with two services items and two assessed parts, the second at the given hourly rate
        private static IDataItem NewAACN(Toolkit toolkit, string hourlyRate)
        {
            IDataItem aacn = toolkit.createDoc(DocType.AACN);
            AACNKeys keys = new AACNKeys();
            aacn.addValue(keys.Header_ClaimNumber, "CLM-AACN");
            aacn.addValue(keys.Applicant_Name_FirstName, "Maria");
            aacn.addValue(keys.Applicant_Name_LastName, "Santos");
            aacn.addValue(keys.Assessor_FacilityRegistryID, "3456");
            aacn.addValue(keys.Assessor_ProviderRegistryID, "23456");
            aacn.addValue(keys.Insurer_IBCInsurerID, "502");
            aacn.addValue(keys.Insurer_IBCBranchID, "5021");
            aacn.addValue(keys.PMSFields_PMSDocumentKey, "AACN-1");
            aacn.addValue(keys.PMSFields_PMSPatientKey, "PAT-1");
            // Each pass adds a services item and an assessed part sharing ACSItemID i, so the
            // parts pair with services items 1 and 2; only the second part's rate varies.
            for (int i = 1; i <= 2; i++)
            {
                IDataItem item = aacn.newLineItem(LineItemType.AACNServicesLineItem);
                item.addValue(new AACNServicesLineItemKeys().AttendantCareServices_Item_ACSItemID, i.ToString());
                item.addValue(new AACNServicesLineItemKeys().AttendantCareServices_Item_Assessed_Minutes, "30");
                item.addValue(new AACNServicesLineItemKeys().AttendantCareServices_Item_Assessed_TimesPerWeek, "7");
                // addLineItem returns a bool, asserted true so that a rejected line item fails the
                // test here rather than at submission.
                Assert.True(aacn.addLineItem(item));
                IDataItem part = aacn.newLineItem(LineItemType.AACNAssessedPart);
                part.addValue(new AACNAssessedPartKeys().Costs_Assessed_Part_ACSItemID, i.ToString());
                part.addValue(new AACNAssessedPartKeys().Costs_Assessed_Part_HourlyRate, i == 1 ? "14.90" : hourlyRate);
                Assert.True(aacn.addLineItem(part));
            }
            return aacn;
        }

        [Fact]
        public void AACNIsNumbered()
        {
            Toolkit toolkit = new Toolkit();
            // OperationContext.Current is captured before submitting and compared afterwards, so
            // submit must leave the ambient WCF operation context as it found it.
            OperationContext context = OperationContext.Current;

            IDataItem result = toolkit.submit(StandIn.User, StandIn.Password, NewAACN(toolkit, "21.50"));

            // The number is read through an XPath-style path into the AACN response rather than
            // through a key object.
            Assert.Matches("^[0-9]+$", result.getValue("/hcai:AACNResponse/hcai:DocumentNumber"));
            Assert.Same(context, OperationContext.Current);
        }

        [Fact]
        public void AACNPartWithoutHourlyRateIsRefused()
        {
            Toolkit toolkit = new Toolkit();

            // An empty hourly rate on the second part must be refused, with submit returning null.
            Assert.Null(toolkit.submit(StandIn.User, StandIn.Password, NewAACN(toolkit, "")));

            IError error = toolkit.getError();
            Assert.Equal("103", error.getErrorType());
            // The validation code must be 8192, and the one assessed-part error must name the
            // hourly rate key.
            Assert.Equal(8192, error.getValidationErrorCode());
            ILineItemError partError = (ILineItemError)Assert.Single(error.getLineItemErrorList(LineItemType.AACNAssessedPart));
            Assert.Equal(new AACNAssessedPartKeys().Costs_Assessed_Part_HourlyRate, partError.getKey());
            // Index 2 is 1-based: the second assessed part, whose rate came from the argument.
            Assert.Equal(2, partError.getLineItemIndex());
        }
    }

    [Collection("HCAI")]
    public class ProviderAndFacilityTests
    {
        private static XElement Profile(string runSwitch)
        {
            // Run gets the switch, the credentials and an output path, with no input file; the
            // profile is the root of the file written there.
            string output = Path.Combine(Console.NewFolder(), "profile.xml");
            Console.Run(runSwitch, StandIn.User, StandIn.Password, output);
            return XDocument.Load(output).Root;
        }

        private static IDataItem Update(Toolkit toolkit, string providerID)
        {
            // The same action type is passed to CreateProviderAction and to submitProviderAction.
            IDataItem provider = toolkit.CreateProviderAction(PMSActionType.UpdateProvider);
            provider.addValue(new ProviderUpdateKeys().HCAI_Facility_Registry_ID, "3456");
            provider.addValue(new ProviderUpdateKeys().HCAI_Provider_Registry_ID, providerID);
            provider.addValue(new ProviderUpdateKeys().Provider_End_Date, "2027-06-30");
            return toolkit.submitProviderAction(StandIn.User, StandIn.Password, provider, PMSActionType.UpdateProvider);
        }

        private static IDataItem Add(Toolkit toolkit, string lastName)
        {
            IDataItem provider = toolkit.CreateProviderAction(PMSActionType.AddProvider);
            ProviderAddKeys keys = new ProviderAddKeys();
            provider.addValue(keys.HCAI_Facility_Registry_ID, "3456");
            provider.addValue(keys.Provider_First_Name, "Nora");
            provider.addValue(keys.Provider_Last_Name, lastName);
            IDataItem profession = provider.newLineItem(LineItemType.ProviderProfessionLineItem);
            profession.addValue(new ProviderProfessionLineItemKeys().Provider_Profession_Registration_Number, "OT-7781");
            profession.addValue(new ProviderProfessionLineItemKeys().Provider_Profession_Profession_Code, "OCC");
            Assert.True(provider.addLineItem(profession));
            return toolkit.submitProviderAction(StandIn.User, StandIn.Password, provider, PMSActionType.AddProvider);
        }

        [Fact]
        public void AddedThenUpdatedProviderShowsInTheProviderProfile()
        {
            Toolkit toolkit = new Toolkit();

            string added = Add(toolkit, "Quinn").getValue("message");
            // The add response message is itself XML; its ProviderRegistryID is used both for the
            // update and to find the provider in the profile.
            string providerID = XElement.Parse(added).Element("ProviderRegistryID").Value;
            Assert.Contains("Success", Update(toolkit, providerID).getValue("message"));

            // Single throws unless exactly one profile entry has this ID; matching by ID rather
            // than by name means other providers with the same last name cannot affect the match.
            XElement provider = Profile("-P").Elements("Provider").Single(p => (string)p.Attribute("HCAIProviderRegistryID") == providerID);
            Assert.Equal("Quinn", (string)provider.Attribute("LastName"));
            Assert.Equal("2027-06-30", (string)provider.Attribute("EndDate"));
        }

        [Fact]
        public void FacilityUpdateShowsInTheFacilityProfile()
        {
            Toolkit toolkit = new Toolkit();
            IDataItem facility = toolkit.updateFacility();
            FacilityUpdateKeys keys = new FacilityUpdateKeys();
            facility.addValue(keys.FacilityRegistryNumber, "3456");
            facility.addValue(keys.Facility_Name, "Harbourfront Rehab & Sports Clinic");
            facility.addValue(keys.Telephone, "4165550199");

            Assert.Equal("Success", toolkit.submitFacilityUpdate(StandIn.User, StandIn.Password, facility).getValue("message"));

            XElement profile = Profile("-F").Element("Facility");
            Assert.Equal("Harbourfront Rehab & Sports Clinic", (string)profile.Attribute("Name"));
            // Name is read as an attribute of Facility, while the telephone is a child element
            // named TelephoneNumber.
            Assert.Equal("4165550199", (string)profile.Element("TelephoneNumber"));
        }

        [Fact]
        public void RefusedProviderRequestsReportTheServersError()
        {
            Toolkit toolkit = new Toolkit();

            // No provider is expected to have ID 99999, so the update is refused and returns null.
            Assert.Null(Update(toolkit, "99999"));
            Assert.Equal("103", toolkit.getError().getErrorType());
            // The error list holds ErrorDescription objects, and the first one names the key the
            // server refused.
            Assert.Equal("HCAI_Provider_Registry_ID", ((PMSToolkit.ToolkitError.ErrorDescription)toolkit.getError().getErrorList()[0]).getKey());

            // An empty last name gets the add refused; getError now reports this later failure,
            // which must hold exactly one error.
            Assert.Null(Add(toolkit, ""));
            Assert.Equal("103", toolkit.getError().getErrorType());
            Assert.Equal("Provider_Last_Name", ((PMSToolkit.ToolkitError.ErrorDescription)Assert.Single(toolkit.getError().getErrorList())).getKey());
        }
    }
}
