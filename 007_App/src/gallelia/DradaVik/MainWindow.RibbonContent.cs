/*
 * Localizes and decorates the main window in a single pass: ribbon categories, items, pages and
 * groups, the backstage view, status bar sections, one exit button, dock panels and two file
 * dialogs. Each visible string comes from Localizer.Translate or Localizer.Format, and some are
 * passed through StripAccelerator or AppendTripleDots. Each image is a ResourceCatalog bitmap
 * handed to EventHub.Hub.GetOrAddImageIndex. Its return value becomes an ImageIndex or
 * LargeImageIndex that resolves only against the shared SmallImages and LargeImages collections
 * wired in first. Hover tips are SuperTip objects built by ToolTipFactory.CreateToolTip, and
 * within one run the last value assigned to a property is the one kept.
 */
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
            // Small images for ribbon items come from SmallImages and large images from
            // LargeImages. The ImageIndex and LargeImageIndex values set later are only
            // meaningful against these two collections.
            RibbonMain.Images = EventHub.Hub.SmallImages;
            RibbonMain.LargeImages = EventHub.Hub.LargeImages;
            // The backstage view and the dock manager use the same small collection as the ribbon.
            // The 16x16 indices from GetOrAddImageIndex therefore resolve the same way in all three places.
            BackstageViewControlMain.Images = EventHub.Hub.SmallImages;
            dockManager.Images = EventHub.Hub.SmallImages;

            // The window and the ribbon customization form share one application icon, so both
            // show the same image.
            this.Icon = ResourceCatalog.ApplicationIcon;
            RibbonMain.OptionsCustomizationForm.FormIcon = ResourceCatalog.ApplicationIcon;

            // The application button label comes from the same Localizer as the category names
            // below.
            RibbonMain.ApplicationButtonText = Localizer.Translate("FILE");

            // Categories are looked up by the fixed Guid each one carries. Only the display Name
            // is replaced. A Guid that does not match a category defined on RibbonMain will not
            // pick up its translated name.
            RibbonMain.Categories[Guid.Parse("dc600cf4-1a12-4fc9-b923-8dc0817d0476")].Name = Localizer.Translate("File");
            // The lookup key keeps the '&' marker. StripAccelerator removes it before the text is
            // shown as a category name.
            RibbonMain.Categories[Guid.Parse("bcb94581-1877-421f-bb3e-cc083a3fa1ea")].Name = Localizer.Translate("&Edit").StripAccelerator();
            // Keys without an '&' marker are used as they are. These category names therefore skip
            // StripAccelerator and take the translated text exactly as the Localizer returns it.
            RibbonMain.Categories[Guid.Parse("568c3cb2-08b9-4501-bd18-139a7ddad3cd")].Name = Localizer.Translate("Actions");
            RibbonMain.Categories[Guid.Parse("67b48432-3d98-4283-b83c-09e9c70b27b5")].Name = Localizer.Translate("View");
            RibbonMain.Categories[Guid.Parse("7e717a45-881c-436b-8c31-a2386f2b79f0")].Name = Localizer.Translate("&Ad Hoc").StripAccelerator();
            RibbonMain.Categories[Guid.Parse("48ef0c3e-81a5-4a55-95c9-62143ad30347")].Name = Localizer.Translate("Templates");
            RibbonMain.Categories[Guid.Parse("09f8c3f3-0f42-43e8-80e6-0246dbffdf9b")].Name = Localizer.Translate("Help");
            RibbonMain.Categories[Guid.Parse("9d0c1b7b-5f1e-44b9-80d6-bdff0933a63c")].Name = Localizer.Translate("Credentials");
            // Every line in this block calls Guid.Parse on its literal each time it runs. A
            // mistyped Guid string therefore throws a FormatException here, and nothing catches it
            // in this method, so every caption, image and tooltip assigned after that point would
            // stay unset.
            RibbonMain.Categories[Guid.Parse("3ff719c9-12f0-4d11-aaeb-5d6a12534f16")].Name = Localizer.Translate("Tasks");

            // From here on, most items follow the same pattern: Caption, then Glyph cleared, then
            // ImageIndex. Glyph is set to null so that a designer-assigned image cannot stand in
            // place of the indexed image from the shared collection.
            bsbFileNew.Caption = Localizer.Translate("New");
            bsbFileNew.Glyph = null;
            // GetOrAddImageIndex receives the bitmap together with a name. Its return value is used
            // directly as an index into SmallImages, so it is stored in ImageIndex
            // unchanged.
            bsbFileNew.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileNew_16x16, "FileNew");
            // Backstage buttons receive only a small image. No LargeGlyph, LargeImageIndex or
            // SuperTip is assigned to bsbFileNew, bsbFileOpen or bsbFileClose anywhere in this
            // method.
            bsbFileOpen.Caption = Localizer.Translate("Open");
            bsbFileOpen.Glyph = null;
            bsbFileOpen.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileOpen_16x16, "FileOpen");
            bsbFileClose.Caption = Localizer.Translate("Close");
            bsbFileClose.Glyph = null;
            // The backstage Close button uses the FolderClosed bitmap under the name
            // "FolderClosed". The ribbon's bbiFileClose further down uses the FileClose pair
            // instead. The two Close commands show different icons even though both captions come
            // from the same "Close" key.
            bsbFileClose.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FolderClosed_16x16, "FolderClosed");
            // The backstage tabs get a translated caption and nothing else. This method leaves
            // their images and tooltips untouched.
            BackstageViewTabSave.Caption = Localizer.Translate("Save");
            BackstageViewTabRecent.Caption = Localizer.Translate("Recent");
            BackstageViewTabImport.Caption = Localizer.Translate("Import");
            BackstageViewTabHelp.Caption = Localizer.Translate("Help");
            // The backstage Options button shares the "&Options" key and the ApplicationOptions
            // bitmap name with bbiViewOptions on the ribbon. One translation entry and one image
            // name therefore serve both places.
            BackstageViewButtonOptions.Caption = Localizer.Translate("&Options").StripAccelerator();
            BackstageViewButtonOptions.Glyph = null;
            BackstageViewButtonOptions.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationOptions_16x16, "ApplicationOptions");
            // Plugins follows the backstage pattern of a caption plus a small indexed image. The
            // same "Plugins" key and ApplicationPlugins bitmap are requested again later for
            // bbiViewPlugins, which also gets a large image.
            BackstageViewButtonItemPlugins.Caption = Localizer.Translate("Plugins");
            BackstageViewButtonItemPlugins.Glyph = null;
            BackstageViewButtonItemPlugins.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPlugins_16x16, "ApplicationPlugins");
            BackstageViewButtonExit.Caption = Localizer.Translate("Exit");
            BackstageViewButtonExit.Glyph = null;
            // The backstage Exit button and SimpleButtonExit near the end of this method both pass
            // ApplicationClose_16x16 with the name "ApplicationClose", so the two exit controls
            // share one small image. Their captions come from different keys: "Exit" here and
            // "Exit Application" there.
            BackstageViewButtonExit.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationClose_16x16, "ApplicationClose");
            bbiEditProperties.Caption = Localizer.Translate("Properties");
            bbiEditProperties.Glyph = null;
            bbiEditProperties.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditProperties_16x16, "EditProperties");
            // Large images follow the same rule as small ones. LargeGlyph is cleared and
            // LargeImageIndex is taken from GetOrAddImageIndex with the 32x32 bitmap, to be resolved
            // against LargeImages.
            bbiEditProperties.LargeGlyph = null;
            bbiEditProperties.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditProperties_32x32, "EditProperties");
            // The tooltip title is built from separately translated pieces, so that the key names
            // and the closing parenthesis can each be localized. The third text argument is an
            // extra note shown below the description.
            bbiEditProperties.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Edit Properties") + " (" + Localizer.Translate("Alt") + " + " + Localizer.Translate("Enter") + Localizer.Translate(")"), "Opens the property editor of the selected object.", ResourceCatalog.EditProperties_32x32, "Note about bulk-edit: You can also edit multiple objects at once by selecting them in the folder dashboard using Shift and Control - click.", "EditProperties");
            // Delete uses the same five assignments as Properties: caption, cleared small glyph,
            // small index, cleared large glyph and large index. The tooltip title assigned below
            // is joined with no space before the parenthesis. If the Localizer returned the
            // English words unchanged, it would read "Delete(Del)".
            bbiEditDelete.Caption = Localizer.Translate("Delete");
            bbiEditDelete.Glyph = null;
            bbiEditDelete.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditDelete_16x16, "EditDelete");
            bbiEditDelete.LargeGlyph = null;
            bbiEditDelete.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditDelete_32x32, "EditDelete");
            // The shortcut text is joined into the title here in the same way as for Edit
            // Properties. An empty string as the fourth argument means no extra note.
            bbiEditDelete.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Delete") + "(" + Localizer.Translate("Del") + Localizer.Translate(")"), Localizer.Translate("Delete the selected object(s)."), ResourceCatalog.EditDelete_32x32, "", "EditDelete");
            // The Duplicate tooltip has no keyboard shortcut, so its title is simply the
            // translated caption key. The fifth argument repeats the image name "EditDuplicate"
            // that was given to GetOrAddImageIndex for this item.
            bbiEditDuplicate.Caption = Localizer.Translate("Duplicate");
            bbiEditDuplicate.Glyph = null;
            bbiEditDuplicate.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditDuplicate_16x16, "EditDuplicate");
            bbiEditDuplicate.LargeGlyph = null;
            bbiEditDuplicate.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditDuplicate_32x32, "EditDuplicate");
            bbiEditDuplicate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Duplicate"), Localizer.Translate("Duplicate the selected object."), ResourceCatalog.EditDuplicate_32x32, "", "EditDuplicate");
            // Move Up and Move Down are set up as a mirrored pair. They use the same image naming
            // scheme, the same title layout and descriptions that differ only in direction.
            bbiEditMoveUp.Caption = Localizer.Translate("Move Up");
            bbiEditMoveUp.Glyph = null;
            bbiEditMoveUp.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditMoveUp_16x16, "EditMoveUp");
            bbiEditMoveUp.LargeGlyph = null;
            bbiEditMoveUp.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditMoveUp_32x32, "EditMoveUp");
            // The title is joined from five translated pieces. If each key came back unchanged,
            // "Move Up" + " (" + "Ctrl" + " + " + "Page Up" + ")" would give "Move Up (Ctrl + Page
            // Up)". Because ")" is its own lookup key, a translation can supply a different
            // closing character without touching the other pieces.
            bbiEditMoveUp.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Move Up") + " (" + Localizer.Translate("Ctrl") + " + " + Localizer.Translate("Page Up") + Localizer.Translate(")"), Localizer.Translate("Move the selected object one position up."), ResourceCatalog.EditMoveUp_32x32, "", "EditMoveUp");
            bbiEditMoveDown.Caption = Localizer.Translate("Move Down");
            bbiEditMoveDown.Glyph = null;
            bbiEditMoveDown.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditMoveDown_16x16, "EditMoveDown");
            bbiEditMoveDown.LargeGlyph = null;
            bbiEditMoveDown.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditMoveDown_32x32, "EditMoveDown");
            // Move Down differs from Move Up only in the caption key, the image pair and the page
            // key. With untranslated words the title becomes "Move Down (Ctrl + Page Down)".
            bbiEditMoveDown.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Move Down") + " (" + Localizer.Translate("Ctrl") + " + " + Localizer.Translate("Page Down") + Localizer.Translate(")"), Localizer.Translate("Move the selected object one position down."), ResourceCatalog.EditMoveDown_32x32, "", "EditMoveDown");
            // The add-folder item reuses the FolderClosed bitmaps, so the small one is requested
            // under the name "FolderClosed" a second time after bsbFileClose. The large
            // FolderClosed_32x32 bitmap is requested under that same name.
            bbiEditAddFolder.Caption = Localizer.Translate("Folder");
            bbiEditAddFolder.Glyph = null;
            bbiEditAddFolder.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FolderClosed_16x16, "FolderClosed");
            bbiEditAddFolder.LargeGlyph = null;
            bbiEditAddFolder.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FolderClosed_32x32, "FolderClosed");
            // Ctrl comes from the Localizer, and so does the literal " + 0)" tail with the digit
            // key.
            bbiEditAddFolder.SuperTip = ToolTipFactory.CreateToolTip("Folder (" + Localizer.Translate("Ctrl") + Localizer.Translate(" + 0)"), Localizer.Translate("Create a new folder."), ResourceCatalog.FolderClosed_32x32, "", "FolderClosed");
            // The "&Credential" key is stripped of its marker both here and for the tooltip title
            // below, so the caption and the title show the same text.
            bbiEditAddCredential.Caption = Localizer.Translate("&Credential").StripAccelerator();
            bbiEditAddCredential.Glyph = null;
            bbiEditAddCredential.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageCredential_16x16, "PageCredential");
            bbiEditAddCredential.LargeGlyph = null;
            bbiEditAddCredential.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageCredential_32x32, "PageCredential");
            // Here the note argument carries a translated sentence. This tooltip therefore has a
            // third block of text under the description, unlike Duplicate or Move Up, which pass
            // an empty string.
            bbiEditAddCredential.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Credential").StripAccelerator(), Localizer.Translate("Create a new Credential object."), ResourceCatalog.PageCredential_32x32, Localizer.Translate("You can assign credentials to folders and connections (where credentials are supported)."), "PageCredential");
            // Sort's tooltip title uses string.Format instead of '+' concatenation. Both ways
            // produce the same "Label (keys)" shape. With English words the pattern below gives
            // "Sort (Ctrl + Shift + 0)".
            bbiEditSort.Caption = Localizer.Translate("Sort");
            bbiEditSort.Glyph = null;
            bbiEditSort.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditSort_16x16, "EditSort");
            bbiEditSort.LargeGlyph = null;
            bbiEditSort.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditSort_32x32, "EditSort");
            // string.Format places the translated Sort, Ctrl and Shift words into a fixed pattern.
            // The key order in the pattern stays the same in every language.
            bbiEditSort.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + 0)", Localizer.Translate("Sort"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Sort objects in the current folder using the default sort order defined in the sort settings."), ResourceCatalog.EditSort_32x32, Localizer.Translate("Use the drop down menu to apply a custom sort order and/or apply to subfolders."), "EditSort");
            // The result of Translate goes to this check item's caption as is. No StripAccelerator
            // call is made here, unlike for the categories and most other '&' keys, so any '&' in
            // the returned text reaches the caption.
            bciEditSortApplyToSubfolders.Caption = Localizer.Translate("&Apply to subfolders");
            // AppendTripleDots adds the ellipsis after translation. The lookup key therefore stays
            // free of dots, and the same key also serves captions that have no ellipsis.
            bbiEditSortSettings.Caption = Localizer.Translate("Custom Sort").AppendTripleDots();
            // Connect, Disconnect and Reconnect share one layout. Each registers its small and
            // large images under the same name and builds its title with string.Format from a
            // translated label, a translated "Ctrl" and a fixed key.
            bbiActionConnect.Caption = Localizer.Translate("Connect");
            bbiActionConnect.Glyph = null;
            bbiActionConnect.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            bbiActionConnect.LargeGlyph = null;
            bbiActionConnect.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnect_32x32, "ActionConnect");
            // The function key is part of the format pattern and is not translated. Only the
            // modifier name Ctrl goes through the Localizer.
            bbiActionConnect.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + F5)", Localizer.Translate("Connect"), Localizer.Translate("Ctrl")), Localizer.Translate("Connect to the currently selected connection(s)."), ResourceCatalog.ActionConnect_32x32, "", "ActionConnect");
            // Disconnect's key F6 is part of the format pattern, so with English words the title
            // becomes "Disconnect (Ctrl + F6)". Translations can change only the label and the
            // modifier name.
            bbiActionDisconnect.Caption = Localizer.Translate("Disconnect");
            bbiActionDisconnect.Glyph = null;
            bbiActionDisconnect.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionDisconnect_16x16, "ActionDisconnect");
            bbiActionDisconnect.LargeGlyph = null;
            bbiActionDisconnect.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionDisconnect_32x32, "ActionDisconnect");
            bbiActionDisconnect.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + F6)", Localizer.Translate("Disconnect"), Localizer.Translate("Ctrl")), Localizer.Translate("Disconnect the currently selected connection(s)."), ResourceCatalog.ActionDisconnect_32x32, "", "ActionDisconnect");
            // Reconnect's letter R is also fixed in the pattern, giving "Reconnect (Ctrl + R)".
            // The same ActionReconnect pair is requested again near the end for Reconnect All in
            // Folder.
            bbiActionReconnect.Caption = Localizer.Translate("Reconnect");
            bbiActionReconnect.Glyph = null;
            bbiActionReconnect.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionReconnect_16x16, "ActionReconnect");
            bbiActionReconnect.LargeGlyph = null;
            bbiActionReconnect.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionReconnect_32x32, "ActionReconnect");
            bbiActionReconnect.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + R)", Localizer.Translate("Reconnect"), Localizer.Translate("Ctrl")), Localizer.Translate("Reconnect the currently selected connection(s)."), ResourceCatalog.ActionReconnect_32x32, "", "ActionReconnect");
            // Connect with Options gets both image sizes and a tooltip that carries a note. Its
            // caption key is reused unchanged as the tooltip title, so the button and the title
            // always show the same translation.
            bsiActionConnectWithOptions.Caption = Localizer.Translate("Connect with Options");
            bsiActionConnectWithOptions.Glyph = null;
            bsiActionConnectWithOptions.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnectWithOptions_16x16, "ActionConnectWithOptions");
            bsiActionConnectWithOptions.LargeGlyph = null;
            bsiActionConnectWithOptions.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnectWithOptions_32x32, "ActionConnectWithOptions");
            // The extra note passed to this tooltip is the only text that tells the user to run
            // Connect from the popup menu.
            bsiActionConnectWithOptions.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Connect with Options"), Localizer.Translate("Allows you to override certain features temporarily (such as Window Mode) without modifying the connection properties."), ResourceCatalog.ActionConnectWithOptions_32x32, Localizer.Translate("In order to connect with options you need to execute the 'Connect' command from the 'Connect with Options' popup menu!"), "ActionConnectWithOptions");
            // The two Connect entries for the options menu take only a small image. Neither
            // LargeGlyph nor LargeImageIndex is touched for them, and they get no tooltip in this
            // method.
            bbiConnectWithOptionsConnect.Caption = Localizer.Translate("Connect");
            bbiConnectWithOptionsConnect.Glyph = null;
            // The Connect and Connect Ad Hoc entries in the popup reuse the ActionConnect image,
            // so GetOrAddImageIndex is called again with the same bitmap and name.
            bbiConnectWithOptionsConnect.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            bbiConnectWithOptionsConnectAdHoc.Caption = Localizer.Translate("Connect Ad Hoc");
            bbiConnectWithOptionsConnectAdHoc.Glyph = null;
            bbiConnectWithOptionsConnectAdHoc.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            // Prompt for Credential reuses the PageCredential bitmap that is already registered
            // for the add-credential item. Like the Connect entries above, it receives only a
            // small image.
            bciConnectWithOptionsPromptForCreds.Caption = Localizer.Translate("Prompt for Credential");
            bciConnectWithOptionsPromptForCreds.Glyph = null;
            bciConnectWithOptionsPromptForCreds.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageCredential_16x16, "PageCredential");
            // Embedded, External and Full Screen are set up twice in this method. They appear once
            // here as bci check items and again later as bbiChange buttons. Both times they use
            // the same caption keys and the same image names: ActionEmbed, ActionActivateWindow
            // and ActionFullScreen.
            bciConnectWithOptionsEmbedded.Caption = Localizer.Translate("Embedded");
            bciConnectWithOptionsEmbedded.Glyph = null;
            bciConnectWithOptionsEmbedded.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionEmbed_16x16, "ActionEmbed");
            bciConnectWithOptionsEmbedded.LargeGlyph = null;
            bciConnectWithOptionsEmbedded.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionEmbed_32x32, "ActionEmbed");
            bciConnectWithOptionsExternal.Caption = Localizer.Translate("External");
            bciConnectWithOptionsExternal.Glyph = null;
            bciConnectWithOptionsExternal.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionActivateWindow_16x16, "ActionActivateWindow");
            bciConnectWithOptionsExternal.LargeGlyph = null;
            bciConnectWithOptionsExternal.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionActivateWindow_32x32, "ActionActivateWindow");
            bciConnectWithOptionsFullScreen.Caption = Localizer.Translate("Full Screen");
            bciConnectWithOptionsFullScreen.Glyph = null;
            bciConnectWithOptionsFullScreen.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionFullScreen_16x16, "ActionFullScreen");
            bciConnectWithOptionsFullScreen.LargeGlyph = null;
            bciConnectWithOptionsFullScreen.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionFullScreen_32x32, "ActionFullScreen");
            // The Navigation view item strips '&' from its caption. The same "&Navigation" key is
            // used again for the dock panel title near the end of the method, so the button and
            // the panel tab read alike.
            bbiViewNavigation.Caption = Localizer.Translate("&Navigation").StripAccelerator();
            bbiViewNavigation.Glyph = null;
            bbiViewNavigation.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageNavigation_16x16, "PageNavigation");
            bbiViewNavigation.LargeGlyph = null;
            bbiViewNavigation.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageNavigation_32x32, "PageNavigation");
            bbiViewNavigation.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + N)", Localizer.Translate("&Navigation"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Show and activate the Navigation panel."), ResourceCatalog.PageNavigation_32x32, "", "PageNavigation");
            // Dashboard, Credentials, Tasks and Log follow one template: a Ctrl + Shift shortcut
            // with a fixed letter. If the three keys came back unchanged, "{0} ({1} + {2} + D)"
            // would become "Dashboard (Ctrl + Shift + D)".
            bbiViewDashboard.Caption = Localizer.Translate("Dashboard");
            bbiViewDashboard.Glyph = null;
            bbiViewDashboard.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageDashboard_16x16, "PageDashboard");
            bbiViewDashboard.LargeGlyph = null;
            bbiViewDashboard.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageDashboard_32x32, "PageDashboard");
            bbiViewDashboard.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + D)", Localizer.Translate("Dashboard"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Show and activate the Dashboard panel."), ResourceCatalog.PageDashboard_32x32, "", "PageDashboard");
            // Other Panels has no shortcut and no note, so its tooltip title is just the caption
            // key. Its ApplicationPanels pair is requested again for the Panels groups on the Home
            // and View pages.
            bbiViewOther.Caption = Localizer.Translate("Other Panels");
            bbiViewOther.Glyph = null;
            bbiViewOther.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPanels_16x16, "ApplicationPanels");
            bbiViewOther.LargeGlyph = null;
            bbiViewOther.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPanels_32x32, "ApplicationPanels");
            bbiViewOther.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Other Panels"), Localizer.Translate("Shows a drop down menu with all the other available panel."), ResourceCatalog.ApplicationPanels_32x32, "", "ApplicationPanels");
            // This Properties item and DockPanelProperties both use the ApplicationPanelProperties
            // bitmap. The edit command bbiEditProperties uses EditProperties instead, so two
            // buttons with the same "Properties" caption key show different icons.
            bbiViewProperties.Caption = Localizer.Translate("Properties");
            bbiViewProperties.Glyph = null;
            bbiViewProperties.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPanelProperties_16x16, "ApplicationPanelProperties");
            bbiViewProperties.LargeGlyph = null;
            bbiViewProperties.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPanelProperties_32x32, "ApplicationPanelProperties");
            // This pattern has a single placeholder. Only the label is translated, and the key
            // name F4 is fixed, which gives "Properties (F4)" with the English word.
            bbiViewProperties.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} (F4)", Localizer.Translate("Properties")), Localizer.Translate("Show and activate the Properties panel."), ResourceCatalog.ApplicationPanelProperties_32x32, "", "ApplicationPanelProperties");
            // The Notes pattern combines Shift with F4, and Shift is the one translated modifier.
            // It reads "Notes (Shift + F4)" in English, while bbiFileClose below uses Ctrl with
            // the same F4.
            bbiViewNotes.Caption = Localizer.Translate("Notes");
            bbiViewNotes.Glyph = null;
            bbiViewNotes.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageNotes_16x16, "PageNotes");
            bbiViewNotes.LargeGlyph = null;
            bbiViewNotes.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageNotes_32x32, "PageNotes");
            bbiViewNotes.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + F4)", Localizer.Translate("Notes"), Localizer.Translate("Shift")), Localizer.Translate("Show and activate the Notes panel."), ResourceCatalog.PageNotes_32x32, "", "PageNotes");
            // The credentials view item reuses the PageCredential pair already registered for
            // adding credentials. The same pair is requested again for the Credentials search
            // check item and the Credentials dock panel.
            bbiViewCredentials.Caption = Localizer.Translate("Credentials");
            bbiViewCredentials.Glyph = null;
            bbiViewCredentials.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageCredential_16x16, "PageCredential");
            bbiViewCredentials.LargeGlyph = null;
            bbiViewCredentials.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageCredential_32x32, "PageCredential");
            bbiViewCredentials.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + C)", Localizer.Translate("Credentials"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Show and activate the Credentials panel."), ResourceCatalog.PageCredential_32x32, "", "PageCredential");
            // Tasks uses the PageTasks pair. That pair is requested again later for the Tasks
            // search check item, the Home tasks group and the Tasks dock panel.
            bbiViewTasks.Caption = Localizer.Translate("Tasks");
            bbiViewTasks.Glyph = null;
            bbiViewTasks.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageTasks_16x16, "PageTasks");
            bbiViewTasks.LargeGlyph = null;
            bbiViewTasks.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageTasks_32x32, "PageTasks");
            bbiViewTasks.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + T)", Localizer.Translate("Tasks"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Show and activate the Tasks panel."), ResourceCatalog.PageTasks_32x32, "", "PageTasks");
            // Log uses the letter L in the same Ctrl + Shift pattern as the other panel items. Its
            // ApplicationLog pair is not requested anywhere else in this method.
            bbiViewLog.Caption = Localizer.Translate("Log");
            bbiViewLog.Glyph = null;
            bbiViewLog.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationLog_16x16, "ApplicationLog");
            bbiViewLog.LargeGlyph = null;
            bbiViewLog.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationLog_32x32, "ApplicationLog");
            bbiViewLog.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + L)", Localizer.Translate("Log"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Show and activate the Log panel."), ResourceCatalog.ApplicationLog_32x32, "", "ApplicationLog");
            // Move to puts the ellipsis on its caption. The tooltip below builds the same ellipsis
            // text again and places it in the format pattern as {0}, so a change to one of them
            // has to be made to both.
            bbiEditMoveTo.Caption = Localizer.Translate("Move to").AppendTripleDots();
            bbiEditMoveTo.Glyph = null;
            bbiEditMoveTo.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditMoveTo_16x16, "EditMoveTo");
            bbiEditMoveTo.LargeGlyph = null;
            bbiEditMoveTo.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditMoveTo_32x32, "EditMoveTo");
            // The title reuses the ellipsis form of the caption, so the tooltip heading matches
            // the visible button text.
            bbiEditMoveTo.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + M)", Localizer.Translate("Move to").AppendTripleDots(), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Move the selected object(s) to another folder."), ResourceCatalog.EditMoveTo_32x32, "", "EditMoveTo");
            // The skin gallery gets only a caption. No image or tooltip is assigned to it here.
            rgViewSkinChooser.Caption = Localizer.Translate("Skins");
            // Color Scheme takes its small and large images from the SkinsColorScheme pair. The
            // small one is requested again for the Skins page group on the View page.
            bsiViewColorScheme.Caption = Localizer.Translate("Color Scheme");
            bsiViewColorScheme.Glyph = null;
            bsiViewColorScheme.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.SkinsColorScheme_16x16, "SkinsColorScheme");
            bsiViewColorScheme.LargeGlyph = null;
            bsiViewColorScheme.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.SkinsColorScheme_32x32, "SkinsColorScheme");
            bsiViewColorScheme.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Color Scheme"), Localizer.Translate("Some themes additionally support different color schemes."), ResourceCatalog.SkinsColorScheme_32x32, "", "SkinsColorScheme");
            // The ribbon New button repeats what bsbFileNew got in the backstage, with the same
            // caption key and small image name. It also gets a large image and a tooltip.
            bbiFileNew.Caption = Localizer.Translate("New");
            bbiFileNew.Glyph = null;
            bbiFileNew.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileNew_16x16, "FileNew");
            bbiFileNew.LargeGlyph = null;
            bbiFileNew.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileNew_32x32, "FileNew");
            // The tooltip title uses a longer key than the "New" caption, so the title and the
            // button text are separate translation entries. With English words the title ends in
            // "(Ctrl + N)".
            bbiFileNew.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + N)", Localizer.Translate("New DradaVik Document"), Localizer.Translate("Ctrl")), Localizer.Translate("Creates a new DradaVik document which can store Tasks, Credentials and Connections."), ResourceCatalog.FileNew_32x32, "", "FileNew");
            bbiFileOpen.Caption = Localizer.Translate("Open");
            bbiFileOpen.Glyph = null;
            bbiFileOpen.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileOpen_16x16, "FileOpen");
            bbiFileOpen.LargeGlyph = null;
            bbiFileOpen.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileOpen_32x32, "FileOpen");
            // Open, Close and Save follow the same split: a short caption key for the button and a
            // longer key for the tooltip title. Each title is combined with Ctrl and a fixed key:
            // O, F4 and S.
            bbiFileOpen.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + O)", Localizer.Translate("Open File"), Localizer.Translate("Ctrl")), Localizer.Translate("Click to open an existing DradaVik Document. You can also open a file of a supported type for import."), ResourceCatalog.FileOpen_32x32, "", "FileOpen");
            bbiFileClose.Caption = Localizer.Translate("Close");
            bbiFileClose.Glyph = null;
            bbiFileClose.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileClose_16x16, "FileClose");
            bbiFileClose.LargeGlyph = null;
            bbiFileClose.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileClose_32x32, "FileClose");
            bbiFileClose.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + F4)", Localizer.Translate("Close Document"), Localizer.Translate("Ctrl")), Localizer.Translate("Closes the currently selected DradaVik Document."), ResourceCatalog.FileClose_32x32, "", "FileClose");
            bbiFileSave.Caption = Localizer.Translate("Save");
            bbiFileSave.Glyph = null;
            bbiFileSave.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileSave_16x16, "FileSave");
            bbiFileSave.LargeGlyph = null;
            bbiFileSave.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileSave_32x32, "FileSave");
            bbiFileSave.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + S)", Localizer.Translate("Save Document"), Localizer.Translate("Ctrl")), Localizer.Translate("Saves the currently selected DradaVik Document."), ResourceCatalog.FileSave_32x32, "", "FileSave");
            // The accelerator is stripped first and the ellipsis added second, giving the plain
            // caption followed by dots.
            bbiFileSaveAs.Caption = Localizer.Translate("&Save As").StripAccelerator().AppendTripleDots();
            bbiFileSaveAs.Glyph = null;
            // Save As has both image sizes but no tooltip in this method.
            bbiFileSaveAs.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileSaveAs_16x16, "FileSaveAs");
            bbiFileSaveAs.LargeGlyph = null;
            bbiFileSaveAs.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileSaveAs_32x32, "FileSaveAs");
            // Import and Export get images but no tooltip. Their caption keys match the Import and
            // Export group names on the Data page, which also reuse these image pairs.
            bsiDataImport.Caption = Localizer.Translate("Import");
            bsiDataImport.Glyph = null;
            bsiDataImport.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileImport_16x16, "FileImport");
            bsiDataImport.LargeGlyph = null;
            bsiDataImport.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileImport_32x32, "FileImport");
            bsiDataExport.Caption = Localizer.Translate("Export");
            bsiDataExport.Glyph = null;
            bsiDataExport.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileExport_16x16, "FileExport");
            bsiDataExport.LargeGlyph = null;
            bsiDataExport.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileExport_32x32, "FileExport");
            // bbiViewOptions uses the stripped "&Options" text for both its caption and its
            // tooltip title, matching the backstage Options button set earlier.
            bbiViewOptions.Caption = Localizer.Translate("&Options").StripAccelerator();
            bbiViewOptions.Glyph = null;
            bbiViewOptions.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationOptions_16x16, "ApplicationOptions");
            bbiViewOptions.LargeGlyph = null;
            bbiViewOptions.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationOptions_32x32, "ApplicationOptions");
            bbiViewOptions.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Options").StripAccelerator(), Localizer.Translate("Edit the application settings."), ResourceCatalog.ApplicationOptions_32x32, "", "ApplicationOptions");
            // Save All's title uses both modifiers. With English words, "{0} ({1} + {2} + S)"
            // gives "Save All Documents (Ctrl + Shift + S)", which differs from Save only by the
            // added Shift.
            bbiFileSaveAll.Caption = Localizer.Translate("Save All");
            bbiFileSaveAll.Glyph = null;
            bbiFileSaveAll.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileSaveAll_16x16, "FileSaveAll");
            bbiFileSaveAll.LargeGlyph = null;
            bbiFileSaveAll.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileSaveAll_32x32, "FileSaveAll");
            bbiFileSaveAll.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + S)", Localizer.Translate("Save All Documents"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Save all open DradaVik Documents."), ResourceCatalog.FileSaveAll_32x32, "", "FileSaveAll");
            // Merge and Save gets a caption and images but no tooltip in this method.
            bbiFileMerge.Caption = Localizer.Translate("Merge and Save");
            bbiFileMerge.Glyph = null;
            // Merge and Save reuses the FileSave images, so its icon matches the Save button.
            bbiFileMerge.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileSave_16x16, "FileSave");
            bbiFileMerge.LargeGlyph = null;
            bbiFileMerge.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileSave_32x32, "FileSave");
            // Copy to Default Settings takes the EditCopyToDefault pair. The small image is
            // requested again for the Default Settings group on the Edit page, so the item and its
            // group share an icon.
            bbiEditSetAsDefaultSetting.Caption = Localizer.Translate("Copy to Default Settings");
            bbiEditSetAsDefaultSetting.Glyph = null;
            bbiEditSetAsDefaultSetting.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditCopyToDefault_16x16, "EditCopyToDefault");
            bbiEditSetAsDefaultSetting.LargeGlyph = null;
            bbiEditSetAsDefaultSetting.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditCopyToDefault_32x32, "EditCopyToDefault");
            bbiEditSetAsDefaultSetting.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Copy to Default Settings"), Localizer.Translate("Use the configuration of the current selection and copy them to the default settings."), ResourceCatalog.EditCopyToDefault_32x32, Localizer.Translate("This feature can be used to quickly switch between different settings."), "EditCopyToDefault");
            // The local Help item uses the Help bitmap pair. The small one is requested again for
            // the Help group on the Help page.
            bbiHelpLocal.Caption = Localizer.Translate("Help");
            bbiHelpLocal.Glyph = null;
            bbiHelpLocal.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.Help_16x16, "Help");
            bbiHelpLocal.LargeGlyph = null;
            bbiHelpLocal.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.Help_32x32, "Help");
            bbiHelpLocal.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Help").StripAccelerator(), Localizer.Translate("Open the Help file."), ResourceCatalog.Help_32x32, "", "Help");
            // Change carries a note in its tooltip. The three bbiChange items that follow reuse
            // the caption keys and image names of the Connect with Options check items set up
            // above.
            bsiActionChange.Caption = Localizer.Translate("Change");
            bsiActionChange.Glyph = null;
            bsiActionChange.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionChange_16x16, "ActionChange");
            bsiActionChange.LargeGlyph = null;
            bsiActionChange.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionChange_32x32, "ActionChange");
            bsiActionChange.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Change"), Localizer.Translate("Allows you to change certain features while connected without modifying the connection settings."), ResourceCatalog.ActionChange_32x32, Localizer.Translate("These changes are not saved to the connection settings and are gone as soon as you disconnect!"), "ActionChange");
            bbiChangeEmbedded.Caption = Localizer.Translate("Embedded");
            bbiChangeEmbedded.Glyph = null;
            bbiChangeEmbedded.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionEmbed_16x16, "ActionEmbed");
            bbiChangeEmbedded.LargeGlyph = null;
            bbiChangeEmbedded.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionEmbed_32x32, "ActionEmbed");
            bbiChangeExternal.Caption = Localizer.Translate("External");
            bbiChangeExternal.Glyph = null;
            bbiChangeExternal.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionActivateWindow_16x16, "ActionActivateWindow");
            bbiChangeExternal.LargeGlyph = null;
            bbiChangeExternal.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionActivateWindow_32x32, "ActionActivateWindow");
            bbiChangeFullScreen.Caption = Localizer.Translate("Full Screen");
            bbiChangeFullScreen.Glyph = null;
            bbiChangeFullScreen.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionFullScreen_16x16, "ActionFullScreen");
            bbiChangeFullScreen.LargeGlyph = null;
            bbiChangeFullScreen.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionFullScreen_32x32, "ActionFullScreen");
            // The caption format gets two spaces in place of {0}, while the tooltip title built
            // below gets a single space. If one of these is changed, keep the two separator
            // strings apart.
            bbiActionScreenshotSave.Caption = Localizer.Format("Save{0}Screenshot", new object[]
            {
                "  "
            });
            // The screenshot button uses the ActionSaveScreenshot pair for both sizes. Its
            // description and its note are separate translation keys passed to CreateToolTip.
            bbiActionScreenshotSave.Glyph = null;
            bbiActionScreenshotSave.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionSaveScreenshot_16x16, "ActionSaveScreenshot");
            bbiActionScreenshotSave.LargeGlyph = null;
            bbiActionScreenshotSave.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionSaveScreenshot_32x32, "ActionSaveScreenshot");
            // This is the same format key as the caption above, but with a single space as the
            // argument.
            bbiActionScreenshotSave.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Format("Save{0}Screenshot", new object[]
            {
                " "
            }), Localizer.Translate("Saves a .PNG screenshot of the current connection to a file either in the Pictures folder or a predefined folder (if specified in the settings)."), ResourceCatalog.ActionSaveScreenshot_32x32, Localizer.Translate("Some connection types (such as Remote Desktop) must be visible in order to obtain a screenshot."), "ActionSaveScreenshot");
            // The Open in Explorer and Settings entries for screenshots get no large image and no
            // tooltip. Settings gets no image at all, only a caption with an ellipsis added after
            // translation.
            bbiActionScreenshotFolder.Caption = Localizer.Translate("&Open in Explorer").StripAccelerator();
            bbiActionScreenshotFolder.Glyph = null;
            bbiActionScreenshotFolder.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FolderOpened_16x16, "FolderOpened");
            bbiActionScreenshotSettings.Caption = Localizer.Translate("Settings").AppendTripleDots();
            // This item uses the same two-space and one-space split between caption and tooltip
            // title as the screenshot item.
            bbiActionSendClipboardText.Caption = Localizer.Format("Type{0}Clipboard", new object[]
            {
                "  "
            });
            // Type Clipboard uses the ActionTypeClipboard pair for both sizes. Its tooltip below
            // formats the same key with a single space.
            bbiActionSendClipboardText.Glyph = null;
            bbiActionSendClipboardText.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionTypeClipboard_16x16, "ActionTypeClipboard");
            bbiActionSendClipboardText.LargeGlyph = null;
            bbiActionSendClipboardText.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionTypeClipboard_32x32, "ActionTypeClipboard");
            bbiActionSendClipboardText.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Format("Type{0}Clipboard", new object[]
            {
                " "
            }), Localizer.Translate("Sends the text in the clipboard as keystrokes to the connection using the local keyboard. Useful for Terminal connections or Hyper-V connections or if clipboard sharing is disabled."), ResourceCatalog.ActionTypeClipboard_32x32, Localizer.Translate("While the clipboard text is sent, do not press any key on your keyboard and do not change the focused window!"), "ActionTypeClipboard");
            // Screenshot to Clipboard uses a plain Translate key for both its caption and its
            // title, so its two texts are identical. Its note uses the same key as the Save
            // Screenshot note, so one translation serves both tooltips.
            bbiActionScreenshotToClipboard.Caption = Localizer.Translate("Screenshot to Clipboard");
            bbiActionScreenshotToClipboard.Glyph = null;
            bbiActionScreenshotToClipboard.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionScreenshotToClipboard_16x16, "ActionScreenshotToClipboard");
            bbiActionScreenshotToClipboard.LargeGlyph = null;
            bbiActionScreenshotToClipboard.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionScreenshotToClipboard_32x32, "ActionScreenshotToClipboard");
            bbiActionScreenshotToClipboard.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Screenshot to Clipboard"), Localizer.Translate("Copies a screenshot of the current connection to clipboard."), ResourceCatalog.ActionScreenshotToClipboard_32x32, Localizer.Translate("Some connection types (such as Remote Desktop) must be visible in order to obtain a screenshot."), "ActionScreenshotToClipboard");
            // The clipboard username and password items below follow the same caption and tooltip
            // separator rule.
            bbiClipboardUsername.Caption = Localizer.Format("Copy{0}Username", new object[]
            {
                "  "
            });
            // The Username and Password items share the Copy{0}… format scheme. Each registers its
            // own CredentialCopy image pair and passes an empty note to CreateToolTip.
            bbiClipboardUsername.Glyph = null;
            bbiClipboardUsername.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.CredentialCopyUsername_16x16, "CredentialCopyUsername");
            bbiClipboardUsername.LargeGlyph = null;
            bbiClipboardUsername.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.CredentialCopyUsername_32x32, "CredentialCopyUsername");
            bbiClipboardUsername.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Format("Copy{0}Username", new object[]
            {
                " "
            }), Localizer.Translate("Copy the username of the selected credential to the clipboard."), ResourceCatalog.CredentialCopyUsername_32x32, "", "CredentialCopyUsername");
            bbiClipboardPassword.Caption = Localizer.Format("Copy{0}Password", new object[]
            {
                "  "
            });
            bbiClipboardPassword.Glyph = null;
            bbiClipboardPassword.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.CredentialCopyPassword_16x16, "CredentialCopyPassword");
            bbiClipboardPassword.LargeGlyph = null;
            bbiClipboardPassword.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.CredentialCopyPassword_32x32, "CredentialCopyPassword");
            bbiClipboardPassword.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Format("Copy{0}Password", new object[]
            {
                " "
            }), Localizer.Translate("Copy the password of the selected credential to the clipboard."), ResourceCatalog.CredentialCopyPassword_32x32, "", "CredentialCopyPassword");
            // Execute Task has no shortcut in its title. Its note explains the context in which
            // the task runs.
            bbiTaskExecuteCommand.Caption = Localizer.Translate("Execute Task");
            bbiTaskExecuteCommand.Glyph = null;
            bbiTaskExecuteCommand.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionTaskExecute_16x16, "ActionTaskExecute");
            bbiTaskExecuteCommand.LargeGlyph = null;
            bbiTaskExecuteCommand.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionTaskExecute_32x32, "ActionTaskExecute");
            bbiTaskExecuteCommand.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Execute Task"), Localizer.Translate("Execute the selected task."), ResourceCatalog.ActionTaskExecute_32x32, Localizer.Translate("The task will be executed locally in context of the current selection (visible on the Task panel)."), "ActionTaskExecute");
            // Command Tasks and Key Sequence Tasks further down each register their own favourites
            // image pair.
            bsiTaskFavoritesCommand.Caption = Localizer.Translate("Command Tasks");
            bsiTaskFavoritesCommand.Glyph = null;
            bsiTaskFavoritesCommand.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionCommandTaskFavorites_16x16, "ActionCommandTaskFavorites");
            bsiTaskFavoritesCommand.LargeGlyph = null;
            bsiTaskFavoritesCommand.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionCommandTaskFavorites_32x32, "ActionCommandTaskFavorites");
            bsiTaskFavoritesCommand.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Command Tasks"), Localizer.Translate("This drop down shows all command tasks configured as favorite task."), ResourceCatalog.ActionCommandTaskFavorites_32x32, "ActionCommandTaskFavorites", "");
            // Only a tooltip is set for this edit item. Its caption and image are not assigned
            // here.
            beiAdHoc.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + A)", Localizer.Translate("Connect Ad Hoc"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift")), Localizer.Translate("Ad hoc connections are temporary and cleaned up automatically when disconnected. You can use drag and drop and move ad hoc connections to your documents to keep them."), ResourceCatalog.ActionConnect_32x32, "ActionConnect", "");
            // The Ad Hoc split button gets only a caption and a tooltip. This method clears no
            // glyph and assigns no image index for bbiAdHoc, although its tooltip is given the
            // ActionConnect_32x32 bitmap. The Ctrl + Enter shortcut appears only in the translated
            // description, not in the title.
            bbiAdHoc.Caption = Localizer.Translate("Connect Ad Hoc");
            bbiAdHoc.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Connect Ad Hoc"), Localizer.Translate("Click or use Ctrl + Enter to connect to the previously selected connection type or template. Click the split button to show a list of all connection types and templates."), ResourceCatalog.ActionConnect_32x32, Localizer.Translate("Ad hoc connections are temporary and cleaned up automatically when disconnected. You can use drag and drop and move ad hoc connections to your documents to keep them."), "ActionConnect");
            // The two Ad Hoc static items get a caption only, with no image and no tooltip.
            BarStaticItemAdHocDefault.Caption = Localizer.Translate("Ad Hoc using Default Settings");
            BarStaticItemAdHocTemplate.Caption = Localizer.Translate("Ad Hoc using Templates");
            // bsiAddCredentials and bsiAddTasks get identical captions and images. The same "&Add"
            // key and EditAdd pair are used again by bbiEditAddGeneral and by the Add groups on
            // the Edit and Templates pages.
            bsiAddCredentials.Caption = Localizer.Translate("&Add").StripAccelerator();
            bsiAddCredentials.Glyph = null;
            bsiAddCredentials.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bsiAddCredentials.LargeGlyph = null;
            bsiAddCredentials.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bsiAddTasks.Caption = Localizer.Translate("&Add").StripAccelerator();
            bsiAddTasks.Glyph = null;
            bsiAddTasks.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bsiAddTasks.LargeGlyph = null;
            bsiAddTasks.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_32x32, "EditAdd");
            // The License ribbon button and the statusLicense section below share the PageLicense
            // bitmaps and the "License" title key.
            bbiLicense.Caption = Localizer.Translate("License");
            bbiLicense.Glyph = null;
            bbiLicense.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageLicense_16x16, "PageLicense");
            bbiLicense.LargeGlyph = null;
            bbiLicense.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageLicense_32x32, "PageLicense");
            bbiLicense.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("License"), Localizer.Translate("Shows the license dialog to enter or change your license settings."), ResourceCatalog.PageLicense_32x32, "", "PageLicense");
            // Status bar items have no large image, so only the small Glyph and ImageIndex are
            // set.
            statusLicense.Glyph = null;
            statusLicense.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageLicense_16x16, "PageLicense");
            // The shareware limits quoted in this tooltip are text only. Nothing in this method
            // enforces them.
            statusLicense.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("License"), Localizer.Translate("This section shows your current license. The free 'Shareware Mode' allows up to 10 connections, up to 10 credentials and 1 document."), ResourceCatalog.PageLicense_32x32, Localizer.Translate("You can double-click this section to open the license dialog."), "");
            // The connection statistics section gets an image and a tooltip but no caption here.
            // The section shows the 16x16 ViewFilterActive image, while its tooltip is given the
            // 32x32 bitmap of the same name.
            statusConnectionStats.Glyph = null;
            statusConnectionStats.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ViewFilterActive_16x16, "ViewFilterActive");
            statusConnectionStats.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Active Connections"), Localizer.Translate("This section shows the number of active connections and the number of overall connections."), ResourceCatalog.ViewFilterActive_32x32, "", "ViewFilterActive");
            // Connect All in Folder and Disconnect All in Folder reuse the Connect and Disconnect
            // image pairs. Neither gets a tooltip in this method.
            bbiActionConnectFolder.Caption = Localizer.Translate("Connect All in Folder");
            bbiActionConnectFolder.Glyph = null;
            bbiActionConnectFolder.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            bbiActionConnectFolder.LargeGlyph = null;
            bbiActionConnectFolder.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnect_32x32, "ActionConnect");
            bbiActionDisconnectFolder.Caption = Localizer.Translate("Disconnect All in Folder");
            bbiActionDisconnectFolder.Glyph = null;
            bbiActionDisconnectFolder.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionDisconnect_16x16, "ActionDisconnect");
            bbiActionDisconnectFolder.LargeGlyph = null;
            bbiActionDisconnectFolder.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionDisconnect_32x32, "ActionDisconnect");
            bbiHelpHomepage.Caption = Localizer.Translate("gallelia.net Web Site");
            bbiHelpHomepage.Glyph = null;
            bbiHelpHomepage.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.gallelia_16x16, "gallelia");
            bbiHelpHomepage.LargeGlyph = null;
            bbiHelpHomepage.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.gallelia_32x32, "gallelia");
            bbiHelpHomepage.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("gallelia.net Web Site"), Localizer.Translate("Click to open our company homepage."), ResourceCatalog.gallelia_32x32, "", "gallelia");
            // Check for Updates strips '&' for both the caption and the tooltip title, so the two
            // show the same text.
            bbiHelpCheckForUpdates.Caption = Localizer.Translate("&Check for Updates").StripAccelerator();
            bbiHelpCheckForUpdates.Glyph = null;
            bbiHelpCheckForUpdates.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationDownload_16x16, "ApplicationDownload");
            bbiHelpCheckForUpdates.LargeGlyph = null;
            bbiHelpCheckForUpdates.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationDownload_32x32, "ApplicationDownload");
            bbiHelpCheckForUpdates.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Check for Updates").StripAccelerator(), Localizer.Translate("Click to check if a new version is available."), ResourceCatalog.ApplicationDownload_32x32, "", "ApplicationDownload");
            // The online help, support, contact, getting started and tutorials items all use the
            // pattern of a caption, two images and a tooltip, with no shortcut and no note. Each
            // registers its own Help image pair.
            bbiHelpOnline.Caption = Localizer.Translate("Online Help");
            bbiHelpOnline.Glyph = null;
            bbiHelpOnline.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpOnline_16x16, "HelpOnline");
            bbiHelpOnline.LargeGlyph = null;
            bbiHelpOnline.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpOnline_32x32, "HelpOnline");
            bbiHelpOnline.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Online Help"), Localizer.Translate("Click to open the online help in your browser."), ResourceCatalog.HelpOnline_32x32, "", "HelpOnline");
            bbiHelpSupport.Caption = Localizer.Translate("Support");
            bbiHelpSupport.Glyph = null;
            bbiHelpSupport.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpSupport_16x16, "HelpSupport");
            bbiHelpSupport.LargeGlyph = null;
            bbiHelpSupport.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpSupport_32x32, "HelpSupport");
            bbiHelpSupport.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Support"), Localizer.Translate("Click to visit our online support forums and knowledge base."), ResourceCatalog.HelpSupport_32x32, "", "HelpSupport");
            bbiHelpContact.Caption = Localizer.Translate("Contact");
            bbiHelpContact.Glyph = null;
            bbiHelpContact.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpContact_16x16, "HelpContact");
            bbiHelpContact.LargeGlyph = null;
            bbiHelpContact.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpContact_32x32, "HelpContact");
            bbiHelpContact.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Contact"), Localizer.Translate("Click to contact us by email."), ResourceCatalog.HelpContact_32x32, "", "HelpContact");
            bbiHelpGettingStarted.Caption = Localizer.Translate("Getting Started");
            bbiHelpGettingStarted.Glyph = null;
            bbiHelpGettingStarted.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpGettingStarted_16x16, "HelpGettingStarted");
            bbiHelpGettingStarted.LargeGlyph = null;
            bbiHelpGettingStarted.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpGettingStarted_32x32, "HelpGettingStarted");
            bbiHelpGettingStarted.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Getting Started"), Localizer.Translate("Click to open the Getting Started page."), ResourceCatalog.HelpGettingStarted_32x32, "", "HelpGettingStarted");
            // The field is bbiHelpHowTo, but its caption key, its images and its image name all
            // come from the Tutorials entries.
            bbiHelpHowTo.Caption = Localizer.Translate("Tutorials");
            bbiHelpHowTo.Glyph = null;
            bbiHelpHowTo.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpTutorials_16x16, "HelpTutorials");
            bbiHelpHowTo.LargeGlyph = null;
            bbiHelpHowTo.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpTutorials_32x32, "HelpTutorials");
            bbiHelpHowTo.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Tutorials"), Localizer.Translate("Click to open the DradaVik tutorials."), ResourceCatalog.HelpTutorials_32x32, "", "HelpTutorials");
            // About uses the StatusInformation bitmaps. ribbonPageGroup1 on the Help page requests
            // the small one under the same name.
            bbiHelpAbout.Caption = Localizer.Translate("About DradaVik");
            bbiHelpAbout.Glyph = null;
            bbiHelpAbout.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.StatusInformation_16x16, "StatusInformation");
            bbiHelpAbout.LargeGlyph = null;
            bbiHelpAbout.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.StatusInformation_32x32, "StatusInformation");
            // The title "DradaVik" is passed without the Localizer, so it reads the same in every
            // language.
            bbiHelpAbout.SuperTip = ToolTipFactory.CreateToolTip("DradaVik", Localizer.Translate("About DradaVik"), ResourceCatalog.StatusInformation_32x32, "", "StatusInformation");
            // Select Previous and Select Next use a longer key for the tooltip title than for the
            // caption. With English words the four-slot pattern gives "Select Previous Tab (Ctrl +
            // Shift + Page Up)", and the Next item ends with "Page Down".
            bbiViewTabPrevious.Caption = Localizer.Translate("Select Previous");
            bbiViewTabPrevious.Glyph = null;
            bbiViewTabPrevious.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ViewTabPrevious_16x16, "ViewTabPrevious");
            bbiViewTabPrevious.LargeGlyph = null;
            bbiViewTabPrevious.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ViewTabPrevious_32x32, "ViewTabPrevious");
            // This format pattern takes four translated parts: the label, two modifier names and
            // the page key name.
            bbiViewTabPrevious.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + {3})", Localizer.Translate("Select Previous Tab"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift"), Localizer.Translate("Page Up")), Localizer.Translate("Selects the next tab left from the currently active tab."), ResourceCatalog.ViewTabPrevious_32x32, "", "ViewTabPrevious");
            bbiViewTabNext.Caption = Localizer.Translate("Select Next");
            bbiViewTabNext.Glyph = null;
            bbiViewTabNext.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ViewTabNext_16x16, "ViewTabNext");
            bbiViewTabNext.LargeGlyph = null;
            bbiViewTabNext.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ViewTabNext_32x32, "ViewTabNext");
            bbiViewTabNext.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + {3})", Localizer.Translate("Select Next Tab"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift"), Localizer.Translate("Page Down")), Localizer.Translate("Selects the next tab right from the currently active tab."), ResourceCatalog.ViewTabNext_32x32, "", "ViewTabNext");
            // Add New Template, Add from Template and Create Template each register their own
            // template image pair and have a plain title without a shortcut.
            bsiEditAddNewTemplate.Caption = Localizer.Translate("Add New Template");
            bsiEditAddNewTemplate.Glyph = null;
            bsiEditAddNewTemplate.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditNewTemplate_16x16, "EditNewTemplate");
            bsiEditAddNewTemplate.LargeGlyph = null;
            bsiEditAddNewTemplate.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditNewTemplate_32x32, "EditNewTemplate");
            bsiEditAddNewTemplate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Add New Template"), Localizer.Translate("Create a new template connection."), ResourceCatalog.EditNewTemplate_32x32, "", "EditNewTemplate");
            // Tab Scan is set up like the other items, with both image sizes and a tooltip. Its
            // note points to the Options dialog for the number of seconds per tab, a value this
            // method does not set.
            bciViewTabScan.Caption = Localizer.Translate("Tab Scan");
            bciViewTabScan.Glyph = null;
            bciViewTabScan.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageTabScan_16x16, "PageTabScan");
            bciViewTabScan.LargeGlyph = null;
            bciViewTabScan.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageTabScan_32x32, "PageTabScan");
            bciViewTabScan.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Tab Scan"), Localizer.Translate("When enabled, DradaVik automatically will switch through the tabs."), ResourceCatalog.PageTabScan_32x32, Localizer.Translate("Configure the number of seconds each tab should be shown using the Options dialog."), "PageTabScan");
            // Connect using Template registers its own ActionConnectUsingTemplate pair instead of
            // reusing the ActionConnect images.
            bsiActionConnectUsingTemplate.Caption = Localizer.Translate("Connect using Template");
            bsiActionConnectUsingTemplate.Glyph = null;
            bsiActionConnectUsingTemplate.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnectUsingTemplate_16x16, "ActionConnectUsingTemplate");
            bsiActionConnectUsingTemplate.LargeGlyph = null;
            bsiActionConnectUsingTemplate.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnectUsingTemplate_32x32, "ActionConnectUsingTemplate");
            bsiActionConnectUsingTemplate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Connect using Template"), Localizer.Translate("Create an Ad Hoc connection using a template based on the currently selected connection(s)."), ResourceCatalog.ActionConnectUsingTemplate_32x32, "", "ActionConnectUsingTemplate");
            bsiEditAddFromTemplate.Caption = Localizer.Translate("Add from Template");
            bsiEditAddFromTemplate.Glyph = null;
            bsiEditAddFromTemplate.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAddFromTemplate_16x16, "EditAddFromTemplate");
            bsiEditAddFromTemplate.LargeGlyph = null;
            bsiEditAddFromTemplate.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAddFromTemplate_32x32, "EditAddFromTemplate");
            bsiEditAddFromTemplate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Add from Template"), Localizer.Translate("Add new connections based on a template."), ResourceCatalog.EditAddFromTemplate_32x32, "", "EditAddFromTemplate");
            bbiEditCreateTemplate.Caption = Localizer.Translate("Create Template");
            bbiEditCreateTemplate.Glyph = null;
            bbiEditCreateTemplate.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditCreateTemplate_16x16, "EditCreateTemplate");
            bbiEditCreateTemplate.LargeGlyph = null;
            bbiEditCreateTemplate.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditCreateTemplate_32x32, "EditCreateTemplate");
            bbiEditCreateTemplate.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Create Template"), Localizer.Translate("Create a template connection based on the selected connection."), ResourceCatalog.EditCreateTemplate_32x32, "", "EditCreateTemplate");
            // The Main Window item gets only a small image: the 16x16 application icon bitmap
            // under the name "ApplicationIcon". The window's own icon was set from
            // ResourceCatalog.ApplicationIcon at the top of the method.
            bbiNotifyMainWindow.Caption = Localizer.Translate("Main Window");
            bbiNotifyMainWindow.Glyph = null;
            bbiNotifyMainWindow.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationIcon_16x16, "ApplicationIcon");
            // Key Sequence Tasks mirrors Command Tasks, with its own favourites image pair and a
            // plain title.
            bsiTaskFavoritesKeySequence.Caption = Localizer.Translate("Key Sequence Tasks");
            bsiTaskFavoritesKeySequence.Glyph = null;
            bsiTaskFavoritesKeySequence.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionKeySequenceTaskFavorites_16x16, "ActionKeySequenceTaskFavorites");
            bsiTaskFavoritesKeySequence.LargeGlyph = null;
            bsiTaskFavoritesKeySequence.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionKeySequenceTaskFavorites_32x32, "ActionKeySequenceTaskFavorites");
            bsiTaskFavoritesKeySequence.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Key Sequence Tasks"), Localizer.Translate("Click to show a drop down menu with all key sequence tasks configured as favorite task."), ResourceCatalog.ActionKeySequenceTaskFavorites_32x32, "", "ActionKeySequenceTaskFavorites");
            // Ad Hoc Key Sequence takes the PageKeySequenceTask images and gets no tooltip.
            bbiAdHocKeySequence.Caption = Localizer.Translate("Ad Hoc Key Sequence");
            bbiAdHocKeySequence.Glyph = null;
            bbiAdHocKeySequence.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageKeySequenceTask_16x16, "PageKeySequenceTask");
            bbiAdHocKeySequence.LargeGlyph = null;
            bbiAdHocKeySequence.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageKeySequenceTask_32x32, "PageKeySequenceTask");
            // Several items use the "More" key. bsiDataImportMore reuses the FileImport pair,
            // while the Add More items reuse EditAdd, and only bbiEditAddGeneralMore adds an
            // ellipsis.
            bsiDataImportMore.Caption = Localizer.Translate("More");
            bsiDataImportMore.Glyph = null;
            bsiDataImportMore.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileImport_16x16, "FileImport");
            bsiDataImportMore.LargeGlyph = null;
            bsiDataImportMore.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileImport_32x32, "FileImport");
            bbiViewPlugins.Caption = Localizer.Translate("Plugins");
            bbiViewPlugins.Glyph = null;
            bbiViewPlugins.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPlugins_16x16, "ApplicationPlugins");
            bbiViewPlugins.LargeGlyph = null;
            bbiViewPlugins.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPlugins_32x32, "ApplicationPlugins");
            bbiViewPlugins.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Key Sequence Tasks"), Localizer.Translate("Edit plugin configuration."), ResourceCatalog.ApplicationPlugins_32x32, "", "ApplicationPlugins");
            // The Add Connections More item gets a tooltip about connections. bsiEditAddTasksMore
            // below uses the same title key with a description about tasks.
            bsiEditAddConnectionsMore.Caption = Localizer.Translate("More");
            bsiEditAddConnectionsMore.Glyph = null;
            bsiEditAddConnectionsMore.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bsiEditAddConnectionsMore.LargeGlyph = null;
            bsiEditAddConnectionsMore.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bsiEditAddConnectionsMore.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("More"), Localizer.Translate("Click to see a list of additional available connections."), ResourceCatalog.EditAdd_32x32, "", "EditAdd");
            // The general Add button reuses the EditAdd pair and the stripped "&Add" key for both
            // its caption and its tooltip title.
            bbiEditAddGeneral.Caption = Localizer.Translate("&Add").StripAccelerator();
            bbiEditAddGeneral.Glyph = null;
            bbiEditAddGeneral.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bbiEditAddGeneral.LargeGlyph = null;
            bbiEditAddGeneral.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bbiEditAddGeneral.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Add").StripAccelerator(), Localizer.Translate("Click the the button to create a new object. The drop-down list shows a list of selected objects to add."), ResourceCatalog.EditAdd_32x32, "", "EditAdd");
            // This More item differs from the other three in two ways: its caption has an
            // ellipsis, and it gets no tooltip in this method.
            bbiEditAddGeneralMore.Caption = Localizer.Translate("More").AppendTripleDots();
            bbiEditAddGeneralMore.Glyph = null;
            bbiEditAddGeneralMore.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bbiEditAddGeneralMore.LargeGlyph = null;
            bbiEditAddGeneralMore.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bsiEditAddTasksMore.Caption = Localizer.Translate("More");
            bsiEditAddTasksMore.Glyph = null;
            bsiEditAddTasksMore.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_16x16, "EditAdd");
            bsiEditAddTasksMore.LargeGlyph = null;
            bsiEditAddTasksMore.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_32x32, "EditAdd");
            bsiEditAddTasksMore.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("More"), Localizer.Translate("Click to see a list of additional available tasks."), ResourceCatalog.EditAdd_32x32, "", "EditAdd");
            // Search Panels uses the ViewFind pair, which is also used by the Search group on the
            // View page. The three check items below reuse the Navigation, Credentials and Tasks
            // panel images.
            bsiViewSearchPanels.Caption = Localizer.Translate("Search Panels");
            bsiViewSearchPanels.Glyph = null;
            bsiViewSearchPanels.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ViewFind_16x16, "ViewFind");
            bsiViewSearchPanels.LargeGlyph = null;
            bsiViewSearchPanels.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ViewFind_32x32, "ViewFind");
            bsiViewSearchPanels.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Search Panels"), Localizer.Translate("Enable or disable the search panel for various dock panels."), ResourceCatalog.ViewFind_32x32, "", "ViewFind");
            bciViewSearchPanelForNavigation.Caption = Localizer.Translate("Navigation Panel");
            bciViewSearchPanelForNavigation.Glyph = null;
            bciViewSearchPanelForNavigation.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageNavigation_16x16, "PageNavigation");
            bciViewSearchPanelForNavigation.LargeGlyph = null;
            bciViewSearchPanelForNavigation.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageNavigation_32x32, "PageNavigation");
            bciViewSearchPanelForCredentials.Caption = Localizer.Translate("Credentials Panel");
            bciViewSearchPanelForCredentials.Glyph = null;
            bciViewSearchPanelForCredentials.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageCredential_16x16, "PageCredential");
            bciViewSearchPanelForCredentials.LargeGlyph = null;
            bciViewSearchPanelForCredentials.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageCredential_32x32, "PageCredential");
            bciViewSearchPanelForTasks.Caption = Localizer.Translate("Tasks Panel");
            bciViewSearchPanelForTasks.Glyph = null;
            bciViewSearchPanelForTasks.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageTasks_16x16, "PageTasks");
            bciViewSearchPanelForTasks.LargeGlyph = null;
            bciViewSearchPanelForTasks.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageTasks_32x32, "PageTasks");
            // Reload Document has images but no tooltip here.
            bbiFileReload.Caption = Localizer.Translate("Reload Document");
            bbiFileReload.Glyph = null;
            bbiFileReload.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileReload_16x16, "FileReload");
            bbiFileReload.LargeGlyph = null;
            bbiFileReload.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileReload_32x32, "FileReload");
            bbiHelpDradaVikHompage.Caption = Localizer.Translate("DradaVik Web Site");
            bbiHelpDradaVikHompage.Glyph = null;
            bbiHelpDradaVikHompage.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationCrown_16x16, "ApplicationCrown");
            bbiHelpDradaVikHompage.LargeGlyph = null;
            bbiHelpDradaVikHompage.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationCrown_32x32, "ApplicationCrown");
            bbiHelpDradaVikHompage.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("DradaVik Web Site"), Localizer.Translate("Click to open the DradaVik web site in your browser."), ResourceCatalog.ApplicationCrown_32x32, "", "ApplicationCrown");
            // Management Endpoint registers its own PageManagementEndpoint pair and has a plain
            // title with no note.
            bbiEditAddManagementEndpoint.Caption = Localizer.Translate("Management Endpoint");
            bbiEditAddManagementEndpoint.Glyph = null;
            bbiEditAddManagementEndpoint.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageManagementEndpoint_16x16, "PageManagementEndpoint");
            bbiEditAddManagementEndpoint.LargeGlyph = null;
            bbiEditAddManagementEndpoint.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageManagementEndpoint_32x32, "PageManagementEndpoint");
            bbiEditAddManagementEndpoint.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Management Endpoint"), Localizer.Translate("Create a new Management Endpoint object."), ResourceCatalog.PageManagementEndpoint_32x32, "", "PageManagementEndpoint");
            bbiCredentialWebPageAdHoc.Caption = Localizer.Translate("Web Page (Ad Hoc)");
            bbiCredentialWebPageAdHoc.Glyph = null;
            bbiCredentialWebPageAdHoc.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.CredentialAdHocWebPage_16x16, "CredentialAdHocWebPage");
            bbiCredentialWebPageAdHoc.LargeGlyph = null;
            bbiCredentialWebPageAdHoc.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.CredentialAdHocWebPage_32x32, "CredentialAdHocWebPage");
            bbiCredentialWebPageAdHoc.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Web Page (Ad Hoc)"), Localizer.Translate("Click to create open an ad hoc web page connection using the credential and auto fill configuration."), ResourceCatalog.CredentialAdHocWebPage_32x32, "", "CredentialAdHocWebPage");
            // Color Mixer borrows the PageUserInterface bitmaps and gets no tooltip.
            bbiColorMixer.Caption = Localizer.Translate("Color Mixer");
            bbiColorMixer.Glyph = null;
            bbiColorMixer.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageUserInterface_16x16, "PageUserInterface");
            bbiColorMixer.LargeGlyph = null;
            bbiColorMixer.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageUserInterface_32x32, "PageUserInterface");
            // These three clipboard entries get captions only. The "&Command" result is assigned
            // without StripAccelerator, in the same way as "&Apply to subfolders" earlier.
            bbiClipboardURI.Caption = Localizer.Translate("Computer Name");
            bbiClipboardURL.Caption = Localizer.Translate("URL");
            bbiClipboardCommand.Caption = Localizer.Translate("&Command");
            // Copy to Clipboard uses the GeneralClipboard pair and gets no tooltip in this method.
            bsiClipboardCopy.Caption = Localizer.Translate("Copy to Clipboard");
            bsiClipboardCopy.Glyph = null;
            bsiClipboardCopy.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.GeneralClipboard_16x16, "GeneralClipboard");
            bsiClipboardCopy.LargeGlyph = null;
            bsiClipboardCopy.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.GeneralClipboard_32x32, "GeneralClipboard");
            // Reconnect All in Folder reuses the ActionReconnect pair, which completes the
            // folder-wide Connect, Disconnect and Reconnect set.
            bbiActionReconnectFolder.Caption = Localizer.Translate("Reconnect All in Folder");
            bbiActionReconnectFolder.Glyph = null;
            bbiActionReconnectFolder.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionReconnect_16x16, "ActionReconnect");
            bbiActionReconnectFolder.LargeGlyph = null;
            bbiActionReconnectFolder.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionReconnect_32x32, "ActionReconnect");
            // Lock and Unlock show the ApplicationLockdownEnabled and ApplicationLockdownDisabled
            // pairs. Neither gets a tooltip here.
            bbiFileLock.Caption = Localizer.Translate("Lock Document");
            bbiFileLock.Glyph = null;
            bbiFileLock.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationLockdownEnabled_16x16, "ApplicationLockdownEnabled");
            bbiFileLock.LargeGlyph = null;
            bbiFileLock.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationLockdownEnabled_32x32, "ApplicationLockdownEnabled");
            bbiFileUnlock.Caption = Localizer.Translate("Unlock Document");
            bbiFileUnlock.Glyph = null;
            bbiFileUnlock.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationLockdownDisabled_16x16, "ApplicationLockdownDisabled");
            bbiFileUnlock.LargeGlyph = null;
            bbiFileUnlock.LargeImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationLockdownDisabled_32x32, "ApplicationLockdownDisabled");
            // Any SuperTip assigned to an item earlier in this method is replaced by a later
            // assignment to the same item, because the last assignment is the one that stays.
            bbiCredentialWebPageAdHoc.SuperTip = ToolTipFactory.CreateToolTip(string.Format("{0} ({1} + {2} + {3})", Localizer.Translate("Create an Ad hoc Connection"), Localizer.Translate("Ctrl"), Localizer.Translate("Shift"), Localizer.Translate("A")), Localizer.Translate("Enter a URI (hostname, web address - depending of the connection type) you want to connect to temporarily.{0}{0}Use the split button to change the connection type."), ResourceCatalog.ActionConnect_32x32, "", "ActionConnect");
            // Ribbon page titles use all-uppercase lookup keys. These are separate translation
            // entries from the mixed-case group names below.
            RibbonPageHome.Text = Localizer.Translate("HOME");
            // Ribbon pages get Text only. Each page group gets Text, a cleared Glyph and a small
            // ImageIndex.
            RibbonPageGroupHomeFile.Text = Localizer.Translate("File");
            RibbonPageGroupHomeFile.Glyph = null;
            // Ribbon page groups draw their small image from the ribbon's Images collection, the
            // same way the items do.
            RibbonPageGroupHomeFile.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileIconRTSZ_16x16, "FileIconRTSZ");
            // The Home groups reuse images already registered for items: EditProperties for Edit,
            // EditMoveTo for the group named Sort, ActionChange for Actions and ActionConnect for
            // Ad Hoc.
            RibbonPageGroupHomeEdit.Text = Localizer.Translate("&Edit").StripAccelerator();
            RibbonPageGroupHomeEdit.Glyph = null;
            RibbonPageGroupHomeEdit.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditProperties_16x16, "EditProperties");
            RibbonPageGroupHomeMove.Text = Localizer.Translate("Sort");
            RibbonPageGroupHomeMove.Glyph = null;
            RibbonPageGroupHomeMove.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditMoveTo_16x16, "EditMoveTo");
            RibbonPageGroupHomeActions.Text = Localizer.Translate("Actions");
            RibbonPageGroupHomeActions.Glyph = null;
            RibbonPageGroupHomeActions.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionChange_16x16, "ActionChange");
            RibbonPageGroupHomeAdHoc.Text = Localizer.Translate("&Ad Hoc").StripAccelerator();
            RibbonPageGroupHomeAdHoc.Glyph = null;
            RibbonPageGroupHomeAdHoc.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionConnect_16x16, "ActionConnect");
            // The Tasks group on Home uses a longer caption key than the Tasks panel items,
            // together with the PageTasks image.
            RibbonPageGroupHomeTasks.Text = Localizer.Translate("Clipboard and Favorite Tasks");
            RibbonPageGroupHomeTasks.Glyph = null;
            RibbonPageGroupHomeTasks.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageTasks_16x16, "PageTasks");
            RibbonPageGroupHomeView.Text = Localizer.Translate("Panels");
            RibbonPageGroupHomeView.Glyph = null;
            RibbonPageGroupHomeView.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPanels_16x16, "ApplicationPanels");
            RibbonPageGroupHomeLicense.Text = Localizer.Translate("License");
            RibbonPageGroupHomeLicense.Glyph = null;
            RibbonPageGroupHomeLicense.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageLicense_16x16, "PageLicense");
            // The Edit page groups largely repeat the Home ones. The Add Connection and Add Task
            // groups get text only, with no glyph cleared and no index set.
            RibbonPageEdit.Text = Localizer.Translate("EDIT");
            RibbonPageGroupEditAddGeneral.Text = Localizer.Translate("&Add").StripAccelerator();
            RibbonPageGroupEditAddGeneral.Glyph = null;
            RibbonPageGroupEditAddGeneral.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditAdd_16x16, "EditAdd");
            rpgEditAddConnection.Text = Localizer.Translate("Add Connection");
            rpgEditAddTask.Text = Localizer.Translate("Add Task");
            RibbonPageGroupEditEdit.Text = Localizer.Translate("&Edit");
            RibbonPageGroupEditEdit.Glyph = null;
            RibbonPageGroupEditEdit.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditProperties_16x16, "EditProperties");
            RibbonPageGroupEditMove.Text = Localizer.Translate("Sort");
            RibbonPageGroupEditMove.Glyph = null;
            RibbonPageGroupEditMove.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditMoveTo_16x16, "EditMoveTo");
            RibbonPageGroupEditTemplate.Text = Localizer.Translate("Default Settings");
            RibbonPageGroupEditTemplate.Glyph = null;
            RibbonPageGroupEditTemplate.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditCopyToDefault_16x16, "EditCopyToDefault");
            // On the Templates page, the Add group uses GeneralTemplate, a bitmap that is not
            // requested anywhere else in this method.
            RibbonPageTemplates.Text = Localizer.Translate("TEMPLATES");
            RibbonPageGroupTemplatesAdd.Text = Localizer.Translate("&Add").StripAccelerator();
            RibbonPageGroupTemplatesAdd.Glyph = null;
            RibbonPageGroupTemplatesAdd.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.GeneralTemplate_16x16, "GeneralTemplate");
            RibbonPageGroupAddNewTemplate.Text = Localizer.Translate("Add new Template");
            RibbonPageGroupAddNewTemplate.Glyph = null;
            RibbonPageGroupAddNewTemplate.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.EditNewTemplate_16x16, "EditNewTemplate");
            // The Data page groups reuse the FileImport and FileExport pairs of the Import and
            // Export items.
            RibbonPageData.Text = Localizer.Translate("DATA");
            RibbonPageGroupDataImport.Text = Localizer.Translate("Import");
            RibbonPageGroupDataImport.Glyph = null;
            RibbonPageGroupDataImport.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileImport_16x16, "FileImport");
            RibbonPageGroupDataExport.Text = Localizer.Translate("Export");
            RibbonPageGroupDataExport.Glyph = null;
            RibbonPageGroupDataExport.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.FileExport_16x16, "FileExport");
            // The View page has Panels, Search, Tabs, Skins, Configuration and License groups. The
            // Tabs group borrows the ActionEmbed image.
            RibbonPageView.Text = Localizer.Translate("VIEW");
            RibbonPageGroupView.Text = Localizer.Translate("Panels");
            RibbonPageGroupView.Glyph = null;
            RibbonPageGroupView.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPanels_16x16, "ApplicationPanels");
            RibbonPageGroupSearch.Text = Localizer.Translate("&Search").StripAccelerator();
            RibbonPageGroupSearch.Glyph = null;
            RibbonPageGroupSearch.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ViewFind_16x16, "ViewFind");
            RibbonPageGroupTabs.Text = Localizer.Translate("&Tabs").StripAccelerator();
            RibbonPageGroupTabs.Glyph = null;
            RibbonPageGroupTabs.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ActionEmbed_16x16, "ActionEmbed");
            // The themes group uses the "Skins" key, the same key as the skin gallery
            // rgViewSkinChooser.
            RibbonPageGroupThemes.Text = Localizer.Translate("Skins");
            RibbonPageGroupThemes.Glyph = null;
            RibbonPageGroupThemes.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.SkinsColorScheme_16x16, "SkinsColorScheme");
            RibbonPageGroupConfig.Text = Localizer.Translate("&Configuration").StripAccelerator();
            RibbonPageGroupConfig.Glyph = null;
            RibbonPageGroupConfig.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationOptions_16x16, "ApplicationOptions");
            RibbonPageGroupLicense.Text = Localizer.Translate("License");
            RibbonPageGroupLicense.Glyph = null;
            RibbonPageGroupLicense.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageLicense_16x16, "PageLicense");
            // The Help page has three groups. ribbonPageGroup1 has fixed text, while the other two
            // are translated.
            RibbonPageHelp.Text = Localizer.Translate("HELP");
            // This group title is fixed text and is not passed through the Localizer.
            ribbonPageGroup1.Text = "DradaVik";
            ribbonPageGroup1.Glyph = null;
            ribbonPageGroup1.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.StatusInformation_16x16, "StatusInformation");
            RibbonPageGroupHelp.Text = Localizer.Translate("Help");
            RibbonPageGroupHelp.Glyph = null;
            RibbonPageGroupHelp.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.Help_16x16, "Help");
            RibbonPageGroupOnline.Text = Localizer.Translate("Support and Online Resources");
            RibbonPageGroupOnline.Glyph = null;
            RibbonPageGroupOnline.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.HelpSupport_16x16, "HelpSupport");
            // SimpleButtonExit is not a ribbon, backstage or dock item, so it does not inherit any
            // of the image collections set at the top. Its ImageList has to be assigned here
            // before its ImageIndex can resolve.
            SimpleButtonExit.Text = Localizer.Translate("Exit Application");
            // Image is cleared so that the indexed image is the one the button shows.
            SimpleButtonExit.Image = null;
            SimpleButtonExit.ImageList = EventHub.Hub.SmallImages;
            SimpleButtonExit.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationClose_16x16, "ApplicationClose");
            // Dock panel ImageIndex values resolve against dockManager.Images, which was set at
            // the start of this method.
            DockPanelNavigation.Text = Localizer.Translate("&Navigation").StripAccelerator();
            // Each dock panel title reuses a caption key from the matching view item, and each
            // image name matches the one used for that item's small image. A panel and its button
            // therefore show the same text and icon.
            DockPanelNavigation.Image = null;
            DockPanelNavigation.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageNavigation_16x16, "PageNavigation");
            DockPanelCredentials.Text = Localizer.Translate("Credentials");
            DockPanelCredentials.Image = null;
            DockPanelCredentials.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageCredential_16x16, "PageCredential");
            DockPanelTasks.Text = Localizer.Translate("Tasks");
            DockPanelTasks.Image = null;
            DockPanelTasks.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageTasks_16x16, "PageTasks");
            DockPanelProperties.Text = Localizer.Translate("Properties");
            DockPanelProperties.Image = null;
            DockPanelProperties.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.ApplicationPanelProperties_16x16, "ApplicationPanelProperties");
            DockPanelNotes.Text = Localizer.Translate("Notes");
            DockPanelNotes.Image = null;
            DockPanelNotes.ImageIndex = EventHub.Hub.GetOrAddImageIndex(ResourceCatalog.PageNotes_16x16, "PageNotes");
            // The open dialog title reuses the "Open File" key, which is also the label in the
            // Open tooltip title.
            documentOpenDialog.Title = Localizer.Translate("Open File");
            // The save dialog title has a key of its own. The Filter and FileName set below are
            // translated separately from it.
            fileSaveDialog.Title = Localizer.Translate("Save DradaVik Document");
            // A file dialog Filter is a list of description|pattern pairs, all joined with '|'.
            // Here that gives two entries, .rtsz first and .rtsx second. The translated word fills
            // {0} in both descriptions. If the translated word contained a '|', the number of
            // pairs would be thrown off.
            fileSaveDialog.Filter = string.Format("DradaVik V3 {0}|*.rtsz|DradaVik V2 {0}|*.rtsx", Localizer.Translate("Document"));
            // The suggested file name is the translated document name, so it follows the interface
            // language.
            fileSaveDialog.FileName = Localizer.Translate("New DradaVik Document");
        }
    }
}
