/*
 * Connects the main window's ribbon, popup menus and backstage galleries to plugins and to the
 * shell command manager. AddPluginUi registers a plugin with the PluginManager singleton. It then
 * hands the plugin to one builder, picked by the first interface it matches. Each builder makes a
 * BarButtonItem whose Tag is the plugin and places links to it in ribbon groups, submenus and a
 * gallery. RemovePluginUiById reverses this by finding links through FindLinkByPluginId and
 * unhooking click handlers before the manager forgets the plugin. Non-explicit plugins go into the
 * "more" submenus, which are shown only while they hold links.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik.Plugins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using RoyalDocumentLibrary;
using App.ServerConfiguration;
using Resources;
using App.Dashboard;
using ns27;
using ActionGroups;
using App.ObjectMetadata;
using App.Extensions;
using CsvImport;
using App.Export.Model;

namespace gallelia.DradaVik
{
	public partial class MainWindow : RibbonForm
	{
		/// <summary>
		/// Stores references to the designer-created controls in the shell command manager, so it
		/// must run after those controls are constructed. The property each control is assigned to
		/// is exactly as written here.
		/// </summary>
		private void RegisterShellCommands()
		{
			Hub.ShellCommandManager.ItemContextMenu = pmContextMenu;
			NavigationTreeMain.SubscribeCloseUp();
            Hub.ShellCommandManager.OpenDocumentButton = bbiFileNew;
		    Hub.ShellCommandManager.OpenDocumentBackstageButton = bsbFileNew;
            Hub.ShellCommandManager.NewDocumentButton = bbiFileOpen;
            Hub.ShellCommandManager.NewDocumentBackstageButton = bsbFileOpen;
            Hub.ShellCommandManager.UnlockDocumentButton = bbiFileLock;
            Hub.ShellCommandManager.LockDocumentButton = bbiFileUnlock;
            Hub.ShellCommandManager.DocumentPropertiesButton = bbiFileClose;
            Hub.ShellCommandManager.DocumentBackstageButton = bsbFileClose;
            Hub.ShellCommandManager.SaveDocumentButton = bbiFileMerge;
			Hub.ShellCommandManager.ReloadDocumentButton = bbiFileReload;
		    Hub.ShellCommandManager.SaveAsDocumentButton = bbiFileSave;
            Hub.ShellCommandManager.CloseDocumentButton = bbiFileSaveAs;
            Hub.ShellCommandManager.SettingsButton = bbiFileSaveAll;
            Hub.ShellCommandManager.AddFolderButton = bbiActionConnectFolder;
            Hub.ShellCommandManager.RenameFolderButton = bbiActionDisconnectFolder;
            Hub.ShellCommandManager.DeleteFolderButton = bbiActionReconnectFolder;
            Hub.ShellCommandManager.AddConnectionButton = bbiActionConnect;
            Hub.ShellCommandManager.DuplicateConnectionButton = bbiActionDisconnect;
			Hub.ShellCommandManager.ConnectButton = bbiActionReconnect;
		    Hub.ShellCommandManager.ConnectionToolsMenu = bsiActionConnectWithOptions;
		    Hub.ShellCommandManager.ConnectionActionsMenu = bsiActionChange;
			Hub.ShellCommandManager.ConnectionViewMenu = bsiActionConnectUsingTemplate;
		    Hub.ShellCommandManager.AddFolderRibbonButton = bbiEditAddFolder;
            Hub.ShellCommandManager.AddConfigRibbonButton = bbiEditAddCredential;
            Hub.ShellCommandManager.AddCredentialRibbonButton = bbiEditAddManagementEndpoint;
            Hub.ShellCommandManager.ObjectActionsGroup = rpgEditAddConnection;
            Hub.ShellCommandManager.ObjectToolsGroup = rpgEditAddTask;
			Hub.ShellCommandManager.AddItemButton = bbiEditAddGeneral;
            Hub.ShellCommandManager.DeleteItemButton = bbiEditDelete;
            Hub.ShellCommandManager.DuplicateItemButton = bbiEditDuplicate;
            Hub.ShellCommandManager.EditItemButton = bbiEditProperties;
            Hub.ShellCommandManager.MoveUpButton = bbiEditMoveUp;
            Hub.ShellCommandManager.MoveDownButton = bbiEditMoveDown;
            Hub.ShellCommandManager.RenameItemButton = bbiEditMoveTo;
            Hub.ShellCommandManager.SortItemsButton = bbiEditSort;
            Hub.ShellCommandManager.ConnectionSettingsButton = bbiEditSetAsDefaultSetting;
            Hub.ShellCommandManager.AddConfigSubMenu = bsiEditAddNewTemplate;
            Hub.ShellCommandManager.AddConnectionSubMenu = bsiEditAddFromTemplate;
            Hub.ShellCommandManager.ConnectionTemplateButton = bbiEditCreateTemplate;
            Hub.ShellCommandManager.CopyMenu = bsiClipboardCopy;
            Hub.ShellCommandManager.CopyConnectionUriButton = bbiClipboardURI;
            Hub.ShellCommandManager.CopyWebUriButton = bbiClipboardURL;
            Hub.ShellCommandManager.CopyCommandButton = bbiClipboardCommand;
            Hub.ShellCommandManager.CopyUsernameButton = bbiClipboardUsername;
            Hub.ShellCommandManager.CopyPasswordButton = bbiClipboardPassword;
            Hub.ShellCommandManager.CopyCredentialUrlButton = bbiCredentialWebPageAdHoc;
		    Hub.ShellCommandManager.CopyTaskButton = bbiTaskExecuteCommand;
            Hub.ShellCommandManager.ConnectionMoreMenu = bsiTaskFavoritesCommand;
		}

        /// <summary>
        /// Launches the downloaded installer through msiexec with /i and /qr. It runs only when the
        /// file path is non-blank and a download object exists. CurrentDownload is cleared in every
        /// case, even when nothing was launched.
        /// </summary>
        private void InstallDownloadedUpdate(bool runApp = true)
        {
            string currentDownloadedFile = Hub.DradaVikUpdateManager.CurrentDownloadedFile;
            string args = string.Empty;
            if (runApp)
            {
                // The leading space matters because args is appended straight after "/qr". For
                // example, file C:\a.msi gives /i "C:\a.msi" /qr RUN_APP=1.
                args = " RUN_APP=1";
            }
            if (!string.IsNullOrWhiteSpace(currentDownloadedFile) && Hub.DradaVikUpdateManager.CurrentDownload != null)
            {
                // The path is wrapped in quotes so a path containing spaces stays a single msiexec
                // argument.
                gallelia.DradaVik.StringExtensions.RunExternal("msiexec", "/i \"" + currentDownloadedFile + "\" /qr" + args, false, "", false, "", "", false);
            }
            Hub.DradaVikUpdateManager.CurrentDownload = null;
        }

        /// <summary>
        /// The plugin is registered before any UI is built, because the builders ask the manager
        /// whether it is explicit and count registered plugins, and those counts must include this
        /// one. The checks run in a fixed order and only the first match is used. A plugin that is
        /// both IConnectionPlugin and ITaskActions gets only connection UI.
        /// </summary>
        private void AddPluginUi(IPlugin plugin, bool explicitPlugin = false)
        {
            // A null plugin is ignored and nothing is registered.
            if (plugin == null)
            {
                return;
            }
            PluginManager.Instance.AddPlugin(plugin, explicitPlugin);
            if (plugin is IConnectionPlugin)
            {
                AddConnectionPluginUi(plugin as IConnectionPlugin);
                return;
            }
            if (plugin is ITaskActions)
            {
                AddTaskPluginUi(plugin as ITaskActions);
                return;
            }
            if (plugin is IFileBackstage)
            {
                AddImportPluginUi(plugin as IFileBackstage);
                return;
            }
            if (plugin is IBackstageProvider)
            {
                AddExportPluginUi(plugin as IBackstageProvider);
            }
        }

        /// <summary>
        /// An id the manager doesn't know returns without touching the UI. The interface checks use
        /// the same order as AddPluginUi, so removal picks the same builder's counterpart that
        /// added the UI.
        /// </summary>
        private void RemovePluginUiById(Guid pluginId)
		{
            IPlugin plugin = PluginManager.Instance.FindPluginById(pluginId);
            if (plugin == null)
			{
				return;
			}
		    if (plugin is IConnectionPlugin)
		    {
                RemoveConnectionPluginUi(plugin as IConnectionPlugin);
		    }
		    else if (plugin is ITaskActions)
		    {
                RemoveTaskPluginUi(plugin as ITaskActions);
		    }
		    else if (plugin is IFileBackstage)
		    {
                RemoveImportPluginUi(plugin as IFileBackstage);
            }
            else if (plugin is IBackstageProvider)
            {
                RemoveExportPluginUi(plugin as IBackstageProvider);
            }
            // Unregistering comes last because the removal helpers call IsExplicitPlugin, which
            // depends on the plugin still being known to the manager.
            PluginManager.Instance.RemovePlugin(plugin);
		}

        /// <summary>
        /// A connection plugin contributes a create button, a template menu entry, an ad hoc menu
        /// entry and an actions ribbon page.
        /// </summary>
        private void AddConnectionPluginUi(IConnectionPlugin plugin)
		{
            AddConnectionCreateButton(plugin);
            AddTemplateMenuItem(plugin);
            AddAdHocMenuItem(plugin);
            BuildActionsRibbonPage(plugin);
		}

        private void RemoveConnectionPluginUi(IConnectionPlugin plugin)
		{
            RemoveConnectionMenuEntries(plugin);
            RemoveTemplateMenuItem(plugin);
            RemoveAdHocMenuItem(plugin);
		}

        private void AddTaskPluginUi(ITaskActions plugin)
		{
            // The Tag carries the plugin so that OnNewTaskItemClick and FindLinkByPluginId can
            // recover it from the item. The tooltip names the plugin's object type rather than the
            // plugin itself.
            var barButtonItem = new BarButtonItem
            {
                Tag = plugin,
                Id = plugin.NextRibbonCommandId(),
                AllowRightClickInMenu = true,
                Caption = plugin.PluginName,
                Glyph = plugin.DefaultIcon16,
                LargeGlyph = plugin.DefaultIcon32,
                SuperTip = CreateSuperTip(PluginManager.Instance.GetObjectTypeFullName(plugin.ObjectType), Localizer.Format("Click to create a new {0}.", PluginManager.Instance.GetObjectTypeFullName(plugin.ObjectType).ToLower()), plugin.DefaultIcon32, "")
            };
            
            BarButtonItem barButtonItem2 = barButtonItem;
            barButtonItem2.ItemClick += OnNewTaskItemClick;
            // The plugin is already registered, so a count of 1 means this is the first task
            // plugin. Only then does its popup link start a new group. For example, the first task
            // plugin gives 1 and true; the second gives 2 and false.
            bool insertSeparator = PluginManager.Instance.GetAllPlugins().OfType<ITaskActions>().Count() == 1;
            if (PluginManager.Instance.IsExplicitPlugin(plugin))
            {
                // Inserting at Count - 1 keeps the group's existing last link in last place, so
                // the group must already hold at least one link.
                rpgEditAddTask.ItemLinks.Insert(rpgEditAddTask.ItemLinks.Count - 1, barButtonItem2);
                // Same placement rule for the general Add popup: the new link goes just before the
                // popup's current last link.
                PopupMenuEditAddGeneral.InsertItem(PopupMenuEditAddGeneral.ItemLinks[PopupMenuEditAddGeneral.ItemLinks.Count - 1], barButtonItem2).BeginGroup = insertSeparator;
            }
            else
            {
                // Non-explicit task plugins appear only in the "more" submenu and not in the
                // ribbon group.
                bsiEditAddTasksMore.ItemLinks.Add(barButtonItem2);
            }
            // Every task button, explicit or not, is also linked into bsiAddTasks.
            bsiAddTasks.ItemLinks.Add(barButtonItem2);
            // Hides the "more" submenu while it is empty, e.g. when every task plugin so far is
            // explicit.
            bsiEditAddTasksMore.Visibility = (bsiEditAddTasksMore.ItemLinks.Count > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
		}

        private void RemoveTaskPluginUi(ITaskActions plugin)
		{
            // For explicit plugins, links are removed only if both the ribbon-group link and the
            // popup link are found. If either is missing, neither is removed.
            if (PluginManager.Instance.IsExplicitPlugin(plugin))
			{
                BarItemLink barItemLink = FindLinkByPluginId(rpgEditAddTask.ItemLinks, plugin);
                BarItemLink barItemLink2 = FindLinkByPluginId(PopupMenuEditAddGeneral.ItemLinks, plugin);
				if (barItemLink != null && barItemLink2 != null)
				{
					// All links share one BarButtonItem, so unhooking the handler from the link's
					// Item covers every place the button appears.
					barItemLink.Item.ItemClick -= OnNewTaskItemClick;
					rpgEditAddTask.ItemLinks.Remove(barItemLink);
					PopupMenuEditAddGeneral.ItemLinks.Remove(barItemLink2);
				}
			}
			else
			{
                BarItemLink barItemLink3 = FindLinkByPluginId(bsiEditAddTasksMore.ItemLinks, plugin);
				if (barItemLink3 != null)
				{
					barItemLink3.Item.ItemClick -= OnNewTaskItemClick;
					bsiEditAddTasksMore.ItemLinks.Remove(barItemLink3);
				}
			}
            bsiEditAddTasksMore.Visibility = (bsiEditAddTasksMore.ItemLinks.Count > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
		}

        /// <summary>
        /// Ignores clicks whose item isn't a BarButtonItem or whose Tag isn't a task plugin.
        /// Otherwise it asks the store for a new object of the plugin's object type and raises the
        /// AddTask edit command with it.
        /// </summary>
        private void OnNewTaskItemClick(object sender, ItemClickEventArgs e)
		{
			BarButtonItem barButtonItem = e.Item as BarButtonItem;
			if (barButtonItem == null)
			{
				return;
			}
            ITaskActions taskPlugin = barButtonItem.Tag as ITaskActions;
			if (taskPlugin == null)
			{
				return;
			}
			RoyalBase royalBase = Hub.Store.CreateNewRoyalObjectByName(taskPlugin.ObjectType, true);
            Hub.RaiseEditCommandForObject(sender, EditCommand.AddTask, royalBase, null, "");
		}

        private void AddImportPluginUi(IFileBackstage plugin)
		{
			// The import button's Tag holds the plugin for OnImportItemClick and for lookup during
			// removal.
			BarButtonItem barButtonItem = new BarButtonItem
			{
                Tag = plugin,
                Id = plugin.NextRibbonCommandId(),
				AllowRightClickInMenu = true,
                Caption = plugin.PluginName,
                Glyph = plugin.DefaultIcon16,
                LargeGlyph = plugin.DefaultIcon32,
                SuperTip = CreateSuperTip(plugin.PluginName, Localizer.Translate("Click to import objects from another file format."), plugin.DefaultIcon32, "")
			};
			BarButtonItem barButtonItem2 = barButtonItem;
			barButtonItem2.ItemClick += OnImportItemClick;
            if (PluginManager.Instance.IsExplicitPlugin(plugin))
			{
				// Explicit import plugins get a visible link placed just before the group's last
				// link, so the group must already hold at least one link.
				RibbonPageGroupDataImport.ItemLinks.Insert(RibbonPageGroupDataImport.ItemLinks.Count - 1, barButtonItem2);
			}
			else
			{
				bsiDataImportMore.ItemLinks.Add(barButtonItem2);
				// Non-explicit plugins also get a hidden link in the ribbon group, alongside their
				// visible entry in the "more" submenu.
				RibbonPageGroupDataImport.ItemLinks.Insert(RibbonPageGroupDataImport.ItemLinks.Count - 1, barButtonItem2).Visible = false;
			}
			bsiDataImportMore.Visibility = ((bsiDataImportMore.ItemLinks.Count > 0) ? BarItemVisibility.Always : BarItemVisibility.Never);
            // The backstage gallery entry also carries the plugin in its Tag. Removal later
            // matches on that Tag's PluginID.
            var galleryItem = new GalleryItem(plugin.DefaultIcon32, plugin.BackstageTitle, plugin.BackstageDescription)
			{
                Tag = plugin
			};
			// Assumes the import gallery already has at least one group; every import item goes
			// into the first group.
			BackstageImportMain.GalleryControlImport.Gallery.Groups[0].Items.Add(galleryItem);
			bsiDataImport.ItemLinks.Add(barButtonItem2);
			// The manager already includes the new plugin here, so the rebuilt filter lists its
			// file types.
			UpdateImportFileFilter();
		}

        private void RemoveImportPluginUi(IFileBackstage plugin)
		{
			if (PluginManager.Instance.IsExplicitPlugin(plugin))
			{
                BarItemLink barItemLink = FindLinkByPluginId(RibbonPageGroupDataImport.ItemLinks, plugin);
                if (barItemLink != null)
                {
                    barItemLink.Item.ItemClick -= OnImportItemClick;
                    RibbonPageGroupDataImport.ItemLinks.Remove(barItemLink);
                }
			}
			else
			{
                // For non-explicit plugins, only the "more" submenu link is looked up and removed
                // in this branch.
                BarItemLink barItemLink2 = FindLinkByPluginId(bsiDataImportMore.ItemLinks, plugin);
				if (barItemLink2 != null)
				{
					barItemLink2.Item.ItemClick -= OnImportItemClick;
					bsiDataImportMore.ItemLinks.Remove(barItemLink2);
				}
			}
            bsiDataImportMore.Visibility = (bsiDataImportMore.ItemLinks.Count > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
			GalleryItem foundItem = null;
			// Matches the gallery item by PluginID rather than by reference, and stops at the
			// first match.
			foreach (GalleryItem galleryItem in BackstageImportMain.GalleryControlImport.Gallery.Groups[0].Items)
			{
                if (galleryItem.Tag is IFileBackstage && ((IFileBackstage)galleryItem.Tag).PluginID == plugin.PluginID)
				{
					foundItem = galleryItem;
					break;
				}
			}
			if (foundItem != null)
			{
				BackstageImportMain.GalleryControlImport.Gallery.Groups[0].Items.Remove(foundItem);
			}
            // No handler is unhooked here because this link shares the item whose handler was
            // detached above.
            BarItemLink barItemLink3 = FindLinkByPluginId(bsiDataImport.ItemLinks, plugin);
			if (barItemLink3 != null)
			{
				bsiDataImport.ItemLinks.Remove(barItemLink3);
			}
			UpdateImportFileFilter();
		}

        /// <summary>
        /// Ignores the click unless the item is a BarButtonItem tagged with an import plugin. The
        /// target folder is derived from the current shell selection.
        /// </summary>
        private void OnImportItemClick(object sender, ItemClickEventArgs e)
		{
			BarButtonItem barButtonItem = e.Item as BarButtonItem;
			if (barButtonItem == null)
			{
				return;
			}
            IFileBackstage importPlugin = barButtonItem.Tag as IFileBackstage;
            if (importPlugin == null)
			{
				return;
			}
            RoyalFolder folder = RoyalObjectExtensions.GetTargetFolder(Hub.ShellSelectionManager.GetSelection(), Hub.Store);
            // A read-only locked document blocks the import and shows a message instead. The
            // message title is the translated "&Lockdown" with its accelerator marker stripped.
            if (RoyalObjectExtensions.IsReadOnlyLocked(folder.GetDocument()))
			{
				MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("This document is locked down. To import objects into this document, unlock the document first."), CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Lockdown")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
            // After the plugin adds its items to the folder, ImportCompleted is raised so views
            // can react.
            importPlugin.AddFolderItem(folder, "");
            Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
		}

        private void UpdateImportFileFilter()
		{
			// The whole filter string is rebuilt from every registered plugin, never patched, so
			// each add or remove regenerates it.
			documentOpenDialog.Filter = PluginManager.Instance.BuildFileOpenFilter();
		}

        private void AddExportPluginUi(IBackstageProvider plugin)
		{
			// Export buttons make no explicit/non-explicit distinction. Each one is always linked
			// into the ribbon group, the export submenu and the save gallery.
			BarButtonItem barButtonItem = new BarButtonItem
			{
                Tag = plugin,
                Id = plugin.NextRibbonCommandId(),
				AllowRightClickInMenu = true,
                Caption = plugin.PluginName,
                Glyph = plugin.DefaultIcon16,
                LargeGlyph = plugin.DefaultIcon32,
                SuperTip = CreateSuperTip(plugin.PluginName, Localizer.Translate("Click to export your data to a different file format."), plugin.DefaultIcon32, "")
			};
			BarButtonItem barButtonItem2 = barButtonItem;
			barButtonItem2.ItemClick += OnExportItemClick;
			RibbonPageGroupDataExport.ItemLinks.Add(barButtonItem2);
			bsiDataExport.ItemLinks.Add(barButtonItem2);
            var galleryItem = new GalleryItem(plugin.DefaultIcon32, plugin.BackstageTitle, plugin.BackstageDescription)
			{
                Tag = plugin
			};
			BackstageSaveMain.GalleryControlExport.Gallery.Groups[0].Items.Add(galleryItem);
		}

        private void RemoveExportPluginUi(IBackstageProvider plugin)
		{
            // Each place the export button appears is looked up separately. A link or gallery item
            // that isn't found is skipped without error.
            BarItemLink barItemLink = FindLinkByPluginId(RibbonPageGroupDataExport.ItemLinks, plugin);
			if (barItemLink != null)
			{
				barItemLink.Item.ItemClick -= OnExportItemClick;
				RibbonPageGroupDataExport.ItemLinks.Remove(barItemLink);
			}
			GalleryItem foundItem = null;
			// As with import, the gallery entry is found by PluginID in the first gallery group,
			// and only the first match is removed.
			foreach (GalleryItem galleryItem in BackstageSaveMain.GalleryControlExport.Gallery.Groups[0].Items)
			{
                if (galleryItem.Tag is IBackstageProvider && ((IBackstageProvider)galleryItem.Tag).PluginID == plugin.PluginID)
				{
					foundItem = galleryItem;
					break;
				}
			}
			if (foundItem != null)
			{
				BackstageSaveMain.GalleryControlExport.Gallery.Groups[0].Items.Remove(foundItem);
			}
            BarItemLink barItemLink2 = FindLinkByPluginId(bsiDataExport.ItemLinks, plugin);
			if (barItemLink2 != null)
			{
				bsiDataExport.ItemLinks.Remove(barItemLink2);
			}
		}

        private void OnExportItemClick(object sender, ItemClickEventArgs e)
		{
			// Hands the current shell selection to the export plugin, which builds its own
			// backstage items from it.
			BarButtonItem barButtonItem = e.Item as BarButtonItem;
			if (barButtonItem == null)
			{
				return;
			}
            IBackstageProvider exportPlugin = barButtonItem.Tag as IBackstageProvider;
            if (exportPlugin == null)
			{
				return;
			}
            exportPlugin.AddBackstageItems(Hub.ShellSelectionManager.GetSelection());
		}

        private void AddConnectionCreateButton(IConnectionPlugin plugin)
		{
            // Only one create button exists per object type. The new plugin is already counted, so
            // the first plugin for a type sees 1 and proceeds, while a second sees 2 and returns.
            // The caption is therefore the object type's short name rather than the plugin name.
            if (PluginManager.Instance.GetPluginsByObjectType(plugin.ObjectType).Count > 1)
            {
                return;
            }
            var barButtonItem = new BarButtonItem(RibbonMain.Manager, PluginManager.Instance.GetObjectTypeShortName(plugin.ObjectType))
            {
                Tag = plugin,
                Id = plugin.NextRibbonCommandId(),
                AllowRightClickInMenu = true,
                Glyph = plugin.DefaultIcon16,
                LargeGlyph = plugin.DefaultIcon32,
                SuperTip = CreateSuperTip(PluginManager.Instance.GetObjectTypeFullName(plugin.ObjectType), Localizer.Format("Click to create a new {0}.", PluginManager.Instance.GetObjectTypeFullName(plugin.ObjectType).ToLower()), plugin.DefaultIcon32, "")
            };
            
            BarButtonItem barButtonItem2 = barButtonItem;
			// Unlike the task, import and export buttons, this one is also added to the ribbon's
			// item collection.
			RibbonMain.Items.Add(barButtonItem2);
			barButtonItem2.ItemClick += OnNewConnectionClick;
            // A count of 1 means this is the first connection plugin, so only its popup link
            // begins a new group.
            bool insertSeparator = PluginManager.Instance.GetAllPlugins().OfType<IConnectionPlugin>().Count() == 1;
            if (PluginManager.Instance.IsExplicitPlugin(plugin))
            {
                rpgEditAddConnection.ItemLinks.Insert(rpgEditAddConnection.ItemLinks.Count - 1, barButtonItem2);
                PopupMenuEditAddGeneral.InsertItem(PopupMenuEditAddGeneral.ItemLinks[PopupMenuEditAddGeneral.ItemLinks.Count - 1], barButtonItem2).BeginGroup = insertSeparator;
            }
            else
            {
                bsiEditAddConnectionsMore.ItemLinks.Add(barButtonItem2);
                // Non-explicit connection plugins get a hidden ribbon-group link, while the "more"
                // submenu holds their visible entry.
                rpgEditAddConnection.ItemLinks.Insert(rpgEditAddConnection.ItemLinks.Count - 1, barButtonItem2).Visible = false;
            }
            // The connection "more" submenu is shown only while it holds at least one link.
            bsiEditAddConnectionsMore.Visibility = (bsiEditAddConnectionsMore.ItemLinks.Count > 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
		}
	}
}
