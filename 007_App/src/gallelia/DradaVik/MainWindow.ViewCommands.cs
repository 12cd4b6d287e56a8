/*
 * Handlers behind the main window's View ribbon, backstage and status bar, plus helpers for ad hoc
 * and template-based connections, the screen picker menu and plugin ribbon pages. Most handlers
 * only raise a view or file command on EventHub.Hub and leave the work to its listeners.
 * OpenAdHocConnection parses a typed address, finds or asks for a credential, builds a connection
 * in the store's ad hoc folder and then asks the hub to connect it. RebuildScreenMenu and
 * OnScreenItemClick share PluginManager.Instance.ScreenId, where 0 means no screen is chosen.
 * SelectPluginPage shows only the ribbon page whose Tag plugin matches the selection, and
 * GetVisiblePluginPage and GetVisiblePluginInterface later read that visibility back.
 */
using ActionGroups;
using App.ButtonPainting;
using App.Dialogs;
using App.Extensions;
using App.ObjectMetadata;
using App.RemoteTunnels;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using UiHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace gallelia.DradaVik
{
    public partial class MainWindow
    {
        /// <summary>
        /// Turns a typed address into a connection and connects it. With a template, the template
        /// is the base; without one, the first default setting of objectType is the base. A
        /// credential prefix "name?@" always opens the credential picker, while "name@" first looks
        /// the name up in the store. The picker's result decides the credential fields that are set
        /// on the new connection.
        /// </summary>
        private void OpenAdHocConnection(RoyalDocumentLibrary.RoyalConnection template, string objectType, string adHocString, bool updateButton = true)
        {
            // CheckLicenseLimit is only consulted when CanAddConnection is false, and the method
            // goes on if either one allows it.
            if (!EventHub.Hub.LicenseInformation.CanAddConnection && !EventHub.Hub.LicenseInformation.CheckLicenseLimit())
            {
                return;
            }
            string rdpString;
            RoyalDocumentLibrary.RoyalConnection rconTarget;
            PropertyDialog propertyDialog;
            List<RoyalDocumentLibrary.RoyalBase> list;
            string credentialName;
            // The ad hoc button's Tag holds different things by case: the plugin when there is no
            // template, the template when one is given. Code that reads the Tag must check which
            // type it holds.
            if (template == null)
            {
                IConnectionPlugin pluginBase = PluginManager.Instance.FindPluginByObjectType(objectType) as IConnectionPlugin;
                if (pluginBase != null)
                {
                    bbiAdHoc.Glyph = pluginBase.DefaultIcon16;
                    bbiAdHoc.Tag = pluginBase;
                }
            }
            else
            {
                // When updateButton is false, the button's glyph and Tag are left as they were.
                if (updateButton)
                {
                    IConnectionPlugin pluginBase = PluginManager.Instance.FindPluginFor(template) as IConnectionPlugin;
                    if (pluginBase != null)
                    {
                        bbiAdHoc.Glyph = pluginBase.TemplateIcon16;
                        bbiAdHoc.Tag = template;
                    }
                }
            }
            // rdpString is the address without its protocol and is used only to find the
            // credential prefix. adHocString keeps its protocol and is what gets passed to
            // CreateAdHocConnection.
            rdpString = adHocString;
            string protocol = CytaTro.Utils.StringExtensions.GetProtocol(adHocString);
            if (!string.IsNullOrWhiteSpace(protocol))
            {
                rdpString = rdpString.Substring(protocol.Length + 3);
            }
            propertyDialog = null;
            list = null;
            credentialName = string.Empty;
            // The "?@" check must come before the plain "@" check, because "@" also matches every
            // "?@" address.
            if (rdpString.Contains("?@"))
            {
                credentialName = rdpString.Split("?@".ToCharArray())[0];
                adHocString = adHocString.Replace(CytaTro.Utils.StringExtensions.FormatWith("{0}?@", new object[]
				{
					credentialName
				}), "");
                // The picker opens right away for "?@" addresses. If it is cancelled, no
                // connection is created.
                propertyDialog = DialogFactory.CreateCredentialPickerDialog(credentialName, adHocString, "", "", null);
                if (propertyDialog.ShowDialog(this) != DialogResult.OK)
                {
                    propertyDialog.Dispose();
                    return;
                }
            }
            else if (rdpString.Contains("@"))
            {
                credentialName = rdpString.Split("@".ToCharArray())[0];
                adHocString = adHocString.Replace(CytaTro.Utils.StringExtensions.FormatWith("{0}@", new object[]
				{
					credentialName
				}), "");
                // Only collects the objects whose name matches, trashcan included; the match is
                // checked later, once the connection exists.
                list = EventHub.Hub.Store.GetObjectsByName(credentialName, RoyalDocumentLibrary.ObjectScopes.IncludeTrashcan);
            }
            // An address that held only a credential prefix, such as "admin@", leaves nothing to
            // connect to, so the method stops here.
            if (adHocString.Trim().Length == 0)
            {
                if (propertyDialog != null)
                {
                    propertyDialog.Dispose();
                }
                return;
            }
            if (template == null)
            {
                // Picks the first RoyalConnection among the default settings folder's children,
                // trashcan included, whose ObjectType equals objectType. If there is none, no
                // connection is created.
                RoyalDocumentLibrary.RoyalConnection defaultSetting = EventHub.Hub.Store.DefaultSettingsFolder.GetChildren(true, RoyalDocumentLibrary.ObjectScopes.IncludeTrashcan).FirstOrDefault(delegate (RoyalDocumentLibrary.RoyalBase royalBase)
				{
					return royalBase is RoyalDocumentLibrary.RoyalConnection && royalBase.ObjectType == objectType;
				}) as RoyalDocumentLibrary.RoyalConnection;
                if (defaultSetting == null)
                {
                    return;
                }
                rconTarget = PluginManager.Instance.CreateAdHocConnection(defaultSetting, null, adHocString.Trim(), EventHub.Hub.Store.AdHocFolder);
            }
            else
            {
                rconTarget = PluginManager.Instance.CreateAdHocConnection(template, null, adHocString.Trim(), EventHub.Hub.Store.AdHocFolder);
            }
            if (rconTarget == null)
            {
                if (propertyDialog != null)
                {
                    propertyDialog.Dispose();
                }
                return;
            }
            // This test is true for both "@" and "?@" addresses. In the "?@" case list is still
            // null, so control reaches the else branch, but the picker is already open, so it is
            // not shown a second time.
            if (rdpString.Contains("@"))
            {
                // The credential is linked directly only when exactly one object has that name and
                // it is a RoyalCredential. No match, several matches or a non-credential match all
                // fall through to the picker.
                if (list != null && list.Count == 1 && list[0] is RoyalDocumentLibrary.RoyalCredential)
                {
                    rconTarget.CredentialAutologon = true;
                    rconTarget.CredentialMode = 3;
                    rconTarget.CredentialId = (list[0] as RoyalDocumentLibrary.RoyalCredential).ID;
                }
                else
                {
                    if (propertyDialog == null)
                    {
                        // The connection's name is passed to the picker in place of the address.
                        propertyDialog = DialogFactory.CreateCredentialPickerDialog(credentialName, rconTarget.Name, "", "", null);
                        if (propertyDialog.ShowDialog(this) != DialogResult.OK)
                        {
                            propertyDialog.Dispose();
                            return;
                        }
                    }
                }
            }
            // The picker returns either a stored credential, which is linked by its ID with mode
            // 3, or a Tuple of username and password, which is copied onto the connection with
            // mode 2. Any other result leaves the connection's credential fields as the plugin
            // created them.
            if (propertyDialog != null && propertyDialog.ObjectToEdit is RoyalDocumentLibrary.RoyalCredential)
            {
                rconTarget.CredentialMode = 3;
                rconTarget.CredentialAutologon = true;
                rconTarget.CredentialId = (propertyDialog.ObjectToEdit as RoyalDocumentLibrary.RoyalCredential).ID;
            }
            else
            {
                if (propertyDialog != null && propertyDialog.ObjectToEdit is Tuple<string, string>)
                {
                    rconTarget.CredentialMode = 2;
                    rconTarget.CredentialAutologon = true;
                    rconTarget.CredentialUsername = (propertyDialog.ObjectToEdit as Tuple<string, string>).Item1;
                    rconTarget.CredentialPassword = (propertyDialog.ObjectToEdit as Tuple<string, string>).Item2;
                }
            }
            // The dialog is disposed only after ObjectToEdit has been read from it.
            if (propertyDialog != null)
            {
                propertyDialog.Dispose();
            }
            // ImportCompleted is raised first, then the connect request is posted with
            // BeginInvoke, so it runs on a later pass of the message loop.
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
            base.BeginInvoke(new MethodInvoker(delegate
            {
                // The closure reads adHocString as it is after the credential prefix was removed.
                // Only an address equal to "--dont-save", in any case, keeps the connection out of
                // the current project.
                EventHub.Hub.RaiseConnectConnections(this, new gallelia.DradaVik.Events.ConnectionEventArgs
                {
                    AddToCurrentProject = !adHocString.ToLower().Equals("--dont-save"),
                    Connections = new System.Collections.Generic.List<RoyalDocumentLibrary.RoyalBase> { rconTarget },
                    DisconnectBeforeConnecting = true
                });
            }));
        }

        /// <summary>
        /// Makes one ad hoc connection per selected connection, using the clicked item's template,
        /// and connects them all. Plugins that accept several URIs, with "$URIS$" in the template
        /// URI, instead get a single connection that covers the whole selection.
        /// </summary>
        private void CreateConnectionsFromSelection(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The emptiness check counts the whole selection. Templates and default settings are
            // filtered out only later, so the connection list can still end up empty.
            if (EventHub.Hub.ShellSelectionManager.GetSelection().ToList().Count == 0)
            {
                return;
            }
            RoyalDocumentLibrary.RoyalConnection template = e.Item.Tag as RoyalDocumentLibrary.RoyalConnection;
            if (template == null)
            {
                return;
            }
            if (!EventHub.Hub.LicenseInformation.CanAddConnection && !EventHub.Hub.LicenseInformation.CheckLicenseLimit())
            {
                return;
            }
            List<RoyalDocumentLibrary.RoyalBase> list = new List<RoyalDocumentLibrary.RoyalBase>();
            IConnectionPlugin pluginBase = PluginManager.Instance.FindPluginFor(template) as IConnectionPlugin;
            if (pluginBase != null && pluginBase.CanHandleMultipleURIs && template.URI.Contains("$URIS$"))
            {
                string uris = string.Empty;
                RoyalDocumentLibrary.RoyalConnection firstConnection = null;
                // Connection templates and default settings are skipped. The first connection that
                // remains becomes the source for the combined connection.
                foreach (RoyalDocumentLibrary.RoyalConnection connection in from x in EventHub.Hub.ShellSelectionManager.GetSelection().OfType<RoyalDocumentLibrary.RoyalConnection>()
                                                                         where !x.IsConnectionTemplate
                                                                         where !x.IsDefaultSetting
                                                                         select x)
                {
                    if (firstConnection == null)
                    {
                        firstConnection = connection;
                    }
                    // Each URI is followed by ";". Selected URIs "h1" and "h2" give "h1;h2;",
                    // trailing separator included.
                    uris = uris + connection.URI + ";";
                }
                RoyalDocumentLibrary.RoyalConnection item = PluginManager.Instance.CreateAdHocConnection(template, firstConnection, uris, EventHub.Hub.Store.AdHocFolder);
                list.Add(item);
            }
            else
            {
                // Each connection that remains is paired with the template, and its own URI is
                // passed as the address.
                list.AddRange((from x in EventHub.Hub.ShellSelectionManager.GetSelection().OfType<RoyalDocumentLibrary.RoyalConnection>()
                               where !x.IsConnectionTemplate
                               where !x.IsDefaultSetting
                               select x into rcon
                               select PluginManager.Instance.CreateAdHocConnection(template, rcon, rcon.URI, EventHub.Hub.Store.AdHocFolder)));
            }
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
            EventHub.Hub.RaiseConnectConnections(this, new gallelia.DradaVik.Events.ConnectionEventArgs
            {
                Connections = list
            });
        }

        /// <summary>
        /// Edits the store's options in the screenshot settings dialog and saves the application
        /// document only on OK. A null dialog means there is nothing to show.
        /// </summary>
        private void ShowOptionsDialog()
        {
            PropertyDialog propertyDialog = DialogFactory.CreateScreenshotSettingsDialog(EventHub.Hub.Store.Options);
            if (propertyDialog == null)
            {
                return;
            }
            if (propertyDialog.ShowDialog(this) == DialogResult.OK)
            {
                EventHub.Hub.Store.SaveDocument(EventHub.Hub.Store.ApplicationDocument);
            }
            propertyDialog.Dispose();
        }

        /// <summary>
        /// A password-protected document must pass the encryption dialog before the options dialog
        /// opens. Cancelling that first dialog ends the method.
        /// </summary>
        private void ShowDocumentSettings()
        {
            if (!string.IsNullOrEmpty(EventHub.Hub.Store.ApplicationDocument.Password))
            {
                PropertyDialog propertyDialog = DialogFactory.CreateEncryptionDialog(EventHub.Hub.Store.ApplicationDocument);
                if (propertyDialog.ShowDialog(this) != DialogResult.OK)
                {
                    propertyDialog.Dispose();
                    return;
                }
                propertyDialog.Dispose();
            }
            PropertyDialog optionsDialog = PluginManager.Instance.CreateOptionsDialog();
            if (optionsDialog == null)
            {
                return;
            }
            if (optionsDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Options listeners are notified before the document is saved, and
                // DocumentSettingsSaved is raised after the save.
                EventHub.Hub.RaiseUpdateOptions(this);
                EventHub.Hub.Store.SaveDocument(EventHub.Hub.Store.ApplicationDocument);
                EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.DocumentSettingsSaved);
            }
            optionsDialog.Dispose();
        }

        /// <summary>
        /// The dialog's result is ignored; it is only shown and then disposed.
        /// </summary>
        private void ShowPluginInfo()
        {
            PropertyDialog propertyDialog = PluginManager.Instance.CreatePluginsDialog();
            if (propertyDialog == null)
            {
                return;
            }
            propertyDialog.ShowDialog(this);
            propertyDialog.Dispose();
        }

        /// <summary>
        /// Raises the same ImportCompleted view command that follows creating ad hoc connections.
        /// </summary>
        private void ShowAdHocFolder(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
        }

        private void bbiViewNavigation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Navigation);
        }

        private void bbiViewDashboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Dashboard);
        }

        private void bbiViewProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Properties);
        }

        private void bbiViewNotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Notes);
        }

        private void bbiViewCredentials_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Credentials);
        }

        private void bbiViewTasks_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Tasks);
        }

        private void bbiViewLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Log);
        }

        /// <summary>
        /// Reloads the three check states from the stored options each time the submenu opens, so
        /// the checks match the options even if the options changed elsewhere.
        /// </summary>
        private void bsiViewSearchPanels_Popup(object sender, EventArgs e)
        {
            bciViewSearchPanelForNavigation.Checked = EventHub.Hub.Store.Options.ShowNavigationTreeSearch;
            bciViewSearchPanelForCredentials.Checked = EventHub.Hub.Store.Options.ShowCredentialTreeSearch;
            bciViewSearchPanelForTasks.Checked = EventHub.Hub.Store.Options.ShowTaskTreeSearch;
        }

        /// <summary>
        /// Each check handler writes its check back to one option and then raises
        /// TreeSearchVisibilityChanged so the trees can update.
        /// </summary>
        private void bciViewSearchPanelForNavigation_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.Store.Options.ShowNavigationTreeSearch = bciViewSearchPanelForNavigation.Checked;
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.TreeSearchVisibilityChanged);
        }

        private void bciViewSearchPanelForCredentials_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.Store.Options.ShowCredentialTreeSearch = bciViewSearchPanelForCredentials.Checked;
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.TreeSearchVisibilityChanged);
        }

        private void bciViewSearchPanelForTasks_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.Store.Options.ShowTaskTreeSearch = bciViewSearchPanelForTasks.Checked;
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.TreeSearchVisibilityChanged);
        }

        /// <summary>
        /// The interval is reloaded whatever the dialog returned. TabScanInterval is in seconds and
        /// the timer counts milliseconds, so 5 becomes 5000.
        /// </summary>
        private void RibbonPageGroupTabs_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
            PropertyDialog propertyDialog = DialogFactory.CreateTabScanIntervalDialog();
            propertyDialog.ShowDialog(this);
            this.scanTimer.Interval = EventHub.Hub.Store.Options.TabScanInterval * 1000;
            propertyDialog.Dispose();
        }

        private void bbiViewTabPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.PreviousTab);
        }

        private void bbiViewTabNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.NextTab);
        }

        /// <summary>
        /// Tab scanning runs only while this check item is checked.
        /// </summary>
        private void bciViewTabScan_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.scanTimer.Enabled = this.bciViewTabScan.Checked;
        }

        private void bbiViewOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.DocumentSettings);
        }

        /// <summary>
        /// The backstage content is hidden before the command is raised, so the dialog does not
        /// open over it.
        /// </summary>
        private void BackstageViewButtonOptions_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            RibbonMain.HideApplicationButtonContentControl();
            EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.DocumentSettings);
        }

        private void bbiViewPlugins_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.PluginInfo);
        }

        private void BackstageViewButtonItemPlugins_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            RibbonMain.HideApplicationButtonContentControl();
            EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.PluginInfo);
        }

        private void bbiHelpLocal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Help);
        }

        private void bbiActionScreenshotFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ScreenshotFolder);
        }

        private void bbiActionScreenshotSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Options);
        }

        /// <summary>
        /// Hands RaiseHubEventEleven to the window's thread through BeginInvokeIfNeeded.
        /// </summary>
        private void timer_2_Tick(object sender, EventArgs e)
        {
            TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(RaiseHubEventEleven));
        }

        /// <summary>
        /// Rebuilds the screen submenu from the current monitors and keeps the earlier choice when
        /// that screen still exists. ScreenId is reset to 0 and is set again only when the old
        /// choice is found.
        /// </summary>
        private void RebuildScreenMenu()
        {
            // Despite its name, empty holds the Tag text of the checked item, such as "2", and
            // stays "" when nothing was checked.
            string empty = string.Empty;
            foreach (DevExpress.XtraBars.BarItemLink barItemLink in this.blcScreens.ItemLinks)
            {
                if (barItemLink.Item is DevExpress.XtraBars.BarCheckItem)
                {
                    if ((barItemLink.Item as DevExpress.XtraBars.BarCheckItem).Checked)
                    {
                        empty = barItemLink.Item.Tag.ToString();
                    }
                    // Handlers are removed before ClearLinks so that old items no longer reference
                    // this window.
                    barItemLink.Item.ItemClick -= this.OnScreenItemClick;
                }
            }
            this.blcScreens.ClearLinks();
            PluginManager.Instance.ScreenId = 0;
            // With one monitor or none the submenu stays empty and ScreenId stays 0.
            if (SystemInformation.MonitorCount <= 1)
            {
                return;
            }
            foreach (DisplayHelper.DisplayInfo displayInfo in DisplayHelper.GetMonitors())
            {
                DevExpress.XtraBars.BarCheckItem barCheckItem = new DevExpress.XtraBars.BarCheckItem();
                barCheckItem.ItemClick += this.OnScreenItemClick;
                barCheckItem.Caption = CytaTro.Utils.StringExtensions.FormatWith("Screen {0}", new object[]
				{
					FormExtenstions.GetScreenId(displayInfo.DeviceName)
				});
                barCheckItem.AllowRightClickInMenu = false;
                barCheckItem.CloseSubMenuOnClick = false;
                // Tag holds the boxed int screen id. OnScreenItemClick casts it back with (int),
                // so it must stay an int.
                barCheckItem.Tag = FormExtenstions.GetScreenId(displayInfo.DeviceName);

                // Tags are compared as strings. If "2" was checked before, the monitor whose id is
                // 2 is checked again and ScreenId becomes 2.
                if (barCheckItem.Tag.ToString() == empty)
                {
                    barCheckItem.Checked = true;
                    PluginManager.Instance.ScreenId = FormExtenstions.GetScreenId(displayInfo.DeviceName);
                }
                this.blcScreens.AddItem(barCheckItem);
            }
        }

        /// <summary>
        /// Acts as a toggle with at most one check. Clicking the screen that is already chosen
        /// unchecks everything and leaves ScreenId at 0. Clicking another screen checks only that
        /// one and sets ScreenId to its Tag.
        /// </summary>
        private void OnScreenItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarCheckItem barCheckItem = e.Item as DevExpress.XtraBars.BarCheckItem;
            int num = (int)barCheckItem.Tag;
            int screenId = PluginManager.Instance.ScreenId;
            PluginManager.Instance.ScreenId = 0;
            // Every link is cast to BarCheckItem, which holds only because RebuildScreenMenu adds
            // nothing else to blcScreens.
            foreach (DevExpress.XtraBars.BarItemLink barItemLink in this.blcScreens.ItemLinks)
            {
                (barItemLink.Item as DevExpress.XtraBars.BarCheckItem).Checked = false;
            }
            if (screenId != num)
            {
                barCheckItem.Checked = true;
                PluginManager.Instance.ScreenId = (int)barCheckItem.Tag;
            }
        }

        /// <summary>
        /// Debug and Trace entries are ignored, so they never replace the status bar icon or
        /// tooltip.
        /// </summary>
        private void OnLogEntryAdded(object sender, RoyalDocumentLibrary.RoyalLogEntryAddedEventArgs e)
        {
            if (e.AddedLogEntry.Severity == RoyalDocumentLibrary.RoyalLogEntry.Severities.Debug ||
                e.AddedLogEntry.Severity == RoyalDocumentLibrary.RoyalLogEntry.Severities.Trace)
            {
                return;
            }
            // The status bar is updated through InvokeIfRequired, so the log event may be raised
            // on any thread.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate
            {
                RoyalDocumentLibrary.RoyalLogEntry logEntry = e.AddedLogEntry;
                // The image index is the severity's numeric value minus 3, floored at 0: value 5
                // gives index 2, and any value of 3 or less gives 0.
                statusLastLogEntry.ImageIndex = Math.Max((int)logEntry.Severity - 3, 0);
                statusLastLogEntry.ToolTip = logEntry.DisplayMessage;
            }));
        }

        private void statusLastLogEntry_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.Log);
        }

        /// <summary>
        /// True when the foreground window is this window, one of its MDI children or one of the
        /// forms it owns.
        /// </summary>
        private bool IsForegroundWindow
        {
            get
            {
                IntPtr foregroundWindow = NativeWindowMethods.GetForegroundWindow();
                return base.MdiChildren.Select(form => form.Handle)
                    .Union(this.OwnedForms.Select(form => form.Handle))
                    .Union(new IntPtr[]
					{
					base.Handle
					})
                    .Contains(foregroundWindow);
            }
        }

        /// <summary>
        /// Returns the Tag plugin of the first visible plugin page, going through the categories in
        /// order, or null if no plugin page is visible. SelectPluginPage controls that visibility.
        /// </summary>
        private IConnectionPlugin GetVisiblePluginInterface()
        {
            foreach (DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory in this.RibbonMain.PageCategories)
            {
                foreach (DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage in ribbonPageCategory.Pages)
                {
                    IConnectionPlugin pluginBase = ribbonPage.Tag as IConnectionPlugin;
                    if (pluginBase != null && ribbonPage.Visible)
                    {
                        return pluginBase;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Compares items by reference and returns the first link that holds item, or null.
        /// </summary>
        private DevExpress.XtraBars.BarItemLink FindLinkByItem(DevExpress.XtraBars.BarItemLinkCollection links, DevExpress.XtraBars.BarItem item)
        {
            foreach (DevExpress.XtraBars.BarItemLink barItemLink in links)
            {
                if (barItemLink.Item == item)
                {
                    return barItemLink;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches by PluginID, not by reference, so two plugin instances with the same ID match.
        /// plugin must not be null, since its PluginID is read on every pass of the loop.
        /// </summary>
        private DevExpress.XtraBars.BarItemLink FindLinkByPluginId(DevExpress.XtraBars.BarItemLinkCollection links, IPlugin plugin)
        {
            foreach (DevExpress.XtraBars.BarItemLink barItemLink in links)
            {
                if (barItemLink.Item.Tag is IPlugin && (barItemLink.Item.Tag as IPlugin).PluginID == plugin.PluginID)
                {
                    return barItemLink;
                }
            }
            return null;
        }

        /// <summary>
        /// Same search as GetVisiblePluginInterface, but returns the page itself.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage GetVisiblePluginPage()
        {
            foreach (DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory in this.RibbonMain.PageCategories)
            {
                foreach (DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage in ribbonPageCategory.Pages)
                {
                    if (ribbonPage.Tag is IConnectionPlugin && ribbonPage.Visible)
                    {
                        return ribbonPage;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Hides every plugin page and its category, then shows the page whose Tag is the dashboard
        /// plugin for the selection and returns it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage SelectPluginPage(List<RoyalDocumentLibrary.RoyalBase> selection)
        {
            DevExpress.XtraBars.Ribbon.RibbonPage result = null;
            IConnectionPlugin selectedPlugin = null;
            // A plugin is chosen only when the selection is not empty, its first item is a
            // non-null RoyalConnection, all items share that ObjectType, and none of them is a
            // default setting or a template. A mixed selection leaves selectedPlugin null.
            if (selection.Count > 0 && selection[0] != null && RoyalObjectExtensions.AllHaveObjectType(selection, selection[0].ObjectType) &&
                selection[0] is RoyalDocumentLibrary.RoyalConnection &&
                !selection.OfType<RoyalDocumentLibrary.RoyalConnection>().Any((RoyalDocumentLibrary.RoyalConnection connection) =>
                    connection.IsDefaultSetting || connection.IsConnectionTemplate))
            {
                selectedPlugin = PluginManager.Instance.FindDashboardPluginFor(selection[0]);
            }
            // Layout is suspended so the many visibility changes are laid out once, at
            // ResumeLayout(true).
            this.RibbonMain.SuspendLayout();
            foreach (DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory in this.RibbonMain.PageCategories)
            {
                foreach (DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage in ribbonPageCategory.Pages)
                {
                    IConnectionPlugin pagePlugin = ribbonPage.Tag as IConnectionPlugin;
                    if (pagePlugin != null)
                    {
                        // Plugin pages are hidden before the match test, so the matching page ends
                        // up visible and every other plugin page ends up hidden.
                        ribbonPage.Visible = false;
                        ribbonPage.Category.Visible = false;
                    }
                    if (selection.Count != 0 && pagePlugin == selectedPlugin)
                    {
                        // If several pages match, result is the last one visited.
                        result = ribbonPage;
                        ribbonPage.Visible = true;
                        ribbonPage.Category.Visible = true;
                    }
                }
            }
            this.RibbonMain.ResumeLayout(true);
            return result;
        }
    }
}
