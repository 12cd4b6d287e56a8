/*
 * Edits the dashboard options of a Windows Events connection or, when the edited object is
 * anything else, the plugin-wide defaults. The two check boxes are created in
 * LoadLanguageAndResources. SetPageFromObject fills them from the connection or from the plugin
 * settings, and UpdateObjectFromPage writes them back the same way. Bulk-edit overrides registered
 * in the constructor decide which controls the user may change.
 */
using App.Import.Settings2;
using App.Resources;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace App.ObjectMetadata
{
	internal class DashboardPage3 : PropertyPageBase
	{
		private CheckEdit checkEditAutoShowData;

		private CheckEdit checkEditShowDetailsPanel;

		private IContainer components;

		private LayoutControlGroup LayoutControlGroupHyperV;

		private LayoutControlGroup LayoutControlGroupHyperV2;

		private LayoutControlGroup LayoutControlGroupHyperV3;

		private LayoutControlItem LayoutControlItemSessionInformation;

		private LayoutControlItem LayoutControlItemSessionInformation2;

		private LayoutControlGroup LayoutControlGroupHyperV4;

		private LayoutControlGroup LayoutControlGroupHyperV5;

		private ns23.PageControlDashboard DashboardControl;

		public DashboardPage3()
		{
			InitializeComponent();
			// The first argument is the override id that PopupMenuBulkEdit_BeforePopup and
			// OnOverrideChanged compare against, so these strings must stay identical in all three
			// places.
			AddOverride("DashboardUseAppSettings", Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
			AddOverride("DashboardAutoShowEvents", Localizer.Translate("&Automatically show data").StripAccelerator(), "DashboardAutoShowEvents", false);
			AddOverride("DashboardShowDetailsPanel", Localizer.Translate("&Show Detail Panel").StripAccelerator(), "DashboardShowDetailsPanel", false);
			PopupMenuBulkEdit.BeforePopup += PopupMenuBulkEdit_BeforePopup;
		}

		protected override void Dispose(bool disposing)
		{
			// Detaches the handler attached in the constructor so the popup menu stops calling
			// back into this page once it is disposed.
			PopupMenuBulkEdit.BeforePopup -= PopupMenuBulkEdit_BeforePopup;
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			// The check box fields stay null until this runs, so SetPageFromObject and
			// UpdateObjectFromPage depend on it having been called first. Both options go into the
			// same "Windows Events" group on the dashboard control.
			checkEditAutoShowData = DashboardControl.AddCheckOption(Localizer.Translate("Windows Events"), Localizer.Translate("&Automatically show data"), Localizer.Translate("If checked, the data is shown automatically."), "");
			checkEditShowDetailsPanel = DashboardControl.AddCheckOption(Localizer.Translate("Windows Events"), Localizer.Translate("Show &Details Panel"), Localizer.Translate("If checked, the details panel is shown."), "");
		}

		public override void SetPageFromObject(object dataObject)
		{
			// A connection gets its own configuration selector and values. Any other object hides
			// the selector and shows the plugin defaults instead.
			if (dataObject is RoyalWindowsEventsConnection)
			{
				RoyalWindowsEventsConnection windowsEventsConnection = dataObject as RoyalWindowsEventsConnection;
				DashboardControl.BindConnection(windowsEventsConnection, WindowsEventsPlugin.pluginGuid);
				checkEditAutoShowData.Checked = windowsEventsConnection.DashboardAutoShowData;
				checkEditShowDetailsPanel.Checked = windowsEventsConnection.DashboardShowDetailsPanel;
			}
			else
			{
				DashboardControl.HideConfigurationSelector();
				checkEditAutoShowData.Checked = WindowsEventsPlugin.settings.AutoShowEvents;
				checkEditShowDetailsPanel.Checked = WindowsEventsPlugin.settings.ShowDetails;
			}
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (dataObject is RoyalWindowsEventsConnection)
			{
				RoyalWindowsEventsConnection connection = dataObject as RoyalWindowsEventsConnection;
				// The selection is applied first. When the default plugin settings are chosen, the
				// check box values are not copied, so the connection keeps whatever values it had
				// before.
				DashboardControl.ApplyDashboardSelection(connection);
				if (!DashboardControl.IsDefaultPluginSettingsSelected)
				{
					connection.DashboardAutoShowData = checkEditAutoShowData.Checked;
					connection.DashboardShowDetailsPanel = checkEditShowDetailsPanel.Checked;
				}
			}
			else
			{
				WindowsEventsPlugin.settings.AutoShowEvents = checkEditAutoShowData.Checked;
				WindowsEventsPlugin.settings.ShowDetails = checkEditShowDetailsPanel.Checked;
				// Plugin defaults are saved right away under the plugin guid rather than being
				// held on the edited object.
				SettingsStorage.SaveSettings(WindowsEventsPlugin.settings, WindowsEventsPlugin.pluginGuid, "");
			}
		}

		public static DashboardPage3 Create()
		{
			return new DashboardPage3();
		}

		public static string GetPageTitle()
		{
			return Localizer.Translate("Dashboard");
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.PageDashboard_16x16;
		}

		private void PopupMenuBulkEdit_BeforePopup(object sender, CancelEventArgs e)
		{
			// The per-option overrides are evaluated each time the menu opens. They are disabled
			// while the default plugin settings are selected, matching the skip in
			// UpdateObjectFromPage.
			SetOverrideEnabled(!DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoShowEvents");
			SetOverrideEnabled(!DashboardControl.IsDefaultPluginSettingsSelected, "DashboardShowDetailsPanel");
		}

		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
		{
			base.OnOverrideChanged(eventArgs);
			string id;
			// A null id or an unknown id changes nothing. For example, ticking the
			// DashboardShowDetailsPanel override enables its check box, and unticking it disables
			// the check box again.
			if ((id = eventArgs.Override.Id) != null)
			{
				if (!(id == "DashboardUseAppSettings"))
				{
					if (!(id == "DashboardAutoShowEvents"))
					{
						if (id == "DashboardShowDetailsPanel")
						{
							checkEditShowDetailsPanel.Enabled = eventArgs.Override.Checked;
						}
					}
					else
					{
						checkEditAutoShowData.Enabled = eventArgs.Override.Checked;
					}
				}
				else
				{
					DashboardControl.ConfigurationDropDownEnabled = eventArgs.Override.Checked;
				}
			}
		}

		/// <summary>
		/// Only DashboardControl is added to Controls, and it is docked to fill the 500x350 page.
		/// The BeginInit and EndInit pairs bracket the property setup of each layout item.
		/// </summary>
		private void InitializeComponent()
		{
			LayoutControlGroupHyperV = new LayoutControlGroup();
			LayoutControlGroupHyperV2 = new LayoutControlGroup();
			LayoutControlGroupHyperV3 = new LayoutControlGroup();
			LayoutControlItemSessionInformation = new LayoutControlItem();
			LayoutControlItemSessionInformation2 = new LayoutControlItem();
			LayoutControlGroupHyperV4 = new LayoutControlGroup();
			LayoutControlGroupHyperV5 = new LayoutControlGroup();
			DashboardControl = new ns23.PageControlDashboard();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)LayoutControlGroupHyperV).BeginInit();
			((ISupportInitialize)LayoutControlGroupHyperV2).BeginInit();
			((ISupportInitialize)LayoutControlGroupHyperV3).BeginInit();
			((ISupportInitialize)LayoutControlItemSessionInformation).BeginInit();
			((ISupportInitialize)LayoutControlItemSessionInformation2).BeginInit();
			((ISupportInitialize)LayoutControlGroupHyperV4).BeginInit();
			((ISupportInitialize)LayoutControlGroupHyperV5).BeginInit();
			SuspendLayout();
			LayoutControlGroupHyperV.CustomizationFormText = "layoutControlGroup2";
			LayoutControlGroupHyperV.Location = new Point(0, 100);
			LayoutControlGroupHyperV.Name = "LayoutControlGroupHyperV";
			LayoutControlGroupHyperV.Padding = new Padding(5, 5, 5, 5);
			LayoutControlGroupHyperV.Size = new Size(500, 97);
			LayoutControlGroupHyperV.Spacing = new Padding(52, 10, 2, 2);
			LayoutControlGroupHyperV.Text = "Performance Dashboard";
			LayoutControlGroupHyperV2.CustomizationFormText = "Performance Dashboard";
			LayoutControlGroupHyperV2.Location = new Point(0, 100);
			LayoutControlGroupHyperV2.Name = "LayoutControlGroupHyperV";
			LayoutControlGroupHyperV2.Padding = new Padding(5, 5, 5, 5);
			LayoutControlGroupHyperV2.Size = new Size(500, 97);
			LayoutControlGroupHyperV2.Spacing = new Padding(52, 10, 2, 2);
			LayoutControlGroupHyperV2.Text = "Performance Dashboard";
			LayoutControlGroupHyperV3.CustomizationFormText = "layoutControlGroup2";
			LayoutControlGroupHyperV3.Location = new Point(0, 100);
			LayoutControlGroupHyperV3.Name = "LayoutControlGroupHyperV";
			LayoutControlGroupHyperV3.Padding = new Padding(5, 5, 5, 5);
			LayoutControlGroupHyperV3.Size = new Size(500, 97);
			LayoutControlGroupHyperV3.Spacing = new Padding(52, 10, 2, 2);
			LayoutControlGroupHyperV3.Text = "Performance Dashboard";
			LayoutControlItemSessionInformation.CustomizationFormText = "LayoutControlItemSessionInformation";
			LayoutControlItemSessionInformation.Location = new Point(0, 31);
			LayoutControlItemSessionInformation.Name = "LayoutControlItemSessionInformation";
			LayoutControlItemSessionInformation.Size = new Size(424, 62);
			LayoutControlItemSessionInformation.Spacing = new Padding(5, 5, 4, 4);
			LayoutControlItemSessionInformation.Text = "LayoutControlItemSessionInformation";
			LayoutControlItemSessionInformation.TextSize = new Size(0, 0);
			LayoutControlItemSessionInformation.TextToControlDistance = 0;
			LayoutControlItemSessionInformation.TextVisible = false;
			LayoutControlItemSessionInformation2.CustomizationFormText = "LayoutControlItemSessionInformation";
			LayoutControlItemSessionInformation2.Location = new Point(0, 31);
			LayoutControlItemSessionInformation2.Name = "LayoutControlItemSessionInformation";
			LayoutControlItemSessionInformation2.Size = new Size(426, 31);
			LayoutControlItemSessionInformation2.Spacing = new Padding(5, 5, 4, 4);
			LayoutControlItemSessionInformation2.Text = "LayoutControlItemSessionInformation";
			LayoutControlItemSessionInformation2.TextSize = new Size(0, 0);
			LayoutControlItemSessionInformation2.TextToControlDistance = 0;
			LayoutControlItemSessionInformation2.TextVisible = false;
			LayoutControlGroupHyperV4.CustomizationFormText = "layoutControlGroup2";
			LayoutControlGroupHyperV4.Location = new Point(0, 100);
			LayoutControlGroupHyperV4.Name = "LayoutControlGroupHyperV";
			LayoutControlGroupHyperV4.Padding = new Padding(5, 5, 5, 5);
			LayoutControlGroupHyperV4.Size = new Size(500, 97);
			LayoutControlGroupHyperV4.Spacing = new Padding(52, 10, 2, 2);
			LayoutControlGroupHyperV4.Text = "Performance Dashboard";
			LayoutControlGroupHyperV5.CustomizationFormText = "layoutControlGroup2";
			LayoutControlGroupHyperV5.Items.AddRange(new BaseLayoutItem[1]
			{
				LayoutControlItemSessionInformation
			});
			LayoutControlGroupHyperV5.Location = new Point(0, 100);
			LayoutControlGroupHyperV5.Name = "LayoutControlGroupHyperV";
			LayoutControlGroupHyperV5.Padding = new Padding(5, 5, 5, 5);
			LayoutControlGroupHyperV5.Size = new Size(500, 97);
			LayoutControlGroupHyperV5.Spacing = new Padding(52, 10, 2, 2);
			LayoutControlGroupHyperV5.Text = "Performance Dashboard";
			DashboardControl.ConfigurationDropDownEnabled = true;
			DashboardControl.Dock = DockStyle.Fill;
			DashboardControl.Location = new Point(10, 10);
			DashboardControl.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			DashboardControl.Name = "DashboardControl";
			DashboardControl.Size = new Size(480, 330);
			DashboardControl.TabIndex = 5;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(DashboardControl);
			base.MinimumSize = new Size(500, 350);
			base.Name = "DashboardPage";
			base.Size = new Size(500, 350);
			base.Controls.SetChildIndex(DashboardControl, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)LayoutControlGroupHyperV).EndInit();
			((ISupportInitialize)LayoutControlGroupHyperV2).EndInit();
			((ISupportInitialize)LayoutControlGroupHyperV3).EndInit();
			((ISupportInitialize)LayoutControlItemSessionInformation).EndInit();
			((ISupportInitialize)LayoutControlItemSessionInformation2).EndInit();
			((ISupportInitialize)LayoutControlGroupHyperV4).EndInit();
			((ISupportInitialize)LayoutControlGroupHyperV5).EndInit();
			ResumeLayout(false);
		}
	}
}
