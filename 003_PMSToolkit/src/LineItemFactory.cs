/*
 * Builds a new line item for a LineItemType value and returns it as an IDataItem, one class per
 * listed enum member. Several members map to classes whose names drop the form prefix, e.g.
 * GS23OtherGSLineItem becomes OtherGSLineItem, so the enum name is not always the class name. The
 * Document member throws a ToolkitException, and any member not listed gives null.
 */
using PMSToolkit.DataObjects;

namespace PMSToolkit
{
    internal class LineItemFactory
    {
        public static IDataItem newLineItem(LineItemType lineItemType)
        {
            switch (lineItemType)
            {
                // Document shares the LineItemType enum but has no line item class, so it throws
                // nInternalToolkitError instead of returning null, and a caller asking for it gets
                // an error rather than an empty result.
                case LineItemType.Document:
                    throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError,
   								"You can't create a line item of type \"Document\"."); 
                case LineItemType.GS18LineItem:
                    return new GS18LineItem();

                case LineItemType.GS21BLineItem:
                    return new GS21BLineItem();

                case LineItemType.GS22LineItem:
                    return new GS22LineItem();

                case LineItemType.GS9LineItem:
                    return new GS9LineItem();

                case LineItemType.GS9InterestLineItem:
                    return new GS9InterestLineItem();

                case LineItemType.GS23OtherGSLineItem:
                    return new OtherGSLineItem();

                case LineItemType.GS21COtherReimbursableLineItem:
                    return new OtherReimbursableLineItem();

                case LineItemType.GS23PAFLineItem:
                    return new PAFLineItem();

                case LineItemType.GS21CPAFReimbursableLineItem:
                    return new PAFReimbursableLineItem();

                case LineItemType.GS18SessionHeaderLineItem:
                    return new SessionHeaderLineItem();

                case LineItemType.GS18SessionLineItem:
                    return new SessionLineItem();

                case LineItemType.InjuryLineItem:
                    return new InjuryLineItem();

                case LineItemType.GS21CRenderedGSLineItem:
                    return new RenderedGSLineItem();

                case LineItemType.ActivityLineItem:
                    return new ActivityLineItem();

                case LineItemType.ProviderLineItem:
                    return new ProviderLineItem();

                case LineItemType.RegistrationLineItem:
                    return new RegistrationLineItem();

                case LineItemType.InsurerLineItem:
                    return new InsurerLineItem();

                case LineItemType.BranchLineItem:
                    return new BranchLineItem();

                case LineItemType.AcknowledgementDetailLineItem:
                    return new AcknowledgementDetailLineItem();

                case LineItemType.ProviderProfessionLineItem:
                    return new ProviderProfessionLineItem();

                // Here the enum member lacks the GS21C prefix while the class carries it, the
                // reverse of the other renamed cases.
                case LineItemType.PAFSecondaryProviderProfessionLineItem:
                    return new GS21CPAFSecondaryProviderProfessionLineItem();

                case LineItemType.AACNServicesLineItem:
                    return new AACNServicesLineItem();

                case LineItemType.AACNAssessedPart:
                    return new AACNAssessedPartLineItem();

                // Unlisted members return null without throwing, unlike Document above, so a null
                // result means the enum value has no line item class mapped here.
                default:
                    return null;
            }
        }
    }
}
