/*
 * Helpers on the main ribbon form that tear down the dashboard and log viewer controls, forward UI
 * actions to the shared event hub, close ribbon popups and show the "up to date" notice. Each
 * teardown method raises the hub's client-area-clicked event first, then disposes the control if
 * it exists and clears its field.
 */
using System.Diagnostics;
using System.Windows.Forms;
using App.Dashboard;
using App.ObjectMetadata;
using App.ServerConfiguration;
using gallelia.DradaVik.Events;
using DevExpress.XtraBars.Ribbon;
using Resources;
using CytaTro.Utils;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
        #region Delegates

        private delegate void CommandLineDelegate(object sender, CommandLineEventArgs e);

        #endregion

        #region Enums

        private enum ClosingAction
        {
            #region Constants

            Off = 0,

            On = 1

            #endregion
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared by every window instance; a new Stopwatch is stopped, so it measures nothing
        /// until started.
        /// </summary>
        private static readonly Stopwatch startupStopwatch = new Stopwatch();

        private static CommandLineHandler commandLineHandler = new CommandLineHandler();

        /// <summary>
        /// Public and mutable; stays "unknown" until assigned elsewhere.
        /// </summary>
        public static string ContactInfo = "unknown";

        #endregion

		#region Methods

        private void CheckDefaultSkin()
        {
            // Indexes the first item of the first gallery group, so an empty gallery throws.
            this.rgViewSkinChooser.Gallery.Groups[0].Items[0].Checked = true;
        }

        private void DisposeDashboard()
        {
            // The hub is notified before disposal, while the control still exists.
            EventHub.Hub.RaiseClientAreaClicked(this);
            if (this.dashboardControl != null)
            {
                this.dashboardControl.Dispose();
            }
            // Clearing the field makes a second call skip Dispose.
            this.dashboardControl = null;
        }

        private void DisposeLogViewer()
        {
            EventHub.Hub.RaiseClientAreaClicked(this);
            if (this.logViewer != null)
            {
                this.logViewer.Dispose();
            }
            this.logViewer = null;
        }

        private void DisposeDashboardView()
        {
            // Same steps as DisposeDashboard.
            EventHub.Hub.RaiseClientAreaClicked(this);
            if (this.dashboardControl != null)
            {
                this.dashboardControl.Dispose();
            }
            this.dashboardControl = null;
        }

        private void DisposeLogViewerView()
        {
            // Same steps as DisposeLogViewer.
            EventHub.Hub.RaiseClientAreaClicked(this);
            if (this.logViewer != null)
            {
                this.logViewer.Dispose();
            }
            this.logViewer = null;
        }

        private void NotifyHubRefresh()
        {
            EventHub.Hub.RaiseWindowSizeChanged(this);
        }

        private void CloseRibbonPopups()
        {
            this.RibbonMain.Manager.ClosePopupForms(true);
        }

        private void RaiseHubEventEight()
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.FocusTreeSearch);
        }

        private void ShowUpToDateMessage()
        {
            // Both strings are localized; the caption reuses the menu command text passed through
            // StripAccelerator.
            MessageBoxHelper.ShowMessageWithIconOwned(this, 
                Localizer.Translate("Your version of DradaVik is up to date!"), 
                Localizer.Translate("&Check for Updates").StripAccelerator(), 
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }

        private void RaiseHubEventEleven()
        {
            EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.NextTab);
        }

        #endregion
    }
}
