/*
 * Checks which line item types Toolkit lets each document type create and hold. A theory tries
 * every listed line item type against each document. A fact checks that session lines live under a
 * session header and not on the OCF18 itself.
 */
using PMSToolkit;
using Xunit;

namespace HCAISubmitter.Tests
{
    public class DocumentRulesTests
    {
        [Theory]
        [InlineData(DocType.OCF18, new[] { LineItemType.GS18LineItem, LineItemType.GS18SessionHeaderLineItem, LineItemType.InjuryLineItem })]
        [InlineData(DocType.OCF21B, new[] { LineItemType.GS21BLineItem, LineItemType.InjuryLineItem })]
        [InlineData(DocType.OCF21C, new[] { LineItemType.GS21CRenderedGSLineItem, LineItemType.GS21CPAFReimbursableLineItem, LineItemType.GS21COtherReimbursableLineItem, LineItemType.InjuryLineItem })]
        [InlineData(DocType.OCF22, new[] { LineItemType.GS22LineItem })]
        [InlineData(DocType.OCF23, new[] { LineItemType.GS23PAFLineItem, LineItemType.GS23OtherGSLineItem, LineItemType.InjuryLineItem })]
        public void EachDocumentAcceptsItsOwnLineItemsOnly(DocType docType, LineItemType[] accepted)
        {
            IDataItem document = new Toolkit().createDoc(docType);

            // A new document records its type under HCAI_Document_Type as the enum's name, for
            // example "OCF21B".
            Assert.Equal(docType.ToString(), document.getValue("HCAI_Document_Type"));
            foreach (LineItemType type in new[] { LineItemType.GS18LineItem, LineItemType.GS18SessionHeaderLineItem, LineItemType.GS18SessionLineItem,
                LineItemType.GS21BLineItem, LineItemType.GS21CRenderedGSLineItem, LineItemType.GS21CPAFReimbursableLineItem,
                LineItemType.GS21COtherReimbursableLineItem, LineItemType.GS22LineItem, LineItemType.GS23PAFLineItem,
                LineItemType.GS23OtherGSLineItem, LineItemType.InjuryLineItem })
            {
                // The accepted array decides the expectation: newLineItem must give null for any
                // other type, and each accepted type, added once, must leave a list of exactly
                // one. GS18SessionLineItem is in no array, so even OCF18 must refuse to make it.
                bool isAccepted = System.Array.IndexOf(accepted, type) >= 0;
                IDataItem lineItem = document.newLineItem(type);
                Assert.Equal(isAccepted, lineItem != null);
                if (isAccepted)
                {
                    Assert.True(document.addLineItem(lineItem));
                    Assert.Single(document.getList(type));
                }
            }
        }

        [Fact]
        public void SessionDataIsHeldOnlyUnderItsSessionHeader()
        {
            IDataItem document = new Toolkit().createDoc(DocType.OCF18);
            IDataItem header = document.newLineItem(LineItemType.GS18SessionHeaderLineItem);

            Assert.Null(document.newLineItem(LineItemType.GS18SessionLineItem));
            IDataItem session = header.newLineItem(LineItemType.GS18SessionLineItem);
            Assert.True(header.addLineItem(session));
            // The header refuses a line item of another type, here a GS18LineItem made by the
            // document.
            Assert.False(header.addLineItem(document.newLineItem(LineItemType.GS18LineItem)));
            // Same, not Equal: the list must hold the very object that was added.
            Assert.Same(session, header.getList(LineItemType.GS18SessionLineItem)[0]);
        }
    }
}
