using App.Web.Pages;

namespace App.Connections.Model
{
    partial class CommandPage
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl LabelControlReplacementTokens;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditWorkingDirectory;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditArguments;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditCommand;
        private DevExpress.XtraBars.PopupMenu PopupMenuTokens;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditWorkingDirectoryOSX;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditArgumentsOSX;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditCommandOSX;
        private DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroupCommand;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupWindows;
        private DevExpress.XtraLayout.LayoutControlItem LCICommandWin;
        private DevExpress.XtraLayout.LayoutControlItem LCIArgumentsWin;
        private DevExpress.XtraLayout.LayoutControlItem LCIWorkingDirWin;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupOSX;
        private DevExpress.XtraLayout.LayoutControlItem LCICommandOSX;
        private DevExpress.XtraLayout.LayoutControlItem LCIArgumentsOSX;
        private DevExpress.XtraLayout.LayoutControlItem LCIWorkingDirOSX;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandPage));
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.ButtonEditWorkingDirectoryOSX = new DevExpress.XtraEditors.ButtonEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ButtonEditArgumentsOSX = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEditCommandOSX = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEditWorkingDirectory = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEditArguments = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEditCommand = new DevExpress.XtraEditors.ButtonEdit();
            this.LabelControlReplacementTokens = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TabbedControlGroupCommand = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LayoutControlGroupWindows = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LCICommandWin = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCIArgumentsWin = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCIWorkingDirWin = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupOSX = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LCICommandOSX = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCIArgumentsOSX = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCIWorkingDirOSX = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PopupMenuTokens = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditWorkingDirectoryOSX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditArgumentsOSX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditCommandOSX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditWorkingDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditArguments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditCommand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCICommandWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCIArgumentsWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCIWorkingDirWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupOSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCICommandOSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCIArgumentsOSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCIWorkingDirOSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTokens)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlPage
            // 
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.ButtonEditWorkingDirectoryOSX);
            this.LayoutControlPage.Controls.Add(this.ButtonEditArgumentsOSX);
            this.LayoutControlPage.Controls.Add(this.ButtonEditCommandOSX);
            this.LayoutControlPage.Controls.Add(this.ButtonEditWorkingDirectory);
            this.LayoutControlPage.Controls.Add(this.ButtonEditArguments);
            this.LayoutControlPage.Controls.Add(this.ButtonEditCommand);
            this.LayoutControlPage.Controls.Add(this.LabelControlReplacementTokens);
            this.LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlPage.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlPage.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(969, 95, 573, 662);
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.OptionsView.UseParentAutoScaleFactor = true;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            // 
            // ButtonEditWorkingDirectoryOSX
            // 
            this.ButtonEditWorkingDirectoryOSX.Location = new System.Drawing.Point(125, 168);
            this.ButtonEditWorkingDirectoryOSX.MenuManager = this.barManager;
            this.ButtonEditWorkingDirectoryOSX.Name = "ButtonEditWorkingDirectoryOSX";
            this.ButtonEditWorkingDirectoryOSX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "FlyOut", null, true)});
            this.ButtonEditWorkingDirectoryOSX.Size = new System.Drawing.Size(319, 20);
            this.ButtonEditWorkingDirectoryOSX.StyleController = this.LayoutControlPage;
            this.ButtonEditWorkingDirectoryOSX.TabIndex = 2;
            this.ButtonEditWorkingDirectoryOSX.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditCommand_ButtonClick);
            this.ButtonEditWorkingDirectoryOSX.Enter += new System.EventHandler(this.ButtonEditCommand_Enter);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlTop.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(10, 330);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 320);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(490, 10);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 320);
            // 
            // ButtonEditArgumentsOSX
            // 
            this.ButtonEditArgumentsOSX.Location = new System.Drawing.Point(125, 136);
            this.ButtonEditArgumentsOSX.MenuManager = this.barManager;
            this.ButtonEditArgumentsOSX.Name = "ButtonEditArgumentsOSX";
            this.ButtonEditArgumentsOSX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "FlyOut", null, true)});
            this.ButtonEditArgumentsOSX.Size = new System.Drawing.Size(319, 20);
            this.ButtonEditArgumentsOSX.StyleController = this.LayoutControlPage;
            this.ButtonEditArgumentsOSX.TabIndex = 1;
            this.ButtonEditArgumentsOSX.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditCommand_ButtonClick);
            this.ButtonEditArgumentsOSX.Enter += new System.EventHandler(this.ButtonEditCommand_Enter);
            // 
            // ButtonEditCommandOSX
            // 
            this.ButtonEditCommandOSX.Location = new System.Drawing.Point(125, 104);
            this.ButtonEditCommandOSX.MenuManager = this.barManager;
            this.ButtonEditCommandOSX.Name = "ButtonEditCommandOSX";
            this.ButtonEditCommandOSX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "FlyOut", null, true)});
            this.ButtonEditCommandOSX.Size = new System.Drawing.Size(319, 20);
            this.ButtonEditCommandOSX.StyleController = this.LayoutControlPage;
            this.ButtonEditCommandOSX.TabIndex = 0;
            this.ButtonEditCommandOSX.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditCommand_ButtonClick);
            this.ButtonEditCommandOSX.Enter += new System.EventHandler(this.ButtonEditCommand_Enter);
            // 
            // ButtonEditWorkingDirectory
            // 
            this.ButtonEditWorkingDirectory.Location = new System.Drawing.Point(125, 170);
            this.ButtonEditWorkingDirectory.Name = "ButtonEditWorkingDirectory";
            this.ButtonEditWorkingDirectory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ResourceCatalog.ButtonBrowse_16x16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "BrowseWorkingDirectory", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", "FlyOut", null, true)});
            this.ButtonEditWorkingDirectory.Size = new System.Drawing.Size(319, 22);
            this.ButtonEditWorkingDirectory.StyleController = this.LayoutControlPage;
            toolTipTitleItem1.Text = "Working Directory";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Use the fly-out button to the right to see a list of replacement tokens.\r\n\r\nYou may also use environment variables (such as %TEMP%).";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.ButtonEditWorkingDirectory.SuperTip = superToolTip1;
            this.ButtonEditWorkingDirectory.TabIndex = 2;
            this.ButtonEditWorkingDirectory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditCommand_ButtonClick);
            this.ButtonEditWorkingDirectory.Enter += new System.EventHandler(this.ButtonEditCommand_Enter);
            // 
            // ButtonEditArguments
            // 
            this.ButtonEditArguments.Location = new System.Drawing.Point(125, 138);
            this.ButtonEditArguments.Name = "ButtonEditArguments";
            this.ButtonEditArguments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", "FlyOut", null, true)});
            this.ButtonEditArguments.Size = new System.Drawing.Size(319, 20);
            this.ButtonEditArguments.StyleController = this.LayoutControlPage;
            toolTipTitleItem3.Text = "Arguments";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Specify arguments for the command.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Use the fly-out button to the right to see a list of replacement tokens.\r\n\r\nYou may also use environment variables (such as %TEMP%).";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.ButtonEditArguments.SuperTip = superToolTip2;
            this.ButtonEditArguments.TabIndex = 1;
            this.ButtonEditArguments.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditCommand_ButtonClick);
            this.ButtonEditArguments.Enter += new System.EventHandler(this.ButtonEditCommand_Enter);
            // 
            // ButtonEditCommand
            // 
            this.ButtonEditCommand.Location = new System.Drawing.Point(125, 104);
            this.ButtonEditCommand.Name = "ButtonEditCommand";
            this.ButtonEditCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ResourceCatalog.ButtonBrowse_16x16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", "BrowseCommand", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", "FlyOut", null, true)});
            this.ButtonEditCommand.Size = new System.Drawing.Size(319, 22);
            this.ButtonEditCommand.StyleController = this.LayoutControlPage;
            toolTipTitleItem5.Text = "Command";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Specify a program or batch file to execute.\r\n\r\nRelative paths are supported and based on the working directory (if specified).";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Use the fly-out button to the right to see a list of replacement tokens.\r\n\r\nYou may also use environment variables (such as %TEMP%).";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.ButtonEditCommand.SuperTip = superToolTip3;
            this.ButtonEditCommand.TabIndex = 0;
            this.ButtonEditCommand.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditCommand_ButtonClick);
            this.ButtonEditCommand.Enter += new System.EventHandler(this.ButtonEditCommand_Enter);
            // 
            // LabelControlReplacementTokens
            // 
            this.LabelControlReplacementTokens.AllowHtmlString = true;
            this.LabelControlReplacementTokens.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            this.LabelControlReplacementTokens.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.LabelControlReplacementTokens.AutoEllipsis = true;
            this.LabelControlReplacementTokens.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlReplacementTokens.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlReplacementTokens.Location = new System.Drawing.Point(12, 222);
            this.LabelControlReplacementTokens.Name = "LabelControlReplacementTokens";
            this.LabelControlReplacementTokens.Size = new System.Drawing.Size(456, 52);
            this.LabelControlReplacementTokens.StyleController = this.LayoutControlPage;
            this.LabelControlReplacementTokens.TabIndex = 3;
            this.LabelControlReplacementTokens.Text = resources.GetString("LabelControlReplacementTokens.Text");
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.TabbedControlGroupCommand,
            this.EmptySpaceItemInfo});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 210);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(480, 110);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.LabelControlReplacementTokens;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(480, 110);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // TabbedControlGroupCommand
            // 
            this.TabbedControlGroupCommand.CustomizationFormText = "TabbedControlGroupCommand";
            this.TabbedControlGroupCommand.Location = new System.Drawing.Point(0, 64);
            this.TabbedControlGroupCommand.Name = "TabbedControlGroupCommand";
            this.TabbedControlGroupCommand.SelectedTabPage = this.LayoutControlGroupWindows;
            this.TabbedControlGroupCommand.SelectedTabPageIndex = 0;
            this.TabbedControlGroupCommand.Size = new System.Drawing.Size(480, 146);
            this.TabbedControlGroupCommand.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, -2);
            this.TabbedControlGroupCommand.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupWindows,
            this.LayoutControlGroupOSX});
            this.TabbedControlGroupCommand.Text = "TabbedControlGroupCommand";
            // 
            // LayoutControlGroupWindows
            // 
            this.LayoutControlGroupWindows.CustomizationFormText = "Windows";
            this.LayoutControlGroupWindows.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LCICommandWin,
            this.LCIArgumentsWin,
            this.LCIWorkingDirWin});
            this.LayoutControlGroupWindows.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupWindows.Name = "LayoutControlGroupWindows";
            this.LayoutControlGroupWindows.Size = new System.Drawing.Size(436, 100);
            this.LayoutControlGroupWindows.Text = "Wi&ndows";
            // 
            // LCICommandWin
            // 
            this.LCICommandWin.Control = this.ButtonEditCommand;
            this.LCICommandWin.CustomizationFormText = "&Command:";
            this.LCICommandWin.Location = new System.Drawing.Point(0, 0);
            this.LCICommandWin.Name = "LCICommandWin";
            this.LCICommandWin.Size = new System.Drawing.Size(436, 34);
            this.LCICommandWin.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LCICommandWin.Text = "&Command:";
            this.LCICommandWin.TextLocation = DevExpress.Utils.Locations.Default;
            this.LCICommandWin.TextSize = new System.Drawing.Size(90, 13);
            // 
            // LCIArgumentsWin
            // 
            this.LCIArgumentsWin.Control = this.ButtonEditArguments;
            this.LCIArgumentsWin.CustomizationFormText = "&Arguments:";
            this.LCIArgumentsWin.Location = new System.Drawing.Point(0, 34);
            this.LCIArgumentsWin.Name = "LCIArgumentsWin";
            this.LCIArgumentsWin.Size = new System.Drawing.Size(436, 32);
            this.LCIArgumentsWin.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LCIArgumentsWin.Text = "&Arguments:";
            this.LCIArgumentsWin.TextSize = new System.Drawing.Size(90, 13);
            // 
            // LCIWorkingDirWin
            // 
            this.LCIWorkingDirWin.Control = this.ButtonEditWorkingDirectory;
            this.LCIWorkingDirWin.CustomizationFormText = "&Working Directory:";
            this.LCIWorkingDirWin.Location = new System.Drawing.Point(0, 66);
            this.LCIWorkingDirWin.Name = "LCIWorkingDirWin";
            this.LCIWorkingDirWin.Size = new System.Drawing.Size(436, 34);
            this.LCIWorkingDirWin.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LCIWorkingDirWin.Text = "&Working Directory:";
            this.LCIWorkingDirWin.TextSize = new System.Drawing.Size(90, 13);
            // 
            // LayoutControlGroupOSX
            // 
            this.LayoutControlGroupOSX.CustomizationFormText = "OS X";
            this.LayoutControlGroupOSX.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LCICommandOSX,
            this.LCIArgumentsOSX,
            this.LCIWorkingDirOSX});
            this.LayoutControlGroupOSX.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupOSX.Name = "LayoutControlGroupOSX";
            this.LayoutControlGroupOSX.Size = new System.Drawing.Size(436, 100);
            this.LayoutControlGroupOSX.Text = "OS &X";
            // 
            // LCICommandOSX
            // 
            this.LCICommandOSX.Control = this.ButtonEditCommandOSX;
            this.LCICommandOSX.CustomizationFormText = "&Command:";
            this.LCICommandOSX.Location = new System.Drawing.Point(0, 0);
            this.LCICommandOSX.Name = "LCICommandOSX";
            this.LCICommandOSX.Size = new System.Drawing.Size(436, 32);
            this.LCICommandOSX.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LCICommandOSX.Text = "&Command:";
            this.LCICommandOSX.TextSize = new System.Drawing.Size(90, 13);
            // 
            // LCIArgumentsOSX
            // 
            this.LCIArgumentsOSX.Control = this.ButtonEditArgumentsOSX;
            this.LCIArgumentsOSX.CustomizationFormText = "&Arguments:";
            this.LCIArgumentsOSX.Location = new System.Drawing.Point(0, 32);
            this.LCIArgumentsOSX.Name = "LCIArgumentsOSX";
            this.LCIArgumentsOSX.Size = new System.Drawing.Size(436, 32);
            this.LCIArgumentsOSX.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LCIArgumentsOSX.Text = "&Arguments:";
            this.LCIArgumentsOSX.TextSize = new System.Drawing.Size(90, 13);
            // 
            // LCIWorkingDirOSX
            // 
            this.LCIWorkingDirOSX.Control = this.ButtonEditWorkingDirectoryOSX;
            this.LCIWorkingDirOSX.CustomizationFormText = "&Working Directory:";
            this.LCIWorkingDirOSX.Location = new System.Drawing.Point(0, 64);
            this.LCIWorkingDirOSX.Name = "LCIWorkingDirOSX";
            this.LCIWorkingDirOSX.Size = new System.Drawing.Size(436, 36);
            this.LCIWorkingDirOSX.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LCIWorkingDirOSX.Text = "&Working Directory:";
            this.LCIWorkingDirOSX.TextSize = new System.Drawing.Size(90, 13);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure the <b>command line, arguments and working directory</b> for this task. You can also use <b>replacement tokens</b> to inject values based on the selection the task is executed against.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure the <b>command line, arguments and working directory</b> for this task. You can also use <b>replacement tokens</b> to inject values based on the selection the task is executed against.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(90, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // PopupMenuTokens
            // 
            this.PopupMenuTokens.Manager = this.barManager;
            this.PopupMenuTokens.Name = "PopupMenuTokens";
            // 
            // CommandPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "CommandPage";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditWorkingDirectoryOSX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditArgumentsOSX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditCommandOSX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditWorkingDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditArguments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditCommand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCICommandWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCIArgumentsWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCIWorkingDirWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupOSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCICommandOSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCIArgumentsOSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCIWorkingDirOSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTokens)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
