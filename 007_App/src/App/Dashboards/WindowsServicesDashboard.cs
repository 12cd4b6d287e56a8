/*
 * Shows a services grid that fills the dashboard. When the hint visibility changes and the current
 * dashboard object is a RoyalWindowsServicesConnection, the grid is bound to that connection with
 * its effective username and password. Auto refresh is then stopped and the data reloaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RoyalDocumentLibrary;
using App.Extensions;
using ns6;

namespace App.Dashboards
{
	internal class WindowsServicesDashboard : DashboardBase
	{
        private IContainer components;
        private WindowsServicesControl ServicesGridDashboard;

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

            var wsc = CurrentDashboardObject as RoyalWindowsServicesConnection;
            // A null object or any other kind of dashboard object leaves the grid exactly as it
            // was.
            if (wsc == null)
                return;

            var ci = new RoyalDocumentLibrary.CredentialInfo(wsc.EffectiveUsername, wsc.EffectivePassword, string.Empty, string.Empty, Guid.Empty, false);

            ServicesGridDashboard.SetConnection(wsc, ci, true);

            ServicesGridDashboard.StopAutoRefresh();

            ServicesGridDashboard.RefreshData(true);
        }

        public WindowsServicesDashboard()
		{
			InitializeComponent();
		}

        #region Designer
        private void InitializeComponent()
        {
            ServicesGridDashboard = new WindowsServicesControl();
            ((ISupportInitialize)(LayoutControlHint)).BeginInit();
            SuspendLayout();
            // 
            // ServicesGridDashboard
            // 
            ServicesGridDashboard.Dock = DockStyle.Fill;
            ServicesGridDashboard.Location = new System.Drawing.Point(0, 0);
            ServicesGridDashboard.Margin = new Padding(48, 22, 48, 22);
            ServicesGridDashboard.Name = "ServicesGridDashboard";
            ServicesGridDashboard.RestartEnabled = false;
            ServicesGridDashboard.Size = new System.Drawing.Size(800, 600);
            ServicesGridDashboard.StartEnabled = false;
            ServicesGridDashboard.StopEnabled = false;
            ServicesGridDashboard.TabIndex = 0;
            Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            Appearance.Options.UseFont = true;
            // 
            // WindowsServicesDashboard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(ServicesGridDashboard);
            Name = "WindowsServicesDashboard";
            Controls.SetChildIndex(ServicesGridDashboard, 0);
            Controls.SetChildIndex(LayoutControlHint, 0);
            ((ISupportInitialize)(LayoutControlHint)).EndInit();
            ResumeLayout(false);

        }
        #endregion

    }
}
