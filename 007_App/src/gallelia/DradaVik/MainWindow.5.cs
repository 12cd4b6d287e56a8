using System;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using Resources;
using CytaTro.Utils;
using UiHelpers;

namespace gallelia.DradaVik
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Fills every caption, icon and hover tip on the ribbon, the backstage view, the dock
        /// panels and the file dialogs. Every ImageIndex below is an index into the image
        /// collections assigned in the first block, so that block has to run before any item gets
        /// an index.
        /// </summary>
        private void InitializeRibbonContent()
        {
            // Small images for ribbon items come from imageCollection_0 and large images from
            // imageCollection_1. The ImageIndex and LargeImageIndex values set later are only
            // meaningful against these two collections.
            RibbonMain.Images = EventHub.Hub.imageCollection_0;
            RibbonMain.LargeImages = EventHub.Hub.imageCollection_1;
            // The backstage view and the dock manager use the same small collection as the ribbon.
            // The 16x16 indices from method_45 therefore resolve the same way in all three places.
            BackstageViewControlMain.Images = EventHub.Hub.imageCollection_0;
            dockManager.Images = EventHub.Hub.imageCollection_0;

            // The window and the ribbon customization form share one application icon, so both
            // show the same image.
            this.Icon = ResourceCatalog.ApplicationIcon;
            RibbonMain.OptionsCustomizationForm.FormIcon = ResourceCatalog.ApplicationIcon;

            // The application button label comes from the same Localizer as the category names
            // below.
            RibbonMain.ApplicationButtonText = Localizer.smethod_0("FILE");

            // Categories are looked up by the fixed Guid each one carries. Only the display Name
            // is replaced. A Guid that does not match a category defined on RibbonMain will not
            // pick up its translated name.
            RibbonMain.Categories[Guid.Parse("dc600cf4-1a12-4fc9-b923-8dc0817d0476")].Name = Localizer.smethod_0("File");
            // The lookup key keeps the '&' marker. StripAccelerator removes it before the text is
            // shown as a category name.
            RibbonMain.Categories[Guid.Parse("bcb94581-1877-421f-bb3e-cc083a3fa1ea")].Name = Localizer.smethod_0("&Edit").StripAccelerator();
            RibbonMain.Categories[Guid.Parse("568c3cb2-08b9-4501-bd18-139a7ddad3cd")].Name = Localizer.smethod_0("Actions");
            RibbonMain.Categories[Guid.Parse("67b48432-3d98-4283-b83c-09e9c70b27b5")].Name = Localizer.smethod_0("View");
            RibbonMain.Categories[Guid.Parse("7e717a45-881c-436b-8c31-a2386f2b79f0")].Name = Localizer.smethod_0("&Ad Hoc").StripAccelerator();
            RibbonMain.Categories[Guid.Parse("48ef0c3e-81a5-4a55-95c9-62143ad30347")].Name = Localizer.smethod_0("Templates");
            RibbonMain.Categories[Guid.Parse("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b")].Name = Localizer.smethod_0("Help");
            RibbonMain.Categories[Guid.Parse("9d0c1b7b-5f1e-44b9-80d6-bdff0933a63c")].Name = Localizer.smethod_0("Credentials");
            RibbonMain.Categories[Guid.Parse("3ff719c9-12f0-4d11-aaeb-5d6a12534f16")].Name = Localizer.smethod_0("Tasks");

            // From here on, most items follow the same pattern: Caption, then Glyph cleared, then
            // ImageIndex. Glyph is set to null so that a designer-assigned image cannot stand in
            // place of the indexed image from the shared collection.
            bsbFileNew.Caption = Localizer.smethod_0("New");
            bsbFileNew.Glyph = null;
            // method_45 receives the bitmap together with a name. Its return value is used
            // directly as an index into imageCollection_0, so it is stored in ImageIndex
            // unchanged.
            bsbFileNew.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileNew_16x16, "FileNew");
            bsbFileOpen.Caption = Localizer.smethod_0("Open");
            bsbFileOpen.Glyph = null;
            bsbFileOpen.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileOpen_16x16, "FileOpen");
            bsbFileClose.Caption = Localizer.smethod_0("Close");
            bsbFileClose.Glyph = null;
            bsbFileClose.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FolderClosed_16x16, "FolderClosed");
            BackstageViewTabSave.Caption = Localizer.smethod_0("Save");
            BackstageViewTabRecent.Caption = Localizer.smethod_0("Recent");
            BackstageViewTabImport.Caption = Localizer.smethod_0("Import");
            BackstageViewTabHelp.Caption = Localizer.smethod_0("Help");
            BackstageViewButtonOptions.Caption = Localizer.smethod_0("&Options").StripAccelerator();
            BackstageViewButtonOptions.Glyph = null;
            BackstageViewButtonOptions.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationOptions_16x16, "ApplicationOptions");
            BackstageViewButtonItemPlugins.Caption = Localizer.smethod_0("Plugins");
            BackstageViewButtonItemPlugins.Glyph = null;
            BackstageViewButtonItemPlugins.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPlugins_16x16, "ApplicationPlugins");
            BackstageViewButtonExit.Caption = Localizer.smethod_0("Exit");
            BackstageViewButtonExit.Glyph = null;
            BackstageViewButtonExit.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationClose_16x16, "ApplicationClose");
            bbiEditProperties.Caption = Localizer.smethod_0("Properties");
            bbiEditProperties.Glyph = null;
            bbiEditProperties.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditProperties_16x16, "EditProperties");
            // Large images follow the same rule as small ones. LargeGlyph is cleared and
            // LargeImageIndex is taken from method_45 with the 32x32 bitmap, to be resolved
            // against imageCollection_1.
            bbiEditProperties.LargeGlyph = null;
            bbiEditProperties.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditProperties_32x32, "EditProperties");
            // The tooltip title is built from separately translated pieces, so that the key names
            // and the closing parenthesis can each be localized. The third text argument is an
            // extra note shown below the description.
            bbiEditProperties.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Edit Properties") + " (" + Localizer.smethod_0("Alt") + " + " + Localizer.smethod_0("Enter") + Localizer.smethod_0(")"), "Opens the property editor of the selected object.", ResourceCatalog.EditProperties_32x32, "Note about bulk-edit: You can also edit multiple objects at once by selecting them in the folder dashboard using Shift and Control - click.", "EditProperties");
            bbiEditDelete.Caption = Localizer.smethod_0("Delete");
            bbiEditDelete.Glyph = null;
            bbiEditDelete.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditDelete_16x16, "EditDelete");
            bbiEditDelete.LargeGlyph = null;
            bbiEditDelete.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditDelete_32x32, "EditDelete");
            // The shortcut text is joined into the title here in the same way as for Edit
            // Properties. An empty string as the fourth argument means no extra note.
            bbiEditDelete.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Delete") + "(" + Localizer.smethod_0("Del") + Localizer.smethod_0(")"), Localizer.smethod_0("Delete the selected object(s)."), ResourceCatalog.EditDelete_32x32, "", "EditDelete");
            bbiEditDuplicate.Caption = Localizer.smethod_0("Duplicate");
            bbiEditDuplicate.Glyph = null;
            bbiEditDuplicate.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditDuplicate_16x16, "EditDuplicate");
            bbiEditDuplicate.LargeGlyph = null;
            bbiEditDuplicate.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditDuplicate_32x32, "EditDuplicate");
            bbiEditDuplicate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Duplicate"), Localizer.smethod_0("Duplicate the selected object."), ResourceCatalog.EditDuplicate_32x32, "", "EditDuplicate");
            bbiEditMoveUp.Caption = Localizer.smethod_0("Move Up");
            bbiEditMoveUp.Glyph = null;
            bbiEditMoveUp.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditMoveUp_16x16, "EditMoveUp");
            bbiEditMoveUp.LargeGlyph = null;
            bbiEditMoveUp.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditMoveUp_32x32, "EditMoveUp");
            bbiEditMoveUp.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Move Up") + " (" + Localizer.smethod_0("Ctrl") + " + " + Localizer.smethod_0("Page Up") + Localizer.smethod_0(")"), Localizer.smethod_0("Move the selected object one position up."), ResourceCatalog.EditMoveUp_32x32, "", "EditMoveUp");
            bbiEditMoveDown.Caption = Localizer.smethod_0("Move Down");
            bbiEditMoveDown.Glyph = null;
            bbiEditMoveDown.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditMoveDown_16x16, "EditMoveDown");
            bbiEditMoveDown.LargeGlyph = null;
            bbiEditMoveDown.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditMoveDown_32x32, "EditMoveDown");
            bbiEditMoveDown.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Move Down") + " (" + Localizer.smethod_0("Ctrl") + " + " + Localizer.smethod_0("Page Down") + Localizer.smethod_0(")"), Localizer.smethod_0("Move the selected object one position down."), ResourceCatalog.EditMoveDown_32x32, "", "EditMoveDown");
            bbiEditAddFolder.Caption = Localizer.smethod_0("Folder");
            bbiEditAddFolder.Glyph = null;
            bbiEditAddFolder.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FolderClosed_16x16, "FolderClosed");
            bbiEditAddFolder.LargeGlyph = null;
            bbiEditAddFolder.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FolderClosed_32x32, "FolderClosed");
            // Ctrl comes from the Localizer, and so does the literal " + 0)" tail with the digit
            // key.
            bbiEditAddFolder.SuperTip = ToolTipFactory.CreateToolTip("Folder (" + Localizer.smethod_0("Ctrl") + Localizer.smethod_0(" + 0)"), Localizer.smethod_0("Create a new folder."), ResourceCatalog.FolderClosed_32x32, "", "FolderClosed");
            bbiEditAddCredential.Caption = Localizer.smethod_0("&Credential").StripAccelerator();
            bbiEditAddCredential.Glyph = null;
            bbiEditAddCredential.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageCredential_16x16, "PageCredential");
            bbiEditAddCredential.LargeGlyph = null;
            bbiEditAddCredential.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageCredential_32x32, "PageCredential");
            bbiEditAddCredential.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("&Credential").StripAccelerator(), Localizer.smethod_0("Create a new Credential object."), ResourceCatalog.PageCredential_32x32, Localizer.smethod_0("You can assign credentials to folders and connections (where credentials are supported)."), "PageCredential");
            bbiEditSort.Caption = Localizer.smethod_0("Sort");
            bbiEditSort.Glyph = null;
            bbiEditSort.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditSort_16x16, "EditSort");
            bbiEditSort.LargeGlyph = null;
            bbiEditSort.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditSort_32x32, "EditSort");
            // string.Format places the translated Sort, Ctrl and Shift words into a fixed pattern.
            // The key order in the pattern stays the same in every language.
            bbiEditSort.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + 0)", Localizer.smethod_0("Sort"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Sort objects in the current folder using the default sort order defined in the sort settings."), ResourceCatalog.EditSort_32x32, Localizer.smethod_0("Use the drop down menu to apply a custom sort order and/or apply to subfolders."), "EditSort");
            bciEditSortApplyToSubfolders.Caption = Localizer.smethod_0("&Apply to subfolders");
            // AppendTripleDots adds the ellipsis after translation. The lookup key therefore stays
            // free of dots, and the same key also serves captions that have no ellipsis.
            bbiEditSortSettings.Caption = Localizer.smethod_0("Custom Sort").AppendTripleDots();
            bbiActionConnect.Caption = Localizer.smethod_0("Connect");
            bbiActionConnect.Glyph = null;
            bbiActionConnect.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            bbiActionConnect.LargeGlyph = null;
            bbiActionConnect.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnect_32x32, "ActionConnect");
            // The function key is part of the format pattern and is not translated. Only the
            // modifier name Ctrl goes through the Localizer.
            bbiActionConnect.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + F5)", Localizer.smethod_0("Connect"), Localizer.smethod_0("Ctrl")), Localizer.smethod_0("Connect to the currently selected connection(s)."), ResourceCatalog.ActionConnect_32x32, "", "ActionConnect");
            bbiActionDisconnect.Caption = Localizer.smethod_0("Disconnect");
            bbiActionDisconnect.Glyph = null;
            bbiActionDisconnect.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionDisconnect_16x16, "ActionDisconnect");
            bbiActionDisconnect.LargeGlyph = null;
            bbiActionDisconnect.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionDisconnect_32x32, "ActionDisconnect");
            bbiActionDisconnect.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + F6)", Localizer.smethod_0("Disconnect"), Localizer.smethod_0("Ctrl")), Localizer.smethod_0("Disconnect the currently selected connection(s)."), ResourceCatalog.ActionDisconnect_32x32, "", "ActionDisconnect");
            bbiActionReconnect.Caption = Localizer.smethod_0("Reconnect");
            bbiActionReconnect.Glyph = null;
            bbiActionReconnect.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionReconnect_16x16, "ActionReconnect");
            bbiActionReconnect.LargeGlyph = null;
            bbiActionReconnect.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionReconnect_32x32, "ActionReconnect");
            bbiActionReconnect.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + R)", Localizer.smethod_0("Reconnect"), Localizer.smethod_0("Ctrl")), Localizer.smethod_0("Reconnect the currently selected connection(s)."), ResourceCatalog.ActionReconnect_32x32, "", "ActionReconnect");
            bsiActionConnectWithOptions.Caption = Localizer.smethod_0("Connect with Options");
            bsiActionConnectWithOptions.Glyph = null;
            bsiActionConnectWithOptions.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnectWithOptions_16x16, "ActionConnectWithOptions");
            bsiActionConnectWithOptions.LargeGlyph = null;
            bsiActionConnectWithOptions.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnectWithOptions_32x32, "ActionConnectWithOptions");
            // The extra note passed to this tooltip is the only text that tells the user to run
            // Connect from the popup menu.
            bsiActionConnectWithOptions.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Connect with Options"), Localizer.smethod_0("Allows you to override certain features temporarily (such as Window Mode) without modifying the connection properties."), ResourceCatalog.ActionConnectWithOptions_32x32, Localizer.smethod_0("In order to connect with options you need to execute the 'Connect' command from the 'Connect with Options' popup menu!"), "ActionConnectWithOptions");
            bbiConnectWithOptionsConnect.Caption = Localizer.smethod_0("Connect");
            bbiConnectWithOptionsConnect.Glyph = null;
            // The Connect and Connect Ad Hoc entries in the popup reuse the ActionConnect image,
            // so method_45 is called again with the same bitmap and name.
            bbiConnectWithOptionsConnect.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            bbiConnectWithOptionsConnectAdHoc.Caption = Localizer.smethod_0("Connect Ad Hoc");
            bbiConnectWithOptionsConnectAdHoc.Glyph = null;
            bbiConnectWithOptionsConnectAdHoc.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            bciConnectWithOptionsPromptForCreds.Caption = Localizer.smethod_0("Prompt for Credential");
            bciConnectWithOptionsPromptForCreds.Glyph = null;
            bciConnectWithOptionsPromptForCreds.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageCredential_16x16, "PageCredential");
            bciConnectWithOptionsEmbedded.Caption = Localizer.smethod_0("Embedded");
            bciConnectWithOptionsEmbedded.Glyph = null;
            bciConnectWithOptionsEmbedded.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionEmbed_16x16, "ActionEmbed");
            bciConnectWithOptionsEmbedded.LargeGlyph = null;
            bciConnectWithOptionsEmbedded.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionEmbed_32x32, "ActionEmbed");
            bciConnectWithOptionsExternal.Caption = Localizer.smethod_0("External");
            bciConnectWithOptionsExternal.Glyph = null;
            bciConnectWithOptionsExternal.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionActivateWindow_16x16, "ActionActivateWindow");
            bciConnectWithOptionsExternal.LargeGlyph = null;
            bciConnectWithOptionsExternal.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionActivateWindow_32x32, "ActionActivateWindow");
            bciConnectWithOptionsFullScreen.Caption = Localizer.smethod_0("Full Screen");
            bciConnectWithOptionsFullScreen.Glyph = null;
            bciConnectWithOptionsFullScreen.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionFullScreen_16x16, "ActionFullScreen");
            bciConnectWithOptionsFullScreen.LargeGlyph = null;
            bciConnectWithOptionsFullScreen.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionFullScreen_32x32, "ActionFullScreen");
            bbiViewNavigation.Caption = Localizer.smethod_0("&Navigation").StripAccelerator();
            bbiViewNavigation.Glyph = null;
            bbiViewNavigation.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageNavigation_16x16, "PageNavigation");
            bbiViewNavigation.LargeGlyph = null;
            bbiViewNavigation.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageNavigation_32x32, "PageNavigation");
            bbiViewNavigation.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + N)", Localizer.smethod_0("&Navigation"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Show and activate the Navigation panel."), ResourceCatalog.PageNavigation_32x32, "", "PageNavigation");
            bbiViewDashboard.Caption = Localizer.smethod_0("Dashboard");
            bbiViewDashboard.Glyph = null;
            bbiViewDashboard.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageDashboard_16x16, "PageDashboard");
            bbiViewDashboard.LargeGlyph = null;
            bbiViewDashboard.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageDashboard_32x32, "PageDashboard");
            bbiViewDashboard.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + D)", Localizer.smethod_0("Dashboard"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Show and activate the Dashboard panel."), ResourceCatalog.PageDashboard_32x32, "", "PageDashboard");
            bbiViewOther.Caption = Localizer.smethod_0("Other Panels");
            bbiViewOther.Glyph = null;
            bbiViewOther.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPanels_16x16, "ApplicationPanels");
            bbiViewOther.LargeGlyph = null;
            bbiViewOther.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPanels_32x32, "ApplicationPanels");
            bbiViewOther.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Other Panels"), Localizer.smethod_0("Shows a drop down menu with all the other available panel."), ResourceCatalog.ApplicationPanels_32x32, "", "ApplicationPanels");
            bbiViewProperties.Caption = Localizer.smethod_0("Properties");
            bbiViewProperties.Glyph = null;
            bbiViewProperties.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPanelProperties_16x16, "ApplicationPanelProperties");
            bbiViewProperties.LargeGlyph = null;
            bbiViewProperties.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPanelProperties_32x32, "ApplicationPanelProperties");
            bbiViewProperties.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} (F4)", Localizer.smethod_0("Properties")), Localizer.smethod_0("Show and activate the Properties panel."), ResourceCatalog.ApplicationPanelProperties_32x32, "", "ApplicationPanelProperties");
            bbiViewNotes.Caption = Localizer.smethod_0("Notes");
            bbiViewNotes.Glyph = null;
            bbiViewNotes.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageNotes_16x16, "PageNotes");
            bbiViewNotes.LargeGlyph = null;
            bbiViewNotes.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageNotes_32x32, "PageNotes");
            bbiViewNotes.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + F4)", Localizer.smethod_0("Notes"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Show and activate the Notes panel."), ResourceCatalog.PageNotes_32x32, "", "PageNotes");
            bbiViewCredentials.Caption = Localizer.smethod_0("Credentials");
            bbiViewCredentials.Glyph = null;
            bbiViewCredentials.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageCredential_16x16, "PageCredential");
            bbiViewCredentials.LargeGlyph = null;
            bbiViewCredentials.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageCredential_32x32, "PageCredential");
            bbiViewCredentials.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + C)", Localizer.smethod_0("Credentials"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Show and activate the Credentials panel."), ResourceCatalog.PageCredential_32x32, "", "PageCredential");
            bbiViewTasks.Caption = Localizer.smethod_0("Tasks");
            bbiViewTasks.Glyph = null;
            bbiViewTasks.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageTasks_16x16, "PageTasks");
            bbiViewTasks.LargeGlyph = null;
            bbiViewTasks.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageTasks_32x32, "PageTasks");
            bbiViewTasks.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + T)", Localizer.smethod_0("Tasks"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Show and activate the Tasks panel."), ResourceCatalog.PageTasks_32x32, "", "PageTasks");
            bbiViewLog.Caption = Localizer.smethod_0("Log");
            bbiViewLog.Glyph = null;
            bbiViewLog.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationLog_16x16, "ApplicationLog");
            bbiViewLog.LargeGlyph = null;
            bbiViewLog.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationLog_32x32, "ApplicationLog");
            bbiViewLog.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + L)", Localizer.smethod_0("Log"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Show and activate the Log panel."), ResourceCatalog.ApplicationLog_32x32, "", "ApplicationLog");
            bbiEditMoveTo.Caption = Localizer.smethod_0("Move to").AppendTripleDots();
            bbiEditMoveTo.Glyph = null;
            bbiEditMoveTo.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditMoveTo_16x16, "EditMoveTo");
            bbiEditMoveTo.LargeGlyph = null;
            bbiEditMoveTo.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditMoveTo_32x32, "EditMoveTo");
            // The title reuses the ellipsis form of the caption, so the tooltip heading matches
            // the visible button text.
            bbiEditMoveTo.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + M)", Localizer.smethod_0("Move to").AppendTripleDots(), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Move the selected object(s) to another folder."), ResourceCatalog.EditMoveTo_32x32, "", "EditMoveTo");
            rgViewSkinChooser.Caption = Localizer.smethod_0("Skins");
            bsiViewColorScheme.Caption = Localizer.smethod_0("Color Scheme");
            bsiViewColorScheme.Glyph = null;
            bsiViewColorScheme.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.SkinsColorScheme_16x16, "SkinsColorScheme");
            bsiViewColorScheme.LargeGlyph = null;
            bsiViewColorScheme.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.SkinsColorScheme_32x32, "SkinsColorScheme");
            bsiViewColorScheme.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Color Scheme"), Localizer.smethod_0("Some themes additionally support different color schemes."), ResourceCatalog.SkinsColorScheme_32x32, "", "SkinsColorScheme");
            bbiFileNew.Caption = Localizer.smethod_0("New");
            bbiFileNew.Glyph = null;
            bbiFileNew.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileNew_16x16, "FileNew");
            bbiFileNew.LargeGlyph = null;
            bbiFileNew.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileNew_32x32, "FileNew");
            bbiFileNew.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + N)", Localizer.smethod_0("New DradaVik Document"), Localizer.smethod_0("Ctrl")), Localizer.smethod_0("Creates a new DradaVik document which can store Tasks, Credentials and Connections."), ResourceCatalog.FileNew_32x32, "", "FileNew");
            bbiFileOpen.Caption = Localizer.smethod_0("Open");
            bbiFileOpen.Glyph = null;
            bbiFileOpen.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileOpen_16x16, "FileOpen");
            bbiFileOpen.LargeGlyph = null;
            bbiFileOpen.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileOpen_32x32, "FileOpen");
            bbiFileOpen.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + O)", Localizer.smethod_0("Open File"), Localizer.smethod_0("Ctrl")), Localizer.smethod_0("Click to open an existing DradaVik Document. You can also open a file of a supported type for import."), ResourceCatalog.FileOpen_32x32, "", "FileOpen");
            bbiFileClose.Caption = Localizer.smethod_0("Close");
            bbiFileClose.Glyph = null;
            bbiFileClose.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileClose_16x16, "FileClose");
            bbiFileClose.LargeGlyph = null;
            bbiFileClose.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileClose_32x32, "FileClose");
            bbiFileClose.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + F4)", Localizer.smethod_0("Close Document"), Localizer.smethod_0("Ctrl")), Localizer.smethod_0("Closes the currently selected DradaVik Document."), ResourceCatalog.FileClose_32x32, "", "FileClose");
            bbiFileSave.Caption = Localizer.smethod_0("Save");
            bbiFileSave.Glyph = null;
            bbiFileSave.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileSave_16x16, "FileSave");
            bbiFileSave.LargeGlyph = null;
            bbiFileSave.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileSave_32x32, "FileSave");
            bbiFileSave.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + S)", Localizer.smethod_0("Save Document"), Localizer.smethod_0("Ctrl")), Localizer.smethod_0("Saves the currently selected DradaVik Document."), ResourceCatalog.FileSave_32x32, "", "FileSave");
            // The accelerator is stripped first and the ellipsis added second, giving the plain
            // caption followed by dots.
            bbiFileSaveAs.Caption = Localizer.smethod_0("&Save As").StripAccelerator().AppendTripleDots();
            bbiFileSaveAs.Glyph = null;
            bbiFileSaveAs.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileSaveAs_16x16, "FileSaveAs");
            bbiFileSaveAs.LargeGlyph = null;
            bbiFileSaveAs.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileSaveAs_32x32, "FileSaveAs");
            bsiDataImport.Caption = Localizer.smethod_0("Import");
            bsiDataImport.Glyph = null;
            bsiDataImport.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileImport_16x16, "FileImport");
            bsiDataImport.LargeGlyph = null;
            bsiDataImport.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileImport_32x32, "FileImport");
            bsiDataExport.Caption = Localizer.smethod_0("Export");
            bsiDataExport.Glyph = null;
            bsiDataExport.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileExport_16x16, "FileExport");
            bsiDataExport.LargeGlyph = null;
            bsiDataExport.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileExport_32x32, "FileExport");
            bbiViewOptions.Caption = Localizer.smethod_0("&Options").StripAccelerator();
            bbiViewOptions.Glyph = null;
            bbiViewOptions.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationOptions_16x16, "ApplicationOptions");
            bbiViewOptions.LargeGlyph = null;
            bbiViewOptions.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationOptions_32x32, "ApplicationOptions");
            bbiViewOptions.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("&Options").StripAccelerator(), Localizer.smethod_0("Edit the application settings."), ResourceCatalog.ApplicationOptions_32x32, "", "ApplicationOptions");
            bbiFileSaveAll.Caption = Localizer.smethod_0("Save All");
            bbiFileSaveAll.Glyph = null;
            bbiFileSaveAll.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileSaveAll_16x16, "FileSaveAll");
            bbiFileSaveAll.LargeGlyph = null;
            bbiFileSaveAll.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileSaveAll_32x32, "FileSaveAll");
            bbiFileSaveAll.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + S)", Localizer.smethod_0("Save All Documents"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Save all open DradaVik Documents."), ResourceCatalog.FileSaveAll_32x32, "", "FileSaveAll");
            bbiFileMerge.Caption = Localizer.smethod_0("Merge and Save");
            bbiFileMerge.Glyph = null;
            // Merge and Save reuses the FileSave images, so its icon matches the Save button.
            bbiFileMerge.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileSave_16x16, "FileSave");
            bbiFileMerge.LargeGlyph = null;
            bbiFileMerge.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileSave_32x32, "FileSave");
            bbiEditSetAsDefaultSetting.Caption = Localizer.smethod_0("Copy to Default Settings");
            bbiEditSetAsDefaultSetting.Glyph = null;
            bbiEditSetAsDefaultSetting.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditCopyToDefault_16x16, "EditCopyToDefault");
            bbiEditSetAsDefaultSetting.LargeGlyph = null;
            bbiEditSetAsDefaultSetting.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditCopyToDefault_32x32, "EditCopyToDefault");
            bbiEditSetAsDefaultSetting.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Copy to Default Settings"), Localizer.smethod_0("Use the configuration of the current selection and copy them to the default settings."), ResourceCatalog.EditCopyToDefault_32x32, Localizer.smethod_0("This feature can be used to quickly switch between different settings."), "EditCopyToDefault");
            bbiHelpLocal.Caption = Localizer.smethod_0("Help");
            bbiHelpLocal.Glyph = null;
            bbiHelpLocal.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.Help_16x16, "Help");
            bbiHelpLocal.LargeGlyph = null;
            bbiHelpLocal.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.Help_32x32, "Help");
            bbiHelpLocal.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Help").StripAccelerator(), Localizer.smethod_0("Open the Help file."), ResourceCatalog.Help_32x32, "", "Help");
            bsiActionChange.Caption = Localizer.smethod_0("Change");
            bsiActionChange.Glyph = null;
            bsiActionChange.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionChange_16x16, "ActionChange");
            bsiActionChange.LargeGlyph = null;
            bsiActionChange.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionChange_32x32, "ActionChange");
            bsiActionChange.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Change"), Localizer.smethod_0("Allows you to change certain features while connected without modifying the connection settings."), ResourceCatalog.ActionChange_32x32, Localizer.smethod_0("These changes are not saved to the connection settings and are gone as soon as you disconnect!"), "ActionChange");
            bbiChangeEmbedded.Caption = Localizer.smethod_0("Embedded");
            bbiChangeEmbedded.Glyph = null;
            bbiChangeEmbedded.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionEmbed_16x16, "ActionEmbed");
            bbiChangeEmbedded.LargeGlyph = null;
            bbiChangeEmbedded.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionEmbed_32x32, "ActionEmbed");
            bbiChangeExternal.Caption = Localizer.smethod_0("External");
            bbiChangeExternal.Glyph = null;
            bbiChangeExternal.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionActivateWindow_16x16, "ActionActivateWindow");
            bbiChangeExternal.LargeGlyph = null;
            bbiChangeExternal.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionActivateWindow_32x32, "ActionActivateWindow");
            bbiChangeFullScreen.Caption = Localizer.smethod_0("Full Screen");
            bbiChangeFullScreen.Glyph = null;
            bbiChangeFullScreen.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionFullScreen_16x16, "ActionFullScreen");
            bbiChangeFullScreen.LargeGlyph = null;
            bbiChangeFullScreen.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionFullScreen_32x32, "ActionFullScreen");
            // The caption format gets two spaces in place of {0}, while the tooltip title built
            // below gets a single space. If one of these is changed, keep the two separator
            // strings apart.
            bbiActionScreenshotSave.Caption = Localizer.smethod_1("Save{0}Screenshot", new object[]
            {
                "  "
            });
            bbiActionScreenshotSave.Glyph = null;
            bbiActionScreenshotSave.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionSaveScreenshot_16x16, "ActionSaveScreenshot");
            bbiActionScreenshotSave.LargeGlyph = null;
            bbiActionScreenshotSave.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionSaveScreenshot_32x32, "ActionSaveScreenshot");
            // This is the same format key as the caption above, but with a single space as the
            // argument.
            bbiActionScreenshotSave.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_1("Save{0}Screenshot", new object[]
            {
                " "
            }), Localizer.smethod_0("Saves a .PNG screenshot of the current connection to a file either in the Pictures folder or a predefined folder (if specified in the settings)."), ResourceCatalog.ActionSaveScreenshot_32x32, Localizer.smethod_0("Some connection types (such as Remote Desktop) must be visible in order to obtain a screenshot."), "ActionSaveScreenshot");
            bbiActionScreenshotFolder.Caption = Localizer.smethod_0("&Open in Explorer").StripAccelerator();
            bbiActionScreenshotFolder.Glyph = null;
            bbiActionScreenshotFolder.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FolderOpened_16x16, "FolderOpened");
            bbiActionScreenshotSettings.Caption = Localizer.smethod_0("Settings").AppendTripleDots();
            // This item uses the same two-space and one-space split between caption and tooltip
            // title as the screenshot item.
            bbiActionSendClipboardText.Caption = Localizer.smethod_1("Type{0}Clipboard", new object[]
            {
                "  "
            });
            bbiActionSendClipboardText.Glyph = null;
            bbiActionSendClipboardText.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionTypeClipboard_16x16, "ActionTypeClipboard");
            bbiActionSendClipboardText.LargeGlyph = null;
            bbiActionSendClipboardText.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionTypeClipboard_32x32, "ActionTypeClipboard");
            bbiActionSendClipboardText.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_1("Type{0}Clipboard", new object[]
            {
                " "
            }), Localizer.smethod_0("Sends the text in the clipboard as keystrokes to the connection using the local keyboard. Useful for Terminal connections or Hyper-V connections or if clipboard sharing is disabled."), ResourceCatalog.ActionTypeClipboard_32x32, Localizer.smethod_0("While the clipboard text is sent, do not press any key on your keyboard and do not change the focused window!"), "ActionTypeClipboard");
            bbiActionScreenshotToClipboard.Caption = Localizer.smethod_0("Screenshot to Clipboard");
            bbiActionScreenshotToClipboard.Glyph = null;
            bbiActionScreenshotToClipboard.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionScreenshotToClipboard_16x16, "ActionScreenshotToClipboard");
            bbiActionScreenshotToClipboard.LargeGlyph = null;
            bbiActionScreenshotToClipboard.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionScreenshotToClipboard_32x32, "ActionScreenshotToClipboard");
            bbiActionScreenshotToClipboard.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Screenshot to Clipboard"), Localizer.smethod_0("Copies a screenshot of the current connection to clipboard."), ResourceCatalog.ActionScreenshotToClipboard_32x32, Localizer.smethod_0("Some connection types (such as Remote Desktop) must be visible in order to obtain a screenshot."), "ActionScreenshotToClipboard");
            // The clipboard username and password items below follow the same caption and tooltip
            // separator rule.
            bbiClipboardUsername.Caption = Localizer.smethod_1("Copy{0}Username", new object[]
            {
                "  "
            });
            bbiClipboardUsername.Glyph = null;
            bbiClipboardUsername.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.CredentialCopyUsername_16x16, "CredentialCopyUsername");
            bbiClipboardUsername.LargeGlyph = null;
            bbiClipboardUsername.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.CredentialCopyUsername_32x32, "CredentialCopyUsername");
            bbiClipboardUsername.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_1("Copy{0}Username", new object[]
            {
                " "
            }), Localizer.smethod_0("Copy the username of the selected credential to the clipboard."), ResourceCatalog.CredentialCopyUsername_32x32, "", "CredentialCopyUsername");
            bbiClipboardPassword.Caption = Localizer.smethod_1("Copy{0}Password", new object[]
            {
                "  "
            });
            bbiClipboardPassword.Glyph = null;
            bbiClipboardPassword.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.CredentialCopyPassword_16x16, "CredentialCopyPassword");
            bbiClipboardPassword.LargeGlyph = null;
            bbiClipboardPassword.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.CredentialCopyPassword_32x32, "CredentialCopyPassword");
            bbiClipboardPassword.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_1("Copy{0}Password", new object[]
            {
                " "
            }), Localizer.smethod_0("Copy the password of the selected credential to the clipboard."), ResourceCatalog.CredentialCopyPassword_32x32, "", "CredentialCopyPassword");
            bbiTaskExecuteCommand.Caption = Localizer.smethod_0("Execute Task");
            bbiTaskExecuteCommand.Glyph = null;
            bbiTaskExecuteCommand.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionTaskExecute_16x16, "ActionTaskExecute");
            bbiTaskExecuteCommand.LargeGlyph = null;
            bbiTaskExecuteCommand.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionTaskExecute_32x32, "ActionTaskExecute");
            bbiTaskExecuteCommand.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Execute Task"), Localizer.smethod_0("Execute the selected task."), ResourceCatalog.ActionTaskExecute_32x32, Localizer.smethod_0("The task will be executed locally in context of the current selection (visible on the Task panel)."), "ActionTaskExecute");
            bsiTaskFavoritesCommand.Caption = Localizer.smethod_0("Command Tasks");
            bsiTaskFavoritesCommand.Glyph = null;
            bsiTaskFavoritesCommand.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionCommandTaskFavorites_16x16, "ActionCommandTaskFavorites");
            bsiTaskFavoritesCommand.LargeGlyph = null;
            bsiTaskFavoritesCommand.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionCommandTaskFavorites_32x32, "ActionCommandTaskFavorites");
            bsiTaskFavoritesCommand.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Command Tasks"), Localizer.smethod_0("This drop down shows all command tasks configured as favorite task."), ResourceCatalog.ActionCommandTaskFavorites_32x32, "ActionCommandTaskFavorites", "");
            // Only a tooltip is set for this edit item. Its caption and image are not assigned
            // here.
            beiAdHoc.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + A)", Localizer.smethod_0("Connect Ad Hoc"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift")), Localizer.smethod_0("Ad hoc connections are temporary and cleaned up automatically when disconnected. You can use drag and drop and move ad hoc connections to your documents to keep them."), ResourceCatalog.ActionConnect_32x32, "ActionConnect", "");
            bbiAdHoc.Caption = Localizer.smethod_0("Connect Ad Hoc");
            bbiAdHoc.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Connect Ad Hoc"), Localizer.smethod_0("Click or use Ctrl + Enter to connect to the previously selected connection type or template. Click the split button to show a list of all connection types and templates."), ResourceCatalog.ActionConnect_32x32, Localizer.smethod_0("Ad hoc connections are temporary and cleaned up automatically when disconnected. You can use drag and drop and move ad hoc connections to your documents to keep them."), "ActionConnect");
            BarStaticItemAdHocDefault.Caption = Localizer.smethod_0("Ad Hoc using Default Settings");
            BarStaticItemAdHocTemplate.Caption = Localizer.smethod_0("Ad Hoc using Templates");
            bsiAddCredentials.Caption = Localizer.smethod_0("&Add").StripAccelerator();
            bsiAddCredentials.Glyph = null;
            bsiAddCredentials.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bsiAddCredentials.LargeGlyph = null;
            bsiAddCredentials.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bsiAddTasks.Caption = Localizer.smethod_0("&Add").StripAccelerator();
            bsiAddTasks.Glyph = null;
            bsiAddTasks.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bsiAddTasks.LargeGlyph = null;
            bsiAddTasks.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bbiLicense.Caption = Localizer.smethod_0("License");
            bbiLicense.Glyph = null;
            bbiLicense.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageLicense_16x16, "PageLicense");
            bbiLicense.LargeGlyph = null;
            bbiLicense.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageLicense_32x32, "PageLicense");
            bbiLicense.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("License"), Localizer.smethod_0("Shows the license dialog to enter or change your license settings."), ResourceCatalog.PageLicense_32x32, "", "PageLicense");
            // Status bar items have no large image, so only the small Glyph and ImageIndex are
            // set.
            statusLicense.Glyph = null;
            statusLicense.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageLicense_16x16, "PageLicense");
            // The shareware limits quoted in this tooltip are text only. Nothing in this method
            // enforces them.
            statusLicense.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("License"), Localizer.smethod_0("This section shows your current license. The free 'Shareware Mode' allows up to 10 connections, up to 10 credentials and 1 document."), ResourceCatalog.PageLicense_32x32, Localizer.smethod_0("You can double-click this section to open the license dialog."), "");
            statusConnectionStats.Glyph = null;
            statusConnectionStats.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ViewFilterActive_16x16, "ViewFilterActive");
            statusConnectionStats.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Active Connections"), Localizer.smethod_0("This section shows the number of active connections and the number of overall connections."), ResourceCatalog.ViewFilterActive_32x32, "", "ViewFilterActive");
            bbiActionConnectFolder.Caption = Localizer.smethod_0("Connect All in Folder");
            bbiActionConnectFolder.Glyph = null;
            bbiActionConnectFolder.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            bbiActionConnectFolder.LargeGlyph = null;
            bbiActionConnectFolder.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnect_32x32, "ActionConnect");
            bbiActionDisconnectFolder.Caption = Localizer.smethod_0("Disconnect All in Folder");
            bbiActionDisconnectFolder.Glyph = null;
            bbiActionDisconnectFolder.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionDisconnect_16x16, "ActionDisconnect");
            bbiActionDisconnectFolder.LargeGlyph = null;
            bbiActionDisconnectFolder.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionDisconnect_32x32, "ActionDisconnect");
            bbiHelpHomepage.Caption = Localizer.smethod_0("gallelia.net Web Site");
            bbiHelpHomepage.Glyph = null;
            bbiHelpHomepage.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.gallelia_16x16, "gallelia");
            bbiHelpHomepage.LargeGlyph = null;
            bbiHelpHomepage.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.gallelia_32x32, "gallelia");
            bbiHelpHomepage.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("gallelia.net Web Site"), Localizer.smethod_0("Click to open our company homepage."), ResourceCatalog.gallelia_32x32, "", "gallelia");
            bbiHelpCheckForUpdates.Caption = Localizer.smethod_0("&Check for Updates").StripAccelerator();
            bbiHelpCheckForUpdates.Glyph = null;
            bbiHelpCheckForUpdates.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationDownload_16x16, "ApplicationDownload");
            bbiHelpCheckForUpdates.LargeGlyph = null;
            bbiHelpCheckForUpdates.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationDownload_32x32, "ApplicationDownload");
            bbiHelpCheckForUpdates.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("&Check for Updates").StripAccelerator(), Localizer.smethod_0("Click to check if a new version is available."), ResourceCatalog.ApplicationDownload_32x32, "", "ApplicationDownload");
            bbiHelpOnline.Caption = Localizer.smethod_0("Online Help");
            bbiHelpOnline.Glyph = null;
            bbiHelpOnline.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpOnline_16x16, "HelpOnline");
            bbiHelpOnline.LargeGlyph = null;
            bbiHelpOnline.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpOnline_32x32, "HelpOnline");
            bbiHelpOnline.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Online Help"), Localizer.smethod_0("Click to open the online help in your browser."), ResourceCatalog.HelpOnline_32x32, "", "HelpOnline");
            bbiHelpSupport.Caption = Localizer.smethod_0("Support");
            bbiHelpSupport.Glyph = null;
            bbiHelpSupport.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpSupport_16x16, "HelpSupport");
            bbiHelpSupport.LargeGlyph = null;
            bbiHelpSupport.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpSupport_32x32, "HelpSupport");
            bbiHelpSupport.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Support"), Localizer.smethod_0("Click to visit our online support forums and knowledge base."), ResourceCatalog.HelpSupport_32x32, "", "HelpSupport");
            bbiHelpContact.Caption = Localizer.smethod_0("Contact");
            bbiHelpContact.Glyph = null;
            bbiHelpContact.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpContact_16x16, "HelpContact");
            bbiHelpContact.LargeGlyph = null;
            bbiHelpContact.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpContact_32x32, "HelpContact");
            bbiHelpContact.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Contact"), Localizer.smethod_0("Click to contact us by email."), ResourceCatalog.HelpContact_32x32, "", "HelpContact");
            bbiHelpGettingStarted.Caption = Localizer.smethod_0("Getting Started");
            bbiHelpGettingStarted.Glyph = null;
            bbiHelpGettingStarted.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpGettingStarted_16x16, "HelpGettingStarted");
            bbiHelpGettingStarted.LargeGlyph = null;
            bbiHelpGettingStarted.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpGettingStarted_32x32, "HelpGettingStarted");
            bbiHelpGettingStarted.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Getting Started"), Localizer.smethod_0("Click to open the Getting Started page."), ResourceCatalog.HelpGettingStarted_32x32, "", "HelpGettingStarted");
            bbiHelpHowTo.Caption = Localizer.smethod_0("Tutorials");
            bbiHelpHowTo.Glyph = null;
            bbiHelpHowTo.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpTutorials_16x16, "HelpTutorials");
            bbiHelpHowTo.LargeGlyph = null;
            bbiHelpHowTo.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpTutorials_32x32, "HelpTutorials");
            bbiHelpHowTo.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Tutorials"), Localizer.smethod_0("Click to open the DradaVik tutorials."), ResourceCatalog.HelpTutorials_32x32, "", "HelpTutorials");
            bbiHelpAbout.Caption = Localizer.smethod_0("About DradaVik");
            bbiHelpAbout.Glyph = null;
            bbiHelpAbout.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.StatusInformation_16x16, "StatusInformation");
            bbiHelpAbout.LargeGlyph = null;
            bbiHelpAbout.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.StatusInformation_32x32, "StatusInformation");
            // The title "DradaVik" is passed without the Localizer, so it reads the same in every
            // language.
            bbiHelpAbout.SuperTip = ToolTipFactory.CreateToolTip("DradaVik", Localizer.smethod_0("About DradaVik"), ResourceCatalog.StatusInformation_32x32, "", "StatusInformation");
            bbiViewTabPrevious.Caption = Localizer.smethod_0("Select Previous");
            bbiViewTabPrevious.Glyph = null;
            bbiViewTabPrevious.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ViewTabPrevious_16x16, "ViewTabPrevious");
            bbiViewTabPrevious.LargeGlyph = null;
            bbiViewTabPrevious.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ViewTabPrevious_32x32, "ViewTabPrevious");
            // This format pattern takes four translated parts: the label, two modifier names and
            // the page key name.
            bbiViewTabPrevious.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + {3})", Localizer.smethod_0("Select Previous Tab"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift"), Localizer.smethod_0("Page Up")), Localizer.smethod_0("Selects the next tab left from the currently active tab."), ResourceCatalog.ViewTabPrevious_32x32, "", "ViewTabPrevious");
            bbiViewTabNext.Caption = Localizer.smethod_0("Select Next");
            bbiViewTabNext.Glyph = null;
            bbiViewTabNext.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ViewTabNext_16x16, "ViewTabNext");
            bbiViewTabNext.LargeGlyph = null;
            bbiViewTabNext.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ViewTabNext_32x32, "ViewTabNext");
            bbiViewTabNext.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + {3})", Localizer.smethod_0("Select Next Tab"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift"), Localizer.smethod_0("Page Down")), Localizer.smethod_0("Selects the next tab right from the currently active tab."), ResourceCatalog.ViewTabNext_32x32, "", "ViewTabNext");
            bsiEditAddNewTemplate.Caption = Localizer.smethod_0("Add New Template");
            bsiEditAddNewTemplate.Glyph = null;
            bsiEditAddNewTemplate.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditNewTemplate_16x16, "EditNewTemplate");
            bsiEditAddNewTemplate.LargeGlyph = null;
            bsiEditAddNewTemplate.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditNewTemplate_32x32, "EditNewTemplate");
            bsiEditAddNewTemplate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Add New Template"), Localizer.smethod_0("Create a new template connection."), ResourceCatalog.EditNewTemplate_32x32, "", "EditNewTemplate");
            bciViewTabScan.Caption = Localizer.smethod_0("Tab Scan");
            bciViewTabScan.Glyph = null;
            bciViewTabScan.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageTabScan_16x16, "PageTabScan");
            bciViewTabScan.LargeGlyph = null;
            bciViewTabScan.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageTabScan_32x32, "PageTabScan");
            bciViewTabScan.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Tab Scan"), Localizer.smethod_0("When enabled, DradaVik automatically will switch through the tabs."), ResourceCatalog.PageTabScan_32x32, Localizer.smethod_0("Configure the number of seconds each tab should be shown using the Options dialog."), "PageTabScan");
            bsiActionConnectUsingTemplate.Caption = Localizer.smethod_0("Connect using Template");
            bsiActionConnectUsingTemplate.Glyph = null;
            bsiActionConnectUsingTemplate.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnectUsingTemplate_16x16, "ActionConnectUsingTemplate");
            bsiActionConnectUsingTemplate.LargeGlyph = null;
            bsiActionConnectUsingTemplate.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnectUsingTemplate_32x32, "ActionConnectUsingTemplate");
            bsiActionConnectUsingTemplate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Connect using Template"), Localizer.smethod_0("Create an Ad Hoc connection using a template based on the currently selected connection(s)."), ResourceCatalog.ActionConnectUsingTemplate_32x32, "", "ActionConnectUsingTemplate");
            bsiEditAddFromTemplate.Caption = Localizer.smethod_0("Add from Template");
            bsiEditAddFromTemplate.Glyph = null;
            bsiEditAddFromTemplate.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAddFromTemplate_16x16, "EditAddFromTemplate");
            bsiEditAddFromTemplate.LargeGlyph = null;
            bsiEditAddFromTemplate.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAddFromTemplate_32x32, "EditAddFromTemplate");
            bsiEditAddFromTemplate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Add from Template"), Localizer.smethod_0("Add new connections based on a template."), ResourceCatalog.EditAddFromTemplate_32x32, "", "EditAddFromTemplate");
            bbiEditCreateTemplate.Caption = Localizer.smethod_0("Create Template");
            bbiEditCreateTemplate.Glyph = null;
            bbiEditCreateTemplate.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditCreateTemplate_16x16, "EditCreateTemplate");
            bbiEditCreateTemplate.LargeGlyph = null;
            bbiEditCreateTemplate.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditCreateTemplate_32x32, "EditCreateTemplate");
            bbiEditCreateTemplate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Create Template"), Localizer.smethod_0("Create a template connection based on the selected connection."), ResourceCatalog.EditCreateTemplate_32x32, "", "EditCreateTemplate");
            bbiNotifyMainWindow.Caption = Localizer.smethod_0("Main Window");
            bbiNotifyMainWindow.Glyph = null;
            bbiNotifyMainWindow.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationIcon_16x16, "ApplicationIcon");
            bsiTaskFavoritesKeySequence.Caption = Localizer.smethod_0("Key Sequence Tasks");
            bsiTaskFavoritesKeySequence.Glyph = null;
            bsiTaskFavoritesKeySequence.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionKeySequenceTaskFavorites_16x16, "ActionKeySequenceTaskFavorites");
            bsiTaskFavoritesKeySequence.LargeGlyph = null;
            bsiTaskFavoritesKeySequence.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionKeySequenceTaskFavorites_32x32, "ActionKeySequenceTaskFavorites");
            bsiTaskFavoritesKeySequence.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Key Sequence Tasks"), Localizer.smethod_0("Click to show a drop down menu with all key sequence tasks configured as favorite task."), ResourceCatalog.ActionKeySequenceTaskFavorites_32x32, "", "ActionKeySequenceTaskFavorites");
            bbiAdHocKeySequence.Caption = Localizer.smethod_0("Ad Hoc Key Sequence");
            bbiAdHocKeySequence.Glyph = null;
            bbiAdHocKeySequence.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageKeySequenceTask_16x16, "PageKeySequenceTask");
            bbiAdHocKeySequence.LargeGlyph = null;
            bbiAdHocKeySequence.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageKeySequenceTask_32x32, "PageKeySequenceTask");
            bsiDataImportMore.Caption = Localizer.smethod_0("More");
            bsiDataImportMore.Glyph = null;
            bsiDataImportMore.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileImport_16x16, "FileImport");
            bsiDataImportMore.LargeGlyph = null;
            bsiDataImportMore.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileImport_32x32, "FileImport");
            bbiViewPlugins.Caption = Localizer.smethod_0("Plugins");
            bbiViewPlugins.Glyph = null;
            bbiViewPlugins.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPlugins_16x16, "ApplicationPlugins");
            bbiViewPlugins.LargeGlyph = null;
            bbiViewPlugins.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPlugins_32x32, "ApplicationPlugins");
            bbiViewPlugins.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Key Sequence Tasks"), Localizer.smethod_0("Edit plugin configuration."), ResourceCatalog.ApplicationPlugins_32x32, "", "ApplicationPlugins");
            bsiEditAddConnectionsMore.Caption = Localizer.smethod_0("More");
            bsiEditAddConnectionsMore.Glyph = null;
            bsiEditAddConnectionsMore.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bsiEditAddConnectionsMore.LargeGlyph = null;
            bsiEditAddConnectionsMore.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bsiEditAddConnectionsMore.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("More"), Localizer.smethod_0("Click to see a list of additional available connections."), ResourceCatalog.EditAdd_32x32, "", "EditAdd");
            bbiEditAddGeneral.Caption = Localizer.smethod_0("&Add").StripAccelerator();
            bbiEditAddGeneral.Glyph = null;
            bbiEditAddGeneral.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bbiEditAddGeneral.LargeGlyph = null;
            bbiEditAddGeneral.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bbiEditAddGeneral.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("&Add").StripAccelerator(), Localizer.smethod_0("Click the the button to create a new object. The drop-down list shows a list of selected objects to add."), ResourceCatalog.EditAdd_32x32, "", "EditAdd");
            bbiEditAddGeneralMore.Caption = Localizer.smethod_0("More").AppendTripleDots();
            bbiEditAddGeneralMore.Glyph = null;
            bbiEditAddGeneralMore.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bbiEditAddGeneralMore.LargeGlyph = null;
            bbiEditAddGeneralMore.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bsiEditAddTasksMore.Caption = Localizer.smethod_0("More");
            bsiEditAddTasksMore.Glyph = null;
            bsiEditAddTasksMore.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bsiEditAddTasksMore.LargeGlyph = null;
            bsiEditAddTasksMore.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bsiEditAddTasksMore.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("More"), Localizer.smethod_0("Click to see a list of additional available tasks."), ResourceCatalog.EditAdd_32x32, "", "EditAdd");
            bsiViewSearchPanels.Caption = Localizer.smethod_0("Search Panels");
            bsiViewSearchPanels.Glyph = null;
            bsiViewSearchPanels.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ViewFind_16x16, "ViewFind");
            bsiViewSearchPanels.LargeGlyph = null;
            bsiViewSearchPanels.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ViewFind_32x32, "ViewFind");
            bsiViewSearchPanels.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Search Panels"), Localizer.smethod_0("Enable or disable the search panel for various dock panels."), ResourceCatalog.ViewFind_32x32, "", "ViewFind");
            bciViewSearchPanelForNavigation.Caption = Localizer.smethod_0("Navigation Panel");
            bciViewSearchPanelForNavigation.Glyph = null;
            bciViewSearchPanelForNavigation.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageNavigation_16x16, "PageNavigation");
            bciViewSearchPanelForNavigation.LargeGlyph = null;
            bciViewSearchPanelForNavigation.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageNavigation_32x32, "PageNavigation");
            bciViewSearchPanelForCredentials.Caption = Localizer.smethod_0("Credentials Panel");
            bciViewSearchPanelForCredentials.Glyph = null;
            bciViewSearchPanelForCredentials.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageCredential_16x16, "PageCredential");
            bciViewSearchPanelForCredentials.LargeGlyph = null;
            bciViewSearchPanelForCredentials.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageCredential_32x32, "PageCredential");
            bciViewSearchPanelForTasks.Caption = Localizer.smethod_0("Tasks Panel");
            bciViewSearchPanelForTasks.Glyph = null;
            bciViewSearchPanelForTasks.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageTasks_16x16, "PageTasks");
            bciViewSearchPanelForTasks.LargeGlyph = null;
            bciViewSearchPanelForTasks.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageTasks_32x32, "PageTasks");
            bbiFileReload.Caption = Localizer.smethod_0("Reload Document");
            bbiFileReload.Glyph = null;
            bbiFileReload.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileReload_16x16, "FileReload");
            bbiFileReload.LargeGlyph = null;
            bbiFileReload.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileReload_32x32, "FileReload");
            bbiHelpDradaVikHompage.Caption = Localizer.smethod_0("DradaVik Web Site");
            bbiHelpDradaVikHompage.Glyph = null;
            bbiHelpDradaVikHompage.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationCrown_16x16, "ApplicationCrown");
            bbiHelpDradaVikHompage.LargeGlyph = null;
            bbiHelpDradaVikHompage.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationCrown_32x32, "ApplicationCrown");
            bbiHelpDradaVikHompage.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("DradaVik Web Site"), Localizer.smethod_0("Click to open the DradaVik web site in your browser."), ResourceCatalog.ApplicationCrown_32x32, "", "ApplicationCrown");
            bbiEditAddManagementEndpoint.Caption = Localizer.smethod_0("Management Endpoint");
            bbiEditAddManagementEndpoint.Glyph = null;
            bbiEditAddManagementEndpoint.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageManagementEndpoint_16x16, "PageManagementEndpoint");
            bbiEditAddManagementEndpoint.LargeGlyph = null;
            bbiEditAddManagementEndpoint.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageManagementEndpoint_32x32, "PageManagementEndpoint");
            bbiEditAddManagementEndpoint.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Management Endpoint"), Localizer.smethod_0("Create a new Management Endpoint object."), ResourceCatalog.PageManagementEndpoint_32x32, "", "PageManagementEndpoint");
            bbiCredentialWebPageAdHoc.Caption = Localizer.smethod_0("Web Page (Ad Hoc)");
            bbiCredentialWebPageAdHoc.Glyph = null;
            bbiCredentialWebPageAdHoc.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.CredentialAdHocWebPage_16x16, "CredentialAdHocWebPage");
            bbiCredentialWebPageAdHoc.LargeGlyph = null;
            bbiCredentialWebPageAdHoc.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.CredentialAdHocWebPage_32x32, "CredentialAdHocWebPage");
            bbiCredentialWebPageAdHoc.SuperTip = ToolTipFactory.CreateToolTip(Localizer.smethod_0("Web Page (Ad Hoc)"), Localizer.smethod_0("Click to create open an ad hoc web page connection using the credential and auto fill configuration."), ResourceCatalog.CredentialAdHocWebPage_32x32, "", "CredentialAdHocWebPage");
            bbiColorMixer.Caption = Localizer.smethod_0("Color Mixer");
            bbiColorMixer.Glyph = null;
            bbiColorMixer.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageUserInterface_16x16, "PageUserInterface");
            bbiColorMixer.LargeGlyph = null;
            bbiColorMixer.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageUserInterface_32x32, "PageUserInterface");
            bbiClipboardURI.Caption = Localizer.smethod_0("Computer Name");
            bbiClipboardURL.Caption = Localizer.smethod_0("URL");
            bbiClipboardCommand.Caption = Localizer.smethod_0("&Command");
            bsiClipboardCopy.Caption = Localizer.smethod_0("Copy to Clipboard");
            bsiClipboardCopy.Glyph = null;
            bsiClipboardCopy.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.GeneralClipboard_16x16, "GeneralClipboard");
            bsiClipboardCopy.LargeGlyph = null;
            bsiClipboardCopy.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.GeneralClipboard_32x32, "GeneralClipboard");
            bbiActionReconnectFolder.Caption = Localizer.smethod_0("Reconnect All in Folder");
            bbiActionReconnectFolder.Glyph = null;
            bbiActionReconnectFolder.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionReconnect_16x16, "ActionReconnect");
            bbiActionReconnectFolder.LargeGlyph = null;
            bbiActionReconnectFolder.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionReconnect_32x32, "ActionReconnect");
            bbiFileLock.Caption = Localizer.smethod_0("Lock Document");
            bbiFileLock.Glyph = null;
            bbiFileLock.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationLockdownEnabled_16x16, "ApplicationLockdownEnabled");
            bbiFileLock.LargeGlyph = null;
            bbiFileLock.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationLockdownEnabled_32x32, "ApplicationLockdownEnabled");
            bbiFileUnlock.Caption = Localizer.smethod_0("Unlock Document");
            bbiFileUnlock.Glyph = null;
            bbiFileUnlock.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationLockdownDisabled_16x16, "ApplicationLockdownDisabled");
            bbiFileUnlock.LargeGlyph = null;
            bbiFileUnlock.LargeImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationLockdownDisabled_32x32, "ApplicationLockdownDisabled");
            // Any SuperTip assigned to an item earlier in this method is replaced by a later
            // assignment to the same item, because the last assignment is the one that stays.
            bbiCredentialWebPageAdHoc.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + {3})", Localizer.smethod_0("Create an Ad hoc Connection"), Localizer.smethod_0("Ctrl"), Localizer.smethod_0("Shift"), Localizer.smethod_0("A")), Localizer.smethod_0("Enter a URI (hostname, web address - depending of the connection type) you want to connect to temporarily.{0}{0}Use the split button to change the connection type."), ResourceCatalog.ActionConnect_32x32, "", "ActionConnect");
            // Ribbon page titles use all-uppercase lookup keys. These are separate translation
            // entries from the mixed-case group names below.
            RibbonPageHome.Text = Localizer.smethod_0("HOME");
            RibbonPageGroupHomeFile.Text = Localizer.smethod_0("File");
            RibbonPageGroupHomeFile.Glyph = null;
            // Ribbon page groups draw their small image from the ribbon's Images collection, the
            // same way the items do.
            RibbonPageGroupHomeFile.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileIconRTSZ_16x16, "FileIconRTSZ");
            RibbonPageGroupHomeEdit.Text = Localizer.smethod_0("&Edit").StripAccelerator();
            RibbonPageGroupHomeEdit.Glyph = null;
            RibbonPageGroupHomeEdit.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditProperties_16x16, "EditProperties");
            RibbonPageGroupHomeMove.Text = Localizer.smethod_0("Sort");
            RibbonPageGroupHomeMove.Glyph = null;
            RibbonPageGroupHomeMove.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditMoveTo_16x16, "EditMoveTo");
            RibbonPageGroupHomeActions.Text = Localizer.smethod_0("Actions");
            RibbonPageGroupHomeActions.Glyph = null;
            RibbonPageGroupHomeActions.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionChange_16x16, "ActionChange");
            RibbonPageGroupHomeAdHoc.Text = Localizer.smethod_0("&Ad Hoc").StripAccelerator();
            RibbonPageGroupHomeAdHoc.Glyph = null;
            RibbonPageGroupHomeAdHoc.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            RibbonPageGroupHomeTasks.Text = Localizer.smethod_0("Clipboard and Favorite Tasks");
            RibbonPageGroupHomeTasks.Glyph = null;
            RibbonPageGroupHomeTasks.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageTasks_16x16, "PageTasks");
            RibbonPageGroupHomeView.Text = Localizer.smethod_0("Panels");
            RibbonPageGroupHomeView.Glyph = null;
            RibbonPageGroupHomeView.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPanels_16x16, "ApplicationPanels");
            RibbonPageGroupHomeLicense.Text = Localizer.smethod_0("License");
            RibbonPageGroupHomeLicense.Glyph = null;
            RibbonPageGroupHomeLicense.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageLicense_16x16, "PageLicense");
            RibbonPageEdit.Text = Localizer.smethod_0("EDIT");
            RibbonPageGroupEditAddGeneral.Text = Localizer.smethod_0("&Add").StripAccelerator();
            RibbonPageGroupEditAddGeneral.Glyph = null;
            RibbonPageGroupEditAddGeneral.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditAdd_16x16, "EditAdd");
            rpgEditAddConnection.Text = Localizer.smethod_0("Add Connection");
            rpgEditAddTask.Text = Localizer.smethod_0("Add Task");
            RibbonPageGroupEditEdit.Text = Localizer.smethod_0("&Edit");
            RibbonPageGroupEditEdit.Glyph = null;
            RibbonPageGroupEditEdit.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditProperties_16x16, "EditProperties");
            RibbonPageGroupEditMove.Text = Localizer.smethod_0("Sort");
            RibbonPageGroupEditMove.Glyph = null;
            RibbonPageGroupEditMove.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditMoveTo_16x16, "EditMoveTo");
            RibbonPageGroupEditTemplate.Text = Localizer.smethod_0("Default Settings");
            RibbonPageGroupEditTemplate.Glyph = null;
            RibbonPageGroupEditTemplate.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditCopyToDefault_16x16, "EditCopyToDefault");
            RibbonPageTemplates.Text = Localizer.smethod_0("TEMPLATES");
            RibbonPageGroupTemplatesAdd.Text = Localizer.smethod_0("&Add").StripAccelerator();
            RibbonPageGroupTemplatesAdd.Glyph = null;
            RibbonPageGroupTemplatesAdd.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.GeneralTemplate_16x16, "GeneralTemplate");
            RibbonPageGroupAddNewTemplate.Text = Localizer.smethod_0("Add new Template");
            RibbonPageGroupAddNewTemplate.Glyph = null;
            RibbonPageGroupAddNewTemplate.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.EditNewTemplate_16x16, "EditNewTemplate");
            RibbonPageData.Text = Localizer.smethod_0("DATA");
            RibbonPageGroupDataImport.Text = Localizer.smethod_0("Import");
            RibbonPageGroupDataImport.Glyph = null;
            RibbonPageGroupDataImport.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileImport_16x16, "FileImport");
            RibbonPageGroupDataExport.Text = Localizer.smethod_0("Export");
            RibbonPageGroupDataExport.Glyph = null;
            RibbonPageGroupDataExport.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.FileExport_16x16, "FileExport");
            RibbonPageView.Text = Localizer.smethod_0("VIEW");
            RibbonPageGroupView.Text = Localizer.smethod_0("Panels");
            RibbonPageGroupView.Glyph = null;
            RibbonPageGroupView.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPanels_16x16, "ApplicationPanels");
            RibbonPageGroupSearch.Text = Localizer.smethod_0("&Search").StripAccelerator();
            RibbonPageGroupSearch.Glyph = null;
            RibbonPageGroupSearch.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ViewFind_16x16, "ViewFind");
            RibbonPageGroupTabs.Text = Localizer.smethod_0("&Tabs").StripAccelerator();
            RibbonPageGroupTabs.Glyph = null;
            RibbonPageGroupTabs.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ActionEmbed_16x16, "ActionEmbed");
            RibbonPageGroupThemes.Text = Localizer.smethod_0("Skins");
            RibbonPageGroupThemes.Glyph = null;
            RibbonPageGroupThemes.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.SkinsColorScheme_16x16, "SkinsColorScheme");
            RibbonPageGroupConfig.Text = Localizer.smethod_0("&Configuration").StripAccelerator();
            RibbonPageGroupConfig.Glyph = null;
            RibbonPageGroupConfig.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationOptions_16x16, "ApplicationOptions");
            RibbonPageGroupLicense.Text = Localizer.smethod_0("License");
            RibbonPageGroupLicense.Glyph = null;
            RibbonPageGroupLicense.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageLicense_16x16, "PageLicense");
            RibbonPageHelp.Text = Localizer.smethod_0("HELP");
            // This group title is fixed text and is not passed through the Localizer.
            ribbonPageGroup1.Text = "DradaVik";
            ribbonPageGroup1.Glyph = null;
            ribbonPageGroup1.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.StatusInformation_16x16, "StatusInformation");
            RibbonPageGroupHelp.Text = Localizer.smethod_0("Help");
            RibbonPageGroupHelp.Glyph = null;
            RibbonPageGroupHelp.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.Help_16x16, "Help");
            RibbonPageGroupOnline.Text = Localizer.smethod_0("Support and Online Resources");
            RibbonPageGroupOnline.Glyph = null;
            RibbonPageGroupOnline.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.HelpSupport_16x16, "HelpSupport");
            // SimpleButtonExit is not a ribbon, backstage or dock item, so it does not inherit any
            // of the image collections set at the top. Its ImageList has to be assigned here
            // before its ImageIndex can resolve.
            SimpleButtonExit.Text = Localizer.smethod_0("Exit Application");
            // Image is cleared so that the indexed image is the one the button shows.
            SimpleButtonExit.Image = null;
            SimpleButtonExit.ImageList = EventHub.Hub.imageCollection_0;
            SimpleButtonExit.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationClose_16x16, "ApplicationClose");
            // Dock panel ImageIndex values resolve against dockManager.Images, which was set at
            // the start of this method.
            DockPanelNavigation.Text = Localizer.smethod_0("&Navigation").StripAccelerator();
            DockPanelNavigation.Image = null;
            DockPanelNavigation.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageNavigation_16x16, "PageNavigation");
            DockPanelCredentials.Text = Localizer.smethod_0("Credentials");
            DockPanelCredentials.Image = null;
            DockPanelCredentials.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageCredential_16x16, "PageCredential");
            DockPanelTasks.Text = Localizer.smethod_0("Tasks");
            DockPanelTasks.Image = null;
            DockPanelTasks.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageTasks_16x16, "PageTasks");
            DockPanelProperties.Text = Localizer.smethod_0("Properties");
            DockPanelProperties.Image = null;
            DockPanelProperties.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.ApplicationPanelProperties_16x16, "ApplicationPanelProperties");
            DockPanelNotes.Text = Localizer.smethod_0("Notes");
            DockPanelNotes.Image = null;
            DockPanelNotes.ImageIndex = EventHub.Hub.method_45(ResourceCatalog.PageNotes_16x16, "PageNotes");
            documentOpenDialog.Title = Localizer.smethod_0("Open File");
            fileSaveDialog.Title = Localizer.smethod_0("Save DradaVik Document");
            // A file dialog Filter is a list of description|pattern pairs, all joined with '|'.
            // Here that gives two entries, .rtsz first and .rtsx second. The translated word fills
            // {0} in both descriptions. If the translated word contained a '|', the number of
            // pairs would be thrown off.
            fileSaveDialog.Filter = string.Format("DradaVik V3 {0}|*.rtsz|DradaVik V2 {0}|*.rtsx", Localizer.smethod_0("Document"));
            // The suggested file name is the translated document name, so it follows the interface
            // language.
            fileSaveDialog.FileName = Localizer.smethod_0("New DradaVik Document");
        }
    }
}
