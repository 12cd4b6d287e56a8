/*
 * Registers the external-application connection type (MiviToConnection) with the host. It supplies
 * a ribbon tab with three application actions plus a System Menu action, its property pages and a
 * generic dashboard. It also handles its own commands: the constructor subscribes
 * OnActionItemExecute to the shared EventHub. That handler resolves tokens and paths on the single
 * selected connection, then opens a folder or launches the program. The constructor assigns
 * ExternalAppSettings and PluginGuid, which the field lists, dashboard visibility and SaveSettings
 * later read, so an instance must exist before those statics are used.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ns6;
using App.ServerConfiguration;
using App.Extensions;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;
using App.Import.Settings2;
using App.Logging;
using App.Dashboard;
using UiHelpers;
using App.Dialogs;
using Actions;
using App.Pages;
using App.Web.Pages;
using Resources;
using ActionGroups;
using App.ExternalApp.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins.ExternalApp;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using Localizer = Resources.Localizer;
using DashboardPage2 = App.Dialogs.DashboardPage2;

#endregion

namespace App.Export.Model{
    public class ExternalAppPlugin : IConnectionPlugin, IPlugin
    {
        /// <summary>
        /// Static and shared; each constructor run replaces it. Read by the field lists,
        /// IsDashboardHidden and SaveSettings.
        /// </summary>
        public static ExternalAppPluginSettings ExternalAppSettings;
        /// <summary>
        /// Only this item is kept as a field, because UpdateActionStates toggles it.
        /// </summary>
        private readonly ActionItem systemMenuItem;
        /// <summary>
        /// Backing store for RibbonCommandId; it is 0 until the host sets it.
        /// </summary>
        private int ribbonCommandId;
        /// <summary>
        /// Created at field initialization, so it exists before the constructor body configures it.
        /// </summary>
        private readonly RibbonTab ribbonTab = new RibbonTab();
        
        public const string ConnectWithOptionsCommand = "ConnectWithOptions;StartUnattached";
        /// <summary>
        /// This id and the next two are compared with the event's CommandId in OnActionItemExecute
        /// to choose an action.
        /// </summary>
        public const string OpenApplicationFolderCommand = "Application_OpenLocation";
        public const string OpenWorkingDirectoryCommand = "Application_OpenWorkingDirectory";
        public const string StartUnattachedCommand = "Application_StartUnattached";
        /// <summary>
        /// Same string as PuttyPlugin's system menu command. OnActionItemExecute does not match it,
        /// so it produces no action there.
        /// </summary>
        public const string SystemMenuCommand = "Show;SysMenu";
        public static Guid PluginGuid;

        public ExternalAppPlugin()
        {
            // The statics are assigned before the ribbon setup, which reads ExternalAppSettings at
            // its end.
            PluginGuid = PluginID;
            ExternalAppSettings = SettingsStorage.LoadSettings<ExternalAppPluginSettings>(PluginID, PluginName);
            ribbonTab.TabColor = Color.Orange;
            // Only the full-screen toggle is hidden here; the full-screen connect entry keeps its
            // state as the tab provides it.
            ribbonTab.TabActionItems.ChangeFullScreen.Visible = false;
            var actionTabActionItem = new ActionItem(ribbonTab, OpenApplicationFolderCommand, Localizer.Translate("Application Folder"), ImageResources.ActionOpenApplicationFolder_16x16, ImageResources.ActionOpenApplicationFolder_32x32)
            {
                Category = Localizer.Translate("External Application"),
                Tooltip = Localizer.Translate("Opens the folder of the application."),
                TooltipFooter = String.Empty
            };
            // StripAccelerator removes the '&' marker from the translated label, so the same
            // "&Working Directory" key also serves as the error box title in OnActionItemExecute.
            var actionTabActionItem2 = new ActionItem(ribbonTab, OpenWorkingDirectoryCommand, Localizer.Translate("&Working Directory").StripAccelerator(), ImageResources.ActionOpenWorkingDirectory_16x16, ImageResources.ActionOpenWorkingDirectory_32x32)
            {
                Category = Localizer.Translate("External Application"),
                Tooltip = "Opens the working directory.",
                TooltipFooter = String.Empty
            };
            var actionTabActionItem3 = new ActionItem(ribbonTab, StartUnattachedCommand, Localizer.Translate("&Start Unattached").StripAccelerator(), ImageResources.ActionApplicationStart_16x16, ImageResources.ActionApplicationStart_32x32)
            {
                Category = Localizer.Translate("External Application"),
                Tooltip = Localizer.Translate("DradaVik starts the application without tracking the process."),
                TooltipFooter = String.Empty
            };
            // The items are added in this order: folder, working directory, start unattached, then
            // the grouped System Menu item.
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(actionTabActionItem);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(actionTabActionItem2);
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(actionTabActionItem3);
            // BeginGroup draws a separator, which sets the window action apart from the three
            // application actions above it. UpdateActionStates toggles this item, so it is kept in
            // a field.
            systemMenuItem = new ActionItem(ribbonTab, SystemMenuCommand, Localizer.Translate("System Menu"), ImageResources.ActionSystemMenu_16x16, ImageResources.ActionSystemMenu_32x32)
            {
                BeginGroup = true,
                Category = Localizer.Translate("Window"),
                Tooltip = Localizer.Translate("Shows the system menu of the external application."),
                TooltipFooter = String.Empty
            };
            ribbonTab.TabActionItems.PluginActions.ActionItems.Add(systemMenuItem);
            // The hub raises this event for action items from anywhere, so the handler filters on
            // the selection and the command id itself. While subscribed, the hub's delegate keeps
            // this instance reachable.
            EventHub.Hub.ActionItemExecute += OnActionItemExecute;
            // Mirrors the stored preference into the check box that SaveSettings reads back.
            ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = ExternalAppSettings.PromptForCredentials;
        }

        #region IConnectionPlugin

        public Guid PluginID
        {
            // A fixed GUID, so stored settings are found again on later runs.
            get { return Guid.Parse("A6D57D9E-49EC-46AB-861D-BB9D88E85959"); }
        }

        public bool CanHandleMultipleURIs
        {
            get { return false; }
        }

        public string CommandArgumentId
        {
            get { return "app"; }
        }

        public string Category
        {
            get { return Localizer.Translate("Applications"); }
        }

        public string PluginName
        {
            get { return Localizer.Translate("External Application"); }
        }

        public string Description
        {
            get { return Localizer.Translate("Integrates external applications (executables) into DradaVik."); }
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
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceExternalApp); }
        }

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
            // Type name of the class tested in CanHandle; the dashboard page entry is tagged with
            // it.
            get { return "MiviToConnection"; }
        }

        public Icon ExternalWindowIcon
        {
            get { return ImageResources.MiviToConnection; }
        }

        public Image DefaultIcon16
        {
            get { return ImageResources.MiviToConnection_16x16; }
        }

        public Image DefaultIcon32
        {
            get { return ImageResources.MiviToConnection_32x32; }
        }

        public Image DefaultIcon48
        {
            get { return ImageResources.MiviToConnection_48x48; }
        }

        public Image PluginIcon16
        {
            get { return ImageResources.MiviToConnection_16x16; }
        }

        public Image PluginIcon32
        {
            get { return ImageResources.MiviToConnection_32x32; }
        }

        public Image PluginIcon48
        {
            get { return ImageResources.MiviToConnection_48x48; }
        }

        public Image ActiveIcon16
        {
            get { return ImageResources.MiviToConnection_16x16; }
        }

        public Image InactiveIcon16
        {
            // Makes a new greyed copy of the icon on each read.
            get { return ImageHelper.ToDisabledImage(ImageResources.MiviToConnection_16x16); }
        }

        public Image TemplateIcon16
        {
            get { return ImageResources.MiviToConnectionTemplate_16x16; }
        }

        public Image TemplateIcon32
        {
            get { return ImageResources.MiviToConnectionTemplate_32x32; }
        }

        public Image TemplateIcon48
        {
            get { return ImageResources.MiviToConnectionTemplate_48x48; }
        }

        public bool CreateAdHocConnect
        {
            // False, unlike the terminal plugin, which returns true.
            get { return false; }
        }

        public bool CanHandle(RoyalBase royalBase)
        {
            // Accepts only MiviToConnection instances, subclasses included.
            return royalBase is MiviToConnection;
        }

        public ConnectionClientBase CreateConnectionClient()
        {
            return new ExternalAppConnectionClient();
        }

        public List<string> GetExportFields()
        {
            // Splits on ',' without trimming; an empty setting yields one empty string.
            return ExternalAppSettings.ExportFields.Split(",".ToCharArray()[0]).ToList();
        }

        public List<string> GetImportFields()
        {
            return ExternalAppSettings.ImportFields.Split(",".ToCharArray()[0]).ToList();
        }
        
        public DashboardBase CreateDashboard()
        {
            // Uses the shared generic dashboard class rather than a plugin-specific one.
            return new App.ServerConfiguration.BasicControlGenericDashboard();
        }
        #endregion

        public RibbonTab GetActionsTab()
        {
            return ribbonTab;
        }

        /// <summary>
        /// The same rule as the terminal plugin, applied to a connected MiviToConnection and
        /// written as one assignment. Any other selection disables the item.
        /// </summary>
        public void UpdateActionStates(List<RoyalBase> selectedObjects, string context = null, bool forceDisable = false)
        {
            systemMenuItem.Enabled = (selectedObjects.Count == 1 && selectedObjects[0] is MiviToConnection && selectedObjects[0].IsConnected);
        }

        /// <summary>
        /// Acts only when exactly one object is selected, it is a MiviToConnection and the command
        /// id is not null; otherwise it returns silently. Command ids other than the three
        /// application commands fall through with no effect.
        /// </summary>
        private void OnActionItemExecute(object sender, ActionsTabEventArgs e)
        {
            if (EventHub.Hub.ShellSelectionManager.GetSelection().Count != 1)
            {
                return;
            }
            var miviToConnection = EventHub.Hub.ShellSelectionManager.GetSelection()[0] as MiviToConnection;
            if (miviToConnection == null)
            {
                return;
            }
            string commandId;
            if ((commandId = e.CommandId) == null){
                return;
            }
            string text;

            if (commandId == OpenApplicationFolderCommand)
            {
                try
                {
                    // The working directory is resolved first (tokens, then ExpandPath with an
                    // empty base), because the command's ExpandPath call below receives it as its
                    // argument.
                    text = miviToConnection.WorkingDirectory.ResolveTokens(miviToConnection, null, thisResolverObject: null, thisResolverObjectCreds: null).ExpandPath("");
                    string application = miviToConnection.Command.ResolveTokens(miviToConnection, null, thisResolverObject: null, thisResolverObjectCreds: null).ExpandPath(text);
                    // Opens the folder that contains the resolved command through RunExternal with
                    // no arguments. A relative command that FileInfo receives is resolved against
                    // the process's current directory.
                    new FileInfo(application).Directory.FullName.RunExternal(string.Empty, true, "", false, "", "", false);
                    return;
                }
                catch (Exception ex)
                {
                    // Any exception from resolving or launching is shown with its Message in an
                    // error box, and the handler then returns; nothing is rethrown.
                    MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("Failed to open the application folder: {0}").FormatWith(new object[]
                                                                                                {
                                                                                                    ex.Message
                                                                                                }),
                        Localizer.Translate("Application Folder"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            if (commandId == OpenWorkingDirectoryCommand)
            {
                try
                {
                  // Only the working directory is resolved here, and that folder is opened
                  // directly.
                  miviToConnection.WorkingDirectory.ResolveTokens(miviToConnection, null, thisResolverObject: null, thisResolverObjectCreds: null).ExpandPath("").RunExternal(string.Empty, true, "", false, "", "", false);
                    return;
                }
                catch (Exception ex2)
                {
                    MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("Failed to open the working directory: {0}").FormatWith(new object[]
                                                                                                {
                                                                                                    ex2.Message
                                                                                                }),
                        Localizer.Translate("&Working Directory").StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            if (commandId == StartUnattachedCommand)
            {
                try
                {
                    // The working directory is resolved first because it is both the base for
                    // expanding Command and the directory the process starts in.
                    text = miviToConnection.WorkingDirectory.ResolveTokens(miviToConnection, null, thisResolverObject: null, thisResolverObjectCreds: null).ExpandPath("");
                    string file = miviToConnection.Command.ResolveTokens(miviToConnection, null, thisResolverObject: null, thisResolverObjectCreds: null).ExpandPath(text);
                    // Arguments get token resolution, then environment-variable expansion instead
                    // of ExpandPath.
                    string args = miviToConnection.Arguments.ResolveTokens(miviToConnection, null, thisResolverObject: null, thisResolverObjectCreds: null).ExpandEnvironmentVariables();
                    // Launches with the connection's effective credentials and LoadProfile flag.
                    // Nothing here keeps the started process, which matches the "unattached"
                    // wording.
                    file.RunExternal(args, true, text, false, miviToConnection.EffectiveUsername, miviToConnection.EffectivePassword, miviToConnection.LoadProfile);
                    return;
                }
                catch (Exception ex3)
                {
                    // The failure message includes the exception text, and the box title reuses
                    // the stripped "&Start Unattached" label.
                    MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("Failed to start process: {0}").FormatWith(new object[]
                                                                                  {
                                                                                      ex3.Message
                                                                                  }),
                        Localizer.Translate("&Start Unattached").StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

        }

        /// <summary>
        /// Two property pages, each using its own title as the third argument. PluginVisible is
        /// false here, unlike the terminal plugin.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            var tab = new PageVisibility
            {
                CredentialsVisible = true,
                WindowModeVisible = true,
                TasksVisible = true,
                DashboardVisible = true,
                PluginVisible = false,
                PropertyPages =
                {
                    new DashboardPageEntry(ExternalApplicationPage.Create, ExternalApplicationPage.GetPageTitle(), ExternalApplicationPage.GetPageTitle(), ExternalApplicationPage.GetPageIcon()),
                    new DashboardPageEntry(AdvancedAppPage.Create, AdvancedAppPage.GetPageName(), AdvancedAppPage.GetPageName(), AdvancedAppPage.GetPageIcon())                    
                },
                DashboardPage = new DashboardPageEntry(DashboardPage2.Create,
                                            DashboardPage2.GetTitle(),
                                            string.Empty,
                                            DashboardPage2.GetIcon())
            };
            return tab;
        }

        public PresetPageSettings GetPluginSettings()
        {
            // This plugin has no app-wide settings page, so callers receive null.
            return null;
        }

        /// <summary>
        /// The connection dashboard page, shown with ExternalApplicationPage's icon and tagged with
        /// ObjectType.
        /// </summary>
        public PresetPageSettings GetPluginDashBoardSettings()
        {
            return new PresetPageSettings
            {
                PropertyPages = { new PluginPageEntry(DashboardPage2.Create,
                                              DashboardPage2.GetTitle(),
                                              string.Empty,
                                              ExternalApplicationPage.GetPageIcon(),
                                              PluginPageEntry.PluginKind.Unspecified,
                                              ObjectType)
                }
            };
        }

        #region IPlugin
        /// <summary>
        /// Non-MiviToConnection input gives false. Otherwise DashboardUseAppSettings picks between
        /// the app-wide AutoShowWindows and the connection's DashboardAutoShowWindows, and the
        /// result is the negation. For example, UseAppSettings false with DashboardAutoShowWindows
        /// true returns false, so the dashboard is shown.
        /// </summary>
        public bool IsDashboardHidden(RoyalConnection connection)
        {
            var miviToConnection = connection as MiviToConnection;
            if (miviToConnection == null)
            {
                return false;
            }
            return !(miviToConnection.DashboardUseAppSettings ? ExternalAppSettings.AutoShowWindows : miviToConnection.DashboardAutoShowWindows);
        }
        #endregion

        public void SaveSettings()
        {
            // The check box is copied first so that the saved settings match the ribbon state.
            ExternalAppSettings.PromptForCredentials = ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
            // Saves under PluginGuid with an empty name, whereas loading passed PluginName.
            SettingsStorage.SaveSettings(ExternalAppSettings, PluginGuid, "");
        }

        public int RibbonCommandId
        {
            get { return ribbonCommandId; }
            set { ribbonCommandId = value; }
        }

        /// <summary>
        /// Returns the current id and advances the counter by one. If RibbonCommandId is 7, the
        /// call returns 7 and leaves 8.
        /// </summary>
        public int NextRibbonCommandId()
        {
            var result = RibbonCommandId;
            RibbonCommandId = result + 1;
            return result;
        }
    }
}
