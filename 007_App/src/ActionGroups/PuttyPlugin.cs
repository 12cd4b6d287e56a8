/*
 * Plugs a terminal connection type into the host: it reports which document objects it accepts
 * (RoyalSSHConnection), creates their connection client and dashboard, lists their property pages
 * and supplies a ribbon tab with one extra System Menu action. The constructor assigns the static
 * PluginGuid and PuttySettings, so any static reader depends on an instance having been built
 * first. The loaded settings feed the export and import field lists, dashboard visibility and the
 * prompt-for-credentials check box. SaveSettings copies that check box back into the settings
 * before persisting them. Ribbon command ids come from a post-increment counter.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using ns5;
using ns6;
using App.ServerConfiguration;
using App.Extensions;
using RoyalDocumentLibrary;
using App.RemoteTunnels;
using DisplayOptions;
using App.Dialogs;
using Actions;
using App.Pages;
using App.Web.Pages;
using Resources;
using CsvImport;
using Backstage.Import;
using App.ExternalApp.Pages;
using App.Logging;
using App.Import.Settings2;
using UiHelpers;
using gallelia.DradaVik.Plugins.Putty;
using gallelia.DradaVik.Shell;
using Localizer = Resources.Localizer;
using DashboardPage2 = App.Pages.DashboardPage2;

#endregion

namespace ActionGroups{
    internal class PuttyPlugin : IConnectionPlugin, IPlugin
    {
        /// <summary>
        /// Static and shared across instances; each constructor run replaces it, and the field
        /// lists, IsDashboardHidden and SaveSettings read it.
        /// </summary>
        public static PuttyPluginSettings PuttySettings;
        private readonly RibbonTab ribbonTab;
        /// <summary>
        /// Kept in a field because UpdateActionStates enables or disables it after construction.
        /// </summary>
        private readonly ActionItem systemMenuItem;
        /// <summary>
        /// Backing store for RibbonCommandId; it is 0 until the host sets it.
        /// </summary>
        private int ribbonCommandId;
        /// <summary>
        /// Set from PluginID in the constructor. SaveSettings stores the settings under this value,
        /// while loading uses PluginID directly; both hold the same fixed GUID.
        /// </summary>
        public static Guid PluginGuid;

        /// <summary>
        /// Command id of the System Menu item; ExternalAppPlugin uses the same string.
        /// </summary>
        public const string SystemMenuCommand = "Show;SysMenu";
        public const string HomePageUrl = "http://putty.example/";
       
        public PuttyPlugin()
        {
            // The statics are assigned before the ribbon is built because the last constructor
            // step reads PuttySettings.
            PluginGuid = PluginID;
            PuttySettings = SettingsStorage.LoadSettings<PuttyPluginSettings>(PluginID, PluginName);
            ribbonTab = new RibbonTab
            {
                TabColor = Color.DarkOliveGreen
            };
            // Both full-screen entries are hidden on this tab.
            ribbonTab.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
            ribbonTab.TabActionItems.ChangeFullScreen.Visible = false;
            // BeginGroup draws a separator before this item. Its category is a literal string,
            // while the tooltip text goes through Localizer.
            systemMenuItem = new ActionItem(ribbonTab, SystemMenuCommand, Localizer.Translate("System Menu"), PageImages.ActionSystemMenu_16x16, PageImages.ActionSystemMenu_32x32)
            {
                BeginGroup = true,
                Category = "PuTTY",
                Tooltip = Localizer.Translate("Shows the PuTTY system menu."),
                TooltipFooter = String.Empty
            };
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(systemMenuItem);
            // Mirrors the stored preference into the ribbon check box; SaveSettings reads the box
            // back, so the two stay in step.
            ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = PuttySettings.PromptForCredentials;
        }

        #region IConnectionPlugin

        public Guid PluginID
        {
            // A fixed GUID parsed on each read, so settings stored under it are found again on
            // later runs.
            get { return Guid.Parse("107DF0A3-EAB8-40EE-87F2-CC8A310F9269"); }
        }

        public bool CanHandleMultipleURIs
        {
            get { return false; }
        }

        public string CommandArgumentId
        {
            get { return "terminal;ssh;telnet;serial"; }
        }

        public string Category
        {
            get { return Localizer.Translate("Remote Connections"); }
        }

        public string PluginName
        {
            get { return Localizer.Translate("Terminal (based on PuTTY)"); }
        }

        public string Description
        {
            get { return Localizer.Translate("Connect to remote computers using Telnet, SSH, Raw and Rlogin. Also allows you to connect to devices using the Serial Port."); }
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

        public string ObjectType
        {
            // Type name of the class tested in CanHandle; the plugin pages below are also tagged
            // with it.
            get { return "RoyalSSHConnection"; }
        }

        public HelpTopic HelpTopic
        {
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceTerminalPutty); }
        }

        public int MajorVersion
        {
            // Version parts come from the entry assembly, the running executable, not from this
            // plugin's own assembly.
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

        public Icon ExternalWindowIcon
        {
            get { return PageImages.RoyalSSHConnection; }
        }

        public Image DefaultIcon16
        {
            get { return PageImages.RoyalSSHConnection_16x16; }
        }

        public Image DefaultIcon32
        {
            get { return PageImages.RoyalSSHConnection_32x32; }
        }

        public Image DefaultIcon48
        {
            get { return PageImages.RoyalSSHConnection_48x48; }
        }

        public Image PluginIcon16
        {
            get { return PageImages.Putty_16x16; }
        }

        public Image PluginIcon32
        {
            get { return PageImages.Putty_32x32; }
        }

        public Image PluginIcon48
        {
            get { return PageImages.Putty_48x48; }
        }

        public Image ActiveIcon16
        {
            get { return PageImages.RoyalSSHConnectionActive_16x16; }
        }

        public Image InactiveIcon16
        {
            // Makes a new greyed copy of the icon on each read.
            get { return ImageHelper.ToDisabledImage(PageImages.RoyalSSHConnection_16x16); }
        }

        public Image TemplateIcon16
        {
            get { return PageImages.RoyalSSHConnectionTemplate_16x16; }
        }

        public Image TemplateIcon32
        {
            get { return PageImages.RoyalSSHConnectionTemplate_32x32; }
        }

        public Image TemplateIcon48
        {
            get { return PageImages.RoyalSSHConnectionTemplate_48x48; }
        }

        /// <summary>
        /// True here; ExternalAppPlugin returns false.
        /// </summary>
        public bool CreateAdHocConnect
        {
            get { return true; }
        }

        public bool CanHandle(RoyalBase royalBase)
        {
            // Accepts only RoyalSSHConnection instances, subclasses included; any other object, or
            // null, gives false.
            return royalBase is RoyalSSHConnection;
        }

        public ConnectionClientBase CreateConnectionClient()
        {
            // Returns a new client on each call; nothing is cached.
            return new PuttyConnectionClient();
        }

        public DashboardBase CreateDashboard()
        {
            return new PuttyDashboard();
        }
        #endregion

        /// <summary>
        /// Builds the property-page list for a connection. The third argument is MainPage's title
        /// for the first three entries and AdvancedPage's title for the other seven, and entries
        /// keep the order written here. The dashboard entry has an empty third argument.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            var tab = new PageVisibility
            {
                CredentialsVisible = true,
                WindowModeVisible = true,
                TasksVisible = true,
                DashboardVisible = true,
                PluginVisible = true,
                PropertyPages =
                {
                    new DashboardPageEntry(MainPage.CreatePage, MainPage.GetPageTitle(), MainPage.GetPageTitle(), MainPage.GetPageImage()),
                    new DashboardPageEntry(global::DisplayOptionsPages.DisplayOptionsPage2.Create, global::DisplayOptionsPages.DisplayOptionsPage2.GetPageTitle(), MainPage.GetPageTitle(), global::DisplayOptionsPages.DisplayOptionsPage2.GetPageIcon()),
                    new DashboardPageEntry(ColorsPage2.Create, ColorsPage2.GetPageName(), MainPage.GetPageTitle(), ColorsPage2.GetPageIcon()),
                    new DashboardPageEntry(AdvancedPage.Create, AdvancedPage.GetTitle(), AdvancedPage.GetTitle(), AdvancedPage.GetIcon()),
                    new DashboardPageEntry(SSHSettingsPage.CreatePage, SSHSettingsPage.GetPageTitle(), AdvancedPage.GetTitle(), SSHSettingsPage.GetPageIcon()),
                    new DashboardPageEntry(TerminalInputPage.Create, TerminalInputPage.GetPageName(), AdvancedPage.GetTitle(), TerminalInputPage.GetPageImage()),
                    new DashboardPageEntry(TunnelsPage.Create, TunnelsPage.GetPageTitle(), AdvancedPage.GetTitle(), TunnelsPage.GetPageIcon()),
                    new DashboardPageEntry(SerialPortPage2.CreatePage, SerialPortPage2.GetPageTitle(), AdvancedPage.GetTitle(), SerialPortPage2.GetPageImage()),
                    new DashboardPageEntry(ProxyPage.CreatePage, ProxyPage.GetPageTitle(), AdvancedPage.GetTitle(), ProxyPage.GetPageIcon()),
                    new DashboardPageEntry(SessionLoggingPage.CreatePage, SessionLoggingPage.GetPageTitle(), AdvancedPage.GetTitle(), SessionLoggingPage.GetPageImage())                    
                },
                DashboardPage = new DashboardPageEntry(DashboardPage2.CreatePage,
                                            DashboardPage2.GetPageTitle(),
                                            string.Empty,
                                            DashboardPage2.GetPageImage())
            };
            return tab;
        }

        public List<string> GetExportFields()
        {
            // Splits the comma-separated setting on ','. Items are not trimmed, so "A, B" gives
            // "A" and " B". An empty setting gives a list with one empty string.
            return PuttySettings.ExportFields.Split(",".ToCharArray()[0]).ToList();
        }

        public List<string> GetImportFields()
        {
            return PuttySettings.ImportFields.Split(",".ToCharArray()[0]).ToList();
        }

        public RibbonTab GetActionsTab()
        {
            return ribbonTab;
        }

        /// <summary>
        /// Enables System Menu only when exactly one object is selected and it is a connected
        /// RoyalSSHConnection. An empty selection, several objects, another type or a disconnected
        /// connection all disable it.
        /// </summary>
        public void UpdateActionStates(List<RoyalBase> selectedObjects, string context = null, bool forceDisable = false)
        {
            if (selectedObjects.Count == 1 && selectedObjects[0] is RoyalSSHConnection && selectedObjects[0].IsConnected)
            {
                systemMenuItem.Enabled = true;
                return;
            }
            systemMenuItem.Enabled = false;
        }

        /// <summary>
        /// One page for the plugin's app-wide options, tagged with ObjectType and borrowing
        /// MainPage's image.
        /// </summary>
        public PresetPageSettings GetPluginSettings()
        {
            return new PresetPageSettings
            {
                PropertyPages =
                {
                    new PluginPageEntry(PuttySettingsPage.CreatePage, PuttySettingsPage.GetPageTitle(), string.Empty, MainPage.GetPageImage(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
                }
            };
        }

        /// <summary>
        /// Same shape as GetPluginSettings, but the entry is the connection dashboard page.
        /// </summary>
        public PresetPageSettings GetPluginDashBoardSettings()
        {
            return new PresetPageSettings
            {
                PropertyPages =
                {
                    new PluginPageEntry(DashboardPage2.CreatePage,
                                                        DashboardPage2.GetPageTitle(),
                                                        string.Empty,
                                                        MainPage.GetPageImage(),
                                                        PluginPageEntry.PluginKind.Unspecified,
                                                        ObjectType)
                }
            };
        }

    
        /// <summary>
        /// Pairs an internal key with a display label. The first four labels are translated; "Raw"
        /// and "Rlogin" are shown as written.
        /// </summary>
        public static List<Tuple<string, string>> GetConnectionTypes()
        {
            return new List<Tuple<string, string>>
            {
                new Tuple<string, string>("putty", Localizer.Translate("Existing Putty Session")),
                new Tuple<string, string>("ssh", Localizer.Translate("SSH Connection")),
                new Tuple<string, string>("telnet", Localizer.Translate("Telnet Connection")),
                new Tuple<string, string>("serial", Localizer.Translate("Serial Port Connection")),
                new Tuple<string, string>("raw", "Raw"),
                new Tuple<string, string>("rlogin", "Rlogin")
            };
        }

        #region IPlugin
        /// <summary>
        /// Anything that is not a RoyalSSHConnection gives false. Otherwise DashboardUseAppSettings
        /// picks the source: the app-wide AutoShowFiles or the connection's own
        /// DashboardAutoShowFiles. The dashboard is hidden when the chosen value is false. For
        /// example, UseAppSettings true with AutoShowFiles false returns true.
        /// </summary>
        public bool IsDashboardHidden(RoyalConnection connection)
        {
            var royalSSHConnection = connection as RoyalSSHConnection;
            if (royalSSHConnection == null)
            {
                return false;
            }
            return !(royalSSHConnection.DashboardUseAppSettings ? PuttySettings.AutoShowFiles : royalSSHConnection.DashboardAutoShowFiles);
        }
       #endregion

        public void SaveSettings()
        {
            // The check box is copied first so that the saved settings match the user's last
            // toggle.
            PuttySettings.PromptForCredentials = ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
            // Saves under PluginGuid with an empty name; loading passed PluginName instead.
            SettingsStorage.SaveSettings(PuttySettings, PluginGuid, "");
        }

        public int RibbonCommandId
        {
            get { return ribbonCommandId; }
            set { ribbonCommandId = value; }
        }

        /// <summary>
        /// Returns the current id and advances the counter by one. If RibbonCommandId is 100, the
        /// call returns 100 and leaves 101.
        /// </summary>
        public int NextRibbonCommandId()
        {
            var result = RibbonCommandId;
            RibbonCommandId = result + 1;
            return result;
        }
    }
}
