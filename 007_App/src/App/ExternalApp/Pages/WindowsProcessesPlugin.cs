/*
 * Adds a connection type for Windows processes to the host's plugin system. It reports identity,
 * icons and version, accepts only RoyalWindowsProcessesConnection objects, and creates that type's
 * client, dashboard and property pages. It also owns one ribbon tab of actions. The constructor
 * loads the plugin settings into a static field, builds the tab and its items, then copies the
 * PromptForCredentials setting onto the tab's checkbox; SaveSettings copies that checkbox back and
 * writes the settings out under the static GUID. UpdateActionStates switches the Terminate Process
 * and Auto Refresh items on or off for the current selection, reading the selected connection and
 * the grid control held in its ObjectState.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using ActionGroups;
using Actions;
using App.Dialogs;
using App.Extensions;
using App.Import.Csv;
using App.Import.Settings2;
using App.Pages;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using ns6;
using Resources;
using RoyalDocumentLibrary;
using UiHelpers;
using Localizer = Resources.Localizer;

namespace App.ExternalApp.Pages
{
    /// <summary>
    /// Instance state is the ribbon tab and its ten action items. The settings object and GUID are
    /// static, so constructing a second instance reloads them and replaces what the first instance
    /// loaded.
    /// </summary>
    internal class WindowsProcessesPlugin : IConnectionPlugin, IPlugin
    {
        /// <summary>
        /// GetActionsTab hands out this tab. After construction it holds the tab built inside
        /// CreateRibbonItems, not the one the constructor assigns first.
        /// </summary>
        private RibbonTab _commandRibbonContext;
        /// <summary>
        /// Auto Refresh item. UpdateActionStates disables it on every call, and only
        /// ToggleAutoRefreshTemporaryAction turns it back on and sets its check.
        /// </summary>
        private ActionItem _sharedActionTogglAutoRefresh;
        private ActionItem _sharedActionToggleColumnChooser;
        private ActionItem _sharedActionToggleGroupByBox;
        private ActionItem _sharedActionBestFit;
        private ActionItem _sharedActionToggleFindPanel;
        private ActionItem _sharedActionToggleAutoFilterRow;
        private ActionItem _sharedActionToggleFilterEditor;
        private ActionItem _sharedActionResetGridView;
        private ActionItem _sharedActionRefreshView;
        /// <summary>
        /// Terminate Process item. It is enabled only while a single connected selection has a grid
        /// control whose TerminateProcessEnabled is true.
        /// </summary>
        private ActionItem _sharedActionTerminateProcess;

        /// <summary>
        /// Shared by every instance. It is read by the export and import field lists,
        /// IsDashboardHidden and SaveSettings, and each constructor call reloads and overwrites it.
        /// </summary>
        public static WindowsProcessesPluginSettings settings;
#pragma warning disable 414
        /// <summary>
        /// Holds the same value PluginID returns. SaveSettings uses this static copy as the key
        /// when it writes the settings.
        /// </summary>
        public static Guid pluginGuid;
#pragma warning restore 414
        #region Constructors

        /// <summary>
        /// The order of steps matters. Settings must be loaded before the credential checkbox is
        /// set from them, and the checkbox must be set after CreateRibbonItems, because that call
        /// replaces the tab.
        /// </summary>
        public WindowsProcessesPlugin()
        {
            pluginGuid = PluginID;
            // Loads by PluginID and the translated PluginName, so the name passed here depends on
            // the translation in effect. SaveSettings passes the GUID and an empty string instead.
            settings = SettingsStorage.LoadSettings<WindowsProcessesPluginSettings>(PluginID, PluginName);
            // CreateRibbonItems replaces this tab with a new dark magenta one, so nothing set on
            // this instance survives that call.
            _commandRibbonContext = new RibbonTab();
            CreateRibbonItems();
            // Must run after CreateRibbonItems. Setting the check before it would put the value on
            // the tab that gets discarded.
            _commandRibbonContext.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = settings.PromptForCredentials;
        }
        #endregion
        #region Plugin Information

        public Guid PluginID
        {
            // Parsed again on each read but always to the same value; it is the key used to load
            // this plugin's settings.
            get { return Guid.Parse("6C98BB2B-13EE-4598-84F4-4B9E857BE594"); }
        }

        public bool CanHandleMultipleURIs
        {
            get { return true; }
        }

        public string CommandArgumentId
        {
            // A single string holding two names separated by a semicolon; no splitting happens
            // here.
            get { return "windowsprocesses;winproc"; }
        }

        public string Category
        {
            // Category, name and description go through Localizer.Translate on every read, so the
            // returned text is whatever the localizer gives at that moment.
            get { return global::Resources.Localizer.Translate("Management"); }
        }

        public string PluginName
        {
            get { return global::Resources.Localizer.Translate("Windows Processes"); }
        }

        public string Description
        {
            get { return global::Resources.Localizer.Translate("Displays running Windows processes from remote computers."); }
        }

        /// <summary>
        /// Vendor, link and support address come from shared ResourceCatalog entries rather than
        /// this plugin's own resource class.
        /// </summary>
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

        public global::App.Logging.HelpTopic HelpTopic
        {
            get { return global::App.Logging.HelpTopic.GetHelpTopic(global::App.Logging.HelpTopic.HelpPage.ReferenceWindowsProcesses); }
        }

        /// <summary>
        /// All four version parts come from the entry assembly, the executable that started the
        /// process, not from the assembly containing this class. They therefore report the host
        /// application's version.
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

        public string ObjectType
        {
            // The type name string for this plugin's connection objects;
            // GetPluginDashBoardSettings passes it as the last argument of its page entry.
            get { return "RoyalWindowsProcessesConnection"; }
        }

        public Icon ExternalWindowIcon
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnection; }
        }

        /// <summary>
        /// The default, plugin and active 16-pixel icons all reuse one resource image. Only the
        /// template icons use separate resources.
        /// </summary>
        public Image DefaultIcon16
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnection_16x16; }
        }

        public Image DefaultIcon32
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnection_32x32; }
        }

        public Image DefaultIcon48
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnection_48x48; }
        }

        public Image PluginIcon16
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnection_16x16; }
        }

        public Image PluginIcon32
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnection_32x32; }
        }

        public Image PluginIcon48
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnection_48x48; }
        }

        public Image ActiveIcon16
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnection_16x16; }
        }

        public Image InactiveIcon16
        {
            // Derived from the normal 16x16 icon through ImageHelper.ToDisabledImage on each read,
            // instead of coming from a separate resource.
            get { return ImageHelper.ToDisabledImage(WindowsProcessesResources.RoyalWindowsProcessesConnection_16x16); }
        }

        public Image TemplateIcon16
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnectionTemplate_16x16; }
        }

        public Image TemplateIcon32
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnectionTemplate_32x32; }
        }

        public Image TemplateIcon48
        {
            get { return WindowsProcessesResources.RoyalWindowsProcessesConnectionTemplate_48x48; }
        }

        public bool CreateAdHocConnect
        {
            get { return true; }
        }

        #endregion
        #region Plugin Methods

        public bool CanHandle(RoyalBase obj)
        {
            // True for RoyalWindowsProcessesConnection or a subclass. A null argument gives false,
            // because the 'is' test is false for null.
            return obj is RoyalWindowsProcessesConnection;
        }

        public ConnectionClientBase CreateConnectionClient()
        {
            // The client is a page type from another namespace; the same name is used for the
            // options page in GetPropertyPageContainerInformation.
            return new global::App.ButtonPainting.WindowsProcessesPage();
        }

        public DashboardBase CreateDashboard()
        {
            // Each call returns a new dashboard object.
            return new WindowsProcessesDashboard();
        }

        public PageVisibility GetPropertyPageContainerInformation()
        {
            // Each page factory is passed as a Func delegate, so no page is built here; a page is
            // created only when its delegate is invoked. The first entry passes the processes page
            // title twice, the second passes that title as its third argument, and the dashboard
            // entry passes an empty string there. The generic plugin section is hidden, while
            // credentials, window mode, tasks, dashboard and management endpoint are shown.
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
                    new DashboardPageEntry(new Func<PropertyPageBase>(global::App.Resources.WindowsProcessesPage.CreatePage), global::App.Resources.WindowsProcessesPage.GetPageTitle(), global::App.Resources.WindowsProcessesPage.GetPageTitle(), global::App.Resources.WindowsProcessesPage.GetPageImage()),
                    new DashboardPageEntry(new Func<PropertyPageBase>(global::App.Vnc.Pages.DisplayOptionsPage3.Create), global::App.Vnc.Pages.DisplayOptionsPage3.GetPageName(), global::App.Resources.WindowsProcessesPage.GetPageTitle(), global::App.Vnc.Pages.DisplayOptionsPage3.GetPageImage())
                },
                DashboardPage = new DashboardPageEntry(new Func<PropertyPageBase>(global::App.Extensions.DashboardPage2.Create), global::App.Extensions.DashboardPage2.GetPageTitle(), string.Empty, global::App.Extensions.DashboardPage2.GetPageImage())
            };
        }

        public List<string> GetExportFields()
        {
            // Splits the setting exactly as stored, with no trimming and no removal of empty
            // parts. "A, B" yields "A" and " B", and an empty setting yields a list holding one
            // empty string.
            return settings.ExportFields.Split(',').ToList();
        }

        public List<string> GetImportFields()
        {
            // Uses the same splitting rule as GetExportFields, applied to the import list.
            return settings.ImportFields.Split(',').ToList();
        }

        public RibbonTab GetActionsTab()
        {
            // The returned tab contains the same ActionItem objects held in the fields, so
            // UpdateActionStates changes what callers of this method see.
            return _commandRibbonContext;
        }

        /// <summary>
        /// Only the Terminate Process and Auto Refresh items are changed here; the other eight
        /// items keep whatever state they have.
        /// </summary>
        public void UpdateActionStates(List<RoyalBase> selectedObjects, string context = "", bool forceDisable = false)
        {
            // Both items are reset first, so every early return below leaves them disabled and no
            // state from an earlier selection carries over.
            _sharedActionTerminateProcess.Enabled = false;
            _sharedActionTogglAutoRefresh.Enabled = false;
            // Short-circuit order makes this safe: Count is tested before index 0 is read, so an
            // empty list just returns. For example, two selected objects, a connection that is not
            // connected, or forceDisable set to true each leave both items off.
            if (selectedObjects.Count != 1 || !(selectedObjects[0] is RoyalWindowsProcessesConnection) || !selectedObjects[0].IsConnected || forceDisable)
                return;

            // The guard has already confirmed the type, so this cast cannot yield null.
            var connection = selectedObjects[0] as RoyalWindowsProcessesConnection;
            // Auto Refresh is re-enabled only through this delegate. It captures the connection so
            // that, when it runs, the check can be read from that connection's AutoRefresh flag.
            connection.TemporaryAction(new Action(() => ToggleAutoRefreshTemporaryAction(connection)));
            // When ObjectState is not a GridControlProcesses, the cast gives null and the method
            // returns with Terminate Process still disabled.
            var gridControl = connection.ObjectState as GridControlProcesses;
            if (gridControl == null)
                return;

            // Copies the grid's flag at this moment. A later change in the grid shows up only on
            // the next call.
            _sharedActionTerminateProcess.Enabled = gridControl.TerminateProcessEnabled;
        }

        public PresetPageSettings GetPluginSettings()
        {
            // Returns null rather than an empty PresetPageSettings, so callers of this method get
            // no object, unlike GetPluginDashBoardSettings.
            return null;
        }

        public PresetPageSettings GetPluginDashBoardSettings()
        {
            // Builds one entry from the DashboardPage2 factory. It is shown with the processes
            // page image rather than DashboardPage2's own image, and ObjectType is passed as its
            // last argument.
            return new PresetPageSettings
            {
                PropertyPages =
                {
                    new PluginPageEntry(new Func<PropertyPageBase>(global::App.Extensions.DashboardPage2.Create), global::App.Extensions.DashboardPage2.GetPageTitle(), string.Empty, global::App.Resources.WindowsProcessesPage.GetPageImage(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
                }
            };
        }

        /// <summary>
        /// A connection of another type, or null, counts as not hidden. Otherwise the connection
        /// chooses between the app-wide setting and its own flag. For example,
        /// DashboardUseAppSettings true with settings.AutoShowData false returns true, hiding the
        /// dashboard. DashboardUseAppSettings false with DashboardAutoShowData true returns false.
        /// </summary>
        public bool IsDashboardHidden(RoyalConnection connection)
        {
            var processesConnection = connection as RoyalWindowsProcessesConnection;
            if (processesConnection == null)
                return false;

            if (processesConnection.DashboardUseAppSettings)
                return !settings.AutoShowData;

            return !processesConnection.DashboardAutoShowData;
        }

        public void SaveSettings()
        {
            // The reverse of the constructor's copy: the checkbox is written into settings before
            // saving, so the saved object carries its current state.
            settings.PromptForCredentials = _commandRibbonContext.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
            // Writes under the static pluginGuid with an empty third argument, where loading used
            // the translated plugin name.
            SettingsStorage.SaveSettings(settings, pluginGuid, "");
        }

        #endregion
        #region Actions
        #region Action Constants

        public const string ModuleName = "RoyalServer.ManagementEndpoint.Module.Processes";
        public const string ListProcessesCommand = "ListProcesses";
        public const string TerminateProcessCommand = "TerminateProcess";

        /// <summary>
        /// The ribbon items below take these strings as their second constructor argument.
        /// TerminateProcessCommand, which has no Change; prefix, is used the same way.
        /// </summary>
        public const string ToggleSamplingCommand = "Change;ToggleSampling";
        public const string ToggleDetailsCommand = "Change;ToggleDetails";
        public const string ShowColumnChooserCommand = "Change;ShowColumnChooser";
        public const string ShowGroupByBoxCommand = "Change;ShowGroupByBox";
        public const string BestFitCommand = "Change;BestFit";
        public const string ShowFindPanelCommand = "Change;ShowFindPanel";
        public const string ShowAutoFilterCommand = "Change;ShowAutoFilter";
        public const string ShowFilterEditorCommand = "Change;ShowFilterEditor";
        public const string ResetGridCommand = "Change;ResetGrid";
        public const string RefreshCommand = "Change;Refresh";

        #endregion
        #region Ribbon Command Ids

        /// <summary>
        /// Keeps track of the ribbon command ids for this plugin.
        /// </summary>
        public int RibbonCommandId { get; set; }

        /// <summary>
        /// Consumes and returns the next ribbon command id
        /// </summary>
        public int NextRibbonCommandId()
        {
            // Post-increment: with RibbonCommandId at 5 this returns 5 and stores 6, so each call
            // uses up exactly one id.
            var id = RibbonCommandId;
            RibbonCommandId = id + 1;
            return id;
        }

        #endregion
        #region Action Definitions

        /// <summary>
        /// Builds the final tab, hides its two full-screen options and creates ten action items
        /// against it. The Auto Refresh label comes from Localizer.Format with Environment.NewLine
        /// in the {0} slot, so a line break separates its two words.
        /// </summary>
        private void CreateRibbonItems()
        {
            // Replaces whatever tab the constructor assigned; anything set on the earlier tab is
            // lost.
            _commandRibbonContext = new RibbonTab { TabColor = Color.DarkMagenta };
            _commandRibbonContext.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
            _commandRibbonContext.TabActionItems.ChangeFullScreen.Visible = false;

            // -- PROCESSES ------------------------------------------------------------------------

            _sharedActionTerminateProcess = new ActionItem
                                            (
                                                _commandRibbonContext,
                                                TerminateProcessCommand,
                                                global::Resources.Localizer.Translate("Terminate Process"),
                                                WindowsProcessesResources.ActionTerminateProcess_16x16,
                                                WindowsProcessesResources.ActionTerminateProcess_32x32,
                                                false,
                                                false
                                            )
            { Category = global::Resources.Localizer.Translate("Terminate Process"), Tooltip = global::Resources.Localizer.Translate("Terminates the selected process(es)"), TooltipFooter = "" };

            // -------------------------------------------------------------------------------------

            // --- VIEW ------------------------------------------------------------------------------

            _sharedActionTogglAutoRefresh = new ActionItem
                                            (
                                                _commandRibbonContext,
                                                ToggleSamplingCommand,
                                                Localizer.Format("Auto{0}Refresh", new object[] { Environment.NewLine }),
                                                ResourceCatalog.ViewAutoRefresh_16x16,
                                                ResourceCatalog.ViewAutoRefresh_32x32,
                                                true,
                                                false
                                            ) { Category = Localizer.Translate("View"), Tooltip = Localizer.Translate("Toggle auto refresh on or off."), TooltipFooter = "" };


            // Each label, category and tooltip is passed through Localizer.Translate while the tab
            // is built, so the stored text is the translation active at construction.
            _sharedActionRefreshView = new ActionItem
                                       (
                                           _commandRibbonContext,
                                           RefreshCommand,
                                           Localizer.Translate("Refresh"),
                                           ResourceCatalog.ViewRefresh_16x16,
                                           ResourceCatalog.ViewRefresh_32x32,
                                           false,
                                           false
                                       ) { Category = Localizer.Translate("View"), Tooltip = Localizer.Translate("Refresh view."), TooltipFooter = "" };

            // -- COLUMNS --------------------------------------------------------------------------

            _sharedActionToggleColumnChooser = new ActionItem
                                               (
                                                   _commandRibbonContext,
                                                   ShowColumnChooserCommand,
                                                   Localizer.Translate("Column Chooser"),
                                                   ResourceCatalog.ViewColumnChooser_16x16,
                                                   ResourceCatalog.ViewColumnChooser_32x32,
                                                   true,
                                                   false
                                               )
            { Category = Localizer.Translate("Columns"), Tooltip = Localizer.Translate("Shows or hides the column chooser."), TooltipFooter = "" };

            // Group By Box shares the Columns category with Column Chooser and Best Fit.
            _sharedActionToggleGroupByBox = new ActionItem
                                            (
                                                _commandRibbonContext,
                                                ShowGroupByBoxCommand,
                                                Localizer.Translate("Group By Box"),
                                                ResourceCatalog.ViewGroupBy_16x16,
                                                ResourceCatalog.ViewGroupBy_32x32,
                                                true,
                                                false
                                            )
            { Category = Localizer.Translate("Columns"), Tooltip = Localizer.Translate("Shows or hides the group by box."), TooltipFooter = "" };

            _sharedActionBestFit = new ActionItem
                                   (
                                       _commandRibbonContext,
                                       BestFitCommand,
                                       Localizer.Translate("Best Fit All"),
                                       ResourceCatalog.ViewBestFit_16x16,
                                       ResourceCatalog.ViewBestFit_32x32,
                                       false,
                                       false
                                   )
            { Category = Localizer.Translate("Columns"), Tooltip = Localizer.Translate("Resizes the columns to the minimum width required to display the column's contents completely."), TooltipFooter = "" };

            // -- DATA -----------------------------------------------------------------------------

            _sharedActionToggleFindPanel = new ActionItem
                                           (
                                               _commandRibbonContext,
                                               ShowFindPanelCommand,
                                               Localizer.Translate("Find Panel"),
                                               ResourceCatalog.ViewFind_16x16,
                                               ResourceCatalog.ViewFind_32x32,
                                               true,
                                               false
                                           )
            { Category = Localizer.Translate("Data"), Tooltip = Localizer.Translate("Shows or hides the find panel."), TooltipFooter = "" };

            // Auto Filter and Find Panel are in the Data category with Filter Editor. Of the
            // three, Filter Editor is the only one that passes false as its sixth argument.
            _sharedActionToggleAutoFilterRow = new ActionItem
                                               (
                                                   _commandRibbonContext,
                                                   ShowAutoFilterCommand,
                                                   Localizer.Translate("Auto Filter"),
                                                   ResourceCatalog.ViewAutoFilter_16x16,
                                                   ResourceCatalog.ViewAutoFilter_32x32,
                                                   true,
                                                   false
                                               )
            { Category = Localizer.Translate("Data"), Tooltip = Localizer.Translate("Shows or hides the auto filter row."), TooltipFooter = "" };

            _sharedActionToggleFilterEditor = new ActionItem
                                              (
                                                  _commandRibbonContext,
                                                  ShowFilterEditorCommand,
                                                  Localizer.Translate("Filter Editor"),
                                                  ResourceCatalog.ViewFilterEditor_16x16,
                                                  ResourceCatalog.ViewFilterEditor_32x32,
                                                  false,
                                                  false
                                              )
            { Category = Localizer.Translate("Data"), Tooltip = Localizer.Translate("Shows or hides the filter editor."), TooltipFooter = "" };

            // -- GRID VIEW ------------------------------------------------------------------------

            _sharedActionResetGridView = new ActionItem
                                         (
                                             _commandRibbonContext,
                                             ResetGridCommand,
                                             Localizer.Translate("Reset Customizations"),
                                             ResourceCatalog.ViewResetGrid_16x16,
                                             ResourceCatalog.ViewResetGrid_32x32,
                                             false,
                                             false
                                         )
            { Category = Localizer.Translate("Grid View"), Tooltip = Localizer.Translate("Reset customizations (like grouping)."), TooltipFooter = "" };

            // -------------------------------------------------------------------------------------

            _commandRibbonContext.TabActionItems.PluginChangeCommands.ActionItems.Add(_sharedActionTerminateProcess);
            // Each of these two items goes into both lists, PluginChangeCommands and
            // PluginActions. The other eight items are created with the tab but are not added to
            // either list here.
            _commandRibbonContext.TabActionItems.PluginActions.ActionItems.Add(_sharedActionTerminateProcess);


            _commandRibbonContext.TabActionItems.PluginChangeCommands.ActionItems.Add(_sharedActionTogglAutoRefresh);
            _commandRibbonContext.TabActionItems.PluginActions.ActionItems.Add(_sharedActionTogglAutoRefresh);
        }

        #endregion
        #region Action Implementations

        #region Common for all Plugin Sessions

        /// <summary>
        /// Runs as the delegate that UpdateActionStates queues on a connected selection. The check
        /// follows the connection's AutoRefresh flag, not the grid control.
        /// </summary>
        private void ToggleAutoRefreshTemporaryAction(RoyalWindowsProcessesConnection connection)
        {
            _sharedActionTogglAutoRefresh.Enabled = true;
            _sharedActionTogglAutoRefresh.IsChecked = connection.AutoRefresh;
        }
        #endregion

        #endregion
        #endregion
    }
}
