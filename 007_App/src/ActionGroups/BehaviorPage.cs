/*
 * Builds an options page of combo boxes and check boxes that edit double-click actions, tab-close
 * and folder-connect behaviour, and navigation tracking flags, all held in the shared options
 * object from EventHub.Hub.Store. InitializeComponent lays out the controls with English designer
 * text. LoadLanguageAndResources then clears and refills every combo list with translated entries
 * and replaces captions and tooltips. SetPageFromObject copies stored integers into combo
 * SelectedIndex values and booleans into check boxes, and UpdateObjectFromPage writes the same
 * fields back. Each stored integer is therefore a position in a list, in the order its Add calls
 * fill it.
 */
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using UiHelpers;
using App.Web.Pages;
using Resources;
using App.ExternalApp.Pages;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
namespace ActionGroups
{
	/// <summary>
	/// Property page whose editors map one to one onto fields of the shared options object; the
	/// dataObject argument of the load and save overrides is not read.
	/// </summary>
	internal class BehaviorPage : PropertyPageBase
	{
		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Docked to fill the page and parent of every editor below; the layout items position the
		/// editors inside it.
		/// </summary>
		private LayoutControl LayoutControlMain;
		private LayoutControlGroup Root;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditTasks;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditCredentials;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditActiveConnections;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditInactiveConnections;
		private DevExpress.XtraEditors.CheckEdit CheckEditTrackTabs;
		private DevExpress.XtraEditors.CheckEdit CheckEditTrackNavigationSelection;
		private DevExpress.XtraEditors.CheckEdit CheckEditAutoFocus;
		private DevExpress.XtraEditors.CheckEdit CheckEditKeepDashboard;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditTabs;
		private LayoutControlItem LayoutControlItemConnectFolderBehavior;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditConnectFolderBehavior;
		/// <summary>
		/// Holds the three tab pages Tracking, Connections, and Tasks and Credentials, with
		/// Tracking selected first.
		/// </summary>
		private TabbedControlGroup tabbedControlGroup1;
		private LayoutControlGroup LayoutControlGroupConnections;
		private LayoutControlItem LayoutControlItemActiveConnections;
		private LayoutControlItem LayoutControlItemTabs;
		private LayoutControlItem LayoutControlItemInactiveConnections;
		private LayoutControlItem LayoutControlItemAllInFolder;
		private LayoutControlGroup LayoutControlGroupTasksAndCreds;
		private LayoutControlItem LayoutControlItemTasks;
		private LayoutControlItem LayoutControlItemCredentials;
		/// <summary>
		/// Banner above the tabs with image and wrapped text; HTML captions are enabled on it, so
		/// the &lt;b&gt; tags in its translated text render as bold.
		/// </summary>
		private EmptySpaceItem EmptySpaceItemInfo;
		private EmptySpaceItem emptySpaceItem4;
		private EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditClosingTabs;
		private LayoutControlItem LayoutControlItemTabClose;
		private DevExpress.XtraEditors.CheckEdit CheckEditKeepTabsOpen;
		private LayoutControlGroup LayoutControlGroupTracking;
		private LayoutControlItem LayoutControlItemTrackTabs;
		private LayoutControlItem LayoutControlItemTrackNavigationSelection;
		private LayoutControlItem LayoutControlItemAutoFocus;
		private LayoutControlItem LayoutControlItemKeepDashboard;
		private LayoutControlItem layoutControlItem3;
		/// <summary>
		/// Wraps the folder-behaviour combo; its own text is the visible label, because the inner
		/// item hides its text.
		/// </summary>
		private LayoutControlGroup LayoutControGroupAllInFolder;
		private EmptySpaceItem emptySpaceItem1;
		public BehaviorPage()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Re-translates everything visible, so calling it again after a language change refreshes
		/// the page.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.EmptySpaceItemInfo.Image = ResourceCatalog.PageMouseEvents_48x48;
			// The text carries <b> markup, which the banner renders as bold.
			this.EmptySpaceItemInfo.Text = Localizer.Translate("Configure the default behavior when you <b>double-click</b> on an object in the <b>tree or dashboard</b> and when you <b>change the selection</b>. You can assign different actions for inactive connections, active connections, credentials and task objects.");
			this.LayoutControlGroupTracking.Text = Localizer.Translate("&Navigation Tree");
			this.LayoutControlGroupConnections.Text = Localizer.Translate("Tabs and &Connections");
			this.LayoutControlGroupTasksAndCreds.Text = Localizer.Translate("T&asks and Credentials");
			// The same translation key is reused with StripAccelerator as the tooltip title below,
			// so label and tooltip share one translated string.
			this.LayoutControlItemActiveConnections.Text = Localizer.Translate("&Acti&ve").AppendColon();
			// Clear before adding so a repeat call does not append a second set, and the
			// designer's English entries are replaced by translated ones.
			this.ComboBoxEditActiveConnections.Properties.Items.Clear();
			// Item order is the stored value: 0 Do nothing, 1 Edit Properties, 2 Disconnect, 3
			// Reconnect, 4 Connect Ad Hoc.
			this.ComboBoxEditActiveConnections.Properties.Items.Add(Localizer.Translate("Do nothing"));
			this.ComboBoxEditActiveConnections.Properties.Items.Add(Localizer.Translate("Edit Properties"));
			this.ComboBoxEditActiveConnections.Properties.Items.Add(Localizer.Translate("Disconnect"));
			this.ComboBoxEditActiveConnections.Properties.Items.Add(Localizer.Translate("Reconnect"));
			this.ComboBoxEditActiveConnections.Properties.Items.Add(Localizer.Translate("Connect Ad Hoc"));
			// Assigning a new SuperTip discards the one built in InitializeComponent.
			this.ComboBoxEditActiveConnections.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Acti&ve").StripAccelerator(), Localizer.Translate("Select the default action for double-clicking an active connection."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemInactiveConnections.Text = Localizer.Translate("&Inactive").AppendColon();
			this.ComboBoxEditInactiveConnections.Properties.Items.Clear();
			// Stored values here: 0 Do nothing, 1 Edit Properties, 2 Connect.
			this.ComboBoxEditInactiveConnections.Properties.Items.Add(Localizer.Translate("Do nothing"));
			this.ComboBoxEditInactiveConnections.Properties.Items.Add(Localizer.Translate("Edit Properties"));
			this.ComboBoxEditInactiveConnections.Properties.Items.Add(Localizer.Translate("Connect"));
			this.ComboBoxEditInactiveConnections.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Inactive").StripAccelerator(), Localizer.Translate("Select the default action for double-clicking an inactive connection."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemTabs.Text = Localizer.Translate("Ta&b").AppendColon();
			this.ComboBoxEditTabs.Properties.Items.Clear();
			// Six entries, so stored values run 0 to 5, with 5 meaning Duplicate (Ad Hoc).
			this.ComboBoxEditTabs.Properties.Items.Add(Localizer.Translate("Do nothing"));
			this.ComboBoxEditTabs.Properties.Items.Add(Localizer.Translate("Edit Properties"));
			this.ComboBoxEditTabs.Properties.Items.Add(Localizer.Translate("Disconnect"));
			this.ComboBoxEditTabs.Properties.Items.Add(Localizer.Translate("Reconnect"));
			this.ComboBoxEditTabs.Properties.Items.Add(Localizer.Translate("Toggle Window Mode"));
			this.ComboBoxEditTabs.Properties.Items.Add(Localizer.Translate("Duplicate (Ad Hoc)"));
			this.ComboBoxEditTabs.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Ta&b").StripAccelerator(), Localizer.Translate("Select the default action for double-clicking a connection tab."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemTabClose.Text = Localizer.Translate("Tab Clo&se").AppendColon();
			this.ComboBoxEditClosingTabs.Properties.Items.Clear();
			// Stored as CloseTabActivationMode: 0 Dashboard, 1 left tab, 2 right tab.
			this.ComboBoxEditClosingTabs.Properties.Items.Add(Localizer.Translate("Select Dashboard"));
			this.ComboBoxEditClosingTabs.Properties.Items.Add(Localizer.Translate("Select tab to the left"));
			this.ComboBoxEditClosingTabs.Properties.Items.Add(Localizer.Translate("Select tab to the right"));
			this.ComboBoxEditClosingTabs.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Tab Clo&se").StripAccelerator(), Localizer.Translate("Select the default action when a connection tab is closed."), ResourceCatalog.StatusInformation_32x32, "", "");
			// Sets the group caption, which is the only visible label for the folder combo.
			this.LayoutControGroupAllInFolder.Text = Localizer.Translate("Connect / Disconnect all in &Folder").AppendColon();
			this.ComboBoxEditConnectFolderBehavior.Properties.Items.Clear();
			// Stored as ConnectAllInFolderBehavior, 0 to 2 in this order.
			this.ComboBoxEditConnectFolderBehavior.Properties.Items.Add(Localizer.Translate("Always ask what to do"));
			this.ComboBoxEditConnectFolderBehavior.Properties.Items.Add(Localizer.Translate("Include connections from sub-folders"));
			this.ComboBoxEditConnectFolderBehavior.Properties.Items.Add(Localizer.Translate("Include only connections from selected folder"));
			this.ComboBoxEditConnectFolderBehavior.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Connect / Disconnect all in &Folder").StripAccelerator(), Localizer.Translate("Configure the behavior when connect all in folder and disconnect all in folder menu item is selected."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditTrackTabs.Text = Localizer.Translate("Track Navigation tree selection in the ta&b bar");
			this.CheckEditTrackTabs.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Track Navigation tree selection in the ta&b bar").StripAccelerator(), Localizer.Translate("If checked, selection changes in the navigation tree will automatically switch the tabs."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditTrackNavigationSelection.Text = Localizer.Translate("Track tab selection in &Navigation tree");
			this.CheckEditTrackNavigationSelection.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Track tab selection in &Navigation tree").StripAccelerator(), Localizer.Translate("If checked, changing tabs will track the object in the navigation tree."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditAutoFocus.Text = Localizer.Translate("A&utomatically focus active connections");
			this.CheckEditAutoFocus.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("A&utomatically focus active connections").StripAccelerator(), Localizer.Translate("If checked, clicking an active and connection in the navigation tree will automatically transfer the input focus to the connection when embedded."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditKeepTabsOpen.Text = Localizer.Translate("&Keep remotely disconnected tabs open");
			this.CheckEditKeepTabsOpen.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Keep remotely disconnected tabs open").StripAccelerator(), Localizer.Translate("If checked, DradaVik will leave the tab open when the connection was disconnected remotely."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckEditKeepDashboard.Text = Localizer.Translate("&External Window: Select Dashboard");
			// Unlike the other tooltips, this one passes a translated note as its fourth argument
			// instead of an empty string.
			this.CheckEditKeepDashboard.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&External Window: Select Dashboard").StripAccelerator(), Localizer.Translate("If checked, DradaVik will switch to the Dashboard tab when an active connection is external and selected in the Navigation tree."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Requires the Dashboard to be tabbed in the tab bar."), "");
			this.LayoutControlItemTasks.Text = Localizer.Translate("&Tasks").AppendColon();
			this.ComboBoxEditTasks.Properties.Items.Clear();
			// Stored values: 0 Do nothing, 1 Edit Properties, 2 Execute Task.
			this.ComboBoxEditTasks.Properties.Items.Add(Localizer.Translate("Do nothing"));
			this.ComboBoxEditTasks.Properties.Items.Add(Localizer.Translate("Edit Properties"));
			this.ComboBoxEditTasks.Properties.Items.Add(Localizer.Translate("Execute Task"));
			this.ComboBoxEditTasks.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Tasks").StripAccelerator(), Localizer.Translate("Select the default action for double-clicking a task."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemCredentials.Text = Localizer.Translate("&Credentials").AppendColon();
			this.ComboBoxEditCredentials.Properties.Items.Clear();
			// Stored values: 0 Do nothing, 1 Edit Properties, 2 Copy Username, 3 Copy Password.
			this.ComboBoxEditCredentials.Properties.Items.Add(Localizer.Translate("Do nothing"));
			this.ComboBoxEditCredentials.Properties.Items.Add(Localizer.Translate("Edit Properties"));
			this.ComboBoxEditCredentials.Properties.Items.Add(Localizer.Translate("Copy Username"));
			this.ComboBoxEditCredentials.Properties.Items.Add(Localizer.Translate("Copy Password"));
			this.ComboBoxEditCredentials.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Credentials").StripAccelerator(), Localizer.Translate("Select the default action for double-clicking a credential."), ResourceCatalog.StatusInformation_32x32, "", "");
		}
		/// <summary>
		/// Static factory, so the page can be created without an existing instance.
		/// </summary>
		public static BehaviorPage CreatePage()
		{
			return new BehaviorPage();
		}
		/// <summary>
		/// Translates on each call, so the title follows the current language.
		/// </summary>
		public static string GetTitle()
		{
			return Localizer.Translate("Behavior");
		}
		public static Image GetIcon()
		{
			return ResourceCatalog.PageMouseEvents_16x16;
		}
		public override void SetPageFromObject(object dataObject)
		{
			// The same shared options instance that UpdateObjectFromPage writes to.
			PrireVeletting options = EventHub.Hub.Store.Options;
			// Stored values pass through RangeHelper.Clamp with a low bound, a high bound
			// and a fallback before they become a SelectedIndex. The bounds and fallback are given
			// per setting, and they are not derived from the item counts. If a list gains or loses
			// entries, the numbers here must be revisited by hand. For example, Tabs has six items
			// and uses a high bound of 5.
			this.ComboBoxEditActiveConnections.SelectedIndex = RangeHelper.Clamp(options.MouseDoubleClickModeActive, 0, 4, 2);
			// An in-range stored value maps straight to a list position. For example, stored 1
			// selects Edit Properties, and the fallback 2 is Connect.
			this.ComboBoxEditInactiveConnections.SelectedIndex = RangeHelper.Clamp(options.MouseDoubleClickModeInactive, 0, 3, 2);
			// Its fallback 0 is Do nothing, while the connection combos fall back to 2.
			this.ComboBoxEditTabs.SelectedIndex = RangeHelper.Clamp(options.MouseDoubleClickModeConnectionTabs, 0, 5, 0);
			this.ComboBoxEditClosingTabs.SelectedIndex = RangeHelper.Clamp(options.CloseTabActivationMode, 0, 2, 0);
			this.ComboBoxEditConnectFolderBehavior.SelectedIndex = RangeHelper.Clamp(options.ConnectAllInFolderBehavior, 0, 2, 0);
			// The names cross over: this check box holds TrackTabSelectionInNavigation, and
			// CheckEditTrackTabs on the next line holds TrackNavigationSelectionInTabBar.
			// UpdateObjectFromPage uses the same pairing.
			this.CheckEditTrackNavigationSelection.Checked = options.TrackTabSelectionInNavigation;
			this.CheckEditTrackTabs.Checked = options.TrackNavigationSelectionInTabBar;
			this.CheckEditAutoFocus.Checked = options.AutoFocus;
			this.CheckEditKeepTabsOpen.Checked = options.DontCloseTabOnRemoteDisconnect;
			this.CheckEditKeepDashboard.Checked = options.ExternalWindowSelectDashboard;
			// Its fallback 2 is Execute Task, the last of its three entries.
			this.ComboBoxEditTasks.SelectedIndex = RangeHelper.Clamp(options.MouseDoubleClickModeTasks, 0, 2, 2);
			// Its fallback 2 is Copy Username.
			this.ComboBoxEditCredentials.SelectedIndex = RangeHelper.Clamp(options.MouseDoubleClickModeCredentials, 0, 3, 2);
		}
		/// <summary>
		/// Mirror of SetPageFromObject. It writes the raw SelectedIndex back without clamping, and
		/// the dataObject reference is left as passed.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			PrireVeletting options = EventHub.Hub.Store.Options;
			// The stored integer is the list position, so reordering the Add calls in
			// LoadLanguageAndResources changes what saved values mean.
			options.MouseDoubleClickModeActive = this.ComboBoxEditActiveConnections.SelectedIndex;
			options.MouseDoubleClickModeInactive = this.ComboBoxEditInactiveConnections.SelectedIndex;
			options.MouseDoubleClickModeConnectionTabs = this.ComboBoxEditTabs.SelectedIndex;
			options.CloseTabActivationMode = this.ComboBoxEditClosingTabs.SelectedIndex;
			options.ConnectAllInFolderBehavior = this.ComboBoxEditConnectFolderBehavior.SelectedIndex;
			// Keeps the crossed pairing used when loading, so a value round-trips to the same
			// field.
			options.TrackTabSelectionInNavigation = this.CheckEditTrackNavigationSelection.Checked;
			options.TrackNavigationSelectionInTabBar = this.CheckEditTrackTabs.Checked;
			options.AutoFocus = this.CheckEditAutoFocus.Checked;
			options.DontCloseTabOnRemoteDisconnect = this.CheckEditKeepTabsOpen.Checked;
			options.ExternalWindowSelectDashboard = this.CheckEditKeepDashboard.Checked;
			options.MouseDoubleClickModeTasks = this.ComboBoxEditTasks.SelectedIndex;
			options.MouseDoubleClickModeCredentials = this.ComboBoxEditCredentials.SelectedIndex;
		}
		/// <summary>
		/// Standard dispose pattern: owned components are released only on an explicit dispose, and
		/// the base class always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout tree: Root holds the info banner and the tabbed group, and each tab
		/// page holds layout items bound to editors through their Control property. BeginInit and
		/// SuspendLayout calls bracket the setup, and the matching EndInit and ResumeLayout calls
		/// at the end apply it in one pass. The English captions, items and tooltips set here are
		/// all replaced when LoadLanguageAndResources runs.
		/// </summary>
		private void InitializeComponent()
		{
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			SuperToolTip superToolTip5 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			SuperToolTip superToolTip6 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			ToolTipItem toolTipItem6 = new ToolTipItem();
			SuperToolTip superToolTip7 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
			ToolTipItem toolTipItem7 = new ToolTipItem();
			SuperToolTip superToolTip8 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
			ToolTipItem toolTipItem8 = new ToolTipItem();
			SuperToolTip superToolTip9 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
			ToolTipItem toolTipItem9 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
			SuperToolTip superToolTip10 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
			ToolTipItem toolTipItem10 = new ToolTipItem();
			SuperToolTip superToolTip11 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem13 = new ToolTipTitleItem();
			ToolTipItem toolTipItem11 = new ToolTipItem();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BehaviorPage));
			this.LayoutControlMain = new LayoutControl();
			this.CheckEditKeepTabsOpen = new DevExpress.XtraEditors.CheckEdit();
			this.ComboBoxEditClosingTabs = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ComboBoxEditConnectFolderBehavior = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ComboBoxEditTabs = new DevExpress.XtraEditors.ComboBoxEdit();
			this.CheckEditKeepDashboard = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditTrackTabs = new DevExpress.XtraEditors.CheckEdit();
			this.ComboBoxEditTasks = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ComboBoxEditCredentials = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ComboBoxEditActiveConnections = new DevExpress.XtraEditors.ComboBoxEdit();
			this.CheckEditAutoFocus = new DevExpress.XtraEditors.CheckEdit();
			this.ComboBoxEditInactiveConnections = new DevExpress.XtraEditors.ComboBoxEdit();
			this.CheckEditTrackNavigationSelection = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new LayoutControlGroup();
			this.tabbedControlGroup1 = new TabbedControlGroup();
			this.LayoutControlGroupTracking = new LayoutControlGroup();
			this.LayoutControlItemTrackTabs = new LayoutControlItem();
			this.LayoutControlItemTrackNavigationSelection = new LayoutControlItem();
			this.LayoutControlItemAutoFocus = new LayoutControlItem();
			this.LayoutControlItemKeepDashboard = new LayoutControlItem();
			this.LayoutControGroupAllInFolder = new LayoutControlGroup();
			this.LayoutControlItemAllInFolder = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.LayoutControlGroupConnections = new LayoutControlGroup();
			this.LayoutControlItemActiveConnections = new LayoutControlItem();
			this.emptySpaceItem4 = new EmptySpaceItem();
			this.LayoutControlItemInactiveConnections = new LayoutControlItem();
			this.LayoutControlItemTabs = new LayoutControlItem();
			this.LayoutControlItemTabClose = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.LayoutControlGroupTasksAndCreds = new LayoutControlGroup();
			this.LayoutControlItemTasks = new LayoutControlItem();
			this.LayoutControlItemCredentials = new LayoutControlItem();
			this.emptySpaceItem5 = new EmptySpaceItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.LayoutControlItemConnectFolderBehavior = new LayoutControlItem();
			this.PopupMenuBulkEdit.BeginInit();
			this.LayoutControlMain.BeginInit();
			this.LayoutControlMain.SuspendLayout();
			this.CheckEditKeepTabsOpen.Properties.BeginInit();
			this.ComboBoxEditClosingTabs.Properties.BeginInit();
			this.ComboBoxEditConnectFolderBehavior.Properties.BeginInit();
			this.ComboBoxEditTabs.Properties.BeginInit();
			this.CheckEditKeepDashboard.Properties.BeginInit();
			this.CheckEditTrackTabs.Properties.BeginInit();
			this.ComboBoxEditTasks.Properties.BeginInit();
			this.ComboBoxEditCredentials.Properties.BeginInit();
			this.ComboBoxEditActiveConnections.Properties.BeginInit();
			this.CheckEditAutoFocus.Properties.BeginInit();
			this.ComboBoxEditInactiveConnections.Properties.BeginInit();
			this.CheckEditTrackNavigationSelection.Properties.BeginInit();
			this.Root.BeginInit();
			this.tabbedControlGroup1.BeginInit();
			this.LayoutControlGroupTracking.BeginInit();
			this.LayoutControlItemTrackTabs.BeginInit();
			this.LayoutControlItemTrackNavigationSelection.BeginInit();
			this.LayoutControlItemAutoFocus.BeginInit();
			this.LayoutControlItemKeepDashboard.BeginInit();
			this.LayoutControGroupAllInFolder.BeginInit();
			this.LayoutControlItemAllInFolder.BeginInit();
			this.emptySpaceItem1.BeginInit();
			this.LayoutControlGroupConnections.BeginInit();
			this.LayoutControlItemActiveConnections.BeginInit();
			this.emptySpaceItem4.BeginInit();
			this.LayoutControlItemInactiveConnections.BeginInit();
			this.LayoutControlItemTabs.BeginInit();
			this.LayoutControlItemTabClose.BeginInit();
			this.layoutControlItem3.BeginInit();
			this.LayoutControlGroupTasksAndCreds.BeginInit();
			this.LayoutControlItemTasks.BeginInit();
			this.LayoutControlItemCredentials.BeginInit();
			this.emptySpaceItem5.BeginInit();
			this.EmptySpaceItemInfo.BeginInit();
			this.LayoutControlItemConnectFolderBehavior.BeginInit();
			base.SuspendLayout();
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.CheckEditKeepTabsOpen);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditClosingTabs);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditConnectFolderBehavior);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditTabs);
			this.LayoutControlMain.Controls.Add(this.CheckEditKeepDashboard);
			this.LayoutControlMain.Controls.Add(this.CheckEditTrackTabs);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditTasks);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditCredentials);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditActiveConnections);
			this.LayoutControlMain.Controls.Add(this.CheckEditAutoFocus);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditInactiveConnections);
			this.LayoutControlMain.Controls.Add(this.CheckEditTrackNavigationSelection);
			this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(821, 109, 250, 350);
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			this.CheckEditKeepTabsOpen.AutoSizeInLayoutControl = true;
			this.CheckEditKeepTabsOpen.Location = new System.Drawing.Point(81, 170);
			this.CheckEditKeepTabsOpen.Name = "CheckEditKeepTabsOpen";
			this.CheckEditKeepTabsOpen.Properties.Caption = "&Keep remotely disconnected tabs open";
			this.CheckEditKeepTabsOpen.Size = new System.Drawing.Size(358, 19);
			this.CheckEditKeepTabsOpen.StyleController = this.LayoutControlMain;
			toolTipTitleItem.Text = "Keep Tabs Open when Disconnected Remotely";
			toolTipItem.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "When checked, DradaVik will leave the tab open when the connection was disconnected remotely.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			this.CheckEditKeepTabsOpen.SuperTip = superToolTip;
			this.CheckEditKeepTabsOpen.TabIndex = 4;
			this.ComboBoxEditClosingTabs.EditValue = "Select Dashboard";
			this.ComboBoxEditClosingTabs.Location = new System.Drawing.Point(296, 138);
			this.ComboBoxEditClosingTabs.Name = "ComboBoxEditClosingTabs";
			this.ComboBoxEditClosingTabs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditClosingTabs.Properties.Items.AddRange(new object[]
			{
				"Select Dashboard",
				"Select tab to the left",
				"Select tab to the right"
			});
			this.ComboBoxEditClosingTabs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditClosingTabs.Size = new System.Drawing.Size(143, 20);
			this.ComboBoxEditClosingTabs.StyleController = this.LayoutControlMain;
			this.ComboBoxEditClosingTabs.TabIndex = 3;
			this.ComboBoxEditConnectFolderBehavior.EditValue = "Always ask what to do";
			this.ComboBoxEditConnectFolderBehavior.Location = new System.Drawing.Point(34, 263);
			this.ComboBoxEditConnectFolderBehavior.Name = "ComboBoxEditConnectFolderBehavior";
			this.ComboBoxEditConnectFolderBehavior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditConnectFolderBehavior.Properties.Items.AddRange(new object[]
			{
				"Always ask what to do",
				"Include connections from sub-folders",
				"Include only connections from current folder"
			});
			this.ComboBoxEditConnectFolderBehavior.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditConnectFolderBehavior.Size = new System.Drawing.Size(391, 20);
			this.ComboBoxEditConnectFolderBehavior.StyleController = this.LayoutControlMain;
			toolTipTitleItem2.Text = "Connect folder behavior";
			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "The behavior when connect all in folder and disconnect all in folder menu item is selected.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.ComboBoxEditConnectFolderBehavior.SuperTip = superToolTip2;
			this.ComboBoxEditConnectFolderBehavior.TabIndex = 4;
			this.ComboBoxEditTabs.Location = new System.Drawing.Point(81, 138);
			this.ComboBoxEditTabs.Name = "ComboBoxEditTabs";
			this.ComboBoxEditTabs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditTabs.Properties.Items.AddRange(new object[]
			{
				"Do nothing",
				"Edit Properties",
				"Disconnect",
				"Reconnect",
				"Toggle Window Mode",
				"Duplicate (Ad Hoc)"
			});
			this.ComboBoxEditTabs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditTabs.Size = new System.Drawing.Size(142, 20);
			this.ComboBoxEditTabs.StyleController = this.LayoutControlMain;
			this.ComboBoxEditTabs.TabIndex = 2;
			this.CheckEditKeepDashboard.Location = new System.Drawing.Point(81, 199);
			this.CheckEditKeepDashboard.Name = "CheckEditKeepDashboard";
			this.CheckEditKeepDashboard.Properties.Caption = "&External Window: Select Dashboard";
			this.CheckEditKeepDashboard.Size = new System.Drawing.Size(358, 19);
			this.CheckEditKeepDashboard.StyleController = this.LayoutControlMain;
			toolTipTitleItem3.Text = "External Window: Select Dashboard";
			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "If checked, DradaVik will switch to the Dashboard tab when an active connection is selected in the Navigation tree.";
			toolTipTitleItem4.LeftIndent = 6;
			toolTipTitleItem4.Text = "Requires the Dashboard to be tabbed in the tab bar.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			superToolTip3.Items.Add(toolTipSeparatorItem);
			superToolTip3.Items.Add(toolTipTitleItem4);
			this.CheckEditKeepDashboard.SuperTip = superToolTip3;
			this.CheckEditKeepDashboard.TabIndex = 3;
			this.CheckEditTrackTabs.Location = new System.Drawing.Point(81, 106);
			this.CheckEditTrackTabs.Name = "CheckEditTrackTabs";
			this.CheckEditTrackTabs.Properties.Caption = "Track Navigation tree selection in the ta&b bar";
			this.CheckEditTrackTabs.Size = new System.Drawing.Size(358, 19);
			this.CheckEditTrackTabs.StyleController = this.LayoutControlMain;
			toolTipTitleItem5.Text = "Track Selection in Tab Bar";
			toolTipItem4.Appearance.Image = ResourceCatalog.ActionEmbed_32x32;
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ResourceCatalog.ActionEmbed_32x32;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "If checked, selection changes in the navigation panel will automatically switch the tabs.";
			superToolTip4.Items.Add(toolTipTitleItem5);
			superToolTip4.Items.Add(toolTipItem4);
			this.CheckEditTrackTabs.SuperTip = superToolTip4;
			this.CheckEditTrackTabs.TabIndex = 0;
			this.ComboBoxEditTasks.Location = new System.Drawing.Point(81, 106);
			this.ComboBoxEditTasks.Name = "ComboBoxEditTasks";
			this.ComboBoxEditTasks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditTasks.Properties.Items.AddRange(new object[]
			{
				"Do nothing",
				"Edit Properties",
				"Execute Task"
			});
			this.ComboBoxEditTasks.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditTasks.Size = new System.Drawing.Size(142, 20);
			this.ComboBoxEditTasks.StyleController = this.LayoutControlMain;
			toolTipTitleItem6.Text = "Double-Click Tasks";
			toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Select the default action for double-clicking a task.";
			superToolTip5.Items.Add(toolTipTitleItem6);
			superToolTip5.Items.Add(toolTipItem5);
			this.ComboBoxEditTasks.SuperTip = superToolTip5;
			this.ComboBoxEditTasks.TabIndex = 0;
			this.ComboBoxEditCredentials.Location = new System.Drawing.Point(296, 106);
			this.ComboBoxEditCredentials.Name = "ComboBoxEditCredentials";
			this.ComboBoxEditCredentials.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditCredentials.Properties.Items.AddRange(new object[]
			{
				"Do nothing",
				"Edit Properties",
				"Copy Username",
				"Copy Password"
			});
			this.ComboBoxEditCredentials.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditCredentials.Size = new System.Drawing.Size(143, 20);
			this.ComboBoxEditCredentials.StyleController = this.LayoutControlMain;
			toolTipTitleItem7.Text = "Double-Click Credentials";
			toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "Select the default action for double-clicking a credential.";
			superToolTip6.Items.Add(toolTipTitleItem7);
			superToolTip6.Items.Add(toolTipItem6);
			this.ComboBoxEditCredentials.SuperTip = superToolTip6;
			this.ComboBoxEditCredentials.TabIndex = 1;
			this.ComboBoxEditActiveConnections.Location = new System.Drawing.Point(81, 106);
			this.ComboBoxEditActiveConnections.Name = "ComboBoxEditActiveConnections";
			this.ComboBoxEditActiveConnections.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditActiveConnections.Properties.Items.AddRange(new object[]
			{
				"Do nothing",
				"Edit Properties",
				"Disconnect",
				"Reconnect",
				"Connect Ad Hoc"
			});
			this.ComboBoxEditActiveConnections.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditActiveConnections.Size = new System.Drawing.Size(142, 20);
			this.ComboBoxEditActiveConnections.StyleController = this.LayoutControlMain;
			toolTipTitleItem8.Text = "Double-Click Active Connections";
			toolTipItem7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem7.Appearance.Options.UseImage = true;
			toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "Select the default action for double-clicking an active connection.";
			superToolTip7.Items.Add(toolTipTitleItem8);
			superToolTip7.Items.Add(toolTipItem7);
			this.ComboBoxEditActiveConnections.SuperTip = superToolTip7;
			this.ComboBoxEditActiveConnections.TabIndex = 0;
			this.CheckEditAutoFocus.Location = new System.Drawing.Point(81, 168);
			this.CheckEditAutoFocus.Name = "CheckEditAutoFocus";
			this.CheckEditAutoFocus.Properties.Caption = "A&utomatically focus active connections";
			this.CheckEditAutoFocus.Size = new System.Drawing.Size(358, 19);
			this.CheckEditAutoFocus.StyleController = this.LayoutControlMain;
			toolTipTitleItem9.Text = "Auto Focus";
			toolTipItem8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem8.Appearance.Options.UseImage = true;
			toolTipItem8.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "If checked, clicking an active connection in the navigation panel will automatically transfer the input focus to the connection.";
			toolTipTitleItem10.LeftIndent = 6;
			toolTipTitleItem10.Text = "Only for embedded connections.";
			superToolTip8.Items.Add(toolTipTitleItem9);
			superToolTip8.Items.Add(toolTipItem8);
			superToolTip8.Items.Add(toolTipSeparatorItem2);
			superToolTip8.Items.Add(toolTipTitleItem10);
			this.CheckEditAutoFocus.SuperTip = superToolTip8;
			this.CheckEditAutoFocus.TabIndex = 2;
			this.ComboBoxEditInactiveConnections.Location = new System.Drawing.Point(296, 106);
			this.ComboBoxEditInactiveConnections.Name = "ComboBoxEditInactiveConnections";
			this.ComboBoxEditInactiveConnections.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditInactiveConnections.Properties.Items.AddRange(new object[]
			{
				"Do nothing",
				"Edit Properties",
				"Connect"
			});
			this.ComboBoxEditInactiveConnections.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditInactiveConnections.Size = new System.Drawing.Size(143, 20);
			this.ComboBoxEditInactiveConnections.StyleController = this.LayoutControlMain;
			toolTipTitleItem11.Text = "Double-Click Inactive Connections";
			toolTipItem9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem9.Appearance.Options.UseImage = true;
			toolTipItem9.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "Select the default action for double-clicking an inactive connection.";
			superToolTip9.Items.Add(toolTipTitleItem11);
			superToolTip9.Items.Add(toolTipItem9);
			this.ComboBoxEditInactiveConnections.SuperTip = superToolTip9;
			this.ComboBoxEditInactiveConnections.TabIndex = 1;
			this.CheckEditTrackNavigationSelection.Location = new System.Drawing.Point(81, 137);
			this.CheckEditTrackNavigationSelection.Name = "CheckEditTrackNavigationSelection";
			this.CheckEditTrackNavigationSelection.Properties.Caption = "Track tab selection in &Navigation tree";
			this.CheckEditTrackNavigationSelection.Size = new System.Drawing.Size(358, 19);
			this.CheckEditTrackNavigationSelection.StyleController = this.LayoutControlMain;
			toolTipTitleItem12.Text = "Track Selection in Navigation Panel";
			toolTipItem10.Appearance.Image = ResourceCatalog.PageNavigation_32x32;
			toolTipItem10.Appearance.Options.UseImage = true;
			toolTipItem10.Image = ResourceCatalog.PageNavigation_32x32;
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "If checked, changing tabs will track the object in the navigation panel.";
			superToolTip10.Items.Add(toolTipTitleItem12);
			superToolTip10.Items.Add(toolTipItem10);
			this.CheckEditTrackNavigationSelection.SuperTip = superToolTip10;
			this.CheckEditTrackNavigationSelection.TabIndex = 1;
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.tabbedControlGroup1,
				this.EmptySpaceItemInfo
			});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(463, 331);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.tabbedControlGroup1.CustomizationFormText = "Tasks and Credentials";
			this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 64);
			this.tabbedControlGroup1.Name = "tabbedControlGroup1";
			this.tabbedControlGroup1.SelectedTabPage = this.LayoutControlGroupTracking;
			this.tabbedControlGroup1.SelectedTabPageIndex = 0;
			this.tabbedControlGroup1.Size = new System.Drawing.Size(463, 267);
			this.tabbedControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlGroupTracking,
				this.LayoutControlGroupConnections,
				this.LayoutControlGroupTasksAndCreds
			});
			this.tabbedControlGroup1.Text = "Tasks and Credentials";
			this.LayoutControlGroupTracking.CustomizationFormText = "&Tracking";
			this.LayoutControlGroupTracking.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemTrackTabs,
				this.LayoutControlItemTrackNavigationSelection,
				this.LayoutControlItemAutoFocus,
				this.LayoutControlItemKeepDashboard,
				this.LayoutControGroupAllInFolder,
				this.emptySpaceItem1
			});
			this.LayoutControlGroupTracking.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupTracking.Name = "LayoutControlGroupTracking";
			this.LayoutControlGroupTracking.Size = new System.Drawing.Size(431, 213);
			this.LayoutControlGroupTracking.Text = "&Navigation Tree";
			this.LayoutControlItemTrackTabs.Control = this.CheckEditTrackTabs;
			this.LayoutControlItemTrackTabs.CustomizationFormText = " ";
			this.LayoutControlItemTrackTabs.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemTrackTabs.Name = "LayoutControlItemTrackTabs";
			this.LayoutControlItemTrackTabs.Size = new System.Drawing.Size(431, 31);
			this.LayoutControlItemTrackTabs.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemTrackTabs.Text = " ";
			this.LayoutControlItemTrackTabs.TextSize = new System.Drawing.Size(58, 13);
			this.LayoutControlItemTrackNavigationSelection.Control = this.CheckEditTrackNavigationSelection;
			this.LayoutControlItemTrackNavigationSelection.CustomizationFormText = " ";
			this.LayoutControlItemTrackNavigationSelection.Location = new System.Drawing.Point(0, 31);
			this.LayoutControlItemTrackNavigationSelection.Name = "LayoutControlItemTrackNavigationSelection";
			this.LayoutControlItemTrackNavigationSelection.Size = new System.Drawing.Size(431, 31);
			this.LayoutControlItemTrackNavigationSelection.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemTrackNavigationSelection.Text = " ";
			this.LayoutControlItemTrackNavigationSelection.TextSize = new System.Drawing.Size(58, 13);
			this.LayoutControlItemAutoFocus.Control = this.CheckEditAutoFocus;
			this.LayoutControlItemAutoFocus.CustomizationFormText = " ";
			this.LayoutControlItemAutoFocus.Location = new System.Drawing.Point(0, 62);
			this.LayoutControlItemAutoFocus.Name = "LayoutControlItemAutoFocus";
			this.LayoutControlItemAutoFocus.Size = new System.Drawing.Size(431, 31);
			this.LayoutControlItemAutoFocus.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemAutoFocus.Text = " ";
			this.LayoutControlItemAutoFocus.TextSize = new System.Drawing.Size(58, 13);
			this.LayoutControlItemKeepDashboard.Control = this.CheckEditKeepDashboard;
			this.LayoutControlItemKeepDashboard.CustomizationFormText = " ";
			this.LayoutControlItemKeepDashboard.Location = new System.Drawing.Point(0, 93);
			this.LayoutControlItemKeepDashboard.Name = "LayoutControlItemKeepDashboard";
			this.LayoutControlItemKeepDashboard.Size = new System.Drawing.Size(431, 31);
			this.LayoutControlItemKeepDashboard.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemKeepDashboard.Text = " ";
			this.LayoutControlItemKeepDashboard.TextSize = new System.Drawing.Size(58, 13);
			this.LayoutControGroupAllInFolder.CustomizationFormText = "Connect / Disconnect all in folder:";
			this.LayoutControGroupAllInFolder.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemAllInFolder
			});
			this.LayoutControGroupAllInFolder.Location = new System.Drawing.Point(0, 124);
			this.LayoutControGroupAllInFolder.Name = "LayoutControGroupAllInFolder";
			this.LayoutControGroupAllInFolder.Size = new System.Drawing.Size(431, 79);
			this.LayoutControGroupAllInFolder.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControGroupAllInFolder.Text = "Connect / Disconnect all in folder:";
			this.LayoutControlItemAllInFolder.Control = this.ComboBoxEditConnectFolderBehavior;
			this.LayoutControlItemAllInFolder.CustomizationFormText = "Folder:";
			this.LayoutControlItemAllInFolder.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemAllInFolder.Name = "LayoutControlItemAllInFolder";
			this.LayoutControlItemAllInFolder.Size = new System.Drawing.Size(403, 32);
			this.LayoutControlItemAllInFolder.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemAllInFolder.Text = "Connect / Disconnect all in folder:";
			this.LayoutControlItemAllInFolder.TextAlignMode = TextAlignModeItem.AutoSize;
			this.LayoutControlItemAllInFolder.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemAllInFolder.TextToControlDistance = 0;
			this.LayoutControlItemAllInFolder.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 203);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(431, 10);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlGroupConnections.CustomizationFormText = "Connections";
			this.LayoutControlGroupConnections.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemActiveConnections,
				this.emptySpaceItem4,
				this.LayoutControlItemInactiveConnections,
				this.LayoutControlItemTabs,
				this.LayoutControlItemTabClose,
				this.layoutControlItem3
			});
			this.LayoutControlGroupConnections.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupConnections.Name = "LayoutControlGroupConnections";
			this.LayoutControlGroupConnections.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.LayoutControlGroupConnections.Size = new System.Drawing.Size(431, 213);
			this.LayoutControlGroupConnections.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
			this.LayoutControlGroupConnections.Text = "Tabs and& &Connections";
			this.LayoutControlItemActiveConnections.Control = this.ComboBoxEditActiveConnections;
			this.LayoutControlItemActiveConnections.CustomizationFormText = "&Active Connections:";
			this.LayoutControlItemActiveConnections.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemActiveConnections.Name = "LayoutControlItemActiveConnections";
			this.LayoutControlItemActiveConnections.Size = new System.Drawing.Size(215, 32);
			this.LayoutControlItemActiveConnections.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemActiveConnections.Text = "&Active:";
			this.LayoutControlItemActiveConnections.TextSize = new System.Drawing.Size(58, 13);
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 95);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(431, 118);
			this.emptySpaceItem4.Text = "emptySpaceItem4";
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemInactiveConnections.Control = this.ComboBoxEditInactiveConnections;
			this.LayoutControlItemInactiveConnections.CustomizationFormText = "&Inactive Connections:";
			this.LayoutControlItemInactiveConnections.Location = new System.Drawing.Point(215, 0);
			this.LayoutControlItemInactiveConnections.Name = "LayoutControlItemInactiveConnections";
			this.LayoutControlItemInactiveConnections.Size = new System.Drawing.Size(216, 32);
			this.LayoutControlItemInactiveConnections.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemInactiveConnections.Text = "&Inactive:";
			this.LayoutControlItemInactiveConnections.TextSize = new System.Drawing.Size(58, 13);
			this.LayoutControlItemTabs.Control = this.ComboBoxEditTabs;
			this.LayoutControlItemTabs.CustomizationFormText = "Tab&s:";
			this.LayoutControlItemTabs.Location = new System.Drawing.Point(0, 32);
			this.LayoutControlItemTabs.Name = "LayoutControlItemTabs";
			this.LayoutControlItemTabs.Size = new System.Drawing.Size(215, 32);
			this.LayoutControlItemTabs.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemTabs.Text = "Ta&b:";
			this.LayoutControlItemTabs.TextSize = new System.Drawing.Size(58, 13);
			this.LayoutControlItemTabClose.Control = this.ComboBoxEditClosingTabs;
			this.LayoutControlItemTabClose.CustomizationFormText = "Tab &Close:";
			this.LayoutControlItemTabClose.Location = new System.Drawing.Point(215, 32);
			this.LayoutControlItemTabClose.Name = "LayoutControlItemTabClose";
			this.LayoutControlItemTabClose.Size = new System.Drawing.Size(216, 32);
			this.LayoutControlItemTabClose.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemTabClose.Text = "Tab &Close:";
			this.LayoutControlItemTabClose.TextSize = new System.Drawing.Size(58, 13);
			this.layoutControlItem3.Control = this.CheckEditKeepTabsOpen;
			this.layoutControlItem3.CustomizationFormText = " ";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 64);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(431, 31);
			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem3.Text = " ";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(58, 13);
			this.LayoutControlGroupTasksAndCreds.CustomizationFormText = "Tasks and Credentials";
			this.LayoutControlGroupTasksAndCreds.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemTasks,
				this.LayoutControlItemCredentials,
				this.emptySpaceItem5
			});
			this.LayoutControlGroupTasksAndCreds.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupTasksAndCreds.Name = "LayoutControlGroupTasksAndCreds";
			this.LayoutControlGroupTasksAndCreds.Size = new System.Drawing.Size(431, 213);
			this.LayoutControlGroupTasksAndCreds.Text = "T&asks and Credentials";
			this.LayoutControlItemTasks.Control = this.ComboBoxEditTasks;
			this.LayoutControlItemTasks.CustomizationFormText = "&Tasks:";
			this.LayoutControlItemTasks.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemTasks.Name = "LayoutControlItemTasks";
			this.LayoutControlItemTasks.Size = new System.Drawing.Size(215, 32);
			this.LayoutControlItemTasks.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemTasks.Text = "&Tasks:";
			this.LayoutControlItemTasks.TextSize = new System.Drawing.Size(58, 13);
			this.LayoutControlItemCredentials.Control = this.ComboBoxEditCredentials;
			this.LayoutControlItemCredentials.CustomizationFormText = "&Credentials:";
			this.LayoutControlItemCredentials.Location = new System.Drawing.Point(215, 0);
			this.LayoutControlItemCredentials.Name = "LayoutControlItemCredentials";
			this.LayoutControlItemCredentials.Size = new System.Drawing.Size(216, 32);
			this.LayoutControlItemCredentials.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemCredentials.Text = "&Credentials:";
			this.LayoutControlItemCredentials.TextSize = new System.Drawing.Size(58, 13);
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 32);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(431, 181);
			this.emptySpaceItem5.Text = "emptySpaceItem5";
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = componentResourceManager.GetString("EmptySpaceItemInfo.CustomizationFormText");
			this.EmptySpaceItemInfo.Image = ResourceCatalog.PageMouseEvents_48x48;
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(463, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = componentResourceManager.GetString("EmptySpaceItemInfo.Text");
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(58, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			this.LayoutControlItemConnectFolderBehavior.CustomizationFormText = "Connect folder &behavior:";
			this.LayoutControlItemConnectFolderBehavior.Location = new System.Drawing.Point(0, 188);
			this.LayoutControlItemConnectFolderBehavior.Name = "LayoutControlItemConnectFolderBehavior";
			this.LayoutControlItemConnectFolderBehavior.Size = new System.Drawing.Size(500, 32);
			this.LayoutControlItemConnectFolderBehavior.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemConnectFolderBehavior.Text = "Connect folder &behavior:";
			this.LayoutControlItemConnectFolderBehavior.TextSize = new System.Drawing.Size(120, 13);
			this.LayoutControlItemConnectFolderBehavior.TextToControlDistance = 5;
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlMain);
			base.Name = "BehaviorPage";
			base.Controls.SetChildIndex(this.LayoutControlMain, 0);
			this.PopupMenuBulkEdit.EndInit();
			this.LayoutControlMain.EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			this.CheckEditKeepTabsOpen.Properties.EndInit();
			this.ComboBoxEditClosingTabs.Properties.EndInit();
			this.ComboBoxEditConnectFolderBehavior.Properties.EndInit();
			this.ComboBoxEditTabs.Properties.EndInit();
			this.CheckEditKeepDashboard.Properties.EndInit();
			this.CheckEditTrackTabs.Properties.EndInit();
			this.ComboBoxEditTasks.Properties.EndInit();
			this.ComboBoxEditCredentials.Properties.EndInit();
			this.ComboBoxEditActiveConnections.Properties.EndInit();
			this.CheckEditAutoFocus.Properties.EndInit();
			this.ComboBoxEditInactiveConnections.Properties.EndInit();
			this.CheckEditTrackNavigationSelection.Properties.EndInit();
			this.Root.EndInit();
			this.tabbedControlGroup1.EndInit();
			this.LayoutControlGroupTracking.EndInit();
			this.LayoutControlItemTrackTabs.EndInit();
			this.LayoutControlItemTrackNavigationSelection.EndInit();
			this.LayoutControlItemAutoFocus.EndInit();
			this.LayoutControlItemKeepDashboard.EndInit();
			this.LayoutControGroupAllInFolder.EndInit();
			this.LayoutControlItemAllInFolder.EndInit();
			this.emptySpaceItem1.EndInit();
			this.LayoutControlGroupConnections.EndInit();
			this.LayoutControlItemActiveConnections.EndInit();
			this.emptySpaceItem4.EndInit();
			this.LayoutControlItemInactiveConnections.EndInit();
			this.LayoutControlItemTabs.EndInit();
			this.LayoutControlItemTabClose.EndInit();
			this.layoutControlItem3.EndInit();
			this.LayoutControlGroupTasksAndCreds.EndInit();
			this.LayoutControlItemTasks.EndInit();
			this.LayoutControlItemCredentials.EndInit();
			this.emptySpaceItem5.EndInit();
			this.EmptySpaceItemInfo.EndInit();
			this.LayoutControlItemConnectFolderBehavior.EndInit();
			base.ResumeLayout(false);
		}
	}
}
