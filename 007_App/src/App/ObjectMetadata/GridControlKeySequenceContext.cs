/*
 * Grid of connections that can serve as context for a task, with an Execute button that runs the
 * task for the selected rows. The constructor loads display and filter toggles from
 * Hub.Store.Options, ApplyHeader restores the saved layout, and SaveGridOptions writes the layout
 * and toggles back under the same KeySequenceTaskContextGrid option names. Rows come from an
 * ItemRetrieverTaskContext built for the context object. Execute looks up each selected row by ID
 * in the store and passes the resulting connections to RoyalObjectExtensions.ExecuteTask.
 */
using System;
using System.Windows.Forms;
using App.Web.Pages;
using gallelia.DradaVik;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik.Shell.Dashboard;
using DevExpress.XtraBars;
using Resources;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.ObjectMetadata
{
    internal class GridControlKeySequenceContext : GridControlBase
    {
        private readonly BarButtonItem barButtonItemExecute;
        private System.ComponentModel.IContainer components;

        protected override Type ZensaTia
        {
            get { return typeof(RoyalKeySequenceTask); }
        }


        public GridControlKeySequenceContext()
        {
            InitializeComponent();

            // The banner stays hidden once DismissHint has set this option.
            InfoBanner.Visible = !Hub.Store.Options.DontShowTaskContextHint;
            BarCheckItemFilterActive.Visibility = BarItemVisibility.Never;
            BarCheckItemFilterInactive.Visibility = BarItemVisibility.Never;
            BarCheckItemShowObjectsFromSubFolders.Visibility = BarItemVisibility.Never;
            // Checked means clear the filter when the selection changes, which is the inverse of
            // the stored keep-filter option; SaveGridOptions inverts it again when saving.
            BarCheckItemAutoClearFilter.Checked = !Hub.Store.Options.KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged;
            BarCheckItemAutoSizeAllColumns.Checked = Hub.Store.Options.KeySequenceTaskContextGridAutomaticallyBestFitAllColumns;

            // The Execute button is inserted at toolbar position 2 and starts a new group; its
            // click handler is detached again in Dispose.
            barButtonItemExecute = new BarButtonItem(barManager, Localizer.Translate("Execute"));
            barButtonItemExecute.Glyph = ResourceCatalog.ActionTaskExecute_16x16;
            barButtonItemExecute.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemExecute.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Execute"), Localizer.Translate("Click to execute the task for the selected context connections."), ResourceCatalog.ActionTaskExecute_32x32, "", "");
            barButtonItemExecute.ItemClick += barButtonItemExecute_ItemClick;
            toolBar.ItemLinks.Insert(2, barButtonItemExecute).BeginGroup = true;
        }

        protected override void Dispose(bool disposing)
        {
            this.barButtonItemExecute.ItemClick -= barButtonItemExecute_ItemClick;
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        protected override void ApplyHeader()
        {
            base.ApplyHeader();
            this.BarStaticItemLabel.Glyph = ResourceCatalog.PageTasks_16x16;
            this.BarStaticItemLabel.Appearance.Font = new System.Drawing.Font(BarStaticItemLabel.Font, System.Drawing.FontStyle.Bold);
            this.BarStaticItemLabel.Caption = Localizer.Translate("Task Context");
            InfoBanner.BannerText = Localizer.Translate("The list below shows task context connections. Select one or more connections as context for the task and click on Execute.");
            RestoreLayoutFromXml(Hub.Store.Options.KeySequenceTaskContextGridLayout);
        }

        /// <summary>
        /// The empty body means the base OnDeactivated is not called for this grid.
        /// </summary>
        public override void OnDeactivated()
        {
        }

        public override void DismissHint()
        {
            base.DismissHint();
            Hub.Store.Options.DontShowTaskContextHint = true;
        }

        /// <summary>
        /// The cast requires a RoyalTask context; any other type throws InvalidCastException.
        /// </summary>
        protected override RoyalObjectDashboardItemRetrieverBase CreateItemRetriever(RoyalBase contextObject)
        {
            return new ItemRetrieverTaskContext((RoyalTask) contextObject);
        }

        protected override void SaveGridOptions()
        {
            base.SaveGridOptions();
            Hub.Store.Options.KeySequenceTaskContextGridLayout = this.SaveLayoutToXml();
            Hub.Store.Options.KeySequenceTaskContextGridKeepFilterAfterSelectionHasChanged = !BarCheckItemAutoClearFilter.Checked;
            Hub.Store.Options.KeySequenceTaskContextGridAutomaticallyBestFitAllColumns = BarCheckItemAutoSizeAllColumns.Checked;
        }

        void barButtonItemExecute_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedRoyalbases = new System.Collections.Generic.List<RoyalConnection>();
            // Scans every row index and keeps only rows that are selected and whose row object is
            // a DisplayRow; rows of any other type are skipped.
            for (int i = 0; i < GridViewRoyalObjects.RowCount; i++)
            {
                var displayRow = GridViewRoyalObjects.GetRow(i) as DisplayRow;
                if (displayRow != null && GridViewRoyalObjects.IsRowSelected(i))
                {
                    // Each row's string ID is parsed as a Guid and looked up in the store,
                    // trashcan included. A malformed ID throws FormatException. Missing objects
                    // and objects that are not connections are dropped.
                    var royalObjectById = Hub.Store.GetObjectByID(new Guid(displayRow.ID), ObjectScopes.IncludeTrashcan);
                    var connection = royalObjectById as RoyalConnection;
                    if (connection != null)
                    {
                        selectedRoyalbases.Add(connection);
                    }
                }
            }

            // Nothing is executed when no selected row resolves to a connection.
            if (selectedRoyalbases.Count > 0)
            {
                RoyalObjectExtensions.ExecuteTask(this.ContextObject as RoyalTask, selectedRoyalbases);
            }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }
    }
}
