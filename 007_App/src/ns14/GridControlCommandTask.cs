/*
 * Grid listing the objects that use the selected command task, hosted in the upper panel of
 * DashboardCommandTask. Rows come from an AssignedObjectRetriever. The constructor loads display
 * and filter toggles from Hub.Store.Options, ApplyHeader restores the saved layout, and
 * SaveGridOptions writes the layout and toggles back under the CommandTaskGrid option names.
 */
using System;
using App.Dashboard;
using App.Web.Pages;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik.Shell.Dashboard;
using DevExpress.XtraBars;
using Resources;
using RoyalDocumentLibrary;

namespace ns14
{
    internal class GridControlCommandTask : GridControlBase
    {
        private System.ComponentModel.IContainer components;

        protected override Type ZensaTia
        {
            get { return typeof (RoyalCommandTask); }
        }

        public GridControlCommandTask()
        {
            this.InitializeComponent();
            // This hint option is shared with GridControlKeySequenceTasks, so dismissing the hint
            // in either grid hides the banner in both.
            InfoBanner.Visible = !Hub.Store.Options.DontShowTaskAssignmentHint;
            BarCheckItemFilterActive.Visibility = BarItemVisibility.Never;
            BarCheckItemFilterInactive.Visibility = BarItemVisibility.Never;
            BarCheckItemShowObjectsFromSubFolders.Visibility = BarItemVisibility.Never;
            // Checked means clear the filter when the selection changes, the inverse of the stored
            // keep-filter option; SaveGridOptions inverts it again when saving.
            BarCheckItemAutoClearFilter.Checked = !Hub.Store.Options.CommandTaskGridKeepFilterAfterSelectionHasChanged;
            BarCheckItemAutoSizeAllColumns.Checked = Hub.Store.Options.CommandTaskGridAutomaticallyBestFitAllColumns;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        protected override void ApplyHeader()
        {
            base.ApplyHeader();
            this.BarStaticItemLabel.Glyph = ResourceCatalog.PageCommandTask_16x16;
            this.BarStaticItemLabel.Appearance.Font = new System.Drawing.Font(BarStaticItemLabel.Font, System.Drawing.FontStyle.Bold);
            this.BarStaticItemLabel.Caption = Localizer.Translate("Command Task");
            InfoBanner.BannerText = Localizer.Translate("The list below shows all objects which are configured to use the selected command task.");
            RestoreLayoutFromXml(Hub.Store.Options.CommandTaskGridLayout);
        }

        public override void DismissHint()
        {
            base.DismissHint();
            Hub.Store.Options.DontShowTaskAssignmentHint = true;
        }

        protected override RoyalObjectDashboardItemRetrieverBase CreateItemRetriever(RoyalBase contextObject)
        {
            // The cast requires a RoyalTask context; any other type throws InvalidCastException.
            return new AssignedObjectRetriever((RoyalTask) contextObject);
        }

        protected override void SaveGridOptions()
        {
            base.SaveGridOptions();
            Hub.Store.Options.CommandTaskGridLayout = this.SaveLayoutToXml();
            Hub.Store.Options.CommandTaskGridKeepFilterAfterSelectionHasChanged = !BarCheckItemAutoClearFilter.Checked;
            Hub.Store.Options.CommandTaskGridAutomaticallyBestFitAllColumns = BarCheckItemAutoSizeAllColumns.Checked;
        }

        /// <summary>
        /// Only creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
