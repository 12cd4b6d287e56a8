/*
 * A fixed 500 by 400 panel with a bold heading and icon, an object-type line, a wrapping
 * description and an Edit Properties button, stacked in a borderless layout control docked inside
 * a panel. The labels and button are public, so the owner sets their text and handles the click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using RoyalDocumentLibrary;
using App.Web.Pages;

namespace App.ServerConfiguration
{
    internal class BasicControlDashboard : XtraUserControl
    {
        private IContainer components;
        private LayoutControl LayoutControlDashboardCanvas;
        private LayoutControlGroup LayoutControlGroupDashboardCanvas;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem LayoutControlItemObjectType;
        private LayoutControlItem LayoutControlItemDescription;
        private LayoutControlItem LayoutControlItemEdit;
        private PanelControl panelControl1;
        public SimpleButton SimpleButtonEdit;
        public LabelControl LabelControlDescription;
        public LabelControl LabelControlObjectType;
        public LabelControl LabelControlGenericDashboard;

        public BasicControlDashboard()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit and SuspendLayout is matched by an EndInit and ResumeLayout at the end,
        /// so the layout is computed once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.LayoutControlDashboardCanvas = new LayoutControl();
            this.SimpleButtonEdit = new SimpleButton();
            this.LabelControlDescription = new LabelControl();
            this.LabelControlObjectType = new LabelControl();
            this.LabelControlGenericDashboard = new LabelControl();
            this.LayoutControlGroupDashboardCanvas = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.LayoutControlItemObjectType = new LayoutControlItem();
            this.LayoutControlItemDescription = new LayoutControlItem();
            this.LayoutControlItemEdit = new LayoutControlItem();
            this.panelControl1 = new PanelControl();
            ((ISupportInitialize) this.LayoutControlDashboardCanvas).BeginInit();
            this.LayoutControlDashboardCanvas.SuspendLayout();
            ((ISupportInitialize) this.LayoutControlGroupDashboardCanvas).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemObjectType).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemDescription).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemEdit).BeginInit();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();

            this.LayoutControlDashboardCanvas.Controls.Add(this.SimpleButtonEdit);
            this.LayoutControlDashboardCanvas.Controls.Add(this.LabelControlDescription);
            this.LayoutControlDashboardCanvas.Controls.Add(this.LabelControlObjectType);
            this.LayoutControlDashboardCanvas.Controls.Add(this.LabelControlGenericDashboard);
            this.LayoutControlDashboardCanvas.Dock = DockStyle.Fill;
            this.LayoutControlDashboardCanvas.Location = new System.Drawing.Point(2, 2);
            this.LayoutControlDashboardCanvas.Name = "LayoutControlDashboardCanvas";
            this.LayoutControlDashboardCanvas.Root = this.LayoutControlGroupDashboardCanvas;
            this.LayoutControlDashboardCanvas.Size = new System.Drawing.Size(496, 396);
            this.LayoutControlDashboardCanvas.TabIndex = 1;
            this.LayoutControlDashboardCanvas.Text = "layoutControl2";

            this.SimpleButtonEdit.Image = ResourceCatalog.EditProperties_32x32;
            this.SimpleButtonEdit.Location = new System.Drawing.Point(177, 338);
            this.SimpleButtonEdit.Name = "SimpleButtonEdit";
            this.SimpleButtonEdit.Size = new System.Drawing.Size(141, 46);
            this.SimpleButtonEdit.StyleController = this.LayoutControlDashboardCanvas;
            this.SimpleButtonEdit.TabIndex = 7;
            this.SimpleButtonEdit.Text = "Edit Properties";

            this.LabelControlDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.LabelControlDescription.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.LabelControlDescription.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.LabelControlDescription.AutoEllipsis = true;
            this.LabelControlDescription.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.LabelControlDescription.Location = new System.Drawing.Point(36, 125);
            this.LabelControlDescription.Name = "LabelControlDescription";
            this.LabelControlDescription.Size = new System.Drawing.Size(424, 1);
            this.LabelControlDescription.StyleController = this.LayoutControlDashboardCanvas;
            this.LabelControlDescription.TabIndex = 6;

            this.LabelControlObjectType.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
            this.LabelControlObjectType.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.LabelControlObjectType.AutoSizeMode = LabelAutoSizeMode.None;
            this.LabelControlObjectType.Location = new System.Drawing.Point(36, 92);
            this.LabelControlObjectType.Name = "LabelControlObjectType";
            this.LabelControlObjectType.Size = new System.Drawing.Size(424, 19);
            this.LabelControlObjectType.StyleController = this.LayoutControlDashboardCanvas;
            this.LabelControlObjectType.TabIndex = 5;
            this.LabelControlObjectType.Text = "object type info";

            this.LabelControlGenericDashboard.Appearance.Font = new System.Drawing.Font("Tahoma", 16f, FontStyle.Bold);
            this.LabelControlGenericDashboard.Appearance.Image = ResourceCatalog.PageDashboard_48x48;
            this.LabelControlGenericDashboard.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControlGenericDashboard.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.LabelControlGenericDashboard.AutoEllipsis = true;
            this.LabelControlGenericDashboard.AutoSizeMode = LabelAutoSizeMode.None;
            this.LabelControlGenericDashboard.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.LabelControlGenericDashboard.IndentBetweenImageAndText = 10;
            this.LabelControlGenericDashboard.Location = new System.Drawing.Point(12, 12);
            this.LabelControlGenericDashboard.Name = "LabelControlGenericDashboard";
            this.LabelControlGenericDashboard.Size = new System.Drawing.Size(472, 52);
            this.LabelControlGenericDashboard.StyleController = this.LayoutControlDashboardCanvas;
            this.LabelControlGenericDashboard.TabIndex = 4;
            this.LabelControlGenericDashboard.Text = "Selected Name";

            this.LayoutControlGroupDashboardCanvas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlGroupDashboardCanvas.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlGroupDashboardCanvas.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupDashboardCanvas.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.LayoutControlGroupDashboardCanvas.GroupBordersVisible = false;
            this.LayoutControlGroupDashboardCanvas.Items.AddRange(new BaseLayoutItem[]
            {
                this.layoutControlItem1,
                this.LayoutControlItemObjectType,
                this.LayoutControlItemDescription,
                this.LayoutControlItemEdit
            });
            this.LayoutControlGroupDashboardCanvas.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupDashboardCanvas.Name = "LayoutControlGroupDashboardCanvas";
            this.LayoutControlGroupDashboardCanvas.Size = new System.Drawing.Size(496, 396);
            this.LayoutControlGroupDashboardCanvas.Text = "LayoutControlGroupDashboardCanvas";
            this.LayoutControlGroupDashboardCanvas.TextVisible = false;

            this.layoutControlItem1.Control = this.LabelControlGenericDashboard;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(476, 56);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;

            this.LayoutControlItemObjectType.Control = this.LabelControlObjectType;
            this.LayoutControlItemObjectType.CustomizationFormText = "Type:";
            this.LayoutControlItemObjectType.Location = new System.Drawing.Point(0, 56);
            this.LayoutControlItemObjectType.Name = "LayoutControlItemObjectType";
            this.LayoutControlItemObjectType.Size = new System.Drawing.Size(476, 52);
            this.LayoutControlItemObjectType.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 24, 5);
            this.LayoutControlItemObjectType.Text = "Type:";
            this.LayoutControlItemObjectType.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemObjectType.TextToControlDistance = 0;
            this.LayoutControlItemObjectType.TextVisible = false;

            this.LayoutControlItemDescription.Control = this.LabelControlDescription;
            this.LayoutControlItemDescription.CustomizationFormText = "Description:";
            this.LayoutControlItemDescription.Location = new System.Drawing.Point(0, 108);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new System.Drawing.Size(476, 15);
            this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 5, 5);
            this.LayoutControlItemDescription.Text = "Description:";
            this.LayoutControlItemDescription.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemDescription.TextToControlDistance = 0;
            this.LayoutControlItemDescription.TextVisible = false;
            this.LayoutControlItemDescription.TrimClientAreaToControl = false;

            this.LayoutControlItemEdit.Control = this.SimpleButtonEdit;
            this.LayoutControlItemEdit.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.LayoutControlItemEdit.CustomizationFormText = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.Location = new System.Drawing.Point(0, 123);
            this.LayoutControlItemEdit.MaxSize = new System.Drawing.Size(145, 50);
            this.LayoutControlItemEdit.MinSize = new System.Drawing.Size(145, 50);
            this.LayoutControlItemEdit.Name = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.Size = new System.Drawing.Size(476, 253);
            this.LayoutControlItemEdit.SizeConstraintsType = SizeConstraintsType.Custom;
            this.LayoutControlItemEdit.Text = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemEdit.TextToControlDistance = 0;
            this.LayoutControlItemEdit.TextVisible = false;
            this.LayoutControlItemEdit.TrimClientAreaToControl = false;

            this.panelControl1.Controls.Add(this.LayoutControlDashboardCanvas);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(500, 400);
            this.panelControl1.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.panelControl1);
            this.MaximumSize = new System.Drawing.Size(500, 400);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "BasicControlDashboard";
            this.Size = new System.Drawing.Size(500, 400);
            ((ISupportInitialize) this.LayoutControlDashboardCanvas).EndInit();
            this.LayoutControlDashboardCanvas.ResumeLayout(false);
            ((ISupportInitialize) this.LayoutControlGroupDashboardCanvas).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            ((ISupportInitialize) this.LayoutControlItemObjectType).EndInit();
            ((ISupportInitialize) this.LayoutControlItemDescription).EndInit();
            ((ISupportInitialize) this.LayoutControlItemEdit).EndInit();
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
