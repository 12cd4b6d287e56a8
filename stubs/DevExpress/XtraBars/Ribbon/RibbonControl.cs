// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControl and its pages, groups, categories and quick access
// toolbar: a header tool strip (application button, quick access items, page header items) above a tab
// control with one tab per visible page; each page group is a tool strip of its item links with its caption.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon.Handler;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
	[Flags]
	public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
	public enum RibbonControlStyle { Default, Office2007, Office2010, TabletOffice, Office2013, MacOffice, OfficeUniversal, Office2019 }
	public enum RibbonControlColorScheme { Default, Yellow, Blue, Green, Orange, DarkBlue, Purple, Red }
	public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
	public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
	public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

	public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

	public class RibbonPageGroupEventArgs : EventArgs
	{
		public RibbonPageGroupEventArgs(RibbonPageGroup group)
		{
			PageGroup = group;
		}

		public RibbonPageGroup PageGroup { get; private set; }
	}

	public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

	public class RibbonCustomizationMenuEventArgs : EventArgs
	{
		public RibbonCustomizationMenuEventArgs(RibbonHitInfo hitInfo)
		{
			HitInfo = hitInfo;
		}

		public RibbonHitInfo HitInfo { get; private set; }
		public BarItemLink Link { get { return HitInfo != null ? HitInfo.Item : null; } }
		public bool? ShowCustomizationMenu { get; set; }
	}

	public delegate void InvalidLayoutExceptionEventHandler(object sender, InvalidLayoutExceptionEventArgs e);

	public class InvalidLayoutExceptionEventArgs : EventArgs
	{
		public InvalidLayoutExceptionEventArgs(Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; private set; }
		public bool Handled { get; set; }
	}

	/// <summary>The bar manager a ribbon keeps its items in.</summary>
	public class RibbonBarManager : BarManager
	{
		internal RibbonBarManager(RibbonControl ribbon)
		{
			Ribbon = ribbon;
		}

		public RibbonControl Ribbon { get; private set; }
	}

	public class RibbonOptionsCustomizationForm
	{
		public bool AllowLinkCustomization { get; set; }
		public Icon FormIcon { get; set; }
	}

	public class RibbonKeyTipManager
	{
		public bool Show { get; internal set; }

		public void GeneratePageKeyTips()
		{
		}

		/// <summary>
		/// ShowKeyTips and GeneratePageKeyTips have empty bodies in this stub, so Show only
		/// reflects what ActivateKeyboardNavigation and HideKeyTips set. The DevExpress ribbon
		/// generates and displays key tip badges over its pages and items.
		/// </summary>
		public void ShowKeyTips()
		{
		}

		public void HideKeyTips()
		{
			Show = false;
		}
	}

	public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
	{
		private const int HeaderHeight = 25;
		private const int PageHeight = 96;
		private readonly ToolStrip header;
		private readonly TabControl tabs;
		private readonly ToolStripButton applicationButton;
		private readonly List<ToolStripItem> headerLinkViews = new List<ToolStripItem>();
		private readonly BarItemLinkCollection pageHeaderItemLinks;
		private bool minimized;
		private bool building;
		private int initCount;
		private BaseHandler handler;
		private RibbonViewInfo viewInfo;
		private Control focusBeforeNavigation;

		public RibbonControl()
		{
			Manager = new RibbonBarManager(this);
			Pages = new RibbonPageCollection(this);
			PageCategories = new RibbonPageCategoryCollection(this);
			TotalPageCategory = new RibbonPageCategory(this);
			Toolbar = new RibbonQuickAccessToolbar(this);
			KeyTipManager = new RibbonKeyTipManager();
			pageHeaderItemLinks = new BarItemLinkCollection(this);
			pageHeaderItemLinks.Changed += (s, e) => RebuildHeader();
			Toolbar.ItemLinks.Changed += (s, e) => RebuildHeader();
			ExpandCollapseItem = new BarButtonItem { Caption = "^", Visibility = BarItemVisibility.Never };
			ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;

			header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Height = HeaderHeight };
			applicationButton = new ToolStripButton("FILE") { Font = new Font(header.Font, FontStyle.Bold) };
			applicationButton.Click += (s, e) => OnApplicationButtonClick();
			applicationButton.DoubleClickEnabled = true;
			applicationButton.DoubleClick += (s, e) => ApplicationButtonDoubleClick?.Invoke(this, EventArgs.Empty);
			header.Items.Add(applicationButton);
			tabs = new TabControl { Dock = DockStyle.Fill };
			tabs.MouseDoubleClick += (s, e) => Minimized = !Minimized;
			Controls.Add(tabs);
			Controls.Add(header);
			Dock = DockStyle.Top;
			Height = HeaderHeight + PageHeight + 24;
		}

		public RibbonBarManager Manager { get; private set; }
		public RibbonPageCollection Pages { get; private set; }
		public RibbonPageCategoryCollection PageCategories { get; private set; }
		public RibbonPageCategory TotalPageCategory { get; private set; }
		public RibbonQuickAccessToolbar Toolbar { get; private set; }
		public RibbonKeyTipManager KeyTipManager { get; private set; }
		public BarButtonItem ExpandCollapseItem { get; private set; }
		public RibbonOptionsCustomizationForm OptionsCustomizationForm { get; } = new RibbonOptionsCustomizationForm();
		public BarItems Items { get { return Manager.Items; } }
		public BarManagerCategoryCollection Categories { get { return Manager.Categories; } }
		public RepositoryItemCollection RepositoryItems { get { return Manager.RepositoryItems; } }
		public BarItemLinkCollection PageHeaderItemLinks { get { return pageHeaderItemLinks; } }
		public BarItemLinkCollection QuickToolbarItemLinks { get { return Toolbar.ItemLinks; } }
		public object ApplicationButtonDropDownControl { get; set; }
		public string ApplicationButtonKeyTip { get; set; }
		public string ApplicationCaption { get; set; }
		public Image ApplicationIcon { get; set; }
		/// <summary>
		/// AutoSaveLayoutToXmlPath is only stored and nothing here saves or restores a layout by
		/// it, whereas DevExpress saves the ribbon layout to that path and restores it from there
		/// automatically.
		/// </summary>
		public string AutoSaveLayoutToXmlPath { get; set; }
		public RibbonControlColorScheme ColorScheme { get; set; }
		/// <summary>
		/// These animation lengths are only stored, because nothing in this stub animates;
		/// DevExpress uses them as the durations of its gallery, group, item and page animations.
		/// </summary>
		public int GalleryAnimationLength { get; set; }
		public int GroupAnimationLength { get; set; }
		public int ItemAnimationLength { get; set; }
		public int PageAnimationLength { get; set; }
		/// <summary>
		/// RibbonStyle is only stored and returned by GetRibbonStyle, and ColorScheme,
		/// ShowFullScreenButton and ToolbarLocation are only stored; the look never changes by
		/// them, and quick access links always go into the header strip. The DevExpress ribbon
		/// draws itself and places its toolbar according to these.
		/// </summary>
		public RibbonControlStyle RibbonStyle { get; set; } = RibbonControlStyle.Office2013;
		public DefaultBoolean ShowFullScreenButton { get; set; } = DefaultBoolean.Default;
		public RibbonStatusBar StatusBar { get; set; }
		public bool TransparentEditors { get; set; }
		public bool AllowKeyTips { get; set; } = true;
		public bool AllowCustomization { get; set; }
		public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
		public BarAndDockingController Controller { get; set; }
		public object Images { get { return Manager.Images; } set { Manager.Images = value; } }
		public object LargeImages { get { return Manager.LargeImages; } set { Manager.LargeImages = value; } }
		public int MaxItemId { get { return Manager.MaxItemId; } set { Manager.MaxItemId = value; } }

		public string ApplicationButtonText
		{
			get { return applicationButton.Text; }
			set { applicationButton.Text = string.IsNullOrEmpty(value) ? "FILE" : value; }
		}

		/// <summary>
		/// Minimizing here only shrinks the height so that the page area disappears; clicking a tab
		/// then just selects it. A minimized DevExpress ribbon instead shows the clicked page in a
		/// popup.
		/// </summary>
		public bool Minimized
		{
			get { return minimized; }
			set
			{
				minimized = value;
				UpdateHeight();
			}
		}

		public RibbonPage SelectedPage
		{
			get
			{
				// Mono's TabControl can keep a SelectedIndex past its last page, where SelectedTab throws.
				int index = tabs.SelectedIndex;
				return index >= 0 && index < tabs.TabCount ? tabs.TabPages[index].Tag as RibbonPage : null;
			}
			set
			{
				if (value == null)
				{
					return;
				}
				foreach (TabPage tab in tabs.TabPages)
				{
					if (tab.Tag == value)
					{
						TabFocus.Keep(tabs, () => tabs.SelectedTab = tab);
					}
				}
			}
		}

		public event EventHandler BeforeApplicationButtonContentControlShow;
		public event EventHandler ApplicationButtonClick;
		public event EventHandler ApplicationButtonDoubleClick;
		public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;
		public event InvalidLayoutExceptionEventHandler InvalidSaveRestoreLayoutException;

		protected internal BaseHandler Handler
		{
			get { return handler ?? (handler = CreateHandler()); }
		}

		protected internal RibbonViewInfo ViewInfo
		{
			get { return viewInfo ?? (viewInfo = CreateViewInfo()); }
		}

		protected virtual BaseHandler CreateHandler()
		{
			return new RibbonHandler(this);
		}

		protected virtual RibbonViewInfo CreateViewInfo()
		{
			return new RibbonViewInfo(this);
		}

		// Read by name (reflection) from the app's page header view info.
		protected RibbonControlStyle GetRibbonStyle()
		{
			return RibbonStyle;
		}

		protected bool AllowGlassTabHeader
		{
			get { return false; }
		}

		internal TabControl Tabs
		{
			get { return tabs; }
		}

		internal ToolStrip Header
		{
			get { return header; }
		}

		public RibbonHitInfo CalcHitInfo(Point pt)
		{
			return ViewInfo.CalcHitInfo(pt);
		}

		public void BeginInit()
		{
			initCount++;
		}

		public void EndInit()
		{
			if (initCount > 0)
			{
				initCount--;
			}
			RebuildPages();
			RebuildHeader();
		}

		public void ForceInitialize()
		{
			RebuildPages();
			RebuildHeader();
		}

		/// <summary>Gives the focus back to the control that had it when keyboard navigation began.</summary>
		public void DeactivateKeyboardNavigation()
		{
			KeyTipManager.HideKeyTips();
			if (focusBeforeNavigation != null && ContainsFocus && focusBeforeNavigation.CanFocus)
			{
				focusBeforeNavigation.Focus();
			}
			focusBeforeNavigation = null;
		}

		/// <summary>Not public, as in the suite (the main window calls it through reflection on Alt); no key tips are drawn.</summary>
		internal void ActivateKeyboardNavigation()
		{
			KeyTipManager.Show = true;
			Control focused = FindForm();
			while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
			{
				focused = ((ContainerControl)focused).ActiveControl;
			}
			focusBeforeNavigation = focused;
		}

		/// <summary>
		/// This has an empty body in this stub, so no default layout is kept, whereas DevExpress
		/// remembers the current layout as the default to return to when customization is reset.
		/// </summary>
		public void SetCurrentLayoutAsDefault()
		{
		}

		public void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos)
		{
			menu.ShowPopup(control, pos);
		}

		/// <summary>Keeps the quick access toolbar's links, the only layout the user changes here.</summary>
		public void SaveLayoutToXml(string path)
		{
			// The file gets plain text with one item Id per line, not the XML layout DevExpress
			// writes. It holds only quick access toolbar links.
			File.WriteAllLines(path, Toolbar.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Id.ToString()));
		}

		public void RestoreLayoutFromXml(string path)
		{
			try
			{
				// All lines are parsed before any link is cleared, so a line that is not an
				// integer throws FormatException and leaves the toolbar unchanged, while an Id
				// with no matching item is silently dropped. An XML layout file written by
				// DevExpress therefore fails here and goes to InvalidSaveRestoreLayoutException.
				Toolbar.RestoreIds(File.ReadAllLines(path));
			}
			catch (Exception ex)
			{
				var e = new InvalidLayoutExceptionEventArgs(ex);
				InvalidSaveRestoreLayoutException?.Invoke(this, e);
				if (!e.Handled)
				{
					throw;
				}
			}
		}

		public void HideApplicationButtonContentControl()
		{
			var backstage = ApplicationButtonDropDownControl as BackstageViewControl;
			if (backstage != null)
			{
				backstage.Close();
			}
			var menu = ApplicationButtonDropDownControl as PopupMenu;
			if (menu != null)
			{
				menu.HidePopup();
			}
		}

		public void ShowApplicationButtonContentControl()
		{
			BeforeApplicationButtonContentControlShow?.Invoke(this, EventArgs.Empty);
			var backstage = ApplicationButtonDropDownControl as BackstageViewControl;
			if (backstage != null)
			{
				backstage.Ribbon = this;
				backstage.Show();
				return;
			}
			var menu = ApplicationButtonDropDownControl as PopupMenu;
			if (menu != null)
			{
				menu.ShowPopup(header.PointToScreen(new Point(applicationButton.Bounds.Left, applicationButton.Bounds.Bottom)));
			}
		}

		private void OnApplicationButtonClick()
		{
			ApplicationButtonClick?.Invoke(this, EventArgs.Empty);
			var backstage = ApplicationButtonDropDownControl as BackstageViewControl;
			if (backstage != null && backstage.Visible)
			{
				backstage.Close();
				return;
			}
			ShowApplicationButtonContentControl();
		}

		internal bool RaiseShowCustomizationMenu(RibbonHitInfo hitInfo)
		{
			var e = new RibbonCustomizationMenuEventArgs(hitInfo);
			ShowCustomizationMenu?.Invoke(this, e);
			return e.ShowCustomizationMenu != false;
		}

		/// <summary>Makes one tab for every visible page, in page order, then those of visible categories.</summary>
		internal void RebuildPages()
		{
			if (initCount > 0 || building)
			{
				return;
			}
			building = true;
			try
			{
				var selected = SelectedPage;
				var visible = TotalPageCategory.GetVisiblePages().Cast<RibbonPage>().ToList();
				var current = tabs.TabPages.Cast<TabPage>().Select(t => (RibbonPage)t.Tag).ToList();
				if (visible.SequenceEqual(current))
				{
					// The same pages: nothing to change, and no focus to keep (which takes seconds on Mono).
					return;
				}
				TabFocus.Keep(tabs, () =>
				{
					tabs.SuspendLayout();
					foreach (TabPage tab in tabs.TabPages.Cast<TabPage>().ToList())
					{
						tabs.TabPages.Remove(tab);
					}
					foreach (var page in visible)
					{
						tabs.TabPages.Add(page.TabPage);
					}
					tabs.ResumeLayout(true);
					if (tabs.SelectedIndex >= tabs.TabCount)
					{
						tabs.SelectedIndex = tabs.TabCount - 1;
					}
					if (selected != null && visible.Contains(selected))
					{
						SelectedPage = selected;
					}
				});
			}
			finally
			{
				building = false;
			}
			UpdateHeight();
		}

		private void RebuildHeader()
		{
			header.SuspendLayout();
			foreach (var view in headerLinkViews)
			{
				header.Items.Remove(view);
				view.Dispose();
			}
			headerLinkViews.Clear();
			BarLinkViews.Fill(header.Items, Toolbar.ItemLinks, BarLinkPlace.Bar);
			int index = header.Items.Count;
			BarLinkViews.Fill(header.Items, pageHeaderItemLinks, BarLinkPlace.Bar);
			for (int i = 1; i < header.Items.Count; i++)
			{
				if (i >= index)
				{
					header.Items[i].Alignment = ToolStripItemAlignment.Right;
				}
				headerLinkViews.Add(header.Items[i]);
			}
			header.ResumeLayout(true);
		}

		private void UpdateHeight()
		{
			int tabHeader = tabs.TabPages.Count > 0 ? tabs.ItemSize.Height + 4 : 0;
			Height = HeaderHeight + tabHeader + (minimized || tabs.TabPages.Count == 0 ? 0 : PageHeight);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			Handler.OnMouseWheel(PointToScreen(e.Location), e.Delta);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			tabs.MouseWheel += (s, a) => Handler.OnMouseWheel(tabs.PointToScreen(a.Location), a.Delta);
			RebuildPages();
			RebuildHeader();
		}
	}

	public class RibbonQuickAccessToolbar
	{
		internal RibbonQuickAccessToolbar(RibbonControl ribbon)
		{
			Ribbon = ribbon;
			ItemLinks = new BarItemLinkCollection(this);
		}

		public RibbonControl Ribbon { get; private set; }
		public BarItemLinkCollection ItemLinks { get; private set; }

		/// <summary>
		/// This writes the same one-Id-per-line text as SaveLayoutToXml, and
		/// RestoreLayoutFromStream reads it back through RestoreIds with the same rules for bad or
		/// unknown Ids.
		/// </summary>
		public void SaveLayoutToStream(Stream stream)
		{
			var writer = new StreamWriter(stream);
			foreach (BarItemLink link in ItemLinks)
			{
				writer.WriteLine(link.Item.Id);
			}
			writer.Flush();
		}

		public void RestoreLayoutFromStream(Stream stream)
		{
			var ids = new List<string>();
			var reader = new StreamReader(stream);
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				ids.Add(line);
			}
			RestoreIds(ids);
		}

		internal void RestoreIds(IEnumerable<string> ids)
		{
			var items = ids.Select(id => Ribbon.Items.FindById(int.Parse(id))).Where(i => i != null).ToList();
			ItemLinks.Clear();
			foreach (var item in items)
			{
				ItemLinks.Add(item);
			}
		}
	}

	/// <summary>
	/// This class has no members in this stub, so nothing can show it, unlike the DevExpress mini
	/// toolbar, which floats near the pointer with its own item links.
	/// </summary>
	public class RibbonMiniToolbar : Component
	{
	}

	public class RibbonPage : Component
	{
		private readonly TabPage tabPage;
		private readonly Panel groupsPanel;
		private string text = string.Empty;
		private bool visible = true;

		public RibbonPage()
		{
			tabPage = new TabPage { Tag = this, Padding = new Padding(0) };
			groupsPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
			tabPage.Controls.Add(groupsPanel);
			Groups = new RibbonPageGroupCollection(this);
		}

		public RibbonPage(string text) : this()
		{
			Text = text;
		}

		public RibbonPageGroupCollection Groups { get; private set; }
		public RibbonPageCategory Category { get; internal set; }
		public RibbonControl Ribbon { get; internal set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public string KeyTip { get; set; }
		public string Text
		{
			get { return text; }
			set { text = value ?? string.Empty; tabPage.Text = text; }
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				OnPagesChanged();
			}
		}

		internal TabPage TabPage
		{
			get { return tabPage; }
		}

		internal RibbonControl OwnerRibbon
		{
			get { return Ribbon ?? (Category != null ? Category.Ribbon : null); }
		}

		internal void OnPagesChanged()
		{
			var ribbon = OwnerRibbon;
			if (ribbon != null)
			{
				ribbon.RebuildPages();
			}
		}

		/// <summary>Lays the groups out left to right in the page.</summary>
		internal void LayoutGroups()
		{
			groupsPanel.SuspendLayout();
			groupsPanel.Controls.Clear();
			foreach (var group in Groups.Reverse())
			{
				if (group.Visible)
				{
					groupsPanel.Controls.Add(group.Panel);
				}
			}
			groupsPanel.ResumeLayout(true);
		}
	}

	public class RibbonPageCollection : IEnumerable<RibbonPage>
	{
		private readonly List<RibbonPage> pages = new List<RibbonPage>();
		private readonly RibbonControl ribbon;
		private readonly RibbonPageCategory category;

		internal RibbonPageCollection(RibbonControl ribbon)
		{
			this.ribbon = ribbon;
		}

		internal RibbonPageCollection(RibbonPageCategory category)
		{
			this.category = category;
		}

		public int Count
		{
			get { return pages.Count; }
		}

		public RibbonPage this[int index]
		{
			get { return pages[index]; }
		}

		public void Add(RibbonPage page)
		{
			Insert(pages.Count, page);
		}

		public void Insert(int index, RibbonPage page)
		{
			pages.Insert(index, page);
			if (ribbon != null)
			{
				page.Ribbon = ribbon;
			}
			if (category != null)
			{
				page.Category = category;
			}
			page.OnPagesChanged();
		}

		public void AddRange(RibbonPage[] range)
		{
			foreach (var page in range)
			{
				Add(page);
			}
		}

		public void Remove(RibbonPage page)
		{
			var owner = page.OwnerRibbon;
			pages.Remove(page);
			if (owner != null)
			{
				owner.RebuildPages();
			}
		}

		public IEnumerator<RibbonPage> GetEnumerator()
		{
			return pages.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return pages.GetEnumerator();
		}
	}

	/// <summary>A group: its item links in a tool strip, with its caption under it.</summary>
	public class RibbonPageGroup : Component
	{
		private readonly Panel panel;
		private readonly ToolStrip strip;
		private readonly Label caption;
		private bool visible = true;
		private bool enabled = true;

		public RibbonPageGroup()
		{
			strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, CanOverflow = false };
			caption = new Label { Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
			// A click anywhere on the caption label raises CaptionButtonClick when
			// ShowCaptionButton is set, whereas DevExpress raises it only from the small caption
			// button drawn in the group's corner.
			caption.Click += (s, e) => OnCaptionClick();
			panel = new Panel { Dock = DockStyle.Left };
			panel.Controls.Add(strip);
			panel.Controls.Add(caption);
			ItemLinks = new BarItemLinkCollection(this);
			ItemLinks.Changed += (s, e) => Rebuild();
		}

		public RibbonPageGroup(string text) : this()
		{
			Text = text;
		}

		public BarItemLinkCollection ItemLinks { get; private set; }
		public RibbonPage Page { get; internal set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public Image Glyph { get; set; }
		public int ImageIndex { get; set; } = -1;
		/// <summary>
		/// AllowMinimize, AllowTextClipping, Glyph and ImageIndex are only stored, and a group here
		/// never collapses: its panel width always fits all its items. DevExpress collapses a group
		/// into a single button showing its glyph when the page runs out of room.
		/// </summary>
		public bool AllowMinimize { get; set; } = true;
		public bool AllowTextClipping { get; set; } = true;
		public bool ShowCaptionButton { get; set; } = true;

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; panel.Enabled = value; }
		}

		public string Text
		{
			get { return caption.Text; }
			set { caption.Text = value; Rebuild(); }
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (Page != null)
				{
					Page.LayoutGroups();
				}
			}
		}

		public event RibbonPageGroupEventHandler CaptionButtonClick;

		internal Panel Panel
		{
			get { return panel; }
		}

		private void OnCaptionClick()
		{
			if (ShowCaptionButton)
			{
				CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this));
			}
		}

		private void Rebuild()
		{
			strip.SuspendLayout();
			BarLinkViews.Clear(strip.Items);
			BarLinkViews.Fill(strip.Items, ItemLinks, BarLinkPlace.Ribbon);
			strip.ResumeLayout(true);
			int width = strip.Padding.Horizontal + 8;
			foreach (ToolStripItem item in strip.Items)
			{
				width += item.GetPreferredSize(Size.Empty).Width + item.Margin.Horizontal;
			}
			panel.Width = Math.Max(width, TextRenderer.MeasureText(caption.Text ?? string.Empty, caption.Font).Width + 12);
		}
	}

	public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
	{
		private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
		private readonly RibbonPage page;

		internal RibbonPageGroupCollection(RibbonPage page)
		{
			this.page = page;
		}

		public int Count
		{
			get { return groups.Count; }
		}

		public RibbonPageGroup this[int index]
		{
			get { return groups[index]; }
		}

		public void Add(RibbonPageGroup group)
		{
			groups.Add(group);
			group.Page = page;
			page.LayoutGroups();
		}

		public void AddRange(RibbonPageGroup[] range)
		{
			foreach (var group in range)
			{
				groups.Add(group);
				group.Page = page;
			}
			page.LayoutGroups();
		}

		public IEnumerator<RibbonPageGroup> GetEnumerator()
		{
			return groups.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return groups.GetEnumerator();
		}
	}

	public class RibbonPageCategory : Component
	{
		private bool visible = true;
		private readonly bool isTotal;

		public RibbonPageCategory()
		{
			Pages = new RibbonPageCollection(this);
		}

		public RibbonPageCategory(string text, Color color) : this()
		{
			Text = text;
			Color = color;
		}

		internal RibbonPageCategory(RibbonControl ribbon) : this()
		{
			Ribbon = ribbon;
			isTotal = true;
		}

		public RibbonPageCollection Pages { get; private set; }
		public RibbonControl Ribbon { get; internal set; }
		public string Text { get; set; }
		/// <summary>
		/// Text and Color are never drawn in this stub, so a category's pages look like any other
		/// tab. DevExpress shows the category caption above its page headers and colors those
		/// headers with Color.
		/// </summary>
		public Color Color { get; set; }

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (Ribbon != null)
				{
					Ribbon.RebuildPages();
				}
			}
		}

		/// <summary>The pages shown now: the ribbon's own, then those of its visible categories.</summary>
		public ArrayList GetVisiblePages()
		{
			var list = new ArrayList();
			if (isTotal)
			{
				foreach (var page in Ribbon.Pages)
				{
					if (page.Visible)
					{
						list.Add(page);
					}
				}
				foreach (var category in Ribbon.PageCategories)
				{
					if (category.Visible)
					{
						list.AddRange(category.GetVisiblePages());
					}
				}
				return list;
			}
			foreach (var page in Pages)
			{
				if (page.Visible)
				{
					list.Add(page);
				}
			}
			return list;
		}
	}

	public class RibbonPageCategoryCollection : IEnumerable<RibbonPageCategory>
	{
		private readonly List<RibbonPageCategory> categories = new List<RibbonPageCategory>();
		private readonly RibbonControl ribbon;

		internal RibbonPageCategoryCollection(RibbonControl ribbon)
		{
			this.ribbon = ribbon;
		}

		public int Count
		{
			get { return categories.Count; }
		}

		public RibbonPageCategory this[int index]
		{
			get { return categories[index]; }
		}

		public void Add(RibbonPageCategory category)
		{
			categories.Add(category);
			category.Ribbon = ribbon;
			ribbon.RebuildPages();
		}

		public IEnumerator<RibbonPageCategory> GetEnumerator()
		{
			return categories.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return categories.GetEnumerator();
		}
	}

	/// <summary>The ribbon's status bar: a StatusStrip of its item links.</summary>
	public class RibbonStatusBar : Control
	{
		private readonly StatusStrip strip;

		public RibbonStatusBar()
		{
			strip = new StatusStrip { Dock = DockStyle.Fill, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, SizingGrip = false };
			Controls.Add(strip);
			Dock = DockStyle.Bottom;
			Height = 24;
			ItemLinks = new BarItemLinkCollection(this);
			ItemLinks.Changed += (s, e) => Rebuild();
		}

		public BarItemLinkCollection ItemLinks { get; private set; }
		public RibbonControl Ribbon { get; set; }

		private void Rebuild()
		{
			strip.SuspendLayout();
			BarLinkViews.Clear(strip.Items);
			BarLinkViews.Fill(strip.Items, ItemLinks, BarLinkPlace.Status);
			strip.ResumeLayout(true);
		}
	}
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
	/// <summary>The quick access toolbar's own customize button link.</summary>
	public class RibbonQuickToolbarCustomizeItemLink : BarItemLink
	{
		internal RibbonQuickToolbarCustomizeItemLink(BarItem item) : base(item)
		{
		}
	}
}
