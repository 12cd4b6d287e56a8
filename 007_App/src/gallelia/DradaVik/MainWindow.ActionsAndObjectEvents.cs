/*
 * Connects the main window's ribbon and the document store's object events to the plugins and
 * EventHub.Hub. When the actions tab changes, the enabled and checked state of each ActionItem in
 * the visible plugin's tab is copied onto matching ribbon items; plugin items are matched by their
 * Tag string, which holds the command id. Click handlers go the other way: they turn a bar item's
 * Tag back into a command id, look it up on the same tab, raise the matching hub event and then
 * call PluginManager.ShowActionsForObjects for the current selection. The object-event handlers
 * enforce license limits when objects are added, confirm cross-document moves, run the credential
 * picker and answer lockdown queries. The folder connect and disconnect handlers share one stored
 * ConnectAllInFolderBehavior option, so a choice remembered in one also applies to the other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Enumerations;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using Actions;
using App.Dashboard;
using App.Dialogs;
using App.ExternalApp.Pages;
using App.Extensions;
using App.ObjectMetadata;
using App.RemoteTunnels;
using Resources;
using UiHelpers;

namespace gallelia.DradaVik
{
	public partial class MainWindow
	{
		/// <summary>
		/// Both the form and the ribbon are suspended while many items are reconfigured, and both
		/// branches below resume them. The fixed items come first, then the plugin-defined links in
		/// blcPluginOptions and blcPluginChange, then the "PluginActions" groups on the visible
		/// plugin page.
		/// </summary>
		private void OnActionsTabChanged(object sender, ActionsTabEventArgs e)
		{
			RibbonTab actionsTabInstance = e.ActionsTabInstance;
			SuspendLayout();
			RibbonMain.SuspendLayout();
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.Connect, this.bbiActionConnect);
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.Disconnect, this.bbiActionDisconnect);
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.Reconnect, this.bbiActionReconnect);
			// The Connect With Options submenu takes its Enabled state from the PluginOptions
			// model item, separately from the items inside it.
			this.bsiActionConnectWithOptions.Enabled = actionsTabInstance.TabActionItems.PluginOptions.Enabled;
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.ConnectWithOptionsConnect, this.bbiConnectWithOptionsConnect);
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.ConnectWithOptionsConnectAdHoc, this.bbiConnectWithOptionsConnectAdHoc);
			this.ConfigureCheckItem(actionsTabInstance.TabActionItems.ConnectWithOptionsPromptForCredentials, this.bciConnectWithOptionsPromptForCreds);
			this.ConfigureCheckItem(actionsTabInstance.TabActionItems.ConnectWithOptionsEmbedded, this.bciConnectWithOptionsEmbedded);
			this.ConfigureCheckItem(actionsTabInstance.TabActionItems.ConnectWithOptionsExternal, this.bciConnectWithOptionsExternal);
			this.ConfigureCheckItem(actionsTabInstance.TabActionItems.ConnectWithOptionsFullScreen, this.bciConnectWithOptionsFullScreen);
			ActionItem pluginCommand = null;
			// Each plugin link keeps its command id in Tag. A null Tag falls back to an empty id,
			// and a link is left untouched whenever FindItem returns null.
			foreach (DevExpress.XtraBars.BarItemLink link in this.blcPluginOptions.ItemLinks)
			{
				pluginCommand = null;
				string pluginCommandId = string.Empty;
				if (link.Item.Tag != null)
				{
					pluginCommandId = link.Item.Tag.ToString();
				}
				pluginCommand = actionsTabInstance.FindItem(pluginCommandId);
				if (pluginCommand != null)
				{
					// IsCheckItem picks which configure method runs. The `as` cast gives null when
					// the bar item's runtime type does not match that kind.
					if (pluginCommand.IsCheckItem)
					{
						this.ConfigureCheckItem(pluginCommand, link.Item as DevExpress.XtraBars.BarCheckItem);
					}
					else
					{
						this.ConfigureButtonItem(pluginCommand, link.Item as DevExpress.XtraBars.BarButtonItem);
					}
				}
			}
			this.bsiActionChange.Enabled = actionsTabInstance.TabActionItems.PluginChangeCommands.Enabled;
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.ChangeEmbedded, this.bbiChangeEmbedded);
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.ChangeExternal, this.bbiChangeExternal);
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.ChangeFullScreen, this.bbiChangeFullScreen);
			foreach (DevExpress.XtraBars.BarItemLink link in this.blcPluginChange.ItemLinks)
			{
				pluginCommand = null;
				string pluginCommandId = string.Empty;
				if (link.Item.Tag != null)
				{
					pluginCommandId = link.Item.Tag.ToString();
				}
				pluginCommand = actionsTabInstance.FindItem(pluginCommandId);
				if (pluginCommand != null)
				{
					if (pluginCommand.IsCheckItem)
					{
						this.ConfigureCheckItem(pluginCommand, link.Item as DevExpress.XtraBars.BarCheckItem);
					}
					else
					{
						this.ConfigureButtonItem(pluginCommand, link.Item as DevExpress.XtraBars.BarButtonItem);
					}
				}
			}
			// A template submenu with no links is switched off in the model before
			// ConfigureSubItem copies the model onto it. For example, zero template links set
			// ConnectUsingTemplate.Enabled to false.
			if (this.bsiActionConnectUsingTemplate.ItemLinks.Count == 0)
			{
				actionsTabInstance.TabActionItems.ConnectUsingTemplate.Enabled = false;
			}
			this.ConfigureSubItem(actionsTabInstance.TabActionItems.ConnectUsingTemplate, this.bsiActionConnectUsingTemplate);
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.SaveScreenShot, this.bbiActionScreenshotSave);
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.CopyScreenshotClipboard, this.bbiActionScreenshotToClipboard);
			this.ConfigureButtonItem(actionsTabInstance.TabActionItems.TypeClipboard, this.bbiActionSendClipboardText);
			this.ConfigureSubItem(actionsTabInstance.TabActionItems.KeySequenceMenu, this.bsiTaskFavoritesKeySequence);
			// This runs after ConfigureSubItem, so the link count has the last word: an empty
			// key-sequence submenu stays disabled whatever the model said.
			this.bsiTaskFavoritesKeySequence.Enabled = (this.bsiTaskFavoritesKeySequence.ItemLinks.Count > 0);
			// With no visible plugin page there are no plugin action groups to sync, so layout
			// resumes without a ribbon Refresh.
			RibbonPage ribbonPage = this.GetVisiblePluginPage();
			if (ribbonPage == null)
			{
				RibbonMain.ResumeLayout(true);
				ResumeLayout(true);
			}
			else
			{
				foreach (RibbonPageGroup ribbonPageGroup in ribbonPage.Groups)
				{
					// The double negation means the Tag's string equals "PluginActions"; groups
					// with another Tag or no Tag are skipped.
					if (ribbonPageGroup.Tag != null && !(ribbonPageGroup.Tag.ToString() != "PluginActions"))
					{
						foreach (DevExpress.XtraBars.BarItemLink barItemLink in ribbonPageGroup.ItemLinks)
						{
							pluginCommand = null;
							string pluginCommandId = string.Empty;
							if (barItemLink.Item.Tag != null)
							{
								pluginCommandId = barItemLink.Item.Tag.ToString();
							}
							pluginCommand = actionsTabInstance.FindItem(pluginCommandId);
							if (pluginCommand != null)
							{
								if (pluginCommand.IsCheckItem)
								{
									this.ConfigureCheckItem(pluginCommand, barItemLink.Item as DevExpress.XtraBars.BarCheckItem);
								}
								else
								{
									this.ConfigureButtonItem(pluginCommand, barItemLink.Item as DevExpress.XtraBars.BarButtonItem);
								}
							}
						}
					}
				}
				// Layout resumes in the reverse order of suspension, and Refresh then repaints the
				// updated item states.
				RibbonMain.ResumeLayout(true);
				ResumeLayout(true);
				RibbonMain.Refresh();
			}
		}
		/// <summary>
		/// Works on the model rather than on the bar item: the matching ActionItem's IsChecked is
		/// flipped, and then the hub and PluginManager are told about the command id. A disabled
		/// item, an item with no Tag and a missing plugin or command each end the handler with no
		/// effect.
		/// </summary>
		private void bciConnectWithOptionsFullScreen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarCheckItem barCheckItem = e.Item as DevExpress.XtraBars.BarCheckItem;
			if (barCheckItem != null && barCheckItem.Tag != null && barCheckItem.Enabled)
			{
				IConnectionPlugin plugin = this.GetVisiblePluginInterface();
				if (plugin != null)
				{
					string commandId = barCheckItem.Tag.ToString();
					ActionItem pluginCommand = plugin.GetActionsTab().FindItem(commandId);
					if (pluginCommand != null)
					{
						// A false flag becomes true and a true flag becomes false, one toggle per
						// click.
						pluginCommand.IsChecked = !pluginCommand.IsChecked;
						EventHub.Hub.RaiseActionItemEventsForCommand(this, this.GetVisiblePluginInterface().GetActionsTab(), commandId);
						PluginManager.Instance.ShowActionsForObjects(EventHub.Hub.ShellSelectionManager.GetSelection(), commandId, false);
						RibbonMain.Refresh();
					}
				}
			}
		}
		/// <summary>
		/// Dispatches on the Tag. "Connect" raises a connect for the current selection, carrying
		/// the command id. "Disconnect" raises a disconnect for the selection. Any other id goes to
		/// the visible plugin's actions tab.
		/// </summary>
		private void bbiActionScreenshotToClipboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarButtonItem barButtonItem = e.Item as DevExpress.XtraBars.BarButtonItem;
			if (barButtonItem != null && barButtonItem.Tag != null && barButtonItem.Enabled)
			{
				// The button is disabled before dispatch, so further clicks fail the Enabled guard
				// above until something enables it again.
				barButtonItem.Enabled = false;
				string text = barButtonItem.Tag.ToString();
				if (text == "Connect")
				{
					EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs
					{
						Connections = EventHub.Hub.ShellSelectionManager.GetSelection(),
						CommandId = text
					});
				}
				else
				{
					if (text == "Disconnect")
					{
						EventHub.Hub.RaiseDisconnectConnections(this, EventHub.Hub.ShellSelectionManager.GetSelection());
					}
					else
					{
						IConnectionPlugin plugin = this.GetVisiblePluginInterface();
						if (plugin == null)
						{
							return;
						}
						RibbonTab actionsTab = plugin.GetActionsTab();
						if (actionsTab == null)
						{
							return;
						}
						ActionItem pluginCommand = actionsTab.FindItem(text);
						if (pluginCommand == null)
						{
							return;
						}
						// Commands flagged IncludeScreenbounds are left to
						// OnPopupCommandItemClick, which accepts only those. Each plugin command
						// is therefore raised by exactly one of the two handlers.
						if (pluginCommand.IncludeScreenbounds)
						{
							return;
						}
						// A null selection stops here, before any event is raised.
						if (EventHub.Hub.ShellSelectionManager.GetSelection() == null)
						{
							return;
						}
						if (e.Link != null)
						{
							// The popup anchors at the bottom-left corner of the clicked link.
							// Bounds with Left 100, Top 40 and Height 24 give the point (100, 64).
							Point popupLocation = new Point(e.Link.ScreenBounds.Left, e.Link.ScreenBounds.Top + e.Link.ScreenBounds.Height);
							EventHub.Hub.RaiseActionItemEvents(this, new ActionsTabEventArgs
							{
								ActionsTabInstance = this.GetVisiblePluginInterface().GetActionsTab(),
								CommandId = text,
								PopupLocation = popupLocation
							});
						}
						else
						{
							// Without a link, for example when the click did not come from a
							// visible link, the event is raised with no PopupLocation.
							EventHub.Hub.RaiseActionItemEvents(this, new ActionsTabEventArgs
							{
								ActionsTabInstance = this.GetVisiblePluginInterface().GetActionsTab(),
								CommandId = text
							});
						}
					}
				}
				// Reached after Connect, after Disconnect, or after a plugin event was raised.
				// Every early return above skips this call.
				PluginManager.Instance.ShowActionsForObjects(EventHub.Hub.ShellSelectionManager.GetSelection(), text, false);
			}
		}
		/// <summary>
		/// The counterpart of the handler above, for commands that need a screen position: it
		/// raises the event only for items whose IncludeScreenbounds is true.
		/// </summary>
		private void OnPopupCommandItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarButtonItem barButtonItem = e.Item as DevExpress.XtraBars.BarButtonItem;
			if (barButtonItem != null && barButtonItem.Tag != null && barButtonItem.Enabled)
			{
				string text = barButtonItem.Tag.ToString();
				IConnectionPlugin plugin = this.GetVisiblePluginInterface();
				if (plugin == null)
				{
					return;
				}
				RibbonTab actionsTab = plugin.GetActionsTab();
				if (actionsTab == null)
				{
					return;
				}
				ActionItem pluginCommand = actionsTab.FindItem(text);
				if (pluginCommand == null)
				{
					return;
				}
				if (!pluginCommand.IncludeScreenbounds)
				{
					return;
				}
				if (e.Link != null)
				{
					// The same bottom-left anchor as in the screenshot handler: the link's Left
					// edge, and its Top plus Height.
					Point popupLocation = new Point(e.Link.ScreenBounds.Left, e.Link.ScreenBounds.Top + e.Link.ScreenBounds.Height);
					EventHub.Hub.RaiseActionItemEvents(this, new ActionsTabEventArgs
					{
						ActionsTabInstance = this.GetVisiblePluginInterface().GetActionsTab(),
						CommandId = text,
						PopupLocation = popupLocation
					});
				}
				else
				{
					EventHub.Hub.RaiseActionItemEvents(this, new ActionsTabEventArgs
					{
						ActionsTabInstance = this.GetVisiblePluginInterface().GetActionsTab(),
						CommandId = text
					});
				}
				PluginManager.Instance.ShowActionsForObjects(EventHub.Hub.ShellSelectionManager.GetSelection(), text, false);
			}
		}
		/// <summary>
		/// Connects every connectable connection under the selected folder. Only the first selected
		/// object is used, and it must be a RoyalFolder.
		/// </summary>
		private void bbiActionConnectFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (EventHub.Hub.ShellSelectionManager.GetSelection() == null)
			{
				return;
			}
			RoyalFolder royalFolder = EventHub.Hub.ShellSelectionManager.GetSelection()[0] as RoyalFolder;
			if (royalFolder == null)
			{
				return;
			}
			bool rememberChoice = false;
			bool includeSubfolders = false;
			// The prompt appears only while the option is ShowMessage. A stored RememberChoice_Yes
			// includes sub-folders, and any other stored value excludes them.
			if (EventHub.Hub.Store.Options.ConnectAllInFolderBehavior == ShowMessageOrRememberChoice.ShowMessage)
			{
				// In this call, rememberChoice is the "remember" checkbox passed by ref. Cancel aborts
				// before anything is stored.
				DialogResult dialogResult = MessageBoxHelper.ShowCheckedMessageFullOwned(this, Localizer.Format("You are about to connect to all connection objects in a folder. If your folder contains many connections, DradaVik might need some time to establish them. {0}Do you want to include connections from sub-folders as well? {0}Click Yes to include connections from sub-folders. {0}Click No to only connect to connections from the current folder.", new object[] { Environment.NewLine }), Localizer.Translate("Connect All in Folder"), Localizer.Translate("Remember this choice and do not show this message again."), ref rememberChoice, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
				if (dialogResult == DialogResult.Cancel)
				{
					return;
				}
				// Yes includes sub-folders. No leaves includeSubfolders false but still counts as
				// an answer that can be remembered.
				if (dialogResult == DialogResult.Yes)
				{
					includeSubfolders = true;
				}
				// Ticking the box stores the Yes or No answer in the option that the disconnect
				// handler also reads, so after this neither handler prompts again.
				if (rememberChoice)
				{
					EventHub.Hub.Store.Options.ConnectAllInFolderBehavior = ((dialogResult == DialogResult.Yes) ? ShowMessageOrRememberChoice.RememberChoice_Yes : ShowMessageOrRememberChoice.RememberChoice_No);
				}
			}
			else
			{
				includeSubfolders = (EventHub.Hub.Store.Options.ConnectAllInFolderBehavior == ShowMessageOrRememberChoice.RememberChoice_Yes);
			}
			List<RoyalBase> list = new List<RoyalBase>();
			// The same args object is read back after the event is raised, so whatever the
			// handlers leave in SelectedObjects is what gets filtered. If they leave it untouched,
			// it holds only the folder, which the connection filter drops.
			SelectionEventArgs selectionEventArgs = new SelectionEventArgs
			{
				SelectedObjects = new List<RoyalBase>
				{
					royalFolder
				},
				IncludeSubfolders = includeSubfolders
			};
			EventHub.Hub.RaiseQueryNavTreeFolderContent(this, selectionEventArgs);
			foreach (RoyalBase current in selectionEventArgs.SelectedObjects)
			{
				RoyalConnection royalConnection = current as RoyalConnection;
				// The folder's own connections are kept only if they are not already connected,
				// are not default settings and are not templates.
				if (royalConnection != null && !royalConnection.IsConnected && !royalConnection.IsDefaultSetting && !royalConnection.IsConnectionTemplate)
				{
					list.Add(current);
				}
			}
			if (list.Count == 0)
			{
				string text = Localizer.Translate("The selected folder didn't include any connection objects which can be connected.");
				// The hint depends on how the folder scope was chosen. Answering No in the prompt
				// suggests including sub-folders. A remembered No points to the Options dialog.
				// With sub-folders included, no hint is added.
				if (!includeSubfolders && EventHub.Hub.Store.Options.ConnectAllInFolderBehavior == ShowMessageOrRememberChoice.ShowMessage)
				{
					text = text + Environment.NewLine + Localizer.Translate("You may try to include connections from sub-folders as well.");
				}
				else
				{
					if (!includeSubfolders)
					{
						text = text + Environment.NewLine + Localizer.Translate("You may try to change the connect / disconnect all in folder behavior in the Options dialog and include connections from sub-folders as well.");
					}
				}
				MessageBoxHelper.ShowMessageWithIconOwned(this, text, Localizer.Translate("Connect All in Folder"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Unlike the Connect path in the screenshot handler, these args carry no CommandId.
			EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs
			{
				Connections = list
			});
		}
		/// <summary>
		/// Mirrors the folder-connect handler, but reads the folder's children directly through
		/// GetChildren, leaving out the trashcan, instead of asking the nav tree through an event.
		/// </summary>
		private void bbiActionDisconnectFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (EventHub.Hub.ShellSelectionManager.GetSelection() == null)
			{
				return;
			}
			RoyalFolder royalFolder = EventHub.Hub.ShellSelectionManager.GetSelection()[0] as RoyalFolder;
			if (royalFolder == null)
			{
				return;
			}
			bool rememberChoice = false;
			bool includeSubfolders = false;
			if (EventHub.Hub.Store.Options.ConnectAllInFolderBehavior == ShowMessageOrRememberChoice.ShowMessage)
			{
				DialogResult dialogResult = MessageBoxHelper.ShowCheckedMessageFullOwned(this, Localizer.Format("You are about to disconnect all connection objects in a folder. If your folder contains many connections, DradaVik might need some time to close them. {0}Do you want to include connections from sub-folders as well? {0}Click Yes to include connections from sub-folders. {0}Click No to only connect to connections from the current folder.", new object[] { Environment.NewLine }), Localizer.Translate("Disconnect All in Folder"), Localizer.Translate("Remember this choice and do not show this message again."), ref rememberChoice, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
				if (dialogResult == DialogResult.Cancel)
				{
					return;
				}
				if (dialogResult == DialogResult.Yes)
				{
					includeSubfolders = true;
				}
				if (rememberChoice)
				{
					EventHub.Hub.Store.Options.ConnectAllInFolderBehavior = ((dialogResult == DialogResult.Yes) ? ShowMessageOrRememberChoice.RememberChoice_Yes : ShowMessageOrRememberChoice.RememberChoice_No);
				}
			}
			else
			{
				includeSubfolders = (EventHub.Hub.Store.Options.ConnectAllInFolderBehavior == ShowMessageOrRememberChoice.RememberChoice_Yes);
			}
			bool anyConnected = false;
			List<RoyalBase> list = new List<RoyalBase>();
			foreach (RoyalBase current in royalFolder.GetChildren(includeSubfolders, ObjectScopes.ExcludeTrashcan))
			{
				RoyalConnection royalConnection = current as RoyalConnection;
				// Only connections that are connected now, and are not default settings or
				// templates, are collected.
				if (royalConnection != null && royalConnection.IsConnected && !royalConnection.IsDefaultSetting && !royalConnection.IsConnectionTemplate)
				{
					anyConnected = true;
					list.Add(royalConnection);
				}
			}
			// Disconnect is raised even when the list is empty; anyConnected then only decides
			// whether the explanatory message is shown.
			EventHub.Hub.RaiseDisconnectConnections(this, list);
			if (!anyConnected)
			{
				string text = Localizer.Translate("The selected folder didn't include any connection objects which can be disconnected.");
				if (!includeSubfolders && EventHub.Hub.Store.Options.ConnectAllInFolderBehavior == ShowMessageOrRememberChoice.ShowMessage)
				{
					text = text + Environment.NewLine + Localizer.Translate("You may try to include connections from sub-folders as well.");
				}
				else
				{
					if (!includeSubfolders)
					{
						text = text + Environment.NewLine + Localizer.Translate("You may try to change the connect / disconnect all in folder behavior in the Options dialog and include connections from sub-folders as well.");
					}
				}
				MessageBoxHelper.ShowMessageWithIconOwned(this, text, Localizer.Translate("Disconnect All in Folder"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The folder is selected again only when at least one connection was found, using
			// ItemState.Failed and two false flags.
			EventHub.Hub.ShellSelectionManager.SelectItem(royalFolder, ItemState.Failed, false, false);
		}
		/// <summary>
		/// License gate for new objects. Templates are exempt. For connections and credentials, the
		/// add is cancelled only when the limit is reached and CheckLicenseLimit returns false.
		/// Other object types pass unchanged.
		/// </summary>
		private void OnObjectAdding(object sender, RoyalEventArgs e)
		{
			if (e.RoyalObject is RoyalConnection)
			{
				if (((RoyalConnection)e.RoyalObject).IsConnectionTemplate)
				{
					return;
				}
				if (!EventHub.Hub.LicenseInformation.CanAddConnection)
				{
					e.Cancel = !EventHub.Hub.LicenseInformation.CheckLicenseLimit();
				}
			}
			else
			{
				if (e.RoyalObject is RoyalCredential && !EventHub.Hub.LicenseInformation.CanAddCredential)
				{
					e.Cancel = !EventHub.Hub.LicenseInformation.CheckLicenseLimit();
				}
			}
		}
		/// <summary>
		/// Adding or removing an object can change how many connections exist, so the status
		/// display is recomputed.
		/// </summary>
		private void OnObjectAdded(object sender, RoyalEventArgs e)
		{
			UpdateConnectionStatus();
		}
		private void OnObjectMoved(object sender, RoyalEventArgs e)
		{
		}
		/// <summary>
		/// Applies only to moves between documents. While the warning is not suppressed, the user
		/// confirms. The "don't show" checkbox is passed by ref, and its final state is written
		/// back to the options whether the user continues or cancels.
		/// </summary>
		private void OnCrossDocumentMove(object sender, RoyalEventArgs e)
		{
			if (!e.CrossDocumentMove)
			{
				return;
			}
			bool flag = EventHub.Hub.Store.Options.DontShowMoveObjectWarning;
			string text = Localizer.Format("You are about to move an object from one document to another document. {0}To prevent duplicate object IDs, DradaVik will automatically save both documents after the move. {0}Do you want to continue?", new object[] { Environment.NewLine });
			// Short-circuit evaluation: once the warning is suppressed, no dialog appears and the
			// move is never cancelled here.
			if (!flag && MessageBoxHelper.ShowCheckedMessageFull(text.ToString(), Localizer.Translate("Prevent duplicate IDs"), Localizer.Translate("Don't show this message again."), ref flag, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
			{
				EventHub.Hub.Store.Options.DontShowMoveObjectWarning = flag;
				e.Cancel = true;
			}
			EventHub.Hub.Store.Options.DontShowMoveObjectWarning = flag;
		}
		private void OnAdHocStateChanged(object sender, RoyalEventArgs e)
		{
			// A single ad-hoc object whose parent is not ad hoc loses its ad-hoc flag. Otherwise
			// every ad-hoc object in RoyalObjects is cleared. The else branch also runs when
			// RoyalObject is set but does not meet the first condition.
			if (e.RoyalObject != null && e.RoyalObject.IsAdHoc && !e.RoyalObject.GetParent().IsAdHoc)
			{
				e.RoyalObject.IsAdHoc = false;
			}
			else
			{
				if (e.RoyalObjects != null && e.RoyalObjects.Count > 0)
				{
					foreach (RoyalBase current in from royalBase in e.RoyalObjects
					where royalBase.IsAdHoc
					select royalBase)
					{
						current.IsAdHoc = false;
					}
				}
			}
		}
		private void OnObjectRemoved(object sender, RoyalEventArgs e)
		{
			UpdateConnectionStatus();
		}
		/// <summary>
		/// Shows the credential picker pre-filled with the object's CredentialName and Name. For
		/// prompt reasons other than the two handled cases, the title and description stay empty.
		/// </summary>
		private void OnCredentialPrompt(object sender, RoyalEventArgs e)
		{
			RoyalObject royalObject = e.RoyalObject as RoyalObject;
			string text = (royalObject == null) ? string.Empty : royalObject.CredentialName;
			string title = string.Empty;
			string descr = string.Empty;
			switch (e.PromptReason)
			{
			case PromptReasons.NoCredFound:
				title = Localizer.Translate("Credential not found");
				descr = Localizer.Translate("Select a credential from the list below or specify username and password.");
				break;
			case PromptReasons.MultipleCredsFound:
				title = Localizer.Translate("Multiple credentials found");
				descr = Localizer.Translate("Select a credential from the list below.");
				break;
			}
			PropertyDialog propertyDialog = DialogFactory.CreateCredentialPickerDialog(text, (royalObject == null) ? string.Empty : royalObject.Name, title, descr, null);
			// Any result other than OK cancels the prompt, and the dialog is disposed on this path
			// as well as on the normal path.
			if (propertyDialog.ShowDialog(this) != DialogResult.OK)
			{
				e.Cancel = true;
				propertyDialog.Dispose();
				return;
			}
			// The picker returns either a stored credential, whose ID is passed back, or a
			// username and password pair, taken from Item1 and Item2. For any other ObjectToEdit,
			// none of the Selected fields are set.
			if (propertyDialog.ObjectToEdit is RoyalCredential)
			{
				e.SelectedCredential = ((RoyalCredential)propertyDialog.ObjectToEdit).ID;
			}
			else
			{
				if (propertyDialog.ObjectToEdit is Tuple<string, string>)
				{
					e.SelectedCredential = Guid.Empty;
					e.SelectedUsername = ((Tuple<string, string>)propertyDialog.ObjectToEdit).Item1;
					e.SelectedPassword = ((Tuple<string, string>)propertyDialog.ObjectToEdit).Item2;
				}
			}
			propertyDialog.Dispose();
		}
		/// <summary>
		/// Answers the store's lockdown queries (SecurityFeatureEnabled, asked only while the
		/// document is locked down): true means the restriction is in force. LockdownReadOnlyEnabled
		/// is true when the document is read-only locked, which makes the store refuse moves and the
		/// selection count as read-only; LockdownHidePasswordsEnabled is true when password hiding is
		/// locked. A query with no document is answered true.
		/// </summary>
		private void OnSecurityFeatureQuery(object sender, RoyalSecurityEventArgs e)
		{
			e.Value = true;
			if (e.Document == null)
			{
				return;
			}
			// Features other than the two below keep the true value set at the start.
			switch (e.SecurityFeature)
			{
			case SecurityFeatures.LockdownReadOnlyEnabled:
				e.Value = RoyalObjectExtensions.IsReadOnlyLocked(e.Document);
				break;
			case SecurityFeatures.LockdownHidePasswordsEnabled:
				e.Value = RoyalObjectExtensions.IsPasswordHidingLocked(e.Document);
				break;
			}
		}
		/// <summary>
		/// Raises the state change and writes the log entry for every object. The remaining steps
		/// run only for connections still in the store, trashcan included.
		/// </summary>
		private void OnConnected(object sender, RoyalEventArgs e)
		{
			EventHub.Hub.RaiseConnectionStateChangedForConnection(this, e.RoyalObject as RoyalConnection);
			EventHub.Hub.WriteLogEntry(e.RoyalObject, RoyalLogEntry.Severities.Info, "Connect", "Connected to {0}".FormatWith(new object[]
			{
				e.RoyalObject.Name
			}), string.Empty, null);
			if (EventHub.Hub.Store.GetObjectByID(e.RoyalObject.ID, ObjectScopes.IncludeTrashcan) == null)
			{
				return;
			}
			RoyalConnection royalConnection = e.RoyalObject as RoyalConnection;
			if (royalConnection == null)
			{
				return;
			}
			// An ad-hoc connection, while the auto-remove option is on, makes the view refresh
			// through the ImportCompleted view command.
			if (royalConnection.IsAdHoc && EventHub.Hub.Store.Options.AutoRemoveAdHocWhenDisconnected)
			{
				EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			}
		}
		/// <summary>
		/// Packs this window and the event args into an AdHocDisconnectHandler. The fields must be
		/// set before HandleAdHocDisconnect runs, because that method reads them from the handler
		/// instance. Objects no longer in the store, and non-connections, stop the handler first.
		/// </summary>
		private void OnConnectRequested(object sender, RoyalEventArgs e)
		{
			AdHocDisconnectHandler handler = new AdHocDisconnectHandler();
			handler.owner = this;
			handler.eventArgs = e;
			if (EventHub.Hub.Store.GetObjectByID(handler.eventArgs.RoyalObject.ID, ObjectScopes.IncludeTrashcan) == null)
			{
				return;
			}
			handler.connection2 = (handler.eventArgs.RoyalObject as RoyalConnection);
			if (handler.connection2 == null)
			{
				return;
			}
			// The handler's method is passed to TextEditHelper.InvokeIfRequired with this window
			// as the target.
			TextEditHelper.InvokeIfRequired(this, new MethodInvoker(handler.HandleAdHocDisconnect));
		}
		/// <summary>
		/// Acts only on a document that has lockdown configured and is not yet locked. Pending
		/// changes must be saved first: a Yes that leaves the document still modified aborts, and
		/// so does No. A final confirmation must also be answered Yes before LockdownPassword is
		/// assigned.
		/// </summary>
		private void LockdownDocument(RoyalDocument document)
		{
			if (document != null && document.IsLockdownConfigured() && !document.IsCurrentlyLockedDown())
			{
				if (((RoyalBase)document).IsModified(false))
				{
					switch (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Format("The document '{1}' has unsaved changes and needs to be saved before you lock it down.{0}{0}Do you want to save these changes?", new object[]
					{
						Environment.NewLine,
						((RoyalBase)document).Name
					}), Localizer.Translate("Save changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
					{
					case DialogResult.Yes:
						EventHub.Hub.RaiseFileCommandForDocument(this, DocumentAction.Save, document);
						// Checked again after the save command, because the save may not have
						// completed, in which case lockdown does not go ahead.
						if (((RoyalBase)document).IsModified())
						{
							return;
						}
						break;
					case DialogResult.No:
						return;
					}
				}
				if (MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("Locked documents must be unlocked with the 'Lockdown' password to remove the lockdown restrictions. Are you sure you want to lock the selected document?"), Localizer.Translate("&Lockdown").StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					return;
				}
				document.LockdownPassword = string.Empty;
			}
		}
		/// <summary>
		/// Shows the lockdown dialog only for a document that is locked at this moment. The dialog
		/// receives the document paired with an empty string and is disposed once it closes.
		/// </summary>
		private void ShowLockedDocumentDialog(RoyalDocument document)
		{
			if (document != null && document.IsLockdownConfigured() && document.IsCurrentlyLockedDown())
			{
				PropertyDialog propertyDialog = DialogFactory.CreateLockdownDialog(new Tuple<RoyalDocument, string>(document, string.Empty));
				propertyDialog.ShowDialog(this);
				propertyDialog.Dispose();
			}
		}
		/// <summary>
		/// Creates a document and shows its new-object dialog. Only a Cancel result closes the
		/// document again and returns null. Any other result keeps it, expanded, refreshed through
		/// ImportCompleted and selected.
		/// </summary>
		private RoyalDocument CreateNewDocumentFromDialog()
		{
			RoyalDocument royalDocument = EventHub.Hub.Store.CreateNewDocument(false, true, true);
			PropertyDialog propertyDialog = PluginManager.Instance.CreateNewObjectDialog(royalDocument, null);
			if (propertyDialog.ShowDialog(this) == DialogResult.Cancel)
			{
				propertyDialog.Dispose();
				EventHub.Hub.Store.CloseDocument(royalDocument, false);
				return null;
			}
			((RoyalFolder)royalDocument).IsExpanded = true;
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			EventHub.Hub.ShellSelectionManager.SelectItem(royalDocument, ItemState.Failed, false, false);
			propertyDialog.Dispose();
			return royalDocument;
		}
		private RoyalDocument OpenDocumentFromDialog(string initialDirectory = "")
		{
			// Multi-file selection is allowed unless the license type is Unregistered.
			this.documentOpenDialog.Multiselect = (EventHub.Hub.LicenseInformation.Type != Backstage.Import.LicenseState.LicenseType.Unregistered);
			if (!string.IsNullOrWhiteSpace(initialDirectory))
			{
				this.documentOpenDialog.InitialDirectory = initialDirectory;
			}
			this.documentOpenDialog.FilterIndex = 0;
			if (this.documentOpenDialog.ShowDialog(this) != DialogResult.OK)
			{
				return null;
			}
			RoyalDocument result = null;
			OpenFileDialog openFileDialog = this.documentOpenDialog;
			// Every chosen file is opened in turn, and only the last OpenDocumentFile result is
			// returned. With three files, the caller gets whatever the third call returned.
			for (int i = 0; i < openFileDialog.FileNames.Length; i++)
			{
				string fileName = openFileDialog.FileNames[i];
				result = this.OpenDocumentFile(fileName);
			}
			return result;
		}
		/// <summary>
		/// Resets the applyKeyConflictToAll and isLoadingFile fields before opening. A path that is
		/// empty or only whitespace returns null without opening anything.
		/// </summary>
		private RoyalDocument OpenDocumentFromPath(string path)
		{
			this.applyKeyConflictToAll = false;
			this.isLoadingFile = false;
			if (path.Trim().Length != 0)
			{
				return this.OpenDocumentFile(path);
			}
			return null;
		}
	}
}
