/*
 * Provides a settings page for the dashboard: it edits an SSH connection's dashboard options, or
 * the terminal plugin's shared settings for any other object. The constructor builds the dashboard
 * control. LoadLanguageAndResources must run before SetPageFromObject, because it creates the
 * checkbox that the later methods read and write. SetPageFromObject registers the bulk-edit
 * overrides and fills the page, and UpdateObjectFromPage writes the values back. The override
 * callbacks enable or disable the matching controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using App.RemoteTunnels;
using App.ServerConfiguration;
using App.Web.Pages;
using ns23;
using Resources;
using App.Vnc.Pages;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace Actions
{
	internal class DashboardPage2 : gallelia.DradaVik.Shell.PropertyPageBase
	{
		private CheckEdit autoShowFilesCheckEdit;

		private System.ComponentModel.IContainer componentContainer;

		private PageControlDashboard DashboardControl;

		public DashboardPage2()
		{
			InitializeDashboardComponent();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			// The checkbox is created here rather than in InitializeDashboardComponent, so
			// autoShowFilesCheckEdit stays null until this call.
			autoShowFilesCheckEdit = DashboardControl.AddCheckOption(StringGuidExtensions.WithAppGuid("Log Files"), StringGuidExtensions.WithAppGuid("Automatically &show &log files"), StringGuidExtensions.WithAppGuid("If checked, the dashboard will automatically show all available log files and recordings for this connection."), StringGuidExtensions.WithAppGuid("File logging must be configured."));
		}

		public override void SetPageFromObject(Object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// Each override label is the localized text with its accelerator removed, so
			// "&Configuration" shows as "Configuration".
			AddOverride("DashboardUseAppSettings", Localizer.Translate("&Configuration").StripAccelerator(), "DashboardUseAppSettings", false);
			AddOverride("DashboardAutoShowFiles", StringGuidExtensions.WithAppGuid("Automatically &show &log files").StripAccelerator(), "DashboardAutoShowFiles", true);
			// A connection is bound to the dashboard control. Any other object hides the
			// configuration selector and edits the plugin's shared AutoShowFiles value instead.
			if (dataObject is RoyalSSHConnection)
			{
				RoyalSSHConnection royalSSHConnection = dataObject as RoyalSSHConnection;
				DashboardControl.BindConnection(royalSSHConnection, TerminalPlugin.PluginGuid);
				autoShowFilesCheckEdit.Checked = royalSSHConnection.DashboardAutoShowFiles;
			}
			else
			{
				DashboardControl.HideConfigurationSelector();
				autoShowFilesCheckEdit.Checked = TerminalPlugin.SharedSettings.AutoShowFiles;
			}
		}

		public override void UpdateObjectFromPage(ref Object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (dataObject is RoyalSSHConnection)
			{
				RoyalSSHConnection royalSSHConnection = dataObject as RoyalSSHConnection;
				DashboardControl.ApplyDashboardSelection(royalSSHConnection);
				// When default plugin settings are selected, the connection's own
				// DashboardAutoShowFiles is left unchanged and the checkbox value is dropped.
				if (!DashboardControl.IsDefaultPluginSettingsSelected)
				{
					royalSSHConnection.DashboardAutoShowFiles = autoShowFilesCheckEdit.Checked;
				}
			}
			else
			{
				// Shared settings are changed and saved at once, rather than being held on the
				// passed object.
				TerminalPlugin.SharedSettings.AutoShowFiles = autoShowFilesCheckEdit.Checked;
				SettingsStorage.SaveSettings(TerminalPlugin.SharedSettings, TerminalPlugin.PluginGuid, "");
			}
		}

		public static DashboardPage2 Create()
		{
			return new DashboardPage2();
		}

		public static string GetPageName()
		{
			return Localizer.Translate("Dashboard");
		}

		public static Image GetPageImage()
		{
			return ResourceCatalog.PageDashboard_16x16;
		}

		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();
			// Only while the default plugin settings are not selected is the auto-show override
			// enabled, which matches the write-back rule in UpdateObjectFromPage.
			SetOverrideEnabled(!DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoShowFiles");
		}

		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			string overrideId;
			// The base handling runs first. Override ids other than these two are then ignored,
			// and checking a known override enables its control.
			if ((overrideId = e.Override.Id) != null)
			{
				if (!(overrideId == "DashboardUseAppSettings"))
				{
					if (!(overrideId == "DashboardAutoShowFiles"))
					{
						return;
					}
					autoShowFilesCheckEdit.Enabled = e.Override.Checked;
				}
				else
				{
					DashboardControl.ConfigurationDropDownEnabled = e.Override.Checked;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && componentContainer != null)
			{
				componentContainer.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeDashboardComponent()
		{
			DashboardControl = new PageControlDashboard();
			((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			SuspendLayout();
			DashboardControl.ConfigurationDropDownEnabled = true;
			DashboardControl.Dock = DockStyle.Fill;
			// Dock Fill replaces this location and size once layout runs.
			DashboardControl.Location = new Point(10, 10);
			DashboardControl.Name = "DashboardControl";
			DashboardControl.Size = new Size(480, 320);
			DashboardControl.TabIndex = 9;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(DashboardControl);
			base.Name = "DashboardPage";
			// Index 0 puts the dashboard at the front of the z-order. WinForms docks that control
			// last, so it fills whatever space other docked controls leave.
			Controls.SetChildIndex(DashboardControl, 0);
			((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).EndInit();
			ResumeLayout(false);
		}
	}
}
