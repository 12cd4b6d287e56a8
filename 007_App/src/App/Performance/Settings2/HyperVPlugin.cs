using ActionGroups;
using Actions;
using App.Connections.Model;
using App.Dashboard;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Import.Csv;
using App.Import.Settings2;
using App.Logging;
using App.Pages;
using App.RemoteTunnels;
using App.Resources;
using App.ServerConfiguration;
using App.Web.Pages;
using gallelia.DradaVik.Plugins.HyperV;
using gallelia.DradaVik.Shell;
using DisplayOptions;
using ns6;
using Resources;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using UiHelpers;
using UiLocalizer = Resources.Localizer;
using ResourceLocalizer = Resources.Localizer;

namespace App.Performance.Settings2
{
    internal class HyperVPlugin : IConnectionPlugin, IPlugin
    {
        private RibbonTab ribbonTab;
        private ActionItem autoRefreshAction;
        private ActionItem columnChooserAction;
        private ActionItem groupByBoxAction;
        private ActionItem bestFitAction;
        private ActionItem findPanelAction;
        private ActionItem autoFilterAction;
        private ActionItem filterEditorAction;
        private ActionItem resetGridAction;
        private ActionItem refreshAction;
        private ActionItem startAction;
        private ActionItem stopAction;
        private ActionItem saveStateAction;
        private ActionItem pauseAction;
        private ActionItem connectAdHocAction;
        public static HyperVPluginSettings PluginSettings;
        public static Guid PluginGuid;

        private int ribbonCommandId;

        #region IRoyalPlugin Members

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
        /// Returns the current id and then advances it, so ids are handed out consecutively. For
        /// example, with RibbonCommandId at 10 this returns 10 and leaves 11 for the next caller.
        /// </summary>
        public int NextRibbonCommandId()
        {
            int result = this.RibbonCommandId;
            this.RibbonCommandId = result + 1;
            return result;
        }

        public const string ModuleName = "RoyalServer.ManagementEndpoint.Module.HyperV";
        public const string GetInstances = "GetInstances";
        public const string StopInstance = "StopInstance";
        public const string StartInstance = "StartInstance";
        public const string PauseInstance = "PauseInstance";
        public const string SaveStateOfInstance = "SaveStateOfInstance";
        public const string ConnectAdhocToInstance = "ConnectAdhocToInstance";
        /// <summary>
        /// Commands with the "Change;" prefix are view and grid commands. The unprefixed names
        /// identify operations on a guest instance. Each is used as the command id of its ribbon
        /// action.
        /// </summary>
        public const string ChangeToggleSampling = "Change;ToggleSampling";
        public const string ChangeShowColumnChooser = "Change;ShowColumnChooser";
        public const string ChangeShowGroupByBox = "Change;ShowGroupByBox";
        public const string ChangeBestFit = "Change;BestFit";
        public const string ChangeShowFindPanel = "Change;ShowFindPanel";
        public const string ChangeShowAutoFilter = "Change;ShowAutoFilter";
        public const string ChangeShowFilterEditor = "Change;ShowFilterEditor";
        public const string ChangeResetGrid = "Change;ResetGrid";
        public const string ChangeRefresh = "Change;Refresh";

        /// <summary>
        /// Returns the unique GUID of the plugin. This is the most important part of the plugin as it is used as key in the configuration file.
        /// </summary>
        public Guid PluginID
        {
            get
            {
                // This fixed GUID is the key under which the plugin's settings are loaded and
                // saved. Changing it would leave previously saved settings unreachable.
                return Guid.Parse("1372045D-DCFD-4E89-8EC7-45D8EA0A339E");
            }
        }

        public bool CanHandleMultipleURIs
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Get the uri argument id
        /// </summary>
        public string CommandArgumentId
        {
            get
            {
                // This is the argument id used to recognise URIs meant for this plugin. Because
                // CanHandleMultipleURIs is true, several of them may be passed together.
                return "hyperv";
            }
        }

        public string Category
        {
            get
            {
                return Localizer.Translate("Management");
            }
        }

        public string PluginName
        {
            get
            {
                return Localizer.Translate("Hyper-V");
            }
        }

        /// <summary>
        /// Returns the plugin description which will be used as description inside property grids.
        /// </summary>
        public string Description
        {
            get
            {
                return Localizer.Translate("Displays Hyper-V guest instances from remote Hyper-V hosts.");
            }
        }

        /// <summary>
        /// Returns the plugin vendor (company name) which will be used as text inside property grids.
        /// </summary>
        public string Vendor
        {
            get
            {
                return ResourceCatalog.Vendor;
            }
        }

        /// <summary>
        /// Returns the company website.
        /// </summary>
        public string VendorURL
        {
            get
            {
                return ResourceCatalog.VendorURL;
            }
        }

        /// <summary>
        /// Returns the mail address support.
        /// </summary>
        public string SupportAddress
        {
            get
            {
                return ResourceCatalog.SupportAddress;
            }
        }

        /// <summary>
        /// Returns the help topic which will be opened if the more info button will be pressed inside property pages.
        /// </summary>
        public HelpTopic HelpTopic
        {
            get
            {
                return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceHyperV);
            }
        }

        /// <summary>
        /// Major version number of the application.
        /// </summary>
        public int MajorVersion
        {
            get
            {
                // The version reported is that of the entry assembly, which is the host
                // application, not this plugin's assembly.
                return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Major;
            }
        }

        /// <summary>
        /// Minor version number of the application.
        /// </summary>
        public int MinorVersion
        {
            get
            {
                return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Minor;
            }
        }

        /// <summary>
        /// Build number of the application.
        /// </summary>
        public int Build
        {
            get
            {
                return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Build;
            }
        }

        /// <summary>
        /// Revision number of the application.
        /// </summary>
        public int Revision
        {
            get
            {
                return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Revision;
            }
        }

        /// <summary>
        /// Returns the object type as string that the plugin can handle. It is a small identifier that is used as RoyalOjectType inside RoyalObjects.
        /// </summary>
        public string ObjectType
        {
            get
            {
                // This identifier must match the object type stored in documents for
                // RoyalHyperVConnection objects, otherwise saved connections are not matched to
                // this plugin.
                return "RoyalHyperVConnection";
            }
        }

        /// <summary>
        /// Returns the plugin icon that will be diplayed inside the title bar of the external window.
        /// </summary>
        public Icon ExternalWindowIcon
        {
            get
            {
                return PluginImages.RoyalHyperVConnection;
            }
        }

        /// <summary>
        /// Returns the plugin icon that will be used inside the ui.
        /// </summary>
        public Image DefaultIcon16
        {
            get
            {
                return PluginImages.RoyalHyperVConnection_16x16;
            }
        }

        /// <summary>
        /// Returns the plugin icon that will be used inside the ui.
        /// </summary>
        public Image DefaultIcon32
        {
            get
            {
                return PluginImages.RoyalHyperVConnection_32x32;
            }
        }

        /// <summary>
        /// Returns the plugin icon that will be used inside the ui.
        /// </summary>
        public Image DefaultIcon48
        {
            get
            {
                return PluginImages.RoyalHyperVConnection_48x48;
            }
        }

        /// <summary>
        /// Returns the plugin icon that will be used inside the ui.
        /// </summary>
        public Image PluginIcon16
        {
            get
            {
                return PluginImages.RoyalHyperVConnection_16x16;
            }
        }

        /// <summary>
        /// Returns the plugin icon that will be used inside the ui.
        /// </summary>
        public Image PluginIcon32
        {
            get
            {
                return PluginImages.RoyalHyperVConnection_32x32;
            }
        }

        /// <summary>
        /// Returns the plugin icon that will be used inside the ui.
        /// </summary>
        public Image PluginIcon48
        {
            get
            {
                return PluginImages.RoyalHyperVConnection_48x48;
            }
        }

        /// <summary>
        /// Gets the active icon16 depending on the open type.
        /// </summary>
        public Image ActiveIcon16
        {
            get
            {
                return PluginImages.RoyalHyperVConnection_16x16;
            }
        }

        /// <summary>
        /// Gets the inactive icon16 depending on the open type.
        /// </summary>
        public Image InactiveIcon16
        {
            get
            {
                // A new disabled-looking copy of the 16x16 icon is built on every read.
                return ImageHelper.ToDisabledImage(PluginImages.RoyalHyperVConnection_16x16);
            }
        }

        public Image TemplateIcon16
        {
            get
            {
                return PluginImages.RoyalHyperVConnectionTemplate_16x16;
            }
        }

        public Image TemplateIcon32
        {
            get
            {
                return PluginImages.RoyalHyperVConnectionTemplate_32x32;
            }
        }

        public Image TemplateIcon48
        {
            get
            {
                return PluginImages.RoyalHyperVConnectionTemplate_48x48;
            }
        }

        /// <summary>
        /// Should a Ad-Hoc connect element be created
        /// </summary>
        public bool CreateAdHocConnect
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns whether the plugin can handle the object passed as parameter.
        /// </summary>
        /// <param name="royalBase">RoyalObject that needs to be checked.</param>
        public bool CanHandle(RoyalBase royalBase)
        {
            // True only for RoyalHyperVConnection objects, including derived types. A null
            // argument gives false.
            return royalBase is RoyalHyperVConnection;
        }

        /// <summary>
        /// Returns the plugin specific ConnectionClientBase Object. This will be used for implementing the behavior without a dependency to a specific UI.
        /// </summary>
        public ConnectionClientBase CreateConnectionClient()
        {
            return new ConnectionClient();
        }

        public DashboardBase CreateDashboard()
        {
            return new HyperVDashboard();
        }

        /// <summary>
        /// Returns the plugin specific propertypage Objects
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            // The generic plugin page is hidden. Hyper-V settings are offered through the two
            // property pages and the dashboard page listed here.
            return new PageVisibility
            {
                CredentialsVisible = true,
                WindowModeVisible = true,
                TasksVisible = true,
                DashboardVisible = true,
                ManagementEndpointVisible = true,
                PluginVisible = false,
                PropertyPages = 
                {
                    new DashboardPageEntry(new Func<PropertyPageBase>(HyperVConnectionPage.CreatePage), HyperVConnectionPage.GetPageTypeName(), HyperVConnectionPage.GetPageTypeName(), HyperVConnectionPage.GetPageIcon()),
                    new DashboardPageEntry(new Func<PropertyPageBase>(DisplayOptionsPage5.Create), DisplayOptionsPage5.GetPageTitle(), HyperVConnectionPage.GetPageTypeName(), DisplayOptionsPage5.GetPageIcon())
                },
                DashboardPage = new DashboardPageEntry(new Func<PropertyPageBase>(DashboardPage2.CreatePage), DashboardPage2.GetPageName(), string.Empty, DashboardPage2.GetPageIcon())
            };
        }

        /// <summary>
        /// Returns the plugin specific export fields.
        /// </summary>
        public List<string> GetExportFields()
        {
            // The list is split on commas only, without trimming. "Name,Host" gives two fields,
            // while "Name, Host" gives "Name" and " Host". An empty setting yields a list holding
            // one empty string, not an empty list.
            return PluginSettings.ExportFields.Split(',').ToList<string>();
        }

        /// <summary>
        /// Returns the plugin specific import fields.
        /// </summary>
        public List<string> GetImportFields()
        {
            // Same splitting rules as GetExportFields: commas only, no trimming, and an empty
            // setting gives one empty entry.
            return PluginSettings.ImportFields.Split(',').ToList<string>();
        }

        /// <summary>
        /// Returns the ribbon tab of the plugin.
        /// </summary>
        public RibbonTab GetActionsTab()
        {
            return this.ribbonTab;
        }
        #endregion

        #region Constructor
        public HyperVPlugin()
        {
            PluginGuid = PluginID;
            // PluginGuid must be set before anything else, because SaveSettings later stores under
            // PluginGuid rather than PluginID. The settings are static, so every instance of this
            // class shares the last loaded copy.
            PluginSettings = SettingsStorage.LoadSettings<HyperVPluginSettings>(PluginID, PluginName);
            this.ribbonTab = new RibbonTab();
            // CreateRibbonActions replaces ribbonTab with a new tab. The prompt-for-credentials
            // check state is therefore applied on the next line, so that it lands on the tab
            // GetActionsTab actually returns and not on the one created just above.
            this.CreateRibbonActions();
            this.ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = PluginSettings.PromptForCredentials;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Every state-changing action is disabled first and only re-enabled when all of these
        /// hold: exactly one item is selected, it is a RoyalHyperVConnection, and it is connected.
        /// Passing forceDisable as true forces everything to stay disabled. An empty list, a
        /// multi-selection or a disconnected connection all leave the actions off.
        /// </summary>
        public void UpdateActionStates(List<RoyalBase> selectedObjects, string context = "", bool forceDisable = false)
        {
            this.startAction.Enabled = false;
            this.stopAction.Enabled = false;
            this.saveStateAction.Enabled = false;
            this.pauseAction.Enabled = false;
            this.connectAdHocAction.Enabled = false;
            this.autoRefreshAction.Enabled = false;
            if (selectedObjects.Count != 1 || !(selectedObjects[0] is RoyalHyperVConnection) || !selectedObjects[0].IsConnected || forceDisable)
                return;
            RoyalHyperVConnection royalHyperVConnection = selectedObjects[0] as RoyalHyperVConnection;
            this.autoRefreshAction.Enabled = true;
            // The auto refresh toggle mirrors the connection's own AutoRefresh value, read through
            // TemporaryGet. Its checked state therefore follows whichever connection is selected,
            // not a plugin-wide setting.
            this.autoRefreshAction.IsChecked = royalHyperVConnection.TemporaryGet<bool>(() => ((RoyalManagementConnection)royalHyperVConnection).AutoRefresh);
            
            // ObjectState holds the live dashboard instance once data has been loaded. When it is
            // missing or of another type, auto refresh stays enabled but start, stop, save state,
            // pause and ad hoc connect remain disabled.
            HyperVInstanceView pluginInstance = royalHyperVConnection.ObjectState as HyperVInstanceView;
            if (pluginInstance == null)
                return;
            // The instance decides which operations fit the current guest state, so the ribbon
            // only offers what that instance reports as allowed.
            startAction.Enabled = pluginInstance.StartInstanceEnabled;
            stopAction.Enabled = pluginInstance.ShutDownInstanceEnabled;
            saveStateAction.Enabled = pluginInstance.SaveStateEnabled;
            pauseAction.Enabled = pluginInstance.PauseEnabled;
            connectAdHocAction.Enabled = pluginInstance.ConnectAdHocEnabled;
        }

        public PresetPageSettings GetPluginSettings()
        {
            // There are no preset pages for empty options, so callers receive null.
            return null;
        }

        /// <summary>
        /// The dashboard preset page is tied to this plugin through ObjectType.
        /// </summary>
        public PresetPageSettings GetPluginDashBoardSettings()
        {
            return new PresetPageSettings
            {
                PropertyPages =
                {
                    new PluginPageEntry(new Func<PropertyPageBase>(DashboardPage2.CreatePage), DashboardPage2.GetPageName(), string.Empty, HyperVConnectionPage.GetPageIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
                }
            };
        }

        public bool IsDashboardHidden(RoyalConnection connection)
        {
            RoyalHyperVConnection royalHyperVConnection = connection as RoyalHyperVConnection;
            if (royalHyperVConnection == null)
                return false;
            // When the connection defers to application settings, the plugin-wide AutoShowData
            // decides. Otherwise the connection's own DashboardAutoShowData value does. Any
            // connection that is not a Hyper-V connection never has auto show disabled.
            if (((RoyalConnection)royalHyperVConnection).DashboardUseAppSettings)
                return !PluginSettings.AutoShowData;
            return !((RoyalManagementConnection)royalHyperVConnection).DashboardAutoShowData;
        }

        public void SaveSettings()
        {
            // The ribbon check state is copied back into the shared settings before storing, so a
            // change made in the ribbon is persisted.
            PluginSettings.PromptForCredentials = this.ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
            SettingsStorage.SaveSettings(PluginSettings, PluginGuid, string.Empty);
        }

        #endregion

        #region Private Methods
        private void CreateRibbonActions()
        {
            ribbonTab = new RibbonTab
            {
                TabColor = Color.DarkOliveGreen
            };
            // Full screen connect and change are hidden on this tab.
            ribbonTab.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
            ribbonTab.TabActionItems.ChangeFullScreen.Visible = false;
            startAction = new ActionItem(ribbonTab, StartInstance, Localizer.Translate("Start"), PluginImages.ActionStart_16x16, PluginImages.ActionStart_32x32, false, false)
            {
                Category = Localizer.Translate("Manage Instance"),
                Tooltip = Localizer.Translate("Starts the selected Hyper-V instance(s)."),
                TooltipFooter = ""
            };

            stopAction = new ActionItem(ribbonTab, StopInstance, Localizer.Translate("Stop"), PluginImages.ActionShutdown_16x16, PluginImages.ActionShutdown_32x32, false, false)
            {
                Category = Localizer.Translate("Manage Instance"),
                Tooltip = Localizer.Translate("Stops the selected Hyper-V instance(s)."),
                TooltipFooter = ""
            };

            pauseAction = new ActionItem(ribbonTab, PauseInstance, Localizer.Translate("Pause"), PluginImages.ActionPause_16x16, PluginImages.ActionPause_32x32, false, false)
            {
                Category = Localizer.Translate("Manage Instance"),
                Tooltip = Localizer.Translate("Stops the selected Hyper-V instance(s)."),
                TooltipFooter = ""
            };

            // Environment.NewLine is inserted into the label so the ribbon shows it on two lines,
            // as "Save" over "State". The same is done for the ad hoc connect and auto refresh
            // labels.
            saveStateAction = new ActionItem(ribbonTab, SaveStateOfInstance, Localizer.Format("Save{0}State", new object[]
			{
				Environment.NewLine
			}), PluginImages.ActionSaveState_16x16, PluginImages.ActionSaveState_32x32, false, false)
            {
                Category = Localizer.Translate("Manage Instance"),
                Tooltip = Localizer.Translate("Saves the state of the selected Hyper-V instance(s)."),
                TooltipFooter = ""
            };

            connectAdHocAction = new ActionItem(ribbonTab, ConnectAdhocToInstance, Localizer.Format("Connect{0}Ad hoc", new object[]
			{
				Environment.NewLine
			}), PluginImages.ActionConnect_16x16, PluginImages.ActionConnect_32x32, false, false)
            {
                Category = Localizer.Translate("Manage Instance"),
                Tooltip = Localizer.Translate("Connects to the selected Hyper-V instance or host using Remote Desktop."),
                TooltipFooter = ""
            };

            autoRefreshAction = new ActionItem(ribbonTab, ChangeToggleSampling, Localizer.Format("Auto{0}Refresh", new object[]
			{
				Environment.NewLine
			}), ResourceCatalog.ViewAutoRefresh_16x16, ResourceCatalog.ViewAutoRefresh_32x32, true, false)
            {
                Category = Localizer.Translate("View"),
                Tooltip = Localizer.Translate("Toggle auto refresh on or off."),
                TooltipFooter = ""
            };

            refreshAction = new ActionItem(ribbonTab, ChangeRefresh, Localizer.Translate("Refresh"), ResourceCatalog.ViewRefresh_16x16, ResourceCatalog.ViewRefresh_32x32, false, false)
            {
                Category = Localizer.Translate("View"),
                Tooltip = Localizer.Translate("Refresh view."),
                TooltipFooter = ""
            };

            columnChooserAction = new ActionItem(ribbonTab, ChangeShowColumnChooser, Localizer.Translate("Column Chooser"), ResourceCatalog.ViewColumnChooser_16x16, ResourceCatalog.ViewColumnChooser_32x32, true, false)
            {
                Category = Localizer.Translate("Columns"),
                Tooltip = Localizer.Translate("Shows or hides the column chooser."),
                TooltipFooter = ""
            };

            groupByBoxAction = new ActionItem(ribbonTab, ChangeShowGroupByBox, Localizer.Translate("Group By Box"), ResourceCatalog.ViewGroupBy_16x16, ResourceCatalog.ViewGroupBy_32x32, true, false)
            {
                Category = Localizer.Translate("Columns"),
                Tooltip = Localizer.Translate("Shows or hides the group by box."),
                TooltipFooter = ""
            };

            bestFitAction = new ActionItem(ribbonTab, ChangeBestFit, Localizer.Translate("Best Fit All"), ResourceCatalog.ViewBestFit_16x16, ResourceCatalog.ViewBestFit_32x32, false, false)
            {
                Category = Localizer.Translate("Columns"),
                Tooltip = Localizer.Translate("Resizes the columns to the minimum width required to display the column's contents completely."),
                TooltipFooter = ""
            };

            findPanelAction = new ActionItem(ribbonTab, ChangeShowFindPanel, Localizer.Translate("Find Panel"), ResourceCatalog.ViewFind_16x16, ResourceCatalog.ViewFind_32x32, true, false)
            {
                Category = Localizer.Translate("Data"),
                Tooltip = Localizer.Translate("Shows or hides the find panel."),
                TooltipFooter = ""
            };

            autoFilterAction = new ActionItem(ribbonTab, ChangeShowAutoFilter, Localizer.Translate("Auto Filter"), ResourceCatalog.ViewAutoFilter_16x16, ResourceCatalog.ViewAutoFilter_32x32, true, false)
            {
                Category = Localizer.Translate("Data"),
                Tooltip = Localizer.Translate("Shows or hides the auto filter row."),
                TooltipFooter = ""
            };

            filterEditorAction = new ActionItem(ribbonTab, ChangeShowFilterEditor, Localizer.Translate("Filter Editor"), ResourceCatalog.ViewFilterEditor_16x16, ResourceCatalog.ViewFilterEditor_32x32, false, false)
            {
                Category = Localizer.Translate("Data"),
                Tooltip = Localizer.Translate("Shows or hides the filter editor."),
                TooltipFooter = ""
            };

            resetGridAction = new ActionItem(ribbonTab, ChangeResetGrid, Localizer.Translate("Reset Customizations"), ResourceCatalog.ViewResetGrid_16x16, ResourceCatalog.ViewResetGrid_32x32, false, false)
            {
                Category = Localizer.Translate("Grid View"),
                Tooltip = Localizer.Translate("Reset customizations (like grouping)."),
                TooltipFooter = ""
            };

            // Each action is added to both the change-commands and plugin-actions collections, so
            // it appears in both places, and enabling or disabling it in UpdateActionStates affects
            // both.
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(this.startAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.startAction);
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(this.stopAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.stopAction);
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(this.pauseAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.pauseAction);
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(this.saveStateAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.saveStateAction);
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(this.autoRefreshAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.autoRefreshAction);
        }
        #endregion
    }
}
