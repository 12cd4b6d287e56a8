/*
 * Holds what a connection editor page reads and writes: whether a connection accepts several
 * entries, whether entries are typed as text or chosen with a directory picker, whether they
 * become one connection or one per entry, the entry list and its type label, and whether the
 * network browse button shows. The three static strings are localized info texts that the page
 * picks from according to these flags. The constructor sets the defaults: text editing, a separate
 * connection per entry, an empty list, a visible browse button and no picker.
 */
using System.Collections.Generic;
using System.Drawing;
using App.Performance.Settings2;
using Resources;

namespace App.Connections.Model
{
	public class ConnectionSettings
	{
		/// <summary>
		/// Shown when several entries are allowed and the text editor is used, next to the visible
		/// insert-mode drop-down.
		/// </summary>
		public static string InsertModeInfo = Localizer.Translate("The selected connection type allows you to enter multiple entries. Use the insert mode drop down to control whether DradaVik should create a single connection for all entries, or add a separate connection for each specified entry (bulk-add).");

		/// <summary>
		/// Shown when several entries are not allowed but the text editor is used; the page then
		/// forces separate connections and hides the drop-down.
		/// </summary>
		public static string BulkAddInfo = Localizer.Translate("DradaVik will create a separate connection for each line in the entries text box (bulk-add). Note: the display name can not be changed and is set automatically when you use bulk-add.");

		/// <summary>
		/// Shown for the picker editor when several entries are allowed; the insert-mode drop-down
		/// is hidden in that case.
		/// </summary>
		public static string MultipleEntriesInfo = Localizer.Translate("The selected connection type allows you to specify multiple entries. Use the entries text box to add, change or remove entries for this connection.");

		private Image headerImage;

		private bool connectionAllowsMultipleEntries;

		private ConnectionSettings.InsertModeKind insertMode;

		private ConnectionSettings.EditorKind editMode;

		private List<string> entries;

		private string entryType;

		private bool showNetworkBrowser;

		/// <summary>
		/// Set by the page only in picker mode without multiple entries; when it is non-null,
		/// UpdateObjectFromPage copies this picker and skips entries and insert mode.
		/// </summary>
		private DirectoryObjectPickerDialog objectPicker;

		public enum EditorKind
		{
			Text,
			Picker
		}

		public enum InsertModeKind
		{
			SeparateConnections,
			SingleConnection
		}

		public Image HeaderImage
		{
			get
			{
				return this.headerImage;
			}
			set
			{
				this.headerImage = value;
			}
		}

		public bool ConnectionAllowsMultipleEntries
		{
			get
			{
				return this.connectionAllowsMultipleEntries;
			}
			set
			{
				this.connectionAllowsMultipleEntries = value;
			}
		}

		public ConnectionSettings.InsertModeKind InsertMode
		{
			get
			{
				return this.insertMode;
			}
			set
			{
				this.insertMode = value;
			}
		}

		public ConnectionSettings.EditorKind EditMode
		{
			get
			{
				return this.editMode;
			}
			set
			{
				this.editMode = value;
			}
		}

		public List<string> Entries
		{
			get
			{
				return this.entries;
			}
			set
			{
				this.entries = value;
			}
		}

		public string EntryType
		{
			get
			{
				return this.entryType;
			}
			set
			{
				this.entryType = value;
			}
		}

		public bool ShowNetworkBrowser
		{
			get
			{
				return this.showNetworkBrowser;
			}
			set
			{
				this.showNetworkBrowser = value;
			}
		}

		public DirectoryObjectPickerDialog ObjectPicker
		{
			get
			{
				return this.objectPicker;
			}
			set
			{
				this.objectPicker = value;
			}
		}

		public ConnectionSettings()
		{
			this.EditMode = ConnectionSettings.EditorKind.Text;
			this.InsertMode = ConnectionSettings.InsertModeKind.SeparateConnections;
			// Starts empty rather than null, because the page calls ToArray and Clear on this list
			// without checking.
			this.Entries = new List<string>();
			this.ShowNetworkBrowser = true;
			this.ObjectPicker = null;
		}
	}
}
