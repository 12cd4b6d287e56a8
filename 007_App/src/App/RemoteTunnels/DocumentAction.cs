namespace App.RemoteTunnels
{
	/// <summary>
	/// The file commands EventHub.RaiseFileCommand carries to the document handlers.
	/// </summary>
	public enum DocumentAction
	{
		New,
		Open,
		OpenFile,
		Lockdown,
		ShowLocked,
		Reload,
		Close,
		Save,
		SaveAs,
		SaveCopyAs,
		SaveAll,
		License,
		DocumentSettings,
		DocumentSettingsSaved,
		PluginInfo,
		Exit
	}
}
