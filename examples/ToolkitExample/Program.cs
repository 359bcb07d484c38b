/*
 * Runs the toolkit's document, provider, facility and query calls in a fixed order, with the user
 * name and password taken from the command line. For each call it prints the value returned or,
 * when nothing comes back, the toolkit's error. Later steps use earlier results: the OCF22 number
 * feeds the adjuster response and data extract calls, and the provider ID from the add feeds the
 * update. The helpers either build request items (newAACN, updateProvider, addPatient) or turn a
 * response into one printable line (approvedLines, dataExtract, message), and all of them share
 * the one static Toolkit.
 */
using System;
using System.Collections;
using PMSToolkit;
using PMSToolkit.DataObjects;

namespace ToolkitExample
{
    /// <summary>
    /// The PMS Toolkit's calls that the console program does not make, run one after the other
    /// against HCAI (here the stand-in server), printing what each one returns.
    /// ToolkitExample.exe UserName Password
    /// </summary>
    class Program
    {
        /// <summary>
        /// Every call goes through this one toolkit instance. print asks this same instance for its
        /// error, so the error shown comes from the toolkit that the failing call used.
        /// </summary>
        static Toolkit toolkit = new Toolkit();

        static void Main(string[] args)
        {
            // Missing command-line arguments fall back to a built-in user name and password.
            string user = args.Length > 0 ? args[0] : "hcaiuser";
            string password = args.Length > 1 ? args[1] : "hcaipass";

            // OCF22 submission
            IDataItem ocf22 = toolkit.createDoc(DocType.OCF22);
            // OCF22Keys is passed to addPatient as DocumentKeys, so the shared claim, applicant
            // and insurer fields are filled through the same helper.
            OCF22Keys ocf22Keys = new OCF22Keys();
            addPatient(ocf22, ocf22Keys);
            // The document makes the line item, and only afterwards is the item added to it; its
            // code and estimated cost are set in between.
            IDataItem gs22 = ocf22.newLineItem(LineItemType.GS22LineItem);
            GS22LineItemKeys gs22Keys = new GS22LineItemKeys();
            gs22.addValue(gs22Keys.OCF22_ProposedGoodsAndServices_Items_Item_Code, "2.AE.03.JA");
            gs22.addValue(gs22Keys.OCF22_ProposedGoodsAndServices_Items_Item_Estimated_LineCost, "600.00");
            ocf22.addLineItem(gs22);
            IDataItem result = toolkit.submit(user, password, ocf22);
            // A failed submission leaves ocf22Number null, and the adjuster response and data
            // extract calls below are then made with null.
            string ocf22Number = result == null ? null : result.getValue(new SubmitResponseKeys().HCAI_Document_Number);
            print("OCF22 submitted", ocf22Number);

            // AACN submission: accepted, then refused for a part without an hourly rate
            result = toolkit.submit(user, password, newAACN("25.00"));
            // The AACN number is read by its response path rather than through a keys class.
            print("AACN submitted", result == null ? null : result.getValue("/hcai:AACNResponse/hcai:DocumentNumber"));
            result = toolkit.submit(user, password, newAACN(""));
            print("AACN without an hourly rate submitted", result == null ? null : result.getValue("/hcai:AACNResponse/hcai:DocumentNumber"));

            // Provider added, then its end date updated; the update of an unknown provider is refused
            IDataItem provider = toolkit.CreateProviderAction(PMSActionType.AddProvider);
            ProviderAddKeys addKeys = new ProviderAddKeys();
            provider.addValue(addKeys.HCAI_Facility_Registry_ID, "3456");
            provider.addValue(addKeys.Provider_First_Name, "Nora");
            provider.addValue(addKeys.Provider_Last_Name, "Quinn");
            provider.addValue(addKeys.Provider_Hourly_Rate, "85.00");
            ProviderProfessionLineItemKeys professionKeys = new ProviderProfessionLineItemKeys();
            IDataItem profession = provider.newLineItem(LineItemType.ProviderProfessionLineItem);
            profession.addValue(professionKeys.Provider_Profession_Registration_Number, "OT-7781");
            profession.addValue(professionKeys.Provider_Profession_Profession_Code, "OCC");
            provider.addLineItem(profession);
            result = toolkit.submitProviderAction(user, password, provider, PMSActionType.AddProvider);
            print("Provider added", message(result));
            // The provider ID is the text between the ProviderRegistryID tags of the message:
            // splitting "...<ProviderRegistryID>23457</ProviderRegistryID>..." on both tags gives
            // the ID as piece [1]. A null result leaves the ID empty. A message without the tag
            // gives only one piece, and [1] then throws IndexOutOfRangeException.
            string providerID = result == null ? "" : result.getValue("message").Split(new string[] { "<ProviderRegistryID>", "</ProviderRegistryID>" }, StringSplitOptions.None)[1];
            // The update uses the ID just read, so an empty ID from a failed add is sent as it is.
            result = toolkit.submitProviderAction(user, password, updateProvider(providerID, "2027-06-30"), PMSActionType.UpdateProvider);
            print("Provider " + providerID + " updated", message(result));
            result = toolkit.submitProviderAction(user, password, updateProvider("99999", "2027-06-30"), PMSActionType.UpdateProvider);
            print("Provider 99999 updated", message(result));

            // Facility update
            IDataItem facility = toolkit.updateFacility();
            FacilityUpdateKeys facilityKeys = new FacilityUpdateKeys();
            facility.addValue(facilityKeys.FacilityRegistryNumber, "3456");
            facility.addValue(facilityKeys.Facility_Name, "Harbourfront Rehab & Sports Clinic");
            facility.addValue(facilityKeys.Telephone, "4165550199");
            result = toolkit.submitFacilityUpdate(user, password, facility);
            print("Facility updated", message(result));

            // Activity list of today
            result = toolkit.activityList(user, password, DateTime.Today, DateTime.Today);
            if (result != null)
            {
                foreach (IDataItem activity in result.getList(LineItemType.ActivityLineItem))
                {
                    // Each activity's fields are read by their hcai-prefixed element names.
                    print("Activity", activity.getValue("hcai:DocumentNumber") + " " + activity.getValue("hcai:DocumentType") + " " + activity.getValue("hcai:DocumentStatus"));
                }
            }
            else print("Activity list", null);

            // Adjuster responses, each one acknowledged, until none is waiting
            for (result = toolkit.adjusterResponse(user, password); result != null; result = toolkit.adjusterResponse(user, password))
            {
                // A null from adjusterResponse ends the loop without printing anything. A response
                // with an empty document type is taken as none waiting, and the loop ends after
                // one printed line.
                string type = result.getValue(new AACNAdjusterResponseKeys().Document_Type);
                if (type == "")
                {
                    print("Next adjuster response", "no document");
                    break;
                }
                string number = result.getValue(documentNumber);
                print("Next adjuster response", number + " " + type + ", " + approvedLines(result) + " approved line items");
                // The acknowledgement is sent with the number just read. A null reply counts as
                // not acknowledged, prints the toolkit's error and stops the loop.
                bool acknowledged = toolkit.sendAdjusterResponseAck(user, password, number) != null;
                print("Adjuster response " + number + " acknowledged", acknowledged ? "yes" : null);
                if (!acknowledged)
                {
                    break;
                }
            }
            // Asks for the adjuster response of the OCF22 submitted above; when the number is
            // null, the label ends in nothing.
            result = toolkit.adjusterResponse(user, password, ocf22Number);
            print("Adjuster response of " + ocf22Number, result == null ? null : result.getValue(documentNumber) + ", " + approvedLines(result) + " approved line items");

            // Data extract, with and without the document type, and of an unknown document
            result = toolkit.dataExtract(user, password, ocf22Number, DocType.OCF22);
            print("Data extract of OCF22 " + ocf22Number, dataExtract(result));
            result = toolkit.dataExtract(user, password, ocf22Number);
            print("Data extract of " + ocf22Number, dataExtract(result));
            result = toolkit.dataExtract(user, password, "1");
            print("Data extract of 1", dataExtract(result));
        }

        /// <summary>
        /// The path of the document number in an adjuster response: any root, its hcai:Document
        /// child, any element under that, then DocumentNumber.
        /// </summary>
        static string documentNumber = "/*/hcai:Document/hcai:*/hcai:DocumentNumber";

        /// <summary>
        /// Sums the sizes of the response's lists for these nine line item types. A response with
        /// one GS22LineItem and two AACNApprovedPart items gives 3.
        /// </summary>
        static int approvedLines(IDataItem response)
        {
            int count = 0;
            foreach (LineItemType type in new LineItemType[] { LineItemType.GS18NonSessionLineItem, LineItemType.GS18SessionHeaderLineItem,
                LineItemType.GS21BLineItem, LineItemType.GS21CPAFReimbursableLineItem, LineItemType.GS21COtherReimbursableLineItem,
                LineItemType.GS22LineItem, LineItemType.GS23PAFLineItem, LineItemType.GS23OtherGSLineItem, LineItemType.AACNApprovedPart })
            {
                count += response.getList(type).Count;
            }
            return count;
        }

        /// <summary>
        /// Builds one line from an extract, or returns null so that print shows the error. The line
        /// holds the date of accident, then each estimated OCF22 item's code and cost, then each
        /// approved cost. An extract dated 2024-01-09, with item 2.AE.03.JA at 600.00 and an
        /// approved cost of 550.00, gives "date of accident 2024-01-09, line item 2.AE.03.JA
        /// estimated 600.00, approved 550.00".
        /// </summary>
        static string dataExtract(IDataItem extract)
        {
            if (extract == null)
            {
                return null;
            }
            string text = "date of accident " + extract.getValue(new DataExtractResponseKeys().Header_DateOfAccident);
            OCF22DataExtractResponseLineItemKeys keys = new OCF22DataExtractResponseLineItemKeys();
            foreach (IDataItem item in extract.getList(LineItemType.DE_GS22LineItem_Estimated))
            {
                text += ", line item " + item.getValue(keys.OCF22_ProposedGoodsAndServices_Items_Item_Code) + " estimated " + item.getValue(keys.OCF22_ProposedGoodsAndServices_Items_Item_Estimated_LineCost);
            }
            foreach (IDataItem item in extract.getList(LineItemType.DE_GS22LineItem_Approved))
            {
                text += ", approved " + item.getValue(keys.OCF22_ProposedGoodsAndServices_Items_Item_Approved_LineCost);
            }
            return text;
        }

        /// <summary>
        /// Builds, without submitting it, an UpdateProvider item for facility 3456 that sets the
        /// given provider's end date.
        /// </summary>
        static IDataItem updateProvider(string providerID, string endDate)
        {
            IDataItem provider = toolkit.CreateProviderAction(PMSActionType.UpdateProvider);
            ProviderUpdateKeys keys = new ProviderUpdateKeys();
            provider.addValue(keys.HCAI_Facility_Registry_ID, "3456");
            provider.addValue(keys.HCAI_Provider_Registry_ID, providerID);
            provider.addValue(keys.Provider_End_Date, endDate);
            return provider;
        }

        /// <summary>
        /// Gives the message text of a provider or facility reply, or null when there is no reply,
        /// so that print shows the error.
        /// </summary>
        static string message(IDataItem result)
        {
            return result == null ? null : result.getValue("message");
        }

        // An AACN with two services items and two assessed parts, the second at the given hourly rate
        static IDataItem newAACN(string hourlyRate)
        {
            IDataItem aacn = toolkit.createDoc(DocType.AACN);
            AACNKeys keys = new AACNKeys();
            aacn.addValue(keys.Header_ClaimNumber, "CLM-2024-118833");
            aacn.addValue(keys.Applicant_Name_FirstName, "Maria");
            aacn.addValue(keys.Applicant_Name_LastName, "Santos");
            aacn.addValue(keys.Applicant_DateOfBirth, "1984-03-17");
            aacn.addValue(keys.Assessor_FacilityRegistryID, "3456");
            aacn.addValue(keys.Assessor_ProviderRegistryID, "23456");
            aacn.addValue(keys.Assessor_Occupation, "OCC");
            aacn.addValue(keys.Insurer_IBCInsurerID, "502");
            aacn.addValue(keys.Insurer_IBCBranchID, "5021");
            aacn.addValue(keys.PMSFields_PMSDocumentKey, "AACN-000112");
            aacn.addValue(keys.PMSFields_PMSPatientKey, "PAT-000731");

            AACNServicesLineItemKeys itemKeys = new AACNServicesLineItemKeys();
            AACNAssessedPartKeys partKeys = new AACNAssessedPartKeys();
            // Item i and part i share the ACS item ID i. Item 1 is assessed at 15 minutes and item
            // 2 at 30, each 7 times a week. Part 1 is always at 14.90, while part 2 takes
            // hourlyRate.
            for (int i = 1; i <= 2; i++)
            {
                IDataItem item = aacn.newLineItem(LineItemType.AACNServicesLineItem);
                item.addValue(itemKeys.AttendantCareServices_Item_ACSItemID, i.ToString());
                item.addValue(itemKeys.AttendantCareServices_Item_Assessed_Minutes, (15 * i).ToString());
                item.addValue(itemKeys.AttendantCareServices_Item_Assessed_TimesPerWeek, "7");
                aacn.addLineItem(item);

                IDataItem part = aacn.newLineItem(LineItemType.AACNAssessedPart);
                part.addValue(partKeys.Costs_Assessed_Part_ACSItemID, i.ToString());
                part.addValue(partKeys.Costs_Assessed_Part_HourlyRate, i == 1 ? "14.90" : hourlyRate);
                aacn.addLineItem(part);
            }
            return aacn;
        }

        /// <summary>
        /// Fills the claim, applicant, date of accident and insurer 502 branch 5021 of any document
        /// whose keys are DocumentKeys; newAACN sets the same claim, applicant and insurer itself,
        /// without a date of accident.
        /// </summary>
        static void addPatient(IDataItem document, DocumentKeys keys)
        {
            document.addValue(keys.Header_ClaimNumber, "CLM-2024-118833");
            document.addValue(keys.Applicant_Name_FirstName, "Maria");
            document.addValue(keys.Applicant_Name_LastName, "Santos");
            document.addValue(keys.Applicant_DateOfBirth, "1984-03-17");
            document.addValue(keys.Header_DateOfAccident, "2024-01-09");
            document.addValue(keys.Insurer_IBCInsurerID, "502");
            document.addValue(keys.Insurer_IBCBranchID, "5021");
        }

        // Prints the value a call returned, or the error of the call when it returned none.
        static void print(string call, string value)
        {
            // A non-null value, even an empty string, is printed as the result and nothing else.
            if (value != null)
            {
                Console.WriteLine(call + ": " + value);
                return;
            }
            // Otherwise the toolkit's error is printed: first its type and description, then each
            // field error as key and description, then the line item errors.
            IError error = toolkit.getError();
            Console.WriteLine(call + ": error " + error.getErrorType() + " " + error.getErrorDescription());
            foreach (PMSToolkit.ToolkitError.ErrorDescription description in error.getErrorList())
            {
                Console.WriteLine("  " + description.getKey() + ": " + description.getDescription());
            }
            // Every LineItemType value is asked for its line item errors, so errors on any kind of
            // line item are shown with their type and index, as "  GS22LineItem #1 key:
            // description".
            foreach (LineItemType type in Enum.GetValues(typeof(LineItemType)))
            {
                foreach (ILineItemError lineItemError in error.getLineItemErrorList(type))
                {
                    Console.WriteLine("  " + type + " #" + lineItemError.getLineItemIndex() + " " + lineItemError.getKey() + ": " + lineItemError.getDescription());
                }
            }
        }
    }
}
