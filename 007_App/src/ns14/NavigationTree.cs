/*
 * Shows the store's documents as an unbound DevExpress tree in one of five modes and keeps the
 * rest of the shell in step with it. RebuildTree clears all nodes and calls AddDocumentNode for
 * each document, which recurses through AddChildNodes and applies the mode, the Active/Inactive
 * toggles and the text filter. Each node holds its object's ID string and a few flags in hidden
 * columns, and every handler maps a node back to its object through GetObjectByID on that ID. Hub
 * events are attached in the constructor and detached in Dispose. SubscribeCloseUp must be called
 * after TreeMode is set to Main. Right-click state and drag state live in fields shared by the
 * mouse, popup and drag handlers.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Painter;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;
using UiHelpers;
using App.Export.Model;
using App.Web.Pages;
using Resources;
using ns27;
using App.ObjectMetadata;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList.Columns;
using System.Drawing.Drawing2D;

namespace ns14 {
    /// <summary>
    /// The mode decides which children get nodes, which toolbar items and panels show, and whether
    /// selection is pushed to the shell selection manager. Most hub handlers return at once unless
    /// the mode matches.
    /// </summary>
    internal class NavigationTree : XtraUserControl {
        /// <summary>
        /// In AddChildNodes, Main keeps every child, Credentials and Tasks keep folders that report
        /// matching children plus credentials or tasks, and Document and Embedded fall to the
        /// default case, which keeps folders only.
        /// </summary>
        public enum NavigationMode {
            Main, Credentials, Tasks, Embedded, Document
        }

        /// <summary>
        /// Read by nearly every handler and applied to toolbar visibility, borders and drag options
        /// only inside RebuildTree, so set it before the first rebuild. The constructor starts it
        /// at Document.
        /// </summary>
        public NavigationMode TreeMode { get; set; }

        /// <summary>
        /// The object the tree last selected. Rebuild callers pass it back to RefreshTree so the
        /// selection survives a rebuild, and AddDocumentNode and AddChildNodes overwrite it
        /// whenever they select a node for it.
        /// </summary>
        public RoyalBase PreviouslySelectedObject { get; set; }

        /// <summary>
        /// Expansion memory for every mode except Main, which stores expansion on the folder's
        /// IsExpanded instead. AfterExpand adds an ID, AfterCollapse removes it, and the build
        /// methods read it to reopen folders.
        /// </summary>
        private readonly List<string> expandedNodeIds = new List<string>();

        /// <summary>
        /// Pixel gap between a document's name and the lockdown image drawn after it.
        /// ResizeNameColumn adds the same gap to the column width so the image is not clipped.
        /// </summary>
        private const int ImageSpacing = 4;

        /// <summary>
        /// Set by CalcNodeDragImageIndex to 3, 4 or 5 from the library's drag image index, or -1
        /// for any other index. DragOver draws a line at the row's bottom for 5 and at its top for
        /// 4, and DragDrop uses it to choose the destination and insert position.
        /// </summary>
        private int dropPosition = -1;

        /// <summary>
        /// The drop position DragOver last acted on. When dropPosition differs from it, the node is
        /// repainted once so the previously drawn line is wiped before a new one is drawn.
        /// </summary>
        private int lastDropPosition = -1;

        /// <summary>
        /// The node under the pointer at the last DragOver. It is repainted when the pointer moves
        /// to another node, which erases any indicator line drawn on it straight onto the control.
        /// </summary>
        private TreeListNode dragOverNode;

        /// <summary>
        /// The node last reported to CalcNodeDragImageIndex. DragOver only draws and DragDrop only
        /// acts when the hit node equals it, so dropPosition always belongs to the node being
        /// dropped on.
        /// </summary>
        private TreeListNode dropTargetNode;

        /// <summary>
        /// The right-clicked node. While it is set, CustomDrawNodeCell paints it highlighted, and
        /// the popup item handlers take their object from its ID. The menu close-up handlers and
        /// SelectObject set it back to null.
        /// </summary>
        private TreeListNode contextMenuNode;

        /// <summary>
        /// Starts at construction time. MouseDoubleClick moves it forward only when five system
        /// double-click intervals have passed since its value, so with a 500 ms interval it changes
        /// at most once every 2500 ms.
        /// </summary>
        private DateTime lastDoubleClickTime = DateTime.UtcNow;

        /// <summary>
        /// True only for the one RefreshTree call made when Enter is pressed in the filter box.
        /// AddChildNodes turns the first matching connection into the selected object and clears
        /// the flag, so only one match is picked.
        /// </summary>
        private bool selectFirstMatch = false;

        /// <summary>
        /// The object that was selected before a right-click in Main, Tasks or Credentials mode.
        /// ContextMenu_CloseUp reselects it in Main mode, or the application document when it or
        /// its document is gone.
        /// </summary>
        private RoyalBase selectionBeforeContextMenu;

        /// <summary>
        /// Every hub subscription made here has a matching removal in Dispose. Otherwise the shared
        /// hub would keep referencing this control through its delegates after the control is gone.
        /// </summary>
        public NavigationTree() {
            this.InitializeComponent();
            // The message box font stays in place at display scales other than 1.0, because
            // OnStyleChanged only replaces the row font when the scale factor is exactly 1.0.
            this.TreeViewNavigation.Appearance.Row.Font = SystemFonts.MessageBoxFont;
            this.TreeMode = NavigationMode.Document;
            this.PreviouslySelectedObject = null;
            EventHub.Hub.ConnectionStateChanged += OnConnectionStateChanged;

            EventHub.Hub.ViewCommandExecute += OnViewCommandExecute;
            EventHub.Hub.StyleChanged += OnStyleChanged;
            EventHub.Hub.TreeIconsBeforeUpdate += OnTreeIconsBeforeUpdate;
            EventHub.Hub.TreeIconsAfterUpdate += OnTreeIconsAfterUpdate;
            EventHub.Hub.ClientAreaClicked += OnClientAreaClicked;
            EventHub.Hub.QueryNavTreeFolderContent += OnQueryNavTreeFolderContent;
            EventHub.Hub.ShellSelectionManager.SelectionChanged += OnSelectionChanged;
            EventHub.Hub.ShellSelectionManager.NavigationPanelActivated += OnNavigationPanelActivated;
            EventHub.Hub.ShellSelectionManager.NotifyNavigationTreeToSelectNode += OnNotifyNavigationTreeToSelectNode;
            // Applies the current tree options straight away. The handler ignores both arguments,
            // so passing nulls is fine.
            this.OnStyleChanged(null, null);
        }

        /// <summary>
        /// Removes the same handlers the constructor added, plus the shell menu CloseUp handler
        /// from SubscribeCloseUp. In C#, removing a handler that was never added has no effect, so
        /// this also holds for modes that never subscribed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            EventHub.Hub.ConnectionStateChanged -= OnConnectionStateChanged;
            EventHub.Hub.ViewCommandExecute-= OnViewCommandExecute;
            EventHub.Hub.StyleChanged -= OnStyleChanged;
            EventHub.Hub.TreeIconsBeforeUpdate -= OnTreeIconsBeforeUpdate;
            EventHub.Hub.TreeIconsAfterUpdate -= OnTreeIconsAfterUpdate;
            EventHub.Hub.ClientAreaClicked -= OnClientAreaClicked;
            EventHub.Hub.QueryNavTreeFolderContent -= OnQueryNavTreeFolderContent;
            EventHub.Hub.ShellSelectionManager.SelectionChanged -= OnSelectionChanged;
            EventHub.Hub.ShellSelectionManager.NavigationPanelActivated -= OnNavigationPanelActivated;
            EventHub.Hub.ShellSelectionManager.NotifyNavigationTreeToSelectNode -= OnNotifyNavigationTreeToSelectNode;
            EventHub.Hub.ShellCommandManager.ItemContextMenu.CloseUp -= ContextMenu_CloseUp;
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Works on the first selected node only, and only when its object is a RoyalFolder. A
        /// document also qualifies, since this class assigns RoyalDocument values to RoyalFolder
        /// variables. Nothing happens when the folder refuses new folders or its document is
        /// read-only locked.
        /// </summary>
        public void AddFolder() {
            if (TreeViewNavigation.Selection.Count == 0) {
                return;
            }

            RoyalFolder folder = EventHub.Hub.Store.GetObjectByID( new Guid( TreeViewNavigation.Selection[0]["ID"].ToString() ) ) as RoyalFolder;
            if (folder == null) {
                return;
            }

            if (folder.CanAddFolder && !RoyalObjectExtensions.IsReadOnlyLocked(folder.GetDocument())) {
                var newFolder = EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder;

                newFolder.Name = Resources.Localizer.Translate("New Folder");
                folder.Add(newFolder, Guid.Empty, false, true);

                // ImportCompleted makes every navigation tree rebuild, this one included through
                // OnViewCommandExecute. That gives the new folder a node before SelectNodeFor
                // searches for it by ID.
                EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs {
                    Command = ViewCommand.ImportCompleted
                });

                this.SelectNodeFor(newFolder);

                // Editing is off by default. It is switched on only for this rename, and
                // TreeViewNavigation_HiddenEditor switches it off again when the editor closes.
                this.TreeViewNavigation.OptionsBehavior.Editable = true;
                this.TreeViewNavigation.ShowEditor();
            }
        }

        /// <summary>
        /// Hooks the shell's shared item context menu, but only for a Main-mode tree, so call it
        /// after TreeMode is set. Each call adds one more subscription, and Dispose removes one.
        /// </summary>
        public void SubscribeCloseUp() {
            if (this.TreeMode == NavigationTree.NavigationMode.Main) {
                EventHub.Hub.ShellCommandManager.ItemContextMenu.CloseUp += ContextMenu_CloseUp;
            }
        }

        /// <summary>
        /// Passes no context object, so in every mode but Document the application document is
        /// always added at the end.
        /// </summary>
        public void RefreshTree(RoyalBase selectedObject) {
            this.RebuildTree(selectedObject, null);
        }

        /// <summary>
        /// Rebuilds the whole node set from the store. It loads icons if needed, applies
        /// mode-dependent chrome, saves the scroll position, clears the nodes, adds documents
        /// inside BeginUnboundLoad/EndUnboundLoad, restores the scroll unless a filter is active,
        /// ensures something is selected and refits the name column. contextObject only decides
        /// whether the application document is added.
        /// </summary>
        public void RebuildTree(RoyalBase selectedObject, RoyalBase contextObject) {
            // An empty icon collection makes this control ask the hub for icons.
            // OnTreeIconsBeforeUpdate and OnTreeIconsAfterUpdate bracket that update with suspend
            // and resume calls.
            if (this.SharedImageCollectionTreeIcons.ImageSource.Images.Count == 0)
                EventHub.Hub.RaiseTreeIconsUpdates(this);
            this.BarCheckItemActive.Visibility = this.TreeMode == NavigationTree.NavigationMode.Main ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarCheckItemInactive.Visibility = this.TreeMode == NavigationTree.NavigationMode.Main ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.TreeViewNavigation.BorderStyle = this.TreeMode == NavigationTree.NavigationMode.Document || this.TreeMode == NavigationTree.NavigationMode.Embedded ? BorderStyles.NoBorder : BorderStyles.Default;
            this.barTools.Visible = (this.TreeMode == NavigationTree.NavigationMode.Main || this.TreeMode == NavigationTree.NavigationMode.Credentials || this.TreeMode == NavigationTree.NavigationMode.Tasks);
            this.PanelControlTaskContext.Visible = this.TreeMode == NavigationTree.NavigationMode.Tasks;
            // Only the designer defaults enable dropping and node dragging. This method only ever
            // turns them off, for every mode but Main.
            if (this.TreeMode != NavigationTree.NavigationMode.Main) {
                this.TreeViewNavigation.AllowDrop = false;
                this.TreeViewNavigation.OptionsBehavior.DragNodes = false;
            }
            // The scroll position is read before Nodes.Clear, because clearing the tree resets it.
            var topVisibleNodeIndex = this.TreeViewNavigation.TopVisibleNodeIndex;
            var leftCoord = this.TreeViewNavigation.LeftCoord;
            this.TreeViewNavigation.Nodes.Clear();
            this.TreeViewNavigation.BeginUnboundLoad();
            foreach (RoyalDocument document in EventHub.Hub.Store.RoyalDocuments) {
                // Every non-Application document is shown. In Document mode, though, only the
                // document GetSelectedDocument returns is shown.
                if (document.DocumentType != "Application" && (this.TreeMode != NavigationMode.Document || (this.TreeMode == NavigationMode.Document && EventHub.Hub.ShellSelectionManager.GetSelectedDocument() == document))) {
                    AddDocumentNode(document, selectedObject, contextObject);
                }
            }
            // The application document is appended after all other documents, so it is always the
            // last root. Outside Document mode it is left out when the context object is a
            // connection or an ad hoc object.
            if (this.TreeMode != NavigationMode.Document) {
                if (contextObject == null || (!(contextObject is RoyalConnection) && !contextObject.IsAdHoc)) {
                    AddDocumentNode(EventHub.Hub.Store.ApplicationDocument, selectedObject, contextObject);
                }
            }
            else {
                // In Document mode the application document appears only when the selected object
                // belongs to it. This lets the single-document view show it on demand.
                if (this.TreeMode == NavigationMode.Document && selectedObject != null && selectedObject.GetDocument() == EventHub.Hub.Store.ApplicationDocument) {
                    AddDocumentNode(EventHub.Hub.Store.ApplicationDocument, selectedObject, contextObject);
                }
            }

            // Under a filter the old scroll position is not restored, since a filtered tree has a
            // different row set and the saved index would land on unrelated rows.
            if (!IsFilterActive()) {
                this.TreeViewNavigation.TopVisibleNodeIndex = topVisibleNodeIndex;
                this.TreeViewNavigation.LeftCoord = leftCoord;
            }

            this.TreeViewNavigation.EndUnboundLoad();

            // When no node matched the selected object, the first root gets selected. That way,
            // later handlers reading Selection[0] have a node whenever the tree is not empty.
            if (this.TreeViewNavigation.Selection.Count == 0 && this.TreeViewNavigation.AllNodesCount > 0) {
                this.TreeViewNavigation.Nodes.FirstNode.Selected = true;
            }
            this.TreeViewNavigation.ForceInitialize();
            ResizeNameColumn();
        }

        /// <summary>
        /// A null object means the application document. When no node carries the object's ID, the
        /// first root is selected instead, and nothing happens only when the tree is empty.
        /// </summary>
        public void SelectNodeFor(RoyalBase royalObject) {
            if (royalObject == null)
                royalObject = EventHub.Hub.Store.ApplicationDocument;
            var treeListNode = this.TreeViewNavigation.FindNodeByFieldValue("ID", royalObject.ID.ToString()) ?? this.TreeViewNavigation.Nodes.FirstNode;
            if (treeListNode != null) {
                treeListNode.Selected = true;
                TreeViewNavigation.MakeNodeVisible(treeListNode);
            }
        }

        /// <summary>
        /// Only Main trees react, and only to connections. If the connection has no node (for
        /// example hidden by the Active toggle), the tree is rebuilt. Otherwise just its Connected
        /// cell is updated and repainted.
        /// </summary>
        private void OnConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e) {
                RoyalConnection royalConnection = e.SelectedObject as RoyalConnection;
                if (this.TreeMode == NavigationMode.Main && royalConnection != null) {
                    var treeListNode = this.TreeViewNavigation.FindNodeByFieldValue("ID", royalConnection.ID.ToString());
                    if (treeListNode == null) {
                        RefreshTree(this.PreviouslySelectedObject);
                        return;
                    }
                    else {
                        treeListNode.SetValue("Connected", royalConnection.IsConnected);
                        TreeViewNavigation.Refresh();
                    }
                    
                    // Under any filter the tree is rebuilt anyway, because the Active and Inactive
                    // toggles decide visibility from connection state. A connection that just
                    // connected or disconnected may have to appear or vanish.
                    if (IsFilterActive())
                    {
                        RefreshTree(this.PreviouslySelectedObject);
                    }
                }
        }

        /// <summary>
        /// ImportCompleted rebuilds around the previous selection. FocusTreeSearch is for Main
        /// only: it focuses the filter box and persists the search option as shown.
        /// TreeSearchVisibilityChanged makes each mode read its own option, and Document and
        /// Embedded ignore it.
        /// </summary>
        private void OnViewCommandExecute(object sender, ViewCommandEventArgs e) {
            if (e.Command == ViewCommand.ImportCompleted) {
                RefreshTree(this.PreviouslySelectedObject);
            } else {
                if (e.Command == ViewCommand.FocusTreeSearch && TreeMode == NavigationMode.Main) {
                    this.BarEditItemFilter.Links[0].Focus();
                    EventHub.Hub.Store.Options.ShowNavigationTreeSearch = true;
                    barTools.Visible = true;
                } else {
                    if (e.Command == ViewCommand.TreeSearchVisibilityChanged) {
                        if (this.TreeMode == NavigationMode.Main) {
                            this.barTools.Visible = EventHub.Hub.Store.Options.ShowNavigationTreeSearch;
                        }
                        if (this.TreeMode == NavigationMode.Credentials) {
                            this.barTools.Visible = EventHub.Hub.Store.Options.ShowCredentialTreeSearch;
                        }
                        if (this.TreeMode == NavigationMode.Tasks) {
                            this.barTools.Visible = EventHub.Hub.Store.Options.ShowTaskTreeSearch;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ForceTreeLines only ever switches the skin's tree line option on, never off. Pixel
        /// scrolling follows its option.
        /// </summary>
        private void OnStyleChanged(object sender, EventArgs e) {
            if (EventHub.Hub.Store.Options.ForceTreeLines) {
                DevExpress.Skins.GridSkins.GetSkin(this.TreeViewNavigation.LookAndFeel).Properties[DevExpress.Skins.GridSkins.OptShowTreeLine] = true;
            }
            this.TreeViewNavigation.OptionsBehavior.AllowPixelScrolling = EventHub.Hub.Store.Options.TreePixelScrolling ? DefaultBoolean.True : DefaultBoolean.False;
            // Row font and height follow the font size option only at a scale factor of exactly
            // 1.0. Row height is the font height plus ConnectionConstants.RowPadding, so a 15 px
            // font height gives 15 plus that padding.
            if (TextEditHelper.GetScaleFactor(this) == 1.0f) {
                this.TreeViewNavigation.Appearance.Row.Font = new Font(this.TreeViewNavigation.Font.FontFamily, (float)EventHub.Hub.Store.Options.TreeFontSize);
                this.TreeViewNavigation.RowHeight = TreeViewNavigation.Appearance.Row.FontHeight + ConnectionConstants.RowPadding;
            }
        }

        /// <summary>
        /// Opens the three suspensions that OnTreeIconsAfterUpdate closes in reverse order. The two
        /// events must come in pairs, or the tree stays suspended and stops repainting.
        /// </summary>
        private void OnTreeIconsBeforeUpdate(object sender, EventArgs e) {
            TreeViewNavigation.BeginUnboundLoad();
            TreeViewNavigation.BeginUpdate();
            TreeViewNavigation.SuspendLayout();
        }

        private void OnTreeIconsAfterUpdate(object sender, EventArgs e) {
            TreeViewNavigation.ResumeLayout();
            TreeViewNavigation.EndUpdate();
            TreeViewNavigation.EndUnboundLoad();
        }

        /// <summary>
        /// Closes both local popups on any client area click, whatever the mode.
        /// </summary>
        private void OnClientAreaClicked(object sender, EventArgs e) {
            PopupMenuCredentials.HidePopup();
            PopupMenuTasks.HidePopup();
        }

        /// <summary>
        /// Answers the query by replacing e.SelectedObjects. A single folder in a Main tree becomes
        /// the objects behind its child nodes. The nodes are read rather than the store, so
        /// children hidden by a filter or toggle are left out, and IDs the store no longer knows
        /// are skipped.
        /// </summary>
        private void OnQueryNavTreeFolderContent(object sender, SelectionEventArgs e) {
            if (this.TreeMode != NavigationMode.Main) {
                return;
            } else {
                if (e == null || e.SelectedObjects == null || e.SelectedObjects.Count != 1) {
                    return;
                }
                RoyalFolder folder = e.SelectedObjects[0] as RoyalFolder;
                if (folder == null) {
                    return;
                }
                var treeListNode = this.TreeViewNavigation.FindNodeByFieldValue("ID", folder.ID.ToString());
                if (treeListNode == null) {
                    return;
                }
                var list = new List<string>();
                // With IncludeSubfolders set, a child that has nodes is descended into and not
                // listed itself, while childless nodes, including empty folders, are listed.
                // Without it, each direct child node is listed once.
                list = this.CollectChildIds(treeListNode, list, e.IncludeSubfolders);
                e.SelectedObjects = new List<RoyalBase>();

                foreach (string text in list) {
                    RoyalBase objectByID = EventHub.Hub.Store.GetObjectByID(new Guid(text));
                    if (objectByID != null) {
                        e.SelectedObjects.Add(objectByID);
                    }
                }
            }
        }

        /// <summary>
        /// Only Tasks trees react. They rewrite the context label from the current connection
        /// selection.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionManagerEventArgs e) {
            if (this.TreeMode != NavigationMode.Tasks) {
                return;
            }
            else {
                // Layout is suspended so the label's vertical auto-size runs once, at
                // ResumeLayout(true), instead of on every text change.
                base.SuspendLayout();
                if (EventHub.Hub.ShellSelectionManager.GetSelectedConnections().Count == 0)
                {
                    this.LabelTaskContext.Text = string.Format("<b>{0}:</b><br>{1}", Resources.Localizer.Translate("Task Context"), Resources.Localizer.Translate("None"));
                }
                else
                {
                    if (EventHub.Hub.ShellSelectionManager.GetSelectedConnections().Count == 1)
                    {
                        this.LabelTaskContext.Text = string.Format("<b>{0}:</b><br>{1}", Resources.Localizer.Translate("Task Context"), EventHub.Hub.ShellSelectionManager.GetSelectedConnections()[0].Name);
                    }
                    else
                    {
                        // Names the first connection and counts the rest. Three selected
                        // connections give "First and 2 more connections.", and two give "First
                        // and 1 more connection." because the plural suffix is added only when the
                        // count is above 2.
                        this.LabelTaskContext.Text = string.Format("<b>{0}:</b><br>{1} and {2} more connection{3}.", new object[]
                        {
                            Resources.Localizer.Translate("Task Context"),
                            EventHub.Hub.ShellSelectionManager.GetSelectedConnections()[0].Name,
                            EventHub.Hub.ShellSelectionManager.GetSelectedConnections().Count - 1,
                            EventHub.Hub.ShellSelectionManager.GetSelectedConnections().Count > 2 ? "s" : string.Empty
                        });
                    }
                }
                base.ResumeLayout(true);
                return;
            }
        }

        /// <summary>
        /// When the navigation panel is activated, a Main tree pushes its focused node's object to
        /// the selection manager again, so the shell follows what the tree shows. A tree without a
        /// focused node does nothing.
        /// </summary>
        private void OnNavigationPanelActivated(object sender, EventArgs e) {
            if (this.TreeMode != NavigationMode.Main) {
                return;
            } else {
                if (this.TreeViewNavigation.FocusedNode == null) {
                    return;
                }
                var value = this.TreeViewNavigation.FocusedNode["ID"].ToString();
                var objectByID = EventHub.Hub.Store.GetObjectByID(new Guid(value));
                this.SelectObject(objectByID, true, false);
            }
        }

        /// <summary>
        /// Only Main trees react. A single-item selection is shown in the tree, a Failed source
        /// also focuses the tree, and a Cancelled source additionally opens the rename editor on
        /// the selected node.
        /// </summary>
        private void OnNotifyNavigationTreeToSelectNode(object sender, SelectionManagerEventArgs e) {
            if (this.TreeMode != NavigationMode.Main) {
                return;
            }

            if (e.Selection.Count == 1) {
                this.SelectNodeFor(e.Selection[0]);
            }

            if (e.SelectionSource == ItemState.Failed) {
                TreeViewNavigation.Focus();
            }

            if (e.SelectionSource != ItemState.Cancelled) {
                return;
            }
            this.TreeViewNavigation.OptionsBehavior.Editable = true;
            this.TreeViewNavigation.ShowEditor();
        }

        /// <summary>
        /// Outside Main mode it only refreshes the ribbon for a single shell selection. In Main
        /// mode it ends a right-click: clears the highlight and reselects the object saved in
        /// MouseClick, keeping the scroll position.
        /// </summary>
        private void ContextMenu_CloseUp(object sender, EventArgs e) {
            if (this.TreeMode != NavigationMode.Main) {
                if (EventHub.Hub.ShellSelectionManager.GetSelection().Count != 1) {
                    return;
                }
                RoyalBase obj = EventHub.Hub.ShellSelectionManager.GetSelection()[0];
                EventHub.Hub.ShellCommandManager.UpdateRibbonState(new List<RoyalBase> {
                    obj
                });
                return;
            } else {
                // The shell menu is shared by every Main tree, so only the tree holding focus
                // restores its saved selection.
                if (!base.ContainsFocus) {
                    return;
                }
                var treeListNode = this.contextMenuNode;
                this.contextMenuNode = null;
                // The field is cleared before the invalidate, so the repaint draws the node
                // without the context highlight.
                this.TreeViewNavigation.InvalidateNode(treeListNode);
                // Falls back to the application document when the saved object's document left the
                // store. Any exception, such as a null saved selection throwing inside
                // GetDocument, leads to the same fallback.
                try {
                    if (!EventHub.Hub.Store.RoyalDocuments.Contains(this.selectionBeforeContextMenu.GetDocument())) {
                        this.selectionBeforeContextMenu = EventHub.Hub.Store.ApplicationDocument;
                    }
                }
                catch {
                    this.selectionBeforeContextMenu = EventHub.Hub.Store.ApplicationDocument;
                }
                // Selecting through the manager can scroll the tree. The scroll position is put
                // back inside BeginUpdate/EndUpdate so the view does not visibly jump.
                this.TreeViewNavigation.BeginUpdate();
                int topVisibleNodeIndex = this.TreeViewNavigation.TopVisibleNodeIndex;
                int leftCoord = this.TreeViewNavigation.LeftCoord;
                EventHub.Hub.ShellSelectionManager.SelectItem(this.selectionBeforeContextMenu, ItemState.Failed, false, false);
                this.TreeViewNavigation.TopVisibleNodeIndex = topVisibleNodeIndex;
                this.TreeViewNavigation.LeftCoord = leftCoord;
                this.TreeViewNavigation.EndUpdate();
                TreeViewNavigation.Focus();
                return;
            }
        }

        #region Tree events

        /// <summary>
        /// Selecting all text on entry lets new typing replace the previous filter at once.
        /// </summary>
        void RepositoryItemButtonEditFilter_Enter(object sender, EventArgs e) {
            TextEditHelper.SelectAllText(sender as TextEdit);
        }

        /// <summary>
        /// Nodes without an ID are skipped. The Expanded cell always follows the node, but under a
        /// filter nothing is persisted, because the filter force-opens folders. Otherwise Main
        /// writes the folder's IsExpanded, and the other modes drop the ID from expandedNodeIds.
        /// </summary>
        void TreeViewNavigation_AfterCollapse(object sender, NodeEventArgs e) {
            this.ResizeNameColumn();
            if (e.Node["ID"] == null) {
                return;
            }
            var str = e.Node["ID"].ToString();

            e.Node.SetValue("Expanded", false);

            if (IsFilterActive()) {
                return;
            }

            if (this.TreeMode == NavigationMode.Main) {
                var folder = EventHub.Hub.Store.GetObjectByID(new Guid(str)) as RoyalFolder;
                if (folder == null) {
                    return;
                }
                folder.IsExpanded = false;
                this.TreeViewNavigation.RefreshNode(e.Node);
                return;
            }

            if (this.expandedNodeIds.Contains(str)) {
                // AfterExpand never adds an ID twice, but RemoveAll would still clear every copy.
                this.expandedNodeIds.RemoveAll(id => id.ToString() == str);
            }
        }

        /// <summary>
        /// Mirrors AfterCollapse. Main persists expansion on the folder object, and the other modes
        /// add the ID to expandedNodeIds once.
        /// </summary>
        void TreeViewNavigation_AfterExpand(object sender, NodeEventArgs e) {
            this.ResizeNameColumn();
            if (e.Node["ID"] == null) {
                return;
            }
            var value = e.Node["ID"].ToString();
            e.Node.SetValue("Expanded", true);

            if (IsFilterActive()) {
                return;
            }

            if (this.TreeMode == NavigationMode.Main) {
                RoyalFolder folder = EventHub.Hub.Store.GetObjectByID(new Guid(value)) as RoyalFolder;
                if (folder == null) {
                    return;
                }
                folder.IsExpanded = true;
                TreeViewNavigation.RefreshNode(e.Node);
                return;
            }

            if (!this.expandedNodeIds.Contains(value)) {
                this.expandedNodeIds.Add(value);
            }
        }

        /// <summary>
        /// Shift alone, with no filter active, widens a collapse. Collapsing a root collapses the
        /// whole tree, and collapsing any other node collapses it and all its siblings. Ctrl+Shift
        /// does not match, because ModifierKeys must equal Shift exactly.
        /// </summary>
        void TreeViewNavigation_BeforeCollapse(object sender, BeforeCollapseEventArgs e) {
            if (IsFilterActive()) {
                return;
            }
            if (ModifierKeys != Keys.Shift) {
                return;
            }
            if (e.Node.ParentNode == null) {
                this.TreeViewNavigation.CollapseAll();
                return;
            }
            foreach (TreeListNode treeListNode in e.Node.ParentNode.Nodes) {
                treeListNode.Expanded = false;
            }
        }

        /// <summary>
        /// Shift alone, with no filter active, expands the whole subtree below the node instead of
        /// just one level.
        /// </summary>
        void TreeViewNavigation_BeforeExpand(object sender, BeforeExpandEventArgs e) {
            if (IsFilterActive()) {
                return;
            }
            if (ModifierKeys == Keys.Shift) {
                e.Node.ExpandAll();
            }
        }

        /// <summary>
        /// Maps the library's drag image index 0, 1 or 2 to drop positions 3, 4 or 5, and any other
        /// index to -1. Setting ImageIndex to -1 hides the library's own drop image, so only the
        /// lines drawn in DragOver show.
        /// </summary>
        void TreeViewNavigation_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e) {
            int indent = -1;
            switch (e.ImageIndex) {
                case 0:
                    indent = 3;
                    break;
                case 1:
                    indent = 4;
                    break;
                case 2:
                    indent = 5;
                    break;
            }
            e.ImageIndex = -1;
            this.dropTargetNode = e.Node;
            this.dropPosition = indent;
        }

        /// <summary>
        /// The new name is trimmed, so " Web " is stored as "Web", and is applied only when
        /// ConfirmDuplicateName allows it. ImportCompleted is raised either way, so the rebuild
        /// shows the stored name again after a refused rename.
        /// </summary>
        private void TreeViewNavigation_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            if (TreeViewNavigation.Selection.Count == 0) {
                return;
            }
            RoyalBase objectByID = EventHub.Hub.Store.GetObjectByID(new Guid(this.TreeViewNavigation.Selection[0]["ID"].ToString()));
            if (RoyalObjectExtensions.ConfirmDuplicateName(this, objectByID, e.Value.ToString().Trim())) {
                objectByID.Name = e.Value.ToString().Trim();
            }
            EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs {
                Command = ViewCommand.ImportCompleted
            });
        }


        /// <summary>
        /// Only the Name cell is painted here. Ordinary nodes use the default painter. The focused
        /// node and the right-clicked node get a window-colored background and a highlight box as
        /// wide as the measured text, Highlight while the tree has focus and InactiveCaption
        /// otherwise.
        /// </summary>
        private void TreeViewNavigation_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e) {
            if (e.Column != TreeColumnName) {
               
                return;
            }
                
                if (e.Node != TreeViewNavigation.FocusedNode && e.Node != this.contextMenuNode)
                {
                    TreeViewNavigation.Painter.DefaultPaintHelper.DrawNodeCell(e);
            }
            else
            {
                Skin skin = CommonSkins.GetSkin(TreeViewNavigation.LookAndFeel);

                e.Graphics.FillRectangle(new SolidBrush(skin.TranslateColor(SystemColors.Window)), e.Bounds);
                var newbounds = new Rectangle(e.EditViewInfo.ContentRect.Left, e.EditViewInfo.ContentRect.Top, Convert.ToInt32(e.Graphics.MeasureString(e.CellText, e.Appearance.Font).Width - 1), e.EditViewInfo.ContentRect.Height);

                e.Graphics.FillRectangle((TreeViewNavigation.Focused) ? new SolidBrush(skin.TranslateColor(SystemColors.Highlight)) : new SolidBrush(skin.TranslateColor(SystemColors.InactiveCaption)), newbounds);

                TextEditViewInfo textEditViewInfo = (TextEditViewInfo)e.EditViewInfo;

                newbounds = textEditViewInfo.MaskBoxRect;

                AppearanceObject appearance_ItemEditVal = e.EditViewInfo.PaintAppearance;

                // With tree coloring on, a node color that is not blank and does not contain
                // "000000" is used for the highlighted text. Any other case draws in
                // HighlightText.
                if (EventHub.Hub.Store.Options.ColorizeTree) {
                    if (e.Node["Color"] == null) {
                        appearance_ItemEditVal.DrawString(e.Cache, e.CellText, textEditViewInfo.MaskBoxRect, new SolidBrush(skin.TranslateColor(System.Drawing.SystemColors.HighlightText)), appearance_ItemEditVal.GetTextOptions().GetStringFormat(e.EditViewInfo.DefaultTextOptions));
                    } else {
                        if (!String.IsNullOrWhiteSpace(e.Node["Color"].ToString()) && !e.Node["Color"].ToString().Contains("000000")) {
                            appearance_ItemEditVal.DrawString(e.Cache, e.CellText, textEditViewInfo.MaskBoxRect, new SolidBrush(gallelia.DradaVik.StringExtensions.ToColor(e.Node["Color"].ToString(), Color.Black)), appearance_ItemEditVal.GetTextOptions().GetStringFormat(e.EditViewInfo.DefaultTextOptions));
                        } else {
                            appearance_ItemEditVal.DrawString(e.Cache, e.CellText, textEditViewInfo.MaskBoxRect, new SolidBrush(skin.TranslateColor(System.Drawing.SystemColors.HighlightText)), appearance_ItemEditVal.GetTextOptions().GetStringFormat(e.EditViewInfo.DefaultTextOptions));
                        }
                    }
                } else {
                    appearance_ItemEditVal.DrawString(e.Cache, e.CellText, textEditViewInfo.MaskBoxRect, new SolidBrush(skin.TranslateColor(System.Drawing.SystemColors.HighlightText)), appearance_ItemEditVal.GetTextOptions().GetStringFormat(e.EditViewInfo.DefaultTextOptions));
                }
            }
            // Marking the cell handled stops the library from painting it again over the custom
            // drawing, for both branches.
            e.Handled = true;

            // The double negation means the Type equals "RoyalDocument", which AddDocumentNode
            // gives to every document except the application document.
            if (e.Node["Type"] != null && !(e.Node["Type"].ToString() != "RoyalDocument")) {
                var doc = (EventHub.Hub.Store.GetObjectByID(new Guid(e.Node["ID"].ToString())) as RoyalDocument);
                if (doc != null && doc.IsLockdownConfigured()) {
                    var textSize = e.Graphics.MeasureString(e.CellText, e.Appearance.GetFont());
                    // The image is placed after the text plus ImageSpacing and centered on the
                    // row. With a row at Y 40, height 20 and a 16 px image, it is drawn at 40 + 10
                    // - 8 = 42.
                    Image image = doc.IsCurrentlyLockedDown() ? global::App.Web.Pages.ResourceCatalog.ApplicationLockdownEnabled_16x16 : global::App.Web.Pages.ResourceCatalog.ApplicationLockdownDisabled_16x16;
                    e.Graphics.DrawImage(image, e.Bounds.Left + Convert.ToInt32(textSize.Width) + ImageSpacing, e.Bounds.Y + e.Bounds.Height / 2 - image.Height / 2, image.Width, image.Height);
                }
            }
        }



        private void TreeViewNavigation_ColumnWidthChanged(object sender, ColumnChangedEventArgs e) {
        }

        /// <summary>
        /// When all the text in the rename box is selected, Right moves the caret to the end of
        /// the text and Left clears the selection. Shift combinations are left alone.
        /// </summary>
        private void TreeViewNavigation_EditorKeyDown(object sender, KeyEventArgs e) {
            TextEdit textEdit = this.TreeViewNavigation.ActiveEditor as TextEdit;
            if (textEdit == null) {
                return;
            }
            var selectionLength = textEdit.SelectionLength;
            var textLength = textEdit.Text.Length;
            // Applies only when the whole text is selected. Empty text also qualifies, since both
            // lengths are zero.
            if (selectionLength != textLength) {
                return;
            }

            if (!e.Shift) {
                if (e.KeyCode == Keys.Right) {
                    textEdit.Select(textEdit.Text.Length, 0);
                } else {
                    if (e.KeyCode == Keys.Left) {
                        textEdit.SelectionLength = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for a single selected node with an ID whose object still exists, and records
        /// that object. The repaint is skipped when there is no old node or its Id is 0.
        /// </summary>
        private void TreeViewNavigation_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            if (this.TreeViewNavigation.Selection.Count == 1 && this.TreeViewNavigation.Selection[0]["ID"] != null) {
                var value = this.TreeViewNavigation.Selection[0]["ID"].ToString();
                RoyalBase objectByID = EventHub.Hub.Store.GetObjectByID(new Guid(value));
                if (objectByID == null) {
                    return;
                }
                this.PreviouslySelectedObject = objectByID;

                if (e.OldNode != null && e.OldNode.Id != 0) {
                    this.TreeViewNavigation.Invalidate();
                    this.TreeViewNavigation.Update();
                }
                // The selection manager is told only when this control has focus. Selections made
                // in code, such as during a rebuild, then stay local.
                this.SelectObject(objectByID, base.ContainsFocus, false);
            }
        }

        /// <summary>
        /// The icon comes from PluginManager for the node's object, with a flag that is true in
        /// Document and Embedded modes and the node's current expanded state.
        /// </summary>
        private void TreeViewNavigation_GetStateImage(object sender, GetStateImageEventArgs e) {
            if (e.Node["ID"] == null) {
                return;
            }

            e.NodeImageIndex = PluginManager.Instance.GetImageIndex(EventHub.Hub.Store.GetObjectByID(new Guid(e.Node["ID"].ToString())), PluginManager.ImageVariant.Automatic, (this.TreeMode == NavigationTree.NavigationMode.Document || this.TreeMode == NavigationTree.NavigationMode.Embedded), e.Node.Expanded);
        }

        /// <summary>
        /// Closes the rename path. Editing stays off until F2, AddFolder or a cancelled selection
        /// turns it on again for one edit.
        /// </summary>
        private void TreeViewNavigation_HiddenEditor(object sender, EventArgs e) {
            TreeViewNavigation.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Handles keys only when exactly one node is selected.
        /// </summary>
        private void TreeViewNavigation_KeyDown(object sender, KeyEventArgs e) {
            if (TreeViewNavigation.Selection.Count != 1) {
                return;
            }
            TreeListNode treeListNode = TreeViewNavigation.Selection[0];
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (this.TreeMode == NavigationMode.Main)
                    {
                        var value = treeListNode["ID"].ToString();
                        var objectByID = EventHub.Hub.Store.GetObjectByID(new Guid(value));
                        // Enter on a connected connection raises FocusConnection; any other object is
                        // passed to RaiseConnectConnection as a connection, which is null for non-connections.
                        if (objectByID is RoyalConnection && (objectByID as RoyalConnection).IsConnected) {
                            EventHub.Hub.RaiseFocusConnection(this, true, false);
                        } else {
                            EventHub.Hub.RaiseConnectConnection(this, objectByID as RoyalConnection);
                        }
                    }
                    break;

                // Right opens a closed parent, then on the next press moves to its first child.
                // Leaf nodes fall through to the tree's default handling.
                case Keys.Right:

                    if (treeListNode.HasChildren && !(treeListNode.Expanded)) //Expand node if not expanded
                    {
                        treeListNode.Expanded = true;
                        return;
                    }
                    if (treeListNode.HasChildren && treeListNode.Expanded) //Focus first child if expanded
                    {
                        treeListNode.Nodes[0].Selected = true;
                        return;
                    }

                    break;
                // Left closes an open parent, otherwise moves to the parent node. Only a root leaf
                // falls through to the default handling.
                case Keys.Left:

                    if (treeListNode.HasChildren && treeListNode.Expanded) {//collapse node if not collapsed
                        treeListNode.Expanded = false;
                        return;
                    }
                    else {
                        if(treeListNode.ParentNode != null)
                        {
                            treeListNode.ParentNode.Selected = true;
                            return;
                        }
                    }   
                    break;


                // Ctrl+F moves focus to the filter box in the three modes that show the search
                // toolbar.
                case Keys.F:
                    if ((this.TreeMode == NavigationMode.Main || this.TreeMode == NavigationMode.Tasks || this.TreeMode == NavigationMode.Credentials) && e.Control ) {
                        this.BarEditItemFilter.Links[0].Focus();
                        return;
                    }
                    break;

                // Delete raises the delete command in Main, Tasks and Credentials. The return
                // means the key reaches the tree's default handling in none of the modes.
                case Keys.Delete:
                    if (TreeMode == NavigationMode.Main || TreeMode == NavigationMode.Tasks || TreeMode == NavigationMode.Credentials) {
                        EventHub.Hub.RaiseEditCommandOf(this, EditCommand.Delete);
                    }
                    return;

                case Keys.F2:
                    this.TreeViewNavigation.OptionsBehavior.Editable = true;
                    this.TreeViewNavigation.ShowEditor();
                    break;

                case Keys.Apps:

                    break;
            }
        }

        /// <summary>
        /// A click on an expand button only scrolls the node into view. Right-clicks open the
        /// mode's menu after saving the current selection and marking the clicked node, which is
        /// invalidated so it repaints highlighted.
        /// </summary>
        private void TreeViewNavigation_MouseClick(object sender, MouseEventArgs e) {
            TreeListHitInfo treeListHitInfo = TreeViewNavigation.CalcHitInfo(e.Location);
            if (treeListHitInfo.Node == null) {
                return;
            }

            if (treeListHitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.ExpandButton) {
                TreeViewNavigation.MakeNodeVisible(treeListHitInfo.Node);
                return;
            }

            if (e.Button != System.Windows.Forms.MouseButtons.Right) {
                return;
            }

            if (this.TreeMode == NavigationMode.Main) {
                // In Main mode the clicked object is pushed to the selection manager as Pending
                // before the shared menu opens. Any exception, such as an empty selection making
                // Selection[0] fail, silently cancels the menu.
                try {
                    this.selectionBeforeContextMenu = EventHub.Hub.Store.GetObjectByID(new Guid(this.TreeViewNavigation.Selection[0]["ID"].ToString()));
                    var value = treeListHitInfo.Node["ID"].ToString();
                    this.contextMenuNode = treeListHitInfo.Node;
                    TreeViewNavigation.InvalidateNode(this.contextMenuNode);
                    EventHub.Hub.ShellSelectionManager.SelectItem(EventHub.Hub.Store.GetObjectByID(new Guid(value)), ItemState.Pending, true, true);
                    ShowContextMenu(e.Location, null);

                }
                catch {
                }
                return;
            }

            // Credentials and Tasks skip the selection manager and pass the clicked object
            // straight to ShowContextMenu, which fills their local menus. Document and Embedded
            // trees show no menu.
            if (this.TreeMode == NavigationTree.NavigationMode.Tasks || this.TreeMode == NavigationTree.NavigationMode.Credentials) {
              
                    this.selectionBeforeContextMenu = EventHub.Hub.Store.GetObjectByID(new Guid(this.TreeViewNavigation.Selection[0]["ID"].ToString()));
                    var value = treeListHitInfo.Node["ID"].ToString();
                    this.contextMenuNode = treeListHitInfo.Node;
                    TreeViewNavigation.InvalidateNode(this.contextMenuNode);
                    ShowContextMenu(e.Location, EventHub.Hub.Store.GetObjectByID(new Guid(value)));
                return;
            }

        }

        private void TreeViewNavigation_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button != System.Windows.Forms.MouseButtons.Left) {
                return;
            }

            TreeListNode treeListNode = this.TreeViewNavigation.CalcHitInfo(new Point(e.X, e.Y)).Node;
            if (treeListNode == null) {
                return;
            }
            // Documents, the application document and folders are ignored here. Every other node
            // is selected and its object reported through RaiseSelectionDoubleClicked.
            if (!(treeListNode["Type"].ToString() == "RoyalDocument") && !(treeListNode["Type"].ToString() == "RoyalFolder") && !(treeListNode["Type"].ToString() == "MiviTolicationDocument")) {
                treeListNode.Selected = true;
                var value = treeListNode["ID"].ToString();
                RoyalBase objectByID = EventHub.Hub.Store.GetObjectByID(new Guid(value));
                if (objectByID == null) {
                    return;
                }
                EventHub.Hub.RaiseSelectionDoubleClicked(this, objectByID);
                if (this.lastDoubleClickTime.AddMilliseconds((double)(SystemInformation.DoubleClickTime * 5)) < DateTime.UtcNow) {
                    this.lastDoubleClickTime = DateTime.UtcNow;
                }
                return;
            }
        }

        /// <summary>
        /// Cancels the editor unless the first selected object is editable, its document is not
        /// currently locked down, it is not a default setting and it is not the application
        /// document. An empty selection is cancelled too.
        /// </summary>
        private void TreeViewNavigation_ShowingEditor(object sender, CancelEventArgs e) {
            if (this.TreeViewNavigation.Selection.Count == 0) {
                e.Cancel = true;
                return;
            }

            RoyalBase objectByID = EventHub.Hub.Store.GetObjectByID(new Guid(this.TreeViewNavigation.Selection[0]["ID"].ToString()));
            if (objectByID.CanEdit && !objectByID.GetDocument().IsCurrentlyLockedDown() && !objectByID.IsDefaultSetting) {
                if (!(objectByID is RoyalDocument) || !(objectByID as RoyalDocument).IsApplicationDocument) {
                    return;
                }
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Sets the text color for the Name column when tree coloring is on and the node has a
        /// color that is not blank and does not contain "000000". Focused and right-clicked nodes
        /// are drawn by CustomDrawNodeCell instead.
        /// </summary>
        void TreeViewNavigation_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e) {
            if (!EventHub.Hub.Store.Options.ColorizeTree)
                return;
            if (e.Node["Color"] == null)
                return;

            if (e.Column != TreeColumnName)
                return;

            if (String.IsNullOrWhiteSpace(e.Node["Color"].ToString()))
                return;

            if (e.Node["Color"].ToString().Contains("000000")) {
                return;
            }

            e.Appearance.ForeColor = gallelia.DradaVik.StringExtensions.ToColor(e.Node["Color"].ToString());
        }

        #endregion Tree events

        #region Tree methods

        /// <summary>
        /// Adds a document as a root node and fills every hidden column. The application document
        /// gets the Type "MiviTolicationDocument", and all others "RoyalDocument". Main reads
        /// expansion from the document itself, and other modes read it from expandedNodeIds.
        /// </summary>
        private void AddDocumentNode(RoyalDocument document, RoyalBase selectedObject, RoyalBase contextObject) {
            var objectBase = TreeViewNavigation.AppendNode(null, null);
            objectBase.SetValue("Name", document.Name);
            objectBase.SetValue("ID", document.ID.ToString());
            objectBase.SetValue("Type", (document.DocumentType == "Application") ? "MiviTolicationDocument" : "RoyalDocument");
            objectBase.SetValue("Expanded", (this.TreeMode == NavigationTree.NavigationMode.Main) ? document.IsExpanded : this.expandedNodeIds.Contains(document.ID.ToString()));
            objectBase.SetValue("Connected", false);
            objectBase.SetValue("FolderMatch", false);
            objectBase.SetValue("IsDefault", false);
            objectBase.SetValue("IsConnectionTemplate", false);
            objectBase.SetValue("HasCustomIcon", false);
            objectBase.SetValue("Color", document.Color);

            if (selectedObject == document) {
                this.PreviouslySelectedObject = document;
                objectBase.Selected = true;
            }

            // Children are added before the node's Expanded flag is applied, so expanding affects
            // nodes that already exist. Any active filter force-opens the document.
            AddChildNodes(objectBase, document, selectedObject, contextObject);
            if (IsFilterActive()) {
                objectBase.Expanded = true;
            }
            else {
                if (objectBase["Expanded"] != null) {
                    objectBase.Expanded = (bool)objectBase["Expanded"];
                }
            }
        }

        /// <summary>
        /// Builds child nodes recursively. Documents list their children including the trashcan,
        /// folders list theirs without it, and any other object has no children, which ends the
        /// recursion.
        /// </summary>
        private void AddChildNodes(TreeListNode parentNode, RoyalBase parentObject, RoyalBase selectedObject,
            RoyalBase contextObject) {
            List<RoyalBase> list = new List<RoyalBase>();
            if (parentObject is RoyalDocument) {
                list = ((RoyalFolder)parentObject).GetChildren(false, ObjectScopes.IncludeTrashcan);
            } else {
                
                if (parentObject is RoyalFolder) {
                    list = ((RoyalFolder)parentObject).GetChildren(false, ObjectScopes.ExcludeTrashcan);
                }
            }
            foreach (RoyalBase child in list) {
                var folderMatch = false;
                var objectMatch = false;
                // The mode is the first gate. Credentials and Tasks keep only credentials or
                // tasks, plus folders that report such children, and the default case keeps
                // folders only.
                switch (this.TreeMode) {
                    case NavigationTree.NavigationMode.Main:
                        break;
                    case NavigationTree.NavigationMode.Credentials:
                        if (child is RoyalFolder && !(child as RoyalFolder).HasCredentialChildren) {
                            continue;
                        }
                        if (!(child is RoyalFolder) && !(child is RoyalCredential)) {
                            continue;
                        }
                        break;
                    case NavigationTree.NavigationMode.Tasks:
                        if (child is RoyalFolder && !(child as RoyalFolder).HasTaskChildren) {
                            continue;
                        }
                        if (!(child is RoyalFolder) && !(child is RoyalTask)) {
                            continue;
                        }
                        break;
                    default:
                        if (!(child is RoyalFolder)) {
                            continue;
                        }
                        break;
                }

                // A RoyalTrash child never gets a node, because every later step, including the
                // node's creation, sits inside this block.
                if (!(child is RoyalTrash)) {
                    // With Active checked, only connected connections that are not default
                    // settings remain, together with folders. Other objects are dropped. Inactive
                    // below applies the reverse test to connections.
                    if (this.BarCheckItemActive.Checked) {
                        if (child is RoyalConnection) {
                            if (!(child as RoyalConnection).IsConnected) {
                                continue;
                            }
                            if (child.IsDefaultSetting) {
                                continue;
                            }
                        } else {
                            if (!(child is RoyalFolder)) {
                                continue;
                            }
                        }
                    }
                    if (this.BarCheckItemInactive.Checked) {
                        if (child is RoyalConnection) {
                            if ((child as RoyalConnection).IsConnected) {
                                continue;
                            }
                            if (child.IsDefaultSetting) {
                                continue;
                            }
                        } else {
                            if (!(child is RoyalFolder)) {
                                continue;
                            }
                        }
                    }
                    // The text filter compares in upper case, so "db" matches "DB Servers". A
                    // matching folder is flagged but never dropped here. Empty folders are pruned
                    // after their children are built.
                    if (!(this.BarEditItemFilter.EditValue == null || this.BarEditItemFilter.EditValue.ToString().Length <= 0)) {
                        if (child is RoyalFolder) {
                            if (child.Name.ToUpper().Contains(this.BarEditItemFilter.EditValue.ToString().ToUpper())) {
                                folderMatch = true;
                            }
                        } else {
                            if (child is RoyalConnection) {
                                if (child.Name.ToUpper().Contains(this.BarEditItemFilter.EditValue.ToString().ToUpper())) {
                                    objectMatch = true;
                                }
                                if (EventHub.Hub.Store.Options.IncludeUriInTreeSearch && (child as RoyalConnection).URI.ToUpper().Contains(this.BarEditItemFilter.EditValue.ToString().ToUpper())) {
                                    objectMatch = true;
                                }
                                if (EventHub.Hub.Store.Options.IncludeDescriptionInTreeSearch && child.Description.ToUpper().Contains(this.BarEditItemFilter.EditValue.ToString().ToUpper())) {
                                    objectMatch = true;
                                }
                                // A connection also passes when its direct parent folder matched.
                                // With filter "db", "web01" inside "DB Servers" is kept. Inside a
                                // non-matching subfolder of it, a child needs its own match,
                                // because only the direct parent's flag is checked.
                                if (parentNode["FolderMatch"] as bool? ?? false) {
                                    objectMatch = true;
                                }
                                if (!objectMatch) {
                                    continue;
                                }
                            } else {
                                if (child.Name.ToUpper().Contains(this.BarEditItemFilter.EditValue.ToString().ToUpper())) {
                                    objectMatch = true;
                                }
                                if (EventHub.Hub.Store.Options.IncludeDescriptionInTreeSearch && child.Description.ToUpper().Contains(this.BarEditItemFilter.EditValue.ToString().ToUpper())) {
                                    objectMatch = true;
                                }
                                if (parentNode["FolderMatch"] as bool? ?? false) {
                                    objectMatch = true;
                                }
                                if (!objectMatch) {
                                    continue;
                                }
                            }
                        }
                    }
                    var treeListNode = TreeViewNavigation.AppendNode(null, parentNode);
                    treeListNode.SetValue("Name", child.Name);
                    treeListNode.SetValue("ID", child.ID.ToString());
                    treeListNode.SetValue("Type", child.ObjectType);
                    treeListNode.SetValue("FolderMatch", folderMatch);
                    treeListNode.SetValue("IsDefault", child.IsDefaultSetting);
                    
                    treeListNode.SetValue("Color", child.Color );


                    if (child is RoyalConnection) {
                        treeListNode.SetValue("Connected", (child as RoyalConnection).IsConnected);
                        treeListNode.SetValue("HasCustomIcon", ((child as RoyalConnection).CustomImage.Trim().Length > 0));
                        treeListNode.SetValue("IsConnectionTemplate", (child as RoyalConnection).IsConnectionTemplate);
                        // Under an active filter, the first connection reached while
                        // selectFirstMatch is set becomes the selected object. The reassignment
                        // only affects this call and the calls it makes, not earlier or sibling
                        // levels.
                        if (IsFilterActive() && this.selectFirstMatch) {
                            selectedObject = child;
                            this.selectFirstMatch = false;
                        }
                    } else {
                        if (child is RoyalFolder) {
                            treeListNode.SetValue("Connected", false);
                            treeListNode.SetValue("HasCustomIcon", ((child as RoyalFolder).CustomImage.Trim().Length > 0));
                            treeListNode.SetValue("IsConnectionTemplate", false);
                        } else {
                            treeListNode.SetValue("Connected", false);
                            treeListNode.SetValue("HasCustomIcon", false);
                            treeListNode.SetValue("IsConnectionTemplate", false);
                        }
                    }

                    // Reference comparison. The matching node is selected and recorded as the
                    // previous selection, for both the original object and a first filter match.
                    if (child == selectedObject) {
                        this.PreviouslySelectedObject = child;
                        treeListNode.Selected = true;
                    }

                    AddChildNodes(treeListNode, child, selectedObject, contextObject);
                    // Main reopens a folder only when it was saved as expanded and still has
                    // children, and other modes use expandedNodeIds. The non-short-circuit OR
                    // keeps a folder open whenever a filter is active.
                    if (child is RoyalFolder) {
                        var expanded = (this.TreeMode == NavigationTree.NavigationMode.Main) ?
                                        ((child as RoyalFolder).IsExpanded && child.HasChildren) :
                                        this.expandedNodeIds.Contains(child.ID.ToString());
                        treeListNode.SetValue("Expanded", expanded);
                        treeListNode.SetValue("Connected", false);
                        treeListNode.Expanded = (IsFilterActive() | expanded);

                        // Under a filter, a folder left with no child nodes and no match of its
                        // own is removed. Children are processed first, so pruning cascades
                        // upward: if folder B holds nothing that matches, B goes, then its parent
                        // A if A is left empty and unmatched.
                        if (IsFilterActive()) {
                            if (child is RoyalFolder && treeListNode.Nodes.Count == 0 && !folderMatch) {
                                this.TreeViewNavigation.Nodes.Remove(treeListNode);
                            } else {
                                if (child is RoyalFolder) {
                                    treeListNode.Expanded = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion Tree methods

        #region UI events

        //"Toggle button active"
        private void BarCheckItemActive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Checking Active unchecks Inactive, so at most one toggle is on, and unchecking
            // leaves both off. The tree is rebuilt around the previous selection either way.
            if (BarCheckItemActive.Checked) {
                BarCheckItemInactive.Checked = false;
            }

            RefreshTree(PreviouslySelectedObject);
        }

        //"Toggle button inactive"
        private void BarCheckItemInactive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Same rule as the Active toggle, the other way round.
            if (BarCheckItemInactive.Checked) {
                BarCheckItemActive.Checked = false;
            }

            RefreshTree(PreviouslySelectedObject);
        }

        /// <summary>
        /// The clear button empties the filter text and rebuilds. Also reused for Enter on a blank
        /// filter.
        /// </summary>
        private void RepositoryItemButtonEditFilter_ButtonClick(object sender, ButtonPressedEventArgs e) {
            this.BarEditItemFilter.EditValue = string.Empty;
            RefreshTree(PreviouslySelectedObject);
        }

        /// <summary>
        /// Escape clears the editor's value and marks the key handled. No rebuild happens here, so
        /// the tree keeps its last filtered state until another rebuild.
        /// </summary>
        private void RepositoryItemButtonEditFilter_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    (sender as DevExpress.XtraEditors.BaseEdit).EditValue = null;
                    e.Handled = true;
                    break;
                // Enter with blank text acts like the clear button. Otherwise the trimmed text is
                // stored and the tree rebuilt with selectFirstMatch on. The flag is reset
                // afterwards in case no connection matched.
                case Keys.Return:
                    var str = string.Empty;
                    if ((sender as DevExpress.XtraEditors.BaseEdit).EditValue != null) {
                        str = (sender as DevExpress.XtraEditors.BaseEdit).EditValue.ToString().Trim();
                    }
                    if (str.Trim().Length == 0) {
                        RepositoryItemButtonEditFilter_ButtonClick(null, null);
                        e.Handled = true;
                    } else {
                        this.BarEditItemFilter.EditValue = str.Trim();
                        this.selectFirstMatch = true;
                        this.RefreshTree(PreviouslySelectedObject);
                        this.selectFirstMatch = false;

                        if (this.TreeMode == NavigationMode.Main)
                        {
                            // Posted with BeginInvoke so focus moves to the tree after the key
                            // event has finished in the filter editor.
                            this.BeginInvoke(new MethodInvoker(() => {
                              
                                this.TreeViewNavigation.Focus();

                            }));
                        }
                        
                        e.Handled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Claiming the arrow keys keeps them inside the filter editor for caret movement, instead
        /// of letting the toolbar use them.
        /// </summary>
        private void RepositoryItemButtonEditFilter_QueryProcessKey(object sender, QueryProcessKeyEventArgs e) {
            if (e.KeyData == Keys.Left || e.KeyData == Keys.Right || e.KeyData == Keys.Up || e.KeyData == Keys.Down) {
                e.IsNeededKey = true;
            }
        }

        /// <summary>
        /// Builds the tooltip from the hovered cell's object: its name, one type-specific line
        /// (connection URI, credential user name, command task command line, or a document's file
        /// name and save mode) and its description. A connection "Web" with URI "host1" gives two
        /// lines. Any exception just means no tooltip.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) {
            try {
                if (!EventHub.Hub.Store.Options.ShowTooltipsInTree) {
                    return;
                }

                if (!(e.SelectedControl is TreeList)) {
                    return;
                }

                TreeListHitInfo hitInfo = ((TreeList)e.SelectedControl).CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Cell)
                    return;
                object info = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(hitInfo.Node, TreeListColumnToolTipInfo, null); //null = HitObject, not used
                RoyalBase objRoyalBase = EventHub.Hub.Store.GetObjectByID(new Guid(hitInfo.Node["ID"].ToString()));

                if (objRoyalBase == null) {
                    return;
                }

                string text = objRoyalBase.Name;

                if (objRoyalBase is RoyalConnection && !String.IsNullOrWhiteSpace((objRoyalBase as RoyalConnection).URI)) {
                    text += Environment.NewLine + (objRoyalBase as RoyalConnection).URI;
                }
                else if (objRoyalBase is RoyalCredential && !String.IsNullOrWhiteSpace((objRoyalBase as RoyalCredential).UserName)) {
                        text += Environment.NewLine + (objRoyalBase as RoyalCredential).UserName;
                }
                else if ((objRoyalBase is RoyalCommandTask)) {
                    if (!String.IsNullOrWhiteSpace(((objRoyalBase as RoyalCommandTask).CommandLine)))
                        text += Environment.NewLine + ((objRoyalBase as RoyalCommandTask).CommandLine);
                }
                else if ((objRoyalBase is RoyalDocument && !(objRoyalBase as RoyalDocument).IsApplicationDocument)) {
                    if (!String.IsNullOrWhiteSpace((objRoyalBase as RoyalDocument).FileName))
                        text += Environment.NewLine + (objRoyalBase as RoyalDocument).FileName;
                    text += Environment.NewLine + (((objRoyalBase as RoyalDocument).SaveOption == RoyalSaveOption.AlwaysOverwriteFileOnSave) ? Resources.Localizer.Translate("Personal (Overwrite File)") : Resources.Localizer.Translate("Shared (Merge File)"));
                }

                if (!String.IsNullOrWhiteSpace(objRoyalBase.Description)) {
                    text += Environment.NewLine + objRoyalBase.Description;
                }

                // No tooltip when the text is blank or only a line break.
                if (String.IsNullOrWhiteSpace(text) || text == Environment.NewLine) {
                    return;
                }

                e.Info = new ToolTipControlInfo(info, text);
            } catch {
            }
        }

        #endregion UI events

        #region Private methods

        /// <summary>
        /// True for any non-empty filter text, including whitespace, or when either connection
        /// toggle is checked. The build methods, scroll restore and expansion handlers all branch
        /// on it.
        /// </summary>
        private bool IsFilterActive() {
            return (!(this.BarEditItemFilter.EditValue == null || this.BarEditItemFilter.EditValue.ToString().Length <= 0) || this.BarCheckItemActive.Checked) || this.BarCheckItemInactive.Checked;
        }

        /// <summary>
        /// The name column is widened past its best fit by ImageSpacing plus the lockdown image
        /// width. A best fit of 120 px therefore becomes 124 px plus the image width, so the icon
        /// drawn after document names fits.
        /// </summary>
        private void ResizeNameColumn() {
            TreeViewNavigation.BestFitColumns();
            TreeColumnName.BestFit();
            TreeColumnName.Width = TreeColumnName.Width + ImageSpacing + ResourceCatalog.ApplicationLockdownDisabled_16x16.Width;
        }

        /// <summary>
        /// Does nothing on an empty tree and selects the first root when nothing is selected. A
        /// null object falls back to the selected node's object, then to the application document.
        /// Only Main trees notify the selection manager, and only when asked, forwarding
        /// selectionFlag.
        /// </summary>
        private void SelectObject(RoyalBase selectedObject, bool notifySelectionManager = true, bool selectionFlag = false) {
            if (TreeViewNavigation.AllNodesCount == 0) {
                return;
            }

            if (TreeViewNavigation.Selection.Count == 0) {
                TreeViewNavigation.Nodes.FirstNode.Selected = true;
            }
            if (selectedObject == null) {
                selectedObject = EventHub.Hub.Store.GetObjectByID(new Guid(TreeViewNavigation.Selection[0]["ID"].ToString()));
            }

            if (selectedObject == null) {
                selectedObject = EventHub.Hub.Store.ApplicationDocument;
            }

            this.PreviouslySelectedObject = selectedObject;
            this.contextMenuNode = null;
            if (notifySelectionManager && this.TreeMode == NavigationTree.NavigationMode.Main) {
                EventHub.Hub.ShellSelectionManager.SelectItem(selectedObject, ItemState.Pending, selectionFlag, false);
            }
        }

        /// <summary>
        /// Main shows the shared shell menu only for a single selected object. Credentials and
        /// Tasks copy each item's enabled state from the command manager's matching items after
        /// passing the object to UpdateRibbonState.
        /// </summary>
        private void ShowContextMenu(Point location, RoyalBase selectedObject = null) {
            switch (this.TreeMode) {
                case NavigationMode.Main:
                    // In Main mode no menu opens unless the shell selection holds exactly one
                    // object.
                    if (EventHub.Hub.ShellSelectionManager.GetSelection().Count != 1) break;
                    EventHub.Hub.ShellCommandManager.ItemContextMenu.ShowPopup(TreeViewNavigation.PointToScreen(location));
                    break;
                case NavigationMode.Credentials:
                    // UpdateRibbonState runs first, so the command manager's buttons reflect the
                    // clicked object before their enabled states are copied into the local menu.
                    EventHub.Hub.ShellCommandManager.UpdateRibbonState(new List<RoyalBase>
                    {
                        selectedObject
                    });
                    
                    this.BarButtonItemWebPage.Enabled =  (EventHub.Hub.ShellCommandManager.CopyCredentialUrlButton.Enabled);
                    this.BarButtonItemCredentialCopyUsername.Enabled =  (EventHub.Hub.ShellCommandManager.CopyUsernameButton.Enabled);
                    this.BarButtonItemCredentialCopyPassword.Enabled =  (EventHub.Hub.ShellCommandManager.CopyPasswordButton.Enabled);
                    this.BarButtonItemCredentialAdd.Enabled =  (EventHub.Hub.ShellCommandManager.AddConfigRibbonButton.Enabled);
                    this.BarButtonItemCredentialDuplicate.Enabled =  (EventHub.Hub.ShellCommandManager.DuplicateItemButton.Enabled);
                    this.BarButtonItemCredentialDelete.Enabled =  (EventHub.Hub.ShellCommandManager.DeleteItemButton.Enabled);
                    this.BarButtonItemCredentialProperties.Enabled =  (EventHub.Hub.ShellCommandManager.EditItemButton.Enabled);
                    this.PopupMenuCredentials.ShowPopup(TreeViewNavigation.PointToScreen(location));
                    break;

                case NavigationMode.Tasks:
                    EventHub.Hub.ShellCommandManager.UpdateRibbonState(new List<RoyalBase>
                    {
                        selectedObject
                    });

                    this.BarButtonItemTaskExecute.Enabled = EventHub.Hub.ShellCommandManager.CopyTaskButton.Enabled;
                    // Add Task takes its enabled state from the whole object tools group, not from
                    // a single button.
                    this.BarButtonItemTaskAdd.Enabled = EventHub.Hub.ShellCommandManager.ObjectToolsGroup.Enabled;
                    this.BarButtonItemTaskDuplicate.Enabled = EventHub.Hub.ShellCommandManager.DuplicateItemButton.Enabled;
                    this.BarButtonItemTaskDelete.Enabled = EventHub.Hub.ShellCommandManager.DeleteItemButton.Enabled;
                    this.BarButtonItemTaskProperties.Enabled = EventHub.Hub.ShellCommandManager.EditItemButton.Enabled;

                    this.PopupMenuTasks.ShowPopup(TreeViewNavigation.PointToScreen(location));
                    break;
            }
        }

        /// <summary>
        /// Appends to and returns the list it is given. The single &amp; still evaluates both
        /// operands, which gives the same result as &amp;&amp; here.
        /// </summary>
        private List<string> CollectChildIds(TreeListNode parentNode, List<string> ids,
            bool includeSubfolders) {
            foreach (TreeListNode treeListNode in parentNode.Nodes) {
                if (treeListNode.HasChildren & includeSubfolders) {
                    this.CollectChildIds(treeListNode, ids, includeSubfolders);
                }
                else {
                    ids.Add(treeListNode.GetValue("ID").ToString());
                }
            }
            return ids;
        }

        /// <summary>
        /// Decides the drag effect and draws the drop indicator. Any failed check sets the effect
        /// to None: no node under the pointer, no dragged tree node, an object that cannot be
        /// moved, a target the store cannot find, a target in a dynamic folder, or a move the store
        /// refuses.
        /// </summary>
        private void TreeViewNavigation_DragOver(object sender, DragEventArgs e) {
            // Retrieve the client coordinates of the mouse position.
            Point pt = TreeViewNavigation.PointToClient(new Point(e.X, e.Y));
            TreeListHitTest hitTest = this.TreeViewNavigation.ViewInfo.GetHitTest(pt);
            // The node the pointer just left is repainted, which wipes any line drawn on it.
            if (hitTest.Node != this.dragOverNode) {
                TreeViewNavigation.RefreshNode(this.dragOverNode);
            }
            this.dragOverNode = hitTest.Node;
            if (this.dragOverNode == null) {
                e.Effect = DragDropEffects.None;
                return;
            }
            TreeList treeList;
            if ((treeList = (sender as TreeList)) == null) {
                return;
            }
            TreeListNode treeListNode;
            if ((treeListNode = (e.Data.GetData(typeof(TreeListNode)) as TreeListNode)) == null) {
                e.Effect = DragDropEffects.None;
                return;
            }
            var treeBase = EventHub.Hub.Store.GetObjectByID(new Guid(treeListNode["ID"].ToString()));
            if (!treeBase.CanBeMoved) {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Bit 8 of KeyState is the Ctrl key. Ctrl turns the drag into a copy, but only for
            // objects that can be duplicated.
            if (treeBase.CanDuplicate && (e.KeyState & 8) == 8) {
                e.Effect = DragDropEffects.Copy;
            }
            else {
                e.Effect = DragDropEffects.Move;
            }
            var node = treeList.CalcHitInfo(treeList.PointToClient(new Point(e.X, e.Y))).Node;
            if (node == null) {
                e.Effect = DragDropEffects.None;
                return;
            }
            var objectByID = EventHub.Hub.Store.GetObjectByID(new Guid(node["ID"].ToString()));
            if (objectByID == null) {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (RoyalObjectExtensions.IsInDynamicFolder(objectByID)) {
                e.Effect = DragDropEffects.None;
                return;
            }
            // A folder target is its own destination, and any other object's destination is its
            // parent. IsMoveToAllowed is checked against that.
            var destination = (objectByID as RoyalFolder) ?? objectByID.GetParent();
            if (!EventHub.Hub.Store.IsMoveToAllowed(treeBase, destination)) {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Drawing waits until the hit node is the one CalcNodeDragImageIndex reported, so
            // dropPosition refers to this node.
            if (node != this.dropTargetNode) {
                return;
            }
            Graphics graphics = TreeViewNavigation.CreateGraphics();
            // Starts from the full row and removes the indent and indicator areas, moving X right
            // by their widths. A row at X 0 and width 300 with a 40 px indent and no indicator
            // becomes X 40, width 260, so lines start at the node's content.
            Rectangle bounds = this.TreeViewNavigation.ViewInfo.RowsInfo[this.dragOverNode].Bounds;
            int width = bounds.Width;
            Rectangle bounds2 = this.TreeViewNavigation.ViewInfo.RowsInfo[this.dragOverNode].IndentInfo.Bounds;
            bounds.Width = width - bounds2.Width;
            int x = bounds.X;
            bounds2 = this.TreeViewNavigation.ViewInfo.RowsInfo[this.dragOverNode].IndentInfo.Bounds;
            bounds.X = x + bounds2.Width;
            int width2 = bounds.Width;
            bounds2 = this.TreeViewNavigation.ViewInfo.RowsInfo[this.dragOverNode].IndicatorInfo.Bounds;
            bounds.Width = width2 - bounds2.Width;
            int x2 = bounds.X;
            bounds2 = this.TreeViewNavigation.ViewInfo.RowsInfo[this.dragOverNode].IndicatorInfo.Bounds;
            bounds.X = x2 + bounds2.Width;
            Pen pen = new Pen(Brushes.Gray, 2f);
            // A changed drop position repaints the node first, erasing the line drawn for the old
            // position.
            if (this.dropPosition != this.lastDropPosition) {
                this.lastDropPosition = this.dropPosition;
                this.TreeViewNavigation.RefreshNode(node);
            }
            bool flag = this.IsInsertBeforeZone(pt, treeListNode, node);
            int num = this.dropPosition;
            // Position 4 draws a line at the top of the row. Position 5 draws one at the bottom,
            // indented 20 px for folders. Any other position draws the top line only while the
            // pointer is in the top third, and otherwise repaints the node clean.
            if (num != 4) {
                if (num == 5) { //InsertAfter
                    if (objectByID is RoyalFolder) {
                        graphics.DrawLine(pen, new Point(bounds.Left + 20, bounds.Bottom - 2), new Point(bounds.Right, bounds.Bottom - 2));
                        graphics.DrawLine(pen, new Point(bounds.Left + 21, bounds.Bottom - 2), new Point(bounds.Left + 21, bounds.Bottom - 4)); //left cross
                    }
                    else {
                        graphics.DrawLine(pen, new Point(bounds.Left, bounds.Bottom - 2), new Point(bounds.Right, bounds.Bottom - 2));
                        graphics.DrawLine(pen, new Point(bounds.Left + 1, bounds.Bottom - 2), new Point(bounds.Left + 1, bounds.Bottom - 4));
                    }
                }
                else {
                    if (flag) { //insert before, near the top of the object
                        graphics.DrawLine(pen, new Point(bounds.Left, bounds.Top + 2), new Point(bounds.Right, bounds.Top + 2));
                        graphics.DrawLine(pen, new Point(bounds.Left + 1, bounds.Top + 2), new Point(bounds.Left + 1, bounds.Top + 4));
                    }
                    else {
                        this.TreeViewNavigation.RefreshNode(node);
                    }
                }
            } else {
                graphics.DrawLine(pen, new Point(bounds.Left, bounds.Top + 2), new Point(bounds.Right, bounds.Top + 2));
                graphics.DrawLine(pen, new Point(bounds.Left + 1, bounds.Top + 2), new Point(bounds.Left + 1, bounds.Top + 4));
            }
        }

        /// <summary>
        /// Performs the move or copy. A drop onto the dragged object itself, or onto a node other
        /// than dropTargetNode, does nothing.
        /// </summary>
        private void TreeViewNavigation_DragDrop(object sender, DragEventArgs e) {
            Point pt = TreeViewNavigation.PointToClient(new Point(e.X, e.Y));
            if (TreeViewNavigation.ViewInfo.GetHitTest(pt).Node == dragOverNode) {
                TreeViewNavigation.RefreshNode(dragOverNode);
            }
            TreeList TreeList = (sender as TreeList);
            Point point = TreeList.PointToClient(new Point(e.X, e.Y));
            TreeListNode treeListNode = (e.Data.GetData(typeof(TreeListNode)) as TreeListNode);
            TreeListNode node = TreeList.CalcHitInfo(point).Node;
            var draggedObject = EventHub.Hub.Store.GetObjectByID(new Guid(treeListNode["ID"].ToString()));
            var targetObject = EventHub.Hub.Store.GetObjectByID(new Guid(node["ID"].ToString()));
            if (draggedObject == targetObject) {
                return;
            }
            if (node != dropTargetNode) {
                return;
            }

            var CtrlDown = (e.KeyState & 8) == 8;
            RoyalFolder destination;
            Guid insertBeforeID = Guid.Empty;
            Guid insertAfterID = Guid.Empty;
            // A drop in the top third of the row inserts before the target in the target's parent.
            // A target without a parent aborts the drop.
            if (IsInsertBeforeZone(pt, treeListNode, node)) { //Insert near top
                destination = targetObject.GetParent(); //Destination is parent folder..
                insertBeforeID = targetObject.ID;
                if (destination == null) {
                    return;
                }
            } else {
                // For a plain object the drop goes into its parent, after it for position 5 and
                // before it for any other position.
                if (!(targetObject is RoyalFolder) && !(targetObject is RoyalDocument)) {
                    destination = targetObject.GetParent();
                    switch (dropPosition) {
                        case 5:
                            insertAfterID = targetObject.ID;
                            break;
                        case 4:
                            insertBeforeID = targetObject.ID;
                            break;
                        default:
                            insertBeforeID = targetObject.ID;
                            break;
                    }
                } else {
                    // For folders and documents, position 5 drops into the folder, before its
                    // first child when there is one. Position 4 appends into a document, or places
                    // the item before a folder in that folder's parent. Any other position appends
                    // into the folder.
                    switch (dropPosition) {
                        case 5:
                            {
                                destination = (targetObject as RoyalFolder);
                                if ((targetObject as RoyalFolder).HasChildren) {
                                    insertBeforeID = (targetObject as RoyalFolder).GetChildren(false)[0].ID;
                                }
                                break;
                            }
                        case 4:
                            {
                                if (targetObject is RoyalDocument) {
                                    destination = (targetObject as RoyalDocument);
                                } else {
                                    destination = (RoyalFolder)targetObject.GetParent();
                                    insertBeforeID = targetObject.ID;
                                }
                               
                            }
                            break;
                        default:
                            {
                                destination = targetObject as RoyalFolder;
                                break;
                            }
                    }
                    // Dropping into the current parent with no Ctrl and no insert position would
                    // change nothing, so it returns.
                    if (destination == (RoyalFolder)draggedObject.GetParent() && !CtrlDown && insertBeforeID == Guid.Empty && insertAfterID == Guid.Empty) {
                        return;
                    }
                }
            }

            if (CtrlDown) {
                // Copying stops if either license check fails while CheckLicenseLimit also reports false.
                // Both checks run whether the object is a connection or a credential.
                if (EventHub.Hub.LicenseInformation.CanAddConnection == false && EventHub.Hub.LicenseInformation.CheckLicenseLimit() == false)
                    return;
                if (EventHub.Hub.LicenseInformation.CanAddCredential == false && EventHub.Hub.LicenseInformation.CheckLicenseLimit() == false)
                    return;

                // The copy gets the next append position of the destination and is first added to
                // the original's parent. It is renamed only when that parent is the destination. A
                // copy that MoveTo did not place in the destination is deleted again.
                RoyalBase DuplicateObject = draggedObject.DuplicateObject(true);
                DuplicateObject.PositionNr = (((RoyalFolder)destination).GetNextPositionNrForAppend()); 

                //Add to parentfolder(s) of original object
                draggedObject.GetParent().Add(DuplicateObject, Guid.Empty ,true, true);

                //Only set new name if draggedObject.GetParent().ID is the same as the target e.g. same folder drop + CTRL
                if (draggedObject.GetParent().ID == destination.ID) {
                    DuplicateObject.Name = TokenExtensions.FindDuplicateName(draggedObject.Name, destination); 
                }                

                EventHub.Hub.Store.MoveTo(DuplicateObject, destination, insertAfterID, insertBeforeID);

                if (!destination.GetChildren(false).Contains(DuplicateObject)) { //Cancel hit
                    EventHub.Hub.Store.DeleteRoyalObject(DuplicateObject);
                    return;
                } else {
                    this.PreviouslySelectedObject = DuplicateObject;
                }
            }
            else {
                // A plain move. The moved object becomes the previous selection, so the rebuild
                // below selects it.
                EventHub.Hub.Store.MoveTo(draggedObject, destination, insertAfterID, insertBeforeID);
                this.PreviouslySelectedObject = draggedObject;
            }
            // The rebuild shows the result, ImportCompleted makes other trees rebuild, and a Main
            // tree also pushes the moved or copied object to the shell selection with the Failed
            // state.
            e.Effect = DragDropEffects.None;
            RefreshTree(this.PreviouslySelectedObject);
            EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs { Command = ViewCommand.ImportCompleted });
            if (this.TreeMode == NavigationMode.Main) {
                EventHub.Hub.ShellSelectionManager.SelectItem(this.PreviouslySelectedObject, ItemState.Failed, false, false);
            }
        }

        /// <summary>
        /// True when the point lies in the top third of the target row, using integer division. A
        /// row at Top 60 and height 21 gives a zone of 7, so Y 60 to 67 count. A null target is
        /// never a zone.
        /// </summary>
        private bool IsInsertBeforeZone(Point point, TreeListNode draggedNode, TreeListNode targetNode) {
            if (targetNode == null) {
                return false;
            }

            Rectangle bounds = this.TreeViewNavigation.ViewInfo.RowsInfo[targetNode].Bounds;
            var InsertBeforeZone = bounds.Height / 3;

            if (point.Y >= bounds.Top) {
                if (point.Y <= bounds.Top + InsertBeforeZone) {
                    return true;
                }
                else {
                    return false;
                }
            }
            return false;
        }

        #endregion Private methods

        #region PopUp Menu Credentials

        /// <summary>
        /// Opens the clicked credential's web page through the connect hub event with the command
        /// ID "ConnectWebPageForCredential".
        /// </summary>
        private void BarButtonItemWebPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs { CommandId = "ConnectWebPageForCredential", Connections = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        /// <summary>
        /// Clears the right-click highlight. The field is reset before the invalidate, so the
        /// repaint draws the node normally.
        /// </summary>
        private void PopupMenuCredentials_CloseUp(object sender, EventArgs e)
        {
            var node = this.contextMenuNode;
            this.contextMenuNode = null;
            this.TreeViewNavigation.InvalidateNode(node);
        }

        private void BarButtonItemCredentialCopyUsername_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like the other credential items, it wraps the right-clicked node's object in a
            // one-item list and raises the matching edit command.
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.CopyUserName, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemCredentialCopyPassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.CopyPassword, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemCredentialAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the right-clicked object, which may be a folder, as the object the new
            // credential relates to.
            EventHub.Hub.RaiseEditCommand( this, new EditCommandEventArgs { Command = EditCommand.AddCredential, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemCredentialDuplicate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.Duplicate, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemCredentialDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommand( this, new EditCommandEventArgs { Command = EditCommand.Delete, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemCredentialProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.Edit, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        /// <summary>
        /// Selects the right-clicked object in the shell with the Failed state, which makes a Main
        /// tree select and focus it through OnNotifyNavigationTreeToSelectNode.
        /// </summary>
        private void BarButtonItemCredentialNavigateTo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.ShellSelectionManager.SelectItem(EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())), ItemState.Failed, false, false);
        }



        #endregion

        #region PopUp Menu Tasks

        /// <summary>
        /// Fires when the menu is about to show, after ShowContextMenu set the Execute item from
        /// the command manager. Execute is then enabled only when the right-clicked object is a
        /// task.
        /// </summary>
        private void PopupMenuTasks_BeforePopup(object sender, CancelEventArgs e)
        {
            var task = EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) as RoyalTask;
            BarButtonItemTaskExecute.Enabled = (task != null);
        }

        /// <summary>
        /// Same reset as the credentials menu close-up.
        /// </summary>
        private void PopupMenuTasks_CloseUp(object sender, EventArgs e)
        {
            var node = this.contextMenuNode;
            this.contextMenuNode = null;
            this.TreeViewNavigation.InvalidateNode(node);            
        }

        private void BarButtonItemTaskExecute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The task item handlers follow the credential pattern, each raising one edit command
            // for the right-clicked object.
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.ExecuteTask, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemTaskAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // AddTask gets the right-clicked object both as the object to edit and as the
            // reference object.
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.AddTask, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) },
                ReferenceObject = EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) });
        }

        private void BarButtonItemTaskDuplicate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.Duplicate, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemTaskDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.Delete, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemTaskProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs { Command = EditCommand.Edit, ObjectsToEdit = new System.Collections.Generic.List<RoyalBase> { EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())) } });
        }

        private void BarButtonItemTaskNavigateTo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EventHub.Hub.ShellSelectionManager.SelectItem(EventHub.Hub.Store.GetObjectByID(new System.Guid(contextMenuNode["ID"].ToString())), ItemState.Failed, false, false);
        }


        #endregion

        /// <summary>
        /// Builds the controls. Only the Name column is visible. The other columns hold per-node
        /// data that the handlers read and write by field name strings, so a changed FieldName
        /// breaks those lookups. Dragging and dropping start enabled, and editing starts disabled.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationTree));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            this.TreeViewNavigation = new DevExpress.XtraTreeList.TreeList();
            this.TreeColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeColumnType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeColumnExpanded = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeColumnConnected = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeColumnFolderMatch = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeListColumnToolTipInfo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeColumnDropIndicator = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeListColumnIsDefault = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeListColumnIsConnectionTemplate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeListColumnHasCustomIcon = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TreeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SharedImageCollectionTreeIcons = new DevExpress.Utils.SharedImageCollection(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barTools = new DevExpress.XtraBars.Bar();
            this.BarStaticItemSearchLabel = new DevExpress.XtraBars.BarStaticItem();
            this.BarEditItemFilter = new DevExpress.XtraBars.BarEditItem();
            this.RepositoryItemButtonEditFilter = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BarStaticItemFilterLabel = new DevExpress.XtraBars.BarStaticItem();
            this.BarCheckItemActive = new DevExpress.XtraBars.BarCheckItem();
            this.BarCheckItemInactive = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BarButtonItemCredentialCopyUsername = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemCredentialCopyPassword = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemCredentialAdd = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemCredentialDuplicate = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemCredentialDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemCredentialProperties = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemTaskExecute = new DevExpress.XtraBars.BarButtonItem();
            this.BarLinkContainerItemTaskAdd = new DevExpress.XtraBars.BarLinkContainerItem();
            this.BarButtonItemTaskDuplicate = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemTaskDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemTaskProperties = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemTaskAdd = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemCredentialNavigateTo = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemTaskNavigateTo = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemWebPage = new DevExpress.XtraBars.BarButtonItem();
            this.BarStaticItemSearch = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.PanelControlTaskContext = new DevExpress.XtraEditors.PanelControl();
            this.LabelTaskContext = new DevExpress.XtraEditors.LabelControl();
            this.PopupMenuCredentials = new DevExpress.XtraBars.PopupMenu(this.components);
            this.PopupMenuTasks = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TreeViewNavigation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollectionTreeIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollectionTreeIcons.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEditFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlTaskContext)).BeginInit();
            this.PanelControlTaskContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTasks)).BeginInit();
            this.SuspendLayout();
            // 
            // TreeViewNavigation
            // 
            this.TreeViewNavigation.AllowDrop = true;
            this.TreeViewNavigation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.TreeViewNavigation.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.TreeColumnName,
            this.TreeColumnID,
            this.TreeColumnType,
            this.TreeColumnExpanded,
            this.TreeColumnConnected,
            this.TreeColumnFolderMatch,
            this.TreeListColumnToolTipInfo,
            this.TreeColumnDropIndicator,
            this.TreeListColumnIsDefault,
            this.TreeListColumnIsConnectionTemplate,
            this.TreeListColumnHasCustomIcon,
            this.TreeListColumnColor});
            this.TreeViewNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeViewNavigation.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Advanced;
            this.TreeViewNavigation.FixedLineWidth = 1;
            this.TreeViewNavigation.Location = new System.Drawing.Point(0, 28);
            this.TreeViewNavigation.Name = "TreeViewNavigation";
            this.TreeViewNavigation.OptionsBehavior.AllowIncrementalSearch = true;
            this.TreeViewNavigation.OptionsBehavior.DragNodes = true;
            this.TreeViewNavigation.OptionsBehavior.Editable = false;
            this.TreeViewNavigation.OptionsBehavior.ImmediateEditor = false;
            this.TreeViewNavigation.OptionsNavigation.MoveOnEdit = false;
            this.TreeViewNavigation.OptionsView.AutoWidth = false;
            this.TreeViewNavigation.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.TreeViewNavigation.OptionsView.ShowColumns = false;
            this.TreeViewNavigation.OptionsView.ShowHorzLines = false;
            this.TreeViewNavigation.OptionsView.ShowIndicator = false;
            this.TreeViewNavigation.OptionsView.ShowVertLines = false;
            this.TreeViewNavigation.Size = new System.Drawing.Size(335, 280);
            this.TreeViewNavigation.StateImageList = this.SharedImageCollectionTreeIcons;
            this.TreeViewNavigation.TabIndex = 2;
            this.TreeViewNavigation.ToolTipController = this.toolTipController;
            this.TreeViewNavigation.ColumnWidthChanged += new DevExpress.XtraTreeList.ColumnWidthChangedEventHandler(this.TreeViewNavigation_ColumnWidthChanged);
            this.TreeViewNavigation.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.TreeViewNavigation_GetStateImage);
            this.TreeViewNavigation.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.TreeViewNavigation_NodeCellStyle);
            this.TreeViewNavigation.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.TreeViewNavigation_BeforeExpand);
            this.TreeViewNavigation.BeforeCollapse += new DevExpress.XtraTreeList.BeforeCollapseEventHandler(this.TreeViewNavigation_BeforeCollapse);
            this.TreeViewNavigation.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.TreeViewNavigation_AfterExpand);
            this.TreeViewNavigation.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.TreeViewNavigation_AfterCollapse);
            this.TreeViewNavigation.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeViewNavigation_FocusedNodeChanged);
            this.TreeViewNavigation.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.TreeViewNavigation_CalcNodeDragImageIndex);
            this.TreeViewNavigation.HiddenEditor += new System.EventHandler(this.TreeViewNavigation_HiddenEditor);
            this.TreeViewNavigation.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.TreeViewNavigation_CustomDrawNodeCell);
            this.TreeViewNavigation.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.TreeViewNavigation_CellValueChanged);
            this.TreeViewNavigation.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.TreeViewNavigation_ShowingEditor);
            this.TreeViewNavigation.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeViewNavigation_EditorKeyDown);
            this.TreeViewNavigation.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeViewNavigation_DragDrop);
            this.TreeViewNavigation.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeViewNavigation_DragOver);
            this.TreeViewNavigation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeViewNavigation_KeyDown);
            this.TreeViewNavigation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TreeViewNavigation_MouseClick);
            this.TreeViewNavigation.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TreeViewNavigation_MouseDoubleClick);
            // 
            // TreeColumnName
            // 
            this.TreeColumnName.Caption = "Name";
            this.TreeColumnName.FieldName = "Name";
            this.TreeColumnName.MinWidth = 33;
            this.TreeColumnName.Name = "TreeColumnName";
            this.TreeColumnName.OptionsColumn.AllowMove = false;
            this.TreeColumnName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.TreeColumnName.OptionsColumn.AllowSize = false;
            this.TreeColumnName.OptionsColumn.AllowSort = false;
            this.TreeColumnName.OptionsColumn.ShowInCustomizationForm = false;
            this.TreeColumnName.Visible = true;
            this.TreeColumnName.VisibleIndex = 0;
            // 
            // TreeColumnID
            // 
            this.TreeColumnID.Caption = "ID";
            this.TreeColumnID.FieldName = "ID";
            this.TreeColumnID.Name = "TreeColumnID";
            // 
            // TreeColumnType
            // 
            this.TreeColumnType.Caption = "Type";
            this.TreeColumnType.FieldName = "Type";
            this.TreeColumnType.Name = "TreeColumnType";
            // 
            // TreeColumnExpanded
            // 
            this.TreeColumnExpanded.Caption = "Expanded";
            this.TreeColumnExpanded.FieldName = "Expanded";
            this.TreeColumnExpanded.Name = "TreeColumnExpanded";
            // 
            // TreeColumnConnected
            // 
            this.TreeColumnConnected.Caption = "Connected";
            this.TreeColumnConnected.FieldName = "Connected";
            this.TreeColumnConnected.Name = "TreeColumnConnected";
            // 
            // TreeColumnFolderMatch
            // 
            this.TreeColumnFolderMatch.Caption = "FolderMatch";
            this.TreeColumnFolderMatch.FieldName = "FolderMatch";
            this.TreeColumnFolderMatch.Name = "TreeColumnFolderMatch";
            // 
            // TreeListColumnToolTipInfo
            // 
            this.TreeListColumnToolTipInfo.Caption = "ToolTipInfo";
            this.TreeListColumnToolTipInfo.FieldName = "ToolTipInfo";
            this.TreeListColumnToolTipInfo.Name = "TreeListColumnToolTipInfo";
            // 
            // TreeColumnDropIndicator
            // 
            this.TreeColumnDropIndicator.Caption = "DropIndicator";
            this.TreeColumnDropIndicator.FieldName = "DropIndicator";
            this.TreeColumnDropIndicator.Name = "TreeColumnDropIndicator";
            // 
            // TreeListColumnIsDefault
            // 
            this.TreeListColumnIsDefault.Caption = "IsDefault";
            this.TreeListColumnIsDefault.FieldName = "IsDefault";
            this.TreeListColumnIsDefault.Name = "TreeListColumnIsDefault";
            // 
            // TreeListColumnIsConnectionTemplate
            // 
            this.TreeListColumnIsConnectionTemplate.Caption = "IsConnectionTemplate";
            this.TreeListColumnIsConnectionTemplate.FieldName = "IsConnectionTemplate";
            this.TreeListColumnIsConnectionTemplate.Name = "TreeListColumnIsConnectionTemplate";
            // 
            // TreeListColumnHasCustomIcon
            // 
            this.TreeListColumnHasCustomIcon.Caption = "HasCustomIcon";
            this.TreeListColumnHasCustomIcon.FieldName = "HasCustomIcon";
            this.TreeListColumnHasCustomIcon.Name = "TreeListColumnHasCustomIcon";
            // 
            // TreeListColumnColor
            // 
            this.TreeListColumnColor.Caption = "Color";
            this.TreeListColumnColor.FieldName = "Color";
            this.TreeListColumnColor.Name = "TreeListColumnColor";
            // 
            // SharedImageCollectionTreeIcons
            // 
            this.SharedImageCollectionTreeIcons.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SharedImageCollectionTreeIcons.ImageSource.ImageStream")));
            this.SharedImageCollectionTreeIcons.ParentControl = this;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController_GetActiveObjectInfo);
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarStaticItemSearchLabel,
            this.BarEditItemFilter,
            this.BarStaticItemFilterLabel,
            this.BarCheckItemActive,
            this.BarCheckItemInactive,
            this.BarButtonItemCredentialCopyUsername,
            this.BarButtonItemCredentialCopyPassword,
            this.BarButtonItemCredentialAdd,
            this.BarButtonItemCredentialDuplicate,
            this.BarButtonItemCredentialDelete,
            this.BarButtonItemCredentialProperties,
            this.BarButtonItemTaskExecute,
            this.BarLinkContainerItemTaskAdd,
            this.BarButtonItemTaskDuplicate,
            this.BarButtonItemTaskDelete,
            this.BarButtonItemTaskProperties,
            this.BarButtonItemTaskAdd,
            this.BarButtonItemCredentialNavigateTo,
            this.BarButtonItemTaskNavigateTo,
            this.BarButtonItemWebPage});
            this.barManager.MaxItemId = 25;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemButtonEditFilter});
            // 
            // barTools
            // 
            this.barTools.BarName = "Tools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 0;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarStaticItemSearchLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarEditItemFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarStaticItemFilterLabel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarCheckItemActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarCheckItemInactive)});
            this.barTools.OptionsBar.AllowQuickCustomization = false;
            this.barTools.OptionsBar.DisableClose = true;
            this.barTools.OptionsBar.DisableCustomization = true;
            this.barTools.OptionsBar.DrawDragBorder = false;
            this.barTools.OptionsBar.UseWholeRow = true;
            this.barTools.Text = "Tools";
            // 
            // BarStaticItemSearchLabel
            // 
            this.BarStaticItemSearchLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BarStaticItemSearchLabel.Caption = "Search";
            this.BarStaticItemSearchLabel.Glyph = global::App.Web.Pages.ResourceCatalog.ViewFind_16x16;
            this.BarStaticItemSearchLabel.Id = 0;
            this.BarStaticItemSearchLabel.Name = "BarStaticItemSearchLabel";
            this.BarStaticItemSearchLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarStaticItemSearchLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.BarStaticItemSearchLabel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // BarEditItemFilter
            // 
            this.BarEditItemFilter.AutoFillWidth = true;
            this.BarEditItemFilter.Edit = this.RepositoryItemButtonEditFilter;
            this.BarEditItemFilter.Id = 1;
            this.BarEditItemFilter.Name = "BarEditItemFilter";
            toolTipTitleItem1.Text = "Filter";
            toolTipItem1.Appearance.Image = global::App.Web.Pages.ResourceCatalog.ViewFind_32x32;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = global::App.Web.Pages.ResourceCatalog.ViewFind_32x32;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Enter a text (or fragment) to filter the tree.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Results are shown for the filter matching the Display Name or URI.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.BarEditItemFilter.SuperTip = superToolTip1;
            this.BarEditItemFilter.Width = 100;
            // 
            // RepositoryItemButtonEditFilter
            // 
            this.RepositoryItemButtonEditFilter.AutoHeight = false;
            toolTipTitleItem3.Text = "Clear Text Filter";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Click to clear the text filter.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            this.RepositoryItemButtonEditFilter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip2, true)});
            this.RepositoryItemButtonEditFilter.Name = "RepositoryItemButtonEditFilter";
            this.RepositoryItemButtonEditFilter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonEditFilter_ButtonClick);
            this.RepositoryItemButtonEditFilter.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(this.RepositoryItemButtonEditFilter_QueryProcessKey);
            this.RepositoryItemButtonEditFilter.Enter += new EventHandler(RepositoryItemButtonEditFilter_Enter);
            this.RepositoryItemButtonEditFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemButtonEditFilter_KeyDown);
            // 
            // BarStaticItemFilterLabel
            // 
            this.BarStaticItemFilterLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BarStaticItemFilterLabel.Caption = "Filter";
            this.BarStaticItemFilterLabel.Glyph = global::App.Web.Pages.ResourceCatalog.ViewFilter_16x16;
            this.BarStaticItemFilterLabel.Id = 2;
            this.BarStaticItemFilterLabel.Name = "BarStaticItemFilterLabel";
            this.BarStaticItemFilterLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarStaticItemFilterLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.BarStaticItemFilterLabel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // BarCheckItemActive
            // 
            this.BarCheckItemActive.Caption = "Active";
            this.BarCheckItemActive.Glyph = global::App.Web.Pages.ResourceCatalog.ViewFilterActive_16x16;
            this.BarCheckItemActive.Id = 4;
            this.BarCheckItemActive.Name = "BarCheckItemActive";
            toolTipTitleItem4.Text = "Active Connections";
            toolTipItem3.Appearance.Image = global::App.Web.Pages.ResourceCatalog.ViewFilterActive_32x32;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = global::App.Web.Pages.ResourceCatalog.ViewFilterActive_32x32;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Click to show only active connections in the tree. ";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Click again to clear the filter.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.BarCheckItemActive.SuperTip = superToolTip3;
            this.BarCheckItemActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemActive_ItemClick);
            // 
            // BarCheckItemInactive
            // 
            this.BarCheckItemInactive.Caption = "Inactive";
            this.BarCheckItemInactive.Glyph = global::App.Web.Pages.ResourceCatalog.ViewFilterInactive_16x16;
            this.BarCheckItemInactive.Id = 6;
            this.BarCheckItemInactive.Name = "BarCheckItemInactive";
            this.BarCheckItemInactive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem6.Text = "Inactive Connections";
            toolTipItem4.Appearance.Image = global::App.Web.Pages.ResourceCatalog.ViewFilterInactive_32x32;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = global::App.Web.Pages.ResourceCatalog.ViewFilterInactive_32x32;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Click to show only inactive connections in the tree. ";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "Click again to clear the filter.";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem3);
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.BarCheckItemInactive.SuperTip = superToolTip4;
            this.BarCheckItemInactive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemInactive_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(335, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 372);
            this.barDockControlBottom.Size = new System.Drawing.Size(335, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 344);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(335, 28);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 344);
            // 
            // BarButtonItemCredentialCopyUsername
            // 
            this.BarButtonItemCredentialCopyUsername.Caption = "Copy Username";
            this.BarButtonItemCredentialCopyUsername.Glyph = ResourceCatalog.CredentialCopyUsername_16x16;
            this.BarButtonItemCredentialCopyUsername.Id = 10;
            this.BarButtonItemCredentialCopyUsername.Name = "BarButtonItemCredentialCopyUsername";
            this.BarButtonItemCredentialCopyUsername.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCredentialCopyUsername_ItemClick);
            // 
            // BarButtonItemCredentialCopyPassword
            // 
            this.BarButtonItemCredentialCopyPassword.Caption = "Copy Password";
            this.BarButtonItemCredentialCopyPassword.Glyph = ResourceCatalog.CredentialCopyPassword_16x16;
            this.BarButtonItemCredentialCopyPassword.Id = 11;
            this.BarButtonItemCredentialCopyPassword.Name = "BarButtonItemCredentialCopyPassword";
            this.BarButtonItemCredentialCopyPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCredentialCopyPassword_ItemClick);
            // 
            // BarButtonItemCredentialAdd
            // 
            this.BarButtonItemCredentialAdd.Caption = "Add Credential";
            this.BarButtonItemCredentialAdd.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
            this.BarButtonItemCredentialAdd.Id = 12;
            this.BarButtonItemCredentialAdd.Name = "BarButtonItemCredentialAdd";
            this.BarButtonItemCredentialAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCredentialAdd_ItemClick);
            // 
            // BarButtonItemCredentialDuplicate
            // 
            this.BarButtonItemCredentialDuplicate.Caption = "Duplicate";
            this.BarButtonItemCredentialDuplicate.Glyph = global::App.Web.Pages.ResourceCatalog.EditDuplicate_16x16;
            this.BarButtonItemCredentialDuplicate.Id = 13;
            this.BarButtonItemCredentialDuplicate.Name = "BarButtonItemCredentialDuplicate";
            this.BarButtonItemCredentialDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCredentialDuplicate_ItemClick);
            // 
            // BarButtonItemCredentialDelete
            // 
            this.BarButtonItemCredentialDelete.Caption = "Delete";
            this.BarButtonItemCredentialDelete.Glyph = global::App.Web.Pages.ResourceCatalog.EditDelete_16x16;
            this.BarButtonItemCredentialDelete.Id = 14;
            this.BarButtonItemCredentialDelete.Name = "BarButtonItemCredentialDelete";
            this.BarButtonItemCredentialDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCredentialDelete_ItemClick);
            // 
            // BarButtonItemCredentialProperties
            // 
            this.BarButtonItemCredentialProperties.Caption = "Properties";
            this.BarButtonItemCredentialProperties.Glyph = global::App.Web.Pages.ResourceCatalog.EditProperties_16x16;
            this.BarButtonItemCredentialProperties.Id = 15;
            this.BarButtonItemCredentialProperties.Name = "BarButtonItemCredentialProperties";
            this.BarButtonItemCredentialProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCredentialProperties_ItemClick);
            // 
            // BarButtonItemTaskExecute
            // 
            this.BarButtonItemTaskExecute.Caption = "Execute Task";
            this.BarButtonItemTaskExecute.Glyph = global::App.Web.Pages.ResourceCatalog.PageCommand_16x16;
            this.BarButtonItemTaskExecute.Id = 16;
            this.BarButtonItemTaskExecute.Name = "BarButtonItemTaskExecute";
            this.BarButtonItemTaskExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTaskExecute_ItemClick);
            // 
            // BarLinkContainerItemTaskAdd
            // 
            this.BarLinkContainerItemTaskAdd.Caption = "Add Tasks";
            this.BarLinkContainerItemTaskAdd.Id = 17;
            this.BarLinkContainerItemTaskAdd.Name = "BarLinkContainerItemTaskAdd";
            // 
            // BarButtonItemTaskDuplicate
            // 
            this.BarButtonItemTaskDuplicate.Caption = "Duplicate";
            this.BarButtonItemTaskDuplicate.Glyph = global::App.Web.Pages.ResourceCatalog.EditDuplicate_16x16;
            this.BarButtonItemTaskDuplicate.Id = 18;
            this.BarButtonItemTaskDuplicate.Name = "BarButtonItemTaskDuplicate";
            this.BarButtonItemTaskDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTaskDuplicate_ItemClick);
            // 
            // BarButtonItemTaskDelete
            // 
            this.BarButtonItemTaskDelete.Caption = "Delete";
            this.BarButtonItemTaskDelete.Glyph = global::App.Web.Pages.ResourceCatalog.EditDelete_16x16;
            this.BarButtonItemTaskDelete.Id = 19;
            this.BarButtonItemTaskDelete.Name = "BarButtonItemTaskDelete";
            this.BarButtonItemTaskDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTaskDelete_ItemClick);
            // 
            // BarButtonItemTaskProperties
            // 
            this.BarButtonItemTaskProperties.Caption = "Properties";
            this.BarButtonItemTaskProperties.Glyph = global::App.Web.Pages.ResourceCatalog.EditProperties_16x16;
            this.BarButtonItemTaskProperties.Id = 20;
            this.BarButtonItemTaskProperties.Name = "BarButtonItemTaskProperties";
            this.BarButtonItemTaskProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTaskProperties_ItemClick);
            // 
            // BarButtonItemTaskAdd
            // 
            this.BarButtonItemTaskAdd.Caption = "Add Task";
            this.BarButtonItemTaskAdd.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
            this.BarButtonItemTaskAdd.Id = 21;
            this.BarButtonItemTaskAdd.Name = "BarButtonItemTaskAdd";
            this.BarButtonItemTaskAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTaskAdd_ItemClick);
            // 
            // BarButtonItemCredentialNavigateTo
            // 
            this.BarButtonItemCredentialNavigateTo.Caption = "Navigate to";
            this.BarButtonItemCredentialNavigateTo.Glyph = global::App.Web.Pages.ResourceCatalog.GeneralNavigateTo_16x16;
            this.BarButtonItemCredentialNavigateTo.Id = 22;
            this.BarButtonItemCredentialNavigateTo.Name = "BarButtonItemCredentialNavigateTo";
            this.BarButtonItemCredentialNavigateTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCredentialNavigateTo_ItemClick);
            // 
            // BarButtonItemTaskNavigateTo
            //                                              
            this.BarButtonItemTaskNavigateTo.Caption = "Navigate to";
            this.BarButtonItemTaskNavigateTo.Glyph = global::App.Web.Pages.ResourceCatalog.GeneralNavigateTo_16x16;
            this.BarButtonItemTaskNavigateTo.Id = 23;
            this.BarButtonItemTaskNavigateTo.Name = "BarButtonItemTaskNavigateTo";
            this.BarButtonItemTaskNavigateTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTaskNavigateTo_ItemClick);
            // 
            // BarButtonItemWebPage
            // 
            this.BarButtonItemWebPage.Caption = "Web Page (Ad Hoc)";
            this.BarButtonItemWebPage.Glyph = ResourceCatalog.CredentialAdHocWebPage_16x16;
            this.BarButtonItemWebPage.Id = 24;
            this.BarButtonItemWebPage.Name = "BarButtonItemWebPage";
            this.BarButtonItemWebPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemWebPage_ItemClick);
            // 
            // BarStaticItemSearch
            // 
            this.BarStaticItemSearch.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BarStaticItemSearch.Caption = "Search:";
            this.BarStaticItemSearch.Glyph = global::App.Web.Pages.ResourceCatalog.ViewFind_16x16;
            this.BarStaticItemSearch.Id = 0;
            this.BarStaticItemSearch.Name = "BarStaticItemSearch";
            this.BarStaticItemSearch.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarStaticItemSearch.TextAlignment = System.Drawing.StringAlignment.Near;        
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barStaticItem1.Caption = "Search:";
            this.barStaticItem1.Glyph = global::App.Web.Pages.ResourceCatalog.ViewFind_16x16;
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // PanelControlTaskContext
            // 
            this.PanelControlTaskContext.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.PanelControlTaskContext.Controls.Add(this.LabelTaskContext);
            this.PanelControlTaskContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelControlTaskContext.Location = new System.Drawing.Point(0, 308);
            this.PanelControlTaskContext.Name = "PanelControlTaskContext";
            this.PanelControlTaskContext.Padding = new System.Windows.Forms.Padding(3);
            this.PanelControlTaskContext.Size = new System.Drawing.Size(335, 64);
            this.PanelControlTaskContext.TabIndex = 7;
            this.PanelControlTaskContext.Visible = false;
            // 
            // LabelTaskContext
            // 
            this.LabelTaskContext.AllowHtmlString = true;
            this.LabelTaskContext.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.LabelTaskContext.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LabelTaskContext.AutoEllipsis = true;
            this.LabelTaskContext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelTaskContext.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.LabelTaskContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTaskContext.Location = new System.Drawing.Point(3, 3);
            this.LabelTaskContext.Name = "LabelTaskContext";
            this.LabelTaskContext.Size = new System.Drawing.Size(329, 58);
            this.LabelTaskContext.TabIndex = 0;
            this.LabelTaskContext.Text = "<b>Task Context:</b><br>None";
            // 
            // PopupMenuCredentials
            // 
            this.PopupMenuCredentials.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemWebPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCredentialCopyUsername),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCredentialCopyPassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCredentialAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCredentialDuplicate),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCredentialDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCredentialProperties, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCredentialNavigateTo, true)});
            this.PopupMenuCredentials.Manager = this.barManager;
            this.PopupMenuCredentials.Name = "PopupMenuCredentials";
            this.PopupMenuCredentials.CloseUp += new System.EventHandler(this.PopupMenuCredentials_CloseUp);
            // 
            // PopupMenuTasks
            // 
            this.PopupMenuTasks.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemTaskExecute),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemTaskAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemTaskDuplicate),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemTaskDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemTaskProperties, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemTaskNavigateTo, true)});
            this.PopupMenuTasks.Manager = this.barManager;
            this.PopupMenuTasks.Name = "PopupMenuTasks";
            this.PopupMenuTasks.CloseUp += new System.EventHandler(this.PopupMenuTasks_CloseUp);
            this.PopupMenuTasks.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenuTasks_BeforePopup);
            // 
            // NavigationTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.TreeViewNavigation);
            this.Controls.Add(this.PanelControlTaskContext);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "NavigationTree";
            this.Size = new System.Drawing.Size(335, 372);
            ((System.ComponentModel.ISupportInitialize)(this.TreeViewNavigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollectionTreeIcons.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollectionTreeIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEditFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlTaskContext)).EndInit();
            this.PanelControlTaskContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTasks)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns the image collection, tooltip controller, bar manager and both popup menus, and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The unbound tree. Nodes come only from AddDocumentNode and AddChildNodes.
        /// </summary>
        private TreeList TreeViewNavigation;

        /// <summary>
        /// The only visible column. It is custom-drawn in CustomDrawNodeCell and widened in
        /// ResizeNameColumn.
        /// </summary>
        private TreeListColumn TreeColumnName;

        /// <summary>
        /// Each node's object ID as a string, the key every handler passes to GetObjectByID after
        /// building a Guid from it.
        /// </summary>
        private TreeListColumn TreeColumnID;

        /// <summary>
        /// The object type string that drawing and double-click handling compare against.
        /// </summary>
        private TreeListColumn TreeColumnType;

        /// <summary>
        /// Expansion as recorded at build time and by the expand and collapse handlers.
        /// AddDocumentNode reads it back to open roots.
        /// </summary>
        private TreeListColumn TreeColumnExpanded;

        /// <summary>
        /// Connection state per node. OnConnectionStateChanged updates it without a rebuild when
        /// the node exists.
        /// </summary>
        private TreeListColumn TreeColumnConnected;

        private BarManager barManager;

        private Bar barTools;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControlRight;

        private BarStaticItem BarStaticItemSearch;
        private BarStaticItem barStaticItem1;
        private BarStaticItem BarStaticItemSearchLabel;
        /// <summary>
        /// Its EditValue is the filter text read by AddChildNodes and IsFilterActive.
        /// </summary>
        private BarEditItem BarEditItemFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepositoryItemButtonEditFilter;
        private BarStaticItem BarStaticItemFilterLabel;
        /// <summary>
        /// Checked means only connected connections and folders are shown. The click handler keeps
        /// it exclusive with the Inactive toggle.
        /// </summary>
        private BarCheckItem BarCheckItemActive;
        private BarCheckItem BarCheckItemInactive;
        /// <summary>
        /// Set on folders whose name matched the filter. Their direct children read it in
        /// AddChildNodes to pass without their own match.
        /// </summary>
        private TreeListColumn TreeColumnFolderMatch;
        private ToolTipController toolTipController;
        /// <summary>
        /// Named in the tooltip info so the tooltip controller identifies the hovered cell.
        /// </summary>
        private TreeListColumn TreeListColumnToolTipInfo;
        private TreeListColumn TreeColumnDropIndicator;
        /// <summary>
        /// Visible only in Tasks mode, showing the task context label.
        /// </summary>
        private PanelControl PanelControlTaskContext;
        private LabelControl LabelTaskContext;
        /// <summary>
        /// The tree's state image list. GetStateImage picks indexes into it, and an empty
        /// collection makes RebuildTree request an icon update.
        /// </summary>
        private SharedImageCollection SharedImageCollectionTreeIcons;
        private TreeListColumn TreeListColumnIsDefault;
        private TreeListColumn TreeListColumnIsConnectionTemplate;
        private TreeListColumn TreeListColumnHasCustomIcon;
        /// <summary>
        /// The object's color string, read by both painting handlers when tree coloring is on.
        /// </summary>
        private TreeListColumn TreeListColumnColor;
        /// <summary>
        /// Filled and shown by ShowContextMenu in Credentials mode.
        /// </summary>
        private PopupMenu PopupMenuCredentials;
        private BarButtonItem BarButtonItemCredentialCopyUsername;
        private BarButtonItem BarButtonItemCredentialCopyPassword;
        private BarButtonItem BarButtonItemCredentialAdd;
        private BarButtonItem BarButtonItemCredentialDuplicate;
        private BarButtonItem BarButtonItemCredentialDelete;
        private BarButtonItem BarButtonItemCredentialProperties;
        /// <summary>
        /// Its enabled state is set twice, first from the command manager and then by
        /// PopupMenuTasks_BeforePopup.
        /// </summary>
        private BarButtonItem BarButtonItemTaskExecute;
        private BarLinkContainerItem BarLinkContainerItemTaskAdd;
        private BarButtonItem BarButtonItemTaskDuplicate;
        private BarButtonItem BarButtonItemTaskDelete;
        private BarButtonItem BarButtonItemTaskProperties;
        private BarButtonItem BarButtonItemTaskAdd;
        /// <summary>
        /// Filled and shown by ShowContextMenu in Tasks mode.
        /// </summary>
        private PopupMenu PopupMenuTasks;
        private BarButtonItem BarButtonItemCredentialNavigateTo;
        private BarButtonItem BarButtonItemTaskNavigateTo;
        private BarButtonItem BarButtonItemWebPage;
    }
}
