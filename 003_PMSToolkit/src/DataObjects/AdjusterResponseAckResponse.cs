/*
 * XmlDataItem subtype whose constructor only calls base and which adds no members.
 */
namespace PMSToolkit.DataObjects
{
    public class AdjusterResponseAckResponse : XmlDataItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AdjusterResponseAckResponse()
            : base()
        {
        }
    }
}
