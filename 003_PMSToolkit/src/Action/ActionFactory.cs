using System;

namespace PMSToolkit.Action
{
	/// <summary>
	/// Factory pattern for constructing actions.
	/// </summary>
	internal class ActionFactory
	{
		#region Methods
		/// <summary>
		/// Create a new instance of an action based on the action type.
		/// </summary>
		/// <param name="action">The action to create.</param>
		/// <returns>A new instance of an action.</returns>
		public static IAction newAction(ActionType action)
		{
			switch (action)
			{
				case ActionType.SubmitDocument:
					return new SubmitAction();
				
				case ActionType.GetAdjusterResponse:
					return new GetAdjusterResponseAction();

				case ActionType.SendAdjusterResponseAck:
					return new AdjusterResponseAckAction();

				case ActionType.GetActivityList:
					return new ActivityListAction();
					
				case ActionType.GetDataExtract:
					return new DataExtractAction();

				case ActionType.GetInsurerList:
					return new InsurerListAction();

				case ActionType.GetFacilityInfo:
					return new FacilityInfoAction();

				// UpdateProvider and AddProvider share one class, and the action type is passed in
				// so ProviderAction can tell the two apart.
				case ActionType.UpdateProvider:
				case ActionType.AddProvider:
					return new ProviderAction(action);

				case ActionType.UpdateFacility:
					return new UpdateFacilityAction();
					
				// Unlisted types throw rather than return null. SubmitAACN is among them, since it
				// is built by AACNActionFactory.
				default:
					throw new NotSupportedException("ActionType (" + action.ToString() + ") not supported.");
			}
		}
		#endregion Methods
	}
}
