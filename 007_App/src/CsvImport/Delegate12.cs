/*
 * Declares a string callback, an event handler that carries SmartIconEventArgs, and a plugin
 * contract for file backstage entries that exposes an open-file filter.
 */
using ActionGroups;
using App.Import.Csv;

namespace CsvImport
{
	delegate void MessageCallback(string s);
	public delegate void DocumentEventHandler(object sender, SmartIconEventArgs e);

	public interface IFileBackstage : IPlugin
	{
		// Properties
		string BackstageTitle { get; }
		string BackstageDescription { get; }
		string FileOpenFilter { get; }

		// Methods
		void AddFolderItem(RoyalDocumentLibrary.RoyalFolder folder, string path = "");
	}
}
