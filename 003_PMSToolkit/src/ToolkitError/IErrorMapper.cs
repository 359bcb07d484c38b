/*
 * Declares a transform that builds an IError from a data item and a document type string.
 */
using System;

namespace PMSToolkit.ToolkitError
{
    interface IErrorMapper
    {
        IError transform(IDataItem data, String documentType);
    }
}
