/*
 * Declares an adjuster response action that keeps all of BaseAction's behaviour unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using PMSToolkit.DataObjects;
using PMSToolkit.ToolkitError;

namespace PMSToolkit.Action
{
    class GetAdjusterResponseAction : BaseAction
    {   
    }
}
