using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.WebPage_IE;
using gallelia.DradaVik.Shell;
using Microsoft.Win32;
using App.RemoteTunnels;
using UiHelpers;
using App.ServerConfiguration;
using App.PortForwarding;
using Actions;
using App.Import.Settings2;
using App.Pages;
using App.Web.Pages;
using ns23;
using Resources;
using App.Vnc.Pages;
using ActionGroups;
using ns33;
using ns6;
using App.ExternalApp.Pages;
using App.Dashboard;
using App.Extensions;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace App.Connections.Model
{
    /// <summary>
    /// Plugin for the Windows Internet Explorer as embedded web browser.
    /// </summary>
    internal class WebPagePlugin : IConnectionPlugin, IPlugin
	{
		#region Fields

		/// <summary>
		/// The tab action item collection.
		/// </summary>
		private readonly RibbonTab tab;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.ConnectWithOptionsId"/> action item.
		/// </summary>
		private readonly ActionItem autoLogonItem;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.NavigationHomeId"/> action item.
		/// </summary>
		private readonly ActionItem homeItem;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.NavigationRefreshId"/> action item.
		/// </summary>
		private readonly ActionItem refreshItem;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.NavigationBackId"/> action item.
		/// </summary>
		private readonly ActionItem backItem;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.NavigationForwardId"/> action item.
		/// </summary>
		private readonly ActionItem forwardItem;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.AdvancedBrowserToolbarId"/> action item.
		/// </summary>
		private readonly ActionItem toolbarItem;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.AdvancedBrowserAutoFillId"/> action item.
		/// </summary>
		private readonly ActionItem autoFillItem;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.AdvancedBrowserSizeId"/> action item.
		/// </summary>
		private readonly ActionItem browserSizeItem;

		/// <summary>
		/// The execute <see cref="WebPagePlugin.AdvancedAutoRefreshId"/> action item.
		/// </summary>
		private readonly ActionItem autoRefreshItem;

		#endregion

		#region Instance Member

		/// <summary>
		/// Gets or sets the ribbon command id.
		/// </summary>
		/// <value>
		/// The ribbon command id.
		/// </value>
		public int RibbonCommandId { get; set; }

		/// <summary>
		/// Returns an unused RibbonCommandId.
		/// </summary>
		/// <returns></returns>
		public int NextRibbonCommandId()
		{
			// Post-increment, so the caller gets the current value and the property moves one past
			// it. The first call returns the starting value (0 unless set), and later calls return
			// 1, 2, and so on.
			return RibbonCommandId++;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WebPagePlugin"/> class.
		/// </summary>
		public WebPagePlugin()
		{
            // PluginGuid must be set before ApplyBrowserEmulation runs. Its error handler logs
            // under PluginGuid, and SaveSettings also stores under it.
            PluginGuid = PluginID;

			// Settings is static and must be loaded before ApplyBrowserEmulation, which reads
			// AllowBrowserEmulation and RenderEngine from it. Building another instance reloads it
			// and replaces the shared object for every instance.
			Settings = SettingsStorage.LoadSettings<WebPagePluginSettings>(PluginID, PluginName);

			// Runs on every construction. Any failure is only logged inside the method, so the
			// constructor still finishes.
			WebPagePlugin.ApplyBrowserEmulation();

			tab = new RibbonTab
			{
				TabColor = Color.SteelBlue
			};

            // Full-screen connect does not apply to this plugin, so the shared tab hides it.
            tab.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;

            // This command string must stay equal to ConnectWithOptionsId, which the field docs
            // use to identify this item.
            autoLogonItem = new ActionItem(tab, "ConnectWithOptions;AutoLogon", Localizer.Translate("Automatic Logon"), null, null, true, true);
			tab.TabActionItems.PluginOptions.ActionItems.Add(autoLogonItem);

            // Full-screen switching is hidden for the same reason as the full-screen connect
            // option above.
            tab.TabActionItems.ChangeFullScreen.Visible = false;

            // Each command string here must match its matching Id constant at the end of the
            // class. The enable and check logic in UpdateActionStates works on these fields, not
            // on the strings.
            homeItem = new ActionItem(tab, "Navigation;Home", Localizer.Translate("Home"), PageImages.ActionHome_16x16, PageImages.ActionHome_32x32, false, false)
            {
                Category = Localizer.Translate("Browser Navigation"),
                Tooltip = Localizer.Translate("Navigate to the configured web page address."),
                TooltipFooter = ""
            };

            backItem = new ActionItem(tab, "Navigation;Back", Localizer.Translate("Back"), PageImages.ActionBack_16x16, PageImages.ActionBack_32x32, false, false)
            {
                Category = Localizer.Translate("Browser Navigation"),
                Tooltip = Localizer.Translate("Go back in the browser history."),
                TooltipFooter = ""
            };

            forwardItem = new ActionItem(tab, "Navigation;Forward", Localizer.Translate("Forward"), PageImages.ActionForward_16x16, PageImages.ActionForward_32x32, false, false)
            {
                Category = Localizer.Translate("Browser Navigation"),
                Tooltip = Localizer.Translate("Go forward in the browser history."),
                TooltipFooter = ""
            };

            refreshItem = new ActionItem(tab, "Navigation;Refresh", Localizer.Translate("Reload"), PageImages.ActionRefreshPage_16x16, PageImages.ActionRefreshPage_32x32, false, false)
            {
                Category = Localizer.Translate("Browser Navigation"),
                Tooltip = Localizer.Translate("Reload the current page."),
                TooltipFooter = ""
            };

            // The localized text puts a line break between the two words so the label wraps on the
            // ribbon. StripAccelerator then removes the ampersand marker.
            autoRefreshItem = new ActionItem(tab, "Advanced;AutoRefresh", global::Resources.Localizer.Format("&Auto{0}Refresh", Environment.NewLine).StripAccelerator(), ResourceCatalog.ViewAutoRefresh_16x16, ResourceCatalog.ViewAutoRefresh_32x32, true, false)
            {
                Category = Localizer.Translate("View"),
                Tooltip = global::Resources.Localizer.Translate("If checked, the web page will be refreshed automatically.")
            };

            browserSizeItem = new ActionItem(tab, "Advanced;BrowserSize", Localizer.Translate("Browser Size"), PageImages.ActionBrowserSize_16x16, PageImages.ActionBrowserSize_32x32, true, false)
			{
				Category = Localizer.Translate("View"),
				Tooltip = Localizer.Translate("Change the browser size.")
			};

			toolbarItem = new ActionItem(tab, "Advanced;BrowserToolbar", global::Resources.Localizer.Format("S&how{0}Toolbar", Environment.NewLine).StripAccelerator(), PageImages.ActionToolbar_16x16, PageImages.ActionToolbar_32x32, true, false)
			{
				Category = Localizer.Translate("View"),
				Tooltip = global::Resources.Localizer.Translate("Shows or hides the browser toolbar.")
			};

            autoFillItem = new ActionItem(tab, "Advanced;BrowserAutoFill", Localizer.Translate("Auto Fill"), ResourceCatalog.PageAutoFill_16x16, ResourceCatalog.PageAutoFill_32x32, false, false)
			{
				Category = Localizer.Translate("Form"),
				Tooltip = Localizer.Translate("Execute automatic form fill.")
			};

			// The order of these Add calls is the order the items appear in the plugin actions
			// group.
			tab.TabActionItems.PluginActions.ActionItems.Add(homeItem);
            
			tab.TabActionItems.PluginActions.ActionItems.Add(backItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(forwardItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(refreshItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(autoRefreshItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(browserSizeItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(toolbarItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(autoFillItem);

            // The three toggles are also listed as change commands, so each of them is in two
            // collections at once.
            tab.TabActionItems.PluginChangeCommands.ActionItems.Add(autoRefreshItem);
            tab.TabActionItems.PluginChangeCommands.ActionItems.Add(browserSizeItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(toolbarItem);

            // Check states are restored from the saved settings. SaveSettings reads these same
            // items back, so the two methods must use the same items.
            tab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = Settings.PromptForCredentials;
            autoLogonItem.IsChecked = Settings.AutomaticLogon;
        }
	    #endregion

        #region Plugin Members
        /// <summary>
        /// Gets the globally unique identifier of this plugin.
        /// </summary>
        /// <value>
        /// The <see cref="System.Guid"/> of this plugin.
        /// </value>
        public Guid PluginID { get { return Guid.Parse("ACE2829F-77A2-4757-A7FC-7ED05F78E1FF"); } }

		/// <summary>
		/// Gets a value indicating whether the plugin can handle multiple URIs.
		/// </summary>
		/// <value>
		///   <c>true</c> if [can handle multiple ur is]; otherwise, <c>false</c>.
		/// </value>
		public bool CanHandleMultipleURIs { get { return false; } }

		/// <summary>
		/// Gets the command argument identifier.
		/// </summary>
		/// <value>
		/// The command argument identifier.
		/// </value>
		public string CommandArgumentId { get { return "web;http;https"; } }

		/// <summary>
		/// Gets the category of this plugin.
		/// </summary>
		/// <value>
		/// The category of this plugin.
		/// </value>
		public string Category { get { return global::Resources.Localizer.Translate("Web"); } }

		/// <summary>
		/// Gets the descriptive name of this plugin.
		/// </summary>
		/// <value>
		/// The descriptive name of the plugin.
		/// </value>
		public string PluginName { get { return global::Resources.Localizer.Translate("Web Page (based on Internet Explorer)"); } }

		/// <summary>
		/// Gets the description of this plugin.
		/// </summary>
		/// <value>
		/// The description of the plugin.
		/// </value>
		public string Description { get { return global::Resources.Localizer.Translate("Displays web pages based on Internet Explorer."); } }

		/// <summary>
		/// Gets the vendor of this plugin.
		/// </summary>
		/// <value>
		/// The vendor of this plugin.
		/// </value>
		public string Vendor { get { return ResourceCatalog.Vendor; } }

		/// <summary>
		/// Gets the vendor URL.
		/// </summary>
		/// <value>
		/// The vendor URL.
		/// </value>
		public string VendorURL { get { return ResourceCatalog.VendorURL; } }

		/// <summary>
		/// Gets the support address.
		/// </summary>
		/// <value>
		/// The support address.
		/// </value>
		public string SupportAddress { get { return ResourceCatalog.SupportAddress; } }

		/// <summary>
		/// Gets the help topic.
		/// </summary>
		/// <value>
		/// The help topic.
		/// </value>
		public App.Logging.HelpTopic HelpTopic { get { return App.Logging.HelpTopic.GetHelpTopic(App.Logging.HelpTopic.HelpPage.ReferenceWebPage); } }

		/// <summary>
		/// Gets the major version.
		/// </summary>
		/// <value>
		/// The major version.
		/// </value>
		public int MajorVersion { get { return Assembly.GetEntryAssembly().GetName().Version.Major; } }

		/// <summary>
		/// Gets the minor version.
		/// </summary>
		/// <value>
		/// The minor version.
		/// </value>
		public int MinorVersion { get { return Assembly.GetEntryAssembly().GetName().Version.Minor; } }

		/// <summary>
		/// Gets the build.
		/// </summary>
		/// <value>
		/// The build.
		/// </value>
		public int Build { get { return Assembly.GetEntryAssembly().GetName().Version.Build; } }

		/// <summary>
		/// Gets the revision.
		/// </summary>
		/// <value>
		/// The revision.
		/// </value>
		public int Revision { get { return Assembly.GetEntryAssembly().GetName().Version.Revision; } }

		/// <summary>
		/// Gets the type of the object.
		/// </summary>
		/// <value>
		/// The type of the object.
		/// </value>
		public string ObjectType { get { return "RoyalWebConnection"; } }

		/// <summary>
		/// Gets the external window icon.
		/// </summary>
		/// <value>
		/// The external window icon.
		/// </value>
		public Icon ExternalWindowIcon { get { return PageImages.RoyalWebConnection; } }

		/// <summary>
		/// Gets the default icon16.
		/// </summary>
		/// <value>
		/// The default icon16.
		/// </value>
		public Image DefaultIcon16 { get { return PageImages.RoyalWebConnection_16x16; } }

		/// <summary>
		/// Gets the default icon32.
		/// </summary>
		/// <value>
		/// The default icon32.
		/// </value>
		public Image DefaultIcon32 { get { return PageImages.RoyalWebConnection_32x32; } }

		/// <summary>
		/// Gets the default icon48.
		/// </summary>
		/// <value>
		/// The default icon48.
		/// </value>
		public Image DefaultIcon48 { get { return PageImages.RoyalWebConnection_48x48; } }

		/// <summary>
		/// Gets the plugin icon16.
		/// </summary>
		/// <value>
		/// The plugin icon16.
		/// </value>
		public Image PluginIcon16 { get { return PageImages.InternetExplorer_16x16; } }

		/// <summary>
		/// Gets the plugin icon32.
		/// </summary>
		/// <value>
		/// The plugin icon32.
		/// </value>
		public Image PluginIcon32 { get { return PageImages.InternetExplorer_32x32; } }

		/// <summary>
		/// Gets the plugin icon48.
		/// </summary>
		/// <value>
		/// The plugin icon48.
		/// </value>
		public Image PluginIcon48 { get { return PageImages.InternetExplorer_48x48; } }

		/// <summary>
		/// Gets the active icon16.
		/// </summary>
		/// <value>
		/// The active icon16.
		/// </value>
		public Image ActiveIcon16 { get { return PageImages.RoyalWebConnection_16x16; } }

		/// <summary>
		/// Gets the inactive icon16.
		/// </summary>
		/// <value>
		/// The inactive icon16.
		/// </value>
		public Image InactiveIcon16 { get { return ImageHelper.ToDisabledImage(PageImages.RoyalWebConnection_16x16); } }

		/// <summary>
		/// Gets the template icon16.
		/// </summary>
		/// <value>
		/// The template icon16.
		/// </value>
		public Image TemplateIcon16 { get { return PageImages.RoyalWebConnectionTemplate_16x16; } }

		/// <summary>
		/// Gets the template icon32.
		/// </summary>
		/// <value>
		/// The template icon32.
		/// </value>
		public Image TemplateIcon32 { get { return PageImages.RoyalWebConnectionTemplate_32x32; } }

		/// <summary>
		/// Gets the template icon48.
		/// </summary>
		/// <value>
		/// The template icon48.
		/// </value>
		public Image TemplateIcon48 { get { return PageImages.RoyalWebConnectionTemplate_48x48; } }

		/// <summary>
		/// Gets a value indicating whether this plugin type can create ad-hoc connects.
		/// </summary>
		/// <value>
		///   <c>true</c> if this plugin type can create ad-hoc connects; otherwise, <c>false</c>.
		/// </value>
		public bool CreateAdHocConnect { get { return true; } }

		/// <summary>
		/// Determines whether this plugin can handle the specified royal base.
		/// </summary>
		/// <param name="royalBase">The royal base.</param>
		/// <returns>
		///   <c>true</c> if this instance can handle the specified royal base; otherwise, <c>false</c>.
		/// </returns>
		public bool CanHandle(RoyalBase royalBase)
		{
			// Only RoyalWebConnection instances count; a null argument gives false.
			return royalBase is RoyalWebConnection;
		}

		/// <summary>
		/// Returns a new instance of the connection client.
		/// </summary>
		/// <returns>
		/// The connection client instance.
		/// </returns>
		public ConnectionClientBase CreateConnectionClient()
		{
			return new WebPageIEConnectionClient();
		}

		/// <summary>
		/// Gets a new instance of the dashboard.
		/// </summary>
		/// <returns>
		/// The dashboard instance.
		/// </returns>
		public DashboardBase CreateDashboard()
		{
			return new WebPageIEDashboard();
		}

		/// <summary>
		/// Returns the ribbon tab setup.
		/// </summary>
		/// <returns>
		/// The ribbon tab setup.
		/// </returns>
		public PageVisibility GetPropertyPageContainerInformation()
		{
			return new PageVisibility
			{
				CredentialsVisible = true,
				WindowModeVisible = true,
				TasksVisible = true,
				DashboardVisible = true,
				PluginVisible = true,
				PropertyPages =
				{
					new DashboardPageEntry(WebConnectionPage.Create, WebConnectionPage.GetDisplayName(), WebConnectionPage.GetDisplayName(), WebConnectionPage.GetIcon()),
					new DashboardPageEntry(AutoFillPage.Create, AutoFillPage.GetPageTitle(), WebConnectionPage.GetDisplayName(), AutoFillPage.GetPageIcon()),
					new DashboardPageEntry(global::App.Dashboard.AdvancedPage2.CreatePage, global::App.Dashboard.AdvancedPage2.GetTitle(), global::App.Dashboard.AdvancedPage2.GetTitle(), global::App.Dashboard.AdvancedPage2.GetIcon()),
					new DashboardPageEntry(ContentPage.CreateContentPage, ContentPage.GetContentTitle(), global::App.Dashboard.AdvancedPage2.GetTitle(), ContentPage.GetContentIcon())
				},
				DashboardPage = new DashboardPageEntry(DashboardPage.CreateDashboardPage, DashboardPage.GetDashboardTitle(), string.Empty, DashboardPage.GetDashboardIcon())
			};
		}

		/// <summary>
		/// Returns a list of export fields.
		/// </summary>
		/// <returns>
		/// The export fields.
		/// </returns>
		public List<string> GetExportFields()
		{
			// Splits on a single comma. Entries are not trimmed, and empty entries are kept, so
			// "a,,b" yields three items, one of them empty.
			return Settings.ExportFields.Split(",".ToCharArray()[0]).ToList();
		}

		/// <summary>
		/// Returns a list of import fields.
		/// </summary>
		/// <returns>
		/// The import fields.
		/// </returns>
		public List<string> GetImportFields()
		{
			// Same splitting rule as GetExportFields, applied to the import list.
			return Settings.ImportFields.Split(",".ToCharArray()[0]).ToList();
		}

		/// <summary>
		/// Returns the tab.
		/// </summary>
		/// <returns>
		/// The tab.
		/// </returns>
		public RibbonTab GetActionsTab()
		{
			return tab;
		}

		/// <summary>
		/// Called when [plugin ribbon command].
		/// </summary>
		/// <param name="royalBases">The royal bases.</param>
		/// <param name="commandString">The command string.</param>
		/// <param name="isCommandFromDashboard">if set to <c>true</c> [is command from dashboard].</param>
		public void UpdateActionStates(List<RoyalBase> royalBases, string commandString = null, bool isCommandFromDashboard = false)
		{
			// Items are enabled only when exactly one connected web connection is selected. An
			// empty list, several selections, or a disconnected connection all go to the disabled
			// branch.
			if (royalBases.Count == 1 && royalBases[0] is RoyalWebConnection && royalBases[0].IsConnected)
			{
				RoyalWebConnection royalWebConnection = royalBases[0] as RoyalWebConnection;
				// Inside this branch IsConnected is already true, so every item becomes enabled.
				homeItem.Enabled = royalWebConnection.IsConnected;
				backItem.Enabled = royalWebConnection.IsConnected;
				forwardItem.Enabled = royalWebConnection.IsConnected;
				refreshItem.Enabled = royalWebConnection.IsConnected;
				autoRefreshItem.Enabled = royalWebConnection.IsConnected;
				browserSizeItem.Enabled = royalWebConnection.IsConnected;
				toolbarItem.Enabled = royalWebConnection.IsConnected;
				autoFillItem.Enabled = royalWebConnection.IsConnected;
				// Check states are refreshed only here. In the else branch they keep whatever
				// values they last had.
				royalWebConnection.TemporaryAction(delegate
				{
					autoRefreshItem.IsChecked = royalWebConnection.AutoRefresh;
					// Browser size counts as on only when both dimensions are positive. For
					// example, a height of 600 with a width of 0 leaves it unchecked.
					browserSizeItem.IsChecked = (royalWebConnection.BrowserHeight > 0 && royalWebConnection.BrowserWidth > 0);
					toolbarItem.IsChecked = royalWebConnection.ShowToolbar;
				});
			}
			else
			{
				homeItem.Enabled = false;
				refreshItem.Enabled = false;
				backItem.Enabled = false;
				forwardItem.Enabled = false;
				browserSizeItem.Enabled = false;
				autoRefreshItem.Enabled = false;
				toolbarItem.Enabled = false;
				autoFillItem.Enabled = false;
			}
		}

		/// <summary>
		/// Returns the plugin options tab.
		/// </summary>
		/// <returns>
		/// The plugin options tab.
		/// </returns>
		public PresetPageSettings GetPluginSettings()
		{
			return new PresetPageSettings
			{
				PropertyPages =
				{
					new PluginPageEntry(App.Dashboards.WebSettingsPage.Create, App.Dashboards.WebSettingsPage.GetTitle(), string.Empty, WebConnectionPage.GetIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
				}
			};
		}

		/// <summary>
		/// Returns the app settings dasbhoard page.
		/// </summary>
		/// <returns>
		/// The app settings dasbhoard page.
		/// </returns>
		public PresetPageSettings GetPluginDashBoardSettings()
		{
			return new PresetPageSettings
			{
				PropertyPages =
				{
					new PluginPageEntry(DashboardPage.CreateDashboardPage, DashboardPage.GetDashboardTitle(), string.Empty, WebConnectionPage.GetIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
				}
			};
		}

		/// <summary>
		/// Determines whether [use overridden dashboard from plugin] [the specified connection base].
		/// </summary>
		/// <param name="connection">The <see cref="RoyalConnection" />.</param>
		/// <returns>
		///   <c>true</c> if [use overridden dashboard from plugin] [the specified connection base]; otherwise, <c>false</c>.
		/// </returns>
		public bool IsDashboardHidden(RoyalConnection connection)
		{
			// Returns false for a null connection or one of another type, so the dashboard stays
			// visible for them.
			RoyalWebConnection royalWebConnection = connection as RoyalWebConnection;

			if (royalWebConnection == null)
				return false;

			// When the connection follows the application settings, the global ShowWebPage flag
			// decides. Otherwise the connection's own DashboardShowPage flag decides. Either way
			// the flag is negated, because the method reports "hidden".
			if (royalWebConnection.DashboardUseAppSettings)
				return !Settings.ShowWebPage;
			else
				return !royalWebConnection.DashboardShowPage;
		}

		/// <summary>
		/// Copies the current check states of the prompt-for-credentials and auto-logon items into
		/// the shared settings before writing them, so the ribbon state is what gets persisted.
		/// </summary>
		public void SaveSettings()
		{
			Settings.PromptForCredentials = tab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
			Settings.AutomaticLogon = autoLogonItem.IsChecked;

			// Stored under PluginGuid, which the constructor set equal to PluginID, so it matches
			// the key LoadSettings used.
			SettingsStorage.SaveSettings(Settings, PluginGuid, "");
		}

		#region Static Members
		/// <summary>
		/// Writes a per-process browser emulation value into the current user's registry hive. It
		/// uses the static Settings and PluginGuid, so both must be set before it is called.
		/// </summary>
		public static void ApplyBrowserEmulation()
		{
			// Users can turn this off in settings, and then the registry is left untouched.
			if (!Settings.AllowBrowserEmulation)
				return;

			// The registry value name is the executable file name. ProcessName has no extension,
			// so ".exe" is appended.
			string processName = Process.GetCurrentProcess().ProcessName + ".exe";
			// A non-zero RenderEngine is written as it is. Zero means choose a value from the
			// installed browser control's version.
			int browserVersion = Settings.RenderEngine;

			if (Settings.RenderEngine == 0)
			{
				System.Windows.Forms.WebBrowser webBrowser = new System.Windows.Forms.WebBrowser();

				// Any major version other than 8, 9 or 10 falls to the default, 11001. For
				// example, major 10 writes 10001, while major 7 or 12 both write 11001.
				switch (webBrowser.Version.Major)
				{
					case 8:
						browserVersion = 8888;
						break;
					case 9:
						browserVersion = 9999;
						break;
					case 10:
						browserVersion = 10001;
						break;
					default:
						browserVersion = 11001;
						break;
				}
			}

			try
			{
				// The key is opened writable because SetValue is called on it below. It returns
				// null when the key does not exist.
				RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);

				if (registryKey == null)
				{
					// When the key is missing, it is created and then opened again for writing. If
					// it is still null, nothing is written and no error is raised.
					Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
					registryKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);
				}

				if (registryKey != null)
				{
					// Stored as a DWORD under the process name, replacing any earlier value for
					// this executable.
					registryKey.SetValue(processName, browserVersion, RegistryValueKind.DWord);
					registryKey.Close();
				}
			}
			catch (Exception e)
			{
				// Registry errors, such as denied access, are logged against this plugin and not
				// rethrown. Construction and the caller carry on without the emulation value.
				PluginManager.Instance.LogPluginEvent(PluginGuid, null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Plugin", "Update browser emulation failed.", "", e);
			}
		}
		#endregion
		#endregion

		#region Fields
		/// <summary>
		/// Plugin guid.
		/// </summary>
		public static Guid PluginGuid;

		/// <summary>
		/// Web page plugin setttings.
		/// </summary>
		public static WebPagePluginSettings Settings;

		/// <summary>
		/// Command string to open automatic logon.
		/// </summary>
		public const string ConnectWithOptionsId = "ConnectWithOptions;AutoLogon";

		/// <summary>
		/// Command string to open the home page.
		/// </summary>
		public const string NavigationHomeId = "Navigation;Home";

		/// <summary>
		/// Command string to refresh the page.
		/// </summary>
		public const string NavigationRefreshId = "Navigation;Refresh";

		/// <summary>
		/// Command string to go back.
		/// </summary>
		public const string NavigationBackId = "Navigation;Back";

		/// <summary>
		/// Command string to go forward.
		/// </summary>
		public const string NavigationForwardId = "Navigation;Forward";

		/// <summary>
		/// Command string to switch the browser toolbar.
		/// </summary>
		public const string AdvancedBrowserToolbarId = "Advanced;BrowserToolbar";

		/// <summary>
		/// Command string to execute an auto fill.
		/// </summary>
		public const string AdvancedBrowserAutoFillId = "Advanced;BrowserAutoFill";

		/// <summary>
		/// Command string to switch the browser size.
		/// </summary>
		public const string AdvancedBrowserSizeId = "Advanced;BrowserSize";

		/// <summary>
		/// Command string to switch auto refresh.
		/// </summary>
		public const string AdvancedAutoRefreshId = "Advanced;AutoRefresh";
		#endregion
	}
}
