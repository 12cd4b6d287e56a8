/*
 * A settings page that edits the proxy fields of a PrireVeletting object. SetPageFromObject copies
 * the object's flag, server, port, username and password into the editors. The use-proxy checkbox
 * turns the other four editors on and off. UpdateObjectFromPage writes the editors back to the
 * object. LoadLanguageAndResources replaces the designer captions and tooltips with translated
 * ones, and the static members supply a new page, its title and its small icon.
 */
using Resources;
namespace App.Export.Model
{
    using gallelia.DradaVik.Shell;
    using App.ExternalApp.Pages;
    using App.Web.Pages;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using ns33;
    using Resources;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using UiHelpers;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class ProxySettingsPage : PropertyPageBase
    {
        private IContainer icontainer_1;
        private LayoutControl LayoutControlMain;
        private LayoutControlGroup Root;
        private CheckEdit CheckEditUseProxy;
        private LayoutControlItem LayoutControlItemUseProxy;
        private TextEdit TextEditProxyServer;
        private LayoutControlItem LayoutControlItemProxyServer;
        private SpinEdit SpinEditPort;
        private LayoutControlItem LayoutControlItemPort;
        private TextEdit TextEditUsername;
        private LayoutControlItem LayoutControlItemUsername;
        private PasswordButtonEdit ButtonEditPassword;
        private LayoutControlItem LayoutControlItemPassword;
        private EmptySpaceItem EmptySpaceItemInfo;

        public ProxySettingsPage()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent because ButtonEditPassword is only created
            // there; calling it earlier would dereference a null field.
            this.ButtonEditPassword.SetupEditControl(true, false, true, false);
        }

        private void CheckEditUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            // The four editors start disabled in InitializeComponent, so an unchecked box matches
            // the initial state even when this handler has not yet run.
            this.TextEditProxyServer.Enabled = this.CheckEditUseProxy.Checked;
            this.SpinEditPort.Enabled = this.CheckEditUseProxy.Checked;
            this.TextEditUsername.Enabled = this.CheckEditUseProxy.Checked;
            this.ButtonEditPassword.Enabled = this.CheckEditUseProxy.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.icontainer_1 != null))
            {
                this.icontainer_1.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void LoadLanguageAndResources()
        {
            // The base call runs first, then every caption and SuperTip set in InitializeComponent
            // is overwritten with translated text.
            base.LoadLanguageAndResources();
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageProxy_48x48;
            this.EmptySpaceItemInfo.Text = Localizer.Translate("Set up a proxy server for DradaVik to be used when checking updates. If no proxy is configured, DradaVik will use your system's proxy configuration (defined in the Internet Explorer options).");
            this.CheckEditUseProxy.Text = Localizer.Translate("Use a Pr&oxy Server");
            this.CheckEditUseProxy.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Use a Pro&xy Server")), Localizer.Translate("Check this option to configure a proxy server, a port, username and password."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Username and password is optional. If not specified, the user account running DradaVik is used."), "");
            this.LayoutControlItemProxyServer.Text = Localizer.Translate("Proxy &Server").AppendColon();
            // Each tooltip title is the translated caption with its access-key ampersand stripped,
            // so "Proxy &Server" shows as "Proxy Server".
            this.TextEditProxyServer.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Proxy &Server")), Localizer.Translate("Enter a proxy server host (FQDN) or IP address."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemPort.Text = Localizer.Translate("P&ort").AppendColon();
            this.SpinEditPort.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("P&ort")), Localizer.Translate("Specify the proxy server port."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemUsername.Text = Localizer.Translate("&Username").AppendColon();
            this.TextEditUsername.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Username")), Localizer.Translate("Specify the username if the proxy server needs authentication."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemPassword.Text = Localizer.Translate("&Password").AppendColon();
            this.ButtonEditPassword.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Password")), Localizer.Translate("Specify the password if the proxy server needs authentication."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("If you set a password, it's strongly recommended to encrypt and password protect the Application document."), "");
        }

        public static ProxySettingsPage CreatePage() => 
            new ProxySettingsPage();

        /// <summary>
        /// The title reuses the server caption's translation, so it changes along with that label.
        /// </summary>
        public static string GetPageTitle() => 
            CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Proxy &Server"));

        public static System.Drawing.Image GetPageIcon() => 
            ResourceCatalog.PageProxy_16x16;

        /// <summary>
        /// Builds the layout in designer form: every component gets BeginInit and layout is
        /// suspended before any property is set, then all are ended in the same order. The rows
        /// stack vertically: the info item at 0 (64 high), the checkbox at 64 (31), server at 95,
        /// port at 127, username at 159, and password at 191 with height 129, so 191 + 129 fills
        /// the 320 pixel root. The port spinner accepts whole numbers from 1 to 65535, with a
        /// default of 8080. All four editors share TextEditProxyServer_Enter.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProxySettingsPage));
            SerializableAppearanceObject appearance1 = new SerializableAppearanceObject();
            SuperToolTip toolTip2 = new SuperToolTip();
            ToolTipTitleItem item1 = new ToolTipTitleItem();
            ToolTipItem item2 = new ToolTipItem();
            SuperToolTip toolTip3 = new SuperToolTip();
            ToolTipTitleItem item5 = new ToolTipTitleItem();
            ToolTipItem item6 = new ToolTipItem();
            ToolTipTitleItem item7 = new ToolTipTitleItem();
            SuperToolTip toolTip4 = new SuperToolTip();
            ToolTipTitleItem item8 = new ToolTipTitleItem();
            ToolTipItem item9 = new ToolTipItem();
            ToolTipSeparatorItem item10 = new ToolTipSeparatorItem();
            ToolTipTitleItem item11 = new ToolTipTitleItem();
            SuperToolTip toolTip5 = new SuperToolTip();
            ToolTipTitleItem item12 = new ToolTipTitleItem();
            ToolTipItem item13 = new ToolTipItem();
            SuperToolTip toolTip6 = new SuperToolTip();
            ToolTipTitleItem item14 = new ToolTipTitleItem();
            ToolTipItem item15 = new ToolTipItem();
            SuperToolTip toolTip7 = new SuperToolTip();
            ToolTipTitleItem item16 = new ToolTipTitleItem();
            ToolTipItem item17 = new ToolTipItem();
            this.LayoutControlMain = new LayoutControl();
            this.ButtonEditPassword = new PasswordButtonEdit();
            this.TextEditUsername = new TextEdit();
            this.SpinEditPort = new SpinEdit();
            this.TextEditProxyServer = new TextEdit();
            this.CheckEditUseProxy = new CheckEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemUseProxy = new LayoutControlItem();
            this.LayoutControlItemProxyServer = new LayoutControlItem();
            this.LayoutControlItemPort = new LayoutControlItem();
            this.LayoutControlItemUsername = new LayoutControlItem();
            this.LayoutControlItemPassword = new LayoutControlItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.PopupMenuBulkEdit.BeginInit();
            this.LayoutControlMain.BeginInit();
            this.LayoutControlMain.SuspendLayout();
            this.ButtonEditPassword.Properties.BeginInit();
            this.TextEditUsername.Properties.BeginInit();
            this.SpinEditPort.Properties.BeginInit();
            this.TextEditProxyServer.Properties.BeginInit();
            this.CheckEditUseProxy.Properties.BeginInit();
            this.Root.BeginInit();
            this.LayoutControlItemUseProxy.BeginInit();
            this.LayoutControlItemProxyServer.BeginInit();
            this.LayoutControlItemPort.BeginInit();
            this.LayoutControlItemUsername.BeginInit();
            this.LayoutControlItemPassword.BeginInit();
            this.EmptySpaceItemInfo.BeginInit();
            base.SuspendLayout();
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.ButtonEditPassword);
            this.LayoutControlMain.Controls.Add(this.TextEditUsername);
            this.LayoutControlMain.Controls.Add(this.SpinEditPort);
            this.LayoutControlMain.Controls.Add(this.TextEditProxyServer);
            this.LayoutControlMain.Controls.Add(this.CheckEditUseProxy);
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 0x13, 41, 0x13);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x335, 0x6d, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            this.ButtonEditPassword.Enabled = false;
            this.ButtonEditPassword.Location = new Point(0x68, 0xc5);
            this.ButtonEditPassword.Name = "ButtonEditPassword";
            item1.Text = "Password";
            item2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item2.Appearance.Options.UseImage = true;
            item2.Image = ResourceCatalog.StatusInformation_16x16;
            item2.LeftIndent = 6;
            item2.Text = "Press CTRL+P to hide or reveal the password.";
            toolTip2.Items.Add(item1);
            toolTip2.Items.Add(item2);
            this.ButtonEditPassword.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, ((Image) resources.GetObject("ButtonEditPassword.Properties.Buttons")), new KeyShortcut(Keys.Control | Keys.P), appearance1, "", null, toolTip2, true) });
            this.ButtonEditPassword.Size = new Size(0x156, 20);
            this.ButtonEditPassword.StyleController = this.LayoutControlMain;
            item5.Text = "Password";
            item6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item6.Appearance.Options.UseImage = true;
            item6.Image = ResourceCatalog.StatusInformation_16x16;
            item6.LeftIndent = 6;
            item6.Text = "Specify the password if your proxy needs authentication. If you set a password, it's strongly recommended to encrypt and password protect the Application document!";
            item7.LeftIndent = 6;
            item7.Text = "Leave blank if you do not need authentication for your proxy server.";
            toolTip3.Items.Add(item5);
            toolTip3.Items.Add(item6);
            toolTip3.Items.Add(item7);
            this.ButtonEditPassword.SuperTip = toolTip3;
            this.ButtonEditPassword.TabIndex = 5;
            this.ButtonEditPassword.Enter += new EventHandler(this.TextEditProxyServer_Enter);
            this.TextEditUsername.Enabled = false;
            this.TextEditUsername.Location = new Point(0x68, 0xa5);
            this.TextEditUsername.Name = "TextEditUsername";
            this.TextEditUsername.Size = new Size(0x156, 20);
            this.TextEditUsername.StyleController = this.LayoutControlMain;
            item8.Text = "Username";
            item9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item9.Appearance.Options.UseImage = true;
            item9.Image = ResourceCatalog.StatusInformation_16x16;
            item9.LeftIndent = 6;
            item9.Text = "Specify the username if your proxy needs authentication.";
            item11.LeftIndent = 6;
            item11.Text = "Leave blank if you do not need authentication for your proxy server.";
            toolTip4.Items.Add(item8);
            toolTip4.Items.Add(item9);
            toolTip4.Items.Add(item10);
            toolTip4.Items.Add(item11);
            this.TextEditUsername.SuperTip = toolTip4;
            this.TextEditUsername.TabIndex = 4;
            this.TextEditUsername.Enter += new EventHandler(this.TextEditProxyServer_Enter);
            this.SpinEditPort.EditValue = 8080M;
            this.SpinEditPort.Enabled = false;
            this.SpinEditPort.Location = new Point(0x68, 0x85);
            this.SpinEditPort.MaximumSize = new Size(80, 0);
            this.SpinEditPort.MinimumSize = new Size(80, 0);
            this.SpinEditPort.Name = "SpinEditPort";
            this.SpinEditPort.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinEditPort.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.SpinEditPort.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditPort.Properties.IsFloatValue = false;
            this.SpinEditPort.Properties.Mask.EditMask = "d";
            this.SpinEditPort.Properties.MaxValue = 65535M;
            this.SpinEditPort.Properties.MinValue = 1M;
            this.SpinEditPort.Size = new Size(80, 20);
            this.SpinEditPort.StyleController = this.LayoutControlMain;
            item12.Text = "Port";
            item13.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item13.Appearance.Options.UseImage = true;
            item13.Image = ResourceCatalog.StatusInformation_16x16;
            item13.LeftIndent = 6;
            item13.Text = "Specify the proxy server port.";
            toolTip5.Items.Add(item12);
            toolTip5.Items.Add(item13);
            this.SpinEditPort.SuperTip = toolTip5;
            this.SpinEditPort.TabIndex = 3;
            this.SpinEditPort.Enter += new EventHandler(this.TextEditProxyServer_Enter);
            this.TextEditProxyServer.Enabled = false;
            this.TextEditProxyServer.Location = new Point(0x68, 0x65);
            this.TextEditProxyServer.Name = "TextEditProxyServer";
            this.TextEditProxyServer.Size = new Size(0x156, 20);
            this.TextEditProxyServer.StyleController = this.LayoutControlMain;
            item14.Text = "Proxy Server";
            item15.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item15.Appearance.Options.UseImage = true;
            item15.Image = ResourceCatalog.StatusInformation_16x16;
            item15.LeftIndent = 6;
            item15.Text = "Enter a proxy server host (FQDN) or IP address.";
            toolTip6.Items.Add(item14);
            toolTip6.Items.Add(item15);
            this.TextEditProxyServer.SuperTip = toolTip6;
            this.TextEditProxyServer.TabIndex = 2;
            this.TextEditProxyServer.Enter += new EventHandler(this.TextEditProxyServer_Enter);
            this.CheckEditUseProxy.AutoSizeInLayoutControl = true;
            this.CheckEditUseProxy.Location = new Point(0x12, 70);
            this.CheckEditUseProxy.Name = "CheckEditUseProxy";
            this.CheckEditUseProxy.Properties.Caption = "Use a &Proxy Server";
            this.CheckEditUseProxy.Size = new Size(0x73, 0x13);
            this.CheckEditUseProxy.StyleController = this.LayoutControlMain;
            item16.Text = "Use a Proxy Server";
            item17.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item17.Appearance.Options.UseImage = true;
            item17.Image = ResourceCatalog.StatusInformation_16x16;
            item17.LeftIndent = 6;
            item17.Text = "Check to configure a proxy server, a port and optionally authentication.";
            toolTip7.Items.Add(item16);
            toolTip7.Items.Add(item17);
            this.CheckEditUseProxy.SuperTip = toolTip7;
            this.CheckEditUseProxy.TabIndex = 1;
            this.CheckEditUseProxy.CheckedChanged += new EventHandler(this.CheckEditUseProxy_CheckedChanged);
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemUseProxy, this.LayoutControlItemProxyServer, this.LayoutControlItemPort, this.LayoutControlItemUsername, this.LayoutControlItemPassword, this.EmptySpaceItemInfo });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.Root.Size = new Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.LayoutControlItemUseProxy.Control = this.CheckEditUseProxy;
            this.LayoutControlItemUseProxy.CustomizationFormText = "LayoutControlItemUseProxy";
            this.LayoutControlItemUseProxy.Location = new Point(0, 0x40);
            this.LayoutControlItemUseProxy.Name = "LayoutControlItemUseProxy";
            this.LayoutControlItemUseProxy.Size = new Size(480, 0x1f);
            this.LayoutControlItemUseProxy.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x10, 0x10, 4, 4);
            this.LayoutControlItemUseProxy.Text = "LayoutControlItemUseProxy";
            this.LayoutControlItemUseProxy.TextSize = new Size(0, 0);
            this.LayoutControlItemUseProxy.TextToControlDistance = 0;
            this.LayoutControlItemUseProxy.TextVisible = false;
            this.LayoutControlItemProxyServer.Control = this.TextEditProxyServer;
            this.LayoutControlItemProxyServer.CustomizationFormText = "Proxy &Server:";
            this.LayoutControlItemProxyServer.Location = new Point(0, 0x5f);
            this.LayoutControlItemProxyServer.Name = "LayoutControlItemProxyServer";
            this.LayoutControlItemProxyServer.Size = new Size(480, 0x20);
            this.LayoutControlItemProxyServer.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemProxyServer.Text = "Proxy &Server:";
            this.LayoutControlItemProxyServer.TextSize = new Size(0x43, 13);
            this.LayoutControlItemPort.Control = this.SpinEditPort;
            this.LayoutControlItemPort.CustomizationFormText = "P&ort:";
            this.LayoutControlItemPort.Location = new Point(0, 0x7f);
            this.LayoutControlItemPort.Name = "LayoutControlItemPort";
            this.LayoutControlItemPort.Size = new Size(480, 0x20);
            this.LayoutControlItemPort.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemPort.Text = "P&ort:";
            this.LayoutControlItemPort.TextSize = new Size(0x43, 13);
            this.LayoutControlItemUsername.Control = this.TextEditUsername;
            this.LayoutControlItemUsername.CustomizationFormText = "&Username:";
            this.LayoutControlItemUsername.Location = new Point(0, 0x9f);
            this.LayoutControlItemUsername.Name = "LayoutControlItemUsername";
            this.LayoutControlItemUsername.Size = new Size(480, 0x20);
            this.LayoutControlItemUsername.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemUsername.Text = "&Username:";
            this.LayoutControlItemUsername.TextSize = new Size(0x43, 13);
            this.LayoutControlItemPassword.Control = this.ButtonEditPassword;
            this.LayoutControlItemPassword.CustomizationFormText = "Pass&word:";
            this.LayoutControlItemPassword.Location = new Point(0, 0xbf);
            this.LayoutControlItemPassword.Name = "LayoutControlItemPassword";
            this.LayoutControlItemPassword.Size = new Size(480, 0x81);
            this.LayoutControlItemPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x20, 0x20, 4, 4);
            this.LayoutControlItemPassword.Text = "Pass&word:";
            this.LayoutControlItemPassword.TextSize = new Size(0x43, 13);
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Set up a proxy server for DradaVik to be used when checking updates. If no proxy is configured, DradaVik will use your system's proxy configuration (defined in the Internet Explorer options).";
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageProxy_48x48;
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 0x40);
            this.EmptySpaceItemInfo.MinSize = new Size(0x68, 0x40);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 0x40);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Set up a proxy server for DradaVik to be used when checking updates. If no proxy is configured, DradaVik will use your system's proxy configuration (defined in the Internet Explorer options).";
            this.EmptySpaceItemInfo.TextSize = new Size(0x43, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LayoutControlMain);
            base.Name = "ProxyPage";
            base.Controls.SetChildIndex(this.LayoutControlMain, 0);
            this.PopupMenuBulkEdit.EndInit();
            this.LayoutControlMain.EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            this.ButtonEditPassword.Properties.EndInit();
            this.TextEditUsername.Properties.EndInit();
            this.SpinEditPort.Properties.EndInit();
            this.TextEditProxyServer.Properties.EndInit();
            this.CheckEditUseProxy.Properties.EndInit();
            this.Root.EndInit();
            this.LayoutControlItemUseProxy.EndInit();
            this.LayoutControlItemProxyServer.EndInit();
            this.LayoutControlItemPort.EndInit();
            this.LayoutControlItemUsername.EndInit();
            this.LayoutControlItemPassword.EndInit();
            this.EmptySpaceItemInfo.EndInit();
            base.ResumeLayout(false);
        }

        public override void SetPageFromObject(object dataObject)
        {
            // A null argument fails this test, and then reading its type name throws a
            // NullReferenceException instead of the message below.
            if (!(dataObject is PrireVeletting))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"PrireVeletting\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            PrireVeletting setting = (PrireVeletting) dataObject;
            // The flag is assigned first; if the value changes, CheckedChanged enables or disables
            // the other editors to match.
            this.CheckEditUseProxy.Checked = setting.ProxyEnabled;
            this.TextEditProxyServer.Text = setting.ProxyServer;
            // The bounds passed match the spinner's MinValue and MaxValue, and 0x1f90 is 8080, the
            // spinner's design-time EditValue.
            this.SpinEditPort.Value = RangeHelper.Clamp(setting.ProxyPort, 1, 0xffff, 0x1f90);
            this.TextEditUsername.Text = setting.ProxyUsername;
            this.ButtonEditPassword.Text = setting.ProxyPassword;
        }

        private void TextEditProxyServer_Enter(object sender, EventArgs e)
        {
            // The cast requires each sender to be a TextEdit or a derived editor; any other sender
            // throws InvalidCastException.
            TextEditHelper.SelectAllText((TextEdit) sender);
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (!(dataObject is PrireVeletting))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"PrireVeletting\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            PrireVeletting setting = (PrireVeletting) dataObject;
            setting.ProxyEnabled = this.CheckEditUseProxy.Checked;
            // With the proxy off, only the flag is written and the object keeps its earlier
            // server, port and credentials.
            if (setting.ProxyEnabled)
            {
                setting.ProxyServer = this.TextEditProxyServer.Text;
                // The spinner's Value is a decimal; the integer mask and IsFloatValue = false keep
                // it whole, so the cast drops nothing.
                setting.ProxyPort = (int) this.SpinEditPort.Value;
                setting.ProxyUsername = this.TextEditUsername.Text;
                // The password is read through GetPassword and not through Text.
                setting.ProxyPassword = this.ButtonEditPassword.GetPassword();
            }
        }
    }
}
