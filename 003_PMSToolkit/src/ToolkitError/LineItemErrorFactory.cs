/*
 * Maps an error location path to the line item error class for the kind of line item the path
 * names. It sets the item's index from the [n] steps of the path and, for session data items, the
 * index of their header item as well. A path that names no known line item throws a
 * ToolkitException.
 */
using System;
using System.Text.RegularExpressions;

namespace PMSToolkit.ToolkitError
{
    /// <summary>
    /// Factory pattern for constructing line item errors from the OCF location of the error.
    /// </summary>
    internal class LineItemErrorFactory
    {
        /// <summary>
        /// Create the line item error that the location refers to, with its index.
        /// </summary>
        /// <param name="xpath">The OCF location of the error, with [n] on the line items.</param>
        /// <returns>A new line item error.</returns>
        internal static BaseLineItemError newLineItemError(string xpath)
        {
            // Locations may carry x: namespace prefixes, and removing them lets the plain
            // fragments below match.
            string path = xpath.Replace("x:", "");
            MatchCollection indexes = Regex.Matches(path, @"\[(\d+)\]");
            BaseLineItemError lineItemError;

            // The order of the tests matters because Contains matches substrings. A session data
            // path also contains SessionGoodsAndServices/Items/Item, NonSessionGoodsAndServices
            // contains SessionGoodsAndServices, and OtherReimbursableGoodsAndServices contains
            // ReimbursableGoodsAndServices, so each longer fragment is tested first.
            if (path.Contains("SessionData/Items/Item"))
            {
                lineItemError = new SessionLineItemError();
                // The header index is the first [n]. For
                // .../SessionGoodsAndServices/Items/Item[2]/SessionData/Items/Item[3]/Code it is
                // 2, and the index set below is 3.
                lineItemError.setHeaderIndex = GetIndex(indexes, 0);
            }
            else if (path.Contains("NonSessionGoodsAndServices"))
                lineItemError = new GS18LineItemError();
            else if (path.Contains("SessionGoodsAndServices/Items/Item"))
                lineItemError = new SessionHeaderLineItemError();
            else if (path.Contains("InjuriesAndSequelae/Injury"))
                lineItemError = new InjuryLineItemError();
            else if (path.Contains("OtherReimbursableGoodsAndServices"))
                lineItemError = new OtherReimbursableLineItemError();
            else if (path.Contains("ReimbursableGoodsAndServices"))
                lineItemError = new GS21BLineItemError();
            else if (path.Contains("RenderedGoodsAndServices"))
                lineItemError = new RenderedGSLineItemError();
            else if (path.Contains("PAFReimbursableFees"))
                lineItemError = new PAFReimbursableLineItemError();
            else if (path.Contains("PAFPreApproveServices/OtherPreApprovedServices/Item"))
                lineItemError = new PAFLineItemError();
            else if (path.Contains("OtherGoodsAndServices"))
                lineItemError = new OtherGSLineItemError();
            else if (path.Contains("ProposedGoodsAndServices/Items/Item"))
                lineItemError = new GS22LineItemError();
            else if (path.Contains("AttendantCareServices/Item"))
                lineItemError = new AACNLineItemError();
            else if (path.Contains("Costs/Assessed/Part"))
                lineItemError = new AACNPartLineItemError();
            else
                throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "The line item of the error location \"" + xpath + "\" is not recognized.");

            // The item's own index is the last [n] of the path, or 0 when the path has none.
            lineItemError.setIndex = GetIndex(indexes, indexes.Count - 1);
            return lineItemError;
        }

        /// <summary>
        /// Reads the number of the match at a position. A position outside the matches, such as -1
        /// when there are none, gives 0.
        /// </summary>
        private static int GetIndex(MatchCollection indexes, int position)
        {
            return position < 0 || position >= indexes.Count ? 0 : Int32.Parse(indexes[position].Groups[1].Value);
        }
    }
}
