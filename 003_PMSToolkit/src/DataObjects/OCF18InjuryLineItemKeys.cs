/*
 * Holds one XPath, using the x namespace prefix, that selects injury codes.
 */
namespace PMSToolkit.DataObjects
{
    public class OCF18InjuryLineItemKeys
    {
        public string OCF18_InjuriesAndSequelae_Injury_Code
        {
            get { return "/x:*/x:InjuriesAndSequelae/x:Injury/x:Code"; }
        }        
    }
}
