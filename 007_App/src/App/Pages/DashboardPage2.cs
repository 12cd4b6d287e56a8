/*
 * Edits dashboard settings either for one SSH connection object or, for any other object, for the
 * plugin-wide settings. LoadLanguageAndResources adds the log-files checkbox to the dashboard
 * control. SetPageFromObject registers bulk-edit overrides and fills the checkbox, and
 * UpdateObjectFromPage writes the checkbox back to the same target. Override events then enable or
 * disable the configuration drop-down and the checkbox.
 */
using System.ComponentModel;
using System.Drawing;
using ActionGroups;
using App.ServerConfiguration;
using App.Vnc.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using ns23;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace App.Pages
{
	internal class DashboardPage2 : PropertyPageBase
	{
		private CheckEdit autoShowFileCheckEdit;

		private IContainer components;

		private PageControlDashboard DashboardControl;

		public DashboardPage2()
		{
			InitializeComponent();
		}
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            // This is the only place the checkbox field is assigned, so this must run before
            // SetPageFromObject, which reads it.
            autoShowFileCheckEdit = DashboardControl.AddCheckOption(global::Resources.Localizer.Translate("Log Files"), global::Resources.Localizer.Translate("Automatically &show &log files"), global::Resources.Localizer.Translate("If checked, the dashboard will automatically show all available log files for this connection."), global::Resources.Localizer.Translate("File logging must be configured."));
        }
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// Each override id equals the name of the setting it governs, and OnOverrideChanged
			// matches on these ids.
			AddOverride("DashboardUseAppSettings", global::Resources.Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
            AddOverride("DashboardAutoShowFiles", global::Resources.Localizer.Translate("Automatically &show &log files").StripAccelerator(), "DashboardAutoShowFiles", true);
            if (dataObject is RoyalSSHConnection)
            {
                RoyalSSHConnection rTS3Connection_ = dataObject as RoyalSSHConnection;
                DashboardControl.BindConnection(rTS3Connection_, PuttyPlugin.PluginGuid);
				autoShowFileCheckEdit.Checked = rTS3Connection_.DashboardAutoShowFiles;
			}
			else
			{
				// Other objects get no configuration selector, and the checkbox shows the
				// plugin-wide value.
				DashboardControl.HideConfigurationSelector();
				autoShowFileCheckEdit.Checked = PuttyPlugin.PuttySettings.AutoShowFiles;
				return;
			}
		}
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (dataObject is RoyalSSHConnection)
			{
				RoyalSSHConnection rTS3Connection_ = dataObject as RoyalSSHConnection;
				DashboardControl.ApplyDashboardSelection(rTS3Connection_);
				// While the default plugin settings are selected, the connection keeps its stored
				// flag and the checkbox value is discarded.
				if (!DashboardControl.IsDefaultPluginSettingsSelected)
				{
					rTS3Connection_.DashboardAutoShowFiles = autoShowFileCheckEdit.Checked;
				}
			}
			else
			{
				PuttyPlugin.PuttySettings.AutoShowFiles = autoShowFileCheckEdit.Checked;
				// The plugin-wide change is saved to storage at once.
				SettingsStorage.SaveSettings(PuttyPlugin.PuttySettings, PuttyPlugin.PluginGuid, "");
			}
		}
		public static DashboardPage2 CreatePage()
		{
			return new DashboardPage2();
		}
		public static string GetPageTitle()
		{
			return global::Resources.Localizer.Translate("Dashboard");
		}
		public static Image GetPageImage()
		{
			return App.Web.Pages.ResourceCatalog.PageDashboard_16x16;
		}
		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();
            // This matches UpdateObjectFromPage, which ignores the checkbox while the default
            // plugin settings are selected.
            SetOverrideEnabled(!DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoShowFiles");
        }
		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs1_0)
		{
			base.OnOverrideChanged(eventArgs1_0);
			string id;
			if ((id = eventArgs1_0.Override.Id) != null)
			{
				if (id == "DashboardUseAppSettings")
				{
                    DashboardControl.ConfigurationDropDownEnabled = eventArgs1_0.Override.Checked;
				    return;
				} 
				// Override ids other than these two are ignored.
				if (!(id == "DashboardAutoShowFiles"))
				{
					return;
				}
				autoShowFileCheckEdit.Enabled = eventArgs1_0.Override.Checked;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// The dashboard control fills the page, and PopupMenuBulkEdit is wrapped in BeginInit and
        /// EndInit while the layout is built.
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
            this.DashboardControl.TabIndex = 8;
            // 
            // DashboardPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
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
