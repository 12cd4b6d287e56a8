/*
 * Builds and wires up the main application window during startup, reporting each stage on the
 * splash screen and logging the elapsed startup time after each one. It applies settings and group
 * policy, creates the designer controls and ribbon, registers the built-in plugins with ribbon
 * command IDs, and then subscribes the window to the shared EventHub, its Store and the update
 * managers. It also deletes leftover temp executables and fills the recent-file list, which the
 * two handlers at the end keep in sync with the stored options. Finally it restores the saved
 * ribbon and toolbar layouts, links the property and notes viewers to their dock panels, and
 * builds the OS description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using gallelia.DradaVik.Core;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.GroupPolicySupport;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Properties;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using CytaTro.UpdateHandling;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using ActionGroups;
using App.Connections.Model;
using App.Dashboard;
using App.Dashboards;
using App.Dialogs;
using App.Export.Model;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Import.Csv;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Pages;
using App.Performance.Settings2;
using App.PortForwarding;
using App.RemoteTunnels;
using App.ServerConfiguration;
using App.Ui.Painting;
using App.Vnc.Pages;
using App.Web.Pages;
using Backstage.Import;
using DisplayOptions;
using ns23;
using ns27;
using Resources;
using UiHelpers;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
		public MainWindow()
		{
			// These string fields start empty rather than null, so later string operations on them
			// do not need null checks before the options are read further down.
			this.adHocText = string.Empty;
			this.expirationNote = string.Empty;
			this.errorReportingName = string.Empty;
			this.connectionText = string.Empty;
			this.documentWatcher = new DocumentWatcherManager();
			this.menuItems = new List<DXMenuItem>();
			this.closingAction = MainWindow.ClosingAction.On;
			// Reading this.Handle forces the window handle to be created now, so the static handle
			// stored here is valid before the optional keyboard hook is installed further down.
			MainWindow.KeyboardHookHandle = this.Handle;
			MainWindow.CurrentForm = this;
			SplashScreen.SetStatus(Localizer.Translate("Applying visual styles").AppendTripleDots());
			// The configuration path from settings goes through ExpandPath and becomes the base
			// for SettingsStorage; the ribbon layout path further down is built from the same
			// setting.
			SettingsStorage.BaseConfigPath = Settings.Default.ConfigurationPath.ExpandPath("");
			if (Settings.Default.UseSystemFont)
			{
				AppearanceObject.DefaultFont = SystemFonts.MessageBoxFont;
			}
			SplashScreen.SetStatus(Localizer.Translate("Applying group policy settings").AppendTripleDots());
			// Subscribing before Refresh means any PolicySettingsChanged event raised by that
			// refresh already reaches OnPolicyChanged.
			EventHub.Hub.PolicySettingsChanged += new EventHandler<PolicyEventArgs>(this.OnPolicyChanged);
			GroupPolicyHandler.Refresh();
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Info, "Application", "Application start {0}: GPOs applied".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), string.Empty, null);
			SplashScreen.SetStatus(Localizer.Translate("Initializing components").AppendTripleDots());
			// InitializeComponent creates the designer controls (RibbonMain, dock panels, bar
			// items); every later step that touches those fields depends on it having run first.
			this.InitializeComponent();
			EventHub.Hub.LogStore.LogEntryAdded += new EventHandler<RoyalLogEntryAddedEventArgs>(this.OnLogEntryAdded);
			this.InitializeRibbonContent();
			this.RegisterShellCommands();
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Info, "Application", "Application start {0}: Initialized components".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), string.Empty, null);
			SplashScreen.SetStatus(Localizer.Translate("Applying browser settings").AppendTripleDots());
			try
			{
				// The HRESULT returned by CoInternetSetFeatureEnabled is turned into an exception
				// by Marshal.ThrowExceptionForHR, so a failing call lands in the catch and is
				// logged as an error instead of stopping startup.
				Marshal.ThrowExceptionForHR(InternetSettings.CoInternetSetFeatureEnabled(InternetSettings.InternetFeature.DisableNavigationSounds, 2, true));
			}
			catch (Exception ex)
			{
				EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "Setting the Internet Explorer settings caused an error.", string.Empty, ex);
			}
			// The lambda is appended to any callback that is already registered. For a multicast
			// delegate the caller receives the return value of the last delegate invoked, which is
			// this one, so a server certificate is accepted only when sslPolicyErrors is None.
			ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None));
			EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Info, "Application", "Application start {0}: Internet Explorer settings".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), string.Empty);
			global::EO.WebBrowser.Runtime.AddLicense("YOUR-EO-WEBBROWSER-LICENSE-KEY");
			SplashScreen.SetStatus(Localizer.Translate("Initializing plugins").AppendTripleDots());
			// Both items are inserted before the link that is currently last. With links A, B, C
			// the folder item goes before C, and the credential item again goes before C, giving
			// A, B, folder, credential, C. The menu must already contain at least one link, or the
			// indexer throws.
			this.PopupMenuEditAddGeneral.InsertItem(this.PopupMenuEditAddGeneral.ItemLinks[this.PopupMenuEditAddGeneral.ItemLinks.Count - 1], this.bbiEditAddFolder);
			this.PopupMenuEditAddGeneral.InsertItem(this.PopupMenuEditAddGeneral.ItemLinks[this.PopupMenuEditAddGeneral.ItemLinks.Count - 1], this.bbiEditAddCredential);
			// Each built-in plugin gets a RibbonCommandId spaced 500 apart: connection types from
			// 5000 to 11500, tasks from 1000000, and import/export from 2000000. Adding a plugin
			// to a range means taking the next free multiple so IDs stay distinct.
			this.AddPluginUi(new RemoteDesktopPlugin
			{
				RibbonCommandId = 5000
			}, true);
			this.AddPluginUi(new TightVncPlugin
			{
				RibbonCommandId = 5500
			}, true);
			this.AddPluginUi(new UltraVncPlugin
			{
				RibbonCommandId = 6000
			}, true);
			this.AddPluginUi(new TerminalPlugin
			{
				RibbonCommandId = 6500
			}, true);
			this.AddPluginUi(new PuttyPlugin
			{
				RibbonCommandId = 7000
			}, true);
			this.AddPluginUi(new WebPagePlugin
			{
				RibbonCommandId = 7500
			}, true);
			this.AddPluginUi(new WebPagePluginProvider
			{
				RibbonCommandId = 8000
			}, true);
			this.AddPluginUi(new ExternalAppPlugin
			{
				RibbonCommandId = 8500
			}, true);
			this.AddPluginUi(new PerformancePlugin
			{
				RibbonCommandId = 9000
			}, false);
			this.AddPluginUi(new HyperVPlugin
			{
				RibbonCommandId = 9500
			}, false);
			this.AddPluginUi(new TerminalServicesPlugin
			{
				RibbonCommandId = 10000
			}, false);
			this.AddPluginUi(new WindowsProcessesPlugin
			{
				RibbonCommandId = 10500
			}, false);
			this.AddPluginUi(new WindowsServicesPlugin
			{
				RibbonCommandId = 11000
			}, false);
			this.AddPluginUi(new WindowsEventsPlugin
			{
				RibbonCommandId = 11500
			}, false);
			this.AddPluginUi(new CommandTaskPlugin
			{
				RibbonCommandId = 1000000
			}, true);
			this.AddPluginUi(new KeySequenceTaskPlugin
			{
				RibbonCommandId = 1000500
			}, true);
			this.AddPluginUi(new RtsImportPlugin
			{
				RibbonCommandId = 2000000
			}, true);
			this.AddPluginUi(new RdpImportPlugin
			{
				RibbonCommandId = 2000500
			}, true);
			this.AddPluginUi(new CsvImportPlugin
			{
				RibbonCommandId = 2001000
			}, true);
			this.AddPluginUi(new MRemoteImportPlugin
			{
				RibbonCommandId = 2001500
			}, false);
			this.AddPluginUi(new RdgImportPlugin
			{
				RibbonCommandId = 2002000
			}, false);
			this.AddPluginUi(new RdmFileImportPlugin
			{
				RibbonCommandId = 2002500
			}, false);
			this.AddPluginUi(new CsvExportPlugin
			{
				RibbonCommandId = 2003000
			}, true);
			this.AddPluginUi(new KeePassImportPlugin
			{
				RibbonCommandId = 2003500
			}, false);
			// Finds the connection plugin whose ObjectType matches the last used ad hoc type and
			// puts its icon and the plugin itself on the ad hoc button. The loop does not break,
			// so if several plugins match, the last one wins. If none match, the button keeps its
			// designer glyph and tag.
			foreach (IPlugin current in PluginManager.Instance.GetAllPlugins())
			{
				IConnectionPlugin connectionPlugin = current as IConnectionPlugin;
				if (connectionPlugin != null && connectionPlugin.ObjectType == EventHub.Hub.Store.Options.LastUsedAdHocType)
				{
					this.bbiAdHoc.Glyph = connectionPlugin.DefaultIcon16;
					this.bbiAdHoc.Tag = connectionPlugin;
				}
			}
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Info, "Application", "Application start {0}: Plugins registered".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), string.Empty, null);
			SplashScreen.SetStatus(Localizer.Translate("Applying ribbon, toolbar and theme settings").AppendTripleDots());
			this.LogFullAssemblyVersion();
			this.tabbedView.DocumentProperties.ThumbnailCaptionFormat = "{1}";
			this.InitializeAppearance();
			this.InitializeRibbonSettings();
			// F10 is always turned off as a menu key. The ForceKeyTipHandling setting switches
			// Alt-key menu activation and key tips on or off together.
			this.RibbonMain.Manager.UseF10KeyForMenu = false;
			if (Settings.Default.ForceKeyTipHandling)
			{
				this.RibbonMain.Manager.UseAltKeyForMenu = true;
				this.RibbonMain.AllowKeyTips = true;
			}
			else
			{
				this.RibbonMain.Manager.UseAltKeyForMenu = false;
				this.RibbonMain.AllowKeyTips = false;
			}
			if (Settings.Default.UseXPTheme)
			{
				this.lookAndFeel.LookAndFeel.UseWindowsXPTheme = true;
			}
			// For beta builds the badge is shown and the expiration status item is made visible.
			// Its caption is "Beta " plus the localized text, with the date formatted as
			// year-month-day.
			if (MainWindow.isBetaBuild)
			{
				this.betaBadge.Image = ResourceCatalog.ApplicationBetaBadge;
				this.statusExpiration.Caption = "Beta " + string.Format(Localizer.Format("Expiration: {0}", new object[]
				{
					MainWindow.betaExpiryDate.ToString("yyyy-MM-dd")
				}), new object[0]);
				this.statusExpiration.Visibility = BarItemVisibility.Always;
			}
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Info, "Application", "Application start {0}: Ribbon, toolbar, skin setup".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), string.Empty, null);
			// Only the first DocumentsHost among the form's direct controls is selected and gets
			// the mouse handlers; the break stops the search there.
			foreach (Control control in base.Controls)
			{
				if (control is DocumentsHost)
				{
					((DocumentsHost)control).Select();
					control.MouseUp += new MouseEventHandler(this.OnTabbedMouseDown);
					control.MouseWheel += new MouseEventHandler(this.OnTabbedMouseWheel);
					break;
				}
			}
			SplashScreen.SetStatus(Localizer.Translate("Applying general options").AppendTripleDots());
			// The hook callback is stored in a static field, so the delegate stays reachable for
			// as long as the hook may call it, rather than existing only as a local argument.
			if (EventHub.Hub.Store.Options.DeepKeyboardHook)
			{
				MainWindow.KeyboardCallback = new KeyboardHook.ActionCallback(this.KeyboardHookCallback);
				KeyboardHook.HookHandle = KeyboardHook.SetHook(MainWindow.KeyboardCallback);
			}
			// These subscriptions run after the plugins, ribbon and layout setup. Any hub or store
			// event raised earlier in the constructor is not delivered to this window.
			EventHub.Hub.Store.ObjectAdded += new EventHandler<RoyalEventArgs>(this.OnObjectAdded);
			EventHub.Hub.Store.ObjectChanged += new EventHandler<RoyalEventArgs>(this.OnObjectMoved);
			EventHub.Hub.Store.ObjectDeleted += new EventHandler<RoyalEventArgs>(this.OnObjectRemoved);
			EventHub.Hub.Store.ObjectMoved += new EventHandler<RoyalEventArgs>(this.OnAdHocStateChanged);
			EventHub.Hub.Store.ObjectMoving += new EventHandler<RoyalEventArgs>(this.OnCrossDocumentMove);
			EventHub.Hub.Store.DocumentAlreadyOpen += new EventHandler<RoyalEventArgs>(this.ConfirmDuplicateObjects);
			EventHub.Hub.Store.DuplicateObjectDuringLoad += new EventHandler<RoyalEventArgs>(this.ResolveDuplicateKey);
			EventHub.Hub.Store.DocumentLoading += new EventHandler<RoyalEventArgs>(this.VerifyDocumentAccess);
			EventHub.Hub.Store.DocumentLoaded += new EventHandler<RoyalEventArgs>(this.OnDocumentOpened);
			EventHub.Hub.Store.DocumentSaved += new EventHandler<RoyalEventArgs>(this.EmptyDocumentTrashcan);
			EventHub.Hub.Store.DocumentSaveRequested += new EventHandler<RoyalEventArgs>(this.RequestDocumentSave);
			EventHub.Hub.Store.DocumentClosing += new EventHandler<RoyalEventArgs>(this.OnDocumentClosing);
			EventHub.Hub.Store.DocumentClosed += new EventHandler<RoyalEventArgs>(this.OnDocumentClosed);
			EventHub.Hub.Store.ObjectConnected += new EventHandler<RoyalEventArgs>(this.OnConnected);
			EventHub.Hub.Store.ObjectDisconnected += new EventHandler<RoyalEventArgs>(this.OnConnectRequested);
			EventHub.Hub.Store.LicenseCheck += new EventHandler<RoyalEventArgs>(this.OnObjectAdding);
			EventHub.Hub.Store.MultipleCredentials += new EventHandler<RoyalEventArgs>(this.OnCredentialPrompt);
			EventHub.Hub.CommandLineArgumentsReceived += new EventHandler<CommandLineEventArgs>(this.OnCommandLineReceived);
			EventHub.Hub.Store.QuerySecurityFeature += new EventHandler<RoyalSecurityEventArgs>(this.OnSecurityFeatureQuery);
			EventHub.Hub.DradaVikUpdateManager.UpdateAvailable += new EventHandler<UpdateEventArgs>(this.OnUpdateAvailable);
			EventHub.Hub.DradaVikUpdateManager.UpdateNotAvailable += new EventHandler<UpdateEventArgs>(this.OnUpdateRefreshRequested);
			EventHub.Hub.DradaVikUpdateManager.UpdateCheckFailed += new EventHandler<UpdateEventArgs>(this.OnUpdateCheckFailed);
			EventHub.Hub.RoyalServerUpdateManager.UpdateAvailable += new EventHandler<UpdateEventArgs>(this.OnServerUpdateAvailable);
			EventHub.Hub.DradaVikUpdateManager.UpdateDownloadStarted += new EventHandler<UpdateEventArgs>(this.OnUpdateDownloadStarted);
			EventHub.Hub.DradaVikUpdateManager.UpdateDownloadProgress += new EventHandler<UpdateEventArgs>(this.OnUpdateDownloadProgressChanged);
			EventHub.Hub.DradaVikUpdateManager.UpdateDownloadCompleted += new EventHandler<UpdateEventArgs>(this.OnUpdateDownloadCompleted);
			EventHub.Hub.DradaVikUpdateManager.UpdateDownloadFinished += new EventHandler<UpdateEventArgs>(this.OnUpdateDownloadFailed);
			EventHub.Hub.FileCommandBeforeExecute += new EventHandler<FileCommandEventArgs>(this.OnFileCommandValidating);
			EventHub.Hub.FileCommandExecute += new EventHandler<FileCommandEventArgs>(this.OnFileCommand);
			EventHub.Hub.FileCommandAfterExecute += new EventHandler<FileCommandEventArgs>(this.OnFileCommandExecuted);
			EventHub.Hub.EditCommandBeforeExecute += new EventHandler<EditCommandEventArgs>(this.OnEditCommandValidating);
			EventHub.Hub.EditCommandExecute += new EventHandler<EditCommandEventArgs>(this.OnEditCommand);
			EventHub.Hub.EditCommandAfterExecute += new EventHandler<EditCommandEventArgs>(this.OnEditCommandExecuted);
			EventHub.Hub.ViewCommandExecute += new EventHandler<ViewCommandEventArgs>(this.OnViewCommand);
			EventHub.Hub.SelectionDoubleClicked += new EventHandler<SelectionEventArgs>(this.OnNavigationSelectionChanged);
			EventHub.Hub.ShellSelectionManager.NotifyRibbonUpdate += new EventHandler<SelectionManagerEventArgs>(this.OnSelectionManagerSelectionChanged);
			EventHub.Hub.ShellSelectionManager.SelectionChanged += new EventHandler<SelectionManagerEventArgs>(this.OnSelectionManagerUpdated);
			EventHub.Hub.ExecuteTask += new EventHandler<TaskEventArgs>(this.OnTaskRequested);
			EventHub.Hub.ActionsTabChanged += new EventHandler<ActionsTabEventArgs>(this.OnActionsTabChanged);
			// The watcher is the DocumentWatcherManager created at the start of the constructor,
			// so it already exists when this subscription is made.
			this.documentWatcher.WatcherCollectionChanged += new EventHandler(this.UpdateFileChangeStatus);
			EventHub.Hub.ActionItemExecute += new EventHandler<ActionsTabEventArgs>(this.OnActionsTabCommand);
			EventHub.Hub.ConnectionStateChanged += new EventHandler<ConnectionStateChangedEventArgs>(this.OnConnectionStateChanged);
			EventHub.Hub.ConnectConnections += new EventHandler<ConnectionEventArgs>(this.OnConnectionRequested);
			EventHub.Hub.DisconnectConnections += new EventHandler<SelectionEventArgs>(this.CloseSelectedConnectionTabs);
			EventHub.Hub.LicenseUpdated += new EventHandler<LicenseEventArgs>(this.OnLicenseChanged);
			EventHub.Hub.DisplaySettingsChanged += new EventHandler<EventArgs>(this.OnFormLoaded);
			EventHub.Hub.ExternalWindowChanged += new EventHandler<ExternalWindowEventArg>(this.OnExternalWindowChanged);
			EventHub.Hub.TreeIconsUpdate += new EventHandler<EventArgs>(this.InitializePlugins);
			EventHub.Hub.ClientAreaClicked += new EventHandler<EventArgs>(this.HideAllPopupMenus);
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Info, "Application", "Application start {0}: Eventhub initialized".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), string.Empty, null);
			SplashScreen.SetStatus(Localizer.Translate("Cleaning up temporary files").AppendTripleDots());
			// Update-installer cleanup runs before the temp-folder sweep below. Both run each time
			// the window is constructed.
			EventHub.Hub.DradaVikUpdateManager.CleanupDradaVikInstaller();
			// Leftover files named like *_rtsputty.exe in the temp folder (Path.GetTempPath, where
			// PuttyConnection writes them) are removed. A file that cannot be deleted, for example
			// because it is still running, is skipped silently.
			string[] files = Directory.GetFiles(Path.GetTempPath(), "*_rtsputty.exe");
			for (int i = 0; i < files.Length; i++)
			{
				string text = files[i];
				try
				{
					File.Delete(text);
				}
				catch
				{
				}
			}
			SplashScreen.SetStatus(Localizer.Translate("Preparing recent file lists and initializing main window"));
			// The recent-file control renders into pcAppMenuFileLabels. It is given a pinned icon,
			// a disabled variant of that icon made by ImageHelper, and a file icon. Entries
			// default to the .rtsz extension.
			this.dashboardModel = new RecentItemsControl(this.pcAppMenuFileLabels, ResourceCatalog.FilePinned_16x16, ImageHelper.ToDisabledImage(ResourceCatalog.FilePinned_16x16), ResourceCatalog.FileIconRTSZ_16x16, false, false)
			{
				DefaultFileExtension = ".rtsz"
			};
			// Clicks open or prune a file through OnRecentFileClicked, and check changes write the
			// whole list back to the options through OnRecentFilesChanged.
			this.dashboardModel.LabelClicked += new EventHandler(this.OnRecentFileClicked);
			this.dashboardModel.CheckedChange += new System.EventHandler(this.OnRecentFilesChanged);
			this.dashboardModel.AddEntries(EventHub.Hub.Store.Options.MRUFiles);
			// Two values are copied from the options into fields: the error reporting name, and
			// the error reporting email into connectionText.
			this.errorReportingName = EventHub.Hub.Store.Options.ErrorReportingName;
			this.connectionText = EventHub.Hub.Store.Options.ErrorReportingEmail;
			this.RebuildScreenMenu();
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Info, "Application", "Application start {0}: Preparing recent file lists and initializing main window".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), string.Empty, null);
			// The ribbon, its manager and the dock manager are forced to initialize before the
			// current layout is taken as the default. That way the default reflects the built-in
			// layout, captured before the user's saved XML is applied on top.
			this.RibbonMain.ForceInitialize();
			this.RibbonMain.Manager.ForceInitialize();
			this.dockManager.ForceInitialize();
			this.RibbonMain.SetCurrentLayoutAsDefault();
			// The auto-save path is fixed to a file under the configuration folder. If the file
			// exists it is restored. A corrupt or incompatible file only logs the stack trace, and
			// the built-in layout stays in place.
			this.RibbonMain.AutoSaveLayoutToXmlPath = Path.Combine(Settings.Default.ConfigurationPath.ExpandPath(""), "gallelia.DradaVik.RibbonSettings-3.xml");
			if (File.Exists(this.RibbonMain.AutoSaveLayoutToXmlPath))
			{
				try
				{
					this.RibbonMain.RestoreLayoutFromXml(this.RibbonMain.AutoSaveLayoutToXmlPath);
				}
				catch (Exception ex)
				{
					EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Error, "Application", "Ribbon layout couldn't be restored: {0}".FormatWith(new object[]
					{
						ex.StackTrace
					}), string.Empty, ex);
				}
			}
			// When the language marker is set, the ribbon content is built a second time, after
			// the saved layout has been restored.
			if (MainWindow.hasLanguageMarker)
			{
				this.InitializeRibbonContent();
			}
			try
			{
				// The saved toolbar layout is skipped when it is empty or when the command line
				// asks for a toolbar reset. The stored string is read back as UTF-8 bytes, the
				// encoding it was saved with. Any failure only logs a warning.
				if (!string.IsNullOrEmpty(EventHub.Hub.Store.Options.ToolbarLayoutV3) && !MainWindow.commandLineOptions.ResetToolbar)
				{
					MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(EventHub.Hub.Store.Options.ToolbarLayoutV3));
					this.RibbonMain.Toolbar.RestoreLayoutFromStream(memoryStream);
				}
			}
			catch (Exception ex)
			{
				EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Warning, "Application", "Cannot restore toolbar layout: {0}".FormatWith(new object[]
				{
					ex.Message
				}), string.Empty, ex);
			}
			// The docking host becomes the hub's document manager, so code that goes through
			// EventHub.Hub.DocumentManager reaches this window's docking host.
			EventHub.Hub.DocumentManager = this.DockingHost;
			// Takes the first child of the panel's first child. The indexer throws if the panel
			// has no such child. If the control is not a PropertyViewer, the cast yields null and
			// the link to the panel is skipped. The notes panel below follows the same pattern.
			PropertyViewer propertyViewer = this.DockPanelProperties.Controls[0].Controls[0] as PropertyViewer;
			if (propertyViewer != null)
			{
				propertyViewer.DockPanelInstance = this.DockPanelProperties;
			}
			NotesViewer notesViewer = this.DockPanelNotes.Controls[0].Controls[0] as NotesViewer;
			if (notesViewer != null)
			{
				notesViewer.DockPanelInstance = this.DockPanelNotes;
			}
			// Any active skin whose name contains "Office 2013" turns off form glass and switches
			// the ribbon to the Office 2013 style. Other skins keep the designer settings.
			if (UserLookAndFeel.Default.ActiveSkinName.Contains("Office 2013"))
			{
				base.AllowFormGlass = DefaultBoolean.False;
				this.RibbonMain.RibbonStyle = RibbonControlStyle.Office2013;
			}
			try
			{
				// Builds the OS description from Environment.OSVersion plus the caption and
				// CSDVersion from OperatingSystemInfo. Any exception is swallowed, and ContactInfo
				// then keeps whatever value it already had.
				OperatingSystemInfo osInfo = new OperatingSystemInfo();
				MainWindow.ContactInfo = "Operating System: {0} ({1} {2})".FormatWith(new object[]
				{
					Environment.OSVersion.VersionString,
					osInfo.Caption,
					osInfo.CSDVersion
				});
			}
			catch
			{
			}
			// Copies each item's ImageIndex onto its quick access toolbar link, so each link uses
			// the same image index as its item.
			foreach (BarItemLink barItemLink in this.RibbonMain.QuickToolbarItemLinks)
			{
				barItemLink.ImageIndex = barItemLink.Item.ImageIndex;
			}
		}

		/// <summary>
		/// Replaces the stored MRU list in the options with the control's full current list
		/// whenever a check state changes.
		/// </summary>
		private void OnRecentFilesChanged(object sender, EventArgs e)
		{
			EventHub.Hub.Store.Options.MRUFiles = this.dashboardModel.SaveEntries();
		}

		/// <summary>
		/// The sender is the clicked file path as a string; a sender of any other type would make
		/// the cast throw. For a missing file the user is asked whether to remove it, and the
		/// method returns without opening anything whichever answer is given. Only an existing file
		/// is passed on as an OpenFile file command.
		/// </summary>
		private void OnRecentFileClicked(object sender, EventArgs e)
		{
			if (!File.Exists((string)sender))
			{
				if (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Format("Cannot find the selected file '{0}'.{1}Do you want to remove the file from the recent file list?", new object[]
				{
					sender,
					Environment.NewLine
				}), "DradaVik", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					this.dashboardModel.RemoveEntry((string)sender);
				}
				return;
			}
			EventHub.Hub.RaiseFileCommandForFile(this, DocumentAction.OpenFile, (string)sender);
		}
	}
}
