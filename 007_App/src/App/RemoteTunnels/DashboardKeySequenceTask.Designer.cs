using System.Collections.Generic;
using App.ObjectMetadata;
using App.Pages;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ns6;
using RoyalDocumentLibrary;

namespace App.RemoteTunnels
{
	internal class DashboardKeySequenceTask : DashboardBase
	{
		private System.ComponentModel.IContainer components;
		private SplitContainerControl SplitContainerControlTasks;
		private GridControlKeySequenceTasks GridKeySequenceTask;
		private GridControlKeySequenceContext GridKeySequenceTaskContext;

		public DashboardKeySequenceTask()
		{
			this.InitializeComponent();

			GridKeySequenceTask.SelectionChanged += this.Grid_SelectionChanged;
			GridKeySequenceTaskContext.SelectionChanged += this.Grid_SelectionChanged;
		}

		protected override void Dispose(bool disposing)
		{
			GridKeySequenceTask.SelectionChanged -= this.Grid_SelectionChanged;
			GridKeySequenceTaskContext.SelectionChanged -= this.Grid_SelectionChanged;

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
			GridKeySequenceTask.ContextObject = this.CurrentDashboardObject;
			GridKeySequenceTaskContext.ContextObject = this.CurrentDashboardObject;
		}

		protected override List<RoyalBase> BuildDashboardObjects()
		{
			if (GridKeySequenceTask.ContainsFocus) return GridKeySequenceTask.GetSelectedObjects();
			if (GridKeySequenceTaskContext.ContainsFocus) return GridKeySequenceTaskContext.GetSelectedObjects();

			return new List<RoyalBase>(){CurrentDashboardObject};
		}
		private void InitializeComponent()
		{
			this.SplitContainerControlTasks = new DevExpress.XtraEditors.SplitContainerControl();
			this.GridKeySequenceTask = new GridControlKeySequenceTasks();
			this.GridKeySequenceTaskContext = new GridControlKeySequenceContext();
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
			this.SplitContainerControlTasks.Panel1.Controls.Add(this.GridKeySequenceTask);
			this.SplitContainerControlTasks.Panel1.Text = "Panel1";
			// 
			// SplitContainerControlTasks.Panel2
			// 
			this.SplitContainerControlTasks.Panel2.Controls.Add(this.GridKeySequenceTaskContext);
			this.SplitContainerControlTasks.Panel2.Text = "Panel2";
			this.SplitContainerControlTasks.Size = new System.Drawing.Size(800, 600);
			this.SplitContainerControlTasks.SplitterPosition = 278;
			this.SplitContainerControlTasks.TabIndex = 6;
			this.SplitContainerControlTasks.Text = "splitContainerControl1";
			// 
			// GridKeySequenceTask
			// 
			this.GridKeySequenceTask.ContextObject = null;
			this.GridKeySequenceTask.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridKeySequenceTask.Location = new System.Drawing.Point(0, 0);
			this.GridKeySequenceTask.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.GridKeySequenceTask.Name = "GridKeySequenceTask";
			this.GridKeySequenceTask.Size = new System.Drawing.Size(800, 278);
			this.GridKeySequenceTask.TabIndex = 0;
			// 
			// GridKeySequenceTaskContext
			// 
			this.GridKeySequenceTaskContext.ContextObject = null;
			this.GridKeySequenceTaskContext.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridKeySequenceTaskContext.Location = new System.Drawing.Point(0, 0);
			this.GridKeySequenceTaskContext.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.GridKeySequenceTaskContext.Name = "GridKeySequenceTaskContext";
			this.GridKeySequenceTaskContext.Size = new System.Drawing.Size(800, 317);
			this.GridKeySequenceTaskContext.TabIndex = 0;
			// 
			// DashboardKeySequenceTask
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.SplitContainerControlTasks);
			this.Name = "DashboardKeySequenceTask";
			this.Controls.SetChildIndex(this.LayoutControlHint, 0);
			this.Controls.SetChildIndex(this.SplitContainerControlTasks, 0);
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SplitContainerControlTasks)).EndInit();
			this.SplitContainerControlTasks.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
