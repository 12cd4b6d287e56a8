/*
 * Handles the main window's startup arguments and saves its window and layout state to the
 * application options. ProcessLaunchArguments may open a document file, then connect a saved
 * connection that matches the arguments, or create an ad-hoc connection through a dashboard
 * plugin, and finally toggle the scan tab. MatchesCommandArgument filters saved connections for
 * that lookup. SaveWindowState copies window size, position, toolbar and dock layouts, color
 * scheme and the last ad-hoc type into EventHub.Hub.Store.Options, then writes the application
 * document and offers a retry if writing fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.GroupPolicySupport;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Properties;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using CytaTro.UpdateHandling;
using RoyalDocumentLibrary;
using ns27;
using App.RemoteTunnels;
using App.ObjectMetadata;
using Resources;
using App.Dashboard;
using App.Extensions;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
		/// <summary>
		/// Returns true when either the saved-connection path or the ad-hoc dashboard path raised a
		/// connect event, and false when neither did.
		/// </summary>
		private bool ProcessLaunchArguments(CommandLineArguments arguments)
		{
			bool connectionStarted = false;
			// An empty DocumentFile skips opening a file; otherwise the path is made absolute
			// before the open-file command is raised.
			if (arguments.DocumentFile != string.Empty)
			{
				EventHub.Hub.RaiseFileCommandForFile(this, DocumentAction.OpenFile, Path.GetFullPath(arguments.DocumentFile));
			}
			// Blocks the calling thread for one second before the document store is queried below.
			Thread.Sleep(1000);
			// A saved connection is looked up only while Dashboard is empty. A non-empty Dashboard
			// would make MatchesCommandArgument compare against a plugin id instead.
			if (EventHub.Hub.Store.RoyalDocuments.Count > 0 && arguments.Connection != string.Empty && arguments.Dashboard == string.Empty)
			{
				IEnumerable<RoyalConnection> enumerable = EventHub.Hub.Store.GetObjectList<RoyalConnection>(ObjectScopes.ExcludeTrashcan).Select((RoyalConnection connection) => connection);
				// When ConnectionBy is neither "name" nor "uri", no filter is applied here, so any
				// connection that passes MatchesCommandArgument can be chosen.
				if (arguments.ConnectionBy == "name")
				{
					enumerable = from connection in enumerable
					where string.Equals(connection.Name, arguments.Connection, StringComparison.OrdinalIgnoreCase)
					select connection;
				}
				if (arguments.ConnectionBy == "uri")
				{
					enumerable = from connection in enumerable
					where string.Equals(connection.URI, arguments.Connection, StringComparison.OrdinalIgnoreCase)
					select connection;
				}
				RoyalBase royalBase = null;
				// Only the first connection that passes every filter is connected and later
				// selected; any further matches are ignored.
				using (IEnumerator<RoyalConnection> enumerator = (from connection in enumerable
				where MatchesCommandArgument(connection, arguments.Dashboard)
				select connection).GetEnumerator())
				{
					if (enumerator.MoveNext())
					{
						RoyalConnection current = enumerator.Current;
						EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs
						{
							Connections = new List<RoyalBase>
							{
								current
							},
							CredentialName = arguments.CredentialName,
							Username = arguments.UserName,
							Password = arguments.Password
						});
						connectionStarted = true;
						royalBase = current;
					}
				}
				// Selection of the connected item happens after the connect event has been raised,
				// and only when a match was found.
				if (royalBase != null)
				{
					EventHub.Hub.ShellSelectionManager.SelectItem(royalBase, ItemState.Active, false, false);
				}
			}
			// This path runs whether or not a saved connection was started above, so a single
			// launch can raise both kinds of connect event.
			IConnectionPlugin @interface = PluginManager.Instance.FindDashboardPluginByArgument(arguments.Dashboard);
			if (@interface != null)
			{
				RoyalConnection royalConnection;
				// The cast yields null when the created object is not a RoyalConnection, and then
				// no ad-hoc connection is made.
				royalConnection = (EventHub.Hub.Store.CreateNewRoyalObjectByName(@interface.ObjectType, true) as RoyalConnection);
				if (royalConnection != null)
				{
					// The Connection argument is passed as the target of the new ad-hoc
					// connection, which is placed in the store's ad-hoc folder.
					RoyalConnection adHocConnection = PluginManager.Instance.CreateAdHocConnection(royalConnection, null, arguments.Connection, EventHub.Hub.Store.AdHocFolder);
					// Explicit username or password takes precedence over a credential name. Mode
					// 2 is used when either one is given, and mode 4 when only CredentialName is set.
					if (!string.IsNullOrWhiteSpace(arguments.UserName) || !string.IsNullOrWhiteSpace(arguments.Password))
					{
						adHocConnection.CredentialFromParent = false;
						adHocConnection.CredentialMode = 2;
						adHocConnection.CredentialUsername = arguments.UserName;
						adHocConnection.CredentialPassword = arguments.Password;
					}
					else if (!string.IsNullOrWhiteSpace(arguments.CredentialName))
					{
						adHocConnection.CredentialFromParent = false;
						adHocConnection.CredentialMode = 4;
						adHocConnection.CredentialName = arguments.CredentialName;
					}
					// ImportCompleted is raised before the connect event for the ad-hoc
					// connection.
					EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
					EventHub.Hub.RaiseConnectConnection(this, adHocConnection);
					connectionStarted = true;
				}
			}
			// Both flags are checked in turn, so when StartScan and StopScan are both set the tab
			// ends unchecked.
			if (arguments.StartScan)
			{
				bciViewTabScan.Checked = true;
			}
			if (arguments.StopScan)
			{
				bciViewTabScan.Checked = false;
			}
			return connectionStarted;
		}

		/// <summary>
		/// CommandArgumentId may list several ids separated by ';'. The comparison ignores case, so
		/// "RDP;rdp2" matches "Rdp2". An empty argument (no plugin given) matches every connection
		/// plugin. A connection with no connection plugin never matches.
		/// </summary>
		private bool MatchesCommandArgument(RoyalConnection connection, string commandArgument)
		{
			IConnectionPlugin @interface = PluginManager.Instance.FindPluginFor(connection) as IConnectionPlugin;
			if (@interface != null)
			{
				return commandArgument == string.Empty || @interface.CommandArgumentId.ToLower().Split(new char[]
				{
					';'
				}).Contains(commandArgument.ToLower());
			}
			return false;
		}

		private void SaveWindowState()
		{
			// Raised first, before any state is read.
			EventHub.Hub.RaiseClientAreaClicked(this);
			RibbonMain.SaveLayoutToXml(RibbonMain.AutoSaveLayoutToXmlPath);
			EventHub.Hub.Store.Options.WindowMaximized = (base.WindowState == FormWindowState.Maximized);
			EventHub.Hub.Store.Options.ScreenId = this.GetScreenId();
			// A maximized or minimized window stores its RestoreBounds. For example, a window
			// maximized on a large screen but last restored at 1024x768 saves 1024x768, with
			// WindowMaximized kept separately to bring back the maximized state.
			if (base.WindowState == FormWindowState.Normal)
			{
				EventHub.Hub.Store.Options.WindowWidth = base.Width;
				EventHub.Hub.Store.Options.WindowHeight = base.Height;
				EventHub.Hub.Store.Options.PositionLeft = this.GetRelativLocation(base.Location).X;
				EventHub.Hub.Store.Options.PositionTop = this.GetRelativLocation(base.Location).Y;
			}
			else
			{
				EventHub.Hub.Store.Options.WindowWidth = base.RestoreBounds.Width;
				EventHub.Hub.Store.Options.WindowHeight = base.RestoreBounds.Height;
				EventHub.Hub.Store.Options.PositionLeft = this.GetRelativLocation(base.RestoreBounds.Location).X;
				EventHub.Hub.Store.Options.PositionTop = this.GetRelativLocation(base.RestoreBounds.Location).Y;
			}
			string value;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				Ribbon.Toolbar.SaveLayoutToStream(memoryStream);
				// Writing leaves the stream at its end, so the position is reset to 0; without
				// this ReadToEnd would return an empty string.
				memoryStream.Position = 0L;
				StreamReader streamReader = new StreamReader(memoryStream);
				value = streamReader.ReadToEnd();
				streamReader.Dispose();
			}
			EventHub.Hub.Store.Options.ToolbarLayoutV3 = value;
			EventHub.Hub.Store.Options.ShowToolbar = (Ribbon.ToolbarLocation == RibbonQuickAccessToolbarLocation.Below);
			EventHub.Hub.Store.Options.ShowRibbon = !RibbonMain.Minimized;
			EventHub.Hub.Store.Options.ShowStatusBar = RibbonStatusBarMain.Visible;
			// Panels hosted in tabbed documents are closed before the dock layout is captured, so
			// they are left out of DockLayoutV3. ToList collects them first, so closing a panel
			// does not change the sequence being enumerated.
			foreach (DockPanel dockPanel in (from document in DockingExtensions.GetAllDocuments(DockingHost).Cast<DevExpress.XtraBars.Docking2010.Views.Tabbed.Document>()
			where DockingExtensions.GetDockPanel(document) != null
			select DockingExtensions.GetDockPanel(document)).ToList<DockPanel>())
			{
				dockPanel.Close();
			}
			// A floating panel, either with its own FloatForm or inside a floating root, gets one
			// extra Close before the unconditional one. Any exception is swallowed, so the save
			// carries on.
			try
			{
				if (secondaryDockPanel.FloatForm != null || (secondaryDockPanel.RootPanel != null && secondaryDockPanel.RootPanel.FloatForm != null))
				{
					secondaryDockPanel.Close();
				}
				secondaryDockPanel.Close();
			}
			catch
			{
			}
			try
			{
				if (dashboardPanel.FloatForm != null || (dashboardPanel.RootPanel != null && dashboardPanel.RootPanel.FloatForm != null))
				{
					dashboardPanel.Close();
				}
				dashboardPanel.Close();
			}
			catch
			{
			}
			using (MemoryStream memoryStream = new MemoryStream())
			{
				dockManager.SaveLayoutToStream(memoryStream);
				memoryStream.Position = 0L;
				StreamReader streamReader = new StreamReader(memoryStream);
				value = streamReader.ReadToEnd();
				streamReader.Dispose();
			}
			EventHub.Hub.Store.Options.DockLayoutV3 = value;
			EventHub.Hub.Store.Options.ColorScheme = (int)RibbonMain.ColorScheme;
			// The target file name is set again on every save, in the expanded configuration path.
			EventHub.Hub.Store.ApplicationDocument.FileName = Path.Combine(Settings.Default.ConfigurationPath.ExpandPath(""), "gallelia.DradaVik.UserPreferences.config");
			// The file log store is saved only when the effective save-to-file mode is above 0.
			if (GroupPolicyHandler.EffectiveLogSettings.LoggingSaveToFileMode.Value > 0)
			{
				EventHub.Hub.LogStore.LogStores.GetLogStore<RoyalLogStoreFile>().Save(true);
			}
			EventHub.Hub.Store.Options.ApplicationVersionFromLastWrite = RoyalVersionInfo.GetAssemblyVersionString();
			IConnectionPlugin @interface;
			// bbiAdHoc.Tag records the last ad-hoc plugin. LastUsedAdHocType is updated only when
			// the tag holds an IConnectionPlugin.
			@interface = ((bbiAdHoc.Tag as IConnectionPlugin));
			if (@interface != null)
			{
				EventHub.Hub.Store.Options.LastUsedAdHocType = @interface.ObjectType;
			}
			PluginManager.Instance.ReloadDashboards();
			// On failure the error is logged and the user chooses Retry or Cancel. Retry runs this
			// whole method again, closing panels and re-reading layouts, and repeats for as long
			// as the user keeps retrying. Cancel leaves the configuration file unwritten.
			try
			{
				EventHub.Hub.Store.SaveDocument(EventHub.Hub.Store.ApplicationDocument);
			}
			catch (Exception ex)
			{
				EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "Couldn't save the configuration file.", ex.Message, ex);
				if (MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Format("Couldn't save the configuration file: {0}.{1}{1}Do you want to retry to save the file? If you cancel, some of your recent settings may be lost.", new object[]
				{
					ex.Message,
					Environment.NewLine
				}), Localizer.Translate("Error"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
				{
					this.SaveWindowState();
				}
			}
		}

		/// <summary>
		/// Routes the form's help request to the shared Help view command, so it is handled the
		/// same way as other help actions.
		/// </summary>
		private void HandleHelpRequested(object sender, HelpEventArgs e)
		{
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Help);
		}
	}
}
