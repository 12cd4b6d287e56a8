namespace App.RemoteTunnels
{
    partial class RoyalObjectCustomImagePicker
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.SimpleButtonIcon = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BarButtonItemReset = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemBrowse = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemUseAppIcon = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemDownloadFavIcon = new DevExpress.XtraBars.BarButtonItem();
            this.BarLinkContainerImages = new DevExpress.XtraBars.BarLinkContainerItem();
            this.PopupMenuImage = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuImage)).BeginInit();
            this.SuspendLayout();
            // 
            // SimpleButtonIcon
            // 
            this.SimpleButtonIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SimpleButtonIcon.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.SimpleButtonIcon.Location = new System.Drawing.Point(0, 0);
            this.SimpleButtonIcon.Name = "SimpleButtonIcon";
            this.SimpleButtonIcon.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.SimpleButtonIcon.Size = new System.Drawing.Size(24, 24);
            toolTipTitleItem1.Text = "Icon";
            toolTipItem1.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Click the button to specify a custom icon or reset the icon to the default image." +
    "";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Icons are stored in the DradaVik document.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.SimpleButtonIcon.SuperTip = superToolTip1;
            this.SimpleButtonIcon.TabIndex = 0;
            this.SimpleButtonIcon.Click += new System.EventHandler(this.SimpleButtonIcon_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonItemReset,
            this.BarButtonItemBrowse,
            this.BarButtonItemUseAppIcon,
            this.BarButtonItemDownloadFavIcon,
            this.BarLinkContainerImages});
            this.barManager1.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(24, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 24);
            this.barDockControlBottom.Size = new System.Drawing.Size(24, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 24);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(24, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 24);
            // 
            // BarButtonItemReset
            // 
            this.BarButtonItemReset.Caption = "&Reset";
            this.BarButtonItemReset.Id = 1;
            this.BarButtonItemReset.Name = "BarButtonItemReset";
            this.BarButtonItemReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemReset_ItemClick);
            // 
            // BarButtonItemBrowse
            // 
            this.BarButtonItemBrowse.Caption = "&Browse...";
            this.BarButtonItemBrowse.Id = 2;
            this.BarButtonItemBrowse.Name = "BarButtonItemBrowse";
            this.BarButtonItemBrowse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemBrowse_ItemClick);
            // 
            // BarButtonItemUseAppIcon
            // 
            this.BarButtonItemUseAppIcon.Caption = "&Use Application Icon";
            this.BarButtonItemUseAppIcon.Id = 3;
            this.BarButtonItemUseAppIcon.Name = "BarButtonItemUseAppIcon";
            this.BarButtonItemUseAppIcon.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonItemUseAppIcon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemUseAppIcon_ItemClick);
            // 
            // BarButtonItemDownloadFavIcon
            // 
            this.BarButtonItemDownloadFavIcon.Caption = "&Download Favicon";
            this.BarButtonItemDownloadFavIcon.Id = 5;
            this.BarButtonItemDownloadFavIcon.Name = "BarButtonItemDownloadFavIcon";
            this.BarButtonItemDownloadFavIcon.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonItemDownloadFavIcon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDownloadFavIcon_ItemClick);
            // 
            // BarLinkContainerImages
            // 
            this.BarLinkContainerImages.Caption = "BarLinkContainerImages";
            this.BarLinkContainerImages.Id = 6;
            this.BarLinkContainerImages.Name = "BarLinkContainerImages";
            // 
            // PopupMenuImage
            // 
            this.PopupMenuImage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemReset),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarLinkContainerImages, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemUseAppIcon),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemDownloadFavIcon),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemBrowse, true)});
            this.PopupMenuImage.Manager = this.barManager1;
            this.PopupMenuImage.Name = "PopupMenuImage";
            // 
            // RoyalObjectCustomImagePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.SimpleButtonIcon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(24, 24);
            this.MinimumSize = new System.Drawing.Size(24, 24);
            this.Name = "RoyalObjectCustomImagePicker";
            this.Size = new System.Drawing.Size(24, 24);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton SimpleButtonIcon;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu PopupMenuImage;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemReset;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemBrowse;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemUseAppIcon;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemDownloadFavIcon;
        private DevExpress.XtraBars.BarLinkContainerItem BarLinkContainerImages;
    }
}
