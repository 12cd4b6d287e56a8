namespace App.Dashboard
{
	partial class AdvancedPage2
	{
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditShowToolbar = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditOpenPopupsInDefaultBrowser = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditUseBasicAuth = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditSuppressScriptErrors = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxOpenLinksExternal = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxAutoRefresh = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEditAutoRefresh = new DevExpress.XtraEditors.SpinEdit();
            this.CheckBoxBrowserSize = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEditWidth = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditHeight = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemOpenLinksExternally = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSuppressScriptErrors = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAutoRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAutoRefreshInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemBrowserSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemUseBasicAuth = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemOpenPopupsInDefaultBrowser = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemShowToolbar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowToolbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditOpenPopupsInDefaultBrowser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditUseBasicAuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSuppressScriptErrors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxOpenLinksExternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxAutoRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditAutoRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxBrowserSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOpenLinksExternally)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSuppressScriptErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefreshInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBrowserSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUseBasicAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOpenPopupsInDefaultBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowToolbar)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.CheckEditShowToolbar);
            this.LayoutControlMain.Controls.Add(this.CheckEditOpenPopupsInDefaultBrowser);
            this.LayoutControlMain.Controls.Add(this.CheckEditUseBasicAuth);
            this.LayoutControlMain.Controls.Add(this.CheckEditSuppressScriptErrors);
            this.LayoutControlMain.Controls.Add(this.CheckBoxOpenLinksExternal);
            this.LayoutControlMain.Controls.Add(this.CheckBoxAutoRefresh);
            this.LayoutControlMain.Controls.Add(this.SpinEditAutoRefresh);
            this.LayoutControlMain.Controls.Add(this.CheckBoxBrowserSize);
            this.LayoutControlMain.Controls.Add(this.SpinEditWidth);
            this.LayoutControlMain.Controls.Add(this.SpinEditHeight);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(813, 101, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // CheckEditShowToolbar
            // 
            this.CheckEditShowToolbar.AutoSizeInLayoutControl = true;
            this.CheckEditShowToolbar.Location = new System.Drawing.Point(56, 178);
            this.CheckEditShowToolbar.Name = "CheckEditShowToolbar";
            this.CheckEditShowToolbar.Properties.Caption = "S&how Toolbar";
            this.CheckEditShowToolbar.Size = new System.Drawing.Size(83, 15);
            this.CheckEditShowToolbar.StyleController = this.LayoutControlMain;
            this.CheckEditShowToolbar.TabIndex = 4;
            // 
            // CheckEditOpenPopupsInDefaultBrowser
            // 
            this.CheckEditOpenPopupsInDefaultBrowser.AutoSizeInLayoutControl = true;
            this.CheckEditOpenPopupsInDefaultBrowser.Location = new System.Drawing.Point(56, 124);
            this.CheckEditOpenPopupsInDefaultBrowser.Name = "CheckEditOpenPopupsInDefaultBrowser";
            this.CheckEditOpenPopupsInDefaultBrowser.Properties.Caption = "O&pen Popups in Default Browser";
            this.CheckEditOpenPopupsInDefaultBrowser.Size = new System.Drawing.Size(173, 15);
            this.CheckEditOpenPopupsInDefaultBrowser.StyleController = this.LayoutControlMain;
            this.CheckEditOpenPopupsInDefaultBrowser.TabIndex = 2;
            // 
            // CheckEditUseBasicAuth
            // 
            this.CheckEditUseBasicAuth.AutoSizeInLayoutControl = true;
            this.CheckEditUseBasicAuth.Location = new System.Drawing.Point(56, 70);
            this.CheckEditUseBasicAuth.Name = "CheckEditUseBasicAuth";
            this.CheckEditUseBasicAuth.Properties.Caption = "&Use Basic Authentication";
            this.CheckEditUseBasicAuth.Size = new System.Drawing.Size(136, 15);
            this.CheckEditUseBasicAuth.StyleController = this.LayoutControlMain;
            this.CheckEditUseBasicAuth.TabIndex = 0;
            // 
            // CheckEditSuppressScriptErrors
            // 
            this.CheckEditSuppressScriptErrors.AutoSizeInLayoutControl = true;
            this.CheckEditSuppressScriptErrors.Location = new System.Drawing.Point(56, 151);
            this.CheckEditSuppressScriptErrors.Name = "CheckEditSuppressScriptErrors";
            this.CheckEditSuppressScriptErrors.Properties.Caption = "&Suppress Web Browser Dialogs";
            this.CheckEditSuppressScriptErrors.Size = new System.Drawing.Size(166, 15);
            this.CheckEditSuppressScriptErrors.StyleController = this.LayoutControlMain;
            this.CheckEditSuppressScriptErrors.TabIndex = 3;
            // 
            // CheckBoxOpenLinksExternal
            // 
            this.CheckBoxOpenLinksExternal.AutoSizeInLayoutControl = true;
            this.CheckBoxOpenLinksExternal.Location = new System.Drawing.Point(56, 97);
            this.CheckBoxOpenLinksExternal.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.CheckBoxOpenLinksExternal.Name = "CheckBoxOpenLinksExternal";
            this.CheckBoxOpenLinksExternal.Properties.Caption = "&Open Links in Default Browser";
            this.CheckBoxOpenLinksExternal.Size = new System.Drawing.Size(161, 15);
            this.CheckBoxOpenLinksExternal.StyleController = this.LayoutControlMain;
            this.CheckBoxOpenLinksExternal.TabIndex = 1;
            // 
            // CheckBoxAutoRefresh
            // 
            this.CheckBoxAutoRefresh.AutoSizeInLayoutControl = true;
            this.CheckBoxAutoRefresh.Location = new System.Drawing.Point(56, 207);
            this.CheckBoxAutoRefresh.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.CheckBoxAutoRefresh.Name = "CheckBoxAutoRefresh";
            this.CheckBoxAutoRefresh.Properties.Caption = "&Auto Refresh:";
            this.CheckBoxAutoRefresh.Size = new System.Drawing.Size(86, 15);
            this.CheckBoxAutoRefresh.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Auto Refresh";
            toolTipItem1.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "If enabled, the web page will be refreshed automatically.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "The minimum value is 5 seconds.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.CheckBoxAutoRefresh.SuperTip = superToolTip1;
            this.CheckBoxAutoRefresh.TabIndex = 5;
            this.CheckBoxAutoRefresh.CheckedChanged += new System.EventHandler(this.CheckBoxAutoRefresh_CheckedChanged);
            // 
            // SpinEditAutoRefresh
            // 
            this.SpinEditAutoRefresh.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.SpinEditAutoRefresh.Location = new System.Drawing.Point(150, 205);
            this.SpinEditAutoRefresh.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.SpinEditAutoRefresh.MaximumSize = new System.Drawing.Size(60, 0);
            this.SpinEditAutoRefresh.MinimumSize = new System.Drawing.Size(60, 0);
            this.SpinEditAutoRefresh.Name = "SpinEditAutoRefresh";
            this.SpinEditAutoRefresh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditAutoRefresh.Properties.IsFloatValue = false;
            this.SpinEditAutoRefresh.Properties.Mask.EditMask = "d";
            this.SpinEditAutoRefresh.Properties.MaxValue = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.SpinEditAutoRefresh.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.SpinEditAutoRefresh.Size = new System.Drawing.Size(60, 20);
            this.SpinEditAutoRefresh.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Auto Refresh Interval";
            toolTipItem2.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Specify the refresh interval for this web page.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "The minimum value is 5 seconds.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.SpinEditAutoRefresh.SuperTip = superToolTip2;
            this.SpinEditAutoRefresh.TabIndex = 6;
            // 
            // CheckBoxBrowserSize
            // 
            this.CheckBoxBrowserSize.AutoSizeInLayoutControl = true;
            this.CheckBoxBrowserSize.Location = new System.Drawing.Point(56, 237);
            this.CheckBoxBrowserSize.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.CheckBoxBrowserSize.Name = "CheckBoxBrowserSize";
            this.CheckBoxBrowserSize.Properties.Caption = "&Custom Browser Size";
            this.CheckBoxBrowserSize.Size = new System.Drawing.Size(118, 15);
            this.CheckBoxBrowserSize.StyleController = this.LayoutControlMain;
            this.CheckBoxBrowserSize.TabIndex = 7;
            this.CheckBoxBrowserSize.CheckedChanged += new System.EventHandler(this.CheckBoxBrowserSize_CheckedChanged);
            // 
            // SpinEditWidth
            // 
            this.SpinEditWidth.EditValue = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.SpinEditWidth.Location = new System.Drawing.Point(112, 264);
            this.SpinEditWidth.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.SpinEditWidth.Name = "SpinEditWidth";
            this.SpinEditWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditWidth.Properties.IsFloatValue = false;
            this.SpinEditWidth.Properties.Mask.EditMask = "d";
            this.SpinEditWidth.Properties.MaxValue = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.SpinEditWidth.Properties.MinValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.SpinEditWidth.Size = new System.Drawing.Size(60, 20);
            this.SpinEditWidth.StyleController = this.LayoutControlMain;
            this.SpinEditWidth.TabIndex = 8;
            // 
            // SpinEditHeight
            // 
            this.SpinEditHeight.EditValue = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.SpinEditHeight.Location = new System.Drawing.Point(218, 264);
            this.SpinEditHeight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.SpinEditHeight.Name = "SpinEditHeight";
            this.SpinEditHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditHeight.Properties.IsFloatValue = false;
            this.SpinEditHeight.Properties.Mask.EditMask = "d";
            this.SpinEditHeight.Properties.MaxValue = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.SpinEditHeight.Properties.MinValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.SpinEditHeight.Size = new System.Drawing.Size(60, 20);
            this.SpinEditHeight.StyleController = this.LayoutControlMain;
            this.SpinEditHeight.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemOpenLinksExternally,
            this.LayoutControlItemSuppressScriptErrors,
            this.LayoutControlItemAutoRefresh,
            this.LayoutControlItemAutoRefreshInterval,
            this.LayoutControlItemBrowserSize,
            this.LayoutControlItemWidth,
            this.LayoutControlItemHeight,
            this.LayoutControlItemUseBasicAuth,
            this.LayoutControlItemOpenPopupsInDefaultBrowser,
            this.emptySpaceItem1,
            this.EmptySpaceItemInfo,
            this.LayoutControlItemShowToolbar});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemOpenLinksExternally
            // 
            this.LayoutControlItemOpenLinksExternally.Control = this.CheckBoxOpenLinksExternal;
            this.LayoutControlItemOpenLinksExternally.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemOpenLinksExternally.Location = new System.Drawing.Point(0, 91);
            this.LayoutControlItemOpenLinksExternally.Name = "LayoutControlItemOpenLinksExternally";
            this.LayoutControlItemOpenLinksExternally.Size = new System.Drawing.Size(480, 27);
            this.LayoutControlItemOpenLinksExternally.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemOpenLinksExternally.Text = "LayoutControlItemOpenLinksExternally";
            this.LayoutControlItemOpenLinksExternally.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemOpenLinksExternally.TextToControlDistance = 0;
            this.LayoutControlItemOpenLinksExternally.TextVisible = false;
            // 
            // LayoutControlItemSuppressScriptErrors
            // 
            this.LayoutControlItemSuppressScriptErrors.Control = this.CheckEditSuppressScriptErrors;
            this.LayoutControlItemSuppressScriptErrors.CustomizationFormText = "LayoutControlItemSuppressScriptErrors";
            this.LayoutControlItemSuppressScriptErrors.Location = new System.Drawing.Point(0, 145);
            this.LayoutControlItemSuppressScriptErrors.Name = "LayoutControlItemSuppressScriptErrors";
            this.LayoutControlItemSuppressScriptErrors.Size = new System.Drawing.Size(480, 27);
            this.LayoutControlItemSuppressScriptErrors.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemSuppressScriptErrors.Text = "LayoutControlItemSuppressScriptErrors";
            this.LayoutControlItemSuppressScriptErrors.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSuppressScriptErrors.TextToControlDistance = 0;
            this.LayoutControlItemSuppressScriptErrors.TextVisible = false;
            // 
            // LayoutControlItemAutoRefresh
            // 
            this.LayoutControlItemAutoRefresh.Control = this.CheckBoxAutoRefresh;
            this.LayoutControlItemAutoRefresh.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemAutoRefresh.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemAutoRefresh.Location = new System.Drawing.Point(0, 199);
            this.LayoutControlItemAutoRefresh.Name = "LayoutControlItemAutoRefresh";
            this.LayoutControlItemAutoRefresh.Size = new System.Drawing.Size(146, 32);
            this.LayoutControlItemAutoRefresh.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 2, 4, 4);
            this.LayoutControlItemAutoRefresh.Text = "LayoutControlItemAutoRefresh";
            this.LayoutControlItemAutoRefresh.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAutoRefresh.TextToControlDistance = 0;
            this.LayoutControlItemAutoRefresh.TextVisible = false;
            this.LayoutControlItemAutoRefresh.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemAutoRefreshInterval
            // 
            this.LayoutControlItemAutoRefreshInterval.Control = this.SpinEditAutoRefresh;
            this.LayoutControlItemAutoRefreshInterval.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemAutoRefreshInterval.CustomizationFormText = "Refresh rate in seconds:";
            this.LayoutControlItemAutoRefreshInterval.Location = new System.Drawing.Point(146, 199);
            this.LayoutControlItemAutoRefreshInterval.Name = "LayoutControlItemAutoRefreshInterval";
            this.LayoutControlItemAutoRefreshInterval.Size = new System.Drawing.Size(334, 32);
            this.LayoutControlItemAutoRefreshInterval.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.LayoutControlItemAutoRefreshInterval.Text = "sec.";
            this.LayoutControlItemAutoRefreshInterval.TextLocation = DevExpress.Utils.Locations.Top;
            this.LayoutControlItemAutoRefreshInterval.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAutoRefreshInterval.TextToControlDistance = 0;
            this.LayoutControlItemAutoRefreshInterval.TextVisible = false;
            // 
            // LayoutControlItemBrowserSize
            // 
            this.LayoutControlItemBrowserSize.Control = this.CheckBoxBrowserSize;
            this.LayoutControlItemBrowserSize.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemBrowserSize.Location = new System.Drawing.Point(0, 231);
            this.LayoutControlItemBrowserSize.Name = "LayoutControlItemBrowserSize";
            this.LayoutControlItemBrowserSize.Size = new System.Drawing.Size(480, 27);
            this.LayoutControlItemBrowserSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemBrowserSize.Text = "LayoutControlItemBrowserSize";
            this.LayoutControlItemBrowserSize.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemBrowserSize.TextToControlDistance = 0;
            this.LayoutControlItemBrowserSize.TextVisible = false;
            // 
            // LayoutControlItemWidth
            // 
            this.LayoutControlItemWidth.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemWidth.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemWidth.Control = this.SpinEditWidth;
            this.LayoutControlItemWidth.CustomizationFormText = "&Width:";
            this.LayoutControlItemWidth.Location = new System.Drawing.Point(0, 258);
            this.LayoutControlItemWidth.MaxSize = new System.Drawing.Size(176, 32);
            this.LayoutControlItemWidth.MinSize = new System.Drawing.Size(176, 32);
            this.LayoutControlItemWidth.Name = "LayoutControlItemWidth";
            this.LayoutControlItemWidth.Size = new System.Drawing.Size(176, 32);
            this.LayoutControlItemWidth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemWidth.Spacing = new DevExpress.XtraLayout.Utils.Padding(72, 2, 4, 4);
            this.LayoutControlItemWidth.Text = "&Width:";
            this.LayoutControlItemWidth.TextSize = new System.Drawing.Size(35, 13);
            // 
            // LayoutControlItemHeight
            // 
            this.LayoutControlItemHeight.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemHeight.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemHeight.Control = this.SpinEditHeight;
            this.LayoutControlItemHeight.CustomizationFormText = "&Height:";
            this.LayoutControlItemHeight.Location = new System.Drawing.Point(176, 258);
            this.LayoutControlItemHeight.MaxSize = new System.Drawing.Size(106, 32);
            this.LayoutControlItemHeight.MinSize = new System.Drawing.Size(106, 32);
            this.LayoutControlItemHeight.Name = "LayoutControlItemHeight";
            this.LayoutControlItemHeight.Size = new System.Drawing.Size(304, 32);
            this.LayoutControlItemHeight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemHeight.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.LayoutControlItemHeight.Text = "&Height:";
            this.LayoutControlItemHeight.TextSize = new System.Drawing.Size(35, 13);
            // 
            // LayoutControlItemUseBasicAuth
            // 
            this.LayoutControlItemUseBasicAuth.Control = this.CheckEditUseBasicAuth;
            this.LayoutControlItemUseBasicAuth.CustomizationFormText = "LayoutControlItemUseBasicAuth";
            this.LayoutControlItemUseBasicAuth.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemUseBasicAuth.Name = "LayoutControlItemUseBasicAuth";
            this.LayoutControlItemUseBasicAuth.Size = new System.Drawing.Size(480, 27);
            this.LayoutControlItemUseBasicAuth.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemUseBasicAuth.Text = "LayoutControlItemUseBasicAuth";
            this.LayoutControlItemUseBasicAuth.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemUseBasicAuth.TextToControlDistance = 0;
            this.LayoutControlItemUseBasicAuth.TextVisible = false;
            // 
            // LayoutControlItemOpenPopupsInDefaultBrowser
            // 
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Control = this.CheckEditOpenPopupsInDefaultBrowser;
            this.LayoutControlItemOpenPopupsInDefaultBrowser.CustomizationFormText = "LayoutControlItemOpenPopupsInDefaultBrowser";
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Location = new System.Drawing.Point(0, 118);
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Name = "LayoutControlItemOpenPopupsInDefaultBrowser";
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Size = new System.Drawing.Size(480, 27);
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Text = "LayoutControlItemOpenPopupsInDefaultBrowser";
            this.LayoutControlItemOpenPopupsInDefaultBrowser.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemOpenPopupsInDefaultBrowser.TextToControlDistance = 0;
            this.LayoutControlItemOpenPopupsInDefaultBrowser.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 290);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(480, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Advanced settings are only applied to <b>connected</b> web page connections. If y" +
    "ou configured this connection to show the web page on the dashboard, these sett" +
    "ings will not apply.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(139, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Advanced settings are only applied to <b>connected</b> web page connections. If y" +
    "ou configured this connection to show the web page on the dashboard, these sett" +
    "ings will not apply.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(35, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemShowToolbar
            // 
            this.LayoutControlItemShowToolbar.Control = this.CheckEditShowToolbar;
            this.LayoutControlItemShowToolbar.CustomizationFormText = "LayoutControlItemShowToolbar";
            this.LayoutControlItemShowToolbar.Location = new System.Drawing.Point(0, 172);
            this.LayoutControlItemShowToolbar.Name = "LayoutControlItemShowToolbar";
            this.LayoutControlItemShowToolbar.Size = new System.Drawing.Size(480, 27);
            this.LayoutControlItemShowToolbar.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemShowToolbar.Text = "LayoutControlItemShowToolbar";
            this.LayoutControlItemShowToolbar.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemShowToolbar.TextToControlDistance = 0;
            this.LayoutControlItemShowToolbar.TextVisible = false;
            // 
            // AdvancedPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "AdvancedPage";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowToolbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditOpenPopupsInDefaultBrowser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditUseBasicAuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSuppressScriptErrors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxOpenLinksExternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxAutoRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditAutoRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxBrowserSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOpenLinksExternally)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSuppressScriptErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefreshInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBrowserSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUseBasicAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOpenPopupsInDefaultBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowToolbar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraEditors.CheckEdit CheckBoxOpenLinksExternal;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemOpenLinksExternally;
        private DevExpress.XtraEditors.SpinEdit SpinEditAutoRefresh;
        private DevExpress.XtraEditors.CheckEdit CheckBoxAutoRefresh;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAutoRefresh;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAutoRefreshInterval;
        private DevExpress.XtraEditors.CheckEdit CheckBoxBrowserSize;
        private DevExpress.XtraEditors.SpinEdit SpinEditHeight;
        private DevExpress.XtraEditors.SpinEdit SpinEditWidth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWidth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHeight;
        private DevExpress.XtraEditors.CheckEdit CheckEditSuppressScriptErrors;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSuppressScriptErrors;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemBrowserSize;
        private DevExpress.XtraEditors.CheckEdit CheckEditUseBasicAuth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemUseBasicAuth;
        private DevExpress.XtraEditors.CheckEdit CheckEditOpenPopupsInDefaultBrowser;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemOpenPopupsInDefaultBrowser;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraEditors.CheckEdit CheckEditShowToolbar;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowToolbar;
    }
}
