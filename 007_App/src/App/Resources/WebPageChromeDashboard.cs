/*
 * Shows the current dashboard object in an embedded browser when that object is a web connection.
 * When the hint visibility changes, RefreshDashboardData is passed to
 * TextEditHelper.InvokeIfRequired. It sets the caption, then either loads the connection's content
 * as HTML or navigates to its URI, resolving tokens first in both cases. Errors are logged through
 * the plugin manager, and Enabled is set back to true when a page finishes loading or a refresh
 * throws.
 */
using System;
using System.Windows.Forms;
using App.Vnc.Pages;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.WebPage_Chrome;
using ns6;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.Resources
{
    /// <summary>
    /// Dashboard of the Chrome-based web page plugin: the selected web connection's page (or its
    /// custom content) in a ChromeBrowserEx.
    /// </summary>
    internal class WebPageChromeDashboard : DashboardBase
    {
        private ChromeBrowserEx WebBrowserDashboard;

        /// <summary>
        /// Null when the current dashboard object is not a web connection.
        /// </summary>
        public RoyalWebConnection WebConnection
        {
            get { return this.CurrentDashboardObject as RoyalWebConnection; }
        }

        public WebPageChromeDashboard()
        {
            InitializeComponent();
            // Toolbar and caption are shown but the URL box is hidden, so the address comes only
            // from the connection. Links stay in the control, while popups open in the default
            // browser.
            this.WebBrowserDashboard.ToolbarVisible = true;
            this.WebBrowserDashboard.CaptionVisible = true;
            this.WebBrowserDashboard.UrlBoxVisible = false;
            this.WebBrowserDashboard.AllowContextMenu = true;
            this.WebBrowserDashboard.OpenLinksInDefaultBrowser = false;
            this.WebBrowserDashboard.OpenPopupsInDefaultBrowser = true;
            this.WebBrowserDashboard.DocumentCompleted += this.WebBrowserDashboard_DocumentCompleted;
        }

        protected override void Dispose(bool disposing)
        {
            // Detached before base disposal, so the browser no longer holds this dashboard through
            // the handler.
            this.WebBrowserDashboard.DocumentCompleted -= this.WebBrowserDashboard_DocumentCompleted;
            base.Dispose(disposing);
        }

        protected override void OnHintVisibilityChanged()
        {
            base.OnHintVisibilityChanged();
            // Non-web objects trigger no refresh, and the browser keeps whatever it showed last.
            if (this.WebConnection == null) return;
            try
            {
                TextEditHelper.InvokeIfRequired(this, (MethodInvoker)RefreshDashboardData);
            }
            catch (Exception ex)
            {
                // Re-enabled here because a failed refresh may never raise DocumentCompleted.
                this.Enabled = true;
                PluginManager.Instance.LogPluginEvent(WebPagePluginProvider.pluginGuid, this.WebConnection, RoyalLogEntry.Severities.Error, "Plugin", "Browser dashboard navigation failed: {0}".FormatWith(ex.Message), String.Empty, ex);
            }
        }

        private void WebBrowserDashboard_DocumentCompleted(object sender, EventArgs e)
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Custom content goes through LoadHtml and otherwise the URI is opened, both with the
        /// connection's tokens resolved.
        /// </summary>
        private void RefreshDashboardData()
        {
            // Repeats the guard, so a non-web object leaves the browser untouched even when this
            // runs on its own.
            if (this.WebConnection == null) return;
            this.WebBrowserDashboard.Caption = this.WebConnection.Name;
            if (this.WebConnection.UseCustomContent)
            {
                this.WebBrowserDashboard.LoadHtml(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(this.WebConnection.Content, this.WebConnection, null, thisResolverObject: null, thisResolverObjectCreds: null));
            }
            else
            {
                this.WebBrowserDashboard.Navigate(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(this.WebConnection.URI, this.WebConnection, null, thisResolverObject: null, thisResolverObjectCreds: null), "", "");
            }
        }

        private void InitializeComponent()
        {
            this.WebBrowserDashboard = new ChromeBrowserEx();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).BeginInit();
            this.SuspendLayout();
            this.LayoutControlHint.Size = new System.Drawing.Size(600, 400);
            this.WebBrowserDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserDashboard.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserDashboard.Name = "WebBrowserDashboard";
            this.WebBrowserDashboard.Size = new System.Drawing.Size(600, 400);
            this.WebBrowserDashboard.TabIndex = 4;
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.WebBrowserDashboard);
            this.Name = "WebPageChromeDashboard";
            this.Size = new System.Drawing.Size(600, 400);
            this.Controls.SetChildIndex(this.WebBrowserDashboard, 0);
            this.Controls.SetChildIndex(this.LayoutControlHint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlHint)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
