/*
 * Two stateless classes hand out fixed key strings through read-only instance properties, each
 * getter returning text identical to its own property name; a caller must create an instance to
 * read them.
 */
using System.Xml.Serialization;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// No fields are held, so every instance returns the same five strings.
    /// </summary>
    public class AACNServicesLineItemKeys
    {
        public string AttendantCareServices_Item_ACSItemID
        {
            get { return "AttendantCareServices_Item_ACSItemID"; }
        }

        public string AttendantCareServices_Item_PMSLineItemKey
        {
            get { return "AttendantCareServices_Item_PMSLineItemKey"; }
        }

        public string AttendantCareServices_Item_Assessed_Minutes
        {
            get { return "AttendantCareServices_Item_Assessed_Minutes"; }
        }

        public string AttendantCareServices_Item_Assessed_TimesPerWeek
        {
            get { return "AttendantCareServices_Item_Assessed_TimesPerWeek"; }
        }

        /// <summary>
        /// Only the key text is given here; no total is computed from minutes and times per week.
        /// </summary>
        public string AttendantCareServices_Item_Assessed_TotalMinutes
        {
            get { return "AttendantCareServices_Item_Assessed_TotalMinutes"; }
        }
    }

    /// <summary>
    /// Its two getters also return constant strings matching their own names.
    /// </summary>
    public class AACNAssessedPartKeys
    {
        public string Costs_Assessed_Part_ACSItemID
        {
            get { return "Costs_Assessed_Part_ACSItemID"; }
        }

        public string Costs_Assessed_Part_HourlyRate
        {
            get { return "Costs_Assessed_Part_HourlyRate"; }
        }
    }

}
