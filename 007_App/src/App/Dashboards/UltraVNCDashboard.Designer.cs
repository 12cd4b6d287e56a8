namespace App.Dashboards
{
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using UiHelpers;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class UltraVNCDashboard : ns6.DashboardBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl LayoutControlOuterArea;
        private Actions.TightVNCDashboardControl VNCDashboardItem;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupOuterArea;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDashboardControl;

        public UltraVNCDashboard()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void UpdateHintVisibility()
        {
            base.UpdateHintVisibility();

            RoyalDocumentLibrary.RoyalVNCConnection royalVNCConnection = this.CurrentDashboardObject as RoyalDocumentLibrary.RoyalVNCConnection;
            if (royalVNCConnection == null)
                return;

            this.VNCDashboardItem.VNCConnection = royalVNCConnection;
            this.VNCDashboardItem.LabelControlGenericDashboard.Text = " " + royalVNCConnection.Name;
        }

        private void InitializeComponent()
        {
            this.LayoutControlOuterArea = new DevExpress.XtraLayout.LayoutControl();
            this.VNCDashboardItem = new Actions.TightVNCDashboardControl();
            this.LayoutControlGroupOuterArea = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemDashboardControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlOuterArea)).BeginInit();
            this.LayoutControlOuterArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupOuterArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDashboardControl)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlOuterArea
            // 
            this.LayoutControlOuterArea.Controls.Add(this.VNCDashboardItem);
            this.LayoutControlOuterArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlOuterArea.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlOuterArea.Name = "LayoutControlOuterArea";
            this.LayoutControlOuterArea.Root = this.LayoutControlGroupOuterArea;
            this.LayoutControlOuterArea.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlOuterArea.TabIndex = 2;
            this.LayoutControlOuterArea.Text = "layoutControl1";
            // 
            // VNCDashboardItem
            // 
            this.VNCDashboardItem.Location = new System.Drawing.Point(150, 115);
            this.VNCDashboardItem.MaximumSize = new System.Drawing.Size(500, 370);
            this.VNCDashboardItem.MinimumSize = new System.Drawing.Size(500, 370);
            this.VNCDashboardItem.Name = "VNCDashboardItem";
            this.VNCDashboardItem.Size = new System.Drawing.Size(500, 370);
            this.VNCDashboardItem.TabIndex = 4;
            this.VNCDashboardItem.VNCConnection = null;
            // 
            // LayoutControlGroupOuterArea
            // 
            this.LayoutControlGroupOuterArea.CustomizationFormText = "layoutControlGroup1";
            this.LayoutControlGroupOuterArea.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupOuterArea.GroupBordersVisible = false;
            this.LayoutControlGroupOuterArea.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemDashboardControl});
            this.LayoutControlGroupOuterArea.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupOuterArea.Name = "LayoutControlGroupOuterArea";
            this.LayoutControlGroupOuterArea.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlGroupOuterArea.Text = "LayoutControlGroupOuterArea";
            this.LayoutControlGroupOuterArea.TextVisible = false;
            // 
            // LayoutControlItemDashboardControl
            // 
            this.LayoutControlItemDashboardControl.Control = this.VNCDashboardItem;
            this.LayoutControlItemDashboardControl.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LayoutControlItemDashboardControl.CustomizationFormText = "LayoutControlItemDashboardControl";
            this.LayoutControlItemDashboardControl.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemDashboardControl.Name = "LayoutControlItemDashboardControl";
            this.LayoutControlItemDashboardControl.Size = new System.Drawing.Size(780, 580);
            this.LayoutControlItemDashboardControl.Text = "LayoutControlItemDashboardControl";
            this.LayoutControlItemDashboardControl.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemDashboardControl.TextToControlDistance = 0;
            this.LayoutControlItemDashboardControl.TextVisible = false;
            this.LayoutControlItemDashboardControl.TrimClientAreaToControl = false;
            // 
            // UltraVNCDashboard
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlOuterArea);
            this.Name = "UltraVNCDashboard";
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            this.Controls.SetChildIndex(this.LayoutControlOuterArea, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlOuterArea)).EndInit();
            this.LayoutControlOuterArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupOuterArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDashboardControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
