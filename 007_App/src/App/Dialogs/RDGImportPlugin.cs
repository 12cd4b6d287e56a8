/*
 * Imports a Remote Desktop Connection Manager (.rdg) file into the document tree. The rest of the
 * members return fixed metadata and icons for the plugin host. AddFolderItem does the work. It
 * drops a target folder that sits in the application document, and asks for a file if none was
 * passed. It creates a new expanded, unnamed document when there is no target. Then it calls
 * RDGImport.ImportRDGFile. On success it reports, raises ImportCompleted and selects the target;
 * on failure it shows the error and logs it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ActionGroups;
using App.Dashboard;
using App.Logging;
using App.ObjectMetadata;
using App.Pages;
using App.Web.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using CsvImport;
using Resources;
using RoyalDocumentLibrary;
using DradaVik.Importers.RDG;

namespace App.Dialogs
{
	internal class RdgImportPlugin : IPlugin, IFileBackstage
	{
		/// <summary>
		/// Counter behind NextRibbonCommandId. It starts at zero unless the host assigns
		/// RibbonCommandId first.
		/// </summary>
		private int ribbonCommandId;

		/// <summary>
		/// Returns the current id and then advances it by one. For example, with RibbonCommandId at
		/// 100 the call returns 100 and leaves 101 for the next caller.
		/// </summary>
		public int NextRibbonCommandId()
		{
			int current = this.RibbonCommandId;
			this.RibbonCommandId = current + 1;
			return current;
		}

		public int RibbonCommandId
		{
			get
			{
				return this.ribbonCommandId;
			}
			set
			{
				this.ribbonCommandId = value;
			}
		}

		public string BackstageTitle
		{
			get
			{
				return Localizer.Translate("RDG File");
			}
		}

		public string BackstageDescription
		{
			get
			{
				return Localizer.Translate("Remote Desktop Connection Manager File");
			}
		}

		public string FileOpenFilter
		{
			get
			{
				// The dialog filter pairs display text with a pattern, split by '|'. AddFolderItem
				// appends a second pair for all files.
				return string.Format("{0} (*.rdg)|*.rdg", Localizer.Translate("Remote Desktop Connection Manager files"));
			}
		}

		public void AddFolderItem(RoyalFolder folder, string fileName = "")
		{
			// A folder belonging to the application document is treated as no target, so the
			// import goes into a newly created document below.
			if (folder != null && folder.GetDocument() == EventHub.Hub.Store.ApplicationDocument)
			{
				folder = null;
			}

			// An empty or whitespace name makes the user pick a file. A path passed in skips the
			// dialog entirely.
			if (string.IsNullOrWhiteSpace(fileName))
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Multiselect = false;
				string filter = this.FileOpenFilter;
				// The result has the form "<rdg text> (*.rdg)|*.rdg|<all files text>|*.*".
				openFileDialog.Filter = filter + string.Format("|{0}|*.*", Localizer.Translate("All files"));
				openFileDialog.FilterIndex = 0;
				// On cancel the method returns before any document is created. The dialog is
				// disposed on both the cancel and the OK paths.
				if (openFileDialog.ShowDialog(MainWindow.CurrentForm) != DialogResult.OK)
				{
					openFileDialog.Dispose();
					return;
				}
				fileName = openFileDialog.FileName;
				openFileDialog.Dispose();
			}
			if (folder == null)
			{
				// The new document becomes the import target. It is given an empty name and
				// expanded so the imported items are visible.
				RoyalDocument royalDocument = EventHub.Hub.Store.CreateNewDocument(false, true, false);
				royalDocument.Name = string.Empty;
				royalDocument.IsExpanded = true;
				folder = royalDocument;
			}
			try
			{
				// Only if this call returns do the success message, the ImportCompleted event and
				// the selection run.
				RDGImport.ImportRDGFile(folder, fileName);
				MessageBoxHelper.ShowMessageWithIcon(Localizer.Format("The import was successful.", fileName), Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
				EventHub.Hub.ShellSelectionManager.SelectItem(folder, ItemState.Failed, false, false);
			}
			catch (Exception ex)
			{
				// The failure is shown to the user and also logged under PluginID, together with
				// the exception.
				MessageBoxHelper.ShowMessageWithIcon(string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex.Message), Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				PluginManager.Instance.LogPluginEvent(PluginID, null, RoyalLogEntry.Severities.Error, "Import", 
					string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex.Message), string.Empty, ex);
			}
		}

		public Guid PluginID
		{
			get
			{
				return Guid.Parse("E0BC11E5-FDA5-4129-9B23-56B2EF5FDDD7");
			}
		}

		public string Category
		{
			get
			{
				return Localizer.Translate("Import");
			}
		}

		public string PluginName
		{
			get
			{
				return Localizer.Translate("Remote Desktop Connection Manager File");
			}
		}

		public string Description
		{
			get
			{
				return Localizer.Translate("Import a remote desktop connection manager file (.rdg file).");
			}
		}

		public string Vendor
		{
			get
			{
				return ResourceCatalog.Vendor;
			}
		}

		public string VendorURL
		{
			get
			{
				return ResourceCatalog.VendorURL;
			}
		}

		public string SupportAddress
		{
			get
			{
				return ResourceCatalog.SupportAddress;
			}
		}

		public HelpTopic HelpTopic
		{
			get
			{
				return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ImportRdg);
			}
		}

		public int MajorVersion
		{
			get
			{
				return 1;
			}
		}

		public int MinorVersion
		{
			get
			{
				return 0;
			}
		}

		public int Build
		{
			get
			{
				return 0;
			}
		}

		public int Revision
		{
			get
			{
				return 0;
			}
		}

		public string ObjectType
		{
			get
			{
				return string.Empty;
			}
		}

		public Image DefaultIcon16
		{
			get
			{
				return ResourceCatalog.FileIconRDCM_16x16;
			}
		}

		public Image DefaultIcon32
		{
			get
			{
				return ResourceCatalog.FileIconRDCM_32x32;
			}
		}

		public Image DefaultIcon48
		{
			get
			{
				return ResourceCatalog.FileIconRDCM_48x48;
			}
		}

		public Image PluginIcon16
		{
			get
			{
				return ResourceCatalog.FileIconRDCM_16x16;
			}
		}

		public Image PluginIcon32
		{
			get
			{
				return ResourceCatalog.FileIconRDCM_32x32;
			}
		}

		public Image PluginIcon48
		{
			get
			{
				return ResourceCatalog.FileIconRDCM_48x48;
			}
		}

		/// <summary>
		/// Returns false for every object.
		/// </summary>
		public bool CanHandle(RoyalBase royalObject)
		{
			return false;
		}

		public PageVisibility GetPropertyPageContainerInformation()
		{
			return null;
		}

		public PresetPageSettings GetPluginSettings()
		{
			return null;
		}
	}
}
