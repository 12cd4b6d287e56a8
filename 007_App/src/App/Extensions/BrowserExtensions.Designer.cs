using Resources;
namespace App.Extensions
{
    using UiHelpers;
    using App.Export.Model;
    using App.PortForwarding;
    using App.Web.Pages;
    using Resources;

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using gallelia.DradaVik.Events;
    using gallelia.DradaVik.Shell;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;

    using CytaTro.Utils;

    using RoyalDocumentLibrary;


    internal class BrowserExtensions : global::gallelia.DradaVik.Shell.PropertyPageBase
	{
		// Instance fields
        private IContainer components;
        private LayoutControl LayoutControlMain;
        private LayoutControlGroup Root;
        private CheckEdit CheckEditAllowBrowserExtensions;
        private LayoutControlItem layoutControlItem1;
        
        private SpinEdit SpinEditPort;
		private LayoutControlItem LayoutControlItemPort;

        private LabelControl LabelControlInfo;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton SimpleButtonExtension;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem EmptySpaceItemInfo;

        public BrowserExtensions()
		{
			InitializeComponent();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			EmptySpaceItemInfo.Image = ResourceCatalog.PageRoyalPasswords_48x48;
			EmptySpaceItemInfo.Text = Localizer.Translate("DradaVik allows you to access credentials from your documents in your web browser. You can enable or disable this feature and configure the port on which DradaVik communicates with the browser extensions.");

			this.CheckEditAllowBrowserExtensions.Text = Localizer.Translate("&Enable Browser Extensions");
			this.CheckEditAllowBrowserExtensions.SuperTip = ToolTipFactory.CreateToolTip(
                Localizer.Translate("&Enable Browser Extensions").StripAccelerator(),
				Localizer.Translate("If checked, installed browser extensions for password management are able to retrieve credential information from DradaVik for automatic logon on web sites."),
				ResourceCatalog.StatusInformation_32x32,
                "",
                "");

			this.LayoutControlItemPort.Text = Localizer.Translate("P&ort");
			this.SpinEditPort.SuperTip = ToolTipFactory.CreateToolTip(
                Localizer.Translate("P&ort").StripAccelerator(),
				Localizer.Translate("Specify the listener port browser extensions."),
				ResourceCatalog.StatusInformation_32x32,
                "",
                "");


            LabelControlInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            LabelControlInfo.Text = Localizer.Translate("To use this feature, please download and install the browser extensions. Extensions for more web browsers are coming soon.");


            this.SimpleButtonExtension.Text = Localizer.Translate("Get &Browser Extensions");
            this.SimpleButtonExtension.SuperTip = ToolTipFactory.CreateToolTip(
                Localizer.Translate("Get &Browser Extensions").StripAccelerator(),
                Localizer.Translate("Click to see available browser extensions for password management."),
                ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("A new web browser window of your default browser will be opened."),
                "");
		}

       
        public static BrowserExtensions CreateInstance()
		{
			return new BrowserExtensions();
		}

		public static string GetPageTitle()
		{
			return Localizer.Translate("Browser Extensions");
		}

		public static Image GetPageIcon()
		{
            return ResourceCatalog.PageRoyalPasswords_16x16;
		}

		public override void SetPageFromObject(object dataObject)
		{
			if (!(dataObject is RoyalDocumentLibrary.PrireVeletting))
			{
				throw new Exception(string.Format("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.", dataObject.GetType().Name));
			}

			PrireVeletting applicationSettings = (PrireVeletting)dataObject;

			this.CheckEditAllowBrowserExtensions.Checked = applicationSettings.PMStartListenerOnLaunch;
			this.SpinEditPort.Value = applicationSettings.PMListenerPort;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (!(dataObject is RoyalDocumentLibrary.PrireVeletting))
			{
				throw new Exception(string.Format("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.", dataObject.GetType().Name));
			}

			PrireVeletting applicationSettings = (PrireVeletting)dataObject;

			applicationSettings.PMStartListenerOnLaunch = this.CheckEditAllowBrowserExtensions.Checked;

			if (applicationSettings.PMStartListenerOnLaunch)
			{
				if (((int)this.SpinEditPort.Value) != applicationSettings.PMListenerPort)
				{
					applicationSettings.PMListenerPort = (int)this.SpinEditPort.Value;
					EventHub.Hub.RestartBrowserPluginServer();
				}
			}
		}

        private void SimpleButtonExtension_Click(object sender, EventArgs e)
		{
			BrowserLauncher.Open(ConnectionConstants.BrowserExtensionsUrl);
		}

        #region  Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserExtensions));
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.SimpleButtonExtension = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.SpinEditPort = new DevExpress.XtraEditors.SpinEdit();
            this.CheckEditAllowBrowserExtensions = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAllowBrowserExtensions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.SimpleButtonExtension);
            this.LayoutControlMain.Controls.Add(this.LabelControlInfo);
            this.LayoutControlMain.Controls.Add(this.SpinEditPort);
            this.LayoutControlMain.Controls.Add(this.CheckEditAllowBrowserExtensions);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(821, 109, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlMain.TabIndex = 5;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // SimpleButtonExtension
            // 
            this.SimpleButtonExtension.Location = new System.Drawing.Point(150, 249);
            this.SimpleButtonExtension.MaximumSize = new System.Drawing.Size(180, 24);
            this.SimpleButtonExtension.MinimumSize = new System.Drawing.Size(180, 24);
            this.SimpleButtonExtension.Name = "SimpleButtonExtension";
            this.SimpleButtonExtension.Size = new System.Drawing.Size(180, 24);
            this.SimpleButtonExtension.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Browser Extensions";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Click to see available browser extensions for password management.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "A new web browser window of your default browser will be opened.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.SimpleButtonExtension.SuperTip = superToolTip1;
            this.SimpleButtonExtension.TabIndex = 7;
            this.SimpleButtonExtension.Text = "Get &Browser Extensions";
            this.SimpleButtonExtension.Click += new System.EventHandler(this.SimpleButtonExtension_Click);
            // 
            // LabelControlInfo
            // 
            this.LabelControlInfo.AllowHtmlString = true;
            this.LabelControlInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            this.LabelControlInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.LabelControlInfo.AutoEllipsis = true;
            this.LabelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlInfo.Location = new System.Drawing.Point(18, 177);
            this.LabelControlInfo.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.LabelControlInfo.Name = "LabelControlInfo";
            this.LabelControlInfo.Size = new System.Drawing.Size(444, 36);
            this.LabelControlInfo.StyleController = this.LayoutControlMain;
            this.LabelControlInfo.TabIndex = 6;
            this.LabelControlInfo.Text = "To use this feature, please download and install the browser extensions. Extensio" +
                "ns for more web browsers are coming soon.";
            // 
            // SpinEditPort
            // 
            this.SpinEditPort.EditValue = new decimal(new int[] {
            54890,
            0,
            0,
            0});
            this.SpinEditPort.Location = new System.Drawing.Point(77, 117);
            this.SpinEditPort.MaximumSize = new System.Drawing.Size(80, 0);
            this.SpinEditPort.MinimumSize = new System.Drawing.Size(80, 0);
            this.SpinEditPort.Name = "SpinEditPort";
            this.SpinEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditPort.Properties.IsFloatValue = false;
            this.SpinEditPort.Properties.Mask.EditMask = "d";
            this.SpinEditPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SpinEditPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditPort.Size = new System.Drawing.Size(80, 20);
            this.SpinEditPort.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Port";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Specify the listener port browser extensions.";
            superToolTip4.Items.Add(toolTipTitleItem3);
            superToolTip4.Items.Add(toolTipItem2);
            this.SpinEditPort.SuperTip = superToolTip4;
            this.SpinEditPort.TabIndex = 6;
            // 
            // CheckEditAllowBrowserExtensions
            // 
            this.CheckEditAllowBrowserExtensions.AutoSizeInLayoutControl = true;
            this.CheckEditAllowBrowserExtensions.Location = new System.Drawing.Point(22, 86);
            this.CheckEditAllowBrowserExtensions.Name = "CheckEditAllowBrowserExtensions";
            this.CheckEditAllowBrowserExtensions.Properties.Caption = "&Enable Browser Extensions";
            this.CheckEditAllowBrowserExtensions.Size = new System.Drawing.Size(151, 19);
            this.CheckEditAllowBrowserExtensions.StyleController = this.LayoutControlMain;
            toolTipTitleItem4.Text = "Enable Browser Extensions";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "If checked, installed browser extensions for password management are able to retrieve credential information from DradaVik for automatic logon on web sites.";
            superToolTip7.Items.Add(toolTipTitleItem4);
            superToolTip7.Items.Add(toolTipItem3);
            this.CheckEditAllowBrowserExtensions.SuperTip = superToolTip7;
            this.CheckEditAllowBrowserExtensions.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.LayoutControlItemPort,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.EmptySpaceItemInfo,
            this.emptySpaceItem1});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CheckEditAllowBrowserExtensions;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(480, 47);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 4);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItemPort
            // 
            this.LayoutControlItemPort.Control = this.SpinEditPort;
            this.LayoutControlItemPort.CustomizationFormText = "&Port:";
            this.LayoutControlItemPort.Location = new System.Drawing.Point(0, 111);
            this.LayoutControlItemPort.Name = "LayoutControlItemPort";
            this.LayoutControlItemPort.Size = new System.Drawing.Size(480, 48);
            this.LayoutControlItemPort.Spacing = new DevExpress.XtraLayout.Utils.Padding(48, 20, 4, 20);
            this.LayoutControlItemPort.Text = "&Port:";
            this.LayoutControlItemPort.TextSize = new System.Drawing.Size(24, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.LabelControlInfo;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(480, 72);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(16, 16, 16, 16);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.SimpleButtonExtension;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 231);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(480, 60);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(16, 16, 16, 16);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageRoyalPasswords_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(24, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 291);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(480, 29);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BrowserExtensions
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "BrowserExtensions";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAllowBrowserExtensions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}

}
