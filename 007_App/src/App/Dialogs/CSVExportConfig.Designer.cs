using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;


namespace App.Dialogs
{
	partial class CSVExportConfig
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;
		private void InitializeComponent()
		{
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSVExportConfig));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CheckEditTab = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditSemiColon = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditComma = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.ComboBoxEditConnectionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelControlHeaderText = new DevExpress.XtraEditors.LabelControl();
            this.ButtonEditExportPath = new DevExpress.XtraEditors.ButtonEdit();
            this.CheckEditIncludePasswords = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditExportHeaders = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlComboBoxEditConnectionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlButtonEditDestinationPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSubFolders = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlCheckEditIncludePasswords = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDelimiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlCheckEditExportHeaders = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSemiColon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditComma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditConnectionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditExportPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludePasswords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditExportHeaders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlComboBoxEditConnectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlButtonEditDestinationPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSubFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlCheckEditIncludePasswords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDelimiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlCheckEditExportHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.CheckEditTab);
            this.layoutControl1.Controls.Add(this.CheckEditSemiColon);
            this.layoutControl1.Controls.Add(this.CheckEditComma);
            this.layoutControl1.Controls.Add(this.CheckEditSubfolders);
            this.layoutControl1.Controls.Add(this.ComboBoxEditConnectionType);
            this.layoutControl1.Controls.Add(this.LabelControlHeaderText);
            this.layoutControl1.Controls.Add(this.ButtonEditExportPath);
            this.layoutControl1.Controls.Add(this.CheckEditIncludePasswords);
            this.layoutControl1.Controls.Add(this.CheckEditExportHeaders);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(10, 10);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(480, 320);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(312, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(162, 13);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(72, 118);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(162, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 3;
            // 
            // CheckEditTab
            // 
            this.CheckEditTab.Location = new System.Drawing.Point(72, 205);
            this.CheckEditTab.Name = "CheckEditTab";
            this.CheckEditTab.Properties.Caption = "&Tab";
            this.CheckEditTab.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.CheckEditTab.Properties.RadioGroupIndex = 1;
            this.CheckEditTab.Size = new System.Drawing.Size(162, 19);
            this.CheckEditTab.StyleController = this.layoutControl1;
            toolTipTitleItem19.Text = "Delimiter";
            toolTipItem19.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem19.Appearance.Options.UseImage = true;
            toolTipItem19.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Select this option if you want to use tabs as delimiter.";
            superToolTip4.Items.Add(toolTipTitleItem19);
            superToolTip4.Items.Add(toolTipItem19);
            this.CheckEditTab.SuperTip = superToolTip4;
            this.CheckEditTab.TabIndex = 6;
            this.CheckEditTab.TabStop = false;
            // 
            // CheckEditSemiColon
            // 
            this.CheckEditSemiColon.Location = new System.Drawing.Point(72, 174);
            this.CheckEditSemiColon.Name = "CheckEditSemiColon";
            this.CheckEditSemiColon.Properties.Caption = "&Semicolon ( ; )";
            this.CheckEditSemiColon.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.CheckEditSemiColon.Properties.RadioGroupIndex = 1;
            this.CheckEditSemiColon.Size = new System.Drawing.Size(162, 19);
            this.CheckEditSemiColon.StyleController = this.layoutControl1;
            toolTipTitleItem20.Text = "Delimiter";
            toolTipItem20.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem20.Appearance.Options.UseImage = true;
            toolTipItem20.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Select this option if you want to use a semicolon as a delimiter.";
            superToolTip5.Items.Add(toolTipTitleItem20);
            superToolTip5.Items.Add(toolTipItem20);
            this.CheckEditSemiColon.SuperTip = superToolTip5;
            this.CheckEditSemiColon.TabIndex = 5;
            this.CheckEditSemiColon.TabStop = false;
            // 
            // CheckEditComma
            // 
            this.CheckEditComma.EditValue = true;
            this.CheckEditComma.Location = new System.Drawing.Point(72, 143);
            this.CheckEditComma.Name = "CheckEditComma";
            this.CheckEditComma.Properties.Caption = "&Comma ( , )";
            this.CheckEditComma.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.CheckEditComma.Properties.RadioGroupIndex = 1;
            this.CheckEditComma.Size = new System.Drawing.Size(162, 19);
            this.CheckEditComma.StyleController = this.layoutControl1;
            toolTipTitleItem21.Text = "Delimiter";
            toolTipItem21.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem21.Appearance.Options.UseImage = true;
            toolTipItem21.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Select this option if your want to use a comma as a delimiter.";
            superToolTip6.Items.Add(toolTipTitleItem21);
            superToolTip6.Items.Add(toolTipItem21);
            this.CheckEditComma.SuperTip = superToolTip6;
            this.CheckEditComma.TabIndex = 4;
            // 
            // CheckEditSubfolders
            // 
            this.CheckEditSubfolders.Location = new System.Drawing.Point(312, 143);
            this.CheckEditSubfolders.Name = "CheckEditSubfolders";
            this.CheckEditSubfolders.Properties.Caption = "Include S&ubfolders";
            this.CheckEditSubfolders.Size = new System.Drawing.Size(162, 19);
            this.CheckEditSubfolders.StyleController = this.layoutControl1;
            toolTipTitleItem22.Text = "Include Subfolders";
            toolTipItem22.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem22.Appearance.Options.UseImage = true;
            toolTipItem22.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "If checked, all subfolders will be scanned for the connection type you selected a" +
    "bove.";
            superToolTip7.Items.Add(toolTipTitleItem22);
            superToolTip7.Items.Add(toolTipItem22);
            this.CheckEditSubfolders.SuperTip = superToolTip7;
            this.CheckEditSubfolders.TabIndex = 8;
            // 
            // ComboBoxEditConnectionType
            // 
            this.ComboBoxEditConnectionType.Location = new System.Drawing.Point(72, 86);
            this.ComboBoxEditConnectionType.Name = "ComboBoxEditConnectionType";
            this.ComboBoxEditConnectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditConnectionType.Properties.Items.AddRange(new object[] {
            "Remote Desktop",
            "Terminal",
            "Web Page",
            "Credential",
            "Task"});
            this.ComboBoxEditConnectionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditConnectionType.Size = new System.Drawing.Size(402, 20);
            this.ComboBoxEditConnectionType.StyleController = this.layoutControl1;
            toolTipTitleItem23.Text = "Object Type";
            toolTipItem23.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem23.Appearance.Options.UseImage = true;
            toolTipItem23.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Select the type of object (task, credential or a connection type) you want to ex" +
    "port to the csv file.";
            superToolTip8.Items.Add(toolTipTitleItem23);
            superToolTip8.Items.Add(toolTipItem23);
            this.ComboBoxEditConnectionType.SuperTip = superToolTip8;
            this.ComboBoxEditConnectionType.TabIndex = 2;
            // 
            // LabelControlHeaderText
            // 
            this.LabelControlHeaderText.AllowHtmlString = true;
            this.LabelControlHeaderText.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_32x32;
            this.LabelControlHeaderText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlHeaderText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlHeaderText.IndentBetweenImageAndText = 10;
            this.LabelControlHeaderText.Location = new System.Drawing.Point(6, 6);
            this.LabelControlHeaderText.Name = "LabelControlHeaderText";
            this.LabelControlHeaderText.Size = new System.Drawing.Size(468, 36);
            this.LabelControlHeaderText.StyleController = this.layoutControl1;
            this.LabelControlHeaderText.TabIndex = 0;
            // 
            // ButtonEditExportPath
            // 
            this.ButtonEditExportPath.EditValue = "";
            this.ButtonEditExportPath.Location = new System.Drawing.Point(72, 54);
            this.ButtonEditExportPath.Name = "ButtonEditExportPath";
            this.ButtonEditExportPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("ButtonEditExportPath.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B), serializableAppearanceObject7, "", null, null, true)});
            this.ButtonEditExportPath.Size = new System.Drawing.Size(402, 20);
            this.ButtonEditExportPath.StyleController = this.layoutControl1;
            toolTipTitleItem24.Text = "Save As";
            toolTipItem24.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem24.Appearance.Options.UseImage = true;
            toolTipItem24.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Specify a destination file name you want to export the data into. Click on the br" +
    "owse button (Ctrl + B) to specify a file.";
            superToolTip9.Items.Add(toolTipTitleItem24);
            superToolTip9.Items.Add(toolTipItem24);
            this.ButtonEditExportPath.SuperTip = superToolTip9;
            this.ButtonEditExportPath.TabIndex = 1;
            this.ButtonEditExportPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditExportPath_ButtonClick);
            this.ButtonEditExportPath.EditValueChanged += new System.EventHandler(this.ButtonEditExportPath_EditValueChanged);
            this.ButtonEditExportPath.Enter += new System.EventHandler(this.ButtonEditExportPath_Enter);
            // 
            // CheckEditIncludePasswords
            // 
            this.CheckEditIncludePasswords.Location = new System.Drawing.Point(312, 205);
            this.CheckEditIncludePasswords.Name = "CheckEditIncludePasswords";
            this.CheckEditIncludePasswords.Properties.Caption = "Include &Passwords";
            this.CheckEditIncludePasswords.Size = new System.Drawing.Size(162, 19);
            this.CheckEditIncludePasswords.StyleController = this.layoutControl1;
            toolTipTitleItem25.Text = "Include Passwords";
            toolTipItem25.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem25.Appearance.Options.UseImage = true;
            toolTipItem25.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "If checked, passwords and encrypted fields (such as Custom Fields 11-20) from obj" +
    "ects are also exported.";
            toolTipTitleItem26.LeftIndent = 6;
            toolTipTitleItem26.Text = "Encrypted files will prompt for the encryption password when checked.";
            superToolTip10.Items.Add(toolTipTitleItem25);
            superToolTip10.Items.Add(toolTipItem25);
            superToolTip10.Items.Add(toolTipSeparatorItem5);
            superToolTip10.Items.Add(toolTipTitleItem26);
            this.CheckEditIncludePasswords.SuperTip = superToolTip10;
            this.CheckEditIncludePasswords.TabIndex = 10;
            // 
            // CheckEditExportHeaders
            // 
            this.CheckEditExportHeaders.Location = new System.Drawing.Point(312, 174);
            this.CheckEditExportHeaders.Name = "CheckEditExportHeaders";
            this.CheckEditExportHeaders.Properties.Caption = "Export &Headers";
            this.CheckEditExportHeaders.Size = new System.Drawing.Size(162, 19);
            this.CheckEditExportHeaders.StyleController = this.layoutControl1;
            toolTipTitleItem27.Text = "Export Headers";
            toolTipItem26.Appearance.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem26.Appearance.Options.UseImage = true;
            toolTipItem26.Image = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "If checked, headers will be exported as well.";
            superToolTip11.Items.Add(toolTipTitleItem27);
            superToolTip11.Items.Add(toolTipItem26);
            this.CheckEditExportHeaders.SuperTip = superToolTip11;
            this.CheckEditExportHeaders.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemInfo,
            this.LayoutControlComboBoxEditConnectionType,
            this.LayoutControlButtonEditDestinationPath,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.LayoutControlItemSubFolders,
            this.LayoutControlCheckEditIncludePasswords,
            this.LayoutControlItemDelimiter,
            this.LayoutControlItemOptions,
            this.LayoutControlCheckEditExportHeaders,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 320);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItemInfo
            // 
            this.LayoutControlItemInfo.Control = this.LabelControlHeaderText;
            this.LayoutControlItemInfo.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemInfo.Name = "LayoutControlItemInfo";
            this.LayoutControlItemInfo.Size = new System.Drawing.Size(480, 48);
            this.LayoutControlItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemInfo.TextVisible = false;
            // 
            // LayoutControlComboBoxEditConnectionType
            // 
            this.LayoutControlComboBoxEditConnectionType.Control = this.ComboBoxEditConnectionType;
            this.LayoutControlComboBoxEditConnectionType.CustomizationFormText = "ConnectionType";
            this.LayoutControlComboBoxEditConnectionType.Location = new System.Drawing.Point(0, 80);
            this.LayoutControlComboBoxEditConnectionType.Name = "LayoutControlComboBoxEditConnectionType";
            this.LayoutControlComboBoxEditConnectionType.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlComboBoxEditConnectionType.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlComboBoxEditConnectionType.Text = "&Object Type:";
            this.LayoutControlComboBoxEditConnectionType.TextSize = new System.Drawing.Size(63, 13);
            // 
            // LayoutControlButtonEditDestinationPath
            // 
            this.LayoutControlButtonEditDestinationPath.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LayoutControlButtonEditDestinationPath.AppearanceItemCaption.Options.UseFont = true;
            this.LayoutControlButtonEditDestinationPath.Control = this.ButtonEditExportPath;
            this.LayoutControlButtonEditDestinationPath.CustomizationFormText = "Destination Path";
            this.LayoutControlButtonEditDestinationPath.Location = new System.Drawing.Point(0, 48);
            this.LayoutControlButtonEditDestinationPath.Name = "LayoutControlButtonEditDestinationPath";
            this.LayoutControlButtonEditDestinationPath.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlButtonEditDestinationPath.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlButtonEditDestinationPath.Text = "&Save As:";
            this.LayoutControlButtonEditDestinationPath.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CheckEditComma;
            this.layoutControlItem1.CustomizationFormText = " ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(240, 31);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = " ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CheckEditSemiColon;
            this.layoutControlItem2.CustomizationFormText = " ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(240, 31);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(63, 13);
            // 
            // LayoutControlItemSubFolders
            // 
            this.LayoutControlItemSubFolders.Control = this.CheckEditSubfolders;
            this.LayoutControlItemSubFolders.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemSubFolders.Location = new System.Drawing.Point(240, 137);
            this.LayoutControlItemSubFolders.Name = "LayoutControlItemSubFolders";
            this.LayoutControlItemSubFolders.Size = new System.Drawing.Size(240, 31);
            this.LayoutControlItemSubFolders.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSubFolders.Text = " ";
            this.LayoutControlItemSubFolders.TextSize = new System.Drawing.Size(63, 13);
            // 
            // LayoutControlCheckEditIncludePasswords
            // 
            this.LayoutControlCheckEditIncludePasswords.Control = this.CheckEditIncludePasswords;
            this.LayoutControlCheckEditIncludePasswords.CustomizationFormText = "Include Passwords";
            this.LayoutControlCheckEditIncludePasswords.Location = new System.Drawing.Point(240, 199);
            this.LayoutControlCheckEditIncludePasswords.Name = "LayoutControlCheckEditIncludePasswords";
            this.LayoutControlCheckEditIncludePasswords.Size = new System.Drawing.Size(240, 121);
            this.LayoutControlCheckEditIncludePasswords.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlCheckEditIncludePasswords.Text = " ";
            this.LayoutControlCheckEditIncludePasswords.TextSize = new System.Drawing.Size(63, 13);
            // 
            // LayoutControlItemDelimiter
            // 
            this.LayoutControlItemDelimiter.Control = this.labelControl1;
            this.LayoutControlItemDelimiter.CustomizationFormText = "layoutControlItem4";
            this.LayoutControlItemDelimiter.Location = new System.Drawing.Point(0, 112);
            this.LayoutControlItemDelimiter.Name = "LayoutControlItemDelimiter";
            this.LayoutControlItemDelimiter.Size = new System.Drawing.Size(240, 25);
            this.LayoutControlItemDelimiter.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemDelimiter.Text = "Delimiter:";
            this.LayoutControlItemDelimiter.TextSize = new System.Drawing.Size(63, 13);
            // 
            // LayoutControlItemOptions
            // 
            this.LayoutControlItemOptions.Control = this.labelControl2;
            this.LayoutControlItemOptions.CustomizationFormText = "Options:";
            this.LayoutControlItemOptions.Location = new System.Drawing.Point(240, 112);
            this.LayoutControlItemOptions.Name = "LayoutControlItemOptions";
            this.LayoutControlItemOptions.Size = new System.Drawing.Size(240, 25);
            this.LayoutControlItemOptions.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemOptions.Text = "Options:";
            this.LayoutControlItemOptions.TextSize = new System.Drawing.Size(63, 13);
            // 
            // LayoutControlCheckEditExportHeaders
            // 
            this.LayoutControlCheckEditExportHeaders.Control = this.CheckEditExportHeaders;
            this.LayoutControlCheckEditExportHeaders.CustomizationFormText = "LayoutControlCheckEditExportHeaders";
            this.LayoutControlCheckEditExportHeaders.Location = new System.Drawing.Point(240, 168);
            this.LayoutControlCheckEditExportHeaders.Name = "LayoutControlCheckEditExportHeaders";
            this.LayoutControlCheckEditExportHeaders.Size = new System.Drawing.Size(240, 31);
            this.LayoutControlCheckEditExportHeaders.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlCheckEditExportHeaders.Text = " ";
            this.LayoutControlCheckEditExportHeaders.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.CheckEditTab;
            this.layoutControlItem3.CustomizationFormText = " ";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(240, 121);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Text = " ";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(63, 13);
            // 
            // CSVExportConfig
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CSVExportConfig";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSemiColon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditComma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditExportPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludePasswords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditExportHeaders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlComboBoxEditConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlButtonEditDestinationPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSubFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlCheckEditIncludePasswords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDelimiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlCheckEditExportHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}

}
