/*
 * Lists the plugins registered for the edited object's type in a read-only banded grid and lets
 * the user open the info, dashboard or settings dialog for the focused plugin, or make it the
 * default. LoadPlugins reads a PluginPageEntry from ObjectToEdit, filters the PluginManager
 * plugins by the entry's kind, and binds six-field tuples to the grid. Item1 to Item5 feed the
 * image, name, vendor, version and default columns, and Item6 carries the plugin id. Focus changes
 * store the focused tuple in selectedPlugin, which every toolbar handler reads. Handlers that can
 * change plugin state rerun LoadPlugins, which restores the focus by id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using App.Web.Pages;
using Resources;
using gallelia.DradaVik.Plugins;
using App.Dashboard;
using App.Extensions;
using UiHelpers;
using ActionGroups;
using App.Import.Settings2;
using App.Export.Model;
using App.ServerConfiguration;
using CsvImport;
using System.Windows.Forms;



namespace App.Pages
{
    internal partial class PluginConfigPage : PropertyPageBase
    {
        public PluginConfigPage()
        {
            InitializeComponent_1();
        }

        /// <summary>
        /// Replaces the designer's captions and tooltips with translated ones, and the grid caption
        /// as well. Call the base first so the shared page resources are loaded before these are
        /// set.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            BarButtonItemInformation.Caption = Localizer.Translate("Information");
            BarButtonItemInformation.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Information"), Localizer.Translate("Click to view all plugin related information of the selected plugin."), ResourceCatalog.StatusInformation_32x32, string.Empty, string.Empty);
            BarButtonItemDashboard.Caption = Localizer.Translate("Dashboard");
            BarButtonItemDashboard.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Dashboard"), Localizer.Translate("Click to configure the plugin's dashboard application default settings for the selected plugin."), ResourceCatalog.StatusInformation_32x32, string.Empty, string.Empty);
            BarButtonItemSettings.Caption = Localizer.Translate("Settings");
            BarButtonItemSettings.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Settings"), Localizer.Translate("Click to change the global settings of the selected plugin."), ResourceCatalog.StatusInformation_32x32, string.Empty, string.Empty);
            BarButtonItemSetAsDefault.Caption = Localizer.Translate("Set as Default");
            BarButtonItemSetAsDefault.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Set as Default"), Localizer.Translate("Click to set the selected plugin as the default plugin for the selected connection type."), ResourceCatalog.StatusInformation_32x32, string.Empty, string.Empty);
            GridViewPlugins.ViewCaption = Localizer.Translate("Registered Plugins");
        }

        /// <summary>
        /// The argument is ignored. LoadPlugins takes its input from ObjectToEdit, so that must
        /// already hold a PluginPageEntry when this is called.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            LoadPlugins();
        }

        /// <summary>
        /// Left empty because the toolbar handlers apply their changes through PluginManager at
        /// once, so there is nothing to copy back into the object.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
        }

        public static PluginConfigPage Create()
        {
            return new PluginConfigPage();
        }

        public static string GetPageName()
        {
            return "Plugin Config";
        }

        public static Image GetPageIcon()
        {
            return ResourceCatalog.ApplicationPlugins_16x16;
        }

        /// <summary>
        /// Does nothing without a focused plugin. Otherwise it resolves the plugin from the tuple's
        /// id (Item6), shows its info dialog modally and disposes it. It then reloads the list so
        /// the rows and the default marker match the state after the dialog.
        /// </summary>
        private void BarButtonItemInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (selectedPlugin == null)
            {
                return;
            }

            PropertyDialog dialog = PluginManager.Instance.CreatePluginInfoDialog(PluginManager.Instance.FindPluginById(selectedPlugin.Item6));
            dialog.ShowDialog(this);
            dialog.Dispose();
            LoadPlugins();
        }

        private void BarButtonItemDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (selectedPlugin == null)
            {
                return;
            }

            // The plugin is passed as IConnectionPlugin, so a plugin that does not implement it is
            // passed as null. When no dialog comes back, a message is shown instead.
            PropertyDialog dialog = PluginManager.Instance.CreateDashboardSettingsDialog(PluginManager.Instance.FindPluginById(selectedPlugin.Item6) as IConnectionPlugin);
            if (dialog == null)
            {
                MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("The selected plugin does not provide any dashboard settings to be configured."), Localizer.Translate("Settings"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        private void BarButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (selectedPlugin == null)
            {
                return;
            }

            // A null dialog means the plugin offers no settings. The user gets a message and
            // nothing further happens.
            PropertyDialog dialog = PluginManager.Instance.CreatePluginSettingsDialog(PluginManager.Instance.FindPluginById(selectedPlugin.Item6));
            if (dialog == null)
            {
                MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("The selected plugin does not provide any settings to be configured."), Localizer.Translate("Settings"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        private void BarButtonItemSetAsDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (selectedPlugin == null)
            {
                return;
            }

            // After the assignment, the reload moves the "Default" marker to this row. Its closing
            // call to the focus handler then disables this button, because the plugin is now
            // assigned.
            PluginManager.Instance.AssignPluginToObjectType(PluginManager.Instance.FindPluginById(selectedPlugin.Item6) as IConnectionPlugin);
            LoadPlugins();
        }

        /// <summary>
        /// Also called directly by LoadPlugins with null arguments, which this handler never reads.
        /// Only the first selected row counts. With no rows selected, selectedPlugin becomes null
        /// and Set as Default is disabled.
        /// </summary>
        private void GridViewPlugins_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int[] selectedRows = GridViewPlugins.GetSelectedRows();
            selectedPlugin = selectedRows.Length > 0 ? GridViewPlugins.GetRow(selectedRows[0]) as Tuple<Image, string, string, string, string, Guid> : null;
            BarButtonItemSetAsDefault.Enabled = selectedPlugin != null && !PluginManager.Instance.IsPluginAssigned(PluginManager.Instance.FindPluginById(selectedPlugin.Item6));
        }

        /// <summary>
        /// Rebuilds the grid contents from PluginManager and restores the focus. If ObjectToEdit is
        /// not a PluginPageEntry, it returns early and the grid, selectedPlugin and the buttons
        /// keep their previous state.
        /// </summary>
        private void LoadPlugins()
        {
            PluginPageEntry pageEntry = ObjectToEdit as PluginPageEntry;
            if (pageEntry == null)
            {
                return;
            }

            List<Tuple<Image, string, string, string, string, Guid>> list = new List<Tuple<Image, string, string, string, string, Guid>>();
            foreach (IPlugin current in PluginManager.Instance.GetPluginsByObjectType(pageEntry.ObjectType))
            {
                // Each kind keeps only plugins implementing its interface: Unspecified (connection types) needs
                // IConnectionPlugin, Custom IBackstageProvider, Advanced IFileBackstage, Standard
                // ITaskActions. Any other kind passes every plugin for the object type.
                if (pageEntry.PluginType != PluginPageEntry.PluginKind.Unspecified || current is IConnectionPlugin)
                {
                    if (pageEntry.PluginType != PluginPageEntry.PluginKind.Custom || current is IBackstageProvider)
                    {
                        if (pageEntry.PluginType != PluginPageEntry.PluginKind.Advanced || current is IFileBackstage)
                        {
                            if (pageEntry.PluginType != PluginPageEntry.PluginKind.Standard || current is ITaskActions)
                            {
                                // The "Default" marker is filled only for Unspecified (connection type) pages; other
                                // kinds always get an empty string.
                                list.Add(new Tuple<Image, string, string, string, string, Guid>(current.PluginIcon32, current.PluginName, Localizer.Translate("by") + " " + current.Vendor, PluginManager.Instance.FormatPluginVersion(current), (pageEntry.PluginType == PluginPageEntry.PluginKind.Unspecified) ? (PluginManager.Instance.IsPluginAssigned(current) ? "Default" : string.Empty) : string.Empty, current.PluginID));
                            }
                        }
                    }
                }
            }

            // For these three kinds, the dashboard and default actions are hidden and only
            // Settings is kept visible. For the Unspecified kind, this method leaves the designer
            // visibility as it is.
            if (pageEntry.PluginType == PluginPageEntry.PluginKind.Standard || pageEntry.PluginType == PluginPageEntry.PluginKind.Advanced || pageEntry.PluginType == PluginPageEntry.PluginKind.Custom)
            {
                BarButtonItemDashboard.Visibility = BarItemVisibility.Never;
                BarButtonItemSettings.Visibility = BarItemVisibility.Always;
                BarButtonItemSetAsDefault.Visibility = BarItemVisibility.Never;
            }

            // Information needs at least one row. The other buttons only guard on selectedPlugin
            // inside their handlers.
            BarButtonItemInformation.Enabled = (list.Count > 0);
            // The handler is detached while the list is rebound and the focus is moved, so the
            // focus changes along the way do not overwrite selectedPlugin. It is attached again
            // afterwards and run once by hand.
            GridViewPlugins.FocusedRowChanged -= GridViewPlugins_FocusedRowChanged;
            GridControlPlugins.DataSource = list;
            GridViewPlugins.BeginSelection();
            GridViewPlugins.ClearSelection();
            // Restores the previous selection by plugin id rather than by row index, because the
            // row order can change between loads. For example, if the selected id is now at row 2,
            // FocusedRowHandle becomes 2. If that id is gone, the grid keeps its own focus, and
            // the closing handler call picks up that row.
            for (int i = 0; i < GridViewPlugins.RowCount; i++)
            {
                Tuple<Image, string, string, string, string, Guid> tuple = GridViewPlugins.GetRow(i) as Tuple<Image, string, string, string, string, Guid>;
                if (tuple != null && selectedPlugin != null && selectedPlugin.Item6 == tuple.Item6)
                {
                    GridViewPlugins.FocusedRowHandle = i;
                }
            }

            GridViewPlugins.EndSelection();
            GridViewPlugins.FocusedRowChanged += GridViewPlugins_FocusedRowChanged;
            GridViewPlugins_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Holds the row tuple of the focused plugin, or null. It is set only by the focus handler
        /// and read by every toolbar handler and by LoadPlugins to restore the focus.
        /// </summary>
        private Tuple<Image, string, string, string, string, Guid> selectedPlugin;
    }
}
