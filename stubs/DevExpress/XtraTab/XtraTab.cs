// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage, PageAppearance, view/hit info): the WinForms
// TabControl and TabPage; ShowTabHeader = False hides the headers (the pages take the whole control).
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
	public enum TabHeaderLocation { Top, Bottom, Left, Right }
	public enum TabButtonShowMode { Default, Always, Never, WhenNeeded }
	public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageHeaderAndOnMouseHover, InTabControlHeader, InAllTabPagesAndTabControlHeader }

	public class PageAppearance
	{
		public AppearanceObject Header { get; } = new AppearanceObject();
		public AppearanceObject HeaderActive { get; } = new AppearanceObject();
		public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
		public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
		public AppearanceObject PageClient { get; } = new AppearanceObject();
	}

	public class XtraTabPage : TabPage
	{
		bool pageVisible = true;

		public XtraTabPage() { UseVisualStyleBackColor = true; }
		public XtraTabPage(string text) : this() { Text = text; }

		public PageAppearance Appearance { get; } = new PageAppearance();
		public Image Image { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
		public DefaultBoolean ShowCloseButton { get; set; }
		public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
		public XtraTabControl TabControl { get { return ownerControl ?? Parent as XtraTabControl; } }
		internal XtraTabControl ownerControl;

		/// <summary>A hidden page is taken out of its tab control and put back at its place when shown.</summary>
		public bool PageVisible
		{
			get { return pageVisible; }
			set
			{
				if (pageVisible == value) return;
				pageVisible = value;
				XtraTabControl tc = TabControl;
				if (tc != null) tc.UpdatePageVisibility(this);
			}
		}
	}

	/// <summary>The pages of an XtraTabControl (hidden pages included).</summary>
	public class XtraTabPageCollection : IEnumerable
	{
		readonly XtraTabControl owner;
		readonly ArrayList pages = new ArrayList();

		public XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

		public int Count { get { return pages.Count; } }
		public XtraTabPage this[int index] { get { return (XtraTabPage)pages[index]; } }

		public XtraTabPage Add() { XtraTabPage p = new XtraTabPage(); Add(p); return p; }
		public XtraTabPage Add(string text) { XtraTabPage p = new XtraTabPage(text); Add(p); return p; }
		public void Add(XtraTabPage page) { Insert(pages.Count, page); }
		public void AddRange(XtraTabPage[] items) { foreach (XtraTabPage p in items) Add(p); }

		public void Insert(int index, XtraTabPage page)
		{
			if (pages.Contains(page)) return;
			page.ownerControl = owner;
			pages.Insert(index, page);
			owner.UpdatePageVisibility(page);
		}

		internal void Track(XtraTabPage page) { if (!pages.Contains(page)) { page.ownerControl = owner; pages.Add(page); } }

		public void Remove(XtraTabPage page) { pages.Remove(page); owner.BaseTabPages.Remove(page); page.ownerControl = null; }
		public void RemoveAt(int index) { Remove(this[index]); }
		public void Clear() { foreach (XtraTabPage p in pages.ToArray()) Remove(p); }
		public bool Contains(XtraTabPage page) { return pages.Contains(page); }
		public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
		public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
	}

	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
		public XtraTabPage PrevPage { get; private set; }
		public XtraTabPage Page { get; private set; }
	}

	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	/// <summary>
	/// In this stub the tab control derives from the WinForms TabControl, unlike the DevExpress
	/// control, which does not.
	/// </summary>
	public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
	{
		readonly XtraTabPageCollection pages;
		DefaultBoolean showTabHeader;
		XtraTabPage lastSelected;

		public XtraTabControl()
		{
			pages = new XtraTabPageCollection(this);
			ViewInfo = new BaseTabControlViewInfo(this);
		}

		public event TabPageChangedEventHandler SelectedPageChanged;

		public new XtraTabPageCollection TabPages { get { return pages; } }
		internal TabPageCollection BaseTabPages { get { return base.TabPages; } }
		public BorderStyles BorderStyle { get; set; }
		public BorderStyles BorderStylePage { get; set; }
		public string PaintStyleName { get; set; }
		public PageAppearance AppearancePage { get; } = new PageAppearance();
		public new AppearanceObject Appearance { get; } = new AppearanceObject();
		public TabButtonShowMode HeaderButtonsShowMode { get; set; }
		public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
		public BaseTabControlViewInfo ViewInfo { get; private set; }

		public TabHeaderLocation HeaderLocation
		{
			get { return (TabHeaderLocation)(int)Alignment; }
			set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
		}

		public DefaultBoolean ShowTabHeader
		{
			get { return showTabHeader; }
			set
			{
				showTabHeader = value;
				// Only False changes the look, and setting True or Default afterwards leaves the
				// flat buttons and the 1-pixel header size in place, so the headers stay hidden in
				// this stub, unlike DevExpress, where setting True shows the page headers again.
				if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; SizeMode = TabSizeMode.Fixed; ItemSize = new Size(0, 1); }
				PerformLayout();
			}
		}

		public override Rectangle DisplayRectangle { get { return showTabHeader == DefaultBoolean.False ? ClientRectangle : base.DisplayRectangle; } }

		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set { if (value != null && !base.TabPages.Contains(value)) return; SelectedTab = value; }
		}

		public int SelectedTabPageIndex { get { return pages.IndexOf(SelectedTabPage); } set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; } }

		internal void UpdatePageVisibility(XtraTabPage page)
		{
			TabPageCollection shown = base.TabPages;
			if (!page.PageVisible) { shown.Remove(page); return; }
			if (shown.Contains(page)) return;
			int at = 0;
			int index = pages.IndexOf(page);
			for (int i = 0; i < index; i++) if (pages[i].PageVisible && shown.Contains(pages[i])) at++;
			shown.Insert(at, page);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			XtraTabPage prev = lastSelected;
			lastSelected = SelectedTabPage;
			if (SelectedPageChanged != null && prev != lastSelected) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, lastSelected));
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			XtraTabPage page = e.Control as XtraTabPage;
			if (page != null) pages.Track(page);
		}

		public BaseTabHitInfo CalcHitInfo(Point point)
		{
			for (int i = 0; i < base.TabPages.Count; i++)
				if (GetTabRect(i).Contains(point)) return new BaseTabHitInfo { Page = base.TabPages[i] as XtraTabPage, HitPoint = point };
			return new BaseTabHitInfo { HitPoint = point };
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraTab.ViewInfo
{
	public class BaseTabControlViewInfo
	{
		readonly XtraTabControl owner;
		public BaseTabControlViewInfo(XtraTabControl owner) { this.owner = owner; }
		public int FirstVisiblePageIndex { get; set; }
		public XtraTabPage SelectedTabPage { get { return owner.SelectedTabPage; } }
	}

	public class BaseTabHitInfo
	{
		public XtraTabPage Page { get; set; }
		public Point HitPoint { get; set; }
		public bool IsValid { get { return Page != null; } }
	}
}
