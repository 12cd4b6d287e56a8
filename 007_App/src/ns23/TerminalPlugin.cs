/*
 * Registers terminal connections (SSH, Telnet and serial) with the host as a connection plugin and
 * supplies the ribbon commands, property pages and dashboard for them. The constructor loads the
 * shared settings into a static field, builds a single ribbon tab, and adds each command item to
 * both the change-commands group and the actions group. It then seeds the two option checkboxes
 * from those settings. UpdateActionStates disables every command and re-enables them only for a
 * single connected RoyalSSHConnection, taking checked states from that connection. SaveSettings
 * copies the two options back from the ribbon and persists the settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using ActionGroups;
using Actions;
using App.ButtonPainting;
using App.Dialogs;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Import.Csv;
using App.Import.Settings2;
using App.Logging;
using App.ObjectMetadata;
using App.Pages;
using App.PortForwarding;
using App.RemoteTunnels;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using Backstage.Import;
using gallelia.DradaVik.Plugins.Terminal;
using gallelia.DradaVik.Shell;
using DisplayOptions;
using ns33;
using ns6;
using Resources;
using CytaTro;
using RoyalDocumentLibrary;
using UiHelpers;

namespace ns23
{
	internal class TerminalPlugin : IConnectionPlugin, IPlugin
	{
		/// <summary>
		/// Assigned by each constructor call, so the most recently constructed instance wins.
		/// GetExportFields, GetImportFields, IsDashboardHidden and SaveSettings all dereference it,
		/// so they need a constructor to have run first.
		/// </summary>
		public static TerminalPluginSettings SharedSettings;
		/// <summary>
		/// Set only in the constructor, from PluginID. SaveSettings keys storage with this field
		/// rather than reading PluginID again.
		/// </summary>
		public static Guid PluginGuid;
		/// <summary>
		/// Each key is a prefix and an item name joined by a semicolon. The auto-logon key uses
		/// "ConnectWithOptions" and goes to the options group. Every other key uses "Change" and
		/// goes to the change-commands group.
		/// </summary>
		public const string AutoLogonCommandKey = "ConnectWithOptions;AutoLogon";
		public const string KeyboardScrollingCommandKey = "Change;KeyboardScrolling";
		public const string BlockSelectionCommandKey = "Change;BlockSelection";
		public const string RightClickPasteCommandKey = "Change;RightClickPaste";
		public const string SelectAllCommandKey = "Change;SelectAll";
		public const string SelectNoneCommandKey = "Change;SelectNone";
		public const string SelectionToClipboardCommandKey = "Change;SelectionToClipboard";
		public const string CharSubstitutionCommandKey = "Change;CharSubstitution";
		public const string PasteCharDelayCommandKey = "Change;PasteCharDelay";
		public const string PasteLineDelayCommandKey = "Change;PasteLineDelay";
		public const string RecordSessionCommandKey = "Change;RecordSession";
		public const string SendBreakCommandKey = "Change;SendBreak";
		public const string SendKeySequenceDirectCommandKey = "Change;SendKeySequenceDirect";
		public const string SearchCommandKey = "Change;Search";

		/// <summary>
		/// Built once per instance, and GetActionsTab returns this same object, so state set on its
		/// items is what the host displays.
		/// </summary>
		private readonly RibbonTab tab;
		/// <summary>
		/// Unlike the other items, this one goes only into the options group, is never touched by
		/// UpdateActionStates, and has its checked state persisted by SaveSettings.
		/// </summary>
		private readonly ActionItem autoLogonItem;
		private readonly ActionItem keyboardScrollingItem;
		private readonly ActionItem blockSelectionItem;
		private readonly ActionItem rightClickPasteItem;
		private readonly ActionItem selectAllItem;
		private readonly ActionItem selectNoneItem;
		private readonly ActionItem selectionToClipboardItem;
		private readonly ActionItem charSubstitutionItem;
		private readonly ActionItem pasteCharDelayItem;
		private readonly ActionItem pasteLineDelayItem;
		private readonly ActionItem recordSessionItem;
		private readonly ActionItem sendBreakItem;
		private readonly ActionItem sendKeySequenceDirectItem;
		private readonly ActionItem searchItem;

		/// <summary>
		/// Backing store for RibbonCommandId. It starts at 0 unless a caller sets RibbonCommandId
		/// first.
		/// </summary>
		private int nextRibbonCommandId;

		public int RibbonCommandId
		{
			get
			{
				return nextRibbonCommandId;
			}
			set
			{
				nextRibbonCommandId = value;
			}
		}

		/// <summary>
		/// Post-increment: if the counter holds 5, this returns 5 and leaves 6 for the next call.
		/// Repeated calls therefore hand out consecutive ids.
		/// </summary>
		public int NextRibbonCommandId()
		{
			var ribbonCommandId = RibbonCommandId;
			RibbonCommandId = ribbonCommandId + 1;
			return ribbonCommandId;
		}

		public TerminalPlugin()
		{
			PluginGuid = PluginID;
			// Settings are looked up by both id and display name. The static field is replaced
			// with whatever this call returns.
			SharedSettings = SettingsStorage.LoadSettings<TerminalPluginSettings>(PluginID, PluginName);
			tab = new RibbonTab
			{
				TabColor = Color.Green
			};
			// Hides the full-screen variant of connect-with-options for this plugin's tab.
			tab.TabActionItems.ConnectWithOptionsFullScreen.Visible = false;
			// BeginGroup = true starts a new group. Items in one Category run until the next item
			// that sets it, so Commands, Selection Mode, Selection, Clipboard and Recorder each
			// begin with such an item.
			sendKeySequenceDirectItem = new ActionItem(tab, SendKeySequenceDirectCommandKey, "Key Seq. Direct Mode".WithAppGuid(), PageImages.ActionDirectKeySequenceMode_16x16, PageImages.ActionDirectKeySequenceMode_32x32, true, false)
			{
				BeginGroup = true,
				Category = "Commands".WithAppGuid(),
				Tooltip = "Send key sequence tasks directly to the server without simulating keyboard input.".WithAppGuid(),
				TooltipFooter = "Special characters (such as CURSOR KEYS) in key sequences are not supported.".WithAppGuid()
			};
			// This item, select all, select none and copy are the only change items built with
			// false as the first boolean. They are also the only ones whose IsChecked
			// UpdateActionStates never sets.
			sendBreakItem = new ActionItem(tab, SendBreakCommandKey, "Send Break".WithAppGuid(), PageImages.ActionSendBreak_16x16, PageImages.ActionSendBreak_32x32, false, false)
			{
				Category = "Commands".WithAppGuid(),
				Tooltip = "Sends a break to the server (250ms).".WithAppGuid(),
				TooltipFooter = ""
			};
			keyboardScrollingItem = new ActionItem(tab, KeyboardScrollingCommandKey, "&Keyboard Scrolling".WithAppGuid(), PageImages.ActionKeyboardScrolling_16x16, PageImages.ActionKeyboardScrolling_32x32, true, false)
			{
				Category = "Commands".WithAppGuid(),
				Tooltip = "Enable or disable keyboard scrolling (CTRL/SHIFT - PAGE UP/DOWN).".WithAppGuid(),
				TooltipFooter = ""
			};
			searchItem = new ActionItem(tab, SearchCommandKey, "Find".WithAppGuid(), PageImages.ActionFind_16x16, PageImages.ActionFind_32x32, true, false)
			{
				Category = "Commands".WithAppGuid(),
				Tooltip = "Find text in terminal.".WithAppGuid(),
				TooltipFooter = ""
			};
			blockSelectionItem = new ActionItem(tab, BlockSelectionCommandKey, "Block Selection".WithAppGuid(), PageImages.ActionSelectionMode_16x16, PageImages.ActionSelectionMode_32x32, true, false)
			{
				BeginGroup = true,
				Category = "Selection &Mode".WithAppGuid(),
				Tooltip = "Toggle between block selection and standard selection mode.".WithAppGuid(),
				TooltipFooter = ""
			};
			rightClickPasteItem = new ActionItem(tab, RightClickPasteCommandKey, "Right-Click Paste".WithAppGuid(), PageImages.ActionMousePaste_16x16, PageImages.ActionMousePaste_32x32, true, false)
			{
				Category = "Selection &Mode".WithAppGuid(),
				Tooltip = "Enable or disable clipboard paste using the right mouse button.".WithAppGuid(),
				TooltipFooter = ""
			};
			selectAllItem = new ActionItem(tab, SelectAllCommandKey, "Select All".WithAppGuid(), PageImages.ActionSelectAll_16x16, PageImages.ActionSelectAll_32x32, false, false)
			{
				BeginGroup = true,
				Category = "Selection".WithAppGuid(),
				Tooltip = "Selects all text in the terminal (including scrollback lines).".WithAppGuid(),
				TooltipFooter = ""
			};
			selectNoneItem = new ActionItem(tab, SelectNoneCommandKey, "Select None".WithAppGuid(), PageImages.ActionSelectNone_16x16, PageImages.ActionSelectNone_32x32, false, false)
			{
				BeginGroup = false,
				Category = "Selection".WithAppGuid(),
				Tooltip = "Clear selection in the terminal.".WithAppGuid(),
				TooltipFooter = ""
			};
			selectionToClipboardItem = new ActionItem(tab, SelectionToClipboardCommandKey, "Copy".WithAppGuid(), PageImages.ActionCopy_16x16, PageImages.ActionCopy_32x32, false, false)
			{
				BeginGroup = false,
				Category = "Selection".WithAppGuid(),
				Tooltip = "Copies the selected text to the clipboard.".WithAppGuid(),
				TooltipFooter = ""
			};
			// The only change item passing true as the second boolean, like the auto-logon item
			// below.
			charSubstitutionItem = new ActionItem(tab, CharSubstitutionCommandKey, "Char. Substitution".WithAppGuid(), PageImages.ActionCharSubst_16x16, PageImages.ActionCharSubst_32x32, true, true)
			{
				BeginGroup = true,
				Category = "Clipboard".WithAppGuid(),
				Tooltip = "Enable or disable smart character substitution. Smart quotes, ticks and long dash characters will be replaced with regular quotes, ticks and dash characters.".WithAppGuid(),
				TooltipFooter = ""
			};
			pasteCharDelayItem = new ActionItem(tab, PasteCharDelayCommandKey, "Char. Paste Delay".WithAppGuid(), PageImages.ActionCharPasteDelay_16x16, PageImages.ActionCharPasteDelay_32x32, true, false)
			{
				BeginGroup = true,
				Category = "Clipboard".WithAppGuid(),
				Tooltip = "Enable or disable clipboard paste delay between each character.".WithAppGuid(),
				TooltipFooter = ""
			};
			pasteLineDelayItem = new ActionItem(tab, PasteLineDelayCommandKey, "&Line Paste Delay".WithAppGuid(), PageImages.ActionLinePasteDelay_16x16, PageImages.ActionLinePasteDelay_32x32, true, false)
			{
				Category = "Clipboard".WithAppGuid(),
				Tooltip = "Enable or disable clipboard paste delay between each line.".WithAppGuid(),
				TooltipFooter = ""
			};
			recordSessionItem = new ActionItem(tab, RecordSessionCommandKey, "Record Session".WithAppGuid(), PageImages.PageLogging_16x16, PageImages.PageLogging_32x32, true, false)
			{
				BeginGroup = true,
				Category = "Recorder".WithAppGuid(),
				Tooltip = "Start and stop the session recorder.".WithAppGuid(),
				TooltipFooter = "Recorded ANSI files can be viewed and exported using the dashboard."
			};
			// Built differently from the others: its caption goes through Localizer.Translate
			// instead of WithAppGuid, and it has no images.
			autoLogonItem = new ActionItem(tab, AutoLogonCommandKey, Localizer.Translate("&Automatic Logon"), null, null, true, true);
			// Placed only in the options group, so the enable and disable logic for the command
			// items does not apply to it.
			tab.TabActionItems.PluginOptions.ActionItems.Add(autoLogonItem);
			tab.TabActionItems.ChangeFullScreen.Visible = false;
			// Adds thirteen items in list order, which differs from construction order (search
			// follows send break here). The same instances are added to PluginActions below in the
			// same order. Because both groups share the objects, one Enabled or IsChecked
			// assignment shows in both places.
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(sendKeySequenceDirectItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(keyboardScrollingItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(sendBreakItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(searchItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(blockSelectionItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(rightClickPasteItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(selectAllItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(selectNoneItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(selectionToClipboardItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(charSubstitutionItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(pasteCharDelayItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(pasteLineDelayItem);
			tab.TabActionItems.PluginChangeCommands.ActionItems.Add(recordSessionItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(sendKeySequenceDirectItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(keyboardScrollingItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(sendBreakItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(searchItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(blockSelectionItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(rightClickPasteItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(selectAllItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(selectNoneItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(selectionToClipboardItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(charSubstitutionItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(pasteCharDelayItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(pasteLineDelayItem);
			tab.TabActionItems.PluginActions.ActionItems.Add(recordSessionItem);
			// Seeds the two persisted options. SaveSettings reads these exact two properties back,
			// so the checked state round-trips through SharedSettings.
			tab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = SharedSettings.PromptForCredentials;
			autoLogonItem.IsChecked = SharedSettings.AutomaticLogon;
		}

		public Guid PluginID
		{
			get
			{
				// Parsed from a constant on every access. It is the identity used when loading
				// settings and is copied into PluginGuid.
				return Guid.Parse("F4023E0C-511C-4785-9113-48509AA00D7C");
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
				// A semicolon-separated list: "terminal" plus the three keys returned by
				// GetConnectionTypes.
				return "terminal;ssh;telnet;serial";
			}
		}

		public string Category
		{
			get
			{
				return "Remote Connections".WithAppGuid();
			}
		}

		public string PluginName
		{
			get
			{
				return "Terminal (based on Rebex)".WithAppGuid();
			}
		}

		public string Description
		{
			get
			{
				return "Connect to remote computers using Telnet or SSH. Also allows you to connect to devices using the Serial Port.".WithAppGuid();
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
				return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceTerminalRebex);
			}
		}

		public int MajorVersion
		{
			get
			{
				// Reads the entry assembly, which is the host executable. All four version parts
				// therefore report the application's version, not a separate plugin version.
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
				// Also passed as the last argument of every PluginPageEntry this class builds.
				return "RoyalSSHConnection";
			}
		}

		public Icon ExternalWindowIcon
		{
			get
			{
				return PageImages.RoyalSSHConnection;
			}
		}

		public Image DefaultIcon16
		{
			get
			{
				return PageImages.RoyalSSHConnection_16x16;
			}
		}

		public Image DefaultIcon32
		{
			get
			{
				return PageImages.RoyalSSHConnection_32x32;
			}
		}

		public Image DefaultIcon48
		{
			get
			{
				return PageImages.RoyalSSHConnection_48x48;
			}
		}

		public Image PluginIcon16
		{
			get
			{
				return PageImages.Rebex_16x16;
			}
		}

		public Image PluginIcon32
		{
			get
			{
				return PageImages.Rebex_32x32;
			}
		}

		public Image PluginIcon48
		{
			get
			{
				return PageImages.Rebex_48x48;
			}
		}

		public Image ActiveIcon16
		{
			get
			{
				return PageImages.RoyalSSHConnectionActive_16x16;
			}
		}

		public Image InactiveIcon16
		{
			get
			{
				// Unlike the other icons, this is derived rather than stored. It converts the
				// 32x32 image to a disabled look on every get, even though the property is named
				// for 16 pixels.
				return ImageHelper.ToDisabledImage(PageImages.RoyalSSHConnection_32x32);
			}
		}

		public Image TemplateIcon16
		{
			get
			{
				return PageImages.RoyalSSHConnectionTemplate_16x16;
			}
		}

		public Image TemplateIcon32
		{
			get
			{
				return PageImages.RoyalSSHConnectionTemplate_32x32;
			}
		}

		public Image TemplateIcon48
		{
			get
			{
				return PageImages.RoyalSSHConnectionTemplate_48x48;
			}
		}

		public bool CreateAdHocConnect
		{
			get
			{
				return true;
			}
		}

		public bool CanHandle(RoyalBase royalBase)
		{
			// A pure type test: any RoyalSSHConnection is accepted regardless of whether it is
			// SSH, Telnet or serial.
			return royalBase is RoyalSSHConnection;
		}

		public ConnectionClientBase CreateConnectionClient()
		{
			return new TerminalConnectionClient();
		}

		public DashboardBase CreateDashboard()
		{
			return new TerminalDashboard();
		}

		/// <summary>
		/// Enables the standard credential, window-mode, task, dashboard and plugin sections, then
		/// lists the plugin's own pages. The third DashboardPageEntry argument groups them. The
		/// terminal connection page and the advanced page pass their own title there. The display,
		/// colors, input, serial, proxy and logging pages reuse one of those two titles.
		/// </summary>
		public PageVisibility GetPropertyPageContainerInformation()
		{
			var pageVisibility = new PageVisibility();
			pageVisibility.CredentialsVisible = true;
			pageVisibility.WindowModeVisible = true;
			pageVisibility.TasksVisible = true;
			pageVisibility.DashboardVisible = true;
			pageVisibility.PluginVisible = true;
			pageVisibility.PropertyPages.Add(new DashboardPageEntry(TerminalConnectionPage.Create, TerminalConnectionPage.GetPageTitle(), TerminalConnectionPage.GetPageTitle(), TerminalConnectionPage.GetPageIcon()));
			pageVisibility.PropertyPages.Add(new DashboardPageEntry(DisplayOptionsPage.CreatePage, DisplayOptionsPage.GetPageTitle(), TerminalConnectionPage.GetPageTitle(), DisplayOptionsPage.GetPageIcon()));
			pageVisibility.PropertyPages.Add(new DashboardPageEntry(ColorsPage.CreatePage, ColorsPage.GetPageTitle(), TerminalConnectionPage.GetPageTitle(), ColorsPage.GetPageIcon()));
			pageVisibility.PropertyPages.Add(new DashboardPageEntry(global::App.PortForwarding.AdvancedPage2.Create, global::App.PortForwarding.AdvancedPage2.GetPageTitle(), global::App.PortForwarding.AdvancedPage2.GetPageTitle(), global::App.PortForwarding.AdvancedPage2.GetPageImage()));
			pageVisibility.PropertyPages.Add(new DashboardPageEntry(InputPropertyPage.CreatePage, InputPropertyPage.GetPageTitle(), global::App.PortForwarding.AdvancedPage2.GetPageTitle(), InputPropertyPage.GetPageIcon()));
			pageVisibility.PropertyPages.Add(new DashboardPageEntry(SerialPortPage.CreatePage, SerialPortPage.GetPageName(), global::App.PortForwarding.AdvancedPage2.GetPageTitle(), SerialPortPage.GetPageIcon()));
			pageVisibility.PropertyPages.Add(new DashboardPageEntry(ProxyPage.CreatePage, ProxyPage.GetPageTitle(), global::App.PortForwarding.AdvancedPage2.GetPageTitle(), ProxyPage.GetPageImage()));
			pageVisibility.PropertyPages.Add(new DashboardPageEntry(LoggingPage2.Create, LoggingPage2.GetTitle(), global::App.PortForwarding.AdvancedPage2.GetPageTitle(), LoggingPage2.GetImage()));
			// The dashboard page is set separately from the property list and passes an empty
			// string where the others pass a grouping title.
			pageVisibility.DashboardPage = new DashboardPageEntry(global::Actions.DashboardPage2.Create, global::Actions.DashboardPage2.GetPageName(), string.Empty, global::Actions.DashboardPage2.GetPageImage());
			return pageVisibility;
		}

		public List<string> GetExportFields()
		{
			// Splits on commas without trimming or dropping blanks. "A, B" yields "A" and " B",
			// and "A,,B" yields three entries with an empty middle one. A fresh list is built on
			// each call.
			return SharedSettings.ExportFields.Split(",".ToCharArray()).ToList<string>();
		}

		public List<string> GetImportFields()
		{
			return SharedSettings.ImportFields.Split(",".ToCharArray()).ToList<string>();
		}

		/// <summary>
		/// Returns the single tab built in the constructor; no new tab is created per call.
		/// </summary>
		public RibbonTab GetActionsTab()
		{
			return tab;
		}

		/// <summary>
		/// Every command item is disabled first, so any early return below leaves all thirteen
		/// disabled. Their IsChecked values are not reset there.
		/// </summary>
		public void UpdateActionStates(List<RoyalBase> selection, string context = null, bool disable = false)
		{
			sendKeySequenceDirectItem.Enabled = false;
			keyboardScrollingItem.Enabled = false;
			sendBreakItem.Enabled = false;
			searchItem.Enabled = false;
			blockSelectionItem.Enabled = false;
			rightClickPasteItem.Enabled = false;
			selectAllItem.Enabled = false;
			selectNoneItem.Enabled = false;
			selectionToClipboardItem.Enabled = false;
			charSubstitutionItem.Enabled = false;
			pasteCharDelayItem.Enabled = false;
			pasteLineDelayItem.Enabled = false;
			recordSessionItem.Enabled = false;
			// Requires all four: exactly one selected object, of type RoyalSSHConnection,
			// currently connected, and disable false. For example, two connected SSH connections
			// give a Count of 2 and keep everything disabled.
			if (selection.Count != 1 || !(selection[0] is RoyalSSHConnection) || !selection[0].IsConnected || disable)
			{
				return;
			}
			RoyalSSHConnection sshConnection = selection[0] as RoyalSSHConnection;
			sendKeySequenceDirectItem.Enabled = true;
			// Most checked states come through TemporaryGet with a property selector. Search
			// instead reads TempSearch directly.
			sendKeySequenceDirectItem.IsChecked = sshConnection.TemporaryGet(() => sshConnection.InitialSendKeySequenceToServer);
			keyboardScrollingItem.Enabled = true;
			keyboardScrollingItem.IsChecked = sshConnection.TemporaryGet(() => sshConnection.InitialStateOfKeyboardScrolling);
			sendBreakItem.Enabled = true;
			searchItem.Enabled = true;
			searchItem.IsChecked = sshConnection.TempSearch;
			blockSelectionItem.Enabled = true;
			// Only zero counts as standard selection: a SelectionMode of 0 leaves the item
			// unchecked, and any other value checks it.
			blockSelectionItem.IsChecked = (sshConnection.TemporaryGet(() => sshConnection.SelectionMode) != 0);
			rightClickPasteItem.Enabled = true;
			rightClickPasteItem.IsChecked = sshConnection.TemporaryGet(() => sshConnection.MousePasteEnabled);
			selectAllItem.Enabled = true;
			selectNoneItem.Enabled = true;
			selectionToClipboardItem.Enabled = true;
			charSubstitutionItem.Enabled = true;
			charSubstitutionItem.IsChecked = sshConnection.TemporaryGet(() => sshConnection.InitialStateOfCharSubstitution);
			pasteCharDelayItem.Enabled = true;
			pasteCharDelayItem.IsChecked = sshConnection.TemporaryGet(() => sshConnection.InitialPasteCharDelay);
			pasteLineDelayItem.Enabled = true;
			pasteLineDelayItem.IsChecked = sshConnection.TemporaryGet(() => sshConnection.InitialPasteLineDelay);
			recordSessionItem.Enabled = true;
			// Record Session is checked from RecordStartOnConnect, read through the same
			// TemporaryGet path.
			recordSessionItem.IsChecked = sshConnection.TemporaryGet(() => sshConnection.RecordStartOnConnect);
		}

		/// <summary>
		/// Returns a single settings page for the plugin. It borrows the terminal connection page's
		/// icon and is tagged with ObjectType.
		/// </summary>
		public PresetPageSettings GetPluginSettings()
		{
			var presetPageSettings = new PresetPageSettings();
			presetPageSettings.PropertyPages.Add(new PluginPageEntry(TerminalSettingsPage.CreateInstance, TerminalSettingsPage.GetPanelName(), string.Empty, TerminalConnectionPage.GetPageIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType));
			return presetPageSettings;
		}

		/// <summary>
		/// Static, so it needs no instance. Each tuple pairs a connection key with its display
		/// text, and the keys match the non-"terminal" entries of CommandArgumentId.
		/// </summary>
		public static List<Tuple<string, string>> GetConnectionTypes()
		{
			return new List<Tuple<string, string>>
			{
				new Tuple<string, string>("ssh", "SSH Connection".WithAppGuid()),
				new Tuple<string, string>("telnet", "Telnet Connection".WithAppGuid()),
				new Tuple<string, string>("serial", "Serial Port Connection".WithAppGuid())
			};
		}

		/// <summary>
		/// Same shape as GetPluginSettings, but its single entry is the dashboard page.
		/// </summary>
		public PresetPageSettings GetPluginDashBoardSettings()
		{
			var presetPageSettings = new PresetPageSettings();
			presetPageSettings.PropertyPages.Add(new PluginPageEntry(global::Actions.DashboardPage2.Create, global::Actions.DashboardPage2.GetPageName(), string.Empty, TerminalConnectionPage.GetPageIcon(), PluginPageEntry.PluginKind.Unspecified, ObjectType));
			return presetPageSettings;
		}

		/// <summary>
		/// Returns whether the dashboard starts hidden. Non-SSH or null connections return false,
		/// so the dashboard is not hidden for them. Otherwise the result negates an auto-show flag.
		/// With DashboardUseAppSettings set, the app-wide AutoShowFiles decides (true gives false);
		/// without it, the connection's own DashboardAutoShowFiles does.
		/// </summary>
		public bool IsDashboardHidden(RoyalConnection royalConnection)
		{
			var sshConnection = royalConnection as RoyalSSHConnection;
			if (sshConnection == null)
			{
				return false;
			}
			if (sshConnection.DashboardUseAppSettings)
			{
				return !SharedSettings.AutoShowFiles;
			}
			return !sshConnection.DashboardAutoShowFiles;
		}

		/// <summary>
		/// Copies the two ribbon checkboxes into SharedSettings before persisting, so changes made
		/// on the tab since the constructor are saved. Storage is keyed by PluginGuid with an empty
		/// name, while loading used PluginID and PluginName.
		/// </summary>
		public void SaveSettings()
		{
			SharedSettings.PromptForCredentials = tab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
			SharedSettings.AutomaticLogon = autoLogonItem.IsChecked;
			SettingsStorage.SaveSettings(SharedSettings, PluginGuid, "");
		}
	}
}
