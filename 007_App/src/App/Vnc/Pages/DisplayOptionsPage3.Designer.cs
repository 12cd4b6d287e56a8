namespace App.Vnc.Pages
{
    internal class DisplayOptionsPage3 : gallelia.DradaVik.Shell.PropertyPageBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit CheckEditShowVerticalGridlines;
        private DevExpress.XtraEditors.CheckEdit CheckEditShowHorizontalGridLines;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowHorizontalGridlines;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowVerticalGridlines;
        private DevExpress.XtraEditors.CheckEdit CheckEditAutoRefreshEnabled;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAutoRefreshCheckbox;
        private DevExpress.XtraEditors.SpinEdit SpinEditIntervalSeconds;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIntervalSeconds;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraEditors.CheckEdit CheckEditMaxColumnWidth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemMaxColumnWidth;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit CheckEditGetOwner;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemGetOwner;
        public DisplayOptionsPage3()
        {
            InitializeComponent();
            AddOverride("AutoRefresh", global::Resources.Localizer.Format("Auto{0}Refresh", " "), "AutoRefresh,AutoRefreshIntervalInSeconds", false);
            AddOverride("MaxColumnWidth", CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("&Max. Column Width")), "MaxColumnWidth", false);
            AddOverride("ShowHorizontalLines", CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("Show &Horizontal Lines")), "ShowHorizontalLines", false);
            AddOverride("ShowVerticalLines", CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("Show &Vertical Lines")), "ShowVerticalLines", false);
            AddOverride("GetOwner", CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("Get &Process Owner")), "GetOwner", false);
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            EmptySpaceItemInfo.Image = App.Dialogs.WindowsProcessesResources.PageDisplayOptions_48x48;
            EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("Configure advanced settings, like automatic refresh, number of records to be shown or options for the grid view.");
            CheckEditAutoRefreshEnabled.Text = CytaTro.Utils.StringExtensions.AppendColon(global::Resources.Localizer.Translate("&Auto Refresh (in sec.)"));
            CheckEditAutoRefreshEnabled.SuperTip = UiHelpers.ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("&Auto Refresh (in sec.)")), global::Resources.Localizer.Translate("If checked, the view will be refreshed automatically."), App.Web.Pages.ResourceCatalog.StatusInformation_32x32, "", "");
            SpinEditIntervalSeconds.SuperTip = UiHelpers.ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("&Auto Refresh (in sec.)")), global::Resources.Localizer.Translate("Auto refresh interval in seconds."), App.Web.Pages.ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditMaxColumnWidth.Text = global::Resources.Localizer.Translate("&Max. Column Width");
            CheckEditMaxColumnWidth.SuperTip = UiHelpers.ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("&Max. Column Width")), global::Resources.Localizer.Translate("If checked, the columns will use all available horizontal space."), App.Web.Pages.ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate("In this mode, no horizontal scrollbars are shown."), "");
            CheckEditShowHorizontalGridLines.Text = global::Resources.Localizer.Translate("Show &Horizontal Lines");
            CheckEditShowHorizontalGridLines.SuperTip = UiHelpers.ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("Show &Horizontal Lines")), global::Resources.Localizer.Translate("If checked, horizontal lines are shown in the grid."), App.Web.Pages.ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditShowVerticalGridlines.Text = global::Resources.Localizer.Translate("Show &Vertical Lines");
            CheckEditShowVerticalGridlines.SuperTip = UiHelpers.ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("Show &Vertical Lines")), global::Resources.Localizer.Translate("If checked, vertical lines are shown in the grid."), App.Web.Pages.ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditGetOwner.Text = global::Resources.Localizer.Translate("Get &Process Owner");
            CheckEditGetOwner.SuperTip = UiHelpers.ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("Get &Process Owner")), global::Resources.Localizer.Translate("If checked, the process owner will be shown in the grid."), App.Web.Pages.ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate("Enabling this setting may impact the performance."), "");
        }

        public static DisplayOptionsPage3 Create()
        {
            return new DisplayOptionsPage3();
        }

        public static string GetPageName()
        {
            return global::Resources.Localizer.Translate("Display Options");
        }

        public static System.Drawing.Image GetPageImage()
        {
            return App.Dialogs.WindowsProcessesResources.PageDisplayOptions_16x16;
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            var windowsProcessesConnection = dataObject as RoyalDocumentLibrary.RoyalWindowsProcessesConnection;
            if (windowsProcessesConnection != null)
            {
                CheckEditAutoRefreshEnabled.Checked = windowsProcessesConnection.AutoRefresh;
                SpinEditIntervalSeconds.EditValue = windowsProcessesConnection.AutoRefreshIntervalInSeconds;
                CheckEditMaxColumnWidth.Checked = windowsProcessesConnection.MaxColumnWidth;
                CheckEditShowHorizontalGridLines.Checked = windowsProcessesConnection.ShowHorizontalLines;
                CheckEditShowVerticalGridlines.Checked = windowsProcessesConnection.ShowVerticalLines;
                CheckEditGetOwner.Checked = windowsProcessesConnection.GetOwner;
                return;
            }
            if (dataObject is System.Tuple<bool, int>)
            {
                var tuple = dataObject as System.Tuple<bool, int>;
                EmptySpaceItemInfo.Image = App.Web.Pages.ResourceCatalog.StatusInformation_32x32;
                EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.");
                LayoutControlItemShowHorizontalGridlines.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LayoutControlItemShowVerticalGridlines.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LayoutControlItemMaxColumnWidth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LayoutControlItemGetOwner.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                CheckEditAutoRefreshEnabled.Checked = tuple.Item1;
                SpinEditIntervalSeconds.Value = tuple.Item2;
                return;
            }
            throw new System.Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalWindowsProcessesConnection\" object.", dataObject.GetType().Name));
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            var windowsProcessesConnection = dataObject as RoyalDocumentLibrary.RoyalWindowsProcessesConnection;
            if (windowsProcessesConnection != null)
            {
                windowsProcessesConnection.AutoRefresh = CheckEditAutoRefreshEnabled.Checked;
                windowsProcessesConnection.AutoRefreshIntervalInSeconds = (int)SpinEditIntervalSeconds.Value;
                windowsProcessesConnection.MaxColumnWidth = CheckEditMaxColumnWidth.Checked;
                windowsProcessesConnection.ShowHorizontalLines = CheckEditShowHorizontalGridLines.Checked;
                windowsProcessesConnection.ShowVerticalLines = CheckEditShowVerticalGridlines.Checked;
                windowsProcessesConnection.GetOwner = CheckEditGetOwner.Checked;
                return;
            }
            if (dataObject is System.Tuple<bool, int>)
            {
                dataObject = new System.Tuple<bool, int>(CheckEditAutoRefreshEnabled.Checked, (int)SpinEditIntervalSeconds.Value);
                return;
            }
            throw new System.Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalWindowsProcessesConnection\" object.", dataObject.GetType().Name));
        }

        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);
            string text;
            if ((text = e.Override.Id) != null)
            {
                if (!(text == "AutoRefresh"))
                {
                    if (!(text == "MaxColumnWidth"))
                    {
                        if (!(text == "ShowHorizontalLines"))
                        {
                            if (!(text == "ShowVerticalLines"))
                            {
                                if (!(text == "GetOwner"))
                                    return;
                                CheckEditGetOwner.Enabled = e.Override.Checked;
                                return;
                            }
                            CheckEditShowVerticalGridlines.Enabled = e.Override.Checked;
                            return;
                        }
                        CheckEditShowHorizontalGridLines.Enabled = e.Override.Checked;
                        return;
                    }
                    CheckEditMaxColumnWidth.Enabled = e.Override.Checked;
                    return;
                }
                CheckEditAutoRefreshEnabled.Enabled = e.Override.Checked;
                SpinEditIntervalSeconds.Enabled = e.Override.Checked;
            }
        }

        private void CheckEditAutoRefreshEnabled_CheckedChanged(object sender, System.EventArgs e)
        {
            SpinEditIntervalSeconds.Enabled = CheckEditAutoRefreshEnabled.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditMaxColumnWidth = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEditIntervalSeconds = new DevExpress.XtraEditors.SpinEdit();
            this.CheckEditAutoRefreshEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditShowVerticalGridlines = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditShowHorizontalGridLines = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemShowHorizontalGridlines = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAutoRefreshCheckbox = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemIntervalSeconds = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemMaxColumnWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemShowVerticalGridlines = new DevExpress.XtraLayout.LayoutControlItem();
            this.CheckEditGetOwner = new DevExpress.XtraEditors.CheckEdit();
            this.LayoutControlItemGetOwner = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditMaxColumnWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditIntervalSeconds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAutoRefreshEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowVerticalGridlines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowHorizontalGridLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowHorizontalGridlines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefreshCheckbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIntervalSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMaxColumnWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowVerticalGridlines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditGetOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemGetOwner)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.CheckEditGetOwner);
            this.layoutControl1.Controls.Add(this.CheckEditMaxColumnWidth);
            this.layoutControl1.Controls.Add(this.SpinEditIntervalSeconds);
            this.layoutControl1.Controls.Add(this.CheckEditAutoRefreshEnabled);
            this.layoutControl1.Controls.Add(this.CheckEditShowVerticalGridlines);
            this.layoutControl1.Controls.Add(this.CheckEditShowHorizontalGridLines);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(10, 10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1271, 317, 250, 350);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(480, 320);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CheckEditMaxColumnWidth
            // 
            this.CheckEditMaxColumnWidth.AutoSizeInLayoutControl = true;
            this.CheckEditMaxColumnWidth.Location = new System.Drawing.Point(66, 126);
            this.CheckEditMaxColumnWidth.Name = "CheckEditMaxColumnWidth";
            this.CheckEditMaxColumnWidth.Properties.Caption = "&Max. Column Width";
            this.CheckEditMaxColumnWidth.Size = new System.Drawing.Size(115, 19);
            this.CheckEditMaxColumnWidth.StyleController = this.layoutControl1;
            this.CheckEditMaxColumnWidth.TabIndex = 2;
            // 
            // SpinEditIntervalSeconds
            // 
            this.SpinEditIntervalSeconds.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinEditIntervalSeconds.Enabled = false;
            this.SpinEditIntervalSeconds.Location = new System.Drawing.Point(246, 70);
            this.SpinEditIntervalSeconds.Name = "SpinEditIntervalSeconds";
            this.SpinEditIntervalSeconds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinEditIntervalSeconds.Properties.IsFloatValue = false;
            this.SpinEditIntervalSeconds.Properties.Mask.EditMask = "d";
            this.SpinEditIntervalSeconds.Size = new System.Drawing.Size(82, 20);
            this.SpinEditIntervalSeconds.StyleController = this.layoutControl1;
            this.SpinEditIntervalSeconds.TabIndex = 1;
            // 
            // CheckEditAutoRefreshEnabled
            // 
            this.CheckEditAutoRefreshEnabled.Location = new System.Drawing.Point(66, 70);
            this.CheckEditAutoRefreshEnabled.Name = "CheckEditAutoRefreshEnabled";
            this.CheckEditAutoRefreshEnabled.Properties.Caption = "&Auto Refresh (in sec.)";
            this.CheckEditAutoRefreshEnabled.Size = new System.Drawing.Size(168, 19);
            this.CheckEditAutoRefreshEnabled.StyleController = this.layoutControl1;
            this.CheckEditAutoRefreshEnabled.TabIndex = 0;
            this.CheckEditAutoRefreshEnabled.CheckedChanged += new System.EventHandler(this.CheckEditAutoRefreshEnabled_CheckedChanged);
            // 
            // CheckEditShowVerticalGridlines
            // 
            this.CheckEditShowVerticalGridlines.AutoSizeInLayoutControl = true;
            this.CheckEditShowVerticalGridlines.Location = new System.Drawing.Point(66, 188);
            this.CheckEditShowVerticalGridlines.Name = "CheckEditShowVerticalGridlines";
            this.CheckEditShowVerticalGridlines.Properties.Caption = "Show &Vertical Lines";
            this.CheckEditShowVerticalGridlines.Size = new System.Drawing.Size(113, 19);
            this.CheckEditShowVerticalGridlines.StyleController = this.layoutControl1;
            this.CheckEditShowVerticalGridlines.TabIndex = 4;
            // 
            // CheckEditShowHorizontalGridLines
            // 
            this.CheckEditShowHorizontalGridLines.AutoSizeInLayoutControl = true;
            this.CheckEditShowHorizontalGridLines.Location = new System.Drawing.Point(66, 157);
            this.CheckEditShowHorizontalGridLines.Name = "CheckEditShowHorizontalGridLines";
            this.CheckEditShowHorizontalGridLines.Properties.Caption = "Show &Horizontal Lines";
            this.CheckEditShowHorizontalGridLines.Size = new System.Drawing.Size(126, 19);
            this.CheckEditShowHorizontalGridLines.StyleController = this.layoutControl1;
            this.CheckEditShowHorizontalGridLines.TabIndex = 3;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemShowHorizontalGridlines,
            this.LayoutControlItemAutoRefreshCheckbox,
            this.EmptySpaceItem5,
            this.EmptySpaceItemInfo,
            this.LayoutControlItemIntervalSeconds,
            this.LayoutControlItemMaxColumnWidth,
            this.EmptySpaceItem1,
            this.LayoutControlItemShowVerticalGridlines,
            this.LayoutControlItemGetOwner});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemShowHorizontalGridlines
            // 
            this.LayoutControlItemShowHorizontalGridlines.Control = this.CheckEditShowHorizontalGridLines;
            this.LayoutControlItemShowHorizontalGridlines.CustomizationFormText = "LayoutControlItemShowHorizontalGridlines";
            this.LayoutControlItemShowHorizontalGridlines.Location = new System.Drawing.Point(0, 151);
            this.LayoutControlItemShowHorizontalGridlines.Name = "LayoutControlItemShowHorizontalGridlines";
            this.LayoutControlItemShowHorizontalGridlines.Size = new System.Drawing.Size(480, 31);
            this.LayoutControlItemShowHorizontalGridlines.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemShowHorizontalGridlines.Text = "LayoutControlItemShowHorizontalGridlines";
            this.LayoutControlItemShowHorizontalGridlines.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemShowHorizontalGridlines.TextToControlDistance = 0;
            this.LayoutControlItemShowHorizontalGridlines.TextVisible = false;
            // 
            // LayoutControlItemAutoRefreshCheckbox
            // 
            this.LayoutControlItemAutoRefreshCheckbox.Control = this.CheckEditAutoRefreshEnabled;
            this.LayoutControlItemAutoRefreshCheckbox.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemAutoRefreshCheckbox.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemAutoRefreshCheckbox.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemAutoRefreshCheckbox.Name = "LayoutControlItemAutoRefreshCheckbox";
            this.LayoutControlItemAutoRefreshCheckbox.Size = new System.Drawing.Size(240, 32);
            this.LayoutControlItemAutoRefreshCheckbox.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 4, 4, 4);
            this.LayoutControlItemAutoRefreshCheckbox.Text = "LayoutControlItemAutoRefreshCheckbox";
            this.LayoutControlItemAutoRefreshCheckbox.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAutoRefreshCheckbox.TextToControlDistance = 0;
            this.LayoutControlItemAutoRefreshCheckbox.TextVisible = false;
            this.LayoutControlItemAutoRefreshCheckbox.TrimClientAreaToControl = false;
            // 
            // EmptySpaceItem5
            // 
            this.EmptySpaceItem5.AllowHotTrack = false;
            this.EmptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.EmptySpaceItem5.Location = new System.Drawing.Point(0, 213);
            this.EmptySpaceItem5.MaxSize = new System.Drawing.Size(0, 24);
            this.EmptySpaceItem5.MinSize = new System.Drawing.Size(104, 24);
            this.EmptySpaceItem5.Name = "EmptySpaceItem5";
            this.EmptySpaceItem5.Size = new System.Drawing.Size(480, 24);
            this.EmptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItem5.Text = "EmptySpaceItem5";
            this.EmptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure advanced settings, like the number of Records to be shown or Grid optio" +
    "ns for the Windows Events View.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(171, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure advanced settings, like the automatic refresh, number of records to be" +
    " shown or options for the grid view.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemIntervalSeconds
            // 
            this.LayoutControlItemIntervalSeconds.Control = this.SpinEditIntervalSeconds;
            this.LayoutControlItemIntervalSeconds.CustomizationFormText = "Interval (sec.):";
            this.LayoutControlItemIntervalSeconds.Location = new System.Drawing.Point(240, 64);
            this.LayoutControlItemIntervalSeconds.Name = "LayoutControlItemIntervalSeconds";
            this.LayoutControlItemIntervalSeconds.Size = new System.Drawing.Size(240, 32);
            this.LayoutControlItemIntervalSeconds.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 150, 4, 4);
            this.LayoutControlItemIntervalSeconds.Text = "LayoutControlItemIntervalSeconds";
            this.LayoutControlItemIntervalSeconds.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LayoutControlItemIntervalSeconds.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemIntervalSeconds.TextToControlDistance = 0;
            this.LayoutControlItemIntervalSeconds.TextVisible = false;
            // 
            // LayoutControlItemMaxColumnWidth
            // 
            this.LayoutControlItemMaxColumnWidth.Control = this.CheckEditMaxColumnWidth;
            this.LayoutControlItemMaxColumnWidth.CustomizationFormText = " ";
            this.LayoutControlItemMaxColumnWidth.Location = new System.Drawing.Point(0, 120);
            this.LayoutControlItemMaxColumnWidth.Name = "LayoutControlItemMaxColumnWidth";
            this.LayoutControlItemMaxColumnWidth.Size = new System.Drawing.Size(480, 31);
            this.LayoutControlItemMaxColumnWidth.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemMaxColumnWidth.Text = " ";
            this.LayoutControlItemMaxColumnWidth.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemMaxColumnWidth.TextToControlDistance = 0;
            this.LayoutControlItemMaxColumnWidth.TextVisible = false;
            // 
            // EmptySpaceItem1
            // 
            this.EmptySpaceItem1.AllowHotTrack = false;
            this.EmptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.EmptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.EmptySpaceItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.EmptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.EmptySpaceItem1.Name = "EmptySpaceItem1";
            this.EmptySpaceItem1.Size = new System.Drawing.Size(480, 24);
            this.EmptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItem1.Text = "EmptySpaceItem1";
            this.EmptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemShowVerticalGridlines
            // 
            this.LayoutControlItemShowVerticalGridlines.Control = this.CheckEditShowVerticalGridlines;
            this.LayoutControlItemShowVerticalGridlines.CustomizationFormText = "LayoutControlItemShowVerticalGridlines";
            this.LayoutControlItemShowVerticalGridlines.Location = new System.Drawing.Point(0, 182);
            this.LayoutControlItemShowVerticalGridlines.Name = "LayoutControlItemShowVerticalGridlines";
            this.LayoutControlItemShowVerticalGridlines.Size = new System.Drawing.Size(480, 31);
            this.LayoutControlItemShowVerticalGridlines.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemShowVerticalGridlines.Text = "LayoutControlItemShowVerticalGridlines";
            this.LayoutControlItemShowVerticalGridlines.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemShowVerticalGridlines.TextToControlDistance = 0;
            this.LayoutControlItemShowVerticalGridlines.TextVisible = false;
            // 
            // CheckEditGetOwner
            // 
            this.CheckEditGetOwner.AutoSizeInLayoutControl = true;
            this.CheckEditGetOwner.Location = new System.Drawing.Point(66, 243);
            this.CheckEditGetOwner.Name = "CheckEditGetOwner";
            this.CheckEditGetOwner.Properties.Caption = "Display &Process Owner";
            this.CheckEditGetOwner.Size = new System.Drawing.Size(131, 19);
            this.CheckEditGetOwner.StyleController = this.layoutControl1;
            this.CheckEditGetOwner.TabIndex = 5;
            // 
            // LayoutControlItemGetOwner
            // 
            this.LayoutControlItemGetOwner.Control = this.CheckEditGetOwner;
            this.LayoutControlItemGetOwner.CustomizationFormText = "LayoutControlItemGetOwner";
            this.LayoutControlItemGetOwner.Location = new System.Drawing.Point(0, 237);
            this.LayoutControlItemGetOwner.Name = "LayoutControlItemGetOwner";
            this.LayoutControlItemGetOwner.Size = new System.Drawing.Size(480, 83);
            this.LayoutControlItemGetOwner.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemGetOwner.Text = "LayoutControlItemGetOwner";
            this.LayoutControlItemGetOwner.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemGetOwner.TextToControlDistance = 0;
            this.LayoutControlItemGetOwner.TextVisible = false;
            // 
            // DisplayOptionsPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DisplayOptionsPage";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditMaxColumnWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditIntervalSeconds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAutoRefreshEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowVerticalGridlines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowHorizontalGridLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowHorizontalGridlines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefreshCheckbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIntervalSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMaxColumnWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowVerticalGridlines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditGetOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemGetOwner)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
