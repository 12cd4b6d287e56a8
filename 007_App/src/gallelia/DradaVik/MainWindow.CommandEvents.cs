/*
 * Handles the main window's command events: actions-tab, connection, file, edit and view commands
 * arrive from the shared event hub and are dispatched through switch statements to document,
 * object and panel operations. The Validating handlers set Cancel on file and edit commands when
 * the license limit is reached. Connection requests find or create a connection client, dock it as
 * a tabbed MDI document through RegisterDockPanel, and hand it the first eligible connection plus
 * the rest. Most handlers finish by raising an ImportCompleted view command or a dashboard content
 * update on the hub so other views refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using App.Dashboard;
using App.Dialogs;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Logging;
using App.ObjectMetadata;
using App.PortForwarding;
using App.RemoteTunnels;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Shell.Common;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using ns27;
using Resources;
using RoyalDocumentLibrary;
using UiHelpers;
using Image = System.Drawing.Image;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
		/// <summary>
		/// Docks the panel as an MDI tab document with the given caption and image and returns its
		/// Document. It returns null when docking or the lookup fails, and such failures are logged
		/// instead of thrown.
		/// </summary>
		private Document RegisterDockPanel(DockPanel dockPanel, string caption, Image image)
		{
			Document result = null;
			try
			{
				// The tabbed view and the dock manager both stay in update mode while the panel is
				// docked and captioned. The finally block ends both updates and clears
				// isAddingDocument even after a logged exception.
				tabbedView.BeginUpdate();
				isAddingDocument = true;
				// This is read before docking, so it refers to the document that was first before
				// the new panel is added.
				BaseDocument firstDocument = DockingExtensions.GetFirstDocument(EventHub.Hub.DocumentManager);
				// Text and TabText both get the caption, and the Document's Caption is later
				// copied from Text.
				dockPanel.Text = (dockPanel.TabText = caption);
				dockManager.BeginUpdate();
				// The argument is true unless Shift is the only modifier held. For example,
				// Ctrl+Shift gives true because ModifierKeys is then not exactly Keys.Shift.
				dockPanel.DockAsMdiDocument(Control.ModifierKeys != Keys.Shift);
				// If the lookup yields no Document, the next line throws and the catch logs the
				// message, so the method returns null.
				result = (DockingHost.GetDocument(dockPanel) as Document);
				result.Caption = dockPanel.Text;
				result.Image = image;
				if (Control.ModifierKeys == Keys.Shift && firstDocument != null)
				{
					_ = firstDocument.Form;
				}
			}
			catch (Exception ex)
			{
				// FormatWith puts the exception message into {0}, and the entry is logged with
				// Error severity under the Application category.
				EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", CytaTro.Utils.StringExtensions.FormatWith("RegisterDockPanel failed: {0}", ex.Message), string.Empty, null);
			}
			finally
			{
				tabbedView.EndUpdate();
				dockManager.EndUpdate();
				isAddingDocument = false;
			}
			return result;
		}

		/// <summary>
		/// Closes the ribbon manager's menus and hides each of the window's popup menus, then
		/// schedules CloseRibbonPopups through TextEditHelper.BeginInvokeIfNeeded.
		/// </summary>
		private void HideAllPopupMenus(object sender, EventArgs e)
		{
			RibbonMain.Manager.CloseMenus();
			PopupMenuAdHoc.HidePopup();
			PopupMenuDashboard.HidePopup();
			PopupMenuEditAddGeneral.HidePopup();
			PopupMenuNavigationTree.HidePopup();
			PopupMenuNavigationTreeFolder.HidePopup();
			PopupMenuScreenshot.HidePopup();
			PopupMenuSort.HidePopup();
			pmContextMenu.HidePopup();
			TextEditHelper.BeginInvokeIfNeeded(this, CloseRibbonPopups);
		}

		/// <summary>
		/// Routes actions-tab commands for the current selection and does nothing when the
		/// selection manager returns null. Plain connect commands pass the selection straight on,
		/// while the AdHoc variant first builds new ad hoc copies.
		/// </summary>
		private void OnActionsTabCommand(object sender, ActionsTabEventArgs e)
		{
			if (EventHub.Hub.ShellSelectionManager.GetSelection() == null)
			{
				return;
			}
			// Both ids raise a connect request, but ConnectWithOptions is true only for
			// "ConnectWithOptions;Connect", because only that id starts with that prefix.
			if (e.CommandId == "Connect" || e.CommandId == "ConnectWithOptions;Connect")
			{
				EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs
				{
					Connections = EventHub.Hub.ShellSelectionManager.GetSelection(),
					ConnectWithOptions = e.CommandId.StartsWith("ConnectWithOptions"),
					CommandId = e.CommandId
				});
			}
			else if (e.CommandId == "ConnectWithOptions;AdHoc")
			{
				try
				{
					List<RoyalBase> list = new List<RoyalBase>();
					foreach (RoyalBase item in EventHub.Hub.ShellSelectionManager.GetSelection())
					{
						// Connection templates and objects that are not connections are skipped. A
						// selection holding only templates therefore raises a request with an
						// empty list, and OnConnectionRequested returns early on that empty list.
						if (item is RoyalConnection && !(item as RoyalConnection).IsConnectionTemplate)
						{
							// Each ad hoc connection is built from the selected connection and its
							// URI and placed in the store's ad hoc folder.
							RoyalConnection royalConnection = PluginManager.Instance.CreateAdHocConnection(item as RoyalConnection, null, (item as RoyalConnection).URI, EventHub.Hub.Store.AdHocFolder);
							// ImportCompleted is raised once per created connection, inside the
							// loop.
							EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
							list.Add(royalConnection);
						}
					}
					// Ad hoc connections are always connected with options, whatever the command
					// id.
					EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs
					{
						Connections = list,
						ConnectWithOptions = true,
						CommandId = e.CommandId
					});
				}
				catch (Exception ex)
				{
					// An exception from creation or from the connect request is logged as a
					// warning, and the rest of the selection is not processed.
					EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Warning, "Connect", CytaTro.Utils.StringExtensions.FormatWith("Cannot connect ad hoc: {0}", ex.Message), string.Empty, null);
				}
			}
		}

		/// <summary>
		/// Handles a connect request in two modes. A single credential sent with
		/// ConnectWebPageForCredential becomes a new ad hoc web connection opened asynchronously.
		/// Otherwise the first eligible connection selects or creates the client tab, and the
		/// remaining connections are passed to that client's Connect.
		/// </summary>
		private void OnConnectionRequested(object sender, ConnectionEventArgs e)
		{
			BaseDocument document = null;
			// This path needs exactly one object. With several, the request goes down the general
			// path below.
			if (e.CommandId == "ConnectWebPageForCredential" && e.Connections.Count == 1)
			{
				WebConnectionCreator creator = new WebConnectionCreator();
				creator.owner = this;
				RoyalCredential royalCredential = e.Connections[0] as RoyalCredential;
				if (royalCredential == null)
				{
					return;
				}
				// The web connection is created by type name, then turned into an ad hoc
				// connection that points at the credential's URL. A null at any step ends the
				// request without a message.
				RoyalWebConnection royalWebConnection = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalWebConnection", true) as RoyalWebConnection;
				if (royalWebConnection == null)
				{
					return;
				}
				creator.webConnection = (PluginManager.Instance.CreateAdHocConnection(royalWebConnection, null, royalCredential.URL, EventHub.Hub.Store.AdHocFolder) as RoyalWebConnection);
				if (creator.webConnection == null)
				{
					return;
				}
				creator.webConnection.Name = royalCredential.Name;
				creator.webConnection.CredentialMode = 3;
				creator.webConnection.CredentialId = royalCredential.ID;
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
				// OpenWebConnection runs later through BeginInvokeIfNeeded, after ImportCompleted
				// has been raised for the new object.
				TextEditHelper.BeginInvokeIfNeeded(this, creator.OpenWebConnection);
				return;
			}
			document = null;
			// The dashboard update is raised before filtering, so it fires even when no connection
			// turns out to be eligible.
			EventHub.Hub.RaiseDashboardContentUpdate(this, new EventHubEventArgs());
			List<RoyalBase> list = new List<RoyalBase>();
			foreach (RoyalBase connection in e.Connections)
			{
				RoyalConnection royalConnection = connection as RoyalConnection;
				// Only connections that are not connected, not default settings and not templates
				// are kept. For example, selecting two connections where one is already open
				// leaves a list of one.
				if (royalConnection != null && !royalConnection.IsConnected && !royalConnection.IsDefaultSetting && !royalConnection.IsConnectionTemplate)
				{
					list.Add(royalConnection);
				}
			}
			if (list.Count == 0)
			{
				return;
			}
			RoyalConnection firstConnection = null;
			if (list.Count > 0)
			{
				firstConnection = (list[0] as RoyalConnection);
			}
			// The first eligible connection drives the tab. Removing it leaves only the additional
			// connections in the list, which is empty when just one connection was eligible.
			list.Remove(firstConnection);
			ConnectionClientBase connectionClientBase = null;
			// An open client tab whose connection has the same ID is reused instead of opening a
			// second tab.
			foreach (BaseDocument openDocument in DockingExtensions.GetAllDocuments(EventHub.Hub.DocumentManager))
			{
				ConnectionClientBase openClient = openDocument.Control as ConnectionClientBase;
				if (firstConnection != null && openClient != null && openClient.ConnectionObject.ID == firstConnection.ID)
				{
					connectionClientBase = openClient;
					break;
				}
			}
			if (connectionClientBase == null)
			{
				// Without a plugin, an error message box is shown and the request aborts. A plugin
				// that returns no client aborts the request without a message.
				IConnectionPlugin plugin = PluginManager.Instance.FindDashboardPluginFor(firstConnection);
				if (plugin == null)
				{
					MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("No plugin found for the selected object."), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				connectionClientBase = plugin.CreateConnectionClient();
				if (connectionClientBase == null)
				{
					return;
				}
				// The custom image string is converted twice, once for the test and once for the
				// assignment. A null result keeps the client's own tab image.
				if (ImageHelper.CreateImageFromString(firstConnection.CustomImage) != null)
				{
					connectionClientBase.TabImageActive = ImageHelper.CreateImageFromString(firstConnection.CustomImage);
				}
				// The new tab is captioned with the connection's name and shows the client's
				// active tab image. The returned document is stored back on the client as its
				// TabDocument.
				document = RegisterDockPanel(connectionClientBase, firstConnection.Name, connectionClientBase.TabImageActive.ImageObject, false);
				((IClientTab)connectionClientBase).TabDocument = (document as Document);
			}
			else
			{
				// A reused client supplies its existing tab document.
				document = connectionClientBase.TabDocument;
			}
			// Floating and docking are enabled on both new and reused tabs.
			document.Properties.AllowFloat = DefaultBoolean.True;
			document.Properties.AllowDock = DefaultBoolean.True;
			// The first connection is the primary target and the list carries the rest. The
			// options flag, the command id and any username, password and credential name from the
			// request are forwarded.
			connectionClientBase.Connect(firstConnection, list, e.ConnectWithOptions, e.CommandId, null, e.Username, e.Password, e.CredentialName);
			// If Connect leaves the client without a tab document, the layout, activation and
			// ribbon updates are skipped.
			if (connectionClientBase.TabDocument == null)
			{
				return;
			}
			DockingHost.LayoutChanged();
			connectionClientBase.ActivateTab();
			// With Shift held, the tab opens without switching the ribbon page or showing the
			// actions for the connection.
			if (Control.ModifierKeys != Keys.Shift)
			{
				SelectRibbonPageForItem(firstConnection);
				PluginManager.Instance.ShowActionsForObject(firstConnection, "", false);
			}
		}

		/// <summary>
		/// Disconnects each selected connection that has an open tab and waits for its tab to close
		/// before moving to the next. Objects that are not connections, and connections without a
		/// tab, are skipped.
		/// </summary>
		private void CloseSelectedConnectionTabs(object sender, SelectionEventArgs e)
		{
			foreach (RoyalBase selectedObject in e.SelectedObjects)
			{
				if (!(selectedObject is RoyalConnection))
				{
					continue;
				}
				BaseDocument documentForObjectID = DockingExtensions.FindDocumentById(DockingHost.ViewCollection, selectedObject.ID);
				if (documentForObjectID == null)
				{
					continue;
				}
				ConnectionClientBase connectionClientBase = documentForObjectID.Control as ConnectionClientBase;
				if (connectionClientBase != null)
				{
					connectionClientBase.Disconnect(false);
					// The loop pumps the message queue every 100 ms until the client's TabDocument
					// becomes null, so the UI keeps processing the close while this method waits.
					while (connectionClientBase.TabDocument != null)
					{
						Application.DoEvents();
						Thread.Sleep(100);
					}
				}
			}
		}

		/// <summary>
		/// Connection status is refreshed on every state change. The ribbon page switches only when
		/// the changed object is the first item of the current selection.
		/// </summary>
		private void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
		{
			UpdateConnectionStatus();
			if (EventHub.Hub.ShellSelectionManager.GetSelection() != null && EventHub.Hub.ShellSelectionManager.GetSelection().Count > 0 && EventHub.Hub.ShellSelectionManager.GetSelection()[0] == e.SelectedObject)
			{
				SelectRibbonPageForItem(e.SelectedObject);
			}
		}

		/// <summary>
		/// New, Open and OpenFile are cancelled when the license cannot add another document, after
		/// the limit message has been shown. Other file commands are not changed here.
		/// </summary>
		private void OnFileCommandValidating(object sender, FileCommandEventArgs e)
		{
			if (e.Command == DocumentAction.New || e.Command == DocumentAction.Open || e.Command == DocumentAction.OpenFile)
			{
				if (!EventHub.Hub.LicenseInformation.CanAddDocument)
				{
					EventHub.Hub.LicenseInformation.ShowLicenseLimitReached();
				}
				e.Cancel = !EventHub.Hub.LicenseInformation.CanAddDocument;
			}
		}

		/// <summary>
		/// Dispatches a file command and then raises ImportCompleted, except for Exit, which closes
		/// the window and returns early. New, Open and OpenFile store their resulting document on
		/// the event args, and a false result from Close, Save or SaveAs sets Cancel.
		/// </summary>
		private void OnFileCommand(object sender, FileCommandEventArgs e)
		{
			switch (e.Command)
			{
			case DocumentAction.New:
				e.Document = CreateNewDocumentFromDialog();
				break;
			case DocumentAction.Open:
				// A folder name opens the file dialog in that folder; anything else opens it at its
				// default location. A file path is opened with OpenFile.
				e.Document = (Directory.Exists(e.FileName) ? OpenDocumentFromDialog(e.FileName) : OpenDocumentFromDialog(""));
				break;
			case DocumentAction.OpenFile:
				e.Document = OpenDocumentFromPath(e.FileName);
				break;
			case DocumentAction.Lockdown:
				LockdownDocument(e.Document);
				break;
			case DocumentAction.ShowLocked:
				ShowLockedDocumentDialog(e.Document);
				break;
			case DocumentAction.Reload:
				// A KDBX document is closed and reopened from the same path. The file name is read
				// first because the document is closed before it is reopened.
				if (RoyalObjectExtensions.IsKdbxDocument(e.Document))
				{
					string fileName = e.Document.FileName;
					EventHub.Hub.Store.CloseDocument(e.Document, true);
					OpenDocumentFromPath(fileName);
				}
				else
				{
					// For other documents the save option decides. AskMeBeforeSave goes through
					// the close check and reopens the file, AlwaysOverwriteFileOnSave saves the
					// document, and any other option does nothing.
					RoyalSaveOption saveOption = e.Document.SaveOption;
					if (saveOption != RoyalSaveOption.AskMeBeforeSave)
					{
						if (saveOption == RoyalSaveOption.AlwaysOverwriteFileOnSave)
						{
							SaveDocument(e.Document, false);
						}
					}
					else
					{
						// The path is captured before CanCloseDocument, and the file is reopened
						// from it whatever CanCloseDocument returns.
						string fileName = e.Document.FileName;
						CanCloseDocument(e.Document);
						OpenDocumentFromPath(fileName);
					}
				}
				break;
			case DocumentAction.Close:
				e.Cancel = !CanCloseDocument(e.Document);
				break;
			case DocumentAction.Save:
				e.Cancel = !SaveDocument(e.Document, false);
				break;
			case DocumentAction.SaveAs:
				e.Cancel = !SaveDocumentAs(e.Document);
				break;
			case DocumentAction.SaveAll:
				SaveAllDocuments();
				break;
			case DocumentAction.License:
			{
				PropertyDialog licenseDialog = DialogFactory.CreateLicenseDialog();
				licenseDialog.ShowDialog(this);
				// With an unregistered license after the dialog closes, the application document
				// is selected with the Failed state. The dialog is disposed only after this check.
				if (EventHub.Hub.LicenseInformation.Type == Backstage.Import.LicenseState.LicenseType.Unregistered)
				{
					EventHub.Hub.ShellSelectionManager.SelectItem(EventHub.Hub.Store.ApplicationDocument, ItemState.Failed, false, false);
				}
				licenseDialog.Dispose();
				break;
			}
			case DocumentAction.DocumentSettings:
				ShowDocumentSettings();
				// The same unregistered check runs after the settings dialog closes.
				if (EventHub.Hub.LicenseInformation.Type == Backstage.Import.LicenseState.LicenseType.Unregistered)
				{
					EventHub.Hub.ShellSelectionManager.SelectItem(EventHub.Hub.Store.ApplicationDocument, ItemState.Failed, false, false);
				}
				break;
			case DocumentAction.PluginInfo:
				ShowPluginInfo();
				break;
			case DocumentAction.Exit:
				Close();
				return;
			}
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
		}

		/// <summary>
		/// Runs after a file command. It refreshes status and menus, normalises object colours
		/// after an open or save, and then refreshes the document, all objects, the dashboard and
		/// the views.
		/// </summary>
		private void OnFileCommandExecuted(object sender, FileCommandEventArgs e)
		{
			UpdateConnectionStatus();
			RebuildTaskAndTemplateMenus();
			if (e.Command == DocumentAction.Open || e.Command == DocumentAction.OpenFile || e.Command == DocumentAction.Save || e.Command == DocumentAction.SaveAs)
			{
				foreach (RoyalBase item in EventHub.Hub.Store.GetObjectList<RoyalBase>())
				{
					if (string.IsNullOrEmpty(item.Color))
					{
						continue;
					}
					// Black stored as "#000000" or "000000" is cleared to empty, so black counts
					// as no colour.
					if (item.Color == "#000000" || item.Color == "000000")
					{
						item.Color = string.Empty;
						continue;
					}
					// Other colours are parsed with black as the fallback and rewritten in HTML
					// form only when the stored text differs from it, ignoring case.
					string text = gallelia.DradaVik.StringExtensions.ToHtmlColor(gallelia.DradaVik.StringExtensions.ToColor(item.Color, Color.Black));
					if (!string.Equals(item.Color, text, StringComparison.CurrentCultureIgnoreCase))
					{
						item.Color = gallelia.DradaVik.StringExtensions.ToHtmlColor(gallelia.DradaVik.StringExtensions.ToColor(item.Color, Color.Black));
					}
				}
			}
			RefreshDocument(e.Document);
			RefreshObjects(EventHub.Hub.Store.GetObjectList<RoyalBase>());
			EventHub.Hub.RaiseDashboardContentUpdate(this, new EventHubEventArgs());
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
		}

		/// <summary>
		/// Duplicate and AddObject are checked against the connection limit, and AddCredential
		/// against the credential limit. The limit message appears before Cancel is set, and other
		/// edit commands are not cancelled here.
		/// </summary>
		private void OnEditCommandValidating(object sender, EditCommandEventArgs e)
		{
			if (e.Command == EditCommand.Duplicate || e.Command == EditCommand.AddObject)
			{
				if (!EventHub.Hub.LicenseInformation.CanAddConnection)
				{
					EventHub.Hub.LicenseInformation.ShowLicenseLimitReached();
				}
				e.Cancel = !EventHub.Hub.LicenseInformation.CanAddConnection;
			}
			else if (e.Command == EditCommand.AddCredential)
			{
				if (!EventHub.Hub.LicenseInformation.CanAddCredential)
				{
					EventHub.Hub.LicenseInformation.ShowLicenseLimitReached();
				}
				e.Cancel = !EventHub.Hub.LicenseInformation.CanAddCredential;
			}
		}

		/// <summary>
		/// Dispatches an edit command, then restores focus to the control that was active before it
		/// and raises a dashboard content update. Copy commands, MoveUp and MoveDown return early
		/// and skip both steps. MoveUp and MoveDown raise ImportCompleted instead.
		/// </summary>
		private void OnEditCommand(object sender, EditCommandEventArgs e)
		{
			// Focus is captured before dialogs or tree changes can move it, so it can be restored
			// at the end.
			Control activeControl = ActiveControl;
			switch (e.Command)
			{
			case EditCommand.AddFolder:
				// New folders and management endpoints take ObjectsToEdit as their reference list,
				// while AddObject and the others below wrap ReferenceObject in a list.
				AddNewObject(EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalFolder", true) as RoyalFolder, e.ObjectsToEdit, false);
				break;
			case EditCommand.AddCredential:
				AddNewObject(EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalCredential") as RoyalCredential, e.ObjectsToEdit, false);
				break;
			case EditCommand.AddObject:
				// AddObject, AddTemplate and AddConnection expect at least one object in
				// ObjectsToEdit and fail on an empty list.
				AddNewObject(e.ObjectsToEdit[0], e.ReferenceObject != null ? new List<RoyalBase> { e.ReferenceObject } : null, false);
				break;
			case EditCommand.AddTemplate:
				AddNewObject(e.ObjectsToEdit[0], e.ReferenceObject != null ? new List<RoyalBase> { e.ReferenceObject } : null, true);
				break;
			case EditCommand.AddConnection:
				AddNewConnection(e.ObjectsToEdit[0] as RoyalConnection, e.ReferenceObject as RoyalConnection, e.UriString);
				break;
			case EditCommand.AddTask:
			{
				// A single task already supplied is added directly. Otherwise the add-object
				// dialog opens filtered to tasks, and only an OK result that holds a task is
				// added.
				if (e.ObjectsToEdit != null && e.ObjectsToEdit.Count == 1 && e.ObjectsToEdit[0] is RoyalTask)
				{
					AddNewObject(e.ObjectsToEdit[0], e.ReferenceObject != null ? new List<RoyalBase> { e.ReferenceObject } : null, false);
					break;
				}
				PropertyDialog propertyDialog = DialogFactory.CreateAddObjectDialog(AddMorePage.TasksFilterLabel);
				if (propertyDialog.ShowDialog(this) == DialogResult.OK && propertyDialog.ObjectToEdit != null && propertyDialog.ObjectToEdit is RoyalTask)
				{
					AddNewObject(propertyDialog.ObjectToEdit as RoyalBase, e.ReferenceObject != null ? new List<RoyalBase> { e.ReferenceObject } : null, false);
				}
				propertyDialog.Dispose();
				break;
			}
			case EditCommand.AddManagementEndpoint:
				AddNewObject(EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalManagementEndpoint") as RoyalManagementEndpoint, e.ObjectsToEdit, false);
				break;
			case EditCommand.AddOther:
			{
				PropertyDialog addObjectDialog = DialogFactory.CreateAddObjectDialog("");
				if (addObjectDialog.ShowDialog(this) == DialogResult.OK && addObjectDialog.ObjectToEdit != null && addObjectDialog.ObjectToEdit is RoyalBase)
				{
					// A connection template chosen in the dialog gets the same flag that
					// AddTemplate passes.
					bool isTemplate = addObjectDialog.ObjectToEdit is RoyalConnection && (addObjectDialog.ObjectToEdit as RoyalConnection).IsConnectionTemplate;
					AddNewObject(addObjectDialog.ObjectToEdit as RoyalBase, e.ReferenceObject != null ? new List<RoyalBase> { e.ReferenceObject } : null, isTemplate);
				}
				addObjectDialog.Dispose();
				break;
			}
			case EditCommand.CopyUri:
				// Copy commands act only when exactly one object is given and do nothing with zero
				// or several.
				if (e.ObjectsToEdit.Count == 1)
				{
					CopyUrlOrUri(e.ObjectsToEdit[0]);
				}
				return;
			case EditCommand.CopyCommand:
				if (e.ObjectsToEdit.Count == 1)
				{
					CopyCommandText(e.ObjectsToEdit[0]);
				}
				return;
			case EditCommand.CopyPassword:
				if (e.ObjectsToEdit.Count == 1)
				{
					CopyPassword(e.ObjectsToEdit[0]);
				}
				return;
			case EditCommand.CopyUserName:
				if (e.ObjectsToEdit.Count == 1)
				{
					CopyUserName(e.ObjectsToEdit[0]);
				}
				return;
			case EditCommand.Delete:
				DeleteObjects(e.ObjectsToEdit);
				break;
			case EditCommand.Duplicate:
				DuplicateObjects(e.ObjectsToEdit);
				break;
			case EditCommand.ExecuteTask:
				if (e.ObjectsToEdit.Count == 1)
				{
					// The task runs against the currently selected connections, not against
					// ObjectsToEdit.
					ExecuteTask(e.ObjectsToEdit[0] as RoyalTask, EventHub.Hub.ShellSelectionManager.GetSelectedConnections(), true);
				}
				break;
			case EditCommand.Edit:
				EditObjects(e.ObjectsToEdit);
				break;
			case EditCommand.SetAsDefaultSetting:
				CopyToDefaultSetting(e.ObjectsToEdit);
				break;
			case EditCommand.CopyAsTemplate:
				CopyAsTemplate(e.ObjectsToEdit);
				break;
			case EditCommand.Sort:
				// The commands differ only in the two SortFolder flags: Sort passes (false,
				// false), SortWithSubfolders passes (false, true) and CustomSort passes (true,
				// false).
				SortFolder(e.ObjectsToEdit, false, false);
				break;
			case EditCommand.SortWithSubfolders:
				SortFolder(e.ObjectsToEdit, false, true);
				break;
			case EditCommand.CustomSort:
				SortFolder(e.ObjectsToEdit, true, false);
				break;
			case EditCommand.MoveUp:
				MoveItemUp(e.ObjectsToEdit);
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
				return;
			case EditCommand.MoveDown:
				MoveItemDown(e.ObjectsToEdit);
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
				return;
			case EditCommand.MoveTo:
				MoveSelectionTo(e.ObjectsToEdit);
				break;
			}
			if (activeControl != null)
			{
				activeControl.Focus();
			}
			EventHub.Hub.RaiseDashboardContentUpdate(this, new EventHubEventArgs());
		}

		/// <summary>
		/// The follow-up refresh runs only when exactly one non-null object was edited, so commands
		/// on several objects get no refresh here. For add, copy-as-template and edit commands, the
		/// object's document is refreshed first.
		/// </summary>
		private void OnEditCommandExecuted(object sender, EditCommandEventArgs e)
		{
			if (e.ObjectsToEdit.Count == 1 && e.ObjectsToEdit[0] != null)
			{
				if (e.Command == EditCommand.CopyAsTemplate || e.Command == EditCommand.AddObject || e.Command == EditCommand.AddTemplate || e.Command == EditCommand.AddCredential || e.Command == EditCommand.AddConnection || e.Command == EditCommand.AddFolder || e.Command == EditCommand.AddTask || e.Command == EditCommand.Edit)
				{
					if (e.ObjectsToEdit.Count == 1)
					{
						RefreshDocument(e.ObjectsToEdit[0].GetDocument());
					}
				}
				RefreshObjects(e.ObjectsToEdit);
				RebuildTaskAndTemplateMenus();
				UpdateConnectionStatus();
				EventHub.Hub.ShellCommandManager.UpdateRibbonState(EventHub.Hub.ShellSelectionManager.GetSelection());
			}
		}

		/// <summary>
		/// Switches the window's view. Panels are activated, the dashboard and log documents are
		/// created on first use, and the tab, screenshot, options, help and minimize commands act
		/// directly.
		/// </summary>
		private void OnViewCommand(object sender, ViewCommandEventArgs e)
		{
			switch (e.Command)
			{
			case ViewCommand.Navigation:
				ActivatePanel(DockPanelNavigation);
				break;
			case ViewCommand.Dashboard:
				// IsInitialized is set only right after the first creation, and only when
				// AddDashboardPanel produced a control.
				if (dashboardControl == null)
				{
					AddDashboardPanel();
					if (dashboardControl != null)
					{
						dashboardControl.IsInitialized = true;
					}
				}
				ActivateDocument2(dashboardControl);
				break;
			case ViewCommand.Properties:
				ActivatePanel(DockPanelProperties);
				break;
			case ViewCommand.Notes:
				ActivatePanel(DockPanelNotes);
				break;
			case ViewCommand.Tasks:
				ActivatePanel(DockPanelTasks);
				break;
			case ViewCommand.Credentials:
				ActivatePanel(DockPanelCredentials);
				break;
			case ViewCommand.Log:
				if (logViewer == null)
				{
					AddLogPanel();
				}
				ActivateDocument2(logViewer);
				break;
			case ViewCommand.ToggleNavigation:
				// A hidden panel goes through the navigation ribbon button's click handler, an
				// auto-hidden panel is shown, and a visible panel is left as is.
				// RaiseHubEventEight is then queued with BeginInvoke, so it runs after this
				// handler returns.
				switch (DockPanelNavigation.Visibility)
				{
				case DockVisibility.Hidden:
					bbiViewNavigation_ItemClick(null, null);
					break;
				case DockVisibility.AutoHide:
					DockPanelNavigation.Show();
					break;
				}
				BeginInvoke(new MethodInvoker(RaiseHubEventEight));
				break;
			case ViewCommand.PreviousTab:
				// SelectNextTab(false) moves to the previous tab and true moves to the next.
				tabbedView.Controller.SelectNextTab(false);
				break;
			case ViewCommand.NextTab:
				tabbedView.Controller.SelectNextTab(true);
				break;
			case ViewCommand.ScreenshotFolder:
				// An empty or blank screenshot folder option falls back to a "DradaVik" folder
				// under My Pictures.
				if (EventHub.Hub.Store.Options.ScreenshotFolder.Trim().Length == 0)
				{
					gallelia.DradaVik.StringExtensions.RunExternal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "DradaVik"), string.Empty, true, "", false, "", "", false);
				}
				else
				{
					gallelia.DradaVik.StringExtensions.RunExternal(EventHub.Hub.Store.Options.ScreenshotFolder, string.Empty, true, "", false, "", "", false);
				}
				break;
			case ViewCommand.Options:
				ShowOptionsDialog();
				break;
			case ViewCommand.Help:
				// Opens the index help topic with this window as the owner.
				BrowserLauncher.OpenHelpTopic(HelpTopic.GetHelpTopic(HelpTopic.HelpPage.Index), this);
				break;
			case ViewCommand.Minimize:
				WindowState = FormWindowState.Minimized;
				break;
			}
		}
	}
}
