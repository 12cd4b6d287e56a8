/*
 * Handles the main window's ribbon, backstage, quick-access toolbar and docking events.
 * ApplySkinChanges matches the active skin name to a form border effect, glow colour, glass
 * setting and ribbon style, patches several skin images and margins, and raises the style-changed
 * event. Toolbar reordering is split across MouseDown, MouseMove, DragOver and DragDrop, which
 * share the lastRibbonHitInfo and draggedLink fields. The connection menu handlers read the
 * ConnectionClientBase from the clicked menu item's Tag. The panel and tab handlers turn dock
 * activity into selection changes on EventHub.Hub.ShellSelectionManager, and they skip work while
 * isAddingDocument is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using gallelia.DradaVik.Shell;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.DragEngine;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Internal;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraTab.ViewInfo;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using App.RemoteTunnels;
using UiHelpers;
using Actions;
using App.Web.Pages;
using Resources;
using ns27;
using Backstage.Import;
using App.ObjectMetadata;
using App.Dashboard;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ns23;

namespace gallelia.DradaVik {
	public partial class MainWindow : RibbonForm {
		private void ApplySkinChanges(object sender, EventArgs e)
		{
			// applyGlassOption lets the user's AllowFormGlass option apply, grayDocumentTabs greys
			// the document tab header and pane skin images, and adjustNavBarMargins adjusts
			// navigation bar group margins.
			bool applyGlassOption = false;
			// Skin names are tested in order with Contains, so the first matching branch decides
			// the style. A skin that matches none of them, or VS2010 without ColorizeTab, takes
			// the final Office 2010 branch.
			bool grayDocumentTabs = false;
			bool adjustNavBarMargins = false;
			// Glass starts off for every skin. Only the branches that set applyGlassOption let the
			// stored user option turn it back on further down.
			base.AllowFormGlass = DefaultBoolean.False;
			if (UserLookAndFeel.Default.ActiveSkinName.Contains("Office 2007"))
			{
				base.FormBorderEffect = FormBorderEffect.Shadow;
				applyGlassOption = true;
				this.RibbonMain.RibbonStyle = RibbonControlStyle.Office2007;
			}
			else if (UserLookAndFeel.Default.ActiveSkinName.Contains("Office 2013"))
			{
				base.FormBorderEffect = FormBorderEffect.Glow;
				base.AllowFormGlass = DefaultBoolean.False;
				this.RibbonMain.RibbonStyle = RibbonControlStyle.Office2013;
				grayDocumentTabs = true;
				adjustNavBarMargins = true;
				// The glow is Peru only when the stored skin option is "DradaVik", otherwise dark
				// gray.
				base.ActiveGlowColor = ((EventHub.Hub.Store.Options.SkinNameV3 == "DradaVik") ? Color.Peru : Color.DarkGray);
			}
			else if (UserLookAndFeel.Default.ActiveSkinName.Contains("Metropolis"))
			{
				base.FormBorderEffect = FormBorderEffect.Glow;
				base.ActiveGlowColor = Color.DarkGray;
				base.AllowFormGlass = DefaultBoolean.False;
				this.RibbonMain.RibbonStyle = RibbonControlStyle.Office2010;
				grayDocumentTabs = true;
				adjustNavBarMargins = true;
			}
			else if (UserLookAndFeel.Default.ActiveSkinName.Contains("Studio 2013"))
			{
				base.FormBorderEffect = FormBorderEffect.Glow;
				base.ActiveGlowColor = Color.DarkGray;
				applyGlassOption = true;
				this.RibbonMain.RibbonStyle = RibbonControlStyle.Office2013;
				adjustNavBarMargins = true;
			}
			else if (UserLookAndFeel.Default.ActiveSkinName == "VS2010" && EventHub.Hub.Store.Options.ColorizeTab)
			{
				base.FormBorderEffect = FormBorderEffect.Default;
				base.AllowFormGlass = DefaultBoolean.False;
				this.RibbonMain.RibbonStyle = RibbonControlStyle.Office2010;
				grayDocumentTabs = true;
			}
			else
			{
				base.FormBorderEffect = FormBorderEffect.Shadow;
				applyGlassOption = true;
				this.RibbonMain.RibbonStyle = RibbonControlStyle.Office2010;
			}
			// The glow colour in effect after the branch is saved to the options as an HTML colour
			// string.
			EventHub.Hub.Store.Options.SkinFormGlowColor = gallelia.DradaVik.StringExtensions.ToHtmlColor(base.ActiveGlowColor);
			if (applyGlassOption)
			{
				// The stored option maps 1 to True and 0 to False. Any other value, for example 2,
				// leaves glass at the skin's default.
				switch (EventHub.Hub.Store.Options.AllowFormGlass)
				{
					case 1:
						base.AllowFormGlass = DefaultBoolean.True;
						break;
					case 0:
						base.AllowFormGlass = DefaultBoolean.False;
						break;
					default:
						base.AllowFormGlass = DefaultBoolean.Default;
						break;
				}
			}
			if (grayDocumentTabs)
			{
				// The tab header image is replaced by a grayscale copy that keeps the original
				// transparent colour. Missing skin elements are skipped.
				SkinElement tabHeaderElement = DockingSkins.GetSkin(UserLookAndFeel.Default)[DockingSkins.SkinDocumentGroupTabHeader];
				if (tabHeaderElement != null)
				{
					Bitmap bitmap = ImageHelper.ToGrayscaleBitmap(tabHeaderElement.Image.Image);
					DockingSkins.GetSkin(UserLookAndFeel.Default)[DockingSkins.SkinDocumentGroupTabHeader].Image.SetImage(bitmap, DockingSkins.GetSkin(UserLookAndFeel.Default)[DockingSkins.SkinDocumentGroupTabHeader].Image.TransparentColor);
				}
				// Unlike the header, the pane image is painted over in place with solid gray
				// across its full size.
				SkinElement tabPaneElement = DockingSkins.GetSkin(UserLookAndFeel.Default)[DockingSkins.SkinDocumentGroupTabPane];
				if (tabPaneElement != null)
				{
					Image image = tabPaneElement.Image.Image;
					Graphics graphics = Graphics.FromImage(image);
					graphics.FillRectangle(new SolidBrush(Color.Gray), new Rectangle(Point.Empty, image.Size));
				}
			}
			if (adjustNavBarMargins)
			{
				SkinElement groupHeaderElement = NavBarSkins.GetSkin(UserLookAndFeel.Default)[NavBarSkins.SkinGroupHeader];
				if (groupHeaderElement != null)
				{
					groupHeaderElement.ContentMargins.Top = 2;
					groupHeaderElement.ContentMargins.Bottom = 3;
				}
				SkinElement groupClientElement = NavBarSkins.GetSkin(UserLookAndFeel.Default)[NavBarSkins.SkinGroupClient];
				if (groupClientElement != null)
				{
					groupClientElement.ContentMargins.Top = -4;
					groupClientElement.ContentMargins.Bottom = 5;
				}
			}
			// This runs for every skin, after the per-skin branches.
			EditorsSkins.GetSkin(UserLookAndFeel.Default)[EditorsSkins.SkinSearchButton].Image.SetImage(ResourceCatalog.SearchControl_ClearButton_17x88, Color.Transparent);
			// Forcing a look-and-feel change notification makes controls pick up the skin elements
			// edited above.
			LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
			this.bsiViewColorScheme.Enabled = UserLookAndFeel.Default.ActiveSkinName.Contains("Office 2010");
			this.RibbonMain.ApplicationButtonDropDownControl = this.BackstageViewControlMain;
			// The crown icon is shown only in the Office 2007 ribbon style. Every other style
			// clears the icon.
			this.RibbonMain.ApplicationIcon = ((this.RibbonMain.RibbonStyle == RibbonControlStyle.Office2007) ? ResourceCatalog.ApplicationCrown_24x24 : null);
			this.RibbonMain.ApplicationButtonText = Localizer.Translate("FILE");
			EventHub.Hub.RaiseStyleChanged(this);
		}

		private void RibbonMain_ApplicationButtonClick(object sender, EventArgs e) {}

		/// <summary>
		/// Picks the backstage tab that opens with the application button. Layout is suspended so
		/// that changing the tab does not relayout mid-change.
		/// </summary>
		private void RibbonMain_BeforeApplicationButtonContentControlShow(object sender, EventArgs e)
		{
			this.BackstageViewControlMain.SuspendLayout();
			if (EventHub.Hub.ShellSelectionManager.GetSelectedDocument() == null)
			{
				this.BackstageViewControlMain.SelectedTab = this.BackstageViewTabRecent;
			}
			else
			{
				// With no selected document, or one of type "Application", the Recent tab opens.
				// Any other document type opens the Save tab.
				this.BackstageViewControlMain.SelectedTab = ((EventHub.Hub.ShellSelectionManager.GetSelectedDocument().DocumentType == "Application") ? this.BackstageViewTabRecent : this.BackstageViewTabSave);
			}
			this.BackstageViewControlMain.ResumeLayout(true);
		}

		/// <summary>
		/// Double-clicking the application button exits only in the Office 2007 style, where the
		/// button is the round crown.
		/// </summary>
		private void RibbonMain_ApplicationButtonDoubleClick(object sender, EventArgs e)
		{
			if (this.RibbonMain.RibbonStyle == RibbonControlStyle.Office2007)
			{
				EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.Exit);
			}
		}

		private void OnRibbonLayoutInvalid(object sender, InvalidLayoutExceptionEventArgs e)
		{
			// Argument {0} is the exception message and {1} a newline. Setting Handled marks the
			// invalid layout as dealt with after the user is told.
			MessageBoxHelper.ShowMessageWithIcon(Localizer.Format("An error occurred while restoring the ribbon layout.{1}The ribbon layout will be reset to the original layout.{1}{1}Error: {0}", new object[] { e.Exception.Message, Environment.NewLine }), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			e.Handled = true;
		}

		/// <summary>
		/// The customization menu is suppressed on empty ribbon areas and on items whose ActionItem
		/// tag allows right-click. All other links keep the default behaviour.
		/// </summary>
		private void RibbonMain_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
		{
			if (e.Link == null)
			{
				e.ShowCustomizationMenu = new bool?(false);
				return;
			}
			ActionItem actionItem = e.Link.Item.Tag as ActionItem;
			if (actionItem != null && actionItem.AllowRightClick)
			{
				e.ShowCustomizationMenu = new bool?(false);
			}
		}

		/// <summary>
		/// Swaps two quick-access toolbar links by inserting copies at each other's positions and
		/// then removing the originals. For example, toolbar A,B,C with A dragged onto C becomes
		/// C,A,B,A,C after the inserts, then C,B,A after the removals.
		/// </summary>
		private void SwapToolbarLinks(RibbonControl ribbonControl, BarItemLink targetLink)
		{
			ribbonControl.Toolbar.ItemLinks.Insert(this.draggedLink, targetLink.Item);
			ribbonControl.Toolbar.ItemLinks.Insert(targetLink, this.draggedLink.Item);
			ribbonControl.Toolbar.ItemLinks.Remove(targetLink);
			ribbonControl.Toolbar.ItemLinks.Remove(this.draggedLink);
		}

		/// <summary>
		/// Completes a drag started in RibbonMain_MouseMove. The swap happens only when dropping on
		/// a different toolbar link. draggedLink is cleared in every case so a stale link is not
		/// reused.
		/// </summary>
		private void RibbonMain_DragDrop(object sender, DragEventArgs e)
		{
			RibbonControl ribbonControl = sender as RibbonControl;
			Point clientPosition = ribbonControl.PointToClient(new Point(e.X, e.Y));
			RibbonHitInfo ribbonHitInfo = ribbonControl.CalcHitInfo(clientPosition);
			BarItemLink item = ribbonHitInfo.Item;
			if (ribbonHitInfo.InToolbar && item != null && this.draggedLink != null && !item.Equals(this.draggedLink))
			{
				this.SwapToolbarLinks(ribbonControl, item);
			}
			this.draggedLink = null;
		}

		/// <summary>
		/// Move is allowed only over real toolbar links, not over the toolbar's customize button.
		/// The effect is reset to None first so other areas reject the drop.
		/// </summary>
		private void RibbonMain_DragOver(object sender, DragEventArgs e)
		{
			RibbonControl ribbonControl = sender as RibbonControl;
			Point point = ribbonControl.PointToClient(new Point(e.X, e.Y));
			RibbonHitInfo ribbonHitInfo = ribbonControl.CalcHitInfo(point);
			e.Effect = DragDropEffects.None;
			if (ribbonHitInfo.InToolbar && ribbonHitInfo.Item != null && !(ribbonHitInfo.Item is RibbonQuickToolbarCustomizeItemLink))
			{
				e.Effect = DragDropEffects.Move;
			}
		}

		/// <summary>
		/// Records a possible drag start. The hit info is kept only for a link inside the
		/// quick-access toolbar, other than the customize button, otherwise it is cleared.
		/// </summary>
		private void RibbonMain_MouseDown(object sender, MouseEventArgs e)
		{
			RibbonControl ribbonControl = sender as RibbonControl;
			this.lastRibbonHitInfo = ribbonControl.CalcHitInfo(e.Location);
			if (!this.lastRibbonHitInfo.InToolbar || this.lastRibbonHitInfo.Item == null || this.lastRibbonHitInfo.Item is RibbonQuickToolbarCustomizeItemLink)
			{
				this.lastRibbonHitInfo = null;
			}
		}

		/// <summary>
		/// A drag begins only once the left button is held and the pointer leaves a system
		/// drag-size rectangle centred on the mouse-down point. For a 4x4 drag size and a hit at
		/// (100,20), the rectangle covers x 98–101 and y 18–21, so moving to (102,20) starts the
		/// drag.
		/// </summary>
		private void RibbonMain_MouseMove(object sender, MouseEventArgs e)
		{
			RibbonControl ribbonControl = sender as RibbonControl;
			if (e.Button == MouseButtons.Left && this.lastRibbonHitInfo != null)
			{
				Size dragSize = SystemInformation.DragSize;
				Rectangle rectangle = new Rectangle(new Point(this.lastRibbonHitInfo.HitPoint.X - dragSize.Width / 2, this.lastRibbonHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
				if (rectangle.Contains(e.Location))
				{
					return;
				}
				this.draggedLink = this.lastRibbonHitInfo.Item;
				// DoDragDrop runs the drag loop and returns after the drop, so the recorded hit
				// info is cleared only after the drop handlers have run.
				ribbonControl.DoDragDrop(this.draggedLink, DragDropEffects.Move);
				this.lastRibbonHitInfo = null;
			}
		}

		/// <summary>
		/// Creates an ad hoc connection from the client's connection object and URI in the store's
		/// ad hoc folder. It then raises ImportCompleted, selects the new connection and asks for
		/// it to be connected.
		/// </summary>
		private void OpenAdHocConnection(object sender, EventArgs e)
		{
			DXMenuItem dxmenuItem = sender as DXMenuItem;
			if (dxmenuItem == null)
			{
				return;
			}
			ConnectionClientBase client = dxmenuItem.Tag as ConnectionClientBase;
			if (client == null)
			{
				return;
			}
			RoyalConnection connection = PluginManager.Instance.CreateAdHocConnection(client.ConnectionObject, null, client.ConnectionObject.URI, EventHub.Hub.Store.AdHocFolder);
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			EventHub.Hub.ShellSelectionManager.SelectItem(connection, ItemState.Failed, false, false);
			EventHub.Hub.RaiseConnectConnection(this, connection);
		}

		/// <summary>
		/// Connects a disconnected client or disconnects a connected one. Nothing happens while the
		/// client is reconnecting or when the menu item carries no client.
		/// </summary>
		private void ToggleConnection(object sender, EventArgs e)
		{
			DXMenuItem dxmenuItem = sender as DXMenuItem;
			if (dxmenuItem == null)
			{
				return;
			}
			ConnectionClientBase client = dxmenuItem.Tag as ConnectionClientBase;
			if (client != null && !client.IsReconnecting)
			{
				if (client.ConnectionObject.IsConnected)
				{
					client.Disconnect(true);
					return;
				}
				client.Connect();
				return;
			}
		}

		/// <summary>
		/// Closes documents in the tabbed view that owns the clicked client's tab, keeping those
		/// that closure.IsOtherConnectionDocument rejects. The closure holds the client in
		/// clientToExclude.
		/// </summary>
		private void CloseConnectionDocuments(object sender, EventArgs e)
		{
            CloseTabsClosure closure = new CloseTabsClosure();
			DXMenuItem dxmenuItem = sender as DXMenuItem;
			if (dxmenuItem == null)
			{
				return;
			}
			closure.clientToExclude = (dxmenuItem.Tag as ConnectionClientBase);
			if (closure.clientToExclude == null)
			{
				return;
			}
			TabbedView tabbedView = DockingExtensions.GetOwningView(closure.clientToExclude.TabDocument) as TabbedView;
			if (tabbedView == null)
			{
				return;
			}
			// The documents are copied to a list first, because closing them changes the view's
			// Documents collection during the loop.
			IEnumerable<BaseDocument> documents = tabbedView.Documents.ToList();
			Func<BaseDocument, bool> predicate;
			// The predicate is cached on the closure, but the closure is new on each call, so the
			// cache lasts only for this call.
			if ((predicate = closure.documentFilter) == null)
			{
				predicate = (closure.documentFilter = new Func<BaseDocument, bool>(closure.IsOtherConnectionDocument));
			}
			foreach (BaseDocument document in documents.Where(predicate))
			{
				tabbedView.Controller.Close(document);
			}
		}

		private void CloseDocumentsForConnection(object sender, EventArgs e)
		{
			DXMenuItem dxmenuItem = sender as DXMenuItem;
			if (dxmenuItem == null)
			{
				return;
			}
			ConnectionClientBase client = dxmenuItem.Tag as ConnectionClientBase;
			if (client == null)
			{
				return;
			}
			TabbedView tabbedView = DockingExtensions.GetOwningView(client.TabDocument) as TabbedView;
			if (tabbedView == null)
			{
				return;
			}
			// The filter delegate is created once and kept in the static
			// DelegateCache.ConnectionDocumentFilter, so later calls reuse it. The list copy
			// protects the loop while documents close.
			foreach (BaseDocument document in tabbedView.Documents.ToList().Where(DelegateCache.ConnectionDocumentFilter ?? (DelegateCache.ConnectionDocumentFilter = new Func<BaseDocument, bool>(DelegateCache.Instance.IsConnectionClientDocument))))
			{
				tabbedView.Controller.Close(document);
			}
		}

		private void SelectConnectionObject(object sender, EventArgs e)
		{
			DXMenuItem dxmenuItem = sender as DXMenuItem;
			if (dxmenuItem == null)
			{
				return;
			}
			ConnectionClientBase client = dxmenuItem.Tag as ConnectionClientBase;
			if (client == null)
			{
				return;
			}
			EventHub.Hub.ShellSelectionManager.SelectItem(client.ConnectionObject, ItemState.Failed, false, false);
		}

		/// <summary>
		/// Both change commands go through the action-item event with a command id of the form
		/// "Change;&lt;mode&gt;".
		/// </summary>
		private void ChangeEmbeddedCommand(object sender, EventArgs e)
		{
			EventHub.Hub.RaiseActionItemEvents(this, new ActionsTabEventArgs
			{
				CommandId = "Change;Embedded"
			});
		}

		private void ChangeExternalCommand(object sender, EventArgs e)
		{
			EventHub.Hub.RaiseActionItemEvents(this, new ActionsTabEventArgs
			{
				CommandId = "Change;External"
			});
		}
	
		/// <summary>
		/// Ignored while a document is being added. Otherwise a connection panel selects its
		/// connection as Active, the dashboard panel raises dashboard activation and focus, and the
		/// navigation panel raises its own activation.
		/// </summary>
		private void dockManager_0_ActivePanelChanged(object sender, ActivePanelChangedEventArgs e)
		{
			if (this.isAddingDocument)
			{
				return;
			}
			Control control = DockingExtensions.GetPanelControl(e.Panel);
			ConnectionClientBase client = control as ConnectionClientBase;
			if (client != null)
			{
				EventHub.Hub.ShellSelectionManager.SelectItem(client.ConnectionObject, ItemState.Active, false, false);
				return;
			}
			if (control is ManagerControlDashboard)
			{
				EventHub.Hub.ShellSelectionManager.RaiseDashboardPanelActivated();
				EventHub.Hub.RaiseFocusDashboard(this);
				return;
			}
			if (e.Panel == this.DockPanelNavigation)
			{
				EventHub.Hub.ShellSelectionManager.RaiseNavigationPanelActivated();
			}
		}

		/// <summary>
		/// Disposal of the dashboard or log viewer is passed to BeginInvokeIfNeeded instead of
		/// being called inside the closing handler. For the dashboard, closingAction is also set to
		/// On first.
		/// </summary>
		private void dockManager_0_ClosingPanel(object sender, DockPanelCancelEventArgs e)
		{
			if (e.Panel == this.dashboardPanel)
			{
				this.closingAction = ClosingAction.On;
				TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(this.DisposeDashboard));
				return;
			}
			if (e.Panel == this.secondaryDockPanel)
			{
				TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(this.DisposeLogViewer));
			}
		}

		/// <summary>
		/// A left click on a connection tab selects and focuses that connection. It is ignored in
		/// the tab's control box, and also when the tab is not the document GetFirstDocument
		/// returns. A left click on the dashboard tab raises dashboard activation instead.
		/// </summary>
		private void OnTabbedMouseDown(object sender, MouseEventArgs e)
		{
			TabbedViewHitInfo tabbedViewHitInfo = this.DockingHost.CalcHitInfo(e.Location) as TabbedViewHitInfo;
            if (tabbedViewHitInfo is null) return;
            LayoutElementHitInfo info = tabbedViewHitInfo.Info;
            if (info is null) return;
            if (tabbedViewHitInfo.Document is null) return;

			BaseDocument document = tabbedViewHitInfo.Document;
			ConnectionClientBase client = tabbedViewHitInfo.Document.Control as ConnectionClientBase;
			if (client != null && e.Button == MouseButtons.Left)
			{
				if (info.InControlBox)
				{
					return;
				}
				if (DockingExtensions.GetFirstDocument(EventHub.Hub.DocumentManager) != document)
				{
					return;
				}
				EventHub.Hub.ShellSelectionManager.SelectItem(client.ConnectionObject, ItemState.Active, false, false);
				client.FocusClient(true);
				return;
			}
			else if (document.Control is ManagerControlDashboard || DockingExtensions.IsInDockPanel(document, this.dashboardPanel))
			{
				if (e.Button != MouseButtons.Left)
				{
					return;
				}
				EventHub.Hub.ShellSelectionManager.RaiseDashboardPanelActivated();
				EventHub.Hub.RaiseFocusDashboard(this);
			}
		}

		/// <summary>
		/// Scrolls the tab strip with the mouse wheel by reaching the group's tab view info through
		/// reflection: the non-public Info property, then the ViewInfo field of DocumentGroupInfo.
		/// If any step comes back null, the wheel is ignored.
		/// </summary>
		private void OnTabbedMouseWheel(object sender, MouseEventArgs e)
		{
			if (this.DockingHost.CalcHitInfo(new Point(e.X, e.Y)) is TabbedViewHitInfo tabbedViewHitInfo)
			{
				if (tabbedViewHitInfo.Document != null)
				{
					DocumentGroup parent = ((Document)tabbedViewHitInfo.Document).Parent;
					System.Reflection.PropertyInfo property = typeof(DocumentGroup).GetProperty("Info", BindingFlags.Instance | BindingFlags.NonPublic);
					if (property == null)
					{
						return;
					}
					object value = property.GetValue(parent, null);
					if (value == null)
					{
						return;
					}
					Type type = typeof(IDocumentGroupInfo).Assembly.GetType("DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroupInfo");
					if (type == null)
					{
						return;
					}
					FieldInfo field = type.GetField("ViewInfo", BindingFlags.Instance | BindingFlags.NonPublic);
					if (field == null)
					{
						return;
					}
					if (!(field.GetValue(value) is BaseTabControlViewInfo baseTabControlViewInfo))
					{
						return;
					}
					// A positive delta, from wheeling up, moves the first visible tab one step
					// left, and a negative or zero delta moves it one step right.
					if (e.Delta > 0)
					{
						baseTabControlViewInfo.FirstVisiblePageIndex--;
						return;
					}
					baseTabControlViewInfo.FirstVisiblePageIndex++;
					return;
				}
			}
		}

		/// <summary>
		/// Docking is cancelled for the navigation panel's document.
		/// </summary>
		private void tabbedView_0_BeginDocking(object sender, DocumentCancelEventArgs e)
		{
			if (DockingExtensions.GetDockPanel(e.Document) == this.DockPanelNavigation)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Only a double-click float on a connection tab is handled, and it is always cancelled so
		/// the tab stays docked. The option value then picks the action: 1 edits the connection,
		/// and 2 reconnects only if it is connected.
		/// </summary>
		private void tabbedView_0_BeginFloating(object sender, DocumentCancelEventArgs e)
		{
			ConnectionStateUpdater updater = new ConnectionStateUpdater();
			updater.client = (e.Document.Control as ConnectionClientBase);
			if (updater.client == null)
			{
				return;
			}
			if (((BeginFloatingEventArgs)e).FloatingReason != FloatingReason.DoubleClick)
			{
				return;
			}
			e.Cancel = true;
			switch (EventHub.Hub.Store.Options.MouseDoubleClickModeConnectionTabs)
			{
				case 1:
					EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, updater.client.ConnectionObject, null, "");
					return;
				case 2:
					if (updater.client.ConnectionObject.IsConnected)
					{
						updater.client.Reconnect(false);
						return;
					}
					break;
				// 3 toggles the connection unless it is reconnecting. 4 reattaches an existing
				// client window, or queues RefreshConnectionState when there is none. 5 opens an
				// ad hoc copy as OpenAdHocConnection does. Other values do nothing.
				case 3:
					if (!updater.client.IsReconnecting)
					{
						if (updater.client.ConnectionObject.IsConnected)
						{
							updater.client.Disconnect(true);
							return;
						}
						updater.client.Connect();
						return;
					}
					break;
				case 4:
					if (updater.client.connectionClientWindow == null)
					{
						TextEditHelper.BeginInvokeIfNeeded(this, new System.Windows.Forms.MethodInvoker(updater.RefreshConnectionState));
						return;
					}
					updater.client.ReattachWindow();
					return;
				case 5:
				{
					RoyalConnection connection = PluginManager.Instance.CreateAdHocConnection(updater.client.ConnectionObject, null, updater.client.ConnectionObject.URI, EventHub.Hub.Store.AdHocFolder);
					EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
					EventHub.Hub.ShellSelectionManager.SelectItem(connection, ItemState.Failed, false, false);
					EventHub.Hub.RaiseConnectConnection(this, connection);
					return;
				}
				default:
					return;
			}
		}

		private void tabbedView_0_DocumentActivated(object sender, DocumentEventArgs e)
		{
			if (this.isAddingDocument)
			{
				return;
			}
			// The hosting form's title follows the activated document's caption when the manager's
			// container is a form.
			if (e.Document.Manager.ContainerControl is Form form)
			{
				form.Text = e.Document.Caption;
			}
			BaseDocument document = e.Document;
			ConnectionClientBase connectionClientBase = e.Document.Control as ConnectionClientBase;
			if (connectionClientBase == null)
			{
				if (document.Control is ManagerControlDashboard || DockingExtensions.IsInDockPanel(document, this.dashboardPanel))
				{
					EventHub.Hub.ShellSelectionManager.RaiseDashboardPanelActivated();
					EventHub.Hub.RaiseFocusDashboard(this);
					return;
				}
				return;
			}
			else
			{
				// The flag is read before SelectItem changes the selection. It is true only when
				// this connection was already the single selected item, and then its actions are
				// shown again.
				bool flag = EventHub.Hub.ShellSelectionManager.GetSelection().Count == 1 && EventHub.Hub.ShellSelectionManager.GetSelection()[0] == connectionClientBase.ConnectionObject;
				EventHub.Hub.ShellSelectionManager.SelectItem(connectionClientBase.ConnectionObject, ItemState.Active, false, false);
				if (flag)
				{
					PluginManager.Instance.ShowActionsForObject(connectionClientBase.ConnectionObject, "", false);
					return;
				}
			}
		}
	}
}
