/*
 * Keeps the enabled state and the menu contents of the document, ribbon and context-menu commands
 * in line with the current selection of RoyalBase objects. UpdateToolbarState handles
 * document-level commands. UpdateRibbonState first disables every object command, then re-enables
 * each one from the selected item's capabilities, its parent folder and its document's locks, and
 * rebuilds the item context menu through BuildItemContextMenu. Later checks in each method
 * override earlier ones, so read-only and password-hiding locks win over capability checks.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;

namespace gallelia.DradaVik
{
	/// <summary>
	/// Holds only references to bar items, and every public field must be assigned before either
	/// update method runs. The enabled flags and link lists it writes live on the DevExpress items
	/// themselves, so other code that touches those items sees the same state.
	/// </summary>
	public class CommandManager
	{
		/// <summary>
		/// Emptied and refilled on every single-item selection in UpdateRibbonState, so links added
		/// elsewhere do not survive a selection change.
		/// </summary>
		public PopupMenu ItemContextMenu;

		public BarButtonItem OpenDocumentButton;

		public BackstageViewButtonItem OpenDocumentBackstageButton;

		public BarButtonItem NewDocumentButton;

		public BackstageViewButtonItem NewDocumentBackstageButton;

		public BarButtonItem UnlockDocumentButton;

		public BarButtonItem LockDocumentButton;

		public BarButtonItem DocumentPropertiesButton;

		public BackstageViewButtonItem DocumentBackstageButton;

		public BarButtonItem SaveDocumentButton;

		public BarButtonItem ReloadDocumentButton;

		public BarButtonItem SaveAsDocumentButton;

		public BarButtonItem CloseDocumentButton;

		public BarButtonItem SettingsButton;

		public BarButtonItem AddFolderButton;

		public BarButtonItem RenameFolderButton;

		public BarButtonItem DeleteFolderButton;

		public BarButtonItem AddConnectionButton;

		public BarButtonItem DuplicateConnectionButton;

		public BarButtonItem ConnectButton;

		public BarSubItem ConnectionToolsMenu;

		public BarSubItem ConnectionActionsMenu;

		public BarSubItem ConnectionViewMenu;

		/// <summary>
		/// Unlike the other object commands, its enabled state depends only on whether it currently
		/// has links, not on the selection.
		/// </summary>
		public BarSubItem ConnectionMoreMenu;

		public BarButtonItem AddFolderRibbonButton;

		public BarButtonItem AddConfigRibbonButton;

		public BarButtonItem AddCredentialRibbonButton;

		/// <summary>
		/// All links in this group are toggled together, using the add-config-element rule.
		/// </summary>
		public RibbonPageGroup ObjectActionsGroup;

		public RibbonPageGroup ObjectToolsGroup;

		public BarButtonItem AddItemButton;

		public BarButtonItem DeleteItemButton;

		public BarButtonItem DuplicateItemButton;

		public BarButtonItem EditItemButton;

		public BarButtonItem MoveUpButton;

		public BarButtonItem MoveDownButton;

		public BarButtonItem RenameItemButton;

		public BarButtonItem SortItemsButton;

		public BarButtonItem ConnectionSettingsButton;

		public BarSubItem AddConfigSubMenu;

		/// <summary>
		/// Enabled only when it has at least one link, in addition to the capability and
		/// dynamic-folder checks.
		/// </summary>
		public BarSubItem AddConnectionSubMenu;

		public BarButtonItem ConnectionTemplateButton;

		/// <summary>
		/// Cleared and refilled with the username and password entries on each context-menu
		/// rebuild, and any type-specific copy entry is appended after them.
		/// </summary>
		public BarSubItem CopyMenu;

		public BarButtonItem CopyConnectionUriButton;

		public BarButtonItem CopyWebUriButton;

		public BarButtonItem CopyCommandButton;

		public BarButtonItem CopyUsernameButton;

		public BarButtonItem CopyPasswordButton;

		public BarButtonItem CopyCredentialUrlButton;

		public BarButtonItem CopyTaskButton;

		/// <summary>
		/// Fills the context menu for one object. Each Add passes true, so every link begins a new
		/// group. Entries common to all objects come first, then the document, folder, non-document
		/// and copy entries, and finally a type-specific tail. Credentials and command tasks return
		/// early, so they never get the connection entries.
		/// </summary>
		private void BuildItemContextMenu(RoyalBase royalObject)
		{
			this.ItemContextMenu.ItemLinks.Clear(false);
			this.ItemContextMenu.ItemLinks.Add(this.AddConnectionSubMenu, true);
			this.ItemContextMenu.ItemLinks.Add(this.AddItemButton, true);
			this.ItemContextMenu.ItemLinks.Add(this.EditItemButton, true);
			// The application document is excluded, so it gets none of the reload, save,
			// properties or lock entries.
			if (royalObject is RoyalDocument && royalObject != Events.EventHub.Hub.Store.ApplicationDocument)
			{
				if (royalObject.IsDynamicObject)
				{
					this.ItemContextMenu.ItemLinks.Add(this.ReloadDocumentButton, true);
				}
				// Documents set to ask before saving get Save, and any other save option gets Save
				// As instead, so a document never gets both.
				if (((RoyalDocument)royalObject).SaveOption == RoyalSaveOption.AskMeBeforeSave)
				{
					this.ItemContextMenu.ItemLinks.Add(this.SaveDocumentButton, true);
				}
				else
				{
					this.ItemContextMenu.ItemLinks.Add(this.SaveAsDocumentButton, true);
				}
				this.ItemContextMenu.ItemLinks.Add(this.DocumentPropertiesButton, true);
				if (((RoyalDocument)royalObject).IsLockdownConfigured())
				{
					// When lockdown is configured and the document is locked down, the menu
					// shows Unlock. When it is not locked down, the menu shows Lock. The toolbar uses
					// the same pairing.
					this.ItemContextMenu.ItemLinks.Add((((RoyalDocument)royalObject).IsCurrentlyLockedDown() ? this.UnlockDocumentButton : this.LockDocumentButton), true);
				}
			}
			// Folder commands test the folder's owning document, so folders inside the application
			// document get no add, rename or delete folder entries.
			if (royalObject is RoyalFolder && royalObject.GetDocument() != Events.EventHub.Hub.Store.ApplicationDocument)
			{
				this.ItemContextMenu.ItemLinks.Add(this.AddFolderButton, true);
				this.ItemContextMenu.ItemLinks.Add(this.RenameFolderButton, true);
				this.ItemContextMenu.ItemLinks.Add(this.DeleteFolderButton, true);
			}
			// Documents never get duplicate or delete entries here. Every other type, including
			// folders, gets both.
			if (!(royalObject is RoyalDocument))
			{
				this.ItemContextMenu.ItemLinks.Add(this.DuplicateItemButton, true);
				this.ItemContextMenu.ItemLinks.Add(this.DeleteItemButton, true);
			}
			// The copy submenu is rebuilt even when it is not linked into the menu, because its
			// username and password entries are added unconditionally below.
			this.CopyMenu.ItemLinks.Clear(false);
			if (royalObject != Events.EventHub.Hub.Store.ApplicationDocument)
			{
				this.ItemContextMenu.ItemLinks.Add(this.CopyMenu, true);
			}
			this.CopyMenu.ItemLinks.Add(this.CopyUsernameButton, true);
			this.CopyMenu.ItemLinks.Add(this.CopyPasswordButton, true);
			// Credentials put their URL copy entry directly in the context menu, not in the copy
			// submenu.
			if (royalObject is RoyalCredential)
			{
				this.ItemContextMenu.ItemLinks.Add(this.CopyCredentialUrlButton, true);
				return;
			}
			// For a command task, the task copy entry goes into the context menu and the command
			// copy entry goes into the submenu.
			if (royalObject is RoyalCommandTask)
			{
				this.ItemContextMenu.ItemLinks.Add(this.CopyTaskButton, true);
				this.CopyMenu.ItemLinks.Add(this.CopyCommandButton, true);
				return;
			}
			if (royalObject is RoyalConnection)
			{
				// Web connections offer the web URI, and every other connection type offers the
				// connection URI.
				if (royalObject is RoyalWebConnection)
				{
					this.CopyMenu.ItemLinks.Add(this.CopyWebUriButton, true);
				}
				else
				{
					this.CopyMenu.ItemLinks.Add(this.CopyConnectionUriButton, true);
				}
				this.ItemContextMenu.ItemLinks.Add(this.AddConnectionButton, true);
				this.ItemContextMenu.ItemLinks.Add(this.DuplicateConnectionButton, true);
				this.ItemContextMenu.ItemLinks.Add(this.ConnectButton, true);
				this.ItemContextMenu.ItemLinks.Add(this.ConnectionToolsMenu, true);
				this.ItemContextMenu.ItemLinks.Add(this.ConnectionActionsMenu, true);
				this.ItemContextMenu.ItemLinks.Add(this.ConnectionMoreMenu, true);
				this.ItemContextMenu.ItemLinks.Add(this.ConnectionViewMenu, true);
			}
		}

		/// <summary>
		/// Enables document commands only when exactly one non-null item is selected and it belongs
		/// to a document other than the application document. An empty list, several items or a
		/// null entry disable all of them. Open, new and settings stay enabled in every case.
		/// </summary>
		public void UpdateToolbarState(List<RoyalBase> selectedItems)
		{
			this.OpenDocumentButton.Enabled = true;
			this.OpenDocumentBackstageButton.Enabled = true;
			this.NewDocumentButton.Enabled = true;
			this.NewDocumentBackstageButton.Enabled = true;
			this.SettingsButton.Enabled = true;
			if (selectedItems.Count == 1 && selectedItems[0] != null && selectedItems[0].GetDocument() != Events.EventHub.Hub.Store.ApplicationDocument)
			{
				// document is non-null only when the selection is itself a document. For a folder
				// or connection, properties, save and close still apply to its owning document,
				// but reload, lock and unlock stay disabled.
				RoyalDocument document = selectedItems[0] as RoyalDocument;
				this.DocumentPropertiesButton.Enabled = true;
				this.DocumentBackstageButton.Enabled = true;
				this.SaveDocumentButton.Enabled = true;
				this.SaveAsDocumentButton.Enabled = true;
				this.CloseDocumentButton.Enabled = true;
				this.ReloadDocumentButton.Enabled = document != null;
				// Unlock and Lock can never both be enabled, because each needs lockdown
				// configured and they test opposite lockdown states.
				this.UnlockDocumentButton.Enabled = document != null && document.IsLockdownConfigured() && document.IsCurrentlyLockedDown();
				this.LockDocumentButton.Enabled = document != null && document.IsLockdownConfigured() && !document.IsCurrentlyLockedDown();
				// These checks run after the enables above and override them. A read-only locked
				// document also loses Close, while a kdbx document keeps Close.
				if (RoyalObjectExtensions.IsKdbxDocument(selectedItems[0].GetDocument()))
				{
					this.SaveDocumentButton.Enabled = false;
					this.SaveAsDocumentButton.Enabled = false;
				}
				if (RoyalObjectExtensions.IsReadOnlyLocked(selectedItems[0].GetDocument()))
				{
					this.SaveDocumentButton.Enabled = false;
					this.SaveAsDocumentButton.Enabled = false;
					this.CloseDocumentButton.Enabled = false;
				}
			}
			else
			{
				this.DocumentPropertiesButton.Enabled = false;
				this.DocumentBackstageButton.Enabled = false;
				this.SaveDocumentButton.Enabled = false;
				this.SaveAsDocumentButton.Enabled = false;
				this.CloseDocumentButton.Enabled = false;
				this.ReloadDocumentButton.Enabled = false;
				this.UnlockDocumentButton.Enabled = false;
				this.LockDocumentButton.Enabled = false;
			}
		}

		/// <summary>
		/// Starts from a fully disabled state so nothing carries over from the previous selection.
		/// It then re-enables commands for a single selection, or only duplicate, rename, delete
		/// and edit for several items. With no selection, everything stays disabled except
		/// ConnectionMoreMenu when it has links.
		/// </summary>
		public void UpdateRibbonState(List<RoyalBase> selectedItems)
		{
			this.AddFolderRibbonButton.Enabled = false;
			this.AddConfigRibbonButton.Enabled = false;
			this.AddCredentialRibbonButton.Enabled = false;
			foreach (BarItemLink itemLink in this.ObjectActionsGroup.ItemLinks)
			{
				itemLink.Item.Enabled = false;
			}
			foreach (BarItemLink barItemLink in this.ObjectToolsGroup.ItemLinks)
			{
				barItemLink.Item.Enabled = false;
			}
			this.AddItemButton.Enabled = false;
			this.DeleteItemButton.Enabled = false;
			this.DuplicateItemButton.Enabled = false;
			this.EditItemButton.Enabled = false;
			this.MoveUpButton.Enabled = false;
			this.MoveDownButton.Enabled = false;
			this.RenameItemButton.Enabled = false;
			this.SortItemsButton.Enabled = false;
			this.ConnectionSettingsButton.Enabled = false;
			this.AddConfigSubMenu.Enabled = false;
			this.AddConnectionSubMenu.Enabled = false;
			this.ConnectionTemplateButton.Enabled = false;
			this.CopyMenu.Enabled = false;
			this.CopyConnectionUriButton.Enabled = false;
			this.CopyWebUriButton.Enabled = false;
			this.CopyCommandButton.Enabled = false;
			this.CopyUsernameButton.Enabled = false;
			this.CopyPasswordButton.Enabled = false;
			this.CopyCredentialUrlButton.Enabled = false;
			this.CopyTaskButton.Enabled = false;
			this.ConnectionMoreMenu.Enabled = this.ConnectionMoreMenu.ItemLinks.Count > 0;
			if (selectedItems.Count == 1 && selectedItems[0] != null)
			{
				RoyalBase item = selectedItems[0];
				// Capability checks fall back to the containing folder: a selected folder is its
				// own folder, and anything else uses its parent. If this gives null, every ribbon
				// command stays disabled, but the context menu rebuild and the lock checks below
				// still run.
				RoyalFolder royalFolder = item as RoyalFolder ?? item.GetParent();
				if (royalFolder != null)
				{
					// Each (a ? true : b) ? !dynamic : false means (a or b) and not in a dynamic
					// folder. For example, a connection with CanAddFolder false whose parent
					// folder has CanAddFolder true, outside any dynamic folder, enables Add
					// Folder.
					this.AddFolderRibbonButton.Enabled = ((item.CanAddFolder ? true : royalFolder.CanAddFolder) ? !RoyalObjectExtensions.IsInDynamicFolder(item) : false);
					this.AddConfigRibbonButton.Enabled = ((item.CanAddConfigElement ? true : royalFolder.CanAddConfigElement) ? !RoyalObjectExtensions.IsInDynamicFolder(item) : false);
					this.AddCredentialRibbonButton.Enabled = ((item.CanAddConfigElement ? true : royalFolder.CanAddConfigElement) ? !RoyalObjectExtensions.IsInDynamicFolder(item) : false);
					foreach (BarItemLink itemLink1 in this.ObjectActionsGroup.ItemLinks)
					{
						itemLink1.Item.Enabled = ((item.CanAddConfigElement ? true : royalFolder.CanAddConfigElement) ? !RoyalObjectExtensions.IsInDynamicFolder(item) : false);
					}
					foreach (BarItemLink barItemLink1 in this.ObjectToolsGroup.ItemLinks)
					{
						BarItem barItem = barItemLink1.Item;
						barItem.Enabled = ((item.CanAddConfigElement ? true : royalFolder.CanAddConfigElement) ? !RoyalObjectExtensions.IsInDynamicFolder(item) : false);
					}
					// Add is enabled if either the item or its folder allows adding a connection,
					// a folder or a config element.
					this.AddItemButton.Enabled = (item.CanAddConnection || item.CanAddFolder || item.CanAddConfigElement || royalFolder.CanAddConnection || royalFolder.CanAddFolder || royalFolder.CanAddConfigElement ? !RoyalObjectExtensions.IsInDynamicFolder(item) : false);
					this.DeleteItemButton.Enabled = (!item.CanDelete ? false : !RoyalObjectExtensions.IsInDynamicFolder(item));
					this.DuplicateItemButton.Enabled = (!item.CanDuplicate ? false : !RoyalObjectExtensions.IsInDynamicFolder(item));
					this.EditItemButton.Enabled = item.CanEdit;
					// Default-setting items skip this block, so Move Up, Move Down and Rename stay
					// disabled for them.
					if (!item.IsDefaultSetting)
					{
						RoyalDocument royalDocument = item as RoyalDocument;
						if (royalDocument == null || royalDocument.IsApplicationDocument)
						{
							// Ordinary objects and the application document move among their
							// siblings. Guid.Empty from the previous or next lookup means there is
							// no neighbour in that direction.
							this.MoveUpButton.Enabled = (item.GetPrevObjectID() == Guid.Empty ? false : !RoyalObjectExtensions.IsInDynamicFolder(item));
							this.MoveDownButton.Enabled = (item.GetNextObjectID() == Guid.Empty ? false : !RoyalObjectExtensions.IsInDynamicFolder(item));
						}
						else
						{
							// Other documents move within the store's document list, and Move Up
							// needs an index above 1. With four documents, the one at index 1 gets
							// Move Up false and Move Down true (1 < 3), and the one at index 3
							// gets Move Down false.
							this.MoveUpButton.Enabled = royalDocument.Store.RoyalDocuments.IndexOf(royalDocument) > 1;
							this.MoveDownButton.Enabled = royalDocument.Store.RoyalDocuments.IndexOf(royalDocument) < royalDocument.Store.RoyalDocuments.Count - 1;
						}
						this.RenameItemButton.Enabled = (item is RoyalDocument ? false : item.CanEdit && !RoyalObjectExtensions.IsInDynamicFolder(item));
					}
					this.SortItemsButton.Enabled = ((item.CanSort ? true : royalFolder.CanSort) ? !RoyalObjectExtensions.IsInDynamicFolder(item) : false);
					this.ConnectionSettingsButton.Enabled = (item is RoyalConnection && !item.IsDefaultSetting && !RoyalObjectExtensions.IsInDynamicFolder(item));
					this.AddConfigSubMenu.Enabled = ((item.CanAddConfigElement ? true : royalFolder.CanAddConfigElement) ? !RoyalObjectExtensions.IsInDynamicFolder(item) : false);
					// Traced through, this enables the submenu when the item can add config
					// elements or the folder can add connections, the item is outside any dynamic
					// folder, and the submenu has at least one link.
					this.AddConnectionSubMenu.Enabled = ((item.CanAddConfigElement ? false : !royalFolder.CanAddConnection) || RoyalObjectExtensions.IsInDynamicFolder(item) ? false : this.AddConnectionSubMenu.ItemLinks.Count > 0);
					this.ConnectionTemplateButton.Enabled = (!(item is RoyalConnection) || item.IsDefaultSetting || ((RoyalConnection)item).IsConnectionTemplate ? false : !RoyalObjectExtensions.IsInDynamicFolder(item));
					// The copy entries are chosen by type, so at most one of the URI, command and
					// task, or URL branches applies, and each entry needs a non-empty string.
					// Username and password depend on the item's effective values for every type.
					this.CopyMenu.Enabled = item != Events.EventHub.Hub.Store.ApplicationDocument;
					if (item is RoyalWebConnection)
					{
						this.CopyWebUriButton.Enabled = ((RoyalWebConnection)item).URI.Length > 0;
					}
					else if (item is RoyalConnection)
					{
						this.CopyConnectionUriButton.Enabled = ((RoyalConnection)item).URI.Length > 0;
					}
					else if (item is RoyalCommandTask)
					{
						this.CopyCommandButton.Enabled = ((RoyalCommandTask)item).ToClipboardString(RoyalDocumentLibrary.Platforms.Windows).Length > 0;
						this.CopyTaskButton.Enabled = true;
					}
					else if (item is RoyalCredential)
					{
						this.CopyCredentialUrlButton.Enabled = ((RoyalCredential)item).URL.Length > 0;
					}
					this.CopyUsernameButton.Enabled = item.EffectiveUsername.Length > 0;
					this.CopyPasswordButton.Enabled = item.EffectivePassword.Length > 0;
				}
				// The context menu is rebuilt after the ribbon state, whether or not a folder was
				// found.
				this.BuildItemContextMenu(item);
				// Read-only locks override the capability results above. Edit, the copy entries,
				// and Move Up and Move Down for a selected document stay as computed.
				if (RoyalObjectExtensions.IsReadOnlyLocked(item.GetDocument()))
				{
					this.AddFolderRibbonButton.Enabled = false;
					this.AddConfigRibbonButton.Enabled = false;
					this.AddCredentialRibbonButton.Enabled = false;
					foreach (BarItemLink itemLink2 in this.ObjectActionsGroup.ItemLinks)
					{
						itemLink2.Item.Enabled = false;
					}
					foreach (BarItemLink barItemLink2 in this.ObjectToolsGroup.ItemLinks)
					{
						barItemLink2.Item.Enabled = false;
					}
					this.AddItemButton.Enabled = false;
					this.DeleteItemButton.Enabled = false;
					this.DuplicateItemButton.Enabled = false;
					if (!(item is RoyalDocument))
					{
						this.MoveUpButton.Enabled = false;
						this.MoveDownButton.Enabled = false;
					}
					this.RenameItemButton.Enabled = false;
					this.SortItemsButton.Enabled = false;
					this.ConnectionSettingsButton.Enabled = false;
					this.AddConfigSubMenu.Enabled = false;
					this.AddConnectionSubMenu.Enabled = false;
					this.ConnectionTemplateButton.Enabled = false;
				}
				// Hidden passwords disable only the password copy entry, and this is the last rule
				// applied.
				if (RoyalObjectExtensions.IsPasswordHidingLocked(item.GetDocument()))
				{
					this.CopyPasswordButton.Enabled = false;
				}
			}
			else if (selectedItems.Count > 1)
			{
				// Each predicate returns true for an item that blocks the command, meaning it
				// lacks the capability, sits in a dynamic folder or is in a read-only locked
				// document. The button is enabled only when FindAll finds none. For example, three
				// deletable items where one is in a read-only locked document give a count of 1
				// and leave Delete disabled.
				this.DuplicateItemButton.Enabled = selectedItems.FindAll((RoyalBase selected) => {
					if (selected.CanDuplicate && !RoyalObjectExtensions.IsInDynamicFolder(selected))
					{
						return RoyalObjectExtensions.IsReadOnlyLocked(selected.GetDocument());
					}
					return true;
				}).Count == 0;
				this.RenameItemButton.Enabled = selectedItems.FindAll((RoyalBase selected) => {
					if (selected.CanEdit && !RoyalObjectExtensions.IsInDynamicFolder(selected))
					{
						return RoyalObjectExtensions.IsReadOnlyLocked(selected.GetDocument());
					}
					return true;
				}).Count == 0;
				this.DeleteItemButton.Enabled = selectedItems.FindAll((RoyalBase selected) => {
					if (selected.CanDelete && !RoyalObjectExtensions.IsInDynamicFolder(selected))
					{
						return RoyalObjectExtensions.IsReadOnlyLocked(selected.GetDocument());
					}
					return true;
				}).Count == 0;
				// For several items, Edit is blocked by default-setting items, not by a CanEdit
				// check.
				this.EditItemButton.Enabled = selectedItems.FindAll((RoyalBase selected) => {
					if (!selected.IsDefaultSetting && !RoyalObjectExtensions.IsInDynamicFolder(selected))
					{
						return RoyalObjectExtensions.IsReadOnlyLocked(selected.GetDocument());
					}
					return true;
				}).Count == 0;
			}
		}
	}
}
