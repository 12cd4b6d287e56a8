/*
 * A property page that sets whether a web page is shown in the dashboard, either for one web
 * connection or as the plugin-wide default. SetPageFromObject fills the check box from the
 * connection, or from the shared plugin settings for any other object. UpdateObjectFromPage writes
 * the value back along the same two paths and saves the plugin settings in the second case. The
 * check box is created in LoadLanguageAndResources, so that must run before either of them.
 * Bulk-edit overrides enable or disable the configuration dropdown and the check box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using ns23;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace App.Import.Settings2
{
	internal class DashboardPage2 : PropertyPageBase
	{
		public DashboardPage2()
		{
			this.InitializeComponent();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.dashboardShowPageCheckEdit = this.DashboardControl.AddCheckOption(Localizer.Translate("Web Page"), Localizer.Translate("&Show Web Page in Dashboard"), Localizer.Translate("If checked, DradaVik will load the configured web connection in the dashboard. This is useful if you just want to quickly look at some status page."), "");
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// Both override ids are also the keys that OnOverrideChanged and RefreshOverrideStates
			// match on.
			this.AddOverride("DashboardUseAppSettings", Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
			this.AddOverride("DashboardShowPage", Localizer.Translate("&Show Web Page in Dashboard").StripAccelerator(), "DashboardShowPage", false);
			if (dataObject is RoyalWebConnection)
			{
				RoyalWebConnection connection = dataObject as RoyalWebConnection;
				this.DashboardControl.BindConnection(connection, WebPagePluginProvider.pluginGuid);
				this.dashboardShowPageCheckEdit.Checked = connection.DashboardShowPage;
				return;
			}
			// Objects other than a web connection edit the plugin-wide setting, so there is no
			// per-connection configuration to choose.
			this.DashboardControl.HideConfigurationSelector();
			this.dashboardShowPageCheckEdit.Checked = WebPagePluginProvider.settings.ShowWebPage;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (dataObject is RoyalWebConnection)
			{
				RoyalWebConnection connection = dataObject as RoyalWebConnection;
				this.DashboardControl.ApplyDashboardSelection(connection);
				// If the connection uses the default plugin settings, its own flag is left
				// unchanged and the plugin settings are not saved either.
				if (!this.DashboardControl.IsDefaultPluginSettingsSelected)
				{
					connection.DashboardShowPage = this.dashboardShowPageCheckEdit.Checked;
					return;
				}
			}
			else
			{
				WebPagePluginProvider.settings.ShowWebPage = this.dashboardShowPageCheckEdit.Checked;
				SettingsStorage.SaveSettings(WebPagePluginProvider.settings, WebPagePluginProvider.pluginGuid, "");
			}
		}

		public static DashboardPage2 Create()
		{
			return new DashboardPage2();
		}

		public static string GetPageTitle()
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
			// The show-page override stays disabled while the default plugin settings are
			// selected, matching the skipped write in UpdateObjectFromPage.
			this.SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardShowPage");
		}

		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
		{
			base.OnOverrideChanged(eventArgs);
			string id = eventArgs.Override.Id;
			if (id == "DashboardUseAppSettings")
			{
				this.DashboardControl.ConfigurationDropDownEnabled = eventArgs.Override.Checked;
				return;
			}
			// Any other override id is ignored.
			if (!(id == "DashboardShowPage"))
			{
				return;
			}
			this.dashboardShowPageCheckEdit.Enabled = eventArgs.Override.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.DashboardControl = new PageControlDashboard();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			base.SuspendLayout();
			this.DashboardControl.ConfigurationDropDownEnabled = true;
			this.DashboardControl.Dock = DockStyle.Fill;
			this.DashboardControl.Location = new Point(10, 10);
			this.DashboardControl.Name = "DashboardControl";
			this.DashboardControl.Size = new Size(480, 320);
			this.DashboardControl.TabIndex = 6;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.DashboardControl);
			base.Name = "DashboardPage";
			base.Controls.SetChildIndex(this.DashboardControl, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Null until LoadLanguageAndResources runs.
		/// </summary>
		private CheckEdit dashboardShowPageCheckEdit;

		private IContainer components;

		private PageControlDashboard DashboardControl;
	}
}
