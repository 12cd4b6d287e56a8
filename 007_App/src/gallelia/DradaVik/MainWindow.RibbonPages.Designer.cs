namespace gallelia.DradaVik {
	partial class MainWindow {
		#region Windows Form Designer generated code

		private void InitializeComponentPart3() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.bbiHelpCheckForUpdates.Name = "bbiHelpCheckForUpdates";
			this.bbiHelpCheckForUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpCheckForUpdates_ItemClick);
			// 
			// bbiHelpOnline
			// 
			this.bbiHelpOnline.Caption = "Online Help";
			this.bbiHelpOnline.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
			this.bbiHelpOnline.Glyph = global::App.Web.Pages.ResourceCatalog.HelpOnline_16x16;
			this.bbiHelpOnline.Id = 103;
			this.bbiHelpOnline.LargeGlyph = global::App.Web.Pages.ResourceCatalog.HelpOnline_32x32;
			this.bbiHelpOnline.Name = "bbiHelpOnline";
			this.bbiHelpOnline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpOnline_ItemClick);
			// 
			// bbiHelpSupport
			// 
			this.bbiHelpSupport.Caption = "Support Forums";
			this.bbiHelpSupport.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
			this.bbiHelpSupport.Glyph = global::App.Web.Pages.ResourceCatalog.HelpSupport_16x16;
			this.bbiHelpSupport.Id = 104;
			this.bbiHelpSupport.LargeGlyph = global::App.Web.Pages.ResourceCatalog.HelpSupport_32x32;
			this.bbiHelpSupport.Name = "bbiHelpSupport";
			this.bbiHelpSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpSupport_ItemClick);
			// 
			// bbiHelpContact
			// 
			this.bbiHelpContact.Caption = "Contact";
			this.bbiHelpContact.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
			this.bbiHelpContact.Glyph = global::App.Web.Pages.ResourceCatalog.HelpContact_16x16;
			this.bbiHelpContact.Id = 105;
			this.bbiHelpContact.LargeGlyph = global::App.Web.Pages.ResourceCatalog.HelpContact_32x32;
			this.bbiHelpContact.Name = "bbiHelpContact";
			this.bbiHelpContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpContact_ItemClick);
			// 
			// bbiHelpGettingStarted
			// 
			this.bbiHelpGettingStarted.Caption = "Getting Started";
			this.bbiHelpGettingStarted.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
			this.bbiHelpGettingStarted.Glyph = global::App.Web.Pages.ResourceCatalog.HelpGettingStarted_16x16;
			this.bbiHelpGettingStarted.Id = 106;
			this.bbiHelpGettingStarted.LargeGlyph = global::App.Web.Pages.ResourceCatalog.HelpGettingStarted_32x32;
			this.bbiHelpGettingStarted.Name = "bbiHelpGettingStarted";
			this.bbiHelpGettingStarted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpGettingStarted_ItemClick);
			// 
			// bbiHelpHowTo
			// 
			this.bbiHelpHowTo.Caption = "Tutorials";
			this.bbiHelpHowTo.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
			this.bbiHelpHowTo.Glyph = global::App.Web.Pages.ResourceCatalog.HelpTutorials_16x16;
			this.bbiHelpHowTo.Id = 107;
			this.bbiHelpHowTo.LargeGlyph = global::App.Web.Pages.ResourceCatalog.HelpTutorials_32x32;
			this.bbiHelpHowTo.Name = "bbiHelpHowTo";
			this.bbiHelpHowTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpHowTo_ItemClick);
			// 
			// bbiHelpAbout
			// 
			this.bbiHelpAbout.Caption = "About DradaVik";
			this.bbiHelpAbout.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
			this.bbiHelpAbout.Glyph = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
			this.bbiHelpAbout.Id = 108;
			this.bbiHelpAbout.LargeGlyph = global::App.Web.Pages.ResourceCatalog.StatusInformation_32x32;
			this.bbiHelpAbout.Name = "bbiHelpAbout";
			this.bbiHelpAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpAbout_ItemClick);
			// 
			// bbiViewTabPrevious
			// 
			this.bbiViewTabPrevious.Caption = "Select Previous";
			this.bbiViewTabPrevious.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
			this.bbiViewTabPrevious.Glyph = global::App.Web.Pages.ResourceCatalog.ViewTabPrevious_16x16;
			this.bbiViewTabPrevious.Id = 110;
			this.bbiViewTabPrevious.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ViewTabPrevious_32x32;
			this.bbiViewTabPrevious.Name = "bbiViewTabPrevious";
			this.bbiViewTabPrevious.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			this.bbiViewTabPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewTabPrevious_ItemClick);
			// 
			// bbiViewTabNext
			// 
			this.bbiViewTabNext.Caption = "Select Next";
			this.bbiViewTabNext.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
			this.bbiViewTabNext.Glyph = global::App.Web.Pages.ResourceCatalog.ViewTabNext_16x16;
			this.bbiViewTabNext.Id = 111;
			this.bbiViewTabNext.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ViewTabNext_32x32;
			this.bbiViewTabNext.Name = "bbiViewTabNext";
			this.bbiViewTabNext.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			this.bbiViewTabNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewTabNext_ItemClick);
			// 
			// statusFileChangeNotify
			// 
			this.statusFileChangeNotify.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
			this.statusFileChangeNotify.Id = 112;
			this.statusFileChangeNotify.Name = "statusFileChangeNotify";
			this.statusFileChangeNotify.TextAlignment = System.Drawing.StringAlignment.Near;
			this.statusFileChangeNotify.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.statusFileChangeNotify_ItemDoubleClick);
			// 
			// bsiEditAddNewTemplate
			// 
			this.bsiEditAddNewTemplate.Caption = "Add New Template";
			this.bsiEditAddNewTemplate.CategoryGuid = new System.Guid("48ef0c3e-81a5-4a55-95c9-62143ad30347");
			this.bsiEditAddNewTemplate.Enabled = false;
			this.bsiEditAddNewTemplate.Glyph = global::App.Web.Pages.ResourceCatalog.EditNewTemplate_16x16;
			this.bsiEditAddNewTemplate.Id = 120;
			this.bsiEditAddNewTemplate.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditNewTemplate_32x32;
			this.bsiEditAddNewTemplate.Name = "bsiEditAddNewTemplate";
			// 
			// bciViewTabScan
			// 
			this.bciViewTabScan.Caption = "Scan";
			this.bciViewTabScan.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
			this.bciViewTabScan.Glyph = global::App.Web.Pages.ResourceCatalog.PageTabScan_16x16;
			this.bciViewTabScan.Id = 126;
			this.bciViewTabScan.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageTabScan_32x32;
			this.bciViewTabScan.Name = "bciViewTabScan";
			this.bciViewTabScan.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			this.bciViewTabScan.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciViewTabScan_CheckedChanged);
			// 
			// bsiActionConnectUsingTemplate
			// 
			this.bsiActionConnectUsingTemplate.Caption = "Connect using Template";
			this.bsiActionConnectUsingTemplate.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
			this.bsiActionConnectUsingTemplate.Enabled = false;
			this.bsiActionConnectUsingTemplate.Glyph = global::App.Web.Pages.ResourceCatalog.ActionConnectUsingTemplate_16x16;
			this.bsiActionConnectUsingTemplate.Id = 128;
			this.bsiActionConnectUsingTemplate.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionConnectUsingTemplate_32x32;
			this.bsiActionConnectUsingTemplate.Name = "bsiActionConnectUsingTemplate";
			this.bsiActionConnectUsingTemplate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// bsiEditAddFromTemplate
			// 
			this.bsiEditAddFromTemplate.Caption = "Add from Template";
			this.bsiEditAddFromTemplate.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
			this.bsiEditAddFromTemplate.Enabled = false;
			this.bsiEditAddFromTemplate.Glyph = global::App.Web.Pages.ResourceCatalog.EditAddFromTemplate_16x16;
			this.bsiEditAddFromTemplate.Id = 129;
			this.bsiEditAddFromTemplate.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditAddFromTemplate_32x32;
			this.bsiEditAddFromTemplate.Name = "bsiEditAddFromTemplate";
			this.bsiEditAddFromTemplate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			// 
			// bbiEditCreateTemplate
			// 
			this.bbiEditCreateTemplate.Caption = "Create Template";
			this.bbiEditCreateTemplate.CategoryGuid = new System.Guid("48ef0c3e-81a5-4a55-95c9-62143ad30347");
			this.bbiEditCreateTemplate.Enabled = false;
			this.bbiEditCreateTemplate.Glyph = global::App.Web.Pages.ResourceCatalog.EditCreateTemplate_16x16;
			this.bbiEditCreateTemplate.Id = 131;
			this.bbiEditCreateTemplate.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditCreateTemplate_32x32;
			this.bbiEditCreateTemplate.Name = "bbiEditCreateTemplate";
			this.bbiEditCreateTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditCreateTemplate_ItemClick);
			// 
			// bbiNotifyMainWindow
			// 
			this.bbiNotifyMainWindow.Caption = "Main Window";
			this.bbiNotifyMainWindow.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
			this.bbiNotifyMainWindow.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationIcon_16x16;
			this.bbiNotifyMainWindow.Id = 134;
			this.bbiNotifyMainWindow.Name = "bbiNotifyMainWindow";
			this.bbiNotifyMainWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNotifyMainWindow_ItemClick);
			// 
			// bsiTaskFavoritesKeySequence
			// 
			this.bsiTaskFavoritesKeySequence.Caption = "Key Sequence Tasks";
			this.bsiTaskFavoritesKeySequence.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
			this.bsiTaskFavoritesKeySequence.Glyph = global::App.Web.Pages.ResourceCatalog.ActionKeySequenceTaskFavorites_16x16;
			this.bsiTaskFavoritesKeySequence.Id = 136;
			this.bsiTaskFavoritesKeySequence.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionKeySequenceTaskFavorites_32x32;
			this.bsiTaskFavoritesKeySequence.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdHocKeySequence)});
			this.bsiTaskFavoritesKeySequence.Name = "bsiTaskFavoritesKeySequence";
			this.bsiTaskFavoritesKeySequence.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			// 
			// bbiAdHocKeySequence
			// 
			this.bbiAdHocKeySequence.Caption = "Ad Hoc Key Sequence";
			this.bbiAdHocKeySequence.Glyph = global::App.Web.Pages.ResourceCatalog.PageKeySequenceTask_16x16;
			this.bbiAdHocKeySequence.Id = 176;
			this.bbiAdHocKeySequence.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageKeySequenceTask_32x32;
			this.bbiAdHocKeySequence.Name = "bbiAdHocKeySequence";
			this.bbiAdHocKeySequence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdHocKeySequence_ItemClick);
			// 
			// bsiDataImportMore
			// 
			this.bsiDataImportMore.Caption = "More";
			this.bsiDataImportMore.Glyph = global::App.Web.Pages.ResourceCatalog.FileImport_16x16;
			this.bsiDataImportMore.Id = 143;
			this.bsiDataImportMore.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileImport_32x32;
			this.bsiDataImportMore.Name = "bsiDataImportMore";
			// 
			// bbiViewPlugins
			// 
			this.bbiViewPlugins.Caption = "Plugins";
			this.bbiViewPlugins.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationPlugins_16x16;
			this.bbiViewPlugins.Id = 144;
			this.bbiViewPlugins.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationPlugins_32x32;
			this.bbiViewPlugins.Name = "bbiViewPlugins";
			this.bbiViewPlugins.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewPlugins_ItemClick);
			// 
			// bsiEditAddConnectionsMore
			// 
			this.bsiEditAddConnectionsMore.Caption = "More";
			this.bsiEditAddConnectionsMore.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
			this.bsiEditAddConnectionsMore.Id = 146;
			this.bsiEditAddConnectionsMore.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditAdd_32x32;
			this.bsiEditAddConnectionsMore.Name = "bsiEditAddConnectionsMore";
			this.bsiEditAddConnectionsMore.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			// 
			// bbiEditAddGeneral
			// 
			this.bbiEditAddGeneral.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.bbiEditAddGeneral.Caption = "Add";
			this.bbiEditAddGeneral.DropDownControl = this.PopupMenuEditAddGeneral;
			this.bbiEditAddGeneral.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
			this.bbiEditAddGeneral.Id = 147;
			this.bbiEditAddGeneral.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditAdd_32x32;
			this.bbiEditAddGeneral.Name = "bbiEditAddGeneral";
			this.bbiEditAddGeneral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditAddGeneralMore_ItemClick);
			// 
			// PopupMenuEditAddGeneral
			// 
			this.PopupMenuEditAddGeneral.ItemLinks.Add(this.bbiEditAddGeneralMore, true);
			this.PopupMenuEditAddGeneral.Name = "PopupMenuEditAddGeneral";
			this.PopupMenuEditAddGeneral.Ribbon = this.RibbonMain;
			// 
			// bbiEditAddGeneralMore
			// 
			this.bbiEditAddGeneralMore.Caption = "More...";
			this.bbiEditAddGeneralMore.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
			this.bbiEditAddGeneralMore.Id = 152;
			this.bbiEditAddGeneralMore.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditAdd_32x32;
			this.bbiEditAddGeneralMore.Name = "bbiEditAddGeneralMore";
			this.bbiEditAddGeneralMore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditAddGeneralMore_ItemClick);
			// 
			// bsiEditAddTasksMore
			// 
			this.bsiEditAddTasksMore.Caption = "More";
			this.bsiEditAddTasksMore.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
			this.bsiEditAddTasksMore.Id = 148;
			this.bsiEditAddTasksMore.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditAdd_32x32;
			this.bsiEditAddTasksMore.Name = "bsiEditAddTasksMore";
			this.bsiEditAddTasksMore.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			// 
			// bsiViewSearchPanels
			// 
			this.bsiViewSearchPanels.Caption = "Search Panels";
			this.bsiViewSearchPanels.Glyph = global::App.Web.Pages.ResourceCatalog.ViewFind_16x16;
			this.bsiViewSearchPanels.Id = 167;
			this.bsiViewSearchPanels.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ViewFind_32x32;
			this.bsiViewSearchPanels.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bciViewSearchPanelForNavigation),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciViewSearchPanelForCredentials),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciViewSearchPanelForTasks)});
			this.bsiViewSearchPanels.Name = "bsiViewSearchPanels";
			this.bsiViewSearchPanels.Popup += new System.EventHandler(this.bsiViewSearchPanels_Popup);
			// 
			// bciViewSearchPanelForNavigation
			// 
			this.bciViewSearchPanelForNavigation.Caption = "Navigation Panel";
			this.bciViewSearchPanelForNavigation.Glyph = global::App.Web.Pages.ResourceCatalog.PageNavigation_16x16;
			this.bciViewSearchPanelForNavigation.Id = 168;
			this.bciViewSearchPanelForNavigation.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageNavigation_32x32;
			this.bciViewSearchPanelForNavigation.Name = "bciViewSearchPanelForNavigation";
			this.bciViewSearchPanelForNavigation.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciViewSearchPanelForNavigation_CheckedChanged);
			// 
			// bciViewSearchPanelForCredentials
			// 
			this.bciViewSearchPanelForCredentials.Caption = "Credentials Panel";
			this.bciViewSearchPanelForCredentials.Glyph = global::App.Web.Pages.ResourceCatalog.PageCredential_16x16;
			this.bciViewSearchPanelForCredentials.Id = 171;
			this.bciViewSearchPanelForCredentials.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageCredential_32x32;
			this.bciViewSearchPanelForCredentials.Name = "bciViewSearchPanelForCredentials";
			this.bciViewSearchPanelForCredentials.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciViewSearchPanelForCredentials_CheckedChanged);
			// 
			// bciViewSearchPanelForTasks
			// 
			this.bciViewSearchPanelForTasks.Caption = "Tasks Panel";
			this.bciViewSearchPanelForTasks.Glyph = global::App.Web.Pages.ResourceCatalog.PageTasks_16x16;
			this.bciViewSearchPanelForTasks.Id = 170;
			this.bciViewSearchPanelForTasks.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageTasks_32x32;
			this.bciViewSearchPanelForTasks.Name = "bciViewSearchPanelForTasks";
			this.bciViewSearchPanelForTasks.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciViewSearchPanelForTasks_CheckedChanged);
			// 
			// bbiFileReload
			// 
			this.bbiFileReload.Caption = "Reload Document";
			this.bbiFileReload.Glyph = global::App.Web.Pages.ResourceCatalog.FileReload_16x16;
			this.bbiFileReload.Id = 173;
			this.bbiFileReload.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileReload_32x32;
			this.bbiFileReload.Name = "bbiFileReload";
			this.bbiFileReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileReload_ItemClick);
			// 
			// bbiHelpDradaVikHompage
			// 
			this.bbiHelpDradaVikHompage.Caption = "DradaVik Homepage";
			this.bbiHelpDradaVikHompage.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationCrown_16x16;
			this.bbiHelpDradaVikHompage.Id = 177;
			this.bbiHelpDradaVikHompage.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationCrown_32x32;
			this.bbiHelpDradaVikHompage.Name = "bbiHelpDradaVikHompage";
			this.bbiHelpDradaVikHompage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpDradaVikHompage_ItemClick);
			// 
			// bbiEditAddManagementEndpoint
			// 
			this.bbiEditAddManagementEndpoint.Caption = "Management Endpoint";
			this.bbiEditAddManagementEndpoint.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbiEditAddManagementEndpoint.Glyph = global::App.Web.Pages.ResourceCatalog.PageManagementEndpoint_16x16;
			this.bbiEditAddManagementEndpoint.Id = 180;
			this.bbiEditAddManagementEndpoint.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageManagementEndpoint_32x32;
			this.bbiEditAddManagementEndpoint.Name = "bbiEditAddManagementEndpoint";
			this.bbiEditAddManagementEndpoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditAddManagementEndpoint_ItemClick);
			// 
			// bbiCredentialWebPageAdHoc
			// 
			this.bbiCredentialWebPageAdHoc.Caption = "Web Page (Ad Hoc)";
			this.bbiCredentialWebPageAdHoc.Glyph = global::App.Web.Pages.ResourceCatalog.CredentialAdHocWebPage_16x16;
			this.bbiCredentialWebPageAdHoc.Id = 181;
			this.bbiCredentialWebPageAdHoc.LargeGlyph = global::App.Web.Pages.ResourceCatalog.CredentialAdHocWebPage_32x32;
			this.bbiCredentialWebPageAdHoc.Name = "bbiCredentialWebPageAdHoc";
			this.bbiCredentialWebPageAdHoc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.bbiCredentialWebPageAdHoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCredentialWebPageAdHoc_ItemClick);
			// 
			// bbiColorMixer
			// 
			this.bbiColorMixer.Caption = "Color Mixer";
			this.bbiColorMixer.Glyph = global::App.Web.Pages.ResourceCatalog.PageUserInterface_16x16;
			this.bbiColorMixer.Id = 194;
			this.bbiColorMixer.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageUserInterface_32x32;
			this.bbiColorMixer.Name = "bbiColorMixer";
			this.bbiColorMixer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiColorMixer_ItemClick);
			// 
			// bbiClipboardURI
			// 
			this.bbiClipboardURI.Caption = "Computer Name";
			this.bbiClipboardURI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbiClipboardURI.Id = 196;
			this.bbiClipboardURI.Name = "bbiClipboardURI";
			this.bbiClipboardURI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClipboardURI_ItemClick);
			// 
			// bbiClipboardURL
			// 
			this.bbiClipboardURL.Caption = "URL";
			this.bbiClipboardURL.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbiClipboardURL.Id = 197;
			this.bbiClipboardURL.Name = "bbiClipboardURL";
			this.bbiClipboardURL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClipboardURL_ItemClick);
			// 
			// bbiClipboardCommand
			// 
			this.bbiClipboardCommand.Caption = "Command";
			this.bbiClipboardCommand.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbiClipboardCommand.Id = 198;
			this.bbiClipboardCommand.Name = "bbiClipboardCommand";
			this.bbiClipboardCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClipboardCommand_ItemClick);
			// 
			// bsiClipboardCopy
			// 
			this.bsiClipboardCopy.Caption = "Copy to Clipboard";
			this.bsiClipboardCopy.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bsiClipboardCopy.Glyph = global::App.Web.Pages.ResourceCatalog.GeneralClipboard_16x16;
			this.bsiClipboardCopy.Id = 199;
			this.bsiClipboardCopy.LargeGlyph = global::App.Web.Pages.ResourceCatalog.GeneralClipboard_32x32;
			this.bsiClipboardCopy.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClipboardURI),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClipboardURL),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClipboardCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClipboardUsername, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClipboardPassword)});
			this.bsiClipboardCopy.Name = "bsiClipboardCopy";
			// 
			// bbiActionReconnectFolder
			// 
			this.bbiActionReconnectFolder.Caption = "Reconnect all in folder";
			this.bbiActionReconnectFolder.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbiActionReconnectFolder.Glyph = global::App.Web.Pages.ResourceCatalog.ActionReconnect_16x16;
			this.bbiActionReconnectFolder.Id = 200;
			this.bbiActionReconnectFolder.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionReconnect_32x32;
			this.bbiActionReconnectFolder.Name = "bbiActionReconnectFolder";
			// 
			// statusDownloadIndicator
			// 
			this.statusDownloadIndicator.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.statusDownloadIndicator.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationDownload_16x16;
			this.statusDownloadIndicator.Id = 201;
			this.statusDownloadIndicator.Name = "statusDownloadIndicator";
			this.statusDownloadIndicator.TextAlignment = System.Drawing.StringAlignment.Near;
			this.statusDownloadIndicator.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			this.statusDownloadIndicator.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.statusDownloadIndicator_ItemDoubleClick);
			// 
			// bbiFileLock
			// 
			this.bbiFileLock.Caption = "Lock Document";
			this.bbiFileLock.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationLockdownEnabled_16x16;
			this.bbiFileLock.Id = 1;
			this.bbiFileLock.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationLockdownEnabled_32x32;
			this.bbiFileLock.Name = "bbiFileLock";
			this.bbiFileLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileLock_ItemClick);
			// 
			// bbiFileUnlock
			// 
			this.bbiFileUnlock.Caption = "Unlock Document";
			this.bbiFileUnlock.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationLockdownDisabled_16x16;
			this.bbiFileUnlock.Id = 2;
			this.bbiFileUnlock.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationLockdownDisabled_32x32;
			this.bbiFileUnlock.Name = "bbiFileUnlock";
			this.bbiFileUnlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileUnlock_ItemClick);
			// 
			// statusExpiration
			// 
			this.statusExpiration.Caption = "Expiration: {0}";
			this.statusExpiration.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.statusExpiration.Id = 1;
			this.statusExpiration.Name = "statusExpiration";
			this.statusExpiration.TextAlignment = System.Drawing.StringAlignment.Near;
			this.statusExpiration.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			// 
			// RibbonPageHome
			// 
			this.RibbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroupHomeFile,
            this.RibbonPageGroupHomeEdit,
            this.RibbonPageGroupHomeMove,
            this.RibbonPageGroupHomeActions,
            this.RibbonPageGroupHomeAdHoc,
            this.RibbonPageGroupHomeTasks,
            this.RibbonPageGroupHomeView,
            this.RibbonPageGroupHomeLicense});
			this.RibbonPageHome.KeyTip = "H";
			this.RibbonPageHome.Name = "RibbonPageHome";
			this.RibbonPageHome.Text = "HOME";
			// 
			// RibbonPageGroupHomeFile
			// 
			this.RibbonPageGroupHomeFile.Glyph = global::App.Web.Pages.ResourceCatalog.FileIconRTSZ_16x16;
			this.RibbonPageGroupHomeFile.ItemLinks.Add(this.bbiFileNew, "FN");
			this.RibbonPageGroupHomeFile.ItemLinks.Add(this.bbiFileOpen, "FO");
			this.RibbonPageGroupHomeFile.ItemLinks.Add(this.bbiFileClose, true, "FC");
			this.RibbonPageGroupHomeFile.ItemLinks.Add(this.bbiFileSave, "FS");
			this.RibbonPageGroupHomeFile.ItemLinks.Add(this.bbiFileSaveAll, "FA");
			this.RibbonPageGroupHomeFile.Name = "RibbonPageGroupHomeFile";
			this.RibbonPageGroupHomeFile.ShowCaptionButton = false;
			this.RibbonPageGroupHomeFile.Text = "File";
			// 
			// RibbonPageGroupHomeEdit
			// 
			this.RibbonPageGroupHomeEdit.Glyph = global::App.Web.Pages.ResourceCatalog.EditProperties_16x16;
			this.RibbonPageGroupHomeEdit.ItemLinks.Add(this.bbiEditAddGeneral);
			this.RibbonPageGroupHomeEdit.ItemLinks.Add(this.bbiEditProperties, "EP");
			this.RibbonPageGroupHomeEdit.ItemLinks.Add(this.bbiEditDuplicate, "ED");
			this.RibbonPageGroupHomeEdit.ItemLinks.Add(this.bbiEditDelete, "EX");
			this.RibbonPageGroupHomeEdit.Name = "RibbonPageGroupHomeEdit";
			this.RibbonPageGroupHomeEdit.ShowCaptionButton = false;
			this.RibbonPageGroupHomeEdit.Text = "Edit";
			// 
			// RibbonPageGroupHomeMove
			// 
			this.RibbonPageGroupHomeMove.Glyph = global::App.Web.Pages.ResourceCatalog.EditMoveTo_16x16;
			this.RibbonPageGroupHomeMove.ItemLinks.Add(this.bbiEditMoveUp, "MU");
			this.RibbonPageGroupHomeMove.ItemLinks.Add(this.bbiEditMoveDown, "MD");
			this.RibbonPageGroupHomeMove.ItemLinks.Add(this.bbiEditMoveTo, "MT");
			this.RibbonPageGroupHomeMove.ItemLinks.Add(this.bbiEditSort, "SO");
			this.RibbonPageGroupHomeMove.Name = "RibbonPageGroupHomeMove";
			this.RibbonPageGroupHomeMove.ShowCaptionButton = false;
			this.RibbonPageGroupHomeMove.Text = "Sort";
			// 
			// RibbonPageGroupHomeActions
			// 
			this.RibbonPageGroupHomeActions.Glyph = global::App.Web.Pages.ResourceCatalog.ActionChange_16x16;
			this.RibbonPageGroupHomeActions.ItemLinks.Add(this.bbiActionConnect, "AC");
			this.RibbonPageGroupHomeActions.ItemLinks.Add(this.bbiActionDisconnect, "AD");			
			this.RibbonPageGroupHomeActions.ItemLinks.Add(this.bbiActionReconnect, "AR");
			this.RibbonPageGroupHomeActions.ItemLinks.Add(this.bsiActionConnectUsingTemplate, true);
			this.RibbonPageGroupHomeActions.ItemLinks.Add(this.bsiActionConnectWithOptions, "AO");
			this.RibbonPageGroupHomeActions.ItemLinks.Add(this.bsiActionChange);
			this.RibbonPageGroupHomeActions.Name = "RibbonPageGroupHomeActions";
			this.RibbonPageGroupHomeActions.ShowCaptionButton = false;
			this.RibbonPageGroupHomeActions.Text = "Actions";
			// 
			// RibbonPageGroupHomeAdHoc
			// 
			this.RibbonPageGroupHomeAdHoc.AllowMinimize = false;
			this.RibbonPageGroupHomeAdHoc.Glyph = global::App.Web.Pages.ResourceCatalog.ActionConnect_16x16;
			this.RibbonPageGroupHomeAdHoc.ItemLinks.Add(this.beiAdHoc, false, "", "", true);
			this.RibbonPageGroupHomeAdHoc.ItemLinks.Add(this.bbiAdHoc);
			this.RibbonPageGroupHomeAdHoc.Name = "RibbonPageGroupHomeAdHoc";
			this.RibbonPageGroupHomeAdHoc.ShowCaptionButton = false;
			this.RibbonPageGroupHomeAdHoc.Text = "Ad Hoc";
			// 
			// RibbonPageGroupHomeTasks
			// 
			this.RibbonPageGroupHomeTasks.Glyph = global::App.Web.Pages.ResourceCatalog.PageCommandTask_16x16;
			this.RibbonPageGroupHomeTasks.ItemLinks.Add(this.bsiClipboardCopy);
			this.RibbonPageGroupHomeTasks.ItemLinks.Add(this.bsiTaskFavoritesKeySequence);
			this.RibbonPageGroupHomeTasks.ItemLinks.Add(this.bsiTaskFavoritesCommand);
			this.RibbonPageGroupHomeTasks.Name = "RibbonPageGroupHomeTasks";
			this.RibbonPageGroupHomeTasks.ShowCaptionButton = false;
			this.RibbonPageGroupHomeTasks.Text = "Clipboard && Favorite Tasks";
			// 
			// RibbonPageGroupHomeView
			// 
			this.RibbonPageGroupHomeView.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationPanels_16x16;
			this.RibbonPageGroupHomeView.ItemLinks.Add(this.bbiViewNavigation, "PN");
			this.RibbonPageGroupHomeView.ItemLinks.Add(this.bbiViewDashboard, "PD");
			this.RibbonPageGroupHomeView.ItemLinks.Add(this.bbiViewOther, "OV");
			this.RibbonPageGroupHomeView.Name = "RibbonPageGroupHomeView";
			this.RibbonPageGroupHomeView.ShowCaptionButton = false;
			this.RibbonPageGroupHomeView.Text = "Panels";
			// 
			// RibbonPageGroupHomeLicense
			// 
			this.RibbonPageGroupHomeLicense.Glyph = global::App.Web.Pages.ResourceCatalog.PageLicense_16x16;
			this.RibbonPageGroupHomeLicense.ItemLinks.Add(this.bbiLicense);
			this.RibbonPageGroupHomeLicense.Name = "RibbonPageGroupHomeLicense";
			this.RibbonPageGroupHomeLicense.ShowCaptionButton = false;
			this.RibbonPageGroupHomeLicense.Text = "License";
			this.RibbonPageGroupHomeLicense.Visible = false;
			// 
			// RibbonPageEdit
			// 
			this.RibbonPageEdit.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroupEditAddGeneral,
            this.rpgEditAddConnection,
            this.rpgEditAddTask,
            this.RibbonPageGroupEditEdit,
            this.RibbonPageGroupEditMove,
            this.RibbonPageGroupEditTemplate});
			this.RibbonPageEdit.KeyTip = "E";
			this.RibbonPageEdit.Name = "RibbonPageEdit";
			this.RibbonPageEdit.Text = "EDIT";
			// 
			// RibbonPageGroupEditAddGeneral
			// 
			this.RibbonPageGroupEditAddGeneral.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
			this.RibbonPageGroupEditAddGeneral.ItemLinks.Add(this.bbiEditAddFolder, "AF");
			this.RibbonPageGroupEditAddGeneral.ItemLinks.Add(this.bbiEditAddCredential);
			this.RibbonPageGroupEditAddGeneral.ItemLinks.Add(this.bbiEditAddManagementEndpoint);
			this.RibbonPageGroupEditAddGeneral.Name = "RibbonPageGroupEditAddGeneral";
			this.RibbonPageGroupEditAddGeneral.ShowCaptionButton = false;
			this.RibbonPageGroupEditAddGeneral.Text = "Add";
			// 
			// rpgEditAddConnection
			// 
			this.rpgEditAddConnection.ItemLinks.Add(this.bsiEditAddConnectionsMore);
			this.rpgEditAddConnection.Name = "rpgEditAddConnection";
			this.rpgEditAddConnection.ShowCaptionButton = false;
			this.rpgEditAddConnection.Text = "Add Connection";
			// 
			// rpgEditAddTask
			// 
			this.rpgEditAddTask.ItemLinks.Add(this.bsiEditAddTasksMore);
			this.rpgEditAddTask.Name = "rpgEditAddTask";
			this.rpgEditAddTask.ShowCaptionButton = false;
			this.rpgEditAddTask.Text = "Add Tasks";
			// 
			// RibbonPageGroupEditEdit
			// 
			this.RibbonPageGroupEditEdit.Glyph = global::App.Web.Pages.ResourceCatalog.EditProperties_16x16;
			this.RibbonPageGroupEditEdit.ItemLinks.Add(this.bbiEditAddGeneral);
			this.RibbonPageGroupEditEdit.ItemLinks.Add(this.bbiEditProperties, "EP");
			this.RibbonPageGroupEditEdit.ItemLinks.Add(this.bbiEditDuplicate, "ED");
			this.RibbonPageGroupEditEdit.ItemLinks.Add(this.bbiEditDelete, "EX");
			this.RibbonPageGroupEditEdit.Name = "RibbonPageGroupEditEdit";
			this.RibbonPageGroupEditEdit.ShowCaptionButton = false;
			this.RibbonPageGroupEditEdit.Text = "Edit";
			// 
			// RibbonPageGroupEditMove
			// 
			this.RibbonPageGroupEditMove.Glyph = global::App.Web.Pages.ResourceCatalog.EditMoveTo_16x16;
			this.RibbonPageGroupEditMove.ItemLinks.Add(this.bbiEditMoveUp, "MU");
			this.RibbonPageGroupEditMove.ItemLinks.Add(this.bbiEditMoveDown, "MD");
			this.RibbonPageGroupEditMove.ItemLinks.Add(this.bbiEditMoveTo, "MT");
			this.RibbonPageGroupEditMove.ItemLinks.Add(this.bbiEditSort, "SO");
			this.RibbonPageGroupEditMove.Name = "RibbonPageGroupEditMove";
			this.RibbonPageGroupEditMove.ShowCaptionButton = false;
			this.RibbonPageGroupEditMove.Text = "Sort";
			// 
			// RibbonPageGroupEditTemplate
			// 
			this.RibbonPageGroupEditTemplate.AllowTextClipping = false;
			this.RibbonPageGroupEditTemplate.Glyph = global::App.Web.Pages.ResourceCatalog.EditCopyToDefault_16x16;
			this.RibbonPageGroupEditTemplate.ItemLinks.Add(this.bbiEditSetAsDefaultSetting, "ST");
			this.RibbonPageGroupEditTemplate.Name = "RibbonPageGroupEditTemplate";
			this.RibbonPageGroupEditTemplate.ShowCaptionButton = false;
			this.RibbonPageGroupEditTemplate.Text = "Default Settings";
			// 
			// RibbonPageTemplates
			// 
			this.RibbonPageTemplates.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroupTemplatesAdd,
            this.RibbonPageGroupAddNewTemplate});
			this.RibbonPageTemplates.Name = "RibbonPageTemplates";
			this.RibbonPageTemplates.Text = "TEMPLATES";
			// 
			// RibbonPageGroupTemplatesAdd
			// 
			this.RibbonPageGroupTemplatesAdd.Glyph = global::App.Web.Pages.ResourceCatalog.GeneralTemplate_16x16;
			this.RibbonPageGroupTemplatesAdd.ItemLinks.Add(this.bsiEditAddFromTemplate);
			this.RibbonPageGroupTemplatesAdd.ItemLinks.Add(this.bbiEditCreateTemplate);
			this.RibbonPageGroupTemplatesAdd.ItemLinks.Add(this.bsiEditAddNewTemplate);
			this.RibbonPageGroupTemplatesAdd.Name = "RibbonPageGroupTemplatesAdd";
			this.RibbonPageGroupTemplatesAdd.ShowCaptionButton = false;
			this.RibbonPageGroupTemplatesAdd.Text = "Add";
			// 
			// RibbonPageGroupAddNewTemplate
			// 
			this.RibbonPageGroupAddNewTemplate.Glyph = global::App.Web.Pages.ResourceCatalog.EditNewTemplate_16x16;
			this.RibbonPageGroupAddNewTemplate.Name = "RibbonPageGroupAddNewTemplate";
			this.RibbonPageGroupAddNewTemplate.ShowCaptionButton = false;
			this.RibbonPageGroupAddNewTemplate.Text = "Add New Template";
			// 
			// RibbonPageData
			// 
			this.RibbonPageData.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroupDataImport,
            this.RibbonPageGroupDataExport});
			this.RibbonPageData.KeyTip = "D";
			this.RibbonPageData.Name = "RibbonPageData";
			this.RibbonPageData.Text = "DATA";
			// 
			// RibbonPageGroupDataImport
			// 
			this.RibbonPageGroupDataImport.Glyph = global::App.Web.Pages.ResourceCatalog.FileImport_16x16;
			this.RibbonPageGroupDataImport.ItemLinks.Add(this.bsiDataImportMore);
			this.RibbonPageGroupDataImport.Name = "RibbonPageGroupDataImport";
			this.RibbonPageGroupDataImport.ShowCaptionButton = false;
			this.RibbonPageGroupDataImport.Text = "Import";
			// 
			// RibbonPageGroupDataExport
			// 
			this.RibbonPageGroupDataExport.Glyph = global::App.Web.Pages.ResourceCatalog.FileExport_16x16;
			this.RibbonPageGroupDataExport.Name = "RibbonPageGroupDataExport";
			this.RibbonPageGroupDataExport.ShowCaptionButton = false;
			this.RibbonPageGroupDataExport.Text = "Export";
			// 
			// RibbonPageView
			// 
			this.RibbonPageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroupView,
            this.RibbonPageGroupSearch,
            this.RibbonPageGroupTabs,
            this.RibbonPageGroupThemes,
            this.RibbonPageGroupConfig,
            this.RibbonPageGroupLicense});
			this.RibbonPageView.KeyTip = "V";
			this.RibbonPageView.Name = "RibbonPageView";
			this.RibbonPageView.Text = "VIEW";
			// 
			// RibbonPageGroupView
			// 
			this.RibbonPageGroupView.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationPanels_16x16;
			this.RibbonPageGroupView.ItemLinks.Add(this.bbiViewNavigation, "PN");
			this.RibbonPageGroupView.ItemLinks.Add(this.bbiViewDashboard, "PD");
			this.RibbonPageGroupView.ItemLinks.Add(this.bbiViewProperties, true, "PP");
			this.RibbonPageGroupView.ItemLinks.Add(this.bbiViewNotes, "PO");
			this.RibbonPageGroupView.ItemLinks.Add(this.bbiViewCredentials, true, "PC");
			this.RibbonPageGroupView.ItemLinks.Add(this.bbiViewTasks, "PT");
			this.RibbonPageGroupView.ItemLinks.Add(this.bbiViewLog, true, "PL");
			this.RibbonPageGroupView.Name = "RibbonPageGroupView";
			this.RibbonPageGroupView.ShowCaptionButton = false;
			this.RibbonPageGroupView.Text = "Panels";
			// 
			// RibbonPageGroupSearch
			// 
			this.RibbonPageGroupSearch.ItemLinks.Add(this.bsiViewSearchPanels);
			this.RibbonPageGroupSearch.Name = "RibbonPageGroupSearch";
			this.RibbonPageGroupSearch.ShowCaptionButton = false;
			this.RibbonPageGroupSearch.Text = "Search";
			// 
			// RibbonPageGroupTabs
			// 
			this.RibbonPageGroupTabs.Glyph = global::App.Web.Pages.ResourceCatalog.ActionEmbed_16x16;
			this.RibbonPageGroupTabs.ItemLinks.Add(this.bbiViewTabPrevious, "TP");
			this.RibbonPageGroupTabs.ItemLinks.Add(this.bbiViewTabNext);
			this.RibbonPageGroupTabs.ItemLinks.Add(this.bciViewTabScan);
			this.RibbonPageGroupTabs.Name = "RibbonPageGroupTabs";
			this.RibbonPageGroupTabs.Text = "Tabs";
			this.RibbonPageGroupTabs.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.RibbonPageGroupTabs_CaptionButtonClick);
			// 
			// RibbonPageGroupThemes
			// 
			this.RibbonPageGroupThemes.Glyph = global::App.Web.Pages.ResourceCatalog.SkinsColorScheme_16x16;
			this.RibbonPageGroupThemes.ItemLinks.Add(this.rgViewSkinChooser);
			this.RibbonPageGroupThemes.ItemLinks.Add(this.bsiViewColorScheme, "CS");
			this.RibbonPageGroupThemes.ItemLinks.Add(this.bbiColorMixer);
			this.RibbonPageGroupThemes.Name = "RibbonPageGroupThemes";
			this.RibbonPageGroupThemes.ShowCaptionButton = false;
			this.RibbonPageGroupThemes.Text = "Skins";
			// 
			// RibbonPageGroupConfig
			// 
			this.RibbonPageGroupConfig.AllowTextClipping = false;
			this.RibbonPageGroupConfig.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationOptions_16x16;
			this.RibbonPageGroupConfig.ItemLinks.Add(this.bbiViewOptions, "O");
			this.RibbonPageGroupConfig.ItemLinks.Add(this.bbiViewPlugins);
			this.RibbonPageGroupConfig.Name = "RibbonPageGroupConfig";
			this.RibbonPageGroupConfig.ShowCaptionButton = false;
			this.RibbonPageGroupConfig.Text = "Configuration";
			// 
			// RibbonPageGroupLicense
			// 
			this.RibbonPageGroupLicense.AllowMinimize = false;
			this.RibbonPageGroupLicense.AllowTextClipping = false;
			this.RibbonPageGroupLicense.ItemLinks.Add(this.bbiLicense, "LL");
			this.RibbonPageGroupLicense.Name = "RibbonPageGroupLicense";
			this.RibbonPageGroupLicense.ShowCaptionButton = false;
			this.RibbonPageGroupLicense.Text = "License";
			// 
			// RibbonPageHelp
			// 
			this.RibbonPageHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.RibbonPageGroupHelp,
            this.RibbonPageGroupOnline});
			this.RibbonPageHelp.KeyTip = "L";
			this.RibbonPageHelp.Name = "RibbonPageHelp";
			this.RibbonPageHelp.Text = "HELP";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.Glyph = global::App.Web.Pages.ResourceCatalog.StatusInformation_16x16;
			this.ribbonPageGroup1.ItemLinks.Add(this.bbiHelpAbout);
			this.ribbonPageGroup1.ItemLinks.Add(this.bbiHelpCheckForUpdates);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.ShowCaptionButton = false;
			this.ribbonPageGroup1.Text = "DradaVik";
			// 
			// RibbonPageGroupHelp
			// 
			this.RibbonPageGroupHelp.AllowMinimize = false;
			this.RibbonPageGroupHelp.Glyph = global::App.Web.Pages.ResourceCatalog.Help_16x16;
			this.RibbonPageGroupHelp.ItemLinks.Add(this.bbiHelpLocal, "HH");
			this.RibbonPageGroupHelp.ItemLinks.Add(this.bbiHelpOnline);
			this.RibbonPageGroupHelp.ItemLinks.Add(this.bbiHelpGettingStarted, "GS");
			this.RibbonPageGroupHelp.ItemLinks.Add(this.bbiHelpHowTo, "TU");
			this.RibbonPageGroupHelp.Name = "RibbonPageGroupHelp";
			this.RibbonPageGroupHelp.ShowCaptionButton = false;
			this.RibbonPageGroupHelp.Text = "Help";
			// 
			// RibbonPageGroupOnline
			// 
			this.RibbonPageGroupOnline.AllowMinimize = false;
			this.RibbonPageGroupOnline.Glyph = global::App.Web.Pages.ResourceCatalog.HelpSupport_16x16;
			this.RibbonPageGroupOnline.ItemLinks.Add(this.bbiHelpSupport);
			this.RibbonPageGroupOnline.ItemLinks.Add(this.bbiHelpContact);
			this.RibbonPageGroupOnline.ItemLinks.Add(this.bbiHelpDradaVikHompage);
			this.RibbonPageGroupOnline.ItemLinks.Add(this.bbiHelpHomepage, "HO");
			this.RibbonPageGroupOnline.Name = "RibbonPageGroupOnline";
			this.RibbonPageGroupOnline.ShowCaptionButton = false;
			this.RibbonPageGroupOnline.Text = "Support and Online Resources";
			// 
			// RibbonStatusBarMain
			// 
			this.RibbonStatusBarMain.ItemLinks.Add(this.statusLastLogEntry);
			this.RibbonStatusBarMain.ItemLinks.Add(this.statusFileChangeNotify);
			this.RibbonStatusBarMain.ItemLinks.Add(this.statusDownloadIndicator);
			this.RibbonStatusBarMain.ItemLinks.Add(this.statusConnectionStats);
			this.RibbonStatusBarMain.ItemLinks.Add(this.statusLicense);
			this.RibbonStatusBarMain.ItemLinks.Add(this.statusExpiration);
			this.RibbonStatusBarMain.Location = new System.Drawing.Point(0, 905);
			this.RibbonStatusBarMain.Name = "RibbonStatusBarMain";
			this.RibbonStatusBarMain.Ribbon = this.RibbonMain;
			this.RibbonStatusBarMain.Size = new System.Drawing.Size(1525, 23);
			// 
			// toolbarImages
			// 
			this.toolbarImages.ImageSize = new System.Drawing.Size(32, 32);
			this.toolbarImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageCollection32.ImageStream")));
			this.toolbarImages.IsDpiAware = DevExpress.Utils.DefaultBoolean.True;
			// 
			// sharedImages
			// 
			this.sharedImages.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SharedImageCollectionTreeIcons.ImageSource.ImageStream")));
			this.sharedImages.ParentControl = this;
			// 
			// ApplicationMenuMain
			// 
			this.ApplicationMenuMain.BottomPaneControlContainer = this.PopupControlContainerBottom;
			this.ApplicationMenuMain.ItemLinks.Add(this.bbiFileNew);
			this.ApplicationMenuMain.ItemLinks.Add(this.bbiFileOpen);
			this.ApplicationMenuMain.ItemLinks.Add(this.bbiFileClose);
			this.ApplicationMenuMain.ItemLinks.Add(this.bbiFileMerge, true);
			this.ApplicationMenuMain.ItemLinks.Add(this.bbiFileSave, true);
			this.ApplicationMenuMain.ItemLinks.Add(this.bbiFileSaveAs);
			this.ApplicationMenuMain.ItemLinks.Add(this.bbiFileSaveAll);
			this.ApplicationMenuMain.ItemLinks.Add(this.bsiDataImport, true);
			this.ApplicationMenuMain.ItemLinks.Add(this.bsiDataExport);
			this.ApplicationMenuMain.Name = "ApplicationMenuMain";
		}

		#endregion
	}
}
