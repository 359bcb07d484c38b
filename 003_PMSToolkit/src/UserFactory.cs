using PMSToolkit.DataObjects;

namespace PMSToolkit
{
	/// <summary>
	/// This factory creates all kinds of objects that the developer enters into
	/// this toolkit.
	/// </summary>
	internal class UserFactory
	{
		/// <summary>
		///  This function creates a Facility update object.
		/// </summary>
		/// <param></param>
		/// <returns>Newly created facility update file (IDataItem).
		/// </returns>
        public static Organization UpdateFacility()
        {
            // Each call returns a new FacilityUpdate, typed as Organization.
            return new FacilityUpdate();
        }
	}
}
