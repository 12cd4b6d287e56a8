namespace ns27
{
	/// <summary>
	/// The commands EventHub.RaiseEditCommand carries to the edit handlers.
	/// </summary>
	public enum EditCommand
	{
		AddRootConnection,
		AddRootItem,
		AddFolder,
		AddCredential,
		AddObject,
		AddAdHocObject,
		AddConnection,
		AddTask,
		AddManagementEndpoint,
		AddOther,
		CopyUri,
		CopyCommand,
		CopyPassword,
		CopyUserName,
		Delete,
		Duplicate,
		ExecuteTask,
		Edit,
		CreateFromTemplate,
		SetAsDefaultSetting,
		CopyAsTemplate,
		Sort,
		SortDescending,
		SortFoldersFirst,
		MoveUp,
		MoveDown,
		MoveTo
	}
}
