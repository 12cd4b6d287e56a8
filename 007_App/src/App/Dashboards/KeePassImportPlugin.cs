/*
 * Imports a KeePass 2.x .kdbx database into a RoyalDocument folder as a file-backstage import
 * plugin. AddFolderItem gets the file path, either from its argument or from a file dialog. It
 * then makes sure the KeePass executable path in the shared settings points at an existing file,
 * and hands the conversion to KeePassDocumentConverter. The converter calls back into a
 * KeePassImportHandler through an event. The handler shows the master key dialog built by
 * CreateMasterKeyDialog and fills in the password, key file or account choice, or cancels.
 * Settings and the plugin id are static, so the nested handler can read and save them without a
 * plugin instance.
 */
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.KDBX;
using gallelia.DradaVik.Shell;
using CytaTro.KeePass;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CytaTro.Utils;
using ActionGroups;
using App.Dashboard;
using App.Import.Settings2;
using App.Logging;
using App.ObjectMetadata;
using App.Pages;
using App.PortForwarding;
using App.ServerConfiguration;
using App.Web.Pages;
using CsvImport;
using ns6;
using Resources;
using UiHelpers;

namespace App.Dashboards
{
	internal class KeePassImportPlugin : IPlugin, IFileBackstage
	{
		/// <summary>
		/// Backing counter for RibbonCommandId; NextRibbonCommandId hands out its current value and
		/// advances it.
		/// </summary>
		private int ribbonCommandId;

		public const string KeePassWebsite = "http://keepass.info";

		/// <summary>
		/// Loaded by the constructor, then read and written by AddFolderItem and
		/// HandleConverterEvent, which saves it after a key file is used.
		/// </summary>
		public static KeePassPluginSettings KeePassSettings;

		/// <summary>
		/// Static copy of PluginID so the nested handler can save settings under this plugin's id.
		/// </summary>
		public static Guid CachedPluginId;

		/// <summary>
		/// Post-increment: on a fresh instance the first call returns 0 and leaves 1 stored, the
		/// next returns 1.
		/// </summary>
		public int NextRibbonCommandId()
		{
			int ribbonCommandId = this.RibbonCommandId;
			this.RibbonCommandId = ribbonCommandId + 1;
			return ribbonCommandId;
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

		public KeePassImportPlugin()
		{
			// Each new instance overwrites both statics, so the settings loaded by the most
			// recently built plugin are the ones in use.
			KeePassImportPlugin.CachedPluginId = this.PluginID;
			KeePassImportPlugin.KeePassSettings = SettingsStorage.LoadSettings<KeePassPluginSettings>(this.PluginID, this.PluginName);
		}

		public string BackstageTitle
		{
			get
			{
				return Localizer.Translate("KDBX File");
			}
		}

		public string BackstageDescription
		{
			get
			{
				return Localizer.Translate("KeePass V2.x File");
			}
		}

		public string FileOpenFilter
		{
			get
			{
				// Gives the pair "label (*.kdbx)|*.kdbx"; AddFolderItem appends an all-files pair
				// to it for its open dialog.
				return string.Format("{0} (*.kdbx)|*.kdbx", Localizer.Translate("KeePass files"));
			}
		}

		/// <summary>
		/// An empty or whitespace filePath means an interactive import: the user confirms if the
		/// target document has no password, picks a file, and the converted top-level objects are
		/// moved into royalFolder. With a path given, no prompt is shown and nothing is moved into
		/// royalFolder; the converted document is kept as the converter returned it.
		/// </summary>
		public void AddFolderItem(RoyalFolder royalFolder, string filePath = "")
		{
			KeePassImportPlugin.KeePassImportContext context = new KeePassImportPlugin.KeePassImportContext();
			context.FilePath = filePath;
			// Set only on the interactive path; it decides below whether converted objects are
			// merged into royalFolder and the converted document closed.
			bool flag = false;
			if (string.IsNullOrWhiteSpace(context.FilePath))
			{
				// Answering No to the unencrypted-target warning ends the import before any file
				// is chosen; No is the default button.
				if (string.IsNullOrEmpty(royalFolder.GetDocument().Password) && MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("The target document is not encrypted! It is strongly recommended that you encrypt all documents where you store sensitive information like passwords of credentials. Do you want to continue?"), Localizer.Translate("Import"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return;
				}
				flag = true;
				using (OpenFileDialog openFileDialog = new OpenFileDialog
				{
					Multiselect = false,
					Filter = this.FileOpenFilter + string.Format("|{0}|*.*", Localizer.Translate("All files")),
					FilterIndex = 0
				})
				{
					// Cancelling the file dialog ends the import with nothing changed.
					if (openFileDialog.ShowDialog() != DialogResult.OK)
					{
						openFileDialog.Dispose();
						return;
					}
					context.FilePath = openFileDialog.FileName;
					openFileDialog.Dispose();
				}
			}
			try
			{
				// The handler carries the chosen file path into the converter's unlock callback
				// and counts how often it is called.
				KeePassImportPlugin.KeePassImportHandler handler = new KeePassImportPlugin.KeePassImportHandler();
				handler.context = context;
				// An empty path or one no longer on disk is resolved again: first a full search,
				// then the plugin settings dialog; if the path is still empty the import ends
				// without a message. A path found here is only stored in memory, not saved.
				if (string.IsNullOrWhiteSpace(KeePassImportPlugin.KeePassSettings.KeePassPath) || !File.Exists(KeePassImportPlugin.KeePassSettings.KeePassPath))
				{
					KeePassImportPlugin.KeePassSettings.KeePassPath = KeePassImportPlugin.FindKeePassPath(false);
					if (string.IsNullOrWhiteSpace(KeePassImportPlugin.KeePassSettings.KeePassPath))
					{
						((Form)PluginManager.Instance.CreatePluginSettingsDialog(this)).ShowDialog();
						if (string.IsNullOrWhiteSpace(KeePassImportPlugin.KeePassSettings.KeePassPath))
						{
							return;
						}
					}
				}
				// Reset so the first unlock prompt shows no error; each later callback during this
				// Convert shows the wrong-key message first.
				handler.attemptCount = 0;
				// The converter asks for credentials through HandleConverterEvent; any exception
				// it throws is reported by the catch below.
				RoyalDocument royalDocument = KeePassDocumentConverter.Convert(KeePassImportPlugin.KeePassSettings.KeePassPath, handler.context.FilePath, EventHub.Hub.Store, new EventHandler<KeePassDocumentConverterEventArgs>(handler.HandleConverterEvent));
				royalDocument.IsExpanded = true;
				if (flag)
				{
					// Imported folders are made static before the move, since dynamic objects
					// can't be moved, and their contents remain as imported.
					foreach (RoyalBase current in royalDocument.GetChildren(true, ObjectScopes.ExcludeTrashcan))
					{
						RoyalFolder childFolder = current as RoyalFolder;
						if (childFolder != null)
						{
							childFolder.IsDynamic = false;
						}
					}
					// GetChildren(false) gives only the direct children, unlike the recursive walk
					// above.
					using (IEnumerator<RoyalBase> enumerator = royalDocument.GetChildren(false, ObjectScopes.ExcludeTrashcan).GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							RoyalBase obj = enumerator.Current;
							EventHub.Hub.Store.MoveTo(obj, royalFolder);
						}
					}
					// The converted document was only the source of the moved objects and is
					// closed once they are in royalFolder.
					EventHub.Hub.Store.CloseDocument(royalDocument, true);
					royalFolder.IsExpanded = true;
				}
				// Raised for both the interactive import and the path-given import.
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
				EventHub.Hub.RaiseTreeIconsUpdates(this);
			}
			catch (Exception ex)
			{
				// The exception text is appended to the user message and the full exception is
				// also logged under this plugin's id.
				MessageBoxHelper.ShowMessageWithIcon(string.Format("{0} {1}", Localizer.Translate("The KeePass database couldn't be opened."), ex.Message), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				PluginManager.Instance.LogPluginEvent(this.PluginID, null, RoyalLogEntry.Severities.Error, "Import", ex.Message, string.Empty, ex);
			}
		}

		/// <summary>
		/// Fixed id; the constructor caches it and uses it as the key for loading settings.
		/// </summary>
		public Guid PluginID
		{
			get
			{
				return Guid.Parse("DAAB38B2-C465-4F50-AE33-7CF8B44BDAA4");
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
				return Localizer.Translate("KeePass V2.x File");
			}
		}

		public string Description
		{
			get
			{
				return Localizer.Translate("Import or convert a KeePass V2.x file (.kdbx file).");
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
				return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ImportKeePass);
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
				return ResourceCatalog.FileIconKeePass_16x16;
			}
		}

		public Image DefaultIcon32
		{
			get
			{
				return ResourceCatalog.FileIconKeePass_32x32;
			}
		}

		public Image DefaultIcon48
		{
			get
			{
				return ResourceCatalog.FileIconKeePass_48x48;
			}
		}

		public Image PluginIcon16
		{
			get
			{
				return ResourceCatalog.FileIconKeePass_16x16;
			}
		}

		public Image PluginIcon32
		{
			get
			{
				return ResourceCatalog.FileIconKeePass_32x32;
			}
		}

		public Image PluginIcon48
		{
			get
			{
				return ResourceCatalog.FileIconKeePass_48x48;
			}
		}

		public bool CanHandle(RoyalBase royalBase)
		{
			return false;
		}

		public PageVisibility GetPropertyPageContainerInformation()
		{
			return null;
		}

		public PresetPageSettings GetPluginSettings()
		{
			return new PresetPageSettings
			{
				PropertyPages = 
				{
					new PluginPageEntry(new Func<PropertyPageBase>(KeePassImportSettingsPage.Create), KeePassImportSettingsPage.GetTitle(), string.Empty, KeePassImportSettingsPage.GetIcon(), PluginPageEntry.PluginKind.Advanced, this.ObjectType)
				}
			};
		}

		/// <summary>
		/// Checks the default install folder under Program Files, then under Program Files (x86).
		/// With skipSearch false, it then searches both trees recursively for KeePass.exe and
		/// returns the first hit. Returns an empty string, not null, when nothing is found.
		/// </summary>
		public static string FindKeePassPath(bool skipSearch)
		{
			string text = Path.Combine("%ProgramFiles%".ExpandEnvironmentVariables(), "KeePass Password Safe 2\\KeePass.exe");
			if (File.Exists(text))
			{
				return text;
			}
			text = Path.Combine("%ProgramFiles(x86)%".ExpandEnvironmentVariables(), "KeePass Password Safe 2\\KeePass.exe");
			if (File.Exists(text))
			{
				return text;
			}
			if (skipSearch)
			{
				return string.Empty;
			}
			IEnumerable<string> enumerable = BrowserLauncher.RecursiveFileSearch("%ProgramFiles%".ExpandEnvironmentVariables(), "KeePass.exe");
			if (enumerable.Any<string>())
			{
				return enumerable.ToArray<string>()[0];
			}
			enumerable = BrowserLauncher.RecursiveFileSearch("%ProgramFiles(x86)%".ExpandEnvironmentVariables(), "KeePass.exe");
			if (enumerable.Any<string>())
			{
				return enumerable.ToArray<string>()[0];
			}
			return string.Empty;
		}

		/// <summary>
		/// The dialog edits unlockOptions in place, hides navigation and the help wizard, and opens
		/// on its single auth page with the file path as sub-header. The caller disposes it and
		/// reads the edited options back from ObjectToEdit.
		/// </summary>
		public static PropertyDialog CreateMasterKeyDialog(UnlockOptions unlockOptions, string filePath)
		{
			PropertyDialog propertyDialog = new PropertyDialog();
			propertyDialog.ObjectToEdit = unlockOptions;
			((Control)propertyDialog.HelpWizard).Visible = false;
			((Form)propertyDialog).Text = Localizer.Translate("KDBX File");
			propertyDialog.HeaderImage = ResourceCatalog.PageCredential_48x48;
			propertyDialog.HeaderText = Localizer.Translate("Enter Master Key");
			propertyDialog.HeaderSubText = "{0}".FormatWith(new object[]
			{
				filePath
			});
			propertyDialog.NavigationVisible = false;
			propertyDialog.ButtonBackNextVisible = false;
			propertyDialog.AddPage(new Func<PropertyPageBase>(KeePassAuthPage.CreatePage), KeePassAuthPage.GetPageTitle(), string.Empty, KeePassAuthPage.GetPageIcon());
			propertyDialog.SelectPage(KeePassAuthPage.GetPageTitle());
			return propertyDialog;
		}

		private sealed class KeePassImportHandler
		{
			/// <summary>
			/// Number of unlock callbacks in the current import; AddFolderItem sets it to 0 before
			/// calling Convert.
			/// </summary>
			public int attemptCount;

			public KeePassImportPlugin.KeePassImportContext context;

			/// <summary>
			/// Answers one unlock request from the converter. From the second call on, it first
			/// shows the review-master-key error. On OK, each enabled option is copied into e; any
			/// other dialog result sets e.Cancel.
			/// </summary>
			internal void HandleConverterEvent(object sender, KeePassDocumentConverterEventArgs e)
			{
				int previousCount = this.attemptCount;
				this.attemptCount = previousCount + 1;
				if (this.attemptCount > 1)
				{
					MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("The KeePass database couldn't be opened. Please review the master key and try again."), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				// The dialog starts with the password enabled but blank, the last key file
				// prefilled and enabled only when one was remembered, and the Windows account
				// option off.
				using (PropertyDialog propertyDialog = KeePassImportPlugin.CreateMasterKeyDialog(new UnlockOptions
				{
					MasterPasswardEnabled = true,
					PreviousMasterPassword = string.Empty,
					KeyFileEnabled = (KeePassImportPlugin.KeePassSettings.LastKeyFile.Trim().Length > 0),
					PreviousKeyFile = KeePassImportPlugin.KeePassSettings.LastKeyFile.Trim(),
					WindowsUserAccountEnabled = false
				}, this.context.FilePath))
				{
					if (((Form)propertyDialog).ShowDialog(gallelia.DradaVik.MainWindow.CurrentForm) == DialogResult.OK)
					{
						UnlockOptions options = propertyDialog.ObjectToEdit as UnlockOptions;
						if (options.MasterPasswardEnabled)
						{
							e.Password = options.PreviousMasterPassword;
						}
						if (options.KeyFileEnabled)
						{
							// A used key file is remembered and saved at once so the next import
							// prefills it; the password itself is not stored here.
							e.KeyFilePath = options.PreviousKeyFile;
							KeePassImportPlugin.KeePassSettings.LastKeyFile = options.PreviousKeyFile;
							SettingsStorage.SaveSettings(KeePassImportPlugin.KeePassSettings, KeePassImportPlugin.CachedPluginId, "");
						}
						if (options.WindowsUserAccountEnabled)
						{
							e.UseWindowsAccount = true;
						}
					}
					else
					{
						e.Cancel = true;
					}
				}
			}
		}

		private sealed class KeePassImportContext
		{
			/// <summary>
			/// Empty until AddFolderItem fills it from its argument or the file dialog; the handler
			/// shows it in the unlock dialog header.
			/// </summary>
			public string FilePath;
		}
	}
}
