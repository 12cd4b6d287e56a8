/*
 * Adds a refresh button to the given bar and turns its clicks into RefreshRequested. The owner
 * calls ShowRefreshAnimation when work starts, then SetUpdateInformation on success or ShowWarning
 * on failure. Both of these re-enable the button before they set its tooltip.
 */
using System;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Resources;

namespace gallelia.DradaVik.Shell
{
    /// <summary>
    /// The refresh button of a grid toolbar. While a refresh runs the button is disabled and reads
    /// "Refreshing..."; afterwards its tooltip tells the time of the last update, or the warning of
    /// a failed one.
    /// </summary>
    public class ToolbarRefreshBusyIndicator
    {
        private readonly BarButtonItem refreshButton;

        /// <summary>
        /// The empty delegate means the event always has a target, so RefreshButton_ItemClick can
        /// raise it without a null check.
        /// </summary>
        public event EventHandler<EventArgs> RefreshRequested = delegate { };

        public ToolbarRefreshBusyIndicator(Bar bar)
        {
            refreshButton = new BarButtonItem(bar.Manager, Localizer.Translate("Refresh"))
            {
                Glyph = ResourceCatalog.ViewRefresh_16x16,
                PaintStyle = BarItemPaintStyle.CaptionGlyph
            };
            refreshButton.ItemClick += RefreshButton_ItemClick;
            bar.ItemLinks.Add(refreshButton);
        }

        private void RefreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshRequested(this, EventArgs.Empty);
        }

        public void ShowRefreshAnimation()
        {
            refreshButton.Enabled = false;
            refreshButton.Caption = Localizer.Translate("Refreshing...");
        }

        public void HideRefreshAnimation()
        {
            refreshButton.Enabled = true;
            refreshButton.Caption = Localizer.Translate("Refresh");
            // The glyph is reset because ShowWarning swaps it for the warning icon, so any later
            // end of a refresh drops the warning look.
            refreshButton.Glyph = ResourceCatalog.ViewRefresh_16x16;
        }

        public void SetUpdateInformation(DateTime dateTime)
        {
            HideRefreshAnimation();
            // Clearing the SuperTip removes a warning left by a failed refresh, which would
            // otherwise outlive this successful one.
            refreshButton.SuperTip = null;
            refreshButton.Hint = Localizer.Format("Last update: {0}", dateTime.ToLongTimeString());
        }

        public void ResetUpdateInformation()
        {
            // Only the tooltips are cleared; a warning glyph stays until HideRefreshAnimation
            // runs.
            refreshButton.SuperTip = null;
            refreshButton.Hint = string.Empty;
        }

        public void ShowWarning(SuperToolTip warning)
        {
            HideRefreshAnimation();
            // This runs after HideRefreshAnimation, which restores the refresh glyph; in the other
            // order the warning icon would be overwritten at once.
            refreshButton.Glyph = ResourceCatalog.StatusWarning_16x16;
            refreshButton.SuperTip = warning;
        }
    }
}
