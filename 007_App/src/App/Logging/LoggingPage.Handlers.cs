/*
 * Loads logging options into this settings page and writes them back, and keeps the page's
 * controls enabled or disabled to match. SetPageFromObject reads the internal file and Windows
 * event log options from GroupPolicyHandler.EffectiveLogSettings, and the console and trace file
 * options from the PrireVeletting object. It then runs the CheckedChanged handlers by hand so the
 * enabled state of every dependent control matches the loaded values. UpdateObjectFromPage writes
 * the internal file and event log options only where their origin is an application setting rather
 * than a policy. It always writes the console and trace file options, then refreshes
 * GroupPolicyHandler.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using CytaTro.Utils;
using gallelia.DradaVik.GroupPolicySupport;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using System.Windows.Forms;
using App.ExternalApp.Pages;
using UiHelpers;
using App.Web.Pages;

namespace App.Logging
{
    internal partial class LoggingPage
    {
        /// <summary>
        /// The "read" method used by the shell to transfer the data (dataObject) to the page.
        /// </summary>
        /// <param name="dataObject">The data object containing all the settings.</param>
        public override void SetPageFromObject(object dataObject)
        {
            // A null dataObject fails the type test, and building the message then throws
            // NullReferenceException from GetType instead of this exception.
            if (!(dataObject is PrireVeletting)) throw new Exception("Invalid object type \"{0}\". Expected object: \"PrireVeletting\" object.".FormatWith(dataObject.GetType().Name));
            var settings = (PrireVeletting)dataObject;

            CheckBoxEnableInternalLogging.Checked = GroupPolicyHandler.EffectiveLogSettings.UseStandardLogging.Value;
            // A stored level of -1 maps to index 3. Any other value goes through Clamp with the
            // range 0 to 5 and a fourth argument of 3.
            ComboBoxEditInternalLoggingLevel.SelectedIndex = GroupPolicyHandler.EffectiveLogSettings.LoggingLevelFile.Value == -1 ? 3 : RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingLevelFile.Value, 0, 5, 3);
            ComboBoxSaveToFileMode.SelectedIndex = RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingSaveToFileMode.Value, 0, 2, 0);
            // The save and create-new thresholds pass through Clamp with the range 1 to 65535 and
            // a fourth argument of 60.
            NumericUpDownSaveToFileThreshold.Value = RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingSaveToFileThreshold.Value, 1, 65535, 60);
            ComboBoxSaveToFileUnit.SelectedIndex = RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingSaveToFileUnit.Value, 0, 1, 0);
            ComboBoxCreateNewFileMode.SelectedIndex = RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingCreateNewFileMode.Value, 0, 2, 0);
            NumericUpDownCreateNewFileThreshold.Value = RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingCreateNewFileThreshold.Value, 1, 65535, 60);
            ComboBoxCreateNewFileUnit.SelectedIndex = RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingCreateNewFileUnit.Value, 0, 1, 0);
            TextBoxLogFilePath.Text = GroupPolicyHandler.EffectiveLogSettings.LoggingFilePath.Value;
            TextBoxLogFileName.Text = GroupPolicyHandler.EffectiveLogSettings.LoggingFileName.Value;

            CheckBoxEnableWindowsEventLogging.Checked = GroupPolicyHandler.EffectiveLogSettings.UseWindowsEventLog.Value;
            ComboBoxEditEventLogLevel.SelectedIndex = RangeHelper.Clamp(GroupPolicyHandler.EffectiveLogSettings.LoggingLevelWindowsEventLog.Value, 0, 5, 3);
            // The stored template uses {0} where a line break belongs. FormatWith puts
            // Environment.NewLine in its place, so "A{0}B" shows as A and B on two lines;
            // UpdateObjectFromPage turns the breaks back into {0}.
            TextBoxTemplate.Text = GroupPolicyHandler.EffectiveLogSettings.WindowsEventTemplate.Value.FormatWith(Environment.NewLine);

            CheckEditConsole.Checked = settings.LoggingUseConsoleLogging > 0;
            // As with the file level, -1 is treated specially here, but it maps to index 4 for the
            // console and trace file levels rather than 3.
            ComboBoxEditConsoleLevel.SelectedIndex = settings.LoggingLevelConsole == -1 ? 4 : RangeHelper.Clamp(settings.LoggingLevelConsole, 0, 5, 4);
            CheckEditConsoleUseColors.Checked = settings.LoggingConsoleLoggingUseColors;
            
            CheckEditTraceFile.Checked = settings.LoggingUseTraceFileLogging > 0;
            ComboBoxEditTraceFileLevel.SelectedIndex = settings.LoggingLevelTraceFile == -1 ? 4 : RangeHelper.Clamp(settings.LoggingLevelTraceFile, 0, 5, 4);
            ButtonEditTraceFileDirectory.Text = settings.LoggingTraceFilePath;
            TextEditTraceFileName.Text = settings.LoggingTraceFileName;
            CheckEditOverwriteOnStart.Checked = settings.LoggingTraceFileOverrideOnStart;

            // A group can be edited only when its on/off setting comes from the application. If a
            // policy supplies it, the whole group is disabled and shows the policy value.
            LayoutControlGroupInternalLogging.Enabled = GroupPolicyHandler.EffectiveLogSettings.UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting;
            LayoutControlGroupWindowsEventLogging.Enabled = GroupPolicyHandler.EffectiveLogSettings.UseWindowsEventLog.Origin == PolicyOrigins.ApplicationSetting;

            // The policy notice is hidden only when none of these three values comes from a
            // policy; the file logging level is checked on its own.
            if (GroupPolicyHandler.EffectiveLogSettings.UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting &&
                GroupPolicyHandler.EffectiveLogSettings.UseWindowsEventLog.Origin == PolicyOrigins.ApplicationSetting &&
                GroupPolicyHandler.EffectiveLogSettings.LoggingLevelFile.Origin == PolicyOrigins.ApplicationSetting)
            {
                LayoutControlItemPolicy.ContentVisible = false;
            }
            else
            {
                LayoutControlItemPolicy.ContentVisible = true;
            }

            // Setting Checked to the value it already has raises no CheckedChanged, so the
            // handlers are called directly to bring the dependent controls into line. They ignore
            // sender and e, so null is passed.
            CheckBoxEnableInternalLogging_CheckedChanged(null, null);
            CheckBoxEnableWindowsEventLogging_CheckedChanged(null, null);
            CheckEditConsole_CheckedChanged(null, null);
            CheckEditTraceFile_CheckedChanged(null, null);
        }

        /// <summary>
        /// The "write" method used by the shell to transfer the data from the page back to the object.
        /// </summary>
        /// <param name="dataObject">The data object containing all the settings.</param>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (!(dataObject is PrireVeletting)) throw new Exception("Invalid object type \"{0}\". Expected object: \"PrireVeletting\" object.".FormatWith(dataObject.GetType().Name));
            var settings = (PrireVeletting)dataObject;
            // Policy-controlled values are not written back, so the settings object keeps its own
            // values for them whatever the disabled controls show.
            if (GroupPolicyHandler.EffectiveLogSettings.UseStandardLogging.Origin == PolicyOrigins.ApplicationSetting)
            {
                settings.LoggingUseStandardLogging = CheckBoxEnableInternalLogging.Checked;
                settings.LoggingLevelFile = ComboBoxEditInternalLoggingLevel.SelectedIndex;
                settings.LoggingSaveToFileMode = ComboBoxSaveToFileMode.SelectedIndex;
                // The cast from decimal drops any fractional part.
                settings.LoggingSaveToFileThreshold = (int)NumericUpDownSaveToFileThreshold.Value;
                settings.LoggingSaveToFileUnit = ComboBoxSaveToFileUnit.SelectedIndex;
                settings.LoggingCreateNewFileMode = ComboBoxCreateNewFileMode.SelectedIndex;
                settings.LoggingCreateNewFileThreshold = (int)NumericUpDownCreateNewFileThreshold.Value;
                settings.LoggingCreateNewFileUnit = ComboBoxCreateNewFileUnit.SelectedIndex;
                settings.LoggingFilePath = TextBoxLogFilePath.Text;
                settings.LoggingFileName = TextBoxLogFileName.Text;
            }
            if (GroupPolicyHandler.EffectiveLogSettings.UseWindowsEventLog.Origin == PolicyOrigins.ApplicationSetting)
            {
                settings.LoggingUseWindowsEventLog = CheckBoxEnableWindowsEventLogging.Checked;
                settings.LoggingLevelWindowsEventLog = ComboBoxEditEventLogLevel.SelectedIndex;
                // This reverses the line break expansion done when the page was loaded.
                settings.LoggingEventLogTemplate = TextBoxTemplate.Text.Replace(Environment.NewLine, "{0}");
            }

            // The stored flag is an int. Any positive value loads as checked and is saved back as
            // 1.
            settings.LoggingUseConsoleLogging = CheckEditConsole.Checked ? 1 : 0;
            settings.LoggingLevelConsole = ComboBoxEditConsoleLevel.SelectedIndex;
            settings.LoggingConsoleLoggingUseColors = CheckEditConsoleUseColors.Checked;

            settings.LoggingUseTraceFileLogging = CheckEditTraceFile.Checked ? 1 : 0;
            settings.LoggingLevelTraceFile = ComboBoxEditTraceFileLevel.SelectedIndex;
            settings.LoggingTraceFilePath = ButtonEditTraceFileDirectory.Text;
            settings.LoggingTraceFileName = TextEditTraceFileName.Text;
            settings.LoggingTraceFileOverrideOnStart = CheckEditOverwriteOnStart.Checked;

            // This runs after the write. SetPageFromObject takes the internal and event log values
            // from EffectiveLogSettings rather than from the settings object.
            GroupPolicyHandler.Refresh();
        }


        /// <summary>
        /// This is the first link in a chain: it calls the save-mode handler, which in turn updates
        /// the create-new-file controls. Each step checks the enable checkbox again, so unchecking
        /// it disables every dependent control.
        /// </summary>
        private void CheckBoxEnableInternalLogging_CheckedChanged(object sender, EventArgs e)
        {
            ComboBoxEditInternalLoggingLevel.Enabled = CheckBoxEnableInternalLogging.Checked;
            ComboBoxSaveToFileMode.Enabled = CheckBoxEnableInternalLogging.Checked;
            ComboBoxSaveToFileMode_SelectedIndexChanged(null, null);
            ComboBoxCreateNewFileMode_SelectedIndexChanged(null, null);
        }

        private void ComboBoxSaveToFileMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The threshold and unit apply only to save mode index 2. Any mode above 0 enables the
            // create-new-file mode, path and name.
            NumericUpDownSaveToFileThreshold.Enabled = ComboBoxSaveToFileMode.SelectedIndex == 2 && CheckBoxEnableInternalLogging.Checked;
            ComboBoxSaveToFileUnit.Enabled = ComboBoxSaveToFileMode.SelectedIndex == 2 && CheckBoxEnableInternalLogging.Checked;
            ComboBoxCreateNewFileMode.Enabled = ComboBoxSaveToFileMode.SelectedIndex > 0 && CheckBoxEnableInternalLogging.Checked;
            // This runs after ComboBoxCreateNewFileMode.Enabled is set, because that handler reads
            // the new Enabled value.
            ComboBoxCreateNewFileMode_SelectedIndexChanged(null, null);
            TextBoxLogFilePath.Enabled = ComboBoxSaveToFileMode.SelectedIndex > 0 && CheckBoxEnableInternalLogging.Checked;
            TextBoxLogFileName.Enabled = ComboBoxSaveToFileMode.SelectedIndex > 0 && CheckBoxEnableInternalLogging.Checked;
        }

        private void ComboBoxCreateNewFileMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The threshold needs the create-new mode combo to be enabled and set to index 2 or
            // higher. For example, with save mode 0 the combo is disabled, so the threshold stays
            // disabled whatever create-new index is selected.
            NumericUpDownCreateNewFileThreshold.Enabled = ComboBoxCreateNewFileMode.Enabled && ComboBoxCreateNewFileMode.SelectedIndex > 1 && CheckBoxEnableInternalLogging.Checked;
            ComboBoxCreateNewFileUnit.Enabled = ComboBoxCreateNewFileMode.Enabled && ComboBoxCreateNewFileMode.SelectedIndex > 1 && CheckBoxEnableInternalLogging.Checked;
        }

        private void TextBoxLogFilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog opens at the current path. The text changes only when the user confirms
            // with OK, and the dialog is disposed afterwards.
            var openFolderDialog = new FolderBrowserDialog {SelectedPath = TextBoxLogFilePath.Text};
            if (openFolderDialog.ShowDialog(this) == DialogResult.OK)
            {
                TextBoxLogFilePath.Text = openFolderDialog.SelectedPath;
            }
            openFolderDialog.Dispose();

        }

        private void CheckBoxEnableWindowsEventLogging_CheckedChanged(object sender, EventArgs e)
        {
            ComboBoxEditEventLogLevel.Enabled = CheckBoxEnableWindowsEventLogging.Checked;
            TextBoxTemplate.Enabled = CheckBoxEnableWindowsEventLogging.Checked;
            // The reset button follows the event log checkbox, so the template cannot be reset
            // while event logging is off.
            SimpleButtonReset.Enabled = CheckBoxEnableWindowsEventLogging.Checked;
        }

        private void SimpleButtonReset_Click(object sender, EventArgs e)
        {
            // This restores the default event log template. Its {0} markers become
            // Environment.NewLine, which matches the display form produced when the page loads.
            // The dollar-delimited tokens are kept as they are.
            TextBoxTemplate.Text = "$Message${0}{0}Details:{0}$Details${0}{0}More Information:{0}Local User: $LocalUser${0}Local Host: $LocalHost${0}Remote User: $RemoteUser${0}URI: $RemoteURI${0}Action: $Action${0}Object ID:$ObjectID${0}Object Display Name: $ObjectDisplayName${0}Object Type: $ObjectType${0}{0}Plugin ID: $PluginID${0}Plugin Name: $PluginName${0}Plugin Version: $PluginVersion$".Replace("{0}", Environment.NewLine);
        }

        private void CheckEditConsole_CheckedChanged(object sender, EventArgs e)
        {
            ComboBoxEditConsoleLevel.Enabled = CheckEditConsole.Checked;
            CheckEditConsoleUseColors.Enabled = CheckEditConsole.Checked;
        }

        private void CheckEditTraceFile_CheckedChanged(object sender, EventArgs e)
        {
            ComboBoxEditTraceFileLevel.Enabled = CheckEditTraceFile.Checked;
            ButtonEditTraceFileDirectory.Enabled = CheckEditTraceFile.Checked;
            TextEditTraceFileName.Enabled = CheckEditTraceFile.Checked;
            CheckEditOverwriteOnStart.Enabled = CheckEditTraceFile.Checked;
        }

        private void ButtonEditTraceFileDirectory_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This works like the log file path picker, but for the trace file directory.
            var openFolderDialog = new FolderBrowserDialog { SelectedPath = ButtonEditTraceFileDirectory.Text };
            if (openFolderDialog.ShowDialog(this) == DialogResult.OK)
            {
                ButtonEditTraceFileDirectory.Text = openFolderDialog.SelectedPath;
            }
            openFolderDialog.Dispose();
        }

        #region Database Logging

        /// <summary>
        /// These database controls follow their checkbox in the same way as the other groups. The
        /// authentication handler runs so the credential fields update too.
        /// </summary>
        private void CheckBoxEnableDatabaseLogging_CheckedChanged(object sender, EventArgs e)
        {
            TextBoxServer.Enabled = CheckBoxEnableDatabaseLogging.Checked;
            TextBoxDatabase.Enabled = CheckBoxEnableDatabaseLogging.Checked;
            ComboBoxAuthentication.Enabled = CheckBoxEnableDatabaseLogging.Checked;
            ComboBoxAuthentication_SelectedIndexChanged(null, null);
            TextBoxAdvancedSettings.Enabled = CheckBoxEnableDatabaseLogging.Checked;
            ButtonTest.Enabled = CheckBoxEnableDatabaseLogging.Checked;
            ButtonCreate.Enabled = CheckBoxEnableDatabaseLogging.Checked;
        }

        private void ComboBoxAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Username and password are enabled only when database logging is on and
            // authentication index 1 is selected.
            TextBoxUsername.Enabled = CheckBoxEnableDatabaseLogging.Checked && ComboBoxAuthentication.SelectedIndex == 1;
            TextBoxPassword.Enabled = CheckBoxEnableDatabaseLogging.Checked && ComboBoxAuthentication.SelectedIndex == 1;
        }

        private void TextBoxPassword_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The helper is called with false for the password box when its button is pressed.
            TextEditHelper.SetPasswordChar(TextBoxPassword, false);
        }

        private void ButtonTest_Click(object sender, EventArgs e)
        {

        }

        private void ButtonCreate_Click(object sender, EventArgs e)
        {

        }

        #endregion Database Logging

        private void TextBoxLogFileName_Enter(object sender, EventArgs e)
        {
            // The cast needs the sender to be a TextEdit, so this handler suits only TextEdit
            // controls.
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        protected override void Dispose(bool disposing)
        {
            // Components is disposed only on an explicit dispose and only when it exists;
            // base.Dispose runs in every case.
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
