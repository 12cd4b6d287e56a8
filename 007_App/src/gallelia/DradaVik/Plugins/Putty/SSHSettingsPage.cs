/*
 * Loads the SSH options of a RoyalSSHConnection into this page's editors and writes them back from
 * the same editors. SetPageFromObject first registers 36 override entries under the ids "0" to
 * "35". It then fills check boxes, combo boxes, text fields, three ordered list boxes and a
 * terminal mode grid from the connection's properties. Comma-separated policy strings are split
 * into token/display pairs kept in binding lists, and UpdateObjectFromPage joins those tokens back
 * in list order. RefreshAvailability asks the Terminal page for the connection type to decide
 * whether the page applies. RefreshOverrideStates shows only the override ids that belong to the
 * selected tab.
 */
using System;
using System.Drawing;
using System.Linq;
using App.ExternalApp.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using gallelia.DradaVik.PuttyLibrary;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Resources;

namespace gallelia.DradaVik.Plugins.Putty
{
    public partial class SSHSettingsPage : PropertyPageBase
    {
        #region Fields

        // Item1 is the stored token, Item2 the text shown. Binding lists, so the list boxes and
        // the terminal mode grid show every change at once.
        private readonly System.ComponentModel.BindingList<Tuple<string, string>> encryptionEntries = new System.ComponentModel.BindingList<Tuple<string, string>>();
        /// <summary>
        /// Key exchange tokens in stored order. UpdateObjectFromPage joins Item1 in list order, so
        /// the order of this list is the saved priority order.
        /// </summary>
        private readonly System.ComponentModel.BindingList<Tuple<string, string>> kexAlgorithmEntries = new System.ComponentModel.BindingList<Tuple<string, string>>();
        /// <summary>
        /// GSSAPI library tokens in stored order. Unlike the other two policy lists, these are
        /// filled without dropping empty pieces.
        /// </summary>
        private readonly System.ComponentModel.BindingList<Tuple<string, string>> gssapiLibraryEntries = new System.ComponentModel.BindingList<Tuple<string, string>>();
        /// <summary>
        /// One row per terminal mode. Item1 is the mode name and Item2 the value as shown, with a
        /// stored "A" or "a" shown as "(auto)".
        /// </summary>
        private readonly System.ComponentModel.BindingList<Tuple<string, string>> terminalModeEntries = new System.ComponentModel.BindingList<Tuple<string, string>>();

        #endregion

        public SSHSettingsPage()
        {
            InitializeComponent();
            // The mode combo lists the names of PuttySSHTerminalMode in declaration order. Both
            // combos are then set to their first item so neither starts with no selection.
            ComboBoxEditMode.Properties.Items.AddRange(Enum.GetNames(typeof(PuttySessionSettings.PuttySSHTerminalMode)));
            ComboBoxEditMode.SelectedIndex = 0;
            ComboBoxEditValueType.SelectedIndex = 0;
        }

        #region Public Methods

        /// <summary>
        /// The base class runs before the type check, so it sees the object even when this page
        /// then rejects it. Anything other than a RoyalSSHConnection raises a plain Exception that
        /// names the actual type.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            if (!(dataObject is RoyalSSHConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));
            }

            #region comparability information fields

            // Each option is registered under a sequential string id built from this counter. The
            // id is the key SetOverrideEnabled later uses to show or hide the option in the per-tab
            // list.
            var nResult = 0;
            // The arguments are the sequential id, the label with its accelerator marker stripped,
            // and the name of the matching RoyalSSHConnection property below.
            AddOverride(nResult++.ToString(), Localizer.Translate("SSH &Remote Command").StripAccelerator(), "SSHRemoteCommand", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Preferred Protocol Version").StripAccelerator(), "SSHProtocolVersion", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Don't &Start a Shell or Command").StripAccelerator(), "SSHDontStartShellOrCommand", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Enable &Compression").StripAccelerator(), "SSHEnableCompression", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Encryption Cipher &Policy").StripAccelerator(), "SSHEncryptionCipherSelectionPolicy", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Enable &Legacy Single-DES (SSH-2)").StripAccelerator(), "SSHEnableLegazySingleDESForSSH2", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Key Exchange Algorithm Policy").StripAccelerator(), "SSHKeyExchangeAlgorithmSelectionPolicy", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Max Minutes before Rekey").StripAccelerator(), "SSHMaxMinutesBeforeRekey", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Max &Data before Rekey").StripAccelerator(), "SSHMaxDataBeforeRekey", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Bypass Authentication (SSH-2)").StripAccelerator(), "SSHBypassAuthentication", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Display Pre-Authentication Banner (SSH-2)").StripAccelerator(), "SSHDisplayPreAuthenticationBanner", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Attempt Authentication using Pageant").StripAccelerator(), "SSHAttemptAuthenticationUsingPageant", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Attempt &TIS or CryptoCard Authentication (SSH-1)").StripAccelerator(), "SSHAttemptTISOrCryptoCardAuthentication", false);
            AddOverride(nResult++.ToString(), "Attempt &Keyboard-Interactive Authentication (SSH-2)", "SSHAttemptKeyboardInteractiveAuthentication", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Allow Agent &Forwarding").StripAccelerator(), "SSHAllowAgentForwarding", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Allow attempted Changes of &Username (SSH-2)").StripAccelerator(), "SSHAllowAttemptedChangesOfUsername", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Attempt GSSAPI Authentication (SSH-2)").StripAccelerator(), "SSHAttemptGSSAPIAuthentication", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Allow &GSSAPI Credential Delegation").StripAccelerator(), "SSHAllowGSSAPICredentialDelegation", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("GSSAPI Library &Order").StripAccelerator(), "SSHGSSAPILibraryOrder", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&User-Supplied GSSAPI Library").StripAccelerator(), "SSHUserSuppliedGSSAPILibraryPath", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Don't allocate a pseudo terminal").StripAccelerator(), "SSHDontAllocateAPseudoTerminal", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Terminal Modes"), "SSHTerminalModesToSend", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Enable &X11 Forwarding").StripAccelerator(), "SSHEnableX11Forwarding", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("X &Display Location").StripAccelerator(), "SSHXDisplayLocation", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("X11 Authentication &Protocol").StripAccelerator(), "SSHX11AuthenticationProtocol", false);
            AddOverride(nResult++.ToString(), "X Authority &File for Local Display", "SSHX11AuthorityFileForLocalDisplay", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Choke on SSH-1 Ignore Messages").StripAccelerator(), "SSHBugChokesOnSSH1IgnoreMessages", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Refuses all SSH-1 Password Camouflage").StripAccelerator(), "SSHBugRefusesAllSSH1PasswordCamouflage", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("C&hokes on SSH-1 RSA Authentication").StripAccelerator(), "SSHBugChokesOnSSH1RSAAuthentication", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Ch&okes on SSH-2 Ignore Messages").StripAccelerator(), "SSHBugChokesOnSSH2IgnoreMessages", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("&Miscomputes SSH-2 HMAC Keys").StripAccelerator(), "SSHBugMiscomputesSSH2HMACKeys", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Miscomputes SSH-2 &Encryption Keys").StripAccelerator(), "SSHBugMiscomputesSSH2EncryptionKeys", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Requires Padding on SSH-2 RSA &Signatures").StripAccelerator(), "SSHBugRequiresPaddingOnSSH2RSASignatures", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Misuses the Session I&D in SSH-2 PK Authentication").StripAccelerator(), "SSHBugMisusesTheSessionIDInSSH2PKAuth", false);
            AddOverride(nResult++.ToString(), Localizer.Translate("Handles SSH-2 Keys Re-E&xchange Badly").StripAccelerator(), "SSHBugHandlesSSH2KeyReExchangeBadly", false);
            // The last item uses nResult without incrementing, so the ids run from "0" to "35",
            // one per option in the order listed. RefreshOverrideStates shows them by these numeric
            // ranges, so inserting, removing or reordering a line here shifts every later tab's
            // range and must be matched there.
            AddOverride(nResult.ToString(), Localizer.Translate("Ignores SSH-2 Maximum Packet Si&ze").StripAccelerator(), "SSHBugIgnoresSSH2MaximumPacketSize", false);

            #endregion

            // This cast cannot fail, because the type check above has already thrown for any other
            // type.
            var sessionSettings = (RoyalSSHConnection)dataObject;

            TextEditSSHRemoteCommand.Text = sessionSettings.SSHRemoteCommand;
            // The stored integer is used directly as the combo position. UpdateObjectFromPage
            // writes SelectedIndex back unchanged, so the two stay in step only while the combo's
            // item order stays fixed.
            ComboBoxEditSSHProtocolVersion.SelectedIndex = sessionSettings.SSHProtocolVersion;
            CheckEditSSHDontStartShellOrCommand.Checked = sessionSettings.SSHDontStartShellOrCommand;
            CheckEditSSHEnableCompression.Checked = sessionSettings.SSHEnableCompression;

            #region encryption cipher selection policy

            // The binding lists are fields that live as long as the page. Clearing them first
            // keeps a second load from appending to the entries of the first.
            encryptionEntries.Clear();
            // Empty pieces are dropped, so "a,,b" gives two entries, "a" and "b", and an empty
            // policy gives an empty list. Each display name comes from parsing the token with
            // SSHCipherFromString and then naming the result with SSHCipherGetDisplayName.
            foreach (var aString in sessionSettings.SSHEncryptionCipherSelectionPolicy.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                encryptionEntries.Add(new Tuple<string, string>(aString, PuttySessionSettings.SSHCipherGetDisplayName(PuttySessionSettings.SSHCipherFromString(aString))));
            }
            // The list box shows Item2 and carries Item1 as its value. Binding the BindingList
            // makes later reordering of entries appear in the box at once.
            this.ListBoxControlEncryption.ValueMember = "Item1";
            this.ListBoxControlEncryption.DisplayMember = "Item2";
            this.ListBoxControlEncryption.DataSource = encryptionEntries;

            #endregion

            CheckEditSSHEnableLegazySingleDESForSSH2.Checked = sessionSettings.SSHEnableLegazySingleDESForSSH2;

            #region key exchange algorithm selection policy

            kexAlgorithmEntries.Clear();
            // This works the same way as the cipher list: split on commas, drop empty pieces, and
            // turn each token into a display name through the KEX parse and naming helpers.
            foreach (var aString in sessionSettings.SSHKeyExchangeAlgorithmSelectionPolicy.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                kexAlgorithmEntries.Add(new Tuple<string, string>(aString, PuttySessionSettings.SSHKEXGetDisplayName(PuttySessionSettings.SSHKEXFromString(aString))));
            }
            this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.ValueMember = "Item1";
            this.ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.DisplayMember = "Item2";
            ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.DataSource = kexAlgorithmEntries;

            #endregion

            // The stored minute count goes into the spin editor as is. UpdateObjectFromPage casts
            // it back to int.
            this.SpinEditSSHMaxMinutesBeforeRekey.Value = sessionSettings.SSHMaxMinutesBeforeRekey;
            TextEditSSHMaxDataBeforeRekey.Text = sessionSettings.SSHMaxDataBeforeRekey;
            CheckEditSSHBypassAuthentication.Checked = sessionSettings.SSHBypassAuthentication;
            CheckEditSSHDisplayPreAuthenticationBanner.Checked = sessionSettings.SSHDisplayPreAuthenticationBanner;
            CheckEditSSHAttemptAuthenticationUsingPageant.Checked = sessionSettings.SSHAttemptAuthenticationUsingPageant;
            CheckEditSSHAttemptTISOrCryptoCardAuthentication.Checked = sessionSettings.SSHAttemptTISOrCryptoCardAuthentication;
            CheckEditSSHAttemptKeyboardInteractiveAuthentication.Checked = sessionSettings.SSHAttemptKeyboardInteractiveAuthentication;
            CheckEditSSHAllowAgentForwarding.Checked = sessionSettings.SSHAllowAgentForwarding;
            CheckEditSSHAllowAttemptedChangesOfUsername.Checked = sessionSettings.SSHAllowAttemptedChangesOfUsername;
            CheckEditSSHAttemptGSSAPIAuthentication.Checked = sessionSettings.SSHAttemptGSSAPIAuthentication;
            CheckEditSSHAllowGSSAPICredentialDelegation.Checked = sessionSettings.SSHAllowGSSAPICredentialDelegation;

            #region GSSAPI library order

            gssapiLibraryEntries.Clear();
            // No RemoveEmptyEntries here. An empty string therefore yields one entry with an empty
            // token, "a,,b" keeps an empty middle entry, and UpdateObjectFromPage writes those
            // empty tokens back unchanged.
            foreach (var aString in sessionSettings.SSHGSSAPILibraryOrder.Split(",".ToCharArray()))
            {
                gssapiLibraryEntries.Add(new Tuple<string, string>(aString, PuttySessionSettings.SSHGSSAPILibraryGetDisplayName(PuttySessionSettings.SSHGSSAPILibraryFromString(aString))));
            }
            this.ListBoxControlSSHGSSAPILibraryOrder.ValueMember = "Item1";
            this.ListBoxControlSSHGSSAPILibraryOrder.DisplayMember = "Item2";
            ListBoxControlSSHGSSAPILibraryOrder.DataSource = gssapiLibraryEntries;

            #endregion

            ButtonEditSSHUserSuppliedGSSAPILibraryPath.Text = sessionSettings.SSHUserSuppliedGSSAPILibraryPath;

            CheckEditSSHDontAllocateAPseudoTerminal.Checked = sessionSettings.SSHDontAllocateAPseudoTerminal;

            #region terminal modes

            terminalModeEntries.Clear();
            // Each non-empty comma-separated entry is one terminal mode. An entry must contain
            // "=", or the [1] index on the next lines throws IndexOutOfRangeException.
            foreach (var aString in sessionSettings.SSHTerminalModesToSend.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                var aSVariableName = aString.Split("=".ToCharArray())[0];
                // The value is the second "="-separated piece. Any "\=" and "\," sequences left in
                // it are then turned into plain "=" and ",".
                var aSValue = aString.Split("=".ToCharArray())[1].Replace(@"\=", "=").Replace(@"\,", ",");
                // The value check ignores case. For example, "X=a" becomes ("X", "(auto)"), and on
                // save "(auto)" is written as "A", so the stored "a" comes back as "A".
                terminalModeEntries.Add(new Tuple<string, string>(aSVariableName, aSValue.ToUpper() == "A" ? "(auto)" : aSValue));
            }

            GridControlTerminalMode.DataSource = terminalModeEntries;

            #endregion

            CheckEditSSHEnableX11Forwarding.Checked = sessionSettings.SSHEnableX11Forwarding;
            TextEditSSHXDisplayLocation.Text = sessionSettings.SSHXDisplayLocation;
            // The stored protocol number is shifted down by one to get a combo index and passed to
            // RangeHelper.Clamp with bounds 0 and 1. Stored 1 gives index 0, and stored 2 gives
            // index 1. UpdateObjectFromPage adds the one back.
            ComboBoxEditSSHX11AuthenticationProtocol.SelectedIndex = RangeHelper.Clamp(sessionSettings.SSHX11AuthenticationProtocol - 1, 0, 1, 0);
            ButtonEditSSHX11AuthorityFileForLocalDisplay.Text = sessionSettings.SSHX11AuthorityFileForLocalDisplay;

            // Each bug-compatibility setting is stored as the index of its combo entry. The same
            // indexes are written back in UpdateObjectFromPage.
            ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages.SelectedIndex = sessionSettings.SSHBugChokesOnSSH1IgnoreMessages;
            ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage.SelectedIndex = sessionSettings.SSHBugRefusesAllSSH1PasswordCamouflage;
            ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication.SelectedIndex = sessionSettings.SSHBugChokesOnSSH1RSAAuthentication;
            ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages.SelectedIndex = sessionSettings.SSHBugChokesOnSSH2IgnoreMessages;
            ComboBoxEditSSHBugMiscomputesSSH2HMACKeys.SelectedIndex = sessionSettings.SSHBugMiscomputesSSH2HMACKeys;
            ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys.SelectedIndex = sessionSettings.SSHBugMiscomputesSSH2EncryptionKeys;
            ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures.SelectedIndex = sessionSettings.SSHBugRequiresPaddingOnSSH2RSASignatures;
            ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth.SelectedIndex = sessionSettings.SSHBugMisusesTheSessionIDInSSH2PKAuth;
            ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly.SelectedIndex = sessionSettings.SSHBugHandlesSSH2KeyReExchangeBadly;
            ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize.SelectedIndex = sessionSettings.SSHBugIgnoresSSH2MaximumPacketSize;

            // Each load opens on the General tab. That is the tab whose override ids 0 to 3
            // RefreshOverrideStates shows.
            TabbedControlGroupAdvanced.SelectedTabPage = LayoutControlGroupGeneral;
        }

        /// <summary>
        /// Mirrors SetPageFromObject field by field: the base class first, then the same type check
        /// and exception, then every control is read back into the connection.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            if (!(dataObject is RoyalSSHConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));
            }

            var sessionSettings = (RoyalSSHConnection)dataObject;

            sessionSettings.SSHRemoteCommand = TextEditSSHRemoteCommand.Text;
            // The combo position is stored as the protocol value, the reverse of the load.
            sessionSettings.SSHProtocolVersion = ComboBoxEditSSHProtocolVersion.SelectedIndex;
            sessionSettings.SSHDontStartShellOrCommand = CheckEditSSHDontStartShellOrCommand.Checked;
            sessionSettings.SSHEnableCompression = CheckEditSSHEnableCompression.Checked;
            // Tokens are joined in the list's current order, so moving an entry changes the saved
            // order. An empty list saves an empty string.
            sessionSettings.SSHEncryptionCipherSelectionPolicy = string.Join(",", encryptionEntries.Select(ks => ks.Item1).ToArray());
            sessionSettings.SSHEnableLegazySingleDESForSSH2 = CheckEditSSHEnableLegazySingleDESForSSH2.Checked;
            sessionSettings.SSHKeyExchangeAlgorithmSelectionPolicy = string.Join(",", kexAlgorithmEntries.Select(ks => ks.Item1).ToArray());
            // SpinEdit.Value is a decimal, and the int cast truncates toward zero, so 2.7 would be
            // saved as 2.
            sessionSettings.SSHMaxMinutesBeforeRekey = (int)SpinEditSSHMaxMinutesBeforeRekey.Value;
            sessionSettings.SSHMaxDataBeforeRekey = TextEditSSHMaxDataBeforeRekey.Text;
            sessionSettings.SSHBypassAuthentication = CheckEditSSHBypassAuthentication.Checked;
            sessionSettings.SSHDisplayPreAuthenticationBanner = CheckEditSSHDisplayPreAuthenticationBanner.Checked;
            sessionSettings.SSHAttemptAuthenticationUsingPageant = CheckEditSSHAttemptAuthenticationUsingPageant.Checked;
            sessionSettings.SSHAttemptTISOrCryptoCardAuthentication = CheckEditSSHAttemptTISOrCryptoCardAuthentication.Checked;
            sessionSettings.SSHAttemptKeyboardInteractiveAuthentication = CheckEditSSHAttemptKeyboardInteractiveAuthentication.Checked;
            sessionSettings.SSHAllowAgentForwarding = CheckEditSSHAllowAgentForwarding.Checked;
            sessionSettings.SSHAllowAttemptedChangesOfUsername = CheckEditSSHAllowAttemptedChangesOfUsername.Checked;
            sessionSettings.SSHAttemptGSSAPIAuthentication = CheckEditSSHAttemptGSSAPIAuthentication.Checked;
            sessionSettings.SSHAllowGSSAPICredentialDelegation = CheckEditSSHAllowGSSAPICredentialDelegation.Checked;
            // Any empty tokens kept at load time are written back here, so "a,,b" round-trips
            // unchanged.
            sessionSettings.SSHGSSAPILibraryOrder = string.Join(",", gssapiLibraryEntries.Select(ks => ks.Item1).ToArray());
            sessionSettings.SSHUserSuppliedGSSAPILibraryPath = ButtonEditSSHUserSuppliedGSSAPILibraryPath.Text;
            // Modes are written back as comma-joined "name=value" pairs taken from the grid rows.
            // The value is written as it appears in the grid, except that "(auto)" is written
            // back as "A", with no escaping applied on the way out.
            sessionSettings.SSHTerminalModesToSend = string.Join(",", terminalModeEntries.Select(ks => ks.Item1 + "=" + (ks.Item2 == "(auto)" ? "A" : ks.Item2)).ToArray());
            sessionSettings.SSHDontAllocateAPseudoTerminal = CheckEditSSHDontAllocateAPseudoTerminal.Checked;
            sessionSettings.SSHEnableX11Forwarding = CheckEditSSHEnableX11Forwarding.Checked;
            sessionSettings.SSHXDisplayLocation = TextEditSSHXDisplayLocation.Text;
            // Adds back the one subtracted at load, turning combo index 0 or 1 into stored 1 or 2.
            sessionSettings.SSHX11AuthenticationProtocol = ComboBoxEditSSHX11AuthenticationProtocol.SelectedIndex + 1;
            sessionSettings.SSHX11AuthorityFileForLocalDisplay = ButtonEditSSHX11AuthorityFileForLocalDisplay.Text;

            sessionSettings.SSHBugChokesOnSSH1IgnoreMessages = ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages.SelectedIndex;
            sessionSettings.SSHBugRefusesAllSSH1PasswordCamouflage = ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage.SelectedIndex;
            sessionSettings.SSHBugChokesOnSSH1RSAAuthentication = ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication.SelectedIndex;
            sessionSettings.SSHBugChokesOnSSH2IgnoreMessages = ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages.SelectedIndex;
            sessionSettings.SSHBugMiscomputesSSH2HMACKeys = ComboBoxEditSSHBugMiscomputesSSH2HMACKeys.SelectedIndex;
            sessionSettings.SSHBugMiscomputesSSH2EncryptionKeys = ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys.SelectedIndex;
            sessionSettings.SSHBugRequiresPaddingOnSSH2RSASignatures = ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures.SelectedIndex;
            sessionSettings.SSHBugMisusesTheSessionIDInSSH2PKAuth = ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth.SelectedIndex;
            sessionSettings.SSHBugHandlesSSH2KeyReExchangeBadly = ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly.SelectedIndex;
            sessionSettings.SSHBugIgnoresSSH2MaximumPacketSize = ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize.SelectedIndex;
        }

        public override void RefreshAvailability()
        {
            base.RefreshAvailability();

            // The connection type is read from another page through the host, using the translated
            // "Terminal" title as the page key. The "as string" cast gives null if the value is
            // not a string.
            var connectionType = Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Terminal"), "ConnectionType") as string;
            // The lowercased type must start with "ssh" and must not start with "putty". For
            // example, "SSH" clears the page message, while "PuTTY session" or "Telnet" shows the
            // explanation instead.
            if (!connectionType.ToLower().StartsWith("putty") && connectionType.ToLower().StartsWith("ssh"))
            {
                // An empty message with false for supported connection types. The else branch
                // passes the explanation text with true.
                SetPageMessage(string.Empty, null, false);
            }
            else
            {
                SetPageMessage(Localizer.Translate("SSH settings are not available because the current terminal connection is configured to use an existing PuTTY session or is configured to not use SSH."), null, true);
            }
        }

        /// <summary>
        /// Static factory and descriptors. CreatePage returns a new page on every call, and the
        /// title is translated at the time of the call.
        /// </summary>
        public static SSHSettingsPage CreatePage()
        {
            return new SSHSettingsPage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("SSH Settings");
        }

        public static Image GetPageIcon()
        {
            return PageImages.PageSSHSettings_16x16;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Every override is hidden first by calling SetOverrideEnabled without an id. Then only
        /// the ids of the selected tab are shown again, so a tab not listed here shows none. The
        /// ranges must match the order of the AddOverride calls: for example, the Kex tab shows ids
        /// 6 to 8, which are the key exchange policy, the maximum minutes and the maximum data
        /// before rekey.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            SetOverrideEnabled(false);

            // Tabs are compared by reference against the layout groups, and the first match wins.
            var selectedTab = TabbedControlGroupAdvanced.SelectedTabPage;
            if (selectedTab == LayoutControlGroupGeneral)
            {
                ShowItems(0, 3);
            }
            else if (selectedTab == LayoutControlGroupEncryption)
            {
                ShowItems(4, 5);
            }
            else if (selectedTab == LayoutControlGroupKex)
            {
                ShowItems(6, 8);
            }
            else if (selectedTab == LayoutControlGroupAuth)
            {
                ShowItems(9, 15);
            }
            else if (selectedTab == LayoutControlGroupGSSAPI)
            {
                ShowItems(16, 19);
            }
            else if (selectedTab == LayoutControlGroupTTY)
            {
                ShowItems(20, 21);
            }
            else if (selectedTab == LayoutControlGroupX11)
            {
                ShowItems(22, 25);
            }
            else if (selectedTab == LayoutControlGroupBugs)
            {
                // The Bugs range ends at 35, which is the id of the last AddOverride call.
                // Appending an option there needs this upper bound raised.
                ShowItems(26, 35);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Both bounds are inclusive, so ShowItems(4, 5) enables ids "4" and "5", and a first bound
        /// above the last enables nothing. Each number is converted to a string because the
        /// overrides were registered with string ids.
        /// </summary>
        private void ShowItems(int firstItem, int lastItem)
        {
            for (var nItem = firstItem; nItem <= lastItem; nItem++)
            {
                SetOverrideEnabled(true, nItem.ToString());
            }
        }

        #endregion
    }
}
