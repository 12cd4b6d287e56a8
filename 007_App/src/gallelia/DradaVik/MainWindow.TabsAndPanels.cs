/*
 * Handles events from the main form's tabbed document view and from every floating documents-host
 * window, and builds the Dashboard, Log and Getting Started panels. Closing a tab sends the
 * dashboard and log tabs to deferred disposal. Closing a live connection tab is cancelled until
 * the user confirms the disconnect. Right-click menus are rebuilt as a window list or a connection
 * menu. Host windows attach the same handler set when registered and detach it when unregistered,
 * and each panel reaches the tab strip through RegisterDockPanel. The code shares closingAction,
 * isNavigationVisible, menuItems and isAddingDocument with the rest of the class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using gallelia.DradaVik.Enumerations;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using App.ExternalApp.Pages;
using App.ServerConfiguration;
using App.Web.Pages;
using Backstage.Import;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.DragEngine;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using ns23;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;


namespace gallelia.DradaVik
{
    /// <summary>
    /// MainWindow which contains all other windows.
    /// </summary>
    public partial class MainWindow : RibbonForm
    {
        /// <summary>
        /// Used by the main view and by each host window's view (see RegisterDocumentsHostWindow),
        /// so it runs for any tab closed anywhere. Special panels are matched either by their
        /// control or by their dock panel, because a panel shown as a tab can be reached either
        /// way.
        /// </summary>
        private void tabbedView_0_DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            // True when the closing tab is the one the hub's DocumentManager reports first. Only
            // that case goes on to pick the next tab or return to the dashboard.
            var isLastDocumentManager = EventHub.Hub.DocumentManager.GetFirstDocument() == e.Document;
            if (e.Document.Control is ManagerControlDashboard)
            {
                // Set before disposal is queued. The dashboard tab is then torn down outside the
                // closing event, not from inside it.
                closingAction = ClosingAction.On;
                TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(DisposeDashboardView));
            }
            else if (e.Document.GetDockPanel() != null && e.Document.GetDockPanel() == dashboardPanel)
            {
                closingAction = ClosingAction.On;
                TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(DisposeDashboardView));
            }
            else if (e.Document.Control is InternalLogViewer)
            {
                // The log viewer gets its own disposal path, separate from the dashboard's, and
                // does not touch closingAction.
                TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(DisposeLogViewerView));
            }
            else if (e.Document.GetDockPanel() != null && e.Document.GetDockPanel() == secondaryDockPanel)
            {
                TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(DisposeLogViewerView));
            }
            else
            {
                // The as-cast gives null for any other control, and the ?. check below then lets
                // such tabs close with no extra handling.
                var connectionClientBase = e.Document.Control as ConnectionClientBase;

                if (connectionClientBase?.ConnectionObject != null)
                {
                    // A connected tab that is not already disconnecting is kept open for now. The
                    // question is asked on a later message, and the close is issued again only if
                    // the user agrees.
                    if (connectionClientBase.ConnectionObject.IsConnected && !connectionClientBase.IsDisconnecting)
                    {
                        e.Cancel = true;

                        TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(delegate
                                                          {
                                                              if (this.QuestionDisconnect(connectionClientBase.ConnectionObject))
                                                              {
                                                                  connectionClientBase.Disconnect();

                                                                  // The document is checked again because the deferred
                                                                  // callback runs after this event has returned. The
                                                                  // repeated Close passes through this handler once
                                                                  // more.
                                                                  if (e.Document != null)
                                                                  {
                                                                      e.Document.Close();
                                                                  }
                                                              }
                                                          }));
                    }
                    else if (isLastDocumentManager)
                    {
                        var tabbedView = e.Document.GetOwningView() as TabbedView;

                        if ((tabbedView != null))
                        {
                            // RightIfAny and LeftIfAny move to the neighbouring tab and return
                            // early. Any other mode falls through to reactivating the dashboard.
                            switch (EventHub.Hub.Store.Options.CloseTabActivationMode)
                            {
                                case CloseTabActivationModes.RightIfAny:
                                    tabbedView.Controller.SelectNextTab(true);
                                    return;
                                case CloseTabActivationModes.LeftIfAny:
                                    tabbedView.Controller.SelectNextTab(false);
                                    return;
                            }
                        }

                        var dashboardDocument = dashboardPanel != null ? this.DockingHost.GetDocument(dashboardPanel) as DevExpress.XtraBars.Docking2010.Views.Tabbed.Document : null;

                        // With no dashboard panel, or no tab document for it, nothing more is
                        // selected and the close simply completes.
                        if (dashboardDocument == null)
                        {
                            return;
                        }

                        if (tabbedView != null)
                        {
                            tabbedView.Controller.Select(dashboardDocument);
                            tabbedView.Controller.Activate(dashboardDocument);
                        }

                        // The ribbon and the shell selection are updated for the closing tab's
                        // connection object, even though the dashboard is now the active tab.
                        EventHub.Hub.ShellSelectionManager.RaiseDashboardPanelActivated();
                        EventHub.Hub.ShellCommandManager.UpdateRibbonState(new List<RoyalBase>(new[] { connectionClientBase.ConnectionObject }));
                        this.SelectRibbonPageForItem(connectionClientBase.ConnectionObject);
                    }
                }
            }
        }

        private void tabbedView_0_EndDocking(object sender, DocumentEventArgs e)
        {
        }

        private void tabbedView_0_EndDocumentsHostDocking(object sender, DocumentEventArgs e)
        {
            // NotifyHubRefresh is posted to the message queue so that it runs after the docking
            // operation has finished.
            BeginInvoke(new Action(NotifyHubRefresh));
        }

        private void tabbedView_0_EndFloating(object sender, DocumentEventArgs e)
        {
            // Dock panels moved out of the tab strip are ignored. Only ordinary documents update
            // thumbnails and notify their connection client.
            if (e.Document.IsDockPanel)
            {
                return;
            }
            BeginInvoke(new Action(() =>
            {
                // The queued call can run after the form's handle is gone, for example while the
                // form is closing. In that case nothing is touched.
                if (!IsHandleCreated)
                {
                    return;
                }

                UpdateMainFormDocumentManagerTaskBarThumbnail();
                NotifyConnectionClientBaseOfDocumentMove(e.Document);
            }));
        }

        private void tabbedView_0_ShowingDockGuides(object sender, ShowingDockGuidesEventArgs e)
        {
            // Only the navigation dock panel is limited. It loses the centre-bottom guide, all
            // four side guides and the tab hint. Other panels and documents keep every guide.
            if (e.Document.GetDockPanel() != null)
            {
                if (e.Document.GetDockPanel() == DockPanelNavigation)
                {
                    e.Configuration.Disable(DockHint.CenterSideBottom);
                    e.Configuration.Disable(DockHint.SideTop);
                    e.Configuration.Disable(DockHint.SideLeft);
                    e.Configuration.Disable(DockHint.SideRight);
                    e.Configuration.Disable(DockHint.SideBottom);
                    e.Configuration.DisableTabHint();
                }
                return;
            }
        }

        /// <summary>
        /// A right-click on the control box gets the window list for that tab group. A right-click
        /// on a tab gets the connection menu.
        /// </summary>
        private void tabbedView_0_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.Info.HitTest == LayoutElementHitTest.ControlBox)
            {
                // The hit element can be the group itself or one of its documents, and both lead
                // to the same group.
                var iDocumentGroupInfo = e.HitInfo.HitElement as IDocumentGroupInfo;

                if (iDocumentGroupInfo != null)
                {
                    this.BuildWindowList(e.Menu, iDocumentGroupInfo.Group);
                }
                else
                {
                    var iDocumentInfo = e.HitInfo.HitElement as IDocumentInfo;

                    if (iDocumentInfo != null)
                    {
                        this.BuildWindowList(e.Menu, iDocumentInfo.GroupInfo.Group);
                    }
                }
            }
            else if (e.GetDocument() != null)
            {
                // Non-connection tabs pass null here, and BuildConnectionMenu then leaves the
                // standard menu unchanged.
                this.BuildConnectionMenu(e.Menu, e.GetDocument().Control as ConnectionClientBase);
            }
        }

        /// <summary>
        /// When the alphabetical option is off, the library's list is replaced by copies ordered
        /// like the group's tabs. In both cases a sort toggle is appended at the bottom.
        /// </summary>
        private void BuildWindowList(DXSubMenuItem subMenu, DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup)
        {
            if (!EventHub.Hub.Store.Options.ShowWindowListAlphabetically)
            {
                // Copies from the previous opening are unhooked and dropped, so menuItems holds
                // only this opening's entries.
                foreach (DXMenuItem item in this.menuItems)
                {
                    item.Click -= OnWindowListItemClick;
                }
                this.menuItems.Clear();

                // Every entry must be a DXMenuCheckItem, because the foreach casts each one and
                // any other type throws InvalidCastException.
                foreach (
                    DXMenuCheckItem originalItem in
                        subMenu.Items.Cast<DXMenuItem>().ToList().OrderBy(menuItem => menuItem.Caption))
                {
                    // The library item's Tag is read through reflection, Args first and then
                    // Parameter, to find the Document the entry stands for. A Tag without these
                    // properties makes GetProperty return null, and the next call then throws.
                    object tagArgs = originalItem.Tag.GetType().GetProperty("Args").GetValue(originalItem.Tag, null);
                    DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document = tagArgs.GetType().GetProperty("Parameter").GetValue(tagArgs, null) as DevExpress.XtraBars.Docking2010.Views.Tabbed.Document;
                    // The copy keeps the caption, check state and image. Its Tag packs the
                    // original item's private Click delegate, the original item and the document,
                    // which is what OnWindowListItemClick later unpacks.
                    DXMenuCheckItem copyItem = new DXMenuCheckItem(originalItem.Caption, originalItem.Checked, originalItem.Image,
                        OnWindowListItemClick)
                    {
                        Tag =
                            new Tuple
                                <EventHandler, DXMenuItem,
                                    DevExpress.XtraBars.Docking2010.Views.Tabbed.Document>(
                                typeof(DXMenuItem).GetField("Click", BindingFlags.NonPublic | BindingFlags.Instance
                                ).GetValue(originalItem) as EventHandler, originalItem, document)
                    };
                    this.menuItems.Add(copyItem);
                }

                subMenu.Items.Clear();

                // The final order follows documentGroup.Items, not the caption sort. If the group
                // holds X, Y, Z and the copies were sorted Y, Z, X, the menu ends up X, Y, Z.
                // Copies whose document is not in this group are left out.
                foreach (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document groupDocument in documentGroup.Items)
                {
                    foreach (DXMenuCheckItem copyItem in this.menuItems)
                    {
                        if (
                            (copyItem.Tag as
                                Tuple
                                <EventHandler, DXMenuItem,
                                    DevExpress.XtraBars.Docking2010.Views.Tabbed.Document>).Item3 == groupDocument)
                        {
                            subMenu.Items.Add(copyItem);
                        }
                    }
                }
            }
            // The toggle is added on every call, and its check state mirrors
            // ShowWindowListAlphabetically.
            var dxmenuCheckItem = new DXMenuCheckItem { BeginGroup = true, Checked = EventHub.Hub.Store.Options.ShowWindowListAlphabetically, Caption = "Sort Alphabetically".Translate() };
            dxmenuCheckItem.Click += dxmenuCheckItem_0_Click;
            subMenu.Items.Add(dxmenuCheckItem);
        }

        /// <summary>
        /// Turns the library's tab menu into a connection menu. The tab's connection object is
        /// first made the active shell selection.
        /// </summary>
        private void BuildConnectionMenu(BaseViewControllerMenu menu, ConnectionClientBase client)
        {
            if (client == null)
            {
                return;
            }
            EventHub.Hub.ShellSelectionManager.SelectItem(client.ConnectionObject, ItemState.Active, false, true);
            foreach (DXMenuItem item in menu.Items)
            {
                // Entries are found by comparing captions with the active DevExpress localized
                // strings, so the match holds in whatever language the localizer uses.
                if (item.Caption == DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.Active.GetLocalizedString(DevExpress.XtraBars.Docking2010.DocumentManagerStringId.CommandClose))
                {
                    item.Caption = "Disconnect".Translate();
                    item.Image = ResourceCatalog.ActionDisconnect_16x16;
                }

                if (item.Caption == DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.Active.GetLocalizedString(DevExpress.XtraBars.Docking2010.DocumentManagerStringId.CommandCloseAll))
                {
                    item.Visible = false;
                }

                if (item.Caption == DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.Active.GetLocalizedString(DevExpress.XtraBars.Docking2010.DocumentManagerStringId.CommandCloseAllButThis))
                {
                    item.Visible = false;
                }
            }
            // Caption, glyph and Enabled are copied from the tab's action items when the menu is
            // built. Changes made to those actions while the menu is open are not reflected.
            DXMenuItem item2 = new DXMenuItem
            {
                BeginGroup = true,
                Caption = client.ActionsTabInstance.TabActionItems.ChangeEmbedded.Caption,
                Image = client.ActionsTabInstance.TabActionItems.ChangeEmbedded.Glyph
            };

            item2.Click += this.ChangeEmbeddedCommand;
            item2.Enabled = client.ActionsTabInstance.TabActionItems.ChangeEmbedded.Enabled;
            menu.Items.Add(item2);
            DXMenuItem item3 = new DXMenuItem
            {
                Caption = client.ActionsTabInstance.TabActionItems.ChangeExternal.Caption,
                Image = client.ActionsTabInstance.TabActionItems.ChangeExternal.Glyph
            };
            item3.Click += this.ChangeExternalCommand;
            item3.Enabled = client.ActionsTabInstance.TabActionItems.ChangeExternal.Enabled;
            menu.Items.Add(item3);
            DXMenuItem item4 = new DXMenuItem
            {
                Caption = "Duplicate (Ad Hoc)".Translate(),
                Image = null
            };
            item4.Click += this.OpenAdHocConnection;
            item4.Tag = client;
            // Insert order matters. Duplicate goes to index 0. Disconnect All, Disconnect All But
            // This and Reconnect are each inserted at index 2. The final layout is Duplicate at 0,
            // the original first item at 1, then Reconnect, Disconnect All But This, and
            // Disconnect All at 4.
            menu.Items.Insert(0, item4);
            var item5 = new DXMenuItem { BeginGroup = false, Caption = "Disconnect All".Translate() };
            item5.Click += this.CloseDocumentsForConnection;
            item5.Tag = client;
            menu.Items.Insert(2, item5);
            var item6 = new DXMenuItem { BeginGroup = true, Caption = "Disconnect All But This".Translate() };
            item6.Click += this.CloseConnectionDocuments;
            item6.Tag = client;
            menu.Items.Insert(2, item6);
            var item7 = new DXMenuItem { BeginGroup = false, Caption = "Reconnect".Translate(), Image = ResourceCatalog.ActionReconnect_16x16, Tag = client };
            item7.Click += this.ToggleConnection;
            menu.Items.Insert(2, item7);
            // The favorite-command and key-sequence bar menus are copied as snapshots, so the tab
            // menu offers the same entries.
            var item8 = this.CloneBarSubItem(this.bsiTaskFavoritesCommand);
            item8.BeginGroup = true;
            menu.Items.Add(item8);
            menu.Items.Add(this.CloneBarSubItem(this.bsiTaskFavoritesKeySequence));
            DXMenuItem item9 = new DXMenuItem { BeginGroup = true, Caption = "Navigate to".Translate(), Image = ResourceCatalog.GeneralNavigateTo_16x16, Tag = client };
            item9.Click += this.SelectConnectionObject;
            menu.Items.Add(item9);
        }

        /// <summary>
        /// Only the direct links of the bar item are copied. Each copy's click calls PerformClick
        /// on the linked bar item, so the ribbon command runs unchanged.
        /// </summary>
        private DXMenuItem CloneBarSubItem(BarSubItem barSubItem)
        {
            var subMenu = new DXSubMenuItem(barSubItem.Caption) { Image = barSubItem.Glyph, Enabled = barSubItem.Enabled };
            foreach (BarItemLink link in barSubItem.ItemLinks)
            {
                var menuItem = new DXMenuItem(link.Caption) { Image = link.Glyph, Enabled = link.Enabled };
                menuItem.Click += (sender, e) => link.Item.PerformClick();
                subMenu.Items.Add(menuItem);
            }
            return subMenu;
        }

        /// <summary>
        /// Each new floating host window is given an icon, a taskbar button and resize tracking. It
        /// also gets the same view handlers as the main tabbed view.
        /// </summary>
        private void tabbedView_0_RegisterDocumentsHostWindow(object sender, DocumentsHostWindowEventArgs e)
        {
            var form = e.HostWindow as Form;  // this is the new DocumentManagerWindow window

            // The cast result is used without a null check, so the host window must be a Form.
            form.ShowIcon = true;
            form.ShowInTaskbar = true;
            form.Icon = ResourceCatalog.ApplicationIcon;
            form.Resize += OnFormResize;
            form.ResizeEnd += this.OnFormResizeEnd;

            ((e.HostWindow.DocumentManager.View as TabbedView)).DocumentProperties.ThumbnailCaptionFormat = "{1}";

            // Taskbar thumbnails follow the current option when the window opens. Activation is
            // limited to the documents inside this host window.
            e.HostWindow.DocumentManager.ShowThumbnailsInTaskBar = EventHub.Hub.Store.Options.ShowTaskbarThumbnails ? DefaultBoolean.True : DefaultBoolean.False;
            e.HostWindow.DocumentManager.DocumentActivationScope = DocumentActivationScope.DocumentsHost;
            // These eight handlers must match the eight removed in
            // tabbedView_0_UnregisterDocumentsHostWindow. Otherwise a closed host window stays
            // subscribed.
            e.HostWindow.DocumentManager.View.DocumentActivated += tabbedView_0_DocumentActivated;
            e.HostWindow.DocumentManager.View.DocumentClosing += this.tabbedView_0_DocumentClosing;
            e.HostWindow.DocumentManager.View.ShowingDockGuides += this.tabbedView_0_ShowingDockGuides;
            e.HostWindow.DocumentManager.View.PopupMenuShowing += this.tabbedView_0_PopupMenuShowing;
            e.HostWindow.DocumentManager.View.BeginFloating += this.tabbedView_0_BeginFloating;
            e.HostWindow.DocumentManager.View.EndFloating += this.tabbedView_0_EndFloating;
            e.HostWindow.DocumentManager.View.BeginDocking += this.tabbedView_0_BeginDocking;
            e.HostWindow.DocumentManager.View.EndDocking += this.tabbedView_0_EndDocking;
        }

        private void tabbedView_0_UnregisterDocumentsHostWindow(object sender, DocumentsHostWindowEventArgs e)
        {
            var tabbedView = e.HostWindow.DocumentManager.View as TabbedView;
            if (tabbedView == null)
            {
                return;
            }
            // When a host window goes away, plain documents are closed and connection tabs are
            // told through Disconnect(false).
            foreach (var baseDocument in tabbedView.Documents)
            {
                // Tabs without a connection client are closed through the controller. Connection
                // tabs are handed to Disconnect(false).
                var connectionClient = baseDocument.Control as ConnectionClientBase;

                if (connectionClient == null)
                {
                    tabbedView.Controller.Close(baseDocument);
                }
                else
                {
                    connectionClient.Disconnect(false);
                }
            }

            // Handlers are removed only after the document loop, so they are still attached while
            // the tabs are closed or disconnected.
            e.HostWindow.DocumentManager.View.DocumentActivated -= tabbedView_0_DocumentActivated;
            e.HostWindow.DocumentManager.View.DocumentClosing -= this.tabbedView_0_DocumentClosing;
            e.HostWindow.DocumentManager.View.ShowingDockGuides -= this.tabbedView_0_ShowingDockGuides;
            e.HostWindow.DocumentManager.View.PopupMenuShowing -= this.tabbedView_0_PopupMenuShowing;
            e.HostWindow.DocumentManager.View.BeginFloating -= this.tabbedView_0_BeginFloating;
            e.HostWindow.DocumentManager.View.EndFloating -= this.tabbedView_0_EndFloating;
            e.HostWindow.DocumentManager.View.BeginDocking -= this.tabbedView_0_BeginDocking;
            e.HostWindow.DocumentManager.View.EndDocking -= this.tabbedView_0_EndDocking;

            ((Form)e.HostWindow).Resize -= OnFormResize;
            ((Form)e.HostWindow).ResizeEnd -= this.OnFormResizeEnd;
        }

        /// <summary>
        /// isNavigationVisible works as a resize-happened flag for OnFormResizeEnd. The form's Tag
        /// stores the last WindowState, so a change such as Normal to Maximized raises
        /// WindowSizeChanged at once.
        /// </summary>
        private void OnFormResize(object sender, EventArgs e)
        {
            isNavigationVisible = true;
            Form currentForm = sender as Form;

            if (currentForm == null) return;

            // On the first resize the Tag is not yet a FormWindowState, so only the state is
            // recorded and no event is raised.
            if (currentForm.Tag is FormWindowState && (FormWindowState)currentForm.Tag != currentForm.WindowState)
            {
                EventHub.Hub.RaiseWindowSizeChanged(this);
            }
            currentForm.Tag = currentForm.WindowState;
        }

        /// <summary>
        /// ResizeEnd is also raised after a plain move. The flag limits the event to moves that
        /// included at least one Resize, and clearing it keeps later moves silent.
        /// </summary>
        private void OnFormResizeEnd(object sender, EventArgs e)
        {
            if (!isNavigationVisible)
            {
                return;
            }
            isNavigationVisible = false;

            EventHub.Hub.RaiseWindowSizeChanged(this);
        }

        /// <summary>
        /// Replays the click on the library's original entry. The saved Click delegate is invoked
        /// with the original item as sender and EventArgs.Empty.
        /// </summary>
        private void OnWindowListItemClick(object sender, EventArgs e)
        {
            var dxmenuCheckItem = sender as DXMenuCheckItem;
            if (dxmenuCheckItem == null)
            {
                return;
            }

            var tag =
                dxmenuCheckItem.Tag as
                    Tuple<EventHandler, DXMenuItem,
                        DevExpress.XtraBars.Docking2010.Views.Tabbed.Document>;

            if (tag == null)
            {
                return;
            }

            tag.Item1(tag.Item2, EventArgs.Empty);
        }

        /// <summary>
        /// The panel starts floating and is then registered as a tab. The TabDocument returned is
        /// stored on the control through IClientTab, and it is null if registration failed.
        /// </summary>
        private void AddGettingStartedPanel()
        {
            // RegisterDockPanel opens and closes its own dockManager update inside this outer
            // BeginUpdate/EndUpdate pair.
            dockManager.BeginUpdate();
            gettingStartedControl = new GettingStarted { Dock = DockStyle.Fill };
            dockPanelRight = dockManager.AddPanel(DockingStyle.Float);
            dockPanelRight.ImageIndex = 7;
            dockPanelRight.Controls.Add(gettingStartedControl);
            ((IClientTab)gettingStartedControl).TabDocument = RegisterDockPanel(dockPanelRight, "Getting Started".Translate(), ResourceCatalog.Help_16x16);
            dockManager.EndUpdate();
        }

        /// <summary>
        /// dashboardPanel is the field tabbedView_0_DocumentClosing compares against to spot the
        /// dashboard tab.
        /// </summary>
        private void AddDashboardPanel()
        {
            dockManager.BeginUpdate();
            this.dashboardControl = new ManagerControlDashboard();
            dashboardPanel = dockManager.AddPanel(DockingStyle.Float);
            dashboardPanel.ImageIndex = 6;
            dashboardPanel.ControlContainer.Controls.Add(this.dashboardControl);
            ((IClientTab)this.dashboardControl).TabDocument = RegisterDockPanel(dashboardPanel, "Dashboard".Translate(), ResourceCatalog.PageDashboard_16x16);
            dockManager.EndUpdate();
        }

        /// <summary>
        /// secondaryDockPanel is the field the closing handler compares against to route the log
        /// tab to DisposeLogViewerView.
        /// </summary>
        private void AddLogPanel()
        {
            dockManager.BeginUpdate();
            logViewer = new InternalLogViewer();
            secondaryDockPanel = dockManager.AddPanel(DockingStyle.Float);
            secondaryDockPanel.ImageIndex = 5;
            secondaryDockPanel.ControlContainer.Controls.Add(logViewer);
            ((IClientTab)logViewer).TabDocument = RegisterDockPanel(secondaryDockPanel, "Log".Translate(), ResourceCatalog.ApplicationLog_16x16);
            dockManager.EndUpdate();
        }

        /// <summary>
        /// Brings a panel forward according to where it currently lives: shown as a tab, hidden,
        /// docked and visible, auto-hidden, or anything else.
        /// </summary>
        private void ActivatePanel(DockPanel panel)
        {
            // A panel shown as a tab is found through its float form. If no tab document matches,
            // nothing happens.
            if (panel.IsMdiDocument)
            {
                var document = this.DockingHost.GetDocument(panel.FloatForm) as DevExpress.XtraBars.Docking2010.Views.Tabbed.Document;

                if (document == null)
                {
                    return;
                }

                tabbedView.Controller.Select(document);
                tabbedView.Controller.Activate(document);
            }
            else if (dockManager.HiddenPanels.Contains(panel))
            {
                panel.Restore();
                panel.Show();
            }
            else if (panel.Visibility == DockVisibility.Visible)
            {
                panel.Show();

                // An Index of -1 is handled only for the five named panels. Navigation docks left,
                // Properties and Notes dock at the bottom, and Credentials and Tasks dock right.
                // Any other panel keeps its place.
                if (panel.Index == -1)
                {
                    if (panel == DockPanelNavigation)
                    {
                        panel.DockTo(DockingStyle.Left);
                    }
                    else if (panel == DockPanelProperties || panel == DockPanelNotes)
                    {
                        panel.DockTo(DockingStyle.Bottom);
                    }
                    else if (panel == DockPanelCredentials || panel == DockPanelTasks)
                    {
                        panel.DockTo(DockingStyle.Right);
                    }
                }
            }
            else if (panel.Visibility == DockVisibility.AutoHide)
            {
                panel.Visibility = DockVisibility.Visible;
                panel.Show();
            }
            else
            {
                panel.Restore();
                panel.Show();
            }
        }

        private void ActivateDocument2(Control control)
        {
            tabbedView.ActivateDocument(control);
        }

        /// <summary>
        /// Adds a control as a tab with the given caption and image, and returns the tab document.
        /// On failure it returns null.
        /// </summary>
        private BaseDocument RegisterDockPanel(Control control, string caption, Image image, bool disableDocking = false)
        {
            BaseDocument baseDocument = null;
            try
            {
                tabbedView.BeginUpdate();
                // isAddingDocument is true only while the document is being added, and the finally
                // block always resets it.
                isAddingDocument = true;
                // The first document is captured before the add, so that it can be reactivated
                // below.
                DevExpress.XtraBars.Docking2010.Views.BaseDocument previousDocument = EventHub.Hub.DocumentManager.GetFirstDocument();
                dockManager.BeginUpdate();
                baseDocument = tabbedView.AddDocument(control);
                // disableDocking = true stops the new tab from being docked. The default allows
                // docking.
                baseDocument.Properties.AllowDock = disableDocking ? DefaultBoolean.False : DefaultBoolean.True;
                baseDocument.Caption = caption;
                baseDocument.Image = image;

                // With only Shift held, the earlier document is reactivated, so the new tab opens
                // in the background.
                if (ModifierKeys == Keys.Shift && previousDocument != null && previousDocument.Form != null)
                {
                    tabbedView.ActivateDocument(previousDocument.Control);
                }
            }
            catch (Exception ex)
            {
                // An exception is logged instead of rethrown, and the method then returns the null
                // set at the start.
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "RegisterDockPanel failed: {0}".FormatWith(ex.Message), string.Empty, null);
            }
            finally
            {
                // Both updates are always ended, so a failed add does not leave the view or the
                // dock manager frozen.
                tabbedView.EndUpdate();
                dockManager.EndUpdate();
                isAddingDocument = false;
            }
            return baseDocument;
        }

    }
}
