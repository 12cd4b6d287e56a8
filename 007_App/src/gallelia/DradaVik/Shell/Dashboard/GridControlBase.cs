/*
 * Shows, in a DevExpress grid with an options toolbar, the rows that an async item retriever
 * returns for a context object, and turns the user's row selection back into store objects.
 * Assigning ContextObject first saves the old context's options through SaveGridOptions. It then
 * refreshes the label glyph, releases any running retriever and starts a new one from
 * CreateItemRetriever. The retriever's DataRetrieved callback filters the rows by connection state
 * and binds them. Toggling the active, inactive or sub-folder filters repeats the same
 * save-and-reload cycle. Only one retriever is live at a time, and it is unhooked and disposed
 * before a replacement starts or when the control is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Actions;
using App.Web.Pages;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using gallelia.DradaVik.Events;
using Resources;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik.Shell.Dashboard
{
    /// <summary>
    /// Dashboard grid of the objects that belong to one context object (a folder's items, the
    /// objects that use a credential or task ...). Setting ContextObject loads the rows through
    /// the subclass's item retriever; the subclass keeps header, layout and options in its own
    /// settings.
    /// </summary>
    public abstract class GridControlBase : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing field for ContextObject; while it is null the grid has no data source.
        /// </summary>
        private RoyalBase contextObject;
        /// <summary>
        /// The only live retriever. Releasing it unhooks DataRetrieved, so a replaced retriever's
        /// later result no longer reaches this grid.
        /// </summary>
        private RoyalObjectDashboardItemRetrieverBase retriever;
        private IContainer components;

        protected BarManager barManager;
        protected Bar toolBar;
        protected BarStaticItem BarStaticItemLabel;
        protected BarSubItem BarSubItemOptions;
        protected BarCheckItem BarCheckItemFilterActive;
        protected BarCheckItem BarCheckItemFilterInactive;
        protected BarCheckItem BarCheckItemShowObjectsFromSubFolders;
        protected BarCheckItem BarCheckItemAutoClearFilter;
        protected BarCheckItem BarCheckItemAutoSizeAllColumns;
        protected InfoBannerControl InfoBanner;
        protected GridControl GridControlRoyalObjects;
        protected GridView GridViewRoyalObjects;

        /// <summary>
        /// Starts with an empty delegate so it can be raised without a null check.
        /// </summary>
        public event EventHandler<EventArgs> SelectionChanged = delegate { };

        /// <summary>
        /// The type of context object the grid lists objects for.
        /// </summary>
        protected abstract Type ZensaTia { get; }

        /// <summary>
        /// Options are saved only when a previous context existed, and before the field changes, so
        /// SaveGridOptions still sees the old context. Assigning the same object again still
        /// reloads the rows.
        /// </summary>
        public RoyalBase ContextObject
        {
            get { return contextObject; }
            set
            {
                if (contextObject != null)
                {
                    SaveGridOptions();
                }
                contextObject = value;
                UpdateLabelGlyph();
                LoadData();
            }
        }

        /// <summary>
        /// Handlers are hooked after ApplyHeader, so check states a subclass sets there trigger no
        /// reload.
        /// </summary>
        protected GridControlBase()
        {
            InitializeComponent();
            ApplyHeader();
            InfoBanner.CloseClicked += InfoBanner_CloseClicked;
            GridViewRoyalObjects.SelectionChanged += GridViewRoyalObjects_SelectionChanged;
            BarCheckItemFilterActive.CheckedChanged += FilterItem_CheckedChanged;
            BarCheckItemFilterInactive.CheckedChanged += FilterItem_CheckedChanged;
            BarCheckItemShowObjectsFromSubFolders.CheckedChanged += FilterItem_CheckedChanged;
            BarCheckItemAutoSizeAllColumns.CheckedChanged += BarCheckItemAutoSizeAllColumns_CheckedChanged;
        }

        /// <summary>
        /// Unhooks every handler and releases the retriever before the components container is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            InfoBanner.CloseClicked -= InfoBanner_CloseClicked;
            GridViewRoyalObjects.SelectionChanged -= GridViewRoyalObjects_SelectionChanged;
            BarCheckItemFilterActive.CheckedChanged -= FilterItem_CheckedChanged;
            BarCheckItemFilterInactive.CheckedChanged -= FilterItem_CheckedChanged;
            BarCheckItemShowObjectsFromSubFolders.CheckedChanged -= FilterItem_CheckedChanged;
            BarCheckItemAutoSizeAllColumns.CheckedChanged -= BarCheckItemAutoSizeAllColumns_CheckedChanged;
            ReleaseRetriever();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Virtuals

        protected abstract RoyalObjectDashboardItemRetrieverBase CreateItemRetriever(RoyalBase royalBase);

        /// <summary>
        /// Sets the toolbar captions; subclasses add their label and restore their layout.
        /// </summary>
        protected virtual void ApplyHeader()
        {
            BarSubItemOptions.Caption = Localizer.Translate("Options");
            BarSubItemOptions.Glyph = ResourceCatalog.ApplicationOptions_16x16;
            BarCheckItemFilterActive.Caption = Localizer.Translate("Show active connections");
            BarCheckItemFilterInactive.Caption = Localizer.Translate("Show inactive connections");
            BarCheckItemShowObjectsFromSubFolders.Caption = Localizer.Translate("Show objects from sub folders");
            BarCheckItemAutoClearFilter.Caption = Localizer.Translate("Automatically clear filter when the selection changes");
            BarCheckItemAutoSizeAllColumns.Caption = Localizer.Translate("Automatically size all columns to fit");
        }

        /// <summary>
        /// Hides the hint banner; subclasses remember that it was dismissed.
        /// </summary>
        public virtual void DismissHint()
        {
            InfoBanner.Visible = false;
        }

        /// <summary>
        /// Subclasses store layout and toolbar choices; called before the context changes.
        /// </summary>
        protected virtual void SaveGridOptions()
        {
        }

        /// <summary>
        /// Called from the ContextObject setter after the new context is stored and before rows
        /// start loading; empty by default.
        /// </summary>
        protected virtual void UpdateLabelGlyph()
        {
        }

        /// <summary>
        /// Called after the rows are loaded, to select rows that belong to the context.
        /// </summary>
        protected virtual void SelectContextRows()
        {
        }

        /// <summary>
        /// Drops the grid's selection. Not called on a context change: clearing raises SelectionChanged,
        /// which would replace the shell selection with the grid's empty one.
        /// </summary>
        public virtual void OnDeactivated()
        {
            GridViewRoyalObjects.ClearSelection();
        }

        #endregion

        /// <summary>
        /// An empty or whitespace-only layout is ignored, so a run with no stored layout keeps the
        /// layout built in InitializeComponent.
        /// </summary>
        protected void RestoreLayoutFromXml(string layout)
        {
            if (!string.IsNullOrWhiteSpace(layout))
            {
                GridViewRoyalObjects.RestoreGridLayoutFromString(layout);
            }
        }

        protected string SaveLayoutToXml()
        {
            return GridViewRoyalObjects.SaveGridLayoutToString();
        }

        /// <summary>
        /// Maps each selected row handle to its DisplayRow and looks its ID up in the store with
        /// the trashcan excluded. Example: three selected rows, one with an empty ID and one the
        /// store doesn't return, give a one-item list.
        /// </summary>
        public List<RoyalBase> GetSelectedObjects()
        {
            List<RoyalBase> selection = new List<RoyalBase>();
            foreach (int rowHandle in GridViewRoyalObjects.GetSelectedRows())
            {
                DisplayRow displayRow = GridViewRoyalObjects.GetRow(rowHandle) as DisplayRow;
                if (displayRow == null || string.IsNullOrEmpty(displayRow.ID))
                {
                    continue;
                }
                RoyalBase royalObject = EventHub.Hub.Store.GetObjectByID(new Guid(displayRow.ID), ObjectScopes.ExcludeTrashcan);
                if (royalObject != null)
                {
                    selection.Add(royalObject);
                }
            }
            return selection;
        }

        /// <summary>
        /// The old retriever is released first, so only the newest request can bind rows. A null
        /// context, or one that is not an instance of ZensaTia, empties the grid instead of
        /// starting a retriever.
        /// </summary>
        private void LoadData()
        {
            ReleaseRetriever();
            if (contextObject == null || !ZensaTia.IsInstanceOfType(contextObject))
            {
                GridControlRoyalObjects.DataSource = null;
                return;
            }
            retriever = CreateItemRetriever(contextObject);
            retriever.DataRetrieved += Retriever_DataRetrieved;
            retriever.RetrieveAsync();
        }

        private void ReleaseRetriever()
        {
            if (retriever != null)
            {
                retriever.DataRetrieved -= Retriever_DataRetrieved;
                retriever.Dispose();
                retriever = null;
            }
        }

        /// <summary>
        /// Skips binding if the control was disposed before the result arrived. On error it logs
        /// against the current context and leaves the existing rows in place.
        /// </summary>
        private void Retriever_DataRetrieved(object sender, RoyalObjectDashboardItemRetrieverEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            if (e.Error != null)
            {
                EventHub.Hub.WriteLogEntry(contextObject, RoyalLogEntry.Severities.Error, "Dashboard", e.Error.Message, string.Empty, e.Error);
                return;
            }
            // A missing result or row list becomes an empty list, so the grid is emptied rather
            // than left showing the previous context.
            List<DisplayRow> rows = e.Data == null || e.Data.DisplayRows == null ? new List<DisplayRow>() : e.Data.DisplayRows;
            // A row without a connection state is always shown; connections are shown by state.
            rows = rows.Where(row => row.IsConnected == null || (bool.TrueString.Equals(row.IsConnected, StringComparison.OrdinalIgnoreCase) ? BarCheckItemFilterActive.Checked : BarCheckItemFilterInactive.Checked)).ToList();
            // Example: with Show inactive unchecked, rows whose IsConnected is "TRUE", "False" and
            // null keep the first and last. Any non-null value other than true, ignoring case,
            // counts as inactive.
            GridControlRoyalObjects.DataSource = rows;
            // When this option is off, a column filter from the previous context stays applied to
            // the new rows.
            if (BarCheckItemAutoClearFilter.Checked)
            {
                GridViewRoyalObjects.ClearColumnsFilter();
            }
            if (BarCheckItemAutoSizeAllColumns.Checked)
            {
                GridViewRoyalObjects.BestFitColumns();
            }
            // Runs last so that subclass selection applies to the bound, filtered rows.
            SelectContextRows();
        }

        private void InfoBanner_CloseClicked(object sender, EventArgs e)
        {
            DismissHint();
        }

        /// <summary>
        /// Forwards every grid selection change, whatever its cause, to this control's subscribers.
        /// </summary>
        private void GridViewRoyalObjects_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SelectionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves first so the subclass stores the new check state, then restarts retrieval for the
        /// same context. The connection-state filters are applied in the callback, yet toggling
        /// them still triggers a full reload.
        /// </summary>
        private void FilterItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            SaveGridOptions();
            LoadData();
        }

        /// <summary>
        /// Fits the columns only when the option is turned on; turning it off keeps the current
        /// widths.
        /// </summary>
        private void BarCheckItemAutoSizeAllColumns_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (BarCheckItemAutoSizeAllColumns.Checked)
            {
                GridViewRoyalObjects.BestFitColumns();
            }
        }

        /// <summary>
        /// Both connection-state filters start checked, so every row shows until one is unchecked.
        /// The banner starts hidden, and the grid is multi-select and read-only.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            barManager = new BarManager(components);
            toolBar = new Bar();
            BarStaticItemLabel = new BarStaticItem();
            BarSubItemOptions = new BarSubItem();
            BarCheckItemFilterActive = new BarCheckItem(barManager) { Checked = true };
            BarCheckItemFilterInactive = new BarCheckItem(barManager) { Checked = true };
            BarCheckItemShowObjectsFromSubFolders = new BarCheckItem(barManager);
            BarCheckItemAutoClearFilter = new BarCheckItem(barManager);
            BarCheckItemAutoSizeAllColumns = new BarCheckItem(barManager);
            InfoBanner = new InfoBannerControl();
            GridControlRoyalObjects = new GridControl();
            GridViewRoyalObjects = new GridView(GridControlRoyalObjects);
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)GridControlRoyalObjects).BeginInit();
            SuspendLayout();
            barManager.Form = this;
            barManager.Bars.Add(toolBar);
            barManager.Items.AddRange(new BarItem[] { BarStaticItemLabel, BarSubItemOptions, BarCheckItemFilterActive, BarCheckItemFilterInactive, BarCheckItemShowObjectsFromSubFolders, BarCheckItemAutoClearFilter, BarCheckItemAutoSizeAllColumns });
            toolBar.BarName = "Tools";
            toolBar.DockStyle = BarDockStyle.Top;
            toolBar.OptionsBar.UseWholeRow = true;
            BarStaticItemLabel.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            toolBar.ItemLinks.Add(BarStaticItemLabel);
            toolBar.ItemLinks.Add(BarSubItemOptions);
            BarSubItemOptions.ItemLinks.Add(BarCheckItemFilterActive);
            BarSubItemOptions.ItemLinks.Add(BarCheckItemFilterInactive);
            BarSubItemOptions.ItemLinks.Add(BarCheckItemShowObjectsFromSubFolders);
            BarSubItemOptions.ItemLinks.Add(BarCheckItemAutoClearFilter, true);
            BarSubItemOptions.ItemLinks.Add(BarCheckItemAutoSizeAllColumns);
            InfoBanner.Dock = DockStyle.Top;
            InfoBanner.Visible = false;
            InfoBanner.BannerIcon = ResourceCatalog.StatusInformation_16x16;
            GridControlRoyalObjects.Dock = DockStyle.Fill;
            GridControlRoyalObjects.MainView = GridViewRoyalObjects;
            GridViewRoyalObjects.OptionsSelection.MultiSelect = true;
            GridViewRoyalObjects.OptionsBehavior.Editable = false;
            Controls.Add(GridControlRoyalObjects);
            Controls.Add(InfoBanner);
            Name = "GridControlBase";
            Size = new Size(800, 600);
            ((ISupportInitialize)GridControlRoyalObjects).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
        }
    }
}
