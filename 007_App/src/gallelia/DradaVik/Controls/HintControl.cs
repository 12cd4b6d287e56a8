/*
 * Shows a header image and text above a one-column gallery of four hint items, plus an optional
 * read-only additional-information memo. Callers fill items with UpdateGalleryItem, keyed by a
 * LogSeverity value used as the item index. SetVisibleItemCount then shows the first value+1 items
 * and resizes the control with GetBestHeight. A click on an item raises ItemClicked carrying the
 * severity that UpdateGalleryItem stored in the item's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using App.Export.Model;
using App.Web.Pages;
using UiHelpers;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace gallelia.DradaVik.Controls
{
    public class HintControl : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraLayout.LayoutControl LayoutControlHint;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHint;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemHeader;
        private GalleryControl GalleryControlHint;
        private IContainer components = null;
        DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClientHint;
        DevExpress.XtraEditors.PanelControl PanelControlHint;
        DevExpress.XtraEditors.MemoEdit MemoEditAdditionalInformation;
        DevExpress.XtraEditors.LabelControl LabelControlAdditionalInformation;
        
        /// <summary>
        /// Occurs when the a hint item is clicked
        /// </summary>
        public event EventHandler<HintItemEventArgs> ItemClicked = delegate { };

        /// <summary>
        /// Initializes a new instance of the HintControl class.
        /// </summary>
        public HintControl()
        {
            // Set before InitializeComponent so the designer-built children, which set no font of
            // their own, inherit the system message-box font.
            Font = System.Drawing.SystemFonts.MessageBoxFont;
            this.InitializeComponent();
        }

        /// <summary>
        /// Show or hide additional information
        /// </summary>
        /// <param name="visible"></param>
        public void SetAdditionalInfoVisible(bool visible)
        {
            // GetBestHeight only counts the label and memo while visible, and this method does not
            // resize the control. Call it before SetVisibleItemCount so the height includes them.
            LabelControlAdditionalInformation.Visible = visible;
            MemoEditAdditionalInformation.Visible = visible;
        }

        /// <summary>
        /// Set additional information
        /// </summary>
        /// <param name="text"></param>
        public void SetAdditionalInformation(string text)
        {
            MemoEditAdditionalInformation.Text = text;
        }

        /// <summary>
        /// Sets the header image and text
        /// </summary>
        /// <param name="image"></param>
        /// <param name="text"></param>
        public void SetHeader(System.Drawing.Image image, string text)
        {
            EmptySpaceItemHeader.Image = image;
            EmptySpaceItemHeader.Text = text;
        }

        /// <summary>
        /// Sets the image, header and description for a given hint item
        /// </summary>
        /// <param name="item"></param>
        /// <param name="image"></param>
        /// <param name="header"></param>
        /// <param name="description"></param>
        public void UpdateGalleryItem(LogSeverity item, System.Drawing.Image image, string header, string description)
        {
            // The severity's integer value indexes the four designer items in group order. A value
            // above 3 throws from the list indexer before the null check is reached.
            GalleryItem gItem = GalleryControlHint.Gallery.GetAllItems()[(int)item];

            if (gItem == null)
            {
                throw new ArgumentNullException("Item");
            }

            gItem.Image = image;
            gItem.Caption = header;
            gItem.Description = description;
            // Keeps the severity on the item so GalleryControlHint_ItemClick can cast it back.
            gItem.Tag = (int)item;
        }

        /// <summary>
        /// Sets how many "real" items to show (not "empty" item placeholders)
        /// </summary>
        /// <param name="item"></param>
        public void SetVisibleItemCount(LogSeverity item)
        {
            // With a single column, rows equal visible items. For example, severity value 1 gives
            // RowCount 2, so the loop shows items 0 and 1 and hides 2 and 3.
            GalleryControlHint.Gallery.RowCount = ((int)item) + 1;

            List<GalleryItem> galleryItems = GalleryControlHint.Gallery.GetAllItems();

            for (int i = 0; i < galleryItems.Count; i++)
            {
                galleryItems[i].Visible = i < GalleryControlHint.Gallery.RowCount;
            }

            // Recomputed after the visibility loop so the hidden items no longer add to the
            // gallery's best size.
            this.Height = GetBestHeight();
        }

        #region Utility Methods

        /// <summary>
        /// Call anytime the LayoutControlItem's Layout is Changed to prevent Empty Space at the Bottom of LayoutControl
        /// </summary>
        /// <param name="layoutControlItem"></param> 
        public void RefreshLayoutItemSize(LayoutControlItem layoutControlItem)
        {
            // Returns without effect until the window handle exists. The resize itself is
            // dispatched through TextEditHelper.InvokeIfRequired.
            if (!IsHandleCreated)
            {
                return;
            }
 	
            // The width cap of 500 matches the control's designed width. Only the height follows
            // the content.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate { layoutControlItem.MaxSize = new System.Drawing.Size(500, GetBestHeight()); }));
        }

        /// <summary>
        /// Gets the best height required by all controls in the panel.
        /// </summary>
        /// <returns>Best height of all controls in the panel.</returns>
        private int GetBestHeight()
        {
            // Sums the gallery's best height plus 40, the header layout's height, and the label
            // and memo when visible. For example, 150 + 40 + 74 + 23 + 60 gives 347.
            int bestHeight = GalleryControlHint.CalcBestSize().Height + 40;
            bestHeight += LayoutControlHint.Height;

            if (LabelControlAdditionalInformation.Visible)
            {
                bestHeight += LabelControlAdditionalInformation.Height;
            }

            if (MemoEditAdditionalInformation.Visible)
            {
                bestHeight += MemoEditAdditionalInformation.Height;
            }

            return bestHeight;
        }

        #endregion

        #region Event handler

        private void GalleryControlHint_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Casts the Tag set by UpdateGalleryItem back to LogSeverity so listeners receive the
            // clicked severity.
            ItemClicked(this, new HintItemEventArgs((LogSeverity)e.Item.Tag));
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LayoutControlHint = new DevExpress.XtraLayout.LayoutControl();
            this.LayoutControlGroupHint = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmptySpaceItemHeader = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GalleryControlHint = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClientHint = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.PanelControlHint = new DevExpress.XtraEditors.PanelControl();
            this.LabelControlAdditionalInformation = new DevExpress.XtraEditors.LabelControl();
            this.MemoEditAdditionalInformation = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GalleryControlHint)).BeginInit();
            this.GalleryControlHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHint)).BeginInit();
            this.PanelControlHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditAdditionalInformation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlHint
            // 
            this.LayoutControlHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.LayoutControlHint.Location = new System.Drawing.Point(22, 22);
            this.LayoutControlHint.Name = "LayoutControlHint";
            this.LayoutControlHint.Root = this.LayoutControlGroupHint;
            this.LayoutControlHint.Size = new System.Drawing.Size(456, 74);
            this.LayoutControlHint.TabIndex = 0;
            this.LayoutControlHint.Text = "layoutControl1";
            // 
            // LayoutControlGroupHint
            // 
            this.LayoutControlGroupHint.CustomizationFormText = "LayoutControlGroupHint";
            this.LayoutControlGroupHint.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupHint.GroupBordersVisible = false;
            this.LayoutControlGroupHint.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmptySpaceItemHeader});
            this.LayoutControlGroupHint.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupHint.Name = "LayoutControlGroupHint";
            this.LayoutControlGroupHint.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupHint.Size = new System.Drawing.Size(456, 74);
            this.LayoutControlGroupHint.Text = "LayoutControlGroupHint";
            this.LayoutControlGroupHint.TextVisible = false;
            // 
            // EmptySpaceItemHeader
            // 
            this.EmptySpaceItemHeader.AllowHotTrack = false;
            this.EmptySpaceItemHeader.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemHeader.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemHeader.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.EmptySpaceItemHeader.CustomizationFormText = "Header text goes here...";
            this.EmptySpaceItemHeader.Image = ((System.Drawing.Image)(ResourceCatalog.gallelia_48x48));
            this.EmptySpaceItemHeader.ImageToTextDistance = 20;
            this.EmptySpaceItemHeader.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemHeader.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemHeader.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemHeader.Name = "EmptySpaceItemHeader";
            this.EmptySpaceItemHeader.Size = new System.Drawing.Size(456, 74);
            this.EmptySpaceItemHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemHeader.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 10);
            this.EmptySpaceItemHeader.Text = "Header text goes here...";
            this.EmptySpaceItemHeader.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemHeader.TextVisible = true;
            // 
            // GalleryControlHint
            // 
            this.GalleryControlHint.Controls.Add(this.galleryControlClientHint);
            this.GalleryControlHint.DesignGalleryGroupIndex = 0;
            this.GalleryControlHint.DesignGalleryItemIndex = 0;
            this.GalleryControlHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.GalleryControlHint.Gallery.AllowFilter = false;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Disabled.Options.UseTextOptions = true;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlHint.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Disabled.Options.UseTextOptions = true;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Hovered.Options.UseTextOptions = true;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Pressed.Options.UseTextOptions = true;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GalleryControlHint.Gallery.Appearance.ItemDescriptionAppearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GalleryControlHint.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            this.GalleryControlHint.Gallery.ColumnCount = 1;
            this.GalleryControlHint.Gallery.DistanceBetweenItems = 2;
            this.GalleryControlHint.Gallery.DistanceItemCaptionToDescription = 2;
            this.GalleryControlHint.Gallery.DistanceItemImageToText = 5;
            this.GalleryControlHint.Gallery.FixedImageSize = false;
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem item1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem item2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem item3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem item4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            galleryItemGroup1.Caption = "Hints";
            item1.Caption = "Item1";
            item1.Description = "Description 1";
            item1.Image = ResourceCatalog.gallelia_32x32;
            item2.Caption = "Item2";
            item2.Description = "Description 2";
            item2.Image = ResourceCatalog.gallelia_32x32;
            item3.Caption = "Item3";
            item3.Description = "Description 3";
            item3.Image = ResourceCatalog.gallelia_32x32;
            item4.Caption = "Item4";
            item4.Description = "Description 4";
            item4.Image = ResourceCatalog.gallelia_32x32;
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            item1,
            item2,
            item3,
            item4});
            this.GalleryControlHint.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.GalleryControlHint.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            this.GalleryControlHint.Gallery.RowCount = 4;
            this.GalleryControlHint.Gallery.ShowGroupCaption = false;
            this.GalleryControlHint.Gallery.ShowItemText = true;
            this.GalleryControlHint.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Show;
            this.GalleryControlHint.Gallery.StretchItems = true;
            this.GalleryControlHint.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.GalleryControlHint_ItemClick);
            this.GalleryControlHint.Location = new System.Drawing.Point(22, 96);
            this.GalleryControlHint.Name = "GalleryControlHint";
            this.GalleryControlHint.Size = new System.Drawing.Size(456, 210);
            this.GalleryControlHint.TabIndex = 4;
            this.GalleryControlHint.TabStop = false;
            // 
            // galleryControlClientHint
            // 
            this.galleryControlClientHint.GalleryControl = this.GalleryControlHint;
            this.galleryControlClientHint.Location = new System.Drawing.Point(0, 0);
            this.galleryControlClientHint.Size = new System.Drawing.Size(456, 10000);
            // 
            // PanelControlHint
            // 
            this.PanelControlHint.Controls.Add(this.MemoEditAdditionalInformation);
            this.PanelControlHint.Controls.Add(this.LabelControlAdditionalInformation);
            this.PanelControlHint.Controls.Add(this.GalleryControlHint);
            this.PanelControlHint.Controls.Add(this.LayoutControlHint);
            this.PanelControlHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelControlHint.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHint.Name = "PanelControlHint";
            this.PanelControlHint.Padding = new System.Windows.Forms.Padding(20);
            this.PanelControlHint.Size = new System.Drawing.Size(500, 435);
            this.PanelControlHint.TabIndex = 0;
            // 
            // LabelControlAdditionalInformation
            // 
            this.LabelControlAdditionalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelControlAdditionalInformation.Location = new System.Drawing.Point(22, 306);
            this.LabelControlAdditionalInformation.Name = "LabelControlAdditionalInformation";
            this.LabelControlAdditionalInformation.Padding = new System.Windows.Forms.Padding(5);
            this.LabelControlAdditionalInformation.Size = new System.Drawing.Size(120, 23);
            this.LabelControlAdditionalInformation.TabIndex = 0;
            this.LabelControlAdditionalInformation.Text = "Additional Information:";
            this.LabelControlAdditionalInformation.Visible = false;
            // 
            // MemoEditAdditionalInformation
            // 
            this.MemoEditAdditionalInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.MemoEditAdditionalInformation.Location = new System.Drawing.Point(22, 329);
            this.MemoEditAdditionalInformation.Name = "MemoEditAdditionalInformation";
            this.MemoEditAdditionalInformation.Properties.ReadOnly = true;
            this.MemoEditAdditionalInformation.Size = new System.Drawing.Size(456, 60);
            this.MemoEditAdditionalInformation.TabIndex = 5;
            this.MemoEditAdditionalInformation.UseOptimizedRendering = true;
            this.MemoEditAdditionalInformation.Visible = false;
            // 
            // HintControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PanelControlHint);
            this.Name = "HintControl";
            this.Size = new System.Drawing.Size(500, 435);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GalleryControlHint)).EndInit();
            this.GalleryControlHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHint)).EndInit();
            this.PanelControlHint.ResumeLayout(false);
            this.PanelControlHint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditAdditionalInformation.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }

    /// <summary>
    /// EventArgs to notify about clicks on a hint item
    /// </summary>
    public class HintItemEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the hint item that has been clicked
        /// </summary>
        public LogSeverity Item { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the HintItemEventArgs class.
        /// </summary>
        public HintItemEventArgs()
        { }

        /// <summary>
        /// Initializes a new instance of the HintItemEventArgs class.
        /// </summary>
        /// <param name="item">Hint item that has been clicked</param>
        public HintItemEventArgs(LogSeverity item)
        {
            Item = item;
        }
    }
}
