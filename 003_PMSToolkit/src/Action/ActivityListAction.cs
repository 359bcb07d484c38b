namespace PMSToolkit.Action
{		
	// This classes implementation is the same as the default one in BaseAction.
    internal class ActivityListAction : BaseAction
    {
    }
}
