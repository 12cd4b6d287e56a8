/*
 * Imports an mRemote XML file through mRemoteImportManager.Import. The constructor hooks
 * PasswordRequired. When the import needs a password, that handler shows an encryption dialog and
 * passes the entered text back through the event arguments. If the user cancels, the handler
 * throws an exception with the message "User abort!". AddFolderItem recognises that message and
 * stays silent. AddFolderItem picks the file, runs the import, and reports or logs errors.
 * Whatever the outcome, it then raises ImportCompleted and selects either the imported folder or
 * the application document.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ActionGroups;
using App.Dashboard;
using App.Dialogs;
using App.Logging;
using App.ObjectMetadata;
using App.Pages;
using App.Web.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using CsvImport;
using Resources;
using RoyalDocumentLibrary;
using DradaVik.Importers.mRemote;

namespace App.Import.Csv
{
	internal class MRemoteImportPlugin : IPlugin, IFileBackstage
	{
		/// <summary>
		/// Counter behind NextRibbonCommandId. It starts at zero unless RibbonCommandId is set
		/// first.
		/// </summary>
		private int ribbonCommandId;
		/// <summary>
		/// Post-increment: a RibbonCommandId of 7 returns 7 and leaves 8.
		/// </summary>
		public int NextRibbonCommandId()
		{
			var num = this.RibbonCommandId;
			this.RibbonCommandId = num + 1;
			return num;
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

		public Guid PluginID
		{
			get
			{
				return Guid.Parse("9A35BA91-C821-4AAB-8DCD-DAB18DE65A26");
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
				return Localizer.Translate("mRemote File");
			}
		}

		public string Description
		{
			get
			{
				return Localizer.Translate("Import an mRemote file (.xml file).");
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
				return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ImportMremote);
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

		public string BackstageTitle
		{
			get
			{
				return Localizer.Translate("mRemote File");
			}
		}

		public string BackstageDescription
		{
			get
			{
				return Localizer.Translate("mRemote XML File");
			}
		}

		public Image DefaultIcon16
		{
			get
			{
				return ResourceCatalog.FileIconmRemote_16x16;
			}
		}

		public Image DefaultIcon32
		{
			get
			{
				return ResourceCatalog.FileIconmRemote_32x32;
			}
		}

		public Image DefaultIcon48
		{
			get
			{
				return ResourceCatalog.FileIconmRemote_48x48;
			}
		}

		public Image PluginIcon16
		{
			get
			{
				return ResourceCatalog.FileIconmRemote_16x16;
			}
		}

		public Image PluginIcon32
		{
			get
			{
				return ResourceCatalog.FileIconmRemote_32x32;
			}
		}

		public Image PluginIcon48
		{
			get
			{
				return ResourceCatalog.FileIconmRemote_48x48;
			}
		}

		public bool CanHandle(RoyalBase royalObject)
		{
			return false;
		}

		public string FileOpenFilter
		{
			get
			{
				return string.Format("{0} (*.xml)|*.xml", Localizer.Translate("mRemote files"));
			}
		}

		/// <summary>
		/// Every instance adds its own handler, so the password prompt can run while Import is
		/// executing.
		/// </summary>
		public MRemoteImportPlugin()
		{
			mRemoteImportManager.PasswordRequired += this.OnPasswordRequired;
		}

		public void AddFolderItem(RoyalFolder folder, string fileName = "")
		{
			// A folder in the application document is replaced by null, and that null is what
			// Import receives as the target.
			if (folder != null && folder.GetDocument() == EventHub.Hub.Store.ApplicationDocument)
			{
				folder = null;
			}

			// A file dialog appears only when no usable path was passed in.
			if (string.IsNullOrWhiteSpace(fileName))
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Multiselect = false;
				openFileDialog.Filter = FileOpenFilter + string.Format("|{0}|*.*", Localizer.Translate("All files"));
				openFileDialog.FilterIndex = 0;

				if (openFileDialog.ShowDialog(MainWindow.CurrentForm) != DialogResult.OK)
				{
					openFileDialog.Dispose();
					return;
				}

				fileName = openFileDialog.FileName;
				openFileDialog.Dispose();
			}

			// Set only after Import returns and the success message is shown. It decides which
			// item is selected at the end.
			var refreshSelection = false;

			try
			{
				try
				{
					// Import returns the folder it filled. That folder replaces the argument so
					// the final selection points at it, even when null was passed.
					folder = mRemoteImportManager.Import(fileName, EventHub.Hub.Store, folder);
					MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("The import was successful."), Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					refreshSelection = true;
				}
				catch(Exception ex)
				{
					// The text must match the exception thrown in OnPasswordRequired exactly. With
					// that match, a cancelled password prompt ends the import without a log entry
					// or an error box.
					if (ex.Message != "User abort!")
					{
						PluginManager.Instance.LogPluginEvent(PluginID, null, RoyalLogEntry.Severities.Error, 
							"Import", string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex.Message), string.Empty, ex);
						MessageBoxHelper.ShowMessageWithIcon(string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex.Message), Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			catch(Exception ex)
			{
				// Catches anything thrown while the inner catch logs or shows its message.
				MessageBoxHelper.ShowMessageWithIcon(string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex.Message), 
					"Import", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				PluginManager.Instance.LogPluginEvent(PluginID, null, RoyalLogEntry.Severities.Error, 
					"Import", string.Format("{0} {1}", Localizer.Translate("An error occurred."), ex.Message), string.Empty, ex);
			}

			// Runs on success, failure and user abort alike. Without a successful import, the
			// application document is selected instead of the folder.
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			EventHub.Hub.ShellSelectionManager.SelectItem(refreshSelection ? folder : EventHub.Hub.Store.ApplicationDocument, ItemState.Failed, false, false);
		}

		/// <summary>
		/// The exception thrown on cancel leaves this handler and passes to the code that raised
		/// the event; it reaches AddFolderItem's inner catch unless that code catches it.
		/// </summary>
		private void OnPasswordRequired(object sender, RoyalEventArgs e)
		{
			// The dialog edits a tuple of (password, flag) that starts as an empty string and
			// true.
			PropertyDialog propertyDialog = DialogFactory.CreateEncryptionDialog(new Tuple<string, bool>(string.Empty, true));

			if (propertyDialog.ShowDialog() != DialogResult.OK)
			{
				propertyDialog.Dispose();
				throw new Exception("User abort!");
			}

			Tuple<string, bool> tuple = propertyDialog.ObjectToEdit as Tuple<string, bool>;

			// If the dialog no longer holds a tuple of that type, SelectedPassword is left as it
			// was.
			if (tuple != null)
			{
				e.SelectedPassword = tuple.Item1;
			}

			propertyDialog.Dispose();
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
