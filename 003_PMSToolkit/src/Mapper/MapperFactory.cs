/*
 * Chooses a mapper from the runtime type of the action first and then from the runtime type of the
 * data item. In every branch a ResponseMessage data item selects that action's response mapper.
 * Other data is handled in one of three ways depending on the action: Submit and Provider pick a
 * mapper per specific form type, five actions treat any other data as a request, and the insurer
 * list and facility info actions reject it. Each call returns a new mapper instance, and the
 * factory keeps no state.
 */
using System;

using PMSToolkit.Action;
using PMSToolkit.DataObjects;

namespace PMSToolkit.Mapper
{
    class MapperFactory
    {
        public static IMapper newMapper(IDataItem data, IAction action)
        {
            // Both types are compared with == against exact types, so a subclass of a listed type
            // matches nothing and falls to an error path. A null data item or action throws
            // NullReferenceException here.
            Type iType = data.GetType();
            Type aType = action.GetType();

            // Only the Submit action picks its request-side mapper by which form type the data
            // item is; an unknown form type ends in the ToolkitException below.
            if (aType == typeof(SubmitAction))
            {
                if (iType == typeof(OCF18))
                {
                    return new SubmitOCF18Mapper();
                }
                else if (iType == typeof(OCF21B))
                {
                    return new SubmitOCF21BMapper();
                }
                else if (iType == typeof(OCF21C))
                {
                    return new SubmitOCF21CMapper();
                }
                else if (iType == typeof(OCF22))
                {
                    return new SubmitOCF22Mapper();
                }
                else if (iType == typeof(OCF23))
                {
                    return new SubmitOCF23Mapper();
                }
                else if (iType == typeof(ResponseMessage))
                {
                    return new SubmitResponseMapper();
                }
                else
                {
                    throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "MapperFactory::newMapper(IDataItem, IAction) - type of IDataItem is not recognized.");
                }
            }
            else if (aType == typeof(GetAdjusterResponseAction))
            {
                if (iType == typeof(ResponseMessage))
                {
                    return new GetAdjusterResponseResponseMapper();
                }
                else
                {
                    // Any data type other than ResponseMessage, whether known or not, is treated
                    // as a request here.
                    return new GetAdjusterResponseRequestMapper();
                }
            }
            else if (aType == typeof(DataExtractAction))
            {
                if (iType == typeof(ResponseMessage))
                {
                    return new DataExtractResponseMapper();
                }
                else
                {
                    return new DataExtractRequestMapper();
                }
            }
            else if (aType == typeof(ActivityListAction))
            {
                if (iType == typeof(ResponseMessage))
                {
                    return new ActivityListResponseMapper();
                }
                else {
                    return new ActivityListRequestMapper();
                }
            }
            else if (aType == typeof(InsurerListAction))
            {
                if (iType == typeof(ResponseMessage))
                {
                    return new InsurerListResponseMapper();
                }
                else {
                    // Insurer list data must be a response; the caller gets NotSupportedException
                    // here rather than a ToolkitException.
                    throw new System.NotSupportedException();
                }
            }
           else if (aType == typeof(FacilityInfoAction))
            {
                if (iType == typeof(ResponseMessage))
                {
                    return new FacilityInfoResponseMapper();
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
            else if (aType == typeof(AdjusterResponseAckAction))
            {
                if (iType == typeof(ResponseMessage))
                {
                    return new AdjusterResponseAckResponseMapper();
                }
                else {
                    return new AdjusterResponseAckRequestMapper();
                }
            }
            else if (aType == typeof(UpdateFacilityAction))
            {
                if (iType == typeof(ResponseMessage))
                {
                    return new FacilityUpdateResponseMapper();
                }
                else
                {
                    return new SubmitFacilityUpdateMapper();
                }
            }
            else if (aType == typeof(ProviderAction))
            {
                // Provider data that is neither an add, an update nor a response has no else
                // branch, so control leaves this chain and reaches the final throw, whose message
                // reports an unrecognized action type.
                if (iType == typeof(ProviderAdd))
                {
                    return new AddProviderMapper();
                }
                else if (iType == typeof(ProviderUpdate))
                {
                    return new UpdateProviderMapper();
                }
                else if (iType == typeof(ResponseMessage))
                {
                    return new ProviderResponseMapper();
                }
            }

            // Reached for any action type not listed above, and also from the ProviderAction
            // branch when its data type matches none of its cases.
            throw new ToolkitException(ToolkitExceptionCode.nInternalToolkitError, "MapperFactory::newMapper(IDataItem, IAction) - type of IAction is not recognized.");
        }
    }
}
