/*
 * Shows the recorded terminal log for the SSH connection selected in the dashboard. The
 * constructor builds the designer layout, in which a log viewer fills the panel, and then turns on
 * the viewer's ANSI player and export options. Each time hint visibility changes, the panel passes
 * the connection and its name to the viewer, and loads the recorder directory when an output path
 * is set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Core.Controls;
using RoyalDocumentLibrary;
using Backstage.Import;
using ns6;
using App.Web.Pages;

namespace App.Dialogs
{
    internal class TerminalDashboard : DashboardBase
    {
        private IContainer components = null;
        private BarEditItem BarEditItemProgress;
        private LogViewerDashboardControl LogViewer;

        public RoyalSSHConnection TerminalConnection
        {
            // This is null when there is no current object or it is of another type, which makes
            // OnHintVisibilityChanged return early.
            get { return this.CurrentDashboardObject as RoyalSSHConnection; }
        }

        public TerminalDashboard()
        {
            this.InitializeComponent();

            this.LogViewer.ShowAnsiPlayer = true;
            this.LogViewer.ShowExport = true;

            this.LogViewer.AllowExportPlainText = true;
            this.LogViewer.AllowExportWebPage = true;
            this.LogViewer.AllowExportBitmap = true;
            this.LogViewer.AllowExportPortableNetworkGraphics = true;

            this.LogViewer.ToolbarLabelImage = PageImages.RoyalSSHConnection_16x16;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void UpdateHintVisibility()
        {
            base.UpdateHintVisibility();
        }


        protected override void OnHintVisibilityChanged()
        {
            base.OnHintVisibilityChanged();

            if (this.TerminalConnection == null)
                return;

            LogViewer.InitViewer();

            LogViewer.TerminalConnection = this.TerminalConnection;

            LogViewer.ToolbarLabel = this.TerminalConnection.Name;

            // A blank or whitespace-only output path clears LogPath and skips loading, so no log
            // file is read.
            if (string.IsNullOrWhiteSpace(this.TerminalConnection.RecorderOutputPath))
            {
                LogViewer.LogPath = string.Empty;
            }
            else
            {
                // LoadLogFile runs only after LogPath is set, so it reads from the recorder
                // directory derived from the connection.
                LogViewer.LogPath = gallelia.DradaVik.RoyalObjectExtensions.GetRecorderDirectory(this.TerminalConnection, false);

                LogViewer.LoadLogFile(true);
            }
        }


        /// <summary>
        /// BarEditItemProgress is created with Visibility set to Never and is not added to
        /// Controls. LogViewer is moved to child index 0 after LayoutControlHint, so it sits in
        /// front of the hint.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(TerminalDashboard));
            this.BarEditItemProgress = new BarEditItem();
            this.LogViewer = new LogViewerDashboardControl();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlHint
            // 
            this.LayoutControlHint.Size = new System.Drawing.Size(1040, 790);
            // 
            // BarEditItemProgress
            // 
            this.BarEditItemProgress.Alignment = BarItemLinkAlignment.Right;
            this.BarEditItemProgress.Caption = "BarEditItemProgress";
            this.BarEditItemProgress.Edit = null;
            this.BarEditItemProgress.Id = 7;
            this.BarEditItemProgress.Name = "BarEditItemProgress";
            this.BarEditItemProgress.Visibility = BarItemVisibility.Never;
            // 
            // LogViewer
            // 
            this.LogViewer.AllowExportBitmap = true;
            this.LogViewer.AllowExportPlainText = true;
            this.LogViewer.AllowExportPortableNetworkGraphics = true;
            this.LogViewer.AllowExportWebPage = true;
            this.LogViewer.Dock = DockStyle.Fill;
            this.LogViewer.Location = new System.Drawing.Point(0, 0);
            this.LogViewer.LogPath = null;
            this.LogViewer.Name = "LogViewer";
            this.LogViewer.ShowAnsiPlayer = true;
            this.LogViewer.ShowExport = true;
            this.LogViewer.Size = new System.Drawing.Size(1040, 790);
            this.LogViewer.TabIndex = 0;
            this.LogViewer.TerminalConnection = null;
            // 
            // TerminalDashboard
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LogViewer);
            this.Name = "TerminalDashboard";
            this.Size = new System.Drawing.Size(1040, 790);
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            this.Controls.SetChildIndex(this.LogViewer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
