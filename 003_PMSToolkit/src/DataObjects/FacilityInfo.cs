using PMSToolkit;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the FacilityInfo element
    /// </summary>
    class FacilityInfo : XmlDataItem
    {
        /// <summary>
        /// Constructs the data
        /// </summary>
        public FacilityInfo() : base() { }
    }
}
