/*
 * Exposes terminal services sessions as a connection plugin: it describes the plugin, creates its
 * connection client and dashboard, and supplies the ribbon tab with its session and view actions.
 * The constructor loads the plugin-wide settings into the static PluginSettings and builds the tab
 * and its action items before anything else reads them. UpdateActionStates then enables or
 * disables the session actions from the current selection and the grid stored in the connection's
 * ObjectState. SaveSettings copies the ribbon's credentials-prompt check state back into
 * PluginSettings before persisting it, so the value loaded at startup survives a restart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using ActionGroups;
using Actions;
using App.Dashboard;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.Logging;
using App.Pages;
using App.Resources;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Plugins.TerminalServices;
using gallelia.DradaVik.Shell;
using ns23;
using ns33;
using ns6;
using Resources;
using RoyalDocumentLibrary;
using UiHelpers;
using Localizer = Resources.Localizer;
using ResourceLocalizer = Resources.Localizer;

namespace Backstage.Import
{
    internal class TerminalServicesPlugin : IConnectionPlugin, IPlugin
    {
        /// <summary>
        /// The tab returned by GetActionsTab; the constructor assigns it, then
        /// InitialisierungRibbonPageTerminalServices replaces it with the tab that holds all the
        /// action items.
        /// </summary>
        private RibbonTab _ribbonPageTerminalServices;

        /// <summary>
        /// Session actions, assigned only in InitialisierungRibbonPageTerminalServices;
        /// UpdateActionStates turns them on or off for each selection change.
        /// </summary>
        private ActionItem actionMessage;
        private ActionItem actionResetSession;
        private ActionItem actionRestartServer;

        /// <summary>
        /// Auto refresh item whose IsChecked mirrors the grid's AutoRefreshEnabled flag in
        /// UpdateActionStates.
        /// </summary>
        private ActionItem optionAutoRefresh;
        private ActionItem viewAutoFilter;

        /// <summary>
        /// View items are created on the tab but never touched by UpdateActionStates, so their
        /// enabled state is left as constructed.
        /// </summary>
        private ActionItem viewBestFit;
        private ActionItem viewColumnChooser;
        private ActionItem viewFilterEditor;
        private ActionItem viewFind;
        private ActionItem viewGroupBy;
        private ActionItem viewRefresh;
        private ActionItem viewResetGrid;
        /// <summary>
        /// Static and shared by every instance; each constructor overwrites it with freshly loaded
        /// settings, and IsDashboardHidden, the field lists and SaveSettings all read it.
        /// </summary>
        public static TerminalServicesPluginSettings PluginSettings;
        /// <summary>
        /// Copy of PluginID taken in the constructor so SaveSettings stores under the same
        /// identifier used to load.
        /// </summary>
        public static Guid CachedPluginId;
        public const string ModuleName = "RoyalServer.ManagementEndpoint.Module.TerminalServices";
        /// <summary>
        /// Session commands are plain names, while the grid and view commands below share a
        /// "Change;" prefix.
        /// </summary>
        public const string GetSessionsCommand = "GetSessions";
        public const string ResetSessionsCommand = "ResetSessions";
        public const string RestartServerCommand = "RestartServer";
        public const string SendMessageCommand = "SendMessage";
        public const string ToggleSamplingCommand = @"Change;ToggleSampling";
        public const string ShowColumnChooserCommand = @"Change;ShowColumnChooser";
        public const string ShowGroupByBoxCommand = @"Change;ShowGroupByBox";
        public const string BestFitCommand = @"Change;BestFit";
        public const string ShowFindPanelCommand = @"Change;ShowFindPanel";
        public const string ShowAutoFilterCommand = @"Change;ShowAutoFilter";
        public const string ShowFilterEditorCommand = @"Change;ShowFilterEditor";
        public const string ResetGridCommand = @"Change;ResetGrid";
        public const string RefreshCommand = @"Change;Refresh";

        private int ribbonCommandId;
        public int RibbonCommandId
        {
            get { return ribbonCommandId; }
            set { ribbonCommandId = value; }
        }

        /// <summary>
        /// Returns the current id and then advances it; with RibbonCommandId at 5 the call returns
        /// 5 and leaves 6 for the next caller.
        /// </summary>
        public int NextRibbonCommandId()
        {
            var tmp = RibbonCommandId;
            RibbonCommandId++;
            return tmp;
        }

        public TerminalServicesPlugin()
        {
            // Must run before LoadSettings reads PluginID for the same key that SaveSettings later
            // uses through CachedPluginId.
            CachedPluginId = PluginID;

            PluginSettings =
                SettingsStorage.LoadSettings<TerminalServicesPluginSettings>(PluginID, PluginName);

            _ribbonPageTerminalServices = new RibbonTab();

            // Builds the action items; it must run before the next statement because that
            // statement dereferences the tab's action items.
            InitialisierungRibbonPageTerminalServices();

            // Runs after the tab is built, so it sets the check state on the tab that
            // GetActionsTab returns.
            _ribbonPageTerminalServices.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked =
                PluginSettings.PromptForCredentials;
        }

        public Guid PluginID
        {
            // Parsed on every access, but always yields the same fixed identifier.
            get { return Guid.Parse("B342C45C-464B-4E57-A365-4138BCFBDFE9"); }
        }

        public bool CanHandleMultipleURIs
        {
            get { return true; }
        }

        /// <summary>
        /// Holds two identifiers in one string, separated by a semicolon.
        /// </summary>
        public string CommandArgumentId
        {
            get { return "terminalservices;termsvc"; }
        }

        #region Information

        public string Category
        {
            get { return Localizer.Translate("Management"); }
        }

        public string PluginName
        {
            get { return Localizer.Translate("Terminal Services"); }
        }

        public string Description
        {
            get { return Localizer.Translate("Displays terminal services sessions from remote computers running terminal services."); }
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
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceTerminalServices); }
        }

        public int MajorVersion
        {
            // The version parts come from the process entry assembly, so they report the host
            // application's version rather than a separate plugin version.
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

        #region Icons

        public string ObjectType
        {
            get { return "RoyalTerminalServicesConnection"; }
        }

        public Icon ExternalWindowIcon
        {
            get { return Images2.RoyalTerminalServicesConnection; }
        }

        public Image DefaultIcon16
        {
            get { return Images2.RoyalTerminalServicesConnection_16x16; }
        }

        public Image DefaultIcon32
        {
            get { return Images2.RoyalTerminalServicesConnection_32x32; }
        }

        public Image DefaultIcon48
        {
            get { return Images2.RoyalTerminalServicesConnection_48x48; }
        }

        public Image PluginIcon16
        {
            get { return Images2.RoyalTerminalServicesConnection_16x16; }
        }

        public Image PluginIcon32
        {
            get { return Images2.RoyalTerminalServicesConnection_32x32; }
        }

        public Image PluginIcon48
        {
            get { return Images2.RoyalTerminalServicesConnection_48x48; }
        }

        public Image ActiveIcon16
        {
            get { return Images2.RoyalTerminalServicesConnection_16x16; }
        }

        public Image InactiveIcon16
        {
            // Derived on each access from the 16 pixel icon through ImageHelper.ToDisabledImage.
            get { return ImageHelper.ToDisabledImage(Images2.RoyalTerminalServicesConnection_16x16); }
        }

        public Image TemplateIcon16
        {
            get { return Images2.RoyalTerminalServicesConnectionTemplate_16x16; }
        }

        public Image TemplateIcon32
        {
            get { return Images2.RoyalTerminalServicesConnectionTemplate_32x32; }
        }

        public Image TemplateIcon48
        {
            get { return Images2.RoyalTerminalServicesConnectionTemplate_48x48; }
        }

        #endregion

        public bool CreateAdHocConnect
        {
            get { return true; }
        }

        public bool CanHandle(RoyalBase obj)
        {
            // True for RoyalTerminalServicesConnection and any type derived from it; every other
            // object is rejected.
            return obj is RoyalTerminalServicesConnection;
        }

        public ConnectionClientBase CreateConnectionClient()
        {
            return new ConnectionClient();
        }

        public DashboardBase CreateDashboard()
        {
            return new TerminalServicesDashboard();
        }

        public PageVisibility GetPropertyPageContainerInformation()
        {
            var terminalControlPlane = new PageVisibility();

            terminalControlPlane.CredentialsVisible = true;
            terminalControlPlane.WindowModeVisible = true;
            terminalControlPlane.TasksVisible = true;
            terminalControlPlane.DashboardVisible = true;
            terminalControlPlane.ManagementEndpointVisible = true;
            terminalControlPlane.PluginVisible = true;

            // Both property pages pass TerminalServicesPage's title as their third argument, while
            // the dashboard entry below passes an empty string there.
            terminalControlPlane.PropertyPages.Add(
                new DashboardPageEntry(() => TerminalServicesPage.Create(), TerminalServicesPage.GetPageTitle(),
                    TerminalServicesPage.GetPageTitle(), TerminalServicesPage.GetPageImage()));

            terminalControlPlane.PropertyPages.Add(
                new DashboardPageEntry(() => global::Actions.DisplayOptionsPage2.CreatePage(), global::Actions.DisplayOptionsPage2.GetTitle(),
                    TerminalServicesPage.GetPageTitle(), global::Actions.DisplayOptionsPage2.GetIcon()));

            terminalControlPlane.DashboardPage = new DashboardPageEntry(() => global::ns33.DashboardPage2.CreatePage(),
                global::ns33.DashboardPage2.GetPageTitle(), string.Empty,
                global::ns33.DashboardPage2.GetPageIcon());

            return terminalControlPlane;
        }

        public List<string> GetExportFields()
        {
            // Splits the comma-separated setting on ','; for example "Name,State" yields ["Name",
            // "State"], and an empty setting yields a list with one empty string.
            return PluginSettings.ExportFields.Split(",".ToCharArray()[0]).ToList();
        }

        public List<string> GetImportFields()
        {
            return PluginSettings.ImportFields.Split(",".ToCharArray()[0]).ToList();
        }

        public RibbonTab GetActionsTab()
        {
            return _ribbonPageTerminalServices;
        }

        public void UpdateActionStates(List<RoyalBase> selectedObjects, string footerText = "",
            bool clearState = false)
        {
            // Everything is disabled first so that each early return below leaves all four items
            // off.
            actionMessage.Enabled = false;
            actionResetSession.Enabled = false;
            actionRestartServer.Enabled = false;
            optionAutoRefresh.Enabled = false;

            // The Count check comes first so indexing [0] never runs on an empty list; a
            // multi-selection, another object type, a disconnected connection or clearState all
            // stop here.
            if ((selectedObjects.Count != 1) || !(selectedObjects[0] is RoyalTerminalServicesConnection) ||
                !selectedObjects[0].IsConnected || clearState)
            {
                return;
            }

            var obj = selectedObjects[0] as RoyalTerminalServicesConnection;
            // Auto refresh depends only on having one connected terminal services connection, so
            // it is enabled before the grid is checked.
            optionAutoRefresh.Enabled = true;

            // The grid is found through the connection's ObjectState; if that holds anything else,
            // the three session actions stay disabled.
            var gridControlTerminalServices = obj.ObjectState as GridControlTerminalServices;

            if (gridControlTerminalServices == null)
            {
                return;
            }

            actionMessage.Enabled = gridControlTerminalServices.SendMessageEnabled;
            actionResetSession.Enabled = gridControlTerminalServices.ResetSessionEnabled;
            actionRestartServer.Enabled = gridControlTerminalServices.RestartServerEnabled;
            // The check state follows the grid, so switching between connections shows each one's
            // own auto refresh setting.
            optionAutoRefresh.IsChecked = gridControlTerminalServices.AutoRefreshEnabled;
        }

        public PresetPageSettings GetPluginSettings()
        {
            // Returns no preset settings object; only GetPluginDashBoardSettings supplies a page.
            return null;
        }

        public PresetPageSettings GetPluginDashBoardSettings()
        {
            return new PresetPageSettings
            {
                PropertyPages =
                {
                    new PluginPageEntry(() => global::ns33.DashboardPage2.CreatePage(),
                        global::ns33.DashboardPage2.GetPageTitle(), string.Empty, TerminalServicesPage.GetPageImage(),
                        PluginPageEntry.PluginKind.Unspecified, ObjectType)
                }
            };
        }

        /// <summary>
        /// Returns whether the dashboard should start hidden, which is the inverse of the
        /// applicable auto-show flag.
        /// </summary>
        public bool IsDashboardHidden(RoyalConnection royalConnection)
        {
            if (!(royalConnection is RoyalTerminalServicesConnection))
            {
                // Other connection types never have their dashboard hidden by this plugin.
                return false;
            }

            var royalTerminalServicesConnection = royalConnection as RoyalTerminalServicesConnection;

            // When the connection defers to application settings, the plugin-wide flag decides:
            // AutoShowData false gives true, meaning hidden.
            if (royalTerminalServicesConnection.DashboardUseAppSettings)
            {
                return !PluginSettings.AutoShowData;
            }

            // Otherwise the connection's own DashboardAutoShowData decides, inverted the same way.
            return !royalTerminalServicesConnection.DashboardAutoShowData;
        }

        public void SaveSettings()
        {
            // Reads the ribbon check state at save time, so a toggle made by the user since
            // startup is what gets persisted.
            PluginSettings.PromptForCredentials =
                _ribbonPageTerminalServices.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;

            SettingsStorage.SaveSettings(PluginSettings, CachedPluginId, "");
        }

        private void InitialisierungRibbonPageTerminalServices()
        {
            // Replaces the tab from the constructor with a new magenta tab, so the items created
            // below belong to the object GetActionsTab returns.
            _ribbonPageTerminalServices = new RibbonTab
            {
                TabColor = Color.DarkMagenta
            };
            // Full screen options are hidden on this tab's shared items.
            _ribbonPageTerminalServices.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
            _ribbonPageTerminalServices.TabActionItems.ChangeFullScreen.Visible = false;

            #region RibbonItems

            // Localizer.Format puts Environment.NewLine into the label, so "Send{0}Message" shows
            // as two lines, "Send" above "Message".
            actionMessage = new ActionItem(_ribbonPageTerminalServices, SendMessageCommand,
                Localizer.Format("Send{0}Message", Environment.NewLine), Images2.ActionMessage_16x16,
                Images2.ActionMessage_32x32, false, false)
            {
                Category = Localizer.Translate("Manage Sessions"),
                Tooltip = Localizer.Translate("Sends a message to the selected terminal session(s)."),
                TooltipFooter = ""
            };

            // The footer warns that a reset acts like a forced log off and unsaved data in the
            // selected session may be lost.
            actionResetSession = new ActionItem(_ribbonPageTerminalServices, ResetSessionsCommand,
                Localizer.Format("Reset{0}Session", Environment.NewLine), Images2.ActionResetSession_16x16,
                Images2.ActionResetSession_32x32, false, false)
            {
                Category = Localizer.Translate("Manage Sessions"),
                Tooltip = Localizer.Translate("Resets the selected terminal session(s)."),
                TooltipFooter =
                    Localizer.Translate(
                        "Warning: Resetting the session is like a forced log off. Unsaved user data of the selected session may get lost.")
            };

            // The footer warns that restarting ends every session on the server, not just the
            // selected one.
            actionRestartServer = new ActionItem(_ribbonPageTerminalServices, RestartServerCommand,
                Localizer.Format("Restart{0}Server", Environment.NewLine),
                Images2.ActionRestartServer_16x16, Images2.ActionRestartServer_32x32, false, false)
            {
                Category = Localizer.Translate("Manage Sessions"),
                Tooltip = Localizer.Translate("Restarts the server of the selected session."),
                TooltipFooter =
                    Localizer.Translate(
                        "Warning: Restarting the server will end all sessions of the server. Unsaved user data of those sessions may get lost.")
            };

            // Its fifth constructor argument is true, unlike the three session actions above;
            // UpdateActionStates sets this item's IsChecked.
            optionAutoRefresh = new ActionItem(_ribbonPageTerminalServices, ToggleSamplingCommand,
                Localizer.Format("Auto{0}Refresh", Environment.NewLine),
                ResourceCatalog.ViewAutoRefresh_16x16, ResourceCatalog.ViewAutoRefresh_32x32,
                true, false)
            {
                Category = Localizer.Translate("View"),
                Tooltip = Localizer.Translate("Toggle auto refresh on or off."),
                TooltipFooter = ""
            };

            viewRefresh = new ActionItem(_ribbonPageTerminalServices, RefreshCommand,
                Localizer.Translate("Refresh"), ResourceCatalog.ViewRefresh_16x16,
                ResourceCatalog.ViewRefresh_32x32, false, false)
            {
                Category = Localizer.Translate("View"),
                Tooltip = Localizer.Translate("Refresh view."),
                TooltipFooter = ""
            };

            // Column chooser, group by box, find panel and auto filter are also created with true
            // as the fifth argument; best fit, filter editor, refresh and reset are created with
            // false.
            viewColumnChooser = new ActionItem(_ribbonPageTerminalServices, ShowColumnChooserCommand,
                Localizer.Translate("Column Chooser"), ResourceCatalog.ViewColumnChooser_16x16, ResourceCatalog.ViewColumnChooser_32x32,
                true, false)
            {
                Category = Localizer.Translate("Columns"),
                Tooltip = Localizer.Translate("Shows or hides the column chooser."),
                TooltipFooter = ""
            };

            viewGroupBy = new ActionItem(_ribbonPageTerminalServices, ShowGroupByBoxCommand,
                Localizer.Translate("Group By Box"), ResourceCatalog.ViewGroupBy_16x16, ResourceCatalog.ViewGroupBy_32x32, true, false)
            {
                Category = Localizer.Translate("Columns"),
                Tooltip = Localizer.Translate("Shows or hides the group by box."),
                TooltipFooter = ""
            };

            viewBestFit = new ActionItem(_ribbonPageTerminalServices, BestFitCommand,
                Localizer.Translate("Best Fit All"), ResourceCatalog.ViewBestFit_16x16, ResourceCatalog.ViewBestFit_32x32, false, false)
            {
                Category = Localizer.Translate("Columns"),
                Tooltip =
                    Localizer.Translate("Resizes the columns to the minimum width required to display the column's contents completely."),
                TooltipFooter = ""
            };

            viewFind = new ActionItem(_ribbonPageTerminalServices, ShowFindPanelCommand,
                Localizer.Translate("Find Panel"), ResourceCatalog.ViewFind_16x16, ResourceCatalog.ViewFind_32x32,
                true, false)
            {
                Category = Localizer.Translate("Data"),
                Tooltip = Localizer.Translate("Shows or hides the find panel."),
                TooltipFooter = ""
            };

            viewAutoFilter = new ActionItem(_ribbonPageTerminalServices, ShowAutoFilterCommand,
                Localizer.Translate("Auto Filter"), ResourceCatalog.ViewAutoFilter_16x16, ResourceCatalog.ViewAutoFilter_32x32,
                true, false)
            {
                Category = Localizer.Translate("Data"),
                Tooltip = Localizer.Translate("Shows or hides the auto filter row."),
                TooltipFooter = ""
            };

            viewFilterEditor = new ActionItem(_ribbonPageTerminalServices, ShowFilterEditorCommand,
                Localizer.Translate("Filter Editor"), ResourceCatalog.ViewFilterEditor_16x16,
                ResourceCatalog.ViewFilterEditor_32x32, false, false)
            {
                Category = Localizer.Translate("Data"),
                Tooltip = Localizer.Translate("Shows or hides the filter editor."),
                TooltipFooter = ""
            };

            viewResetGrid = new ActionItem(_ribbonPageTerminalServices, ResetGridCommand,
                Localizer.Translate("Reset Customizations"), ResourceCatalog.ViewResetGrid_16x16, ResourceCatalog.ViewResetGrid_32x32, false, false)
            {
                Category = Localizer.Translate("Grid View"),
                Tooltip = Localizer.Translate("Reset customizations (like grouping)."),
                TooltipFooter = ""
            };

            #endregion

            #region Application

            // Each of the three session actions and auto refresh is added to both
            // PluginChangeCommands and PluginActions; the view items are not added to either list
            // here.
            _ribbonPageTerminalServices.TabActionItems.PluginChangeCommands.ActionItems.Add(actionMessage);
            _ribbonPageTerminalServices.TabActionItems.PluginActions.ActionItems.Add(actionMessage);
            _ribbonPageTerminalServices.TabActionItems.PluginChangeCommands.ActionItems.Add(actionResetSession);
            _ribbonPageTerminalServices.TabActionItems.PluginActions.ActionItems.Add(actionResetSession);
            _ribbonPageTerminalServices.TabActionItems.PluginChangeCommands.ActionItems.Add(actionRestartServer);
            _ribbonPageTerminalServices.TabActionItems.PluginActions.ActionItems.Add(actionRestartServer);

            _ribbonPageTerminalServices.TabActionItems.PluginChangeCommands.ActionItems.Add(optionAutoRefresh);
            _ribbonPageTerminalServices.TabActionItems.PluginActions.ActionItems.Add(optionAutoRefresh);

            #endregion
        }
    }
}
