using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Core.Controls;

namespace Backstage.Import
{
    internal partial class PuttyDashboard
    {
        private IContainer components;
        private LogViewerDashboardControl LogViewer;

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PuttyDashboard));
            this.LogViewer = new LogViewerDashboardControl();
            base.SuspendLayout();
            this.LogViewer.AllowExportBitmap = true;
            this.LogViewer.AllowExportPlainText = true;
            this.LogViewer.AllowExportPortableNetworkGraphics = true;
            this.LogViewer.AllowExportWebPage = true;
            this.LogViewer.Dock = DockStyle.Fill;
            this.LogViewer.Location = new Point(0, 0);
            this.LogViewer.LogPath = "";
            this.LogViewer.Margin = new Padding(768, 162, 768, 162);
            this.LogViewer.Name = "LogViewer";
            this.LogViewer.ShowAnsiPlayer = true;
            this.LogViewer.ShowExport = true;
            this.LogViewer.Size = new Size(800, 600);
            this.LogViewer.TabIndex = 0;
            this.LogViewer.TerminalConnection = null;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LogViewer);
            base.Margin = new Padding(3);
            base.Name = "PuttyDashboard";
            base.Size = new Size(800, 600);
            base.ResumeLayout(false);
        }
    }
}
