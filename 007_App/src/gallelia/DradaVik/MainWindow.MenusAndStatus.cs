/*
 * Builds and refreshes the main window's ribbon menus, window caption and status bar items, and
 * handles global keyboard shortcuts. RebuildTaskAndTemplateMenus reads favourite tasks and
 * connection templates from the shared store in EventHub.Hub and regenerates several menus. Before
 * clearing each menu it detaches the click handlers it attached earlier. Selection-driven helpers
 * pick the ribbon page and compose the application caption. Status helpers show connection counts,
 * the latest log entry and whether watched document files changed. KeyboardHookCallback keeps left
 * Ctrl and Shift state in the hub across calls and maps Ctrl+Shift chords to view commands while
 * the window is in the foreground.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using Actions;
using App.Dashboard;
using App.Extensions;
using App.ObjectMetadata;
using App.RemoteTunnels;
using App.Web.Pages;
using Resources;
using UiHelpers;

namespace gallelia.DradaVik
{
    public partial class MainWindow
    {
        /// <summary>
        /// Builds a tooltip with two items: the title with newlines flattened to spaces, then the
        /// body with its image. A separator and an indented footer title are added only when footer
        /// has non-whitespace text, so the default empty footer gives just the two items.
        /// </summary>
        private static SuperToolTip CreateSuperTip(string title, string text, Image image, string footer = "")
        {
            var superToolTip = new SuperToolTip();
            var toolTipTitleItem = new ToolTipTitleItem();
            var toolTipItem = new ToolTipItem();
            toolTipTitleItem.Text = title.Replace("\n", " ");
            toolTipItem.Text = text;
            toolTipItem.Appearance.Image = image;
            toolTipItem.Appearance.Options.UseImage = true;
            toolTipItem.Image = image;
            toolTipItem.LeftIndent = 6;
            superToolTip.Items.Add(toolTipTitleItem);
            superToolTip.Items.Add(toolTipItem);
            if (string.IsNullOrWhiteSpace(footer))
            {
                return superToolTip;
            }
            var toolTipSeparatorItem = new ToolTipSeparatorItem();
            var footerTitleItem = new ToolTipTitleItem();
            footerTitleItem.LeftIndent = 6;
            footerTitleItem.Text = footer;
            superToolTip.Items.Add(toolTipSeparatorItem);
            superToolTip.Items.Add(footerTitleItem);
            return superToolTip;
        }

        /// <summary>
        /// Copies an action's id, state, glyphs and caption onto a ribbon button. The id goes into
        /// Tag so click handlers can map the bar item back to its action. A multi-line caption
        /// becomes one line, and Visible maps only to Always or Never.
        /// </summary>
        private void ConfigureButtonItem(ActionItem actionItem, BarButtonItem item)
        {
            item.Tag = actionItem.Id;
            item.AllowRightClickInMenu = actionItem.AllowRightClick;
            item.Caption = actionItem.Caption.Replace(Environment.NewLine, " ");
            item.Enabled = actionItem.Enabled;
            item.Glyph = actionItem.Glyph;
            item.LargeGlyph = actionItem.LargeGlyph;
            item.Visibility = actionItem.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Applies the same mapping as ConfigureButtonItem and adds the checked state.
        /// CloseSubMenuOnClick is false, so the containing submenu stays open after the item is
        /// toggled.
        /// </summary>
        private void ConfigureCheckItem(ActionItem actionItem, BarCheckItem item)
        {
            item.Tag = actionItem.Id;
            item.AllowRightClickInMenu = actionItem.AllowRightClick;
            item.Caption = actionItem.Caption.Replace(Environment.NewLine, " ");
            item.Enabled = actionItem.Enabled;
            item.Glyph = actionItem.Glyph;
            item.LargeGlyph = actionItem.LargeGlyph;
            item.Visibility = actionItem.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            item.Checked = actionItem.IsChecked;
            item.CloseSubMenuOnClick = false;
        }

        /// <summary>
        /// Applies the same mapping as ConfigureButtonItem to a submenu header; its child links are
        /// not touched here.
        /// </summary>
        private void ConfigureSubItem(ActionItem actionItem, BarSubItem item)
        {
            item.Tag = actionItem.Id;
            item.AllowRightClickInMenu = actionItem.AllowRightClick;
            item.Caption = actionItem.Caption.Replace(Environment.NewLine, " ");
            item.Enabled = actionItem.Enabled;
            item.Glyph = actionItem.Glyph;
            item.LargeGlyph = actionItem.LargeGlyph;
            item.Visibility = actionItem.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Regenerates the two favourite-task submenus and the three template menus from the store,
        /// and can be called repeatedly. Each pass unhooks the handlers it attached last time,
        /// clears the links and creates fresh items. The checked ad hoc template is carried across
        /// the rebuild by its ID.
        /// </summary>
        private void RebuildTaskAndTemplateMenus()
        {
            // checkedTemplateId remembers which ad hoc template was checked before the rebuild.
            // fallbackToDefault becomes true when one was checked, and is reset only if that
            // template is re-added below.
            var checkedTemplateId = Guid.Empty;
            var fallbackToDefault = false;

            // Handlers are detached before ClearLinks so that the old task items no longer invoke
            // ExecuteSelectedTaskItem after their links are removed.
            foreach (BarItemLink barItemLink in bsiTaskFavoritesCommand.ItemLinks)
            {
                if (barItemLink.Item is BarButtonItem)
                {
                    barItemLink.Item.ItemClick -= ExecuteSelectedTaskItem;
                }
            }

            bsiTaskFavoritesCommand.ClearLinks();

            foreach (BarItemLink keySequenceLink in bsiTaskFavoritesKeySequence.ItemLinks)
            {
                if (keySequenceLink.Item is BarButtonItem)
                {
                    keySequenceLink.Item.ItemClick -= ExecuteSelectedTaskItem;
                }
            }

            bsiTaskFavoritesKeySequence.ClearLinks();
            // The ad hoc key sequence entry is re-added first, so it stays the first link of this
            // submenu.
            bsiTaskFavoritesKeySequence.AddItem(bbiAdHocKeySequence);

            // Only tasks flagged ShowInFavoriteTasks are listed, sorted by name. Tasks that are
            // neither command tasks nor key sequence tasks get no menu item.
            foreach (var royalTask in
                from task in EventHub.Hub.Store.GetObjectList<RoyalTask>() where task.ShowInFavoriteTasks orderby task.Name select task)
            {
                // The task object itself is stored as the Tag, where the click handler can read it
                // back.
                var barButtonItem = new BarButtonItem
                {
                    Caption = royalTask.Name,
                    Tag = royalTask
                };
                if (royalTask is RoyalCommandTask)
                {
                    barButtonItem.Glyph = ResourceCatalog.PageCommandTask_16x16;
                    barButtonItem.ItemClick += ExecuteSelectedTaskItem;
                    barButtonItem.AllowRightClickInMenu = false;
                    bsiTaskFavoritesCommand.AddItem(barButtonItem);
                }
                else if (royalTask is RoyalKeySequenceTask)
                {
                    barButtonItem.Glyph = ResourceCatalog.TaskKeySequence_16x16;
                    barButtonItem.ItemClick += ExecuteSelectedTaskItem;
                    barButtonItem.AllowRightClickInMenu = false;
                    BarItemLink addedLink = bsiTaskFavoritesKeySequence.AddItem(barButtonItem);
                    // A count of 2 means this is the first task after the ad hoc entry, so a group
                    // separator is drawn between them. Later tasks see larger counts and get no
                    // separator.
                    if (bsiTaskFavoritesKeySequence.ItemLinks.Count == 2)
                    {
                        addedLink.BeginGroup = true;
                    }
                }
            }

            // An empty submenu is disabled. The key sequence submenu always holds the ad hoc
            // entry, so it stays enabled even with no favourite tasks.
            bsiTaskFavoritesCommand.Enabled = (bsiTaskFavoritesCommand.ItemLinks.Count > 0);
            bsiTaskFavoritesKeySequence.Enabled = (bsiTaskFavoritesKeySequence.ItemLinks.Count > 0);

            // Only links whose Tag is a RoyalConnection were created by this method, so other
            // links in these menus keep their handlers.
            foreach (BarItemLink connectLink in bsiActionConnectUsingTemplate.ItemLinks.Cast<BarItemLink>().Where(link => link.Item.Tag is RoyalConnection))
            {
                connectLink.Item.ItemClick -= CreateConnectionsFromSelection;
            }

            bsiActionConnectUsingTemplate.ClearLinks();

            foreach (BarItemLink addLink in
                from link in bsiEditAddFromTemplate.ItemLinks.Cast<BarItemLink>()
                where link.Item.Tag is RoyalConnection
                select link)
            {
                addLink.Item.ItemClick -= ExecuteConnectionItem;
            }

            // Ad hoc template links are collected during the loop and removed afterwards, so the
            // collection is not changed while it is being enumerated. Unlike the other menus,
            // PopupMenuAdHoc is not cleared, so its non-template items remain.
            var list = new System.Collections.Generic.List<BarItemLink>();

            foreach (BarItemLink adHocLink in
                from link in PopupMenuAdHoc.ItemLinks.Cast<BarItemLink>() where link.Item.Tag is RoyalConnection select link)
            {
                // The cast relies on every template-tagged ad hoc link being a BarCheckItem, which
                // is how this method creates them.
                if (((BarCheckItem)adHocLink.Item).Checked)
                {
                    checkedTemplateId = ((adHocLink.Item.Tag as RoyalConnection).ID);
                    fallbackToDefault = true;
                }

                adHocLink.Item.ItemClick -= SelectAdHocConnection;
                list.Add(adHocLink);
            }

            // The static header is hidden until at least one usable template is added below.
            BarStaticItemAdHocTemplate.Visibility = BarItemVisibility.Never;
            bsiEditAddFromTemplate.ClearLinks();

            foreach (var barItemLink in list)
            {
                PopupMenuAdHoc.RemoveLink(barItemLink);
            }

            var templates = new System.Collections.Generic.List<RoyalConnection>();

            // If the store read fails, the error is logged and templates stays empty. The rebuild
            // then finishes with no template entries instead of stopping.
            try
            {
                templates = (from connection in EventHub.Hub.Store.GetObjectList<RoyalConnection>() where connection.IsConnectionTemplate orderby connection.Name select connection).ToList<RoyalConnection>();
            }
            catch (Exception exception)
            {
                EventHub.Hub.LogError("Failed to retrieve templates.", exception, null, "", "");
            }

            foreach (var template in templates)
            {
                // A template with no connection plugin is skipped in all three menus; the plugin
                // supplies the template icon.
                var connectionPlugin = PluginManager.Instance.FindPluginFor(template) as IConnectionPlugin;
                if (connectionPlugin == null)
                {
                    continue;
                }
                // Each template gets three separate items, one per menu. All three carry the
                // template as Tag and share its name and icon.
                var connectItem = new BarButtonItem();
                var addItem = new BarButtonItem();
                var adHocItem = new BarCheckItem();
                connectItem.AllowRightClickInMenu = false;
                addItem.AllowRightClickInMenu = false;
                adHocItem.AllowRightClickInMenu = false;
                adHocItem.Caption = (addItem.Caption = (connectItem.Caption = template.Name));
                Image glyph;
                adHocItem.Glyph = (glyph = (addItem.Glyph = connectionPlugin.TemplateIcon16));
                connectItem.Glyph = glyph;
                // Example: if template A was checked before and still exists, its new item is
                // checked and bold and the fallback is cancelled. If A was deleted, no item
                // matches and the fallback below runs.
                if (template.ID == checkedTemplateId)
                {
                    adHocItem.Checked = true;
                    adHocItem.ItemAppearance.Normal.Font = new Font(adHocItem.ItemAppearance.Normal.Font, FontStyle.Bold);
                    fallbackToDefault = false;
                }
                adHocItem.Tag = template;
                addItem.Tag = template;
                connectItem.Tag = template;
                connectItem.ItemClick += CreateConnectionsFromSelection;
                addItem.ItemClick += ExecuteConnectionItem;
                adHocItem.ItemClick += SelectAdHocConnection;
                bsiActionConnectUsingTemplate.AddItem(connectItem);
                bsiEditAddFromTemplate.AddItem(addItem);
                BarStaticItemAdHocTemplate.Visibility = BarItemVisibility.Always;
                PopupMenuAdHoc.AddItem(adHocItem);
            }

            // The previously checked template is gone, so an ad hoc connection of the named type
            // is opened without a template.
            if (fallbackToDefault)
            {
                OpenAdHocConnection(null, "RoyalRDSConnection", string.Empty, true);
            }
        }

        private void HandleConnectionChanged(RoyalConnection connection)
        {
        }

        /// <summary>
        /// Wraps the single item in a list so both entry points share the same page-selection
        /// logic.
        /// </summary>
        private void SelectRibbonPageForItem(RoyalBase item)
        {
            SelectRibbonPageForItems(new System.Collections.Generic.List<RoyalBase>(){item});
        }

        /// <summary>
        /// SelectPluginPage chooses the page for the selection. Tabs switch only when the ribbon is
        /// expanded and the first item is a connection. The user must already be on the home page
        /// or a plugin page, so a tab they chose themselves is kept. A connected item shows its
        /// plugin page; a disconnected one shows the home page.
        /// </summary>
        private void SelectRibbonPageForItems(System.Collections.Generic.List<RoyalBase> items)
        {
            var ribbonPage = SelectPluginPage(items);
            if (!RibbonMain.Minimized && ribbonPage != null && items.Count >= 1 && items[0] is RoyalConnection)
            {
                var royalConnection = items[0] as RoyalConnection;
                if (RibbonMain.SelectedPage.Tag is IConnectionPlugin || RibbonMain.SelectedPage == RibbonPageHome)
                {
                    RibbonMain.SelectedPage = (royalConnection.IsConnected ? ribbonPage : RibbonPageHome);
                }
            }
        }

        /// <summary>
        /// Sets the caption from the selection. Anything other than exactly one item gives the bare
        /// application name. Documents and folders use fixed formats and return early; other items
        /// go through the optional parts below.
        /// </summary>
        private void UpdateApplicationCaption(System.Collections.Generic.List<RoyalBase> items)
        {
            RibbonMain.ApplicationCaption = "DradaVik";
            if (items.Count != 1)
            {
                return;
            }
            if (items[0] is RoyalDocument)
            {
                RibbonMain.ApplicationCaption = "{0} - DradaVik".FormatWith(items[0].Name);
                return;
            }
            if (items[0] is RoyalFolder)
            {
                RibbonMain.ApplicationCaption = "{0} - {1} - DradaVik".FormatWith(items[0].GetDocument().Name, items[0].Name);
                return;
            }
            // Each option wraps the caption built so far. Example: document "D", parent "P", item
            // "S", description "x" gives "D - S - P - [x] - DradaVik".
            try
            {
                // Descriptions that are empty or only whitespace are ignored because of the Trim
                // check.
                if (EventHub.Hub.Store.Options.ShowDescriptionInWindowTitle && items[0].Description.Trim().Length > 0)
                {
                    RibbonMain.ApplicationCaption = "[{0}] - DradaVik".FormatWith(items[0].Description);
                }
                if (EventHub.Hub.Store.Options.ShowParentFolderNameInWindowTitle)
                {
                    RibbonMain.ApplicationCaption = string.Format("{0} - {1}", items[0].GetParent().Name, RibbonMain.ApplicationCaption);
                }
                RibbonMain.ApplicationCaption = "{0} - {1} - {2}".FormatWith(items[0].GetDocument().Name, items[0].Name, RibbonMain.ApplicationCaption);
            }
            catch
            {
                // Any exception while reading the description, parent or document resets the
                // caption to the bare name, so a partly built caption is not left behind.
                RibbonMain.ApplicationCaption = "DradaVik";
            }
        }

        private void UpdateConnectionStatus()
        {
            var connectedCount = 0;
            var connectionCount = 0;
            // The store fills both counters by reference. For example, three connected out of ten
            // gives "3 of 10", with the format passed through Localizer.
            EventHub.Hub.Store.GetConnectionAndConnectedCount(ref connectionCount, ref connectedCount);
            statusConnectionStats.Caption = Localizer.Format("{0} of {1}", new object[]
            {
                connectedCount,
                connectionCount
            });
        }

        /// <summary>
        /// Hook callback for key messages. Ctrl and Shift state lives in EventHub.Hub flags because
        /// each call sees only one key. A chord is recognised when a key arrives while both flags
        /// are set. Every path ends in CallNextHookEx, so the key is also passed on to the next
        /// hook.
        /// </summary>
        private IntPtr KeyboardHookCallback(int code, IntPtr wParam, IntPtr lParam)
        {
            // When another window has focus, the key is passed on untouched and the modifier flags
            // are not updated.
            if (!IsForegroundWindow)
            {
                return KeyboardHook.CallNextHookEx(KeyboardHook.HookHandle, code, wParam, lParam);
            }
            EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, DradaVik is focused.", "");
            // 256 and 257 are the Windows WM_KEYDOWN and WM_KEYUP messages. A negative code is
            // passed on without being processed.
            if (code >= 0 && wParam == (IntPtr)256)
            {
                // The first 32-bit value at lParam is read as the key code.
                var keys = (Keys)Marshal.ReadInt32(lParam);
                // Only the left Ctrl and left Shift keys set the flags, so the right-hand
                // modifiers do not form chords.
                if (Keys.LControlKey == keys)
                {
                    EventHub.Hub.CtrlKeyDown = true;
                }
                if (Keys.LShiftKey == keys)
                {
                    EventHub.Hub.ShiftKeyDown = true;
                }
                // Example: left Ctrl down, then left Shift down, then F toggles navigation. Each
                // key is compared separately, and the key is still passed on after the command
                // runs.
                if (EventHub.Hub.CtrlKeyDown && EventHub.Hub.ShiftKeyDown)
                {
                    if (Keys.F == keys)
                    {
                        EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, Navigation Search.", "");
                        EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ToggleNavigation);
                    }
                    if (Keys.A == keys)
                    {
                        EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, Ad hoc.", "");
                        // Moves focus to the first link of the ad hoc bar editor.
                        beiAdHoc.Links[0].Focus();
                    }
                    if (Keys.N == keys)
                    {
                        EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, Navigation Panel.", "");
                        // The menu handlers are called directly with a null sender and null args,
                        // so they must not rely on those parameters.
                        bbiViewNavigation_ItemClick(null, null);
                    }
                    if (Keys.D == keys)
                    {
                        EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, Dashboard.", "");
                        this.bbiViewDashboard_ItemClick(null, null);
                    }
                    if (Keys.T == keys)
                    {
                        EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, Task Panel.", "");
                        bbiViewTasks_ItemClick(null, null);
                    }
                    if (Keys.C == keys)
                    {
                        EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, Credential Panel.", "");
                        this.bbiViewCredentials_ItemClick(null, null);
                    }
                    // Keys.Next and Keys.Prior are the Page Down and Page Up keys.
                    if (Keys.Next == keys)
                    {
                        EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, Previous Tab.", "");
                        EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.PreviousTab);
                    }
                    if (Keys.Prior == keys)
                    {
                        EventHub.Hub.LogStore.Add(RoyalLogEntry.Severities.Debug, "Application", "Hook callback entered, Next Tab.", "");
                        EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.NextTab);
                    }
                }
                else
                {
                    // Without both modifiers held, the key is passed on at once.
                    return KeyboardHook.CallNextHookEx(KeyboardHook.HookHandle, code, wParam, lParam);
                }
            }
            else if (code >= 0 && wParam == (IntPtr)257)
            {
                var releasedKeys = (Keys)Marshal.ReadInt32(lParam);
                // Releasing a left modifier clears its flag, so later keys are no longer read as
                // chords.
                if (Keys.LControlKey == releasedKeys)
                {
                    EventHub.Hub.CtrlKeyDown = false;
                }
                if (Keys.LShiftKey == releasedKeys)
                {
                    EventHub.Hub.ShiftKeyDown = false;
                }
            }
            return KeyboardHook.CallNextHookEx(KeyboardHook.HookHandle, code, wParam, lParam);
        }

        /// <summary>
        /// While documentWatcher reports modified files, shows the save-as glyph with a tooltip
        /// from the watcher; otherwise clears both. The double-click handler treats a null glyph as
        /// nothing to reload.
        /// </summary>
        private void UpdateFileChangeStatus(object sender, EventArgs e)
        {
            if (documentWatcher.HasModifiedFiles())
            {
                statusFileChangeNotify.Glyph = ResourceCatalog.FileSaveAs_16x16;
                statusFileChangeNotify.SuperTip = documentWatcher.CreateToolTip();
                return;
            }
            statusFileChangeNotify.Glyph = (null);
            statusFileChangeNotify.SuperTip = null;
        }

        /// <summary>
        /// Does nothing when no change is shown. Otherwise it raises a reload for every document
        /// that has a file name, is set to ask to merge when changed outside, and is not the
        /// application document. Documents with other merge options are not reloaded here.
        /// </summary>
        private void statusFileChangeNotify_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            if (statusFileChangeNotify.Glyph == null)
            {
                return;
            }

            foreach (var document in EventHub.Hub.Store.RoyalDocuments)
            {
                if (document != EventHub.Hub.Store.ApplicationDocument && document.AutoMergeOption == AutoMergeOptions.AlwaysAskToMergeFileAsSoonAsItHasChangedOutsideDradaVik && document.FileName != String.Empty)
                {
                    EventHub.Hub.RaiseFileCommandForDocument(this, DocumentAction.Reload, document);
                }
            }
        }

        private void ShowLastLogEntry(RoyalLogEntry logEntry)
        {
            // The caption shows the entry's time as HH:mm:ss followed by its message.
            statusLastLogEntry.Caption = "{0} {1}".FormatWith(logEntry.TimeStamp.ToString("HH:mm:ss"), logEntry.Message);
            // Verbose and Information share one icon. A severity not listed here keeps the
            // previous glyph.
            switch (logEntry.Severity)
            {
                case RoyalLogEntry.Severities.Verbose:
                    statusLastLogEntry.Glyph = ResourceCatalog.StatusInformation_16x16;
                    break;
                case RoyalLogEntry.Severities.Information:
                    statusLastLogEntry.Glyph = ResourceCatalog.StatusInformation_16x16;
                    break;
                case RoyalLogEntry.Severities.Warning:
                    statusLastLogEntry.Glyph = ResourceCatalog.StatusWarning_16x16;
                    break;

                case RoyalLogEntry.Severities.Error:
                    statusLastLogEntry.Glyph = ResourceCatalog.StatusError_16x16;
                    break;
            }

            string details = logEntry.Details;
            // A KEYSEQUENCE_BEGIN or KEYSEQUENCE_END detail replaces the severity glyph; any other
            // detail returns with the severity glyph in place.
            if (!(details == "KEYSEQUENCE_BEGIN"))
            {
                if (!(details == "KEYSEQUENCE_END"))
                {
                    return;
                }
                statusLastLogEntry.Glyph = ResourceCatalog.StatusKeySequenceFinish_16x16;
                return;
            }
            statusLastLogEntry.Glyph = ResourceCatalog.StatusKeySequenceStart_16x16;
        }

        private void timer_1_Tick(object sender, EventArgs e)
        {
            // Each tick shows the disabled save icon if the glyph equals the save icon, and the
            // save icon otherwise, so the icon blinks. A null or different glyph is replaced by
            // the save icon.
            statusFileChangeNotify.Glyph = (statusFileChangeNotify.Glyph == ResourceCatalog.FileSave_16x16 ? ImageHelper.ToDisabledImage(ResourceCatalog.FileSave_16x16) : ResourceCatalog.FileSave_16x16);
        }
    }
}
