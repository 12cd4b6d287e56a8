/*
 * A dashboard panel that centres a fixed 500×370 VNC dashboard control inside a borderless layout
 * filling the view. Each time the base class refreshes hint visibility, the override passes the
 * current object to the inner control if it is a VNC connection and shows the connection's name in
 * the control's label.
 */
using App.Dashboard;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ns6;
using RoyalDocumentLibrary;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Actions
{
	internal class TightVNCDashboard : DashboardBase
	{
		private IContainer components;

		private LayoutControl LayoutControlOuterArea;

		private TightVNCDashboardControl VNCDashboardItem;

		private LayoutControlGroup LayoutControlGroupOuterArea;

		private LayoutControlItem LayoutControlItemDashboardControl;

		public TightVNCDashboard()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void UpdateHintVisibility()
		{
			base.UpdateHintVisibility();
			RoyalVNCConnection royalVNCConnection = base.CurrentDashboardObject as RoyalVNCConnection;
			// Any other object leaves the control's previous connection and label in place.
			if (royalVNCConnection == null)
			{
				return;
			}
			this.VNCDashboardItem.VNCConnection = royalVNCConnection;
			this.VNCDashboardItem.LabelControlGenericDashboard.Text = " " + royalVNCConnection.Name;
		}

		private void InitializeComponent()
		{
			this.LayoutControlOuterArea = new LayoutControl();
			this.VNCDashboardItem = new TightVNCDashboardControl();
			this.LayoutControlGroupOuterArea = new LayoutControlGroup();
			this.LayoutControlItemDashboardControl = new LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlHint).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlOuterArea).BeginInit();
			this.LayoutControlOuterArea.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupOuterArea).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDashboardControl).BeginInit();
			base.SuspendLayout();
			this.LayoutControlHint.Size = new System.Drawing.Size(780, 580);
			this.LayoutControlOuterArea.Controls.Add(this.VNCDashboardItem);
			this.LayoutControlOuterArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlOuterArea.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlOuterArea.Name = "LayoutControlOuterArea";
			this.LayoutControlOuterArea.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle?(new System.Drawing.Rectangle(917, 371, 250, 350));
			this.LayoutControlOuterArea.Root = this.LayoutControlGroupOuterArea;
			this.LayoutControlOuterArea.Size = new System.Drawing.Size(780, 580);
			this.LayoutControlOuterArea.TabIndex = 2;
			this.LayoutControlOuterArea.Text = "layoutControl1";
			this.VNCDashboardItem.Location = new System.Drawing.Point(140, 105);
			this.VNCDashboardItem.MaximumSize = new System.Drawing.Size(500, 370);
			this.VNCDashboardItem.MinimumSize = new System.Drawing.Size(500, 370);
			this.VNCDashboardItem.Name = "VNCDashboardItem";
			this.VNCDashboardItem.Size = new System.Drawing.Size(500, 370);
			this.VNCDashboardItem.TabIndex = 4;
			this.VNCDashboardItem.VNCConnection = null;
			this.LayoutControlGroupOuterArea.CustomizationFormText = "layoutControlGroup1";
			this.LayoutControlGroupOuterArea.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.LayoutControlGroupOuterArea.GroupBordersVisible = false;
			this.LayoutControlGroupOuterArea.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemDashboardControl
			});
			this.LayoutControlGroupOuterArea.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupOuterArea.Name = "LayoutControlGroupOuterArea";
			this.LayoutControlGroupOuterArea.Size = new System.Drawing.Size(780, 580);
			this.LayoutControlGroupOuterArea.Text = "LayoutControlGroupOuterArea";
			this.LayoutControlGroupOuterArea.TextVisible = false;
			this.LayoutControlItemDashboardControl.Control = this.VNCDashboardItem;
			this.LayoutControlItemDashboardControl.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.LayoutControlItemDashboardControl.CustomizationFormText = "LayoutControlItemDashboardControl";
			this.LayoutControlItemDashboardControl.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemDashboardControl.Name = "LayoutControlItemDashboardControl";
			this.LayoutControlItemDashboardControl.Size = new System.Drawing.Size(760, 560);
			this.LayoutControlItemDashboardControl.Text = "LayoutControlItemDashboardControl";
			this.LayoutControlItemDashboardControl.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemDashboardControl.TextToControlDistance = 0;
			this.LayoutControlItemDashboardControl.TextVisible = false;
			this.LayoutControlItemDashboardControl.TrimClientAreaToControl = false;
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlOuterArea);
			base.Name = "TightVNCDashboard";
			base.Size = new System.Drawing.Size(780, 580);
			base.Controls.SetChildIndex(this.LayoutControlHint, 0);
			base.Controls.SetChildIndex(this.LayoutControlOuterArea, 0);
			((System.ComponentModel.ISupportInitialize)this.LayoutControlHint).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlOuterArea).EndInit();
			this.LayoutControlOuterArea.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupOuterArea).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDashboardControl).EndInit();
			base.ResumeLayout(false);
		}
	}
}
