/*
 * Each property returns a fixed key string for adjuster response request data.
 */
using System;

namespace PMSToolkit.DataObjects
{
    public class AdjusterResponseRequestKeys
    {
        public String Creation_Time { get { return "Creation_Time"; } }
        public String Document_Number { get { return "Document_Number"; } }
        /// <summary>
        /// Returns "IsDocumentNumber", not the property name.
        /// </summary>
        public String IsDocumentNumberResponse { get { return "IsDocumentNumber"; } }
    }
}
