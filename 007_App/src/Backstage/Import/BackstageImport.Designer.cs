using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;

namespace Backstage.Import
{
    partial class BackstageImport
    {
        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private LabelControl LabelDivider;
        private Panel PanelExport;
        private SplitContainer SplitContainerSave;
        private ns33.SectionHeaderLabel BackstageViewLabelImport;
        private GalleryControlClient galleryControlClient1;
        public GalleryControl GalleryControlImport;

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.LabelDivider = new DevExpress.XtraEditors.LabelControl();
            this.PanelExport = new System.Windows.Forms.Panel();
            this.SplitContainerSave = new System.Windows.Forms.SplitContainer();
            this.GalleryControlImport = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.BackstageViewLabelImport = new ns33.SectionHeaderLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerSave)).BeginInit();
            this.SplitContainerSave.Panel1.SuspendLayout();
            this.SplitContainerSave.Panel2.SuspendLayout();
            this.SplitContainerSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GalleryControlImport)).BeginInit();
            this.GalleryControlImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelDivider
            // 
            this.LabelDivider.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LabelDivider.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LabelDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.LabelDivider.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.LabelDivider.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.LabelDivider.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.LabelDivider.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.LabelDivider.LineVisible = true;
            this.LabelDivider.Location = new System.Drawing.Point(0, 0);
            this.LabelDivider.Name = "LabelDivider";
            this.LabelDivider.Size = new System.Drawing.Size(4, 681);
            this.LabelDivider.TabIndex = 6;
            // 
            // PanelExport
            // 
            this.PanelExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelExport.Location = new System.Drawing.Point(4, 0);
            this.PanelExport.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.PanelExport.Name = "PanelExport";
            this.PanelExport.Padding = new System.Windows.Forms.Padding(320, 148, 320, 148);
            this.PanelExport.Size = new System.Drawing.Size(333, 681);
            this.PanelExport.TabIndex = 8;
            // 
            // SplitContainerSave
            // 
            this.SplitContainerSave.BackColor = System.Drawing.Color.Transparent;
            this.SplitContainerSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerSave.IsSplitterFixed = true;
            this.SplitContainerSave.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerSave.Name = "SplitContainerSave";
            // 
            // SplitContainerSave.Panel1
            // 
            this.SplitContainerSave.Panel1.Controls.Add(this.GalleryControlImport);
            this.SplitContainerSave.Panel1.Controls.Add(this.BackstageViewLabelImport);
            this.SplitContainerSave.Panel1.Padding = new System.Windows.Forms.Padding(20);
            // 
            // SplitContainerSave.Panel2
            // 
            this.SplitContainerSave.Panel2.Controls.Add(this.PanelExport);
            this.SplitContainerSave.Panel2.Controls.Add(this.LabelDivider);
            this.SplitContainerSave.Size = new System.Drawing.Size(682, 681);
            this.SplitContainerSave.SplitterDistance = 341;
            this.SplitContainerSave.TabIndex = 1;
            // 
            // GalleryControlImport
            // 
            this.GalleryControlImport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GalleryControlImport.Controls.Add(this.galleryControlClient1);
            this.GalleryControlImport.DesignGalleryGroupIndex = 0;
            this.GalleryControlImport.DesignGalleryItemIndex = 0;
            this.GalleryControlImport.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // GalleryControlImport.Gallery
            // 
            this.GalleryControlImport.Gallery.Appearance.FilterPanelCaption.BackColor = System.Drawing.Color.Transparent;
            this.GalleryControlImport.Gallery.Appearance.FilterPanelCaption.Options.UseBackColor = true;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Disabled.Options.UseTextOptions = true;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlImport.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.ForeColor = System.Drawing.Color.Gray;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseForeColor = true;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseTextOptions = true;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.ForeColor = System.Drawing.Color.Gray;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseForeColor = true;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseTextOptions = true;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Normal.ForeColor = System.Drawing.Color.Gray;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseForeColor = true;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.ForeColor = System.Drawing.Color.Gray;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseForeColor = true;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseTextOptions = true;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlImport.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlImport.Gallery.AutoFitColumns = false;
            this.GalleryControlImport.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.GalleryControlImport.Gallery.BackColor = System.Drawing.Color.Transparent;
            this.GalleryControlImport.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.ImageAndText;
            this.GalleryControlImport.Gallery.ColumnCount = 1;
            this.GalleryControlImport.Gallery.FixedImageSize = false;
            galleryItemGroup1.Caption = "Group1";
            this.GalleryControlImport.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.GalleryControlImport.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            this.GalleryControlImport.Gallery.ShowGroupCaption = false;
            this.GalleryControlImport.Gallery.ShowItemText = true;
            this.GalleryControlImport.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
            this.GalleryControlImport.Gallery.StretchItems = true;
            this.GalleryControlImport.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_ItemClick);
            this.GalleryControlImport.Location = new System.Drawing.Point(20, 54);
            this.GalleryControlImport.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.GalleryControlImport.Name = "GalleryControlImport";
            this.GalleryControlImport.Size = new System.Drawing.Size(301, 607);
            this.GalleryControlImport.TabIndex = 7;
            this.GalleryControlImport.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.GalleryControlImport;
            this.galleryControlClient1.Location = new System.Drawing.Point(1, 1);
            this.galleryControlClient1.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.galleryControlClient1.Size = new System.Drawing.Size(299, 605);
            // 
            // BackstageViewLabelImport
            // 
            this.BackstageViewLabelImport.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BackstageViewLabelImport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.BackstageViewLabelImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.BackstageViewLabelImport.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.BackstageViewLabelImport.LineVisible = true;
            this.BackstageViewLabelImport.Location = new System.Drawing.Point(20, 20);
            this.BackstageViewLabelImport.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.BackstageViewLabelImport.Name = "BackstageViewLabelImport";
            this.BackstageViewLabelImport.ShowLineShadow = false;
            this.BackstageViewLabelImport.Size = new System.Drawing.Size(301, 34);
            this.BackstageViewLabelImport.TabIndex = 6;
            this.BackstageViewLabelImport.Text = "Import";
            // 
            // BackstageImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.SplitContainerSave);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "BackstageImport";
            this.Size = new System.Drawing.Size(682, 681);
            this.SplitContainerSave.Panel1.ResumeLayout(false);
            this.SplitContainerSave.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerSave)).EndInit();
            this.SplitContainerSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GalleryControlImport)).EndInit();
            this.GalleryControlImport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
