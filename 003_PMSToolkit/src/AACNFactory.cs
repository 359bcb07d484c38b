/*
 * Maps a DocType to a new data item: an AACN for DocType.AACN, and null for every other value.
 */
using PMSToolkit.DataObjects;

namespace PMSToolkit
{
    internal class AACNFactory
    {
        public static IDataItem newAACN(DocType aacnType)
        {
            switch (aacnType)
            {
                case DocType.AACN:
                    return new AACN();
                default:
                    break;
            }
            return null;
        }
    }
}
