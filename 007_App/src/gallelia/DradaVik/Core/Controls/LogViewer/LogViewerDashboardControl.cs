/*
 * Lists the files of a log folder in a details view, newest first, and either plays the selected
 * file in an ANSI player or, with the player hidden, opens it on double-click. Each row's Tag
 * holds its LogFileInfo, which SelectedFile reads back; every selection change reloads the player
 * and updates the export button. The export drop-down holds four items added in fixed order, which
 * the AllowExport properties address by index 0 to 3, and each item asks the player to export what
 * it has loaded. LoadLogFile always begins by emptying the list and the player through InitViewer.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Import.Csv;
using DevExpress.XtraEditors;
using RoyalDocumentLibrary;
using Resources;

namespace gallelia.DradaVik.Core.Controls
{
    /// <summary>
    /// Dashboard view of the session logs and recordings of a terminal connection: the files in
    /// LogPath, newest first, and (with ShowAnsiPlayer) the selected file shown in the ANSI player,
    /// which can also export it. Without the player a double-click opens the file.
    /// </summary>
    public class LogViewerDashboardControl : XtraUserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStripLabel toolStripLabel = new ToolStripLabel();
        private readonly ToolStripButton buttonRefresh = new ToolStripButton();
        private readonly ToolStripDropDownButton buttonExport = new ToolStripDropDownButton();
        private readonly SplitContainer splitContainer = new SplitContainer();
        private readonly ListView listViewFiles = new ListView();
        private readonly AnsiPlayer.AnsiPlayer ansiPlayer = new AnsiPlayer.AnsiPlayer();
        /// <summary>
        /// Both start true, matching the player panel shown and the export button visible after
        /// construction.
        /// </summary>
        private bool showAnsiPlayer = true;
        private bool showExport = true;

        public LogViewerDashboardControl()
        {
            this.listViewFiles.View = View.Details;
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.MultiSelect = false;
            this.listViewFiles.HideSelection = false;
            this.listViewFiles.Dock = DockStyle.Fill;
            this.listViewFiles.Columns.Add(Localizer.Translate("File"), 200);
            this.listViewFiles.Columns.Add(Localizer.Translate("Type"), 110);
            this.listViewFiles.Columns.Add(Localizer.Translate("Modified"), 130);
            this.listViewFiles.Columns.Add(Localizer.Translate("Size"), 80, HorizontalAlignment.Right);
            this.listViewFiles.SelectedIndexChanged += this.ListViewFiles_SelectedIndexChanged;
            this.listViewFiles.DoubleClick += this.ListViewFiles_DoubleClick;
            this.ansiPlayer.Dock = DockStyle.Fill;
            this.splitContainer.Dock = DockStyle.Fill;
            // The file list in the first panel gets the first 300 pixels.
            this.splitContainer.SplitterDistance = 300;
            this.splitContainer.Panel1.Controls.Add(this.listViewFiles);
            this.splitContainer.Panel2.Controls.Add(this.ansiPlayer);
            this.buttonRefresh.Text = Localizer.Translate("Refresh");
            // Refresh reloads without selecting a file, so the player stays empty until one is
            // picked.
            this.buttonRefresh.Click += (sender, e) => this.LoadLogFile(false);
            this.buttonExport.Text = Localizer.Translate("Export");
            // The order of these calls sets the indexes used by the AllowExport properties: 0
            // Plain Text, 1 Web Page, 2 Bitmap, 3 PNG.
            this.AddExportItem(Localizer.Translate("Plain Text"), AnsiPlayer.AnsiPlayer.ExportFormat.Text);
            this.AddExportItem(Localizer.Translate("Web Page"), AnsiPlayer.AnsiPlayer.ExportFormat.Html);
            this.AddExportItem(Localizer.Translate("Bitmap"), AnsiPlayer.AnsiPlayer.ExportFormat.Bitmap);
            this.AddExportItem(Localizer.Translate("Portable Network Graphics"), AnsiPlayer.AnsiPlayer.ExportFormat.Png);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripLabel, this.buttonRefresh, this.buttonExport });
            // The tool strip is added last, and WinForms docks the last-added control first, so it
            // takes the top edge and the split container fills the rest.
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStrip);
        }

        public string LogPath { get; set; }

        public RoyalSSHConnection TerminalConnection { get; set; }

        public bool AllowExportPlainText
        {
            // Available removes the item from the drop-down entirely, unlike Enabled, which would
            // only grey it out.
            get { return this.buttonExport.DropDownItems[0].Available; }
            set { this.buttonExport.DropDownItems[0].Available = value; }
        }

        public bool AllowExportWebPage
        {
            get { return this.buttonExport.DropDownItems[1].Available; }
            set { this.buttonExport.DropDownItems[1].Available = value; }
        }

        public bool AllowExportBitmap
        {
            get { return this.buttonExport.DropDownItems[2].Available; }
            set { this.buttonExport.DropDownItems[2].Available = value; }
        }

        public bool AllowExportPortableNetworkGraphics
        {
            get { return this.buttonExport.DropDownItems[3].Available; }
            set { this.buttonExport.DropDownItems[3].Available = value; }
        }

        /// <summary>Without the player the file list fills the control.</summary>
        public bool ShowAnsiPlayer
        {
            get { return this.showAnsiPlayer; }
            set
            {
                this.showAnsiPlayer = value;
                this.splitContainer.Panel2Collapsed = !value;
                // The export button depends on the player as well, so its visibility is worked out
                // again.
                this.UpdateExportButton();
            }
        }

        /// <summary>Exporting goes through the player, so it needs ShowAnsiPlayer as well.</summary>
        public bool ShowExport
        {
            get { return this.showExport; }
            set
            {
                this.showExport = value;
                this.UpdateExportButton();
            }
        }

        public string ToolbarLabel
        {
            get { return this.toolStripLabel.Text; }
            set { this.toolStripLabel.Text = value; }
        }

        public Image ToolbarLabelImage
        {
            get { return this.toolStripLabel.Image; }
            set { this.toolStripLabel.Image = value; }
        }

        /// <summary>Empties the file list and the player.</summary>
        public void InitViewer()
        {
            // UpdateExportButton runs after the clear, when no file is selected, so export ends
            // disabled.
            this.listViewFiles.Items.Clear();
            this.ansiPlayer.Unload();
            this.UpdateExportButton();
        }

        /// <summary>
        /// Lists the files in LogPath, newest first; selectNewest also shows the newest one. A
        /// missing or empty LogPath lists nothing.
        /// </summary>
        public void LoadLogFile(bool selectNewest)
        {
            this.InitViewer();
            // A blank, whitespace-only or missing folder returns after the clear and leaves the
            // list empty.
            if (string.IsNullOrWhiteSpace(this.LogPath) || !Directory.Exists(this.LogPath))
            {
                return;
            }
            // Only files directly in the folder are listed, not those in subfolders; sorting by
            // Modified descending puts the newest file at index 0.
            foreach (LogFileInfo info in Directory.GetFiles(this.LogPath).Select(file => new LogFileInfo(file)).OrderByDescending(info => info.Modified))
            {
                // Columns are name, type text, modification time in the short "g" format and size
                // with group separators, for example 1234567 bytes shown as 1,234,567 in an
                // English culture.
                ListViewItem item = new ListViewItem(new string[] { info.FileNameWithExtension, info.LogFileTypeString, info.Modified.ToString("g"), info.FileSizeInBytes.ToString("N0") });
                item.Tag = info;
                this.listViewFiles.Items.Add(item);
            }
            if (selectNewest && this.listViewFiles.Items.Count > 0)
            {
                // Selecting the first row raises SelectedIndexChanged, which loads that file into
                // the player.
                this.listViewFiles.Items[0].Selected = true;
            }
        }

        private LogFileInfo SelectedFile
        {
            // Null when nothing is selected or the row's Tag is not a LogFileInfo.
            get { return this.listViewFiles.SelectedItems.Count == 0 ? null : this.listViewFiles.SelectedItems[0].Tag as LogFileInfo; }
        }

        private void AddExportItem(string text, AnsiPlayer.AnsiPlayer.ExportFormat format)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            // Each item captures its own format; the player exports whatever file it currently has
            // loaded.
            item.Click += (sender, e) => this.ansiPlayer.Export(format);
            this.buttonExport.DropDownItems.Add(item);
        }

        private void UpdateExportButton()
        {
            // Visibility needs both flags, while Enabled needs only a selection, so with
            // ShowExport false the button can be enabled yet hidden.
            this.buttonExport.Visible = this.showExport && this.showAnsiPlayer;
            this.buttonExport.Enabled = this.SelectedFile != null;
        }

        private void ListViewFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before the early return so the export button follows the selection even with
            // the player hidden.
            this.UpdateExportButton();
            LogFileInfo info = this.SelectedFile;
            if (info == null || !this.showAnsiPlayer)
            {
                return;
            }
            // The previous file is unloaded first, and the new one is read as UTF-8.
            this.ansiPlayer.Unload();
            this.ansiPlayer.LoadAnsiFile(info.FullLogFilePath, Encoding.UTF8);
        }

        private void ListViewFiles_DoubleClick(object sender, EventArgs e)
        {
            LogFileInfo info = this.SelectedFile;
            // Only with the player hidden does a double-click open the file, which Process.Start
            // hands to the shell for the program associated with its extension; with the player
            // shown, selecting already displays it.
            if (info != null && !this.showAnsiPlayer)
            {
                Process.Start(info.FullLogFilePath);
            }
        }
    }
}
