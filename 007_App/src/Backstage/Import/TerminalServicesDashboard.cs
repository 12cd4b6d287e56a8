/*
 * Shows the sessions of the terminal server selected on the dashboard in a grid with send-message,
 * reset and restart disabled. Whenever the hint visibility changes, it passes the connection and
 * its effective credentials to the grid, stops auto-refresh and fetches the sessions once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using gallelia.DradaVik.Plugins.TerminalServices;
using RoyalDocumentLibrary;
using ns6;

namespace Backstage.Import
{
	/// <summary>
	/// Dashboard panel showing the sessions of the terminal server currently selected on the
	/// dashboard, fetched once per change (auto-refresh stopped), like WindowsServicesDashboard.
	/// </summary>
	internal class TerminalServicesDashboard : DashboardBase
	{
		private IContainer components;
		private GridControlTerminalServices SessionsGridDashboard;

		public TerminalServicesDashboard()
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

			// Any other dashboard object leaves the grid as it was.
			var tsc = CurrentDashboardObject as RoyalTerminalServicesConnection;
			if (tsc == null)
				return;

			// Only the effective username and password are taken; the other credential fields are
			// empty.
			var ci = new CredentialInfo(tsc.EffectiveUsername, tsc.EffectivePassword, string.Empty, string.Empty, Guid.Empty, false);

			SessionsGridDashboard.SetConnection(tsc, ci, true);
			// Auto-refresh is stopped before the single forced refresh, so the grid is not
			// reloaded again on its own.
			SessionsGridDashboard.StopAutoRefresh();
			SessionsGridDashboard.RefreshData(true);
		}

		private void InitializeComponent()
		{
			SessionsGridDashboard = new GridControlTerminalServices();
			((ISupportInitialize)(LayoutControlHint)).BeginInit();
			SuspendLayout();
			SessionsGridDashboard.Dock = DockStyle.Fill;
			SessionsGridDashboard.Location = new System.Drawing.Point(0, 0);
			SessionsGridDashboard.Name = "SessionsGridDashboard";
			SessionsGridDashboard.SendMessageEnabled = false;
			SessionsGridDashboard.ResetSessionEnabled = false;
			SessionsGridDashboard.RestartServerEnabled = false;
			SessionsGridDashboard.Size = new System.Drawing.Size(800, 600);
			SessionsGridDashboard.TabIndex = 0;
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(SessionsGridDashboard);
			Name = "TerminalServicesDashboard";
			Controls.SetChildIndex(SessionsGridDashboard, 0);
			Controls.SetChildIndex(LayoutControlHint, 0);
			((ISupportInitialize)(LayoutControlHint)).EndInit();
			ResumeLayout(false);
		}
	}
}
