/*
 * Shows a dashboard control and one "automatically show data" checkbox, and moves that flag
 * between the page and either a terminal-services connection or the plugin-wide settings.
 * LoadLanguageAndResources creates the checkbox through the dashboard control, so it must run
 * before SetPageFromObject or UpdateObjectFromPage touch chkAutoShowData. SetPageFromObject
 * registers two bulk-edit overrides and fills the page, and UpdateObjectFromPage writes the values
 * back. The override callbacks enable or disable the matching controls, and RefreshOverrideStates
 * ties the auto-show override to whether the default plugin settings are selected.
 */
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using ns23;
using Backstage.Import;
using App.ServerConfiguration;
using App.Web.Pages;
using App.Vnc.Pages;
using Resources;
using Localizer = Resources.Localizer;
using ButtonLocalizer = Resources.Localizer;

namespace ns33
{
    internal class DashboardPage2 : PropertyPageBase
    {
        /// <summary>
        /// Stays null until LoadLanguageAndResources assigns it, because InitializeComponent does
        /// not create it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAutoShowData;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV_1;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV_2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSessionInformation;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSessionInformation_1;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV_3;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV_4;
        PageControlDashboard dashboardControl;

        public DashboardPage2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            // The checkbox lives inside the dashboard control, so this page only holds a reference
            // to it.
            chkAutoShowData = dashboardControl.AddCheckOption(Localizer.Translate("Terminal Services"),
                                                            Localizer.Translate("&Automatically show data"),
                                                            Localizer.Translate("If checked, the data is shown automatically."),
                                                            ""
                                                           );
        }
        
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // These override ids must match the case labels in OnOverrideChanged and the id passed
            // to SetOverrideEnabled, or the link between override and control is lost.
            AddOverride("DashboardUseAppSettings", Localizer.Translate("&Configuration").StripAccelerator(),
                                  "DashboardUseAppSettings", false);

            AddOverride("DashboardAutoShowEvents", Localizer.Translate("&Automatically show data").StripAccelerator(),
                                  "DashboardAutoShowEvents", true);

            // A connection gets a bound dashboard and its own flag; any other object, null
            // included, hides the configuration selector and shows the plugin-wide value.
            if (dataObject is RoyalTerminalServicesConnection)
            {
                var server = dataObject as RoyalTerminalServicesConnection;
                dashboardControl.BindConnection(server, TerminalServicesPlugin.CachedPluginId);
                chkAutoShowData.Checked = server.DashboardAutoShowData;
            }
            else
            {
                dashboardControl.HideConfigurationSelector();
                chkAutoShowData.Checked = TerminalServicesPlugin.PluginSettings.AutoShowData;
            }
        }
        
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            // Uses the same type test as SetPageFromObject, so a value is written back to the
            // store it was read from.
            if (dataObject is RoyalTerminalServicesConnection) 
            {
                var server = dataObject as RoyalTerminalServicesConnection;
                dashboardControl.ApplyDashboardSelection(server);

                // With default plugin settings selected, the connection's own flag is left at its
                // previous value.
                if (!dashboardControl.IsDefaultPluginSettingsSelected)
                {
                    server.DashboardAutoShowData = chkAutoShowData.Checked;
                }
            }
            else
            {
                TerminalServicesPlugin.PluginSettings.AutoShowData = chkAutoShowData.Checked;
                // The plugin-wide path saves at once, keyed by the cached plugin id.
                SettingsStorage.SaveSettings(TerminalServicesPlugin.PluginSettings, TerminalServicesPlugin.CachedPluginId, "");
            }
        }

        /// <summary>
        /// Static, so a caller can build the page and read its title and icon without an instance.
        /// </summary>
        public static DashboardPage2 CreatePage()
        {
            return new DashboardPage2();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Dashboard");
        }

        public static Image GetPageIcon()
        {
            return ResourceCatalog.PageDashboard_16x16;
        }
        
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            // Enables the auto-show override only when the dashboard is not on default plugin
            // settings, which is the same rule UpdateObjectFromPage uses for writing.
            SetOverrideEnabled(!dashboardControl.IsDefaultPluginSettingsSelected,
                               "DashboardAutoShowEvents");
        }
    
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);

            // For example, unchecking the DashboardAutoShowEvents override disables
            // chkAutoShowData; other ids are ignored.
            switch (e.Override.Id)
            {
                case "DashboardUseAppSettings":
                    dashboardControl.ConfigurationDropDownEnabled = e.Override.Checked;
                    break;

                case "DashboardAutoShowEvents":
                    chkAutoShowData.Enabled = e.Override.Checked;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Only dashboardControl is added to Controls, where it is docked to fill the page.
        /// </summary>
        void InitializeComponent()
        {
            this.LayoutControlGroupHyperV = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlGroupHyperV_1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlGroupHyperV_2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemSessionInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSessionInformation_1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupHyperV_3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlGroupHyperV_4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dashboardControl = new PageControlDashboard();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_4)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlGroupHyperV
            // 
            this.LayoutControlGroupHyperV.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupHyperV.Location = new System.Drawing.Point(0, 100);
            this.LayoutControlGroupHyperV.Name = "LayoutControlGroupHyperV";
            this.LayoutControlGroupHyperV.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LayoutControlGroupHyperV.Size = new System.Drawing.Size(500, 97);
            this.LayoutControlGroupHyperV.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
            this.LayoutControlGroupHyperV.Text = "Performance Dashboard";
            // 
            // LayoutControlGroupHyperV_1
            // 
            this.LayoutControlGroupHyperV_1.CustomizationFormText = "Performance Dashboard";
            this.LayoutControlGroupHyperV_1.Location = new System.Drawing.Point(0, 100);
            this.LayoutControlGroupHyperV_1.Name = "LayoutControlGroupHyperV";
            this.LayoutControlGroupHyperV_1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LayoutControlGroupHyperV_1.Size = new System.Drawing.Size(500, 97);
            this.LayoutControlGroupHyperV_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
            this.LayoutControlGroupHyperV_1.Text = "Performance Dashboard";
            // 
            // LayoutControlGroupHyperV_2
            // 
            this.LayoutControlGroupHyperV_2.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupHyperV_2.Location = new System.Drawing.Point(0, 100);
            this.LayoutControlGroupHyperV_2.Name = "LayoutControlGroupHyperV";
            this.LayoutControlGroupHyperV_2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LayoutControlGroupHyperV_2.Size = new System.Drawing.Size(500, 97);
            this.LayoutControlGroupHyperV_2.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
            this.LayoutControlGroupHyperV_2.Text = "Performance Dashboard";
            // 
            // LayoutControlItemSessionInformation
            // 
            this.LayoutControlItemSessionInformation.CustomizationFormText = "LayoutControlItemSessionInformation";
            this.LayoutControlItemSessionInformation.Location = new System.Drawing.Point(0, 31);
            this.LayoutControlItemSessionInformation.Name = "LayoutControlItemSessionInformation";
            this.LayoutControlItemSessionInformation.Size = new System.Drawing.Size(424, 62);
            this.LayoutControlItemSessionInformation.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.LayoutControlItemSessionInformation.Text = "LayoutControlItemSessionInformation";
            this.LayoutControlItemSessionInformation.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSessionInformation.TextToControlDistance = 0;
            this.LayoutControlItemSessionInformation.TextVisible = false;
            // 
            // LayoutControlItemSessionInformation_1
            // 
            this.LayoutControlItemSessionInformation_1.CustomizationFormText = "LayoutControlItemSessionInformation";
            this.LayoutControlItemSessionInformation_1.Location = new System.Drawing.Point(0, 31);
            this.LayoutControlItemSessionInformation_1.Name = "LayoutControlItemSessionInformation";
            this.LayoutControlItemSessionInformation_1.Size = new System.Drawing.Size(426, 31);
            this.LayoutControlItemSessionInformation_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.LayoutControlItemSessionInformation_1.Text = "LayoutControlItemSessionInformation";
            this.LayoutControlItemSessionInformation_1.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemSessionInformation_1.TextToControlDistance = 0;
            this.LayoutControlItemSessionInformation_1.TextVisible = false;
            // 
            // LayoutControlGroupHyperV_3
            // 
            this.LayoutControlGroupHyperV_3.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupHyperV_3.Location = new System.Drawing.Point(0, 100);
            this.LayoutControlGroupHyperV_3.Name = "LayoutControlGroupHyperV";
            this.LayoutControlGroupHyperV_3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LayoutControlGroupHyperV_3.Size = new System.Drawing.Size(500, 97);
            this.LayoutControlGroupHyperV_3.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
            this.LayoutControlGroupHyperV_3.Text = "Performance Dashboard";
            // 
            // LayoutControlGroupHyperV_4
            // 
            this.LayoutControlGroupHyperV_4.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupHyperV_4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemSessionInformation});
            this.LayoutControlGroupHyperV_4.Location = new System.Drawing.Point(0, 100);
            this.LayoutControlGroupHyperV_4.Name = "LayoutControlGroupHyperV";
            this.LayoutControlGroupHyperV_4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LayoutControlGroupHyperV_4.Size = new System.Drawing.Size(500, 97);
            this.LayoutControlGroupHyperV_4.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
            this.LayoutControlGroupHyperV_4.Text = "Performance Dashboard";
            // 
            // dashboardControl
            // 
            this.dashboardControl.ConfigurationDropDownEnabled = true;
            this.dashboardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardControl.Location = new System.Drawing.Point(10, 10);
            this.dashboardControl.Name = "DashboardControl";
            this.dashboardControl.Size = new System.Drawing.Size(480, 320);
            this.dashboardControl.TabIndex = 5;
            // 
            // DashboardPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.dashboardControl);
            this.Name = "DashboardPage";
            this.Controls.SetChildIndex(this.dashboardControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
