using System.Collections.Generic;
using CsvImport;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ns14;
using ns6;
using RoyalDocumentLibrary;

namespace ActionGroups
{
	internal class DashboardCommandTask : DashboardBase
	{
		private System.ComponentModel.IContainer components;
		private SplitContainerControl SplitContainerControlTasks;
		private GridControlCommandTask CommandTaskDashboardGrid;
		private CommandTaskContextGridControl CommandTaskContextDashboardGrid;

		public DashboardCommandTask()
		{
			this.InitializeComponent();

			CommandTaskDashboardGrid.SelectionChanged += this.Grid_SelectionChanged;
			CommandTaskContextDashboardGrid.SelectionChanged += this.Grid_SelectionChanged;
		}

		protected override void Dispose(bool disposing)
		{
			CommandTaskDashboardGrid.SelectionChanged -= this.Grid_SelectionChanged;
			CommandTaskContextDashboardGrid.SelectionChanged -= this.Grid_SelectionChanged;

			if (disposing && (this.components != null)) this.components.Dispose();
			base.Dispose(disposing);
		}

		void Grid_SelectionChanged(object sender, System.EventArgs e)
		{
			this.ActivateDashboardObjects();
		}

		protected override void OnHintVisibilityChanged()
		{
			base.OnHintVisibilityChanged();
			CommandTaskDashboardGrid.ContextObject = this.CurrentDashboardObject;
			CommandTaskContextDashboardGrid.ContextObject = this.CurrentDashboardObject;
		}

		protected override List<RoyalBase> BuildDashboardObjects()
		{
			if (CommandTaskDashboardGrid.ContainsFocus) return CommandTaskDashboardGrid.GetSelectedObjects();
			if (CommandTaskContextDashboardGrid.ContainsFocus) return CommandTaskContextDashboardGrid.GetSelectedObjects();

			return new List<RoyalBase>(){CurrentDashboardObject};
		}
		private void InitializeComponent()
		{
			this.SplitContainerControlTasks = new DevExpress.XtraEditors.SplitContainerControl();
			this.CommandTaskDashboardGrid = new GridControlCommandTask();
			this.CommandTaskContextDashboardGrid = new CommandTaskContextGridControl();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControlTasks)).BeginInit();
			this.SplitContainerControlTasks.SuspendLayout();
			this.SuspendLayout();
			// 
			// SplitContainerControlTasks
			// 
			this.SplitContainerControlTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainerControlTasks.Horizontal = false;
			this.SplitContainerControlTasks.Location = new System.Drawing.Point(0, 0);
			this.SplitContainerControlTasks.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.SplitContainerControlTasks.Name = "SplitContainerControlTasks";
			// 
			// SplitContainerControlTasks.Panel1
			// 
			this.SplitContainerControlTasks.Panel1.Controls.Add(this.CommandTaskDashboardGrid);
			this.SplitContainerControlTasks.Panel1.Text = "Panel1";
			// 
			// SplitContainerControlTasks.Panel2
			// 
			this.SplitContainerControlTasks.Panel2.Controls.Add(this.CommandTaskContextDashboardGrid);
			this.SplitContainerControlTasks.Panel2.Text = "Panel2";
			this.SplitContainerControlTasks.Size = new System.Drawing.Size(800, 600);
			this.SplitContainerControlTasks.SplitterPosition = 278;
			this.SplitContainerControlTasks.TabIndex = 5;
			this.SplitContainerControlTasks.Text = "splitContainerControl1";
			// 
			// CommandTaskDashboardGrid
			// 
			this.CommandTaskDashboardGrid.ContextObject = null;
			this.CommandTaskDashboardGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CommandTaskDashboardGrid.Location = new System.Drawing.Point(0, 0);
			this.CommandTaskDashboardGrid.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.CommandTaskDashboardGrid.Name = "CommandTaskDashboardGrid";
			this.CommandTaskDashboardGrid.Size = new System.Drawing.Size(800, 278);
			this.CommandTaskDashboardGrid.TabIndex = 0;
			// 
			// CommandTaskContextDashboardGrid
			// 
			this.CommandTaskContextDashboardGrid.ContextObject = null;
			this.CommandTaskContextDashboardGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CommandTaskContextDashboardGrid.Location = new System.Drawing.Point(0, 0);
			this.CommandTaskContextDashboardGrid.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.CommandTaskContextDashboardGrid.Name = "CommandTaskContextDashboardGrid";
			this.CommandTaskContextDashboardGrid.Size = new System.Drawing.Size(800, 317);
			this.CommandTaskContextDashboardGrid.TabIndex = 0;
			// 
			// DashboardCommandTask
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.SplitContainerControlTasks);
			this.Name = "DashboardCommandTask";
			this.Controls.SetChildIndex(this.LayoutControlHint, 0);
			this.Controls.SetChildIndex(this.SplitContainerControlTasks, 0);
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControlTasks)).EndInit();
			this.SplitContainerControlTasks.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
