/*
 * Event handlers for the SSH settings property page, all working on controls and lists declared in
 * the other parts of the class. Bulk-edit override checkboxes switch individual editors on or off.
 * Three ordered lists (encryption, key exchange and GSSAPI library) share one move-up/move-down
 * pattern: each SelectedIndexChanged handler enables the arrow buttons so that the click handlers
 * only see indexes they can shift. A small editor adds, replaces and removes terminal-mode entries
 * as name/value pairs. Two file pickers fill path fields, and Dispose releases the designer
 * components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using System.IO;

using gallelia;
using App.Web.Pages;
using App.Vnc.Pages;
using App.SimpleButtons;
using App.Dashboard;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using gallelia.DradaVik.Shell;
using Resources;


namespace gallelia.DradaVik.Plugins.Putty
{
    public partial class SSHSettingsPage : PropertyPageBase
    {
        /// <summary>
        /// Maps the override's Id, parsed as an integer, to one editor and makes that editor usable
        /// only while the override is checked. A non-numeric Id makes int.Parse throw. A number
        /// with no matching case falls to default and changes nothing.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            switch ((ControlKey2)int.Parse(e.Override.Id))
            {
                case ControlKey2.const_0:
                    TextEditSSHRemoteCommand.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_1:
                    ComboBoxEditSSHProtocolVersion.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_2:
                    CheckEditSSHDontStartShellOrCommand.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_3:
                    CheckEditSSHEnableCompression.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_4:
                    ListBoxControlEncryption.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_5:
                    CheckEditSSHEnableLegazySingleDESForSSH2.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_6:
                    ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_7:
                    SpinEditSSHMaxMinutesBeforeRekey.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_8:
                    TextEditSSHMaxDataBeforeRekey.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_9:
                    CheckEditSSHBypassAuthentication.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_10:
                    CheckEditSSHDisplayPreAuthenticationBanner.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_11:
                    CheckEditSSHAttemptAuthenticationUsingPageant.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_12:
                    CheckEditSSHAttemptTISOrCryptoCardAuthentication.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_13:
                    CheckEditSSHAttemptKeyboardInteractiveAuthentication.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_14:
                    CheckEditSSHAllowAgentForwarding.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_15:
                    CheckEditSSHAllowAttemptedChangesOfUsername.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_16:
                    CheckEditSSHAttemptGSSAPIAuthentication.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_17:
                    CheckEditSSHAllowGSSAPICredentialDelegation.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_18:
                    ListBoxControlSSHGSSAPILibraryOrder.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_19:
                    ButtonEditSSHUserSuppliedGSSAPILibraryPath.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_20:
                    CheckEditSSHDontAllocateAPseudoTerminal.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_21:
                    GridControlTerminalMode.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_22:
                    CheckEditSSHEnableX11Forwarding.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_23:
                    TextEditSSHXDisplayLocation.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_24:
                    ComboBoxEditSSHX11AuthenticationProtocol.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_25:
                    ButtonEditSSHX11AuthorityFileForLocalDisplay.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_26:
                    ComboBoxEditSSHBugChokesOnSSH1IgnoreMessages.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_27:
                    ComboBoxEditSSHBugRefusesAllSSH1PasswordCamouflage.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_28:
                    ComboBoxEditSSHBugChokesOnSSH1RSAAuthentication.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_29:
                    ComboBoxEditSSHBugChokesOnSSH2IgnoreMessages.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_30:
                    ComboBoxEditSSHBugMiscomputesSSH2HMACKeys.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_31:
                    ComboBoxEditSSHBugMiscomputesSSH2EncryptionKeys.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_32:
                    ComboBoxEditSSHBugRequiresPaddingOnSSH2RSASignatures.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_33:
                    ComboBoxEditSSHBugMisusesTheSessionIDInSSH2PKAuth.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_34:
                    ComboBoxEditSSHBugHandlesSSH2KeyReExchangeBadly.Enabled = e.Override.Checked;
                    break;
                case ControlKey2.const_35:
                    ComboBoxEditSSHBugIgnoresSSH2MaximumPacketSize.Enabled = e.Override.Checked;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Selects the whole text when the field is entered, so typing replaces the old value. The
        /// cast throws if the handler is attached to anything other than a TextEdit.
        /// </summary>
        private void SelectAllOnEnter(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }

        /// <summary>
        /// Up is enabled from index 1 on and Down up to the second-to-last entry. These bounds stop
        /// the click handlers from inserting at -1 or past the end. For three entries, index 0
        /// gives Up off and Down on, and index 2 gives Up on and Down off.
        /// </summary>
        private void ListBoxControlEncryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            SimpleButtonEncryptionUp.Enabled = ListBoxControlEncryption.SelectedIndex > 0;
            SimpleButtonEncryptionDown.Enabled = ListBoxControlEncryption.SelectedIndex < encryptionEntries.Count - 1;
        }

        /// <summary>
        /// Moves the selected cipher one place earlier by removing it and reinserting it one index
        /// lower.
        /// </summary>
        private void SimpleButtonEncryptionUp_Click(object sender, EventArgs e)
        {
            int current = ListBoxControlEncryption.SelectedIndex;
            // With entries [A,B,C] and C selected at 2, removing C gives [A,B], and inserting at 1
            // gives [A,C,B].
            Tuple<string, string> item = encryptionEntries[current];
            encryptionEntries.Remove(item);
            encryptionEntries.Insert(current - 1, item);
            // Reselecting the new index keeps the moved item highlighted, and the index change
            // re-runs the enable check for the arrow buttons.
            ListBoxControlEncryption.SelectedIndex = current - 1;
            // Clicking the button took focus from the list, so focus is handed back so the user
            // can keep working in the list.
            ListBoxControlEncryption.Focus();
        }

        /// <summary>
        /// Mirror of the Up handler. The item is reinserted at current + 1, which lands one place
        /// later because removing it first shifted the later items down.
        /// </summary>
        private void SimpleButtonEncryptionDown_Click(object sender, EventArgs e)
        {
            int current = ListBoxControlEncryption.SelectedIndex;
            // With [A,B,C] and A selected at 0, removing A gives [B,C], and inserting at 1 gives
            // [B,A,C].
            var item = encryptionEntries[current];
            encryptionEntries.Remove(item);
            encryptionEntries.Insert(current + 1, item);
            ListBoxControlEncryption.SelectedIndex = current + 1;
            ListBoxControlEncryption.Focus();
        }

        /// <summary>
        /// Same bounds as the encryption list, applied to the key-exchange list and its own pair of
        /// buttons.
        /// </summary>
        private void ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            SimpleButtonKexUp.Enabled = ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.SelectedIndex > 0;
            SimpleButtonKexDown.Enabled = ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.SelectedIndex < kexAlgorithmEntries.Count - 1;
        }

        /// <summary>
        /// Same remove-then-insert move as the encryption list, here on kexAlgorithmEntries. It
        /// relies on Up being disabled at index 0.
        /// </summary>
        private void SimpleButtonKexUp_Click(object sender, EventArgs e)
        {
            int current = ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.SelectedIndex;
            Tuple<string, string> item = kexAlgorithmEntries[current];
            kexAlgorithmEntries.Remove(item);
            kexAlgorithmEntries.Insert(current - 1, item);
            ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.SelectedIndex = current - 1;
            ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.Focus();
        }

        /// <summary>
        /// Moves the selected key-exchange entry one place later. It relies on Down being disabled
        /// on the last entry.
        /// </summary>
        private void SimpleButtonKexDown_Click(object sender, EventArgs e)
        {
            int current = ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.SelectedIndex;
            var item = kexAlgorithmEntries[current];
            kexAlgorithmEntries.Remove(item);
            kexAlgorithmEntries.Insert(current + 1, item);
            ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.SelectedIndex = current + 1;
            ListBoxControlSSHKeyExchangeAlgorithmSelectionPolicy.Focus();
        }

        /// <summary>
        /// Same bounds as the other two ordered lists, applied to the GSSAPI library order.
        /// </summary>
        private void ListBoxControlSSHGSSAPILibraryOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            SimpleButtonGSSAPIUp.Enabled = ListBoxControlSSHGSSAPILibraryOrder.SelectedIndex > 0;
            SimpleButtonGSSAPIDown.Enabled = ListBoxControlSSHGSSAPILibraryOrder.SelectedIndex < gssapiLibraryEntries.Count - 1;
        }

        /// <summary>
        /// Moves the selected GSSAPI library one place earlier in gssapiLibraryEntries.
        /// </summary>
        private void SimpleButtonGSSAPIUp_Click(object sender, EventArgs e)
        {
            int current = ListBoxControlSSHGSSAPILibraryOrder.SelectedIndex;
            Tuple<string, string> item = gssapiLibraryEntries[current];
            gssapiLibraryEntries.Remove(item);
            gssapiLibraryEntries.Insert(current - 1, item);
            ListBoxControlSSHGSSAPILibraryOrder.SelectedIndex = current - 1;
            ListBoxControlSSHGSSAPILibraryOrder.Focus();
        }

        /// <summary>
        /// Moves the selected GSSAPI library one place later in gssapiLibraryEntries.
        /// </summary>
        private void SimpleButtonGSSAPIDown_Click(object sender, EventArgs e)
        {
            int current = ListBoxControlSSHGSSAPILibraryOrder.SelectedIndex;
            var item = gssapiLibraryEntries[current];
            gssapiLibraryEntries.Remove(item);
            gssapiLibraryEntries.Insert(current + 1, item);
            ListBoxControlSSHGSSAPILibraryOrder.SelectedIndex = current + 1;
            ListBoxControlSSHGSSAPILibraryOrder.Focus();
        }

        /// <summary>
        /// Lets the user browse for a single existing file to use as the user-supplied GSSAPI
        /// library.
        /// </summary>
        private void ButtonEditSSHUserSuppliedGSSAPILibraryPath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The filter string is description|pattern pairs, offering .dll files first and all
            // files second. The title reuses the translated caption, passed through
            // StripAccelerator.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "dll",
                Filter = string.Format("{0} (*.dll)|*.dll|{1} (*.*)|*.*", Localizer.Translate("Dynamic link libraries"), Localizer.Translate("All files")),
                Multiselect = false,
                Title = Localizer.Translate("&User-Supplied GSSAPI Library").StripAccelerator()
            };
            // The path field is only overwritten when the dialog is confirmed. Cancelling leaves
            // the current text as it is.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                ButtonEditSSHUserSuppliedGSSAPILibraryPath.Text = openFileDialog.FileName;
            }
            openFileDialog.Dispose();
        }

        /// <summary>
        /// Index 1 of the value-type combo means an explicit value, so the value text box is
        /// enabled only then. Any other index disables it.
        /// </summary>
        private void ComboBoxEditValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextEditValue.Enabled = this.ComboBoxEditValueType.SelectedIndex == 1;
        }

        /// <summary>
        /// Remove is enabled only when exactly one grid row is selected.
        /// </summary>
        private void GridViewTerminalMode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SimpleButtonTTYRemove.Enabled = GridViewTerminalMode.SelectedRowsCount == 1;
        }

        /// <summary>
        /// Adds the mode named in the mode combo, or replaces it if already listed, using either
        /// "(auto)" or the typed value.
        /// </summary>
        private void SimpleButtonTTYAdd_Click(object sender, EventArgs e)
        {
            // Only explicit values are checked. They may not contain ',' or '='. The check runs
            // before any list change, so a rejected value leaves the list and the editors
            // untouched and returns focus to the value box.
            if (this.ComboBoxEditValueType.SelectedIndex == 1)
            {
                if (this.TextEditValue.Text.Contains(",") || this.TextEditValue.Text.Contains("="))
                {
                    MessageBoxHelper.ShowMessageWithButtonsOwned(this, Localizer.Translate("Invalid Value"), Localizer.Translate("You cannot enter ',' and '=' characters."), MessageBoxButtons.OK);
                    this.TextEditValue.Focus();
                    return;
                }
            }
            // Any earlier entry with the same mode name is removed first, so each mode name
            // appears at most once. Adding the same mode twice keeps only the latest value, placed
            // at the end of the list.
            var oldMode = this.terminalModeEntries.FirstOrDefault(p => p.Item1 == this.ComboBoxEditMode.Text);
            if (oldMode != null)
            {
                this.terminalModeEntries.Remove(oldMode);
            }
            // Value-type index 0 stores the literal "(auto)". Any other index stores the text from
            // the value box.
            this.terminalModeEntries.Add(new Tuple<string, string>(this.ComboBoxEditMode.Text, this.ComboBoxEditValueType.SelectedIndex == 0 ? "(auto)" : this.TextEditValue.Text));
            this.ComboBoxEditMode.Focus();
        }

        /// <summary>
        /// Removing also loads the row back into the editors, so remove followed by add works as an
        /// edit.
        /// </summary>
        private void SimpleButtonTTYRemove_Click(object sender, EventArgs e)
        {
            // Reads the focused row as a name/value tuple. That same object is later removed from
            // terminalModeEntries.
            var selectedItem = GridViewTerminalMode.GetRow(GridViewTerminalMode.FocusedRowHandle) as Tuple<string, string>;
            this.ComboBoxEditMode.Text = selectedItem.Item1;
            // The "(auto)" marker written by the add handler is turned back into value-type index
            // 0 with an empty value box. Any other stored value selects index 1 and fills the box.
            if (selectedItem.Item2 == "(auto)")
            {
                this.ComboBoxEditValueType.SelectedIndex = 0;
                this.TextEditValue.Text = string.Empty;
            }
            else
            {
                this.ComboBoxEditValueType.SelectedIndex = 1;
                this.TextEditValue.Text = selectedItem.Item2;
            }
            this.terminalModeEntries.Remove(selectedItem);
            this.ComboBoxEditMode.Focus();
        }

        /// <summary>
        /// Lets the user pick an existing X authority file. Only an all-files filter is offered,
        /// and the path field changes only when the dialog is confirmed.
        /// </summary>
        private void ButtonEditSSHX11AuthorityFileForLocalDisplay_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = string.Format("{0} (*.*)|*.*", Localizer.Translate("All files")),
                Multiselect = false,
                Title = Localizer.Translate("X Authority &File for Local Display").StripAccelerator()
            };
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.ButtonEditSSHX11AuthorityFileForLocalDisplay.Text = openFileDialog.FileName;
            }
            openFileDialog.Dispose();
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing
        /// from code, then the base class finishes its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
