/*
 * Edits the Hyper-V dashboard settings, either for a single RoyalHyperVConnection or for the
 * plugin-wide settings when the edited object is anything else. SetPageFromObject fills the check
 * box and the embedded dashboard control from the object. UpdateObjectFromPage writes them back:
 * per-connection values go onto the connection, and plugin values are saved straight to settings
 * storage. Two bulk-edit overrides control whether the configuration drop-down and the check box
 * are enabled. LoadLanguageAndResources creates the check box, so it must run before either load
 * or save touches it.
 */
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using App.ServerConfiguration;
using App.Web.Pages;
using ns23;
using Resources;
using App.Vnc.Pages;
using System.Collections.Generic;
using CytaTro.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace App.Performance.Settings2
{
  internal class DashboardPage2 : PropertyPageBase
  {
    #region base functions
    public DashboardPage2()
    {
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Language
    public override void LoadLanguageAndResources()
    {
      base.LoadLanguageAndResources();
      // The check option lives inside the dashboard control under the "Hyper-V" group. The
      // returned CheckEdit is kept so load, save and the override handler can reach it.
      this.autoShowDataCheckEdit = this.DashboardControl.AddCheckOption(global::Resources.Localizer.Translate("Hyper-V"), Localizer.Translate("&Automatically show data"), Localizer.Translate("If checked, the data is shown automatically."), "");
    }
    #endregion


    #region Load/save settings
    public override void SetPageFromObject(object dataObject)
    {
      base.SetPageFromObject(dataObject);
      // The override ids registered here are the same strings matched in OnOverrideChanged and
      // RefreshOverrideStates.
      base.AddOverride("DashboardUseAppSettings", CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Configuration")), "DashboardUseAppSettings", false);
      base.AddOverride("DashboardAutoShowEvents", CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Automatically show data")), "DashboardAutoShowEvents", false);
      // Only a Hyper-V connection is bound to the dashboard control. Every other object is treated
      // as the settings node, which hides the configuration selector and shows the plugin-wide
      // AutoShowData value.
      if (dataObject is RoyalHyperVConnection)
      {
        RoyalHyperVConnection connection = dataObject as RoyalHyperVConnection;
        this.DashboardControl.BindConnection(connection, HyperVPlugin.PluginGuid);
        this.autoShowDataCheckEdit.Checked = connection.DashboardAutoShowData;
      }
      else
      {
        this.DashboardControl.HideConfigurationSelector();
        this.autoShowDataCheckEdit.Checked = HyperVPlugin.PluginSettings.AutoShowData;
      }
    }

    public override void UpdateObjectFromPage(ref object dataObject)
    {
      base.UpdateObjectFromPage(ref dataObject);
      if (dataObject is RoyalHyperVConnection)
      {
        RoyalHyperVConnection connection = dataObject as RoyalHyperVConnection;
        this.DashboardControl.ApplyDashboardSelection(connection);
        // When the connection uses the default plugin settings, its DashboardAutoShowData is left
        // untouched, so the check box state is discarded for that connection.
        if (!DashboardControl.IsDefaultPluginSettingsSelected)
        {
          connection.DashboardAutoShowData = this.autoShowDataCheckEdit.Checked;
        }
      }
      else // settings node
      {
         HyperVPlugin.PluginSettings.AutoShowData = this.autoShowDataCheckEdit.Checked;
         // Plugin settings are persisted immediately under the plugin's GUID rather than waiting
         // for the caller to save.
         SettingsStorage.SaveSettings(HyperVPlugin.PluginSettings, HyperVPlugin.PluginGuid, "");
      }
    }

    /// <summary>
    /// The static trio of factory, localized name and 16x16 icon describes this page to whoever
    /// builds the property page list.
    /// </summary>
    public static DashboardPage2 CreatePage()
    {
      return new DashboardPage2();
    }

    public static string GetPageName()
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
      // The auto-show override can be edited only while the connection has its own dashboard
      // configuration selected.
      base.SetOverrideEnabled(!DashboardControl.IsDefaultPluginSettingsSelected, "DashboardAutoShowEvents");
    }

    protected override void OnOverrideChanged(BulkEditEventArgs e)
    {
      base.OnOverrideChanged(e);
      string overrideId = e.Override.Id;
      // "DashboardUseAppSettings" toggles the configuration drop-down, "DashboardAutoShowEvents"
      // toggles the check box, and any other id needs nothing beyond the base handling.
      if (!(overrideId == "DashboardUseAppSettings"))
      {
        if (!(overrideId == "DashboardAutoShowEvents"))
        {
          return;
        }
        this.autoShowDataCheckEdit.Enabled = e.Override.Checked;
        return;
      }
      else
      {
        DashboardControl.ConfigurationDropDownEnabled = e.Override.Checked;
      }
    }
    #endregion

    #region Controls
    /// <summary>
    /// Of the components created here, only DashboardControl is added to the page's Controls,
    /// docked to fill it.
    /// </summary>
    private void InitializeComponent()
    {
      this.LayoutControlGroupHyperV = new LayoutControlGroup();
      this.LayoutControlGroupHyperV_1 = new LayoutControlGroup();
      this.LayoutControlGroupHyperV_2 = new LayoutControlGroup();
      this.LayoutControlItemSessionInformation = new LayoutControlItem();
      this.LayoutControlItemSessionInformation_1 = new LayoutControlItem();
      this.LayoutControlGroupHyperV_3 = new LayoutControlGroup();
      this.LayoutControlGroupHyperV_4 = new LayoutControlGroup();
      this.DashboardControl = new PageControlDashboard();
      ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_4)).BeginInit();
      base.SuspendLayout();
      this.LayoutControlGroupHyperV.CustomizationFormText = "layoutControlGroup2";
      this.LayoutControlGroupHyperV.Location = new System.Drawing.Point(0, 100);
      this.LayoutControlGroupHyperV.Name = "LayoutControlGroupHyperV";
      this.LayoutControlGroupHyperV.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.LayoutControlGroupHyperV.Size = new System.Drawing.Size(500, 97);
      this.LayoutControlGroupHyperV.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
      this.LayoutControlGroupHyperV.Text = "Performance Dashboard";
      this.LayoutControlGroupHyperV_1.CustomizationFormText = "Performance Dashboard";
      this.LayoutControlGroupHyperV_1.Location = new System.Drawing.Point(0, 100);
      this.LayoutControlGroupHyperV_1.Name = "LayoutControlGroupHyperV";
      this.LayoutControlGroupHyperV_1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.LayoutControlGroupHyperV_1.Size = new System.Drawing.Size(500, 97);
      this.LayoutControlGroupHyperV_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
      this.LayoutControlGroupHyperV_1.Text = "Performance Dashboard";
      this.LayoutControlGroupHyperV_2.CustomizationFormText = "layoutControlGroup2";
      this.LayoutControlGroupHyperV_2.Location = new System.Drawing.Point(0, 100);
      this.LayoutControlGroupHyperV_2.Name = "LayoutControlGroupHyperV";
      this.LayoutControlGroupHyperV_2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.LayoutControlGroupHyperV_2.Size = new System.Drawing.Size(500, 97);
      this.LayoutControlGroupHyperV_2.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
      this.LayoutControlGroupHyperV_2.Text = "Performance Dashboard";
      this.LayoutControlItemSessionInformation.CustomizationFormText = "LayoutControlItemSessionInformation";
      this.LayoutControlItemSessionInformation.Location = new System.Drawing.Point(0, 31);
      this.LayoutControlItemSessionInformation.Name = "LayoutControlItemSessionInformation";
      this.LayoutControlItemSessionInformation.Size = new System.Drawing.Size(424, 62);
      this.LayoutControlItemSessionInformation.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
      this.LayoutControlItemSessionInformation.Text = "LayoutControlItemSessionInformation";
      this.LayoutControlItemSessionInformation.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemSessionInformation.TextToControlDistance = 0;
      this.LayoutControlItemSessionInformation.TextVisible = false;
      this.LayoutControlItemSessionInformation_1.CustomizationFormText = "LayoutControlItemSessionInformation";
      this.LayoutControlItemSessionInformation_1.Location = new System.Drawing.Point(0, 31);
      this.LayoutControlItemSessionInformation_1.Name = "LayoutControlItemSessionInformation";
      this.LayoutControlItemSessionInformation_1.Size = new System.Drawing.Size(426, 31);
      this.LayoutControlItemSessionInformation_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
      this.LayoutControlItemSessionInformation_1.Text = "LayoutControlItemSessionInformation";
      this.LayoutControlItemSessionInformation_1.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemSessionInformation_1.TextToControlDistance = 0;
      this.LayoutControlItemSessionInformation_1.TextVisible = false;
      this.LayoutControlGroupHyperV_3.CustomizationFormText = "layoutControlGroup2";
      this.LayoutControlGroupHyperV_3.Location = new System.Drawing.Point(0, 100);
      this.LayoutControlGroupHyperV_3.Name = "LayoutControlGroupHyperV";
      this.LayoutControlGroupHyperV_3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.LayoutControlGroupHyperV_3.Size = new System.Drawing.Size(500, 97);
      this.LayoutControlGroupHyperV_3.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
      this.LayoutControlGroupHyperV_3.Text = "Performance Dashboard";
      this.LayoutControlGroupHyperV_4.CustomizationFormText = "layoutControlGroup2";
      this.LayoutControlGroupHyperV_4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemSessionInformation});
      this.LayoutControlGroupHyperV_4.Location = new System.Drawing.Point(0, 100);
      this.LayoutControlGroupHyperV_4.Name = "LayoutControlGroupHyperV";
      this.LayoutControlGroupHyperV_4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.LayoutControlGroupHyperV_4.Size = new System.Drawing.Size(500, 97);
      this.LayoutControlGroupHyperV_4.Spacing = new DevExpress.XtraLayout.Utils.Padding(52, 10, 2, 2);
      this.LayoutControlGroupHyperV_4.Text = "Performance Dashboard";
      this.DashboardControl.ConfigurationDropDownEnabled = true;
      this.DashboardControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DashboardControl.Location = new System.Drawing.Point(10, 10);
      this.DashboardControl.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
      this.DashboardControl.Name = "DashboardControl";
      this.DashboardControl.Size = new System.Drawing.Size(480, 330);
      this.DashboardControl.TabIndex = 5;
      base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
      base.Appearance.Options.UseFont = true;
      base.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      base.Controls.Add(this.DashboardControl);
      this.MinimumSize = new System.Drawing.Size(0, 0);
      base.Name = "DashboardPage";
      base.Size = new System.Drawing.Size(500, 350);
      base.Controls.SetChildIndex(this.DashboardControl, 0);
      ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSessionInformation_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHyperV_4)).EndInit();
      base.ResumeLayout(false);
    }
    #endregion

    #region Fields
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSessionInformation_1;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV_1;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV_2;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSessionInformation;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV_3;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHyperV_4;
    private PageControlDashboard DashboardControl;

    /// <summary>
    /// Assigned only in LoadLanguageAndResources, and null until that runs.
    /// </summary>
    private CheckEdit autoShowDataCheckEdit;
    private System.ComponentModel.IContainer components;
    #endregion
  }
}
