/*
 * Integrates a VNC connection type into the host application as a connection plugin: it supplies
 * metadata, icons, property pages, a ribbon tab and a connection client, and launches an external
 * viewer process. The constructor loads persisted settings into the static CurrentSettings and
 * caches the plugin ID in a static field, and the static helpers read both, so an instance must
 * exist before LaunchConnection or EnsureViewerConfigured run. Launching runs in a fixed order:
 * the viewer path is checked or requested, the URI is resolved to host and port, a temporary
 * options file is written, arguments point the viewer at it, and a background task deletes the
 * file.
 */
namespace DisplayOptions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using gallelia.DradaVik.Events;
    using gallelia.DradaVik.Plugins;
    using gallelia.DradaVik.Shell;
    using ActionGroups;
    using Actions;
    using App.Dashboard;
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
    using ns5;
    using ns6;
    using Resources;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using UiHelpers;

    /// <summary>
    /// Within this class, the shared static settings and plugin ID are set only by the constructor.
    /// Both the interface members and the static launch helpers read them.
    /// </summary>
    internal class TightVncPlugin : IConnectionPlugin, IPlugin
    {
        #region Fields

        public const string TightVncUrl = "http://www.tightvnc.com";
        /// <summary>
        /// Holds the loaded plugin settings for all static helpers. Each new instance replaces it
        /// with a freshly loaded copy.
        /// </summary>
        public static TightVNCPluginSettings CurrentSettings;
        /// <summary>
        /// Copy of PluginID that static methods can read without an instance. SaveSettings and
        /// EnsureViewerConfigured pass it to SettingsStorage and PluginManager.
        /// </summary>
        public static Guid CachedPluginId;

        /// <summary>
        /// Name given to the system menu action when it is built in the constructor.
        /// </summary>
        public const string SystemMenuActionName = "Show;SysMenu";

        #endregion
        /// <summary>
        /// Added to the ribbon tab in the constructor; UpdateActionStates switches its Enabled
        /// flag.
        /// </summary>
        private readonly ActionItem systemMenuAction;
        private int ribbonCommandId;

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

        /// <summary>
        /// Returns the current counter and then advances it, so consecutive calls hand out distinct
        /// IDs: with the counter at 10 the call returns 10 and leaves 11.
        /// </summary>
        public int NextRibbonCommandId()
        {
            int value = this.RibbonCommandId;
            this.RibbonCommandId = value + 1;
            return value;
        }

        /// <summary>
        /// The single tab returned by GetActionsTab. Its prompt-for-credentials check box is the
        /// value that SaveSettings persists.
        /// </summary>
        private readonly RibbonTab actionTab = new RibbonTab();

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="TightVncPlugin"/> class.
        /// </summary>
        public TightVncPlugin()
        {
            // The plugin ID is cached before settings are loaded so that static methods can later
            // save under the same ID.
            CachedPluginId = this.PluginID;
            TightVncPlugin.CurrentSettings = SettingsStorage.LoadSettings<TightVNCPluginSettings>(this.PluginID, this.PluginName);
            this.actionTab.TabColor = System.Drawing.Color.PaleVioletRed;
            // The full-screen action is hidden on this plugin's tab.
            this.actionTab.TabActionItems.ChangeFullScreen.Visible = false;

            // The handler has an empty body, so executing ribbon actions has no effect through
            // this subscription.
            EventHub.Hub.ActionItemExecute += this.ActionItemExecute;

            this.systemMenuAction = new ActionItem(
                this.actionTab,
                SystemMenuActionName,
                StringExtensions2.Unprotect("System Menu"),
                ImageResources.TightVNC_16x16,
                ImageResources.TightVNC_32x32,
                false,
                false)
            {
                BeginGroup = true,
                Category = StringExtensions2.Unprotect("Window"),
                Tooltip = StringExtensions2.Unprotect("Shows the TightVNC system menu."),
                TooltipFooter = string.Empty,
            };
            // Without this Add, the system menu action would not appear on the tab even though
            // UpdateActionStates still toggles it.
            this.actionTab.TabActionItems.PluginActions.ActionItems.Add(this.systemMenuAction);

            // The prompt-for-credentials option on the tab starts from the saved setting;
            // SaveSettings writes it back.
            this.actionTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked = TightVncPlugin.CurrentSettings.PromptForCredentials;
        }
        #endregion

        public Guid PluginID
        {
            get
            {
                // The same constant is parsed on every read, so each call returns an equal Guid.
                // The settings store keys on this value.
                return Guid.Parse("546D2ED6-F539-4301-8C86-9B578C612A0B");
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
            get { return "vnc"; }
        }

        public string Category
        {
            get { return StringExtensions2.Unprotect("Remote Connections"); }
        }

        public string PluginName
        {
            get { return StringExtensions2.Unprotect("VNC (based on TightVNC)"); }
        }

        public string Description
        {
            get { return StringExtensions2.Unprotect("Connect to remote computers using the TightVNC client."); }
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
            get { return HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceTvnc); }
        }

        /// <summary>
        /// The version parts come from the entry assembly's version, not from the assembly that
        /// contains this class.
        /// </summary>
        public int MajorVersion
        {
            get { return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Major; }
        }

        public int MinorVersion
        {
            get { return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Minor; }
        }

        public int Build
        {
            get { return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Build; }
        }

        public int Revision
        {
            get { return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Revision; }
        }

        public string ObjectType
        {
            get { return "RoyalVNCConnection"; }
        }

        public System.Drawing.Icon ExternalWindowIcon
        {
            get { return ImageResources.RoyalVNCConnection; }
        }

        public System.Drawing.Image DefaultIcon16
        {
            get { return ImageResources.RoyalVNCConnection_16x16; }
        }

        public System.Drawing.Image DefaultIcon32
        {
            get { return ImageResources.RoyalVNCConnection_32x32; }
        }

        public System.Drawing.Image DefaultIcon48
        {
            get { return ImageResources.RoyalVNCConnection_48x48; }
        }

        public System.Drawing.Image PluginIcon16
        {
            get { return ImageResources.TightVNC_16x16; }
        }

        public System.Drawing.Image PluginIcon32
        {
            get { return ImageResources.TightVNC_32x32; }
        }

        public System.Drawing.Image PluginIcon48
        {
            get { return ImageResources.TightVNC_48x48; }
        }

        public System.Drawing.Image ActiveIcon16
        {
            get { return ImageResources.RoyalVNCConnection_16x16; }
        }

        public System.Drawing.Image InactiveIcon16
        {
            // A new disabled image is built from the 16x16 connection icon on every read.
            get { return ImageHelper.ToDisabledImage(ImageResources.RoyalVNCConnection_16x16); }
        }

        public System.Drawing.Image TemplateIcon16
        {
            get { return ImageResources.RoyalVNCConnectionTemplate_16x16; }
        }

        public System.Drawing.Image TemplateIcon32
        {
            get { return ImageResources.RoyalVNCConnectionTemplate_32x32; }
        }

        public System.Drawing.Image TemplateIcon48
        {
            get { return ImageResources.RoyalVNCConnectionTemplate_48x48; }
        }

        public bool CreateAdHocConnect
        {
            get { return true; }
        }

        /// <summary>
        /// Only objects of the VNC connection type are handled; every other RoyalBase type returns
        /// false.
        /// </summary>
        public bool CanHandle(RoyalBase obj)
        {
            return obj is RoyalVNCConnection;
        }

        public ConnectionClientBase CreateConnectionClient()
        {
            return new TightVNCConnectionClient();
        }

        public List<string> GetExportFields()
        {
            // The comma-separated setting is split on ',' with empty entries kept. For example,
            // "Name,URI" gives ["Name", "URI"], and an empty setting gives a list holding one
            // empty string.
            return TightVncPlugin.CurrentSettings.ExportFields.Split(",".ToCharArray()[0]).ToList();
        }

        /// <summary>
        /// Works the same way as GetExportFields, but reads the ImportFields setting.
        /// </summary>
        public List<string> GetImportFields()
        {
            return TightVncPlugin.CurrentSettings.ImportFields.Split(",".ToCharArray()[0]).ToList();
        }

        public DashboardBase CreateDashboard()
        {
            return new TightVNCDashboard();
        }

        public RibbonTab GetActionsTab()
        {
            return this.actionTab;
        }

        public void UpdateActionStates(List<RoyalBase> roots, string serverCategory = null, bool enabledExecutedObjectsOnly = false)
        {
            // The action is enabled only when exactly one object is selected, that object is a VNC
            // connection, and it is connected. Two selected objects, or one disconnected
            // connection, disable it. The other parameters are ignored.
            this.systemMenuAction.Enabled = roots.Count == 1 && roots[0] is RoyalVNCConnection && roots[0].IsConnected;
        }

        private void ActionItemExecute(object sender, ActionsTabEventArgs e)
        {
        }

        /// <summary>
        /// Each page is registered as a factory delegate, so a page is created only when the
        /// container needs it. The list order is the order of the pages.
        /// </summary>
        public PageVisibility GetPropertyPageContainerInformation()
        {
            return new PageVisibility()
            {
                CredentialsVisible = true,
                WindowModeVisible = true,
                TasksVisible = true,
                PluginVisible = true,
                PropertyPages =
                {
                    new DashboardPageEntry(new Func<PropertyPageBase>(VncConnectionPage.Create), VncConnectionPage.GetTypeName(), VncConnectionPage.GetTypeName(), VncConnectionPage.GetSmallIcon()),
                    new DashboardPageEntry(new Func<PropertyPageBase>(AdvancedSettingsPage.CreatePage), AdvancedSettingsPage.GetTitle(), AdvancedSettingsPage.GetTitle(), AdvancedSettingsPage.GetIcon()),
                    new DashboardPageEntry(new Func<PropertyPageBase>(global::App.Export.Model.InputSettingsPage.Create), global::App.Export.Model.InputSettingsPage.GetPageTitle(), AdvancedSettingsPage.GetTitle(), global::App.Export.Model.InputSettingsPage.GetPageImage())
                }
            };
        }

        /// <summary>
        /// Registers a single settings page tagged with this plugin's ObjectType.
        /// </summary>
        public PresetPageSettings GetPluginSettings()
        {
            return new PresetPageSettings()
            {
                PropertyPages =
                {
                    new PluginPageEntry(new Func<PropertyPageBase>(TightVncSettingsPageDefinition.CreatePage), TightVncSettingsPageDefinition.GetTitle(), string.Empty, VncConnectionPage.GetSmallIcon(), PluginPageEntry.PluginKind.Unspecified, this.ObjectType)
                }
            };
        }

        public PresetPageSettings GetPluginDashBoardSettings()
        {
            // Returning null means the plugin offers no dashboard settings pages.
            return null;
        }

        public bool IsDashboardHidden(RoyalConnection currentRoyalConnection)
        {
            return false;
        }

        public void SaveSettings()
        {
            // The check box is copied into the settings before saving. Reversing these two lines
            // would write the previous value.
            TightVncPlugin.CurrentSettings.PromptForCredentials = this.actionTab.TabActionItems.ConnectWithOptionsPromptForCredentials.IsChecked;
            SettingsStorage.SaveSettings(TightVncPlugin.CurrentSettings, CachedPluginId, string.Empty);
        }

        /// <summary>
        /// Probes the two fixed install folders first, %ProgramFiles% and then %ProgramFiles(x86)%.
        /// When check32Path is true the search stops there and returns an empty string. Otherwise
        /// both roots are searched recursively and the first match is returned. An empty string
        /// always means the viewer was not found.
        /// </summary>
        public static string FindViewerPath(bool check32Path)
        {
            string viewerPath = Path.Combine(gallelia.DradaVik.StringExtensions.ExpandEnvironmentVariables("%ProgramFiles%"), "TightVNC\\tvnviewer.exe");
            if (File.Exists(viewerPath))
            {
                return viewerPath;
            }

            viewerPath = Path.Combine(gallelia.DradaVik.StringExtensions.ExpandEnvironmentVariables("%ProgramFiles(x86)%"), "TightVNC\\tvnviewer.exe");
            if (File.Exists(viewerPath))
            {
                return viewerPath;
            }
            if (check32Path)
            {
                return string.Empty;
            }

            var files = BrowserLauncher.RecursiveFileSearch(gallelia.DradaVik.StringExtensions.ExpandEnvironmentVariables("%ProgramFiles%"), "tvnviewer.exe");
            if(files.Any())
                return files.ToArray()[0];
            files = BrowserLauncher.RecursiveFileSearch(gallelia.DradaVik.StringExtensions.ExpandEnvironmentVariables("%ProgramFiles(x86)%"), "tvnviewer.exe");
            if (files.Any())
                return files.ToArray()[0];

            return string.Empty;
        }

        /// <summary>
        /// Builds a new list on each call, so callers may change it freely. These names match the
        /// cases that BuildConnectionFile compares after ToUpper.
        /// </summary>
        public static List<string> GetEncodingNames()
        {
            List<string> encodings = new List<string>();
            encodings.AddRange(new string[] { "Raw", "Hextile", "Tight", "RRE", "ZRLE" });
            return encodings;
        } 


        /// <summary>
        /// Returns true when a usable viewer path exists, either already configured, found in a
        /// fixed folder, or set by the user in the settings dialog. Returns false if the user
        /// declines or still leaves the path invalid. Only the fixed folders are probed here; the
        /// recursive search is skipped.
        /// </summary>
        public static bool EnsureViewerConfigured()
        {
            if (!string.IsNullOrWhiteSpace(TightVncPlugin.CurrentSettings.ViewerPath) && File.Exists(TightVncPlugin.CurrentSettings.ViewerPath))
            {
                return true;
            }

            string viewerPath = FindViewerPath(true);
            if (viewerPath != string.Empty)
            {
                // A found path is saved right away, so later launches pass the first check without
                // probing again.
                TightVncPlugin.CurrentSettings.ViewerPath = viewerPath;
                SettingsStorage.SaveSettings(CurrentSettings, CachedPluginId, string.Empty);
            }
            else if (MessageBoxHelper.ShowMessageWithIcon(
                string.Format(StringExtensions2.Unprotect("The TightVNC viewer executable was not found. The path to the viewer can be configured in the plugin settings.{0}Do you want to open the plugin settings now?"), Environment.NewLine),
                StringExtensions2.Unprotect("TightVNC Viewer"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The dialog is modal, so the path is checked again only after the user has closed
                // it.
                PropertyDialog pluginSettingsDialog = PluginManager.Instance.CreatePluginSettingsDialog(PluginManager.Instance.FindPluginById(CachedPluginId) as IConnectionPlugin);
                pluginSettingsDialog.ShowDialog(gallelia.DradaVik.MainWindow.CurrentForm);

                // The dialog is disposed on both outcomes; it is never reused.
                if (!File.Exists(TightVncPlugin.CurrentSettings.ViewerPath))
                {
                    pluginSettingsDialog.Dispose();
                    return false;
                }

                pluginSettingsDialog.Dispose();
            }
            else
            {
              return false;
            }

            return true;
        }

        /// <summary>
        /// Writes a viewer options file with a [connection] section and an [options] section, and
        /// returns its path. If the write fails, it returns an empty string. Boolean connection
        /// properties are written as "1" or "0".
        /// </summary>
        public static string BuildConnectionFile(RoyalVNCConnection connection, string hostValue, int portValue)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("[connection]");
            builder.AppendLine(string.Format("host={0}", hostValue));
            builder.AppendLine(string.Format("port={0}", portValue));
            builder.AppendLine("[options]");
            builder.AppendLine(string.Format("copyrect={0}", connection.CopyRect ? "1" : "0"));
            builder.AppendLine(string.Format("viewonly={0}", connection.ViewOnly ? "1" : "0"));
            // Full screen is always written as off, whatever the connection's settings are.
            builder.AppendLine("fullscreen=0");
            builder.AppendLine(string.Format("8bit={0}", connection.EightBitMode ? "1" : "0"));
            builder.AppendLine(string.Format("shared={0}", connection.SharedConnection ? "1" : "0"));
            builder.AppendLine(string.Format("belldeiconify={0}", connection.DeiconifyOnBell ? "1" : "0"));
            builder.AppendLine(string.Format("disableclipboard={0}", connection.DisableClipboardTransfer ? "1" : "0"));
            builder.AppendLine(string.Format("swapmouse={0}", connection.SwapMouseButtons ? "1" : "0"));
            // A Scale of -1 means "fit to window": it sets fitwindow=1 and forces scale_num to
            // 100.
            builder.AppendLine(string.Format("fitwindow={0}", connection.Scale == -1 ? "1" : "0"));
            
            // Mode 0 and any unlisted value both give cursorshape=1, noremotecursor=0. Mode 1
            // gives 0 and 1, and mode 2 gives 1 and 1.
            switch (connection.RemoteCursorMode)
            {
                case 0:
                default:
                    builder.AppendLine("cursorshape=1");
                    builder.AppendLine("noremotecursor=0");
                    break;
                case 1:
                    builder.AppendLine("cursorshape=0");
                    builder.AppendLine("noremotecursor=1");
                    break;
                case 2:
                    builder.AppendLine("cursorshape=1");
                    builder.AppendLine("noremotecursor=1");
                    break;
            }

            // The comparison ignores case, so "hextile" maps like "HEXTILE". An unrecognised name
            // falls back to the same code as Tight.
            switch (connection.Encoding.ToUpper())
            {
                case "RAW":
                    builder.AppendLine("preferred_encoding=0");
                    break;
                case "HEXTILE":
                    builder.AppendLine("preferred_encoding=5");
                    break;
                case "TIGHT":
                    builder.AppendLine("preferred_encoding=7");
                    break;
                case "RRE":
                    builder.AppendLine("preferred_encoding=2");
                    break;
                case "ZRLE":
                    builder.AppendLine("preferred_encoding=16");
                    break;
                default:
                    builder.AppendLine("preferred_encoding=7");
                    break;
            }

            builder.AppendLine(string.Format("compresslevel={0}", connection.Compression));
            builder.AppendLine(string.Format("quality={0}", connection.JpegQuality));
            builder.AppendLine(string.Format("localcursor={0}", connection.LocalCursorShape));
            // Scale is written as a fraction over 100. For example, Scale 75 gives scale_num=75
            // and scale_den=100, and -1 gives 100/100.
            builder.AppendLine("scale_den=100");
            builder.AppendLine(string.Format("scale_num={0}", connection.Scale != -1 ? connection.Scale.ToString() : "100"));
            builder.AppendLine(string.Format("local_cursor_shape={0}", connection.LocalCursorShape));
            string tempFileName = string.Empty;
            try
            {
                // The file name comes from the connection ID, so launching the same connection
                // again overwrites the same file.
                tempFileName = Path.Combine(Path.GetTempPath(), connection.ID + ".vnc");
                // The text is written as ASCII, so characters outside ASCII, such as those in a
                // host name, are replaced with '?'.
                File.WriteAllText(tempFileName, builder.ToString(), System.Text.Encoding.ASCII);
            }
            catch (Exception e)
            {
                MessageBoxHelper.ShowSimpleMessage(string.Format(StringExtensions2.Unprotect("{0}: Could not create temporary file {1}"), e.Message, tempFileName));
                // An empty result tells BuildCommandLineArguments to leave out the -optionsfile
                // switch.
                tempFileName = string.Empty;
            }
            

            return tempFileName;
        }

        /// <summary>
        /// A missing file or empty path returns at once, and any exception from the delete is
        /// discarded. Callers on background tasks therefore never receive an error.
        /// </summary>
        public static void DeleteFileQuietly(string tempfilePath)
        {
            if (!File.Exists(tempfilePath))
            {
                return;
            }

            try
            {
                File.Delete(tempfilePath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Example: host "srv", port 5900 and a non-empty temp path give
        /// -optionsfile="&lt;path&gt;" -host=srv -port=5900. An empty tempFilePath drops the first
        /// switch.
        /// </summary>
        public static string BuildCommandLineArguments(RoyalVNCConnection royalConnection, string hostValue, int portValue, string tempFilePath, string password)
        {
            string commandline;
            if (tempFilePath.Length > 0)
            {
                commandline = string.Format("-optionsfile=\"{0}\" -host={1} -port={2}", tempFilePath, hostValue, portValue);
            }
            else
            {
                commandline = string.Format("-host={0} -port={1}", hostValue, portValue);
            }
            
            // The password is appended only when all three hold: autologon is on, the password is
            // not blank, and password hiding is not locked for the connection's document.
            if (royalConnection.CredentialAutologon &&
                !string.IsNullOrWhiteSpace(password) &&
                !gallelia.DradaVik.RoyalObjectExtensions.IsPasswordHidingLocked(royalConnection.GetDocument())) 
            {
                commandline += string.Format(" -password={0}", password);
            }

            return commandline;
        }

        /// <summary>
        /// Does nothing if no viewer can be configured. Otherwise it starts the viewer and returns
        /// without waiting for it.
        /// </summary>
        public static void LaunchConnection(RoyalVNCConnection royalConnection)
        {
            if (!TightVncPlugin.EnsureViewerConfigured())
            {
                return;
            }

            var credential = royalConnection.GetEffectiveCredential(false, string.Empty);

            string hostValue;
            int portValue;
            try
            {
                // Tokens in the URI are replaced using the effective credential before host and
                // port are parsed. connection.Port is passed as the port to use when the string
                // has none.
                string conString = RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(royalConnection.URI, royalConnection, credential, thisResolverObject: null, thisResolverObjectCreds: null);
                hostValue = conString.GetHost();
                portValue = conString.GetPort(royalConnection.Port);

            }
            catch (Exception expert)
            {
                // If resolving or parsing fails, the error is logged and the raw URI and
                // configured port are used, so the launch still goes ahead.
                PluginManager.Instance.LogPluginError(TightVncPlugin.CachedPluginId, royalConnection, expert);
                hostValue = royalConnection.URI;
                portValue = royalConnection.Port;
            }

            string optionsFile = BuildConnectionFile(royalConnection, hostValue, portValue);
            // The password comes from a second effective-credential lookup made with the same
            // arguments as the first.
            string commandArguments = BuildCommandLineArguments(royalConnection, hostValue, portValue, optionsFile, royalConnection.GetEffectiveCredential(false, string.Empty).Password);
            gallelia.DradaVik.StringExtensions.RunExternal(CurrentSettings.ViewerPath, commandArguments, true, string.Empty);
            // The options file is deleted five seconds after launch on a background task, which
            // gives the viewer time to read it first.
            Task.Factory.StartNew(() =>
            {
                Thread.Sleep(5000);
                DeleteFileQuietly(optionsFile);
            });
        }
    }
}
