/*
 * Shows a file box, a browse button and an import-tasks check box bound to an RtsDocumentImporter.
 * SetPageFromObject copies the importer's file name and flag into the controls. ValidatePage lets
 * the wizard continue only when the expanded path names an existing file, and UpdateObjectFromPage
 * writes the text and flag back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Connections.Model;
using App.Web.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using Resources;

namespace App.Ui.Painting
{
    /// <summary>
    /// First page of the .rts import wizard: the file to import and whether its tasks come along,
    /// written to the RtsDocumentImporter. The document key is asked for when the file is loaded.
    /// </summary>
    internal class RTSImportSourcePage : PropertyPageBase
    {
        private IContainer components = null;
        private TextBox TextBoxFile;
        private Button ButtonBrowse;
        private CheckBox CheckBoxImportTasks;

        public RTSImportSourcePage()
        {
            InitializeComponent();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // The page only works with an RtsDocumentImporter, and any other object makes this
            // cast throw.
            RtsDocumentImporter importer = (RtsDocumentImporter)dataObject;
            TextBoxFile.Text = importer.FileName;
            CheckBoxImportTasks.Checked = importer.ImportTasks;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            RtsDocumentImporter importer = (RtsDocumentImporter)dataObject;
            // The text is stored as typed. ExpandPath is applied only for the existence check in
            // ValidatePage.
            importer.FileName = TextBoxFile.Text;
            importer.ImportTasks = CheckBoxImportTasks.Checked;
        }

        public override bool ValidatePage()
        {
            // Cleared first so an earlier message does not linger once the file is found.
            ErrorMessage = string.Empty;
            // File.Exists checks the expanded form of the text, not the raw text.
            if (!File.Exists(TextBoxFile.Text.ExpandPath("")))
            {
                ErrorMessage = Localizer.Translate("The specified file does not exist.");
                return false;
            }
            return true;
        }

        public static RTSImportSourcePage Create()
        {
            return new RTSImportSourcePage();
        }

        public static string GetTitle()
        {
            return Localizer.Translate("RTS File");
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.FileIconRTS_16x16;
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            // The filter lists only .rts files under a translated description. The text box
            // changes only when the dialog ends with OK, so cancelling keeps the old path.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = string.Format("{0} (*.rts)|*.rts", Localizer.Translate("DradaVik V1 File")), Title = Localizer.Translate("Import") })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    TextBoxFile.Text = dialog.FileName;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TextBoxFile = new TextBox();
            this.ButtonBrowse = new Button();
            this.CheckBoxImportTasks = new CheckBox();
            base.SuspendLayout();
            this.TextBoxFile.Location = new Point(10, 10);
            this.TextBoxFile.Name = "TextBoxFile";
            this.TextBoxFile.Size = new Size(420, 20);
            this.TextBoxFile.TabIndex = 0;
            this.ButtonBrowse.Location = new Point(440, 9);
            this.ButtonBrowse.Name = "ButtonBrowse";
            this.ButtonBrowse.Size = new Size(30, 22);
            this.ButtonBrowse.TabIndex = 1;
            this.ButtonBrowse.Text = "...";
            this.ButtonBrowse.Click += new EventHandler(this.ButtonBrowse_Click);
            this.CheckBoxImportTasks.Location = new Point(10, 40);
            this.CheckBoxImportTasks.Name = "CheckBoxImportTasks";
            this.CheckBoxImportTasks.Size = new Size(420, 20);
            this.CheckBoxImportTasks.TabIndex = 2;
            this.CheckBoxImportTasks.Text = Localizer.Translate("Import &Tasks");
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.TextBoxFile);
            this.Controls.Add(this.ButtonBrowse);
            this.Controls.Add(this.CheckBoxImportTasks);
            this.Name = "RTSImportSourcePage";
            this.Size = new Size(480, 320);
            base.ResumeLayout(false);
        }
    }
}
