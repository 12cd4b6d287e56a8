/*
 * Provides UltraVNC-based VNC connections as a connection plugin: icons, property pages, import
 * and export field lists, a ribbon tab with a System Menu action, the connection client and the
 * dashboard. LaunchViewer ties the static helpers together. EnsureViewerPath makes sure a viewer
 * executable is configured, the connection URI is resolved into host and port, and
 * BuildCommandLine turns the connection's options into viewer switches. QuoteArgument escapes each
 * free-text value in that command line. Settings and the plugin id are static; the constructor
 * loads them and they are saved back when the viewer path or the credential prompt choice changes.
 */
using gallelia.DradaVik;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.VNC_Ultra;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ActionGroups;
using Actions;
using App.Dashboard;
using App.Dashboards;
using App.Export.Model;
using App.Extensions;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.Logging;
using App.Pages;
using App.PortForwarding;
using App.ServerConfiguration;
using App.Vnc.Pages;
using App.Web.Pages;
using ns27;
using ns6;
using Resources;
using UiHelpers;

namespace App.ObjectMetadata
{
	internal class UltraVncPlugin : IConnectionPlugin, IPlugin
	{
		public const string VncWebsite = "http://www.uvnc.com";

		/// <summary>
		/// Shared with the static helpers; the constructor loads it and EnsureViewerPath and
		/// SaveSettings write it back under CachedPluginId.
		/// </summary>
		public static UltraVNCPluginSettings Settings;

		public static Guid CachedPluginId;

		/// <summary>
		/// Same text as the argument the constructor passes when creating the System Menu action.
		/// </summary>
		public const string SystemMenuOptions = "Show;SysMenu";

		/// <summary>
		/// Enabled only while exactly one connected VNC connection is selected, as set in
		/// UpdateActionStates.
		/// </summary>
		private readonly ActionItem systemMenuAction;

		public int RibbonCommandId
		{
			get;
			set;
		}

		/// <summary>
		/// Returns the current id and stores the next one, so a fresh instance yields 0, 1, 2 on
		/// successive calls.
		/// </summary>
		public int NextRibbonCommandId()
		{
			int ribbonCommandId = this.RibbonCommandId;
			this.RibbonCommandId = ribbonCommandId + 1;
			return ribbonCommandId;
		}

		private readonly RibbonTab ribbonTab = new RibbonTab();

		/// <summary>
		/// Hides the full-screen toggle on the tab and adds the System Menu action. It then mirrors
		/// the stored prompt-for-credentials choice into the tab checkbox, so Settings must be
		/// loaded before that last line.
		/// </summary>
		public UltraVncPlugin()
		{
			UltraVncPlugin.CachedPluginId = this.PluginID;
			this.ribbonTab.TabColor = Color.Violet;
			this.ribbonTab.TabActionItems.ChangeFullScreen.Visible = false;
			UltraVncPlugin.Settings = SettingsStorage.LoadSettings<UltraVNCPluginSettings>(this.PluginID, this.PluginName);
			this.systemMenuAction = new ActionItem(this.ribbonTab, "Show;SysMenu", Localizer.Translate("System Menu"), PageImages.UltraVNC_16x16, PageImages.UltraVNC_32x32, false, false)
			{
				BeginGroup = true,
				Category = Localizer.Translate("Window"),
				Tooltip = Localizer.Translate("Shows the UltraVNC system menu."),
				TooltipFooter = ""
			};
			this.ribbonTab.TabActionItems.PluginActions.ActionItems.Add(this.systemMenuAction);
			this.ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = UltraVncPlugin.Settings.PromptForCredentials;
		}

		public Guid PluginID
		{
			get
			{
				return Guid.Parse("2A8C244A-FD81-4B28-992F-3ECEDD749A10");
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
				return "vnc";
			}
		}

		public string Category
		{
			get
			{
				return Localizer.Translate("Remote Connections");
			}
		}

		public string PluginName
		{
			get
			{
				return Localizer.Translate("VNC (based on UltraVNC)");
			}
		}

		public string Description
		{
			get
			{
				return Localizer.Translate("Connect to remote computers using the UltraVNC client.");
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
				return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceUvnc);
			}
		}

		public int MajorVersion
		{
			get
			{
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
				return "RoyalVNCConnection";
			}
		}

		public Icon ExternalWindowIcon
		{
			get
			{
				return PageImages.RoyalVNCConnection;
			}
		}

		public Image DefaultIcon16
		{
			get
			{
				return PageImages.RoyalVNCConnection_16x16;
			}
		}

		public Image DefaultIcon32
		{
			get
			{
				return PageImages.RoyalVNCConnection_32x32;
			}
		}

		public Image DefaultIcon48
		{
			get
			{
				return PageImages.RoyalVNCConnection_48x48;
			}
		}

		public Image PluginIcon16
		{
			get
			{
				return PageImages.UltraVNC_16x16;
			}
		}

		public Image PluginIcon32
		{
			get
			{
				return PageImages.UltraVNC_32x32;
			}
		}

		public Image PluginIcon48
		{
			get
			{
				return PageImages.UltraVNC_48x48;
			}
		}

		public Image ActiveIcon16
		{
			get
			{
				return PageImages.RoyalVNCConnection_16x16;
			}
		}

		public Image InactiveIcon16
		{
			get
			{
				return ImageHelper.ToDisabledImage(PageImages.RoyalVNCConnection_16x16);
			}
		}

		public Image TemplateIcon16
		{
			get
			{
				return PageImages.RoyalVNCConnectionTemplate_16x16;
			}
		}

		public Image TemplateIcon32
		{
			get
			{
				return PageImages.RoyalVNCConnectionTemplate_32x32;
			}
		}

		public Image TemplateIcon48
		{
			get
			{
				return PageImages.RoyalVNCConnectionTemplate_48x48;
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
			return royalBase is RoyalVNCConnection;
		}

		public ConnectionClientBase CreateConnectionClient()
		{
			return new UltraVNCConnectionClient();
		}

		/// <summary>
		/// Splits the comma-separated list from settings; empty entries are kept, so an empty
		/// setting yields a list holding one empty string.
		/// </summary>
		public List<string> GetExportFields()
		{
			return UltraVncPlugin.Settings.ExportFields.Split(new char[]
			{
				",".ToCharArray()[0]
			}).ToList<string>();
		}

		public List<string> GetImportFields()
		{
			return UltraVncPlugin.Settings.ImportFields.Split(new char[]
			{
				",".ToCharArray()[0]
			}).ToList<string>();
		}

		public DashboardBase CreateDashboard()
		{
			return new UltraVNCDashboard();
		}

		public RibbonTab GetActionsTab()
		{
			return this.ribbonTab;
		}

		/// <summary>
		/// Reverse of the constructor: the ribbon checkbox state is copied into Settings and then
		/// saved.
		/// </summary>
		public void SaveSettings()
		{
			UltraVncPlugin.Settings.PromptForCredentials = this.ribbonTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
			SettingsStorage.SaveSettings(UltraVncPlugin.Settings, UltraVncPlugin.CachedPluginId, "");
		}

		public void UpdateActionStates(List<RoyalBase> selectedObjects, string argument = null, bool flag = false)
		{
			// Count is checked before indexing, so an empty selection disables the action instead
			// of throwing.
			this.systemMenuAction.Enabled = (selectedObjects.Count == 1 && selectedObjects[0] is RoyalVNCConnection && selectedObjects[0].IsConnected);
		}

		public PageVisibility GetPropertyPageContainerInformation()
		{
			return new PageVisibility
			{
				CredentialsVisible = true,
				WindowModeVisible = true,
				TasksVisible = true,
				PluginVisible = true,
				PropertyPages = 
				{
					new DashboardPageEntry(new Func<PropertyPageBase>(VncPropertyPage.Create), VncPropertyPage.GetTypeName(), VncPropertyPage.GetTypeName(), VncPropertyPage.GetIcon16()),
					new DashboardPageEntry(new Func<PropertyPageBase>(global::App.Vnc.Pages.AdvancedPage2.Create), global::App.Vnc.Pages.AdvancedPage2.GetTitle(), global::App.Vnc.Pages.AdvancedPage2.GetTitle(), global::App.Vnc.Pages.AdvancedPage2.GetIcon()),
					new DashboardPageEntry(new Func<PropertyPageBase>(global::App.Export.Model.InputSettingsPage.Create), global::App.Export.Model.InputSettingsPage.GetPageTitle(), global::App.Vnc.Pages.AdvancedPage2.GetTitle(), global::App.Export.Model.InputSettingsPage.GetPageImage())
				}
			};
		}

		public PresetPageSettings GetPluginSettings()
		{
			return new PresetPageSettings
			{
				PropertyPages = 
				{
					new PluginPageEntry(new Func<PropertyPageBase>(TightVNCSettingsPage.CreatePage), TightVNCSettingsPage.GetTitle(), string.Empty, VncPropertyPage.GetIcon16(), PluginPageEntry.PluginKind.Unspecified, this.ObjectType)
				}
			};
		}

		public PresetPageSettings GetPluginDashBoardSettings()
		{
			return null;
		}

		public bool IsDashboardHidden(RoyalConnection royalConnection)
		{
			return false;
		}

		/// <summary>
		/// Same lookup order as the KeePass search, but for UltraVNC\vncviewer.exe: fixed install
		/// paths first, then recursive searches unless skipSearch is set. Returns an empty string
		/// when nothing is found.
		/// </summary>
		public static string FindViewerPath(bool skipSearch)
		{
			string text = Path.Combine("%ProgramFiles%".ExpandEnvironmentVariables(), "UltraVNC\\vncviewer.exe");
			if (File.Exists(text))
			{
				return text;
			}
			text = Path.Combine("%ProgramFiles(x86)%".ExpandEnvironmentVariables(), "UltraVNC\\vncviewer.exe");
			if (File.Exists(text))
			{
				return text;
			}
			if (skipSearch)
			{
				return string.Empty;
			}
			IEnumerable<string> enumerable = BrowserLauncher.RecursiveFileSearch("%ProgramFiles%".ExpandEnvironmentVariables(), "vncviewer.exe");
			if (enumerable.Any<string>())
			{
				return enumerable.ToArray<string>()[0];
			}
			enumerable = BrowserLauncher.RecursiveFileSearch("%ProgramFiles(x86)%".ExpandEnvironmentVariables(), "vncviewer.exe");
			if (enumerable.Any<string>())
			{
				return enumerable.ToArray<string>()[0];
			}
			return string.Empty;
		}

		/// <summary>
		/// "Auto" is the value BuildCommandLine treats as sending no /encoding switch.
		/// </summary>
		public static List<string> GetEncodingNames()
		{
			List<string> list = new List<string>();
			list.AddRange(new string[]
			{
				"Auto",
				"Raw",
				"Hextile",
				"Tight",
				"RRE",
				"CoRRE",
				"Zlib",
				"ZlibHex",
				"Ultra",
				"ZRLE",
				"ZYWRLE"
			});
			return list;
		}

		/// <summary>
		/// True when Settings.ViewerPath names an existing file. Otherwise it tries the fixed
		/// install paths without a recursive search and saves any hit. Failing that, it offers the
		/// plugin settings dialog and returns true only if the path entered there exists; declining
		/// returns false.
		/// </summary>
		public static bool EnsureViewerPath()
		{
			if (!string.IsNullOrWhiteSpace(UltraVncPlugin.Settings.ViewerPath) && File.Exists(UltraVncPlugin.Settings.ViewerPath))
			{
				return true;
			}
			string text = UltraVncPlugin.FindViewerPath(true);
			if (text != string.Empty)
			{
				UltraVncPlugin.Settings.ViewerPath = text;
				SettingsStorage.SaveSettings(UltraVncPlugin.Settings, UltraVncPlugin.CachedPluginId, "");
			}
			else
			{
				if (MessageBoxHelper.ShowMessageWithIcon(string.Format(Localizer.Translate("UltraVNC viewer executable was not found. The path to the viewer can be configured in the plugin settings.{0}Do you want to open the plugin settings now?"), Environment.NewLine), Localizer.Translate("UltraVNC Viewer"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return false;
				}
				PropertyDialog propertyDialog = PluginManager.Instance.CreatePluginSettingsDialog(PluginManager.Instance.FindPluginById(UltraVncPlugin.CachedPluginId) as IConnectionPlugin);
				((Form)propertyDialog).ShowDialog(MainWindow.CurrentForm);
				if (!File.Exists(UltraVncPlugin.Settings.ViewerPath))
				{
					((Component)propertyDialog).Dispose();
					return false;
				}
				((Component)propertyDialog).Dispose();
			}
			return true;
		}

		/// <summary>
		/// Follows the usual Windows argument rules, where backslashes are literal unless they
		/// precede a quote. A run of n backslashes before a quote becomes 2n+1 backslashes, and a
		/// trailing run is doubled because the closing quote follows it. Example: C:\x y\ becomes
		/// "C:\x y\\". A value without space, tab, newline, vertical tab or quote is returned
		/// unchanged unless force is set. Empty input gives "" with force and an empty string
		/// without.
		/// </summary>
		private static string QuoteArgument(string value, bool force)
		{
			if (string.IsNullOrEmpty(value))
			{
				return force ? "\"\"" : string.Empty;
			}
			if (!force && value.IndexOfAny(new char[] { ' ', '\t', '\n', '\v', '"' }) < 0)
			{
				return value;
			}
			StringBuilder quoted = new StringBuilder("\"");
			int backslashes = 0;
			foreach (char c in value)
			{
				if (c == '\\')
				{
					backslashes++;
					continue;
				}
				quoted.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
				quoted.Append(c);
				backslashes = 0;
			}
			quoted.Append('\\', backslashes * 2);
			quoted.Append('"');
			return quoted.ToString();
		}

		/// <summary>
		/// Starts with the target and adds one switch per enabled option, always ending with
		/// /disablesponsor /nostatus. Example: host h, port 5901, Scale 100, RemoteCursorMode 0,
		/// LocalCursorShape 2, Encoding Auto, JpegQuality -1 and all flags off give h:5901 /scale
		/// 100/100 /normalcursor /disablesponsor /nostatus.
		/// </summary>
		public static string BuildCommandLine(RoyalVNCConnection connection, string host, int port, CredentialInfo credential)
		{
			string target = host ?? string.Empty;
			// Port 5900 is left implicit; any other port is appended as host:port.
			if (port != 5900)
			{
				target += string.Format(":{0}", port);
			}
			StringBuilder stringBuilder = new StringBuilder(UltraVncPlugin.QuoteArgument(target, false));
			// The password is passed only with autologon on, a non-blank password and the
			// document's password hiding not locked; force quoting keeps it one argument.
			if (connection.CredentialAutologon && !string.IsNullOrWhiteSpace(credential.Password) && !connection.GetDocument().IsPasswordHidingLocked())
			{
				stringBuilder.AppendFormat(" /password {0}", UltraVncPlugin.QuoteArgument(credential.Password, true));
			}
			if (connection.EightBitMode)
			{
				stringBuilder.Append(" /8bit");
			}
			if (connection.SwapMouseButtons)
			{
				stringBuilder.Append(" /swapmouse");
			}
			if (connection.SharedConnection)
			{
				stringBuilder.Append(" /shared");
			}
			if (connection.DeiconifyOnBell)
			{
				stringBuilder.Append(" /belldeiconify");
			}
			if (connection.ViewOnly)
			{
				stringBuilder.Append(" /viewonly");
			}
			if (connection.HideToolbar)
			{
				stringBuilder.Append(" /notoolbar");
			}
			// -1 selects automatic scaling; any other value becomes a percentage, e.g. 75 gives
			// /scale 75/100.
			if (connection.Scale == -1)
			{
				stringBuilder.Append(" /autoscaling");
			}
			else
			{
				stringBuilder.AppendFormat(" /scale {0}/100", connection.Scale);
			}
			if (connection.EmulateThreeMouseButtons)
			{
				stringBuilder.Append(" /emulate3");
			}
			if (connection.CredentialAutologon && !string.IsNullOrWhiteSpace(credential.Username))
			{
				stringBuilder.AppendFormat(" /user {0}", UltraVncPlugin.QuoteArgument(credential.Username, false));
			}
			// Upper-casing makes the comparison case-insensitive, so auto and AUTO both skip the
			// switch.
			if (connection.Encoding.ToUpper() != "AUTO")
			{
				stringBuilder.AppendFormat(" /encoding {0}", UltraVncPlugin.QuoteArgument(connection.Encoding, false));
			}
			// Only mode 2 maps to a switch; other values leave the viewer's default.
			if (connection.RemoteCursorMode == 2)
			{
				stringBuilder.Append(" /noremotecursor");
			}
			// 0 hides the local cursor, 1 and 3 both give the dot cursor, and any other value
			// gives the normal cursor.
			switch (connection.LocalCursorShape)
			{
			case 0:
				stringBuilder.Append(" /nocursor");
				break;
			case 1:
			case 3:
				stringBuilder.Append(" /dotcursor");
				break;
			default:
				stringBuilder.Append(" /normalcursor");
				break;
			}
			if (connection.DisableClipboardTransfer)
			{
				stringBuilder.Append(" /disableclipboard");
			}
			// The compression level is sent only for Tight or Zlib encoding, and only when not -1.
			if (connection.Encoding.ToUpper() == "TIGHT" || connection.Encoding.ToUpper() == "ZLIB")
			{
				if (connection.Compression > -1)
				{
					StringBuilder stringBuilder2 = stringBuilder;
					string format = " /compresslevel {0}";
					int num = connection.Compression;
					stringBuilder2.AppendFormat(format, num.ToString());
				}
			}
			// -1 means no quality switch; any other value is passed through as is.
			if (connection.JpegQuality > -1)
			{
				StringBuilder stringBuilder3 = stringBuilder;
				string format2 = " /quality {0}";
				int num = connection.JpegQuality;
				stringBuilder3.AppendFormat(format2, num.ToString());
			}
			stringBuilder.Append(" /disablesponsor");
			stringBuilder.Append(" /nostatus");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns without launching if no usable viewer path is obtained. URI tokens are resolved
		/// with the effective credential, and the result is split into host and port, with
		/// connection.Port passed to GetPort. If resolving fails, the error is logged and the raw
		/// URI and port are used instead.
		/// </summary>
		public static void LaunchViewer(RoyalVNCConnection connection)
		{
			if (!UltraVncPlugin.EnsureViewerPath())
			{
				return;
			}
			CredentialInfo effectiveCredential = connection.GetEffectiveCredential(false, "");
			string host;
			int port;
			try
			{
				string text = connection.URI.ResolveTokens(connection, effectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null);
				host = text.GetHost();
				port = text.GetPort(connection.Port);
			}
			catch (Exception ex)
			{
				PluginManager.Instance.LogPluginError(UltraVncPlugin.CachedPluginId, connection, ex);
				host = connection.URI;
				port = connection.Port;
			}
			gallelia.DradaVik.StringExtensions.RunExternal(UltraVncPlugin.Settings.ViewerPath, UltraVncPlugin.BuildCommandLine(connection, host, port, connection.GetEffectiveCredential(false, "")), true, string.Empty);
		}
	}
}
