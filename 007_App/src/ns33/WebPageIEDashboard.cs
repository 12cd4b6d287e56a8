/*
 * Dashboard view that shows a web connection in an embedded browser. When the hint visibility
 * changes, it refreshes on the UI thread. The caption is set to the connection name, and the
 * browser either renders the connection's custom HTML or navigates to its URI, each after token
 * resolution. The control is re-enabled when a document finishes loading, and also when the
 * refresh throws, in which case the error is logged against the web page plugin.
 */
using System;
using System.Windows.Forms;
using App.Connections.Model;
using gallelia.DradaVik.Plugins;
using ns6;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace ns33 {
    partial class WebPageIEDashboard : DashboardBase {
        #region Variables and Properties

        /// <summary>
        /// Null when the current dashboard object is missing or is not a RoyalWebConnection; both
        /// refresh paths return early in that case.
        /// </summary>
        public RoyalWebConnection WebConnection {
            get { return this.CurrentDashboardObject as RoyalWebConnection; }
        }

        #endregion

        #region ctor
        public WebPageIEDashboard() {
            InitializeComponent();
            // These settings replace the designer values; for example, the caption is shown, the
            // URL box is hidden and script errors are suppressed.
            this.WebBrowserDashboard.ToolbarVisible = true;
            this.WebBrowserDashboard.CaptionVisible = true;
            this.WebBrowserDashboard.UrlBoxVisible = false;
            this.WebBrowserDashboard.AllowContextMenu = true;
            this.WebBrowserDashboard.OpenLinksInDefaultBrowser = false;
            this.WebBrowserDashboard.OpenPopupsInDefaultBrowser = true;
            this.WebBrowserDashboard.ScriptErrorsSupporessed = true;
            this.WebBrowserDashboard.DocumentCompleted += this.WebBrowserDashboard_DocumentCompleted;
        }
        #endregion

        #region Disposing
        protected override void Dispose(bool disposing) {
            // The handler is detached before disposal so the browser no longer calls into this
            // dashboard.
            this.WebBrowserDashboard.DocumentCompleted -= this.WebBrowserDashboard_DocumentCompleted;
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region protected override void UpdateHintVisibility()

        protected override void UpdateHintVisibility() {
            base.UpdateHintVisibility();
        }

        #endregion
        #region protected override void OnHintVisibilityChanged()

        protected override void OnHintVisibilityChanged() {
            base.OnHintVisibilityChanged();
            if (this.WebConnection == null) return;
            try {
                // RefreshDashboardData touches the browser control, so it is invoked on the
                // control's thread when this runs on another thread.
                TextEditHelper.InvokeIfRequired(this, (MethodInvoker)RefreshDashboardData);
            }
            catch (Exception ex) {
                this.Enabled = true;
                PluginManager.Instance.LogPluginEvent(WebPagePlugin.PluginGuid, this.WebConnection, RoyalLogEntry.Severities.Error, "Plugin", "Browser dashboard navigation failed: {0}".FormatWith(ex.Message), String.Empty, ex);
            }
        }

        #endregion

        #region event handlers

        private void WebBrowserDashboard_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            this.Enabled = true;
        }
        #endregion 


        #region private void RefreshDashboardData()

        private void RefreshDashboardData() {
            if (this.WebConnection == null) return;
            this.WebBrowserDashboard.Caption = this.WebConnection.Name;
            // Tokens such as $URI$ are resolved against this connection in both branches, whether
            // for the custom HTML or for the URI.
            if (this.WebConnection.UseCustomContent) {
                this.WebBrowserDashboard.LoadHtml(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(this.WebConnection.Content, this.WebConnection, null, thisResolverObject: null, thisResolverObjectCreds: null));
            }
            else {
                this.WebBrowserDashboard.Navigate(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(this.WebConnection.URI, this.WebConnection, null, thisResolverObject: null, thisResolverObjectCreds: null), "", "");
            }
        }
        #endregion
    }
}
