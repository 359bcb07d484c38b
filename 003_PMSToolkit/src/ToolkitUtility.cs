using System;

namespace PMSToolkit
{
    /// <summary>
    /// A helper class.
    /// </summary>
    public class ToolkitUtility
    {
        /// <summary>
        /// A method for checking null value or empty string.
        /// </summary>
        /// <param name="stringValue">A string to be checked.</param>
        /// <returns>True or False</returns>
        public static bool IsNullOrEmpty(string stringValue)
        {
            // Whitespace-only strings count as non-empty; only null and zero-length strings return
            // true.
            if (stringValue == null || stringValue == String.Empty)
                return true;
            return false;
        }
    }
}
