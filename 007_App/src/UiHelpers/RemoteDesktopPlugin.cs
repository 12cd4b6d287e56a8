/*
 * Provides the remote desktop connection plugin: it exposes fixed identity, icons and
 * property-page layouts, builds one ribbon tab of connection options and in-session actions, and
 * keeps those actions in step with the current selection. The constructor loads the plugin
 * settings into a static field that GetExportFields, GetImportFields, IsDashboardHidden and
 * SaveSettings later read, so an instance must be constructed before any of them run. The ribbon
 * items are created once and then reused: UpdateActionStates changes their Enabled and IsChecked
 * state in place for each selection, and SaveSettings copies three of the checked states back into
 * the settings and persists them.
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
using App.ObjectMetadata;
using App.Pages;
using App.ServerConfiguration;
using App.SimpleButtons;
using App.Web.Pages;
using gallelia.DradaVik.Plugins.RemoteDesktop;
using gallelia.DradaVik.Shell;
using CsvImport;
using DisplayOptions;
using ns14;
using ns23;
using ns33;
using ns6;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
namespace UiHelpers
{
	internal class RemoteDesktopPlugin : IConnectionPlugin, IPlugin
	{
		/// <summary>
		/// Shared by every instance and assigned in the constructor, so a second construction
		/// reloads the settings and replaces the object held here.
		/// </summary>
		public static RemoteDesktopPluginSettings RemoteDesktopSettings;

		/// <summary>
		/// Copied from PluginID in the constructor; SaveSettings uses it as the storage key.
		/// </summary>
		public static Guid PluginGuid;

		/// <summary>
		/// UpdateActionStates enables the five remote actions only when this exceeds 7; at its
		/// default of 0 they stay disabled.
		/// </summary>
		public static int WindowsMajorVersion;

		/// <summary>
		/// The command strings below are passed as the command argument of the matching ActionItem
		/// in the constructor.
		/// </summary>
		public const string ConsoleAdminSessionCommand = "ConnectWithOptions;ConnectToConsole";

		public const string AutoLogonCommand = "ConnectWithOptions;AutoLogon";

		public const string SmartSizingCommand = "Change;SmartSizing";

		public const string SmartReconnectCommand = "Change;SmartReconnect";

		public const string SendAttentionSequenceCommand = "Input_SendAttentionSequence";

		public const string AppCommandsCommand = "Input_AppCommands";

		public const string CharmsCommand = "Input_Charms";

		public const string SnapCommand = "Input_Snap";

		public const string SwitchAppsCommand = "Input_SwitchApps";

		public const string StartCommand = "Input_Start";

		private readonly RibbonTab ribbonTab;

		private readonly ActionItem consoleAdminSessionAction;

		private readonly ActionItem autoLogonAction;

		private readonly ActionItem smartSizingAction;

		private readonly ActionItem smartReconnectAction;

		private readonly ActionItem sendAttentionSequenceAction;

		private readonly ActionItem appCommandsAction;

		private readonly ActionItem charmsAction;

		private readonly ActionItem snapAction;

		private readonly ActionItem switchAppsAction;

		private readonly ActionItem startAction;

		private int ribbonCommandId;

		/// <summary>
		/// Returns the current id and then advances it by one, so a counter at 5 yields 5 and is
		/// left at 6.
		/// </summary>
		public int NextRibbonCommandId()
		{
			int result = this.RibbonCommandId;
			this.RibbonCommandId = result + 1;
			return result;
		}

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

		public RemoteDesktopPlugin()
		{
			// Set before the settings are loaded so that the static key SaveSettings uses matches
			// the key the settings were loaded with.
			RemoteDesktopPlugin.PluginGuid = this.PluginID;
			RemoteDesktopPlugin.RemoteDesktopSettings = SettingsStorage.LoadSettings<RemoteDesktopPluginSettings>(this.PluginID, this.PluginName);
			this.ribbonTab = new RibbonTab
			{
				TabColor = Color.YellowGreen
			};
			this.ribbonTab.TabActionItems.ConnectWithOptionsFullScreen.Visible = true;
			// The two option items are added to PluginOptions; their checked state is restored
			// from settings at the end of the constructor.
			this.consoleAdminSessionAction = new ActionItem(this.ribbonTab, ConsoleAdminSessionCommand, "Console/&Admin Session".ApplyKey().StripAccelerator(), null, null, true, true);
			this.ribbonTab.TabActionItems.PluginOptions.ActionItems.Add(this.consoleAdminSessionAction);
			this.autoLogonAction = new ActionItem(this.ribbonTab, AutoLogonCommand, Localizer.Translate("&Automatic Logon").StripAccelerator(), null, null, true, true);
			this.ribbonTab.TabActionItems.PluginOptions.ActionItems.Add(this.autoLogonAction);
			// Smart sizing and smart reconnect share one category; each is added below to both
			// PluginChangeCommands and PluginActions, so Enabled and IsChecked changes made later
			// show in both groups.
			this.smartSizingAction = new ActionItem(this.ribbonTab, SmartSizingCommand, "Smart Sizing".ApplyKey(), PageImages.ActionSmartSizing_16x16, PageImages.ActionSmartSizing_32x32, true, false)
			{
				Category = "&Resize Mode".ApplyKey().StripAccelerator(),
				Tooltip = "Turn smart sizing on and off while you are connected.".ApplyKey(),
				TooltipFooter = ""
			};
			this.smartReconnectAction = new ActionItem(this.ribbonTab, SmartReconnectCommand, "Smart Reconnect".ApplyKey(), PageImages.ActionSmartReconnect_16x16, PageImages.ActionSmartReconnect_32x32, true, false)
			{
				Category = "&Resize Mode".ApplyKey().StripAccelerator(),
				Tooltip = "Turn smart reconnect on and off while you are connected.".ApplyKey(),
				TooltipFooter = ""
			};
			// The caption is formatted with a line break between "Send" and "Ctrl+Alt+Del".
			this.sendAttentionSequenceAction = new ActionItem(this.ribbonTab, SendAttentionSequenceCommand, "Send{0}Ctrl+Alt+Del".ApplyKeyFormat(new object[] { Environment.NewLine }), PageImages.ActionSendSAS_16x16, PageImages.ActionSendSAS_32x32, false, false)
			{
				Category = "Input".ApplyKey(),
				Tooltip = "Send Control, Alt and Delete keyboard sequence to the remote session.".ApplyKey(),
				TooltipFooter = "Press CTRL + ALT + END when Windows Keys passthrough is enabled.".ApplyKey()
			};
			this.startAction = new ActionItem(this.ribbonTab, StartCommand, "Start".ApplyKey(), PageImages.ActionStart_16x16, PageImages.ActionStart_32x32, false, false)
			{
				Category = "Remote Actions".ApplyKey(),
				Tooltip = "Brings up the start screen in the remote session.".ApplyKey(),
				TooltipFooter = ""
			};
			this.snapAction = new ActionItem(this.ribbonTab, SnapCommand, "Snap".ApplyKey(), PageImages.ActionSnap_16x16, PageImages.ActionSnap_32x32, false, false)
			{
				Category = "Remote Actions".ApplyKey(),
				Tooltip = "Docks the application in the remote session.".ApplyKey(),
				TooltipFooter = ""
			};
			this.switchAppsAction = new ActionItem(this.ribbonTab, SwitchAppsCommand, "App Switch".ApplyKey(), PageImages.ActionAppSwitch_16x16, PageImages.ActionAppSwitch_32x32, false, false)
			{
				Category = "Remote Actions".ApplyKey(),
				Tooltip = "Causes the application switch window to be displayed in the remote session. This is the same as the user pressing Alt+Tab.".ApplyKey(),
				TooltipFooter = ""
			};
			this.appCommandsAction = new ActionItem(this.ribbonTab, AppCommandsCommand, "App Bar".ApplyKey(), PageImages.ActionAppBar_16x16, PageImages.ActionAppBar_32x32, false, false)
			{
				Category = "Remote Actions".ApplyKey(),
				Tooltip = "Displays the app bar in the remote session.".ApplyKey(),
				TooltipFooter = ""
			};
			this.charmsAction = new ActionItem(this.ribbonTab, CharmsCommand, "Charms".ApplyKey(), PageImages.ActionCharms_16x16, PageImages.ActionCharms_32x32, false, false)
			{
				Category = "Remote Actions".ApplyKey(),
				Tooltip = "Displays the charms in the remote session.".ApplyKey(),
				TooltipFooter = ""
			};
			// A single ActionItem instance is placed in two groups here; only the PluginActions
			// group also holds the input and remote-action items.
			this.ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(this.smartSizingAction);
			this.ribbonTab.TabActionItems.PluginChangeCommands.ActionItems.Add(this.smartReconnectAction);
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.smartSizingAction);
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.smartReconnectAction);
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.sendAttentionSequenceAction);
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.startAction);
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.snapAction);
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.switchAppsAction);
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.appCommandsAction);
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.charmsAction);
			// Checked states are applied after every item exists and come from the settings loaded
			// above; SaveSettings writes the same three values back.
			this.ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = RemoteDesktopPlugin.RemoteDesktopSettings.PromptForCredentials;
			this.consoleAdminSessionAction.IsChecked = RemoteDesktopPlugin.RemoteDesktopSettings.ConsoleAdminSession;
			this.autoLogonAction.IsChecked = RemoteDesktopPlugin.RemoteDesktopSettings.AutomaticLogon;
		}

		public Guid PluginID
		{
			get
			{
				// Parsed again on each read, but the literal is fixed, so every call returns the
				// same Guid.
				return Guid.Parse("292BF111-8139-4DB8-BE1C-1890984374A7");
			}
		}

		public bool CanHandleMultipleURIs
		{
			get
			{
				return false;
			}
		}

		public string CommandArgumentId
		{
			get
			{
				return "rdp";
			}
		}

		public string Category
		{
			get
			{
				return "Remote Connections".ApplyKey();
			}
		}

		public string PluginName
		{
			get
			{
				return "Remote Desktop Protocol Connection (based on Microsoft RDP ActiveX)".ApplyKey();
			}
		}

		public string Description
		{
			get
			{
				return "Connect to remote computers or Hyper-V guests using RDP (remote desktop protocol) built into Windows. Includes terminal session and Hyper-V management dashboards.".ApplyKey();
			}
		}

		public string Vendor
		{
			get
			{
				return ResourceCatalog.Vendor;
			}
		}

		public string VendorURL
		{
			get
			{
				return ResourceCatalog.VendorURL;
			}
		}

		public string SupportAddress
		{
			get
			{
				return ResourceCatalog.SupportAddress;
			}
		}

		public HelpTopic HelpTopic
		{
			get
			{
				return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceRemoteDesktop);
			}
		}

		public int MajorVersion
		{
			get
			{
				// The version parts come from the entry assembly, meaning the hosting executable,
				// not the assembly declaring this class.
				return Assembly.GetEntryAssembly().GetName().Version.Major;
			}
		}

		public int MinorVersion
		{
			get
			{
				return Assembly.GetEntryAssembly().GetName().Version.Minor;
			}
		}

		public int Build
		{
			get
			{
				return Assembly.GetEntryAssembly().GetName().Version.Build;
			}
		}

		public int Revision
		{
			get
			{
				return Assembly.GetEntryAssembly().GetName().Version.Revision;
			}
		}

		public string ObjectType
		{
			get
			{
				return "RoyalRDSConnection";
			}
		}

		public Icon ExternalWindowIcon
		{
			get
			{
				return PageImages.RoyalRDSConnection;
			}
		}

		public Image DefaultIcon16
		{
			get
			{
				return PageImages.RoyalRDSConnection_16x16;
			}
		}

		public Image DefaultIcon32
		{
			get
			{
				return PageImages.RoyalRDSConnection_32x32;
			}
		}

		public Image DefaultIcon48
		{
			get
			{
				return PageImages.RoyalRDSConnection_48x48;
			}
		}

		public Image PluginIcon16
		{
			get
			{
				return PageImages.RoyalRDSConnection_16x16;
			}
		}

		public Image PluginIcon32
		{
			get
			{
				return PageImages.RoyalRDSConnection_32x32;
			}
		}

		public Image PluginIcon48
		{
			get
			{
				return PageImages.RoyalRDSConnection_48x48;
			}
		}

		public Image ActiveIcon16
		{
			get
			{
				return PageImages.RoyalRDSConnectionActive_16x16;
			}
		}

		public Image InactiveIcon16
		{
			get
			{
				// Builds a new disabled-looking image from the active icon on every read.
				return ImageHelper.ToDisabledImage(PageImages.RoyalRDSConnectionActive_16x16);
			}
		}

		public Image TemplateIcon16
		{
			get
			{
				return PageImages.RoyalRDSConnectionTemplate_16x16;
			}
		}

		public Image TemplateIcon32
		{
			get
			{
				return PageImages.RoyalRDSConnectionTemplate_32x32;
			}
		}

		public Image TemplateIcon48
		{
			get
			{
				return PageImages.RoyalRDSConnectionTemplate_48x48;
			}
		}

		public bool CreateAdHocConnect
		{
			get
			{
				return true;
			}
		}

		public bool CanHandle(RoyalBase document)
		{
			// Checks only the runtime type; a null document gives false.
			return document is RoyalRDSConnection;
		}

		public ConnectionClientBase CreateConnectionClient()
		{
			return new RemoteDesktopConnectionClient();
		}

		public DashboardBase CreateDashboard()
		{
			return new RemoteDesktopDashboard();
		}

		/// <summary>
		/// Returns a new layout on every call. The third argument of each entry is the
		/// RemoteDesktopPage title for the first two pages and the AdvancedRdsPage title for the
		/// remaining seven, while the dashboard entry passes an empty string.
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
				PropertyPages =
				{
					new DashboardPageEntry(RemoteDesktopPage.CreatePage, RemoteDesktopPage.GetTitle(), RemoteDesktopPage.GetTitle(), RemoteDesktopPage.GetIcon()),
					new DashboardPageEntry(global::DisplayOptions.DisplayOptionsPage3.Create, global::DisplayOptions.DisplayOptionsPage3.GetPageTitle(), RemoteDesktopPage.GetTitle(), global::DisplayOptions.DisplayOptionsPage3.GetPageImage()),
					new DashboardPageEntry(AdvancedRdsPage.Create, AdvancedRdsPage.GetPageTitle(), AdvancedRdsPage.GetPageTitle(), AdvancedRdsPage.GetPageIcon()),
					new DashboardPageEntry(GatewayPage.Create, GatewayPage.GetPageName(), AdvancedRdsPage.GetPageTitle(), GatewayPage.GetPageIcon()),
					new DashboardPageEntry(HyperVPickerPage.Create, HyperVPickerPage.GetPageTitle(), AdvancedRdsPage.GetPageTitle(), HyperVPickerPage.GetPageIcon()),
					new DashboardPageEntry(PerformancePage.Create, PerformancePage.GetTitle(), AdvancedRdsPage.GetPageTitle(), PerformancePage.GetIcon()),
					new DashboardPageEntry(RedirectionPage.Create, RedirectionPage.GetPageName(), AdvancedRdsPage.GetPageTitle(), RedirectionPage.GetPageIcon()),
					new DashboardPageEntry(InputPage.Create, InputPage.GetPageName(), AdvancedRdsPage.GetPageTitle(), InputPage.GetPageImage()),
					new DashboardPageEntry(ProgramPage.Create, ProgramPage.GetPageTitle(), AdvancedRdsPage.GetPageTitle(), ProgramPage.GetPageIcon())
				},
				DashboardPage = new DashboardPageEntry(global::App.ObjectMetadata.DashboardPage2.Create, global::App.ObjectMetadata.DashboardPage2.GetTitle(), string.Empty, global::App.ObjectMetadata.DashboardPage2.GetIcon())
			};
		}

		public List<string> GetExportFields()
		{
			// Splits the stored string on commas with no trimming, so "Name, URI" gives "Name" and
			// " URI", and an empty string gives a list holding one empty string; a null value
			// throws.
			return RemoteDesktopPlugin.RemoteDesktopSettings.ExportFields.Split(",".ToCharArray()[0]).ToList<string>();
		}

		/// <summary>
		/// Uses the same comma split as GetExportFields, applied to the import field list.
		/// </summary>
		public List<string> GetImportFields()
		{
			return RemoteDesktopPlugin.RemoteDesktopSettings.ImportFields.Split(",".ToCharArray()[0]).ToList<string>();
		}

		public RibbonTab GetActionsTab()
		{
			return this.ribbonTab;
		}

		/// <summary>
		/// Every in-session item is first disabled and unchecked, so a selection that is empty,
		/// holds more than one item, or holds a disconnected or non-RDS document leaves all of them
		/// off. The option items set up in the constructor are never changed here.
		/// </summary>
		public void UpdateActionStates(List<RoyalBase> documents, string command = "", bool force = false)
		{
			// A fresh reader is used per call; its Connection is assigned below before any of its
			// methods run through TemporaryGet.
			RemoteDesktopPlugin.ConnectionFeatureReader reader = new RemoteDesktopPlugin.ConnectionFeatureReader();
			this.smartSizingAction.Enabled = false;
			this.smartSizingAction.IsChecked = false;
			this.smartReconnectAction.Enabled = false;
			this.smartReconnectAction.IsChecked = false;
			this.sendAttentionSequenceAction.Enabled = false;
			this.appCommandsAction.Enabled = false;
			this.charmsAction.Enabled = false;
			this.snapAction.Enabled = false;
			this.switchAppsAction.Enabled = false;
			this.startAction.Enabled = false;
			// Enabling happens only for exactly one selected document that is both a
			// RoyalRDSConnection and connected.
			if (documents.Count == 1 && documents[0] is RoyalRDSConnection && documents[0].IsConnected)
			{
				reader.Connection = (documents[0] as RoyalRDSConnection);
				this.smartSizingAction.Enabled = true;
				this.smartSizingAction.IsChecked = reader.Connection.TemporaryGet<bool>(new Func<bool>(reader.ReadSmartSizing));
				this.smartReconnectAction.Enabled = true;
				this.smartReconnectAction.IsChecked = reader.Connection.TemporaryGet<bool>(new Func<bool>(reader.ReadSmartReconnect));
				// Send Ctrl+Alt+Del is enabled only while the connection's EnableWindowsKey value
				// is false, in line with the tooltip footer's alternative key sequence.
				this.sendAttentionSequenceAction.Enabled = (!reader.Connection.TemporaryGet<bool>(new Func<bool>(reader.ReadEnableWindowsKey)));
				// The five remote actions share one version test: a WindowsMajorVersion of 6
				// leaves them disabled and 10 enables them.
				this.appCommandsAction.Enabled = (WindowsMajorVersion > 7);
				this.charmsAction.Enabled = (WindowsMajorVersion > 7);
				this.snapAction.Enabled = (WindowsMajorVersion > 7);
				this.switchAppsAction.Enabled = (WindowsMajorVersion > 7);
				this.startAction.Enabled = (WindowsMajorVersion > 7);
			}
		}

		/// <summary>
		/// Produces a single settings page entry tagged with this plugin's ObjectType.
		/// </summary>
		public PresetPageSettings GetPluginSettings()
		{
			return new PresetPageSettings
			{
				PropertyPages =
				{
					new PluginPageEntry(RemoteDesktopSettingsPage.CreatePage, RemoteDesktopSettingsPage.GetPageTitle(), string.Empty, RemoteDesktopPage.GetIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
				}
			};
		}

		/// <summary>
		/// Reuses the dashboard page factory, title and icon from the connection page layout,
		/// paired with the plugin icon.
		/// </summary>
		public PresetPageSettings GetPluginDashBoardSettings()
		{
			return new PresetPageSettings
			{
				PropertyPages =
				{
					new PluginPageEntry(global::App.ObjectMetadata.DashboardPage2.Create, global::App.ObjectMetadata.DashboardPage2.GetTitle(), string.Empty, RemoteDesktopPage.GetIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType)
				}
			};
		}

		/// <summary>
		/// A connection that is not a RoyalRDSConnection, including null, is never hidden.
		/// DashboardUseAppSettings chooses between the shared plugin settings and the connection's
		/// own flags. When HyperVMode is 0 only the session-info flag counts; otherwise the
		/// dashboard is hidden only when both the session-info and the Hyper-V info flags are off,
		/// so HyperVMode 1 with session info off and Hyper-V info on returns false.
		/// </summary>
		public bool IsDashboardHidden(RoyalConnection connection)
		{
			RoyalRDSConnection royalRDSConnection = connection as RoyalRDSConnection;
			if (royalRDSConnection == null)
			{
				return false;
			}
			if (royalRDSConnection.DashboardUseAppSettings)
			{
				if (royalRDSConnection.HyperVMode == 0)
				{
					return !RemoteDesktopPlugin.RemoteDesktopSettings.AutoSessionInfo;
				}
				return !RemoteDesktopPlugin.RemoteDesktopSettings.AutoSessionInfo && !RemoteDesktopPlugin.RemoteDesktopSettings.AutoHyperVInfo;
			}
			else
			{
				if (royalRDSConnection.HyperVMode == 0)
				{
					return !royalRDSConnection.DashboardAutoSessionInfo;
				}
				return !royalRDSConnection.DashboardAutoSessionInfo && !royalRDSConnection.DashboardAutoHyperVInfo;
			}
		}

		public void SaveSettings()
		{
			// These three assignments mirror the end of the constructor, so the ribbon's current
			// checked states are what the next construction restores.
			RemoteDesktopPlugin.RemoteDesktopSettings.PromptForCredentials = this.ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
			RemoteDesktopPlugin.RemoteDesktopSettings.ConsoleAdminSession = this.consoleAdminSessionAction.IsChecked;
			RemoteDesktopPlugin.RemoteDesktopSettings.AutomaticLogon = this.autoLogonAction.IsChecked;
			// Saved under the Guid captured in the constructor, which equals PluginID, with an
			// empty string as the third argument.
			SettingsStorage.SaveSettings(RemoteDesktopPlugin.RemoteDesktopSettings, RemoteDesktopPlugin.PluginGuid, "");
		}

		/// <summary>
		/// Holds the connection for one UpdateActionStates call and exposes its flags as
		/// parameterless methods so they can be passed as Func&lt;bool&gt; to TemporaryGet;
		/// Connection must be set before any of them runs.
		/// </summary>
		private sealed class ConnectionFeatureReader
		{
			public RoyalRDSConnection Connection;

			internal bool ReadSmartSizing()
			{
				return this.Connection.SmartSizing;
			}

			internal bool ReadSmartReconnect()
			{
				return this.Connection.SmartReconnect;
			}

			internal bool ReadEnableWindowsKey()
			{
				return this.Connection.EnableWindowsKey;
			}
		}
	}
}
