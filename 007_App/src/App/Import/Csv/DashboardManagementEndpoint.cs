/*
 * Hosts a management endpoint grid that fills the dashboard and feeds selection changes back into
 * it. Each selection change in the grid reactivates the dashboard objects, which
 * BuildDashboardObjects takes from the grid's selection. OnHintVisibilityChanged then passes the
 * current object to the grid and sets whether its test button is enabled.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ns23;
using ns6;
using RoyalDocumentLibrary;

namespace App.Import.Csv
{
	internal class DashboardManagementEndpoint : DashboardBase
	{
		public DashboardManagementEndpoint()
		{
			InitializeComponent();

			ManagementEndpointDashboardGrid.SelectionChanged += ManagementEndpointDashboardGrid_SelectionChanged;
		}

		protected override void Dispose(bool disposing)
		{
			ManagementEndpointDashboardGrid.SelectionChanged -= ManagementEndpointDashboardGrid_SelectionChanged;
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void ManagementEndpointDashboardGrid_SelectionChanged(object sender, EventArgs e)
		{
			ActivateDashboardObjects();
		}

		protected override void OnHintVisibilityChanged()
		{
			base.OnHintVisibilityChanged();

			var managementEndpoint = CurrentDashboardObject as RoyalManagementEndpoint;
			// Testing is enabled only for a RoyalManagementEndpoint whose server host is
			// non-blank; any other object, or null, disables the button.
			ManagementEndpointDashboardGrid.TestEnabled = (managementEndpoint != null && ! string.IsNullOrWhiteSpace(managementEndpoint.RoyalServerHost));

			ManagementEndpointDashboardGrid.ContextObject = CurrentDashboardObject;
		}

		protected override List<RoyalBase> BuildDashboardObjects()
		{
			return ManagementEndpointDashboardGrid.GetSelectedObjects();
		}

		#region Designer

		private IContainer components;
		private ManagementEndpointGridControl ManagementEndpointDashboardGrid;

		private void InitializeComponent()
		{
			ManagementEndpointDashboardGrid = new ManagementEndpointGridControl();
			((ISupportInitialize) LayoutControlHint).BeginInit();
			SuspendLayout();

			ManagementEndpointDashboardGrid.ContextObject = null;
			ManagementEndpointDashboardGrid.Dock = DockStyle.Fill;
			ManagementEndpointDashboardGrid.Location = new Point(0, 0);
			ManagementEndpointDashboardGrid.Margin = new Padding(41, 19, 41, 19);
			ManagementEndpointDashboardGrid.Name = "ManagementEndpointDashboardGrid";
			ManagementEndpointDashboardGrid.Size = new Size(800, 600);
			ManagementEndpointDashboardGrid.TabIndex = 6;
			ManagementEndpointDashboardGrid.TestEnabled = true;

			Appearance.Font = new Font("Segoe UI", 9F);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(ManagementEndpointDashboardGrid);
			Name = "DashboardManagementEndpoint";
			Controls.SetChildIndex(LayoutControlHint, 0);
			Controls.SetChildIndex(ManagementEndpointDashboardGrid, 0);
			((ISupportInitialize) LayoutControlHint).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
