/*
 * Connection plugin for a remote Windows services view. The constructor loads the plugin settings
 * into a static field, builds a ribbon tab with thirteen action items, and restores the
 * prompt-for-credentials checkbox from those settings. UpdateActionStates enables the service and
 * view items from the current selection and the connection's ObjectState. SaveSettings writes the
 * checkbox back and stores the settings under the static plugin Guid. The two static fields are
 * shared by all instances, so constructing a new instance reloads and replaces them.
 */
using ActionGroups;
using Actions;
using App.Dashboard;
using App.Dashboards;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Import.Csv;
using App.Import.Settings2;
using App.Logging;
using App.Pages;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using Resources;
using UiHelpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace App.ObjectMetadata
{
    internal class WindowsServicesPlugin : IConnectionPlugin, IPlugin
    {
        /// <summary>
        /// The ribbon tab returned by GetActionsTab. CreateActions assigns the instance that is
        /// kept, and the constructor reads from that instance afterwards.
        /// </summary>
        RibbonTab ribbonTab;

        #region custom actions

        /// <summary>
        /// Each action item is created once in CreateActions. UpdateActionStates then changes the
        /// Enabled and IsChecked values of the service, details and auto-refresh items.
        /// </summary>
        ActionItem detailsActionItem;
        ActionItem autoRefreshActionItem;
        ActionItem columnChooserActionItem;
        ActionItem groupByBoxActionItem;
        ActionItem bestFitActionItem;
        ActionItem findPanelActionItem;
        ActionItem autoFilterActionItem;
        ActionItem filterEditorActionItem;
        ActionItem resetGridActionItem;
        ActionItem refreshActionItem;
        ActionItem startServiceActionItem;
        ActionItem stopServiceActionItem;
        ActionItem restartServiceActionItem;

        #endregion

        #region settings

        /// <summary>
        /// Static and public, so every instance and any outside code sees the settings most
        /// recently loaded by a constructor. SaveSettings writes from this field.
        /// </summary>
        public static WindowsServicesPluginSettings settings;
        /// <summary>
        /// Set in the constructor from PluginID and used by SaveSettings as the storage key.
        /// </summary>
        public static Guid pluginGuid;

        #endregion

        #region ID Properties ()

        public const string ModuleName = "RoyalServer.ManagementEndpoint.Module.WindowsServices";

        /// <summary>
        /// The service commands are plain names, while the view and grid commands below use the
        /// "Change;" prefix. Each string is passed as the command of its action item in
        /// CreateActions.
        /// </summary>
        public const string ListServicesCommand = "ListServices";

        public const string StartServiceCommand = "StartService";

        public const string RestartServiceCommand = "RestartService";

        public const string StopServiceCommand = "StopService";

        public const string ToggleDetailsCommand = "Change;ToggleDetails";

        public const string ToggleSamplingCommand = "Change;ToggleSampling";

        public const string ShowColumnChooserCommand = "Change;ShowColumnChooser";

        public const string ShowGroupByBoxCommand = "Change;ShowGroupByBox";

        public const string BestFitCommand = "Change;BestFit";

        public const string ShowFindPanelCommand = "Change;ShowFindPanel";

        public const string ShowAutoFilterCommand = "Change;ShowAutoFilter";

        public const string ShowFilterEditorCommand = "Change;ShowFilterEditor";

        public const string ResetGridCommand = "Change;ResetGrid";

        public const string RefreshCommand = "Change;Refresh";

        #endregion

        private int ribbonCommandId;

        /// <summary>
        /// this number generator is needed to generate an unique command id
        /// </summary>
        public int RibbonCommandId
        {
            get
            {
                return this.ribbonCommandId;
            }
            set
            {
                this.ribbonCommandId = value;
            }
        }

        /// <summary>
        /// Returns the current value and then increments it: a counter at 0 returns 0 and leaves 1.
        /// </summary>
        public int NextRibbonCommandId()
        {
            int tmp = this.RibbonCommandId;
            this.RibbonCommandId++;
            return tmp;
        }

        #region Constructor

        /// <summary>
        /// PluginID and PluginName are read here to locate the stored settings before the ribbon is
        /// built. This happens on each construction, so each new instance reloads the static
        /// settings.
        /// </summary>
        public WindowsServicesPlugin()
        {
            pluginGuid = PluginID;

            settings = SettingsStorage.LoadSettings<WindowsServicesPluginSettings>(PluginID,
                PluginName);

            this.ribbonTab = new RibbonTab();
            // CreateActions replaces ribbonTab with the tab that it fills with items.
            this.CreateActions();

            // Must run after CreateActions, because it reads the checkbox from the tab that
            // CreateActions assigned.
            this.ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked =
                settings.PromptForCredentials;
        }

        #endregion

        #region Plugin information

        public Guid PluginID
        {
            get { return new Guid("5270A2C2-97EB-4D6A-9F0F-C43577657F44"); }
        }

        public bool CanHandleMultipleURIs
        {
            get { return true; }
        }

        public string CommandArgumentId
        {
            get { return "windowsservices;winsvc"; }
        }

        public string Category
        {
            get { return global::Resources.Localizer.Translate("Management"); }
        }

        public string PluginName
        {
            get { return global::Resources.Localizer.Translate("Windows Services"); }
        }

        public string Description
        {
            get { return global::Resources.Localizer.Translate("Displays Windows services from remote computers."); }
        }

        public string Vendor
        {
            get { return ResourceCatalog.Vendor; }
        }

        public string VendorURL
        {
            get { return ResourceCatalog.VendorURL; }
        }

        public string SupportAddress
        {
            get { return ResourceCatalog.SupportAddress; }
        }
        public HelpTopic HelpTopic
        {
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceWindowsServices); }
        }

        #endregion

        #region Assembly Info

        /// <summary>
        /// The version numbers come from the entry assembly, so they match the running executable
        /// and not a separate build number for this plugin.
        /// </summary>
        public int MajorVersion
        {
            get { return Assembly.GetEntryAssembly().GetName().Version.Major; }
        }

        public int MinorVersion
        {
            get { return Assembly.GetEntryAssembly().GetName().Version.Minor; }
        }

        public int Build
        {
            get { return Assembly.GetEntryAssembly().GetName().Version.Build; }
        }

        public int Revision
        {
            get { return Assembly.GetEntryAssembly().GetName().Version.Revision; }
        }

        #endregion

        #region IPlugin Members

        public string ObjectType
        {
            get { return "RoyalWindowsServicesConnection"; }
        }

        public Icon ExternalWindowIcon
        {
            get { return PluginResources.RoyalWindowsServicesConnection; }
        }

        public Image DefaultIcon16
        {
            get { return PluginResources.RoyalWindowsServicesConnection_16x16; }
        }

        public Image DefaultIcon32
        {
            get { return PluginResources.RoyalWindowsServicesConnection_32x32; }
        }

        public Image DefaultIcon48
        {
            get { return PluginResources.RoyalWindowsServicesConnection_48x48; }
        }

        public Image PluginIcon16
        {
            get { return PluginResources.RoyalWindowsServicesConnection_16x16; }
        }

        public Image PluginIcon32
        {
            get { return PluginResources.RoyalWindowsServicesConnection_32x32; }
        }

        public Image PluginIcon48
        {
            get { return PluginResources.RoyalWindowsServicesConnection_48x48; }
        }

        public Image ActiveIcon16
        {
            get { return PluginResources.RoyalWindowsServicesConnection_16x16; }
        }

        public Image InactiveIcon16
        {
            // The inactive icon is derived from the active 16-pixel icon through
            // ImageHelper.ToDisabledImage, so the two icons stay consistent.
            get { return ImageHelper.ToDisabledImage(PluginResources.RoyalWindowsServicesConnection_16x16); }
        }

        public Image TemplateIcon16
        {
            get { return PluginResources.RoyalWindowsServicesConnectionTemplate_16x16; }
        }

        public Image TemplateIcon32
        {
            get { return PluginResources.RoyalWindowsServicesConnectionTemplate_32x32; }
        }

        public Image TemplateIcon48
        {
            get { return PluginResources.RoyalWindowsServicesConnectionTemplate_48x48; }
        }

        public bool CreateAdHocConnect
        {
            get { return true; }
        }

        /// <summary>
        /// Only objects of type RoyalWindowsServicesConnection are handled. Any other RoyalBase,
        /// including null, gives false.
        /// </summary>
        public bool CanHandle(RoyalDocumentLibrary.RoyalBase royalBase)
        {
            return royalBase is RoyalDocumentLibrary.RoyalWindowsServicesConnection;
        }

        public ConnectionClientBase CreateConnectionClient()
        {
            return new ns27.WindowsServicesConnectionClient();
        }

        public ns6.DashboardBase CreateDashboard()
        {
            return new WindowsServicesDashboard();
        }

        /// <summary>
        /// Shows the credentials, window mode, tasks, dashboard and management endpoint pages and
        /// hides the plugin page. Each page entry receives a factory lambda, so the page itself is
        /// created only when the delegate is invoked. The display options and filter entries pass
        /// the services page title as their third argument, the same value the services entry uses.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            return new PageVisibility
            {
                CredentialsVisible = true,
                WindowModeVisible = true,
                TasksVisible = true,
                DashboardVisible = true,
                ManagementEndpointVisible = true,

                PluginVisible = false,

                PropertyPages = { new DashboardPageEntry(() => WindowsServicesPage.Create(), WindowsServicesPage.GetTitle(), WindowsServicesPage.GetTitle(),
                                         WindowsServicesPage.GetIcon()),
                     new DashboardPageEntry(() => global::App.Vnc.Pages.DisplayOptionsPage2.Create(), global::App.Vnc.Pages.DisplayOptionsPage2.GetPageTitle(), WindowsServicesPage.GetTitle(),
                                             global::App.Vnc.Pages.DisplayOptionsPage2.GetPageIcon()),
                      new DashboardPageEntry(() => FilterPage.CreatePage(), FilterPage.GetTitle(), WindowsServicesPage.GetTitle(),
                                             FilterPage.GetIcon()),
                    },
                DashboardPage = new DashboardPageEntry(() => WindowsServicesDashboardPage.Create(), WindowsServicesDashboardPage.GetPageTitle(), string.Empty,
                    WindowsServicesDashboardPage.GetPageIcon()),
            };

        }

        public PresetPageSettings GetPluginSettings()
        {
            return null;
        }

        public List<String> GetExportFields()
        {
            // Splits the comma-separated field list on ','. For example, "Name,Status" gives
            // ["Name", "Status"], and an empty string gives a list with one empty element. A null
            // value throws.
            return settings.ExportFields.Split(",".ToCharArray()[0]).ToList();
        }

        public List<String> GetImportFields()
        {
            // Uses the same comma split as GetExportFields, applied to the import field list.
            return settings.ImportFields.Split(",".ToCharArray()[0]).ToList();
        }

        #endregion

        #region Ribbon

        /// <summary>
        /// Returns the tab built by CreateActions, so callers receive the same instance each time.
        /// </summary>
        public RibbonTab GetActionsTab()
        {
            return ribbonTab;
        }

        /// <summary>
        /// Starts by disabling the start, stop, restart, details and auto-refresh items, so any
        /// early return leaves them all disabled. The other eight grid and view items are not
        /// changed here.
        /// </summary>
        public void UpdateActionStates(List<RoyalDocumentLibrary.RoyalBase> roots, string tabActionGroupName = "",
            bool pluginDialogVisible = false)
        {
            this.startServiceActionItem.Enabled = false;
            this.stopServiceActionItem.Enabled = false;
            this.restartServiceActionItem.Enabled = false;

            this.detailsActionItem.Enabled = false;
            this.autoRefreshActionItem.Enabled = false;

            // Continues only when exactly one object is selected, that object is a connected
            // services connection, and no plugin dialog is open. An empty selection or a multiple
            // selection returns here.
            if (roots.Count != 1 || !(roots[0] is RoyalDocumentLibrary.RoyalWindowsServicesConnection) ||
                !roots[0].IsConnected || pluginDialogVisible)
                return;

            var root = roots[0] as RoyalDocumentLibrary.RoyalWindowsServicesConnection;

            this.startServiceActionItem.Enabled = false;
            this.stopServiceActionItem.Enabled = false;
            this.restartServiceActionItem.Enabled = false;

            // The details and auto-refresh items are enabled only through the EnableDetailItems
            // callback handed to TemporaryAction.
            root.TemporaryAction(EnableDetailItems);

            // If ObjectState is not a WindowsServicesControl, the service items stay disabled and
            // the checked states keep their previous values.
            var state = root.ObjectState as WindowsServicesControl;
            if (state == null)
                return;

            // The control's own flags decide which service commands are available for the current
            // selection.
            this.startServiceActionItem.Enabled = state.StartEnabled;
            this.stopServiceActionItem.Enabled = state.StopEnabled;
            this.restartServiceActionItem.Enabled = state.RestartEnabled;

            // Check marks mirror the control's details panel and auto-refresh state, so the ribbon
            // matches the view.
            this.detailsActionItem.IsChecked = state.DetailsPanelVisible;
            this.autoRefreshActionItem.IsChecked = state.AutoRefreshEnabled;
        }

        /// <summary>
        /// Callback for TemporaryAction in UpdateActionStates. It turns on only the two
        /// detail-related items.
        /// </summary>
        private void EnableDetailItems()
        {
            this.detailsActionItem.Enabled = true;
            this.autoRefreshActionItem.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Exposes a single dashboard page entry tagged with this plugin's ObjectType. Like the
        /// other entries, the page is created through a factory lambda.
        /// </summary>
        public PresetPageSettings GetPluginDashBoardSettings()
        {
            return new PresetPageSettings
            {
                PropertyPages =
                {
                    new PluginPageEntry(
                        () => WindowsServicesDashboardPage.Create(),
                        WindowsServicesDashboardPage.GetPageTitle(),
                        string.Empty,
                        WindowsServicesPage.GetIcon(),
                        PluginPageEntry.PluginKind.Unspecified,
                        ObjectType)
                },
            };
        }

        /// <summary>
        /// Returns false for null or for any other connection type, so their dashboards are never
        /// reported as hidden by this plugin.
        /// </summary>
        public bool IsDashboardHidden(RoyalDocumentLibrary.RoyalConnection dataObject)
        {
            var root = dataObject as RoyalDocumentLibrary.RoyalWindowsServicesConnection;
            if (root == null)
                return false;

            // When DashboardUseAppSettings is set, the app-wide AutoShowData decides: true there
            // gives false here, so the dashboard is shown. Otherwise the connection's own
            // DashboardAutoShowData decides, and the dashboard is hidden when auto-show is off.
            return root.DashboardUseAppSettings
                ? settings.AutoShowData == false
                : root.DashboardAutoShowData == false;
        }

        /// <summary>
        /// Depends on the static settings and pluginGuid, which a constructor has already filled.
        /// </summary>
        public void SaveSettings()
        {
            settings.PromptForCredentials = this.ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
            // Stores the settings under the Guid recorded by the constructor, with an empty name
            // argument.
            SettingsStorage.SaveSettings(settings, pluginGuid, "");
        }

        /// <summary>
        /// Builds a new tab and all thirteen action items. Each item gets the tab as its first
        /// constructor argument.
        /// </summary>
        private void CreateActions()
        {
            this.ribbonTab = new RibbonTab { TabColor = Color.DarkMagenta };

            // Full-screen connect and change options are hidden on this tab.
            this.ribbonTab.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
            this.ribbonTab.TabActionItems.ChangeFullScreen.Visible = false;

            // The {0} placeholder is filled with Environment.NewLine, so the label appears on two
            // lines. The same pattern is used for Stop, Restart and Auto Refresh.
            this.startServiceActionItem = new ActionItem(this.ribbonTab, StartServiceCommand,
                 global::Resources.Localizer.Format("Start{0}Service", Environment.NewLine),
                PluginResources.ActionServiceStart_16x16, PluginResources.ActionServiceStart_32x32, false, false)
            {
                Category = global::Resources.Localizer.Translate("Manage Service"),
                Tooltip = global::Resources.Localizer.Translate("Starts the selected service or services."),
                TooltipFooter = string.Empty
            };

            this.stopServiceActionItem = new ActionItem(this.ribbonTab, StopServiceCommand,
               global::Resources.Localizer.Format("Stop{0}Service", Environment.NewLine),
               PluginResources.ActionServiceStop_16x16, PluginResources.ActionServiceStop_32x32, false, false)
            {
                Category = global::Resources.Localizer.Translate("Manage Service"),
                Tooltip = global::Resources.Localizer.Translate("Stops the selected service or services."),
                TooltipFooter = string.Empty
            };
            this.restartServiceActionItem = new ActionItem(this.ribbonTab, RestartServiceCommand,
               global::Resources.Localizer.Format("Restart{0}Service", Environment.NewLine),
                       PluginResources.ActionServiceRestart_16x16, PluginResources.ActionServiceRestart_32x32, false, false)
            {
                Category = global::Resources.Localizer.Translate("Manage Service"),
                Tooltip = global::Resources.Localizer.Translate("Restarts the selected service or services."),
                TooltipFooter = string.Empty
            };
            // The first boolean argument is true for the details, auto-refresh, column chooser,
            // group-by box, find panel and auto filter items, and false for the others.
            this.detailsActionItem = new ActionItem(this.ribbonTab, ToggleDetailsCommand,
               global::Resources.Localizer.Translate("Details Panel"), ResourceCatalog.ViewDetailsPanel_16x16, ResourceCatalog.ViewDetailsPanel_32x32, true, false)
            {
                Category = global::Resources.Localizer.Translate("View"),
                Tooltip = global::Resources.Localizer.Translate("Shows or hides the details panel."),
                TooltipFooter = string.Empty
            };
            this.autoRefreshActionItem = new ActionItem(this.ribbonTab, ToggleSamplingCommand,
              global::Resources.Localizer.Format("Auto{0}Refresh", Environment.NewLine),
                               ResourceCatalog.ViewAutoRefresh_16x16, ResourceCatalog.ViewAutoRefresh_32x32, true, false)
            {
                Category = global::Resources.Localizer.Translate("View"),
                Tooltip = global::Resources.Localizer.Translate("Toggle auto refresh on or off."),
                TooltipFooter = string.Empty
            };
            this.refreshActionItem = new ActionItem(this.ribbonTab, RefreshCommand,
              global::Resources.Localizer.Translate("Refresh"),
                               ResourceCatalog.ViewRefresh_16x16, ResourceCatalog.ViewRefresh_32x32, false, false)
            {
                Category = global::Resources.Localizer.Translate("View"),
                Tooltip = global::Resources.Localizer.Translate("Refresh view."),
                TooltipFooter = string.Empty
            };
            this.columnChooserActionItem = new ActionItem(this.ribbonTab, ShowColumnChooserCommand,
               global::Resources.Localizer.Translate("Column Chooser"), ResourceCatalog.ViewColumnChooser_16x16, ResourceCatalog.ViewColumnChooser_32x32, true, false)
            {
                Category = global::Resources.Localizer.Translate("Columns"),
                Tooltip = global::Resources.Localizer.Translate("Shows or hides the column chooser."),
                TooltipFooter = string.Empty
            };
            this.groupByBoxActionItem = new ActionItem(this.ribbonTab, ShowGroupByBoxCommand,
               global::Resources.Localizer.Translate("Group By Box"), ResourceCatalog.ViewGroupBy_16x16, ResourceCatalog.ViewGroupBy_32x32, true, false)
            {
                Category = global::Resources.Localizer.Translate("Columns"),
                Tooltip = global::Resources.Localizer.Translate("Shows or hides the group by box."),
                TooltipFooter = string.Empty
            };
            // Best fit, refresh, filter editor and reset are created with both boolean arguments
            // false.
            this.bestFitActionItem = new ActionItem(this.ribbonTab, BestFitCommand,
                global::Resources.Localizer.Translate("Best Fit All"), ResourceCatalog.ViewBestFit_16x16, ResourceCatalog.ViewBestFit_32x32, false, false)
            {
                Category = global::Resources.Localizer.Translate("Columns"),
                Tooltip = global::Resources.Localizer.Translate("Resizes the columns to the minimum width required to display the column's contents completely."),
                TooltipFooter = string.Empty
            };
            this.findPanelActionItem = new ActionItem(this.ribbonTab, ShowFindPanelCommand,
               global::Resources.Localizer.Translate("Find Panel"), ResourceCatalog.ViewFind_16x16, ResourceCatalog.ViewFind_32x32, true, false)
            {
                Category = global::Resources.Localizer.Translate("Data"),
                Tooltip = global::Resources.Localizer.Translate("Shows or hides the find panel."),
                TooltipFooter = string.Empty
            };
            this.autoFilterActionItem = new ActionItem(this.ribbonTab, ShowAutoFilterCommand,
                global::Resources.Localizer.Translate("Auto Filter"), ResourceCatalog.ViewAutoFilter_16x16, ResourceCatalog.ViewAutoFilter_32x32, true, false)
            {
                Category = global::Resources.Localizer.Translate("Data"),
                Tooltip = global::Resources.Localizer.Translate("Shows or hides the auto filter row."),
                TooltipFooter = string.Empty
            };
            this.filterEditorActionItem = new ActionItem(this.ribbonTab, ShowFilterEditorCommand,
                global::Resources.Localizer.Translate("Filter Editor"), ResourceCatalog.ViewFilterEditor_16x16, ResourceCatalog.ViewFilterEditor_32x32, false, false)
            {
                Category = global::Resources.Localizer.Translate("Data"),
                Tooltip = global::Resources.Localizer.Translate("Shows or hides the filter editor."),
                TooltipFooter = string.Empty
            };
            this.resetGridActionItem = new ActionItem(this.ribbonTab, ResetGridCommand,
                global::Resources.Localizer.Translate("Reset Customizations"), ResourceCatalog.ViewResetGrid_16x16, ResourceCatalog.ViewResetGrid_32x32, false, false)
            {
                Category = global::Resources.Localizer.Translate("Grid View"),
                Tooltip = global::Resources.Localizer.Translate("Reset customizations (like grouping)."),
                TooltipFooter = string.Empty
            };

            // Only the start, stop, restart, details and auto-refresh items are added to the
            // PluginChangeCommands and PluginActions lists. Each of them goes into both lists.
            this.ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(startServiceActionItem);
            this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(startServiceActionItem);

            this.ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(stopServiceActionItem);
            this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(stopServiceActionItem);

            this.ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(restartServiceActionItem);
            this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(restartServiceActionItem);

            this.ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(detailsActionItem);
            this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(detailsActionItem);

            this.ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(autoRefreshActionItem);
            this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(autoRefreshActionItem);

        }
    }
}
