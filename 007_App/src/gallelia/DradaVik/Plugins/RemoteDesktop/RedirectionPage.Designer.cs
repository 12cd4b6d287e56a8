using System;
using CytaTro.Utils;
using UiHelpers;
using App.Import.Settings2;
using App.Web.Pages;
using ns33;
namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
    partial class RedirectionPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            backgroundWorker.DoWork -= backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted -= backgroundWorker_RunWorkerCompleted;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads resources and language-specific strings.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image    = PageImages.PageRedirection_48x48;
            EmptySpaceItemInfo.Text     = KeyedStringExtensions.ApplyKey("Choose the devices and local resources on this computer that you want to use in your remote session. Redirection settings must be allowed on the remote server. Also check for blocking GPOs in your environment.");

            LayoutControlGroupGeneral.Text    = KeyedStringExtensions.ApplyKey("&General");
            
            CheckBoxPrinters.Text              = KeyedStringExtensions.ApplyKey("&Printers");
            CheckBoxPrinters.SuperTip          = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Printers")), KeyedStringExtensions.ApplyKey("If checked, redirection of printers is allowed."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
            CheckBoxClipboard.Text            = KeyedStringExtensions.ApplyKey("&Clipboard");
            CheckBoxClipboard.SuperTip        = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Clipboard")), KeyedStringExtensions.ApplyKey("If checked, clipboard sharing is allowed."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
            CheckBoxSmartCard.Text             = KeyedStringExtensions.ApplyKey("&Smart Cards");
            CheckBoxSmartCard.SuperTip         = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Smart Cards")), KeyedStringExtensions.ApplyKey("If checked, redirection of smart cards is allowed."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
            CheckBoxPorts.Text                 = KeyedStringExtensions.ApplyKey("Por&ts");
            CheckBoxPorts.SuperTip             = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("Por&ts")), KeyedStringExtensions.ApplyKey("If checked, redirection of local ports (for example, COM and LPT) is allowed."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
            CheckBoxDevices.Text               = KeyedStringExtensions.ApplyKey("&Devices");
            CheckBoxDevices.SuperTip           = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Devices")), KeyedStringExtensions.ApplyKey("If checked, device redirection is enabled."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Requires Windows Vista/Windows 2008 or later."), "");
            CheckBoxPOSDevices.Text            = KeyedStringExtensions.ApplyKey("P&OS Devices");
            CheckBoxPOSDevices.SuperTip        = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("P&OS Devices")), KeyedStringExtensions.ApplyKey("If checked, redirection of Point of Service device is allowed."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Requires Windows Vista/Windows 2008 or later."), "");

            LayoutControlGroupDriveRedirection.Text = KeyedStringExtensions.ApplyKey("&Drives");

            LayoutControlItemDriveMode.Text = KeyedStringExtensions.ApplyKey("Dri&ve Redirection").AppendColon();

            ComboBoxDriveRedirection.Properties.Items.Clear();
            ComboBoxDriveRedirection.Properties.Items.Add(KeyedStringExtensions.ApplyKey("No Drives"));
            ComboBoxDriveRedirection.Properties.Items.Add(KeyedStringExtensions.ApplyKey("All Drives"));
            ComboBoxDriveRedirection.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Specific Drives"));

            LayoutControlGroupAudio.Text    = KeyedStringExtensions.ApplyKey("&Audio");

            LabelControAudio.Appearance.Image = PageImages.PageRedirectionAudio_48x48;
            LayoutControlItemAudio.Text       = KeyedStringExtensions.ApplyKey("&Audio").AppendColon();
            
            ComboBoxAudioRedirection.Properties.Items.Clear();
            ComboBoxAudioRedirection.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Bring to this computer"));
            ComboBoxAudioRedirection.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Leave at remote computer"));
            ComboBoxAudioRedirection.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Do not play"));
            ComboBoxAudioRedirection.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Audio")), KeyedStringExtensions.ApplyKey("Select the audio redirection mode."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");

            CheckBoxRecordAudio.Text = KeyedStringExtensions.ApplyKey("&Record Audio from this Computer");
            CheckBoxRecordAudio.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Record Audio from this Computer")), KeyedStringExtensions.ApplyKey("Specifies whether the default audio input device is redirected from the client to the remote session."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RedirectionPage));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.LabelControlDriveStatus = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxDriveRedirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CheckedListBoxControlDrives = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.CheckBoxPrinters = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxClipboard = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxSmartCard = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxPorts = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxDevices = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxPOSDevices = new DevExpress.XtraEditors.CheckEdit();
            this.LabelControAudio = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxAudioRedirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CheckBoxRecordAudio = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TabbedControlGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LayoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemPrinters = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDevices = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemClipboard = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSmartCards = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPorts = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPOS = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupDriveRedirection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemDriveMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDrives = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupAudio = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemColorDepthInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAudio = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemRecord = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDriveStatus = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxDriveRedirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckedListBoxControlDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxPrinters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxClipboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxSmartCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxPorts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxPOSDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxAudioRedirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxRecordAudio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPrinters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemClipboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSmartCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDriveRedirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDriveMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorDepthInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDriveStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomization = false;
            this.LayoutControlMain.Controls.Add(this.LabelControlDriveStatus);
            this.LayoutControlMain.Controls.Add(this.ComboBoxDriveRedirection);
            this.LayoutControlMain.Controls.Add(this.CheckedListBoxControlDrives);
            this.LayoutControlMain.Controls.Add(this.CheckBoxPrinters);
            this.LayoutControlMain.Controls.Add(this.CheckBoxClipboard);
            this.LayoutControlMain.Controls.Add(this.CheckBoxSmartCard);
            this.LayoutControlMain.Controls.Add(this.CheckBoxPorts);
            this.LayoutControlMain.Controls.Add(this.CheckBoxDevices);
            this.LayoutControlMain.Controls.Add(this.CheckBoxPOSDevices);
            this.LayoutControlMain.Controls.Add(this.LabelControAudio);
            this.LayoutControlMain.Controls.Add(this.ComboBoxAudioRedirection);
            this.LayoutControlMain.Controls.Add(this.CheckBoxRecordAudio);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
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
            this.LayoutControlMain.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // LabelControlDriveStatus
            // 
            this.LabelControlDriveStatus.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            this.LabelControlDriveStatus.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControlDriveStatus.AutoEllipsis = true;
            this.LabelControlDriveStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlDriveStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlDriveStatus.IndentBetweenImageAndText = 5;
            this.LabelControlDriveStatus.Location = new System.Drawing.Point(24, 282);
            this.LabelControlDriveStatus.Name = "LabelControlDriveStatus";
            this.LabelControlDriveStatus.Size = new System.Drawing.Size(432, 20);
            this.LabelControlDriveStatus.StyleController = this.LayoutControlMain;
            this.LabelControlDriveStatus.TabIndex = 6;
            this.LabelControlDriveStatus.Text = "Please wait while DradaVik gathers drive information...";
            // 
            // ComboBoxDriveRedirection
            // 
            this.ComboBoxDriveRedirection.Location = new System.Drawing.Point(113, 104);
            this.ComboBoxDriveRedirection.Name = "ComboBoxDriveRedirection";
            this.ComboBoxDriveRedirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxDriveRedirection.Properties.Items.AddRange(new object[] {
            "No Drives",
            "All Drives",
            "Specific Drives"});
            this.ComboBoxDriveRedirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxDriveRedirection.Size = new System.Drawing.Size(343, 20);
            this.ComboBoxDriveRedirection.StyleController = this.LayoutControlMain;
            this.ComboBoxDriveRedirection.TabIndex = 0;
            this.ComboBoxDriveRedirection.SelectedIndexChanged += new System.EventHandler(this.ComboBoxDriveRedirection_SelectedIndexChanged);
            // 
            // CheckedListBoxControlDrives
            // 
            this.CheckedListBoxControlDrives.Location = new System.Drawing.Point(24, 136);
            this.CheckedListBoxControlDrives.Name = "CheckedListBoxControlDrives";
            this.CheckedListBoxControlDrives.Size = new System.Drawing.Size(432, 134);
            this.CheckedListBoxControlDrives.StyleController = this.LayoutControlMain;
            this.CheckedListBoxControlDrives.TabIndex = 1;
            // 
            // CheckBoxPrinters
            // 
            this.CheckBoxPrinters.Location = new System.Drawing.Point(24, 104);
            this.CheckBoxPrinters.Name = "CheckBoxPrinters";
            this.CheckBoxPrinters.Properties.Caption = "&Printers";
            this.CheckBoxPrinters.Size = new System.Drawing.Size(204, 19);
            this.CheckBoxPrinters.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Printers";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem6.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "If checked, redirection of printers is allowed.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.CheckBoxPrinters.SuperTip = superToolTip1;
            this.CheckBoxPrinters.TabIndex = 0;
            // 
            // CheckBoxClipboard
            // 
            this.CheckBoxClipboard.Location = new System.Drawing.Point(252, 104);
            this.CheckBoxClipboard.Name = "CheckBoxClipboard";
            this.CheckBoxClipboard.Properties.Caption = "&Clipboard";
            this.CheckBoxClipboard.Size = new System.Drawing.Size(204, 19);
            this.CheckBoxClipboard.StyleController = this.LayoutControlMain;
            toolTipTitleItem2.Text = "Clipboard";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem7.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "If checked, clipboard sharing is allowed.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.CheckBoxClipboard.SuperTip = superToolTip2;
            this.CheckBoxClipboard.TabIndex = 1;
            // 
            // CheckBoxSmartCard
            // 
            this.CheckBoxSmartCard.Location = new System.Drawing.Point(24, 135);
            this.CheckBoxSmartCard.Name = "CheckBoxSmartCard";
            this.CheckBoxSmartCard.Properties.Caption = "&Smart Cards";
            this.CheckBoxSmartCard.Size = new System.Drawing.Size(204, 19);
            this.CheckBoxSmartCard.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Smart Cards";
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem8.Image")));
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "If checked, redirection of smart cards is allowed.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.CheckBoxSmartCard.SuperTip = superToolTip3;
            this.CheckBoxSmartCard.TabIndex = 2;
            // 
            // CheckBoxPorts
            // 
            this.CheckBoxPorts.Location = new System.Drawing.Point(252, 135);
            this.CheckBoxPorts.Name = "CheckBoxPorts";
            this.CheckBoxPorts.Properties.Caption = "Por&ts";
            this.CheckBoxPorts.Size = new System.Drawing.Size(204, 19);
            this.CheckBoxPorts.StyleController = this.LayoutControlMain;
            toolTipTitleItem4.Text = "Ports";
            toolTipItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem9.Image")));
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "If checked, redirection of local ports (for example, COM and LPT) is allowed.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.CheckBoxPorts.SuperTip = superToolTip4;
            this.CheckBoxPorts.TabIndex = 3;
            // 
            // CheckBoxDevices
            // 
            this.CheckBoxDevices.Location = new System.Drawing.Point(24, 166);
            this.CheckBoxDevices.Name = "CheckBoxDevices";
            this.CheckBoxDevices.Properties.Caption = "&Devices";
            this.CheckBoxDevices.Size = new System.Drawing.Size(204, 19);
            this.CheckBoxDevices.StyleController = this.LayoutControlMain;
            toolTipTitleItem5.Text = "Devices";
            toolTipItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "If checked, device redirection is enabled.";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Requires Windows Vista/Windows 2008 or later.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem1);
            superToolTip5.Items.Add(toolTipTitleItem6);
            this.CheckBoxDevices.SuperTip = superToolTip5;
            this.CheckBoxDevices.TabIndex = 4;
            // 
            // CheckBoxPOSDevices
            // 
            this.CheckBoxPOSDevices.Location = new System.Drawing.Point(252, 166);
            this.CheckBoxPOSDevices.Name = "CheckBoxPOSDevices";
            this.CheckBoxPOSDevices.Properties.Caption = "P&OS Devices";
            this.CheckBoxPOSDevices.Size = new System.Drawing.Size(204, 19);
            this.CheckBoxPOSDevices.StyleController = this.LayoutControlMain;
            toolTipTitleItem7.Text = "POS Devices";
            toolTipItem6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "If checked, redirection of Point of Service device is allowed.";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "Requires Windows Vista/Windows 2008 or later.";
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem2);
            superToolTip6.Items.Add(toolTipTitleItem8);
            this.CheckBoxPOSDevices.SuperTip = superToolTip6;
            this.CheckBoxPOSDevices.TabIndex = 5;
            // 
            // LabelControAudio
            // 
            this.LabelControAudio.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LabelControAudio.Appearance.Image")));
            this.LabelControAudio.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControAudio.Location = new System.Drawing.Point(24, 100);
            this.LabelControAudio.Name = "LabelControAudio";
            this.LabelControAudio.Size = new System.Drawing.Size(50, 60);
            this.LabelControAudio.StyleController = this.LayoutControlMain;
            this.LabelControAudio.TabIndex = 0;
            // 
            // ComboBoxAudioRedirection
            // 
            this.ComboBoxAudioRedirection.Location = new System.Drawing.Point(122, 104);
            this.ComboBoxAudioRedirection.Name = "ComboBoxAudioRedirection";
            this.ComboBoxAudioRedirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxAudioRedirection.Properties.Items.AddRange(new object[] {
            "Bring to this computer",
            "Leave at remote computer",
            "Do not play"});
            this.ComboBoxAudioRedirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxAudioRedirection.Size = new System.Drawing.Size(334, 20);
            this.ComboBoxAudioRedirection.StyleController = this.LayoutControlMain;
            toolTipTitleItem9.Text = "Audio";
            toolTipItem7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Select the audio redirection mode.";
            superToolTip7.Items.Add(toolTipTitleItem9);
            superToolTip7.Items.Add(toolTipItem7);
            this.ComboBoxAudioRedirection.SuperTip = superToolTip7;
            this.ComboBoxAudioRedirection.TabIndex = 1;
            // 
            // CheckBoxRecordAudio
            // 
            this.CheckBoxRecordAudio.AutoSizeInLayoutControl = true;
            this.CheckBoxRecordAudio.Location = new System.Drawing.Point(122, 136);
            this.CheckBoxRecordAudio.Name = "CheckBoxRecordAudio";
            this.CheckBoxRecordAudio.Properties.Caption = "&Record Audio from this Computer";
            this.CheckBoxRecordAudio.Size = new System.Drawing.Size(334, 19);
            this.CheckBoxRecordAudio.StyleController = this.LayoutControlMain;
            toolTipTitleItem10.Text = "Record Audio from this Computer";
            toolTipItem8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem4.Image")));
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Specifies whether the default audio input device is redirected from the client to" +
    " the remote session.";
            toolTipTitleItem11.LeftIndent = 6;
            toolTipTitleItem11.Text = "Requires Windows 7/Windows 2008 R2 or later.";
            superToolTip8.Items.Add(toolTipTitleItem10);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem3);
            superToolTip8.Items.Add(toolTipTitleItem11);
            this.CheckBoxRecordAudio.SuperTip = superToolTip8;
            this.CheckBoxRecordAudio.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmptySpaceItemInfo,
            this.TabbedControlGroupMain});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Choose the devices and resources on this computer that you want to use in your r" +
    "emote session.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(210, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Choose the devices and local resources on this computer that you want to use in y" +
    "our remote session. Redirection settings must be allowed on the remote server. " +
    "Also check for blocking GPOs.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // TabbedControlGroupMain
            // 
            this.TabbedControlGroupMain.CustomizationFormText = "TabbedControlGroupMain";
            this.TabbedControlGroupMain.Location = new System.Drawing.Point(0, 64);
            this.TabbedControlGroupMain.Name = "TabbedControlGroupMain";
            this.TabbedControlGroupMain.SelectedTabPage = this.LayoutControlGroupGeneral;
            this.TabbedControlGroupMain.SelectedTabPageIndex = 0;
            this.TabbedControlGroupMain.Size = new System.Drawing.Size(480, 256);
            this.TabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupGeneral,
            this.LayoutControlGroupDriveRedirection,
            this.LayoutControlGroupAudio});
            // 
            // LayoutControlGroupGeneral
            // 
            this.LayoutControlGroupGeneral.CustomizationFormText = "&General";
            this.LayoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.LayoutControlItemPrinters,
            this.LayoutControlItemDevices,
            this.LayoutControlItemClipboard,
            this.LayoutControlItemSmartCards,
            this.LayoutControlItemPorts,
            this.LayoutControlItemPOS});
            this.LayoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupGeneral.Name = "LayoutControlGroupGeneral";
            this.LayoutControlGroupGeneral.Size = new System.Drawing.Size(456, 210);
            this.LayoutControlGroupGeneral.Text = "&General";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 93);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(456, 117);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemPrinters
            // 
            this.LayoutControlItemPrinters.Control = this.CheckBoxPrinters;
            this.LayoutControlItemPrinters.CustomizationFormText = "LayoutControlItemPrinters";
            this.LayoutControlItemPrinters.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemPrinters.Name = "LayoutControlItemPrinters";
            this.LayoutControlItemPrinters.Size = new System.Drawing.Size(228, 31);
            this.LayoutControlItemPrinters.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemPrinters.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPrinters.TextVisible = false;
            // 
            // LayoutControlItemDevices
            // 
            this.LayoutControlItemDevices.Control = this.CheckBoxDevices;
            this.LayoutControlItemDevices.CustomizationFormText = "LayoutControlItemDevices";
            this.LayoutControlItemDevices.Location = new System.Drawing.Point(0, 62);
            this.LayoutControlItemDevices.Name = "LayoutControlItemDevices";
            this.LayoutControlItemDevices.Size = new System.Drawing.Size(228, 31);
            this.LayoutControlItemDevices.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDevices.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemDevices.TextVisible = false;
            // 
            // LayoutControlItemClipboard
            // 
            this.LayoutControlItemClipboard.Control = this.CheckBoxClipboard;
            this.LayoutControlItemClipboard.CustomizationFormText = "LayoutControlItemClipboard";
            this.LayoutControlItemClipboard.Location = new System.Drawing.Point(228, 0);
            this.LayoutControlItemClipboard.Name = "LayoutControlItemClipboard";
            this.LayoutControlItemClipboard.Size = new System.Drawing.Size(228, 31);
            this.LayoutControlItemClipboard.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemClipboard.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemClipboard.TextVisible = false;
            // 
            // LayoutControlItemSmartCards
            // 
            this.LayoutControlItemSmartCards.Control = this.CheckBoxSmartCard;
            this.LayoutControlItemSmartCards.CustomizationFormText = "LayoutControlItemSmartCards";
            this.LayoutControlItemSmartCards.Location = new System.Drawing.Point(0, 31);
            this.LayoutControlItemSmartCards.Name = "LayoutControlItemSmartCards";
            this.LayoutControlItemSmartCards.Size = new System.Drawing.Size(228, 31);
            this.LayoutControlItemSmartCards.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemSmartCards.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSmartCards.TextVisible = false;
            // 
            // LayoutControlItemPorts
            // 
            this.LayoutControlItemPorts.Control = this.CheckBoxPorts;
            this.LayoutControlItemPorts.CustomizationFormText = "LayoutControlItemPorts";
            this.LayoutControlItemPorts.Location = new System.Drawing.Point(228, 31);
            this.LayoutControlItemPorts.Name = "LayoutControlItemPorts";
            this.LayoutControlItemPorts.Size = new System.Drawing.Size(228, 31);
            this.LayoutControlItemPorts.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemPorts.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPorts.TextVisible = false;
            // 
            // LayoutControlItemPOS
            // 
            this.LayoutControlItemPOS.Control = this.CheckBoxPOSDevices;
            this.LayoutControlItemPOS.CustomizationFormText = "LayoutControlItemPOS";
            this.LayoutControlItemPOS.Location = new System.Drawing.Point(228, 62);
            this.LayoutControlItemPOS.Name = "LayoutControlItemPOS";
            this.LayoutControlItemPOS.Size = new System.Drawing.Size(228, 31);
            this.LayoutControlItemPOS.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemPOS.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPOS.TextVisible = false;
            // 
            // LayoutControlGroupDriveRedirection
            // 
            this.LayoutControlGroupDriveRedirection.CustomizationFormText = "&Drives";
            this.LayoutControlGroupDriveRedirection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemDriveMode,
            this.LayoutControlItemDrives,
            this.LayoutControlItemDriveStatus});
            this.LayoutControlGroupDriveRedirection.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupDriveRedirection.Name = "LayoutControlGroupDriveRedirection";
            this.LayoutControlGroupDriveRedirection.Size = new System.Drawing.Size(456, 210);
            this.LayoutControlGroupDriveRedirection.Text = "&Drives";
            // 
            // LayoutControlItemDriveMode
            // 
            this.LayoutControlItemDriveMode.Control = this.ComboBoxDriveRedirection;
            this.LayoutControlItemDriveMode.CustomizationFormText = "Dri&ve Redirection:";
            this.LayoutControlItemDriveMode.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemDriveMode.Name = "LayoutControlItemDriveMode";
            this.LayoutControlItemDriveMode.Size = new System.Drawing.Size(456, 32);
            this.LayoutControlItemDriveMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDriveMode.Text = "Dri&ve Redirection:";
            this.LayoutControlItemDriveMode.TextSize = new System.Drawing.Size(86, 13);
            // 
            // LayoutControlItemDrives
            // 
            this.LayoutControlItemDrives.Control = this.CheckedListBoxControlDrives;
            this.LayoutControlItemDrives.CustomizationFormText = "Drives:";
            this.LayoutControlItemDrives.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItemDrives.Name = "LayoutControlItemDrives";
            this.LayoutControlItemDrives.Size = new System.Drawing.Size(456, 146);
            this.LayoutControlItemDrives.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDrives.Text = "Drives:";
            this.LayoutControlItemDrives.TextLocation = DevExpress.Utils.Locations.Top;
            this.LayoutControlItemDrives.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemDrives.TextVisible = false;
            // 
            // LayoutControlGroupAudio
            // 
            this.LayoutControlGroupAudio.CustomizationFormText = "&Audio";
            this.LayoutControlGroupAudio.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemColorDepthInfo,
            this.LayoutControlItemAudio,
            this.LayoutControlItemRecord});
            this.LayoutControlGroupAudio.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupAudio.Name = "LayoutControlGroupAudio";
            this.LayoutControlGroupAudio.Size = new System.Drawing.Size(456, 210);
            this.LayoutControlGroupAudio.Text = "&Audio";
            // 
            // LayoutControlItemColorDepthInfo
            // 
            this.LayoutControlItemColorDepthInfo.Control = this.LabelControAudio;
            this.LayoutControlItemColorDepthInfo.CustomizationFormText = "layoutControlItem3";
            this.LayoutControlItemColorDepthInfo.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemColorDepthInfo.MaxSize = new System.Drawing.Size(64, 64);
            this.LayoutControlItemColorDepthInfo.MinSize = new System.Drawing.Size(64, 64);
            this.LayoutControlItemColorDepthInfo.Name = "LayoutControlItemColorDepthInfo";
            this.LayoutControlItemColorDepthInfo.Size = new System.Drawing.Size(64, 210);
            this.LayoutControlItemColorDepthInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemColorDepthInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.LayoutControlItemColorDepthInfo.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemColorDepthInfo.TextVisible = false;
            // 
            // LayoutControlItemAudio
            // 
            this.LayoutControlItemAudio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemAudio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemAudio.Control = this.ComboBoxAudioRedirection;
            this.LayoutControlItemAudio.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemAudio.CustomizationFormText = "&Color Depth:";
            this.LayoutControlItemAudio.Location = new System.Drawing.Point(64, 0);
            this.LayoutControlItemAudio.Name = "LayoutControlItemAudio";
            this.LayoutControlItemAudio.Size = new System.Drawing.Size(392, 32);
            this.LayoutControlItemAudio.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemAudio.Text = "&Audio:";
            this.LayoutControlItemAudio.TextSize = new System.Drawing.Size(31, 13);
            this.LayoutControlItemAudio.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemRecord
            // 
            this.LayoutControlItemRecord.Control = this.CheckBoxRecordAudio;
            this.LayoutControlItemRecord.CustomizationFormText = " ";
            this.LayoutControlItemRecord.Location = new System.Drawing.Point(64, 32);
            this.LayoutControlItemRecord.Name = "LayoutControlItemRecord";
            this.LayoutControlItemRecord.Size = new System.Drawing.Size(392, 178);
            this.LayoutControlItemRecord.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemRecord.Text = " ";
            this.LayoutControlItemRecord.TextSize = new System.Drawing.Size(31, 13);
            // 
            // LayoutControlItemDriveStatus
            // 
            this.LayoutControlItemDriveStatus.Control = this.LabelControlDriveStatus;
            this.LayoutControlItemDriveStatus.Location = new System.Drawing.Point(0, 178);
            this.LayoutControlItemDriveStatus.Name = "LayoutControlItemDriveStatus";
            this.LayoutControlItemDriveStatus.Size = new System.Drawing.Size(456, 32);
            this.LayoutControlItemDriveStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDriveStatus.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemDriveStatus.TextVisible = false;
            // 
            // RedirectionPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "RedirectionPage";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxDriveRedirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckedListBoxControlDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxPrinters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxClipboard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxSmartCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxPorts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxPOSDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxAudioRedirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxRecordAudio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPrinters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemClipboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSmartCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDriveRedirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDriveMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorDepthInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDriveStatus)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraEditors.LabelControl LabelControAudio;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxAudioRedirection;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAudio;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemColorDepthInfo;
        private DevExpress.XtraEditors.CheckEdit CheckBoxRecordAudio;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRecord;
        private DevExpress.XtraEditors.CheckEdit CheckBoxPOSDevices;
        private DevExpress.XtraEditors.CheckEdit CheckBoxDevices;
        private DevExpress.XtraEditors.CheckEdit CheckBoxPorts;
        private DevExpress.XtraEditors.CheckEdit CheckBoxSmartCard;
        private DevExpress.XtraEditors.CheckEdit CheckBoxClipboard;
        private DevExpress.XtraEditors.CheckEdit CheckBoxPrinters;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPrinters;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemClipboard;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSmartCards;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPorts;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDevices;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPOS;
        private DevExpress.XtraEditors.CheckedListBoxControl CheckedListBoxControlDrives;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDrives;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxDriveRedirection;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDriveMode;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupAudio;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupGeneral;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupDriveRedirection;
        private DevExpress.XtraEditors.LabelControl LabelControlDriveStatus;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDriveStatus;
        #endregion
    }
}
