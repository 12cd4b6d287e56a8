using System;
using System.Drawing;
using System.Windows.Forms;
using App.Import.Settings2;
using App.Vnc.Pages;
using App.Web.Pages;
using CytaTro.Utils;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;

namespace ActionGroups
{
    /// <summary>
    /// Session logging page of a PuTTY connection. The values go to PuTTY's own session log
    /// (PuttyLogging, PuttyLogFileName, ...); the file is written below RecorderOutputPath, in a
    /// sub-folder named after the connection when RecordCreateSubDir is set.
    /// </summary>
    internal class SessionLoggingPage : PropertyPageBase
    {
        /// <summary>PuTTY's values for an existing log file, in the order the combo lists them.</summary>
        private static readonly int[] FileExistsActions = { 1, 0, -1 };

        private readonly LabelControl LabelLogging = new LabelControl();
        private readonly ComboBoxEdit ComboBoxLogging = new ComboBoxEdit();
        private readonly LabelControl LabelPath = new LabelControl();
        private readonly ButtonEdit ButtonEditPath = new ButtonEdit();
        private readonly CheckEdit CheckEditCreateSubDir = new CheckEdit();
        private readonly LabelControl LabelFileName = new LabelControl();
        private readonly TextEdit TextEditFileName = new TextEdit();
        private readonly LabelControl LabelFileExists = new LabelControl();
        private readonly ComboBoxEdit ComboBoxFileExists = new ComboBoxEdit();
        private readonly CheckEdit CheckEditFlush = new CheckEdit();
        private readonly CheckEdit CheckEditOmitPasswords = new CheckEdit();
        private readonly CheckEdit CheckEditOmitData = new CheckEdit();

        public SessionLoggingPage()
        {
            this.LabelLogging.SetBounds(12, 15, 180, 20);
            this.ComboBoxLogging.SetBounds(200, 12, 300, 22);
            this.LabelPath.SetBounds(12, 45, 180, 20);
            this.ButtonEditPath.SetBounds(200, 42, 300, 22);
            this.CheckEditCreateSubDir.SetBounds(200, 70, 300, 22);
            this.LabelFileName.SetBounds(12, 103, 180, 20);
            this.TextEditFileName.SetBounds(200, 100, 300, 22);
            this.LabelFileExists.SetBounds(12, 133, 180, 20);
            this.ComboBoxFileExists.SetBounds(200, 130, 300, 22);
            this.CheckEditFlush.SetBounds(200, 158, 300, 22);
            this.CheckEditOmitPasswords.SetBounds(200, 186, 300, 22);
            this.CheckEditOmitData.SetBounds(200, 214, 300, 22);
            this.ComboBoxLogging.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxFileExists.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ButtonEditPath.ButtonClick += this.ButtonEditPath_ButtonClick;
            this.Controls.AddRange(new Control[]
            {
                this.LabelLogging, this.ComboBoxLogging, this.LabelPath, this.ButtonEditPath, this.CheckEditCreateSubDir,
                this.LabelFileName, this.TextEditFileName, this.LabelFileExists, this.ComboBoxFileExists,
                this.CheckEditFlush, this.CheckEditOmitPasswords, this.CheckEditOmitData
            });
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            this.LabelLogging.Text = "Session &Logging".ApplyKey().AppendColon();
            // The index is PuTTY's log type: none, printable output, all session output, SSH
            // packets, SSH packets and raw data.
            this.ComboBoxLogging.Properties.Items.Clear();
            this.ComboBoxLogging.Properties.Items.AddRange(new object[]
            {
                "None".ApplyKey(), "Printable Output".ApplyKey(), "All Session Output".ApplyKey(),
                "SSH Packets".ApplyKey(), "SSH Packets and Raw Data".ApplyKey()
            });
            this.LabelPath.Text = "&Path".ApplyKey().AppendColon();
            this.CheckEditCreateSubDir.Text = "&Create Sub-Directory with Connection Name".ApplyKey();
            this.LabelFileName.Text = "Log &File Name".ApplyKey().AppendColon();
            this.LabelFileExists.Text = "When Log File &Already Exists".ApplyKey().AppendColon();
            this.ComboBoxFileExists.Properties.Items.Clear();
            this.ComboBoxFileExists.Properties.Items.AddRange(new object[]
            {
                "Always Overwrite".ApplyKey(), "Always Append".ApplyKey(), "Ask the User".ApplyKey()
            });
            this.CheckEditFlush.Text = "Flush Log File &Frequently".ApplyKey();
            this.CheckEditOmitPasswords.Text = "Omit Known &Password Fields".ApplyKey();
            this.CheckEditOmitData.Text = "Omit &Session Data".ApplyKey();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // The ids must match the cases in OnOverrideChanged.
            this.AddOverride("PuttyLogging", "Session &Logging".ApplyKey().StripAccelerator(), "PuttyLogging", false);
            this.AddOverride("RecorderOutputPath", "&Path".ApplyKey().StripAccelerator(), "RecorderOutputPath", false);
            this.AddOverride("RecordCreateSubDir", "&Create Sub-Directory with Connection Name".ApplyKey().StripAccelerator(), "RecordCreateSubDir", false);
            this.AddOverride("PuttyLogFileName", "Log &File Name".ApplyKey().StripAccelerator(), "PuttyLogFileName", false);
            this.AddOverride("PuttyLogFileAlreadyExistsAction", "When Log File &Already Exists".ApplyKey().StripAccelerator(), "PuttyLogFileAlreadyExistsAction", false);
            this.AddOverride("PuttyLogFileFlushFrequently", "Flush Log File &Frequently".ApplyKey().StripAccelerator(), "PuttyLogFileFlushFrequently", false);
            this.AddOverride("PuttyLogSSHOmitPasswordFields", "Omit Known &Password Fields".ApplyKey().StripAccelerator(), "PuttyLogSSHOmitPasswordFields", false);
            this.AddOverride("PuttyLogSSHOmitSessionData", "Omit &Session Data".ApplyKey().StripAccelerator(), "PuttyLogSSHOmitSessionData", false);

            if (!(dataObject is RoyalSSHConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));
            }

            RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
            this.ComboBoxLogging.SelectedIndex = RangeHelper.Clamp(royalSSHConnection.PuttyLogging, 0, 4, 0);
            this.ButtonEditPath.Text = royalSSHConnection.RecorderOutputPath;
            this.CheckEditCreateSubDir.Checked = royalSSHConnection.RecordCreateSubDir;
            this.TextEditFileName.Text = royalSSHConnection.PuttyLogFileName;
            // A stored value PuTTY does not know shows as the first entry.
            this.ComboBoxFileExists.SelectedIndex = Math.Max(0, Array.IndexOf(FileExistsActions, royalSSHConnection.PuttyLogFileAlreadyExistsAction));
            this.CheckEditFlush.Checked = royalSSHConnection.PuttyLogFileFlushFrequently;
            this.CheckEditOmitPasswords.Checked = royalSSHConnection.PuttyLogSSHOmitPasswordFields;
            this.CheckEditOmitData.Checked = royalSSHConnection.PuttyLogSSHOmitSessionData;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            if (!(dataObject is RoyalSSHConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));
            }

            RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
            royalSSHConnection.PuttyLogging = Math.Max(0, this.ComboBoxLogging.SelectedIndex);
            royalSSHConnection.RecorderOutputPath = this.ButtonEditPath.Text;
            royalSSHConnection.RecordCreateSubDir = this.CheckEditCreateSubDir.Checked;
            royalSSHConnection.PuttyLogFileName = this.TextEditFileName.Text;
            royalSSHConnection.PuttyLogFileAlreadyExistsAction = FileExistsActions[Math.Max(0, this.ComboBoxFileExists.SelectedIndex)];
            royalSSHConnection.PuttyLogFileFlushFrequently = this.CheckEditFlush.Checked;
            royalSSHConnection.PuttyLogSSHOmitPasswordFields = this.CheckEditOmitPasswords.Checked;
            royalSSHConnection.PuttyLogSSHOmitSessionData = this.CheckEditOmitData.Checked;
        }

        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);

            switch (e.Override.Id)
            {
                case "PuttyLogging":
                    this.ComboBoxLogging.Enabled = e.Override.Checked;
                    break;
                case "RecorderOutputPath":
                    this.ButtonEditPath.Enabled = e.Override.Checked;
                    break;
                case "RecordCreateSubDir":
                    this.CheckEditCreateSubDir.Enabled = e.Override.Checked;
                    break;
                case "PuttyLogFileName":
                    this.TextEditFileName.Enabled = e.Override.Checked;
                    break;
                case "PuttyLogFileAlreadyExistsAction":
                    this.ComboBoxFileExists.Enabled = e.Override.Checked;
                    break;
                case "PuttyLogFileFlushFrequently":
                    this.CheckEditFlush.Enabled = e.Override.Checked;
                    break;
                case "PuttyLogSSHOmitPasswordFields":
                    this.CheckEditOmitPasswords.Enabled = e.Override.Checked;
                    break;
                case "PuttyLogSSHOmitSessionData":
                    this.CheckEditOmitData.Enabled = e.Override.Checked;
                    break;
            }
        }

        private void ButtonEditPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = this.ButtonEditPath.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.ButtonEditPath.Text = dialog.SelectedPath;
                }
            }
        }

        public static SessionLoggingPage CreatePage()
        {
            return new SessionLoggingPage();
        }

        public static string GetPageTitle()
        {
            return "Session Logging".ApplyKey();
        }

        public static Image GetPageImage()
        {
            return PageImages.PageLogging_16x16;
        }
    }
}
