namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Injury Line Item for the OCF21C Document.
    /// </summary>
    public class OCF21CInjuryLineItemKeys
    {
        #region Keys

        /// <summary>
        /// Key For OCF21C_InjuriesAndSequelae_Injury_Code
        /// </summary>
        public string OCF21C_InjuriesAndSequelae_Injury_Code { get { return "/x:*/x:InjuriesAndSequelae/x:Injury/x:Code"; } }


        #endregion
    }
}
