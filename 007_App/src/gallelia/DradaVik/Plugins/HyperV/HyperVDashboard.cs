/*
 * Shows a HyperVInstanceView for the current RoyalHyperVConnection. When the hint visibility
 * changes, it passes the connection with its effective username and password to the view and loads
 * the data once.
 */
using System;
using System.Windows.Forms;
using App.Connections.Model;
using ns6;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik.Plugins.HyperV
{
    /// <summary>
    /// Dashboard of a Hyper-V connection: a one-off snapshot of the host's instances.
    /// </summary>
    internal class HyperVDashboard : DashboardBase
    {
        private HyperVInstanceView InstanceViewDashboard;

        public HyperVDashboard()
        {
            InitializeComponent();
        }

        protected override void OnHintVisibilityChanged()
        {
            base.OnHintVisibilityChanged();
            var hyperVConnection = CurrentDashboardObject as RoyalHyperVConnection;
            // For any other dashboard object the view keeps whatever it showed before.
            if (hyperVConnection == null)
                return;
            InstanceViewDashboard.SetConnection(hyperVConnection, new CredentialInfo(hyperVConnection.EffectiveUsername, hyperVConnection.EffectivePassword, string.Empty, string.Empty, Guid.Empty, false), true);
            // Auto refresh is stopped before the single refresh, so the list stays a snapshot
            // until the next hint change.
            InstanceViewDashboard.StopAutoRefresh();
            InstanceViewDashboard.RefreshData(true);
        }

        private void InitializeComponent()
        {
            this.InstanceViewDashboard = new HyperVInstanceView();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).BeginInit();
            this.SuspendLayout();
            this.InstanceViewDashboard.Dock = DockStyle.Fill;
            this.InstanceViewDashboard.Name = "InstanceViewDashboard";
            this.InstanceViewDashboard.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.InstanceViewDashboard);
            this.Name = "HyperVDashboard";
            this.Controls.SetChildIndex(this.InstanceViewDashboard, 0);
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
