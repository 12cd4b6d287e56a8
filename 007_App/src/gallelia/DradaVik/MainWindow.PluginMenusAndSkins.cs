/*
 * Adds and removes the ribbon and menu entries that connection plugins contribute (new connection,
 * new template, ad hoc connect and an Actions page), and applies skins and ribbon colour schemes
 * from the stored options. Each plugin entry is a bar item whose Tag is the plugin; the shared
 * click handlers read that Tag back to learn which object type to create or open, and removal
 * finds the link through FindLinkByPluginId and detaches the same handler. Adding and most
 * removals are skipped when more than one plugin serves the object type. Skin choices are written
 * to the store's options, so InitializeAppearance can apply them again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ColorWheel;
using DevExpress.Utils;
namespace gallelia.DradaVik
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void RemoveConnectionMenuEntries(App.Extensions.IConnectionPlugin plugin)
        {
            // When more than one plugin is registered for the object type, nothing is removed.
            if (gallelia.DradaVik.Plugins.PluginManager.Instance.GetPluginsByObjectType(plugin.ObjectType).Count > 1)
            {
                return;
            }

            // An explicit plugin has links in both the ribbon group and the general add popup; any
            // other plugin has one only in the "more" submenu.
            if (gallelia.DradaVik.Plugins.PluginManager.Instance.IsExplicitPlugin(plugin))
            {
                BarItemLink barItemLink = this.FindLinkByPluginId(this.rpgEditAddConnection.ItemLinks, plugin);
                BarItemLink popupLink = this.FindLinkByPluginId(this.PopupMenuEditAddGeneral.ItemLinks, plugin);
                // Removal happens only when both links are found; if either is missing, neither is
                // removed.
                if (barItemLink != null && popupLink != null)
                {
                    // The handler is detached from the item itself before its link is removed.
                    barItemLink.Item.ItemClick -= new ItemClickEventHandler(this.OnNewConnectionClick);
                    this.rpgEditAddConnection.ItemLinks.Remove(barItemLink);
                    this.PopupMenuEditAddGeneral.ItemLinks.Remove(popupLink);
                }
            }
            else
            {
                BarItemLink barItemLink1 = this.FindLinkByPluginId(this.bsiEditAddConnectionsMore.ItemLinks, plugin);
                if (barItemLink1 != null)
                {
                    barItemLink1.Item.ItemClick -= new ItemClickEventHandler(this.OnNewConnectionClick);
                    this.bsiEditAddConnectionsMore.ItemLinks.Remove(barItemLink1);
                }
            }

            // Hides the "more" submenu once no links are left, for example after its last plugin
            // has been removed.
            this.bsiEditAddConnectionsMore.Visibility = this.bsiEditAddConnectionsMore.ItemLinks.Count <= 0 ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        private void OnNewConnectionClick(object sender, ItemClickEventArgs e)
        {

            // Clicks from items that are not buttons, or whose Tag holds no plugin, are ignored.
            BarButtonItem barButtonItem = e.Item as BarButtonItem;
            App.Extensions.IConnectionPlugin tag;
            if (barButtonItem == null)
            {
                return;
            }

            tag = barButtonItem.Tag as App.Extensions.IConnectionPlugin;
            if (tag == null)
            {
                return;

            }
            // Creates a new object of the plugin's type and asks the hub to run AddObject on it;
            // OnNewTemplateClick does the same with AddTemplate.
            RoyalDocumentLibrary.RoyalBase royalBase = gallelia.DradaVik.Events.EventHub.Hub.Store.CreateNewRoyalObjectByName(tag.ObjectType, true);
            gallelia.DradaVik.Events.EventHub.Hub.RaiseEditCommandForObject(sender, ns27.EditCommand.AddObject, royalBase, null, "");
        }

        private void AddTemplateMenuItem(App.Extensions.IConnectionPlugin plugin)
        {
            if (gallelia.DradaVik.Plugins.PluginManager.Instance.GetPluginsByObjectType(plugin.ObjectType).Count > 1)
            {
                return;
            }

            BarButtonItem objectType = new BarButtonItem(RibbonMain.Manager, gallelia.DradaVik.Plugins.PluginManager.Instance.GetObjectTypeShortName(plugin.ObjectType));
            objectType.Tag = plugin;
            // Every item added in this file takes its Id from plugin.NextRibbonCommandId.
            objectType.Id = plugin.NextRibbonCommandId();
            objectType.AllowRightClickInMenu = false;
            objectType.Glyph = plugin.TemplateIcon16;
            objectType.LargeGlyph = plugin.TemplateIcon32;
            // The object type's full name is lowercased inside the sentence of the super tip.
            objectType.SuperTip = CreateSuperTip(gallelia.DradaVik.Plugins.PluginManager.Instance.GetObjectTypeFullName(plugin.ObjectType), Resources.Localizer.Format("Click to create a new {0} template.", new object[] { gallelia.DradaVik.Plugins.PluginManager.Instance.GetObjectTypeFullName(plugin.ObjectType).ToLower() }), plugin.TemplateIcon32, "");
            var local = objectType;
            // The item is registered with the ribbon, then linked into the templates submenu and
            // the ribbon group; the group link is visible only for explicit plugins.
            this.RibbonMain.Items.Add(local);
            local.ItemClick += new ItemClickEventHandler(this.OnNewTemplateClick);
            this.bsiEditAddNewTemplate.AddItem(local);
            this.RibbonPageGroupAddNewTemplate.ItemLinks.Add(local).Visible = gallelia.DradaVik.Plugins.PluginManager.Instance.IsExplicitPlugin(plugin);
        }

        private void RemoveTemplateMenuItem(App.Extensions.IConnectionPlugin plugin)
        {
            // Only the templates submenu is searched; with no link there, nothing happens.
            BarItemLink barItemLink = this.FindLinkByPluginId(this.bsiEditAddNewTemplate.ItemLinks, plugin);
            if (barItemLink == null)
            {
                return;
            }

            barItemLink.Item.ItemClick -= new ItemClickEventHandler(this.OnNewTemplateClick);
            this.bsiEditAddNewTemplate.ItemLinks.Remove(barItemLink);
        }

        private void OnNewTemplateClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem barButtonItem = e.Item as BarButtonItem;
            if (barButtonItem == null)
            {
                return;
            }

            App.Extensions.IConnectionPlugin tag = barButtonItem.Tag as App.Extensions.IConnectionPlugin;
            if (tag == null)
            {
                return;
            }

            RoyalDocumentLibrary.RoyalBase royalBase = gallelia.DradaVik.Events.EventHub.Hub.Store.CreateNewRoyalObjectByName(tag.ObjectType, true);
            gallelia.DradaVik.Events.EventHub.Hub.RaiseEditCommandForObject(sender, ns27.EditCommand.AddTemplate, royalBase, null, "");
        }

        private void AddAdHocMenuItem(App.Extensions.IConnectionPlugin plugin)
        {
            if (gallelia.DradaVik.Plugins.PluginManager.Instance.GetPluginsByObjectType(plugin.ObjectType).Count > 1)
            {
                return;
            }

            // Plugins that do not offer ad hoc connect get no entry.
            if (!plugin.CreateAdHocConnect)
            {
                return;
            }

            BarButtonItem barButtonItem = new BarButtonItem(this.RibbonMain.Manager, gallelia.DradaVik.Plugins.PluginManager.Instance.GetObjectTypeShortName(plugin.ObjectType))
            {
                Tag = plugin,
                Id = plugin.NextRibbonCommandId(),
                AllowRightClickInMenu = false,
                Glyph = plugin.DefaultIcon16,
                LargeGlyph = plugin.DefaultIcon16
            };
            barButtonItem.ItemClick += new ItemClickEventHandler(this.OnAdHocClick);
            // The new item is inserted at the position of the BarStaticItemAdHocTemplate link in
            // the ad hoc popup.
            BarItemLink barItemLink = this.FindLinkByItem(this.PopupMenuAdHoc.ItemLinks, this.BarStaticItemAdHocTemplate);
            this.PopupMenuAdHoc.InsertItem(barItemLink, barButtonItem);
            // The first ad hoc plugin added becomes the default of bbiAdHoc, giving it its glyph
            // and Tag; later plugins leave it unchanged.
            if (this.bbiAdHoc.Tag != null)
            {
                return;
            }

            this.bbiAdHoc.Glyph = plugin.DefaultIcon16;
            this.bbiAdHoc.Tag = plugin;
        }

        private void RemoveAdHocMenuItem(App.Extensions.IConnectionPlugin plugin)
        {
            if (gallelia.DradaVik.Plugins.PluginManager.Instance.GetPluginsByObjectType(plugin.ObjectType).Count > 1)
            {
                return;
            }

            if (!plugin.CreateAdHocConnect)
            {
                return;
            }

            BarItemLink link = this.FindLinkByPluginId(this.PopupMenuAdHoc.ItemLinks, plugin);
            if (link == null)
            {
                return;
            }

            link.Item.ItemClick -= new ItemClickEventHandler(this.OnAdHocClick);
            this.PopupMenuAdHoc.ItemLinks.Remove(link);
        }

        private void OnAdHocClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem barButtonItem = e.Item as BarButtonItem;
            if (barButtonItem == null)
            {
                return;
            }

            App.Extensions.IConnectionPlugin tag = barButtonItem.Tag as App.Extensions.IConnectionPlugin;
            if (tag == null)
            {
                return;
            }

            // The text typed in the ad hoc box, or empty when it has no value.
            string adHocText = string.Empty;
            if (this.beiAdHoc.EditValue != null)
            {
                adHocText = this.beiAdHoc.EditValue.ToString();
            }

            // Before connecting, every check item in the popup is unchecked and given a regular
            // font; plugin buttons are BarButtonItems and fail the cast, so they are skipped.
            foreach (BarItemLink barItemLink in this.PopupMenuAdHoc.ItemLinks)
            {
                BarCheckItem barItem = barItemLink.Item as BarCheckItem;
                if (barItem != null)
                {
                    // A new Font is built from the current one with Regular style.
                    barItem.ItemAppearance.Normal.Font = 
                        new System.Drawing.Font(
                            barItem.ItemAppearance.Normal.Font, 
                            FontStyle.Regular);
                    barItem.Checked = false;
                }
            }
            // Passes the chosen plugin's object type and the typed text on to OpenAdHocConnection.
            this.OpenAdHocConnection(null, tag.ObjectType, adHocText, true);
        }

        private void BuildActionsRibbonPage(App.Extensions.IConnectionPlugin plugin)
        {
            // Plugins without an actions tab get no page.
            App.ExternalApp.Pages.RibbonTab helperTabForPage = plugin.GetActionsTab();
            if (helperTabForPage == null)
            {
                return;
            }

            // A visible contextual category, named after the object type's full name and coloured
            // by the tab, holds the page.
            RibbonPageCategory category = new RibbonPageCategory(
                gallelia.DradaVik.Plugins.PluginManager.Instance.GetObjectTypeFullName(
                    plugin.ObjectType), helperTabForPage.TabColor){Visible = true};
            RibbonMain.PageCategories.Add(category);


            // The page starts hidden; its Name carries the plugin id and its Tag the plugin, tying
            // it to that plugin.
            RibbonPage page = new RibbonPage(Resources.Localizer.Translate("Actions").ToUpper())
            {
                Name = "ActionsPage_" + plugin.PluginID,
                Tag = plugin,
                Visible = false,
                KeyTip = "A"
            };
            category.Pages.Add(page);

            RibbonPageGroup commonActionsRibbonPageGroup = new RibbonPageGroup(Resources.Localizer.Translate("Common Actions"))
            {
                ShowCaptionButton = false,
                Glyph = App.Web.Pages.ResourceCatalog.ActionConnectWithOptions_16x16
            };
            // The common groups link the window's existing items, so each plugin's Actions page
            // links to the same items rather than copies.
            commonActionsRibbonPageGroup.ItemLinks.Add(bbiActionConnect);
            commonActionsRibbonPageGroup.ItemLinks.Add(bbiActionDisconnect);
            commonActionsRibbonPageGroup.ItemLinks.Add(bbiActionReconnect);
            commonActionsRibbonPageGroup.ItemLinks.Add(bsiActionConnectUsingTemplate).BeginGroup = true;
            commonActionsRibbonPageGroup.ItemLinks.Add(bsiActionConnectWithOptions);
            commonActionsRibbonPageGroup.ItemLinks.Add(bsiActionChange);
            page.Groups.Add(commonActionsRibbonPageGroup);

            // The Clipboard and Tasks groups show only when the tab's action items ask for them.
            RibbonPageGroup clipboardRibbonPageGroup = new RibbonPageGroup(Resources.Localizer.Translate("Clipboard"))
            {
                Visible = helperTabForPage.TabActionItems.ShowClipboardGroup,
                ShowCaptionButton = false,
                Glyph = App.Web.Pages.ResourceCatalog.GeneralClipboard_16x16
            };
            clipboardRibbonPageGroup.ItemLinks.Add(bsiClipboardCopy);
            clipboardRibbonPageGroup.ItemLinks.Add(bbiActionSendClipboardText);
            clipboardRibbonPageGroup.ItemLinks.Add(bbiActionScreenshotToClipboard);
            page.Groups.Add(clipboardRibbonPageGroup);

            RibbonPageGroup tasksRibbonPageGroup = new RibbonPageGroup(Resources.Localizer.Translate("Tasks"))
            {
                Visible = helperTabForPage.TabActionItems.ShowTasksGroup,
                ShowCaptionButton = false,
                Glyph = App.Web.Pages.ResourceCatalog.ActionSaveScreenshot_16x16
            };
            tasksRibbonPageGroup.ItemLinks.Add(bbiActionScreenshotSave);
            tasksRibbonPageGroup.ItemLinks.Add(bsiTaskFavoritesKeySequence);
            tasksRibbonPageGroup.ItemLinks.Add(bsiTaskFavoritesCommand);
            page.Groups.Add(tasksRibbonPageGroup);

            // Groups plugin actions by Category: the first action of a category creates its group,
            // with that action's glyph and the "PluginActions" tag, and later actions join it in
            // order; for example, categories A, B, A give two groups, A holding two items.
            var dictionary = new Dictionary<string, RibbonPageGroup>();

            foreach (Actions.ActionItem pluginAction in helperTabForPage.TabActionItems.PluginActions.ActionItems)
            {
                RibbonPageGroup group;
                if (!dictionary.TryGetValue(pluginAction.Category, out group))
                {
                    group = new RibbonPageGroup(pluginAction.Category)
                    {
                        ShowCaptionButton = false,
                        Glyph = pluginAction.Glyph,
                        Tag = "PluginActions"
                    };

                    dictionary[pluginAction.Category] = group;
                    page.Groups.Add(group);
                }

                if (pluginAction.IsCheckItem)
                {
                    // Check items and buttons alike get the same CategoryGuid and an id from the
                    // plugin.
                    var barCheckItem = new BarCheckItem(RibbonMain.Manager)
                    {
                        Id = plugin.NextRibbonCommandId(),
                        CategoryGuid = new Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd")
                    };
                    // All plugin check items share this handler, and all plugin buttons share
                    // bbiActionScreenshotToClipboard_ItemClick; ConfigureCheckItem and
                    // ConfigureButtonItem set up the rest of each item.
                    barCheckItem.ItemClick += bciConnectWithOptionsFullScreen_ItemClick;

                    // A super tip is set only when the tooltip text is not blank.
                    if (!string.IsNullOrWhiteSpace(pluginAction.Tooltip))
                    {
                        barCheckItem.SuperTip = CreateSuperTip(pluginAction.Caption, pluginAction.Tooltip, pluginAction.LargeGlyph, pluginAction.TooltipFooter);
                    }
                    ConfigureCheckItem(pluginAction, barCheckItem);
                    group.ItemLinks.Add(barCheckItem);
                }
                else
                {
                    var barButtonItem = new BarButtonItem(RibbonMain.Manager, pluginAction.Caption)
                    {
                        Id = plugin.NextRibbonCommandId(),
                        CategoryGuid = new Guid("568c3cb2-08b9-4501-bd18-139a7ddad3cd")
                    };
                    barButtonItem.ItemClick += bbiActionScreenshotToClipboard_ItemClick;

                    // Actions with IncludeScreenbounds become drop-down buttons that react on
                    // press and keep their submenu open after a click.
                    if (pluginAction.IncludeScreenbounds)
                    {
                        barButtonItem.ItemPress += OnPopupCommandItemClick;
                        barButtonItem.ActAsDropDown = true;
                        barButtonItem.ButtonStyle = BarButtonStyle.DropDown;
                        barButtonItem.CloseSubMenuOnClick = false;
                    }

                    if (!string.IsNullOrWhiteSpace(pluginAction.Tooltip))
                    {
                        barButtonItem.SuperTip = CreateSuperTip(pluginAction.Caption, pluginAction.Tooltip, pluginAction.LargeGlyph, pluginAction.TooltipFooter);
                    }

                    ConfigureButtonItem(pluginAction, barButtonItem);

                    group.ItemLinks.Add(barButtonItem);
                }
            }
        }
        private void InitializeAppearance()
        {
            // Fills the skin gallery, then puts an item tagged "DradaVik" first in its first
            // group, which OnSkinGalleryItemClick recognises by that Tag.
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(this.rgViewSkinChooser, true, false);
            this.rgViewSkinChooser.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.OnSkinGalleryItemClick);
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem = new DevExpress.XtraBars.Ribbon.GalleryItem(App.Web.Pages.ResourceCatalog.ApplicationIcon_16x16, "DradaVik", "")
            {
                HoverImage = App.Web.Pages.ResourceCatalog.ApplicationIcon_48x48,
                Tag = "DradaVik"
            };
            if (this.rgViewSkinChooser.Gallery.Groups.Count > 0)
            {
                this.rgViewSkinChooser.Gallery.Groups[0].Items.Insert(0, galleryItem);
            }
            // Adds one check item per RibbonControlColorScheme value, in enum order, each tagged
            // with its value.
            foreach (object obj in System.Enum.GetValues(typeof(DevExpress.XtraBars.Ribbon.RibbonControlColorScheme)))
            {
                BarCheckItem barItem = new BarCheckItem();
                barItem.Caption = obj.ToString();
                barItem.Tag = obj;
                var local = barItem;
                local.ItemClick += new ItemClickEventHandler(this.OnColorSchemeItemClick);
                this.bsiViewColorScheme.AddItem(local);
            }

            // The stored ColorScheme serves both as the index of the menu link and as the enum
            // value, so links must follow enum order; an index out of range lands in the catch,
            // which checks the first item and uses Default.
            try
            {
                ((BarCheckItem)this.bsiViewColorScheme.ItemLinks[gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ColorScheme].Item).Checked = true;
                this.RibbonMain.ColorScheme = (RibbonControlColorScheme)gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ColorScheme;
            }
            catch
            {
                ((BarCheckItem)this.bsiViewColorScheme.ItemLinks[0].Item).Checked = true;
                this.RibbonMain.ColorScheme = RibbonControlColorScheme.Default;
            }
            // Applies the stored skin first, and only then starts listening for look-and-feel
            // changes.
            this.ApplySkin(gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinNameV3);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += new System.EventHandler(this.ApplySkinChanges);
        }

        private void ApplySkin(string skinName)
        {
            // The name is stored first, so the choice persists in either branch.
            gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinNameV3 = skinName;
            // The DradaVik entry is not a skin of its own: it uses Office 2013 with a fixed mask
            // colour, clears the second mask colour and disables the colour mixer.
            if (skinName == "DradaVik")
            {
                this.bbiColorMixer.Enabled = false;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2013");
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor = "#FFF59200".ToColor();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor2 = System.Drawing.Color.Empty;
                // BeginInvoke runs CheckDefaultSkin later on the UI thread, after the current
                // message has been handled.
                this.BeginInvoke(new MethodInvoker(CheckDefaultSkin));
                return;
            }
            // Any other skin enables the mixer again and takes both mask colours from the options,
            // with Color.Empty passed as the fallback.
            this.bbiColorMixer.Enabled = true;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor = gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinMaskColor1.ToColor(System.Drawing.Color.Empty);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor2 = gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinMaskColor2.ToColor(System.Drawing.Color.Empty);
        }

        public void OnSkinGalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // An item without a Tag gives an empty name.
            string str = e.Item.Tag == null ? string.Empty : e.Item.Tag.ToString();
            if (str == "DradaVik")
            {
                // Both branches reset colorization; choosing DradaVik stores its fixed mask
                // colour, while any other skin clears both, so ApplySkin then uses no mask.
                DevExpress.Skins.CommonSkins.GetSkin(this.lookAndFeel.LookAndFeel).ColorizationMode = DevExpress.Skins.SkinColorizationMode.Default;
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinMaskColor1 = "#FFF59200";
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinMaskColor2 = string.Empty;
            }
            else
            {
                DevExpress.Skins.CommonSkins.GetSkin(this.lookAndFeel.LookAndFeel).ColorizationMode = DevExpress.Skins.SkinColorizationMode.Default;
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinMaskColor1 = string.Empty;
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinMaskColor2 = string.Empty;
            }
            this.ApplySkin(str);
        }

        private void OnColorSchemeItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unchecks every scheme item and checks only the clicked link, applying that item's
            // Tag as the ribbon scheme.
            foreach (BarItemLink barItemLink in this.bsiViewColorScheme.ItemLinks)
            {
                ((BarCheckItem)barItemLink.Item).Checked = false;
                if (e.Link == barItemLink)
                {
                    this.RibbonMain.ColorScheme = (RibbonControlColorScheme)e.Item.Tag;
                    ((BarCheckItem)barItemLink.Item).Checked = true;
                }
            }
        }

        private void bbiColorMixer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ColorWheelForm colorWheelForm = new ColorWheelForm();
            colorWheelForm.ShowDialog(this);
            // After the colour wheel closes, the current mask colours are stored as HTML colour
            // text, or as empty text when unset.
            gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinMaskColor1 = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor == Color.Empty ? "" : DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor.ToHtmlColor();
            gallelia.DradaVik.Events.EventHub.Hub.Store.Options.SkinMaskColor2 = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor2 == Color.Empty ? "" : DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor2.ToHtmlColor();
        }
    }
}
