/*
 * Shows an event grid on a dashboard for the current dashboard object when that object is a
 * Windows events connection. Each time the hint visibility changes, the grid is bound to the
 * connection with a credential built from its effective username and password. Auto-refresh is
 * then stopped and the data is refreshed. The layout is built once in InitializeComponent_1, with
 * the hint control kept in front of the grid.
 */
namespace ns23
{
    using Backstage.Import;
    using ns6;
    using RoyalDocumentLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class WindowsEventsDashboard : DashboardBase
    {
        private IContainer dashboardComponents;
        /// <summary>
        /// Created once in the constructor and reused for every connection the dashboard shows.
        /// </summary>
        private Images3.EventLogControl EventGridDashboard;

        public WindowsEventsDashboard()
        {
            this.InitializeComponent_1();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.dashboardComponents != null)
            {
                this.dashboardComponents.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void UpdateHintVisibility()
        {
            base.UpdateHintVisibility();
        }

        protected override void OnHintVisibilityChanged()
        {
            base.OnHintVisibilityChanged();
            // A null object or one of another type leaves the grid as it was after the base call.
            RoyalWindowsEventsConnection windowsEventsConnection = this.CurrentDashboardObject as RoyalWindowsEventsConnection;
            if (windowsEventsConnection == null)
            {
                return;
            }
            // The domain fields are left empty and the Guid is set to Guid.Empty.
            this.EventGridDashboard.SetConnection(windowsEventsConnection, new CredentialInfo(windowsEventsConnection.EffectiveUsername, 
                windowsEventsConnection.EffectivePassword, string.Empty, string.Empty, Guid.Empty, false), true);
            // Auto-refresh is stopped before the refresh, so the dashboard loads the data once
            // rather than refreshing on a timer.
            this.EventGridDashboard.StopAutoRefresh();
            this.EventGridDashboard.RefreshData(true);
        }

        private void InitializeComponent_1()
        {
            this.EventGridDashboard = new Images3.EventLogControl();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlHint).BeginInit();
            // ResumeLayout(false) at the end skips an immediate layout pass.
            this.SuspendLayout();
            this.EventGridDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventGridDashboard.Location = new System.Drawing.Point(0, 0);
            this.EventGridDashboard.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.EventGridDashboard.Name = "EventGridDashboard";
            this.EventGridDashboard.Size = new System.Drawing.Size(800, 600);
            this.EventGridDashboard.TabIndex = 0;
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.EventGridDashboard);
            this.Name = "WindowsEventsDashboard";
            // Both controls are moved to index 0, grid first, so the hint ends at index 0, which
            // is the top of the WinForms z-order, and covers the grid.
            this.Controls.SetChildIndex(this.EventGridDashboard, 0);
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
