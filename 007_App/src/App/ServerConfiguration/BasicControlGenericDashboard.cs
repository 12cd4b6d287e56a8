/*
 * Shows the current object's name, type, description and icon in a fixed-size centered panel, with
 * an edit button. UpdateHintVisibility refreshes the labels from CurrentDashboardObject, and the
 * edit click raises an edit command for that same object through the event hub. The click handler
 * is attached in the constructor and detached in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Web.Pages;
using gallelia.DradaVik.Plugins;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using ns27;
using ns6;
using EventHub = gallelia.DradaVik.Events.EventHub;

namespace App.ServerConfiguration
{
	internal class BasicControlGenericDashboard : DashboardBase
	{
		public BasicControlGenericDashboard()
		{
			InitializeComponent();
			dashboardGenericControl1.SimpleButtonEdit.Click += SimpleButtonEdit_Click;
		}

		protected override void Dispose(bool disposing)
		{
			dashboardGenericControl1.SimpleButtonEdit.Click -= SimpleButtonEdit_Click;
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override void UpdateHintVisibility()
		{
			base.UpdateHintVisibility();

			// With no current object the labels keep whatever text and icon they last showed.
			if (CurrentDashboardObject == null)
			{
				return;
			}
			dashboardGenericControl1.LabelControlGenericDashboard.Text = " " + CurrentDashboardObject.Name;
			dashboardGenericControl1.LabelControlObjectType.Text = CurrentDashboardObject.ObjectTypeFull;
			dashboardGenericControl1.LabelControlDescription.Text = CurrentDashboardObject.Description.Length > 0 ? CurrentDashboardObject.Description : string.Empty;

			var plugin = PluginManager.Instance.FindPluginFor(CurrentDashboardObject);
			// Objects without a matching plugin fall back to the generic dashboard page icon.
			dashboardGenericControl1.LabelControlGenericDashboard.Appearance.Image = plugin == null ? ResourceCatalog.PageDashboard_48x48 : plugin.DefaultIcon48;
		}


		private void SimpleButtonEdit_Click(object sender, System.EventArgs e)
		{
			EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, CurrentDashboardObject, null, "");
		}

		#region Designer

		private IContainer components;
		private LayoutControl LayoutControlOuterArea;
		private LayoutControlGroup LayoutControlGroupOuterArea;
		private BasicControlDashboard dashboardGenericControl1;
		private LayoutControlItem LayoutControlItemDashboardGeneric;

		private void InitializeComponent()
		{
			LayoutControlOuterArea = new LayoutControl();
			dashboardGenericControl1 = new BasicControlDashboard();
			LayoutControlGroupOuterArea = new LayoutControlGroup();
			LayoutControlItemDashboardGeneric = new LayoutControlItem();
			((ISupportInitialize) LayoutControlHint).BeginInit();
			((ISupportInitialize) LayoutControlOuterArea).BeginInit();
			LayoutControlOuterArea.SuspendLayout();
			((ISupportInitialize) LayoutControlGroupOuterArea).BeginInit();
			((ISupportInitialize) LayoutControlItemDashboardGeneric).BeginInit();
			SuspendLayout();

			LayoutControlHint.Size = new Size(640, 480);

			LayoutControlOuterArea.Controls.Add(dashboardGenericControl1);
			LayoutControlOuterArea.Dock = DockStyle.Fill;
			LayoutControlOuterArea.Location = new Point(0, 0);
			LayoutControlOuterArea.Name = "LayoutControlOuterArea";
			LayoutControlOuterArea.Root = LayoutControlGroupOuterArea;
			LayoutControlOuterArea.Size = new Size(640, 480);
			LayoutControlOuterArea.TabIndex = 0;
			LayoutControlOuterArea.Text = "layoutControl1";

			dashboardGenericControl1.Location = new Point(70, 65);
			dashboardGenericControl1.MaximumSize = new Size(500, 350);
			dashboardGenericControl1.MinimumSize = new Size(500, 350);
			dashboardGenericControl1.Name = "dashboardGenericControl1";
			dashboardGenericControl1.Size = new Size(500, 350);
			dashboardGenericControl1.TabIndex = 4;

			LayoutControlGroupOuterArea.CustomizationFormText = "layoutControlGroup1";
			LayoutControlGroupOuterArea.EnableIndentsWithoutBorders = DefaultBoolean.True;
			LayoutControlGroupOuterArea.GroupBordersVisible = false;
			LayoutControlGroupOuterArea.Items.AddRange(new BaseLayoutItem[] { LayoutControlItemDashboardGeneric });
			LayoutControlGroupOuterArea.Location = new Point(0, 0);
			LayoutControlGroupOuterArea.Name = "LayoutControlGroupOuterArea";
			LayoutControlGroupOuterArea.Size = new Size(640, 480);
			LayoutControlGroupOuterArea.Text = "LayoutControlGroupOuterArea";
			LayoutControlGroupOuterArea.TextVisible = false;

			LayoutControlItemDashboardGeneric.Control = dashboardGenericControl1;
			LayoutControlItemDashboardGeneric.ControlAlignment = ContentAlignment.MiddleCenter;
			LayoutControlItemDashboardGeneric.CustomizationFormText = "LayoutControlItemDashboardGeneric";
			LayoutControlItemDashboardGeneric.Location = new Point(0, 0);
			LayoutControlItemDashboardGeneric.Name = "LayoutControlItemDashboardGeneric";
			LayoutControlItemDashboardGeneric.Size = new Size(620, 460);
			LayoutControlItemDashboardGeneric.Text = "LayoutControlItemDashboardGeneric";
			LayoutControlItemDashboardGeneric.TextSize = new Size(0, 0);
			LayoutControlItemDashboardGeneric.TextToControlDistance = 0;
			LayoutControlItemDashboardGeneric.TextVisible = false;
			LayoutControlItemDashboardGeneric.TrimClientAreaToControl = false;

			Appearance.Font = new Font("Segoe UI", 9F);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(LayoutControlOuterArea);
			Name = "BasicControlGenericDashboard";
			Size = new Size(640, 480);
			Controls.SetChildIndex(LayoutControlOuterArea, 0);
			Controls.SetChildIndex(LayoutControlHint, 0);
			((ISupportInitialize) LayoutControlHint).EndInit();
			((ISupportInitialize) LayoutControlOuterArea).EndInit();
			LayoutControlOuterArea.ResumeLayout(false);
			((ISupportInitialize) LayoutControlGroupOuterArea).EndInit();
			((ISupportInitialize) LayoutControlItemDashboardGeneric).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
