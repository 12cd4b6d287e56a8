using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace gallelia.DradaVik
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Item Ids must stay unique; several items share one click handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.bsiActionConnectWithOptions.Caption = "Connect with Options";
            this.bsiActionConnectWithOptions.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bsiActionConnectWithOptions.Enabled = false;
            this.bsiActionConnectWithOptions.Glyph = global::App.Web.Pages.ResourceCatalog.ActionConnectWithOptions_16x16;
            this.bsiActionConnectWithOptions.Id = 24;
            this.bsiActionConnectWithOptions.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.bsiActionConnectWithOptions.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionConnectWithOptions_32x32;
            this.bsiActionConnectWithOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConnectWithOptionsConnect),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConnectWithOptionsConnectAdHoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciConnectWithOptionsPromptForCreds, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.blcPluginOptions, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciConnectWithOptionsEmbedded, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciConnectWithOptionsExternal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciConnectWithOptionsFullScreen),
            new DevExpress.XtraBars.LinkPersistInfo(this.blcScreens, true)});
            this.bsiActionConnectWithOptions.Name = "bsiActionConnectWithOptions";
            this.bsiActionConnectWithOptions.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            // 
            // bbiConnectWithOptionsConnect
            // 
            this.bbiConnectWithOptionsConnect.Caption = "Connect";
            this.bbiConnectWithOptionsConnect.Glyph = global::App.Web.Pages.ResourceCatalog.ActionConnect_16x16;
            this.bbiConnectWithOptionsConnect.Id = 153;
            this.bbiConnectWithOptionsConnect.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionConnect_32x32;
            this.bbiConnectWithOptionsConnect.Name = "bbiConnectWithOptionsConnect";
            this.bbiConnectWithOptionsConnect.Tag = "ConnectWithOptions;Connect";
            this.bbiConnectWithOptionsConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
            // 
            // bbiConnectWithOptionsConnectAdHoc
            // 
            this.bbiConnectWithOptionsConnectAdHoc.Caption = "Connect Ad Hoc";
            this.bbiConnectWithOptionsConnectAdHoc.Glyph = global::App.Web.Pages.ResourceCatalog.ActionConnect_16x16;
            this.bbiConnectWithOptionsConnectAdHoc.Id = 154;
            this.bbiConnectWithOptionsConnectAdHoc.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionConnect_32x32;
            this.bbiConnectWithOptionsConnectAdHoc.Name = "bbiConnectWithOptionsConnectAdHoc";
            this.bbiConnectWithOptionsConnectAdHoc.Tag = "ConnectWithOptions;AdHoc";
            this.bbiConnectWithOptionsConnectAdHoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
            // 
            // bciConnectWithOptionsPromptForCreds
            // 
            this.bciConnectWithOptionsPromptForCreds.Caption = "Prompt for Credential";
            this.bciConnectWithOptionsPromptForCreds.Glyph = global::App.Web.Pages.ResourceCatalog.PageCredential_16x16;
            this.bciConnectWithOptionsPromptForCreds.Id = 155;
            this.bciConnectWithOptionsPromptForCreds.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageCredential_32x32;
            this.bciConnectWithOptionsPromptForCreds.Name = "bciConnectWithOptionsPromptForCreds";
            this.bciConnectWithOptionsPromptForCreds.Tag = "ConnectWithOptions;PromptForCredentials";
            this.bciConnectWithOptionsPromptForCreds.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciConnectWithOptionsFullScreen_ItemClick);
            // 
            // blcPluginOptions
            // 
            this.blcPluginOptions.Caption = "PluginOptions";
            this.blcPluginOptions.Id = 156;
            this.blcPluginOptions.Name = "blcPluginOptions";
            this.blcPluginOptions.GetItemData += new System.EventHandler(this.blcPluginOptions_GetItemData);
            // 
            // bciConnectWithOptionsEmbedded
            // 
            this.bciConnectWithOptionsEmbedded.Caption = "Embedded";
            this.bciConnectWithOptionsEmbedded.Glyph = global::App.Web.Pages.ResourceCatalog.ActionEmbed_16x16;
            this.bciConnectWithOptionsEmbedded.Id = 157;
            this.bciConnectWithOptionsEmbedded.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionEmbed_32x32;
            this.bciConnectWithOptionsEmbedded.Name = "bciConnectWithOptionsEmbedded";
            this.bciConnectWithOptionsEmbedded.Tag = "ConnectWithOptions;WindowMode;Embedded";
            this.bciConnectWithOptionsEmbedded.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciConnectWithOptionsFullScreen_ItemClick);
            // 
            // bciConnectWithOptionsExternal
            // 
            this.bciConnectWithOptionsExternal.Caption = "External";
            this.bciConnectWithOptionsExternal.Glyph = global::App.Web.Pages.ResourceCatalog.ActionActivateWindow_16x16;
            this.bciConnectWithOptionsExternal.Id = 159;
            this.bciConnectWithOptionsExternal.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionActivateWindow_32x32;
            this.bciConnectWithOptionsExternal.Name = "bciConnectWithOptionsExternal";
            this.bciConnectWithOptionsExternal.Tag = "ConnectWithOptions;WindowMode;External";
            this.bciConnectWithOptionsExternal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciConnectWithOptionsFullScreen_ItemClick);
            // 
            // bciConnectWithOptionsFullScreen
            // 
            this.bciConnectWithOptionsFullScreen.Caption = "Full Screen";
            this.bciConnectWithOptionsFullScreen.Glyph = global::App.Web.Pages.ResourceCatalog.ActionFullScreen_16x16;
            this.bciConnectWithOptionsFullScreen.Id = 160;
            this.bciConnectWithOptionsFullScreen.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionFullScreen_32x32;
            this.bciConnectWithOptionsFullScreen.Name = "bciConnectWithOptionsFullScreen";
            this.bciConnectWithOptionsFullScreen.Tag = "ConnectWithOptions;WindowMode;FullScreen";
            this.bciConnectWithOptionsFullScreen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bciConnectWithOptionsFullScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciConnectWithOptionsFullScreen_ItemClick);
            // 
            // blcScreens
            // 
            this.blcScreens.Caption = "Screens";
            this.blcScreens.Id = 161;
            this.blcScreens.Name = "blcScreens";
            // 
            // bbiViewNavigation
            // 
            this.bbiViewNavigation.Caption = "Navigation";
            this.bbiViewNavigation.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewNavigation.Glyph = global::App.Web.Pages.ResourceCatalog.PageNavigation_16x16;
            this.bbiViewNavigation.Id = 28;
            this.bbiViewNavigation.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageNavigation_32x32;
            this.bbiViewNavigation.Name = "bbiViewNavigation";
            this.bbiViewNavigation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiViewNavigation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewNavigation_ItemClick);
            // 
            // bbiViewDashboard
            // 
            this.bbiViewDashboard.Caption = "Dashboard";
            this.bbiViewDashboard.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewDashboard.Glyph = global::App.Web.Pages.ResourceCatalog.PageDashboard_16x16;
            this.bbiViewDashboard.Id = 29;
            this.bbiViewDashboard.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageDashboard_32x32;
            this.bbiViewDashboard.Name = "bbiViewDashboard";
            this.bbiViewDashboard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiViewDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewDashboard_ItemClick);
            // 
            // bbiViewOther
            // 
            this.bbiViewOther.Caption = "Other Panels";
            this.bbiViewOther.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewOther.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationPanels_16x16;
            this.bbiViewOther.Id = 30;
            this.bbiViewOther.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationPanels_32x32;
            this.bbiViewOther.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.bbiViewProperties, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "PP", ""),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.bbiViewNotes, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "PN", ""),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.bbiViewCredentials, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "PC", ""),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.bbiViewTasks, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "PT", ""),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.bbiViewLog, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "PL", "")});
            this.bbiViewOther.Name = "bbiViewOther";
            this.bbiViewOther.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // bbiViewProperties
            // 
            this.bbiViewProperties.Caption = "Properties";
            this.bbiViewProperties.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewProperties.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationPanelProperties_16x16;
            this.bbiViewProperties.Id = 31;
            this.bbiViewProperties.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationPanelProperties_32x32;
            this.bbiViewProperties.Name = "bbiViewProperties";
            this.bbiViewProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewProperties_ItemClick);
            // 
            // bbiViewNotes
            // 
            this.bbiViewNotes.Caption = "Notes";
            this.bbiViewNotes.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewNotes.Glyph = global::App.Web.Pages.ResourceCatalog.PageNotes_16x16;
            this.bbiViewNotes.Id = 32;
            this.bbiViewNotes.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageNotes_32x32;
            this.bbiViewNotes.Name = "bbiViewNotes";
            this.bbiViewNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewNotes_ItemClick);
            // 
            // bbiViewCredentials
            // 
            this.bbiViewCredentials.Caption = "Credentials";
            this.bbiViewCredentials.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewCredentials.Glyph = global::App.Web.Pages.ResourceCatalog.PageCredential_16x16;
            this.bbiViewCredentials.Id = 33;
            this.bbiViewCredentials.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageCredential_32x32;
            this.bbiViewCredentials.Name = "bbiViewCredentials";
            this.bbiViewCredentials.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewCredentials_ItemClick);
            // 
            // bbiViewTasks
            // 
            this.bbiViewTasks.Caption = "Tasks";
            this.bbiViewTasks.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewTasks.Glyph = global::App.Web.Pages.ResourceCatalog.PageCommandTask_16x16;
            this.bbiViewTasks.Id = 34;
            this.bbiViewTasks.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageCommandTask_32x32;
            this.bbiViewTasks.Name = "bbiViewTasks";
            this.bbiViewTasks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewTasks_ItemClick);
            // 
            // bbiViewLog
            // 
            this.bbiViewLog.Caption = "Log";
            this.bbiViewLog.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewLog.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationLog_16x16;
            this.bbiViewLog.Id = 36;
            this.bbiViewLog.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationLog_32x32;
            this.bbiViewLog.Name = "bbiViewLog";
            this.bbiViewLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewLog_ItemClick);
            // 
            // bbiEditMoveTo
            // 
            this.bbiEditMoveTo.Caption = "Move To...";
            this.bbiEditMoveTo.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            this.bbiEditMoveTo.Enabled = false;
            this.bbiEditMoveTo.Glyph = global::App.Web.Pages.ResourceCatalog.EditMoveTo_16x16;
            this.bbiEditMoveTo.Id = 35;
            this.bbiEditMoveTo.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditMoveTo_32x32;
            this.bbiEditMoveTo.Name = "bbiEditMoveTo";
            this.bbiEditMoveTo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.bbiEditMoveTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditMoveTo_ItemClick);
            // 
            // rgViewSkinChooser
            // 
            this.rgViewSkinChooser.Caption = "Skins";
            this.rgViewSkinChooser.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.rgViewSkinChooser.Id = 37;
            this.rgViewSkinChooser.Name = "rgViewSkinChooser";
            // 
            // bsiViewColorScheme
            // 
            this.bsiViewColorScheme.Caption = "Color Scheme";
            this.bsiViewColorScheme.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bsiViewColorScheme.Enabled = false;
            this.bsiViewColorScheme.Glyph = global::App.Web.Pages.ResourceCatalog.SkinsColorScheme_16x16;
            this.bsiViewColorScheme.Id = 39;
            this.bsiViewColorScheme.LargeGlyph = global::App.Web.Pages.ResourceCatalog.SkinsColorScheme_32x32;
            this.bsiViewColorScheme.Name = "bsiViewColorScheme";
            // 
            // bbiFileNew
            // 
            this.bbiFileNew.Caption = "New";
            this.bbiFileNew.CategoryGuid = new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476");
            this.bbiFileNew.Description = "Creates a new DradaVik document.";
            this.bbiFileNew.Glyph = global::App.Web.Pages.ResourceCatalog.FileNew_16x16;
            this.bbiFileNew.Id = 41;
            this.bbiFileNew.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileNew_32x32;
            this.bbiFileNew.Name = "bbiFileNew";
            this.bbiFileNew.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiFileNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileNew_ItemClick);
            // 
            // bbiFileOpen
            // 
            this.bbiFileOpen.Caption = "Open";
            this.bbiFileOpen.CategoryGuid = new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476");
            this.bbiFileOpen.Glyph = global::App.Web.Pages.ResourceCatalog.FileOpen_16x16;
            this.bbiFileOpen.Id = 42;
            this.bbiFileOpen.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileOpen_32x32;
            this.bbiFileOpen.Name = "bbiFileOpen";
            this.bbiFileOpen.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileOpen_ItemClick);
            // 
            // bbiFileClose
            // 
            this.bbiFileClose.Caption = "Close";
            this.bbiFileClose.CategoryGuid = new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476");
            this.bbiFileClose.Enabled = false;
            this.bbiFileClose.Glyph = global::App.Web.Pages.ResourceCatalog.FileClose_16x16;
            this.bbiFileClose.Id = 43;
            this.bbiFileClose.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileClose_32x32;
            this.bbiFileClose.Name = "bbiFileClose";
            this.bbiFileClose.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.bbiFileClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileClose_ItemClick);
            // 
            // bbiFileSave
            // 
            this.bbiFileSave.Caption = "Save";
            this.bbiFileSave.CategoryGuid = new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476");
            this.bbiFileSave.Enabled = false;
            this.bbiFileSave.Glyph = global::App.Web.Pages.ResourceCatalog.FileSave_16x16;
            this.bbiFileSave.Id = 44;
            this.bbiFileSave.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileSave_32x32;
            this.bbiFileSave.Name = "bbiFileSave";
            this.bbiFileSave.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.bbiFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileSave_ItemClick);
            // 
            // bbiFileSaveAs
            // 
            this.bbiFileSaveAs.Caption = "Save As";
            this.bbiFileSaveAs.CategoryGuid = new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476");
            this.bbiFileSaveAs.Enabled = false;
            this.bbiFileSaveAs.Glyph = global::App.Web.Pages.ResourceCatalog.FileSaveAs_16x16;
            this.bbiFileSaveAs.Id = 45;
            this.bbiFileSaveAs.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileSaveAs_32x32;
            this.bbiFileSaveAs.Name = "bbiFileSaveAs";
            this.bbiFileSaveAs.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbiFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileSaveAs_ItemClick);
            // 
            // bsiDataImport
            // 
            this.bsiDataImport.Caption = "Import";
            this.bsiDataImport.CategoryGuid = new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476");
            this.bsiDataImport.Enabled = false;
            this.bsiDataImport.Glyph = global::App.Web.Pages.ResourceCatalog.FileImport_16x16;
            this.bsiDataImport.Id = 47;
            this.bsiDataImport.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileImport_32x32;
            this.bsiDataImport.Name = "bsiDataImport";
            // 
            // bsiDataExport
            // 
            this.bsiDataExport.Caption = "Export";
            this.bsiDataExport.CategoryGuid = new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476");
            this.bsiDataExport.Enabled = false;
            this.bsiDataExport.Glyph = global::App.Web.Pages.ResourceCatalog.FileExport_16x16;
            this.bsiDataExport.Id = 48;
            this.bsiDataExport.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileExport_32x32;
            this.bsiDataExport.Name = "bsiDataExport";
            // 
            // bbiViewOptions
            // 
            this.bbiViewOptions.Caption = "Options";
            this.bbiViewOptions.CategoryGuid = new System.Guid("67b48432-3d98-4283-b83c-09e9c70b27b5");
            this.bbiViewOptions.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationOptions_16x16;
            this.bbiViewOptions.Hint = "O";
            this.bbiViewOptions.Id = 56;
            this.bbiViewOptions.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationOptions_32x32;
            this.bbiViewOptions.Name = "bbiViewOptions";
            this.bbiViewOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiViewOptions_ItemClick);
            // 
            // bbiFileSaveAll
            // 
            this.bbiFileSaveAll.Caption = "Save All";
            this.bbiFileSaveAll.CategoryGuid = new System.Guid("dc600cf4-1a12-4fc9-b923-8dc0817d0476");
            this.bbiFileSaveAll.Enabled = false;
            this.bbiFileSaveAll.Glyph = global::App.Web.Pages.ResourceCatalog.FileSaveAll_16x16;
            this.bbiFileSaveAll.Id = 57;
            this.bbiFileSaveAll.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileSaveAll_32x32;
            this.bbiFileSaveAll.Name = "bbiFileSaveAll";
            this.bbiFileSaveAll.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            this.bbiFileSaveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileSaveAll_ItemClick);
            // 
            // bbiFileMerge
            // 
            this.bbiFileMerge.Caption = "Merge and Save";
            this.bbiFileMerge.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            this.bbiFileMerge.Enabled = false;
            this.bbiFileMerge.Glyph = global::App.Web.Pages.ResourceCatalog.FileSave_16x16;
            this.bbiFileMerge.Id = 58;
            this.bbiFileMerge.LargeGlyph = global::App.Web.Pages.ResourceCatalog.FileSave_32x32;
            this.bbiFileMerge.Name = "bbiFileMerge";
            this.bbiFileMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFileMerge_ItemClick);
            // 
            // bbiEditSetAsDefaultSetting
            // 
            this.bbiEditSetAsDefaultSetting.Caption = "Copy to Default Settings";
            this.bbiEditSetAsDefaultSetting.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            this.bbiEditSetAsDefaultSetting.Enabled = false;
            this.bbiEditSetAsDefaultSetting.Glyph = global::App.Web.Pages.ResourceCatalog.EditCopyToDefault_16x16;
            this.bbiEditSetAsDefaultSetting.Id = 60;
            this.bbiEditSetAsDefaultSetting.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditCopyToDefault_32x32;
            this.bbiEditSetAsDefaultSetting.Name = "bbiEditSetAsDefaultSetting";
            this.bbiEditSetAsDefaultSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditSetAsDefaultSetting_ItemClick);
            // 
            // bbiHelpLocal
            // 
            this.bbiHelpLocal.Caption = "Help";
            this.bbiHelpLocal.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
            this.bbiHelpLocal.Glyph = global::App.Web.Pages.ResourceCatalog.Help_16x16;
            this.bbiHelpLocal.Hint = "H";
            this.bbiHelpLocal.Id = 62;
            this.bbiHelpLocal.LargeGlyph = global::App.Web.Pages.ResourceCatalog.Help_32x32;
            this.bbiHelpLocal.Name = "bbiHelpLocal";
            this.bbiHelpLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpLocal_ItemClick);
            // 
            // bsiActionChange
            // 
            this.bsiActionChange.Caption = "Change";
            this.bsiActionChange.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bsiActionChange.Enabled = false;
            this.bsiActionChange.Glyph = global::App.Web.Pages.ResourceCatalog.ActionChange_16x16;
            this.bsiActionChange.Id = 69;
            this.bsiActionChange.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionChange_32x32;
            this.bsiActionChange.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiChangeEmbedded),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiChangeExternal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiChangeFullScreen),
            new DevExpress.XtraBars.LinkPersistInfo(this.blcPluginChange, true)});
            this.bsiActionChange.Name = "bsiActionChange";
            this.bsiActionChange.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText));
            // 
            // bbiChangeEmbedded
            // 
            this.bbiChangeEmbedded.Caption = "Embedded";
            this.bbiChangeEmbedded.Glyph = global::App.Web.Pages.ResourceCatalog.ActionEmbed_16x16;
            this.bbiChangeEmbedded.Id = 162;
            this.bbiChangeEmbedded.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionEmbed_32x32;
            this.bbiChangeEmbedded.Name = "bbiChangeEmbedded";
            this.bbiChangeEmbedded.Tag = "Change;Embedded";
            this.bbiChangeEmbedded.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
            // 
            // bbiChangeExternal
            // 
            this.bbiChangeExternal.Caption = "External";
            this.bbiChangeExternal.Glyph = global::App.Web.Pages.ResourceCatalog.ActionActivateWindow_16x16;
            this.bbiChangeExternal.Id = 163;
            this.bbiChangeExternal.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionActivateWindow_32x32;
            this.bbiChangeExternal.Name = "bbiChangeExternal";
            this.bbiChangeExternal.Tag = "Change;External";
            this.bbiChangeExternal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
            // 
            // bbiChangeFullScreen
            // 
            this.bbiChangeFullScreen.Caption = "Full Screen";
            this.bbiChangeFullScreen.Glyph = global::App.Web.Pages.ResourceCatalog.ActionFullScreen_16x16;
            this.bbiChangeFullScreen.Id = 164;
            this.bbiChangeFullScreen.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionFullScreen_32x32;
            this.bbiChangeFullScreen.Name = "bbiChangeFullScreen";
            this.bbiChangeFullScreen.Tag = "Change;FullScreen";
            this.bbiChangeFullScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
            // 
            // blcPluginChange
            // 
            this.blcPluginChange.Caption = "Change Options";
            this.blcPluginChange.Id = 165;
            this.blcPluginChange.Name = "blcPluginChange";
            this.blcPluginChange.GetItemData += new System.EventHandler(this.blcPluginChange_GetItemData);
            // 
            // bbiActionScreenshotSave
            // 
            this.bbiActionScreenshotSave.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiActionScreenshotSave.Caption = "Save  Screenshot";
            this.bbiActionScreenshotSave.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bbiActionScreenshotSave.DropDownControl = this.PopupMenuScreenshot;
            this.bbiActionScreenshotSave.Enabled = false;
            this.bbiActionScreenshotSave.Glyph = global::App.Web.Pages.ResourceCatalog.ActionSaveScreenshot_16x16;
            this.bbiActionScreenshotSave.Id = 74;
            this.bbiActionScreenshotSave.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionSaveScreenshot_32x32;
            this.bbiActionScreenshotSave.Name = "bbiActionScreenshotSave";
            this.bbiActionScreenshotSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
            // 
            // PopupMenuScreenshot
            // 
            this.PopupMenuScreenshot.ItemLinks.Add(this.bbiActionScreenshotFolder, true);
            this.PopupMenuScreenshot.ItemLinks.Add(this.bbiActionScreenshotSettings, true);
            this.PopupMenuScreenshot.Name = "PopupMenuScreenshot";
            this.PopupMenuScreenshot.Ribbon = this.RibbonMain;
            // 
            // bbiActionScreenshotFolder
            // 
            this.bbiActionScreenshotFolder.Caption = "Open in Explorer";
            this.bbiActionScreenshotFolder.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bbiActionScreenshotFolder.Glyph = global::App.Web.Pages.ResourceCatalog.FolderOpened_16x16;
            this.bbiActionScreenshotFolder.Id = 76;
            this.bbiActionScreenshotFolder.Name = "bbiActionScreenshotFolder";
            this.bbiActionScreenshotFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotFolder_ItemClick);
            // 
            // bbiActionScreenshotSettings
            // 
            this.bbiActionScreenshotSettings.Caption = "Settings...";
            this.bbiActionScreenshotSettings.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bbiActionScreenshotSettings.Id = 77;
            this.bbiActionScreenshotSettings.Name = "bbiActionScreenshotSettings";
            this.bbiActionScreenshotSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotSettings_ItemClick);
            // 
            // bbiActionSendClipboardText
            // 
            this.bbiActionSendClipboardText.Caption = "Type  Clipboard";
            this.bbiActionSendClipboardText.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bbiActionSendClipboardText.Enabled = false;
            this.bbiActionSendClipboardText.Glyph = global::App.Web.Pages.ResourceCatalog.ActionTypeClipboard_16x16;
            this.bbiActionSendClipboardText.Id = 75;
            this.bbiActionSendClipboardText.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionTypeClipboard_32x32;
            this.bbiActionSendClipboardText.Name = "bbiActionSendClipboardText";
            this.bbiActionSendClipboardText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
            // 
            // bbiActionScreenshotToClipboard
            // 
            this.bbiActionScreenshotToClipboard.Caption = "Screenshot to Clipboard";
            this.bbiActionScreenshotToClipboard.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bbiActionScreenshotToClipboard.Enabled = false;
            this.bbiActionScreenshotToClipboard.Glyph = global::App.Web.Pages.ResourceCatalog.ActionScreenshotToClipboard_16x16;
            this.bbiActionScreenshotToClipboard.Id = 78;
            this.bbiActionScreenshotToClipboard.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionScreenshotToClipboard_32x32;
            this.bbiActionScreenshotToClipboard.Name = "bbiActionScreenshotToClipboard";
            this.bbiActionScreenshotToClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionScreenshotToClipboard_ItemClick);
            // 
            // bbiClipboardUsername
            // 
            this.bbiClipboardUsername.Caption = "Copy  Username";
            this.bbiClipboardUsername.CategoryGuid = new System.Guid("9d0c1b7b-5f1e-44b9-80d6-bdff0933a63c");
            this.bbiClipboardUsername.Enabled = false;
            this.bbiClipboardUsername.Glyph = global::App.Web.Pages.ResourceCatalog.CredentialCopyUsername_16x16;
            this.bbiClipboardUsername.Id = 80;
            this.bbiClipboardUsername.LargeGlyph = global::App.Web.Pages.ResourceCatalog.CredentialCopyUsername_32x32;
            this.bbiClipboardUsername.Name = "bbiClipboardUsername";
            this.bbiClipboardUsername.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiClipboardUsername.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClipboardUsername_ItemClick);
            // 
            // bbiClipboardPassword
            // 
            this.bbiClipboardPassword.Caption = "Copy  Password";
            this.bbiClipboardPassword.CategoryGuid = new System.Guid("9d0c1b7b-5f1e-44b9-80d6-bdff0933a63c");
            this.bbiClipboardPassword.Enabled = false;
            this.bbiClipboardPassword.Glyph = global::App.Web.Pages.ResourceCatalog.CredentialCopyPassword_16x16;
            this.bbiClipboardPassword.Id = 81;
            this.bbiClipboardPassword.LargeGlyph = global::App.Web.Pages.ResourceCatalog.CredentialCopyPassword_32x32;
            this.bbiClipboardPassword.Name = "bbiClipboardPassword";
            this.bbiClipboardPassword.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiClipboardPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClipboardPassword_ItemClick);
            // 
            // bbiTaskExecuteCommand
            // 
            this.bbiTaskExecuteCommand.Caption = "Execute Task";
            this.bbiTaskExecuteCommand.CategoryGuid = new System.Guid("3ff719c9-12f0-4d11-aaeb-5d6a12534f16");
            this.bbiTaskExecuteCommand.Enabled = false;
            this.bbiTaskExecuteCommand.Glyph = global::App.Web.Pages.ResourceCatalog.PageCommand_16x16;
            this.bbiTaskExecuteCommand.Id = 82;
            this.bbiTaskExecuteCommand.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageCommand_32x32;
            this.bbiTaskExecuteCommand.Name = "bbiTaskExecuteCommand";
            this.bbiTaskExecuteCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiTaskExecuteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTaskExecuteCommand_ItemClick);
            // 
            // bsiTaskFavoritesCommand
            // 
            this.bsiTaskFavoritesCommand.Caption = "Command Tasks";
            this.bsiTaskFavoritesCommand.CategoryGuid = new System.Guid("3ff719c9-12f0-4d11-aaeb-5d6a12534f16");
            this.bsiTaskFavoritesCommand.Glyph = global::App.Web.Pages.ResourceCatalog.ActionCommandTaskFavorites_16x16;
            this.bsiTaskFavoritesCommand.Id = 84;
            this.bsiTaskFavoritesCommand.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionCommandTaskFavorites_32x32;
            this.bsiTaskFavoritesCommand.Name = "bsiTaskFavoritesCommand";
            this.bsiTaskFavoritesCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // beiAdHoc
            // 
            this.beiAdHoc.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            this.beiAdHoc.Edit = this.TextEditAdHocURI;
            this.beiAdHoc.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.beiAdHoc.Id = 86;
            this.beiAdHoc.Name = "beiAdHoc";
            this.beiAdHoc.Width = 165;
            this.beiAdHoc.ShownEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.beiAdHoc_ShownEditor);
            // 
            // TextEditAdHocURI
            // 
            this.TextEditAdHocURI.AutoHeight = false;
            this.TextEditAdHocURI.Name = "TextEditAdHocURI";
            this.TextEditAdHocURI.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(this.TextEditAdHocURI_QueryProcessKey);
            this.TextEditAdHocURI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextEditAdHocURI_KeyDown);
            // 
            // beiAdHocLabel
            // 
            this.beiAdHocLabel.Caption = "Ad Hoc URI:";
            this.beiAdHocLabel.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            this.beiAdHocLabel.Id = 87;
            this.beiAdHocLabel.Name = "beiAdHocLabel";
            this.beiAdHocLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bbiAdHoc
            // 
            this.bbiAdHoc.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiAdHoc.Caption = "Connect";
            this.bbiAdHoc.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            this.bbiAdHoc.DropDownControl = this.PopupMenuAdHoc;
            this.bbiAdHoc.Id = 88;
            this.bbiAdHoc.Name = "bbiAdHoc";
            this.bbiAdHoc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiAdHoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdHoc_ItemClick);
            // 
            // PopupMenuAdHoc
            // 
            this.PopupMenuAdHoc.ItemLinks.Add(this.BarStaticItemAdHocDefault);
            this.PopupMenuAdHoc.ItemLinks.Add(this.BarStaticItemAdHocTemplate, true);
            this.PopupMenuAdHoc.Name = "PopupMenuAdHoc";
            this.PopupMenuAdHoc.Ribbon = this.RibbonMain;
            this.PopupMenuAdHoc.CloseUp += new System.EventHandler(this.PopupMenuAdHoc_CloseUp);
            this.PopupMenuAdHoc.Popup += new System.EventHandler(this.PopupMenuAdHoc_Popup);
            // 
            // BarStaticItemAdHocDefault
            // 
            this.BarStaticItemAdHocDefault.Caption = "Ad Hoc using Default Settings";
            this.BarStaticItemAdHocDefault.CategoryGuid = new System.Guid("7e717a45-881c-436b-8c31-a2386f2b79f0");
            this.BarStaticItemAdHocDefault.Id = 132;
            this.BarStaticItemAdHocDefault.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BarStaticItemAdHocDefault.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarStaticItemAdHocDefault.ItemAppearance.Normal.Options.UseBackColor = true;
            this.BarStaticItemAdHocDefault.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.BarStaticItemAdHocDefault.ItemAppearance.Normal.Options.UseFont = true;
            this.BarStaticItemAdHocDefault.ItemInMenuAppearance.Normal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BarStaticItemAdHocDefault.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            this.BarStaticItemAdHocDefault.ItemInMenuAppearance.Normal.Options.UseBorderColor = true;
            this.BarStaticItemAdHocDefault.Name = "BarStaticItemAdHocDefault";
            this.BarStaticItemAdHocDefault.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BarStaticItemAdHocTemplate
            // 
            this.BarStaticItemAdHocTemplate.Caption = "Ad Hoc using Templates";
            this.BarStaticItemAdHocTemplate.CategoryGuid = new System.Guid("7e717a45-881c-436b-8c31-a2386f2b79f0");
            this.BarStaticItemAdHocTemplate.Id = 133;
            this.BarStaticItemAdHocTemplate.ItemAppearance.Normal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BarStaticItemAdHocTemplate.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BarStaticItemAdHocTemplate.ItemAppearance.Normal.Options.UseBackColor = true;
            this.BarStaticItemAdHocTemplate.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.BarStaticItemAdHocTemplate.ItemAppearance.Normal.Options.UseFont = true;
            this.BarStaticItemAdHocTemplate.Name = "BarStaticItemAdHocTemplate";
            this.BarStaticItemAdHocTemplate.TextAlignment = System.Drawing.StringAlignment.Near;
            this.BarStaticItemAdHocTemplate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bsiAddCredentials
            // 
            this.bsiAddCredentials.Caption = "Add";
            this.bsiAddCredentials.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            this.bsiAddCredentials.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
            this.bsiAddCredentials.Id = 91;
            this.bsiAddCredentials.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditAdd_32x32;
            this.bsiAddCredentials.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEditAddCredential)});
            this.bsiAddCredentials.Name = "bsiAddCredentials";
            // 
            // bsiAddTasks
            // 
            this.bsiAddTasks.Caption = "Add";
            this.bsiAddTasks.CategoryGuid = new System.Guid("bcb94581-1877-421f-bb3e-cc083a3fa1ea");
            this.bsiAddTasks.Glyph = global::App.Web.Pages.ResourceCatalog.EditAdd_16x16;
            this.bsiAddTasks.Id = 92;
            this.bsiAddTasks.LargeGlyph = global::App.Web.Pages.ResourceCatalog.EditAdd_32x32;
            this.bsiAddTasks.Name = "bsiAddTasks";
            // 
            // bbiLicense
            // 
            this.bbiLicense.Caption = "License";
            this.bbiLicense.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
            this.bbiLicense.Glyph = global::App.Web.Pages.ResourceCatalog.PageLicense_16x16;
            this.bbiLicense.Id = 93;
            this.bbiLicense.LargeGlyph = global::App.Web.Pages.ResourceCatalog.PageLicense_32x32;
            this.bbiLicense.Name = "bbiLicense";
            this.bbiLicense.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.bbiLicense.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLicense_ItemClick);
            // 
            // statusLastLogEntry
            // 
            this.statusLastLogEntry.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLastLogEntry.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            this.statusLastLogEntry.Id = 94;
            this.statusLastLogEntry.Name = "statusLastLogEntry";
            this.statusLastLogEntry.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusLastLogEntry.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.statusLastLogEntry_ItemDoubleClick);
            // 
            // statusLicense
            // 
            this.statusLicense.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            this.statusLicense.Glyph = global::App.Web.Pages.ResourceCatalog.PageLicense_16x16;
            this.statusLicense.Id = 95;
            this.statusLicense.Name = "statusLicense";
            this.statusLicense.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusLicense.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.statusLicense_ItemDoubleClick);
            // 
            // statusConnectionStats
            // 
            this.statusConnectionStats.Caption = "0 of 0";
            this.statusConnectionStats.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            this.statusConnectionStats.Glyph = global::App.Web.Pages.ResourceCatalog.ViewFilterActive_16x16;
            this.statusConnectionStats.Id = 96;
            this.statusConnectionStats.Name = "statusConnectionStats";
            this.statusConnectionStats.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bbiActionConnectFolder
            // 
            this.bbiActionConnectFolder.Caption = "Connect all in folder";
            this.bbiActionConnectFolder.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bbiActionConnectFolder.Glyph = global::App.Web.Pages.ResourceCatalog.ActionConnect_16x16;
            this.bbiActionConnectFolder.Id = 97;
            this.bbiActionConnectFolder.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionConnect_32x32;
            this.bbiActionConnectFolder.Name = "bbiActionConnectFolder";
            this.bbiActionConnectFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionConnectFolder_ItemClick);
            // 
            // bbiActionDisconnectFolder
            // 
            this.bbiActionDisconnectFolder.Caption = "Disconnect all in folder";
            this.bbiActionDisconnectFolder.CategoryGuid = new System.Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd");
            this.bbiActionDisconnectFolder.Glyph = global::App.Web.Pages.ResourceCatalog.ActionDisconnect_16x16;
            this.bbiActionDisconnectFolder.Id = 98;
            this.bbiActionDisconnectFolder.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ActionDisconnect_32x32;
            this.bbiActionDisconnectFolder.Name = "bbiActionDisconnectFolder";
            this.bbiActionDisconnectFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActionDisconnectFolder_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "---";
            this.barStaticItem1.CategoryGuid = new System.Guid("3fd30a74-c540-42d7-aa7c-a997a4427c3d");
            this.barStaticItem1.Id = 100;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bbiHelpHomepage
            // 
            this.bbiHelpHomepage.Caption = "gallelia.net Homepage";
            this.bbiHelpHomepage.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
            this.bbiHelpHomepage.Glyph = global::App.Web.Pages.ResourceCatalog.gallelia_16x16;
            this.bbiHelpHomepage.Id = 101;
            this.bbiHelpHomepage.LargeGlyph = global::App.Web.Pages.ResourceCatalog.gallelia_32x32;
            this.bbiHelpHomepage.Name = "bbiHelpHomepage";
            this.bbiHelpHomepage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpHomepage_ItemClick);
            // 
            // bbiHelpCheckForUpdates
            // 
            this.bbiHelpCheckForUpdates.Caption = "Check for Updates";
            this.bbiHelpCheckForUpdates.CategoryGuid = new System.Guid("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b");
            this.bbiHelpCheckForUpdates.Glyph = global::App.Web.Pages.ResourceCatalog.ApplicationDownload_16x16;
            this.bbiHelpCheckForUpdates.Id = 102;
            this.bbiHelpCheckForUpdates.LargeGlyph = global::App.Web.Pages.ResourceCatalog.ApplicationDownload_32x32;
        }
    }
}
