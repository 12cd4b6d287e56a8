using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using App.RemoteTunnels;
using App.Web.Pages;

namespace gallelia.DradaVik
{
    public partial class MainWindow : RibbonForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            documentOpenDialog = new System.Windows.Forms.OpenFileDialog();
            fileSaveDialog = new System.Windows.Forms.SaveFileDialog();
            trayIcon = new System.Windows.Forms.NotifyIcon(components);
            RibbonMain = new gallelia.DradaVik.Controls.RibbonControlEx();
            BackstageViewControlMain = new App.SimpleButtons.AnimatedBackstageViewControl();
            barDockingController = new DevExpress.XtraBars.BarAndDockingController(components);
            BackstageViewClientControlSave = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            BackstageSaveMain = new Localization.BackstageSave();
            BackstageViewClientControlRecent = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            BackstageRecentMain = new App.Dashboards.BackstageRecent();
            BackstageViewClientControlImport = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            BackstageImportMain = new Backstage.Import.BackstageImport();
            BackstageViewClientControlHelp = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            BackstageHelpMain = new BackstageHelp();
            bsbFileNew = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            bsbFileOpen = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            bsbFileClose = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            BackstageViewTabSave = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            BackstageViewTabRecent = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            BackstageViewTabImport = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            BackstageViewTabHelp = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            BackstageViewButtonOptions = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            BackstageViewButtonItemPlugins = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            BackstageViewButtonExit = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            bbiEditProperties = new DevExpress.XtraBars.BarButtonItem();
            bbiEditDelete = new DevExpress.XtraBars.BarButtonItem();
            bbiEditDuplicate = new DevExpress.XtraBars.BarButtonItem();
            bbiEditMoveUp = new DevExpress.XtraBars.BarButtonItem();
            bbiEditMoveDown = new DevExpress.XtraBars.BarButtonItem();
            bbiEditAddFolder = new DevExpress.XtraBars.BarButtonItem();
            bbiEditAddCredential = new DevExpress.XtraBars.BarButtonItem();
            bbiEditSort = new DevExpress.XtraBars.BarButtonItem();
            PopupMenuSort = new DevExpress.XtraBars.PopupMenu(components);
            bciEditSortApplyToSubfolders = new DevExpress.XtraBars.BarCheckItem();
            bbiEditSortSettings = new DevExpress.XtraBars.BarButtonItem();
            bbiActionConnect = new DevExpress.XtraBars.BarButtonItem();
            bbiActionDisconnect = new DevExpress.XtraBars.BarButtonItem();
            bbiActionReconnect = new DevExpress.XtraBars.BarButtonItem();
            bsiActionConnectWithOptions = new DevExpress.XtraBars.BarSubItem();
            bbiConnectWithOptionsConnect = new DevExpress.XtraBars.BarButtonItem();
            bbiConnectWithOptionsConnectAdHoc = new DevExpress.XtraBars.BarButtonItem();
            bciConnectWithOptionsPromptForCreds = new DevExpress.XtraBars.BarCheckItem();
            blcPluginOptions = new DevExpress.XtraBars.BarLinkContainerItem();
            bciConnectWithOptionsEmbedded = new DevExpress.XtraBars.BarCheckItem();
            bciConnectWithOptionsExternal = new DevExpress.XtraBars.BarCheckItem();
            bciConnectWithOptionsFullScreen = new DevExpress.XtraBars.BarCheckItem();
            blcScreens = new DevExpress.XtraBars.BarLinkContainerItem();
            bbiViewNavigation = new DevExpress.XtraBars.BarButtonItem();
            bbiViewDashboard = new DevExpress.XtraBars.BarButtonItem();
            bbiViewOther = new DevExpress.XtraBars.BarSubItem();
            bbiViewProperties = new DevExpress.XtraBars.BarButtonItem();
            bbiViewNotes = new DevExpress.XtraBars.BarButtonItem();
            bbiViewCredentials = new DevExpress.XtraBars.BarButtonItem();
            bbiViewTasks = new DevExpress.XtraBars.BarButtonItem();
            bbiViewLog = new DevExpress.XtraBars.BarButtonItem();
            bbiEditMoveTo = new DevExpress.XtraBars.BarButtonItem();
            rgViewSkinChooser = new DevExpress.XtraBars.RibbonGalleryBarItem();
            bsiViewColorScheme = new DevExpress.XtraBars.BarSubItem();
            bbiFileNew = new DevExpress.XtraBars.BarButtonItem();
            bbiFileOpen = new DevExpress.XtraBars.BarButtonItem();
            bbiFileClose = new DevExpress.XtraBars.BarButtonItem();
            bbiFileSave = new DevExpress.XtraBars.BarButtonItem();
            bbiFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            bsiDataImport = new DevExpress.XtraBars.BarSubItem();
            bsiDataExport = new DevExpress.XtraBars.BarSubItem();
            bbiViewOptions = new DevExpress.XtraBars.BarButtonItem();
            bbiFileSaveAll = new DevExpress.XtraBars.BarButtonItem();
            bbiFileMerge = new DevExpress.XtraBars.BarButtonItem();
            bbiEditSetAsDefaultSetting = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpLocal = new DevExpress.XtraBars.BarButtonItem();
            bsiActionChange = new DevExpress.XtraBars.BarSubItem();
            bbiChangeEmbedded = new DevExpress.XtraBars.BarButtonItem();
            bbiChangeExternal = new DevExpress.XtraBars.BarButtonItem();
            bbiChangeFullScreen = new DevExpress.XtraBars.BarButtonItem();
            blcPluginChange = new DevExpress.XtraBars.BarLinkContainerItem();
            bbiActionScreenshotSave = new DevExpress.XtraBars.BarButtonItem();
            PopupMenuScreenshot = new DevExpress.XtraBars.PopupMenu(components);
            bbiActionScreenshotFolder = new DevExpress.XtraBars.BarButtonItem();
            bbiActionScreenshotSettings = new DevExpress.XtraBars.BarButtonItem();
            bbiActionSendClipboardText = new DevExpress.XtraBars.BarButtonItem();
            bbiActionScreenshotToClipboard = new DevExpress.XtraBars.BarButtonItem();
            bbiClipboardUsername = new DevExpress.XtraBars.BarButtonItem();
            bbiClipboardPassword = new DevExpress.XtraBars.BarButtonItem();
            bbiTaskExecuteCommand = new DevExpress.XtraBars.BarButtonItem();
            bsiTaskFavoritesCommand = new DevExpress.XtraBars.BarSubItem();
            beiAdHoc = new DevExpress.XtraBars.BarEditItem();
            TextEditAdHocURI = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            beiAdHocLabel = new DevExpress.XtraBars.BarStaticItem();
            bbiAdHoc = new DevExpress.XtraBars.BarButtonItem();
            PopupMenuAdHoc = new DevExpress.XtraBars.PopupMenu(components);
            BarStaticItemAdHocDefault = new DevExpress.XtraBars.BarStaticItem();
            BarStaticItemAdHocTemplate = new DevExpress.XtraBars.BarStaticItem();
            bsiAddCredentials = new DevExpress.XtraBars.BarSubItem();
            bsiAddTasks = new DevExpress.XtraBars.BarSubItem();
            bbiLicense = new DevExpress.XtraBars.BarButtonItem();
            statusLastLogEntry = new DevExpress.XtraBars.BarStaticItem();
            statusLicense = new DevExpress.XtraBars.BarStaticItem();
            statusConnectionStats = new DevExpress.XtraBars.BarStaticItem();
            bbiActionConnectFolder = new DevExpress.XtraBars.BarButtonItem();
            bbiActionDisconnectFolder = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            bbiHelpHomepage = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpCheckForUpdates = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpOnline = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpSupport = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpContact = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpGettingStarted = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpHowTo = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpAbout = new DevExpress.XtraBars.BarButtonItem();
            bbiViewTabPrevious = new DevExpress.XtraBars.BarButtonItem();
            bbiViewTabNext = new DevExpress.XtraBars.BarButtonItem();
            statusFileChangeNotify = new DevExpress.XtraBars.BarStaticItem();
            bsiEditAddNewTemplate = new DevExpress.XtraBars.BarSubItem();
            bciViewTabScan = new DevExpress.XtraBars.BarCheckItem();
            bsiActionConnectUsingTemplate = new DevExpress.XtraBars.BarSubItem();
            bsiEditAddFromTemplate = new DevExpress.XtraBars.BarSubItem();
            bbiEditCreateTemplate = new DevExpress.XtraBars.BarButtonItem();
            bbiNotifyMainWindow = new DevExpress.XtraBars.BarButtonItem();
            bsiTaskFavoritesKeySequence = new DevExpress.XtraBars.BarSubItem();
            bbiAdHocKeySequence = new DevExpress.XtraBars.BarButtonItem();
            bsiDataImportMore = new DevExpress.XtraBars.BarSubItem();
            bbiViewPlugins = new DevExpress.XtraBars.BarButtonItem();
            bsiEditAddConnectionsMore = new DevExpress.XtraBars.BarSubItem();
            bbiEditAddGeneral = new DevExpress.XtraBars.BarButtonItem();
            PopupMenuEditAddGeneral = new DevExpress.XtraBars.PopupMenu(components);
            bbiEditAddGeneralMore = new DevExpress.XtraBars.BarButtonItem();
            bsiEditAddTasksMore = new DevExpress.XtraBars.BarSubItem();
            bsiViewSearchPanels = new DevExpress.XtraBars.BarSubItem();
            bciViewSearchPanelForNavigation = new DevExpress.XtraBars.BarCheckItem();
            bciViewSearchPanelForCredentials = new DevExpress.XtraBars.BarCheckItem();
            bciViewSearchPanelForTasks = new DevExpress.XtraBars.BarCheckItem();
            bbiFileReload = new DevExpress.XtraBars.BarButtonItem();
            bbiHelpDradaVikHompage = new DevExpress.XtraBars.BarButtonItem();
            bbiEditAddManagementEndpoint = new DevExpress.XtraBars.BarButtonItem();
            bbiCredentialWebPageAdHoc = new DevExpress.XtraBars.BarButtonItem();
            bbiColorMixer = new DevExpress.XtraBars.BarButtonItem();
            bbiClipboardURI = new DevExpress.XtraBars.BarButtonItem();
            bbiClipboardURL = new DevExpress.XtraBars.BarButtonItem();
            bbiClipboardCommand = new DevExpress.XtraBars.BarButtonItem();
            bsiClipboardCopy = new DevExpress.XtraBars.BarSubItem();
            bbiActionReconnectFolder = new DevExpress.XtraBars.BarButtonItem();
            statusDownloadIndicator = new DevExpress.XtraBars.BarStaticItem();
            bbiFileLock = new DevExpress.XtraBars.BarButtonItem();
            bbiFileUnlock = new DevExpress.XtraBars.BarButtonItem();
            statusExpiration = new DevExpress.XtraBars.BarStaticItem();
            RibbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroupHomeFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupHomeEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupHomeMove = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupHomeActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupHomeAdHoc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupHomeTasks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupHomeView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupHomeLicense = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageEdit = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroupEditAddGeneral = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpgEditAddConnection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpgEditAddTask = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupEditEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupEditMove = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupEditTemplate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageTemplates = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroupTemplatesAdd = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupAddNewTemplate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageData = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroupDataImport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupDataExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupTabs = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupThemes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupConfig = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupLicense = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupOnline = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonStatusBarMain = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            toolbarImages = new DevExpress.Utils.ImageCollection(components);
            sharedImages = new DevExpress.Utils.SharedImageCollection(components);
            ApplicationMenuMain = new DevExpress.XtraBars.Ribbon.ApplicationMenu(components);
            PopupControlContainerBottom = new DevExpress.XtraBars.PopupControlContainer(components);
            SimpleButtonExit = new DevExpress.XtraEditors.SimpleButton();
            PopupControlContainerRecentFiles = new DevExpress.XtraBars.PopupControlContainer(components);
            pcAppMenuFileLabels = new DevExpress.XtraEditors.PanelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            lookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(components);
            dockManager = new DevExpress.XtraBars.Docking.DockManager(components);
            DockPanelCredentials = new DevExpress.XtraBars.Docking.DockPanel();
            controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            CredentialTreeMain = new ns14.NavigationTree();
            DockPanelTasks = new DevExpress.XtraBars.Docking.DockPanel();
            controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            TaskTreeMain = new ns14.NavigationTree();
            DockPanelProperties = new DevExpress.XtraBars.Docking.DockPanel();
            controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            PropertyViewerMain = new ns27.PropertyViewer();
            DockPanelNotes = new DevExpress.XtraBars.Docking.DockPanel();
            controlContainer4 = new DevExpress.XtraBars.Docking.ControlContainer();
            NotesViewerMain = new App.Extensions.NotesViewer();
            iconImages = new DevExpress.Utils.ImageCollection(components);
            DockPanelNavigation = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            NavigationTreeMain = new ns14.NavigationTree();
            DockingHost = new ns23.AppDocumentManager(components);
            tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            PopupMenuNavigationTree = new DevExpress.XtraBars.PopupMenu(components);
            statusTimer = new System.Windows.Forms.Timer(components);
            PopupMenuNavigationTreeFolder = new DevExpress.XtraBars.PopupMenu(components);
            toolTipController = new DevExpress.Utils.DefaultToolTipController(components);
            fileChangeTimer = new System.Windows.Forms.Timer(components);
            scanTimer = new System.Windows.Forms.Timer(components);
            PopupMenuNotifyIcon = new DevExpress.XtraBars.PopupMenu(components);
            PopupMenuDashboard = new DevExpress.XtraBars.PopupMenu(components);
            pmContextMenu = new DevExpress.XtraBars.PopupMenu(components);
            betaBadge = new App.ExternalApp.Pages.BetaBadgeControl();
            ((System.ComponentModel.ISupportInitialize)RibbonMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BackstageViewControlMain).BeginInit();
            BackstageViewControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barDockingController).BeginInit();
            BackstageViewClientControlSave.SuspendLayout();
            BackstageViewClientControlRecent.SuspendLayout();
            BackstageViewClientControlImport.SuspendLayout();
            BackstageViewClientControlHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PopupMenuSort).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupMenuScreenshot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextEditAdHocURI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupMenuAdHoc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupMenuEditAddGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)toolbarImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sharedImages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sharedImages.ImageSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ApplicationMenuMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupControlContainerBottom).BeginInit();
            PopupControlContainerBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PopupControlContainerRecentFiles).BeginInit();
            PopupControlContainerRecentFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcAppMenuFileLabels).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dockManager).BeginInit();
            DockPanelCredentials.SuspendLayout();
            controlContainer1.SuspendLayout();
            DockPanelTasks.SuspendLayout();
            controlContainer2.SuspendLayout();
            DockPanelProperties.SuspendLayout();
            controlContainer3.SuspendLayout();
            DockPanelNotes.SuspendLayout();
            controlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)iconImages).BeginInit();
            DockPanelNavigation.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DockingHost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupMenuNavigationTree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupMenuNavigationTreeFolder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupMenuNotifyIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupMenuDashboard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pmContextMenu).BeginInit();
            SuspendLayout();
            // 
            // documentOpenDialog
            // 
            documentOpenDialog.DefaultExt = "rtsz";
            documentOpenDialog.Title = "Open File";
            // 
            // fileSaveDialog
            // 
            fileSaveDialog.DefaultExt = "rtsx";
            fileSaveDialog.FileName = "New DradaVik 2 File";
            fileSaveDialog.Filter = "DradaVik V3 Document|*.rtsz|DradaVik V2 Document|*.rtsx";
            fileSaveDialog.Title = "Save DradaVik File";
            // 
            // trayIcon
            // 
            trayIcon.Icon = (System.Drawing.Icon)resources.GetObject("NotifyIconMain.Icon");
            trayIcon.Text = "DradaVik";
            trayIcon.MouseClick += notifyIcon_0_MouseClick;
            trayIcon.MouseDoubleClick += notifyIcon_0_MouseDoubleClick;
            // 
            // RibbonMain
            // 
            RibbonMain.AllowCustomization = true;
            RibbonMain.AllowDrop = true;
            RibbonMain.ApplicationButtonDropDownControl = BackstageViewControlMain;
            RibbonMain.ApplicationButtonKeyTip = "F";
            RibbonMain.ApplicationButtonText = "FILE";
            RibbonMain.ApplicationCaption = "DradaVik";
            RibbonMain.AutoSaveLayoutToXmlPath = "";
            RibbonMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            RibbonMain.Categories.AddRange(
                new BarManagerCategory[]
                {
                    new BarManagerCategory("File", new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476")),
                    new BarManagerCategory("Edit", new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea")),
                    new BarManagerCategory("Actions", new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd")),
                    new BarManagerCategory("View", new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5")),
                    new BarManagerCategory("Hidden", new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d"), false),
                    new BarManagerCategory("Ad Hoc",
                        new System.Guid("7e717a45-881c-436b-8c31-a2386f2b79f0")),
                    new BarManagerCategory("Templates", new System.Guid("48ef0c3e-81a5-4a55-95c9-62143ad30347")),
                    new BarManagerCategory("Help", new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b")),
                    new BarManagerCategory("Credentials", new System.Guid("9d0c1b7b-5f1e-44b9-80d6-bdff0933a63c")),
                    new BarManagerCategory("Tasks", new System.Guid("3ff719c9-12f0-4d11-aaeb-5d6a12534f16"))
                });
            RibbonMain.ColorScheme = RibbonControlColorScheme.Green;
            RibbonMain.Controller = barDockingController;
            RibbonMain.ExpandCollapseItem.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            RibbonMain.ExpandCollapseItem.Id = 0;
            RibbonMain.GalleryAnimationLength = 0;
            RibbonMain.GroupAnimationLength = 0;
            RibbonMain.ItemAnimationLength = 0;
            RibbonMain.Items.AddRange(
                new BarItem[]
                {
                    RibbonMain.ExpandCollapseItem,
                    bbiEditProperties, bbiEditDelete, bbiEditDuplicate, bbiEditMoveUp, bbiEditMoveDown,
                    bbiEditAddFolder, bbiEditAddCredential, bbiEditSort, bbiActionConnect,
                    bbiActionDisconnect,
                    bbiActionReconnect, bsiActionConnectWithOptions, bbiViewNavigation, bbiViewDashboard,
                    bbiViewOther, bbiViewProperties, bbiViewNotes, bbiViewCredentials, bbiViewTasks,
                    bbiEditMoveTo, bbiViewLog,
                    rgViewSkinChooser, bsiViewColorScheme, bbiFileNew, bbiFileOpen, bbiFileClose, bbiFileSave,
                    bbiFileSaveAs,
                    bsiDataImport, bsiDataExport, bbiViewOptions, bbiFileSaveAll, bbiFileMerge,
                    bbiEditSetAsDefaultSetting,
                    bbiHelpLocal, bsiActionChange, bbiActionScreenshotSave, bbiActionSendClipboardText,
                    bbiActionScreenshotFolder, bbiActionScreenshotSettings, bbiActionScreenshotToClipboard,
                    bbiEditSortSettings,
                    bbiClipboardUsername, bbiClipboardPassword, bbiTaskExecuteCommand,
                    bsiTaskFavoritesCommand, beiAdHoc,
                    beiAdHocLabel, bbiAdHoc, bsiAddCredentials, bsiAddTasks, bbiLicense, statusLastLogEntry,
                    statusLicense, statusConnectionStats, bbiActionConnectFolder, bbiActionDisconnectFolder,
                    barStaticItem1,
                    bbiHelpHomepage, bbiHelpCheckForUpdates, bbiHelpOnline, bbiHelpSupport, bbiHelpContact,
                    bbiHelpGettingStarted, bbiHelpHowTo, bbiHelpAbout, bbiViewTabPrevious, bbiViewTabNext,
                    statusFileChangeNotify,
                    bsiEditAddNewTemplate, bciViewTabScan, bsiActionConnectUsingTemplate,
                    bsiEditAddFromTemplate, bbiEditCreateTemplate, BarStaticItemAdHocDefault,
                    BarStaticItemAdHocTemplate, bbiNotifyMainWindow,
                    bsiTaskFavoritesKeySequence, bsiDataImportMore, bbiViewPlugins,
                    bsiEditAddConnectionsMore, bbiEditAddGeneral,
                    bsiEditAddTasksMore, bciEditSortApplyToSubfolders, bbiEditAddGeneralMore,
                    bbiConnectWithOptionsConnect,
                    bbiConnectWithOptionsConnectAdHoc, bciConnectWithOptionsPromptForCreds, blcPluginOptions,
                    bciConnectWithOptionsEmbedded, bciConnectWithOptionsExternal, bciConnectWithOptionsFullScreen,
                    blcScreens,
                    bbiChangeEmbedded, bbiChangeExternal, bbiChangeFullScreen, blcPluginChange,
                    bsiViewSearchPanels, bciViewSearchPanelForNavigation,
                    bciViewSearchPanelForTasks, bciViewSearchPanelForCredentials, bbiFileReload, bbiAdHocKeySequence,
                    bbiHelpDradaVikHompage,
                    bbiEditAddManagementEndpoint, bbiCredentialWebPageAdHoc, bbiColorMixer, bbiClipboardURI,
                    bbiClipboardURL, bbiClipboardCommand, bsiClipboardCopy, bbiActionReconnectFolder,
                    statusDownloadIndicator,
                    bbiFileLock, bbiFileUnlock, statusExpiration
                });
            RibbonMain.Location = new System.Drawing.Point(0, 0);
            RibbonMain.MaxItemId = 2;
            RibbonMain.Name = "RibbonMain";
            RibbonMain.OptionsCustomizationForm.AllowLinkCustomization = true;
            RibbonMain.PageAnimationLength = 0;
            RibbonMain.PageHeaderItemLinks.Add(bbiHelpLocal);
            RibbonMain.Pages.AddRange(new[]
            {
                RibbonPageHome, RibbonPageEdit, RibbonPageTemplates, RibbonPageData, RibbonPageView,
                RibbonPageHelp
            });
            RibbonMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                TextEditAdHocURI
            });
            RibbonMain.RibbonStyle = RibbonControlStyle.Office2013;
            RibbonMain.ShowFullScreenButton = DefaultBoolean.True;
            RibbonMain.Size = new System.Drawing.Size(1525, 147);
            RibbonMain.StatusBar = RibbonStatusBarMain;
            RibbonMain.Toolbar.ItemLinks.Add(bbiFileSave);
            RibbonMain.Toolbar.ItemLinks.Add(bbiEditProperties);
            RibbonMain.TransparentEditors = true;
            RibbonMain.BeforeApplicationButtonContentControlShow +=
                RibbonMain_BeforeApplicationButtonContentControlShow;
            RibbonMain.ApplicationButtonClick += RibbonMain_ApplicationButtonClick;
            RibbonMain.ApplicationButtonDoubleClick += RibbonMain_ApplicationButtonDoubleClick;
            RibbonMain.ShowCustomizationMenu += RibbonMain_ShowCustomizationMenu;
            RibbonMain.InvalidSaveRestoreLayoutException += OnRibbonLayoutInvalid;
            RibbonMain.DragDrop += RibbonMain_DragDrop;
            RibbonMain.DragOver += RibbonMain_DragOver;
            RibbonMain.MouseDown += RibbonMain_MouseDown;
            RibbonMain.MouseMove += RibbonMain_MouseMove;
            // 
            // BackstageViewControlMain
            // 
            BackstageViewControlMain.ColorScheme = RibbonControlColorScheme.Green;
            BackstageViewControlMain.Controller = barDockingController;
            BackstageViewControlMain.Controls.Add(BackstageViewClientControlSave);
            BackstageViewControlMain.Controls.Add(BackstageViewClientControlRecent);
            BackstageViewControlMain.Controls.Add(BackstageViewClientControlImport);
            BackstageViewControlMain.Controls.Add(BackstageViewClientControlHelp);
            BackstageViewControlMain.Items.Add(bsbFileNew);
            BackstageViewControlMain.Items.Add(bsbFileOpen);
            BackstageViewControlMain.Items.Add(bsbFileClose);
            BackstageViewControlMain.Items.Add(BackstageViewTabSave);
            BackstageViewControlMain.Items.Add(BackstageViewTabRecent);
            BackstageViewControlMain.Items.Add(BackstageViewTabImport);
            BackstageViewControlMain.Items.Add(BackstageViewTabHelp);
            BackstageViewControlMain.Items.Add(BackstageViewButtonOptions);
            BackstageViewControlMain.Items.Add(BackstageViewButtonItemPlugins);
            BackstageViewControlMain.Items.Add(BackstageViewButtonExit);
            BackstageViewControlMain.Location = new System.Drawing.Point(221, 182);
            BackstageViewControlMain.Name = "BackstageViewControlMain";
            BackstageViewControlMain.Ribbon = RibbonMain;
            BackstageViewControlMain.SelectedTab = BackstageViewTabHelp;
            BackstageViewControlMain.SelectedTabIndex = 6;
            BackstageViewControlMain.Size = new System.Drawing.Size(784, 417);
            BackstageViewControlMain.TabIndex = 22;
            BackstageViewControlMain.Text = "Save As";
            BackstageViewControlMain.Visible = false;
            // 
            // barDockingController
            // 
            barDockingController.PropertiesBar.AllowLinkLighting = false;
            barDockingController.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            barDockingController.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            barDockingController.PropertiesRibbon.ScaleIcons = true;
            // 
            // BackstageViewClientControlSave
            // 
            toolTipController.SetAllowHtmlText(BackstageViewClientControlSave, DefaultBoolean.Default);
            BackstageViewClientControlSave.Controls.Add(BackstageSaveMain);
            BackstageViewClientControlSave.Location = new System.Drawing.Point(133, 63);
            BackstageViewClientControlSave.Name = "BackstageViewClientControlSave";
            BackstageViewClientControlSave.Size = new System.Drawing.Size(650, 353);
            BackstageViewClientControlSave.TabIndex = 3;
            // 
            // BackstageSaveMain
            // 
            toolTipController.SetAllowHtmlText(BackstageSaveMain, DefaultBoolean.Default);
            BackstageSaveMain.Appearance.ForeColor = System.Drawing.Color.Transparent;
            BackstageSaveMain.Appearance.Options.UseForeColor = true;
            BackstageSaveMain.Dock = System.Windows.Forms.DockStyle.Fill;
            BackstageSaveMain.Location = new System.Drawing.Point(0, 0);
            BackstageSaveMain.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            BackstageSaveMain.Name = "BackstageSaveMain";
            BackstageSaveMain.Size = new System.Drawing.Size(650, 353);
            BackstageSaveMain.TabIndex = 0;
            // 
            // BackstageViewClientControlRecent
            // 
            toolTipController.SetAllowHtmlText(BackstageViewClientControlRecent, DefaultBoolean.Default);
            BackstageViewClientControlRecent.Controls.Add(BackstageRecentMain);
            BackstageViewClientControlRecent.Location = new System.Drawing.Point(133, 63);
            BackstageViewClientControlRecent.Name = "BackstageViewClientControlRecent";
            BackstageViewClientControlRecent.Size = new System.Drawing.Size(650, 353);
            BackstageViewClientControlRecent.TabIndex = 0;
            // 
            // BackstageRecentMain
            // 
            toolTipController.SetAllowHtmlText(BackstageRecentMain, DefaultBoolean.Default);
            BackstageRecentMain.Appearance.ForeColor = System.Drawing.Color.Transparent;
            BackstageRecentMain.Appearance.Options.UseForeColor = true;
            BackstageRecentMain.Dock = System.Windows.Forms.DockStyle.Fill;
            BackstageRecentMain.Location = new System.Drawing.Point(0, 0);
            BackstageRecentMain.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            BackstageRecentMain.Name = "BackstageRecentMain";
            BackstageRecentMain.Size = new System.Drawing.Size(650, 353);
            BackstageRecentMain.TabIndex = 0;
            // 
            // BackstageViewClientControlImport
            // 
            toolTipController.SetAllowHtmlText(BackstageViewClientControlImport, DefaultBoolean.Default);
            BackstageViewClientControlImport.Controls.Add(BackstageImportMain);
            BackstageViewClientControlImport.Location = new System.Drawing.Point(133, 63);
            BackstageViewClientControlImport.Name = "BackstageViewClientControlImport";
            BackstageViewClientControlImport.Size = new System.Drawing.Size(650, 353);
            BackstageViewClientControlImport.TabIndex = 1;
            // 
            // BackstageImportMain
            // 
            toolTipController.SetAllowHtmlText(BackstageImportMain, DefaultBoolean.Default);

            BackstageImportMain.Appearance.ForeColor = System.Drawing.Color.Transparent;
            BackstageImportMain.Appearance.Options.UseForeColor = true;
            BackstageImportMain.Dock = System.Windows.Forms.DockStyle.Fill;
            BackstageImportMain.Location = new System.Drawing.Point(0, 0);
            BackstageImportMain.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            BackstageImportMain.Name = "BackstageImportMain";
            BackstageImportMain.Size = new System.Drawing.Size(650, 353);
            BackstageImportMain.TabIndex = 0;
            // 
            // BackstageViewClientControlHelp
            // 
            toolTipController.SetAllowHtmlText(BackstageViewClientControlHelp, DefaultBoolean.Default);
            BackstageViewClientControlHelp.Controls.Add(BackstageHelpMain);
            BackstageViewClientControlHelp.Location = new System.Drawing.Point(133, 63);
            BackstageViewClientControlHelp.Name = "BackstageViewClientControlHelp";
            BackstageViewClientControlHelp.Size = new System.Drawing.Size(650, 353);
            BackstageViewClientControlHelp.TabIndex = 4;
            // 
            // BackstageHelpMain
            // 
            toolTipController.SetAllowHtmlText(BackstageHelpMain, DefaultBoolean.Default);
            BackstageHelpMain.Appearance.ForeColor = System.Drawing.Color.Transparent;
            BackstageHelpMain.Appearance.Options.UseForeColor = true;
            BackstageHelpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            BackstageHelpMain.Location = new System.Drawing.Point(0, 0);
            BackstageHelpMain.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            BackstageHelpMain.Name = "BackstageHelpMain";
            BackstageHelpMain.Size = new System.Drawing.Size(650, 353);
            BackstageHelpMain.TabIndex = 0;
            // 
            // bsbFileNew
            // 
            bsbFileNew.Caption = "New";
            bsbFileNew.Glyph = ResourceCatalog.FileNew_16x16;
            bsbFileNew.Name = "bsbFileNew";
            bsbFileNew.ItemClick += bsbFileNew_ItemClick;
            // 
            // bsbFileOpen
            // 
            bsbFileOpen.Caption = "Open";
            bsbFileOpen.Glyph = ResourceCatalog.FileOpen_16x16;
            bsbFileOpen.Name = "bsbFileOpen";
            bsbFileOpen.ItemClick += bsbFileOpen_ItemClick;
            // 
            // bsbFileClose
            // 
            bsbFileClose.Caption = "Close";
            bsbFileClose.Glyph = ResourceCatalog.FolderClosed_16x16;
            bsbFileClose.Name = "bsbFileClose";
            bsbFileClose.ItemClick += bsbFileClose_ItemClick;
            // 
            // BackstageViewTabSave
            // 
            BackstageViewTabSave.Caption = "Save";
            BackstageViewTabSave.ContentControl = BackstageViewClientControlSave;
            BackstageViewTabSave.Name = "BackstageViewTabSave";
            BackstageViewTabSave.Selected = false;
            // 
            // BackstageViewTabRecent
            // 
            BackstageViewTabRecent.Caption = "Recent";
            BackstageViewTabRecent.ContentControl = BackstageViewClientControlRecent;
            BackstageViewTabRecent.Name = "BackstageViewTabRecent";
            BackstageViewTabRecent.Selected = false;
            // 
            // BackstageViewTabImport
            // 
            BackstageViewTabImport.Caption = "Import";
            BackstageViewTabImport.ContentControl = BackstageViewClientControlImport;
            BackstageViewTabImport.Name = "BackstageViewTabImport";
            BackstageViewTabImport.Selected = false;
            // 
            // BackstageViewTabHelp
            // 
            BackstageViewTabHelp.Caption = "Help";
            BackstageViewTabHelp.ContentControl = BackstageViewClientControlHelp;
            BackstageViewTabHelp.Name = "BackstageViewTabHelp";
            BackstageViewTabHelp.Selected = true;
            // 
            // BackstageViewButtonOptions
            // 
            BackstageViewButtonOptions.Caption = "Options";
            BackstageViewButtonOptions.Glyph = ResourceCatalog.ApplicationOptions_16x16;
            BackstageViewButtonOptions.Name = "BackstageViewButtonOptions";
            BackstageViewButtonOptions.ItemClick += BackstageViewButtonOptions_ItemClick;
            // 
            // BackstageViewButtonItemPlugins
            // 
            BackstageViewButtonItemPlugins.Caption = "Plugins";
            BackstageViewButtonItemPlugins.Glyph = ResourceCatalog.ApplicationPlugins_16x16;
            BackstageViewButtonItemPlugins.Name = "BackstageViewButtonItemPlugins";
            BackstageViewButtonItemPlugins.ItemClick += BackstageViewButtonItemPlugins_ItemClick;
            // 
            // BackstageViewButtonExit
            // 
            BackstageViewButtonExit.Caption = "Exit";
            BackstageViewButtonExit.Glyph = ResourceCatalog.ApplicationClose_16x16;
            BackstageViewButtonExit.Name = "BackstageViewButtonExit";
            BackstageViewButtonExit.ItemClick += BackstageViewButtonExit_ItemClick;
            // 
            // bbiEditProperties
            // 
            bbiEditProperties.Caption = "Properties";
            bbiEditProperties.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditProperties.Enabled = false;
            bbiEditProperties.Glyph = ResourceCatalog.EditProperties_16x16;
            bbiEditProperties.Id = 5;
            bbiEditProperties.LargeGlyph = ResourceCatalog.EditProperties_32x32;
            bbiEditProperties.Name = "bbiEditProperties";
            bbiEditProperties.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            bbiEditProperties.ItemClick += bbiEditProperties_ItemClick;
            // 
            // bbiEditDelete
            // 
            bbiEditDelete.Caption = "Delete";
            bbiEditDelete.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditDelete.Enabled = false;
            bbiEditDelete.Glyph = ResourceCatalog.EditDelete_16x16;
            bbiEditDelete.Id = 6;
            bbiEditDelete.LargeGlyph = ResourceCatalog.EditDelete_32x32;
            bbiEditDelete.Name = "bbiEditDelete";
            bbiEditDelete.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            bbiEditDelete.ItemClick += bbiEditDelete_ItemClick;
            // 
            // bbiEditDuplicate
            // 
            bbiEditDuplicate.Caption = "Duplicate";
            bbiEditDuplicate.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditDuplicate.Enabled = false;
            bbiEditDuplicate.Glyph = ResourceCatalog.EditDuplicate_16x16;
            bbiEditDuplicate.Id = 7;
            bbiEditDuplicate.LargeGlyph = ResourceCatalog.EditDuplicate_32x32;
            bbiEditDuplicate.Name = "bbiEditDuplicate";
            bbiEditDuplicate.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            bbiEditDuplicate.ItemClick += bbiEditDuplicate_ItemClick;
            // 
            // bbiEditMoveUp
            // 
            bbiEditMoveUp.Caption = "Move Up";
            bbiEditMoveUp.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditMoveUp.Enabled = false;
            bbiEditMoveUp.Glyph = ResourceCatalog.EditMoveUp_16x16;
            bbiEditMoveUp.Id = 8;
            bbiEditMoveUp.LargeGlyph = ResourceCatalog.EditMoveUp_32x32;
            bbiEditMoveUp.Name = "bbiEditMoveUp";
            bbiEditMoveUp.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            bbiEditMoveUp.ItemClick += bbiEditMoveUp_ItemClick;
            // 
            // bbiEditMoveDown
            // 
            bbiEditMoveDown.Caption = "Move Down";
            bbiEditMoveDown.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditMoveDown.Enabled = false;
            bbiEditMoveDown.Glyph = ResourceCatalog.EditMoveDown_16x16;
            bbiEditMoveDown.Id = 9;
            bbiEditMoveDown.LargeGlyph = ResourceCatalog.EditMoveDown_32x32;
            bbiEditMoveDown.Name = "bbiEditMoveDown";
            bbiEditMoveDown.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            bbiEditMoveDown.ItemClick += bbiEditMoveDown_ItemClick;
            // 
            // bbiEditAddFolder
            // 
            bbiEditAddFolder.Caption = "Folder";
            bbiEditAddFolder.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditAddFolder.Glyph = ResourceCatalog.FolderClosed_16x16;
            bbiEditAddFolder.Id = 12;
            bbiEditAddFolder.LargeGlyph = ResourceCatalog.FolderClosed_32x32;
            bbiEditAddFolder.Name = "bbiEditAddFolder";
            bbiEditAddFolder.ItemClick += bbiEditAddFolder_ItemClick;
            // 
            // bbiEditAddCredential
            // 
            bbiEditAddCredential.Caption = "Credential";
            bbiEditAddCredential.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditAddCredential.Glyph = ResourceCatalog.PageCredential_16x16;
            bbiEditAddCredential.Id = 15;
            bbiEditAddCredential.LargeGlyph = ResourceCatalog.PageCredential_32x32;
            bbiEditAddCredential.Name = "bbiEditAddCredential";
            bbiEditAddCredential.ItemClick += bbiEditAddCredential_ItemClick;
            // 
            // bbiEditSort
            // 
            bbiEditSort.ButtonStyle = BarButtonStyle.DropDown;
            bbiEditSort.Caption = "Sort";
            bbiEditSort.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditSort.DropDownControl = PopupMenuSort;
            bbiEditSort.Enabled = false;
            bbiEditSort.Glyph = ResourceCatalog.EditSort_16x16;
            bbiEditSort.Id = 18;
            bbiEditSort.LargeGlyph = ResourceCatalog.EditSort_32x32;
            bbiEditSort.Name = "bbiEditSort";
            bbiEditSort.RibbonStyle = RibbonItemStyles.Large;
            bbiEditSort.ItemClick += bbiEditSort_ItemClick;
            // 
            // PopupMenuSort
            // 
            PopupMenuSort.ItemLinks.Add(bciEditSortApplyToSubfolders);
            PopupMenuSort.ItemLinks.Add(bbiEditSortSettings, true);
            PopupMenuSort.Name = "PopupMenuSort";
            PopupMenuSort.Ribbon = RibbonMain;
            // 
            // bciEditSortApplyToSubfolders
            // 
            bciEditSortApplyToSubfolders.BindableChecked = true;
            bciEditSortApplyToSubfolders.Caption = "Apply to Subfolders";
            bciEditSortApplyToSubfolders.Checked = true;
            bciEditSortApplyToSubfolders.Id = 150;
            bciEditSortApplyToSubfolders.Name = "bciEditSortApplyToSubfolders";
            // 
            // bbiEditSortSettings
            // 
            bbiEditSortSettings.Caption = "Custom Sort...";
            bbiEditSortSettings.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            bbiEditSortSettings.Id = 79;
            bbiEditSortSettings.Name = "bbiEditSortSettings";
            bbiEditSortSettings.ItemClick += bbiEditSortSettings_ItemClick;
            // 
            // bbiActionConnect
            // 
            bbiActionConnect.Caption = "Connect";
            bbiActionConnect.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            bbiActionConnect.Enabled = false;
            bbiActionConnect.Glyph = ResourceCatalog.ActionConnect_16x16;
            bbiActionConnect.Id = 21;
            bbiActionConnect.LargeGlyph = ResourceCatalog.ActionConnect_32x32;
            bbiActionConnect.Name = "bbiActionConnect";
            bbiActionConnect.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            bbiActionConnect.Tag = "Connect";
            bbiActionConnect.ItemClick += bbiActionScreenshotToClipboard_ItemClick;
            // 
            // bbiActionDisconnect
            // 
            bbiActionDisconnect.Caption = "Disconnect";
            bbiActionDisconnect.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            bbiActionDisconnect.Enabled = false;
            bbiActionDisconnect.Glyph = ResourceCatalog.ActionDisconnect_16x16;
            bbiActionDisconnect.Id = 22;
            bbiActionDisconnect.LargeGlyph = ResourceCatalog.ActionDisconnect_32x32;
            bbiActionDisconnect.Name = "bbiActionDisconnect";
            bbiActionDisconnect.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            bbiActionDisconnect.Tag = "Disconnect";
            bbiActionDisconnect.ItemClick += bbiActionScreenshotToClipboard_ItemClick;
            // 
            // bbiActionReconnect
            // 
            bbiActionReconnect.Caption = "Reconnect";
            bbiActionReconnect.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            bbiActionReconnect.Enabled = false;
            bbiActionReconnect.Glyph = ResourceCatalog.ActionReconnect_16x16;
            bbiActionReconnect.Id = 23;
            bbiActionReconnect.LargeGlyph = ResourceCatalog.ActionReconnect_32x32;
            bbiActionReconnect.Name = "bbiActionReconnect";
            bbiActionReconnect.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            bbiActionReconnect.Tag = "Reconnect";
            bbiActionReconnect.ItemClick += bbiActionScreenshotToClipboard_ItemClick;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
