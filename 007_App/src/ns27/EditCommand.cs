namespace ns27
{
	/// <summary>
	/// The commands EventHub.RaiseEditCommand carries to the edit handlers. Each value is the
	/// position of the first commit's const_N; a name says what its raiser asks for and what
	/// MainWindow.OnEditCommand does with it. AddRootConnection, AddRootItem and Unused18 have no
	/// case there.
	/// </summary>
	public enum EditCommand
	{
		AddRootConnection,
		AddRootItem,
		AddFolder,
		AddCredential,
		AddObject,
		AddTemplate,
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
		Unused18,
		SetAsDefaultSetting,
		CopyAsTemplate,
		Sort,
		SortWithSubfolders,
		CustomSort,
		MoveUp,
		MoveDown,
		MoveTo
	}
}
