/*
 * Holds the two flag text constants; the private constructor blocks instances.
 */
namespace PMSToolkit.Mapper
{
    internal class FlagValues
    {
        public const string Yes = "Yes";

        public const string No = "No";

        private FlagValues()
        {
        }
    }
}
