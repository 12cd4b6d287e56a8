/*
 * Edits the dashboard options on a property page, either for one Windows services connection or,
 * for any other object, for the plugin-wide settings. The constructor builds the controls,
 * registers three bulk-edit overrides and hooks the bulk-edit menu. LoadLanguageAndResources then
 * adds the auto-show checkbox to the dashboard control. SetPageFromObject fills the checkbox from
 * the object and UpdateObjectFromPage writes it back. While bulk editing, the popup handler and
 * OnOverrideChanged enable or disable controls depending on the override state and on whether the
 * default plugin settings are selected in the dashboard control.
 */
using gallelia.DradaVik.Shell;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using App.ServerConfiguration;
using App.Web.Pages;
using ns23;
using App.ObjectMetadata;
using App.Vnc.Pages;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Import.Csv
{
	/// <summary>
	/// A single docked dashboard control fills the page, and the one checkbox it hosts carries the
	/// auto-show value in both directions.
	/// </summary>
	internal class WindowsServicesDashboardPage : PropertyPageBase
	{
		/// <summary>
		/// Stays null until LoadLanguageAndResources runs, because it is created there and not in
		/// InitializePageComponent.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit checkEditAutoShowData;

		private IContainer componentContainer;

		private LayoutControlGroup LayoutControlGroupHyperV;

		private LayoutControlGroup LayoutControlGroupHyperV2;

		private LayoutControlGroup LayoutControlGroupHyperV3;

		private LayoutControlItem LayoutControlItemSessionInformation;

		private LayoutControlItem LayoutControlItemSessionInformation2;

		private LayoutControlGroup LayoutControlGroupHyperV4;

		private LayoutControlGroup LayoutControlGroupHyperV5;

		/// <summary>
		/// Holds the configuration drop-down and the check options, and is the one control that
		/// InitializePageComponent adds to the page.
		/// </summary>
		private PageControlDashboard DashboardControl;

		public WindowsServicesDashboardPage()
		{
			// Runs first because it creates DashboardControl, which the rest of the page
			// dereferences.
			this.InitializePageComponent();
			// The token ids given here are the ids that OnOverrideChanged and
			// PopupMenuBulkEdit_BeforePopup compare against, so they must stay in step.
			base.AddOverride("DashboardUseAppSettings", global::Resources.Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
			base.AddOverride("DashboardAutoShowEvents", global::Resources.Localizer.Translate("&Automatically show data").StripAccelerator(), "DashboardAutoShowEvents", false);
			base.AddOverride("DashboardShowDetailsPanel", global::Resources.Localizer.Translate("&Show Detail Panel").StripAccelerator(), "DashboardShowDetailsPanel", false);
			// Subscribing here means override enablement is worked out again each time the
			// bulk-edit menu opens, so it matches the current dashboard selection.
			base.PopupMenuBulkEdit.BeforePopup += new CancelEventHandler(this.PopupMenuBulkEdit_BeforePopup);
		}

		protected override void Dispose(bool disposing)
		{
			// C# delegates compare equal when they have the same target and method, so this new
			// delegate removes the one added in the constructor.
			base.PopupMenuBulkEdit.BeforePopup -= new CancelEventHandler(this.PopupMenuBulkEdit_BeforePopup);
            // The container is released only on the explicit dispose path; when disposing is false
            // no managed objects are touched.
            if (disposing && this.componentContainer != null)
		    {
                this.componentContainer.Dispose();
		    }
			base.Dispose(disposing);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			// The checkbox is created here rather than in InitializePageComponent.
			// SetPageFromObject, UpdateObjectFromPage and OnOverrideChanged all dereference it,
			// so this method must run before any of them.
			this.checkEditAutoShowData = this.DashboardControl.AddCheckOption(global::Resources.Localizer.Translate("Windows Services"), global::Resources.Localizer.Translate("&Automatically show data"), global::Resources.Localizer.Translate("If checked, the data is shown automatically."), "");
		}

		public override void SetPageFromObject(object dataObject)
		{
            // The runtime type picks the storage target: a Windows services connection keeps its
            // own flag, and anything else goes to the plugin-wide settings.
            if (dataObject is RoyalWindowsServicesConnection)
            {
                RoyalWindowsServicesConnection royalHypervConnection = dataObject as RoyalWindowsServicesConnection;
                // Binds the configuration drop-down to this connection under the plugin guid, so
                // that UpdateObjectFromPage can later apply the selection back to it.
                DashboardControl.BindConnection(royalHypervConnection, WindowsServicesPlugin.pluginGuid);
                this.checkEditAutoShowData.Checked = royalHypervConnection.DashboardAutoShowData;
            }
            else
            {
                // With no connection to bind, the configuration selector is hidden and the
                // checkbox shows the global AutoShowData value.
                this.DashboardControl.HideConfigurationSelector();
                this.checkEditAutoShowData.Checked = WindowsServicesPlugin.settings.AutoShowData;
            }
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
            if (dataObject is RoyalWindowsServicesConnection)
            {
                RoyalWindowsServicesConnection royalHypervConnection = dataObject as RoyalWindowsServicesConnection;
                // The selection is applied before the checkbox is read, so
                // IsDefaultPluginSettingsSelected reflects what is currently chosen.
                DashboardControl.ApplyDashboardSelection(royalHypervConnection);
                // If the default plugin settings are selected, the connection's own flag is left
                // as it was. For example, a stored false stays false even when the box is checked.
                if (!DashboardControl.IsDefaultPluginSettingsSelected)
                {
                    royalHypervConnection.DashboardAutoShowData = this.checkEditAutoShowData.Checked;
                }
            }
            else
            {
                // The global value is saved at once with an empty third argument, so the change is
                // persisted as soon as the page is applied.
                WindowsServicesPlugin.settings.AutoShowData = this.checkEditAutoShowData.Checked;
                SettingsStorage.SaveSettings(WindowsServicesPlugin.settings, WindowsServicesPlugin.pluginGuid, "");
            }
		}

        /// <summary>
        /// These statics give a new page, its localized title and its 16x16 icon without needing an
        /// existing instance.
        /// </summary>
        public static WindowsServicesDashboardPage Create()
        {
            return new WindowsServicesDashboardPage();
        }

        public static string GetPageTitle()
        {
            return global::Resources.Localizer.Translate("Dashboard");
        }

        public static System.Drawing.Image GetPageIcon()
        {
            return ResourceCatalog.PageDashboard_16x16;
        }

		private void PopupMenuBulkEdit_BeforePopup(object sender, CancelEventArgs e)
		{
            // Both overrides are disabled while the default plugin settings are selected, because
            // UpdateObjectFromPage ignores the per-connection flag in that case.
            // DashboardUseAppSettings is never disabled here.
            SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoShowEvents");
            SetOverrideEnabled(!this.DashboardControl.IsDefaultPluginSettingsSelected, "DashboardShowDetailsPanel");

		}

		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
		{
			// The base handler runs first, and the page-specific enablement is then applied from
			// the override id.
			base.OnOverrideChanged(eventArgs);
			string text = eventArgs.Override.Id;
			if (text == "DashboardUseAppSettings")
			{
				// Checking the DashboardUseAppSettings override enables the configuration
				// drop-down, and unchecking it disables the drop-down.
				this.DashboardControl.ConfigurationDropDownEnabled = eventArgs.Override.Checked;
				return;
			}
			// Any id other than the two handled ones, such as DashboardShowDetailsPanel, changes
			// nothing on this page.
			if (!(text == "DashboardAutoShowEvents"))
			{
				return;
			}
			// Tracks the override's checked state, so the checkbox can only be edited while
			// DashboardAutoShowEvents is ticked.
			this.checkEditAutoShowData.Enabled = eventArgs.Override.Checked;
		}

		/// <summary>
		/// Creates the layout groups and items and sets their properties, but only DashboardControl
		/// is added to the page's Controls.
		/// </summary>
		private void InitializePageComponent()
		{
			this.LayoutControlGroupHyperV = new LayoutControlGroup();
			this.LayoutControlGroupHyperV2 = new LayoutControlGroup();
			this.LayoutControlGroupHyperV3 = new LayoutControlGroup();
			this.LayoutControlItemSessionInformation = new LayoutControlItem();
			this.LayoutControlItemSessionInformation2 = new LayoutControlItem();
			this.LayoutControlGroupHyperV4 = new LayoutControlGroup();
			this.LayoutControlGroupHyperV5 = new LayoutControlGroup();
			this.DashboardControl = new PageControlDashboard();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV5)).BeginInit();
			// Suspending layout batches the property changes below so they are not laid out one at
			// a time. The matching ResumeLayout is at the end.
			base.SuspendLayout();
			this.LayoutControlGroupHyperV.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupHyperV.Location = new System.Drawing.Point(0, 100);
			this.LayoutControlGroupHyperV.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV.Size = new System.Drawing.Size(500, 97);
			this.LayoutControlGroupHyperV.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV.Text = "Performance Dashboard";
			this.LayoutControlGroupHyperV2.CustomizationFormText = "Performance Dashboard";
			this.LayoutControlGroupHyperV2.Location = new System.Drawing.Point(0, 100);
			this.LayoutControlGroupHyperV2.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV2.Size = new System.Drawing.Size(500, 97);
			this.LayoutControlGroupHyperV2.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV2.Text = "Performance Dashboard";
			this.LayoutControlGroupHyperV3.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupHyperV3.Location = new System.Drawing.Point(0, 100);
			this.LayoutControlGroupHyperV3.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV3.Size = new System.Drawing.Size(500, 97);
			this.LayoutControlGroupHyperV3.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV3.Text = "Performance Dashboard";
			this.LayoutControlItemSessionInformation.CustomizationFormText = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation.Location = new System.Drawing.Point(0, 31);
			this.LayoutControlItemSessionInformation.Name = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation.Size = new System.Drawing.Size(424, 62);
			this.LayoutControlItemSessionInformation.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
			this.LayoutControlItemSessionInformation.Text = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemSessionInformation.TextToControlDistance = 0;
			this.LayoutControlItemSessionInformation.TextVisible = false;
			this.LayoutControlItemSessionInformation2.CustomizationFormText = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation2.Location = new System.Drawing.Point(0, 31);
			this.LayoutControlItemSessionInformation2.Name = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation2.Size = new System.Drawing.Size(426, 31);
			this.LayoutControlItemSessionInformation2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
			this.LayoutControlItemSessionInformation2.Text = "LayoutControlItemSessionInformation";
			this.LayoutControlItemSessionInformation2.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemSessionInformation2.TextToControlDistance = 0;
			this.LayoutControlItemSessionInformation2.TextVisible = false;
			this.LayoutControlGroupHyperV4.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupHyperV4.Location = new System.Drawing.Point(0, 100);
			this.LayoutControlGroupHyperV4.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV4.Size = new System.Drawing.Size(500, 97);
			this.LayoutControlGroupHyperV4.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV4.Text = "Performance Dashboard";
			this.LayoutControlGroupHyperV5.CustomizationFormText = "layoutControlGroup2";
			// Only this group gets a child item; the other groups are configured but contain no
			// items.
			this.LayoutControlGroupHyperV5.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemSessionInformation
			});
			this.LayoutControlGroupHyperV5.Location = new System.Drawing.Point(0, 100);
			this.LayoutControlGroupHyperV5.Name = "LayoutControlGroupHyperV";
			this.LayoutControlGroupHyperV5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.LayoutControlGroupHyperV5.Size = new System.Drawing.Size(500, 97);
			this.LayoutControlGroupHyperV5.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
			this.LayoutControlGroupHyperV5.Text = "Performance Dashboard";
			// The drop-down starts out enabled, and OnOverrideChanged changes it later during bulk
			// editing.
			this.DashboardControl.ConfigurationDropDownEnabled = true;
            // With Fill docking, the parent sizes the control to its client area, so the Location
            // and Size below are replaced once layout runs.
            this.DashboardControl.Dock = DockStyle.Fill;
            this.DashboardControl.Location = new System.Drawing.Point(10, 10);
			this.DashboardControl.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.DashboardControl.Name = "DashboardControl";
			this.DashboardControl.Size = new System.Drawing.Size(480, 330);
			this.DashboardControl.TabIndex = 5;
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			// With a 96 DPI baseline, the page scales to the screen DPI. At 144 DPI the 500x350
			// size becomes 750x525.
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Controls.Add(this.DashboardControl);
			// The minimum equals the design size, so the page cannot be made smaller than 500x350.
			this.MinimumSize = new System.Drawing.Size(500, 350);
			base.Name = "DashboardPage";
			base.Size = new System.Drawing.Size(500, 350);
			// Moves the dashboard control to child index 0, which is the front of the z-order.
			base.Controls.SetChildIndex(this.DashboardControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV5)).EndInit();
			// Passing false resumes layout without forcing an immediate layout pass.
			base.ResumeLayout(false);
		}
	}
}
