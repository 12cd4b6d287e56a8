using System.ComponentModel;

namespace App.Pages
{
	internal partial class PluginConfigPage
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent_1()
		{
            this.components = new Container();
            var superToolTip2 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            var superToolTip3 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            var superToolTip4 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            var superToolTip5 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.GridControlPlugins = new DevExpress.XtraGrid.GridControl();
            this.GridViewPlugins = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.GridBandImage = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColumnImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridBandPluginName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GridBandVendorAndVersion = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColumnPluginName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ColumnDefault = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ColumnVendor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ColumnVersion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.BarButtonItemInformation = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemSetAsDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlPlugins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPlugins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.GridControlPlugins);
            this.LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlPage.Location = new System.Drawing.Point(0, 37);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(969, 95, 573, 662);
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new System.Drawing.Size(500, 303);
            this.LayoutControlPage.TabIndex = 17;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // GridControlPlugins
            // 
            this.GridControlPlugins.Location = new System.Drawing.Point(12, 12);
            this.GridControlPlugins.MainView = this.GridViewPlugins;
            this.GridControlPlugins.Name = "GridControlPlugins";
            this.GridControlPlugins.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2});
            this.GridControlPlugins.Size = new System.Drawing.Size(476, 279);
            this.GridControlPlugins.TabIndex = 4;
            this.GridControlPlugins.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewPlugins});
            // 
            // GridViewPlugins
            // 
            this.GridViewPlugins.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.GridBandImage,
            this.GridBandPluginName});
            this.GridViewPlugins.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.ColumnImage,
            this.ColumnPluginName,
            this.ColumnVendor,
            this.ColumnVersion,
            this.ColumnDefault});
            this.GridViewPlugins.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.GridViewPlugins.GridControl = this.GridControlPlugins;
            this.GridViewPlugins.Name = "GridViewPlugins";
            this.GridViewPlugins.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewPlugins.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewPlugins.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewPlugins.OptionsBehavior.Editable = false;
            this.GridViewPlugins.OptionsBehavior.ReadOnly = true;
            this.GridViewPlugins.OptionsCustomization.AllowBandMoving = false;
            this.GridViewPlugins.OptionsCustomization.AllowBandResizing = false;
            this.GridViewPlugins.OptionsCustomization.AllowColumnMoving = false;
            this.GridViewPlugins.OptionsCustomization.AllowColumnResizing = false;
            this.GridViewPlugins.OptionsCustomization.AllowFilter = false;
            this.GridViewPlugins.OptionsCustomization.AllowGroup = false;
            this.GridViewPlugins.OptionsCustomization.AllowQuickHideColumns = false;
            this.GridViewPlugins.OptionsCustomization.AllowSort = false;
            this.GridViewPlugins.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.GridViewPlugins.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewPlugins.OptionsSelection.UseIndicatorForSelection = false;
            this.GridViewPlugins.OptionsView.AllowHtmlDrawGroups = false;
            this.GridViewPlugins.OptionsView.ColumnAutoWidth = true;
            this.GridViewPlugins.OptionsView.ShowBands = false;
            this.GridViewPlugins.OptionsView.ShowColumnHeaders = false;
            this.GridViewPlugins.OptionsView.ShowDetailButtons = false;
            this.GridViewPlugins.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.GridViewPlugins.OptionsView.ShowGroupPanel = false;
            this.GridViewPlugins.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewPlugins.OptionsView.ShowIndicator = false;
            this.GridViewPlugins.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.GridViewPlugins.OptionsView.ShowViewCaption = true;
            this.GridViewPlugins.RowHeight = 20;
            this.GridViewPlugins.ViewCaption = "Registered Plugins";
            this.GridViewPlugins.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewPlugins_FocusedRowChanged);
            // 
            // GridBandImage
            // 
            this.GridBandImage.Caption = "Image";
            this.GridBandImage.Columns.Add(this.ColumnImage);
            this.GridBandImage.Name = "GridBandImage";
            this.GridBandImage.OptionsBand.FixedWidth = true;
            this.GridBandImage.VisibleIndex = 0;
            this.GridBandImage.Width = 40;
            // 
            // ColumnImage
            // 
            this.ColumnImage.Caption = "Image";
            this.ColumnImage.ColumnEdit = this.repositoryItemPictureEdit2;
            this.ColumnImage.FieldName = "Item1";
            this.ColumnImage.MinWidth = 40;
            this.ColumnImage.Name = "ColumnImage";
            this.ColumnImage.OptionsColumn.FixedWidth = true;
            this.ColumnImage.RowCount = 2;
            this.ColumnImage.Visible = true;
            this.ColumnImage.Width = 35;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // GridBandPluginName
            // 
            this.GridBandPluginName.Caption = "Plugin Name";
            this.GridBandPluginName.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.GridBandVendorAndVersion});
            this.GridBandPluginName.Name = "GridBandPluginName";
            this.GridBandPluginName.OptionsBand.ShowInCustomizationForm = false;
            this.GridBandPluginName.VisibleIndex = 1;
            this.GridBandPluginName.Width = 495;
            // 
            // GridBandVendorAndVersion
            // 
            this.GridBandVendorAndVersion.Caption = "Vendor and Version";
            this.GridBandVendorAndVersion.Columns.Add(this.ColumnPluginName);
            this.GridBandVendorAndVersion.Columns.Add(this.ColumnDefault);
            this.GridBandVendorAndVersion.Columns.Add(this.ColumnVendor);
            this.GridBandVendorAndVersion.Columns.Add(this.ColumnVersion);
            this.GridBandVendorAndVersion.Name = "GridBandVendorAndVersion";
            this.GridBandVendorAndVersion.VisibleIndex = 0;
            this.GridBandVendorAndVersion.Width = 495;
            // 
            // ColumnPluginName
            // 
            this.ColumnPluginName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColumnPluginName.AppearanceCell.Options.UseFont = true;
            this.ColumnPluginName.Caption = "Plugin Name";
            this.ColumnPluginName.FieldName = "Item2";
            this.ColumnPluginName.Name = "ColumnPluginName";
            this.ColumnPluginName.Visible = true;
            this.ColumnPluginName.Width = 420;
            // 
            // ColumnDefault
            // 
            this.ColumnDefault.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnDefault.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnDefault.Caption = "Default";
            this.ColumnDefault.FieldName = "Item5";
            this.ColumnDefault.Name = "ColumnDefault";
            this.ColumnDefault.Visible = true;
            // 
            // ColumnVendor
            // 
            this.ColumnVendor.AppearanceCell.ForeColor = System.Drawing.Color.DarkGray;
            this.ColumnVendor.AppearanceCell.Options.UseForeColor = true;
            this.ColumnVendor.Caption = "Vendor";
            this.ColumnVendor.FieldName = "Item3";
            this.ColumnVendor.Name = "ColumnVendor";
            this.ColumnVendor.RowIndex = 1;
            this.ColumnVendor.Visible = true;
            this.ColumnVendor.Width = 353;
            // 
            // ColumnVersion
            // 
            this.ColumnVersion.AppearanceCell.ForeColor = System.Drawing.Color.DarkGray;
            this.ColumnVersion.AppearanceCell.Options.UseForeColor = true;
            this.ColumnVersion.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnVersion.Caption = "Version";
            this.ColumnVersion.FieldName = "Item4";
            this.ColumnVersion.Name = "ColumnVersion";
            this.ColumnVersion.RowIndex = 1;
            this.ColumnVersion.Visible = true;
            this.ColumnVersion.Width = 142;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemGrid});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(500, 303);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemGrid
            // 
            this.LayoutControlItemGrid.Control = this.GridControlPlugins;
            this.LayoutControlItemGrid.CustomizationFormText = "LayoutControlItemGrid";
            this.LayoutControlItemGrid.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemGrid.Name = "LayoutControlItemGrid";
            this.LayoutControlItemGrid.Size = new System.Drawing.Size(500, 303);
            this.LayoutControlItemGrid.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlItemGrid.Text = "LayoutControlItemGrid";
            this.LayoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemGrid.TextToControlDistance = 0;
            this.LayoutControlItemGrid.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl5);
            this.barManager1.DockControls.Add(this.barDockControl6);
            this.barManager1.DockControls.Add(this.barDockControl7);
            this.barManager1.DockControls.Add(this.barDockControl8);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonItemInformation,
            this.BarButtonItemDashboard,
            this.BarButtonItemSettings,
            this.BarButtonItemSetAsDefault});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarItemHorzIndent = 5;
            this.bar1.BarItemVertIndent = 5;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemInformation),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemDashboard, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemSetAsDefault)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // BarButtonItemInformation
            // 
            this.BarButtonItemInformation.Caption = "Information";
            this.BarButtonItemInformation.Glyph = App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            this.BarButtonItemInformation.Id = 0;
            this.BarButtonItemInformation.Name = "BarButtonItemInformation";
            this.BarButtonItemInformation.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "Information";
            toolTipItem1.Appearance.Image = App.Web.Pages.ResourceCatalog.StatusInformation_32x32;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = App.Web.Pages.ResourceCatalog.StatusInformation_32x32;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Click to view all plugin related information of the selected plugin.";
            superToolTip2.Items.Add(toolTipTitleItem1);
            superToolTip2.Items.Add(toolTipItem1);
            this.BarButtonItemInformation.SuperTip = superToolTip2;
            this.BarButtonItemInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemInformation_ItemClick);
            // 
            // BarButtonItemDashboard
            // 
            this.BarButtonItemDashboard.Caption = "Dashboard";
            this.BarButtonItemDashboard.Glyph = App.Web.Pages.ResourceCatalog.PageDashboard_16x16;
            this.BarButtonItemDashboard.Id = 1;
            this.BarButtonItemDashboard.Name = "BarButtonItemDashboard";
            this.BarButtonItemDashboard.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem2.Text = "Dashboard";
            toolTipItem2.Appearance.Image = App.Web.Pages.ResourceCatalog.PageDashboard_32x32;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = App.Web.Pages.ResourceCatalog.PageDashboard_32x32;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Click to configure the plugin\'s dashboard application default settings for the " +
    "selected plugin.";
            superToolTip3.Items.Add(toolTipTitleItem2);
            superToolTip3.Items.Add(toolTipItem2);
            this.BarButtonItemDashboard.SuperTip = superToolTip3;
            this.BarButtonItemDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDashboard_ItemClick);
            // 
            // BarButtonItemSettings
            // 
            this.BarButtonItemSettings.Caption = "Settings";
            this.BarButtonItemSettings.Glyph = App.Web.Pages.ResourceCatalog.ApplicationOptions_16x16;
            this.BarButtonItemSettings.Id = 2;
            this.BarButtonItemSettings.Name = "BarButtonItemSettings";
            this.BarButtonItemSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.Text = "Settings";
            toolTipItem3.Appearance.Image = App.Web.Pages.ResourceCatalog.ApplicationOptions_32x32;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = App.Web.Pages.ResourceCatalog.ApplicationOptions_32x32;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Click to change the global settings of the selected plugin.";
            superToolTip4.Items.Add(toolTipTitleItem3);
            superToolTip4.Items.Add(toolTipItem3);
            this.BarButtonItemSettings.SuperTip = superToolTip4;
            this.BarButtonItemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSettings_ItemClick);
            // 
            // BarButtonItemSetAsDefault
            // 
            this.BarButtonItemSetAsDefault.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.BarButtonItemSetAsDefault.Caption = "Set as Default";
            this.BarButtonItemSetAsDefault.Id = 3;
            this.BarButtonItemSetAsDefault.Name = "BarButtonItemSetAsDefault";
            toolTipTitleItem4.Text = "Set as Default";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Click to set the selected plugin as the default plugin for the selected connectio" +
    "n type.";
            superToolTip5.Items.Add(toolTipTitleItem4);
            superToolTip5.Items.Add(toolTipItem4);
            this.BarButtonItemSetAsDefault.SuperTip = superToolTip5;
            this.BarButtonItemSetAsDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSetAsDefault_ItemClick);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Size = new System.Drawing.Size(500, 37);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 340);
            this.barDockControl6.Size = new System.Drawing.Size(500, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 37);
            this.barDockControl7.Size = new System.Drawing.Size(0, 303);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(500, 37);
            this.barDockControl8.Size = new System.Drawing.Size(0, 303);
            // 
            // PluginConfigPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Name = "PluginConfigPage";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Controls.SetChildIndex(this.barDockControl5, 0);
            this.Controls.SetChildIndex(this.barDockControl6, 0);
            this.Controls.SetChildIndex(this.barDockControl8, 0);
            this.Controls.SetChildIndex(this.barDockControl7, 0);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlPlugins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPlugins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

		}

		private IContainer components;
		private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraGrid.GridControl GridControlPlugins;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView GridViewPlugins;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColumnImage;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColumnPluginName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColumnVendor;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColumnVersion;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandImage;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandPluginName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBandVendorAndVersion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColumnDefault;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemInformation;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemDashboard;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemSettings;
        private DevExpress.XtraBars.BarButtonItem BarButtonItemSetAsDefault;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
	}
}
