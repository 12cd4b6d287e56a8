/*
 * Builds and holds the commands of one RibbonTab. These are the connection commands, the Connect
 * with Options entries (including three window-mode toggles), the display-mode Change commands,
 * template, screenshot, clipboard and key-sequence commands, and three ActionGroup objects. Each
 * ActionItem is created with the owning tab, which adds it to that tab's item list in creation
 * order, so RibbonTab.FindItem can look it up by the id given here. RibbonTab creates this object
 * in its own constructor and afterwards sets these items' Enabled flags in UpdateForSelection. The
 * three groups are created with empty item lists.
 */
using System;
using DevExpress.Utils;
using Actions;
using App.ExternalApp.Pages;
using App.Web.Pages;
using Resources;
using ActionGroups;

namespace App.RemoteTunnels
{
	public class TabActions
	{
		/// <summary>
		/// The tab passed to each ActionItem and ActionGroup created here. The items add themselves
		/// to its registry.
		/// </summary>
		private RibbonTab parentTab;

		private ActionItem connect;

		private ActionItem disconnect;

		private ActionItem reconnect;

		private ActionItem connectWithOptionsConnect;

		private ActionItem connectWithOptionsConnectAdHoc;

		private ActionItem connectWithOptionsPromptForCredentials;

		/// <summary>
		/// RibbonTab never sets Enabled on the three window-mode items, so they keep the ActionItem
		/// default of enabled. It does manage their check states together.
		/// </summary>
		private ActionItem connectWithOptionsEmbedded;

		private ActionItem connectWithOptionsExternal;

		private ActionItem connectWithOptionsFullScreen;

		/// <summary>
		/// The group whose Enabled flag stands for the whole Connect with Options set. Its id is
		/// also the first segment of those items' ids.
		/// </summary>
		private ActionGroup pluginOptions;

		private ActionItem changeEmbedded;

		private ActionItem changeExternal;

		private ActionItem changeFullScreen;

		/// <summary>
		/// The group that RibbonTab enables only for a single connected connection, and always
		/// disables for multi-selections.
		/// </summary>
		private ActionGroup pluginChangeCommands;

		private ActionItem connectUsingTemplate;

		private bool showTasksGroup;

		private ActionItem saveScreenShot;

		private ActionItem copyScreenshotClipboard;

		private bool showClipboardGroup;

		private ActionItem typeClipboard;

		private ActionItem keySequenceMenu;

		/// <summary>
		/// The only group built without a caption or an id.
		/// </summary>
		private ActionGroup pluginActions;

		public ActionItem Connect
		{
			get
			{
				return this.connect;
			}
			set
			{
				this.connect = value;
			}
		}

		public ActionItem Disconnect
		{
			get
            {
				return this.disconnect;
			}
			set
            {
				this.disconnect = value;
			}
		}

		public ActionItem Reconnect
		{
			get
            {
				return this.reconnect;
			}
			set
            {
				this.reconnect = value;
			}
		}

		public ActionItem ConnectWithOptionsConnect
		{
			get
            {
				return this.connectWithOptionsConnect;
			}
			set
            {
				this.connectWithOptionsConnect = value;
			}
		}

		public ActionItem ConnectWithOptionsConnectAdHoc
		{
			get
            {
				return this.connectWithOptionsConnectAdHoc;
			}
			set
            {
				this.connectWithOptionsConnectAdHoc = value;
			}
		}

		public ActionItem ConnectWithOptionsPromptForCredentials
		{
			get
            {
				return this.connectWithOptionsPromptForCredentials;
			}
			set
            {
				this.connectWithOptionsPromptForCredentials = value;
			}
		}

		public ActionItem ConnectWithOptionsEmbedded
		{
			get
            {
				return this.connectWithOptionsEmbedded;
			}
			set
            {
				this.connectWithOptionsEmbedded = value;
			}
		}

		public ActionItem ConnectWithOptionsExternal
		{
			get
            {
				return this.connectWithOptionsExternal;
			}
			set
            {
				this.connectWithOptionsExternal = value;
			}
		}

		public ActionItem ConnectWithOptionsFullScreen
		{
			get
            {
				return this.connectWithOptionsFullScreen;
			}
			set
            {
				this.connectWithOptionsFullScreen = value;
			}
		}

		public ActionGroup PluginOptions
		{
			get
            {
				return this.pluginOptions;
			}
			set
            {
				this.pluginOptions = value;
			}
		}

		public ActionItem ChangeEmbedded
		{
			get
            {
				return this.changeEmbedded;
			}
			set
            {
				this.changeEmbedded = value;
			}
		}

		public ActionItem ChangeExternal
		{
			get
            {
				return this.changeExternal;
			}
			set
            {
				this.changeExternal = value;
			}
		}

		public ActionItem ChangeFullScreen
		{
			get
            {
				return this.changeFullScreen;
			}
			set
            {
				this.changeFullScreen = value;
			}
		}

		public ActionGroup PluginChangeCommands
		{
			get
            {
				return this.pluginChangeCommands;
			}
			set
            {
				this.pluginChangeCommands = value;
			}
		}

		public ActionItem ConnectUsingTemplate
		{
			get
            {
				return this.connectUsingTemplate;
			}
			set
            {
				this.connectUsingTemplate = value;
			}
		}

		public bool ShowTasksGroup
		{
			get
            {
				return this.showTasksGroup;
			}
			set
            {
				this.showTasksGroup = value;
			}
		}

		public ActionItem SaveScreenShot
		{
			get
            {
				return this.saveScreenShot;
			}
			set
            {
				this.saveScreenShot = value;
			}
		}

		public ActionItem CopyScreenshotClipboard
		{
			get
            {
				return this.copyScreenshotClipboard;
			}
			set
            {
				this.copyScreenshotClipboard = value;
			}
		}

		public bool ShowClipboardGroup
		{
			get
            {
				return this.showClipboardGroup;
			}
			set
            {
				this.showClipboardGroup = value;
			}
		}

		public ActionItem TypeClipboard
		{
			get
            {
				return this.typeClipboard;
			}
			set
            {
				this.typeClipboard = value;
			}
		}

		public ActionItem KeySequenceMenu
		{
			get
            {
				return this.keySequenceMenu;
			}
			set
            {
				this.keySequenceMenu = value;
			}
		}

		public ActionGroup PluginActions
		{
			get
            {
				return this.pluginActions;
			}
			set
            {
				this.pluginActions = value;
			}
		}

		public TabActions(RibbonTab parentTab)
		{
			// parentTab is stored before anything else because each following ActionItem
			// constructor calls AddItem on it. This works during RibbonTab's own constructor
			// because that tab creates its item list before creating this object.
			this.parentTab = parentTab;
			// Each item registers itself in the ActionItem constructor, and the initializer block
			// then sets AllowRightClick on that same registered object. Until the first
			// UpdateForSelection call, every item here is enabled by the ActionItem default.
			this.Connect                             = new ActionItem(this.parentTab, "Connect", Localizer.Translate("Connect"), ResourceCatalog.ActionConnect_16x16, ResourceCatalog.ActionConnect_32x32, false, false)
			{
				AllowRightClick = true
			};
			this.Disconnect                          = new ActionItem(this.parentTab, "Disconnect", Localizer.Translate("Disconnect"), ResourceCatalog.ActionDisconnect_16x16, ResourceCatalog.ActionDisconnect_32x32, false, false)
			{
				AllowRightClick = true
			};
			this.Reconnect                           = new ActionItem(this.parentTab, "Reconnect", Localizer.Translate("Reconnect"), ResourceCatalog.ActionReconnect_16x16, ResourceCatalog.ActionReconnect_32x32, false, false)
			{
				AllowRightClick = true
			};
			// This item reuses the Connect caption and images but has its own id, so FindItem
			// keeps it apart from the plain Connect item.
			this.ConnectWithOptionsConnect           = new ActionItem(this.parentTab, "ConnectWithOptions;Connect", Localizer.Translate("Connect"), ResourceCatalog.ActionConnect_16x16, ResourceCatalog.ActionConnect_32x32, false, false);
			this.ConnectWithOptionsConnectAdHoc      = new ActionItem(this.parentTab, "ConnectWithOptions;AdHoc", Localizer.Translate("Connect Ad Hoc"), ResourceCatalog.ActionConnect_16x16, ResourceCatalog.ActionConnect_32x32, false, false);
			// Prompt for Credentials is created as an unchecked check item and starts a new visual
			// group through BeginGroup.
			this.ConnectWithOptionsPromptForCredentials              = new ActionItem(this.parentTab, "ConnectWithOptions;PromptForCredentials", Localizer.Translate("Prompt for Credentials"), ResourceCatalog.PageCredential_16x16, ResourceCatalog.PageCredential_32x32, true, false)
			{
				BeginGroup = true
			};
			// All three window-mode ids start with the prefix that RibbonTab.UpdateForSelection
			// tests. Embedded starts a new group, External follows it, and all three are created
			// unchecked.
			this.ConnectWithOptionsEmbedded          = new ActionItem(this.parentTab, "ConnectWithOptions;WindowMode;Embedded", Localizer.Translate("Embedded"), ResourceCatalog.ActionEmbed_16x16, ResourceCatalog.ActionEmbed_32x32, true, false)
			{
				BeginGroup = true
			};
			this.ConnectWithOptionsExternal          = new ActionItem(this.parentTab, "ConnectWithOptions;WindowMode;External", Localizer.Translate("External"), ResourceCatalog.ActionActivateWindow_16x16, ResourceCatalog.ActionActivateWindow_32x32, true, false);
			// Full Screen is created hidden, yet UpdateForSelection still clears its check state
			// along with the other two.
			this.ConnectWithOptionsFullScreen        = new ActionItem(this.parentTab, "ConnectWithOptions;WindowMode;FullScreen", Localizer.Translate("Full Screen"), ResourceCatalog.ActionFullScreen_16x16, ResourceCatalog.ActionFullScreen_32x32, true, false)
			{
				Visible = false
			};
			// The group gets this object as its Parent and the Connect with Options caption. It
			// starts disabled until RibbonTab evaluates a selection.
			this.PluginOptions                       = new ActionGroup(this.parentTab, this)
			{
				Caption = Localizer.Translate("Connect with Options"),
				Id      = "ConnectWithOptions"
			};
			// The three Change items are enabled again only for a single eligible connection, and
			// which ones depends on its DisplayMode. Multi-selections leave all three disabled.
			this.ChangeEmbedded                      = new ActionItem(this.parentTab, "Change;Embedded", Localizer.Translate("Embedded"), ResourceCatalog.ActionEmbed_16x16, ResourceCatalog.ActionEmbed_32x32, false, false)
			{
				AllowRightClick = true
			};
			this.ChangeExternal                      = new ActionItem(this.parentTab, "Change;External", Localizer.Translate("External"), ResourceCatalog.ActionActivateWindow_16x16, ResourceCatalog.ActionActivateWindow_32x32, false, false)
			{
				AllowRightClick = true
			};
			this.ChangeFullScreen                    = new ActionItem(this.parentTab, "Change;FullScreen", Localizer.Translate("Full Screen"), ResourceCatalog.ActionFullScreen_16x16, ResourceCatalog.ActionFullScreen_32x32, false, false)
			{
				AllowRightClick = true
			};
			// The group for the Change commands uses the same Parent and tab as PluginOptions,
			// with its own id.
			this.PluginChangeCommands                = new ActionGroup(this.parentTab, this)
			{
				Caption = Localizer.Translate("Change"),
				Id      = "Change"
			};
			this.ConnectUsingTemplate                = new ActionItem(this.parentTab, "ConnectUsingTemplate", Localizer.Translate("Connect using Template"), ResourceCatalog.ActionConnectUsingTemplate_16x16, ResourceCatalog.ActionConnectUsingTemplate_32x32, false, false)
			{
				AllowRightClick = true
			};
			// A plain flag set to true here. Setting it does not change any item's Enabled or
			// Visible state.
			this.ShowTasksGroup                      = true;
			// The caption comes from Localizer.Format, with Environment.NewLine as the single
			// argument for the {0} placeholder, so the label spans two lines.
			this.SaveScreenShot                      = new ActionItem(this.parentTab, "SaveScreenshot", Localizer.Format("Save{0}Screenshot", new object[]
		{
				Environment.NewLine
		}), ResourceCatalog.ActionSaveScreenshot_16x16, ResourceCatalog.ActionSaveScreenshot_32x32, false, false)
			{
				AllowRightClick = true
			};
			// Unlike SaveScreenShot, this caption comes from a single Translate call with no line
			// break.
			this.CopyScreenshotClipboard             = new ActionItem(this.parentTab, "ScreenshotToClipboard", Localizer.Translate("Screenshot to Clipboard"), ResourceCatalog.ActionScreenshotToClipboard_16x16, ResourceCatalog.ActionScreenshotToClipboard_32x32, false, false)
			{
				AllowRightClick = true
			};
			// Like ShowTasksGroup, a plain flag set to true that does not affect any item's state.
			this.ShowClipboardGroup                  = true;
			// The inner Localizer.Format call fills {0} with Environment.NewLine. Its result is
			// then passed to Localizer.Format a second time with the same argument.
			this.TypeClipboard                       = new ActionItem(this.parentTab, "TypeClipboard", Localizer.Format(Localizer.Format("Type{0}Clipboard", new object[]
			{
				Environment.NewLine
			}), new object[]
				{
					Environment.NewLine
				}), ResourceCatalog.ActionTypeClipboard_16x16, ResourceCatalog.ActionTypeClipboard_32x32, false, false)
			{
				AllowRightClick = true
			};
			// Of the screenshot, clipboard and key-sequence commands, only this one is also
			// enabled for multi-selections, and it is enabled there when hasActive is true.
			this.KeySequenceMenu                     = new ActionItem(this.parentTab, "KeySequenceMenu", Localizer.Translate("Key Sequence Tasks"), ResourceCatalog.ActionKeySequenceTaskFavorites_16x16, ResourceCatalog.ActionKeySequenceTaskFavorites_32x32, false, false)
			{
				AllowRightClick = true
			};
			// PluginActions takes the ActionGroup constructor defaults: visible, disabled, and
			// with an empty list. No caption or id is set, and RibbonTab never changes its Enabled
			// flag.
			this.PluginActions                       = new ActionGroup(this.parentTab, this);

		}
	}
}
