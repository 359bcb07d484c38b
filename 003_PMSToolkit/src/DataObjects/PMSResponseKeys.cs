/*
 * Holds the fixed key name "message" for a PMS response message.
 */
namespace PMSToolkit.DataObjects
{
    public class PMSResponseKeys
    {
        public string PMSResponseMessageKey { get { return "message"; } }
    }
}
