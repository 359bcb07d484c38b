using System;

namespace PMSToolkit.DataObjects
{
    class ActivityListRequestKeys
    {
        #region properties
        /// <summary>
        /// Datetime format yyyMMddHHmm
        /// </summary>
        public String Start_Date { get { return "Start_Date"; } }

        /// <summary>
        /// Datetime format yyyMMddHHmm
        /// </summary>
        public String End_Date { get { return "End_Date"; } }  
        #endregion
    }
}
