using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.SimpleButtons;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using XtraLayout = DevExpress.XtraLayout;

namespace gallelia.DradaVik.Plugins.Putty
{
    partial class SSHSettingsPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LayoutControlMain = new LayoutControl();
            this.TextEditSSHRemoteCommand = new TextEdit();
            this.ComboBoxEditSSHProtocolVersion = new ComboBoxEdit();
            this.CheckEditSSHDontStartShellOrCommand = new CheckEdit();
            this.CheckEditSSHEnableCompression = new CheckEdit();
            this.ListBoxControlEncryption = new ListBoxControl();
            this.SimpleButtonEncryptionUp = new ImageTextSimpleButton();
            this.SimpleButtonEncryptionDown = new ImageTextSimpleButton();
            this.CheckEditSSHEnableLegazySingleDESForSSH2 = new CheckEdit();
            this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy = new ListBoxControl();
            this.SimpleButtonKexUp = new ImageTextSimpleButton();
            this.SimpleButtonKexDown = new ImageTextSimpleButton();
            this.SpinEditSSHMaxMinutesBeforeRekey = new SpinEdit();
            this.TextEditSSHMaxDataBeforeRekey = new TextEdit();
            this.CheckEditSSHBypassAuthentication = new CheckEdit();
            this.CheckEditSSHDisplayPreAuthenticationBanner = new CheckEdit();
            this.CheckEditSSHAttemptAuthenticationUsingPageant = new CheckEdit();
            this.CheckEditSSHAttemptTISOrCryptoCardAuthentication = new CheckEdit();
            this.CheckEditSSHAttemptKeyboardInteractiveAuthentication = new CheckEdit();
            this.CheckEditSSHAllowAgentForwarding = new CheckEdit();
            this.CheckEditSSHAllowAttemptedChangesOfUsername = new CheckEdit();
            this.CheckEditSSHAttemptGSSAPIAuthentication = new CheckEdit();
            this.CheckEditSSHAllowGSSAPICredentialDelegation = new CheckEdit();
            this.ListBoxControlSSHGSSAPILibraryOrder = new ListBoxControl();
            this.SimpleButtonGSSAPIUp = new ImageTextSimpleButton();
            this.SimpleButtonGSSAPIDown = new ImageTextSimpleButton();
            this.ButtonEditSSHUserSuppliedGSSAPILibraryPath = new ButtonEdit();
            this.CheckEditSSHDontAllocateAPseudoTerminal = new CheckEdit();
            this.ComboBoxEditMode = new ComboBoxEdit();
            this.ComboBoxEditValueType = new ComboBoxEdit();
            this.TextEditValue = new TextEdit();
            this.SimpleButtonTTYAdd = new ImageTextSimpleButton();
            this.SimpleButtonTTYRemove = new ImageTextSimpleButton();
            this.GridControlTerminalMode = new GridControl();
            this.CheckEditSSHEnableX11Forwarding = new CheckEdit();
            this.TextEditSSHXDisplayLocation = new TextEdit();
            this.ComboBoxEditSSHX11AuthenticationProtocol = new ComboBoxEdit();
            this.ButtonEditSSHX11AuthorityFileForLocalDisplay = new ButtonEdit();
            this.ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages = new ComboBoxEdit();
            this.ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage = new ComboBoxEdit();
            this.ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication = new ComboBoxEdit();
            this.ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages = new ComboBoxEdit();
            this.ComboBoxEditSSHBugMiscomputesSSH2HMACKeys = new ComboBoxEdit();
            this.ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys = new ComboBoxEdit();
            this.ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures = new ComboBoxEdit();
            this.ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth = new ComboBoxEdit();
            this.ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly = new ComboBoxEdit();
            this.ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize = new ComboBoxEdit();
            this.GridViewTerminalMode = new GridView();
            this.GridColumnMode = new GridColumn();
            this.GridColumnValue = new GridColumn();
            this.Root = new LayoutControlGroup();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.TabbedControlGroupAdvanced = new TabbedControlGroup();
            this.LayoutControlGroupGeneral = new LayoutControlGroup();
            this.LayoutControlItemSSHRemoteCommand = new LayoutControlItem();
            this.LayoutControlItemSSHProtocolVersion = new LayoutControlItem();
            this.LayoutControlItemSSHDontStartShellOrCommand = new LayoutControlItem();
            this.LayoutControlItemSSHEnableCompression = new LayoutControlItem();
            this.emptySpaceItemGeneral = new EmptySpaceItem();
            this.LayoutControlGroupEncryption = new LayoutControlGroup();
            this.LayoutControlItemEncryption = new LayoutControlItem();
            this.LayoutControlItemEncryptionUp = new LayoutControlItem();
            this.LayoutControlItemEncryptionDown = new LayoutControlItem();
            this.emptySpaceItemEncryption = new EmptySpaceItem();
            this.LayoutControlItemSSHEnableLegazySingleDESForSSH2 = new LayoutControlItem();
            this.LayoutControlGroupKex = new LayoutControlGroup();
            this.LayoutControlItemKex = new LayoutControlItem();
            this.LayoutControlItemKexUp = new LayoutControlItem();
            this.LayoutControlItemKexDown = new LayoutControlItem();
            this.emptySpaceItemKex = new EmptySpaceItem();
            this.LayoutControlItemSSHMaxMinutesBeforeRekey = new LayoutControlItem();
            this.LayoutControlItemSSHMaxDataBeforeRekey = new LayoutControlItem();
            this.LayoutControlGroupAuth = new LayoutControlGroup();
            this.LayoutControlItemSSHBypassAuthentication = new LayoutControlItem();
            this.LayoutControlItemSSHDisplayPreAuthenticationBanner = new LayoutControlItem();
            this.LayoutControlItemSSHAttemptAuthenticationUsingPageant = new LayoutControlItem();
            this.LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication = new LayoutControlItem();
            this.LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication = new LayoutControlItem();
            this.LayoutControlItemSSHAllowAgentForwarding = new LayoutControlItem();
            this.LayoutControlItemSSHAllowAttemptedChangesOfUsername = new LayoutControlItem();
            this.emptySpaceItemAuth = new EmptySpaceItem();
            this.LayoutControlGroupGSSAPI = new LayoutControlGroup();
            this.LayoutControlItemSSHAttemptGSSAPIAuthentication = new LayoutControlItem();
            this.LayoutControlItemSSHAllowGSSAPICredentialDelegation = new LayoutControlItem();
            this.LayoutControlItemGSSAPI = new LayoutControlItem();
            this.LayoutControlItemGSSAPIUp = new LayoutControlItem();
            this.LayoutControlItemGSSAPIDown = new LayoutControlItem();
            this.emptySpaceItemGSSAPI = new EmptySpaceItem();
            this.LayoutControlItemSSHUserSuppliedGSSAPILibraryPath = new LayoutControlItem();
            this.emptySpaceItemGSSAPI2 = new EmptySpaceItem();
            this.LayoutControlGroupTTY = new LayoutControlGroup();
            this.LayoutControlItemSSHDontAllocateAPseudoTerminal = new LayoutControlItem();
            this.LayoutControlItemMode = new LayoutControlItem();
            this.LayoutControlItemValueType = new LayoutControlItem();
            this.LayoutControlItemValue = new LayoutControlItem();
            this.LayoutControlItemTTYAdd = new LayoutControlItem();
            this.LayoutControlItemTTYRemove = new LayoutControlItem();
            this.LayoutControlItemTerminalMode = new LayoutControlItem();
            this.LayoutControlGroupX11 = new LayoutControlGroup();
            this.LayoutControlItemSSHEnableX11Forwarding = new LayoutControlItem();
            this.LayoutControlItemSSHXDisplayLocation = new LayoutControlItem();
            this.LayoutControlItemSSHX11AuthenticationProtocol = new LayoutControlItem();
            this.LayoutControlItemSSHX11AuthorityFileForLocalDisplay = new LayoutControlItem();
            this.emptySpaceItemX11 = new EmptySpaceItem();
            this.LayoutControlGroupBugs = new LayoutControlGroup();
            this.LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages = new LayoutControlItem();
            this.LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage = new LayoutControlItem();
            this.LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication = new LayoutControlItem();
            this.LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages = new LayoutControlItem();
            this.LayoutControlItemSSHBugMiscomputesSSH2HMACKeys = new LayoutControlItem();
            this.LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys = new LayoutControlItem();
            this.LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures = new LayoutControlItem();
            this.LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth = new LayoutControlItem();
            this.LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly = new LayoutControlItem();
            this.LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize = new LayoutControlItem();
            this.emptySpaceItemBugs = new EmptySpaceItem();
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((ISupportInitialize)(this.ListBoxControlEncryption)).BeginInit();
            ((ISupportInitialize)(this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy)).BeginInit();
            ((ISupportInitialize)(this.ListBoxControlSSHGSSAPILibraryOrder)).BeginInit();
            ((ISupportInitialize)(this.GridControlTerminalMode)).BeginInit();
            ((ISupportInitialize)(this.GridViewTerminalMode)).BeginInit();
            this.SuspendLayout();
            this.LayoutControlMain.AllowCustomization = false;
            this.LayoutControlMain.Controls.Add(this.TextEditSSHRemoteCommand);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHProtocolVersion);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHDontStartShellOrCommand);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHEnableCompression);
            this.LayoutControlMain.Controls.Add(this.ListBoxControlEncryption);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonEncryptionUp);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonEncryptionDown);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHEnableLegazySingleDESForSSH2);
            this.LayoutControlMain.Controls.Add(this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonKexUp);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonKexDown);
            this.LayoutControlMain.Controls.Add(this.SpinEditSSHMaxMinutesBeforeRekey);
            this.LayoutControlMain.Controls.Add(this.TextEditSSHMaxDataBeforeRekey);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHBypassAuthentication);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHDisplayPreAuthenticationBanner);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHAttemptAuthenticationUsingPageant);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHAttemptTISOrCryptoCardAuthentication);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHAttemptKeyboardInteractiveAuthentication);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHAllowAgentForwarding);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHAllowAttemptedChangesOfUsername);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHAttemptGSSAPIAuthentication);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHAllowGSSAPICredentialDelegation);
            this.LayoutControlMain.Controls.Add(this.ListBoxControlSSHGSSAPILibraryOrder);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonGSSAPIUp);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonGSSAPIDown);
            this.LayoutControlMain.Controls.Add(this.ButtonEditSSHUserSuppliedGSSAPILibraryPath);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHDontAllocateAPseudoTerminal);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditMode);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditValueType);
            this.LayoutControlMain.Controls.Add(this.TextEditValue);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonTTYAdd);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonTTYRemove);
            this.LayoutControlMain.Controls.Add(this.GridControlTerminalMode);
            this.LayoutControlMain.Controls.Add(this.CheckEditSSHEnableX11Forwarding);
            this.LayoutControlMain.Controls.Add(this.TextEditSSHXDisplayLocation);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHX11AuthenticationProtocol);
            this.LayoutControlMain.Controls.Add(this.ButtonEditSSHX11AuthorityFileForLocalDisplay);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugMiscomputesSSH2HMACKeys);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize);
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new Size(480, 330);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            this.TextEditSSHRemoteCommand.Name = "TextEditSSHRemoteCommand";
            this.TextEditSSHRemoteCommand.TabIndex = 0;
            this.TextEditSSHRemoteCommand.Enter += new EventHandler(this.SelectAllOnEnter);
            this.ComboBoxEditSSHProtocolVersion.Name = "ComboBoxEditSSHProtocolVersion";
            this.ComboBoxEditSSHProtocolVersion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHProtocolVersion.Properties.Items.AddRange(new object[] {
            "2",
            "1",
            "2 only",
            "1 only"});
            this.ComboBoxEditSSHProtocolVersion.TabIndex = 1;
            this.CheckEditSSHDontStartShellOrCommand.Name = "CheckEditSSHDontStartShellOrCommand";
            this.CheckEditSSHDontStartShellOrCommand.Properties.Caption = "Don't &Start a Shell or Command";
            this.CheckEditSSHDontStartShellOrCommand.TabIndex = 2;
            this.CheckEditSSHEnableCompression.Name = "CheckEditSSHEnableCompression";
            this.CheckEditSSHEnableCompression.Properties.Caption = "Enable &Compression";
            this.CheckEditSSHEnableCompression.TabIndex = 3;
            this.ListBoxControlEncryption.Name = "ListBoxControlEncryption";
            this.ListBoxControlEncryption.TabIndex = 0;
            this.ListBoxControlEncryption.SelectedIndexChanged += new EventHandler(this.ListBoxControlEncryption_SelectedIndexChanged);
            this.SimpleButtonEncryptionUp.Name = "SimpleButtonEncryptionUp";
            this.SimpleButtonEncryptionUp.TabIndex = 1;
            this.SimpleButtonEncryptionUp.Text = "&Up";
            this.SimpleButtonEncryptionUp.Click += new EventHandler(this.SimpleButtonEncryptionUp_Click);
            this.SimpleButtonEncryptionDown.Name = "SimpleButtonEncryptionDown";
            this.SimpleButtonEncryptionDown.TabIndex = 2;
            this.SimpleButtonEncryptionDown.Text = "&Down";
            this.SimpleButtonEncryptionDown.Click += new EventHandler(this.SimpleButtonEncryptionDown_Click);
            this.CheckEditSSHEnableLegazySingleDESForSSH2.Name = "CheckEditSSHEnableLegazySingleDESForSSH2";
            this.CheckEditSSHEnableLegazySingleDESForSSH2.Properties.Caption = "Enable &Legacy Single-DES (SSH-2)";
            this.CheckEditSSHEnableLegazySingleDESForSSH2.TabIndex = 3;
            this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.Name = "ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy";
            this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.TabIndex = 0;
            this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.SelectedIndexChanged += new EventHandler(this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy_SelectedIndexChanged);
            this.SimpleButtonKexUp.Name = "SimpleButtonKexUp";
            this.SimpleButtonKexUp.TabIndex = 1;
            this.SimpleButtonKexUp.Text = "&Up";
            this.SimpleButtonKexUp.Click += new EventHandler(this.SimpleButtonKexUp_Click);
            this.SimpleButtonKexDown.Name = "SimpleButtonKexDown";
            this.SimpleButtonKexDown.TabIndex = 2;
            this.SimpleButtonKexDown.Text = "&Down";
            this.SimpleButtonKexDown.Click += new EventHandler(this.SimpleButtonKexDown_Click);
            this.SpinEditSSHMaxMinutesBeforeRekey.Name = "SpinEditSSHMaxMinutesBeforeRekey";
            this.SpinEditSSHMaxMinutesBeforeRekey.Properties.IsFloatValue = false;
            this.SpinEditSSHMaxMinutesBeforeRekey.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.SpinEditSSHMaxMinutesBeforeRekey.TabIndex = 3;
            this.SpinEditSSHMaxMinutesBeforeRekey.Enter += new EventHandler(this.SelectAllOnEnter);
            this.TextEditSSHMaxDataBeforeRekey.Name = "TextEditSSHMaxDataBeforeRekey";
            this.TextEditSSHMaxDataBeforeRekey.TabIndex = 4;
            this.TextEditSSHMaxDataBeforeRekey.Enter += new EventHandler(this.SelectAllOnEnter);
            this.CheckEditSSHBypassAuthentication.Name = "CheckEditSSHBypassAuthentication";
            this.CheckEditSSHBypassAuthentication.Properties.Caption = "&Bypass Authentication (SSH-2)";
            this.CheckEditSSHBypassAuthentication.TabIndex = 0;
            this.CheckEditSSHDisplayPreAuthenticationBanner.Name = "CheckEditSSHDisplayPreAuthenticationBanner";
            this.CheckEditSSHDisplayPreAuthenticationBanner.Properties.Caption = "&Display Pre-Authentication Banner (SSH-2)";
            this.CheckEditSSHDisplayPreAuthenticationBanner.TabIndex = 1;
            this.CheckEditSSHAttemptAuthenticationUsingPageant.Name = "CheckEditSSHAttemptAuthenticationUsingPageant";
            this.CheckEditSSHAttemptAuthenticationUsingPageant.Properties.Caption = "&Attempt Authentication using Pageant";
            this.CheckEditSSHAttemptAuthenticationUsingPageant.TabIndex = 2;
            this.CheckEditSSHAttemptTISOrCryptoCardAuthentication.Name = "CheckEditSSHAttemptTISOrCryptoCardAuthentication";
            this.CheckEditSSHAttemptTISOrCryptoCardAuthentication.Properties.Caption = "Attempt &TIS or CryptoCard Authentication (SSH-1)";
            this.CheckEditSSHAttemptTISOrCryptoCardAuthentication.TabIndex = 3;
            this.CheckEditSSHAttemptKeyboardInteractiveAuthentication.Name = "CheckEditSSHAttemptKeyboardInteractiveAuthentication";
            this.CheckEditSSHAttemptKeyboardInteractiveAuthentication.Properties.Caption = "Attempt &Keyboard-Interactive Authentication (SSH-2)";
            this.CheckEditSSHAttemptKeyboardInteractiveAuthentication.TabIndex = 4;
            this.CheckEditSSHAllowAgentForwarding.Name = "CheckEditSSHAllowAgentForwarding";
            this.CheckEditSSHAllowAgentForwarding.Properties.Caption = "Allow Agent &Forwarding";
            this.CheckEditSSHAllowAgentForwarding.TabIndex = 5;
            this.CheckEditSSHAllowAttemptedChangesOfUsername.Name = "CheckEditSSHAllowAttemptedChangesOfUsername";
            this.CheckEditSSHAllowAttemptedChangesOfUsername.Properties.Caption = "Allow attempted Changes of &Username (SSH-2)";
            this.CheckEditSSHAllowAttemptedChangesOfUsername.TabIndex = 6;
            this.CheckEditSSHAttemptGSSAPIAuthentication.Name = "CheckEditSSHAttemptGSSAPIAuthentication";
            this.CheckEditSSHAttemptGSSAPIAuthentication.Properties.Caption = "&Attempt GSSAPI Authentication (SSH-2)";
            this.CheckEditSSHAttemptGSSAPIAuthentication.TabIndex = 0;
            this.CheckEditSSHAllowGSSAPICredentialDelegation.Name = "CheckEditSSHAllowGSSAPICredentialDelegation";
            this.CheckEditSSHAllowGSSAPICredentialDelegation.Properties.Caption = "Allow &GSSAPI Credential Delegation";
            this.CheckEditSSHAllowGSSAPICredentialDelegation.TabIndex = 1;
            this.ListBoxControlSSHGSSAPILibraryOrder.Name = "ListBoxControlSSHGSSAPILibraryOrder";
            this.ListBoxControlSSHGSSAPILibraryOrder.TabIndex = 2;
            this.ListBoxControlSSHGSSAPILibraryOrder.SelectedIndexChanged += new EventHandler(this.ListBoxControlSSHGSSAPILibraryOrder_SelectedIndexChanged);
            this.SimpleButtonGSSAPIUp.Name = "SimpleButtonGSSAPIUp";
            this.SimpleButtonGSSAPIUp.TabIndex = 3;
            this.SimpleButtonGSSAPIUp.Text = "&Up";
            this.SimpleButtonGSSAPIUp.Click += new EventHandler(this.SimpleButtonGSSAPIUp_Click);
            this.SimpleButtonGSSAPIDown.Name = "SimpleButtonGSSAPIDown";
            this.SimpleButtonGSSAPIDown.TabIndex = 4;
            this.SimpleButtonGSSAPIDown.Text = "&Down";
            this.SimpleButtonGSSAPIDown.Click += new EventHandler(this.SimpleButtonGSSAPIDown_Click);
            this.ButtonEditSSHUserSuppliedGSSAPILibraryPath.Name = "ButtonEditSSHUserSuppliedGSSAPILibraryPath";
            this.ButtonEditSSHUserSuppliedGSSAPILibraryPath.TabIndex = 5;
            this.ButtonEditSSHUserSuppliedGSSAPILibraryPath.ButtonClick += new ButtonPressedEventHandler(this.ButtonEditSSHUserSuppliedGSSAPILibraryPath_ButtonClick);
            this.ButtonEditSSHUserSuppliedGSSAPILibraryPath.Enter += new EventHandler(this.SelectAllOnEnter);
            this.CheckEditSSHDontAllocateAPseudoTerminal.Name = "CheckEditSSHDontAllocateAPseudoTerminal";
            this.CheckEditSSHDontAllocateAPseudoTerminal.Properties.Caption = "&Don't allocate a pseudo terminal";
            this.CheckEditSSHDontAllocateAPseudoTerminal.TabIndex = 0;
            this.ComboBoxEditMode.Name = "ComboBoxEditMode";
            this.ComboBoxEditMode.TabIndex = 1;
            this.ComboBoxEditValueType.Name = "ComboBoxEditValueType";
            this.ComboBoxEditValueType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditValueType.Properties.Items.AddRange(new object[] {
            "Auto",
            "Value"});
            this.ComboBoxEditValueType.TabIndex = 2;
            this.ComboBoxEditValueType.SelectedIndexChanged += new EventHandler(this.ComboBoxEditValueType_SelectedIndexChanged);
            this.TextEditValue.Enabled = false;
            this.TextEditValue.Name = "TextEditValue";
            this.TextEditValue.TabIndex = 3;
            this.TextEditValue.Enter += new EventHandler(this.SelectAllOnEnter);
            this.SimpleButtonTTYAdd.Name = "SimpleButtonTTYAdd";
            this.SimpleButtonTTYAdd.TabIndex = 4;
            this.SimpleButtonTTYAdd.Text = "&Add";
            this.SimpleButtonTTYAdd.Click += new EventHandler(this.SimpleButtonTTYAdd_Click);
            this.SimpleButtonTTYRemove.Enabled = false;
            this.SimpleButtonTTYRemove.Name = "SimpleButtonTTYRemove";
            this.SimpleButtonTTYRemove.TabIndex = 5;
            this.SimpleButtonTTYRemove.Text = "&Remove";
            this.SimpleButtonTTYRemove.Click += new EventHandler(this.SimpleButtonTTYRemove_Click);
            this.GridControlTerminalMode.MainView = this.GridViewTerminalMode;
            this.GridControlTerminalMode.Name = "GridControlTerminalMode";
            this.GridControlTerminalMode.TabIndex = 6;
            this.GridControlTerminalMode.ViewCollection.AddRange(new BaseView[] {
            this.GridViewTerminalMode});
            this.GridViewTerminalMode.Columns.AddRange(new GridColumn[] {
            this.GridColumnMode,
            this.GridColumnValue});
            this.GridViewTerminalMode.GridControl = this.GridControlTerminalMode;
            this.GridViewTerminalMode.Name = "GridViewTerminalMode";
            this.GridViewTerminalMode.OptionsBehavior.Editable = false;
            this.GridViewTerminalMode.OptionsView.ShowGroupPanel = false;
            this.GridViewTerminalMode.OptionsView.ShowIndicator = false;
            this.GridViewTerminalMode.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridViewTerminalMode_FocusedRowChanged);
            this.GridColumnMode.Caption = "Mode";
            this.GridColumnMode.FieldName = "Item1";
            this.GridColumnMode.Name = "GridColumnMode";
            this.GridColumnMode.Visible = true;
            this.GridColumnMode.VisibleIndex = 0;
            this.GridColumnValue.Caption = "Value";
            this.GridColumnValue.FieldName = "Item2";
            this.GridColumnValue.Name = "GridColumnValue";
            this.GridColumnValue.Visible = true;
            this.GridColumnValue.VisibleIndex = 1;
            this.CheckEditSSHEnableX11Forwarding.Name = "CheckEditSSHEnableX11Forwarding";
            this.CheckEditSSHEnableX11Forwarding.Properties.Caption = "Enable &X11 Forwarding";
            this.CheckEditSSHEnableX11Forwarding.TabIndex = 0;
            this.TextEditSSHXDisplayLocation.Name = "TextEditSSHXDisplayLocation";
            this.TextEditSSHXDisplayLocation.TabIndex = 1;
            this.TextEditSSHXDisplayLocation.Enter += new EventHandler(this.SelectAllOnEnter);
            this.ComboBoxEditSSHX11AuthenticationProtocol.Name = "ComboBoxEditSSHX11AuthenticationProtocol";
            this.ComboBoxEditSSHX11AuthenticationProtocol.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHX11AuthenticationProtocol.Properties.Items.AddRange(new object[] {
            "MIT-Magic-Cookie-1",
            "XDM-Authorization-1"});
            this.ComboBoxEditSSHX11AuthenticationProtocol.TabIndex = 2;
            this.ButtonEditSSHX11AuthorityFileForLocalDisplay.Name = "ButtonEditSSHX11AuthorityFileForLocalDisplay";
            this.ButtonEditSSHX11AuthorityFileForLocalDisplay.TabIndex = 3;
            this.ButtonEditSSHX11AuthorityFileForLocalDisplay.ButtonClick += new ButtonPressedEventHandler(this.ButtonEditSSHX11AuthorityFileForLocalDisplay_ButtonClick);
            this.ButtonEditSSHX11AuthorityFileForLocalDisplay.Enter += new EventHandler(this.SelectAllOnEnter);
            this.ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages.Name = "ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages";
            this.ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages.TabIndex = 0;
            this.ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage.Name = "ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage";
            this.ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage.TabIndex = 1;
            this.ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication.Name = "ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication";
            this.ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication.TabIndex = 2;
            this.ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages.Name = "ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages";
            this.ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages.TabIndex = 3;
            this.ComboBoxEditSSHBugMiscomputesSSH2HMACKeys.Name = "ComboBoxEditSSHBugMiscomputesSSH2HMACKeys";
            this.ComboBoxEditSSHBugMiscomputesSSH2HMACKeys.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugMiscomputesSSH2HMACKeys.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugMiscomputesSSH2HMACKeys.TabIndex = 4;
            this.ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys.Name = "ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys";
            this.ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys.TabIndex = 5;
            this.ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures.Name = "ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures";
            this.ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures.TabIndex = 6;
            this.ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth.Name = "ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth";
            this.ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth.TabIndex = 7;
            this.ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly.Name = "ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly";
            this.ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly.TabIndex = 8;
            this.ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize.Name = "ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize";
            this.ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize.Properties.Items.AddRange(new object[] {
            "Auto",
            "Off",
            "On"});
            this.ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize.TabIndex = 9;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.EmptySpaceItemInfo,
            this.TabbedControlGroupAdvanced});
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(463, 336);
            this.Root.TextVisible = false;
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(463, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure the SSH protocol settings, such as ciphers, key exchange, authentication, terminal modes, X11 forwarding and server bug workarounds.";
            this.EmptySpaceItemInfo.TextSize = new Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            this.TabbedControlGroupAdvanced.Location = new Point(0, 64);
            this.TabbedControlGroupAdvanced.Name = "TabbedControlGroupAdvanced";
            this.TabbedControlGroupAdvanced.SelectedTabPage = this.LayoutControlGroupGeneral;
            this.TabbedControlGroupAdvanced.SelectedTabPageIndex = 0;
            this.TabbedControlGroupAdvanced.Size = new Size(463, 272);
            this.TabbedControlGroupAdvanced.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TabbedControlGroupAdvanced.TabPages.AddRange(new BaseLayoutItem[] {
            this.LayoutControlGroupGeneral,
            this.LayoutControlGroupEncryption,
            this.LayoutControlGroupKex,
            this.LayoutControlGroupAuth,
            this.LayoutControlGroupGSSAPI,
            this.LayoutControlGroupTTY,
            this.LayoutControlGroupX11,
            this.LayoutControlGroupBugs});
            this.LayoutControlGroupGeneral.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemSSHRemoteCommand,
            this.LayoutControlItemSSHProtocolVersion,
            this.LayoutControlItemSSHDontStartShellOrCommand,
            this.LayoutControlItemSSHEnableCompression,
            this.emptySpaceItemGeneral});
            this.LayoutControlGroupGeneral.Location = new Point(0, 0);
            this.LayoutControlGroupGeneral.Name = "LayoutControlGroupGeneral";
            this.LayoutControlGroupGeneral.Size = new Size(431, 218);
            this.LayoutControlGroupGeneral.Text = "&General";
            this.LayoutControlItemSSHRemoteCommand.Control = this.TextEditSSHRemoteCommand;
            this.LayoutControlItemSSHRemoteCommand.Location = new Point(0, 0);
            this.LayoutControlItemSSHRemoteCommand.Size = new Size(431, 32);
            this.LayoutControlItemSSHRemoteCommand.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHRemoteCommand.Text = "SSH &Remote Command:";
            this.LayoutControlItemSSHRemoteCommand.TextSize = new Size(160, 13);
            this.LayoutControlItemSSHProtocolVersion.Control = this.ComboBoxEditSSHProtocolVersion;
            this.LayoutControlItemSSHProtocolVersion.Location = new Point(0, 32);
            this.LayoutControlItemSSHProtocolVersion.Size = new Size(431, 32);
            this.LayoutControlItemSSHProtocolVersion.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHProtocolVersion.Text = "&Preferred Protocol Version:";
            this.LayoutControlItemSSHProtocolVersion.TextSize = new Size(160, 13);
            this.LayoutControlItemSSHDontStartShellOrCommand.Control = this.CheckEditSSHDontStartShellOrCommand;
            this.LayoutControlItemSSHDontStartShellOrCommand.Location = new Point(0, 64);
            this.LayoutControlItemSSHDontStartShellOrCommand.Size = new Size(431, 31);
            this.LayoutControlItemSSHDontStartShellOrCommand.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHDontStartShellOrCommand.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHDontStartShellOrCommand.TextVisible = false;
            this.LayoutControlItemSSHEnableCompression.Control = this.CheckEditSSHEnableCompression;
            this.LayoutControlItemSSHEnableCompression.Location = new Point(0, 95);
            this.LayoutControlItemSSHEnableCompression.Size = new Size(431, 31);
            this.LayoutControlItemSSHEnableCompression.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHEnableCompression.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHEnableCompression.TextVisible = false;
            this.emptySpaceItemGeneral.AllowHotTrack = false;
            this.emptySpaceItemGeneral.Location = new Point(0, 126);
            this.emptySpaceItemGeneral.Size = new Size(431, 92);
            this.emptySpaceItemGeneral.TextSize = new Size(0, 0);
            this.LayoutControlGroupEncryption.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemEncryption,
            this.LayoutControlItemEncryptionUp,
            this.LayoutControlItemEncryptionDown,
            this.emptySpaceItemEncryption,
            this.LayoutControlItemSSHEnableLegazySingleDESForSSH2});
            this.LayoutControlGroupEncryption.Location = new Point(0, 0);
            this.LayoutControlGroupEncryption.Name = "LayoutControlGroupEncryption";
            this.LayoutControlGroupEncryption.Size = new Size(431, 218);
            this.LayoutControlGroupEncryption.Text = "&Cipher";
            this.LayoutControlItemEncryption.Control = this.ListBoxControlEncryption;
            this.LayoutControlItemEncryption.Location = new Point(0, 0);
            this.LayoutControlItemEncryption.Size = new Size(299, 187);
            this.LayoutControlItemEncryption.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemEncryption.TextSize = new Size(0, 0);
            this.LayoutControlItemEncryption.TextVisible = false;
            this.LayoutControlItemEncryptionUp.Control = this.SimpleButtonEncryptionUp;
            this.LayoutControlItemEncryptionUp.Location = new Point(299, 0);
            this.LayoutControlItemEncryptionUp.Size = new Size(132, 32);
            this.LayoutControlItemEncryptionUp.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemEncryptionUp.TextSize = new Size(0, 0);
            this.LayoutControlItemEncryptionUp.TextVisible = false;
            this.LayoutControlItemEncryptionDown.Control = this.SimpleButtonEncryptionDown;
            this.LayoutControlItemEncryptionDown.Location = new Point(299, 32);
            this.LayoutControlItemEncryptionDown.Size = new Size(132, 32);
            this.LayoutControlItemEncryptionDown.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemEncryptionDown.TextSize = new Size(0, 0);
            this.LayoutControlItemEncryptionDown.TextVisible = false;
            this.emptySpaceItemEncryption.AllowHotTrack = false;
            this.emptySpaceItemEncryption.Location = new Point(299, 64);
            this.emptySpaceItemEncryption.Size = new Size(132, 123);
            this.emptySpaceItemEncryption.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHEnableLegazySingleDESForSSH2.Control = this.CheckEditSSHEnableLegazySingleDESForSSH2;
            this.LayoutControlItemSSHEnableLegazySingleDESForSSH2.Location = new Point(0, 187);
            this.LayoutControlItemSSHEnableLegazySingleDESForSSH2.Size = new Size(431, 31);
            this.LayoutControlItemSSHEnableLegazySingleDESForSSH2.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHEnableLegazySingleDESForSSH2.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHEnableLegazySingleDESForSSH2.TextVisible = false;
            this.LayoutControlGroupKex.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemKex,
            this.LayoutControlItemKexUp,
            this.LayoutControlItemKexDown,
            this.emptySpaceItemKex,
            this.LayoutControlItemSSHMaxMinutesBeforeRekey,
            this.LayoutControlItemSSHMaxDataBeforeRekey});
            this.LayoutControlGroupKex.Location = new Point(0, 0);
            this.LayoutControlGroupKex.Name = "LayoutControlGroupKex";
            this.LayoutControlGroupKex.Size = new Size(431, 218);
            this.LayoutControlGroupKex.Text = "&Kex";
            this.LayoutControlItemKex.Control = this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy;
            this.LayoutControlItemKex.Location = new Point(0, 0);
            this.LayoutControlItemKex.Size = new Size(299, 154);
            this.LayoutControlItemKex.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemKex.TextSize = new Size(0, 0);
            this.LayoutControlItemKex.TextVisible = false;
            this.LayoutControlItemKexUp.Control = this.SimpleButtonKexUp;
            this.LayoutControlItemKexUp.Location = new Point(299, 0);
            this.LayoutControlItemKexUp.Size = new Size(132, 32);
            this.LayoutControlItemKexUp.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemKexUp.TextSize = new Size(0, 0);
            this.LayoutControlItemKexUp.TextVisible = false;
            this.LayoutControlItemKexDown.Control = this.SimpleButtonKexDown;
            this.LayoutControlItemKexDown.Location = new Point(299, 32);
            this.LayoutControlItemKexDown.Size = new Size(132, 32);
            this.LayoutControlItemKexDown.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemKexDown.TextSize = new Size(0, 0);
            this.LayoutControlItemKexDown.TextVisible = false;
            this.emptySpaceItemKex.AllowHotTrack = false;
            this.emptySpaceItemKex.Location = new Point(299, 64);
            this.emptySpaceItemKex.Size = new Size(132, 90);
            this.emptySpaceItemKex.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHMaxMinutesBeforeRekey.Control = this.SpinEditSSHMaxMinutesBeforeRekey;
            this.LayoutControlItemSSHMaxMinutesBeforeRekey.Location = new Point(0, 154);
            this.LayoutControlItemSSHMaxMinutesBeforeRekey.Size = new Size(431, 32);
            this.LayoutControlItemSSHMaxMinutesBeforeRekey.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHMaxMinutesBeforeRekey.Text = "&Max Minutes before Rekey:";
            this.LayoutControlItemSSHMaxMinutesBeforeRekey.TextSize = new Size(160, 13);
            this.LayoutControlItemSSHMaxDataBeforeRekey.Control = this.TextEditSSHMaxDataBeforeRekey;
            this.LayoutControlItemSSHMaxDataBeforeRekey.Location = new Point(0, 186);
            this.LayoutControlItemSSHMaxDataBeforeRekey.Size = new Size(431, 32);
            this.LayoutControlItemSSHMaxDataBeforeRekey.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHMaxDataBeforeRekey.Text = "Max &Data before Rekey:";
            this.LayoutControlItemSSHMaxDataBeforeRekey.TextSize = new Size(160, 13);
            this.LayoutControlGroupAuth.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemSSHBypassAuthentication,
            this.LayoutControlItemSSHDisplayPreAuthenticationBanner,
            this.LayoutControlItemSSHAttemptAuthenticationUsingPageant,
            this.LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication,
            this.LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication,
            this.LayoutControlItemSSHAllowAgentForwarding,
            this.LayoutControlItemSSHAllowAttemptedChangesOfUsername,
            this.emptySpaceItemAuth});
            this.LayoutControlGroupAuth.Location = new Point(0, 0);
            this.LayoutControlGroupAuth.Name = "LayoutControlGroupAuth";
            this.LayoutControlGroupAuth.Size = new Size(431, 218);
            this.LayoutControlGroupAuth.Text = "&Auth";
            this.LayoutControlItemSSHBypassAuthentication.Control = this.CheckEditSSHBypassAuthentication;
            this.LayoutControlItemSSHBypassAuthentication.Location = new Point(0, 0);
            this.LayoutControlItemSSHBypassAuthentication.Size = new Size(431, 31);
            this.LayoutControlItemSSHBypassAuthentication.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHBypassAuthentication.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHBypassAuthentication.TextVisible = false;
            this.LayoutControlItemSSHDisplayPreAuthenticationBanner.Control = this.CheckEditSSHDisplayPreAuthenticationBanner;
            this.LayoutControlItemSSHDisplayPreAuthenticationBanner.Location = new Point(0, 31);
            this.LayoutControlItemSSHDisplayPreAuthenticationBanner.Size = new Size(431, 31);
            this.LayoutControlItemSSHDisplayPreAuthenticationBanner.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHDisplayPreAuthenticationBanner.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHDisplayPreAuthenticationBanner.TextVisible = false;
            this.LayoutControlItemSSHAttemptAuthenticationUsingPageant.Control = this.CheckEditSSHAttemptAuthenticationUsingPageant;
            this.LayoutControlItemSSHAttemptAuthenticationUsingPageant.Location = new Point(0, 62);
            this.LayoutControlItemSSHAttemptAuthenticationUsingPageant.Size = new Size(431, 31);
            this.LayoutControlItemSSHAttemptAuthenticationUsingPageant.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHAttemptAuthenticationUsingPageant.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHAttemptAuthenticationUsingPageant.TextVisible = false;
            this.LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication.Control = this.CheckEditSSHAttemptTISOrCryptoCardAuthentication;
            this.LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication.Location = new Point(0, 93);
            this.LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication.Size = new Size(431, 31);
            this.LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication.TextVisible = false;
            this.LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication.Control = this.CheckEditSSHAttemptKeyboardInteractiveAuthentication;
            this.LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication.Location = new Point(0, 124);
            this.LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication.Size = new Size(431, 31);
            this.LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication.TextVisible = false;
            this.LayoutControlItemSSHAllowAgentForwarding.Control = this.CheckEditSSHAllowAgentForwarding;
            this.LayoutControlItemSSHAllowAgentForwarding.Location = new Point(0, 155);
            this.LayoutControlItemSSHAllowAgentForwarding.Size = new Size(431, 31);
            this.LayoutControlItemSSHAllowAgentForwarding.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHAllowAgentForwarding.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHAllowAgentForwarding.TextVisible = false;
            this.LayoutControlItemSSHAllowAttemptedChangesOfUsername.Control = this.CheckEditSSHAllowAttemptedChangesOfUsername;
            this.LayoutControlItemSSHAllowAttemptedChangesOfUsername.Location = new Point(0, 186);
            this.LayoutControlItemSSHAllowAttemptedChangesOfUsername.Size = new Size(431, 31);
            this.LayoutControlItemSSHAllowAttemptedChangesOfUsername.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHAllowAttemptedChangesOfUsername.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHAllowAttemptedChangesOfUsername.TextVisible = false;
            this.emptySpaceItemAuth.AllowHotTrack = false;
            this.emptySpaceItemAuth.Location = new Point(0, 217);
            this.emptySpaceItemAuth.Size = new Size(431, 1);
            this.emptySpaceItemAuth.TextSize = new Size(0, 0);
            this.LayoutControlGroupGSSAPI.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemSSHAttemptGSSAPIAuthentication,
            this.LayoutControlItemSSHAllowGSSAPICredentialDelegation,
            this.LayoutControlItemGSSAPI,
            this.LayoutControlItemGSSAPIUp,
            this.LayoutControlItemGSSAPIDown,
            this.emptySpaceItemGSSAPI,
            this.LayoutControlItemSSHUserSuppliedGSSAPILibraryPath,
            this.emptySpaceItemGSSAPI2});
            this.LayoutControlGroupGSSAPI.Location = new Point(0, 0);
            this.LayoutControlGroupGSSAPI.Name = "LayoutControlGroupGSSAPI";
            this.LayoutControlGroupGSSAPI.Size = new Size(431, 218);
            this.LayoutControlGroupGSSAPI.Text = "GSS&API";
            this.LayoutControlItemSSHAttemptGSSAPIAuthentication.Control = this.CheckEditSSHAttemptGSSAPIAuthentication;
            this.LayoutControlItemSSHAttemptGSSAPIAuthentication.Location = new Point(0, 0);
            this.LayoutControlItemSSHAttemptGSSAPIAuthentication.Size = new Size(431, 31);
            this.LayoutControlItemSSHAttemptGSSAPIAuthentication.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHAttemptGSSAPIAuthentication.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHAttemptGSSAPIAuthentication.TextVisible = false;
            this.LayoutControlItemSSHAllowGSSAPICredentialDelegation.Control = this.CheckEditSSHAllowGSSAPICredentialDelegation;
            this.LayoutControlItemSSHAllowGSSAPICredentialDelegation.Location = new Point(0, 31);
            this.LayoutControlItemSSHAllowGSSAPICredentialDelegation.Size = new Size(431, 31);
            this.LayoutControlItemSSHAllowGSSAPICredentialDelegation.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHAllowGSSAPICredentialDelegation.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHAllowGSSAPICredentialDelegation.TextVisible = false;
            this.LayoutControlItemGSSAPI.Control = this.ListBoxControlSSHGSSAPILibraryOrder;
            this.LayoutControlItemGSSAPI.Location = new Point(0, 62);
            this.LayoutControlItemGSSAPI.Size = new Size(299, 92);
            this.LayoutControlItemGSSAPI.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemGSSAPI.TextSize = new Size(0, 0);
            this.LayoutControlItemGSSAPI.TextVisible = false;
            this.LayoutControlItemGSSAPIUp.Control = this.SimpleButtonGSSAPIUp;
            this.LayoutControlItemGSSAPIUp.Location = new Point(299, 62);
            this.LayoutControlItemGSSAPIUp.Size = new Size(132, 32);
            this.LayoutControlItemGSSAPIUp.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemGSSAPIUp.TextSize = new Size(0, 0);
            this.LayoutControlItemGSSAPIUp.TextVisible = false;
            this.LayoutControlItemGSSAPIDown.Control = this.SimpleButtonGSSAPIDown;
            this.LayoutControlItemGSSAPIDown.Location = new Point(299, 94);
            this.LayoutControlItemGSSAPIDown.Size = new Size(132, 32);
            this.LayoutControlItemGSSAPIDown.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemGSSAPIDown.TextSize = new Size(0, 0);
            this.LayoutControlItemGSSAPIDown.TextVisible = false;
            this.emptySpaceItemGSSAPI.AllowHotTrack = false;
            this.emptySpaceItemGSSAPI.Location = new Point(299, 126);
            this.emptySpaceItemGSSAPI.Size = new Size(132, 28);
            this.emptySpaceItemGSSAPI.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHUserSuppliedGSSAPILibraryPath.Control = this.ButtonEditSSHUserSuppliedGSSAPILibraryPath;
            this.LayoutControlItemSSHUserSuppliedGSSAPILibraryPath.Location = new Point(0, 154);
            this.LayoutControlItemSSHUserSuppliedGSSAPILibraryPath.Size = new Size(431, 32);
            this.LayoutControlItemSSHUserSuppliedGSSAPILibraryPath.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHUserSuppliedGSSAPILibraryPath.Text = "&User-Supplied GSSAPI Library:";
            this.LayoutControlItemSSHUserSuppliedGSSAPILibraryPath.TextSize = new Size(160, 13);
            this.emptySpaceItemGSSAPI2.AllowHotTrack = false;
            this.emptySpaceItemGSSAPI2.Location = new Point(0, 186);
            this.emptySpaceItemGSSAPI2.Size = new Size(431, 32);
            this.emptySpaceItemGSSAPI2.TextSize = new Size(0, 0);
            this.LayoutControlGroupTTY.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemSSHDontAllocateAPseudoTerminal,
            this.LayoutControlItemMode,
            this.LayoutControlItemValueType,
            this.LayoutControlItemValue,
            this.LayoutControlItemTTYAdd,
            this.LayoutControlItemTTYRemove,
            this.LayoutControlItemTerminalMode});
            this.LayoutControlGroupTTY.Location = new Point(0, 0);
            this.LayoutControlGroupTTY.Name = "LayoutControlGroupTTY";
            this.LayoutControlGroupTTY.Size = new Size(431, 218);
            this.LayoutControlGroupTTY.Text = "&TTY";
            this.LayoutControlItemSSHDontAllocateAPseudoTerminal.Control = this.CheckEditSSHDontAllocateAPseudoTerminal;
            this.LayoutControlItemSSHDontAllocateAPseudoTerminal.Location = new Point(0, 0);
            this.LayoutControlItemSSHDontAllocateAPseudoTerminal.Size = new Size(431, 31);
            this.LayoutControlItemSSHDontAllocateAPseudoTerminal.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHDontAllocateAPseudoTerminal.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHDontAllocateAPseudoTerminal.TextVisible = false;
            this.LayoutControlItemMode.Control = this.ComboBoxEditMode;
            this.LayoutControlItemMode.Location = new Point(0, 31);
            this.LayoutControlItemMode.Size = new Size(216, 32);
            this.LayoutControlItemMode.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemMode.Text = "M&ode:";
            this.LayoutControlItemMode.TextSize = new Size(40, 13);
            this.LayoutControlItemValueType.Control = this.ComboBoxEditValueType;
            this.LayoutControlItemValueType.Location = new Point(216, 31);
            this.LayoutControlItemValueType.Size = new Size(215, 32);
            this.LayoutControlItemValueType.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemValueType.Text = "Value &Type:";
            this.LayoutControlItemValueType.TextSize = new Size(60, 13);
            this.LayoutControlItemValue.Control = this.TextEditValue;
            this.LayoutControlItemValue.Location = new Point(0, 63);
            this.LayoutControlItemValue.Size = new Size(216, 32);
            this.LayoutControlItemValue.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemValue.Text = "&Value:";
            this.LayoutControlItemValue.TextSize = new Size(40, 13);
            this.LayoutControlItemTTYAdd.Control = this.SimpleButtonTTYAdd;
            this.LayoutControlItemTTYAdd.Location = new Point(216, 63);
            this.LayoutControlItemTTYAdd.Size = new Size(107, 32);
            this.LayoutControlItemTTYAdd.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTTYAdd.TextSize = new Size(0, 0);
            this.LayoutControlItemTTYAdd.TextVisible = false;
            this.LayoutControlItemTTYRemove.Control = this.SimpleButtonTTYRemove;
            this.LayoutControlItemTTYRemove.Location = new Point(323, 63);
            this.LayoutControlItemTTYRemove.Size = new Size(108, 32);
            this.LayoutControlItemTTYRemove.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTTYRemove.TextSize = new Size(0, 0);
            this.LayoutControlItemTTYRemove.TextVisible = false;
            this.LayoutControlItemTerminalMode.Control = this.GridControlTerminalMode;
            this.LayoutControlItemTerminalMode.Location = new Point(0, 95);
            this.LayoutControlItemTerminalMode.Size = new Size(431, 123);
            this.LayoutControlItemTerminalMode.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTerminalMode.TextSize = new Size(0, 0);
            this.LayoutControlItemTerminalMode.TextVisible = false;
            this.LayoutControlGroupX11.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemSSHEnableX11Forwarding,
            this.LayoutControlItemSSHXDisplayLocation,
            this.LayoutControlItemSSHX11AuthenticationProtocol,
            this.LayoutControlItemSSHX11AuthorityFileForLocalDisplay,
            this.emptySpaceItemX11});
            this.LayoutControlGroupX11.Location = new Point(0, 0);
            this.LayoutControlGroupX11.Name = "LayoutControlGroupX11";
            this.LayoutControlGroupX11.Size = new Size(431, 218);
            this.LayoutControlGroupX11.Text = "&X11";
            this.LayoutControlItemSSHEnableX11Forwarding.Control = this.CheckEditSSHEnableX11Forwarding;
            this.LayoutControlItemSSHEnableX11Forwarding.Location = new Point(0, 0);
            this.LayoutControlItemSSHEnableX11Forwarding.Size = new Size(431, 31);
            this.LayoutControlItemSSHEnableX11Forwarding.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHEnableX11Forwarding.TextSize = new Size(0, 0);
            this.LayoutControlItemSSHEnableX11Forwarding.TextVisible = false;
            this.LayoutControlItemSSHXDisplayLocation.Control = this.TextEditSSHXDisplayLocation;
            this.LayoutControlItemSSHXDisplayLocation.Location = new Point(0, 31);
            this.LayoutControlItemSSHXDisplayLocation.Size = new Size(431, 32);
            this.LayoutControlItemSSHXDisplayLocation.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHXDisplayLocation.Text = "X &Display Location:";
            this.LayoutControlItemSSHXDisplayLocation.TextSize = new Size(160, 13);
            this.LayoutControlItemSSHX11AuthenticationProtocol.Control = this.ComboBoxEditSSHX11AuthenticationProtocol;
            this.LayoutControlItemSSHX11AuthenticationProtocol.Location = new Point(0, 63);
            this.LayoutControlItemSSHX11AuthenticationProtocol.Size = new Size(431, 32);
            this.LayoutControlItemSSHX11AuthenticationProtocol.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHX11AuthenticationProtocol.Text = "X11 Authentication &Protocol:";
            this.LayoutControlItemSSHX11AuthenticationProtocol.TextSize = new Size(160, 13);
            this.LayoutControlItemSSHX11AuthorityFileForLocalDisplay.Control = this.ButtonEditSSHX11AuthorityFileForLocalDisplay;
            this.LayoutControlItemSSHX11AuthorityFileForLocalDisplay.Location = new Point(0, 95);
            this.LayoutControlItemSSHX11AuthorityFileForLocalDisplay.Size = new Size(431, 32);
            this.LayoutControlItemSSHX11AuthorityFileForLocalDisplay.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSSHX11AuthorityFileForLocalDisplay.Text = "X Authority &File for Local Display:";
            this.LayoutControlItemSSHX11AuthorityFileForLocalDisplay.TextSize = new Size(160, 13);
            this.emptySpaceItemX11.AllowHotTrack = false;
            this.emptySpaceItemX11.Location = new Point(0, 127);
            this.emptySpaceItemX11.Size = new Size(431, 91);
            this.emptySpaceItemX11.TextSize = new Size(0, 0);
            this.LayoutControlGroupBugs.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages,
            this.LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage,
            this.LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication,
            this.LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages,
            this.LayoutControlItemSSHBugMiscomputesSSH2HMACKeys,
            this.LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys,
            this.LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures,
            this.LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth,
            this.LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly,
            this.LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize,
            this.emptySpaceItemBugs});
            this.LayoutControlGroupBugs.Location = new Point(0, 0);
            this.LayoutControlGroupBugs.Name = "LayoutControlGroupBugs";
            this.LayoutControlGroupBugs.Size = new Size(431, 218);
            this.LayoutControlGroupBugs.Text = "&Bugs";
            this.LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages.Control = this.ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages;
            this.LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages.Location = new Point(0, 0);
            this.LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages.Text = "&Chokes on SSH-1 Ignore Messages:";
            this.LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage.Control = this.ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage;
            this.LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage.Location = new Point(0, 21);
            this.LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage.Text = "&Refuses all SSH-1 Password Camouflage:";
            this.LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication.Control = this.ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication;
            this.LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication.Location = new Point(0, 42);
            this.LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication.Text = "C&hokes on SSH-1 RSA Authentication:";
            this.LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages.Control = this.ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages;
            this.LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages.Location = new Point(0, 63);
            this.LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages.Text = "Ch&okes on SSH-2 Ignore Messages:";
            this.LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugMiscomputesSSH2HMACKeys.Control = this.ComboBoxEditSSHBugMiscomputesSSH2HMACKeys;
            this.LayoutControlItemSSHBugMiscomputesSSH2HMACKeys.Location = new Point(0, 84);
            this.LayoutControlItemSSHBugMiscomputesSSH2HMACKeys.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugMiscomputesSSH2HMACKeys.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugMiscomputesSSH2HMACKeys.Text = "&Miscomputes SSH-2 HMAC Keys:";
            this.LayoutControlItemSSHBugMiscomputesSSH2HMACKeys.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys.Control = this.ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys;
            this.LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys.Location = new Point(0, 105);
            this.LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys.Text = "Miscomputes SSH-2 &Encryption Keys:";
            this.LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures.Control = this.ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures;
            this.LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures.Location = new Point(0, 126);
            this.LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures.Text = "Requires Padding on SSH-2 RSA &Signatures:";
            this.LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth.Control = this.ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth;
            this.LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth.Location = new Point(0, 147);
            this.LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth.Text = "Misuses the Session I&D in SSH-2 PK Authentication:";
            this.LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly.Control = this.ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly;
            this.LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly.Location = new Point(0, 168);
            this.LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly.Text = "Handles SSH-2 Keys Re-E&xchange Badly:";
            this.LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly.TextSize = new Size(280, 13);
            this.LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize.Control = this.ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize;
            this.LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize.Location = new Point(0, 189);
            this.LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize.Size = new Size(431, 21);
            this.LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize.Spacing = new XtraLayout.Utils.Padding(4, 4, 0, 0);
            this.LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize.Text = "Ignores SSH-2 Maximum Packet Si&ze:";
            this.LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize.TextSize = new Size(280, 13);
            this.emptySpaceItemBugs.AllowHotTrack = false;
            this.emptySpaceItemBugs.Location = new Point(0, 210);
            this.emptySpaceItemBugs.Size = new Size(431, 8);
            this.emptySpaceItemBugs.TextSize = new Size(0, 0);
            this.Appearance.Font = new Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "SSHSettingsPage";
            this.Size = new Size(500, 350);
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((ISupportInitialize)(this.ListBoxControlEncryption)).EndInit();
            ((ISupportInitialize)(this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy)).EndInit();
            ((ISupportInitialize)(this.ListBoxControlSSHGSSAPILibraryOrder)).EndInit();
            ((ISupportInitialize)(this.GridControlTerminalMode)).EndInit();
            ((ISupportInitialize)(this.GridViewTerminalMode)).EndInit();
            ((ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private LayoutControl LayoutControlMain;
        private TextEdit TextEditSSHRemoteCommand;
        private ComboBoxEdit ComboBoxEditSSHProtocolVersion;
        private CheckEdit CheckEditSSHDontStartShellOrCommand;
        private CheckEdit CheckEditSSHEnableCompression;
        private ListBoxControl ListBoxControlEncryption;
        private ImageTextSimpleButton SimpleButtonEncryptionUp;
        private ImageTextSimpleButton SimpleButtonEncryptionDown;
        private CheckEdit CheckEditSSHEnableLegazySingleDESForSSH2;
        private ListBoxControl ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy;
        private ImageTextSimpleButton SimpleButtonKexUp;
        private ImageTextSimpleButton SimpleButtonKexDown;
        private SpinEdit SpinEditSSHMaxMinutesBeforeRekey;
        private TextEdit TextEditSSHMaxDataBeforeRekey;
        private CheckEdit CheckEditSSHBypassAuthentication;
        private CheckEdit CheckEditSSHDisplayPreAuthenticationBanner;
        private CheckEdit CheckEditSSHAttemptAuthenticationUsingPageant;
        private CheckEdit CheckEditSSHAttemptTISOrCryptoCardAuthentication;
        private CheckEdit CheckEditSSHAttemptKeyboardInteractiveAuthentication;
        private CheckEdit CheckEditSSHAllowAgentForwarding;
        private CheckEdit CheckEditSSHAllowAttemptedChangesOfUsername;
        private CheckEdit CheckEditSSHAttemptGSSAPIAuthentication;
        private CheckEdit CheckEditSSHAllowGSSAPICredentialDelegation;
        private ListBoxControl ListBoxControlSSHGSSAPILibraryOrder;
        private ImageTextSimpleButton SimpleButtonGSSAPIUp;
        private ImageTextSimpleButton SimpleButtonGSSAPIDown;
        private ButtonEdit ButtonEditSSHUserSuppliedGSSAPILibraryPath;
        private CheckEdit CheckEditSSHDontAllocateAPseudoTerminal;
        private ComboBoxEdit ComboBoxEditMode;
        private ComboBoxEdit ComboBoxEditValueType;
        private TextEdit TextEditValue;
        private ImageTextSimpleButton SimpleButtonTTYAdd;
        private ImageTextSimpleButton SimpleButtonTTYRemove;
        private GridControl GridControlTerminalMode;
        private CheckEdit CheckEditSSHEnableX11Forwarding;
        private TextEdit TextEditSSHXDisplayLocation;
        private ComboBoxEdit ComboBoxEditSSHX11AuthenticationProtocol;
        private ButtonEdit ButtonEditSSHX11AuthorityFileForLocalDisplay;
        private ComboBoxEdit ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages;
        private ComboBoxEdit ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage;
        private ComboBoxEdit ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication;
        private ComboBoxEdit ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages;
        private ComboBoxEdit ComboBoxEditSSHBugMiscomputesSSH2HMACKeys;
        private ComboBoxEdit ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys;
        private ComboBoxEdit ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures;
        private ComboBoxEdit ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth;
        private ComboBoxEdit ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly;
        private ComboBoxEdit ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize;
        private GridView GridViewTerminalMode;
        private GridColumn GridColumnMode;
        private GridColumn GridColumnValue;
        private LayoutControlGroup Root;
        private EmptySpaceItem EmptySpaceItemInfo;
        private TabbedControlGroup TabbedControlGroupAdvanced;
        private LayoutControlGroup LayoutControlGroupGeneral;
        private LayoutControlItem LayoutControlItemSSHRemoteCommand;
        private LayoutControlItem LayoutControlItemSSHProtocolVersion;
        private LayoutControlItem LayoutControlItemSSHDontStartShellOrCommand;
        private LayoutControlItem LayoutControlItemSSHEnableCompression;
        private EmptySpaceItem emptySpaceItemGeneral;
        private LayoutControlGroup LayoutControlGroupEncryption;
        private LayoutControlItem LayoutControlItemEncryption;
        private LayoutControlItem LayoutControlItemEncryptionUp;
        private LayoutControlItem LayoutControlItemEncryptionDown;
        private EmptySpaceItem emptySpaceItemEncryption;
        private LayoutControlItem LayoutControlItemSSHEnableLegazySingleDESForSSH2;
        private LayoutControlGroup LayoutControlGroupKex;
        private LayoutControlItem LayoutControlItemKex;
        private LayoutControlItem LayoutControlItemKexUp;
        private LayoutControlItem LayoutControlItemKexDown;
        private EmptySpaceItem emptySpaceItemKex;
        private LayoutControlItem LayoutControlItemSSHMaxMinutesBeforeRekey;
        private LayoutControlItem LayoutControlItemSSHMaxDataBeforeRekey;
        private LayoutControlGroup LayoutControlGroupAuth;
        private LayoutControlItem LayoutControlItemSSHBypassAuthentication;
        private LayoutControlItem LayoutControlItemSSHDisplayPreAuthenticationBanner;
        private LayoutControlItem LayoutControlItemSSHAttemptAuthenticationUsingPageant;
        private LayoutControlItem LayoutControlItemSSHAttemptTISOrCryptoCardAuthentication;
        private LayoutControlItem LayoutControlItemSSHAttemptKeyboardInteractiveAuthentication;
        private LayoutControlItem LayoutControlItemSSHAllowAgentForwarding;
        private LayoutControlItem LayoutControlItemSSHAllowAttemptedChangesOfUsername;
        private EmptySpaceItem emptySpaceItemAuth;
        private LayoutControlGroup LayoutControlGroupGSSAPI;
        private LayoutControlItem LayoutControlItemSSHAttemptGSSAPIAuthentication;
        private LayoutControlItem LayoutControlItemSSHAllowGSSAPICredentialDelegation;
        private LayoutControlItem LayoutControlItemGSSAPI;
        private LayoutControlItem LayoutControlItemGSSAPIUp;
        private LayoutControlItem LayoutControlItemGSSAPIDown;
        private EmptySpaceItem emptySpaceItemGSSAPI;
        private LayoutControlItem LayoutControlItemSSHUserSuppliedGSSAPILibraryPath;
        private EmptySpaceItem emptySpaceItemGSSAPI2;
        private LayoutControlGroup LayoutControlGroupTTY;
        private LayoutControlItem LayoutControlItemSSHDontAllocateAPseudoTerminal;
        private LayoutControlItem LayoutControlItemMode;
        private LayoutControlItem LayoutControlItemValueType;
        private LayoutControlItem LayoutControlItemValue;
        private LayoutControlItem LayoutControlItemTTYAdd;
        private LayoutControlItem LayoutControlItemTTYRemove;
        private LayoutControlItem LayoutControlItemTerminalMode;
        private LayoutControlGroup LayoutControlGroupX11;
        private LayoutControlItem LayoutControlItemSSHEnableX11Forwarding;
        private LayoutControlItem LayoutControlItemSSHXDisplayLocation;
        private LayoutControlItem LayoutControlItemSSHX11AuthenticationProtocol;
        private LayoutControlItem LayoutControlItemSSHX11AuthorityFileForLocalDisplay;
        private EmptySpaceItem emptySpaceItemX11;
        private LayoutControlGroup LayoutControlGroupBugs;
        private LayoutControlItem LayoutControlItemSSHBugChokesOnSSH1IgnoreMessages;
        private LayoutControlItem LayoutControlItemSSHBugRefusesAllSSH1PasswordCamouflage;
        private LayoutControlItem LayoutControlItemSSHBugChokesOnSSH1RSAAuthentication;
        private LayoutControlItem LayoutControlItemSSHBugChokesOnSSH2IgnoreMessages;
        private LayoutControlItem LayoutControlItemSSHBugMiscomputesSSH2HMACKeys;
        private LayoutControlItem LayoutControlItemSSHBugMiscomputesSSH2EncryptionKeys;
        private LayoutControlItem LayoutControlItemSSHBugRequiresPaddingOnSSH2RSASignatures;
        private LayoutControlItem LayoutControlItemSSHBugMisusesTheSessionIDInSSH2PKAuth;
        private LayoutControlItem LayoutControlItemSSHBugHandlesSSH2KeyReExchangeBadly;
        private LayoutControlItem LayoutControlItemSSHBugIgnoresSSH2MaximumPacketSize;
        private EmptySpaceItem emptySpaceItemBugs;
        #endregion
    }
}
