/*
 * Edits two process-display options, automatically showing processes and showing only matching
 * ones, either on a single MiviToConnection or on the plugin-wide ExternalAppSettings.
 * LoadLanguageAndResources creates the two check boxes, so it must run before SetPageFromObject or
 * UpdateObjectFromPage, which dereference them. SetPageFromObject also registers three bulk-edit
 * overrides, and their ids drive OnOverrideChanged and RefreshOverrideStates. For a connection,
 * the check values are written back only when the dashboard control does not have the default
 * plugin settings selected. For any other object, they go to the shared plugin settings and are
 * saved at once.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RoyalDocumentLibrary;
using CytaTro.Utils;
using gallelia.DradaVik.Shell;
using App.Pages;
using App.Web.Pages;
using App.Export.Model;
using App.ServerConfiguration;
using App.Vnc.Pages;
using Resources;

namespace App.Dialogs
{
    internal class DashboardPage2 : PropertyPageBase
    {
        private CheckEdit autoShowWindowsCheckEdit;
        private CheckEdit filterProcessesCheckEdit;
        private System.ComponentModel.IContainer icontainer_1;
        private ns23.PageControlDashboard DashboardControl;

        public DashboardPage2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (icontainer_1 != null))
                icontainer_1.Dispose();

            base.Dispose(disposing);
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            // The check boxes are created here rather than in InitializeComponent, so both fields
            // stay null until this method has run.
            autoShowWindowsCheckEdit = DashboardControl.AddCheckOption(Localizer.Translate("Process Information"), Localizer.Translate("&Automatically show processes"), Localizer.Translate("If checked, all running processes are shown automatically."), "");
            filterProcessesCheckEdit = DashboardControl.AddCheckOption(Localizer.Translate("Process Information"), Localizer.Translate("&Show only matching processes"), Localizer.Translate("If checked, only processes matching the configured command are shown."), "");
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // Each registration pairs a bulk-edit override id with its label; the same ids are
            // matched in OnOverrideChanged and RefreshOverrideStates.
            AddOverride("DashboardUseAppSettings", Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
            AddOverride("DashboardAutoShowWindows", Localizer.Translate("&Automatically show processes").StripAccelerator(), "DashboardAutoShowWindows", true);
            AddOverride("DashboardFilterProcesses", Localizer.Translate("&Show only matching processes").StripAccelerator(), "DashboardFilterProcesses", false);

            if (dataObject is MiviToConnection)
            {
                MiviToConnection appConnection = dataObject as MiviToConnection;

                // The control is bound to the connection before the boxes are filled, and the
                // boxes then show that connection's own stored values.
                DashboardControl.BindConnection(appConnection, ExternalAppPlugin.PluginGuid);

                autoShowWindowsCheckEdit.Checked = appConnection.DashboardAutoShowWindows;
                filterProcessesCheckEdit.Checked = appConnection.DashboardFilterProcesses;
            }
            else
            {
                // Any object that is not a connection has no per-connection configuration choice,
                // so the selector is hidden and the boxes show the plugin-wide values.
                DashboardControl.HideConfigurationSelector();

                autoShowWindowsCheckEdit.Checked = ExternalAppPlugin.ExternalAppSettings.AutoShowWindows;
                filterProcessesCheckEdit.Checked = ExternalAppPlugin.ExternalAppSettings.FilterProcesses;
            }
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            if (dataObject is MiviToConnection)
            {
                MiviToConnection appConnection = dataObject as MiviToConnection;

                // The selection is applied first because the flag checked next depends on it: with
                // the default plugin settings selected, the connection's two fields keep their
                // previous values.
                DashboardControl.ApplyDashboardSelection(appConnection);

                if (!DashboardControl.IsDefaultPluginSettingsSelected)
                {
                    appConnection.DashboardAutoShowWindows = autoShowWindowsCheckEdit.Checked;
                    appConnection.DashboardFilterProcesses = filterProcessesCheckEdit.Checked;
                }
            }
            else
            {
                ExternalAppPlugin.ExternalAppSettings.AutoShowWindows = autoShowWindowsCheckEdit.Checked;
                ExternalAppPlugin.ExternalAppSettings.FilterProcesses = filterProcessesCheckEdit.Checked;

                // Plugin-wide values live outside the data object, so they are persisted here
                // under the plugin's guid rather than through the object.
                SettingsStorage.SaveSettings(ExternalAppPlugin.ExternalAppSettings, ExternalAppPlugin.PluginGuid, "");
            }
        }

        /// <summary>
        /// These factory and description members are static, so a caller can get the title and icon
        /// without building a page.
        /// </summary>
        public static DashboardPage2 Create()
        {
            var dashboardPage = new DashboardPage2();
            return dashboardPage;
        }

        public static string GetTitle()
        {
            return Localizer.Translate("Dashboard");
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.PageDashboard_16x16;
        }

        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();

            // Both option overrides are disabled while the default plugin settings are selected,
            // which matches UpdateObjectFromPage ignoring the boxes in that case.
            SetOverrideEnabled(!DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoShowWindows");
            SetOverrideEnabled(!DashboardControl.IsDefaultPluginSettingsSelected, "DashboardFilterProcesses");
        }

        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);

            // Ticking an override enables its matching editor and clearing it disables it; any
            // other id leaves the page unchanged.
            switch (e.Override.Id)
            {
                case "DashboardUseAppSettings":
                    DashboardControl.ConfigurationDropDownEnabled = e.Override.Checked;
                    break;
                case "DashboardAutoShowWindows":
                    autoShowWindowsCheckEdit.Enabled = e.Override.Checked;
                    break;
                case "DashboardFilterProcesses":
                    filterProcessesCheckEdit.Enabled = e.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// The dashboard control is filled to the page by docking, so its Location and Size are
        /// replaced at layout time. Child index 0 puts it at the front of the z-order.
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
            this.DashboardControl.Size = new System.Drawing.Size(480, 330);
            this.DashboardControl.TabIndex = 6;
            // 
            // DashboardPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96.0F, 96.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.DashboardControl);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "DashboardPage";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.DashboardControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
