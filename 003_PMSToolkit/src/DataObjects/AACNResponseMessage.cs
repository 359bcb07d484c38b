/*
 * Response message data item that starts with an empty Hashtable of values.
 */
using System.Collections;
using System.Xml.Serialization;

namespace PMSToolkit.DataObjects
{
    class AACNResponseMessage : BaseAACNDataItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AACNResponseMessage()
            : base()
        {
            // Runs after base(), so it replaces whatever the base assigned.
            this.m_data = new Hashtable();
        }
    }
}
