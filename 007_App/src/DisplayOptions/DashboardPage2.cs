/*
 * Edits two performance-view dashboard options, automatic sampling and chart legend, either on one
 * performance connection or on the plugin-wide settings. LoadLanguageAndResources creates the two
 * check boxes, SetPageFromObject fills them from the object or the settings, and
 * UpdateObjectFromPage writes them back. The check boxes must therefore exist before the page is
 * loaded from an object. In bulk edit, override entries enable or disable each control, and
 * choosing the default plugin settings disables the two option overrides.
 */
using gallelia.DradaVik.Shell;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Dashboard;
using App.ServerConfiguration;
using App.Web.Pages;
using App.Vnc.Pages;
using ns23;
using RoyalDocumentLibrary;
using CytaTro.Utils;

namespace DisplayOptions
{
	internal class DashboardPage2 : PropertyPageBase
	{
		public DashboardPage2()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			// Both options are placed under the "Performance View" group, and the returned check
			// edits are kept so later calls can read and set them.
			this.sampleAutomaticallyCheckEdit = this.DashboardControl.AddCheckOption(global::Resources.Localizer.Translate("Performance View"), global::Resources.Localizer.Translate("&Automatically start sampling"), global::Resources.Localizer.Translate("If checked, the performance view dashboard will automatically start sampling as soon as the connection is selected."), "");
			this.showChartLegendCheckEdit = this.DashboardControl.AddCheckOption(global::Resources.Localizer.Translate("Performance View"), global::Resources.Localizer.Translate("&Show chart legend"), global::Resources.Localizer.Translate("If checked, the legend for the configured counters is shown in the dashboard."), "");
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// Registers one override per editable setting. The id strings must match those tested
			// in OnOverrideChanged and RefreshOverrideStates.
			base.AddOverride("DashboardUseAppSettings", Resources.Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
			base.AddOverride("DashboardSampleAutomatically", global::Resources.Localizer.Translate("&Automatically start sampling").StripAccelerator(), "DashboardSampleAutomatically", true);
			base.AddOverride("DashboardShowChartLegend", "&Show chart legend".StripAccelerator(), "DashboardShowChartLegend", false);
			// For a connection, the configuration selector is bound and the check boxes show the
			// connection's own values. For any other object, the selector is hidden and the
			// plugin-wide settings are shown.
			if (dataObject is RoyalPerformanceConnection)
			{
				RoyalPerformanceConnection performanceConnection = dataObject as RoyalPerformanceConnection;
				this.DashboardControl.BindConnection(performanceConnection, PerformancePlugin.pluginGuid);
				this.sampleAutomaticallyCheckEdit.Checked = performanceConnection.DashboardSampleAutomatically;
				this.showChartLegendCheckEdit.Checked = performanceConnection.DashboardShowChartLegend;
				return;
			}
			this.DashboardControl.HideConfigurationSelector();
			this.sampleAutomaticallyCheckEdit.Checked = PerformancePlugin.pluginSettings.AutoStartCollection;
			this.showChartLegendCheckEdit.Checked = PerformancePlugin.pluginSettings.ShowLegend;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (dataObject is RoyalPerformanceConnection)
			{
				RoyalPerformanceConnection performanceConnection = dataObject as RoyalPerformanceConnection;
				this.DashboardControl.ApplyDashboardSelection(performanceConnection);
				// When the default plugin settings are selected, the connection's two flags are
				// left unchanged, so the check box values are not stored on it.
				if (!this.DashboardControl.IsDefaultPluginSettingsSelected)
				{
					performanceConnection.DashboardSampleAutomatically = this.sampleAutomaticallyCheckEdit.Checked;
					performanceConnection.DashboardShowChartLegend = this.showChartLegendCheckEdit.Checked;
					return;
				}
			}
			else
			{
				// Any object that is not a performance connection edits the plugin-wide settings,
				// which are saved at once under the plugin's GUID.
				PerformancePlugin.pluginSettings.AutoStartCollection = this.sampleAutomaticallyCheckEdit.Checked;
				PerformancePlugin.pluginSettings.ShowLegend = this.showChartLegendCheckEdit.Checked;
				SettingsStorage.SaveSettings(PerformancePlugin.pluginSettings, PerformancePlugin.pluginGuid, "");
			}
		}

		public static DashboardPage2 Create()
		{
			return new DashboardPage2();
		}

		public static string GetPageName()
		{
			return Resources.Localizer.Translate("Dashboard");
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.PageDashboard_16x16;
		}

		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();
			// Both option overrides are enabled only while the default plugin settings are not
			// selected. This matches UpdateObjectFromPage, which ignores the check boxes in that
			// case.
			base.SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardSampleAutomatically");
			base.SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardShowChartLegend");
		}

		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			string id;
			// Each known override id toggles only its own control's Enabled state. A null or
			// unrecognised id does nothing.
			if ((id = e.Override.Id) != null)
			{
				if (id == "DashboardUseAppSettings")
				{
					this.DashboardControl.ConfigurationDropDownEnabled = e.Override.Checked;
					return;
				}
				if (id == "DashboardSampleAutomatically")
				{
					this.sampleAutomaticallyCheckEdit.Enabled = e.Override.Checked;
					return;
				}
				if (id != "DashboardShowChartLegend")
				{
					return;
				}
				this.showChartLegendCheckEdit.Enabled = e.Override.Checked;
			}
		}

		/// <summary>
		/// Creates only the dashboard control, docked to fill the page. The two check edits are
		/// added later by LoadLanguageAndResources.
		/// </summary>
		private void InitializeComponent()
		{
			this.DashboardControl = new PageControlDashboard();
			((ISupportInitialize) this.PopupMenuBulkEdit).BeginInit();
			base.SuspendLayout();
			this.DashboardControl.ConfigurationDropDownEnabled = true;
			this.DashboardControl.Dock = DockStyle.Fill;
			this.DashboardControl.Location = new System.Drawing.Point(0, 0);
			this.DashboardControl.Name = "DashboardControl";
			this.DashboardControl.Size = new System.Drawing.Size(500, 340);
			this.DashboardControl.TabIndex = 6;
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions =
			new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.DashboardControl);
			base.Name = "DashboardPage";
			base.Controls.SetChildIndex(this.DashboardControl, 0);
			((ISupportInitialize) this.PopupMenuBulkEdit).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Assigned by AddCheckOption in LoadLanguageAndResources and null until then, so
		/// SetPageFromObject depends on that call coming first.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit sampleAutomaticallyCheckEdit;

		private DevExpress.XtraEditors.CheckEdit showChartLegendCheckEdit;

		private System.ComponentModel.IContainer components;

		private PageControlDashboard DashboardControl;
	}
}
