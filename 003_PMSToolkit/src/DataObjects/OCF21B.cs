/*
 * Document subtype that tags itself as OCF18-independent type "OCF21B" on construction and also
 * accepts GS21B and injury line items.
 */
namespace PMSToolkit.DataObjects
{
    class OCF21B : Document
    {
        internal OCF21B()
            : base()
        {
            OCF21BKeys keys = new OCF21BKeys();
            this.addPrivateDatum(keys.HCAI_Document_Type, "OCF21B");
                        
        }

        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            if (lineItemType == LineItemType.GS21BLineItem ||
                lineItemType == LineItemType.InjuryLineItem)
            {
                return true;
            }

            return base.isValidLineItemType(lineItemType);
        }
    }
}
