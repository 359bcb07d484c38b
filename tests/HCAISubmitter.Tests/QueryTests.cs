using System;
using System.Collections.Generic;
using System.Linq;
using PMSToolkit;
using PMSToolkit.DataObjects;
using Xunit;

namespace HCAISubmitter.Tests
{
    [Collection("HCAI")]
    public class QueryTests
    {
        /// <summary>
        /// A getValue key that takes the DocumentNumber under whichever document element the reply
        /// holds, so one key serves both OCF types.
        /// </summary>
        private const string DocumentNumber = "/*/hcai:Document/hcai:*/hcai:DocumentNumber";
        private readonly Toolkit toolkit = new Toolkit();
        private readonly string ocf18;
        private readonly string ocf21B;

        public QueryTests()
        {
            ocf18 = (string)SubmissionTests.Submit("OCF18").Element("HCAI_Document_Number");
            ocf21B = (string)SubmissionTests.Submit("OCF21B").Element("HCAI_Document_Number");
        }

        private IEnumerable<string> Activities(DateTime start, DateTime end)
        {
            return toolkit.activityList(StandIn.User, StandIn.Password, start, end).getList(LineItemType.ActivityLineItem)
                .Cast<IDataItem>().Select(activity => activity.getValue("hcai:DocumentNumber"));
        }

        [Fact]
        public void ActivityListHoldsTheDocumentsOfItsDates()
        {
            // Yesterday to tomorrow covers documents submitted moments ago; a window starting
            // tomorrow must hold none.
            IEnumerable<string> today = Activities(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            Assert.Contains(ocf18, today);
            Assert.Contains(ocf21B, today);
            Assert.Empty(Activities(DateTime.Today.AddDays(1), DateTime.Today.AddDays(30)));
        }

        [Fact]
        public void AdjusterResponsesComeOneByOneUntilAcknowledged()
        {
            List<string> seen = new List<string>();
            // The cap of 100 keeps the test from looping forever if the queue never empties; an
            // empty number means no response is waiting.
            for (int i = 0; i < 100; i++)
            {
                IDataItem response = toolkit.adjusterResponse(StandIn.User, StandIn.Password);
                string number = response.getValue(DocumentNumber);
                if (number == "")
                {
                    break;
                }
                // Asking again before acknowledging must give the same document, so a response
                // stays at the head of the queue until it is acknowledged.
                Assert.Equal(number, toolkit.adjusterResponse(StandIn.User, StandIn.Password).getValue(DocumentNumber));
                Assert.NotNull(toolkit.sendAdjusterResponseAck(StandIn.User, StandIn.Password, number));
                seen.Add(number);
            }

            // Documents from earlier tests are drained too, so only presence and relative order
            // are checked: the OCF18, submitted first, must come before the OCF21B. IndexOf gives
            // -1 for a missing number, which fails the check.
            Assert.True(seen.IndexOf(ocf18) >= 0 && seen.IndexOf(ocf18) < seen.IndexOf(ocf21B));
            // Once the queue is drained, its reply carries no document type at all.
            Assert.Equal("", toolkit.adjusterResponse(StandIn.User, StandIn.Password).getValue(new AACNAdjusterResponseKeys().Document_Type));
        }

        [Fact]
        public void AdjusterResponseByNumberApprovesEachLineAsProposed()
        {
            IDataItem response = toolkit.adjusterResponse(StandIn.User, StandIn.Password, ocf21B);

            Assert.Equal(ocf21B, response.getValue(DocumentNumber));
            OCF21BAdjusterResponseResponseLineItemKeys keys = new OCF21BAdjusterResponseResponseLineItemKeys();
            Assert.Equal(new[] { "45.00", "120.00" }, response.getList(LineItemType.GS21BLineItem).Cast<IDataItem>()
                .Select(item => item.getValue(keys.OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_LineCost)));
            // The OCF18's reply is expected to carry two non-session lines.
            Assert.Equal(2, toolkit.adjusterResponse(StandIn.User, StandIn.Password, ocf18).getList(LineItemType.GS18NonSessionLineItem).Count);
        }

        [Fact]
        public void DataExtractReturnsTheHeaderAndLineItems()
        {
            IDataItem extract = toolkit.dataExtract(StandIn.User, StandIn.Password, ocf18, DocType.OCF18);

            Assert.Equal("2024-01-09", extract.getValue(new DataExtractResponseKeys().Header_DateOfAccident));
            Assert.Equal("Yes", extract.getValue(new DataExtractResponseKeys().Insurer_PolicyHolder_IsSameAsApplicant));
            OCF18DataExtractResponseLineItemKeys keys = new OCF18DataExtractResponseLineItemKeys();
            // Estimated and approved costs come back as separate lists; here the first line's
            // estimate and its approval are both 60.00.
            IDataItem estimated = (IDataItem)extract.getList(LineItemType.DE_GS18LineItem_Estimated)[0];
            Assert.Equal("1.AA.02.ZZ", estimated.getValue(keys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Code));
            Assert.Equal("60.00", estimated.getValue(keys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Estimated_LineCost));
            IDataItem approved = (IDataItem)extract.getList(LineItemType.DE_GS18LineItem_Approved)[0];
            Assert.Equal("60.00", approved.getValue(keys.OCF18_ProposedGoodsAndServices_NonSessionGoodsAndServices_Items_Item_Approved_LineCost));

            // The overload without a DocType is used for the OCF21B, and the reply still names the
            // document number.
            extract = toolkit.dataExtract(StandIn.User, StandIn.Password, ocf21B);
            Assert.Equal(ocf21B, extract.getValue(DocumentNumber));
            OCF21BDataExtractResponseLineItemKeys keys21B = new OCF21BDataExtractResponseLineItemKeys();
            Assert.Equal(new[] { "45.00", "120.00" }, extract.getList(LineItemType.DE_GS21BLineItem_Approved).Cast<IDataItem>()
                .Select(item => item.getValue(keys21B.OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_LineCost)));
        }

        [Fact]
        public void UnknownOrMismatchedDocumentIsRefused()
        {
            Assert.Null(toolkit.dataExtract(StandIn.User, StandIn.Password, "1"));
            Assert.Equal("107", toolkit.getError().getErrorType());
            Assert.Null(toolkit.adjusterResponse(StandIn.User, StandIn.Password, "1"));
            Assert.Null(toolkit.sendAdjusterResponseAck(StandIn.User, StandIn.Password, "1"));
            // getError reports the latest failed call, so checking it again after the
            // acknowledgement shows that call also failed with 107.
            Assert.Equal("107", toolkit.getError().getErrorType());
        }
    }
}
