/*
 * Edits the gateway settings of a RoyalRDSConnection as a property page: whether to use a gateway,
 * its host, how to log on to it, and which credential to use. SetPageFromObject copies the
 * connection's values into the controls, and UpdateObjectFromPage writes them back to the object
 * it is handed. Selection handlers show or hide rows and groups so that only the inputs for the
 * chosen gateway mode and logon method are visible. RefreshOverrideStates and OnOverrideChanged
 * apply the same rules to the bulk-edit overrides. PopulatePredefinedCredentials rebuilds both
 * credential lists from the store, and it must run before a credential ID is shown or saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Import.Settings2;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors.Controls;
using ns33;
using Resources;
using CytaTro;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
    public class GatewayPage : PropertyPageBase
    {
        /// <summary>
        /// Set in SetPageFromObject and used there only to reach the connection's document.
        /// UpdateObjectFromPage writes to the object passed to it, not to this field.
        /// </summary>
        private RoyalRDSConnection connection;

        public GatewayPage()
        {
            InitializeComponent();

            ComboBoxPredefinedCredential.Properties.ValueMember = "Item1"; // ID
            ComboBoxPredefinedCredential.Properties.DisplayMember = "Item2"; // Name
            // The lookup columns read the tuple built in PopulatePredefinedCredentials: Item2 is
            // the name, Item4 the username and Item3 the list path. Changing the tuple layout
            // means changing these field names too.
            ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item2", Localizer.Translate("Display &Name").StripAccelerator()));
            ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item4", Localizer.Translate("&Username").StripAccelerator()));
            ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item3", Localizer.Translate("Path")));
            ComboBoxPredefinedCredential.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

            // Setting index 0 here runs both SelectedIndexChanged handlers once, so the page
            // starts with the server row, logon row and credential groups hidden before any object
            // is loaded.
            ComboBoxGateway.SelectedIndex = 0;
            ComboBoxCredentialMode.SelectedIndex = 0;;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

		#region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls and layout with English default texts, which
        /// LoadLanguageAndResources later replaces. It also wires the handlers. The gateway,
        /// username, password and credential-name editors share TextBoxUsername_Enter. Mode changes
        /// drive visibility, and the lookup's EditValueChanged controls the Edit button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GatewayPage));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            TextBoxPassword = new PasswordButtonEdit();
            ComboBoxGateway = new DevExpress.XtraEditors.ComboBoxEdit();
            TextBoxGateway = new DevExpress.XtraEditors.TextEdit();
            ComboBoxCredentialMode = new DevExpress.XtraEditors.ComboBoxEdit();
            ComboBoxCredentialName = new DevExpress.XtraEditors.ComboBoxEdit();
            ButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            ButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            LabelControlSyntax = new DevExpress.XtraEditors.LabelControl();
            ComboBoxPredefinedCredential = new DevExpress.XtraEditors.LookUpEdit();
            TextBoxUsername = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItemLogonMethod = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroupUsernamePassword = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemSyntax = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemPwd = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroupExisting = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemEdit = new DevExpress.XtraLayout.LayoutControlItem();
            EmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            LayoutControlItemExistingCredential = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlGroupByName = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItemCredentialName = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemGatewayMode = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItemGatewayServer = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlMain)).BeginInit();
            LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TextBoxPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TextBoxGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxCredentialMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxCredentialName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxPredefinedCredential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TextBoxUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemLogonMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlGroupUsernamePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemSyntax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemPwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlGroupExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EmptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemExistingCredential)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlGroupByName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemCredentialName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemGatewayMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemGatewayServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EmptySpaceItemInfo)).BeginInit();
            SuspendLayout();
            // 
            // LayoutControlMain
            // 
            LayoutControlMain.AllowCustomizationMenu = false;
            LayoutControlMain.Controls.Add(TextBoxPassword);
            LayoutControlMain.Controls.Add(ComboBoxGateway);
            LayoutControlMain.Controls.Add(TextBoxGateway);
            LayoutControlMain.Controls.Add(ComboBoxCredentialMode);
            LayoutControlMain.Controls.Add(ComboBoxCredentialName);
            LayoutControlMain.Controls.Add(ButtonAdd);
            LayoutControlMain.Controls.Add(ButtonEdit);
            LayoutControlMain.Controls.Add(LabelControlSyntax);
            LayoutControlMain.Controls.Add(ComboBoxPredefinedCredential);
            LayoutControlMain.Controls.Add(TextBoxUsername);
            LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            LayoutControlMain.Name = "LayoutControlMain";
            LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(847, 152, 250, 350);
            LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            LayoutControlMain.Root = Root;
            LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            LayoutControlMain.TabIndex = 0;
            LayoutControlMain.Text = "layoutControl1";
            // 
            // TextBoxPassword
            // 
            TextBoxPassword.Location = new System.Drawing.Point(133, 485);
            TextBoxPassword.Name = "TextBoxPassword";
            toolTipTitleItem1.Text = "Password";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Press CTRL+P to hide or reveal the password.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            TextBoxPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("TextBoxPassword.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)), serializableAppearanceObject1, "", null, superToolTip1, true)});
            TextBoxPassword.Properties.PasswordChar = '•';
            TextBoxPassword.ShowToolTips = false;
            TextBoxPassword.Size = new System.Drawing.Size(303, 20);
            TextBoxPassword.StyleController = LayoutControlMain;
            toolTipTitleItem2.Text = "Password";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Enter a password.";
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "It's strongly recommended to encrypt and protect your document when you store credentials in them.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem3);
            TextBoxPassword.SuperTip = superToolTip2;
            TextBoxPassword.TabIndex = 9;
            TextBoxPassword.Enter += new System.EventHandler(TextBoxUsername_Enter);
            // 
            // ComboBoxGateway
            // 
            ComboBoxGateway.Location = new System.Drawing.Point(118, 70);
            ComboBoxGateway.Name = "ComboBoxGateway";
            ComboBoxGateway.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ComboBoxGateway.Properties.Items.AddRange(new object[] {
                "Never",
                "Always",
                "On demand"});
            ComboBoxGateway.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComboBoxGateway.Size = new System.Drawing.Size(333, 20);
            ComboBoxGateway.StyleController = LayoutControlMain;
            toolTipTitleItem4.Text = "Use Gateway Server";
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Specifies when to use a Remote Desktop Gateway (RD Gateway) server.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            ComboBoxGateway.SuperTip = superToolTip3;
            ComboBoxGateway.TabIndex = 0;
            ComboBoxGateway.SelectedIndexChanged += new System.EventHandler(ComboBoxGateway_SelectedIndexChanged);
            // 
            // TextBoxGateway
            // 
            TextBoxGateway.Location = new System.Drawing.Point(118, 102);
            TextBoxGateway.Name = "TextBoxGateway";
            TextBoxGateway.Size = new System.Drawing.Size(333, 20);
            TextBoxGateway.StyleController = LayoutControlMain;
            toolTipTitleItem5.Text = "Gateway Server";
            toolTipItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem4.Image")));
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Specifies the host name of the Remote Desktop Gateway (RD Gateway) server.";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem4);
            TextBoxGateway.SuperTip = superToolTip4;
            TextBoxGateway.TabIndex = 1;
            TextBoxGateway.Enter += new System.EventHandler(TextBoxUsername_Enter);
            // 
            // ComboBoxCredentialMode
            // 
            ComboBoxCredentialMode.Location = new System.Drawing.Point(118, 134);
            ComboBoxCredentialMode.Name = "ComboBoxCredentialMode";
            ComboBoxCredentialMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ComboBoxCredentialMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ComboBoxCredentialMode.Properties.Items.AddRange(new object[] {
                "Ask for credentials on connect",
                "Use from this connection",
                "Smart card",
                "Specify username and password",
                "Use an existing credential",
                "Specify a credential name"});
            ComboBoxCredentialMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComboBoxCredentialMode.Size = new System.Drawing.Size(333, 20);
            ComboBoxCredentialMode.StyleController = LayoutControlMain;
            toolTipTitleItem6.Text = "Logon Method";
            toolTipItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem5.Image")));
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Use the drop-down list to display different logon options for the gateway server.";
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem5);
            ComboBoxCredentialMode.SuperTip = superToolTip5;
            ComboBoxCredentialMode.TabIndex = 2;
            ComboBoxCredentialMode.SelectedIndexChanged += new System.EventHandler(ComboBoxCredentialMode_SelectedIndexChanged);
            // 
            // ComboBoxCredentialName
            // 
            ComboBoxCredentialName.Location = new System.Drawing.Point(133, 206);
            ComboBoxCredentialName.Name = "ComboBoxCredentialName";
            ComboBoxCredentialName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ComboBoxCredentialName.Size = new System.Drawing.Size(303, 20);
            ComboBoxCredentialName.StyleController = LayoutControlMain;
            toolTipTitleItem7.Text = "Credential Name";
            toolTipItem6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem6.Image")));
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem6);
            ComboBoxCredentialName.SuperTip = superToolTip6;
            ComboBoxCredentialName.TabIndex = 3;
            ComboBoxCredentialName.Enter += new System.EventHandler(TextBoxUsername_Enter);
            // 
            // ButtonAdd
            // 
            ButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            ButtonAdd.Location = new System.Drawing.Point(236, 331);
            ButtonAdd.MaximumSize = new System.Drawing.Size(96, 24);
            ButtonAdd.MinimumSize = new System.Drawing.Size(96, 24);
            ButtonAdd.Name = "ButtonAdd";
            ButtonAdd.Size = new System.Drawing.Size(96, 24);
            ButtonAdd.StyleController = LayoutControlMain;
            toolTipTitleItem8.Text = "Add";
            toolTipItem7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem7.Image")));
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Click to add a new credential.";
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem7);
            ButtonAdd.SuperTip = superToolTip7;
            ButtonAdd.TabIndex = 5;
            ButtonAdd.Text = "&Add";
            ButtonAdd.Click += new System.EventHandler(ButtonAdd_Click);
            // 
            // ButtonEdit
            // 
            ButtonEdit.Image = ResourceCatalog.EditProperties_16x16;
            ButtonEdit.Location = new System.Drawing.Point(340, 331);
            ButtonEdit.MaximumSize = new System.Drawing.Size(96, 24);
            ButtonEdit.MinimumSize = new System.Drawing.Size(96, 24);
            ButtonEdit.Name = "ButtonEdit";
            ButtonEdit.Size = new System.Drawing.Size(96, 24);
            ButtonEdit.StyleController = LayoutControlMain;
            toolTipTitleItem9.Text = "Edit";
            toolTipItem8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem8.Image")));
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Click to edit the selected credential.";
            superToolTip8.Items.Add(toolTipTitleItem9);
            superToolTip8.Items.Add(toolTipItem8);
            ButtonEdit.SuperTip = superToolTip8;
            ButtonEdit.TabIndex = 6;
            ButtonEdit.Text = "&Edit";
            ButtonEdit.Click += new System.EventHandler(ButtonEdit_Click);
            // 
            // LabelControlSyntax
            // 
            LabelControlSyntax.Location = new System.Drawing.Point(33, 428);
            LabelControlSyntax.Name = "LabelControlSyntax";
            LabelControlSyntax.Size = new System.Drawing.Size(211, 13);
            LabelControlSyntax.StyleController = LayoutControlMain;
            LabelControlSyntax.TabIndex = 7;
            LabelControlSyntax.Text = "For domain accounts use: domain\\username";
            // 
            // ComboBoxPredefinedCredential
            // 
            ComboBoxPredefinedCredential.Location = new System.Drawing.Point(133, 299);
            ComboBoxPredefinedCredential.Name = "ComboBoxPredefinedCredential";
            ComboBoxPredefinedCredential.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ComboBoxPredefinedCredential.Size = new System.Drawing.Size(303, 20);
            ComboBoxPredefinedCredential.StyleController = LayoutControlMain;
            toolTipTitleItem10.Text = "Credential";
            toolTipItem9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem9.Image")));
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Assigning an existing credential.";
            superToolTip9.Items.Add(toolTipTitleItem10);
            superToolTip9.Items.Add(toolTipItem9);
            ComboBoxPredefinedCredential.SuperTip = superToolTip9;
            ComboBoxPredefinedCredential.TabIndex = 4;
            ComboBoxPredefinedCredential.EditValueChanged += new System.EventHandler(ComboBoxPredefinedCredential_EditValueChanged);
            // 
            // TextBoxUsername
            // 
            TextBoxUsername.Location = new System.Drawing.Point(133, 453);
            TextBoxUsername.Name = "TextBoxUsername";
            TextBoxUsername.ShowToolTips = false;
            TextBoxUsername.Size = new System.Drawing.Size(303, 20);
            TextBoxUsername.StyleController = LayoutControlMain;
            toolTipTitleItem11.Text = "Username";
            toolTipItem10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem10.Image")));
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Enter a username.";
            superToolTip10.Items.Add(toolTipTitleItem11);
            superToolTip10.Items.Add(toolTipItem10);
            TextBoxUsername.SuperTip = superToolTip10;
            TextBoxUsername.TabIndex = 8;
            TextBoxUsername.Enter += new System.EventHandler(TextBoxUsername_Enter);
            // 
            // Root
            // 
            Root.CustomizationFormText = "Root";
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                LayoutControlItemLogonMethod,
                LayoutControlGroupUsernamePassword,
                LayoutControlGroupExisting,
                LayoutControlGroupByName,
                LayoutControlItemGatewayMode,
                LayoutControlItemGatewayServer,
                emptySpaceItem6,
                EmptySpaceItemInfo});
            Root.Location = new System.Drawing.Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(463, 556);
            Root.Text = "Root";
            Root.TextVisible = false;
            // 
            // LayoutControlItemLogonMethod
            // 
            LayoutControlItemLogonMethod.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemLogonMethod.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemLogonMethod.Control = ComboBoxCredentialMode;
            LayoutControlItemLogonMethod.CustomizationFormText = "LayoutControlItemCredentialMode";
            LayoutControlItemLogonMethod.Location = new System.Drawing.Point(0, 128);
            LayoutControlItemLogonMethod.Name = "LayoutControlItemLogonMethod";
            LayoutControlItemLogonMethod.Size = new System.Drawing.Size(463, 32);
            LayoutControlItemLogonMethod.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemLogonMethod.Text = "&Logon Method:";
            LayoutControlItemLogonMethod.TextSize = new System.Drawing.Size(103, 13);
            // 
            // LayoutControlGroupUsernamePassword
            // 
            LayoutControlGroupUsernamePassword.CustomizationFormText = "Specify Username and Password";
            LayoutControlGroupUsernamePassword.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                LayoutControlItemUsername,
                LayoutControlItemSyntax,
                LayoutControlItemPwd});
            LayoutControlGroupUsernamePassword.Location = new System.Drawing.Point(0, 382);
            LayoutControlGroupUsernamePassword.Name = "LayoutControlGroupUsernamePassword";
            LayoutControlGroupUsernamePassword.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            LayoutControlGroupUsernamePassword.Size = new System.Drawing.Size(463, 150);
            LayoutControlGroupUsernamePassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            LayoutControlGroupUsernamePassword.Text = "Specify Username and Password";
            // 
            // LayoutControlItemUsername
            // 
            LayoutControlItemUsername.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemUsername.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemUsername.Control = TextBoxUsername;
            LayoutControlItemUsername.CustomizationFormText = "&Username:";
            LayoutControlItemUsername.Location = new System.Drawing.Point(0, 25);
            LayoutControlItemUsername.Name = "LayoutControlItemUsername";
            LayoutControlItemUsername.Size = new System.Drawing.Size(421, 32);
            LayoutControlItemUsername.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemUsername.Text = "&Username:";
            LayoutControlItemUsername.TextSize = new System.Drawing.Size(103, 13);
            // 
            // LayoutControlItemSyntax
            // 
            LayoutControlItemSyntax.Control = LabelControlSyntax;
            LayoutControlItemSyntax.CustomizationFormText = "LayoutControlItemSyntax";
            LayoutControlItemSyntax.Location = new System.Drawing.Point(0, 0);
            LayoutControlItemSyntax.Name = "LayoutControlItemSyntax";
            LayoutControlItemSyntax.Size = new System.Drawing.Size(421, 25);
            LayoutControlItemSyntax.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemSyntax.Text = "LayoutControlItemSyntax";
            LayoutControlItemSyntax.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemSyntax.TextToControlDistance = 0;
            LayoutControlItemSyntax.TextVisible = false;
            // 
            // LayoutControlItemPwd
            // 
            LayoutControlItemPwd.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemPwd.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemPwd.Control = TextBoxPassword;
            LayoutControlItemPwd.CustomizationFormText = "&Password:";
            LayoutControlItemPwd.Location = new System.Drawing.Point(0, 57);
            LayoutControlItemPwd.Name = "LayoutControlItemPwd";
            LayoutControlItemPwd.Size = new System.Drawing.Size(421, 32);
            LayoutControlItemPwd.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemPwd.Text = "&Password:";
            LayoutControlItemPwd.TextSize = new System.Drawing.Size(103, 13);
            // 
            // LayoutControlGroupExisting
            // 
            LayoutControlGroupExisting.CustomizationFormText = "Select existing credential";
            LayoutControlGroupExisting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                LayoutControlItemAdd,
                LayoutControlItemEdit,
                EmptySpaceItem4,
                LayoutControlItemExistingCredential});
            LayoutControlGroupExisting.Location = new System.Drawing.Point(0, 253);
            LayoutControlGroupExisting.Name = "LayoutControlGroupExisting";
            LayoutControlGroupExisting.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            LayoutControlGroupExisting.Size = new System.Drawing.Size(463, 129);
            LayoutControlGroupExisting.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            LayoutControlGroupExisting.Text = "Select existing credential";
            // 
            // LayoutControlItemAdd
            // 
            LayoutControlItemAdd.Control = ButtonAdd;
            LayoutControlItemAdd.CustomizationFormText = "LayoutControlItemAdd";
            LayoutControlItemAdd.Location = new System.Drawing.Point(209, 32);
            LayoutControlItemAdd.Name = "LayoutControlItemAdd";
            LayoutControlItemAdd.Size = new System.Drawing.Size(106, 36);
            LayoutControlItemAdd.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 4, 4);
            LayoutControlItemAdd.Text = "LayoutControlItemAdd";
            LayoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemAdd.TextToControlDistance = 0;
            LayoutControlItemAdd.TextVisible = false;
            // 
            // LayoutControlItemEdit
            // 
            LayoutControlItemEdit.Control = ButtonEdit;
            LayoutControlItemEdit.CustomizationFormText = "LayoutControlItemEdit";
            LayoutControlItemEdit.Location = new System.Drawing.Point(315, 32);
            LayoutControlItemEdit.Name = "LayoutControlItemEdit";
            LayoutControlItemEdit.Size = new System.Drawing.Size(106, 36);
            LayoutControlItemEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 4, 4, 4);
            LayoutControlItemEdit.Text = "LayoutControlItemEdit";
            LayoutControlItemEdit.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemEdit.TextToControlDistance = 0;
            LayoutControlItemEdit.TextVisible = false;
            // 
            // EmptySpaceItem4
            // 
            EmptySpaceItem4.AllowHotTrack = false;
            EmptySpaceItem4.CustomizationFormText = "EmptySpaceItem4";
            EmptySpaceItem4.Location = new System.Drawing.Point(0, 32);
            EmptySpaceItem4.Name = "EmptySpaceItem4";
            EmptySpaceItem4.Size = new System.Drawing.Size(209, 36);
            EmptySpaceItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            EmptySpaceItem4.Text = "EmptySpaceItem4";
            EmptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemExistingCredential
            // 
            LayoutControlItemExistingCredential.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemExistingCredential.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemExistingCredential.Control = ComboBoxPredefinedCredential;
            LayoutControlItemExistingCredential.CustomizationFormText = "&Credential:";
            LayoutControlItemExistingCredential.Location = new System.Drawing.Point(0, 0);
            LayoutControlItemExistingCredential.Name = "LayoutControlItemExistingCredential";
            LayoutControlItemExistingCredential.Size = new System.Drawing.Size(421, 32);
            LayoutControlItemExistingCredential.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemExistingCredential.Text = "&Credential:";
            LayoutControlItemExistingCredential.TextSize = new System.Drawing.Size(103, 13);
            // 
            // LayoutControlGroupByName
            // 
            LayoutControlGroupByName.CustomizationFormText = "Specify credential by name";
            LayoutControlGroupByName.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                LayoutControlItemCredentialName});
            LayoutControlGroupByName.Location = new System.Drawing.Point(0, 160);
            LayoutControlGroupByName.Name = "LayoutControlGroupByName";
            LayoutControlGroupByName.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            LayoutControlGroupByName.Size = new System.Drawing.Size(463, 93);
            LayoutControlGroupByName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            LayoutControlGroupByName.Text = "Specify credential by name";
            // 
            // LayoutControlItemCredentialName
            // 
            LayoutControlItemCredentialName.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemCredentialName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemCredentialName.Control = ComboBoxCredentialName;
            LayoutControlItemCredentialName.CustomizationFormText = "Credential &Name:";
            LayoutControlItemCredentialName.Location = new System.Drawing.Point(0, 0);
            LayoutControlItemCredentialName.Name = "LayoutControlItemCredentialName";
            LayoutControlItemCredentialName.Size = new System.Drawing.Size(421, 32);
            LayoutControlItemCredentialName.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            LayoutControlItemCredentialName.Text = "Credential &Name:";
            LayoutControlItemCredentialName.TextSize = new System.Drawing.Size(103, 13);
            // 
            // LayoutControlItemGatewayMode
            // 
            LayoutControlItemGatewayMode.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemGatewayMode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemGatewayMode.Control = ComboBoxGateway;
            LayoutControlItemGatewayMode.CustomizationFormText = "&Use Gateway Server:";
            LayoutControlItemGatewayMode.Location = new System.Drawing.Point(0, 64);
            LayoutControlItemGatewayMode.Name = "LayoutControlItemGatewayMode";
            LayoutControlItemGatewayMode.Size = new System.Drawing.Size(463, 32);
            LayoutControlItemGatewayMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemGatewayMode.Text = "&Use Gateway Server:";
            LayoutControlItemGatewayMode.TextSize = new System.Drawing.Size(103, 13);
            // 
            // LayoutControlItemGatewayServer
            // 
            LayoutControlItemGatewayServer.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemGatewayServer.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemGatewayServer.Control = TextBoxGateway;
            LayoutControlItemGatewayServer.CustomizationFormText = "&Gateway Server:";
            LayoutControlItemGatewayServer.Location = new System.Drawing.Point(0, 96);
            LayoutControlItemGatewayServer.Name = "LayoutControlItemGatewayServer";
            LayoutControlItemGatewayServer.Size = new System.Drawing.Size(463, 32);
            LayoutControlItemGatewayServer.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemGatewayServer.Text = "&Gateway Server:";
            LayoutControlItemGatewayServer.TextSize = new System.Drawing.Size(103, 13);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            emptySpaceItem6.Location = new System.Drawing.Point(0, 532);
            emptySpaceItem6.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(463, 24);
            emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem6.Text = "emptySpaceItem6";
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            EmptySpaceItemInfo.AllowHotTrack = false;
            EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            EmptySpaceItemInfo.CustomizationFormText = "Connect from anywhere. Configure settings to connect through Remote Desktop Gateway when working remotely.";
            EmptySpaceItemInfo.ImageToTextDistance = 10;
            EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            EmptySpaceItemInfo.Size = new System.Drawing.Size(463, 64);
            EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            EmptySpaceItemInfo.Text = "Connect from anywhere. Configure settings to connect through Remote Desktop Gateway when working remotely.";
            EmptySpaceItemInfo.TextSize = new System.Drawing.Size(103, 0);
            EmptySpaceItemInfo.TextVisible = true;
            // 
            // GatewayPage
            // 
            Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(LayoutControlMain);
            Name = "GatewayPage";
            Controls.SetChildIndex(LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlMain)).EndInit();
            LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TextBoxPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TextBoxGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxCredentialMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxCredentialName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComboBoxPredefinedCredential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TextBoxUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemLogonMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlGroupUsernamePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemSyntax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemPwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlGroupExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EmptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemExistingCredential)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlGroupByName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemCredentialName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemGatewayMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlItemGatewayServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EmptySpaceItemInfo)).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxGateway;
        /// <summary>
        /// Despite its name this is a LookUpEdit bound to a tuple list. Its EditValue is the
        /// credential Guid, taken from Item1.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ComboBoxPredefinedCredential;
        private DevExpress.XtraEditors.SimpleButton ButtonEdit;
        private DevExpress.XtraEditors.SimpleButton ButtonAdd;
        private DevExpress.XtraEditors.LabelControl LabelControlSyntax;
        /// <summary>
        /// A free-text combo box. Its Text is what gets saved, so a name that is typed in and not
        /// in the list is kept as is.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxCredentialName;
        private DevExpress.XtraEditors.TextEdit TextBoxUsername;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxCredentialMode;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLogonMethod;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupUsernamePassword;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemUsername;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSyntax;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupExisting;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEdit;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemExistingCredential;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupByName;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemCredentialName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemGatewayMode;
        private DevExpress.XtraEditors.TextEdit TextBoxGateway;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemGatewayServer;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        /// <summary>
        /// Loaded through Text but read back through GetPassword in UpdateObjectFromPage.
        /// </summary>
        private PasswordButtonEdit TextBoxPassword;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemPwd;
       
        #endregion

        /// <summary>
        /// Replaces the English texts from InitializeComponent with localized strings. It clears
        /// and rebuilds both combo item lists, so the item order here sets what each stored index
        /// means.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = PageImages.PageGateway_48x48;
            EmptySpaceItemInfo.Text = KeyedStringExtensions.ApplyKey("Connect from anywhere. Configure settings to connect through Remote Desktop Gateway when working remotely.");

            LayoutControlItemGatewayMode.Text = KeyedStringExtensions.ApplyKey("&Use Gateway Server").AppendColon();
            // The order Never, Always, On demand must be kept. Index 0 counts as "no gateway" in
            // RefreshOverrideStates and both visibility handlers, and the index is stored in
            // GatewayUsageMethod.
            ComboBoxGateway.Properties.Items.Clear();
            ComboBoxGateway.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Never"));
            ComboBoxGateway.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Always"));
            ComboBoxGateway.Properties.Items.Add(KeyedStringExtensions.ApplyKey("On demand"));
            ComboBoxGateway.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Use Gateway Server").StripAccelerator(), KeyedStringExtensions.ApplyKey("Specifies when to use a Remote Desktop Gateway (RD Gateway) server."), ResourceCatalog.StatusInformation_32x32, "", "");

            LayoutControlItemGatewayServer.Text = KeyedStringExtensions.ApplyKey("&Gateway Server").AppendColon();
            TextBoxGateway.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Gateway Server").StripAccelerator(), KeyedStringExtensions.ApplyKey("Specifies the host name of the Remote Desktop Gateway (RD Gateway) server."), ResourceCatalog.StatusInformation_32x32, "", "");

            LayoutControlItemLogonMethod.Text = KeyedStringExtensions.ApplyKey("&Logon Method").AppendColon();
            // The order must stay fixed. RefreshOverrideStates and
            // ComboBoxCredentialMode_SelectedIndexChanged test for 3 (username/password), 4
            // (existing credential) and 5 (credential name), and the index is saved to
            // GatewayCredentialMode.
            ComboBoxCredentialMode.Properties.Items.Clear();
            ComboBoxCredentialMode.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Ask for credentials on connect"));
            ComboBoxCredentialMode.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Use from this connection"));
            ComboBoxCredentialMode.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Smart card"));
            ComboBoxCredentialMode.Properties.Items.Add(Localizer.Translate("&Specify username and password").StripAccelerator());
            ComboBoxCredentialMode.Properties.Items.Add(Localizer.Translate("Use an existing credential"));
            ComboBoxCredentialMode.Properties.Items.Add(Localizer.Translate("Specify a credential name"));
            ComboBoxCredentialMode.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Logon Method").StripAccelerator(), KeyedStringExtensions.ApplyKey("Use the drop-down list to display different logon options for the gateway server."), ResourceCatalog.StatusInformation_32x32, "", "");

            LayoutControlGroupByName.Text = Localizer.Translate("Specify credential by name");
            LayoutControlItemCredentialName.Text = Localizer.Translate("Credential &Name").AppendColon();
            ComboBoxCredentialName.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Credential &Name").StripAccelerator(), Localizer.Translate("Select or enter a credential name. DradaVik will look for a credential with the specified name in all open documents at connect time. Use this approach to configure shared connections with personal credentials."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("If you specify a credential from a different document, make sure the document is open at connect time. DradaVik may prompt for the correct credential if more than one matching credential is available during connect."), "");

            LayoutControlGroupExisting.Text = Localizer.Translate("Select existing credential");
            LayoutControlItemExistingCredential.Text = Localizer.Translate("&Credential").AppendColon();
            ComboBoxPredefinedCredential.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Credential").StripAccelerator(), Localizer.Translate("Specify an existing credential to use at connect time."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("If you specify a credential from a different document, make sure the document is open at connect time."), "");

            ButtonAdd.Text = Localizer.Translate("&Add");
            ButtonAdd.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Add").StripAccelerator(), Localizer.Translate("Click to add a new credential."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            ButtonEdit.Text = Localizer.Translate("&Edit");
            ButtonEdit.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Edit").StripAccelerator(), Localizer.Translate("Click to edit the selected credential."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

            LayoutControlGroupUsernamePassword.Text = Localizer.Translate("&Specify username and password").StripAccelerator();
            LabelControlSyntax.Text = Localizer.Translate("For domain accounts use: domain\\username");
            LayoutControlItemUsername.Text = Localizer.Translate("&Username").AppendColon();
            TextBoxUsername.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Username").StripAccelerator(), Localizer.Translate("Enter a username."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlItemPwd.Text = Localizer.Translate("&Password").AppendColon();
            TextBoxPassword.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Password").StripAccelerator(), Localizer.Translate("Enter a password."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("It is strongly recommended to password protect your document when you store credentials in them."), "");
        }

        /// <summary>
        /// Loads a connection into the page. It throws when the object is not a RoyalRDSConnection,
        /// so it only works on RDS connections.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            connection = dataObject as RoyalRDSConnection;
            if (connection == null)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(dataObject.GetType().Name));

            // The last flag comes from the connection's document, so the reveal behaviour of the
            // password box follows that document's setting.
            TextBoxPassword.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(connection.GetDocument()));

            // These override IDs must match the strings used in RefreshOverrideStates and in the
            // OnOverrideChanged switch.
            AddOverride("GatewayUsageMethod", KeyedStringExtensions.ApplyKey("&Use Gateway Server").StripAccelerator(), "GatewayUsageMethod", false);
            // Each override carries the same ID as the connection property it stands for.
            AddOverride("GatewayHostName", KeyedStringExtensions.ApplyKey("&Gateway Server").StripAccelerator(), "GatewayHostName", false);
            AddOverride("GatewayCredentialMode", KeyedStringExtensions.ApplyKey("&Logon Method").StripAccelerator(), "GatewayCredentialMode", false);
            AddOverride("GatewayUserName", Localizer.Translate("&Username").StripAccelerator(), "GatewayUserName", false);
            AddOverride("GatewayPassword", KeyedStringExtensions.ApplyKey("&Password").StripAccelerator(), "GatewayPassword", false);
            AddOverride("GatewayCredentialID", Localizer.Translate("&Credential").StripAccelerator(), "GatewayCredentialID", false);
            AddOverride("GatewayCredentialName", Localizer.Translate("Credential &Name").StripAccelerator(), "GatewayCredentialName", false);
            
            // Runs before the fields are assigned, so the lookup already holds the saved
            // credential ID, or an "[Unknown credential]" entry for it. It also fills the
            // credential-name list before its text is set.
            PopulatePredefinedCredentials(connection.GatewayCredentialID);

            // Changing this index fires ComboBoxGateway_SelectedIndexChanged, which also reruns
            // the credential-mode handler. Setting the mode two lines below then recomputes the
            // group visibility with the gateway index already in place.
            ComboBoxGateway.SelectedIndex = connection.GatewayUsageMethod;
            // The host name is trimmed both here and on save, so stray spaces never make it back
            // to the connection.
            TextBoxGateway.Text = connection.GatewayHostName.Trim();
            ComboBoxCredentialMode.SelectedIndex = connection.GatewayCredentialMode;
            TextBoxUsername.Text = connection.GatewayUserName;
            TextBoxPassword.Text = connection.GatewayPassword;
            ComboBoxCredentialName.Text = connection.GatewayCredentialName;

            ComboBoxGateway.Focus();
        }

        /// <summary>
        /// Copies the control values into dataObject. Indexes are stored as is, so the item order
        /// in LoadLanguageAndResources is the storage format. Username and credential name are
        /// saved untrimmed.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            RoyalRDSConnection rdsConnection = dataObject as RoyalRDSConnection;
            if (rdsConnection == null)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(dataObject.GetType().Name));

            rdsConnection.GatewayUsageMethod = ComboBoxGateway.SelectedIndex;
            rdsConnection.GatewayHostName = TextBoxGateway.Text.Trim();
            rdsConnection.GatewayCredentialMode = ComboBoxCredentialMode.SelectedIndex;
            rdsConnection.GatewayUserName = TextBoxUsername.Text;
            rdsConnection.GatewayPassword = TextBoxPassword.GetPassword();
            // EditValue holds a Guid, or null when the lookup is cleared, which is saved as
            // Guid.Empty. PopulatePredefinedCredentials
            // sets it during SetPageFromObject, so this must run after that call.
            rdsConnection.GatewayCredentialID = ComboBoxPredefinedCredential.EditValue as Guid? ?? Guid.Empty;
            rdsConnection.GatewayCredentialName = ComboBoxCredentialName.Text;
        }

        #region Static Methods

        /// <summary>
        /// Static entry points that give a new instance, the localized page title and the 16x16
        /// page icon without building the page.
        /// </summary>
        public static GatewayPage Create()
        {
            return new GatewayPage();
        }

        public static string GetPageName()
        {
            return KeyedStringExtensions.ApplyKey("Gateway");
        }

        public static System.Drawing.Image GetPageIcon()
        {
            return PageImages.PageGateway_16x16;
        }
       
        #endregion

        #region Overrides

        /// <summary>
        /// Follows the same rules as the visibility handlers. For example, gateway index 1 (Always)
        /// with logon index 4 enables the host and mode overrides and GatewayCredentialID, but
        /// leaves username, password and credential name disabled. With gateway index 0, only the
        /// base state and GatewayUsageMethod remain.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            SetOverrideEnabled(ComboBoxGateway.SelectedIndex > 0, "GatewayHostName");
            SetOverrideEnabled(ComboBoxGateway.SelectedIndex > 0, "GatewayCredentialMode");
            SetOverrideEnabled(ComboBoxGateway.SelectedIndex > 0 && ComboBoxCredentialMode.SelectedIndex == 3, "GatewayUserName");
            SetOverrideEnabled(ComboBoxGateway.SelectedIndex > 0 && ComboBoxCredentialMode.SelectedIndex == 3, "GatewayPassword");
            SetOverrideEnabled(ComboBoxGateway.SelectedIndex > 0 && ComboBoxCredentialMode.SelectedIndex == 4, "GatewayCredentialID");
            SetOverrideEnabled(ComboBoxGateway.SelectedIndex > 0 && ComboBoxCredentialMode.SelectedIndex == 5, "GatewayCredentialName");
        }

        /// <summary>
        /// An override's checkbox turns its editor on or off. IDs not listed here fall through the
        /// switch and change nothing.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);

            switch (eventArgs.Override.Id)
            {
                case "GatewayHostName": TextBoxGateway.Enabled = eventArgs.Override.Checked; break;
                case "GatewayCredentialMode": ComboBoxCredentialMode.Enabled = eventArgs.Override.Checked; break;
                case "GatewayCredentialID": ComboBoxPredefinedCredential.Enabled = eventArgs.Override.Checked; break;
                case "GatewayPassword": TextBoxPassword.Enabled = eventArgs.Override.Checked; break;
                case "GatewayUserName": TextBoxUsername.Enabled = eventArgs.Override.Checked; break;
                case "GatewayCredentialName": ComboBoxCredentialName.Enabled = eventArgs.Override.Checked; break;
                case "GatewayUsageMethod": ComboBoxGateway.Enabled = eventArgs.Override.Checked; break;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Opens the add-object flow for a new credential in this page's parent folder. Guid.Empty
        /// means nothing was added, so the lists are left unchanged. Otherwise both lists are
        /// rebuilt with the new credential selected.
        /// </summary>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            var guid = RoyalObjectExtensions.AddObjectToFolder(FindForm(), ParentFolder, "RoyalCredential");
            if (guid == Guid.Empty)
                return;

            PopulatePredefinedCredentials(guid);
        }

        /// <summary>
        /// Opens the property dialog of the selected credential. Nothing happens when there is no
        /// selection or when the "[No credential assigned]" entry (Guid.Empty) is chosen.
        /// </summary>
        private void ButtonEdit_Click(object sender, EventArgs e)
        {
            if (ComboBoxPredefinedCredential.EditValue == null)
                return;

            if (ComboBoxPredefinedCredential.EditValue is Guid && (Guid)ComboBoxPredefinedCredential.EditValue == Guid.Empty)
                return;

            RoyalStore store = EventHub.Hub.Store;
            // Searches the trash as well, matching the list built in
            // PopulatePredefinedCredentials. The "[Unknown credential]" entry is not found in the
            // store, so the method returns here.
            var credential = store.GetObjectByID((Guid)ComboBoxPredefinedCredential.EditValue, ObjectScopes.IncludeTrashcan) as RoyalCredential;
            if (credential == null)
                return;

            var propDialog = PluginManager.Instance.CreateEditPropertiesDialog(credential, credential.GetParent());

            if (!propDialog.IsDisposed && propDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // When the user picked a different folder in the dialog, the credential is moved
                // there through the store.
                if (propDialog.ParentFolder != null && propDialog.ParentFolder.ID != credential.ParentID)
                    store.MoveTo(credential, propDialog.ParentFolder);
            }

            // repopulate editbox since changes may be relating to name
            PopulatePredefinedCredentials(credential.ID);

            // The dialog is disposed only after the lists are rebuilt. This happens whether it was
            // confirmed, cancelled or already disposed.
            propDialog.Dispose();
        }

        /// <summary>
        /// Hides all three credential groups first, then shows at most one. A group appears only
        /// when a gateway is in use and the logon index is 3 or higher. For example, gateway 2 (On
        /// demand) with logon 5 shows only "Specify credential by name". Logon 0 to 2 show none.
        /// </summary>
        private void ComboBoxCredentialMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            LayoutControlGroupUsernamePassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            LayoutControlGroupExisting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            LayoutControlGroupByName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (ComboBoxGateway.SelectedIndex != 0 && ComboBoxCredentialMode.SelectedIndex >= 3)
            {
                LayoutControlGroupUsernamePassword.Visibility = ComboBoxCredentialMode.SelectedIndex == 3 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LayoutControlGroupExisting.Visibility = ComboBoxCredentialMode.SelectedIndex == 4 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LayoutControlGroupByName.Visibility = ComboBoxCredentialMode.SelectedIndex == 5 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// The server and logon rows are shown only for gateway index 1 or 2. The credential-mode
        /// handler is then called directly, because its groups also depend on the gateway index. It
        /// ignores its arguments, so nulls are passed.
        /// </summary>
        private void ComboBoxGateway_SelectedIndexChanged(object sender, EventArgs e)
        {
            LayoutControlItemGatewayServer.Visibility = ComboBoxGateway.SelectedIndex > 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            LayoutControlItemLogonMethod.Visibility = ComboBoxGateway.SelectedIndex > 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ComboBoxCredentialMode_SelectedIndexChanged(null,null);
        }

        private void ComboBoxPredefinedCredential_EditValueChanged(object sender, EventArgs e)
        {
            // Enabled only for a real, non-empty Guid. The "[Unknown credential]" entry carries
            // the missing ID, so Edit stays enabled for it, and ButtonEdit_Click then finds no
            // credential and returns.
            ButtonEdit.Enabled = ComboBoxPredefinedCredential.EditValue != null && ComboBoxPredefinedCredential.EditValue is Guid && (Guid)ComboBoxPredefinedCredential.EditValue != Guid.Empty;
        }

        /// <summary>
        /// Selects the whole text when a field gains focus. Every control attached to this handler
        /// must be a TextEdit or derive from it, or the cast throws.
        /// </summary>
        private void TextBoxUsername_Enter(object sender, EventArgs e)
        {
            TextEditHelper.SelectAllText((DevExpress.XtraEditors.TextEdit)sender);
        }

        /// <summary>
        /// Rebuilds the lookup source and the credential-name list, then selects guid. The first
        /// entry is always the Guid.Empty placeholder, so passing Guid.Empty selects "[No
        /// credential assigned]".
        /// </summary>
        private void PopulatePredefinedCredentials(Guid guid)
        {
            var items = new List<Tuple<Guid, string, string, string>>
            {
                new Tuple<Guid, string, string, string>(Guid.Empty, Localizer.Translate("[No credential assigned]"), string.Empty, string.Empty)
            };

            // Trashed credentials are included. They are sorted by list path, then by name within
            // each path.
            var credentials = EventHub.Hub.Store.GetObjectList<RoyalCredential>(ObjectScopes.IncludeTrashcan).OrderBy(m=>m.ListInfoPath).ThenBy(m => m.Name);
            foreach (var cred in credentials)
                items.Add(new Tuple<Guid, string, string, string>(cred.ID, cred.Name, cred.ListInfoPath, cred.UserName));

            if (items.FirstOrDefault(m => m.Item1 == guid) == null)
                items.Add(new Tuple<Guid, string, string, string>(guid, Localizer.Translate("[Unknown credential]"), Localizer.Translate("Deleted or document missing"), string.Empty));

            ComboBoxPredefinedCredential.Properties.DataSource = items;
            // Setting EditValue raises EditValueChanged, which updates the Edit button for the new
            // selection.
            ComboBoxPredefinedCredential.EditValue = guid;

            // all predefined credentials
            ComboBoxCredentialName.Properties.Items.Clear();
            // Lists names alphabetically, skipping only the Guid.Empty placeholder. Credentials
            // that share a name appear once per credential.
            foreach (var item in items.OrderBy(m => m.Item2).Where(m=>m.Item1 != Guid.Empty))
                ComboBoxCredentialName.Properties.Items.Add(item.Item2);
        }
        #endregion
    }
}
