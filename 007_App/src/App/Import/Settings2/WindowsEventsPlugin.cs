/*
 * Adds a connection type for Windows event logs to the host's plugin system. It reports identity,
 * icons and version, accepts only RoyalWindowsEventsConnection objects, and creates that type's
 * client, dashboard and three property pages. It also owns one ribbon tab of actions. The
 * constructor loads the plugin settings into a static field, builds the steel-blue tab and its
 * items, then copies the PromptForCredentials setting onto the tab; SaveSettings copies it back
 * and writes the settings under the static GUID. UpdateActionStates controls the Details Panel and
 * Auto Refresh items, enabling them through a queued action and taking their checks from the
 * event-log control in the connection's ObjectState. GetEventTypeName is a static helper that
 * turns a numeric event type string into a translated label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using ActionGroups;
using Actions;
using App.Connections.Model;
using App.ExternalApp.Pages;
using App.Extensions;
using App.ObjectMetadata;
using App.Pages;
using App.Performance.Settings2;
using App.Resources;
using App.ServerConfiguration;
using App.Ui.Painting;
using App.Web.Pages;
using Backstage.Import;
using gallelia.DradaVik.Shell;
using DisplayOptions;
using ns23;
using ns33;
using ns6;
using Resources;
using RoyalDocumentLibrary;
using UiHelpers;
using Localizer = Resources.Localizer;

namespace App.Import.Settings2
{
    /// <summary>
    /// Instance state is the tab and its ten action items. The settings object and GUID are static,
    /// so each new instance reloads them and replaces the values shared with earlier instances.
    /// </summary>
    internal class WindowsEventsPlugin : IConnectionPlugin, IPlugin
    {
        /// <summary>
        /// GetActionsTab hands out this tab. After construction it holds the tab created in
        /// CreateRibbonItems.
        /// </summary>
        private RibbonTab _commandRibbonContext;
        /// <summary>
        /// Auto Refresh item. It is disabled on each UpdateActionStates call, re-enabled by
        /// ToggleDetailsPanelTemporaryAction, and checked from the event-log control's
        /// AutoRefreshEnabled.
        /// </summary>
        private ActionItem _sharedActionTogglAutoRefresh;
        /// <summary>
        /// Details Panel item, handled the same way as Auto Refresh but checked from the control's
        /// DetailsPanelVisible.
        /// </summary>
        private ActionItem _sharedActionToggleDetailsPanel;
        private ActionItem _sharedActionToggleColumnChooser;
        private ActionItem _sharedActionToggleGroupByBox;
        private ActionItem _sharedActionBestFit;
        private ActionItem _sharedActionToggleFindPanel;
        private ActionItem _sharedActionToggleAutoFilterRow;
        private ActionItem _sharedActionToggleFilterEditor;
        private ActionItem _sharedActionResetGridView;
        private ActionItem _sharedActionRefreshView;

        /// <summary>
        /// Shared by all instances. It is read by the field lists, IsDashboardHidden and
        /// SaveSettings, and each constructor call overwrites it.
        /// </summary>
        public static WindowsEventsPluginSettings settings;
#pragma warning disable 414
        /// <summary>
        /// Holds the value PluginID returns; SaveSettings uses it as the key for writing.
        /// </summary>
        public static Guid pluginGuid;
#pragma warning restore 414
        #region Constructors

        /// <summary>
        /// Settings must load before the checkbox is set from them, and the checkbox must be set
        /// after CreateRibbonItems has replaced the tab. Otherwise the check would land on a
        /// discarded tab.
        /// </summary>
        public WindowsEventsPlugin()
        {
            pluginGuid = PluginID;
            // The translated PluginName is the second argument here, while SaveSettings passes an
            // empty string in that position.
            settings = SettingsStorage.LoadSettings<WindowsEventsPluginSettings>(PluginID, PluginName);
            // CreateRibbonItems discards this tab and builds another steel-blue one.
            _commandRibbonContext = new RibbonTab { TabColor = Color.SteelBlue };
            CreateRibbonItems();
            // Placed after CreateRibbonItems so the check is set on the tab that GetActionsTab
            // actually returns.
            _commandRibbonContext.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = settings.PromptForCredentials;
        }

        #endregion
        #region Plugin Information

        public Guid PluginID
        {
            // Parsed on each read, always to the same value; it is the key for loading and saving
            // this plugin's settings.
            get { return Guid.Parse("6B941BAE-BFF5-46A3-8A40-91CA66C54C89"); }
        }

        public bool CanHandleMultipleURIs
        {
            get { return true; }
        }

        public string CommandArgumentId
        {
            // A single string with two names joined by a semicolon; nothing here splits it.
            get { return "windowsevents;winevt"; }
        }

        public string Category
        {
            // Category, name and description are translated on each read, so they reflect the
            // localizer's current result.
            get { return Localizer.Translate("Monitoring"); }
        }

        public string PluginName
        {
            get { return Localizer.Translate("Windows Events View"); }
        }

        public string Description
        {
            get { return Localizer.Translate("Displays Windows Events from remote computers."); }
        }

        /// <summary>
        /// Vendor, link and support address are taken from shared ResourceCatalog entries, not from
        /// PluginResources.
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
            // Points the help link at the events view reference page.
            get { return global::App.Logging.HelpTopic.GetHelpTopic(global::App.Logging.HelpTopic.HelpPage.ReferenceWindowsEventsView); }
        }

        public int MajorVersion
        {
            // The version parts come from the entry assembly, so they describe the running
            // executable rather than the assembly holding this class.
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
            // Type name for this plugin's connections; GetPluginDashBoardSettings passes it as the
            // last argument of its page entry.
            get { return "RoyalWindowsEventsConnection"; }
        }

        public Icon ExternalWindowIcon
        {
            get { return PluginResources.RoyalWindowsEventsConnection; }
        }

        public Image DefaultIcon16
        {
            // The default, plugin and active 16-pixel icons reuse one image. Only the template
            // icons come from separate resources.
            get { return PluginResources.RoyalWindowsEventsConnection_16x16; }
        }

        public Image DefaultIcon32
        {
            get { return PluginResources.RoyalWindowsEventsConnection_32x32; }
        }

        public Image DefaultIcon48
        {
            get { return PluginResources.RoyalWindowsEventsConnection_48x48; }
        }

        public Image PluginIcon16
        {
            get { return PluginResources.RoyalWindowsEventsConnection_16x16; }
        }

        public Image PluginIcon32
        {
            get { return PluginResources.RoyalWindowsEventsConnection_32x32; }
        }

        public Image PluginIcon48
        {
            get { return PluginResources.RoyalWindowsEventsConnection_48x48; }
        }

        public Image ActiveIcon16
        {
            get { return PluginResources.RoyalWindowsEventsConnection_16x16; }
        }

        public Image InactiveIcon16
        {
            // Produced from the 16x16 icon by ImageHelper.ToDisabledImage on each read.
            get { return ImageHelper.ToDisabledImage(PluginResources.RoyalWindowsEventsConnection_16x16); }
        }

        public Image TemplateIcon16
        {
            get { return PluginResources.RoyalWindowsEventsConnectionTemplate_16x16; }
        }

        public Image TemplateIcon32
        {
            get { return PluginResources.RoyalWindowsEventsConnectionTemplate_32x32; }
        }

        public Image TemplateIcon48
        {
            get { return PluginResources.RoyalWindowsEventsConnectionTemplate_48x48; }
        }

        public bool CreateAdHocConnect
        {
            get { return true; }
        }

        #endregion
        #region Plugin Methods

        public bool CanHandle(RoyalBase obj)
        {
            // True for RoyalWindowsEventsConnection or a subclass. Null yields false, because 'is'
            // never matches null.
            return obj is RoyalWindowsEventsConnection;
        }

        public ConnectionClientBase CreateConnectionClient()
        {
            // Returns a fresh WindowsEventsClient on each call.
            return new WindowsEventsClient();
        }

        public DashboardBase CreateDashboard()
        {
            // Returns a new dashboard object on each call.
            return new WindowsEventsDashboard();
        }

        public PageVisibility GetPropertyPageContainerInformation()
        {
            // Page factories are delegates, so pages are built only when those delegates are
            // invoked. The events page passes its display name twice; the display-options page and
            // the filter page each pass that same name as their third argument, and the dashboard
            // entry passes an empty string there.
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
                    new DashboardPageEntry(new Func<PropertyPageBase>(WindowsEventsPage.CreatePage), WindowsEventsPage.GetDisplayName(), WindowsEventsPage.GetDisplayName(), WindowsEventsPage.GetPageIcon()),
                    new DashboardPageEntry(new Func<PropertyPageBase>(DisplayOptionsPage4.Create), DisplayOptionsPage4.GetTitle(), WindowsEventsPage.GetDisplayName(), DisplayOptionsPage4.GetImage()),
                    new DashboardPageEntry(new Func<PropertyPageBase>(global::App.Performance.Settings2.WindowsEventsFilterPage.CreatePage), global::App.Performance.Settings2.WindowsEventsFilterPage.GetPageTitle(), WindowsEventsPage.GetDisplayName(), global::App.Performance.Settings2.WindowsEventsFilterPage.GetPageIcon())
                },
                DashboardPage = new DashboardPageEntry(new Func<PropertyPageBase>(DashboardPage3.Create), DashboardPage3.GetPageTitle(), string.Empty, DashboardPage3.GetPageIcon())
            };
        }

        public List<string> GetExportFields()
        {
            // Splits on commas with no trimming and no removal of empty parts. "X,,Y" gives three
            // entries, the middle one empty, and an empty setting gives one empty entry.
            return settings.ExportFields.Split(',').ToList();
        }

        public List<string> GetImportFields()
        {
            // Same splitting rule as GetExportFields, applied to the import list.
            return settings.ImportFields.Split(',').ToList();
        }

        public RibbonTab GetActionsTab()
        {
            // The tab holds the same ActionItem objects that UpdateActionStates changes.
            return _commandRibbonContext;
        }

        /// <summary>
        /// Only the Details Panel and Auto Refresh items are changed; the other eight items in the
        /// tab keep their state.
        /// </summary>
        public void UpdateActionStates(List<RoyalBase> selectedObjects, string context = "", bool forceDisable = false)
        {
            // Both items are disabled before any checks, so every early return leaves them off
            // regardless of the previous selection.
            _sharedActionToggleDetailsPanel.Enabled = false;
            _sharedActionTogglAutoRefresh.Enabled = false;
            // Count is checked first, so an empty list returns before index 0 is read. More than
            // one selection, a disconnected connection, or forceDisable each end the method with
            // both items disabled.
            if (selectedObjects.Count != 1 || !(selectedObjects[0] is RoyalWindowsEventsConnection) || !selectedObjects[0].IsConnected || forceDisable)
                return;

            // Declared as RoyalBase, so only RoyalBase members are used below. The guard has
            // already confirmed the type, so the cast is never null here.
            RoyalBase connection = selectedObjects[0] as RoyalWindowsEventsConnection;
            // Passes a method group that captures no connection and enables both items together.
            // The checked states are set below, not inside the delegate.
            connection.TemporaryAction(new Action(ToggleDetailsPanelTemporaryAction));
            // If ObjectState is not an Images3.EventLogControl, the method returns here and the
            // two checks are left as earlier calls set them, because only Enabled was reset above.
            var gridControl = connection.ObjectState as Images3.EventLogControl;
            if (gridControl == null)
                return;

            // Both checks mirror the control's current flags, so changes made in the control later
            // appear only on the next call.
            _sharedActionToggleDetailsPanel.IsChecked = gridControl.DetailsPanelVisible;
            _sharedActionTogglAutoRefresh.IsChecked = gridControl.AutoRefreshEnabled;
        }

        public PresetPageSettings GetPluginSettings()
        {
            // Returns null, not an empty PresetPageSettings, so callers must handle a missing
            // object from this method.
            return null;
        }

        public PresetPageSettings GetPluginDashBoardSettings()
        {
            // Builds one entry from the DashboardPage3 factory. It uses the events page icon and
            // passes ObjectType as its last argument.
            return new PresetPageSettings
            {
                PropertyPages =
                {
                    new PluginPageEntry(new Func<PropertyPageBase>(DashboardPage3.Create), DashboardPage3.GetPageTitle(), string.Empty, WindowsEventsPage.GetPageIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
                }
            };
        }

        /// <summary>
        /// A null or differently typed connection counts as not hidden. With
        /// DashboardUseAppSettings true, the app-wide AutoShowEvents decides: false there returns
        /// true, hiding the dashboard. Otherwise the connection's own DashboardAutoShowData decides
        /// in the same inverted way.
        /// </summary>
        public bool IsDashboardHidden(RoyalConnection connection)
        {
            var eventsConnection = connection as RoyalWindowsEventsConnection;
            if (eventsConnection == null)
                return false;

            if (eventsConnection.DashboardUseAppSettings)
                return !settings.AutoShowEvents;

            return !eventsConnection.DashboardAutoShowData;
        }

        public void SaveSettings()
        {
            // Copies the checkbox back into settings before writing, reversing the constructor's
            // copy, so the saved object matches the tab.
            settings.PromptForCredentials = _commandRibbonContext.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
            // Written under the static pluginGuid with an empty third argument.
            SettingsStorage.SaveSettings(settings, pluginGuid, "");
        }

        #endregion
        #region Actions

        #region Action Constants

        public const string ModuleName = "RoyalServer.ManagementEndpoint.Module.EventLog";
        public const string GetEntriesCommand = "GetEntries";
        public const string GetLogfileNamesCommand = "GetLogfileNames";

        /// <summary>
        /// Each Change-prefixed string is the second constructor argument of one ribbon item in
        /// CreateRibbonItems.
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
            // Post-increment: with RibbonCommandId at 0 this returns 0 and stores 1, so repeated
            // calls hand out 0, 1, 2 in turn.
            var id = RibbonCommandId;
            RibbonCommandId = id + 1;
            return id;
        }

        #endregion
        #region Action Definitions

        /// <summary>
        /// Builds the final tab, hides its two full-screen options, creates ten action items and
        /// lists only Details Panel and Auto Refresh in the tab's command lists.
        /// </summary>
        private void CreateRibbonItems()
        {
            // Replaces the tab the constructor assigned; anything set on the earlier tab is
            // dropped.
            _commandRibbonContext = new RibbonTab { TabColor = Color.SteelBlue };
            _commandRibbonContext.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
            _commandRibbonContext.TabActionItems.ChangeFullScreen.Visible = false;

            //--- VIEW ------------------------------------------------------------------------------

            _sharedActionToggleDetailsPanel = new ActionItem
                                              (
                                                  _commandRibbonContext,
                                                  ToggleDetailsCommand,
                                                  Localizer.Translate("Details Panel"),
                                                  ResourceCatalog.ViewDetailsPanel_16x16,
                                                  ResourceCatalog.ViewDetailsPanel_32x32,
                                                  true,
                                                  false
                                              ) { Category = Localizer.Translate("View"), Tooltip = Localizer.Translate("Shows or hides the details panel."), TooltipFooter = "" };

            // Localizer.Format fills the {0} placeholder with Environment.NewLine, so a line break
            // separates the words Auto and Refresh in the label.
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


            // Labels, categories and tooltips are passed through Localizer.Translate while the tab
            // is built, so the stored text is the translation in effect at that time.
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

            // Group By Box sits in the Columns category together with Column Chooser and Best Fit.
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

            // Auto Filter, Find Panel and Filter Editor share the Data category; only Filter
            // Editor passes false as its sixth argument.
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

            _commandRibbonContext.TabActionItems.PluginChangeCommands.ActionItems.Add(_sharedActionToggleDetailsPanel);
            // Each of the two items is added to both PluginChangeCommands and PluginActions; the
            // other eight are created with the tab but are not added to these lists.
            _commandRibbonContext.TabActionItems.PluginActions.ActionItems.Add(_sharedActionToggleDetailsPanel);
            _commandRibbonContext.TabActionItems.PluginChangeCommands.ActionItems.Add(_sharedActionTogglAutoRefresh);
            _commandRibbonContext.TabActionItems.PluginActions.ActionItems.Add(_sharedActionTogglAutoRefresh);
        }

        #endregion
        #region Action Implementations

        #region Common for all Plugin Sessions

        /// <summary>
        /// Runs as the delegate queued in UpdateActionStates. It turns both items on at once and
        /// leaves their checked states to UpdateActionStates.
        /// </summary>
        private void ToggleDetailsPanelTemporaryAction()
        {
            _sharedActionToggleDetailsPanel.Enabled = true;
            _sharedActionTogglAutoRefresh.Enabled = true;
        }

        #endregion
        #endregion
        #endregion
        #region Static Methods

        /// <summary>
        /// Maps a numeric event type string to a localized name. Any unmatched value, null
        /// included, falls back to "Information", the same as "3". The numbers are the EventType of
        /// WMI's Win32_NTLogEvent, which the filter queries: 4 is a success audit, 5 a failure audit.
        /// </summary>
        public static string GetEventTypeName(string eventType)
        {
            // Matching is exact, case-sensitive string equality. "01" or " 1" do not match "1" and
            // fall to the default, and a numeric type must be converted to text before it is
            // passed in.
            switch (eventType)
            {
                case "1":
                    return Localizer.Translate("Error");
                case "2":
                    return Localizer.Translate("Warning");
                case "3":
                    return Localizer.Translate("Information");
                case "4":
                    return Localizer.Translate("Success Audit");
                case "5":
                    return Localizer.Translate("Failure Audit");
                default:
                    return Localizer.Translate("Information");
            }
        }

        #endregion
    }
}
