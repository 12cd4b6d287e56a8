/*
 * Holds the items of one ribbon tab and sets their enabled and checked state from the current
 * selection. The constructor first creates the item list and then builds a TabActions, whose
 * ActionItems register themselves here through AddItem. UpdateForSelection first disables the
 * selection-dependent commands. It then re-enables them either from the state of one eligible
 * connection or from summary checks over a multi-selection. Finally, when given a window-mode
 * command id, it leaves only that toggle with a check state among the three.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using gallelia.DradaVik;
using App.RemoteTunnels;
using Actions;

namespace App.ExternalApp.Pages
{
	public class RibbonTab
	{
		private Color            tabColor;
		private TabActions       tabActionItems;
		/// <summary>
		/// Registry of every ActionItem created with this tab, in creation order. FindItem searches
		/// it by id.
		/// </summary>
		private readonly List<ActionItem> items;

		public Color TabColor
		{
			get
            {
			    return this.tabColor;
			}
			set
            {
			    this.tabColor = value;
			}
		}

		public TabActions TabActionItems
		{
			get
            {
			    return this.tabActionItems;
			}
			set
            {
			    this.tabActionItems = value;
			}
		}

		public RibbonTab()
		{
			this.TabColor = Color.Violet;
			this.items    = new List<ActionItem>();
			// Order matters here. The TabActions constructor creates ActionItems that call AddItem
			// on this tab, so items must already exist or the first AddItem would throw.
			this.TabActionItems = new TabActions(this);
		}

		public void AddItem(ActionItem item)
		{
			this.items.Add(item);
		}

		public ActionItem FindItem(string id)
		{
			// This is a linear search with ordinal string equality. It returns null when no item
			// has the id, and the earliest registered item when several do.
			return (from item in this.items
				where item.Id == id
				select item).FirstOrDefault<ActionItem>();
		}

		/// <summary>
		/// Resets the commands before the selection is evaluated. The window-mode items are not
		/// reset here, so they keep their last state.
		/// </summary>
		private void DisableActions()
		{
			this.TabActionItems.Connect.Enabled                     = false;
			this.TabActionItems.Disconnect.Enabled                  = false;
			this.TabActionItems.Reconnect.Enabled                   = false;
			this.TabActionItems.ConnectWithOptionsConnect.Enabled       = false;
			this.TabActionItems.ConnectWithOptionsConnectAdHoc.Enabled  = false;
			this.TabActionItems.ConnectWithOptionsPromptForCredentials.Enabled  = false;
			this.TabActionItems.PluginOptions.Enabled               = false;
			this.TabActionItems.PluginChangeCommands.Enabled        = false;
			this.TabActionItems.ChangeEmbedded.Enabled              = false;
			this.TabActionItems.ChangeExternal.Enabled              = false;
			this.TabActionItems.ChangeFullScreen.Enabled            = false;
			this.TabActionItems.ConnectUsingTemplate.Enabled        = false;
			this.TabActionItems.SaveScreenShot.Enabled              = false;
			this.TabActionItems.CopyScreenshotClipboard.Enabled     = false;
			this.TabActionItems.TypeClipboard.Enabled               = false;
			this.TabActionItems.KeySequenceMenu.Enabled             = false;
		}

		public void UpdateForSelection(List<RoyalDocumentLibrary.RoyalBase> selection, string commandId = "")
		{
			// Clearing everything first stops a previous selection's state from surviving. An
			// empty selection, or a single object that is not an eligible connection, leaves all
			// of these commands disabled.
			this.DisableActions();
			if (selection.Count == 1)
			{
				var connection = selection[0] as RoyalDocumentLibrary.RoyalConnection;
				// Default-setting objects and connection templates are handled like
				// non-connections, so their commands stay disabled.
				if (connection != null && !connection.IsDefaultSetting && !connection.IsConnectionTemplate)
				{
					this.TabActionItems.Connect.Enabled = !connection.IsConnected;
					this.TabActionItems.Disconnect.Enabled = connection.IsConnected;
					this.TabActionItems.Reconnect.Enabled = connection.IsConnected;
					this.TabActionItems.PluginOptions.Enabled = true;
					this.TabActionItems.ConnectWithOptionsConnect.Enabled = !connection.IsConnected;
					this.TabActionItems.ConnectWithOptionsConnectAdHoc.Enabled = true;
					this.TabActionItems.ConnectWithOptionsPromptForCredentials.Enabled = true;
					this.TabActionItems.PluginChangeCommands.Enabled = connection.IsConnected;
					// DisplayMode 0 enables ChangeExternal and ChangeFullScreen and disables
					// ChangeEmbedded. Any positive value does the reverse; mode 2, for example,
					// enables only ChangeEmbedded. A negative value leaves all three disabled.
					this.TabActionItems.ChangeEmbedded.Enabled = connection.TemporaryGet<int>(() => connection.DisplayMode) > 0;
					this.TabActionItems.ChangeExternal.Enabled = connection.TemporaryGet<int>(() => connection.DisplayMode) == 0;
					this.TabActionItems.ChangeFullScreen.Enabled = connection.TemporaryGet<int>(() => connection.DisplayMode) == 0;
					this.TabActionItems.ConnectUsingTemplate.Enabled = true;
					this.TabActionItems.SaveScreenShot.Enabled = connection.IsConnected;
					this.TabActionItems.CopyScreenshotClipboard.Enabled = connection.IsConnected;
					this.TabActionItems.TypeClipboard.Enabled = connection.IsConnected;
					this.TabActionItems.KeySequenceMenu.Enabled = connection.IsConnected;
				}
			}
			else if (selection.Count > 1)
			{
				// In the multi-selection branch, the Change items, SaveScreenShot,
				// CopyScreenshotClipboard and TypeClipboard are never set, so they keep the false
				// value from DisableActions.
				var hasActive = selection.HasActiveConnections();
				var hasDisconnected = selection.HasDisconnectedConnections();
				// sameType compares each selected object with the ObjectType of the first element,
				// and it gates the PluginOptions group.
				var sameType = selection.AllHaveObjectType(selection[0].ObjectType);
				this.TabActionItems.Connect.Enabled                    = hasDisconnected;
				this.TabActionItems.Disconnect.Enabled                 = hasActive;
				this.TabActionItems.Reconnect.Enabled                  = hasActive;
				this.TabActionItems.PluginOptions.Enabled              = sameType;
				this.TabActionItems.ConnectWithOptionsConnect.Enabled  = hasDisconnected;
				// Ad hoc connect needs only one RoyalConnection anywhere in the selection,
				// whatever its connection state.
				this.TabActionItems.ConnectWithOptionsConnectAdHoc.Enabled = selection.OfType<RoyalDocumentLibrary.RoyalConnection>().Any<RoyalDocumentLibrary.RoyalConnection>();
				this.TabActionItems.ConnectWithOptionsPromptForCredentials.Enabled = hasDisconnected;
				this.TabActionItems.PluginChangeCommands.Enabled        = false;
				this.TabActionItems.ConnectUsingTemplate.Enabled        = true;
				this.TabActionItems.KeySequenceMenu.Enabled             = hasActive;
			}
			// The window-mode handling below runs only when a command id is passed, and the
			// default empty string skips it. commandId must not be null, because a null passes
			// this test and the StartsWith call would then throw.
			if (commandId == string.Empty)
			{
				return;
			}
			if (!commandId.StartsWith("ConnectWithOptions;WindowMode"))
            {
                return;
            }
			// The three window-mode items act like radio buttons here: the used item's check state
			// is saved, all three are unchecked, and the saved state is put back. Suppose Embedded
			// is checked and External is used while checked: only External ends up checked. The id
			// must be a registered item, or FindItem returns null and this line throws.
			bool isChecked = this.FindItem(commandId).IsChecked;
            this.FindItem("ConnectWithOptions;WindowMode;Embedded").IsChecked = false;
            this.FindItem("ConnectWithOptions;WindowMode;External").IsChecked = false;
            this.FindItem("ConnectWithOptions;WindowMode;FullScreen").IsChecked = false;
            this.FindItem(commandId).IsChecked = isChecked;
		}
	}
}
