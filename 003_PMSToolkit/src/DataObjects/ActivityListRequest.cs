/*
 * Request data item whose constructor starts it with an empty Hashtable.
 */
using System.Collections;

namespace PMSToolkit.DataObjects
{
    class ActivityListRequest : BaseDataItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ActivityListRequest() : base()
        {
            // Set after base() has run.
            this.m_data = new Hashtable();
        }
      }
}
