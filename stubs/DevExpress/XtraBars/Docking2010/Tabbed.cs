// Stand-in for DevExpress.XtraBars.Docking2010.Views.Tabbed (TabbedView, Document, DocumentGroup): the view's
// documents are the tab pages of a tab control in its documents host, each holding its control. Selecting a
// tab raises DocumentActivated (the controller's Select shows a tab without it); closing one (its menu, a middle
// click or Close) raises DocumentClosing first; a double-click on a tab raises BeginFloating.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.DragEngine;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public interface IDocumentGroupInfo
	{
		DocumentGroup Group { get; }
	}

	public interface IDocumentInfo
	{
		IDocumentGroupInfo GroupInfo { get; }
		Document Document { get; }
	}

	public interface ITabbedViewController : IBaseViewController
	{
		bool Select(BaseDocument document);
		bool SelectNextTab(bool forward);
	}

	public class TabbedViewAppearances
	{
		public AppearanceObject Header { get; } = new AppearanceObject();
		public AppearanceObject HeaderActive { get; } = new AppearanceObject();
		public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
		public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
		public AppearanceObject PageClient { get; } = new AppearanceObject();
	}

	public class Document : BaseDocument
	{
		public Document()
		{
		}

		public Document(IDocumentProperties properties) : base(properties)
		{
		}

		public DocumentGroup Parent { get; internal set; }
		public TabbedViewAppearances Appearance { get; } = new TabbedViewAppearances();
		internal TabPage TabPage { get; set; }
	}

	public class DocumentGroup : Component, IDocumentGroupInfo
	{
		private readonly List<Document> items = new List<Document>();

		internal DocumentGroup(TabbedView view)
		{
			View = view;
		}

		public TabbedView View { get; private set; }

		public IList<Document> Items
		{
			get { return items.AsReadOnly(); }
		}

		public Document SelectedDocument
		{
			get { return View.ActiveDocument as Document; }
		}

		DocumentGroup IDocumentGroupInfo.Group
		{
			get { return this; }
		}

		internal void Add(Document document)
		{
			items.Add(document);
			document.Parent = this;
		}

		internal void Remove(Document document)
		{
			items.Remove(document);
		}
	}

	public class TabbedViewInfo : BaseViewInfo
	{
		public TabbedViewInfo(TabbedView view) : base(view)
		{
		}
	}

	public class TabbedViewHitInfo : BaseViewHitInfo
	{
		public TabbedViewHitInfo(TabbedView view) : base(view)
		{
		}

		public BaseDocument Document { get; internal set; }
	}

	public class TabbedViewSkinPainter : BaseViewPainter
	{
		public TabbedViewSkinPainter(TabbedView view) : base(view)
		{
		}
	}

	internal class DocumentInfo : IDocumentInfo, IDocumentGroupInfo
	{
		public DocumentInfo(Document document)
		{
			Document = document;
		}

		public Document Document { get; private set; }

		public IDocumentGroupInfo GroupInfo
		{
			get { return this; }
		}

		public DocumentGroup Group
		{
			get { return Document.Parent; }
		}
	}

	public class TabbedView : BaseView
	{
		/// <summary>
		/// Each view has a single DocumentGroup here. DevExpress tabbed views can hold several
		/// groups split horizontally or vertically, which this stub never creates.
		/// </summary>
		private readonly DocumentGroup group;
		private readonly TabbedViewController controller;
		private TabControl tabs;
		private DocumentsHost host;
		private int updateCount;
		private bool selecting;

		public TabbedView()
		{
			group = new DocumentGroup(this);
			controller = new TabbedViewController(this);
			DocumentProperties = new TabbedViewDocumentProperties();
		}

		public TabbedView(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public TabbedViewAppearances AppearancePage { get; } = new TabbedViewAppearances();
		public FloatingDocumentContainer FloatingDocumentContainer { get; set; }
		/// <summary>
		/// Orientation and FloatingDocumentContainer are only stored and nothing reads them. In
		/// DevExpress, Orientation sets how document groups are laid out.
		/// </summary>
		public Orientation Orientation { get; set; }

		public new ITabbedViewController Controller
		{
			get { return controller; }
		}

		internal override ViewType Type
		{
			get { return ViewType.Tabbed; }
		}

		internal override IBaseViewController GetController()
		{
			return controller;
		}

		/// <summary>
		/// BeginUpdate and EndUpdate only count here and defer nothing, unlike DevExpress, which
		/// holds layout changes until the last EndUpdate.
		/// </summary>
		public void BeginUpdate()
		{
			updateCount++;
		}

		public void EndUpdate()
		{
			if (updateCount > 0)
			{
				updateCount--;
			}
		}

		/// <summary>Puts the documents host with its tab control into the container.</summary>
		internal override void AttachTo(Control container)
		{
			if (host != null)
			{
				return;
			}
			var registrator = Manager != null ? Manager.GetRegistrator(this) : null;
			host = (registrator != null ? registrator.CreateDocumentsHost(Manager) : null) as DocumentsHost ?? new DocumentsHost(Manager);
			tabs = new TabControl { Dock = DockStyle.Fill, ShowToolTips = true };
			tabs.SelectedIndexChanged += (s, e) => OnSelectedTabChanged();
			tabs.MouseUp += OnTabsMouseUp;
			tabs.MouseDoubleClick += OnTabsMouseDoubleClick;
			tabs.MouseWheel += (s, e) => host.ForwardMouseWheel(e);
			host.Controls.Add(tabs);
			if (Manager != null)
			{
				Manager.HostWindow = host;
			}
			container.Controls.Add(host);
			host.Show();
			host.BringToFront();
			container.HandleCreated += (s, e) => HideMdiClient(container);
			container.ControlAdded += (s, e) =>
			{
				if (e.Control is MdiClient)
				{
					e.Control.Visible = false;
				}
			};
			HideMdiClient(container);
		}

		private static void HideMdiClient(Control container)
		{
			foreach (Control child in container.Controls)
			{
				if (child is MdiClient)
				{
					child.Visible = false;
				}
			}
		}

		public BaseDocument AddDocument(Control control)
		{
			return AddDocument(control, true);
		}

		public BaseDocument AddDocument(Control control, bool activate)
		{
			var existing = Documents.FirstOrDefault(d => d.Control == control);
			if (existing != null)
			{
				return existing;
			}
			var document = new Document(DocumentProperties) { Control = control, View = this };
			document.Caption = control.Text;
			var form = control as Form;
			if (form != null)
			{
				form.TopLevel = false;
				form.FormBorderStyle = FormBorderStyle.None;
			}
			var page = new TabPage(document.Caption) { Tag = document };
			document.TabPage = page;
			if (control.Parent != null)
			{
				control.Parent.Controls.Remove(control);
			}
			control.Dock = DockStyle.Fill;
			page.Controls.Add(control);
			control.Visible = true;
			group.Add(document);
			Documents.Add(document);
			if (tabs != null)
			{
				tabs.TabPages.Add(page);
			}
			if (activate || Documents.Count == 1)
			{
				ActivateDocument(document);
			}
			return document;
		}

		public void ActivateDocument(Control control)
		{
			var document = Documents.FirstOrDefault(d => d.Control == control);
			if (document != null)
			{
				ActivateDocument(document);
			}
		}

		internal void ActivateDocument(BaseDocument document)
		{
			var tabbed = document as Document;
			if (tabbed == null || tabs == null || tabbed.TabPage == null)
			{
				return;
			}
			if (tabs.SelectedTab == tabbed.TabPage)
			{
				SetActive(document);
			}
			else
			{
				tabs.SelectedTab = tabbed.TabPage;
			}
			if (document.Control != null && document.Control.CanFocus && !document.Control.ContainsFocus)
			{
				document.Control.Focus();
			}
		}

		private void OnSelectedTabChanged()
		{
			// Mono's tab control can keep its selected index while its pages are taken away on close.
			var page = tabs.SelectedIndex >= 0 && tabs.SelectedIndex < tabs.TabCount ? tabs.SelectedTab : null;
			SetActive(page != null ? page.Tag as BaseDocument : null);
		}

		/// <summary>Shows the document's tab without activating it: no DocumentActivated, the focus stays where it is.</summary>
		internal void SelectDocument(BaseDocument document)
		{
			var tabbed = document as Document;
			if (tabbed == null || tabs == null || tabbed.TabPage == null)
			{
				return;
			}
			selecting = true;
			TabFocus.Keep(tabs, () => tabs.SelectedTab = tabbed.TabPage);
			selecting = false;
		}

		private void SetActive(BaseDocument document)
		{
			if (ActiveDocument == document)
			{
				return;
			}
			// A tab shown by the controller's Select is not active until it is activated.
			ActiveDocument = selecting ? null : document;
			if (ActiveDocument != null)
			{
				RaiseDocumentActivated(document);
			}
		}

		internal override void OnDocumentChanged(BaseDocument document)
		{
			var tabbed = document as Document;
			if (tabbed != null && tabbed.TabPage != null)
			{
				tabbed.TabPage.Text = document.Caption;
				tabbed.TabPage.ToolTipText = document.Caption;
			}
		}

		/// <summary>Asks DocumentClosing, then takes the tab away and disposes the control (a dock panel is hidden).</summary>
		internal override void CloseDocument(BaseDocument document)
		{
			if (!Documents.Contains(document) || !RaiseDocumentClosing(document))
			{
				return;
			}
			RemoveDocument(document);
			var panel = document.Control as Docking.DockPanel;
			if (panel != null)
			{
				panel.OnDocumentClosed();
			}
			else if (document.Control != null)
			{
				document.Control.Dispose();
			}
		}

		internal void RemoveDocument(BaseDocument document)
		{
			var tabbed = document as Document;
			Documents.Remove(document);
			if (tabbed != null)
			{
				group.Remove(tabbed);
				if (tabbed.TabPage != null)
				{
					if (document.Control != null && document.Control.Parent == tabbed.TabPage)
					{
						tabbed.TabPage.Controls.Remove(document.Control);
					}
					if (tabs != null)
					{
						tabs.TabPages.Remove(tabbed.TabPage);
					}
					tabbed.TabPage.Dispose();
					tabbed.TabPage = null;
				}
			}
			if (ActiveDocument == document)
			{
				ActiveDocument = null;
				OnSelectedTabChanged();
			}
		}

		/// <summary>
		/// Only tab headers are hit-tested here. Any other point gives hit info with no document
		/// and no hit element, whereas DevExpress reports other view elements too.
		/// </summary>
		internal override BaseViewHitInfo CalcHitInfo(Point point)
		{
			var info = new TabbedViewHitInfo(this);
			if (tabs == null)
			{
				return info;
			}
			var local = tabs.PointToClient(host.PointToScreen(point));
			for (int i = 0; i < tabs.TabCount; i++)
			{
				if (tabs.GetTabRect(i).Contains(local))
				{
					var document = tabs.TabPages[i].Tag as Document;
					info.Document = document;
					info.HitElement = new DocumentInfo(document);
					info.Info.HitTest = LayoutElementHitTest.Header;
					return info;
				}
			}
			return info;
		}

		private void OnTabsMouseUp(object sender, MouseEventArgs e)
		{
			var hostPoint = host.PointToClient(tabs.PointToScreen(e.Location));
			host.ForwardMouseUp(new MouseEventArgs(e.Button, e.Clicks, hostPoint.X, hostPoint.Y, e.Delta));
			var info = (TabbedViewHitInfo)CalcHitInfo(hostPoint);
			if (info.Document == null)
			{
				return;
			}
			if (e.Button == MouseButtons.Middle)
			{
				CloseDocument(info.Document);
			}
			else if (e.Button == MouseButtons.Right)
			{
				ShowDocumentMenu(info, e.Location);
			}
		}

		/// <summary>A double-click on a header asks BeginFloating; nothing floats, there are no floating panels.</summary>
		private void OnTabsMouseDoubleClick(object sender, MouseEventArgs e)
		{
			var info = (TabbedViewHitInfo)CalcHitInfo(host.PointToClient(tabs.PointToScreen(e.Location)));
			if (e.Button == MouseButtons.Left && info.Document != null)
			{
				RaiseBeginFloating(info.Document, FloatingReason.DoubleClick);
			}
		}

		/// <summary>
		/// The menu has only Close, Close All But This and Close All. The DevExpress document menu
		/// also offers commands such as Float and the new tab group commands.
		/// </summary>
		private void ShowDocumentMenu(TabbedViewHitInfo info, Point location)
		{
			var document = info.Document;
			var localizer = DocumentManagerLocalizer.Active;
			var menu = new BaseViewControllerMenu();
			menu.Items.Add(new DXMenuItem(localizer.GetLocalizedString(DocumentManagerStringId.CommandClose), (s, e) => controller.Close(document)));
			menu.Items.Add(new DXMenuItem(localizer.GetLocalizedString(DocumentManagerStringId.CommandCloseAllButThis), (s, e) => controller.CloseAllButThis(document)));
			menu.Items.Add(new DXMenuItem(localizer.GetLocalizedString(DocumentManagerStringId.CommandCloseAll), (s, e) => controller.CloseAll()));
			if (!RaisePopupMenuShowing(new PopupMenuShowingEventArgs(menu, info, document)))
			{
				return;
			}
			menu.ShowPopup(tabs, location);
		}

		internal bool SelectNext(bool forward)
		{
			if (tabs == null || tabs.TabCount < 2)
			{
				return false;
			}
			int index = tabs.SelectedIndex + (forward ? 1 : -1);
			if (index < 0 || index >= tabs.TabCount)
			{
				return false;
			}
			tabs.SelectedIndex = index;
			return true;
		}
	}

	internal class TabbedViewDocumentProperties : IDocumentProperties
	{
		public bool AllowAnimation { get; set; } = true;
		public bool AllowDock { get; set; } = true;
		public bool AllowFloat { get; set; } = true;
		public string ThumbnailCaptionFormat { get; set; }
		public bool UseFormIconAsDocumentImage { get; set; }
	}

	internal class TabbedViewController : ITabbedViewController
	{
		private readonly TabbedView view;

		public TabbedViewController(TabbedView view)
		{
			this.view = view;
		}

		public bool Activate(BaseDocument document)
		{
			view.ActivateDocument(document);
			return true;
		}

		public bool Select(BaseDocument document)
		{
			view.SelectDocument(document);
			return true;
		}

		public bool Close(BaseDocument document)
		{
			int count = view.Documents.Count;
			view.CloseDocument(document);
			return view.Documents.Count < count;
		}

		public bool CloseAll()
		{
			foreach (var document in view.Documents.ToList())
			{
				view.CloseDocument(document);
			}
			return view.Documents.Count == 0;
		}

		public bool CloseAllButThis(BaseDocument document)
		{
			foreach (var other in view.Documents.Where(d => d != document).ToList())
			{
				view.CloseDocument(other);
			}
			return true;
		}

		public bool SelectNextTab(bool forward)
		{
			return view.SelectNext(forward);
		}
	}
}
