/*
 * Edits the dashboard options of a Windows processes connection, or the plugin-wide defaults when
 * the edited object is not such a connection. The page holds a dashboard control and an
 * "automatically show data" checkbox. SetPageFromObject fills the checkbox from the connection or
 * from the plugin settings, and UpdateObjectFromPage writes it back; in plugin mode it also saves
 * the settings. The checkbox field is assigned only in LoadLanguageAndResources, so that call must
 * run before the load, save and override handlers that read it. Three bulk-edit overrides, whose
 * ids are matched as strings, enable or disable the dashboard controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace App.Extensions
{
	/// <summary>
	/// Property page for the dashboard tab; the title and image for the page come from the static
	/// helpers below.
	/// </summary>
	internal class DashboardPage2 : PropertyPageBase
	{
		/// <summary>
		/// Builds the controls, then registers the three overrides. Their id strings must match the
		/// literals in OnOverrideChanged and OnBulkEditPopupOpening exactly, or those handlers
		/// silently skip them.
		/// </summary>
		public DashboardPage2()
		{
			this.InitializeDashboardComponent();
			base.AddOverride("DashboardUseAppSettings", global::Resources.Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
			base.AddOverride("DashboardAutoShowEvents", global::Resources.Localizer.Translate("&Automatically show data").StripAccelerator(), "DashboardAutoShowEvents", false);
			base.AddOverride("DashboardShowDetailsPanel", global::Resources.Localizer.Translate("&Show Detail Panel").StripAccelerator(), "DashboardShowDetailsPanel", false);
			// Hooked so that override enabling is recalculated each time the bulk-edit menu opens,
			// not only once at construction.
			this.PopupMenuBulkEdit.BeforePopup += new CancelEventHandler(this.OnBulkEditPopupOpening);
		}

		protected override void Dispose(bool disposing)
		{
			// Removing a new delegate works because delegates compare equal by target and method,
			// so this detaches the handler added in the constructor.
			this.PopupMenuBulkEdit.BeforePopup -= new CancelEventHandler(this.OnBulkEditPopupOpening);
			// The null check covers the case where no component container was created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			// Creates the checkbox inside the dashboard control under a "Windows Processes"
			// heading. Each call assigns a new checkbox to the field.
			this.autoShowDataCheckEdit = this.DashboardControl.AddCheckOption(global::Resources.Localizer.Translate("Windows Processes"), global::Resources.Localizer.Translate("&Automatically show data"), global::Resources.Localizer.Translate("If checked, the data is shown automatically."), "");
		}

		/// <summary>
		/// Chooses connection mode or plugin-defaults mode from the runtime type of dataObject.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			if (dataObject is RoyalDocumentLibrary.RoyalWindowsProcessesConnection)
			{
				RoyalDocumentLibrary.RoyalWindowsProcessesConnection windowsProcessesConnection = dataObject as RoyalDocumentLibrary.RoyalWindowsProcessesConnection;
				// Binds the control to this connection under the plugin's guid, then copies the
				// connection's own flag into the checkbox.
				this.DashboardControl.BindConnection(windowsProcessesConnection, App.ExternalApp.Pages.WindowsProcessesPlugin.pluginGuid);
				this.autoShowDataCheckEdit.Checked = windowsProcessesConnection.DashboardAutoShowData;
			}
			else
			{
				// With no connection there is nothing to choose between, so the configuration
				// selector is hidden and the checkbox shows the plugin-wide default.
				this.DashboardControl.HideConfigurationSelector();
				this.autoShowDataCheckEdit.Checked = App.ExternalApp.Pages.WindowsProcessesPlugin.settings.AutoShowData;
			}
		}

		/// <summary>
		/// Mirrors SetPageFromObject with the same type test, writing to either the connection or
		/// the plugin settings.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (dataObject is RoyalDocumentLibrary.RoyalWindowsProcessesConnection)
			{
				RoyalDocumentLibrary.RoyalWindowsProcessesConnection windowsProcessesConnection = dataObject as RoyalDocumentLibrary.RoyalWindowsProcessesConnection;
				// The dashboard selection is applied to the connection before the default-settings
				// check below reads the control.
				this.DashboardControl.ApplyDashboardSelection(windowsProcessesConnection);
				// When the connection uses the default plugin settings, its DashboardAutoShowData
				// is left unchanged whatever the checkbox shows.
				if (!this.DashboardControl.IsDefaultPluginSettingsSelected)
				{
					windowsProcessesConnection.DashboardAutoShowData = this.autoShowDataCheckEdit.Checked;
				}
			}
			else
			{
				// Updates the shared settings object in memory first, so the save that follows
				// stores the new value under the plugin guid.
				App.ExternalApp.Pages.WindowsProcessesPlugin.settings.AutoShowData = this.autoShowDataCheckEdit.Checked;
				App.ServerConfiguration.SettingsStorage.SaveSettings(App.ExternalApp.Pages.WindowsProcessesPlugin.settings, App.ExternalApp.Pages.WindowsProcessesPlugin.pluginGuid, "");
			}
		}

		/// <summary>
		/// Factory for the host; equal to calling the constructor.
		/// </summary>
		public static DashboardPage2 Create()
		{
			return new DashboardPage2();
		}

		/// <summary>
		/// Returns the translated page title.
		/// </summary>
		public static string GetPageTitle()
		{
			return global::Resources.Localizer.Translate("Dashboard");
		}

		public static Image GetPageImage()
		{
			// Returns the 16x16 dashboard image shown next to the page title.
			return App.Web.Pages.ResourceCatalog.PageDashboard_16x16;
		}

		/// <summary>
		/// Both dependent overrides are editable only when the connection has its own settings. For
		/// example, when the default plugin settings are selected, both are disabled; the
		/// configuration override is not touched here.
		/// </summary>
		private void OnBulkEditPopupOpening(object sender, CancelEventArgs e)
		{
			base.SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoShowEvents");
			base.SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardShowDetailsPanel");
		}

		protected override void OnOverrideChanged(App.Vnc.Pages.BulkEditEventArgs eventArgs)
		{
			// The base handler runs first, and then the override id decides which control follows
			// the override's checked state.
			base.OnOverrideChanged(eventArgs);
			string text = eventArgs.Override.Id;
			if (text == "DashboardUseAppSettings")
			{
				// Checking the configuration override enables the configuration drop-down, and
				// unchecking it disables the drop-down.
				this.DashboardControl.ConfigurationDropDownEnabled = eventArgs.Override.Checked;
				return;
			}
			// Any id other than the two handled here is ignored, including
			// DashboardShowDetailsPanel.
			if (!(text == "DashboardAutoShowEvents"))
			{
				return;
			}
			// Checking the auto-show override enables the checkbox, and unchecking it disables the
			// checkbox.
			this.autoShowDataCheckEdit.Enabled = eventArgs.Override.Checked;
		}

		/// <summary>
		/// Form setup in designer style. The BeginInit/EndInit pairs and
		/// SuspendLayout/ResumeLayout(false) defer layout until every property is set.
		/// </summary>
		private void InitializeDashboardComponent()
		{
			this.LayoutControlGroupHyperV = new LayoutControlGroup();
			this.LayoutControlGroupHyperV_1 = new LayoutControlGroup();
			this.LayoutControlGroupHyperV_2 = new LayoutControlGroup();
			this.LayoutControlItemSessionInformation = new LayoutControlItem();
			this.LayoutControlItemSessionInformation_1 = new LayoutControlItem();
			this.LayoutControlGroupHyperV_3 = new LayoutControlGroup();
			this.LayoutControlGroupHyperV_4 = new LayoutControlGroup();
			this.DashboardControl = new ns23.PageControlDashboard();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV_1).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV_2).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSessionInformation).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSessionInformation_1).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV_3).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV_4).BeginInit();
			base.SuspendLayout();
			this.LayoutControlGroupHyperV.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupHyperV.Location = new Point(0, 100);
			this.LayoutControlGroupHyperV.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV.Padding = new Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV.Size = new Size(500, 97);
			this.LayoutControlGroupHyperV.Spacing = new Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV.Text = "Performance Dashboard";
			this.LayoutControlGroupHyperV_1.CustomizationFormText = "Performance Dashboard";
			this.LayoutControlGroupHyperV_1.Location = new Point(0, 100);
			this.LayoutControlGroupHyperV_1.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV_1.Padding = new Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV_1.Size = new Size(500, 97);
			this.LayoutControlGroupHyperV_1.Spacing = new Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV_1.Text = "Performance Dashboard";
			this.LayoutControlGroupHyperV_2.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupHyperV_2.Location = new Point(0, 100);
			this.LayoutControlGroupHyperV_2.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV_2.Padding = new Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV_2.Size = new Size(500, 97);
			this.LayoutControlGroupHyperV_2.Spacing = new Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV_2.Text = "Performance Dashboard";
			this.LayoutControlItemSessionInformation.CustomizationFormText = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation.Location = new Point(0, 31);
			this.LayoutControlItemSessionInformation.Name = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation.Size = new Size(424, 62);
			this.LayoutControlItemSessionInformation.Spacing = new Padding(5, 5, 4, 4);
			this.LayoutControlItemSessionInformation.Text = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation.TextSize = new Size(0, 0);
			this.LayoutControlItemSessionInformation.TextToControlDistance = 0;
			this.LayoutControlItemSessionInformation.TextVisible = false;
			this.LayoutControlItemSessionInformation_1.CustomizationFormText = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation_1.Location = new Point(0, 31);
			this.LayoutControlItemSessionInformation_1.Name = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation_1.Size = new Size(426, 31);
			this.LayoutControlItemSessionInformation_1.Spacing = new Padding(5, 5, 4, 4);
			this.LayoutControlItemSessionInformation_1.Text = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation_1.TextSize = new Size(0, 0);
			this.LayoutControlItemSessionInformation_1.TextToControlDistance = 0;
			this.LayoutControlItemSessionInformation_1.TextVisible = false;
			this.LayoutControlGroupHyperV_3.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupHyperV_3.Location = new Point(0, 100);
			this.LayoutControlGroupHyperV_3.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV_3.Padding = new Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV_3.Size = new Size(500, 97);
			this.LayoutControlGroupHyperV_3.Spacing = new Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV_3.Text = "Performance Dashboard";
			this.LayoutControlGroupHyperV_4.CustomizationFormText = "layoutControlGroup2";
			// LayoutControlGroupHyperV_4 is the only group that receives an item, the first
			// session information item.
			LayoutControlGroupHyperV_4.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemSessionInformation
			});
			this.LayoutControlGroupHyperV_4.Location = new Point(0, 100);
			this.LayoutControlGroupHyperV_4.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV_4.Padding = new Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV_4.Size = new Size(500, 97);
			this.LayoutControlGroupHyperV_4.Spacing = new Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV_4.Text = "Performance Dashboard";
			// The drop-down starts enabled, and OnOverrideChanged later turns it on or off through
			// the configuration override.
			this.DashboardControl.ConfigurationDropDownEnabled = true;
			// Fill docking makes the dashboard control take the whole 500x350 page area, so its
			// location and size here are only starting values.
			this.DashboardControl.Dock = DockStyle.Fill;
			this.DashboardControl.Location = new Point(10, 10);
			this.DashboardControl.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.DashboardControl.Name = "DashboardControl";
			this.DashboardControl.Size = new Size(480, 330);
			this.DashboardControl.TabIndex = 5;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			// DPI auto-scaling at a base of 96 dpi scales the page on high-DPI screens.
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.DashboardControl);
			// The minimum size equals the initial size, so the page can grow but never shrink
			// below 500x350.
			this.MinimumSize = new Size(500, 350);
			base.Name = "DashboardPage";
			base.Size = new Size(500, 350);
			// Child index 0 places the dashboard control at the front of the page's z-order.
			base.Controls.SetChildIndex(this.DashboardControl, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV).EndInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV_1).EndInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV_2).EndInit();
			((ISupportInitialize)this.LayoutControlItemSessionInformation).EndInit();
			((ISupportInitialize)this.LayoutControlItemSessionInformation_1).EndInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV_3).EndInit();
			((ISupportInitialize)this.LayoutControlGroupHyperV_4).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Set only in LoadLanguageAndResources and read by the load, save and override handlers.
		/// </summary>
		private CheckEdit autoShowDataCheckEdit;

		private IContainer components;

		private LayoutControlGroup LayoutControlGroupHyperV;

		private LayoutControlGroup LayoutControlGroupHyperV_1;

		private LayoutControlGroup LayoutControlGroupHyperV_2;

		private LayoutControlItem LayoutControlItemSessionInformation;

		private LayoutControlItem LayoutControlItemSessionInformation_1;

		private LayoutControlGroup LayoutControlGroupHyperV_3;

		private LayoutControlGroup LayoutControlGroupHyperV_4;

		/// <summary>
		/// Hosts the configuration selector and the checkbox. IsDefaultPluginSettingsSelected on
		/// this control decides what is saved and which overrides are enabled.
		/// </summary>
		private ns23.PageControlDashboard DashboardControl;
	}
}
