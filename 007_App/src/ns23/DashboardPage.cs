/*
 * Dashboard property page that serves both a web connection and, for any other object, the web
 * page plugin's global settings. It wraps a PageControlDashboard and adds one show-web-page
 * checkbox to it. LoadLanguageAndResources creates that checkbox, so it must run before
 * SetPageFromObject or UpdateObjectFromPage, which both read it. For a RoyalWebConnection the
 * choice is written to the connection unless the default plugin settings are selected. For any
 * other object it goes to WebPagePlugin.Settings and is saved at once.
 */
using System.Drawing;
using App.Connections.Model;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace ns23 {
    internal partial class DashboardPage : PropertyPageBase {
        #region Variables and Properties

        /// <summary>
        /// Created by AddCheckOption rather than by the designer, so it stays null until
        /// LoadLanguageAndResources has run.
        /// </summary>
        private CheckEdit CheckBoxShowWebPageInDashboard;

        #endregion

        #region ctor

        public DashboardPage() {
            InitializeComponent();
        }

        #endregion
        #region Startup
        public override void LoadLanguageAndResources() {
            base.LoadLanguageAndResources();

            // Add a new group for additional settings to the dashboard page
            this.CheckBoxShowWebPageInDashboard = this.DashboardControl.AddCheckOption(
                Localizer.Translate("Web Page"), Localizer.Translate("&Show Web Page in Dashboard"), Localizer.Translate("If checked, DradaVik will load the configured web connection in the dashboard. This is useful if you just want to quickly look at some status page."), string.Empty);
        }

        #endregion
        #region public override void SetPageFromObject(object dataObject)

        public override void SetPageFromObject(object dataObject) {
            base.SetPageFromObject(dataObject);
            // Add Overrides
            AddOverride("DashboardUseAppSettings", Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
            // These override ids must match the case labels in OnOverrideChanged and the id used
            // in RefreshOverrideStates.
            AddOverride("DashboardShowPage", Localizer.Translate("&Show Web Page in Dashboard").StripAccelerator(), "DashboardShowPage", false);

            if (dataObject is RoyalWebConnection) {
                RoyalWebConnection connection = dataObject as RoyalWebConnection;
                // The shared dashboard control handles the configuration selection; this page owns
                // only the show-page checkbox.
                this.DashboardControl.BindConnection(connection, WebPagePlugin.PluginGuid);
                this.CheckBoxShowWebPageInDashboard.Checked = connection.DashboardShowPage;
            }
            else {
                // Without a connection there is no per-connection configuration to pick, so the
                // selector is hidden and the checkbox shows the global setting.
                this.DashboardControl.HideConfigurationSelector();
                this.CheckBoxShowWebPageInDashboard.Checked = WebPagePlugin.Settings.ShowWebPage;
            }
        }

        #endregion
        #region public override void UpdateObjectFromPage(ref object dataObject)

        public override void UpdateObjectFromPage(ref object dataObject) {
            base.UpdateObjectFromPage(ref dataObject);
            if (dataObject is RoyalWebConnection) {
                RoyalWebConnection connection = dataObject as RoyalWebConnection;
                this.DashboardControl.ApplyDashboardSelection(connection);
                // When the connection follows the default plugin settings, its own
                // DashboardShowPage keeps its previous value.
                if (this.DashboardControl.IsDefaultPluginSettingsSelected == false)
                    connection.DashboardShowPage = this.CheckBoxShowWebPageInDashboard.Checked;
            }
            else {
                WebPagePlugin.Settings.ShowWebPage = this.CheckBoxShowWebPageInDashboard.Checked;
                // Global settings are saved right away under the plugin guid instead of being left
                // on the settings object.
                SettingsStorage.SaveSettings(WebPagePlugin.Settings, WebPagePlugin.PluginGuid, string.Empty);
            }
        }

        #endregion
        #region static methods

        public static DashboardPage CreateDashboardPage() {
            return new DashboardPage();
        }

        public static string GetDashboardTitle() {
            return Localizer.Translate("Dashboard");
        }

        public static Image GetDashboardIcon() {
            return ResourceCatalog.PageDashboard_16x16;
        }

        #endregion


        protected override void RefreshOverrideStates() {
            base.RefreshOverrideStates();
            // The show-page override is offered only when the default plugin settings are not
            // selected, the same condition UpdateObjectFromPage checks before writing
            // DashboardShowPage.
            SetOverrideEnabled(this.DashboardControl.IsDefaultPluginSettingsSelected == false, "DashboardShowPage");
        }

        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs1) {
            base.OnOverrideChanged(eventArgs1);

            // The checked state of each override enables or disables the matching control.
            switch (eventArgs1.Override.Id) {
                case "DashboardUseAppSettings":
                    this.DashboardControl.ConfigurationDropDownEnabled = eventArgs1.Override.Checked;
                    break;
                case "DashboardShowPage":
                    this.CheckBoxShowWebPageInDashboard.Enabled = eventArgs1.Override.Checked;
                    break;
            }
        }
    }
}
