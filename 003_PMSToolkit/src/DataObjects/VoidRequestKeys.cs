/*
 * Supplies the key names for a void request's document number and type.
 */
namespace PMSToolkit.DataObjects
{
    class VoidRequestKeys
    {
        public string Document_Number { get { return "Document_Number"; } }
        public string Document_Type { get { return "Document_Type"; } }
    }
}
