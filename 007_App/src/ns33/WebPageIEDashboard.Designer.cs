using System.ComponentModel;
using System.Drawing;
using gallelia.DradaVik.Plugins.WebPage_IE;

namespace ns33 {
    partial class WebPageIEDashboard {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.WebBrowserDashboard = new WebBrowserEx();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlHint
            // 
            this.LayoutControlHint.Size = new System.Drawing.Size(600, 400);
            // 
            // WebBrowserDashboard
            // 
            this.WebBrowserDashboard.AllowContextMenu = true;
            this.WebBrowserDashboard.AutoRefreshInterval = 0;
            this.WebBrowserDashboard.CaptionVisible = false;
            this.WebBrowserDashboard.CustomBrowserHeight = 0;
            this.WebBrowserDashboard.CustomBrowserSize = false;
            this.WebBrowserDashboard.CustomBrowserWidth = 0;
            this.WebBrowserDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserDashboard.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserDashboard.Name = "WebBrowserDashboard";
            this.WebBrowserDashboard.OpenLinksInDefaultBrowser = false;
            this.WebBrowserDashboard.OpenPopupsInDefaultBrowser = true;
            this.WebBrowserDashboard.ScriptErrorsSupporessed = false;
            this.WebBrowserDashboard.Size = new System.Drawing.Size(600, 400);
            this.WebBrowserDashboard.TabIndex = 4;
            this.WebBrowserDashboard.ToolbarVisible = true;
            this.WebBrowserDashboard.UrlBoxVisible = true;
            // 
            // WebPageIEDashboard
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.WebBrowserDashboard);
            this.Name = "WebPageIEDashboard";
            this.Size = new System.Drawing.Size(600, 400);
            this.Controls.SetChildIndex(this.WebBrowserDashboard, 0);
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WebBrowserEx WebBrowserDashboard;

    }
}
