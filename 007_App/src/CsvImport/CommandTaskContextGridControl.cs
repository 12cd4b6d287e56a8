/*
 * Shows the task context connections of a command task in the shared object grid and lets the user
 * execute the task against the selected rows. The constructor hides the filter toggles, loads
 * check states and the hint banner from the stored options, and inserts an Execute button.
 * ApplyHeader restores the saved grid layout, and SaveGridOptions writes the layout and toggles
 * back to the same options. SelectContextRows mirrors the shell's selected connections into the
 * grid. The Execute handler resolves selected rows back to connections by ID and runs the task for
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RoyalDocumentLibrary;
using gallelia.DradaVik;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik.Shell.Dashboard;
using App.Web.Pages;
using Resources;
using UiHelpers;

namespace CsvImport
{
    internal class CommandTaskContextGridControl : GridControlBase
    {
        private readonly BarButtonItem executeButton;
        private System.ComponentModel.IContainer componentContainer;

        /// <summary>
        /// Reports RoyalCommandTask as the object type this grid works with.
        /// </summary>
        protected override Type ZensaTia
        {
            get { return typeof(RoyalCommandTask); }
        }

        public CommandTaskContextGridControl()
        {
            InitializeComponent();
            InfoBanner.Visible = !Hub.Store.Options.DontShowTaskContextHint;
            BarCheckItemFilterActive.Visibility = BarItemVisibility.Never;
            BarCheckItemFilterInactive.Visibility = BarItemVisibility.Never;
            BarCheckItemShowObjectsFromSubFolders.Visibility = BarItemVisibility.Never;
            // The stored option and the check item are inverses: keep-filter true leaves auto
            // clear unchecked, and SaveGridOptions writes the negation back, so the option
            // round-trips unchanged.
            BarCheckItemAutoClearFilter.Checked = !Hub.Store.Options.CommandTaskContextGridKeepFilterAfterSelectionHasChanged;
            BarCheckItemAutoSizeAllColumns.Checked = Hub.Store.Options.CommandTaskContextGridAutomaticallyBestFitAllColumns;
            var barButton = new BarButtonItem(barManager, Localizer.Translate("Execute"))
            {
                Glyph = ResourceCatalog.ActionTaskExecute_16x16,
                PaintStyle = BarItemPaintStyle.CaptionGlyph,
                SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Execute"),
                    Localizer.Translate("Click to execute the task for the selected context connections."),
                    ResourceCatalog.ActionTaskExecute_32x32, "", "")
            };
            executeButton = barButton;
            executeButton.ItemClick += ExecuteButton_ItemClick;
            // Inserted at link index 2 with BeginGroup set, so a separator is drawn before the
            // button.
            toolBar.ItemLinks.Insert(2, executeButton).BeginGroup = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooked before base disposal so the button no longer references this control.
            executeButton.ItemClick -= ExecuteButton_ItemClick;
            if (disposing && componentContainer != null)
            {
                componentContainer.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void ApplyHeader()
        {
            base.ApplyHeader();
            BarStaticItemLabel.Glyph = ResourceCatalog.PageTasks_16x16;
            BarStaticItemLabel.Appearance.Font = new System.Drawing.Font(BarStaticItemLabel.Font,
                System.Drawing.FontStyle.Bold);
            BarStaticItemLabel.Caption = Localizer.Translate("Task Context");
            InfoBanner.BannerText = Localizer.Translate("The list below shows task context connections. Select one or more connections as context for the task and click on Execute.");
            // The layout is restored each time the header is applied, from the XML that
            // SaveGridOptions stores.
            RestoreLayoutFromXml(Hub.Store.Options.CommandTaskContextGridLayout);
        }

        public override void OnDeactivated()
        {
        }

        public override void DismissHint()
        {
            base.DismissHint();
            // Persisted so the constructor hides the banner for later instances.
            Hub.Store.Options.DontShowTaskContextHint = true;
        }

        protected override RoyalObjectDashboardItemRetrieverBase CreateItemRetriever(RoyalBase royalObject)
        {
            // The context object must be a RoyalTask; anything else fails the cast with
            // InvalidCastException.
            return new ItemRetrieverTaskContext((RoyalTask)royalObject);
        }

        protected override void SelectContextRows()
        {
            // Batching the clear and the row selects keeps the grid from processing each selection
            // change separately.
            GridViewRoyalObjects.BeginSelection();
            GridViewRoyalObjects.ClearSelection();
            // Walks row handles from 0 up to the first invalid one. Each row's ID cell is matched
            // to a selected connection by comparing the string forms of the GUIDs. Rows with a
            // null ID are never selected.
            for (int i = 0; GridViewRoyalObjects.IsValidRowHandle(i); i++)
            {
                var id = GridViewRoyalObjects.GetRowCellValue(i, "ID");
                if (id != null && Hub.ShellSelectionManager.GetSelectedConnections().FirstOrDefault(connection =>
                {
                    Guid guid = connection.ID;
                    return guid.ToString() == id.ToString();
                }) != null)
                {
                    GridViewRoyalObjects.SelectRow(i);
                }
            }
            GridViewRoyalObjects.EndSelection();
            // Scrolls the first selected row into view; when nothing matched, the scroll position
            // is left as it is.
            if (GridViewRoyalObjects.SelectedRowsCount > 0)
            {
                GridViewRoyalObjects.MakeRowVisible(GridViewRoyalObjects.GetSelectedRows()[0]);
            }
        }

        protected override void SaveGridOptions()
        {
            base.SaveGridOptions();
            Hub.Store.Options.CommandTaskContextGridLayout = SaveLayoutToXml();
            // Negated back to the keep-filter meaning.
            Hub.Store.Options.CommandTaskContextGridKeepFilterAfterSelectionHasChanged = !BarCheckItemAutoClearFilter.Checked;
            Hub.Store.Options.CommandTaskContextGridAutomaticallyBestFitAllColumns = BarCheckItemAutoSizeAllColumns.Checked;
        }

        private void ExecuteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selection = new List<RoyalConnection>();
            // The loop index is used as the row handle. Rows that are not DisplayRow, or are not
            // selected, are skipped. new Guid throws FormatException for an ID that is not a GUID
            // string.
            for (int i = 0; i < GridViewRoyalObjects.RowCount; i++)
            {
                var displayRow = GridViewRoyalObjects.GetRow(i) as DisplayRow;
                if (displayRow != null && GridViewRoyalObjects.IsRowSelected(i))
                {
                    // The lookup excludes trashcan objects, and objects that are not connections
                    // are dropped.
                    var connection =
                        Hub.Store.GetObjectByID(new Guid(displayRow.ID), ObjectScopes.ExcludeTrashcan) as RoyalConnection;
                    if (connection != null)
                    {
                        selection.Add(connection);
                    }
                }
            }
            // Nothing runs when no selected row resolves to a connection.
            if (selection.Count > 0)
            {
                RoyalObjectExtensions.ExecuteTask(ContextObject as RoyalTask, selection);
            }
        }

        private void InitializeComponent()
        {
            componentContainer = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Dpi;
        }
    }
}
