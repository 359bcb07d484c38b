/*
 * Public key class that declares no members.
 */
namespace PMSToolkit.DataObjects
{
    public class AdjusterResponseAckResponseKeys
    {
    }
}
