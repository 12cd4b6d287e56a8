namespace App.ObjectMetadata
{
	/// <summary>
	/// The commands EventHub.RaiseViewCommandOf carries to the view handlers.
	/// </summary>
	public enum ViewCommand
	{
		Navigation,
		Dashboard,
		Properties,
		Notes,
		Tasks,
		Credentials,
		Log,
		ToggleNavigation,
		FocusTreeSearch,
		TreeSearchVisibilityChanged,
		PreviousTab,
		NextTab,
		ScreenshotFolder,
		Options,
		Help,
		Minimize,
		ImportCompleted
	}
}
