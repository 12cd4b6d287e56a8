using gallelia.DradaVik.Shell.Dashboard;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace App.Dashboard
{
	internal partial class DashboardDefaultAndTemplate
	{
		private DevExpress.XtraEditors.PanelControl PanelControlMain;
		private DevExpress.XtraLayout.LayoutControl LayoutControlDashboard;
		private BasicControlDefaultAndTemplate DashboardDefaultAndTemplateHint;
		private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupDashboard;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDashboad;
		private void InitializeComponent()
		{
			this.PanelControlMain = new DevExpress.XtraEditors.PanelControl();
			this.LayoutControlDashboard = new DevExpress.XtraLayout.LayoutControl();
			this.DashboardDefaultAndTemplateHint = new BasicControlDefaultAndTemplate();
			this.LayoutControlGroupDashboard = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemDashboad = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlHint).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PanelControlMain).BeginInit();
			this.PanelControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlDashboard).BeginInit();
			this.LayoutControlDashboard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupDashboard).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDashboad).BeginInit();
			base.SuspendLayout();
			this.LayoutControlHint.Size = new System.Drawing.Size(840, 646);
			this.PanelControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.PanelControlMain.Controls.Add(this.LayoutControlDashboard);
			this.PanelControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelControlMain.Location = new System.Drawing.Point(0, 0);
			this.PanelControlMain.Name = "PanelControlMain";
			this.PanelControlMain.Size = new System.Drawing.Size(840, 646);
			this.PanelControlMain.TabIndex = 1;
			this.LayoutControlDashboard.AllowCustomizationMenu = false;
			this.LayoutControlDashboard.Controls.Add(this.DashboardDefaultAndTemplateHint);
			this.LayoutControlDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlDashboard.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlDashboard.Name = "LayoutControlDashboard";
			this.LayoutControlDashboard.Root = this.LayoutControlGroupDashboard;
			this.LayoutControlDashboard.Size = new System.Drawing.Size(840, 646);
			this.LayoutControlDashboard.TabIndex = 0;
			this.LayoutControlDashboard.Text = "LayoutControlMain";
			this.DashboardDefaultAndTemplateHint.CanConnect = false;
			this.DashboardDefaultAndTemplateHint.Location = new System.Drawing.Point(122, 125);
			this.DashboardDefaultAndTemplateHint.MaximumSize = new System.Drawing.Size(600, 400);
			this.DashboardDefaultAndTemplateHint.MinimumSize = new System.Drawing.Size(600, 400);
			this.DashboardDefaultAndTemplateHint.Name = "DashboardDefaultAndTemplateHint";
			this.DashboardDefaultAndTemplateHint.Size = new System.Drawing.Size(600, 400);
			this.DashboardDefaultAndTemplateHint.TabIndex = 4;
			this.LayoutControlGroupDashboard.AllowCustomizeChildren = false;
			this.LayoutControlGroupDashboard.CustomizationFormText = "layoutControlGroup1";
			this.LayoutControlGroupDashboard.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.LayoutControlGroupDashboard.GroupBordersVisible = false;
			this.LayoutControlGroupDashboard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.LayoutControlItemDashboad
			});
			this.LayoutControlGroupDashboard.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupDashboard.Name = "LayoutControlGroupDashboard";
			this.LayoutControlGroupDashboard.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.DoNotSet;
			this.LayoutControlGroupDashboard.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.DoNotSet;
			this.LayoutControlGroupDashboard.Size = new System.Drawing.Size(840, 646);
			this.LayoutControlGroupDashboard.Text = "LayoutControlGroupDashboard";
			this.LayoutControlGroupDashboard.TextVisible = false;
			this.LayoutControlItemDashboad.Control = this.DashboardDefaultAndTemplateHint;
			this.LayoutControlItemDashboad.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.LayoutControlItemDashboad.CustomizationFormText = "LayoutControlItemDashboad";
			this.LayoutControlItemDashboad.FillControlToClientArea = false;
			this.LayoutControlItemDashboad.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemDashboad.MaxSize = new System.Drawing.Size(600, 400);
			this.LayoutControlItemDashboad.MinSize = new System.Drawing.Size(404, 354);
			this.LayoutControlItemDashboad.Name = "LayoutControlItemDashboad";
			this.LayoutControlItemDashboad.Size = new System.Drawing.Size(840, 646);
			this.LayoutControlItemDashboad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.LayoutControlItemDashboad.Text = "LayoutControlItemDashboad";
			this.LayoutControlItemDashboad.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemDashboad.TextToControlDistance = 0;
			this.LayoutControlItemDashboad.TextVisible = false;
			this.LayoutControlItemDashboad.TrimClientAreaToControl = false;
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Controls.Add(this.PanelControlMain);
			base.Name = "DashboardDefaultAndTemplate";
			base.Size = new System.Drawing.Size(840, 646);
			base.Controls.SetChildIndex(this.PanelControlMain, 0);
			base.Controls.SetChildIndex(this.LayoutControlHint, 0);
			((System.ComponentModel.ISupportInitialize)this.LayoutControlHint).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PanelControlMain).EndInit();
			this.PanelControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.LayoutControlDashboard).EndInit();
			this.LayoutControlDashboard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupDashboard).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDashboad).EndInit();
			base.ResumeLayout(false);
		}
	}
}
