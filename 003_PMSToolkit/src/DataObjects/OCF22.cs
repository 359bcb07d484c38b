/*
 * Represents an OCF22 document, tagged "OCF22" at construction, that accepts GS22LineItem line
 * items besides those Document allows.
 */
using System;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Document Object for OCF22.
    /// </summary>
    internal class OCF22 : Document
    {
        public OCF22()
		{
			OCF22Keys keys = new OCF22Keys();
			this.addPrivateDatum(keys.HCAI_Document_Type, "OCF22");
        }

        public override bool isValidLineItemType(LineItemType lineItemType)
        {
            // Any other type is left to the Document rule.
            if (lineItemType == LineItemType.GS22LineItem)
            {
                return true;
            }
            else
            {
                return base.isValidLineItemType(lineItemType);
            }
        }
	}
}
