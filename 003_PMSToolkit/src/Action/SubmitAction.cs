/*
 * Declares a submit action that keeps all of BaseAction's behaviour unchanged.
 */
using System;
using PMSToolkit.DataObjects;
using System.Xml.Serialization;
using System.Xml.Schema;
using PMSToolkit.Mapper;
using PMSToolkit.ToolkitError;

namespace PMSToolkit.Action
{
    class SubmitAction:  BaseAction
    {
    }
}
