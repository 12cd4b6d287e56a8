/*
 * Registers a performance-monitoring connection type with the host by supplying its identity,
 * icons, property pages and factories for its connection client and dashboard, plus a ribbon tab
 * of chart toggle and export commands. The constructor loads plugin-wide settings into static
 * fields and builds the ribbon. UpdateActionStates then enables and checks those commands from the
 * current selection, and SaveSettings writes the settings back. ApplyConnectionSettings is a
 * static helper that copies a connection's counters and chart options into a
 * PerformanceViewControl, adding every data provider that CounterListParser builds from the
 * counter list. The field lists and IsDashboardHidden read the shared static settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using ActionGroups;
using Actions;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.Logging;
using App.Pages;
using App.Performance.Settings2;
using App.ServerConfiguration;
using App.SimpleButtons;
using App.Ui.Painting;
using App.Web.Pages;
using gallelia.DradaVik.Plugins.Performance;
using gallelia.DradaVik.Shell;
using DisplayOptions;
using ns14;
using ns6;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.Dashboard
{
    internal class PerformancePlugin : IConnectionPlugin, IPlugin
    {
        /// <summary>
        /// Read by GetExportFields, GetImportFields, IsDashboardHidden and SaveSettings; only
        /// SaveSettings writes into it, copying the ribbon's credentials check box before
        /// persisting.
        /// </summary>
        public static PerformancePluginSettings pluginSettings;
        /// <summary>
        /// Copied from PluginID in the constructor and passed to SettingsStorage.SaveSettings, so
        /// saving uses the same GUID that loading used.
        /// </summary>
        public static Guid pluginGuid;

        /// <summary>
        /// Each identifier has two parts separated by a semicolon and is handed to the matching
        /// ActionItem in the constructor.
        /// </summary>
        public const string SamplingToggleCommandId = "Change;ToggleSampling";
        public const string CounterListToggleCommandId = "Change;ToggleCounterList";
        public const string LegendToggleCommandId = "Change;ToggleLegend";
        public const string HighlightToggleCommandId = "Change;ToggleHighlight";
        public const string ExportPdfCommandId = "Eport;PDF";
        public const string ExportImageCommandId = "Export;Image";
        public const string ExportHtmlCommandId = "Export;HTML";
        public const string ExportXlsCommandId = "Export;XLS";
        public const string ExportCsvCommandId = "Export;CSV";

        /// <summary>
        /// The nine actions are created once in the constructor and kept for the plugin's lifetime;
        /// afterwards only UpdateActionStates changes their Enabled and IsChecked values.
        /// </summary>
        private readonly ActionItem samplingToggleAction;
        private readonly ActionItem counterListToggleAction;
        private readonly ActionItem highlightToggleAction;
        private readonly ActionItem legendToggleAction;
        private readonly ActionItem exportPdfAction;
        private readonly ActionItem exportImageAction;
        private readonly ActionItem exportHtmlAction;
        private readonly ActionItem exportXlsAction;
        private readonly ActionItem exportCsvAction;
        /// <summary>
        /// The single tab returned by GetActionsTab; it also holds the prompt-for-credentials check
        /// box that the constructor initialises and SaveSettings reads back.
        /// </summary>
        private readonly RibbonTab ribbonTab;

        /// <summary>
        /// Counter handed out by NextRibbonCommandId; it starts at zero unless a caller sets it.
        /// </summary>
        public int RibbonCommandId { get; set; }

        /// <summary>
        /// Returns the current value and then increments it, so successive calls give distinct ids:
        /// with RibbonCommandId at 7 the call returns 7 and leaves the property at 8.
        /// </summary>
        public int NextRibbonCommandId()
        {
            int result = RibbonCommandId;
            RibbonCommandId++;
            return result;
        }

        /// <summary>
        /// pluginGuid and pluginSettings are static, so each construction replaces the values seen
        /// by the static helpers and by SaveSettings. Settings are loaded before the ribbon
        /// is built because the prompt-for-credentials state at the end of the constructor reads
        /// them.
        /// </summary>
        public PerformancePlugin()
        {
            pluginGuid = PluginID;
            pluginSettings = SettingsStorage.LoadSettings<PerformancePluginSettings>(PluginID, PluginName);
            ribbonTab = new RibbonTab
            {
                TabColor = Color.LightBlue
            };
            // The full-screen connect and change entries are hidden on this tab, while the other
            // standard tab items keep their default visibility.
            ribbonTab.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
            ribbonTab.TabActionItems.ChangeFullScreen.Visible = false;
            // The four toggle commands pass true as the fifth argument and the export commands
            // pass false; the toggles are the ones whose checked state UpdateActionStates later
            // sets.
            samplingToggleAction = new ActionItem(ribbonTab, SamplingToggleCommandId, Localizer.Format("Pause{0}Sampling", Environment.NewLine), PageImages.ActionPause_16x16, PageImages.ActionPause_32x32, true, false)
            {
                Category = Localizer.Translate("Chart"),
                Tooltip = Localizer.Translate("Pause and resume performance counter sampling."),
                TooltipFooter = ""
            };
            // StripAccelerator is applied only to the two labels written with an '&' marker; the
            // sampling and highlight labels contain none, so they are used as formatted.
            counterListToggleAction = new ActionItem(ribbonTab, CounterListToggleCommandId, Localizer.Format("Details{0}&Panel", Environment.NewLine).StripAccelerator(), ResourceCatalog.ViewDetailsPanel_16x16, ResourceCatalog.ViewDetailsPanel_32x32, true, false)
            {
                Category = Localizer.Translate("Chart"),
                Tooltip = Localizer.Translate("Show or hide the details panel."),
                TooltipFooter = ""
            };
            legendToggleAction = new ActionItem(ribbonTab, LegendToggleCommandId, Localizer.Format("Chart{0}&Legend", Environment.NewLine).StripAccelerator(), PageImages.PageCounters_16x16, PageImages.PageCounters_32x32, true, false)
            {
                Category = Localizer.Translate("Chart"),
                Tooltip = Localizer.Translate("Show or hide the chart legend."),
                TooltipFooter = ""
            };
            highlightToggleAction = new ActionItem(ribbonTab, HighlightToggleCommandId, Localizer.Format("Highlight{0}Counter", Environment.NewLine), PageImages.ActionHighlight_16x16, PageImages.ActionHighlight_32x32, true, false)
            {
                Category = Localizer.Translate("Chart"),
                Tooltip = Localizer.Translate("Toggle counter highlight on and off."),
                TooltipFooter = ""
            };
            exportPdfAction = new ActionItem(ribbonTab, ExportPdfCommandId, Localizer.Translate("Export PDF"), PageImages.ActionExportPDF_16x16, PageImages.ActionExportPDF_32x32, false, false)
            {
                Category = Localizer.Translate("Export"),
                Tooltip = Localizer.Translate("Export the chart to PDF."),
                TooltipFooter = ""
            };
            exportImageAction = new ActionItem(ribbonTab, ExportImageCommandId, Localizer.Translate("Export Image"), PageImages.ActionExportImage_16x16, PageImages.ActionExportImage_32x32, false, false)
            {
                Category = Localizer.Translate("Export"),
                Tooltip = Localizer.Translate("Export the chart to an image."),
                TooltipFooter = ""
            };
            exportHtmlAction = new ActionItem(ribbonTab, ExportHtmlCommandId, Localizer.Translate("Export HTML"), PageImages.ActionExportHTML_16x16, PageImages.ActionExportHTML_32x32, false, false)
            {
                Category = Localizer.Translate("Export"),
                Tooltip = Localizer.Translate("Export the chart to an HTML file."),
                TooltipFooter = ""
            };
            exportXlsAction = new ActionItem(ribbonTab, ExportXlsCommandId, Localizer.Translate("Export XLS"), PageImages.ActionExportXLS_16x16, PageImages.ActionExportXLS_32x32, false, false)
            {
                Category = Localizer.Translate("Export"),
                Tooltip = Localizer.Translate("Export the chart to an XLS file."),
                TooltipFooter = ""
            };
            exportCsvAction = new ActionItem(ribbonTab, ExportCsvCommandId, Localizer.Translate("Export CSV"), PageImages.ActionExportCSV_16x16, PageImages.ActionExportCSV_32x32, false, false)
            {
                Category = Localizer.Translate("Export"),
                Tooltip = Localizer.Translate("Export Performance View data."),
                TooltipFooter = ""
            };
            // Each toggle is added to both the change-commands group and the plugin-actions group,
            // whereas the export actions below go only into plugin actions.
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(samplingToggleAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(samplingToggleAction);
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(counterListToggleAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(counterListToggleAction);
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(legendToggleAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(legendToggleAction);
            ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(highlightToggleAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(highlightToggleAction);
            // Only the HTML, image and PDF exports are placed in the action group here; the CSV
            // and XLS actions are still created and have their Enabled state set in
            // UpdateActionStates.
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(exportHtmlAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(exportImageAction);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(exportPdfAction);
            // The ribbon's prompt-for-credentials check box starts from the stored setting;
            // SaveSettings copies it back.
            ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = pluginSettings.PromptForCredentials;
        }

        /// <summary>
        /// The GUID is parsed from the constant string on every read, so every instance reports the
        /// same identity; the constructor copies it into pluginGuid and uses it to load the
        /// settings.
        /// </summary>
        public Guid PluginID => Guid.Parse("19B06F23-EF05-4037-9C87-A72177332C38");

        public bool CanHandleMultipleURIs => true;

        public string CommandArgumentId => "perf";

        public string Category => Localizer.Translate("Monitoring");

        public string PluginName => Localizer.Translate("Performance View");

        public string Description => Localizer.Translate("Displays one or more performance counters from remote computers.");

        public string Vendor => ResourceCatalog.Vendor;

        public string VendorURL => ResourceCatalog.VendorURL;

        public string SupportAddress => ResourceCatalog.SupportAddress;

        public HelpTopic HelpTopic => HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferencePerfView);

        /// <summary>
        /// The version parts come from the entry assembly, i.e. the running executable, not from
        /// the assembly that defines this class, and each read calls GetEntryAssembly again.
        /// </summary>
        public int MajorVersion => Assembly.GetEntryAssembly().GetName().Version.Major;

        public int MinorVersion => Assembly.GetEntryAssembly().GetName().Version.Minor;

        public int Build => Assembly.GetEntryAssembly().GetName().Version.Build;

        public int Revision => Assembly.GetEntryAssembly().GetName().Version.Revision;

        public string ObjectType => "RoyalPerformanceConnection";

        public Icon ExternalWindowIcon => PageImages.RoyalPerformanceConnection;

        public Image DefaultIcon16 => PageImages.RoyalPerformanceConnection_16x16;

        public Image DefaultIcon32 => PageImages.RoyalPerformanceConnection_32x32;

        public Image DefaultIcon48 => PageImages.RoyalPerformanceConnection_48x48;

        public Image PluginIcon16 => PageImages.RoyalPerformanceConnection_16x16;

        public Image PluginIcon32 => PageImages.RoyalPerformanceConnection_32x32;

        public Image PluginIcon48 => PageImages.RoyalPerformanceConnection_48x48;

        public Image ActiveIcon16 => PageImages.RoyalPerformanceConnection_16x16;

        /// <summary>
        /// The property body runs on every read, so each access converts the normal 16-pixel icon
        /// into a fresh disabled image.
        /// </summary>
        public Image InactiveIcon16 => ImageHelper.ToDisabledImage(PageImages.RoyalPerformanceConnection_16x16);

        public Image TemplateIcon16 => PageImages.RoyalPerformanceConnectionTemplate_16x16;

        public Image TemplateIcon32 => PageImages.RoyalPerformanceConnectionTemplate_32x32;

        public Image TemplateIcon48 => PageImages.RoyalPerformanceConnectionTemplate_48x48;

        public bool CreateAdHocConnect => false;

        /// <summary>
        /// Plain type test: true only for performance connections, and false for null or any other
        /// item type.
        /// </summary>
        public bool CanHandle(RoyalBase item)
        {
            return item is RoyalPerformanceConnection;
        }

        /// <summary>
        /// Returns a new client on each call; nothing is cached here.
        /// </summary>
        public ConnectionClientBase CreateConnectionClient()
        {
            return new PerformanceConnectionClient();
        }

        /// <summary>
        /// Returns a new generic dashboard on each call; the performance-specific behaviour comes
        /// from the pages listed in GetPropertyPageContainerInformation.
        /// </summary>
        public DashboardBase CreateDashboard()
        {
            return new App.ServerConfiguration.BasicControlGenericDashboard();
        }

        /// <summary>
        /// Builds a new description on each call, with the credentials, window mode, tasks and
        /// dashboard sections on and the plugin section off. It lists five property pages in the
        /// order written and a separate dashboard page.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            return new PageVisibility
            {
                CredentialsVisible = true,
                WindowModeVisible = true,
                TasksVisible = true,
                DashboardVisible = true,
                PluginVisible = false,
                PropertyPages = 
                {
                    (PageEntry)new DashboardPageEntry(PerformanceConnectionPage.CreatePage, PerformanceConnectionPage.GetPageTitle(), PerformanceConnectionPage.GetPageTitle(), PerformanceConnectionPage.GetPageIcon()),
                    new DashboardPageEntry(CounterConfigPage.CreatePage, CounterConfigPage.GetPageName(), PerformanceConnectionPage.GetPageTitle(), CounterConfigPage.GetPageImage()),
                    new DashboardPageEntry(global::UiHelpers.DisplayOptionsPage2.CreatePage, global::UiHelpers.DisplayOptionsPage2.GetDisplayName(), PerformanceConnectionPage.GetPageTitle(), global::UiHelpers.DisplayOptionsPage2.GetPageIcon()),
                    new DashboardPageEntry(ColorsPage2.Create, ColorsPage2.GetPageTitle(), PerformanceConnectionPage.GetPageTitle(), ColorsPage2.GetPageIcon()),
                    new DashboardPageEntry(PerformanceAdvancedPage.Create, PerformanceAdvancedPage.GetPageTitle(), PerformanceAdvancedPage.GetPageTitle(), PerformanceAdvancedPage.GetPageImage())
                },
                DashboardPage = new DashboardPageEntry(global::DisplayOptions.DashboardPage2.Create, global::DisplayOptions.DashboardPage2.GetPageName(), string.Empty, global::DisplayOptions.DashboardPage2.GetPageIcon())
            };
        }

        /// <summary>
        /// Splits ExportFields on commas with no trimming and no removal of empty entries, so "A,
        /// B" gives "A" and " B", and an empty setting gives a list holding one empty string;
        /// ",".ToCharArray()[0] is simply the comma character.
        /// </summary>
        public List<string> GetExportFields()
        {
            return pluginSettings.ExportFields.Split(",".ToCharArray()[0]).ToList();
        }

        /// <summary>
        /// Same splitting as GetExportFields, applied to ImportFields, so spaces and empty entries
        /// are kept as they are.
        /// </summary>
        public List<string> GetImportFields()
        {
            return pluginSettings.ImportFields.Split(",".ToCharArray()[0]).ToList();
        }

        public RibbonTab GetActionsTab()
        {
            return ribbonTab;
        }

        /// <summary>
        /// Commands are enabled only when exactly one item is selected, it is a performance
        /// connection, it is connected, and disableAll is false; zero items, several items, another
        /// type, a disconnected connection or disableAll set to true disable all nine actions.
        /// </summary>
        public void UpdateActionStates(List<RoyalBase> items, string context = "", bool disableAll = false)
        {
            if (items.Count == 1 && items[0] is RoyalPerformanceConnection && items[0].IsConnected && !disableAll)
            {
                // The toggles' checked states come from the connection's TempIs properties, not
                // from its stored ShowCounterList and ShowChartLegend options that
                // ApplyConnectionSettings uses.
                RoyalPerformanceConnection royalPerformanceConnection = items[0] as RoyalPerformanceConnection;
                samplingToggleAction.Enabled = true;
                samplingToggleAction.IsChecked = royalPerformanceConnection.TempIsSampling;
                counterListToggleAction.Enabled = true;
                counterListToggleAction.IsChecked = royalPerformanceConnection.TempIsCounterListVisible;
                legendToggleAction.Enabled = true;
                legendToggleAction.IsChecked = royalPerformanceConnection.TempIsLegendVisible;
                highlightToggleAction.Enabled = true;
                highlightToggleAction.IsChecked = royalPerformanceConnection.TempIsSelectedCounterHighlighted;
                exportHtmlAction.Enabled = true;
                exportImageAction.Enabled = true;
                exportPdfAction.Enabled = true;
                exportCsvAction.Enabled = true;
                exportXlsAction.Enabled = true;
            }
            else
            {
                // This branch changes only Enabled, so each toggle keeps whatever IsChecked value
                // it last had.
                samplingToggleAction.Enabled = false;
                counterListToggleAction.Enabled = false;
                legendToggleAction.Enabled = false;
                highlightToggleAction.Enabled = false;
                exportHtmlAction.Enabled = false;
                exportImageAction.Enabled = false;
                exportPdfAction.Enabled = false;
                exportCsvAction.Enabled = false;
                exportXlsAction.Enabled = false;
            }
        }

        public int PollingIntervalStrategyThreashold => 300;

        /// <summary>
        /// Returns null on every call.
        /// </summary>
        public PresetPageSettings GetPluginSettings()
        {
            return null;
        }

        /// <summary>
        /// Returns a single dashboard page entry tagged with ObjectType and using the connection
        /// page's icon, whereas the dashboard page in GetPropertyPageContainerInformation uses the
        /// dashboard page's own icon.
        /// </summary>
        public PresetPageSettings GetPluginDashBoardSettings()
        {
            return new PresetPageSettings
            {
                PropertyPages = {
                    (PageEntry)new PluginPageEntry(global::DisplayOptions.DashboardPage2.Create, global::DisplayOptions.DashboardPage2.GetPageName(), string.Empty, PerformanceConnectionPage.GetPageIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
                }
            };
        }

        /// <summary>
        /// Only the first entry is examined after trimming: [" CPU ", ""] gives true, ["  ", "CPU"]
        /// gives false, and an empty array gives false. ApplyConnectionSettings uses the result to
        /// choose which warning to show.
        /// </summary>
        public static bool HasCounterConfigured(RoyalPerformanceConnection connection)
        {
            if (connection.CounterList.Length > 0)
            {
                return connection.CounterList[0].Trim().Length > 0;
            }
            return false;
        }

        public static void ApplyConnectionSettings(PerformanceViewControl view, RoyalPerformanceConnection connection, CredentialInfo credentials)
        {
            // ConnectionId is set first because each provider created below copies
            // view.ConnectionId into its Identifier.
            view.ConnectionId = connection.ID;
            // The view's series and providers are cleared before any new providers are built, and
            // before the early return below.
            view.ClearSeries();
            view.StopAndClearProviders();
            // Providers are built from the counter list together with the collection mode, update
            // interval, credential user name and password, and sample count.
            BindingList<IDataProvider> bindingList = CounterListParser.CreateDataProviders(connection.CounterList, connection.DataCollectionMode, connection.UpdateInterval, credentials.Username, credentials.Password, connection.NumberOfSamples);
            // With no providers, a non-blank first counter shows the unavailable warning and an
            // empty or blank list shows the empty warning. The method then returns early, so none
            // of the name, credential or chart options below are applied.
            if (bindingList.Count == 0)
            {
                if (HasCounterConfigured(connection))
                {
                    view.ShowUnavailableWarning();
                }
                else
                {
                    view.ShowEmptyWarning(true);
                }
                return;
            }
            // At least one provider exists, so the empty warning is turned off before the
            // providers are added.
            view.ShowEmptyWarning(false);
            foreach (IDataProvider item in bindingList)
            {
                item.Identifier = view.ConnectionId;
                view.AddDataProvider(item);
            }
            view.ConnectionName = connection.Name;
            view.Username = credentials.Username;
            view.Password = credentials.Password;
            view.Capacity = connection.NumberOfSamples;
            view.SampleInterval = connection.UpdateInterval;
            view.PerformanceCounterListVisibility = connection.ShowCounterList;
            view.LegendVisibility = connection.ShowChartLegend;
            // Mode 1 selects sample-based scrolling; 0 and any other value fall to the default
            // label and select time-based scrolling, so a mode of 2 gives Time.
            switch (connection.DataCollectionMode)
            {
                case 1:
                    view.ScrollMode = PerformanceViewControl.ScrollModeKind.Samples;
                    break;
                default:
                case 0:
                    view.ScrollMode = PerformanceViewControl.ScrollModeKind.Time;
                    break;
            }
            view.ChartTitle = connection.ChartTitle;
            view.VerticalAxisText = connection.VerticalAxis;
            view.ShowHorizontalGrid = connection.ShowHorizontalGrid;
            view.ShowVerticalGrid = connection.ShowVerticalGrid;
            view.ShowVerticalScaleNumbers = connection.ShowVerticalScaleNumbers;
            view.ShowTimeAxisLabels = connection.ShowTimeAxisLabels;
            // When automatic scaling is on, the stored minimum and maximum are not applied; they
            // are copied only when it is off.
            if (connection.AutomaticVerticalScale)
            {
                view.AutomaticVerticalScale = true;
            }
            else
            {
                view.MinVerticalScale = connection.MinVerticalScale;
                view.MaxVerticalScale = connection.MaxVerticalScale;
            }
            view.AppearanceName = connection.AppearanceName;
            // The view's AppearanceName is read back after assignment, and the stored background
            // colours are applied only when it equals "Default" in an exact, case-sensitive
            // comparison.
            if (view.AppearanceName == "Default")
            {
                // Empty strings skip parsing, so the view keeps its current background; otherwise
                // ColorTranslator.FromHtml accepts forms such as "#FF0000" or a named colour such
                // as "Red".
                if (string.Empty != connection.ChartBackground1)
                {
                    view.BackColor1 = ColorTranslator.FromHtml(connection.ChartBackground1);
                }
                if (string.Empty != connection.ChartBackground2)
                {
                    view.BackColor2 = ColorTranslator.FromHtml(connection.ChartBackground2);
                }
            }
            // Unlike the backgrounds, the time bar colour is applied for every appearance whenever
            // the stored value is non-empty.
            if (connection.TimeBarColor != string.Empty)
            {
                view.TimeBarColor = ColorTranslator.FromHtml(connection.TimeBarColor);
            }
            view.MarkerKind = connection.PointMarkerKind;
            view.MarkerSize = connection.PointMarkerSize;
            view.Capacity = connection.NumberOfSamples;
        }

        /// <summary>
        /// A null value or a connection of another type gives false, meaning the dashboard is not
        /// hidden for it.
        /// </summary>
        public bool IsDashboardHidden(RoyalConnection connection)
        {
            RoyalPerformanceConnection royalPerformanceConnection = connection as RoyalPerformanceConnection;
            if (royalPerformanceConnection == null)
            {
                return false;
            }
            // With DashboardUseAppSettings set, the plugin-wide AutoStartCollection decides;
            // otherwise the connection's own DashboardSampleAutomatically flag does. For example,
            // app settings in use with AutoStartCollection false gives true, and the dashboard is
            // hidden.
            if (royalPerformanceConnection.DashboardUseAppSettings)
            {
                return !pluginSettings.AutoStartCollection;
            }
            return !royalPerformanceConnection.DashboardSampleAutomatically;
        }

        /// <summary>
        /// Copies the ribbon check box into the shared settings first, so a change made on the
        /// ribbon is included in what is saved under pluginGuid.
        /// </summary>
        public void SaveSettings()
        {
            pluginSettings.PromptForCredentials = ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
            SettingsStorage.SaveSettings(pluginSettings, pluginGuid, "");
        }
    }
}
