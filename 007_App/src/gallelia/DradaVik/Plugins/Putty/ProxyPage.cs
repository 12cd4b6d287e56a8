/*
 * Edits the proxy settings of an SSH connection object: the mode, server, port, proxy credentials
 * and the advanced options. SetPageFromObject copies the connection's values into the editors and
 * then runs the proxy-mode handler, so that only the fields that matter for the chosen mode and
 * credential mode are shown. UpdateObjectFromPage copies the values back and turns the six-entry
 * mode list into a separate ProxyMode number. The two SelectedIndexChanged handlers,
 * RefreshOverrideStates and OnOverrideChanged all read the same two combo box indexes, so the item
 * order in those lists is part of the stored format. LoadCredentials rebuilds both credential
 * pickers from the store; it runs on load and again after a credential is added or edited.
 */
using Resources;
namespace gallelia.DradaVik.Plugins.Putty
{
    using App.ExternalApp.Pages;
    using App.PortForwarding;
    using App.SimpleButtons;
    using App.Vnc.Pages;
    using App.Web.Pages;
    using gallelia.DradaVik.Shell;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using ns33;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using UiHelpers;

    /// <summary>
    /// The working values live in the editor controls between load and save. SetPageFromObject
    /// fills them, the event handlers change only visibility, enabled state and the credential
    /// lists, and UpdateObjectFromPage reads them back. ValidatePage stores its reason in
    /// ErrorMessage, which GetErrorMessage returns, so a caller reads the message after validation
    /// fails. The static CreatePage, GetPageTitle and GetPageIcon members supply a new instance,
    /// the translated title and the small icon without needing an existing page.
    /// </summary>
    public class ProxyPage : PropertyPageBase
    {
        /// <summary>
        /// Holds the connection from the last SetPageFromObject call and is set only after the type
        /// check passes. It is read there for the document's password-hiding lock and for the
        /// initial values. UpdateObjectFromPage writes to the object it is given, not to this
        /// field.
        /// </summary>
        private RoyalDocumentLibrary.RoyalSSHConnection rs;
        /// <summary>
        /// These values must equal the IDs passed to AddOverride and
        /// SetOverrideEnabled. The switch in OnOverrideChanged compares against them.
        /// </summary>
        private const string ProxyModeKey = "ProxyMode";
        /// <summary>
        /// The switch compares each remaining key case-sensitively, while SetPageFromObject and
        /// RefreshOverrideStates pass the same text as string literals rather than these constants.
        /// For example, the credential ID key ends in upper-case "ID". A literal spelled
        /// "ProxyCredentialId" would never reach its case, and the predefined-credential lookup
        /// would never be toggled.
        /// </summary>
        private const string ProxyServerKey = "ProxyServer";
        private const string ProxyPortKey = "ProxyPort";
        private const string ProxyCredentialModeKey = "ProxyCredentialMode";
        private const string ProxyUserNameKey = "ProxyUserName";
        private const string ProxyPasswordKey = "ProxyPassword";
        private const string ProxyCredentialIdKey = "ProxyCredentialID";
        private const string ProxyCredentialNameKey = "ProxyCredentialName";
        private const string ProxyExcludedHostsKey = "ProxyExcludedHosts";
        private const string ProxyConsiderProxyingLocalHostConnectionsKey = "ProxyConsiderProxyingLocalHostConnections";
        private const string ProxyDoDNSLookupAtProxyEndKey = "ProxyDoDNSLookupAtProxyEnd";
        private const string ProxyTelnetOrLocalProxyCommandKey = "ProxyTelnetOrLocalProxyCommand";
        private IContainer components;
        private LayoutControl LayoutControlMain;
        /// <summary>
        /// Six-entry mode list. Its index is stored as ProxyModePutty and is also translated into
        /// ProxyMode on save. Index 0 means a direct connection and hides every other General-tab
        /// field.
        /// </summary>
        private ComboBoxEdit ComboBoxProxyMode;
        private TextEdit TextBoxProxyServer;
        /// <summary>
        /// Index 0 to 4 picks how the proxy logs on. Only 2, 3 and 4 reveal extra fields: username
        /// and password, an existing credential, or a credential name.
        /// </summary>
        private ComboBoxEdit ComboBoxCredentialMode;
        /// <summary>
        /// Its drop-down lists the names of known credentials, but its Text is saved as typed. A
        /// name therefore does not need to match any credential while editing.
        /// </summary>
        private ComboBoxEdit ComboBoxCredentialName;
        /// <summary>
        /// Bound to the tuple list built by LoadCredentials. Its EditValue is the chosen tuple's
        /// Guid, and the placeholder row uses Guid.Empty.
        /// </summary>
        private LookUpEdit ComboBoxPredefinedCredential;
        private ImageTextSimpleButton ButtonAdd;
        private ImageTextSimpleButton ButtonEdit;
        private PasswordButtonEdit TextBoxPassword;
        private TextEdit TextBoxUsername;
        private LayoutControlGroup Root;
        /// <summary>
        /// Hosts ComboBoxCredentialMode, and its visibility follows the proxy mode.
        /// </summary>
        private LayoutControlItem LayoutControlItemLogonMethod;
        /// <summary>
        /// These three credential groups exclude one another:
        /// ComboBoxCredentialMode_SelectedIndexChanged hides all of them and then shows at most
        /// one.
        /// </summary>
        private LayoutControlGroup LayoutControlGroupUsernamePassword;
        private LayoutControlItem LayoutControlItemUsername;
        private LayoutControlItem LayoutControlItemPassword;
        private LayoutControlGroup LayoutControlGroupExisting;
        private LayoutControlItem LayoutControlItemAdd;
        private LayoutControlItem LayoutControlItemEdit;
        private LayoutControlItem LayoutControlItemCredential;
        private LayoutControlGroup LayoutControlGroupByName;
        private LayoutControlItem LayoutControlItemCredentialName;
        private LayoutControlItem LayoutControlItemProxyServer;
        /// <summary>
        /// Whole-number port editor. The load step passes bounds 1 and 65535 for its value, and the
        /// save step casts it to int.
        /// </summary>
        private SpinEdit SpinEditProxyPort;
        private LayoutControlItem LayoutControlItemProxyPort;
        /// <summary>
        /// The selected tab decides which override IDs RefreshOverrideStates enables.
        /// </summary>
        private TabbedControlGroup TabbedControlGroupMain;
        private LayoutControlGroup LayoutControlGroupGeneral;
        private LayoutControlItem LayoutControlItemProxyMode;
        private LayoutControlGroup LayoutControlGroupAdvanced;
        /// <summary>
        /// Header strip above the tabs that shows the page image and an explanatory caption, both
        /// set in LoadLanguageAndResources.
        /// </summary>
        private EmptySpaceItem EmptySpaceItemInfo;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit TextEditProxyExcludedHosts;
        private LayoutControlItem LayoutControlItemProxyExcludedHosts;
        private CheckEdit CheckEditProxyConsiderProxyingLocalHostConnections;
        private LayoutControlItem LayoutControlItemProxyConsiderProxyingLocalHostConnections;
        /// <summary>
        /// Indexes 0, 1 and 2 stand for No, Auto and Yes, and the index is saved as that number.
        /// </summary>
        private ComboBoxEdit ComboBoxEditProxyDoDNSLookupAtProxyEnd;
        private LayoutControlItem LayoutControlItemProxyDoDNSLookupAtProxyEnd;
        private TextEdit TextEditProxyTelnetOrLocalProxyCommand;
        private LayoutControlItem LayoutControlItemProxyTelnetOrLocalProxyCommand;
        private EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Builds the controls, then sets up the credential lookup so it can bind the four-item
        /// tuples that LoadCredentials supplies. This has to follow InitializeComponent_1, because
        /// that method creates ComboBoxPredefinedCredential.
        /// </summary>
        public ProxyPage()
        {
            this.InitializeComponent_1();
            // Item1 of each tuple is the credential Guid, so EditValue holds a Guid.
            // ButtonEdit_Click, the EditValueChanged handler and UpdateObjectFromPage all rely on
            // that type.
            this.ComboBoxPredefinedCredential.Properties.ValueMember = "Item1";
            this.ComboBoxPredefinedCredential.Properties.DisplayMember = "Item2";
            // Popup columns in display order are name (Item2), username (Item4) and then path
            // (Item3), which differs from the tuple order of ID, name, path, username. The first
            // two captions have their accelerator ampersand stripped; "Path" has none.
            this.ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item2", global::Resources.Localizer.Translate("Display &Name").StripAccelerator()));
            this.ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item4", global::Resources.Localizer.Translate("&Username").StripAccelerator()));
            this.ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item3", global::Resources.Localizer.Translate("Path")));
            // Best-fit mode sizes the popup columns to their content and resizes the popup to fit
            // them.
            this.ComboBoxPredefinedCredential.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
        }

        /// <summary>
        /// Calls the base first, then replaces the fixed English texts and tooltips from
        /// InitializeComponent_1 with translated ones. Each editor's SuperTip is rebuilt through
        /// ToolTipFactory. The password toggle button keeps its own tooltip from
        /// InitializeComponent_1.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            // The header image is assigned only here; InitializeComponent_1 gives the info strip
            // no image.
            this.EmptySpaceItemInfo.Image = PageImages.PageProxy_48x48;
            this.EmptySpaceItemInfo.Text = Localizer.Translate("Configure whether or not to use a proxy server and which proxy type should be used to connect to the SSH server.");
            this.LayoutControlGroupGeneral.Text = Localizer.Translate("&General");
            this.LayoutControlGroupAdvanced.Text = Localizer.Translate("&Advanced");
            this.LayoutControlItemProxyMode.Text = Localizer.Translate("&Proxy Mode").AppendColon();
            this.ComboBoxProxyMode.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&Proxy Mode").StripAccelerator(), global::Resources.Localizer.Translate("Specifies when to use a proxy server or not."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate(""), "");
            // Clearing before refilling stops repeated calls from appending a second copy. The
            // order must stay No proxy, Socks 4, Socks 5, Http, Telnet, Local, because indexes 0
            // to 5 are what gets loaded, saved and mapped to ProxyMode.
            this.ComboBoxProxyMode.Properties.Items.Clear();
            this.ComboBoxProxyMode.Properties.Items.Add(Localizer.Translate("No proxy (direct connect)"));
            // The protocol names are added untranslated; only the first and last entries go
            // through the localizer.
            this.ComboBoxProxyMode.Properties.Items.Add("Socks 4");
            this.ComboBoxProxyMode.Properties.Items.Add("Socks 5");
            this.ComboBoxProxyMode.Properties.Items.Add("Http");
            this.ComboBoxProxyMode.Properties.Items.Add("Telnet");
            this.ComboBoxProxyMode.Properties.Items.Add(Localizer.Translate("Local"));
            this.LayoutControlItemProxyServer.Text = Localizer.Translate("Proxy &Server").AppendColon();
            this.TextBoxProxyServer.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("Proxy &Server").StripAccelerator(), global::Resources.Localizer.Translate("Specifies the host name of the proxy server."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate(""), "");
            this.LayoutControlItemProxyPort.Text = Localizer.Translate("P&ort").AppendColon();
            this.SpinEditProxyPort.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("P&ort").StripAccelerator(), global::Resources.Localizer.Translate("Specifies the proxy port to be used."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate(""), "");
            // ComboBoxCredentialMode's five items are not refilled in this method. They keep the
            // order and text from InitializeComponent_1, and the checks for indexes 2, 3 and 4
            // depend on that order.
            this.LayoutControlItemLogonMethod.Text = global::Resources.Localizer.Translate("Credentia&l Mode").AppendColon();
            this.ComboBoxCredentialMode.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("Credentia&l Mode").StripAccelerator(), global::Resources.Localizer.Translate("Use the drop-down list to display different logon options for the proxy server."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate(""), "");
            this.LayoutControlGroupByName.Text = global::Resources.Localizer.Translate("Specify credential by name");
            this.LayoutControlItemCredentialName.Text = global::Resources.Localizer.Translate("Credential &Name").AppendColon();
            // The name tooltip explains that lookup by name happens at connect time. That is why
            // the page never checks the typed name against the store.
            this.ComboBoxCredentialName.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("Credential &Name").StripAccelerator(), global::Resources.Localizer.Translate("Select or enter a credential name. DradaVik will look for a credential with the specified name in all open documents at connect time. Use this approach to configure shared connections with personal credentials."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate("If you specify a credential from a different document, make sure the document is open at connect time. DradaVik may prompt for the correct credential if more than one matching credential is available during connect."), "");
            this.LayoutControlGroupExisting.Text = global::Resources.Localizer.Translate("Select existing credential");
            this.LayoutControlItemCredential.Text = global::Resources.Localizer.Translate("&Credential").AppendColon();
            this.ComboBoxPredefinedCredential.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&Credential").StripAccelerator(), global::Resources.Localizer.Translate("Specify an existing credential to use at connect time."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate("If you specify a credential from a different document, make sure the document is open at connect time."), "");
            this.ButtonAdd.Text = global::Resources.Localizer.Translate("&Add");
            this.ButtonAdd.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&Add").StripAccelerator(), global::Resources.Localizer.Translate("Click to add a new credential."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate(""), "");
            this.ButtonEdit.Text = global::Resources.Localizer.Translate("&Edit");
            this.ButtonEdit.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&Edit").StripAccelerator(), global::Resources.Localizer.Translate("Click to edit the selected credential."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate(""), "");
            this.LayoutControlGroupUsernamePassword.Text = global::Resources.Localizer.Translate("&Specify username and password").StripAccelerator();
            this.LayoutControlItemUsername.Text = global::Resources.Localizer.Translate("&Username").AppendColon();
            this.TextBoxUsername.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&Username").StripAccelerator(), global::Resources.Localizer.Translate("Enter a username."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate(""), "");
            this.LayoutControlItemPassword.Text = global::Resources.Localizer.Translate("&Password").AppendColon();
            this.TextBoxPassword.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&Password").StripAccelerator(), global::Resources.Localizer.Translate("Enter a password."), ResourceCatalog.StatusInformation_32x32, global::Resources.Localizer.Translate("It is strongly recommended to password protect your document when you store credentials in them."), "");
            this.LayoutControlItemProxyExcludedHosts.Text = Localizer.Translate("E&xclude Hosts/IPs").AppendColon();
            this.TextEditProxyExcludedHosts.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("E&xclude Hosts/IPs").StripAccelerator(), Localizer.Translate("Enter a comma seperated list of hosts or IPs. You may also use wildcards like this: 192.168.88.*,*.example.com"), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditProxyConsiderProxyingLocalHostConnections.Text = Localizer.Translate("&Consider Proxying Local Host Connections");
            this.CheckEditProxyConsiderProxyingLocalHostConnections.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Consider Proxying Local Host Connections").StripAccelerator(), global::Resources.Localizer.Translate("Connections to the local host (the host name localhost, and any loopback IP address) are never proxied. You can change that by enabling this option."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.Text = Localizer.Translate("&DNS Lookup at Proxy End").AppendColon();
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&DNS Lookup at Proxy End").StripAccelerator(), Localizer.Format("No: PuTTY will do DNS resolution{0}Auto: PuTTY will resolve depending on the proxy mode.{0}Yes: PuTTY will always pass host names to the proxy.", new object[] { Environment.NewLine }), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // Cleared and refilled for the same reason as the proxy mode list. The No, Auto, Yes
            // order maps to the stored values 0, 1 and 2.
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties.Items.Clear();
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties.Items.Add(Localizer.Translate("No"));
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties.Items.Add(Localizer.Translate("Auto"));
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties.Items.Add(Localizer.Translate("Yes"));
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.Text = Localizer.Translate("&Telnet or Local Proxy Command").AppendColon();
            this.TextEditProxyTelnetOrLocalProxyCommand.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Telnet or Local Proxy Command").StripAccelerator(), Localizer.Format("You can use a command such as: %user\\n%pass\\nconnect %host %port\\n", new object[] { Environment.NewLine }), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
        }

        /// <summary>
        /// Loads a connection into the page. The steps are: check the type, set up the password
        /// editor, register the bulk-edit overrides, fill the credential lists, and copy each
        /// property into its editor with the index-like values passed through bounds. It then runs
        /// the proxy-mode handler once so visibility matches the loaded values, and focuses the
        /// mode combo. Throws when dataObject is not an SSH connection object, naming the type it
        /// received.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // The as-cast yields null for any other type, and the next check turns that into an
            // exception before any editor is touched.
            this.rs = dataObject as RoyalDocumentLibrary.RoyalSSHConnection;
            if (this.rs == null)
            {
                throw new System.Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.", new object[] { dataObject.GetType().Name }));
            }
            // The password editor is set up before its Text is assigned further down. The last
            // argument is whether the owning document locks password hiding.
            this.TextBoxPassword.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(this.rs.GetDocument()));
            // Registers one override per saved property, using the same IDs that
            // RefreshOverrideStates enables and OnOverrideChanged switches on. Each call passes
            // the ID as both the first and third argument, with the translated field label between
            // them.
            this.AddOverride("ProxyMode", Localizer.Translate("&Proxy Mode").StripAccelerator(), "ProxyMode", false);
            this.AddOverride("ProxyServer", Localizer.Translate("Proxy &Server").StripAccelerator(), "ProxyServer", false);
            this.AddOverride("ProxyPort", Localizer.Translate("P&ort").StripAccelerator(), "ProxyPort", false);
            this.AddOverride("ProxyCredentialMode", global::Resources.Localizer.Translate("Credentia&l Mode").StripAccelerator(), "ProxyCredentialMode", false);
            this.AddOverride("ProxyUserName", global::Resources.Localizer.Translate("&Username").StripAccelerator(), "ProxyUserName", false);
            this.AddOverride("ProxyPassword", global::Resources.Localizer.Translate("&Password").StripAccelerator(), "ProxyPassword", false);
            this.AddOverride("ProxyCredentialID", global::Resources.Localizer.Translate("&Credential").StripAccelerator(), "ProxyCredentialID", false);
            this.AddOverride("ProxyCredentialName", global::Resources.Localizer.Translate("Credential &Name").StripAccelerator(), "ProxyCredentialName", false);
            // Only this override passes true as its final argument; every other registration
            // passes false.
            this.AddOverride("ProxyExcludedHosts", Localizer.Translate("E&xclude Hosts/IPs").StripAccelerator(), "ProxyExcludedHosts", true);
            this.AddOverride("ProxyConsiderProxyingLocalHostConnections", Localizer.Translate("&Consider Proxying Local Host Connections").StripAccelerator(), "ProxyConsiderProxyingLocalHostConnections", false);
            this.AddOverride("ProxyDoDNSLookupAtProxyEnd", Localizer.Translate("&DNS Lookup at Proxy End").StripAccelerator(), "ProxyDoDNSLookupAtProxyEnd", false);
            this.AddOverride("ProxyTelnetOrLocalProxyCommand", Localizer.Translate("&Telnet or Local Proxy Command").StripAccelerator(), "ProxyTelnetOrLocalProxyCommand", false);
            // Runs before the credential name text is set, because LoadCredentials clears and
            // refills the name combo's item list. It also selects the stored credential Guid. If
            // that Guid is not in the store, it adds an "[Unknown credential]" row so a missing
            // credential still shows as selected.
            this.LoadCredentials(this.rs.ProxyCredentialID);
            // The bounds 0 and 5 match the six list entries, and the last argument is 0, the
            // direct-connection entry. Assigning SelectedIndex raises SelectedIndexChanged when
            // the index differs from the current one.
            this.ComboBoxProxyMode.SelectedIndex = RangeHelper.Clamp(this.rs.ProxyModePutty, 0, 5, 0);
            this.TextBoxProxyServer.Text = this.rs.ProxyServer;
            // The bounds 1 and 65535 are the TCP port range, and 8022 is passed as the last
            // argument.
            this.SpinEditProxyPort.Value = RangeHelper.Clamp(this.rs.ProxyPort, 1, 65535, 8022);
            // The bounds 0 and 4 match the five credential modes; 0 is "Do not use any
            // credentials".
            this.ComboBoxCredentialMode.SelectedIndex = RangeHelper.Clamp(this.rs.ProxyCredentialMode, 0, 4, 0);
            this.TextBoxUsername.Text = this.rs.ProxyUserName;
            // The stored password goes into Text here, while saving reads it back through the
            // editor's GetPassword.
            this.TextBoxPassword.Text = this.rs.ProxyPassword;
            this.ComboBoxCredentialName.Text = this.rs.ProxyCredentialName;
            this.TextEditProxyExcludedHosts.Text = this.rs.ProxyExcludedHosts;
            this.CheckEditProxyConsiderProxyingLocalHostConnections.Checked = this.rs.ProxyConsiderProxyingLocalHostConnections;
            // The bounds 0 to 2 match No, Auto and Yes. The last argument is 1 (Auto), the same
            // entry InitializeComponent_1 preselects.
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.SelectedIndex = RangeHelper.Clamp(this.rs.ProxyDoDNSLookupAtProxyEnd, 0, 2, 1);
            this.TextEditProxyTelnetOrLocalProxyCommand.Text = this.rs.ProxyTelnetOrLocalProxyCommand;
            // Called directly so the server, port and credential fields are shown or hidden for
            // the loaded mode, even if the index assignment above raised no change event because
            // the index was already selected. This handler also runs the credential-mode handler,
            // so the credential groups are settled too.
            this.ComboBoxProxyMode_SelectedIndexChanged(null, null);
            // Puts focus on the first field of the General tab once the values are in place.
            this.ComboBoxProxyMode.Focus();
        }

        /// <summary>
        /// Copies every editor back into the given connection whatever mode is selected, so fields
        /// hidden for the current mode are still saved with their last values. The object passed in
        /// gets its own type check, because this method writes to it rather than to rs.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            RoyalDocumentLibrary.RoyalSSHConnection connection = dataObject as RoyalDocumentLibrary.RoyalSSHConnection;
            if (connection == null)
            {
                throw new System.Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.", new object[] { dataObject.GetType().Name }));
            }
            // Keeps the raw list index so the next load can restore the exact choice, including
            // Telnet and Local.
            connection.ProxyModePutty = this.ComboBoxProxyMode.SelectedIndex;

            // Turns the six-entry list into the ProxyMode value. Indexes 0 and 1 are stored
            // unchanged, 2 and 3 are shifted up by one, and 4 and 5 store 0. Traced: Socks 5 (2)
            // gives 3, Http (3) gives 4, and Telnet (4) gives 0. ProxyMode alone therefore cannot
            // tell Telnet or Local apart from a direct connection.
            switch (this.ComboBoxProxyMode.SelectedIndex)
            {
                default:
                    connection.ProxyMode = this.ComboBoxProxyMode.SelectedIndex;
                    break;
                case 2:
                case 3:
                    connection.ProxyMode = this.ComboBoxProxyMode.SelectedIndex + 1;
                    break;
                case 4:
                case 5: // Telnet and Local
                    connection.ProxyMode = 0; // No proxy
                    break;
            }
            connection.ProxyServer = this.TextBoxProxyServer.Text;
            // SpinEdit exposes a decimal Value; it is cast to the int that the connection property
            // takes.
            connection.ProxyPort = (int)this.SpinEditProxyPort.Value;
            connection.ProxyCredentialMode = this.ComboBoxCredentialMode.SelectedIndex;
            connection.ProxyUserName = this.TextBoxUsername.Text;
            // Reads the password through the password editor's GetPassword, not through its Text
            // property as the load step uses.
            connection.ProxyPassword = this.TextBoxPassword.GetPassword();
            // EditValue holds a Guid, or null when the lookup is cleared, which is saved as
            // Guid.Empty.
            connection.ProxyCredentialID = this.ComboBoxPredefinedCredential.EditValue as System.Guid? ?? System.Guid.Empty;
            // Saved from the combo's text, so a typed name that is not in the drop-down list is
            // kept.
            connection.ProxyCredentialName = this.ComboBoxCredentialName.Text;
            connection.ProxyExcludedHosts = this.TextEditProxyExcludedHosts.Text;
            connection.ProxyConsiderProxyingLocalHostConnections = this.CheckEditProxyConsiderProxyingLocalHostConnections.Checked;
            // Stored as the index 0, 1 or 2 itself, with no translation like the one ProxyMode
            // gets.
            connection.ProxyDoDNSLookupAtProxyEnd = this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.SelectedIndex;
            connection.ProxyTelnetOrLocalProxyCommand = this.TextEditProxyTelnetOrLocalProxyCommand.Text;
        }

        /// <summary>
        /// Asks the page whose title is the translated "Terminal" for its ConnectionType, and shows
        /// or clears a notice on this page. A null or non-string answer leaves the current message
        /// as it is. The string is lower-cased before the prefix tests, so any capitalisation of
        /// the two prefixes matches.
        /// </summary>
        public override void RefreshAvailability()
        {
            base.RefreshAvailability();
            string str = base.Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Terminal"), "ConnectionType") as string;
            if (str != null)
            {
                // Example: "Serial" lower-cases to "serial", fails this test and takes the else
                // branch that shows the notice. "SSH" passes and takes the first branch.
                if (!str.ToLower().StartsWith("putty") && !str.ToLower().StartsWith("serial"))
                {
                    // Passes empty text with false. Switching the terminal type away from the two
                    // prefixes replaces the notice set by the else branch.
                    base.SetPageMessage("", null, false);
                }
                else
                {
                    // This branch alone passes true as the third argument, together with the
                    // notice text.
                    base.SetPageMessage(Localizer.Translate("Proxy options are not available because the current terminal connection is configured to use an existing PuTTY session."), null, true);
                }
            }
        }

        /// <summary>
        /// Returns true without checks when editing an existing connection or an imported one. For
        /// any other EditMode, a page with a proxy mode selected needs a non-blank server.
        /// ErrorMessage is reset first, so a message from an earlier failed call does not outlive a
        /// passing one.
        /// </summary>
        public override bool ValidatePage()
        {
            this.ErrorMessage = string.Empty;
            switch (this.EditMode)
            {
                case PageEditMode.Existing:
                    return true;

                case PageEditMode.Imported:
                    return true;
            }
            // Any index above 0 counts, including Telnet and Local. Example: mode Http with server
            // "   " trims to length 0 and fails, while mode 0 passes with an empty server.
            if (this.ComboBoxProxyMode.SelectedIndex > 0)
            {
                if (this.TextBoxProxyServer.Text.Trim().Length == 0)
                {
                    this.ErrorMessage = Localizer.Translate("You need to enter a proxy server.");
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Returns the text from the last ValidatePage call: empty after success or an early
        /// return, or the proxy server message after a failure.
        /// </summary>
        public override string GetErrorMessage()
        {
            return this.ErrorMessage;
        }

        /// <summary>
        /// Static factory; each call builds a fresh page with all its controls.
        /// </summary>
        public static ProxyPage CreatePage()
        {
            return new ProxyPage();
        }

        /// <summary>
        /// Title is translated on every call, so it follows the current language.
        /// </summary>
        public static string GetPageTitle()
        {
            return Localizer.Translate("Proxy Settings");
        }

        /// <summary>
        /// Returns the small variant of the proxy image; the header strip uses the large one.
        /// </summary>
        public static Image GetPageIcon()
        {
            return PageImages.PageProxy_16x16;
        }

        /// <summary>
        /// Decides which bulk-edit overrides can be toggled. Everything is switched off first, then
        /// only the IDs for the visible tab are switched on, so after a tab change the other tab's
        /// overrides stay off. The credential detail overrides follow the same conditions as the
        /// group visibility in ComboBoxCredentialMode_SelectedIndexChanged.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            // The call with only false comes first, and each later call names a single ID to turn
            // back on.
            base.SetOverrideEnabled(false);
            if (this.TabbedControlGroupMain.SelectedTabPage == this.LayoutControlGroupGeneral)
            {
                base.SetOverrideEnabled(true, "ProxyMode");
                base.SetOverrideEnabled(true, "ProxyServer");
                base.SetOverrideEnabled(true, "ProxyPort");
                base.SetOverrideEnabled(true, "ProxyCredentialMode");
                // Worked example: proxy mode 3 (Http) with credential mode 2 enables username and
                // password. Credential mode 3 enables only ProxyCredentialID. Proxy mode 0 leaves
                // all four off whatever the credential mode.
                base.SetOverrideEnabled((this.ComboBoxProxyMode.SelectedIndex > 0) && (this.ComboBoxCredentialMode.SelectedIndex == 2), "ProxyUserName");
                base.SetOverrideEnabled((this.ComboBoxProxyMode.SelectedIndex > 0) && (this.ComboBoxCredentialMode.SelectedIndex == 2), "ProxyPassword");
                base.SetOverrideEnabled((this.ComboBoxProxyMode.SelectedIndex > 0) && (this.ComboBoxCredentialMode.SelectedIndex == 3), "ProxyCredentialID");
                base.SetOverrideEnabled((this.ComboBoxProxyMode.SelectedIndex > 0) && (this.ComboBoxCredentialMode.SelectedIndex == 4), "ProxyCredentialName");
            }
            else if (this.TabbedControlGroupMain.SelectedTabPage == this.LayoutControlGroupAdvanced)
            {
                // Advanced-tab overrides do not depend on the proxy mode, so they are enabled
                // whenever that tab is selected.
                base.SetOverrideEnabled(true, "ProxyExcludedHosts");
                base.SetOverrideEnabled(true, "ProxyConsiderProxyingLocalHostConnections");
                base.SetOverrideEnabled(true, "ProxyDoDNSLookupAtProxyEnd");
                base.SetOverrideEnabled(true, "ProxyTelnetOrLocalProxyCommand");
            }
        }

        /// <summary>
        /// Turns on or off the editor that matches the changed override: checked enables it,
        /// unchecked disables it. After the base call, IDs that match no case change nothing.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);
            string id = e.Override.Id;
            // Case labels must be constants, which is why the keys are const fields. The literals
            // passed to AddOverride and SetOverrideEnabled must match them exactly.
            switch (id)
            {
                case ProxyModeKey:
                    this.ComboBoxProxyMode.Enabled = e.Override.Checked;
                    break;
                case ProxyServerKey:
                    this.TextBoxProxyServer.Enabled = e.Override.Checked;
                    break;
                case ProxyPortKey:
                    this.SpinEditProxyPort.Enabled = e.Override.Checked;
                    break;
                case ProxyCredentialModeKey:
                    this.ComboBoxCredentialMode.Enabled = e.Override.Checked;
                    break;
                case ProxyUserNameKey:
                    this.TextBoxUsername.Enabled = e.Override.Checked;
                    break;
                case ProxyPasswordKey:
                    this.TextBoxPassword.Enabled = e.Override.Checked;
                    break;
                case ProxyCredentialIdKey:
                    this.ComboBoxPredefinedCredential.Enabled = e.Override.Checked;
                    break;
                case ProxyCredentialNameKey:
                    this.ComboBoxCredentialName.Enabled = e.Override.Checked;
                    break;
                case ProxyExcludedHostsKey:
                    this.TextEditProxyExcludedHosts.Enabled = e.Override.Checked;
                    break;
                case ProxyConsiderProxyingLocalHostConnectionsKey:
                    this.CheckEditProxyConsiderProxyingLocalHostConnections.Enabled = e.Override.Checked;
                    break;
                case ProxyDoDNSLookupAtProxyEndKey:
                    this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Enabled = e.Override.Checked;
                    break;
                case ProxyTelnetOrLocalProxyCommandKey:
                    this.TextEditProxyTelnetOrLocalProxyCommand.Enabled = e.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Creates a credential in the page's parent folder. A Guid.Empty result means nothing was
        /// created, and the lists stay as they are. Otherwise the lists are rebuilt with the new
        /// credential selected, and the EditValue change refreshes the Edit button.
        /// </summary>
        private void ButtonAdd_Click(object sender, System.EventArgs e)
        {
            Guid guid = RoyalObjectExtensions.AddObjectToFolder(base.FindForm(), base.ParentFolder, "RoyalCredential");
            if (!(guid == Guid.Empty))
            {
                this.LoadCredentials(guid);
            }
        }

        /// <summary>
        /// Edits the credential chosen in the lookup. Nothing happens unless EditValue is a
        /// non-empty Guid, so the placeholder row does nothing. The store lookup must then return a
        /// credential before any dialog opens.
        /// </summary>
        private void ButtonEdit_Click(object sender, System.EventArgs e)
        {
            if (this.ComboBoxPredefinedCredential.EditValue != null && (this.ComboBoxPredefinedCredential.EditValue is Guid && (Guid)this.ComboBoxPredefinedCredential.EditValue != Guid.Empty))
            {
                RoyalStore royalStore = gallelia.DradaVik.Events.EventHub.Hub.Store;
                // ObjectScopes.ExcludeTrashcan is passed, and a result that is not a credential
                // becomes null and skips the dialog.
                RoyalCredential credential = royalStore.GetObjectByID((Guid)this.ComboBoxPredefinedCredential.EditValue, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
                if (credential != null)
                {
                    // The dialog is created with the credential's current parent, so a folder
                    // change made in it can be compared below.
                    PropertyDialog propertyDialog = PluginManager.Instance.CreateEditPropertiesDialog(credential, credential.GetParent());
                    // Moves the credential only when four things hold: the dialog was not disposed
                    // on creation, it closed with OK, it reports a parent folder, and that
                    // folder's ID differs from the credential's current parent. Cancelling leaves
                    // the folder unchanged.
                    if (!propertyDialog.IsDisposed && propertyDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK && propertyDialog.ParentFolder != null && propertyDialog.ParentFolder.ID != credential.ParentID)
                    {
                        royalStore.MoveTo(credential, propertyDialog.ParentFolder);
                    }
                    // Rebuilds the lists whatever the dialog result, picking up a renamed
                    // credential, and keeps the same credential selected.
                    this.LoadCredentials(credential.ID);
                    // Disposed here because a modally shown form is not disposed by ShowDialog
                    // when it closes.
                    propertyDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Shows at most one credential group. Because all three groups are hidden before the
        /// check, none is shown for modes 0 ("Do not use any credentials") and 1 ("Use from this
        /// connection"), or for any mode while the proxy mode is 0. Example: proxy Socks 4 (1) with
        /// credential mode 3 shows only the existing-credential group.
        /// </summary>
        private void ComboBoxCredentialMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.LayoutControlGroupUsernamePassword.Visibility = LayoutVisibility.Never;
            this.LayoutControlGroupExisting.Visibility = LayoutVisibility.Never;
            this.LayoutControlGroupByName.Visibility = LayoutVisibility.Never;
            if ((this.ComboBoxProxyMode.SelectedIndex != 0) && (this.ComboBoxCredentialMode.SelectedIndex >= 2))
            {
                // Each assignment picks Always for exactly one of the indexes 2, 3 and 4, so
                // exactly one group ends up visible inside this branch.
                this.LayoutControlGroupUsernamePassword.Visibility = (this.ComboBoxCredentialMode.SelectedIndex == 2) ? LayoutVisibility.Always : LayoutVisibility.Never;
                this.LayoutControlGroupExisting.Visibility = (this.ComboBoxCredentialMode.SelectedIndex == 3) ? LayoutVisibility.Always : LayoutVisibility.Never;
                this.LayoutControlGroupByName.Visibility = (this.ComboBoxCredentialMode.SelectedIndex == 4) ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Shows the server, port and credential-mode rows only when a proxy is selected. It then
        /// reruns the credential handler, because the groups depend on the proxy mode as well as
        /// the credential mode. Without that call, switching to a direct connection would leave a
        /// credential group visible.
        /// </summary>
        private void ComboBoxProxyMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.LayoutControlItemProxyServer.Visibility = (this.ComboBoxProxyMode.SelectedIndex > 0) ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.LayoutControlItemProxyPort.Visibility = (this.ComboBoxProxyMode.SelectedIndex > 0) ? LayoutVisibility.Always : LayoutVisibility.Never;

            this.LayoutControlItemLogonMethod.Visibility = (this.ComboBoxProxyMode.SelectedIndex > 0) ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.ComboBoxCredentialMode_SelectedIndexChanged(null, null);
        }

        private void ComboBoxPredefinedCredential_EditValueChanged(object sender, System.EventArgs e)
        {
            // Edit is enabled only for a real credential: EditValue must be a Guid other than
            // Guid.Empty, so choosing the "[No credential assigned]" row disables it.
            this.ButtonEdit.Enabled = (this.ComboBoxPredefinedCredential.EditValue != null) && (this.ComboBoxPredefinedCredential.EditValue is Guid) && ((Guid)this.ComboBoxPredefinedCredential.EditValue != Guid.Empty);
        }

        /// <summary>
        /// Shared Enter handler that InitializeComponent_1 wires to the server, port, username,
        /// password, credential name, excluded hosts and command editors. It selects the whole
        /// content when focus arrives, so typing replaces it. The cast requires every sender to be
        /// a TextEdit.
        /// </summary>
        private void TextBoxUsername_Enter(object sender, System.EventArgs e)
        {
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        /// <summary>
        /// Rebuilds the data behind both credential pickers and selects credentialId. Each row is a
        /// (Guid, name, path, username) tuple: the placeholder first, then every store credential
        /// outside the trash, ordered by path and then name. The lookup binds the whole list, while
        /// the name combo gets only names.
        /// </summary>
        private void LoadCredentials(System.Guid credentialId)
        {
            // The placeholder uses Guid.Empty, which is also what UpdateObjectFromPage saves when
            // nothing is chosen. A stored empty ID therefore always matches this row and never
            // produces an unknown-credential row.
            var tupleList = new List<Tuple<System.Guid, string, string, string>> { new Tuple<System.Guid, string, string, string>(System.Guid.Empty, global::Resources.Localizer.Translate("[No credential assigned]"), string.Empty, string.Empty) };
            // Ordering example: credentials with paths "A" and "B" come out with A first, and two
            // credentials under the same path are sorted by name.
            foreach (RoyalCredential credential in gallelia.DradaVik.Events.EventHub.Hub.Store.GetObjectList<RoyalCredential>(ObjectScopes.ExcludeTrashcan, ObjectSpecialUsages.None, null).OrderBy(c => c.ListInfoPath).ThenBy(c => c.Name))
            {
                tupleList.Add(new Tuple<System.Guid, string, string, string>(credential.ID, credential.Name, credential.ListInfoPath, credential.UserName));
            }
            // When the requested ID matches neither the placeholder nor any stored credential, a
            // marker row is added with that same ID. Setting EditValue below then still finds a
            // row, and saving the page again keeps the ID.
            if (tupleList.FirstOrDefault(t => t.Item1 == credentialId) == null)
            {
                tupleList.Add(new Tuple<System.Guid, string, string, string>(credentialId, global::Resources.Localizer.Translate("[Unknown credential]"), global::Resources.Localizer.Translate("Deleted or document missing"), string.Empty));
            }
            // Binding replaces the previous data source, so repeated calls do not pile up rows in
            // the lookup.
            this.ComboBoxPredefinedCredential.Properties.DataSource = tupleList;
            // Set after binding so the lookup can show the matching row's name. Setting it can
            // raise EditValueChanged, which updates the Edit button.
            this.ComboBoxPredefinedCredential.EditValue = credentialId;
            this.ComboBoxCredentialName.Properties.Items.Clear();
            // Names are sorted alphabetically by Item2, and the placeholder is left out by its
            // Guid.Empty ID.
            foreach (Tuple<System.Guid, string, string, string> tuple in tupleList.OrderBy(t => t.Item2).Where(t => t.Item1 != System.Guid.Empty))
            {
                this.ComboBoxCredentialName.Properties.Items.Add(tuple.Item2);
            }
        }

        /// <summary>
        /// Disposes the components container when disposing and it exists, then lets the base class
        /// dispose everything else, including the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the editors and their DevExpress layout. Every layout and property object is put
        /// into initialization mode at the start and ended at the close, and layout stays suspended
        /// meanwhile, so the many assignments do not each trigger a relayout. Most texts and
        /// tooltips set here are English defaults that LoadLanguageAndResources replaces later.
        /// </summary>
        private void InitializeComponent_1()
        {
            // Each editor gets its own SuperToolTip, with a title item and a text item paired by
            // number. The exception is the username tooltip, which pairs title item 16 with text
            // item 15.
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            // Reads this class's embedded resources; the tooltip images and the Add and Edit
            // button images below are fetched from it by key.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProxyPage));
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
            ToolTipItem toolTipItem11 = new ToolTipItem();
            SuperToolTip superToolTip12 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
            ToolTipItem toolTipItem12 = new ToolTipItem();
            // Appearance object for the password toggle button built further down.
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SuperToolTip superToolTip13 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem13 = new ToolTipTitleItem();
            ToolTipItem toolTipItem13 = new ToolTipItem();
            SuperToolTip superToolTip14 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem14 = new ToolTipTitleItem();
            ToolTipItem toolTipItem14 = new ToolTipItem();
            // The separator and second title item give the password tooltip a footer below its
            // main text.
            ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem15 = new ToolTipTitleItem();
            SuperToolTip superToolTip15 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem16 = new ToolTipTitleItem();
            ToolTipItem toolTipItem15 = new ToolTipItem();
            // The controls are created before the layout items that will host them.
            this.LayoutControlMain = new LayoutControl();
            this.TextEditProxyTelnetOrLocalProxyCommand = new TextEdit();
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd = new ComboBoxEdit();
            this.CheckEditProxyConsiderProxyingLocalHostConnections = new CheckEdit();
            this.TextEditProxyExcludedHosts = new TextEdit();
            this.SpinEditProxyPort = new SpinEdit();
            this.ComboBoxProxyMode = new ComboBoxEdit();
            this.TextBoxProxyServer = new TextEdit();
            this.ComboBoxCredentialMode = new ComboBoxEdit();
            this.ComboBoxCredentialName = new ComboBoxEdit();
            this.ComboBoxPredefinedCredential = new LookUpEdit();
            this.ButtonAdd = new ImageTextSimpleButton();
            this.ButtonEdit = new ImageTextSimpleButton();
            this.TextBoxPassword = new PasswordButtonEdit();
            this.TextBoxUsername = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.TabbedControlGroupMain = new TabbedControlGroup();
            this.LayoutControlGroupGeneral = new LayoutControlGroup();
            this.LayoutControlItemProxyMode = new LayoutControlItem();
            this.LayoutControlItemProxyServer = new LayoutControlItem();
            this.LayoutControlItemProxyPort = new LayoutControlItem();
            this.LayoutControlGroupByName = new LayoutControlGroup();
            this.LayoutControlItemCredentialName = new LayoutControlItem();
            this.LayoutControlItemLogonMethod = new LayoutControlItem();
            this.LayoutControlGroupExisting = new LayoutControlGroup();
            this.LayoutControlItemAdd = new LayoutControlItem();
            this.LayoutControlItemEdit = new LayoutControlItem();
            this.LayoutControlItemCredential = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.LayoutControlGroupUsernamePassword = new LayoutControlGroup();
            this.LayoutControlItemUsername = new LayoutControlItem();
            this.LayoutControlItemPassword = new LayoutControlItem();
            this.LayoutControlGroupAdvanced = new LayoutControlGroup();
            this.LayoutControlItemProxyExcludedHosts = new LayoutControlItem();
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections = new LayoutControlItem();
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand = new LayoutControlItem();
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlMain).BeginInit();
            // Pairs with the ResumeLayout(false) on the layout control near the end of this
            // method.
            this.LayoutControlMain.SuspendLayout();
            ((ISupportInitialize)this.TextEditProxyTelnetOrLocalProxyCommand.Properties).BeginInit();
            ((ISupportInitialize)this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties).BeginInit();
            ((ISupportInitialize)this.CheckEditProxyConsiderProxyingLocalHostConnections.Properties).BeginInit();
            ((ISupportInitialize)this.TextEditProxyExcludedHosts.Properties).BeginInit();
            ((ISupportInitialize)this.SpinEditProxyPort.Properties).BeginInit();
            ((ISupportInitialize)this.ComboBoxProxyMode.Properties).BeginInit();
            ((ISupportInitialize)this.TextBoxProxyServer.Properties).BeginInit();
            ((ISupportInitialize)this.ComboBoxCredentialMode.Properties).BeginInit();
            ((ISupportInitialize)this.ComboBoxCredentialName.Properties).BeginInit();
            ((ISupportInitialize)this.ComboBoxPredefinedCredential.Properties).BeginInit();
            ((ISupportInitialize)this.TextBoxPassword.Properties).BeginInit();
            ((ISupportInitialize)this.TextBoxUsername.Properties).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.TabbedControlGroupMain).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroupGeneral).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemProxyMode).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemProxyServer).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemProxyPort).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroupByName).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemCredentialName).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemLogonMethod).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroupExisting).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemAdd).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemCredential).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroupUsernamePassword).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemUsername).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemPassword).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroupAdvanced).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemProxyExcludedHosts).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemProxyConsiderProxyingLocalHostConnections).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemProxyTelnetOrLocalProxyCommand).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemProxyDoDNSLookupAtProxyEnd).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem3).BeginInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
            // The page itself is suspended as well, matching the final ResumeLayout(false).
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            // All fourteen editors and buttons are added as children of the layout control, so
            // that its layout items can position them.
            this.LayoutControlMain.Controls.Add(this.TextEditProxyTelnetOrLocalProxyCommand);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditProxyDoDNSLookupAtProxyEnd);
            this.LayoutControlMain.Controls.Add(this.CheckEditProxyConsiderProxyingLocalHostConnections);
            this.LayoutControlMain.Controls.Add(this.TextEditProxyExcludedHosts);
            this.LayoutControlMain.Controls.Add(this.SpinEditProxyPort);
            this.LayoutControlMain.Controls.Add(this.ComboBoxProxyMode);
            this.LayoutControlMain.Controls.Add(this.TextBoxProxyServer);
            this.LayoutControlMain.Controls.Add(this.ComboBoxCredentialMode);
            this.LayoutControlMain.Controls.Add(this.ComboBoxCredentialName);
            this.LayoutControlMain.Controls.Add(this.ComboBoxPredefinedCredential);
            this.LayoutControlMain.Controls.Add(this.ButtonAdd);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit);
            this.LayoutControlMain.Controls.Add(this.TextBoxPassword);
            this.LayoutControlMain.Controls.Add(this.TextBoxUsername);
            // Fills the page. SetChildIndex at the end puts it at index 0 of the page's controls.
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Name = "LayoutControlMain";
            // These customization form options only trim the layout customization UI. The
            // right-click customization menu is turned off just above.
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(847, 152, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            // Automatic tab order is off, so the TabIndex values set on each editor below decide
            // the keyboard order.
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            // Captions align per group, so labels within one group share a width.
            this.LayoutControlMain.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // TextEditProxyTelnetOrLocalProxyCommand
            // 
            this.TextEditProxyTelnetOrLocalProxyCommand.Location = new Point(20, 233);
            // Location and Size record the last placement made while designing. The layout control
            // positions the editor through its LayoutControlItem, and the same holds for every
            // editor below.
            this.TextEditProxyTelnetOrLocalProxyCommand.Name = "TextEditProxyTelnetOrLocalProxyCommand";
            this.TextEditProxyTelnetOrLocalProxyCommand.Size = new Size(419, 20);
            // StyleController ties the editor's look to the layout control; each editor gets the
            // same assignment.
            this.TextEditProxyTelnetOrLocalProxyCommand.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Telnet or Local Proxy Command";
            toolTipItem1.Appearance.Image = (Image)resources.GetObject("resource.Image");
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = (Image)resources.GetObject("toolTipItem1.Image");
            toolTipItem1.LeftIndent = 6;
            // The backslash-n sequences are shown literally, as part of the sample command format.
            toolTipItem1.Text = "You can use a command such as:\r\n%user\\n%pass\\nconnect %host %port\\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            // LoadLanguageAndResources swaps this tooltip for one built from translated text, as
            // it does for the other editors.
            this.TextEditProxyTelnetOrLocalProxyCommand.SuperTip = superToolTip1;
            this.TextEditProxyTelnetOrLocalProxyCommand.TabIndex = 4;
            // Uses the shared select-all handler when the field gets focus.
            this.TextEditProxyTelnetOrLocalProxyCommand.Enter += new System.EventHandler(this.TextBoxUsername_Enter);
            // 
            // ComboBoxEditProxyDoDNSLookupAtProxyEnd
            // 
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.EditValue = "Auto";
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Location = new Point(178, 185);
            // Width capped at 120 pixels; the zero height leaves height unconstrained.
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.MaximumSize = new Size(120, 0);
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Name = "ComboBoxEditProxyDoDNSLookupAtProxyEnd";
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // Default items in the order No, Auto, Yes. LoadLanguageAndResources replaces them
            // with translated ones in the same order, which keeps indexes 0 to 2.
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties.Items.AddRange(new object[] { "No", "Auto", "Yes" });
            // Typing is disabled, so the value can only be picked from the list.
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Size = new Size(120, 20);
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.StyleController = this.LayoutControlMain;
            toolTipTitleItem2.Text = "DNS Lookup at Proxy End";
            toolTipItem2.Appearance.Image = (Image)resources.GetObject("resource.Image1");
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = (Image)resources.GetObject("toolTipItem2.Image");
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "No: PuTTY will do DNS resolution\r\nAuto: PuTTY will resolve depending on the proxy mode.\r\nYes: PuTTY will always pass host names to the proxy.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.SuperTip = superToolTip2;
            this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.TabIndex = 3;
            // 
            // CheckEditProxyConsiderProxyingLocalHostConnections
            // 
            this.CheckEditProxyConsiderProxyingLocalHostConnections.AutoSizeInLayoutControl = true;
            this.CheckEditProxyConsiderProxyingLocalHostConnections.Location = new Point(20, 154);
            this.CheckEditProxyConsiderProxyingLocalHostConnections.Name = "CheckEditProxyConsiderProxyingLocalHostConnections";
            // Default caption; LoadLanguageAndResources later sets translated text on the check
            // box.
            this.CheckEditProxyConsiderProxyingLocalHostConnections.Properties.Caption = "&Consider Proxying Local Host Connections";
            this.CheckEditProxyConsiderProxyingLocalHostConnections.Size = new Size(419, 19);
            this.CheckEditProxyConsiderProxyingLocalHostConnections.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Consider Proxying Local Host Connections";
            toolTipItem3.Appearance.Image = (Image)resources.GetObject("resource.Image2");
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = (Image)resources.GetObject("toolTipItem3.Image");
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Connections to the local host (the host name localhost, and any loopback IP address) are never proxied. You can change that by enabling this option.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.CheckEditProxyConsiderProxyingLocalHostConnections.SuperTip = superToolTip3;
            this.CheckEditProxyConsiderProxyingLocalHostConnections.TabIndex = 2;
            // 
            // TextEditProxyExcludedHosts
            // 
            this.TextEditProxyExcludedHosts.Location = new Point(20, 122);
            // The excluded hosts are kept as one string and saved exactly as typed.
            this.TextEditProxyExcludedHosts.Name = "TextEditProxyExcludedHosts";
            this.TextEditProxyExcludedHosts.Size = new Size(419, 20);
            this.TextEditProxyExcludedHosts.StyleController = this.LayoutControlMain;
            toolTipTitleItem4.Text = "Exclude Hosts/IPs";
            toolTipItem4.Appearance.Image = (Image)resources.GetObject("resource.Image3");
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = (Image)resources.GetObject("toolTipItem4.Image");
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Enter a comma seperated list of hosts or IPs. You may also use wildcards like this: 192.168.88.*,*.example.com\r\n";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.TextEditProxyExcludedHosts.SuperTip = superToolTip4;
            this.TextEditProxyExcludedHosts.TabIndex = 1;
            this.TextEditProxyExcludedHosts.Enter += new System.EventHandler(this.TextBoxUsername_Enter);
            // 
            // SpinEditProxyPort
            // 
            this.SpinEditProxyPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpinEditProxyPort.Location = new Point(379, 138);
            // Matching minimum and maximum sizes fix the port editor at 60 pixels wide.
            this.SpinEditProxyPort.MaximumSize = new Size(60, 0);
            this.SpinEditProxyPort.MinimumSize = new Size(60, 0);
            this.SpinEditProxyPort.Name = "SpinEditProxyPort";
            this.SpinEditProxyPort.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            // With IsFloatValue false and the "d" mask, the port editor takes whole numbers only.
            this.SpinEditProxyPort.Properties.IsFloatValue = false;
            this.SpinEditProxyPort.Properties.Mask.EditMask = "d";
            this.SpinEditProxyPort.Size = new Size(60, 20);
            this.SpinEditProxyPort.StyleController = this.LayoutControlMain;
            toolTipTitleItem5.Text = "Port";
            toolTipItem5.Appearance.Image = (Image)resources.GetObject("resource.Image4");
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = (Image)resources.GetObject("toolTipItem5.Image");
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Specifies the proxy port to be used.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.SpinEditProxyPort.SuperTip = superToolTip5;
            this.SpinEditProxyPort.TabIndex = 2;
            this.SpinEditProxyPort.Enter += new System.EventHandler(this.TextBoxUsername_Enter);
            // 
            // ComboBoxProxyMode
            // 
            this.ComboBoxProxyMode.EditValue = "No proxy (direct connect)";
            this.ComboBoxProxyMode.Location = new Point(105, 106);
            this.ComboBoxProxyMode.Name = "ComboBoxProxyMode";
            this.ComboBoxProxyMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // The list in index order 0 to 5. The translated list that LoadLanguageAndResources
            // builds must keep this order.
            this.ComboBoxProxyMode.Properties.Items.AddRange(new object[] { "No proxy (direct connect)", "Socks 4", "Socks 5", "Http", "Telnet", "Local" });
            // Typing is disabled, so the value comes from the list rather than free text.
            this.ComboBoxProxyMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxProxyMode.Size = new Size(334, 20);
            this.ComboBoxProxyMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem6.Text = "Proxy Mode";
            toolTipItem6.Appearance.Image = (Image)resources.GetObject("resource.Image5");
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = (Image)resources.GetObject("toolTipItem6.Image");
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Specifies when to use a proxy server or not.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.ComboBoxProxyMode.SuperTip = superToolTip6;
            this.ComboBoxProxyMode.TabIndex = 0;
            // Wires the handler that shows or hides the server, port and credential rows.
            this.ComboBoxProxyMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxProxyMode_SelectedIndexChanged);
            // 
            // TextBoxProxyServer
            // 
            this.TextBoxProxyServer.Location = new Point(105, 138);
            this.TextBoxProxyServer.Name = "TextBoxProxyServer";
            this.TextBoxProxyServer.Size = new Size(177, 20);
            this.TextBoxProxyServer.StyleController = this.LayoutControlMain;
            toolTipTitleItem7.Text = "Proxy Server";
            toolTipItem7.Appearance.Image = (Image)resources.GetObject("resource.Image6");
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = (Image)resources.GetObject("toolTipItem7.Image");
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Specifies the host name of the proxy server.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.TextBoxProxyServer.SuperTip = superToolTip7;
            this.TextBoxProxyServer.TabIndex = 1;
            // The server field also selects all its text on focus.
            this.TextBoxProxyServer.Enter += new System.EventHandler(this.TextBoxUsername_Enter);
            // 
            // ComboBoxCredentialMode
            // 
            this.ComboBoxCredentialMode.Location = new Point(105, 170);
            this.ComboBoxCredentialMode.Name = "ComboBoxCredentialMode";
            // Stops the user from clearing the credential mode to a null value.
            this.ComboBoxCredentialMode.Properties.AllowNullInput = DefaultBoolean.False;
            this.ComboBoxCredentialMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // Five modes in index order 0 to 4; the checks for 2, 3 and 4 elsewhere refer to the
            // third, fourth and fifth entries. LoadLanguageAndResources does not refill this list,
            // so these English texts and this order are the ones in use.
            this.ComboBoxCredentialMode.Properties.Items.AddRange(new object[] { "Do not use any credentials", "Use from this connection", "Specify username and password", "Use an existing credential", "Specify a credential name" });
            // Typing is disabled, so SelectedIndex reflects a list entry.
            this.ComboBoxCredentialMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxCredentialMode.Size = new Size(334, 20);
            this.ComboBoxCredentialMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem8.Text = "Credential Mode";
            toolTipItem8.Appearance.Image = (Image)resources.GetObject("resource.Image7");
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = (Image)resources.GetObject("toolTipItem8.Image");
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Use the drop-down list to display different logon options for the proxy server.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.ComboBoxCredentialMode.SuperTip = superToolTip8;
            this.ComboBoxCredentialMode.TabIndex = 3;
            // Wires the handler that shows the matching credential group.
            this.ComboBoxCredentialMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCredentialMode_SelectedIndexChanged);
            // 
            // ComboBoxCredentialName
            // 
            this.ComboBoxCredentialName.Location = new Point(127, 242);
            this.ComboBoxCredentialName.Name = "ComboBoxCredentialName";
            // Unlike the other combos here, typing is not disabled, so any credential name can be
            // entered.
            this.ComboBoxCredentialName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxCredentialName.Size = new Size(291, 20);
            this.ComboBoxCredentialName.StyleController = this.LayoutControlMain;
            toolTipTitleItem9.Text = "Credential Name";
            toolTipItem9.Appearance.Image = (Image)resources.GetObject("resource.Image8");
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.Image = (Image)resources.GetObject("toolTipItem9.Image");
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Select or enter the name of the credential DradaVik should look for upon connect.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.ComboBoxCredentialName.SuperTip = superToolTip9;
            this.ComboBoxCredentialName.TabIndex = 4;
            this.ComboBoxCredentialName.Enter += new System.EventHandler(this.TextBoxUsername_Enter);
            // 
            // ComboBoxPredefinedCredential
            // 
            this.ComboBoxPredefinedCredential.Location = new Point(97, 335);
            this.ComboBoxPredefinedCredential.Name = "ComboBoxPredefinedCredential";
            this.ComboBoxPredefinedCredential.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxPredefinedCredential.Size = new Size(321, 20);
            this.ComboBoxPredefinedCredential.StyleController = this.LayoutControlMain;
            toolTipTitleItem10.Text = "Credential";
            toolTipItem10.Appearance.Image = (Image)resources.GetObject("resource.Image9");
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = (Image)resources.GetObject("toolTipItem10.Image");
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Assigning an existing credential.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.ComboBoxPredefinedCredential.SuperTip = superToolTip10;
            this.ComboBoxPredefinedCredential.TabIndex = 5;
            // Each change of EditValue updates whether Edit is enabled.
            this.ComboBoxPredefinedCredential.EditValueChanged += new System.EventHandler(this.ComboBoxPredefinedCredential_EditValueChanged);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Image = (Image)resources.GetObject("ButtonAdd.Image");
            // Image drawn left of the caption, 3 pixels from it, with minimum and maximum sizes
            // fixing the button at 96 by 24.
            this.ButtonAdd.ImageLocation = ImageLocation.MiddleLeft;
            this.ButtonAdd.ImageToTextDistance = 3;
            this.ButtonAdd.Location = new Point(214, 367);
            this.ButtonAdd.MaximumSize = new Size(96, 24);
            this.ButtonAdd.MinimumSize = new Size(96, 24);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new Size(96, 24);
            this.ButtonAdd.StyleController = this.LayoutControlMain;
            toolTipTitleItem11.Text = "Add";
            toolTipItem11.Appearance.Image = (Image)resources.GetObject("resource.Image10");
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.Image = (Image)resources.GetObject("toolTipItem11.Image");
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Click to add a new credential.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.ButtonAdd.SuperTip = superToolTip11;
            this.ButtonAdd.TabIndex = 6;
            this.ButtonAdd.Text = "&Add";
            // A click creates a new credential through ButtonAdd_Click.
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ButtonEdit
            // 
            this.ButtonEdit.Image = (Image)resources.GetObject("ButtonEdit.Image");
            // Same image placement and fixed 96 by 24 size as the Add button.
            this.ButtonEdit.ImageLocation = ImageLocation.MiddleLeft;
            this.ButtonEdit.ImageToTextDistance = 3;
            this.ButtonEdit.Location = new Point(322, 367);
            this.ButtonEdit.MaximumSize = new Size(96, 24);
            this.ButtonEdit.MinimumSize = new Size(96, 24);
            this.ButtonEdit.Name = "ButtonEdit";
            this.ButtonEdit.Size = new Size(96, 24);
            this.ButtonEdit.StyleController = this.LayoutControlMain;
            toolTipTitleItem12.Text = "Edit";
            toolTipItem12.Appearance.Image = (Image)resources.GetObject("resource.Image11");
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.Image = (Image)resources.GetObject("toolTipItem12.Image");
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Click to edit the selected credential.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.ButtonEdit.SuperTip = superToolTip12;
            this.ButtonEdit.TabIndex = 7;
            this.ButtonEdit.Text = "&Edit";
            // A click opens the selected credential through ButtonEdit_Click.
            this.ButtonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Location = new Point(96, 496);
            this.TextBoxPassword.Name = "TextBoxPassword";
            toolTipTitleItem13.Text = "Password";
            toolTipItem13.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem13.Appearance.Options.UseImage = true;
            toolTipItem13.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Press CTRL+P to hide or reveal the password.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            // Adds a glyph button with the toggle image and a Ctrl+P shortcut. Its tooltip, built
            // from superToolTip13, describes that shortcut. LoadLanguageAndResources replaces the
            // editor's tooltip but not this button's.
            this.TextBoxPassword.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleLeft, ResourceCatalog.ButtonPasswordToggle_16x16, new KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P), serializableAppearanceObject1, "", null, superToolTip13, true) });
            // Each typed character is masked with a bullet.
            this.TextBoxPassword.Properties.PasswordChar = '•';
            this.TextBoxPassword.ShowToolTips = false;
            this.TextBoxPassword.Size = new Size(322, 22);
            this.TextBoxPassword.StyleController = this.LayoutControlMain;
            toolTipTitleItem14.Text = "Password";
            toolTipItem14.Appearance.Image = (Image)resources.GetObject("resource.Image12");
            toolTipItem14.Appearance.Options.UseImage = true;
            toolTipItem14.Image = (Image)resources.GetObject("toolTipItem14.Image");
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Enter a password.";
            toolTipTitleItem15.LeftIndent = 6;
            toolTipTitleItem15.Text = "It's strongly recommended to encrypt and protect your document when you store credentials in them.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem1);
            superToolTip14.Items.Add(toolTipTitleItem15);
            this.TextBoxPassword.SuperTip = superToolTip14;
            this.TextBoxPassword.TabIndex = 9;
            // The password field also selects all its text on focus.
            this.TextBoxPassword.Enter += new System.EventHandler(this.TextBoxUsername_Enter);
            // 
            // TextBoxUsername
            // 
            this.TextBoxUsername.Location = new Point(96, 464);
            this.TextBoxUsername.Name = "TextBoxUsername";
            this.TextBoxUsername.ShowToolTips = false;
            this.TextBoxUsername.Size = new Size(322, 20);
            this.TextBoxUsername.StyleController = this.LayoutControlMain;
            toolTipTitleItem16.Text = "Username";
            toolTipItem15.Appearance.Image = (Image)resources.GetObject("resource.Image13");
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.Image = (Image)resources.GetObject("toolTipItem15.Image");
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Enter a username.";
            superToolTip15.Items.Add(toolTipTitleItem16);
            superToolTip15.Items.Add(toolTipItem15);
            this.TextBoxUsername.SuperTip = superToolTip15;
            this.TextBoxUsername.TabIndex = 8;
            // The username field uses the handler its name comes from.
            this.TextBoxUsername.Enter += new System.EventHandler(this.TextBoxUsername_Enter);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            // Root draws no border of its own.
            this.Root.GroupBordersVisible = false;
            // Root stacks three items: the header strip, the tab group and a spacer. Heights add
            // up as 64 + 499 + 10 = 573, the Root height.
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.TabbedControlGroupMain, this.emptySpaceItem3, this.EmptySpaceItemInfo });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            // Zero padding lets the header and tabs run to the page edges.
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(463, 573);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // TabbedControlGroupMain
            // 
            this.TabbedControlGroupMain.CustomizationFormText = "tabbedControlGroup1";
            this.TabbedControlGroupMain.Location = new Point(0, 64);
            this.TabbedControlGroupMain.Name = "TabbedControlGroupMain";
            // General is the tab selected when the page first shows.
            this.TabbedControlGroupMain.SelectedTabPage = this.LayoutControlGroupGeneral;
            this.TabbedControlGroupMain.SelectedTabPageIndex = 0;
            this.TabbedControlGroupMain.Size = new Size(463, 499);
            this.TabbedControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            // Two tab pages, General and Advanced. RefreshOverrideStates compares SelectedTabPage
            // against these same group objects.
            this.TabbedControlGroupMain.TabPages.AddRange(new BaseLayoutItem[] { this.LayoutControlGroupGeneral, this.LayoutControlGroupAdvanced });
            this.TabbedControlGroupMain.Text = "TabbedControlGroupMain";
            // 
            // LayoutControlGroupGeneral
            // 
            this.LayoutControlGroupGeneral.CustomizationFormText = "General";
            // General tab layout from the top: mode at y 0, server and port side by side at 32,
            // credential mode at 64, then the by-name group at 96 (93 high), the
            // existing-credential group at 189 (129) and the username/password group at 318 (127).
            // 318 + 127 = 445, the tab height. Only one of the last three groups is visible at a
            // time.
            this.LayoutControlGroupGeneral.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemProxyMode, this.LayoutControlItemProxyServer, this.LayoutControlItemProxyPort, this.LayoutControlGroupByName, this.LayoutControlItemLogonMethod, this.LayoutControlGroupExisting, this.LayoutControlGroupUsernamePassword });
            this.LayoutControlGroupGeneral.Location = new Point(0, 0);
            this.LayoutControlGroupGeneral.Name = "LayoutControlGroupGeneral";
            this.LayoutControlGroupGeneral.Size = new Size(431, 445);
            this.LayoutControlGroupGeneral.Text = "General";
            // 
            // LayoutControlItemProxyMode
            // 
            this.LayoutControlItemProxyMode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemProxyMode.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemProxyMode.Control = this.ComboBoxProxyMode;
            this.LayoutControlItemProxyMode.CustomizationFormText = "&Use Gateway Server:";
            this.LayoutControlItemProxyMode.Location = new Point(0, 0);
            this.LayoutControlItemProxyMode.Name = "LayoutControlItemProxyMode";
            this.LayoutControlItemProxyMode.Size = new Size(431, 32);
            this.LayoutControlItemProxyMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemProxyMode.Text = "&Proxy Mode:";
            this.LayoutControlItemProxyMode.TextSize = new Size(82, 13);
            // 
            // LayoutControlItemProxyServer
            // 
            this.LayoutControlItemProxyServer.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemProxyServer.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemProxyServer.Control = this.TextBoxProxyServer;
            this.LayoutControlItemProxyServer.CustomizationFormText = "&Gateway Server:";
            this.LayoutControlItemProxyServer.Location = new Point(0, 32);
            this.LayoutControlItemProxyServer.Name = "LayoutControlItemProxyServer";
            // The server item is 274 wide, and the port item starts at x 274 with width 157, so
            // the two fill the 431-pixel row.
            this.LayoutControlItemProxyServer.Size = new Size(274, 32);
            this.LayoutControlItemProxyServer.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemProxyServer.Text = "Proxy &Server:";
            this.LayoutControlItemProxyServer.TextSize = new Size(82, 13);
            // 
            // LayoutControlItemProxyPort
            // 
            this.LayoutControlItemProxyPort.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemProxyPort.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemProxyPort.Control = this.SpinEditProxyPort;
            this.LayoutControlItemProxyPort.CustomizationFormText = "P&ort:";
            this.LayoutControlItemProxyPort.Location = new Point(274, 32);
            this.LayoutControlItemProxyPort.Name = "LayoutControlItemProxyPort";
            this.LayoutControlItemProxyPort.Size = new Size(157, 32);
            this.LayoutControlItemProxyPort.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemProxyPort.Text = "P&ort:";
            this.LayoutControlItemProxyPort.TextSize = new Size(82, 13);
            // 
            // LayoutControlGroupByName
            // 
            this.LayoutControlGroupByName.CustomizationFormText = "Specify credential by name";
            this.LayoutControlGroupByName.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemCredentialName });
            this.LayoutControlGroupByName.Location = new Point(0, 96);
            this.LayoutControlGroupByName.Name = "LayoutControlGroupByName";
            // The credential groups use 10-pixel padding and spacing on every side, which sets
            // their contents in from the group frame.
            this.LayoutControlGroupByName.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupByName.Size = new Size(431, 93);
            this.LayoutControlGroupByName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupByName.Text = "Specify credential by name";
            // 
            // LayoutControlItemCredentialName
            // 
            this.LayoutControlItemCredentialName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemCredentialName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemCredentialName.Control = this.ComboBoxCredentialName;
            this.LayoutControlItemCredentialName.CustomizationFormText = "Credential &Name:";
            this.LayoutControlItemCredentialName.Location = new Point(0, 0);
            this.LayoutControlItemCredentialName.Name = "LayoutControlItemCredentialName";
            this.LayoutControlItemCredentialName.Size = new Size(389, 32);
            this.LayoutControlItemCredentialName.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCredentialName.Text = "Credential &Name:";
            this.LayoutControlItemCredentialName.TextSize = new Size(83, 13);
            // 
            // LayoutControlItemLogonMethod
            // 
            this.LayoutControlItemLogonMethod.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemLogonMethod.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            // Hosts ComboBoxCredentialMode. ComboBoxProxyMode_SelectedIndexChanged shows this row
            // only when a proxy is selected.
            this.LayoutControlItemLogonMethod.Control = this.ComboBoxCredentialMode;
            this.LayoutControlItemLogonMethod.CustomizationFormText = "LayoutControlItemCredentialMode";
            this.LayoutControlItemLogonMethod.Location = new Point(0, 64);
            this.LayoutControlItemLogonMethod.Name = "LayoutControlItemLogonMethod";
            this.LayoutControlItemLogonMethod.Size = new Size(431, 32);
            this.LayoutControlItemLogonMethod.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemLogonMethod.Text = "Credentia&l Mode:";
            this.LayoutControlItemLogonMethod.TextSize = new Size(82, 13);
            // 
            // LayoutControlGroupExisting
            // 
            this.LayoutControlGroupExisting.CustomizationFormText = "Select existing credential";
            // Existing-credential group: the lookup fills the top row, and beneath it a 173-wide
            // spacer is followed by Add and Edit at 108 each. 173 + 108 + 108 = 389, the lookup
            // row's width, so the buttons sit at the right edge.
            this.LayoutControlGroupExisting.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemAdd, this.LayoutControlItemEdit, this.LayoutControlItemCredential, this.emptySpaceItem2 });
            this.LayoutControlGroupExisting.Location = new Point(0, 189);
            this.LayoutControlGroupExisting.Name = "LayoutControlGroupExisting";
            this.LayoutControlGroupExisting.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupExisting.Size = new Size(431, 129);
            this.LayoutControlGroupExisting.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupExisting.Text = "Select existing credential";
            // 
            // LayoutControlItemAdd
            // 
            this.LayoutControlItemAdd.Control = this.ButtonAdd;
            this.LayoutControlItemAdd.CustomizationFormText = "LayoutControlItemAdd";
            this.LayoutControlItemAdd.Location = new Point(173, 32);
            this.LayoutControlItemAdd.Name = "LayoutControlItemAdd";
            this.LayoutControlItemAdd.Size = new Size(108, 36);
            this.LayoutControlItemAdd.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemAdd.Text = "LayoutControlItemAdd";
            // Button items show no caption, so their text size and the text-to-control distance
            // are zero.
            this.LayoutControlItemAdd.TextSize = new Size(0, 0);
            this.LayoutControlItemAdd.TextToControlDistance = 0;
            this.LayoutControlItemAdd.TextVisible = false;
            // 
            // LayoutControlItemEdit
            // 
            this.LayoutControlItemEdit.Control = this.ButtonEdit;
            this.LayoutControlItemEdit.CustomizationFormText = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.Location = new Point(281, 32);
            this.LayoutControlItemEdit.Name = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.Size = new Size(108, 36);
            this.LayoutControlItemEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemEdit.Text = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.TextSize = new Size(0, 0);
            this.LayoutControlItemEdit.TextToControlDistance = 0;
            this.LayoutControlItemEdit.TextVisible = false;
            // 
            // LayoutControlItemCredential
            // 
            this.LayoutControlItemCredential.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemCredential.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemCredential.Control = this.ComboBoxPredefinedCredential;
            this.LayoutControlItemCredential.CustomizationFormText = "&Credential:";
            this.LayoutControlItemCredential.Location = new Point(0, 0);
            this.LayoutControlItemCredential.Name = "LayoutControlItemCredential";
            this.LayoutControlItemCredential.Size = new Size(389, 32);
            this.LayoutControlItemCredential.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCredential.Text = "&Credential:";
            this.LayoutControlItemCredential.TextSize = new Size(53, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(173, 36);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // LayoutControlGroupUsernamePassword
            // 
            this.LayoutControlGroupUsernamePassword.CustomizationFormText = "Specify Username and Password";
            // Username and password rows are 32 and 34 pixels high; the password row is taller to
            // fit its 22-pixel editor.
            this.LayoutControlGroupUsernamePassword.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemUsername, this.LayoutControlItemPassword });
            this.LayoutControlGroupUsernamePassword.Location = new Point(0, 318);
            this.LayoutControlGroupUsernamePassword.Name = "LayoutControlGroupUsernamePassword";
            this.LayoutControlGroupUsernamePassword.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupUsernamePassword.Size = new Size(431, 127);
            this.LayoutControlGroupUsernamePassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupUsernamePassword.Text = "Specify Username and Password";
            // 
            // LayoutControlItemUsername
            // 
            this.LayoutControlItemUsername.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemUsername.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemUsername.Control = this.TextBoxUsername;
            this.LayoutControlItemUsername.CustomizationFormText = "&Username:";
            this.LayoutControlItemUsername.Location = new Point(0, 0);
            this.LayoutControlItemUsername.Name = "LayoutControlItemUsername";
            this.LayoutControlItemUsername.Size = new Size(389, 32);
            this.LayoutControlItemUsername.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemUsername.Text = "&Username:";
            this.LayoutControlItemUsername.TextSize = new Size(52, 13);
            // 
            // LayoutControlItemPassword
            // 
            this.LayoutControlItemPassword.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemPassword.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemPassword.Control = this.TextBoxPassword;
            this.LayoutControlItemPassword.CustomizationFormText = "&Password:";
            this.LayoutControlItemPassword.Location = new Point(0, 32);
            this.LayoutControlItemPassword.Name = "LayoutControlItemPassword";
            this.LayoutControlItemPassword.Size = new Size(389, 34);
            this.LayoutControlItemPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemPassword.Text = "&Password:";
            this.LayoutControlItemPassword.TextSize = new Size(52, 13);
            // 
            // LayoutControlGroupAdvanced
            // 
            this.LayoutControlGroupAdvanced.CustomizationFormText = "Advanced";
            // Advanced tab from the top: excluded hosts at y 0 (48 high, caption above), the
            // local-host check box at 48 (31), DNS at 79 (32), and the command at 111 with 334.
            // 111 + 334 = 445, the tab height.
            this.LayoutControlGroupAdvanced.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemProxyExcludedHosts, this.LayoutControlItemProxyConsiderProxyingLocalHostConnections, this.LayoutControlItemProxyTelnetOrLocalProxyCommand, this.LayoutControlItemProxyDoDNSLookupAtProxyEnd });
            this.LayoutControlGroupAdvanced.Location = new Point(0, 0);
            this.LayoutControlGroupAdvanced.Name = "LayoutControlGroupAdvanced";
            this.LayoutControlGroupAdvanced.Size = new Size(431, 445);
            this.LayoutControlGroupAdvanced.Text = "Advanced";
            // 
            // LayoutControlItemProxyExcludedHosts
            // 
            this.LayoutControlItemProxyExcludedHosts.AppearanceItemCaption.Options.UseTextOptions = true;
            // These top-placed captions align near, unlike the far-aligned captions on the General
            // tab.
            this.LayoutControlItemProxyExcludedHosts.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.LayoutControlItemProxyExcludedHosts.Control = this.TextEditProxyExcludedHosts;
            this.LayoutControlItemProxyExcludedHosts.CustomizationFormText = "E&xclude Hosts/IPs:";
            this.LayoutControlItemProxyExcludedHosts.Location = new Point(0, 0);
            this.LayoutControlItemProxyExcludedHosts.Name = "LayoutControlItemProxyExcludedHosts";
            this.LayoutControlItemProxyExcludedHosts.Size = new Size(431, 48);
            this.LayoutControlItemProxyExcludedHosts.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemProxyExcludedHosts.Text = "E&xclude Hosts/IPs:";
            // With the caption above it, the text box gets the full row width.
            this.LayoutControlItemProxyExcludedHosts.TextLocation = Locations.Top;
            this.LayoutControlItemProxyExcludedHosts.TextSize = new Size(155, 13);
            // 
            // LayoutControlItemProxyConsiderProxyingLocalHostConnections
            // 
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.Control = this.CheckEditProxyConsiderProxyingLocalHostConnections;
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.CustomizationFormText = "LayoutControlItemProxyConsiderProxyingLocalHostConnections";
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.Location = new Point(0, 48);
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.Name = "LayoutControlItemProxyConsiderProxyingLocalHostConnections";
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.Size = new Size(431, 31);
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.Text = "LayoutControlItemProxyConsiderProxyingLocalHostConnections";
            // The check box carries its own caption, so the hosting item's caption is hidden.
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.TextSize = new Size(0, 0);
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.TextToControlDistance = 0;
            this.LayoutControlItemProxyConsiderProxyingLocalHostConnections.TextVisible = false;
            // 
            // LayoutControlItemProxyTelnetOrLocalProxyCommand
            // 
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.Control = this.TextEditProxyTelnetOrLocalProxyCommand;
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.CustomizationFormText = "&Telnet command or local proxy command:";
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.Location = new Point(0, 111);
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.Name = "LayoutControlItemProxyTelnetOrLocalProxyCommand";
            // At 334 pixels high, this item takes the height left over in the tab below the three
            // fixed rows.
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.Size = new Size(431, 334);
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.Text = "&Telnet or Local Proxy Command:";
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.TextLocation = Locations.Top;
            this.LayoutControlItemProxyTelnetOrLocalProxyCommand.TextSize = new Size(155, 13);
            // 
            // LayoutControlItemProxyDoDNSLookupAtProxyEnd
            // 
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.Control = this.ComboBoxEditProxyDoDNSLookupAtProxyEnd;
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.CustomizationFormText = "Do &DNS name lookup at proxy end:";
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.Location = new Point(0, 79);
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.Name = "LayoutControlItemProxyDoDNSLookupAtProxyEnd";
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.Size = new Size(431, 32);
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.Text = "&DNS Lookup at Proxy End:";
            this.LayoutControlItemProxyDoDNSLookupAtProxyEnd.TextSize = new Size(155, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            // Ten-pixel spacer under the tabs at y 563, ending at Root's 573-pixel height.
            this.emptySpaceItem3.Location = new Point(0, 563);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(463, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            // The header caption may hold HTML formatting and wraps within the strip.
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "emptySpaceItem1";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            // MaxSize height 64, MinSize 104 by 64 and custom constraints fix the strip at 64
            // pixels high, while a MaxSize width of 0 leaves its width free to follow the page.
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(463, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            // Ten pixels of spacing left and right, and none above or below.
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure whether or not to use a proxy server and which proxy type should be used to connect to the SSH server.";
            this.EmptySpaceItemInfo.TextSize = new Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // ProxyPage
            // 
            this.Appearance.Font = new Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            // Dimensions of 96 with DPI scaling mean the sizes above are for 96 DPI and are scaled
            // by the screen's ratio, for example by 1.5 at 144 DPI.
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "ProxyPage";
            // Index 0 is the top of the z-order. In WinForms docking, the control at index 0 is
            // laid out last, so this Fill control takes the space left by any other docked
            // controls.
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlMain).EndInit();
            // Ends the layout control's suspension without forcing an immediate layout pass. The
            // EndInit calls around it close each initialization begun at the start.
            this.LayoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)this.TextEditProxyTelnetOrLocalProxyCommand.Properties).EndInit();
            ((ISupportInitialize)this.ComboBoxEditProxyDoDNSLookupAtProxyEnd.Properties).EndInit();
            ((ISupportInitialize)this.CheckEditProxyConsiderProxyingLocalHostConnections.Properties).EndInit();
            ((ISupportInitialize)this.TextEditProxyExcludedHosts.Properties).EndInit();
            ((ISupportInitialize)this.SpinEditProxyPort.Properties).EndInit();
            ((ISupportInitialize)this.ComboBoxProxyMode.Properties).EndInit();
            ((ISupportInitialize)this.TextBoxProxyServer.Properties).EndInit();
            ((ISupportInitialize)this.ComboBoxCredentialMode.Properties).EndInit();
            ((ISupportInitialize)this.ComboBoxCredentialName.Properties).EndInit();
            ((ISupportInitialize)this.ComboBoxPredefinedCredential.Properties).EndInit();
            ((ISupportInitialize)this.TextBoxPassword.Properties).EndInit();
            ((ISupportInitialize)this.TextBoxUsername.Properties).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.TabbedControlGroupMain).EndInit();
            ((ISupportInitialize)this.LayoutControlGroupGeneral).EndInit();
            ((ISupportInitialize)this.LayoutControlItemProxyMode).EndInit();
            ((ISupportInitialize)this.LayoutControlItemProxyServer).EndInit();
            ((ISupportInitialize)this.LayoutControlItemProxyPort).EndInit();
            ((ISupportInitialize)this.LayoutControlGroupByName).EndInit();
            ((ISupportInitialize)this.LayoutControlItemCredentialName).EndInit();
            ((ISupportInitialize)this.LayoutControlItemLogonMethod).EndInit();
            ((ISupportInitialize)this.LayoutControlGroupExisting).EndInit();
            ((ISupportInitialize)this.LayoutControlItemAdd).EndInit();
            ((ISupportInitialize)this.LayoutControlItemEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlItemCredential).EndInit();
            ((ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((ISupportInitialize)this.LayoutControlGroupUsernamePassword).EndInit();
            ((ISupportInitialize)this.LayoutControlItemUsername).EndInit();
            ((ISupportInitialize)this.LayoutControlItemPassword).EndInit();
            ((ISupportInitialize)this.LayoutControlGroupAdvanced).EndInit();
            ((ISupportInitialize)this.LayoutControlItemProxyExcludedHosts).EndInit();
            ((ISupportInitialize)this.LayoutControlItemProxyConsiderProxyingLocalHostConnections).EndInit();
            ((ISupportInitialize)this.LayoutControlItemProxyTelnetOrLocalProxyCommand).EndInit();
            ((ISupportInitialize)this.LayoutControlItemProxyDoDNSLookupAtProxyEnd).EndInit();
            ((ISupportInitialize)this.emptySpaceItem3).EndInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
            // Resumes the page layout without an immediate pass, matching the SuspendLayout made
            // before the property assignments.
            this.ResumeLayout(false);
        }
    }
}
