/*
 * Binds the advanced terminal settings of an SSH connection object to the controls of a tabbed
 * property page, and writes them back. SetPageFromObject registers one bulk-edit override per
 * setting and fills the encoding and printer lists. It then copies each stored value into its
 * control and parses the stored environment entries into the list the grid shows.
 * UpdateObjectFromPage copies the controls back to the same properties and rebuilds the
 * environment entries from that list. RefreshOverrideStates enables only the overrides of the
 * selected tab, and OnOverrideChanged turns each override's checked state into the Enabled state
 * of its controls.
 */
using Resources;
namespace gallelia.DradaVik.Plugins.Putty
{
    using ActionGroups;
    using App.Dashboard;
    using App.ExternalApp.Pages;
    using App.Vnc.Pages;
    using App.Web.Pages;
    using gallelia.DradaVik.Shell;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class AdvancedPage : PropertyPageBase
    {
        public override void SetPageFromObject(object dataObject)
        {
            // The base load runs before the type check, so the base class sees the object even
            // when the check below then throws.
            base.SetPageFromObject(dataObject);

            if (dataObject is RoyalSSHConnection == false)
            {
                // Any object other than RoyalSSHConnection stops the load here, before any
                // override is registered or any control is filled.
                throw new Exception(string.Format("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.", dataObject.GetType().Name));
            }

            // Every override key is registered with its caption before any value is loaded. The
            // key also serves as the id that OnOverrideChanged compares against.
            this.AddOverride(encodingKey, Localizer.Translate(@"&Encoding").StripAccelerator(), encodingKey, false);
            this.AddOverride(eResponseKey, Localizer.Translate(@"^E &Response").StripAccelerator(), eResponseKey, false);
            this.AddOverride(puttyLocalEchoKey, Localizer.Translate(@"&Local Echo").StripAccelerator(), puttyLocalEchoKey, false);
            this.AddOverride(puttyLocalLineEditingKey, Localizer.Translate(@"Local Line E&diting").StripAccelerator(), puttyLocalLineEditingKey, false);
            this.AddOverride(autoWrapModeKey, Localizer.Translate(@"&Auto Wrap").StripAccelerator(), autoWrapModeKey, false);
            this.AddOverride(decOriginModeKey, Localizer.Translate(@"DEC &Origin Mode").StripAccelerator(), decOriginModeKey, false);
            this.AddOverride(implicitCrInLfKey, Localizer.Translate(@"&Implicit CR in LF").StripAccelerator(), implicitCrInLfKey, false);
            this.AddOverride(implicitLfInCrKey, Localizer.Translate(@"Implicit L&F in CR").StripAccelerator(), implicitLfInCrKey, false);
            this.AddOverride(forceNonDestructiveBackspaceKey, Localizer.Translate(@"F&orce Non-Destructive Backspace").StripAccelerator(), forceNonDestructiveBackspaceKey, false);
            this.AddOverride(terminalSpeedsKey, Localizer.Translate(@"Terminal &Speeds").StripAccelerator(), terminalSpeedsKey, false);
            this.AddOverride(printerKey, Localizer.Translate(@"&Print").StripAccelerator(), printerKey, false);
            this.AddOverride(bellActionKey, Localizer.Translate(@"Bell &Action").StripAccelerator(), bellActionKey, false);
            this.AddOverride(soundFileKey, Localizer.Translate(@"&Sound File").StripAccelerator(), soundFileKey, false);
            this.AddOverride(taskbarIndicatorKey, Localizer.Translate(@"&Taskbar Indicator").StripAccelerator(), taskbarIndicatorKey, false);
            this.AddOverride(bellOverloadKey, Localizer.Translate(@"B&ell Overload (Temporary)").StripAccelerator(), bellOverloadKey, false);
            this.AddOverride(numberOfBellsKey, Localizer.Translate(@"&Number of Bells").StripAccelerator(), numberOfBellsKey, false);
            this.AddOverride(bellOverloadTimespanKey, Localizer.Translate(@"Bell &Overload Timespan").StripAccelerator(), bellOverloadTimespanKey, false);
            this.AddOverride(secondsOfSilenceKey, Localizer.Translate(@"Se&conds of Silence").StripAccelerator(), secondsOfSilenceKey, false);
            this.AddOverride(remoteTitleQueryKey, Localizer.Translate(@"Remote Window Title &Query").StripAccelerator(), remoteTitleQueryKey, false);
            // This key, keepAliveIntervalKey and treatCjikAsWideKey are the only three registered
            // with true as the last argument; every other key passes false.
            this.AddOverride(disableRemoteControlledTermResizingKey, Localizer.Translate(@"Disable Remote-Controlled Terminal &Resizing").StripAccelerator(), disableRemoteControlledTermResizingKey, true);
            this.AddOverride(disableRemoteControlledWindowTitleChangeKey, Localizer.Translate(@"Disable Remote-Controlled &Window Title Change").StripAccelerator(), disableRemoteControlledWindowTitleChangeKey, false);
            this.AddOverride(disableRemoteControlledCharSetConfigKey, Localizer.Translate(@"Disable Remote-Controlled &Character Set Configuration").StripAccelerator(), disableRemoteControlledCharSetConfigKey, false);
            this.AddOverride(disableSwitchingToAltScreenKey, Localizer.Translate(@"Disable Switching to &Alternate Terminal Screen").StripAccelerator(), disableSwitchingToAltScreenKey, false);
            this.AddOverride(disableArabicTextShapingKey, Localizer.Translate(@"Disable Arabic Text &Shaping").StripAccelerator(), disableArabicTextShapingKey, false);
            this.AddOverride(disableBiDirectionalTextDisplayKey, Localizer.Translate(@"Disable &Bidirectional Text Display").StripAccelerator(), disableBiDirectionalTextDisplayKey, false);
            this.AddOverride(logicalNameForRemoteHostKey, Localizer.Translate(@"Logical N&ame for Remote Host").StripAccelerator(), logicalNameForRemoteHostKey, false);
            this.AddOverride(ipVersionKey, Localizer.Translate(@"Internet Protocol &Version").StripAccelerator(), ipVersionKey, false);
            this.AddOverride(keepAliveIntervalKey, Localizer.Translate(@"&Keep Alive Interval (sec.)").StripAccelerator(), keepAliveIntervalKey, true);
            this.AddOverride(tcpNoDelayOptionKey, Localizer.Translate(@"Disable &Nagle's Algorithm (TCP_NODELAY Option)").StripAccelerator(), tcpNoDelayOptionKey, false);
            this.AddOverride(soKeepAliveOptionKey, Localizer.Translate(@"Enable &TCP Keepalives (SO_KEEPALIVE Option)").StripAccelerator(), soKeepAliveOptionKey, false);
            this.AddOverride(lineDrawingHandlingKey, Localizer.Translate(@"Line &Drawing Handling").StripAccelerator(), lineDrawingHandlingKey, false);
            this.AddOverride(treatCjikAsWideKey, Localizer.Translate(@"Treal &CJIK Ambiguous Characters as Wide").StripAccelerator(), treatCjikAsWideKey, true);
            this.AddOverride(capsLockCyrillicSwitchKey, Localizer.Translate(@"Caps &Lock acts as Cyrillic Switch").StripAccelerator(), capsLockCyrillicSwitchKey, false);
            this.AddOverride(copyPasteLineDrawingKey, Localizer.Translate(@"Copy and &Paste Line Drawing Characters as lqqqk").StripAccelerator(), copyPasteLineDrawingKey, false);
            // One key covers the whole environment editor; OnOverrideChanged maps it to five
            // controls at once.
            this.AddOverride(environmentKey, Localizer.Translate(@"&Environment").StripAccelerator(), environmentKey, false);

            // After the type check above, this cast cannot fail.
            RoyalSSHConnection connection = (RoyalSSHConnection)dataObject;

            // The list is cleared first, so a second load does not append another copy of the
            // default label and encoding names.
            this.ComboBoxEditEncoding.Properties.Items.Clear();
            this.ComboBoxEditEncoding.Properties.Items.Add(this.defaultEncodingLabel);
            string[] encodingNames = Rebex.EncodingTools.GetEncodingNames();
            // The names are added after the default label, so that label always stays at index 0.
            this.ComboBoxEditEncoding.Properties.Items.AddRange(encodingNames);

            // Like the encoding list, the printer list is cleared and gets its none label at index
            // 0 before any printer name is added.
            this.ComboBoxEditPrinting.Properties.Items.Clear();
            this.ComboBoxEditPrinting.Properties.Items.Add(this.nonePrintingLabel);
            // Enumerating installed printers can throw. The failure is logged against this
            // connection and loading goes on, with only the none label in the list.
            try
            {
                this.ComboBoxEditPrinting.Properties.Items.AddRange(PrinterSettings.InstalledPrinters);
            }
            catch (Exception ex)
            {
                PluginManager.Instance.LogPluginEvent(PuttyPlugin.PluginGuid, connection, RoyalLogEntry.Severities.Error, "Plugin", "Error retrieving installed printers.", string.Empty, ex);
            }

            // Encoding is set and later read through Text, not an index. Whatever string is shown
            // is what gets stored, including the default label if the user picks it.
            this.ComboBoxEditEncoding.Text = connection.Encoding;
            this.TextEditEResponse.Text = connection.EResponse;
            // Local echo and line editing store combo indexes directly, with no clamping, unlike
            // the three clamped combos further down.
            this.ComboBoxEditLocalEcho.SelectedIndex = connection.PuttyLocalEcho;
            this.ComboBoxEditLineEditing.SelectedIndex = connection.PuttyLocalLineEditing;
            // AutoWrapMode is stored as an integer. Any non-zero value checks the box, while the
            // save side writes only 1 or 0, so a stored 2 loads as checked and is saved back as 1.
            this.CheckEditAutoWrap.Checked = connection.AutoWrapMode != 0;
            this.CheckEditDECMode.Checked = connection.DECOriginMode;
            this.CheckEditImplicitCRLF.Checked = connection.ImplicitCRinLF;
            this.CheckEditImplicitLFinCR.Checked = connection.ImplicitLFinCR;
            this.CheckEditForceNonDestructiveBackspace.Checked = connection.ForceNonDestructiveBackspace;
            this.TextEditTerminalSpeeds.Text = connection.TerminalSpeeds;
            // A blank or whitespace-only printer shows the none label, and the save side turns
            // that label back into an empty string. So "" round-trips as "", and "  " is saved as
            // "".
            if (string.IsNullOrWhiteSpace(connection.Printer))
            {
                this.ComboBoxEditPrinting.Text = this.nonePrintingLabel;
            }
            else
            {
                this.ComboBoxEditPrinting.Text = connection.Printer;
            }
            // If the combo raises SelectedIndexChanged here,
            // ComboBoxEditBellAction_SelectedIndexChanged enables the sound file editor only for
            // index 3.
            this.ComboBoxEditBellAction.SelectedIndex = connection.BellAction;
            this.ButtonEditSoundFile.Text = connection.SoundFile;
            this.ComboBoxEditTaskbarIndicator.SelectedIndex = connection.TaskbarIndicator;
            // Likewise, if CheckedChanged is raised here, CheckEditBellOverload_CheckedChanged
            // sets the three spin editors below to follow this box.
            this.CheckEditBellOverload.Checked = connection.BellOverload;
            // The stored integers become the spin editors' decimal values. The save side casts
            // them back with (int), which drops any fraction; for example, 2.7 is saved as 2.
            this.SpinEditNumberOfBells.Value = connection.NumberOfBells;
            this.SpinEditTimespan.Value = connection.BellOverloadTimespan;
            this.SpinEditSilence.Value = connection.SecondsOfSilence;
            this.CheckEditDisableRemoteControlledTermResizing.Checked = connection.DisableRemoteControlledTermResizing;
            this.CheckEditDisableRemoteControlledWindowTitleSwitching.Checked = connection.DisableRemoteControlledWindowTitleChange;
            this.CheckEditDisableRemoteControlledCharSetConfig.Checked = connection.DisableRemoteControlledCharSetConfig;
            this.CheckEditDisableSwitchingToAltScreen.Checked = connection.DisableSwitchingToAltScreen;
            this.CheckEditDisableArabicTextShaping.Checked = connection.DisableArabicTextShaping;
            this.CheckEditDisableBiDirectionalDisplay.Checked = connection.DisableBiDirectionalTextDisplay;
            // The stored index is passed through RangeHelper.Clamp with bounds 0..2 and
            // the extra argument 1 before it selects a combo item. This keeps an unexpected stored
            // number from becoming the selection directly. The save side writes SelectedIndex back
            // without this step.
            this.ComboBoxEditResponseToRemoteTitleQuery.SelectedIndex = RangeHelper.Clamp(connection.RemoteTitleQuery, 0, 2, 1);
            this.SpinEditKeepalive.Value = connection.KeepAliveInterval;
            this.CheckEditNODELAY.Checked = connection.TCPNoDelayOption;
            this.CheckEditKEEPALIVE.Checked = connection.SOKeepAliveOption;
            // IP version goes through the same clamp, with bounds 0..2 and extra argument 0.
            this.ComboBoxEditIPVersion.SelectedIndex = RangeHelper.Clamp(connection.IPVersion, 0, 2, 0);
            this.TextEditLogicalName.Text = connection.LogicalNameForRemoteHost;
            this.CheckEditCJIK.Checked = connection.TreatCJIKAsWide;
            this.CheckEditCapsLockCyrillicSwitch.Checked = connection.CapsLockCyrillicSwitch;
            // Line drawing handling uses bounds 0..4 and extra argument 4, so this combo is
            // expected to hold five items.
            this.ComboBoxEditLineDrawingHandling.SelectedIndex = RangeHelper.Clamp(connection.LineDrawingHandling, 0, 4, 4);
            this.CheckEditLineDrawingCopyPaste.Checked = connection.CopyPasteLineDrawingAslqqqk;

            // The list is cleared before refilling, so reloading does not add the entries twice;
            // the grid stays bound to this same list instance.
            this.environmentVariables.Clear();
            foreach (string item in connection.Environment)
            {
                // Null, empty and whitespace-only entries are skipped without an error.
                if (string.IsNullOrWhiteSpace(item) == false)
                {
                    try
                    {
                        // The entry is split on '=' with empty parts removed. "PATH=/bin" gives
                        // ["PATH", "/bin"]. "A=b=c" gives three parts, of which only "A" and "b"
                        // are kept. "A=" and "=x" each give a single part.
                        string[] temp = item.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                        // A single-part entry throws on temp[1]. The empty catch drops just that
                        // entry, and the loop goes on with the next one.
                        this.environmentVariables.Add(new Tuple<string, string>(temp[0], temp[1]));
                    }
                    catch { }
                }
            }
            // The grid is bound to the list object itself, so later edits to the list only need
            // RefreshDataSource to show up.
            this.GridControlEnvironment.DataSource = this.environmentVariables;

            // Each load opens on the General tab. RefreshOverrideStates compares against the selected
            // tab, so it then shows the General overrides.
            this.TabbedControlGroupAdvanced.SelectedTabPage = this.LayoutControlGroupGeneral;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // Saving mirrors loading: the base class runs first, then the same type check. After
            // that, each control is copied to the property it was loaded from.
            base.UpdateObjectFromPage(ref dataObject);

            if (dataObject is RoyalSSHConnection == false)
            {
                throw new Exception(string.Format("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.", dataObject.GetType().Name));
            }

            RoyalSSHConnection connection = (RoyalSSHConnection)dataObject;

            connection.Encoding = this.ComboBoxEditEncoding.Text;
            connection.EResponse = this.TextEditEResponse.Text;
            connection.PuttyLocalEcho = this.ComboBoxEditLocalEcho.SelectedIndex;
            connection.PuttyLocalLineEditing = this.ComboBoxEditLineEditing.SelectedIndex;
            // The checkbox maps back to the integers 1 and 0, whatever non-zero value was loaded.
            connection.AutoWrapMode = this.CheckEditAutoWrap.Checked ? 1 : 0;
            connection.DECOriginMode = this.CheckEditDECMode.Checked;
            connection.ImplicitCRinLF = this.CheckEditImplicitCRLF.Checked;
            connection.ImplicitLFinCR = this.CheckEditImplicitLFinCR.Checked;
            connection.ForceNonDestructiveBackspace = this.CheckEditForceNonDestructiveBackspace.Checked;
            connection.TerminalSpeeds = this.TextEditTerminalSpeeds.Text;
            // Choosing the none label stores an empty printer name rather than the label text.
            connection.Printer = this.ComboBoxEditPrinting.Text == this.nonePrintingLabel ? string.Empty : this.ComboBoxEditPrinting.Text;
            connection.BellAction = this.ComboBoxEditBellAction.SelectedIndex;
            connection.SoundFile = this.ButtonEditSoundFile.Text;
            connection.TaskbarIndicator = this.ComboBoxEditTaskbarIndicator.SelectedIndex;
            connection.BellOverload = this.CheckEditBellOverload.Checked;
            // The (int) casts truncate the decimal spin values toward zero.
            connection.NumberOfBells = (int)this.SpinEditNumberOfBells.Value;
            connection.BellOverloadTimespan = (int)this.SpinEditTimespan.Value;
            connection.SecondsOfSilence = (int)this.SpinEditSilence.Value;
            connection.DisableRemoteControlledTermResizing = this.CheckEditDisableRemoteControlledTermResizing.Checked;
            connection.DisableRemoteControlledWindowTitleChange = this.CheckEditDisableRemoteControlledWindowTitleSwitching.Checked;
            connection.DisableRemoteControlledCharSetConfig = this.CheckEditDisableRemoteControlledCharSetConfig.Checked;
            connection.DisableSwitchingToAltScreen = this.CheckEditDisableSwitchingToAltScreen.Checked;
            connection.DisableArabicTextShaping = this.CheckEditDisableArabicTextShaping.Checked;
            connection.DisableBiDirectionalTextDisplay = this.CheckEditDisableBiDirectionalDisplay.Checked;
            connection.RemoteTitleQuery = this.ComboBoxEditResponseToRemoteTitleQuery.SelectedIndex;
            connection.KeepAliveInterval = (int)this.SpinEditKeepalive.Value;
            connection.TCPNoDelayOption = this.CheckEditNODELAY.Checked;
            connection.SOKeepAliveOption = this.CheckEditKEEPALIVE.Checked;
            connection.IPVersion = this.ComboBoxEditIPVersion.SelectedIndex;
            connection.LogicalNameForRemoteHost = this.TextEditLogicalName.Text;
            connection.TreatCJIKAsWide = this.CheckEditCJIK.Checked;
            connection.CapsLockCyrillicSwitch = this.CheckEditCapsLockCyrillicSwitch.Checked;
            connection.LineDrawingHandling = this.ComboBoxEditLineDrawingHandling.SelectedIndex;
            connection.CopyPasteLineDrawingAslqqqk = this.CheckEditLineDrawingCopyPaste.Checked;
            // Each tuple is written as "name=value"; for example, ("PATH", "/bin") becomes
            // "PATH=/bin". SimpleButtonAdd_Click rejects '=' in either part, so an entry added
            // there splits back into exactly two parts on the next load.
            connection.Environment = this.environmentVariables.Select(x => string.Format("{0}={1}", x.Item1, x.Item2)).ToArray();
        }

        /// <summary>
        /// Shows a notice on this page when the terminal page's connection type starts with
        /// "putty", and clears the notice otherwise.
        /// </summary>
        public override void RefreshAvailability()
        {
            base.RefreshAvailability();

            // Reads the "ConnectionType" value from the page titled with the translated
            // "Terminal". The `as string` cast yields null for any value that is not a string.
            string connectionType = this.Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Terminal"), "ConnectionType") as string;

            // The lowercasing makes the prefix test ignore case, so "PuttySession" and
            // "puttysession" both match.
            if (connectionType.ToLower().StartsWith("putty"))
            {
                // The notice is set with true as the last argument, while the clearing call below
                // passes an empty text and false.
                this.SetPageMessage(Localizer.Translate("Advanced options are not available because the current terminal connection is configured to use an existing PuTTY session."), null, true);
            }
            else
            {
                this.SetPageMessage(string.Empty, null, false);
            }
        }

        /// <summary>
        /// These static members give a new page, its translated title and its 16x16 icon without
        /// needing an existing instance.
        /// </summary>
        public static AdvancedPage Create()
        {
            return new AdvancedPage();
        }

        public static string GetTitle()
        {
            return Localizer.Translate("Advanced");
        }

        public static Image GetIcon()
        {
            return PageImages.PageAdvanced_16x16;
        }

        /// <summary>
        /// Overrides are limited to the selected tab. Each of the 35 keys registered in
        /// SetPageFromObject appears in exactly one branch below, so only one tab's keys are
        /// switched on at a time. If the selected tab matches none of the branches, nothing is
        /// switched back on.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();

            // This key-less call comes before the per-tab calls, which then switch on only the
            // keys of the selected tab.
            this.SetOverrideEnabled(false);

            // SetPageFromObject ends by selecting the General tab, so right after a load this
            // first branch is the one that applies.
            if (this.TabbedControlGroupAdvanced.SelectedTabPage == this.LayoutControlGroupGeneral)
            {
                this.SetOverrideEnabled(true, encodingKey);
                this.SetOverrideEnabled(true, eResponseKey);
                this.SetOverrideEnabled(true, puttyLocalEchoKey);
                this.SetOverrideEnabled(true, puttyLocalLineEditingKey);
                this.SetOverrideEnabled(true, autoWrapModeKey);
                this.SetOverrideEnabled(true, decOriginModeKey);
                this.SetOverrideEnabled(true, implicitCrInLfKey);
                this.SetOverrideEnabled(true, implicitLfInCrKey);
                this.SetOverrideEnabled(true, forceNonDestructiveBackspaceKey);
                this.SetOverrideEnabled(true, terminalSpeedsKey);
                this.SetOverrideEnabled(true, printerKey);
            }
            else if (this.TabbedControlGroupAdvanced.SelectedTabPage == this.LayoutControlGroupBelll)
            {
                this.SetOverrideEnabled(true, bellActionKey);
                this.SetOverrideEnabled(true, soundFileKey);
                this.SetOverrideEnabled(true, taskbarIndicatorKey);
                this.SetOverrideEnabled(true, bellOverloadKey);
                this.SetOverrideEnabled(true, numberOfBellsKey);
                this.SetOverrideEnabled(true, bellOverloadTimespanKey);
                this.SetOverrideEnabled(true, secondsOfSilenceKey);
            }
            else if (this.TabbedControlGroupAdvanced.SelectedTabPage == this.LayoutControlGroupFeatures)
            {
                this.SetOverrideEnabled(true, disableRemoteControlledTermResizingKey);
                this.SetOverrideEnabled(true, disableRemoteControlledWindowTitleChangeKey);
                this.SetOverrideEnabled(true, disableRemoteControlledCharSetConfigKey);
                this.SetOverrideEnabled(true, disableSwitchingToAltScreenKey);
                this.SetOverrideEnabled(true, disableArabicTextShapingKey);
                this.SetOverrideEnabled(true, disableBiDirectionalTextDisplayKey);
                this.SetOverrideEnabled(true, remoteTitleQueryKey);
            }
            else if (this.TabbedControlGroupAdvanced.SelectedTabPage == this.LayoutControlGroupConnection)
            {
                this.SetOverrideEnabled(true, keepAliveIntervalKey);
                this.SetOverrideEnabled(true, tcpNoDelayOptionKey);
                this.SetOverrideEnabled(true, soKeepAliveOptionKey);
                this.SetOverrideEnabled(true, ipVersionKey);
                this.SetOverrideEnabled(true, logicalNameForRemoteHostKey);
            }
            else if (this.TabbedControlGroupAdvanced.SelectedTabPage == this.LayoutControlGroupTranslation)
            {
                this.SetOverrideEnabled(true, treatCjikAsWideKey);
                this.SetOverrideEnabled(true, capsLockCyrillicSwitchKey);
                this.SetOverrideEnabled(true, lineDrawingHandlingKey);
                this.SetOverrideEnabled(true, copyPasteLineDrawingKey);
            }
            else if (this.TabbedControlGroupAdvanced.SelectedTabPage == this.LayoutControlGroupEnvironment)
            {
                this.SetOverrideEnabled(true, environmentKey);
            }
        }

        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            // The override's Id is the key given to AddOverride, so it is compared with the same
            // key fields. An id that matches no key changes nothing, and the base method is not
            // called here.
            string id = eventArgs.Override.Id;
            if (id == encodingKey)
            {
                // Each branch sets Enabled from the override's Checked state: checking an override
                // makes its control editable, and clearing it greys the control out.
                this.ComboBoxEditEncoding.Enabled = eventArgs.Override.Checked;
            }
            else if (id == eResponseKey)
            {
                this.TextEditEResponse.Enabled = eventArgs.Override.Checked;
            }
            else if (id == puttyLocalEchoKey)
            {
                this.ComboBoxEditLocalEcho.Enabled = eventArgs.Override.Checked;
            }
            else if (id == puttyLocalLineEditingKey)
            {
                this.ComboBoxEditLineEditing.Enabled = eventArgs.Override.Checked;
            }
            else if (id == autoWrapModeKey)
            {
                this.CheckEditAutoWrap.Enabled = eventArgs.Override.Checked;
            }
            else if (id == decOriginModeKey)
            {
                this.CheckEditDECMode.Enabled = eventArgs.Override.Checked;
            }
            else if (id == implicitCrInLfKey)
            {
                this.CheckEditImplicitCRLF.Enabled = eventArgs.Override.Checked;
            }
            else if (id == implicitLfInCrKey)
            {
                this.CheckEditImplicitLFinCR.Enabled = eventArgs.Override.Checked;
            }
            else if (id == forceNonDestructiveBackspaceKey)
            {
                this.CheckEditForceNonDestructiveBackspace.Enabled = eventArgs.Override.Checked;
            }
            else if (id == terminalSpeedsKey)
            {
                this.TextEditTerminalSpeeds.Enabled = eventArgs.Override.Checked;
            }
            else if (id == printerKey)
            {
                this.ComboBoxEditPrinting.Enabled = eventArgs.Override.Checked;
            }
            else if (id == bellActionKey)
            {
                this.ComboBoxEditBellAction.Enabled = eventArgs.Override.Checked;
            }
            else if (id == soundFileKey)
            {
                // ComboBoxEditBellAction_SelectedIndexChanged also sets this Enabled state, so
                // whichever of the two handlers runs last decides it.
                this.ButtonEditSoundFile.Enabled = eventArgs.Override.Checked;
            }
            else if (id == taskbarIndicatorKey)
            {
                this.ComboBoxEditTaskbarIndicator.Enabled = eventArgs.Override.Checked;
            }
            else if (id == bellOverloadKey)
            {
                this.CheckEditBellOverload.Enabled = eventArgs.Override.Checked;
            }
            else if (id == numberOfBellsKey)
            {
                this.SpinEditNumberOfBells.Enabled = eventArgs.Override.Checked;
            }
            else if (id == bellOverloadTimespanKey)
            {
                this.SpinEditTimespan.Enabled = eventArgs.Override.Checked;
            }
            else if (id == secondsOfSilenceKey)
            {
                this.SpinEditSilence.Enabled = eventArgs.Override.Checked;
            }
            else if (id == remoteTitleQueryKey)
            {
                this.ComboBoxEditResponseToRemoteTitleQuery.Enabled = eventArgs.Override.Checked;
            }
            else if (id == disableRemoteControlledTermResizingKey)
            {
                this.CheckEditDisableRemoteControlledTermResizing.Enabled = eventArgs.Override.Checked;
            }
            else if (id == disableRemoteControlledWindowTitleChangeKey)
            {
                this.CheckEditDisableRemoteControlledWindowTitleSwitching.Enabled = eventArgs.Override.Checked;
            }
            else if (id == disableRemoteControlledCharSetConfigKey)
            {
                this.CheckEditDisableRemoteControlledCharSetConfig.Enabled = eventArgs.Override.Checked;
            }
            else if (id == disableSwitchingToAltScreenKey)
            {
                this.CheckEditDisableSwitchingToAltScreen.Enabled = eventArgs.Override.Checked;
            }
            else if (id == disableArabicTextShapingKey)
            {
                this.CheckEditDisableArabicTextShaping.Enabled = eventArgs.Override.Checked;
            }
            else if (id == disableBiDirectionalTextDisplayKey)
            {
                this.CheckEditDisableBiDirectionalDisplay.Enabled = eventArgs.Override.Checked;
            }
            else if (id == logicalNameForRemoteHostKey)
            {
                this.TextEditLogicalName.Enabled = eventArgs.Override.Checked;
            }
            else if (id == ipVersionKey)
            {
                this.ComboBoxEditIPVersion.Enabled = eventArgs.Override.Checked;
            }
            else if (id == keepAliveIntervalKey)
            {
                this.SpinEditKeepalive.Enabled = eventArgs.Override.Checked;
            }
            else if (id == tcpNoDelayOptionKey)
            {
                this.CheckEditNODELAY.Enabled = eventArgs.Override.Checked;
            }
            else if (id == soKeepAliveOptionKey)
            {
                this.CheckEditKEEPALIVE.Enabled = eventArgs.Override.Checked;
            }
            else if (id == lineDrawingHandlingKey)
            {
                this.ComboBoxEditLineDrawingHandling.Enabled = eventArgs.Override.Checked;
            }
            else if (id == treatCjikAsWideKey)
            {
                this.CheckEditCJIK.Enabled = eventArgs.Override.Checked;
            }
            else if (id == capsLockCyrillicSwitchKey)
            {
                this.CheckEditCapsLockCyrillicSwitch.Enabled = eventArgs.Override.Checked;
            }
            else if (id == copyPasteLineDrawingKey)
            {
                this.CheckEditLineDrawingCopyPaste.Enabled = eventArgs.Override.Checked;
            }
            else if (id == environmentKey)
            {
                // The environment key enables or disables both text boxes, both buttons and the
                // grid together.
                this.TextEditVariable.Enabled = eventArgs.Override.Checked;
                this.TextEditValue.Enabled = eventArgs.Override.Checked;
                this.SimpleButtonAdd.Enabled = eventArgs.Override.Checked;
                this.SimpleButtonRemove.Enabled = eventArgs.Override.Checked;
                this.GridControlEnvironment.Enabled = eventArgs.Override.Checked;
            }
        }

        private void ComboBoxEditEncoding_Enter(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }

        private void ComboBoxEditBellAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 3 enables the sound file editor; every other index, including -1,
            // disables it.
            this.ButtonEditSoundFile.Enabled = this.ComboBoxEditBellAction.SelectedIndex == 3;
        }

        private void ButtonEditSoundFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog offers .wav files first and all files second, using translated labels. If
            // it is cancelled, the sound file text stays as it was.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "wav";
            openFileDialog.Filter = string.Format("{0} (*.wav)|*.wav|{1} (*.*)|*.*", Localizer.Translate(@"wav files"), Localizer.Translate(@"All files"));
            openFileDialog.Title = Localizer.Translate(@"Open wav File");
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.ButtonEditSoundFile.Text = openFileDialog.FileName;
            }
            // The dialog is disposed after use, whether or not a file was picked.
            openFileDialog.Dispose();
        }

        /// <summary>
        /// The three overload settings follow the overload checkbox. OnOverrideChanged also
        /// sets Enabled on these spin editors, so whichever handler runs last decides their state.
        /// </summary>
        private void CheckEditBellOverload_CheckedChanged(object sender, EventArgs e)
        {
            this.SpinEditNumberOfBells.Enabled = this.CheckEditBellOverload.Checked;
            this.SpinEditTimespan.Enabled = this.CheckEditBellOverload.Checked;
            this.SpinEditSilence.Enabled = this.CheckEditBellOverload.Checked;
        }

        private void SimpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Both parts must contain non-whitespace text, and neither may contain ',' or '='.
            // Keeping '=' out is what lets UpdateObjectFromPage join the pair with '=' and
            // SetPageFromObject split it back into two parts.
            if (string.IsNullOrWhiteSpace(this.TextEditVariable.Text) == false && string.IsNullOrWhiteSpace(this.TextEditValue.Text) == false
                && this.TextEditVariable.Text.Contains(",") == false && this.TextEditVariable.Text.Contains("=") == false
                && this.TextEditValue.Text.Contains(",") == false && this.TextEditValue.Text.Contains("=") == false)
            {
                // The parts are trimmed only after the checks. The whitespace test already ensures
                // neither part is empty after trimming; for example, "  PATH " and " /bin" are
                // stored as ("PATH", "/bin"). A name already in the list is not checked for, so
                // the same name can be added twice.
                this.environmentVariables.Add(new Tuple<string, string>(this.TextEditVariable.Text.Trim(), this.TextEditValue.Text.Trim()));
                // The inputs are cleared and focus returns to the variable box, ready for the next
                // entry.
                this.TextEditVariable.Text = string.Empty;
                this.TextEditValue.Text = string.Empty;
                // The grid shows the list itself, so it has to be told the list changed.
                this.GridControlEnvironment.RefreshDataSource();
                this.TextEditVariable.Focus();
            }
            else
            {
                // Rejected input stays in the two boxes so the user can correct it.
                MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("Variable and value needs to be specified and use of ',' or '=' character is not allowed."), Localizer.Translate("Input validation error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
