/*
 * Models an OCF23 document: the constructor records its type as a private datum, and line-item
 * validation accepts two GS23 kinds and injury items itself.
 */
namespace PMSToolkit.DataObjects
{
    class OCF23 : PMSToolkit.DataObjects.Document
    {
        public OCF23() : base()
        {
            OCF23Keys keys = new OCF23Keys();

            addPrivateDatum(keys.HCAI_Document_Type, "OCF23");
        }

        /// <summary>
        /// All OCF23's also support injury line items
        /// </summary>
        /// <param name="lineItemType"></param>
        /// <returns></returns>
        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            switch (lineItemType)
            {
                case LineItemType.GS23PAFLineItem:
                case LineItemType.GS23OtherGSLineItem:
                case LineItemType.InjuryLineItem:
                    return true;
            }

            // Any other type is accepted only if the base Document check accepts it.
            return base.isValidLineItemType(lineItemType);
        }
    }
}
