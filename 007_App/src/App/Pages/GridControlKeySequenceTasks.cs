/*
 * Grid listing the objects that use the selected key sequence task, placed in the upper panel of
 * DashboardKeySequenceTask. Rows come from an AssignedObjectRetriever on the task. The constructor
 * loads display and filter toggles from Hub.Store.Options, ApplyHeader restores the saved grid
 * layout, and SaveGridOptions writes the layout and toggles back under the KeySequenceTaskGrid
 * option names.
 */
using System;
using App.Dashboard;
using App.Web.Pages;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik.Shell.Dashboard;
using DevExpress.XtraBars;
using Resources;
using RoyalDocumentLibrary;

namespace App.Pages
{
    internal class GridControlKeySequenceTasks : GridControlBase
    {
        private System.ComponentModel.IContainer components;

        protected override Type ZensaTia
        {
            get { return typeof (RoyalKeySequenceTask); }
        }

        public GridControlKeySequenceTasks()
        {
            this.InitializeComponent();

            // GridControlCommandTask reads and sets the same DontShowTaskAssignmentHint option, so
            // dismissing the hint in either grid hides the banner in both.
            InfoBanner.Visible = !Hub.Store.Options.DontShowTaskAssignmentHint;
            BarCheckItemFilterActive.Visibility = BarItemVisibility.Never;
            BarCheckItemFilterInactive.Visibility = BarItemVisibility.Never;
            BarCheckItemShowObjectsFromSubFolders.Visibility = BarItemVisibility.Never;
            // Checked means clear the filter when the selection changes, the inverse of the stored
            // keep-filter option; SaveGridOptions inverts it back when saving.
            BarCheckItemAutoClearFilter.Checked = !Hub.Store.Options.KeySequenceTaskGridKeepFilterAfterSelectionHasChanged;
            BarCheckItemAutoSizeAllColumns.Checked = Hub.Store.Options.KeySequenceTaskGridAutomaticallyBestFitAllColumns;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        protected override void ApplyHeader()
        {
            base.ApplyHeader();
            this.BarStaticItemLabel.Glyph = ResourceCatalog.PageKeySequenceTask_16x16;
            this.BarStaticItemLabel.Appearance.Font = new System.Drawing.Font(BarStaticItemLabel.Font, System.Drawing.FontStyle.Bold);
            this.BarStaticItemLabel.Caption = Localizer.Translate("Key Sequence Task");
            InfoBanner.BannerText = Localizer.Translate("The list below shows all objects which are configured to use the selected key sequence task.");
            RestoreLayoutFromXml(Hub.Store.Options.KeySequenceTaskGridLayout);
        }

        public override void DismissHint()
        {
            base.DismissHint();
            Hub.Store.Options.DontShowTaskAssignmentHint = true;
        }

        protected override RoyalObjectDashboardItemRetrieverBase CreateItemRetriever(RoyalBase contextObject)
        {
            // The cast requires a RoyalTask context; the retriever then yields that task's
            // assigned objects.
            return new AssignedObjectRetriever((RoyalTask) contextObject);
        }

        protected override void SaveGridOptions()
        {
            base.SaveGridOptions();
            Hub.Store.Options.KeySequenceTaskGridLayout = this.SaveLayoutToXml();
            Hub.Store.Options.KeySequenceTaskGridKeepFilterAfterSelectionHasChanged = !BarCheckItemAutoClearFilter.Checked;
            Hub.Store.Options.KeySequenceTaskGridAutomaticallyBestFitAllColumns = BarCheckItemAutoSizeAllColumns.Checked;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }
    }
}
