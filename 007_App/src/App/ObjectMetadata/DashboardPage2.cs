/*
 * Dashboard options page for the property dialog, backed either by a single RoyalRDSConnection or
 * by the plugin-wide RemoteDesktopSettings. LoadLanguageAndResources creates the three check
 * boxes, so it must run before SetPageFromObject and UpdateObjectFromPage, which both use them.
 * SetPageFromObject registers the bulk-edit overrides and fills the boxes, and
 * UpdateObjectFromPage writes them back. Override ids are plain strings shared by AddOverride,
 * RefreshOverrideStates and OnOverrideChanged, so they must match exactly across all three.
 */
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using gallelia.DradaVik.Shell;

using DevExpress.XtraEditors;

using CytaTro.Utils;

using RoyalDocumentLibrary;

using App.Import.Settings2;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using Resources;
using UiHelpers;

namespace App.ObjectMetadata
{
    internal class DashboardPage2 : PropertyPageBase
    {
        /// <summary>
        /// These stay null until LoadLanguageAndResources assigns them from the dashboard control.
        /// </summary>
        private CheckEdit hyperVCheckEdit;
        private CheckEdit sessionCheckEdit;
        private CheckEdit credentialCheckEdit;

        #region Components & Dispose

        private IContainer components;

        private ns23.PageControlDashboard DashboardControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Constructors

        public DashboardPage2()
        {
            InitializeComponent();
        }


        #endregion

        /// <summary>
        /// Static factory, title and icon accessors let callers list and build the page without an
        /// instance; the title is localized on each call.
        /// </summary>
        public static DashboardPage2 Create()
        {
            return new DashboardPage2();
        }

        public static string GetTitle()
        {
            return Localizer.Translate("Dashboard");
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.PageDashboard_16x16;
        }

        #region Loading and Refreshing

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            // Each call adds an option under a category caption and returns its CheckEdit, which
            // is kept in a field; every caption and tooltip is passed through ApplyKey.
            credentialCheckEdit = DashboardControl.AddCheckOption(KeyedStringExtensions.ApplyKey("Credentials"), KeyedStringExtensions.ApplyKey("&Use configured credentials"),
                KeyedStringExtensions.ApplyKey("If checked, DradaVik will also use the configured credentials to retrieve the dashboard information if necessary."), "");
            sessionCheckEdit = DashboardControl.AddCheckOption(KeyedStringExtensions.ApplyKey("Terminal Sessions"), KeyedStringExtensions.ApplyKey("Automatically show &terminal sessions"),
                KeyedStringExtensions.ApplyKey("If checked, the terminal sessions dashboard will automatically retrieve terminal session information from the remote host."), "");
            hyperVCheckEdit = DashboardControl.AddCheckOption(KeyedStringExtensions.ApplyKey("Hyper-V"), KeyedStringExtensions.ApplyKey("Automatically show &Hyper-V instances"),
                KeyedStringExtensions.ApplyKey("If checked, the Hyper-V dashboard will automatically retrieve instance information from the remote host."), "");
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // Each override's id equals the connection property it governs; the configuration
            // override alone uses a translated caption, and accelerators are stripped from
            // captions.
            this.AddOverride("DashboardUseAppSettings", Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
            this.AddOverride("DashboardAutoHyperVInfo", KeyedStringExtensions.ApplyKey("Automatically show &Hyper-V instances").StripAccelerator(), "DashboardAutoHyperVInfo", true);
            this.AddOverride("DashboardAutoSessionInfo", KeyedStringExtensions.ApplyKey("Automatically show &terminal sessions").StripAccelerator(), "DashboardAutoSessionInfo", false);
            this.AddOverride("DashboardUseCredential", KeyedStringExtensions.ApplyKey("&Use configured credentials").StripAccelerator(), "DashboardUseCredential", false);
            // A connection shows its own per-connection flags and binds the dashboard control to
            // it under the plugin guid; any other object hides the configuration selector and
            // shows the plugin-wide defaults instead.
            if (dataObject is RoyalRDSConnection)
            {
                var connection = dataObject as RoyalRDSConnection;

                this.DashboardControl.BindConnection(connection, RemoteDesktopPlugin.PluginGuid);

                this.sessionCheckEdit.Checked = connection.DashboardAutoSessionInfo;
                this.hyperVCheckEdit.Checked = connection.DashboardAutoHyperVInfo;

                this.credentialCheckEdit.Checked = connection.DashboardUseCredential;
            }
            else
            {
                this.DashboardControl.HideConfigurationSelector();
                
                this.sessionCheckEdit.Checked = RemoteDesktopPlugin.RemoteDesktopSettings.AutoSessionInfo;
                this.hyperVCheckEdit.Checked = RemoteDesktopPlugin.RemoteDesktopSettings.AutoHyperVInfo;
                this.credentialCheckEdit.Checked = RemoteDesktopPlugin.RemoteDesktopSettings.UseCredential;
            }
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            if (dataObject is RoyalRDSConnection)
            {
                var connection = dataObject as RoyalRDSConnection;
                // The selection is applied before the early return, so choosing default plugin
                // settings still records that choice while leaving the connection's three flags
                // untouched, whatever the boxes show.
                this.DashboardControl.ApplyDashboardSelection(connection);
                if (this.DashboardControl.IsDefaultPluginSettingsSelected)
                {
                    return;
                }

                connection.DashboardAutoSessionInfo = this.sessionCheckEdit.Checked;
                connection.DashboardAutoHyperVInfo = this.hyperVCheckEdit.Checked;
                connection.DashboardUseCredential = this.credentialCheckEdit.Checked;
            }
            else
            {
                // Without a connection, the boxes write the shared plugin settings, which are
                // saved at once under the plugin guid.
                RemoteDesktopPlugin.RemoteDesktopSettings.AutoSessionInfo = this.sessionCheckEdit.Checked;
                RemoteDesktopPlugin.RemoteDesktopSettings.AutoHyperVInfo = this.hyperVCheckEdit.Checked;
                RemoteDesktopPlugin.RemoteDesktopSettings.UseCredential = this.credentialCheckEdit.Checked;
                SettingsStorage.SaveSettings(RemoteDesktopPlugin.RemoteDesktopSettings, RemoteDesktopPlugin.PluginGuid, "");
            }
        }

        /// <summary>
        /// While default plugin settings are selected, the three per-connection overrides are
        /// disabled, matching the early return in UpdateObjectFromPage; the configuration override
        /// is left as the base sets it.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            this.SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoSessionInfo");
            this.SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoHyperVInfo");
            this.SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardUseCredential");
        }

        /// <summary>
        /// Ticking or clearing an override enables or disables the matching editor: for example, an
        /// override whose id is DashboardAutoHyperVInfo and that is checked sets
        /// hyperVCheckEdit.Enabled to true. Ids not handled here change nothing beyond the base
        /// handling.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);
            var text = e.Override.Id;
            if (!(text == "DashboardUseAppSettings"))
            {
                if (!(text == "DashboardAutoSessionInfo"))
                {
                    if (!(text == "DashboardAutoHyperVInfo"))
                    {
                        if (!(text == "DashboardUseCredential"))
                        {
                            return;
                        }
                        credentialCheckEdit.Enabled = e.Override.Checked;
                    }
                    else
                    {
                        hyperVCheckEdit.Enabled = e.Override.Checked;
                    }
                }
                else
                {
                    sessionCheckEdit.Enabled = e.Override.Checked;
                }
            }
            else
            {
                this.DashboardControl.ConfigurationDropDownEnabled = e.Override.Checked;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The dashboard control fills the page and is moved to child index 0. PopupMenuBulkEdit,
        /// which comes from the base class, is wrapped in BeginInit and EndInit while layout is
        /// suspended.
        /// </summary>
        private void InitializeComponent()
        {
            this.DashboardControl = new ns23.PageControlDashboard();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // DashboardControl
            // 
            this.DashboardControl.ConfigurationDropDownEnabled = true;
            this.DashboardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DashboardControl.Location = new System.Drawing.Point(10, 10);
            this.DashboardControl.Name = "DashboardControl";
            this.DashboardControl.Size = new System.Drawing.Size(480, 320);
            this.DashboardControl.TabIndex = 7;
            // 
            // DashboardPage2
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.DashboardControl);
            this.Name = "DashboardPage";
            this.Controls.SetChildIndex(this.DashboardControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
