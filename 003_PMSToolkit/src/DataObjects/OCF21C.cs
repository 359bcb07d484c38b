using System;

namespace PMSToolkit.DataObjects
{
    internal class OCF21C : Document
    {
        //--------------------------------------------------
        /// <summary>   Instantiates the object.    </summary>
        //--------------------------------------------------

        public OCF21C()
        {
            // Every new instance records its document type under the shared HCAI type key.
            OCF21CKeys keys = new OCF21CKeys();

            this.addPrivateDatum(
                datumName: keys.HCAI_Document_Type,
                datumValue: "OCF21C");
        }

        //--------------------------------------------------
        /// <summary>   Is valid line item type. </summary>
        /// <param name="lineItemType"> Type of the line item.  </param>
        /// <returns>   True if it succeeds, false if it fails. </returns>
        //--------------------------------------------------

        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            // Accepts the three 21C goods and services line types and injury lines. Any other
            // type, such as the 21B line, is decided by the base class.
            switch (lineItemType)
            {
                // Valid for this document type

                case LineItemType.GS21CRenderedGSLineItem:
                case LineItemType.GS21CPAFReimbursableLineItem:
                case LineItemType.GS21COtherReimbursableLineItem:
                case LineItemType.InjuryLineItem:
                    return true;
            }

            return base.isValidLineItemType(lineItemType);
        }
    };
};
