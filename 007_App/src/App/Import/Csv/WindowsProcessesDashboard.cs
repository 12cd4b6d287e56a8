/*
 * Shows a Windows processes connection's process list on a dashboard, whose grid has process
 * termination turned off. When hint visibility changes and the current dashboard object is such a
 * connection, the grid is bound, its auto refresh is stopped and it is refreshed once.
 */
using ns6;
using RoyalDocumentLibrary;

namespace App.Import.Csv
{
    internal partial class WindowsProcessesDashboard : DashboardBase
    {
        public WindowsProcessesDashboard()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnHintVisibilityChanged()
        {
            base.OnHintVisibilityChanged();

            var windowsProcessesConnection = CurrentDashboardObject as RoyalWindowsProcessesConnection;
            if (windowsProcessesConnection == null)
                return;

            // The credential is built from the connection's effective username and password, with
            // empty strings, an empty Guid and false for the remaining fields.
            ProcessesGridDashboard.SetConnection(windowsProcessesConnection, new CredentialInfo(windowsProcessesConnection.EffectiveUsername, windowsProcessesConnection.EffectivePassword, string.Empty, string.Empty, System.Guid.Empty, false), true);
            // Auto refresh is stopped before the single refresh, so the dashboard does not keep
            // polling.
            ProcessesGridDashboard.StopAutoRefresh();
            ProcessesGridDashboard.RefreshData(true);
        }
    }
}
