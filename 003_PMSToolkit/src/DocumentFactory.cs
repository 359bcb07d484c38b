/*
 * Turns a DocType into a newly constructed Document of the matching form class, so callers can
 * choose the concrete type from an enum value.
 */
namespace PMSToolkit
{
    internal class DocumentFactory
    {
        public static DataObjects.Document newDocument( DocType docType )
        {
            switch (docType)
            {
                case DocType.OCF18:
                    return new DataObjects.OCF18();

                case DocType.OCF22:
                    return new DataObjects.OCF22();

                case DocType.OCF23:
                    return new DataObjects.OCF23();

                case DocType.OCF21B:
                    return new DataObjects.OCF21B();

                case DocType.OCF21C:
                    return new DataObjects.OCF21C();

                case DocType.OCF9:
                    return new DataObjects.OCF9();

                // DocType.AACN and any other unlisted value give null here, because AACNFactory
                // builds AACN and returns it as an IDataItem rather than a Document.
                default:
                    return null;
            }
        }
    }
}
