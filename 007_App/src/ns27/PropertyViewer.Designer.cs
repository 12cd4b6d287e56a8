namespace ns27
{
    partial class PropertyViewer
    {
        private System.ComponentModel.IContainer components;
        private ns6.ExtendedGridControl GridControlProperties;
        private Backstage.Import.ExtendedGridView GridViewProperties;
        private Actions.InfoBannerControl InfoBanner;
        private DevExpress.XtraTab.XtraTabControl TabControlPropertyViewer;
        private DevExpress.XtraTab.XtraTabPage TabPageNoValidSelection;
        private DevExpress.XtraTab.XtraTabPage TabPageProperties;
        private DevExpress.XtraEditors.LabelControl LabelInfo;
        private DevExpress.XtraBars.PopupMenu MenuProperties;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemCopyToClipboard;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemExecute;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemEdit;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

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
            this.components = new System.ComponentModel.Container();
            this.GridControlProperties = new ns6.ExtendedGridControl();
            this.GridViewProperties = new Backstage.Import.ExtendedGridView();
            this.InfoBanner = new Actions.InfoBannerControl();
            this.TabControlPropertyViewer = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageNoValidSelection = new DevExpress.XtraTab.XtraTabPage();
            this.LabelInfo = new DevExpress.XtraEditors.LabelControl();
            this.TabPageProperties = new DevExpress.XtraTab.XtraTabPage();
            this.MenuProperties = new DevExpress.XtraBars.PopupMenu(this.components);
            this.BarButtonItemCopyToClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemExecute = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlPropertyViewer)).BeginInit();
            this.TabControlPropertyViewer.SuspendLayout();
            this.TabPageNoValidSelection.SuspendLayout();
            this.TabPageProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControlProperties
            // 
            this.GridControlProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlProperties.Location = new System.Drawing.Point(0, 32);
            this.GridControlProperties.MainView = this.GridViewProperties;
            this.GridControlProperties.Name = "GridControlProperties";
            this.GridControlProperties.Size = new System.Drawing.Size(449, 341);
            this.GridControlProperties.TabIndex = 0;
            this.GridControlProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewProperties});
            // 
            // GridViewProperties
            // 
            this.GridViewProperties.GridControl = this.GridControlProperties;
            this.GridViewProperties.Name = "GridViewProperties";
            // 
            // InfoBanner
            // 
            this.InfoBanner.AutoSize = true;
            this.InfoBanner.BannerText = "Double-click a row to copy the value to the clipboard. Right-click for more options.";
            this.InfoBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.InfoBanner.Location = new System.Drawing.Point(0, 0);
            this.InfoBanner.MaximumSize = new System.Drawing.Size(0, 32);
            this.InfoBanner.MinimumSize = new System.Drawing.Size(0, 32);
            this.InfoBanner.Name = "InfoBanner";
            this.InfoBanner.Size = new System.Drawing.Size(449, 32);
            this.InfoBanner.TabIndex = 1;
            // 
            // TabControlPropertyViewer
            // 
            this.TabControlPropertyViewer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabControlPropertyViewer.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabControlPropertyViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPropertyViewer.Location = new System.Drawing.Point(0, 0);
            this.TabControlPropertyViewer.Name = "TabControlPropertyViewer";
            this.TabControlPropertyViewer.PaintStyleName = "Flat";
            this.TabControlPropertyViewer.SelectedTabPage = this.TabPageNoValidSelection;
            this.TabControlPropertyViewer.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.TabControlPropertyViewer.Size = new System.Drawing.Size(449, 373);
            this.TabControlPropertyViewer.TabIndex = 3;
            this.TabControlPropertyViewer.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageNoValidSelection,
            this.TabPageProperties});
            // 
            // TabPageNoValidSelection
            // 
            this.TabPageNoValidSelection.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.TabPageNoValidSelection.Appearance.PageClient.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TabPageNoValidSelection.Appearance.PageClient.Options.UseBackColor = true;
            this.TabPageNoValidSelection.Controls.Add(this.LabelInfo);
            this.TabPageNoValidSelection.Name = "TabPageNoValidSelection";
            this.TabPageNoValidSelection.Padding = new System.Windows.Forms.Padding(10);
            this.TabPageNoValidSelection.Size = new System.Drawing.Size(449, 373);
            this.TabPageNoValidSelection.Text = "TabPageNoValidSelection";
            // 
            // LabelInfo
            // 
            this.LabelInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInfo.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.LabelInfo.Appearance.Image = App.Web.Pages.ResourceCatalog.StatusInformation_32x32;
            this.LabelInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelInfo.AutoEllipsis = true;
            this.LabelInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LabelInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LabelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelInfo.LineColor = System.Drawing.Color.White;
            this.LabelInfo.Location = new System.Drawing.Point(10, 10);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(429, 36);
            this.LabelInfo.TabIndex = 1;
            this.LabelInfo.Text = "Select an object in the Navigation panel to display its properties.\r\n";
            // 
            // TabPageProperties
            // 
            this.TabPageProperties.Controls.Add(this.GridControlProperties);
            this.TabPageProperties.Controls.Add(this.InfoBanner);
            this.TabPageProperties.Name = "TabPageProperties";
            this.TabPageProperties.Size = new System.Drawing.Size(449, 373);
            this.TabPageProperties.Text = "TabPageProperties";
            // 
            // MenuProperties
            // 
            this.MenuProperties.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCopyToClipboard),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemExecute),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemEdit, true)});
            this.MenuProperties.Manager = this.barManager;
            this.MenuProperties.Name = "MenuProperties";
            // 
            // BarButtonItemCopyToClipboard
            // 
            this.BarButtonItemCopyToClipboard.Caption = "Copy to Clipboard";
            this.BarButtonItemCopyToClipboard.Glyph = App.Web.Pages.ResourceCatalog.GeneralClipboard_16x16;
            this.BarButtonItemCopyToClipboard.Id = 0;
            this.BarButtonItemCopyToClipboard.Name = "BarButtonItemCopyToClipboard";
            this.BarButtonItemCopyToClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCopyToClipboard_ItemClick);
            // 
            // BarButtonItemExecute
            // 
            this.BarButtonItemExecute.Caption = "Execute";
            this.BarButtonItemExecute.Glyph = App.Web.Pages.ResourceCatalog.PageCommand_16x16;
            this.BarButtonItemExecute.Id = 1;
            this.BarButtonItemExecute.Name = "BarButtonItemExecute";
            this.BarButtonItemExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemExecute_ItemClick);
            // 
            // BarButtonItemEdit
            // 
            this.BarButtonItemEdit.Caption = "Edit";
            this.BarButtonItemEdit.Glyph = App.Web.Pages.ResourceCatalog.EditProperties_16x16;
            this.BarButtonItemEdit.Id = 2;
            this.BarButtonItemEdit.Name = "BarButtonItemEdit";
            this.BarButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemEdit_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonItemCopyToClipboard,
            this.BarButtonItemExecute,
            this.BarButtonItemEdit});
            this.barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(449, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 373);
            this.barDockControlBottom.Size = new System.Drawing.Size(449, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 373);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(449, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 373);
            // 
            // PropertyViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.TabControlPropertyViewer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PropertyViewer";
            this.Size = new System.Drawing.Size(449, 373);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlPropertyViewer)).EndInit();
            this.TabControlPropertyViewer.ResumeLayout(false);
            this.TabPageNoValidSelection.ResumeLayout(false);
            this.TabPageProperties.ResumeLayout(false);
            this.TabPageProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
