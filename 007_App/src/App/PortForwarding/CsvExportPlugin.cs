/*
 * Exports document objects to a CSV file. AddBackstageItems builds a CsvExportSettings whose
 * target folder comes from the current selection. It shows a one-page property dialog that edits
 * those settings directly, then passes them to CsvExporter.ExportToFile. The ExportResult of the
 * returned report decides the outcome: Debug counts as success, while Info and Warning are
 * reported as a user abort. Exceptions are shown and logged. The constructor copies PluginID into
 * the static PluginGuid, which the logging calls use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ActionGroups;
using App.Dashboard;
using App.Dialogs;
using App.Export.Model;
using App.Logging;
using App.Pages;
using App.Resources;
using App.ServerConfiguration;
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

namespace App.PortForwarding
{
	internal class CsvExportPlugin : IPlugin, IBackstageProvider
	{
		/// <summary>
		/// Holds Guid.Empty until an instance is constructed. After that it holds this plugin's
		/// fixed id.
		/// </summary>
		public static Guid PluginGuid;

		private int ribbonCommandId;

		/// <summary>
		/// Returns the current id and advances it by one. For example, 3 yields 3 and leaves 4.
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

		public CsvExportPlugin()
		{
			PluginGuid = this.PluginID;
		}

		public Guid PluginID
		{
			get
			{
				return Guid.Parse("2826D8F9-673E-4986-A6F9-563298B0C299");
			}
		}

		public string Category
		{
			get
			{
				return Localizer.Translate("Export");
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
				return Localizer.Translate("Export data from DradaVik files to a comma separated file (.csv file).");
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
				return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ExportCsv);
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

		public PageVisibility GetPropertyPageContainerInformation()
		{
			return null;
		}

		public void AddBackstageItems(List<RoyalBase> selectedObjects)
		{
			// The dialog edits this same object, so whatever the user chooses ends up in
			// exportSettings for ExportToFile.
			var exportSettings = new CsvExportSettings
			{
				Folder = RoyalObjectExtensions.GetTargetFolder(selectedObjects, EventHub.Hub.Store)
			};

			var propertyDialog = this.CreatePropertyDialog(exportSettings);

			// On cancel nothing is exported.
			if (propertyDialog.ShowDialog(MainWindow.CurrentForm) != DialogResult.OK)
			{
				propertyDialog.Dispose();
				return;
			}

			// Read after the dialog closes, so it reflects the settings as edited. It is kept
			// outside the try so the catch can name the folder.
			var royalFolder = exportSettings.Folder;

			try
			{
				ExportReport exporter = CsvExporter.ExportToFile(exportSettings);

				// A result other than these three cases leaves the switch without any message or
				// log entry. Execution then falls through to the Dispose at the end.
				switch (exporter.ExportResult)
				{
					case ReportLevel.Debug:
					{
						// For example, 12 objects written to a relative path in 1.5 seconds
						// produce a message with 12, the absolute path and 1.5. Path.GetFullPath
						// resolves the path against the current directory, and any exception it
						// throws is caught below.
						string message = Localizer.Format("Successfully exported {0} objects into file '{1}' in {2} seconds.", exporter.NumberOfExportedObjects, Path.GetFullPath(exportSettings.Path), exporter.UsedTime.TotalSeconds);
						PluginManager.Instance.LogPluginEvent(PluginGuid, null, RoyalLogEntry.Severities.Info, "Export", message, string.Empty, null);
						MessageBoxHelper.ShowMessageWithIcon(message, Localizer.Translate("Export was successful."), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						propertyDialog.Dispose();
						return;
					}
					case ReportLevel.Info:
					case ReportLevel.Warning:
					{
						// The translated text has no placeholders.
						string message = string.Format(Localizer.Translate("Export was aborted by user."));
						PluginManager.Instance.LogPluginEvent(PluginGuid, null, RoyalLogEntry.Severities.Info, "Export", message, string.Empty, null);
						MessageBoxHelper.ShowMessageWithIcon(message, "Export was unsuccessful.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						propertyDialog.Dispose();
						return;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBoxHelper.ShowMessageWithIcon(Localizer.Format("An error occurred while exporting the document '{0}': {1}.", royalFolder.Name, ex.Message), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				PluginManager.Instance.LogPluginEvent(PluginGuid, null, RoyalLogEntry.Severities.Error, "Export", Localizer.Translate("Export was unsuccessful."), string.Empty, ex);
			}

			// Reached after an exception or after an ExportResult that no case handled.
			propertyDialog.Dispose();
		}

		/// <summary>
		/// Builds an Export-mode dialog with navigation and the back/next buttons hidden, so the
		/// single configuration page is all the user sees. ParentFolder and ObjectToEdit both come
		/// from the settings passed in.
		/// </summary>
		private PropertyDialog CreatePropertyDialog(CsvExportSettings exportSettings)
		{
			var propertyDialog = new PropertyDialog
			{
				HelpWizard = 
				{
					HelpTopic = this.HelpTopic
				},
				ParentFolder = exportSettings.Folder,
				NavigationVisible = false,
				ButtonBackNextVisible = false,
				EditMode = PageEditMode.Export,
				ObjectToEdit = exportSettings,
				Text = Localizer.Translate("Export"),
				HeaderImage = ResourceCatalog.FileExport_48x48,
				HeaderText = Localizer.Translate("Export to a .CSV File"),
				HeaderSubText = Localizer.Translate("Configure the following export options and specify the destination file.")
			};
			// Registers a factory for the page rather than a page instance.
			propertyDialog.AddPage(new Func<PropertyPageBase>(CSVExportConfig.Create), CSVExportConfig.GetTitle(), string.Empty, CSVExportConfig.GetIcon());
			// Opens the dialog on the only page added above; the title passed here must match the
			// one registered with AddPage.
			propertyDialog.SelectPage(CSVExportConfig.GetTitle());
			return propertyDialog;
		}

		public PresetPageSettings GetPluginSettings()
		{
			return null;
		}
	}
}
