/*
 * Exposes one key string, which matches its property name, for the document number.
 */
using System;

namespace PMSToolkit.DataObjects
{
    class AdjusterResponseAckRequestKeys
    {
        public String Document_Number { get { return "Document_Number"; } }
    }
}
