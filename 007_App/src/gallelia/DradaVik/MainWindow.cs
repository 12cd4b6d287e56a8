/*
 * Starts the application: it sets up WinForms rendering and the UI synchronization context, stops
 * beta builds past their cutoff, and applies the stored language to the localizer and thread
 * cultures. It then sets a process environment variable, registers skins, shows splash status and
 * parses the command line. Startup ends early if help is requested. Otherwise it either runs the
 * main window directly or goes through single-instance mode. In single-instance mode, a second
 * launch forwards its arguments to the running instance and exits. The first instance runs a
 * listener thread alongside the main window and stops it and single-instance mode once the message
 * loop ends.
 */
using App.Dashboard;
using App.Dashboards;
using App.Extensions;
using App.ExternalApp.Pages;
using App.PortForwarding;
using App.RemoteTunnels;
using App.ServerConfiguration;
using App.SimpleButtons;
using Backstage.Import;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Core;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Repository;
using ns14;
using ns23;
using ns27;
using Resources;
using Localization;
using CytaTro.UpdateHandling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
		private string adHocText;

		private string expirationNote;

		private string errorReportingName;

		private string connectionText;

		/// <summary>
		/// Set once in Main from the assembly's revision number; only when true does the expiry
		/// check against betaExpiryDate apply.
		/// </summary>
		private static bool isBetaBuild;

		private static bool isLoaded;

		/// <summary>
		/// Cutoff assigned at the very start of Main; a beta build started at or after it shows the
		/// expiry message and returns before any window exists.
		/// </summary>
		private static DateTime betaExpiryDate;

		private bool installUpdateOnClose;

		/// <summary>
		/// True when the stored language name carried a trailing '*'; Main records that here
		/// because it then rewrites the stored option without the marker.
		/// </summary>
		private static bool hasLanguageMarker;

		private BarEditItemLink activeEditItemLink;

		private readonly DocumentWatcherManager documentWatcher;

		private readonly RecentItemsControl dashboardModel;

		/// <summary>
		/// Used only when another instance already owns single-instance mode, to hand this launch's
		/// arguments to that instance.
		/// </summary>
		private static Thread commandLineThread;

		/// <summary>
		/// Listener thread of the first instance; started before the main window runs and cleared
		/// after the message loop returns.
		/// </summary>
		private static Thread backgroundThread;

		/// <summary>
		/// Parsed once from the full process command line; its help flag can end startup, and
		/// GetArguments supplies what a second instance forwards.
		/// </summary>
		private static CommandLineArguments commandLineOptions;

		private readonly List<DXMenuItem> menuItems;

		private MainWindow.ClosingAction closingAction;

		private DockPanel dashboardPanel;

		private DockPanel dockPanelRight;

		private DockPanel secondaryDockPanel;

		private ManagerControlDashboard dashboardControl;

		private GettingStarted gettingStartedControl;

		private InternalLogViewer logViewer;

		private bool isAddingDocument;

		private bool isNavigationVisible;

		private bool isCredentialsVisible;

		private bool isMouseActivating;

		private bool isNotesVisible;

		private Size lastNormalSize;

		private Size lastMaximizedSize;

		private RibbonHitInfo lastRibbonHitInfo;

		private BarItemLink draggedLink;

		private FormWindowState lastNormalWindowState;

		private bool applyKeyConflictToAll;

		private bool isLoadingFile;

		public static Form CurrentForm;

		public static IntPtr KeyboardHookHandle;

		public static KeyboardHook.ActionCallback KeyboardCallback;

		private OpenFileDialog documentOpenDialog;

		private SaveFileDialog fileSaveDialog;

		private NotifyIcon trayIcon;

		private IContainer components;

		private RibbonControlEx RibbonMain;

		private BarButtonItem bbiEditAddFolder;

		private BarButtonItem bbiEditAddCredential;

		private BarButtonItem bbiEditProperties;

		private BarButtonItem bbiEditDelete;

		private BarButtonItem bbiEditDuplicate;

		private BarButtonItem bbiEditMoveUp;

		private BarButtonItem bbiEditMoveDown;

		private BarButtonItem bbiEditSort;

		private BarButtonItem bbiActionConnect;

		private BarButtonItem bbiActionDisconnect;

		private BarButtonItem bbiActionReconnect;

		private BarSubItem bsiActionConnectWithOptions;

		private RibbonPage RibbonPageEdit;

		private RibbonStatusBar RibbonStatusBarMain;

		private RibbonPageGroup RibbonPageGroupHomeEdit;

		private RibbonPageGroup RibbonPageGroupHomeMove;

		private RibbonPageGroup RibbonPageGroupHomeActions;

		private RibbonPageGroup RibbonPageGroupHomeView;

		private RibbonPageGroup RibbonPageGroupEditAddGeneral;

		private RibbonPageGroup RibbonPageGroupEditEdit;

		private RibbonPageGroup RibbonPageGroupEditMove;

		private DefaultLookAndFeel lookAndFeel;

		private DockManager dockManager;

		private DockPanel DockPanelNavigation;

		private ImageCollection iconImages;

		private ControlContainer dockPanel1_Container;

		private NavigationTree NavigationTreeMain;

		private DockPanel DockPanelCredentials;

		private ControlContainer controlContainer1;

		private DockPanel DockPanelTasks;

		private ControlContainer controlContainer2;

		private DockPanel DockPanelProperties;

		private ControlContainer controlContainer3;

		private DockPanel DockPanelNotes;

		private ControlContainer controlContainer4;

		private PropertyViewer PropertyViewerMain;

		private NotesViewer NotesViewerMain;

		private NavigationTree CredentialTreeMain;

		private NavigationTree TaskTreeMain;

		private BarButtonItem bbiViewNavigation;

		private BarButtonItem bbiViewDashboard;

		private BarSubItem bbiViewOther;

		private BarButtonItem bbiViewProperties;

		private BarButtonItem bbiViewNotes;

		private BarButtonItem bbiViewCredentials;

		private BarButtonItem bbiViewTasks;

		private BarButtonItem bbiEditMoveTo;

		private BarButtonItem bbiViewLog;

		private RibbonGalleryBarItem rgViewSkinChooser;

		private RibbonPage RibbonPageView;

		private RibbonPageGroup RibbonPageGroupView;

		private RibbonPageGroup RibbonPageGroupThemes;

		private AnimatedBackstageViewControl BackstageViewControlMain;

		private BackstageViewClientControl BackstageViewClientControlRecent;

		private BackstageViewClientControl BackstageViewClientControlImport;

		private BackstageViewClientControl BackstageViewClientControlSave;

		private BackstageViewClientControl BackstageViewClientControlHelp;

		private BackstageViewButtonItem bsbFileOpen;

		private BackstageViewButtonItem bsbFileClose;

		private BackstageViewTabItem BackstageViewTabSave;

		private BackstageViewTabItem BackstageViewTabRecent;

		private BackstageViewTabItem BackstageViewTabImport;

		private BackstageViewTabItem BackstageViewTabHelp;

		private BackstageViewButtonItem BackstageViewButtonOptions;

		private BackstageViewButtonItem BackstageViewButtonExit;

		private BarSubItem bsiViewColorScheme;

		private ApplicationMenu ApplicationMenuMain;

		private BackstageViewButtonItem bsbFileNew;

		private BarButtonItem bbiFileNew;

		private BarButtonItem bbiFileOpen;

		private BarButtonItem bbiFileClose;

		private BarButtonItem bbiFileSave;

		private BarButtonItem bbiFileSaveAs;

		private PopupControlContainer PopupControlContainerBottom;

		private DevExpress.XtraEditors.SimpleButton SimpleButtonExit;

		private PopupControlContainer PopupControlContainerRecentFiles;

		private DevExpress.XtraEditors.PanelControl pcAppMenuFileLabels;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraEditors.PanelControl panelControl1;

		private BarSubItem bsiDataImport;

		private BarSubItem bsiDataExport;

		private RibbonPageGroup RibbonPageGroupHomeFile;

		private RibbonPage RibbonPageData;

		private RibbonPageGroup RibbonPageGroupDataImport;

		private RibbonPageGroup RibbonPageGroupDataExport;

		private BarButtonItem bbiViewOptions;

		private RibbonPageGroup RibbonPageGroupConfig;

		private BarButtonItem bbiFileSaveAll;

		private BarButtonItem bbiFileMerge;

		private BackstageSave BackstageSaveMain;

		private BarButtonItem bbiEditSetAsDefaultSetting;

		private RibbonPageGroup RibbonPageGroupEditTemplate;

		private BackstageRecent BackstageRecentMain;

		private BackstageImport BackstageImportMain;

		private BackstageHelp BackstageHelpMain;

		private BarButtonItem bbiHelpLocal;

		private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;

		private BarSubItem bsiActionChange;

		private BarButtonItem bbiActionScreenshotSave;

		private BarButtonItem bbiActionSendClipboardText;

		private PopupMenu PopupMenuScreenshot;

		private BarButtonItem bbiActionScreenshotFolder;

		private BarButtonItem bbiActionScreenshotSettings;

		private BarButtonItem bbiActionScreenshotToClipboard;

		public AppDocumentManager DockingHost;

		private PopupMenu PopupMenuNavigationTree;

		private PopupMenu PopupMenuSort;

		private BarButtonItem bbiEditSortSettings;

		private BarButtonItem bbiClipboardUsername;

		private BarButtonItem bbiClipboardPassword;

		private BarButtonItem bbiTaskExecuteCommand;

		private BarSubItem bsiTaskFavoritesCommand;

		private RibbonPageGroup RibbonPageGroupHomeTasks;

		private RibbonPageGroup RibbonPageGroupHomeAdHoc;

		private BarEditItem beiAdHoc;

		private RepositoryItemTextEdit TextEditAdHocURI;

		private BarStaticItem beiAdHocLabel;

		private BarButtonItem bbiAdHoc;

		private PopupMenu PopupMenuAdHoc;

		private BarSubItem bsiAddCredentials;

		private BarSubItem bsiAddTasks;

		private BarButtonItem bbiLicense;

		private RibbonPageGroup RibbonPageGroupHomeLicense;

		private BarStaticItem statusLastLogEntry;

		private BarStaticItem statusLicense;

		private BarStaticItem statusConnectionStats;

		private System.Windows.Forms.Timer statusTimer;

		private BarButtonItem bbiActionConnectFolder;

		private BarButtonItem bbiActionDisconnectFolder;

		private PopupMenu PopupMenuNavigationTreeFolder;

		private BarStaticItem barStaticItem1;

		private DefaultToolTipController toolTipController;

		private BarButtonItem bbiHelpHomepage;

		private BarButtonItem bbiHelpCheckForUpdates;

		private RibbonPage RibbonPageHelp;

		private RibbonPageGroup RibbonPageGroupLicense;

		private RibbonPageGroup RibbonPageGroupOnline;

		private BarButtonItem bbiHelpOnline;

		private BarButtonItem bbiHelpSupport;

		private BarButtonItem bbiHelpContact;

		private BarButtonItem bbiHelpGettingStarted;

		private BarButtonItem bbiHelpHowTo;

		private BarButtonItem bbiHelpAbout;

		private RibbonPageGroup RibbonPageGroupHelp;

		private BarButtonItem bbiViewTabPrevious;

		private BarButtonItem bbiViewTabNext;

		private RibbonPageGroup RibbonPageGroupTabs;

		private BarStaticItem statusFileChangeNotify;

		private System.Windows.Forms.Timer fileChangeTimer;

		private SharedImageCollection sharedImages;

		private BarSubItem bsiEditAddNewTemplate;

		private BarCheckItem bciViewTabScan;

		private System.Windows.Forms.Timer scanTimer;

		private BarSubItem bsiActionConnectUsingTemplate;

		private BarSubItem bsiEditAddFromTemplate;

		private BarButtonItem bbiEditCreateTemplate;

		private BarStaticItem BarStaticItemAdHocDefault;

		private BarStaticItem BarStaticItemAdHocTemplate;

		private BarButtonItem bbiNotifyMainWindow;

		private PopupMenu PopupMenuNotifyIcon;

		private BarSubItem bsiTaskFavoritesKeySequence;

		private RibbonPage RibbonPageHome;

		private BarSubItem bsiDataImportMore;

		private BarButtonItem bbiViewPlugins;

		private BackstageViewButtonItem BackstageViewButtonItemPlugins;

		private BarSubItem bsiEditAddConnectionsMore;

		private BarButtonItem bbiEditAddGeneral;

		private BarCheckItem bciEditSortApplyToSubfolders;

		private BarSubItem bsiEditAddTasksMore;

		private PopupMenu PopupMenuEditAddGeneral;

		private BarButtonItem bbiEditAddGeneralMore;

		private BarButtonItem bbiConnectWithOptionsConnect;

		private BarButtonItem bbiConnectWithOptionsConnectAdHoc;

		private BarCheckItem bciConnectWithOptionsPromptForCreds;

		private BarLinkContainerItem blcPluginOptions;

		private BarCheckItem bciConnectWithOptionsEmbedded;

		private BarCheckItem bciConnectWithOptionsExternal;

		private BarCheckItem bciConnectWithOptionsFullScreen;

		private BarLinkContainerItem blcScreens;

		private BarButtonItem bbiChangeEmbedded;

		private BarButtonItem bbiChangeExternal;

		private BarButtonItem bbiChangeFullScreen;

		private BarLinkContainerItem blcPluginChange;

		private BarSubItem bsiViewSearchPanels;

		private BarCheckItem bciViewSearchPanelForNavigation;

		private BarCheckItem bciViewSearchPanelForCredentials;

		private BarCheckItem bciViewSearchPanelForTasks;

		private RibbonPageGroup RibbonPageGroupSearch;

		private BarButtonItem bbiFileReload;

		private PopupMenu PopupMenuDashboard;

		private BarButtonItem bbiAdHocKeySequence;

		private BarButtonItem bbiHelpDradaVikHompage;

		private RibbonPageGroup ribbonPageGroup1;

		private BarButtonItem bbiEditAddManagementEndpoint;

		private BarButtonItem bbiCredentialWebPageAdHoc;

		private BarButtonItem bbiColorMixer;

		private RibbonPageGroup rpgEditAddConnection;

		private RibbonPageGroup rpgEditAddTask;

		private RibbonPage RibbonPageTemplates;

		private RibbonPageGroup RibbonPageGroupTemplatesAdd;

		private RibbonPageGroup RibbonPageGroupAddNewTemplate;

		private BarButtonItem bbiClipboardURI;

		private BarButtonItem bbiClipboardURL;

		private BarButtonItem bbiClipboardCommand;

		private BarSubItem bsiClipboardCopy;

		private BarButtonItem bbiActionReconnectFolder;

		private PopupMenu pmContextMenu;

		private BarStaticItem statusDownloadIndicator;

		private ImageCollection toolbarImages;

		private BetaBadgeControl betaBadge;

		private BarButtonItem bbiFileLock;

		private BarButtonItem bbiFileUnlock;

		private BarStaticItem statusExpiration;

		private BarAndDockingController barDockingController;

		/// <summary>
		/// Windows Forms, the clipboard, drag and drop and the common file dialogs need the UI
		/// thread in a single-threaded apartment.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			// Started before anything else so the elapsed time covers the whole startup, including
			// the beta check and option loading.
			startupStopwatch.Start();
			// Both rendering calls must run before any window is created;
			// SetCompatibleTextRenderingDefault throws InvalidOperationException once a window
			// exists.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The UI thread's context is set before the splash screen's thread makes the first
			// form, so background work (BackgroundWorker completions) comes back to this thread
			// under Mono too.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			// Fixed cutoff compared with local time; for example, a beta build run on the cutoff
			// day or later takes the branch below because the test is >=.
			betaExpiryDate = new DateTime(2015, 5, 1);
			// IsBeta receives the revision component as a string, so only the last part of the
			// assembly version decides whether this is a beta build.
			isBetaBuild = RoyalVersionInfo.IsBeta(Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString());
			if (isBetaBuild && DateTime.Now >= betaExpiryDate)
			{
				// Yes is the default button and only opens the homepage; either answer then
				// returns from Main, so the process ends without creating the main window.
				DialogResult visitHomepage = MessageBox.Show(Localizer.Translate("This beta version has expired and will close. Do you want to visit our homepage and donwload the latest version?"), "DradaVik", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (visitHomepage == DialogResult.Yes)
				{
					BrowserLauncher.Open("http://www.vendor-homepage.example");
				}
				return;
			}
			// The stored name may end in '*'. For example, a stored "de*" sets hasLanguageMarker
			// to true and writes "de" back to the options. It also sets the localizer and both
			// cultures to German. Later readers of the option therefore never see the marker.
			string languageName = gallelia.DradaVik.Events.EventHub.Hub.Store.Options.TwoLetterISOLanguageName;
			hasLanguageMarker = languageName.EndsWith("*");
			gallelia.DradaVik.Events.EventHub.Hub.Store.Options.TwoLetterISOLanguageName = languageName.TrimEnd('*');
			Localizer.LanguageCode = gallelia.DradaVik.Events.EventHub.Hub.Store.Options.TwoLetterISOLanguageName;
			// CurrentCulture controls number and date formatting, while CurrentUICulture controls
			// resource lookup. These lines are outside any try, so a name CultureInfo does not
			// recognise throws here and halts startup.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(gallelia.DradaVik.Events.EventHub.Hub.Store.Options.TwoLetterISOLanguageName);
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(gallelia.DradaVik.Events.EventHub.Hub.Store.Options.TwoLetterISOLanguageName);
			try
			{
				// RTSPATH is set at process scope, so it holds the application folder for this
				// process and for child processes it starts. Any failure, such as a missing
				// assembly location, is ignored and startup continues.
				string applicationFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				Environment.SetEnvironmentVariable("RTSPATH", applicationFolder, EnvironmentVariableTarget.Process);
			}
			catch
			{
			}
			try
			{
				// The result is discarded and every exception is swallowed, so this call can never
				// stop startup.
				gallelia.DradaVik.StringExtensions.SplitCamelCase("");
			}
			catch (Exception)
			{
			}
			// Extra skins are registered before form skins are enabled and before any form exists,
			// so skin names can be resolved once forms are skinned.
			DevExpress.UserSkins.BonusSkins.Register();
			// Pending window messages are processed before the splash status is set.
			Application.DoEvents();
			SplashScreen.SetStatus(Localizer.Translate("DradaVik is starting, please wait ..."));
			// GetCommandLineArgs includes the executable path as its first element, so the parser
			// sees the full argument vector rather than only the user arguments.
			commandLineOptions = CommandLineHandler.Parse(Environment.GetCommandLineArgs());
			// A help request shows the help text and returns before any single-instance handling,
			// so no listener starts and no other instance is contacted.
			if (commandLineOptions.DisplayHelp)
			{
				MessageBoxHelper.ShowMessageWithIcon(CommandLineHandler.GetHelpText(), "DradaVik", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Must come before the first form is constructed so that form borders and title bars
			// use the skin.
			DevExpress.Skins.SkinManager.EnableFormSkins();
			// With single-instance mode off, each launch gets its own window and no listener
			// thread is started, so no shutdown step is needed after Application.Run returns.
			if (!Properties.Settings.Default.SingleInstanceMode)
			{
				SplashScreen.Show();
				Application.Run(new MainWindow());
				return;
			}
			// A false result means another instance already owns single-instance mode. This launch
			// forwards its arguments on a new thread and brings the first instance forward.
			// Because a new Thread is a foreground thread by default, the process lives on after
			// Main returns until the forwarding finishes.
			if (!SingleInstance.Start())
			{
				commandLineThread = new Thread(new ParameterizedThreadStart(CommandLineHandler.SendToFirstInstance));
				commandLineThread.Start(commandLineOptions.GetArguments());
				SingleInstance.ShowFirstInstance();
				return;
			}
			SplashScreen.Show();
			// The listener starts before the message loop so that arguments sent by later launches
			// can arrive while the main window is open. Being a foreground thread, it is told to
			// stop through a flag after Application.Run returns rather than being joined.
			backgroundThread = new Thread(new ParameterizedThreadStart(CommandLineHandler.Listen));
			backgroundThread.Start();
			Application.Run(new MainWindow());
			// Runs only after the main window closes and the message loop ends. It sets ShouldStop
			// for the listener and drops the reference without waiting for the thread to exit.
			try
			{
				if (backgroundThread != null)
				{
					CommandLineHandler.ShouldStop = true;
					backgroundThread = null;
				}
				commandLineHandler = null;
			}
			catch (Exception ex)
			{
				// Failures here are swallowed unless the logging level option equals 4, in which
				// case the message and stack trace are shown in an error box.
				if (gallelia.DradaVik.Events.EventHub.Hub.Store.Options.LoggingLevel == 4)
				{
					MessageBoxHelper.ShowMessageWithIcon(Localizer.Format("Failed to abort Commandline thread. Error: {0}", new object[] { ex.Message + " - " + ex.StackTrace }), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			// Runs after the listener has been signalled, so single-instance mode is given up
			// last. Errors are handled the same way, shown only at logging level 4.
			try
			{
				SingleInstance.Stop();
			}
			catch (Exception ex)
			{
				if (gallelia.DradaVik.Events.EventHub.Hub.Store.Options.LoggingLevel == 4)
				{
					MessageBoxHelper.ShowMessageWithIcon(Localizer.Format("Failed to stop SingleInstance mode. Error: {0}", new object[] { ex.Message + " - " + ex.StackTrace }), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
	}
}
