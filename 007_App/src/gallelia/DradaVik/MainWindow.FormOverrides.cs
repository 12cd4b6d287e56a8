/*
 * Overrides the main ribbon window's message loop, lifecycle events and shortcut keys, and turns
 * them into EventHub notifications and calls on EventHub.Hub.Store. Startup runs in two steps:
 * OnLoad restores position, size, maximized state and ribbon settings from stored options, then
 * OnShown restores the dock layout, checks the application password and license, handles launch
 * arguments and opens auto-start documents. WndProc and the resize overrides share private flags,
 * so a resize drag or a mouse activation does not trigger connection refocusing or repeated size
 * notifications. Closing records the auto-start list, prompts for each user document, saves window
 * state and can install a downloaded update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using App.ButtonPainting;
using App.Dashboard;
using App.Dialogs;
using App.ObjectMetadata;
using App.RemoteTunnels;
using App.ServerConfiguration;
using App.Web.Pages;
using Backstage.Import;
using CsvImport;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using ns23;
using Resources;
using CytaTro;
using CytaTro.UpdateHandling;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.GroupPolicySupport;
using gallelia.DradaVik.Properties;
using gallelia.DradaVik.Shell;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
		/// <summary>
		/// Handles some messages itself and then passes each one to base.WndProc. The one exception
		/// is the system-command branch for four WParam values, which calls base itself and returns
		/// early, so the later checks are skipped for it.
		/// </summary>
		protected override void WndProc(ref Message msg)
		{
			// Message 33 sets isMouseActivating and message 28 clears it. While the flag is set,
			// the window-position branch below raises no focus request.
			if (msg.Msg == 33)
			{
				this.isMouseActivating = true;
			}
			if (msg.Msg == 28)
			{
				this.isMouseActivating = false;
			}
			switch (msg.Msg)
			{
				case 71:
				{
					// Mono sends WM_WINDOWPOSCHANGED without a WINDOWPOS; there is nothing to read.
					if (msg.LParam == IntPtr.Zero)
					{
						break;
					}
					NativeStructs.WindowPosition windowPosition = (NativeStructs.WindowPosition)Marshal.PtrToStructure(msg.LParam, typeof(NativeStructs.WindowPosition));
					// Focus goes to the active connection only when bit 16 of the position flags
					// is clear, no mouse activation is pending and no resize drag is in progress.
					// isNotesVisible is true between OnResizeBegin and OnResizeEnd.
					if ((windowPosition.Flags & 16) == 0 && !this.isMouseActivating && !this.isNotesVisible)
					{
						EventHub.Hub.RaiseFocusConnection(this, false, true);
					}
					break;
				}
				case 26:
					try
					{
						// The setting name arrives as a string pointer in LParam. A
						// case-insensitive match on "policy" reloads group policy, and any
						// exception is logged instead of escaping the message loop.
						string setting = Marshal.PtrToStringAuto(msg.LParam);
						if (setting != null && setting.ToLower() == "policy")
						{
							GroupPolicyHandler.Refresh();
						}
					}
					catch (Exception ex)
					{
						EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Group Policy", "GPO update code failed: {0}".FormatWith(new object[]
						{
							ex.Message
						}), string.Empty, ex);
					}
					break;
				case 274:
					// For these four values the base handler runs first, so the state change has
					// already happened. If OnResize marked navigation as visible, the flag is
					// cleared and exactly one size-changed event is raised.
					if (msg.WParam == new IntPtr(61488) || msg.WParam == new IntPtr(61728) || msg.WParam == new IntPtr(61490) || msg.WParam == new IntPtr(61730))
					{
						base.WndProc(ref msg);
						if (this.isNavigationVisible)
						{
							this.isNavigationVisible = false;
							EventHub.Hub.RaiseWindowSizeChanged(this);
						}
						return;
					}
					break;
				case 126:
					try
					{
						// A failing display-change handler is logged, and the window keeps
						// processing the message normally.
						EventHub.Hub.RaiseDisplaySettingsChanged(this);
					}
					catch (Exception ex)
					{
						EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Application", "Displaychange code failed: {0}".FormatWith(new object[]
						{
							ex.Message
						}), string.Empty, ex);
					}
					break;
			}
			if (msg.Msg == SingleInstance.WM_SHOWFIRSTINSTANCE)
			{
				// A minimized window is first restored to lastNormalWindowState, which is Normal
				// or Maximized as tracked by OnLoad and OnResize, and then brought to the
				// foreground.
				if (this.WindowState == FormWindowState.Minimized)
				{
					this.WindowState = this.lastNormalWindowState;
				}
				NativeWindowMethods.SetForegroundWindow(this.Handle);
			}
			// Only logged when Trace is enabled. Focusing the active connection is deferred with
			// BeginInvoke so it runs after activation completes.
			if (msg.Msg == 6)
			{
				if (EventHub.Hub.IsLogLevelEnabled(RoyalDocumentLibrary.RoyalLogEntry.Severities.Trace))
				{
					EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Trace, "WM_ACTIVATE", "WM_ACTIVATE received.", string.Format("Message WM_ACTIVATE received from {0}. Current window handle: {1}. Wparam: {2}", msg.HWnd.ToString(), this.Handle.ToString(), msg.WParam.ToString()), null);
				}
				this.BeginInvoke(new MethodInvoker(DelegateCache.Instance.OpenSingleConnection));
			}
			base.WndProc(ref msg);
		}
		private void LogFullAssemblyVersion()
		{
			RoyalVersionInfo.GetFullAssemblyVersion(EventHub.Hub.Store.Options.ApplicationVersionFromLastWrite);
		}
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Trace, "WM_ACTIVATE", "Window was activated.", "", null);
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.ApplySkinChanges(null, null);
			SplashScreen.SetStatus(Localizer.Translate("Restoring window settings").AppendTripleDots());
			// Position and size are applied first, then SetAndUpdateCoordinates receives the
			// stored screen id and the FormVisibilityCheck setting, and maximizing is applied
			// last.
			base.Left = EventHub.Hub.Store.Options.PositionLeft;
			base.Top = EventHub.Hub.Store.Options.PositionTop;
			base.Width = EventHub.Hub.Store.Options.WindowWidth;
			base.Height = EventHub.Hub.Store.Options.WindowHeight;
			FormExtenstions.SetAndUpdateCoordinates(this, EventHub.Hub.Store.Options.ScreenId, Settings.Default.FormVisibilityCheck);
			if (EventHub.Hub.Store.Options.WindowMaximized)
			{
				this.WindowState = FormWindowState.Maximized;
			}
			// lastNormalWindowState never holds Minimized, so WndProc can always restore into it.
			// For example, a stored maximized window yields Maximized here.
			this.lastNormalWindowState = ((this.WindowState == FormWindowState.Minimized) ? FormWindowState.Normal : this.WindowState);
			this.RibbonMain.Minimized = !EventHub.Hub.Store.Options.ShowRibbon;
			base.Ribbon.ToolbarLocation = (EventHub.Hub.Store.Options.ShowToolbar ? RibbonQuickAccessToolbarLocation.Below : RibbonQuickAccessToolbarLocation.Above);
			EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Debug, "Application", "Application start {0}: Window settings restored".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), string.Empty, null);
		}

	    protected override void OnResizeBegin(EventArgs e)
		{
			base.OnResizeBegin(e);
			// The size at drag start is kept so OnResizeEnd can tell whether the drag changed it.
			// isNotesVisible suppresses focus requests from WndProc during the drag.
			this.lastMaximizedSize = base.Size;
			this.isNotesVisible = true;
		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// isCredentialsVisible is true after the window was minimized. The first resize after
			// that, the restore, only refreshes the flags and layout and returns, skipping the
			// navigation flag, the lastNormalWindowState update and the tray check.
			if (this.isCredentialsVisible)
			{
				this.isNavigationVisible = false;
				this.isCredentialsVisible = (this.WindowState == FormWindowState.Minimized);
				base.PerformLayout();
				return;
			}
			// Marks that a resize happened, so the system-command branch in WndProc raises
			// WindowSizeChanged once after a maximize or restore.
			this.isNavigationVisible = true;
			this.isCredentialsVisible = (this.WindowState == FormWindowState.Minimized);
			// Only non-minimized states are recorded, which keeps lastNormalWindowState usable as
			// a restore target.
			if (this.WindowState != FormWindowState.Minimized)
			{
				this.lastNormalWindowState = this.WindowState;
			}
			if (this.lastNormalWindowState != FormWindowState.Normal && this.WindowState == FormWindowState.Normal)
			{
				base.Left = base.RestoreBounds.Left;
				base.Top = base.RestoreBounds.Top;
			}
			base.PerformLayout();
			if (this.WindowState == FormWindowState.Minimized && EventHub.Hub.Store.Options.MinimizeToSysTray)
			{
				this.MinimizeToTray();
			}
		}
		protected override void OnResizeEnd(EventArgs e)
		{
			base.OnResizeEnd(e);
			this.isNavigationVisible = false;
			this.isCredentialsVisible = (this.WindowState == FormWindowState.Minimized);
			// Example: a drag from 800x600 to 1024x600 raises WindowSizeChanged, while a drag
			// released at the same size raises nothing. The baseline is updated either way, and
			// focus returns to the active connection.
			if (this.lastMaximizedSize != base.Size && this.WindowState != FormWindowState.Minimized)
			{
				EventHub.Hub.RaiseWindowSizeChanged(this);
			}
			this.lastMaximizedSize = base.Size;
			EventHub.Hub.RaiseFocusConnection(this, false, true);
			this.isNotesVisible = false;
		}
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// On a Windows shutdown the method returns early, with no confirmation, no document
			// prompts, no window-state save and no call to base.OnFormClosing. Only the background
			// thread is stopped, and any error there is swallowed.
			if (e.CloseReason == CloseReason.WindowsShutDown)
			{
				foreach (RoyalDocument current in EventHub.Hub.Store.GetUnsavedDocuments())
				{
				}
				try
				{
					if (MainWindow.backgroundThread != null)
					{
						MainWindow.backgroundThread.Abort();
						MainWindow.backgroundThread = null;
					}
					return;
				}
				catch (Exception)
				{
					return;
				}
			}
			// Asks only when confirmation is enabled and a connection is active. Answering No
			// cancels the close, but the checkbox choice is stored in both outcomes. Continuing
			// disconnects every RoyalConnection in every document, trash included.
			if (EventHub.Hub.Store.Options.ConfirmClose && EventHub.Hub.Store.IsConnected)
			{
				bool dontShowAgain = !EventHub.Hub.Store.Options.ConfirmClose;
				if (!dontShowAgain && DialogResult.No == MessageBoxHelper.ShowCheckedMessageFullOwned(this, "Connections are still active. If you continue, all active connections will be disconnected. Do you want to continue?", "Close DradaVik", Localizer.Translate("Don't show this message again."), ref dontShowAgain, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
				{
					e.Cancel = true;
					EventHub.Hub.Store.Options.ConfirmClose = !dontShowAgain;
					return;
				}
				EventHub.Hub.Store.Options.ConfirmClose = !dontShowAgain;
				List<RoyalConnection> list = new List<RoyalConnection>();
				foreach (RoyalDocument document in EventHub.Hub.Store.RoyalDocuments)
				{
					list.AddRange(document.GetRoyalObject<RoyalConnection>(ObjectScopes.IncludeTrashcan));
				}
				EventHub.Hub.RaiseDisconnectConnections(this, list.ToList<RoyalBase>());
			}
			if (EventHub.Hub.Store.Options.AutoStartDocumentMode == 1)
			{
				// In auto-start mode 1 the file names of user documents are written back, so
				// OpenAutoStartDocuments reopens them on the next start. The array is sized one
				// less than the document count.
				string[] array = new string[EventHub.Hub.Store.RoyalDocuments.Count - 1];
				int num = 0;
				foreach (RoyalDocument document in EventHub.Hub.Store.RoyalDocuments.Where(DelegateCache.Instance.IsUserDocument))
				{
					array[num] = document.FileName;
					num++;
				}
				EventHub.Hub.Store.Options.AutoStartDocumentList = array;
			}
			// Iterates a snapshot list, so closing a document cannot change the sequence being
			// enumerated. The first document the user refuses to close cancels the whole close,
			// before window state is saved.
			foreach (RoyalDocument document in EventHub.Hub.Store.RoyalDocuments.Where(DelegateCache.Instance.IsUserDocument).ToList<RoyalDocument>())
			{
				if (!this.PromptAndCloseDocument(document))
				{
					e.Cancel = true;
					return;
				}
			}
			this.SaveWindowState();
			// The global keyboard hook is removed only when a nonzero handle shows one was
			// installed.
			if (KeyboardHook.HookHandle != IntPtr.Zero)
			{
				KeyboardHook.UnhookWindowsHookEx(KeyboardHook.HookHandle);
			}
			this.trayIcon.Visible = false;
			base.FormBorderEffect = FormBorderEffect.Default;
			base.OnFormClosing(e);
			// A finished download, with progress at 100, is installed during the close, and
			// installUpdateOnClose is passed through.
			if (EventHub.Hub.DradaVikUpdateManager.DownloadProgress == 100)
			{
				this.InstallDownloadedUpdate(this.installUpdateOnClose);
			}
		}
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Layout stays suspended during the dock restore and panel cleanup. ResumeLayout(true)
			// then performs the pending layout once.
			base.SuspendLayout();
			try
			{
				// The dock layout is stored in options as a UTF-8 string. It is skipped when empty
				// or when the command line asks for ResetLayout, and a failed restore only logs a
				// warning, so startup continues with the current layout.
				if (!string.IsNullOrEmpty(EventHub.Hub.Store.Options.DockLayoutV3) && !MainWindow.commandLineOptions.ResetLayout)
				{
					MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(EventHub.Hub.Store.Options.DockLayoutV3));
					this.dockManager.RestoreLayoutFromStream(stream);
				}
			}
			catch (Exception ex)
			{
				EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Warning, "Application", "Cannot restore dock panel layout: {0}".FormatWith(new object[]
				{
					ex.Message
				}), string.Empty, ex);
			}
			// Hidden panels with empty captions are collected first and removed in a second loop,
			// so HiddenPanels is not modified while it is being enumerated.
			List<DockPanel> list = new List<DockPanel>();
			foreach (var obj in this.dockManager.HiddenPanels)
			{
				DockPanel dockPanel = (DockPanel) obj;
				if (dockPanel.Text == string.Empty)
				{
					list.Add(dockPanel);
				}
			}
			foreach (DockPanel current in list)
			{
				this.dockManager.RemovePanel(current);
			}
			if (!EventHub.Hub.Store.Options.DoNotCreateDashboardOnStartup)
			{
				this.AddDashboardPanel();
			}
			base.ResumeLayout(true);
			base.Activate();
			SplashScreen.BeginFadeOut();
			EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Info, "Application", "Application initialized.", "Startup time: {0}".FormatWith(new object[]
			{
				MainWindow.startupStopwatch.ElapsedMilliseconds
			}), null);
			MainWindow.startupStopwatch.Stop();
			// The application password is checked before the license is loaded. Launch arguments,
			// auto-start documents and the update check follow, all after the splash screen begins
			// to fade.
			this.EnsureApplicationPassword();
			LicenseValidator.LoadLicense();
			// Any license not in the Verified state is replaced with a fresh LicenseState.
			if (EventHub.Hub.LicenseInformation.State != LicenseState.LicenseStatus.Verified)
			{
				EventHub.Hub.UpdateLicense(new LicenseState());
			}
			bool flag = this.ProcessLaunchArguments(CommandLineHandler.Parse(Environment.GetCommandLineArgs()));
			this.OpenAutoStartDocuments();
			EventHub.Hub.CheckForUpdates(false);
			// When ProcessLaunchArguments returns false and the store holds exactly one document,
			// the application document is selected in the shell.
			if (!flag && EventHub.Hub.Store.RoyalDocuments.Count == 1)
			{
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
				EventHub.Hub.ShellSelectionManager.SelectItem(EventHub.Hub.Store.ApplicationDocument, ItemState.Failed, false, false);
			}
			if (EventHub.Hub.Store.Options.AutoStartDocumentMode == 3)
			{
				this.AddGettingStartedPanel();
			}
			SplashScreen.SetStatus(Localizer.Translate("Initialize Royal Passwords").AppendTripleDots());
			EventHub.Hub.StartBrowserPluginServer();
			this.DockPanelNavigation.Options.AllowDockAsTabbedDocument = false;
			// dashboardControl is marked initialized at the very end of startup, and only when it
			// exists.
			if (this.dashboardControl != null)
			{
				this.dashboardControl.IsInitialized = true;
			}
		}
		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			// Slides back every auto-hide dock panel when the window loses activation. Null
			// entries are skipped.
			foreach (var obj in this.dockManager.Panels)
			{
				if (obj != null)
				{
					DockPanel dockPanel = (DockPanel) obj;
					if (dockPanel.Visibility == DockVisibility.AutoHide)
					{
						dockPanel.HideSliding();
					}
				}
			}
			EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Trace, "WM_ACTIVATE", "Window was deactivated.", "", null);
		}
		/// <summary>
		/// Shortcuts call the ribbon click handlers with a null sender and args, or call
		/// PerformClick on ribbon items. Returning true marks the key as handled, and unmatched
		/// keys go to the base implementation.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F1:
					this.bbiHelpLocal_ItemClick(null, null);
					return true;
				case Keys.F4:
					this.bbiViewProperties_ItemClick(null, null);
					return true;
				case Keys.F5:
					this.ShowAdHocFolder(null, null);
					return true;
				case Keys.Shift | Keys.Delete:
					this.bbiEditDelete_ItemClick(null, null);
					return true;
				case Keys.Shift | Keys.F4:
					this.bbiViewNotes_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.PageUp:
					this.bbiEditMoveUp_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.PageDown:
					this.bbiEditMoveDown_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.D0:
					this.bbiEditAddFolder_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.F4:
					this.bbiFileClose_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.F5:
					this.bbiActionConnect.PerformClick();
					return true;
				case Keys.Control | Keys.F6:
					this.bbiActionDisconnect.PerformClick();
					return true;
				case Keys.Control | Keys.N:
					this.bbiFileNew_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.O:
					this.bbiFileOpen_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.R:
					this.bbiActionReconnect.PerformClick();
					return true;
				case Keys.Control | Keys.S:
					this.bbiFileSave_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.PageDown:
					this.bbiViewTabNext_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.PageUp:
					this.bbiViewTabPrevious_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.S:
					this.bbiFileSaveAll_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.A:
					// Ctrl+Shift+A focuses the first link of the ad hoc edit item only when that
					// item is enabled, but the key is consumed either way.
					if (this.beiAdHoc.Enabled)
					{
						this.beiAdHoc.Links[0].Focus();
					}
					return true;
				case Keys.Control | Keys.Shift | Keys.C:
					this.bbiViewCredentials_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.D:
					this.bbiViewDashboard_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.F:
					EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ToggleNavigation);
					return true;
				case Keys.Control | Keys.Shift | Keys.L:
					this.bbiViewLog_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.M:
					this.bbiEditMoveTo_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.N:
					this.bbiViewNavigation_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.O:
					this.bbiEditSort_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Shift | Keys.T:
					this.bbiViewTasks_ItemClick(null, null);
					return true;
				case Keys.Alt | Keys.Enter:
					this.bbiEditProperties_ItemClick(null, null);
					return true;
				case Keys.Control | Keys.Alt | Keys.F5:
					this.bbiConnectWithOptionsConnectAdHoc.PerformClick();
					return true;
				case Keys.Alt | Keys.Space:
					// Alt+Space ends ribbon keyboard navigation, then sends message 274 with 61696
					// and 32 to the window's own handle. 274 is the same message number WndProc
					// inspects for system commands.
					this.RibbonMain.DeactivateKeyboardNavigation();
					NativeWindowMethods.SendMessage(this.Handle, 274, 61696, 32);
					return true;
				case Keys.Alt | Keys.Menu:
					// With ForceKeyTipHandling set, Alt goes to the ribbon's default handling.
					// Otherwise, a press while key tips are visible hides them. A press while they
					// are hidden calls the ribbon's non-public, parameterless
					// ActivateKeyboardNavigation through reflection, then generates and shows page
					// key tips.
					if (Settings.Default.ForceKeyTipHandling)
					{
						return base.ProcessCmdKey(ref msg, keyData);
					}
					if (this.RibbonMain.KeyTipManager.Show)
					{
						this.RibbonMain.DeactivateKeyboardNavigation();
						return true;
					}
					base.Ribbon.GetType().GetMethod("ActivateKeyboardNavigation", BindingFlags.Instance | BindingFlags.NonPublic, Type.DefaultBinder, new Type[0], null).Invoke(base.Ribbon, null);
					base.Ribbon.KeyTipManager.GeneratePageKeyTips();
					base.Ribbon.KeyTipManager.ShowKeyTips();
					base.Ribbon.Focus();
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		private void timer_0_Tick(object sender, EventArgs e)
		{
			// Repeats the update check with the same false argument that OnShown uses at startup.
			EventHub.Hub.CheckForUpdates(false);
		}
		private void EnsureApplicationPassword()
		{
			// Prompts only when the application document has a password hash and the empty
			// password does not verify against it.
			if (EventHub.Hub.Store.ApplicationDocument.PasswordHash.Length > 0 && !EventHub.Hub.Store.ApplicationDocument.SecurityInterface.VerifyPassword(EventHub.Hub.Store.ApplicationDocument, string.Empty))
			{
				PropertyDialog propertyDialog = DialogFactory.CreateEncryptionDialog(EventHub.Hub.Store.ApplicationDocument);
				// The dialog is disposed on both paths, and OK ends the check.
				if (propertyDialog.ShowDialog(this) == DialogResult.OK)
				{
					propertyDialog.Dispose();
					return;
				}
				propertyDialog.Dispose();
				// Each {0} placeholder is filled with Environment.NewLine.
				System.Windows.Forms.DialogResult dialogResult = XtraMessageBox.Show(Localizer.Format(string.Concat(new string[]
				{
					"You canceled the password prompt for the Application document password. ",
					"DradaVik can still be opened but all encrypted data (such as credential passwords){0} in the Application document will be reset. ",
					"This will only affect the Application document, not any of your DradaVik documents (.rtsx files).{0}{0}",
					"Please choose from the following options:{0}",
					"Abort: Close DradaVik.{0}",
					"Retry: Show the password prompt to enter the Application document password.{0}",
					"Ignore: Continue, reset all encrypted data in the Application document and open DradaVik."
				}), new object[]
				{
					Environment.NewLine
				}), Localizer.Translate("Application Document Password"), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				// Abort raises the Exit file command. Retry calls this method again, and each
				// repeated cancel adds another nested call. Ignore clears the document's password
				// fields and every password property in the options, then saves the application
				// document so the reset persists.
				DialogResult dialogResult2 = dialogResult;
				if (dialogResult2 != DialogResult.Abort)
				{
					if (dialogResult2 != DialogResult.Retry)
					{
						if (dialogResult2 == DialogResult.Ignore)
						{
							EventHub.Hub.Store.ApplicationDocument.PasswordAllowedForReuse = false;
							EventHub.Hub.Store.ApplicationDocument.Password = string.Empty;
							EventHub.Hub.Store.ApplicationDocument.PasswordOld = string.Empty;
							EventHub.Hub.Store.ApplicationDocument.PasswordHash = string.Empty;
							foreach (RoyalPasswordProperty current in EventHub.Hub.Store.Options.GetAllPasswordProperties())
							{
								current.Value = string.Empty;
							}
							EventHub.Hub.Store.SaveDocument(EventHub.Hub.Store.ApplicationDocument);
						}
					}
					else
					{
						this.EnsureApplicationPassword();
					}
				}
				else
				{
					EventHub.Hub.RaiseFileCommandOf(null, DocumentAction.Exit);
				}
			}
		}
		private void OpenAutoStartDocuments()
		{
			// Modes 1 and 2 open each listed path in order through the file-command event, and
			// other modes open nothing here. Mode 3 is handled in OnShown, which shows the
			// getting-started panel instead.
			if (EventHub.Hub.Store.Options.AutoStartDocumentMode == 1 || EventHub.Hub.Store.Options.AutoStartDocumentMode == 2)
			{
				string[] autoStartDocumentList = EventHub.Hub.Store.Options.AutoStartDocumentList;
				for (int i = 0; i < autoStartDocumentList.Length; i++)
				{
					string dradaVikDocumentFilePath = autoStartDocumentList[i];
					EventHub.Hub.RaiseFileCommandForFile(this, DocumentAction.OpenFile, dradaVikDocumentFilePath);
				}
			}
		}
	}
}
