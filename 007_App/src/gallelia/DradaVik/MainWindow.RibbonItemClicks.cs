/*
 * Handles the main window's ribbon and popup-menu clicks. Most handlers turn a click into an
 * EditCommand raised through the shared EventHub.Hub, so the work happens in the hub's listeners.
 * The helpers here act directly on the hub's Store, the ShellSelectionManager selection and the
 * clipboard: reordering, moving, copying fields and running tasks. The ad hoc flow works in steps.
 * A Return in the ad hoc text box records the active edit link, finds a default connection for the
 * typed protocol, and rebuilds and shows PopupMenuAdHoc. Closing that menu refocuses the recorded
 * link, and picking an item opens the connection through OpenAdHocConnection.
 */
using Resources;
namespace gallelia.DradaVik
{
    using App.Dashboard;
    using App.Dialogs;
    using App.Export.Model;
    using App.Extensions;
    using App.Logging;
    using App.ObjectMetadata;
    using App.PortForwarding;
    using gallelia.DradaVik.Controls;
    using gallelia.DradaVik.Events;
    using gallelia.DradaVik.GroupPolicySupport;
    using gallelia.DradaVik.Plugins;
    using gallelia.DradaVik.Shell;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using ns27;
    using Resources;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using UiHelpers;

    public partial class MainWindow : RibbonForm
    {
        private void MoveItemUp(List<RoyalBase> selection)
        {
            // Only a single selection is reordered. With zero or several items the method does
            // nothing, and no view command is raised.
            if (selection.Count == 1)
            {
                RoyalBase item = selection[0];
                // Top-level documents are reordered in the store's RoyalDocuments list itself.
                // Other items are left to Store.MoveUp.
                if (item is RoyalDocument)
                {
                    int index = EventHub.Hub.Store.RoyalDocuments.IndexOf((RoyalDocument) item);
                    EventHub.Hub.Store.RoyalDocuments.Remove((RoyalDocument) item);
                    // After Remove, the items before the old index keep their positions, so
                    // inserting at index - 1 puts the item just before its former predecessor.
                    // With [A, B, C], C has index 2; removing it gives [A, B], and inserting at 1
                    // gives [A, C, B].
                    EventHub.Hub.Store.RoyalDocuments.Insert(index - 1, (RoyalDocument) item);
                }
                else
                {
                    EventHub.Hub.Store.MoveUp(item);
                }
                // The ImportCompleted view command is raised through the hub after either kind of
                // reorder.
                EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs { Command = ViewCommand.ImportCompleted });
            }
        }

        private void MoveItemDown(List<RoyalBase> selection)
        {
            // This mirrors MoveItemUp but moves the item one place toward the end of the list.
            if (selection.Count == 1)
            {
                RoyalBase item = selection[0];
                if (item is RoyalDocument)
                {
                    int index = EventHub.Hub.Store.RoyalDocuments.IndexOf((RoyalDocument) item);
                    EventHub.Hub.Store.RoyalDocuments.Remove((RoyalDocument) item);
                    // With [A, B, C], A has index 0; removing it gives [B, C], and inserting at
                    // index + 1 = 1 gives [B, A, C]. The item passes exactly one neighbour, just
                    // as in MoveItemUp.
                    EventHub.Hub.Store.RoyalDocuments.Insert(index + 1, (RoyalDocument) item);
                }
                else
                {
                    EventHub.Hub.Store.MoveDown(item);
                }
                EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs { Command = ViewCommand.ImportCompleted });
            }
        }

        private void MoveSelectionTo(List<RoyalBase> selection)
        {
            if (selection.Count != 0)
            {
                // Only the first selected item is used to build the move dialog, but the whole
                // selection is moved to the chosen folder.
                RoyalBase royalBase = selection[0];
                PropertyDialog dialog = DialogFactory.CreateMoveDialog(royalBase);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Every item in the selection goes to the dialog's ParentFolder, and
                    // ImportCompleted is raised once afterwards.
                    EventHub.Hub.Store.MoveTo(selection, dialog.ParentFolder);
                    EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs { Command = ViewCommand.ImportCompleted });
                    if (selection.Count == 1)
                    {
                        // The moved item is reselected only for a single-item move, and only while
                        // the navigation dock panel holds focus.
                        if (this.DockPanelNavigation.ContainsFocus)
                        {
                            EventHub.Hub.ShellSelectionManager.SelectItem(royalBase, ItemState.Failed, false, false);
                        }
                    }
                    else
                    {
                        // The dialog is disposed on every path: after a multi-item move, after a
                        // single-item move, and on cancel below.
                        dialog.Dispose();
                        return;
                    }
                    dialog.Dispose();
                    return;
                }
                dialog.Dispose();
            }
        }

        private void ExecuteConnectionItem(object sender, ItemClickEventArgs e)
        {
            // The clicked menu item carries the connection in its Tag. Items without a
            // RoyalConnection tag are ignored.
            RoyalConnection tag = e.Item.Tag as RoyalConnection;
            if (tag != null)
            {
                // GetSelection can return null when nothing is selected. In that case the command does
                // nothing instead of failing on the [0] index below.
                if (EventHub.Hub.ShellSelectionManager.GetSelection() == null)
                {
                    return;
                }
                string src = string.Empty;
                // Only the first selected object is looked at. If it is not a connection,
                // royalObject is null and src stays empty.
                RoyalConnection royalObject = EventHub.Hub.ShellSelectionManager.GetSelection()[0] as RoyalConnection;
                if (royalObject != null)
                {
                    src = royalObject.URI;
                }
                // The tagged connection, the selected connection or null, and the selected URI are
                // all passed to AddConnection, so listeners can base the new connection on the
                // current selection.
                EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.AddConnection, tag, royalObject, src);
            }
        }

        private void AddRootConnection(object sender, ItemClickEventArgs e)
        {
            // Root connections are added under the store's ApplicationDocument with no source
            // object and an empty source string.
            EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.AddRootConnection, EventHub.Hub.Store.ApplicationDocument, null, "");
        }

        private void AddRootItem(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.AddRootItem, EventHub.Hub.Store.ApplicationDocument, null, "");
        }

        private void bbiEditAddFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checking Enabled makes a click on a disabled button do nothing. The Add, Delete,
            // Edit, Sort and Move handlers below all use the same check.
            if (this.bbiEditAddFolder.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.AddFolder);
            }
        }

        private void bbiEditAddCredential_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditAddCredential.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.AddCredential);
            }
        }

        private void bbiEditAddManagementEndpoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditAddManagementEndpoint.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.AddManagementEndpoint);
            }
        }

        private void bbiEditAddGeneralMore_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditAddGeneralMore.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.AddOther);
            }
        }

        private void bbiEditDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditDelete.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.Delete);
            }
        }

        private void bbiEditDuplicate_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.Duplicate);
        }

        private void bbiEditProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditProperties.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.Edit);
            }
        }

        private void bbiEditSetAsDefaultSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.SetAsDefaultSetting);
        }

        private void bbiEditSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditSort.Enabled)
            {
                // The "apply to subfolders" check item decides which command is sent:
                // SortWithSubfolders when checked, plain Sort otherwise.
                EventHub.Hub.RaiseEditCommandOf(this, this.bciEditSortApplyToSubfolders.Checked ? EditCommand.SortWithSubfolders : EditCommand.Sort);
            }
        }

        private void bbiEditSortSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.CustomSort);
        }

        private void bbiEditMoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditMoveUp.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.MoveUp);
            }
        }

        private void bbiEditMoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditMoveDown.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.MoveDown);
            }
        }

        private void bbiEditMoveTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.bbiEditMoveTo.Enabled)
            {
                EventHub.Hub.RaiseEditCommandOf(this, EditCommand.MoveTo);
            }
        }

        /// <summary>
        /// Copies one text field of the object to the clipboard. Any exception is written to the
        /// hub log with Error severity and not rethrown.
        /// </summary>
        private void CopyUrlOrUri(RoyalBase selectedObject)
        {
            try
            {
                RoyalCredential credential = selectedObject as RoyalCredential;
                // A credential with a non-empty URL copies that URL. Clipboard.SetText rejects an
                // empty string, which is why every copy helper checks Length first.
                if ((credential != null) && (credential.URL.Length > 0))
                {
                    Clipboard.SetText(credential.URL);
                }
                else
                {
                    // Anything that is not a credential with a URL falls back to a connection's
                    // URI. Other object types copy nothing.
                    RoyalConnection connection = selectedObject as RoyalConnection;
                    if (connection != null)
                    {
                        Clipboard.SetText(connection.URI);
                    }
                }
            }
            catch (Exception exception)
            {
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", exception.Message, string.Empty, exception);
            }
        }

        private void CopyCommandText(RoyalBase selectedObject)
        {
            try
            {
                RoyalCommandTask task = selectedObject as RoyalCommandTask;
                // ToClipboardString(Platforms.Windows) is called twice: once for the length test
                // and once for the text that is copied.
                if ((task != null) && (task.ToClipboardString(Platforms.Windows).Length > 0))
                {
                    Clipboard.SetText(task.ToClipboardString(Platforms.Windows));
                }
            }
            catch (Exception exception)
            {
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", exception.Message, string.Empty, exception);
            }
        }

        private void CopyUserName(RoyalBase selectedObject)
        {
            try
            {
                RoyalCredential credential = selectedObject as RoyalCredential;
                // A credential's own UserName comes first. Otherwise the object's
                // EffectiveUsername is copied when it is non-empty.
                if ((credential != null) && (credential.UserName.Length > 0))
                {
                    Clipboard.SetText(credential.UserName);
                }
                else
                {
                    if (selectedObject.EffectiveUsername.Length > 0)
                    {
                        Clipboard.SetText(selectedObject.EffectiveUsername);
                    }
                }
            }
            catch (Exception exception)
            {
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", exception.Message, string.Empty, exception);
            }
        }

        private void CopyPassword(RoyalBase selectedObject)
        {
            // Nothing is copied, and nothing is reported, when group policy forbids revealing
            // passwords or the object's document has password hiding locked.
            if (!GroupPolicyHandler.EffectiveSecuritySettings.DoNotAllowRevealPasswords.Value && !RoyalObjectExtensions.IsPasswordHidingLocked(selectedObject.GetDocument()))
            {
                try
                {
                    RoyalCredential credential = selectedObject as RoyalCredential;
                    // Same order as CopyUserName: the credential's own Password first, then
                    // EffectivePassword.
                    if ((credential != null) && (credential.Password.Length > 0))
                    {
                        Clipboard.SetText(credential.Password);
                    }
                    else
                    {
                        if (selectedObject.EffectivePassword.Length > 0)
                        {
                            Clipboard.SetText(selectedObject.EffectivePassword);
                        }
                    }
                }
                catch (Exception exception)
                {
                    EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", exception.Message, string.Empty, exception);
                }
            }
        }

        /// <summary>
        /// The URI and URL buttons both send CopyUri. Which value is copied is then decided per
        /// item type, as in CopyUrlOrUri.
        /// </summary>
        private void bbiClipboardURI_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.CopyUri);
        }

        private void bbiClipboardURL_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.CopyUri);
        }

        private void bbiClipboardCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.CopyCommand);
        }

        private void bbiClipboardUsername_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.CopyUserName);
        }

        private void bbiClipboardPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.CopyPassword);
        }

        private void bbiEditCreateTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommandOf(this, EditCommand.CopyAsTemplate);
        }

        private void OnGalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
        }

        private void bbiHelpHomepage_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrowserLauncher.Open(ConnectionConstants.GalleLiaHomepageUrl);
        }

        private void bbiHelpCheckForUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            EventHub.Hub.CheckForUpdates(true);
        }

        private void bbiHelpOnline_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrowserLauncher.Open(HelpTopic.GetHelpTopic(HelpTopic.HelpPage.Index).HelpTopicURL);
        }

        private void bbiHelpSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrowserLauncher.Open(ConnectionConstants.DradaVikSupportForumUrl);
        }

        private void bbiHelpContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The contact link template gets two values: the executing assembly's version string
            // and ContactInfo.
            BrowserLauncher.Open(ConnectionConstants.DradaVikContactUsEmailLinkTemplate.FormatWith(Assembly.GetExecutingAssembly().GetName().Version.ToString(), ContactInfo));
        }

        private void bbiHelpGettingStarted_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrowserLauncher.OpenHelpTopic(HelpTopic.GetHelpTopic(HelpTopic.HelpPage.FirstConnection), this);
        }

        private void bbiHelpHowTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrowserLauncher.OpenHelpTopic(HelpTopic.GetHelpTopic(HelpTopic.HelpPage.Tutorials), this);
        }

        private void bbiHelpDradaVikHompage_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrowserLauncher.Open(ConnectionConstants.DradaVikHomepageUrl);
        }

        private void bbiHelpAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The About dialog is shown modally with this window as owner, then disposed.
            PropertyDialog dialog = DialogFactory.CreateAboutDialog();
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        /// <summary>
        /// Runs a task against the given connections. A task that uses tokens needs at least one
        /// selected connection as its context. When confirmContext is true, the user confirms or edits
        /// that context in a dialog first.
        /// </summary>
        private void ExecuteTask(RoyalTask task, List<RoyalConnection> connections, bool confirmContext)
        {
            if (task != null)
            {
                // The flag is true when the task uses tokens with these connections. Only then is
                // a selected context required and the confirmation dialog shown.
                bool flag = RoyalObjectExtensions.HasTokensInTask(connections, task);
                // The test counts the current shell selection, not the connections parameter. The
                // non-short-circuit & evaluates both sides.
                if ((EventHub.Hub.ShellSelectionManager.GetSelectedConnections().Count == 0) & flag)
                {
                    MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("You need to select a task context first. Select one or more connections as task context before executing a task."), Localizer.Translate("Task Context Missing"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The context dialog starts from the selected connections. On Cancel the task
                    // is not run; on OK its edited list replaces the connections argument.
                    if (confirmContext & flag)
                    {
                        PropertyDialog dialog = DialogFactory.CreateTaskContextDialog(EventHub.Hub.ShellSelectionManager.GetSelectedConnections(), task.Name);
                        if (dialog.ShowDialog(this) == DialogResult.Cancel)
                        {
                            dialog.Dispose();
                            return;
                        }
                        connections = dialog.ObjectToEdit as List<RoyalConnection>;
                        dialog.Dispose();
                    }
                    // A key sequence task needs at least one connection of type RDS, VNC, SSH,
                    // MiviTo or Web. For example, two selected connections of any other type give
                    // a count of 0, so the message is shown and nothing runs.
                    if ((task is RoyalKeySequenceTask) && ((connections.Count == 0) || (connections.Count<RoyalConnection>(c => (c is RoyalRDSConnection) | (c is RoyalVNCConnection) | (c is RoyalSSHConnection) | (c is MiviToConnection) | (c is RoyalWebConnection)) == 0)))
                    {
                        MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Format("Key sequence tasks can only be executed in context of one or more active connections.{0}Please select one or more active connections before executing a key sequence task.", new object[] { Environment.NewLine }), Localizer.Translate("Task Context Missing"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // All other tasks, and key sequence tasks with a suitable connection, run
                        // against the final connection list.
                        RoyalObjectExtensions.ExecuteTask(task, connections);
                    }
                }
            }
        }

        private void bbiTaskExecuteCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EventHub.Hub.ShellSelectionManager.GetSelection() == null)
            {
                return;
            }
            // The command acts only when the first selected object is a task. It always asks for
            // context confirmation when the task uses tokens.
            RoyalTask task = EventHub.Hub.ShellSelectionManager.GetSelection()[0] as RoyalTask;
            if (task != null)
            {
                this.ExecuteTask(task, EventHub.Hub.ShellSelectionManager.GetSelectedConnections(), true);
            }
        }

        private void ExecuteSelectedTaskItem(object sender, ItemClickEventArgs e)
        {
            RoyalTask tag = e.Item.Tag as RoyalTask;
            if (tag != null)
            {
                // Tasks from the task menu carry the task in the item Tag. Confirmation is skipped
                // when the task has NoConfirmationRequired set.
                this.ExecuteTask(tag, EventHub.Hub.ShellSelectionManager.GetSelectedConnections(), !tag.NoConfirmationRequired);
            }
        }

        private void bbiAdHocKeySequence_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<RoyalConnection> selectedConnections = EventHub.Hub.ShellSelectionManager.GetSelectedConnections();
            // The same connection-type filter as in ExecuteTask is applied before the dialog
            // opens, so the user is not asked for a sequence that cannot run.
            if ((selectedConnections.Count != 0) && (selectedConnections.Count<RoyalConnection>(c => (c is RoyalRDSConnection) | (c is RoyalVNCConnection) | (c is RoyalSSHConnection) | (c is MiviToConnection) | (c is RoyalWebConnection)) != 0))
            {
                // The dialog edits a (string, bool) pair starting as ("", false). Item1 becomes
                // the key sequence, and Item2 decides whether the task is first offered to
                // AddTask.
                PropertyDialog dialog = DialogFactory.CreateKeySequenceDialog(new Tuple<string, bool>("", false));
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Tuple<string, bool> objectToEdit = dialog.ObjectToEdit as Tuple<string, bool>;
                    if (objectToEdit == null)
                    {
                        dialog.Dispose();
                    }
                    else
                    {
                        // A new RoyalKeySequenceTask is created through the store by type name. If
                        // the result is not that type, nothing runs and only the dialog is
                        // disposed.
                        RoyalKeySequenceTask stackItem = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalKeySequenceTask", true) as RoyalKeySequenceTask;
                        if (stackItem != null)
                        {
                            stackItem.KeySequence = objectToEdit.Item1;
                            stackItem.Name = Localizer.Translate("New Key Sequence Task");
                            if (objectToEdit.Item2)
                            {
                                // When Item2 is true, the AddTask edit command is raised for the
                                // new task with sender as the source.
                                EventHub.Hub.RaiseEditCommandForObject(sender, EditCommand.AddTask, stackItem, null, "");
                                // If the store then has no object with the task's ID, even
                                // counting the trashcan, the method returns without running the
                                // sequence.
                                if (EventHub.Hub.Store.GetObjectByID(stackItem.ID, ObjectScopes.IncludeTrashcan) == null)
                                {
                                    dialog.Dispose();
                                    return;
                                }
                            }
                            // The sequence runs against the connections captured before the
                            // dialog, with no further context confirmation.
                            this.ExecuteTask(stackItem, selectedConnections, false);
                        }
                        dialog.Dispose();
                        return;
                    }
                }
                dialog.Dispose();
            }
            else
            {
                MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Format("Key sequence tasks can only be executed in context of one or more active connections.{0}Please select one or more active connections before executing a key sequence task.", new object[] { Environment.NewLine }), Localizer.Translate("Task Context Missing"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void bbiCredentialWebPageAdHoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The whole current selection is passed as Connections under the
            // ConnectWebPageForCredential command id.
            EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs { CommandId = "ConnectWebPageForCredential", Connections = EventHub.Hub.ShellSelectionManager.GetSelection() });
        }

        private void beiAdHoc_ShownEditor(object sender, ItemClickEventArgs e)
        {
            // When the ribbon's active editor is a TextEdit, all its text is selected so typing
            // replaces the previous ad hoc entry.
            if (((BarManager) this.RibbonMain.Manager).ActiveEditor is TextEdit)
            {
                TextEdit activeTextEdit = (TextEdit) ((BarManager) this.RibbonMain.Manager).ActiveEditor;
                activeTextEdit.SelectAll();
            }
        }

        private void TextEditAdHocURI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TextEdit textEdit = sender as TextEdit;
                if (textEdit == null)
                {
                    return;
                }
                // The active edit item link is saved here so PopupMenuAdHoc_CloseUp can return
                // focus to it after the popup closes.
                this.activeEditItemLink = ((BarManager) this.RibbonMain.Manager).ActiveEditItemLink;
                string text = string.Empty;
                // The typed text is copied into the bar item's EditValue, so bbiAdHoc_ItemClick
                // and SelectAdHocConnection later read the same value.
                this.beiAdHoc.EditValue = textEdit.Text;
                if (this.beiAdHoc.EditValue != null)
                {
                    text = this.beiAdHoc.EditValue.ToString();
                }
                // Empty input ends the handler: no menu update and no popup.
                if (String.IsNullOrEmpty(text))
                {
                    return;
                }
                RoyalConnection defaultConnection = null;
                string protocol = CytaTro.Utils.StringExtensions.GetProtocol(text);
                // If the text has a protocol prefix handled by a dashboard plugin,
                // defaultConnection becomes the first connection in the default settings folder
                // that has that plugin's ObjectType and IsDefaultSetting set. Otherwise it stays
                // null.
                if (!string.IsNullOrWhiteSpace(protocol))
                {
                    IConnectionPlugin connectionPlugin = PluginManager.Instance.FindDashboardPluginByArgument(protocol);
                    if (connectionPlugin != null)
                    {
                        defaultConnection = EventHub.Hub.Store.DefaultSettingsFolder.GetChildren(true, ObjectScopes.IncludeTrashcan).OfType<RoyalConnection>().Where<RoyalConnection>(c => (c.ObjectType == connectionPlugin.ObjectType) && c.IsDefaultSetting).FirstOrDefault<RoyalConnection>();
                    }
                }
                // The menu update and the popup run through TextEditHelper.BeginInvokeIfNeeded instead of
                // directly inside the key handler.
                TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(delegate {
                    this.UpdateAdHocMenu(text, defaultConnection);
                    // The popup is shown at the mouse position only if it is not already open.
                    // Repeated Returns therefore only rebuild the menu contents.
                    if (!this.PopupMenuAdHoc.Opened)
                    {
                        this.PopupMenuAdHoc.ShowPopup(Control.MousePosition);
                    }
                }));
            }
        }

        private void TextEditAdHocURI_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            // Arrow keys and Return are marked as needed so the text editor handles them itself.
            // The Return test is a bit mask, so key data that combines Return with modifiers also
            // passes.
            if (((((e.KeyData == Keys.Left) || (e.KeyData == Keys.Right)) || (e.KeyData == Keys.Up)) || (e.KeyData == Keys.Down)) || ((e.KeyData & Keys.Return) != Keys.None))
            {
                e.IsNeededKey = true;
            }
        }

        private void PopupMenuAdHoc_Popup(object sender, EventArgs e)
        {
        }

        private void PopupMenuAdHoc_CloseUp(object sender, EventArgs e)
        {
            // activeEditItemLink is set only by the Return handler, so focus is restored only
            // after the text box has been used.
            if (this.activeEditItemLink != null)
            {
                this.activeEditItemLink.Focus();
            }
        }

        private void bbiAdHoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            string appUrl = string.Empty;
            if (this.beiAdHoc.EditValue != null)
            {
                appUrl = this.beiAdHoc.EditValue.ToString();
            }
            // This path passes null as the default connection and shows the popup whether or not
            // it is already open, using the current EditValue or an empty string.
            TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(delegate {
                this.UpdateAdHocMenu(appUrl, null);
                this.PopupMenuAdHoc.ShowPopup(Control.MousePosition);
            }));
        }

        private void SelectAdHocConnection(object sender, ItemClickEventArgs e)
        {
            RoyalConnection tag = e.Item.Tag as RoyalConnection;
            if (tag != null)
            {
                // The chosen connection is opened with the current ad hoc text and an empty object
                // type.
                this.OpenAdHocConnection(tag, string.Empty, (this.beiAdHoc.EditValue == null) ? string.Empty : this.beiAdHoc.EditValue.ToString(), true);
                // The popup's check items then act as a single-choice group. Every one is
                // unchecked and set to regular font, and the one whose Tag is the same object as
                // the clicked item's Tag is checked and bolded.
                foreach (BarItemLink link in this.PopupMenuAdHoc.ItemLinks)
                {
                    BarCheckItem item = link.Item as BarCheckItem;
                    if (item != null)
                    {
                        // A new Font is built from the item's current font with only the style
                        // changed, so the family and size are kept.
                        item.ItemAppearance.Normal.Font = new Font(item.ItemAppearance.Normal.Font, FontStyle.Regular);
                        item.Checked = false;
                        if (link.Item.Tag == e.Item.Tag)
                        {
                            item.Checked = true;
                            item.ItemAppearance.Normal.Font = new Font(item.ItemAppearance.Normal.Font, FontStyle.Bold);
                        }
                    }
                }
            }
        }

        private void OpenAdHocEntry(string adHocString)
        {
            // The bbiAdHoc Tag decides what opens. A connection opens as itself, and a plugin
            // opens a new connection of its ObjectType.
            if (this.bbiAdHoc.Tag is RoyalConnection)
            {
                RoyalConnection tag = this.bbiAdHoc.Tag as RoyalConnection;
                this.OpenAdHocConnection(tag, string.Empty, adHocString, true);
            }
            else if (this.bbiAdHoc.Tag is IConnectionPlugin)
            {
                IConnectionPlugin plugin = this.bbiAdHoc.Tag as IConnectionPlugin;
                this.OpenAdHocConnection(null, plugin.ObjectType, adHocString, true);
            }
            else
            {
                // With neither tag, the first popup item tagged with a plugin is used. If no item
                // has one, nothing is opened.
                foreach (BarItemLink link in this.PopupMenuAdHoc.ItemLinks)
                {
                    if (link.Item.Tag is IConnectionPlugin)
                    {
                        IConnectionPlugin plugin = link.Item.Tag as IConnectionPlugin;
                        this.OpenAdHocConnection(null, plugin.ObjectType, adHocString, true);
                        break;
                    }
                }
            }
        }
    }
}
