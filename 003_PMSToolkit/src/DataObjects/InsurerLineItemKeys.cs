using System;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// The user of this dll will be able to look at these properties to find out which
    /// items need user input.
    /// </summary>
    public class InsurerLineItemKeys
    {
        /// <summary>
        /// Returns the string value for the insurer ibc id
        /// </summary>
        public String Insurer_ID
        {
            // These keys carry the "hcai:" prefix and differ from the property names. Insurer_ID
            // maps to "hcai:IBCInsurerID", so match the literal, not the name.
            get { return "hcai:IBCInsurerID"; }
        }

        /// <summary>
        /// Returns the string value for the insurer name
        /// </summary>
        public String Insurer_Name
        {
            // The "hcai:" prefix is part of the key text and must stay on it.
            get { return "hcai:InsurerName"; }
        }

        /// <summary>
        /// Returns the status for the insurer
        /// </summary>
        public String Insurer_Status
        {
            // The "hcai:" prefix is part of the key text and must stay on it.
            get { return "hcai:InsurerStatus"; }
        }
    }
}
