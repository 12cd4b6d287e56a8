/*
 * Registers a web page connection type with the host shell. It reports the plugin's identity,
 * icons and version, builds a ribbon tab with navigation and view commands, and lists the property
 * and dashboard pages. It also creates the connection client and dashboard objects. The
 * constructor loads the plugin settings into a static field, which is then read by SaveSettings,
 * GetExportFields, GetImportFields and IsDashboardHidden. UpdateActionStates turns the ribbon
 * commands on or off to match the current selection. SaveSettings writes two ribbon check states
 * back into the settings and stores them under the same plugin id used for loading.
 */
using gallelia.DradaVik.Plugins.WebPage_Chrome;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ActionGroups;
using Actions;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Import.Csv;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Pages;
using App.RemoteTunnels;
using App.ServerConfiguration;
using App.SimpleButtons;
using App.Web.Pages;
using ns6;
using Resources;
using UiHelpers;

namespace App.Vnc.Pages;

internal class WebPagePluginProvider : IConnectionPlugin, IPlugin
{
	/// <summary>
	/// Static, so all instances share the settings loaded by whichever provider was constructed
	/// last. It is null until a constructor has run.
	/// </summary>
	public static WebPagePluginSettings settings;

	/// <summary>
	/// Copied from PluginID in the constructor. SaveSettings uses it as the storage key, so saving
	/// targets the same id that loading used.
	/// </summary>
	public static Guid pluginGuid;

	/// <summary>
	/// Each key joins a group and a command name with a semicolon. The constructor passes matching
	/// string literals to ActionItem rather than these constants, so a key change has to be made in
	/// both places.
	/// </summary>
	public const string AutoLogonCommandKey = "ConnectWithOptions;AutoLogon";

	public const string HomeCommandKey = "Navigation;Home";

	public const string ReloadCommandKey = "Navigation;Refresh";

	public const string BackCommandKey = "Navigation;Back";

	public const string ForwardCommandKey = "Navigation;Forward";

	public const string ToolbarCommandKey = "Advanced;BrowserToolbar";

	public const string AutoFillCommandKey = "Advanced;BrowserAutoFill";

	public const string BrowserSizeCommandKey = "Advanced;BrowserSize";

	public const string AutoRefreshCommandKey = "Advanced;AutoRefresh";

	/// <summary>
	/// Created once per provider and returned as-is by GetActionsTab, so the host shows the same
	/// action items that UpdateActionStates enables and checks.
	/// </summary>
	private readonly RibbonTab ribbonTab;

	private readonly ActionItem autoLogonAction;

	private readonly ActionItem homeAction;

	private readonly ActionItem reloadAction;

	private readonly ActionItem backAction;

	private readonly ActionItem forwardAction;

	private readonly ActionItem toolbarAction;

	private readonly ActionItem autoFillAction;

	private readonly ActionItem browserSizeAction;

	private readonly ActionItem autoRefreshAction;

	private int ribbonCommandId;

	public int RibbonCommandId
	{
		get
		{
			return ribbonCommandId;
		}
		set
		{
			ribbonCommandId = value;
		}
	}

	/// <summary>
	/// Returns the current value and then advances it. Starting from 100, three calls return 100,
	/// 101 and 102, leaving RibbonCommandId at 103.
	/// </summary>
	public int NextRibbonCommandId()
	{
		int result = RibbonCommandId;
		RibbonCommandId++;
		return result;
	}

	public WebPagePluginProvider()
	{
		// The static fields are set first because the later lines read the check states from
		// settings.
		pluginGuid = PluginID;
		settings = SettingsStorage.LoadSettings<WebPagePluginSettings>(PluginID, PluginName);
		ribbonTab = new RibbonTab
		{
			TabColor = System.Drawing.Color.SteelBlue
		};
		// Full-screen connect and full-screen toggle items are hidden on this tab.
		ribbonTab.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
		// Created checked, but the constructor's last line overwrites the check state with the
		// stored AutomaticLogon value.
		autoLogonAction = new ActionItem(ribbonTab, "ConnectWithOptions;AutoLogon", Localizer.Translate("Automatic Logon"), null, null, isCheckItem: true, isChecked: true);
		ribbonTab.TabActionItems.PluginOptions.ActionItems.Add(autoLogonAction);
		ribbonTab.TabActionItems.ChangeFullScreen.Visible = false;
		homeAction = new ActionItem(ribbonTab, "Navigation;Home", Localizer.Translate("Home"), ImageResources.ActionHome_16x16, ImageResources.ActionHome_32x32, isCheckItem: false, isChecked: false)
		{
			Category = Localizer.Translate("Browser Navigation"),
			Tooltip = Localizer.Translate("Navigate to the configured web page address."),
			TooltipFooter = ""
		};
		backAction = new ActionItem(ribbonTab, "Navigation;Back", Localizer.Translate("Back"), ImageResources.ActionBack_16x16, ImageResources.ActionBack_32x32, isCheckItem: false, isChecked: false)
		{
			Category = Localizer.Translate("Browser Navigation"),
			Tooltip = Localizer.Translate("Go back in the browser history."),
			TooltipFooter = ""
		};
		forwardAction = new ActionItem(ribbonTab, "Navigation;Forward", Localizer.Translate("Forward"), ImageResources.ActionForward_16x16, ImageResources.ActionForward_32x32, isCheckItem: false, isChecked: false)
		{
			Category = Localizer.Translate("Browser Navigation"),
			Tooltip = Localizer.Translate("Go forward in the browser history."),
			TooltipFooter = ""
		};
		reloadAction = new ActionItem(ribbonTab, "Navigation;Refresh", Localizer.Translate("Reload"), ImageResources.ActionRefreshPage_16x16, ImageResources.ActionRefreshPage_32x32, isCheckItem: false, isChecked: false)
		{
			Category = Localizer.Translate("Browser Navigation"),
			Tooltip = Localizer.Translate("Reload the current page."),
			TooltipFooter = ""
		};
		// Format inserts a line break between the two words and StripAccelerator removes the
		// ampersand marker, so the ribbon label spans two lines.
		autoRefreshAction = new ActionItem(ribbonTab, "Advanced;AutoRefresh", global::Resources.Localizer.Format("&Auto{0}Refresh", Environment.NewLine).StripAccelerator(), ResourceCatalog.ViewAutoRefresh_16x16, ResourceCatalog.ViewAutoRefresh_32x32, isCheckItem: true, isChecked: false)
		{
			Category = Localizer.Translate("View"),
			Tooltip = global::Resources.Localizer.Translate("If checked, the web page will be refreshed automatically.")
		};
		browserSizeAction = new ActionItem(ribbonTab, "Advanced;BrowserSize", Localizer.Translate("Browser Size"), ImageResources.ActionBrowserSize_16x16, ImageResources.ActionBrowserSize_32x32, isCheckItem: true, isChecked: false)
		{
			Category = Localizer.Translate("View"),
			Tooltip = Localizer.Translate("Change the browser size.")
		};
		toolbarAction = new ActionItem(ribbonTab, "Advanced;BrowserToolbar", global::Resources.Localizer.Format("S&how{0}Toolbar", Environment.NewLine).StripAccelerator(), ImageResources.ActionToolbar_16x16, ImageResources.ActionToolbar_32x32, isCheckItem: true, isChecked: false)
		{
			Category = Localizer.Translate("View"),
			Tooltip = global::Resources.Localizer.Translate("Shows or hides the browser toolbar.")
		};
		autoFillAction = new ActionItem(ribbonTab, "Advanced;BrowserAutoFill", Localizer.Translate("Auto Fill"), ResourceCatalog.PageAutoFill_16x16, ResourceCatalog.PageAutoFill_32x32, isCheckItem: false, isChecked: false)
		{
			Category = Localizer.Translate("Form"),
			Tooltip = Localizer.Translate("Execute automatic form fill.")
		};
		// All eight actions go into PluginActions.
		ribbonTab.TabActionItems.PluginActions.ActionItems.Add(homeAction);
		ribbonTab.TabActionItems.PluginActions.ActionItems.Add(backAction);
		ribbonTab.TabActionItems.PluginActions.ActionItems.Add(forwardAction);
		ribbonTab.TabActionItems.PluginActions.ActionItems.Add(reloadAction);
		ribbonTab.TabActionItems.PluginActions.ActionItems.Add(autoRefreshAction);
		ribbonTab.TabActionItems.PluginActions.ActionItems.Add(browserSizeAction);
		ribbonTab.TabActionItems.PluginActions.ActionItems.Add(toolbarAction);
		ribbonTab.TabActionItems.PluginActions.ActionItems.Add(autoFillAction);
		// The three check items are also added to PluginChangeCommands, so each of them appears in
		// two lists.
		ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(autoRefreshAction);
		ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(browserSizeAction);
		ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(toolbarAction);
		// These two check states are the only settings mirrored into the ribbon, and SaveSettings
		// reads them back.
		ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = settings.PromptForCredentials;
		autoLogonAction.IsChecked = settings.AutomaticLogon;
	}

	public Guid PluginID
	{
		get
		{
			// Parses the same literal on every read, so every access returns an equal value.
			return System.Guid.Parse("F008C2F0-5FB3-4C5E-A8EB-8072C1183088");
		}
	}

	public bool CanHandleMultipleURIs => false;

	/// <summary>
	/// A semicolon-separated list of three identifiers.
	/// </summary>
	public string CommandArgumentId => "web;http;https";

	public string Category => global::Resources.Localizer.Translate("Web");

	public string PluginName => global::Resources.Localizer.Translate("Web Page (based on Chrome/Essential Objects)");

	public string Description => "Displays web pages based on Google Chrome rendering engine.";

	public string Vendor => ResourceCatalog.Vendor;

	public string VendorURL => ResourceCatalog.VendorURL;

	public string SupportAddress => ResourceCatalog.SupportAddress;

	public App.Logging.HelpTopic HelpTopic => App.Logging.HelpTopic.GetHelpTopic(App.Logging.HelpTopic.HelpPage.ReferenceWebPageChrome);

	/// <summary>
	/// These read the entry assembly, so they report the host application's version rather than the
	/// version of this class's own assembly.
	/// </summary>
	public int MajorVersion => System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Major;

	public int MinorVersion => System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Minor;

	public int Build => System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Build;

	public int Revision => System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Revision;

	public string ObjectType => "RoyalWebConnection";

	public System.Drawing.Icon ExternalWindowIcon => ImageResources.RoyalWebConnection;

	public System.Drawing.Image DefaultIcon16 => ImageResources.RoyalWebConnection_16x16;

	public System.Drawing.Image DefaultIcon32 => ImageResources.RoyalWebConnection_32x32;

	public System.Drawing.Image DefaultIcon48 => ImageResources.RoyalWebConnection_48x48;

	public System.Drawing.Image PluginIcon16 => ImageResources.Chrome_16x16;

	public System.Drawing.Image PluginIcon32 => ImageResources.Chrome_32x32;

	public System.Drawing.Image PluginIcon48 => ImageResources.Chrome_48x48;

	public System.Drawing.Image ActiveIcon16 => ImageResources.RoyalWebConnection_16x16;

	/// <summary>
	/// Built on each read from the 16-pixel active icon through ImageHelper.ToDisabledImage.
	/// </summary>
	public System.Drawing.Image InactiveIcon16 => ImageHelper.ToDisabledImage(ImageResources.RoyalWebConnection_16x16);

	public System.Drawing.Image TemplateIcon16 => ImageResources.RoyalWebConnectionTemplate_16x16;

	public System.Drawing.Image TemplateIcon32 => ImageResources.RoyalWebConnectionTemplate_32x32;

	public System.Drawing.Image TemplateIcon48 => ImageResources.RoyalWebConnectionTemplate_48x48;

	public bool CreateAdHocConnect => true;

	public bool CanHandle(RoyalBase royalObject)
	{
		// A type test, so null and any other RoyalBase subtype give false.
		return royalObject is RoyalWebConnection;
	}

	public ConnectionClientBase CreateConnectionClient()
	{
		return new WebPageChromeConnectionClient();
	}

	public DashboardBase CreateDashboard()
	{
		return new App.Resources.WebPageChromeDashboard();
	}

	/// <summary>
	/// Four property pages plus one dashboard page. The third argument repeats the web page type
	/// name for the auto fill entry and the advanced page name for the content entry, while the
	/// top-level entries pass their own name.
	/// </summary>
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
				new DashboardPageEntry(WebPagePropertyPage.Create, WebPagePropertyPage.GetTypeName(), WebPagePropertyPage.GetTypeName(), WebPagePropertyPage.GetTypeIcon()),
				new DashboardPageEntry(AutoFillPage.Create, AutoFillPage.GetPageTitle(), WebPagePropertyPage.GetTypeName(), AutoFillPage.GetPageIcon()),
				new DashboardPageEntry(global::App.SimpleButtons.AdvancedPage2.Create, global::App.SimpleButtons.AdvancedPage2.GetPageName(), global::App.SimpleButtons.AdvancedPage2.GetPageName(), global::App.SimpleButtons.AdvancedPage2.GetPageIcon()),
				new DashboardPageEntry(ContentPage2.Create, ContentPage2.GetTitle(), global::App.SimpleButtons.AdvancedPage2.GetPageName(), ContentPage2.GetImage())
			},
			DashboardPage = new DashboardPageEntry(global::App.Import.Settings2.DashboardPage2.Create, global::App.Import.Settings2.DashboardPage2.GetPageTitle(), string.Empty, global::App.Import.Settings2.DashboardPage2.GetIcon())
		};
	}

	public List<string> GetExportFields()
	{
		// Splits on the first character of ",", which is the comma itself. For example, "Name,URI"
		// becomes ["Name", "URI"], spaces are not trimmed, and an empty string gives a list
		// holding one empty string.
		return settings.ExportFields.Split(",".ToCharArray()[0]).ToList();
	}

	public List<string> GetImportFields()
	{
		// Same comma split as GetExportFields, applied to the import field list.
		return settings.ImportFields.Split(",".ToCharArray()[0]).ToList();
	}

	public RibbonTab GetActionsTab()
	{
		return ribbonTab;
	}

	public void UpdateActionStates(List<RoyalBase> selectedObjects, string context = null, bool force = false)
	{
		// The commands are enabled only when exactly one object is selected and it is a connected
		// RoyalWebConnection. Zero selections, several selections, another type or a disconnected
		// object all go to the else branch.
		if (selectedObjects.Count == 1 && selectedObjects[0] is RoyalWebConnection && selectedObjects[0].IsConnected)
		{
			RoyalWebConnection connection = selectedObjects[0] as RoyalWebConnection;
			// Inside this branch IsConnected is already true, so each of these assignments enables
			// its command.
			homeAction.Enabled = connection.IsConnected;
			backAction.Enabled = connection.IsConnected;
			forwardAction.Enabled = connection.IsConnected;
			reloadAction.Enabled = connection.IsConnected;
			autoRefreshAction.Enabled = connection.IsConnected;
			browserSizeAction.Enabled = connection.IsConnected;
			toolbarAction.Enabled = connection.IsConnected;
			autoFillAction.Enabled = connection.IsConnected;
			// Check states are updated only in this branch. The else branch disables the commands
			// but leaves their last check states as they were.
			connection.TemporaryAction(delegate
			{
				autoRefreshAction.IsChecked = connection.AutoRefresh;
				// Both dimensions must be positive for this to be checked. For example, width 1024
				// with height 0 gives unchecked.
				browserSizeAction.IsChecked = connection.BrowserHeight > 0 && connection.BrowserWidth > 0;
				toolbarAction.IsChecked = connection.ShowToolbar;
			});
		}
		else
		{
			// The automatic logon item is not touched in either branch.
			homeAction.Enabled = false;
			reloadAction.Enabled = false;
			backAction.Enabled = false;
			forwardAction.Enabled = false;
			browserSizeAction.Enabled = false;
			autoRefreshAction.Enabled = false;
			toolbarAction.Enabled = false;
			autoFillAction.Enabled = false;
		}
	}

	public PresetPageSettings GetPluginSettings()
	{
		// No preset settings for the plugin itself. Callers get null here, while
		// GetPluginDashBoardSettings supplies the dashboard entry.
		return null;
	}

	public PresetPageSettings GetPluginDashBoardSettings()
	{
		// One entry that reuses the dashboard page factory and title from
		// GetPropertyPageContainerInformation. It uses the web page type icon instead and is
		// tagged with ObjectType.
		return new PresetPageSettings
		{
			PropertyPages = 
			{
				new PluginPageEntry(global::App.Import.Settings2.DashboardPage2.Create, global::App.Import.Settings2.DashboardPage2.GetPageTitle(), string.Empty, WebPagePropertyPage.GetTypeIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
			}
		};
	}

	public bool IsDashboardHidden(RoyalConnection royalConnection)
	{
		// A null connection or one that is not a web connection returns false, which means the
		// dashboard is not hidden.
		RoyalWebConnection royalWebConnection = royalConnection as RoyalWebConnection;
		if (royalWebConnection == null)
		{
			return false;
		}
		// When the connection defers to the application settings, the shared ShowWebPage flag
		// decides. For example, ShowWebPage false gives hidden true; otherwise the connection's
		// own DashboardShowPage is inverted.
		if (royalWebConnection.DashboardUseAppSettings)
		{
			return !settings.ShowWebPage;
		}
		return !royalWebConnection.DashboardShowPage;
	}

	public void SaveSettings()
	{
		// Only these two fields are copied from the ribbon. Every other settings field is saved
		// with whatever value it currently holds in memory.
		settings.PromptForCredentials = ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
		settings.AutomaticLogon = autoLogonAction.IsChecked;
		SettingsStorage.SaveSettings(settings, pluginGuid, "");
	}
}
