/*
 * Acknowledgement request data item that starts with an empty Hashtable of data.
 */
using System.Collections;

namespace PMSToolkit.DataObjects
{
    class AdjusterResponseAckRequest : BaseDataItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AdjusterResponseAckRequest()
            : base()
        {
            // Assigned after base() has run.
            this.m_data = new Hashtable();
        }
    }
}
