namespace PMSToolkit.Action
{
    /// <summary>
    /// Factory pattern for constructing AACN actions.
    /// </summary>
    internal class AACNActionFactory
    {
        #region Methods
        /// <summary>
        /// Create a new instance of an action based on the action type.
        /// </summary>
        /// <param name="action">The action to create.</param>
        /// <returns>A new instance of an action.</returns>
        public static IAction newAction(ActionType action)
        {
            IAction a;
            // Only SubmitAACN is built here. Every other ActionType, including those ActionFactory
            // handles, throws NotSupportedException instead of returning null.
            if (action == ActionType.SubmitAACN)
            {
                a = new SubmitAACNAction();

            }
            else
            {
                throw new System.NotSupportedException("AACNActionType (" + action.ToString() + ") not supported.");
            }
            return a;
        }
        #endregion Methods
    }
}
