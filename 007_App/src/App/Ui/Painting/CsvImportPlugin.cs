/*
 * Imports records from a CSV file into a folder by way of a wizard. The wizard's four pages cover
 * the source, the options, the mapping and the destination. They all edit one CsvImportSettings
 * object. After OK, CsvImporter.ImportRecords yields objects, and each is appended to the dialog's
 * ParentFolder at the next free position. The count is then logged and shown. A failure is logged
 * and shown in a message box owned by the main window. The dialog is disposed once the import has
 * run. No file dialog is used here; the file is picked inside the wizard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ActionGroups;
using App.Dashboard;
using App.Dialogs;
using App.Import.Csv;
using App.Import.Settings2;
using App.Logging;
using App.ObjectMetadata;
using App.Pages;
using App.Performance.Settings2;
using App.PortForwarding;
using App.Web.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using CsvImport;
using DisplayOptions;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace App.Ui.Painting
{
	internal class CsvImportPlugin : IPlugin, IFileBackstage
	{
		/// <summary>
		/// Set from PluginID each time an instance is constructed.
		/// </summary>
		public static Guid PluginGuid;

		private int ribbonCommandId;
		/// <summary>
		/// Returns the current id and advances it by one. For example, 0 yields 0 and leaves 1.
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
				return ribbonCommandId;
			}
			set
			{
				ribbonCommandId = value;
			}
		}

		public CsvImportPlugin()
		{
			PluginGuid = PluginID;
		}

		public Guid PluginID
		{
			get
			{
				return Guid.Parse("6FE7C335-E613-4F5C-81F5-1D2303BC69B6");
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
				return Localizer.Translate("Comma Separated File (.csv)");
			}
		}

		public string Description
		{
			get
			{
				return Localizer.Translate("Import data from comma separated files.");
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
				return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ImportCsv);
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
				return Localizer.Translate("CSV &File").StripAccelerator();
			}
		}

		public string BackstageDescription
		{
			get
			{
				return Localizer.Translate("Comma Separated File");
			}
		}

		public Image DefaultIcon16
		{
			get
			{
				return ResourceCatalog.FileIconXLS_16x16;
			}
		}

		public Image DefaultIcon32
		{
			get
			{
				return ResourceCatalog.FileIconXLS_32x32;
			}
		}

		public Image DefaultIcon48
		{
			get
			{
				return ResourceCatalog.FileIconXLS_48x48;
			}
		}

		public Image PluginIcon16
		{
			get
			{
				return ResourceCatalog.FileIconXLS_16x16;
			}
		}

		public Image PluginIcon32
		{
			get
			{
				return ResourceCatalog.FileIconXLS_32x32;
			}
		}

		public Image PluginIcon48
		{
			get
			{
				return ResourceCatalog.FileIconXLS_48x48;
			}
		}

		public bool CanHandle(RoyalBase royalObject)
		{
			return false;
		}

		public void AddFolderItem(RoyalFolder folder, string fileName = "")
		{
			// The folder passed in only seeds the settings and the dialog. Records are added to
			// propertyDialog.ParentFolder, which is read after the wizard closes.
			var importSettings = new CsvImportSettings();
			importSettings.Folder = folder;
			PropertyDialog propertyDialog = this.CreatePropertyDialog(importSettings);

			// On cancel nothing is imported.
			if (propertyDialog.ShowDialog(MainWindow.CurrentForm) != DialogResult.OK)
			{
				return;
			}

			try
			{
				int num = 0;

				// Records already added stay in the folder if a later one throws. In that case no
				// success count is reported.
				foreach (RoyalBase current in CsvImporter.ImportRecords(importSettings))
				{
					// The position is asked for again for each record after the previous Add. This
					// keeps every record behind those already appended.
					current.PositionNr = propertyDialog.ParentFolder.GetNextPositionNrForAppend();
					propertyDialog.ParentFolder.Add(current, Guid.Empty, false, true);
					num++;
				}

				// The same text goes to the log and to the message box. For example, 3 records
				// into "Servers" gives "Import was successful. 3 objects imported to Servers".
				PluginManager.Instance.LogPluginEvent(
					this.PluginID, null, RoyalLogEntry.Severities.Info, "Import",
					Localizer.Format("Import was successful. {0} objects imported to {1}",
						num, propertyDialog.ParentFolder.Name), string.Empty, null);
				MessageBoxHelper.ShowMessageWithIcon(Localizer.Format("Import was successful. {0} objects imported to {1}", num, propertyDialog.ParentFolder.Name), Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			}
			catch (Exception ex)
			{
				PluginManager.Instance.LogPluginEvent(this.PluginID, null, RoyalLogEntry.Severities.Error,
					"Import", Localizer.Format("Import failed: {0}", ex.Message), string.Empty, ex);
				MessageBoxHelper.ShowMessageWithIconOwned(MainWindow.CurrentForm, Localizer.Format("Import failed: {0}", ex.Message), Localizer.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				// Runs after success and after failure.
				propertyDialog.Dispose();
			}
		}

		/// <summary>
		/// Empty, because AddFolderItem never opens a file dialog. The source file is chosen on the
		/// wizard's first page.
		/// </summary>
		public string FileOpenFilter
		{
			get
			{
				return string.Empty;
			}
		}

		public PageVisibility GetPropertyPageContainerInformation()
		{
			return null;
		}

		/// <summary>
		/// Builds a Wizard-mode dialog with back/next buttons. The pages are added in the order
		/// source, configuration, mapping, parent folder. The dialog opens on the source page,
		/// found by the same title that was registered for it.
		/// </summary>
		private PropertyDialog CreatePropertyDialog(CsvImportSettings importSettings)
		{
			var propertyDialog = new PropertyDialog
			{
				HelpWizard = 
				{
					HelpTopic = this.HelpTopic
				},
				ParentFolder = importSettings.Folder,
				NavigationVisible = false,
				ButtonBackNextVisible = true,
				EditMode = PageEditMode.Wizard,
				ObjectToEdit = importSettings,
				Text = Localizer.Translate("Import"),
				HeaderImage = ResourceCatalog.FileImport_48x48,
				HeaderText = Localizer.Translate("Import from a .CSV File"),
				HeaderSubText = Localizer.Translate("Specify the .csv file you want to import, the import rules and the destination folder.")
			};
			propertyDialog.AddPage(new Func<PropertyPageBase>(CSVImportSourcePage.Create), CSVImportSourcePage.GetPageTitle(), string.Empty, CSVImportSourcePage.GetPageIcon());
			propertyDialog.AddPage(new Func<PropertyPageBase>(CSVImportConfig.CreatePage), CSVImportConfig.GetPageTitle(), string.Empty, CSVImportConfig.GetPageImage());
			propertyDialog.AddPage(new Func<PropertyPageBase>(CSVImportMapping.Create), CSVImportMapping.GetDisplayName(), string.Empty, CSVImportMapping.GetIcon());
			propertyDialog.AddPage(new Func<PropertyPageBase>(ParentFolderPage.CreatePage), ParentFolderPage.GetPageTitle(), string.Empty, ParentFolderPage.GetPageIcon());
			propertyDialog.SelectPage(CSVImportSourcePage.GetPageTitle());
			return propertyDialog;
		}

		public PresetPageSettings GetPluginSettings()
		{
			return null;
		}
	}
}
