namespace App.PortForwarding
{
	/// <summary>
	/// What a PropertyDialog and its pages are editing.
	/// </summary>
	public enum PageEditMode
	{
		Single,
		BulkAdd,
		Edit,
		Existing,
		Imported,
		NameOnly,
		ApplicationSettings,
		Management,
		SortObjects,
		Export,
		Wizard
	}
}
