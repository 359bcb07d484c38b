using System;
namespace PMSToolkit
{
    /// <summary>
    /// Interfaces for the Transaction Class
    /// </summary>
        public interface Transaction
        {
            /// <summary>
            /// Sets the response datatime attribute
            /// </summary>
            /// <param name="date">The response datetime as read from the received XML (Transaction Class)</param>
            void setResponseDateTime(DateTime date);
            /// <summary>
            /// Sets the source system attribute
            /// </summary>
            /// <param name="val"> The name of the source system, as read from the received XML command </param>
            void setSourceSystem(String val);
            /// <summary>
            /// Sets the error set attribute
            /// </summary>
            /// <param name="set"> The error set that is been read from the xml </param>
            void setErrorSet(IError set);
            /// <summary>
            /// Returns the response data time attribute 
            /// </summary>
            /// <returns></returns>
            DateTime getResponseDateTime();
    
        }
}
