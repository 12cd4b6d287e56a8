/*
 * These are the main window's handlers for application-wide events. They act on a single
 * navigation selection according to the user's per-type mode options, and update the ribbon and
 * status bar when the license changes. They rebuild every log store's settings from policy and
 * options, and track update download progress in a status-bar indicator. They also fill plugin
 * action menus on demand. Most handlers read and raise through the shared EventHub.Hub. The update
 * handlers share statusDownloadIndicator and the installUpdateOnClose flag, and the two menu
 * builders rely on ClearContainerLinks undoing exactly the subscriptions that PopulateActionItems
 * adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using RoyalDocumentLibrary;
using CytaTro.UpdateHandling;
using CytaTro.Utils;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.GroupPolicySupport;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Properties;
using App.RemoteTunnels;
using UiHelpers;
using ns14;
using App.PortForwarding;
using Actions;
using App.ButtonPainting;
using App.Web.Pages;
using Resources;
using CsvImport;
using ns27;
using Backstage.Import;
using ActionGroups;
using App.ObjectMetadata;
using App.ExternalApp.Pages;
using App.Dashboard;
using App.Extensions;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
		/// <summary>
		/// Acts only when exactly one object is selected; a null or multi-item selection is
		/// ignored. The object's type and connection state pick which stored mode option applies,
		/// and any mode value not listed in a switch does nothing.
		/// </summary>
		private void OnNavigationSelectionChanged(object sender, SelectionEventArgs e)
		{
			if (e.SelectedObjects == null)
			{
				return;
			}
			if (e.SelectedObjects.Count != 1)
			{
				return;
			}
			RoyalBase royalBase = e.SelectedObjects[0];
			// A NavigationTree in Document or Embedded mode is ignored entirely. A dashboard
			// folder sending a folder hands it to the selection manager instead. Any other sender
			// falls through to the type checks below.
			NavigationTree navigationTree = sender as NavigationTree;
			if (navigationTree != null)
			{
				if (navigationTree.TreeMode == NavigationTree.NavigationMode.Document || navigationTree.TreeMode == NavigationTree.NavigationMode.Embedded)
				{
					return;
				}
			}
			else if (sender is DashboardFolder && royalBase is RoyalFolder)
			{
				EventHub.Hub.ShellSelectionManager.SelectItem(royalBase, ItemState.Failed, false, false);
				return;
			}
			// For an unconnected connection the numbering differs from the connected case below:
			// here 2 connects and 1 edits, while there 1 edits and 2 connects.
			if (royalBase is RoyalConnection && royalBase.CanConnect && !royalBase.IsConnected)
			{
				switch (EventHub.Hub.Store.Options.MouseDoubleClickModeInactive)
				{
				case 2:
					EventHub.Hub.RaiseConnectConnection(this, royalBase as RoyalConnection);
					return;
				case 1:
					EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, royalBase, null, "");
					return;
				}
				return;
			}
			if (royalBase is RoyalConnection && royalBase.CanConnect && royalBase.IsConnected)
			{
				switch (EventHub.Hub.Store.Options.MouseDoubleClickModeActive)
				{
				case 1:
					EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, royalBase, null, "");
					return;
				case 2:
					EventHub.Hub.RaiseConnectConnection(this, royalBase as RoyalConnection);
					return;
				case 3:
					// Reconnect goes through the ribbon button, so it runs only when that button
					// is currently enabled and uses the button's own click handler.
					if (this.bbiActionReconnect.Enabled)
					{
						this.bbiActionReconnect.PerformClick();
					}
					return;
				case 4:
				{
					// Mode 4 leaves the connected object alone. It creates an ad hoc connection
					// from the same URI in the store's ad hoc folder, raises ImportCompleted,
					// selects the new object and connects that one instead.
					RoyalConnection royalConnection = PluginManager.Instance.CreateAdHocConnection(royalBase as RoyalConnection, null, (royalBase as RoyalConnection).URI, EventHub.Hub.Store.AdHocFolder);
					EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
					EventHub.Hub.ShellSelectionManager.SelectItem(royalConnection, ItemState.Failed, false, false);
					EventHub.Hub.RaiseConnectConnection(this, royalConnection);
					return;
				}
				}
				return;
			}
			// Credentials: 1 edits, 2 copies the user name, 3 copies the password.
			if (royalBase is RoyalCredential)
			{
				switch (EventHub.Hub.Store.Options.MouseDoubleClickModeCredentials)
				{
				case 1:
					EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, royalBase, null, "");
					return;
				case 2:
					this.CopyUserName(royalBase);
					return;
				case 3:
					this.CopyPassword(royalBase);
					return;
				}
				return;
			}
			if (royalBase is RoyalTask)
			{
				switch (EventHub.Hub.Store.Options.MouseDoubleClickModeTasks)
				{
				case 1:
					EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, royalBase, null, "");
					return;
				case 2:
					// The task runs against whatever connections the selection manager currently
					// holds, not against the task object itself.
					this.ExecuteTask(royalBase as RoyalTask, EventHub.Hub.ShellSelectionManager.GetSelectedConnections(), true);
					return;
				}
			}
		}
		/// <summary>
		/// The visibility of the ribbon's license group comes from the hub's current license. The
		/// shutdown branch below tests the license carried by the event.
		/// </summary>
		private void OnLicenseChanged(object sender, LicenseEventArgs e)
		{
			this.RibbonPageGroupHomeLicense.Visible = (EventHub.Hub.LicenseInformation.Type == LicenseState.LicenseType.Unregistered);
			if (e.LicenseInformation.Type == LicenseState.LicenseType.Unregistered)
			{
				// A downgrade to unregistered disconnects every connection. default(ObjectScopes)
				// is the zero value, and ~default(ObjectSpecialUsages) sets every flag bit.
				EventHub.Hub.RaiseDisconnectConnections(this, (from o in EventHub.Hub.Store.GetObjectList<RoyalConnection>(default(ObjectScopes), ~default(ObjectSpecialUsages), null)
				select o).ToList<RoyalBase>());
				List<RoyalDocument> list = new List<RoyalDocument>();
				// Only documents passing IsUserDocument are handled. Modified ones get a Close
				// file command first, but every user document, modified or not, is queued for
				// closing.
				foreach (RoyalDocument document in EventHub.Hub.Store.RoyalDocuments.Where(MainWindow.DelegateCache.Instance.IsUserDocument))
				{
				    if (document.IsModified(false))
				    {
				        EventHub.Hub.RaiseFileCommandForDocument(this, DocumentAction.Close, document);
				    }
				    list.Add(document);
				}
				// Closing happens in a second loop, after enumeration of RoyalDocuments has
				// finished, since closing may alter that collection.
				foreach (RoyalDocument document in list)
				{
					EventHub.Hub.Store.CloseDocument(document, false);
				}
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			}
			this.statusLicense.Glyph = null;
			// The license glyph is set first as the default. Only the unregistered branch, which
			// is also the default for any unlisted type, replaces it with the shareware image. The
			// 1-year and 3-year variants of each license share one caption.
			this.statusLicense.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageLicense_16x16, "PageLicense");
		    switch (EventHub.Hub.LicenseInformation.Type)
		    {
		        case LicenseState.LicenseType.Unregistered:
		        default:
		            this.statusLicense.Glyph = null;
		            this.statusLicense.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationShareware_16x16,
		                "ApplicationShareware");
		            this.statusLicense.Caption = Localizer.Translate("Free Shareware License");
		            break;
		        case LicenseState.LicenseType.Standard1Year:
		            this.statusLicense.Caption = Localizer.Translate("Standard License");
		            break;
		        case LicenseState.LicenseType.Standard3Years:
		            this.statusLicense.Caption = Localizer.Translate("Standard License");
		            break;
		        case LicenseState.LicenseType.SiteLicense1Year:
		            this.statusLicense.Caption = Localizer.Translate("Site License");
		            break;
		        case LicenseState.LicenseType.SiteLicense3Years:
		            this.statusLicense.Caption = Localizer.Translate("Site License");
		            break;
		        case LicenseState.LicenseType.GlobalLicense1Year:
		            this.statusLicense.Caption = Localizer.Translate("Global License");
		            break;
		        case LicenseState.LicenseType.GlobalLicense3Years:
		            this.statusLicense.Caption = Localizer.Translate("Global License");
		            break;
		    }

		    // The expiry is read from the licensed-to text, not from the key. Without "Exp:" the
		    // expiration item's visibility is left as it was. A parse failure hides it.
		    this.adHocText = EventHub.Hub.LicenseInformation.LicensedTo;
			this.expirationNote = EventHub.Hub.LicenseInformation.LicenseKey;
			if (this.adHocText.Contains("Exp:"))
			{
				try
				{
					DateTime dateTime = LicenseValidator.GetExpiryDate(this.adHocText);
					// The date is shown as four-digit year, month and day. The localized template
					// is filled first, then passed through string.Format with no arguments.
					this.statusExpiration.Caption = "License " + string.Format(Localizer.Format("Expiration: {0}", new object[]
					{
						dateTime.ToString("yyyy-MM-dd")
					}), new object[0]);
					this.statusExpiration.Visibility = BarItemVisibility.Always;
				}
				catch
				{
					this.statusExpiration.Visibility = BarItemVisibility.Never;
				}
			}
		}
		/// <summary>
		/// Command lines may arrive off the UI thread. The handler re-enters itself through a
		/// blocking Invoke on the form's thread before processing the arguments.
		/// </summary>
		private void OnCommandLineReceived(object sender, CommandLineEventArgs e)
		{
			if (base.InvokeRequired)
			{
				MainWindow.CommandLineDelegate method = new MainWindow.CommandLineDelegate(this.OnCommandLineReceived);
				base.Invoke(method, new object[]
				{
					sender,
					e
				});
				return;
			}
			this.ProcessLaunchArguments(e.Arguments);
		}
		private void OnFormLoaded(object sender, EventArgs e)
		{
			// On load, the form's visibility is checked according to the FormVisibilityCheck
			// setting, then the screen menu is rebuilt.
			FormExtenstions.VerifyVisibility(this, Settings.Default.FormVisibilityCheck);
			this.RebuildScreenMenu();
		}
		private void InitializePlugins(object sender, EventArgs e)
		{
			PluginManager.Instance.RebuildImageList(EventHub.Hub.Store, this.sharedImages);
		}
		/// <summary>
		/// A window's menu item is added on Idle only while MinimizeToSysTray is on. Removal on
		/// Paused ignores that option, so an item added earlier is still removed after the option
		/// is turned off. Other change events do nothing.
		/// </summary>
		private void OnExternalWindowChanged(object sender, ExternalWindowEventArg e)
		{
			if (EventHub.Hub.Store.Options.MinimizeToSysTray && e.ChangeEvent == DisplayMode2.Idle)
			{
				this.AddExternalWindowMenuItem(e.WindowTitle, e.ConnectionID);
				return;
			}
			if (e.ChangeEvent == DisplayMode2.Paused)
			{
				this.RemoveExternalWindowMenuItem(e.ConnectionID);
				return;
			}
		}
		/// <summary>
		/// Only key-sequence tasks with at least one target are handled. The first target is split
		/// off from the rest.
		/// </summary>
		private void OnTaskRequested(object sender, TaskEventArgs e)
		{
			if (!(e.Task is RoyalKeySequenceTask))
			{
				return;
			}
			if (e.TargetConnections.Count <= 0)
			{
				return;
			}
			RoyalConnection royalConnection = e.TargetConnections[0];
			List<RoyalConnection> list = new List<RoyalConnection>();
			list.AddRange(e.TargetConnections);
			list.RemoveAt(0);
		    // With targets A, B, C and A connected, the window is activated and the key sequence
		    // runs on A with B and C passed along. If A is not connected, the task runs for B and
		    // C only, and A is dropped.
		    if (royalConnection.IsConnected)
		    {
		        base.Activate();
		        EventHub.Hub.RaiseExecuteKeySequenceTask(this, e.Task, royalConnection, list);
			    return;
		    }
		    EventHub.Hub.RaiseExecuteTaskForConnections(this, e.Task, list);
        }
		/// <summary>
		/// The four log stores are added only when the collection is empty, so later calls
		/// reconfigure the same instances. Each GetLogStore lookup below depends on these having
		/// been added.
		/// </summary>
		private void OnPolicyChanged(object sender, PolicyEventArgs e)
		{
			if (EventHub.Hub.LogStore.LogStores.Count == 0)
			{
				EventHub.Hub.LogStore.LogStores.Add(new RoyalLogStoreFile());
				EventHub.Hub.LogStore.LogStores.Add(new RoyalLogStoreWindowsEventLog());
				EventHub.Hub.LogStore.LogStores.Add(new RoyalLogStoreConsole(true));
				EventHub.Hub.LogStore.LogStores.Add(new RoyalLogStoreDirectFile());
			}
			RoyalLogStoreFile fileLogStore = EventHub.Hub.LogStore.LogStores.GetLogStore<RoyalLogStoreFile>();
			fileLogStore.Enabled = GroupPolicyHandler.EffectiveLogSettings.UseStandardLogging.Value;
			// Policy values are clamped before the enum casts: levels 0 to 5, file modes 0 to 2,
			// units 0 to 1. The last argument to Clamp differs per setting (3 for levels, 0
			// otherwise).
			fileLogStore.LoggingLevel = (RoyalLogEntry.Severities)RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingLevelFile.Value, 0, 5, 3);
			fileLogStore.SaveToFileMode = (LoggingMode)RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingSaveToFileMode.Value, 0, 2, 0);
			fileLogStore.SaveToFileTreshhold = GroupPolicyHandler.EffectiveLogSettings.LoggingSaveToFileThreshold.Value;
			fileLogStore.SaveToFileUnit = (LoggingUnit)RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingSaveToFileUnit.Value, 0, 1, 0);
			fileLogStore.NewFileMode = (LoggingMode)RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingCreateNewFileMode.Value, 0, 2, 0);
			fileLogStore.NewFileTreshhold = GroupPolicyHandler.EffectiveLogSettings.LoggingCreateNewFileThreshold.Value;
			fileLogStore.NewFileUnit = (LoggingUnit)RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingCreateNewFileUnit.Value, 0, 1, 0);
			fileLogStore.LogFilePath = GroupPolicyHandler.EffectiveLogSettings.LoggingFilePath.Value;
			fileLogStore.LogFileName = GroupPolicyHandler.EffectiveLogSettings.LoggingFileName.Value;
			RoyalLogStoreWindowsEventLog eventLogStore = EventHub.Hub.LogStore.LogStores.GetLogStore<RoyalLogStoreWindowsEventLog>();
			eventLogStore.Enabled = GroupPolicyHandler.EffectiveLogSettings.UseWindowsEventLog.Value;
			eventLogStore.LoggingLevel = (RoyalLogEntry.Severities)RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingLevelWindowsEventLog.Value, 0, 5, 3);
			eventLogStore.EventLogTemplate = GroupPolicyHandler.EffectiveLogSettings.WindowsEventTemplate.Value;
			RoyalLogStoreConsole consoleLogStore = EventHub.Hub.LogStore.LogStores.GetLogStore<RoyalLogStoreConsole>();
			// The console and trace stores come from application options rather than group policy.
			// An option greater than zero turns a store on, and the console level's last Clamp
			// argument is 4 rather than 3.
			consoleLogStore.Enabled = (EventHub.Hub.Store.Options.LoggingUseConsoleLogging > 0);
			consoleLogStore.LoggingLevel = (RoyalLogEntry.Severities)RangeHelper.Clamp(EventHub.Hub.Store.Options.LoggingLevelConsole, 0, 5, 4);
			consoleLogStore.UseColors = EventHub.Hub.Store.Options.LoggingConsoleLoggingUseColors;
			// The hub's overall level is the highest of the file, event-log and console levels;
			// the trace store is not included. For example, levels 3, 2 and 4 give 4.
			EventHub.Hub.LogStore.LoggingLevel = (RoyalLogEntry.Severities)Math.Max((int)fileLogStore.LoggingLevel, Math.Max((int)eventLogStore.LoggingLevel, (int)consoleLogStore.LoggingLevel));
			try
			{
				string consoleTitle = Console.Title;
			}
			catch
			{
			}
			if (consoleLogStore.Enabled)
			{
				try
				{
					// AttachConsole(-1) asks to attach to the parent process's console. A failed
					// attach passes true to InitializeConsole. If initialization reports false,
					// console logging is switched back off.
					bool result = NativeWindowMethods.AttachConsole(-1);
					if (!this.InitializeConsole(!result))
					{
						consoleLogStore.Enabled = false;
					}
				}
				catch (Exception ex)
				{
					// On an exception, it is logged and initialization is retried with true. The
					// same fallback disables the console store if that also fails.
					EventHub.Hub.LogStore.Add(ex);
					if (!this.InitializeConsole(true))
					{
						consoleLogStore.Enabled = false;
					}
				}
			}
			else if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				// With console logging off, any attached console is released (consoles are
				// Windows' own; elsewhere there is none to release).
				NativeWindowMethods.FreeConsole();
			}
			// The trace store's path and name are copied whether or not it is enabled.
			RoyalLogStoreDirectFile traceFileLogStore = EventHub.Hub.LogStore.LogStores.GetLogStore<RoyalLogStoreDirectFile>();
			traceFileLogStore.Enabled = (EventHub.Hub.Store.Options.LoggingUseTraceFileLogging > 0);
			traceFileLogStore.LogFilePath = EventHub.Hub.Store.Options.LoggingTraceFilePath;
			traceFileLogStore.LogFileName = EventHub.Hub.Store.Options.LoggingTraceFileName;
		}
		private void OnSelectionManagerSelectionChanged(object sender, SelectionManagerEventArgs e)
		{
			this.UpdateApplicationCaption(e.Selection);
			// The sort and move buttons are disabled when the navigation panel lacks focus;
			// nothing here enables them again.
			if (!this.DockPanelNavigation.ContainsFocus)
			{
				this.bbiEditSort.Enabled = false;
				this.bbiEditMoveUp.Enabled = false;
				this.bbiEditMoveDown.Enabled = false;
			}
			// The last argument is true only when a dashboard panel exists and the first document
			// of the document manager is docked in that panel.
			PluginManager.Instance.ShowActionsForObjects(e.Selection, string.Empty, this.dashboardPanel != null && DockingExtensions.GetFirstDocument(EventHub.Hub.DocumentManager) != null && DockingExtensions.GetDockPanel(DockingExtensions.GetFirstDocument(EventHub.Hub.DocumentManager)) == this.dashboardPanel);
			this.SelectRibbonPageForItems(e.Selection);
			// Invalidate followed by Update forces the ribbon to repaint now rather than on the
			// next idle paint.
			this.RibbonMain.Invalidate();
			this.RibbonMain.Update();
		}
		private void OnSelectionManagerUpdated(object sender, SelectionManagerEventArgs e)
		{
		}
		private void OnUpdateAvailable(object sender, UpdateEventArgs e)
		{
			// The presenter carries the form and event data into ShowUpdateDialog. Nothing is
			// shown if an update dialog is already open; otherwise the dialog is marshalled to the
			// UI thread when needed.
			MainWindow.UpdateDialogPresenter presenter = new MainWindow.UpdateDialogPresenter();
			presenter.owner = this;
			presenter.updateArgs = e;
			if (EventHub.Hub.DradaVikUpdateManager.UpdateDialogIsOpen)
			{
				return;
			}
			TextEditHelper.InvokeIfRequired(this, new MethodInvoker(presenter.ShowUpdateDialog));
		}
		private void OnUpdateRefreshRequested(object sender, UpdateEventArgs e)
		{
			// Invoke blocks the calling thread until the up-to-date message has been handled on
			// the UI thread.
			base.Invoke(new MethodInvoker(this.ShowUpToDateMessage));
		}
		private void OnUpdateCheckFailed(object sender, UpdateEventArgs e)
		{
			// A failed check with no recorded exception is not logged.
			if (e.VersionInfo.LastException == null)
			{
				return;
			}
			EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Warning, "Application", CytaTro.Utils.StringExtensions.FormatWith("Update check failed: {0}", new object[]
			{
				e.VersionInfo.LastException.Message
			}), string.Empty, e.VersionInfo.LastException);
		}
		private void OnUpdateDownloadStarted(object sender, UpdateEventArgs e)
		{
			// While downloading, the indicator shows a disabled-style glyph. Completion restores
			// the normal image, so the two states differ visually.
			this.statusDownloadIndicator.Glyph = ImageHelper.ToDisabledImage(ResourceCatalog.ApplicationDownload_16x16);
			this.statusDownloadIndicator.Visibility = BarItemVisibility.Always;
			this.statusDownloadIndicator.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Update Download Progress"), Localizer.Translate("An update of DradaVik is being downloaded in the background. When DradaVik is closed, the downloaded update will be installed."), ResourceCatalog.ApplicationDownload_32x32, Localizer.Translate("Double-click to cancel the download."), "");
		}
		private void OnUpdateDownloadProgressChanged(object sender, UpdateEventArgs e)
		{
			// A progress of -1 or below clears the caption and the tooltip. A value such as 42
			// displays "42%".
			if (EventHub.Hub.DradaVikUpdateManager.DownloadProgress > -1)
			{
				this.statusDownloadIndicator.Caption = string.Format("{0}%", EventHub.Hub.DradaVikUpdateManager.DownloadProgress);
				return;
			}
			this.statusDownloadIndicator.Caption = string.Empty;
			this.statusDownloadIndicator.SuperTip = null;
		}
		private void OnUpdateDownloadCompleted(object sender, UpdateEventArgs e)
		{
			this.statusDownloadIndicator.Glyph = ResourceCatalog.ApplicationDownload_16x16;
			this.statusDownloadIndicator.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Update Download Completed"), Localizer.Translate("An update of DradaVik has been downloaded and is ready for install. When DradaVik is closed, the update will be installed."), ResourceCatalog.ApplicationDownload_32x32, Localizer.Translate("Double-click to install the update now. DradaVik will be closed and restarted after the installation."), "");
		}
		private void OnUpdateDownloadFailed(object sender, UpdateEventArgs e)
		{
			// The error is logged only when version info and its exception exist. The indicator is
			// hidden either way.
			if (e.VersionInfo != null && e.VersionInfo.LastException != null)
			{
				EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "Update download raised an error", e.VersionInfo.LastException.Message, null);
			}
			this.statusDownloadIndicator.Visibility = BarItemVisibility.Never;
			this.statusDownloadIndicator.SuperTip = null;
		}
		private void OnServerUpdateAvailable(object sender, UpdateEventArgs e)
		{
			// A Yes answer opens the server's download page in the default browser.
			if (MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("An update of Royal Server is available. Do you want to open the download page?"), Localizer.Translate("Royal Server Update"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				BrowserLauncher.Open("http://www.product-downloads.example");
			}
		}
		private void statusDownloadIndicator_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			// At 100 a confirmed prompt sets installUpdateOnClose and closes the window. From 0 to
			// 99 a confirmed prompt clears the flag and cancels the download. At -1 a double-click
			// does nothing.
			if (EventHub.Hub.DradaVikUpdateManager.DownloadProgress == 100)
			{
				if (MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("Do you want to close DradaVik and install the update now?"), Localizer.Translate("DradaVik Update"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				this.installUpdateOnClose = true;
				base.Close();
				return;
			}
			else if (EventHub.Hub.DradaVikUpdateManager.DownloadProgress < 100 && EventHub.Hub.DradaVikUpdateManager.DownloadProgress > -1)
			{
				if (MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("An update of DradaVik is currently being downloaded. Do you want to cancel the download?"), Localizer.Translate("DradaVik Update"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				this.installUpdateOnClose = false;
				EventHub.Hub.DradaVikUpdateManager.CancelUpdateDownload();
			}
		}
		/// <summary>
		/// This undoes the two click subscriptions that PopulateActionItems makes, matched by item
		/// type, before the links are cleared. A null container, as when the sender is not a link
		/// container, is ignored.
		/// </summary>
		private void ClearContainerLinks(BarLinkContainerItem container)
		{
			if (container == null)
			{
				return;
			}
			foreach (BarItemLink barItemLink in container.ItemLinks)
			{
				if (barItemLink.Item is BarButtonItem)
				{
					barItemLink.Item.ItemClick -= new ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
				}
				else
				{
					if (barItemLink.Item is BarCheckItem)
					{
						barItemLink.Item.ItemClick -= new ItemClickEventHandler(this.bciConnectWithOptionsFullScreen_ItemClick);
					}
				}
			}
			container.ClearLinks();
		}
		/// <summary>
		/// One bar item is created per action item: a check item or a button. Each gets the shared
		/// click handler for its kind, is configured from the action item, and starts a new group
		/// when BeginGroup is set.
		/// </summary>
		private void PopulateActionItems(BarLinkContainerItem container, ActionGroup actionGroup)
		{
			foreach (ActionItem actionItem in actionGroup.ActionItems)
			{
				if (actionItem.IsCheckItem)
				{
					BarCheckItem barCheckItem = new BarCheckItem();
					barCheckItem.ItemClick += new ItemClickEventHandler(this.bciConnectWithOptionsFullScreen_ItemClick);
					this.ConfigureCheckItem(actionItem, barCheckItem);
					container.AddItem(barCheckItem).BeginGroup = actionItem.BeginGroup;
				}
				else
				{
					BarButtonItem barButtonItem = new BarButtonItem();
					barButtonItem.ItemClick += new ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
					this.ConfigureButtonItem(actionItem, barButtonItem);
					container.AddItem(barButtonItem).BeginGroup = actionItem.BeginGroup;
				}
			}
		}
		/// <summary>
		/// The container is rebuilt each time it requests its items. Clearing happens before the
		/// plugin check, so no stale entries remain when no plugin is visible.
		/// </summary>
		private void blcPluginOptions_GetItemData(object sender, EventArgs e)
		{
			this.ClearContainerLinks(sender as BarLinkContainerItem);
			IConnectionPlugin plugin = this.GetVisiblePluginInterface();
			if (plugin == null)
			{
				return;
			}
			RibbonTab ribbonTab = plugin.GetActionsTab();
		    this.PopulateActionItems(sender as BarLinkContainerItem, ribbonTab.TabActionItems.PluginOptions);
		}
		/// <summary>
		/// This is the same rebuild as the options menu, but it is filled from the plugin's
		/// change-command group.
		/// </summary>
		private void blcPluginChange_GetItemData(object sender, EventArgs e)
		{
			this.ClearContainerLinks(sender as BarLinkContainerItem);
			IConnectionPlugin plugin = this.GetVisiblePluginInterface();
			if (plugin == null)
			{
				return;
			}
			RibbonTab ribbonTab = plugin.GetActionsTab();
		    this.PopulateActionItems(sender as BarLinkContainerItem, ribbonTab.TabActionItems.PluginChangeCommands);
		}
	}
}
