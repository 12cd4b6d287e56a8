// Stand-in for DevExpress.XtraLayout (LayoutControl, groups, items, tabbed groups): no layout engine; each item's
// control is placed from the Location, Size, Spacing, Padding and TextSize the designer code sets (caption in
// the text width, control in the rest; groups offset by their own location and frame; tabbed groups shown as
// a TabControl). Items on the right/bottom edge take up extra room when the control is larger than designed;
// items without bounds of their own are put one below the other. Hidden items hide their control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
	/// <summary>
	/// Builds a tree of layout items (groups, tabbed groups, control items, labels and separators)
	/// whose setters call the owning LayoutControl's RequestLayout, which waits while BeginInit or
	/// BeginUpdate is open. DoLayout then fits the root to the client area, and LayoutGroupContent
	/// and PlaceItem walk the tree. They parent each item's control and caption to the host and
	/// give it bounds derived from the designed Location and Size. Tabbed groups become a
	/// TabControl with one page per visible group, and group frames are collected into lists that
	/// OnPaint draws. Unlike DevExpress, no layout engine computes sizes: designed bounds are kept
	/// and only edge items stretch.
	/// </summary>
	public enum TextAlignMode { UseParentOptions, AlignInGroups, AlignInLayoutControl, AutoSize, CustomSize, AlignInGroupsRecursive }
	public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
	public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize }
	public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
	public enum ItemDragDropMode { Default, Allow, Disable, DoNotSet = Default }
	public enum LayoutMode { Regular, Flow, Table }

	public class OptionsItemText
	{
		/// <summary>
		/// TextAlignMode and TextToControlDistance here are only stored and never read: a caption's
		/// width comes from its item's TextSize and measured text, unlike DevExpress, where these
		/// options align captions across a group or the whole control.
		/// </summary>
		public TextAlignMode TextAlignMode { get; set; }
		public int TextToControlDistance { get; set; } = 5;
		public bool AllowTextAlignWithChildren { get; set; }
	}

	public class OptionsCustomizationForm
	{
		public bool AllowHandleDeleteKey { get; set; } = true;
		public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
		public bool EnableUndoManager { get; set; } = true;
		public bool ShowLayoutTreeView { get; set; } = true;
		public bool ShowLoadButton { get; set; } = true;
		public bool ShowPropertyGrid { get; set; }
		public bool ShowRedoButton { get; set; } = true;
		public bool ShowSaveButton { get; set; } = true;
		public bool ShowUndoButton { get; set; } = true;
	}

	public class OptionsFocus
	{
		public bool ActivateSelectedControlOnGotFocus { get; set; } = true;
		public bool AllowFocusGroups { get; set; } = true;
		public bool AllowFocusReadonlyEditors { get; set; } = true;
		public bool AllowFocusTabbedGroups { get; set; } = true;
		public bool EnableAutoTabOrder { get; set; } = true;
		public bool AllowFocusControlOnLabelClick { get; set; }
	}

	public class OptionsView
	{
		public bool UseDefaultDragAndDropRendering { get; set; } = true;
		public bool UseParentAutoScaleFactor { get; set; }
		public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
		public bool DrawItemBorders { get; set; }
		public bool EnableIndentsInGroupsWithoutBorders { get; set; }
		public bool HighlightFocusedItem { get; set; }
		public bool ShareLookAndFeelWithChildren { get; set; } = true;
	}

	public class OptionsCustomization
	{
		public ItemDragDropMode AllowDrag { get; set; }
		public ItemDragDropMode AllowDrop { get; set; }
	}

	public class LayoutAppearanceCollection
	{
		public AppearanceObject Control { get; } = new AppearanceObject();
		public AppearanceObject ControlFocused { get; } = new AppearanceObject();
		public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
		public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
		public AppearanceObject ControlDropDown { get; } = new AppearanceObject();
		public AppearanceObject ControlDropDownHeader { get; } = new AppearanceObject();
		public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
		public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
	}

	public class LayoutControlDefaultsPropertyBag
	{
	}

	public class LayoutTabPageChangedEventArgs : EventArgs
	{
		public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
		public LayoutGroup PrevPage { get; private set; }
		public LayoutGroup Page { get; private set; }
	}

	public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

	public class LayoutTabPageChangingEventArgs : LayoutTabPageChangedEventArgs
	{
		public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) : base(prevPage, page) { }
		public bool Cancel { get; set; }
	}

	public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

	/// <summary>Common settings of every layout item; a change made after loading lays the control out again.</summary>
	public class BaseLayoutItem : Component, ISupportInitialize
	{
		string text;
		bool textVisible = true;
		LayoutVisibility visibility;
		Point location;
		Size size;
		Padding spacing, padding = new Padding(2);

		public BaseLayoutItem() { }

		public LayoutGroup Parent { get; internal set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public string CustomizationFormText { get; set; }
		public bool ShowInCustomizationForm { get; set; } = true;
		public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
		public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
		public bool AllowHotTrack { get; set; }
		public bool AllowHtmlStringInCaption { get; set; }
		Image image;
		public Image Image { get { return image; } set { image = value; OnChanged(); } }
		public ContentAlignment ImageAlignment { get; set; }
		public int ImageToTextDistance { get; set; } = 5;
		public Locations TextLocation { get; set; }
		public Size TextSize { get; set; }
		public int TextToControlDistance { get; set; } = 5;
		public Size MaxSize { get; set; }
		public Size MinSize { get; set; }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		public SuperToolTip OptionsToolTip { get; set; }

		public virtual string Text { get { return text; } set { text = value; OnTextChanged(); } }
		public bool TextVisible { get { return textVisible; } set { textVisible = value; OnChanged(); } }
		public LayoutVisibility Visibility { get { return visibility; } set { if (visibility == value) return; visibility = value; OnChanged(); } }
		public Point Location { get { return location; } set { location = value; OnChanged(); } }
		public Size Size { get { return size; } set { size = value; OnChanged(); } }
		public int X { get { return location.X; } }
		public int Y { get { return location.Y; } }
		public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
		public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
		public Rectangle Bounds { get { return new Rectangle(location, size); } }
		public Padding Spacing { get { return spacing; } set { spacing = value; OnChanged(); } }
		public Padding Padding { get { return padding; } set { padding = value; OnChanged(); } }
		public bool IsHidden { get { return visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization; } }
		public bool Visible { get { for (BaseLayoutItem i = this; i != null; i = i.Parent) if (i.IsHidden) return false; return true; } }
		public virtual bool IsGroup { get { return false; } }

		/// <summary>The LayoutControl that shows this item (through the root group), if any.</summary>
		public LayoutControl Owner
		{
			get
			{
				BaseLayoutItem i = this;
				while (i.Parent != null || i is LayoutGroup && ((LayoutGroup)i).TabbedOwner != null) i = (BaseLayoutItem)i.Parent ?? ((LayoutGroup)i).TabbedOwner;
				LayoutGroup g = i as LayoutGroup;
				return g == null ? null : g.OwnerControl;
			}
		}

		internal void SetBoundsCore(Point loc, Size sz) { location = loc; size = sz; }

		protected virtual void OnTextChanged() { LayoutControl o = Owner; if (o != null) o.UpdateCaption(this); }
		protected void OnChanged() { LayoutControl o = Owner; if (o != null) o.RequestLayout(); }

		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}

	public class LayoutItemContainer : BaseLayoutItem
	{
	}

	/// <summary>A group of items placed in its own area (with a caption frame when GroupBordersVisible).</summary>
	public class LayoutGroup : LayoutItemContainer
	{
		readonly LayoutGroupItemCollection items;
		bool groupBordersVisible = true, enabled = true;

		public LayoutGroup() { items = new LayoutGroupItemCollection(this); Padding = new Padding(5); }

		public LayoutGroupItemCollection Items { get { return items; } }
		public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; OnChanged(); } }
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
		public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
		public bool AllowCustomizeChildren { get; set; } = true;
		/// <summary>
		/// ExpandButtonVisible and Expanded are only stored: a group is always laid out open with
		/// no expand button, unlike DevExpress, which collapses a group whose Expanded is false.
		/// </summary>
		public bool ExpandButtonVisible { get; set; }
		public bool Expanded { get; set; } = true;
		/// <summary>
		/// LayoutMode is never read, so Flow and Table groups are placed from designed bounds like
		/// Regular ones, unlike DevExpress, which arranges them in flow or table order.
		/// </summary>
		public LayoutMode LayoutMode { get; set; }
		public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
		public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
		public override bool IsGroup { get { return true; } }
		public LayoutControl OwnerControl { get; internal set; }
		public TabbedGroup TabbedOwner { get; internal set; }
		public int Count { get { return items.Count; } }

		internal void OnItemsChanged() { OnChanged(); }

		/// <summary>Set for a group placed by code (no designed size): its frame insets come from Spacing and Padding.</summary>
		internal bool AutoPlaced { get; set; }

		internal Padding FrameInsets
		{
			get
			{
				Padding sp = Spacing, pd = Padding;
				bool framed = GroupBordersVisible && Parent != null;
				return new Padding(sp.Left + (framed ? pd.Left + 1 : 0), sp.Right + (framed ? pd.Right + 1 : 0), sp.Top + (framed ? pd.Top + LayoutControl.CaptionHeight : 0), sp.Bottom + (framed ? pd.Bottom + 1 : 0));
			}
		}

		/// <summary>Adds an item; one without a designed size is put in a new row at the bottom.</summary>
		public BaseLayoutItem Add(BaseLayoutItem item)
		{
			bool place = item.Size.IsEmpty;
			items.Add(item);
			if (place) PlaceAtBottom(item);
			return item;
		}

		public LayoutControlItem AddItem() { LayoutControlItem item = new LayoutControlItem(); Add(item); return item; }
		public LayoutControlItem AddItem(string text) { LayoutControlItem item = new LayoutControlItem { Text = text }; Add(item); return item; }
		public LayoutControlItem AddItem(string text, Control control) { LayoutControlItem item = new LayoutControlItem { Text = text, Control = control }; Add(item); return item; }
		public LayoutControlGroup AddGroup() { LayoutControlGroup g = new LayoutControlGroup(); Add(g); return g; }
		public LayoutControlGroup AddGroup(string text) { LayoutControlGroup g = new LayoutControlGroup { Text = text }; Add(g); return g; }
		public TabbedControlGroup AddTabbedGroup() { TabbedControlGroup g = new TabbedControlGroup(); Add(g); return g; }
		public void Remove(BaseLayoutItem item) { items.Remove(item); }

		/// <summary>Moves this item next to (below/above) another item: rows below it move down to make room.</summary>
		public void Move(BaseLayoutItem target, InsertType insertType)
		{
			LayoutGroup dest = target.Parent;
			if (dest == null) return;
			LayoutGroup src = Parent;
			if (src != null)
			{
				src.ShiftRows(Bounds.Bottom, -Height, this);
				src.items.Remove(this);
			}
			if (Size.IsEmpty) AutoPlaced = true;
			Parent = dest;
			Size sz = AutoPlaced && items.Count == 0 ? new Size(dest.ContentSize.Width, FrameInsets.Height) : new Size(dest.ContentSize.Width, Height);
			// Only InsertType.Top puts the item above the target; every other value, Left and
			// Right included, puts it below at the group's full content width, unlike DevExpress,
			// which places the item beside the target for Left and Right.
			int y = insertType == InsertType.Top ? target.Y : target.Bounds.Bottom;
			dest.ShiftRows(y, sz.Height, null);
			SetBoundsCore(new Point(0, y), sz);
			dest.items.Add(this);
		}

		internal Size ContentSize
		{
			get
			{
				int w = 0, h = 0;
				foreach (BaseLayoutItem i in items) { w = Math.Max(w, i.Bounds.Right); h = Math.Max(h, i.Bounds.Bottom); }
				if (w == 0) w = Math.Max(0, AutoPlaced ? Width - FrameInsets.Width : Width - 12);
				return new Size(w, h);
			}
		}

		internal void PlaceAtBottom(BaseLayoutItem item)
		{
			Size content = ContentSize;
			int h = 26;
			LayoutControlItem ci = item as LayoutControlItem;
			if (ci != null && ci.Control != null) h = ci.Control.Height + ci.Padding.Height + ci.Spacing.Height;
			LayoutGroup ng = item as LayoutGroup;
			if (ng != null) { ng.AutoPlaced = true; ng.Parent = this; h = ng.FrameInsets.Height; }
			int y = 0;
			foreach (BaseLayoutItem i in items) if (i != item) y = Math.Max(y, i.Bounds.Bottom);
			item.SetBoundsCore(new Point(0, y), new Size(content.Width, h));
			Grow(h);
		}

		/// <summary>Moves the items at or below y down by delta and grows this group (and its parents) by it.</summary>
		internal void ShiftRows(int y, int delta, BaseLayoutItem skip)
		{
			foreach (BaseLayoutItem i in items)
				if (i != skip && i.Y >= y) i.SetBoundsCore(new Point(i.X, i.Y + delta), i.Size);
			Grow(delta);
		}

		internal void Grow(int delta)
		{
			if (delta == 0) return;
			int oldBottom = Bounds.Bottom;
			SetBoundsCore(Location, new Size(Width, Math.Max(0, Height + delta)));
			LayoutGroup p = Parent;
			if (p != null)
			{
				foreach (BaseLayoutItem i in p.items)
					if (i != this && i.Y >= oldBottom) i.SetBoundsCore(new Point(i.X, i.Y + delta), i.Size);
				p.Grow(delta);
			}
			else if (Parent == null && OwnerControl == null) { }
			OnChanged();
		}
	}

	public class LayoutControlGroup : LayoutGroup
	{
	}

	public class LayoutGroupCollection : CollectionBase
	{
		readonly TabbedGroup owner;
		public LayoutGroupCollection(TabbedGroup owner) { this.owner = owner; }
		public LayoutGroup this[int index] { get { return (LayoutGroup)List[index]; } }
		public int Add(LayoutGroup group) { return List.Add(group); }
		public void AddRange(BaseLayoutItem[] groups) { foreach (BaseLayoutItem g in groups) List.Add(g); }
		public void Remove(LayoutGroup group) { List.Remove(group); }
		public bool Contains(LayoutGroup group) { return List.Contains(group); }
		public int IndexOf(LayoutGroup group) { return List.IndexOf(group); }
		public void Insert(int index, LayoutGroup group) { List.Insert(index, group); }
		protected override void OnInsertComplete(int index, object value) { ((BaseLayoutItem)value).Parent = null; ((LayoutGroup)value).TabbedOwner = owner; owner.OnPagesChanged(); }
		protected override void OnRemoveComplete(int index, object value) { ((LayoutGroup)value).TabbedOwner = null; owner.OnPagesChanged(); }
	}

	/// <summary>Groups shown as the pages of a TabControl.</summary>
	public class TabbedGroup : LayoutItemContainer
	{
		readonly LayoutGroupCollection tabPages;
		LayoutGroup selected;

		public TabbedGroup() { tabPages = new LayoutGroupCollection(this); }

		public event LayoutTabPageChangedEventHandler SelectedPageChanged;
		public event LayoutTabPageChangingEventHandler SelectedPageChanging;

		public LayoutGroupCollection TabPages { get { return tabPages; } }
		/// <summary>
		/// ShowTabHeader is never read: the TabControl always shows its headers, unlike DevExpress,
		/// which hides them when this is False.
		/// </summary>
		public DefaultBoolean ShowTabHeader { get; set; }
		public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();
		public override bool IsGroup { get { return true; } }
		internal TabControl TabControl { get; set; }

		public LayoutGroup SelectedTabPage
		{
			get { return selected ?? (tabPages.Count > 0 ? tabPages[0] : null); }
			set
			{
				LayoutGroup prev = SelectedTabPage;
				if (value == prev && selected != null) return;
				if (SelectedPageChanging != null && value != prev)
				{
					LayoutTabPageChangingEventArgs e = new LayoutTabPageChangingEventArgs(prev, value);
					SelectedPageChanging(this, e);
					if (e.Cancel) return;
				}
				selected = value;
				LayoutControl o = Owner;
				if (o != null) o.SelectTab(this);
				if (value != prev && SelectedPageChanged != null) SelectedPageChanged(this, new LayoutTabPageChangedEventArgs(prev, value));
			}
		}

		public int SelectedTabPageIndex
		{
			get { return tabPages.IndexOf(SelectedTabPage); }
			set { if (value >= 0 && value < tabPages.Count) SelectedTabPage = tabPages[value]; }
		}

		internal void OnPagesChanged() { OnChanged(); }
		internal void SetSelectedFromTab(LayoutGroup page) { if (page != null && page != SelectedTabPage) SelectedTabPage = page; }

		public LayoutControlGroup AddTabPage() { LayoutControlGroup g = new LayoutControlGroup(); tabPages.Add(g); return g; }
		public LayoutControlGroup AddTabPage(string text) { LayoutControlGroup g = new LayoutControlGroup { Text = text }; tabPages.Add(g); return g; }
	}

	public class TabbedControlGroup : TabbedGroup
	{
	}

	/// <summary>An item that shows a control (with its caption at the left unless TextVisible is false).</summary>
	public class LayoutControlItem : LayoutItemContainer
	{
		Control control;
		bool contentVisible = true;

		public LayoutControlItem() { }
		public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; if (layoutControl != null && layoutControl.Root != null) layoutControl.Root.Add(this); }

		public Control Control { get { return control; } set { control = value; OnChanged(); } }
		public bool ContentVisible { get { return contentVisible; } set { contentVisible = value; OnChanged(); } }
		/// <summary>
		/// ControlAlignment, FillControlToClientArea, TrimClientAreaToControl and ControlMaxSize
		/// are only stored: PlaceItem always gives the control the whole area beside its caption,
		/// unlike DevExpress, which can keep the control at its own size and align it in that area.
		/// </summary>
		public ContentAlignment ControlAlignment { get; set; }
		public bool FillControlToClientArea { get; set; } = true;
		public TextAlignModeItem TextAlignMode { get; set; }
		public bool TrimClientAreaToControl { get; set; } = true;
		public int ControlMaxSize { get; set; }
		internal LayoutCaption Caption { get; set; }
	}

	/// <summary>Empty room; with TextVisible its text (and image) is shown in it.</summary>
	public class EmptySpaceItem : LayoutControlItem
	{
		public EmptySpaceItem() { TextVisible = false; }
		public EmptySpaceItem(LayoutControlGroup parent) : this() { if (parent != null) parent.Add(this); }
	}

	public class SplitterItem : BaseLayoutItem
	{
	}

	public class SimpleSeparator : BaseLayoutItem
	{
	}

	public class SimpleLabelItem : BaseLayoutItem
	{
		internal LayoutCaption Caption { get; set; }
	}

	/// <summary>The caption label of an item; its mnemonic focuses the item's control.</summary>
	internal class LayoutCaption : LabelControl
	{
		public LayoutCaption() { AutoSizeMode = LabelAutoSizeMode.None; }
		public Control Target { get; set; }

		protected override bool ProcessMnemonic(char charCode)
		{
			if (Target != null && Target.CanSelect && Visible && IsMnemonic(charCode, Text)) { Target.Select(); return true; }
			return false;
		}
	}

	/// <summary>A tab page that draws the group frames of the items it shows.</summary>
	internal class LayoutTabPage : TabPage
	{
		public LayoutTabPage(LayoutGroup group) { Group = group; UseVisualStyleBackColor = true; }
		public LayoutGroup Group { get; private set; }
		internal readonly List<KeyValuePair<Rectangle, string>> Frames = new List<KeyValuePair<Rectangle, string>>();

		/// <summary>The tab control's window is made first: Mono would make the page's under a hidden window of its own and
		/// leave it there (the tab control shows its pages later).</summary>
		protected override void CreateHandle()
		{
			if (Parent != null && !Parent.IsHandleCreated) { IntPtr tabWindow = Parent.Handle; }
			base.CreateHandle();
		}

		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); BaseControl.AdoptChildWindows(this); }

		protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); LayoutControl.PaintFrames(e.Graphics, Frames, Font, ForeColor); }
	}

	public class LayoutControl : Panel, ISupportInitialize, IStyleController
	{
		/// <summary>
		/// Every framed group's caption takes this fixed height, both in the insets and when
		/// painting, whatever its font, unlike DevExpress, where the caption height follows the
		/// font and skin.
		/// </summary>
		internal const int CaptionHeight = 20;
		LayoutControlGroup root;
		int initLevel, updateLevel;
		bool inLayout, layoutPending;
		readonly List<KeyValuePair<Rectangle, string>> frames = new List<KeyValuePair<Rectangle, string>>();
		readonly HashSet<Control> disabledByLayout = new HashSet<Control>();
		readonly UserLookAndFeel lookAndFeel;

		/// <summary>Like a skinned DX control, the layout control does not take a transparent ForeColor from its parent
		/// (it would hide the text of every control it holds).</summary>
		public override Color ForeColor
		{
			get { Color color = base.ForeColor; return color.A == 0 ? SystemColors.ControlText : color; }
			set { base.ForeColor = value; }
		}

		public LayoutControl()
		{
			lookAndFeel = new UserLookAndFeel(this);
			AutoScroll = true;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public LayoutControlGroup Root
		{
			get { return root; }
			set
			{
				if (root != null) root.OwnerControl = null;
				root = value;
				if (root != null) root.OwnerControl = this;
				RequestLayout();
			}
		}

		/// <summary>
		/// AllowCustomization and the customization options are only stored: no customization menu
		/// or form is ever shown, unlike DevExpress, where users can rearrange the layout at run
		/// time.
		/// </summary>
		public bool AllowCustomization { get; set; }
		public bool AllowCustomizationMenu { get; set; } = true;
		public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
		public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
		public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
		public OptionsView OptionsView { get; } = new OptionsView();
		public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		public LayoutControlDefaultsPropertyBag DefaultLayoutItemProperties { get; } = new LayoutControlDefaultsPropertyBag();
		public BaseItemCollection HiddenItems { get; } = new BaseItemCollection();
		AppearanceObject IStyleController.Appearance { get { return Appearance.Control; } }
		BorderStyles IStyleController.BorderStyle { get { return BorderStyles.Default; } }

		/// <summary>All items of the layout (groups, tabbed groups and their pages included).</summary>
		public BaseItemCollection Items
		{
			get
			{
				BaseItemCollection all = new BaseItemCollection();
				if (root != null) Collect(root, all);
				return all;
			}
		}

		static void Collect(BaseLayoutItem item, BaseItemCollection all)
		{
			all.Add(item);
			LayoutGroup g = item as LayoutGroup;
			TabbedGroup t = item as TabbedGroup;
			if (g != null) foreach (BaseLayoutItem i in g.Items) Collect(i, all);
			if (t != null) foreach (LayoutGroup p in t.TabPages) Collect(p, all);
		}

		public LayoutControlItem GetItemByControl(Control control)
		{
			foreach (BaseLayoutItem i in Items) { LayoutControlItem ci = i as LayoutControlItem; if (ci != null && ci.Control == control) return ci; }
			return null;
		}

		public void BeginInit() { initLevel++; }
		public void EndInit() { if (initLevel > 0) initLevel--; if (initLevel == 0) RequestLayout(); }
		public void BeginUpdate() { updateLevel++; }
		public void EndUpdate() { if (updateLevel > 0) updateLevel--; if (updateLevel == 0) RequestLayout(); }
		public new void Refresh() { RequestLayout(); base.Refresh(); }
		public void BestFit() { RequestLayout(); }

		internal void RequestLayout()
		{
			if (initLevel > 0 || updateLevel > 0) { layoutPending = true; return; }
			DoLayout();
		}

		internal void UpdateCaption(BaseLayoutItem item)
		{
			LayoutControlItem ci = item as LayoutControlItem;
			LayoutCaption c = ci != null ? ci.Caption : item is SimpleLabelItem ? ((SimpleLabelItem)item).Caption : null;
			if (c != null) c.Text = item.Text;
			else if (item.TextVisible || item is LayoutGroup || item is TabbedGroup) RequestLayout();
		}

		internal void SelectTab(TabbedGroup group)
		{
			LayoutTabPage page = FindPage(group, group.SelectedTabPage);
			if (page != null && group.TabControl.SelectedTab != page) group.TabControl.SelectedTab = page;
		}

		static LayoutTabPage FindPage(TabbedGroup group, LayoutGroup page)
		{
			if (group.TabControl == null) return null;
			foreach (TabPage p in group.TabControl.TabPages) { LayoutTabPage lp = p as LayoutTabPage; if (lp != null && lp.Group == page) return lp; }
			return null;
		}

		protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); RequestLayout(); }
		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); BaseControl.AdoptChildWindows(this); RequestLayout(); }

		/// <summary>Places every item's control from the designed bounds.</summary>
		void DoLayout()
		{
			layoutPending = false;
			if (inLayout || root == null) return;
			inLayout = true;
			SuspendLayout();
			try
			{
				frames.Clear();
				// The root fills the client area; it is only scrolled when the area is much smaller than designed.
				Size design = root.Size.IsEmpty ? ClientSize : root.Size;
				Size client = ClientSize;
				// Each dimension shrinks with the client area down to 160 (width) or 120 (height)
				// below the designed root size before scrolling starts. For example, a designed
				// 800x600 in a 700x500 client gives used 700x500 (700 >= 640, 500 >= 480), with no
				// scroll bars and squeezed items, while a 600x400 client keeps 800x600 and sets
				// AutoScrollMinSize to 800x600. DevExpress instead scrolls once the client is
				// smaller than the layout's minimum size.
				Size used = new Size(client.Width >= design.Width - 160 ? client.Width : design.Width, client.Height >= design.Height - 120 ? client.Height : design.Height);
				AutoScrollMinSize = new Size(used.Width > client.Width ? used.Width : 0, used.Height > client.Height ? used.Height : 0);
				Point origin = AutoScrollPosition;
				Rectangle r = new Rectangle(origin, used);
				LayoutGroupContent(root, this, r, false, true, frames);
				foreach (BaseLayoutItem hiddenItem in HiddenItems) HideAll(hiddenItem);
			}
			finally
			{
				ResumeLayout(false);
				inLayout = false;
			}
			Invalidate();
		}

		static Rectangle Deflate(Rectangle r, Padding p) { return new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Width), Math.Max(0, r.Height - p.Height)); }

		void LayoutGroupContent(LayoutGroup g, Control host, Rectangle bounds, bool hidden, bool enabled, List<KeyValuePair<Rectangle, string>> hostFrames)
		{
			hidden |= g.IsHidden;
			enabled &= g.Enabled;
			bool framed = g.GroupBordersVisible && g != root && g.TabbedOwner == null;
			if (framed && !hidden) hostFrames.Add(new KeyValuePair<Rectangle, string>(Deflate(bounds, g.Spacing), g.TextVisible ? g.Text : null));
			// Items given no bounds of their own are arranged one below the other.
			foreach (BaseLayoutItem i in g.Items) if (i.Size.IsEmpty) g.PlaceAtBottom(i);
			int contentW = 0, contentH = 0;
			foreach (BaseLayoutItem i in g.Items) { contentW = Math.Max(contentW, i.Bounds.Right); contentH = Math.Max(contentH, i.Bounds.Bottom); }
			Size design = g.Size.IsEmpty ? bounds.Size : g.Size;
			int left, top, right, bottom;
			if (!g.AutoPlaced && design.Width >= contentW && design.Height >= contentH && !(framed && design.Height - contentH < CaptionHeight / 2))
			{
				// Border and padding are taken to be alike on the left, right and bottom; the caption is the rest at the top.
				Padding sp = g.Spacing;
				int side = Math.Max(0, (design.Width - contentW - sp.Left - sp.Right) / 2);
				left = Math.Min(sp.Left + side, design.Width - contentW);
				right = design.Width - contentW - left;
				bottom = Math.Min(sp.Bottom + side, design.Height - contentH);
				top = design.Height - contentH - bottom;
			}
			else
			{
				Padding fi = g.FrameInsets;
				left = fi.Left; right = fi.Right; top = fi.Top; bottom = fi.Bottom;
			}
			Rectangle content = new Rectangle(bounds.X + left, bounds.Y + top, Math.Max(0, bounds.Width - left - right), Math.Max(0, bounds.Height - top - bottom));
			int dW = content.Width - contentW, dH = content.Height - contentH;
			// Captions designed with one width (or with none) get the width their longest text needs here (fonts differ).
			Dictionary<int, int> captionWidths = new Dictionary<int, int>();
			foreach (BaseLayoutItem i in g.Items)
			{
				LayoutControlItem ci = i as LayoutControlItem;
				if (ci == null || ci is EmptySpaceItem || !ci.TextVisible || string.IsNullOrEmpty(ci.Text)) continue;
				int need = TextRenderer.MeasureText(ci.Text, CaptionFont(ci)).Width;
				int have;
				captionWidths.TryGetValue(ci.TextSize.Width, out have);
				captionWidths[ci.TextSize.Width] = Math.Max(have, Math.Max(need, ci.TextSize.Width));
			}
			// Hidden full-width rows above an item give their room to the rows below them.
			Func<int, int> hiddenAbove = y =>
			{
				int room = 0;
				foreach (BaseLayoutItem o in g.Items)
					if (o.IsHidden && o.X == 0 && o.Bounds.Right == contentW && o.Bounds.Bottom <= y) room += o.Height;
				return room;
			};
			// The rows at the bottom that can grow take up the extra height; labels that size their height to their
			// text pass it to the row right above them when that row can grow.
			int stretch = contentH, labelTop = contentH;
			bool labels = false, others = false;
			foreach (BaseLayoutItem i in g.Items)
				if (!i.IsHidden && i.Bounds.Bottom == contentH)
				{
					LabelControl label = i is LayoutControlItem ? ((LayoutControlItem)i).Control as LabelControl : null;
					if (label != null && label.RealAutoSizeMode == LabelAutoSizeMode.Vertical) { labels = true; labelTop = Math.Min(labelTop, i.Y); }
					else others = true;
				}
			if (labels && !others)
				foreach (BaseLayoutItem i in g.Items)
					if (!i.IsHidden && i.Bounds.Bottom == labelTop && CanGrow(i)) stretch = labelTop;
			foreach (BaseLayoutItem i in g.Items)
			{
				Rectangle b = i.Bounds;
				int w = b.Width, h = b.Height;
				int up = i.IsHidden ? 0 : hiddenAbove(b.Y), y = b.Y - up;
				if (b.Right == contentW && dW != 0) { w = Math.Max(0, w + dW); if (dW > 0 && i.MaxSize.Width > 0) w = Math.Min(w, Math.Max(b.Width, i.MaxSize.Width)); }
				if (b.Bottom == stretch && dH + up != 0 && (dH + up < 0 || CanGrow(i))) { h = Math.Max(0, h + dH + up); if (dH + up > 0 && i.MaxSize.Height > 0) h = Math.Min(h, Math.Max(b.Height, i.MaxSize.Height)); }
				else if (b.Y >= stretch && stretch < contentH) y += dH + hiddenAbove(stretch);
				PlaceItem(i, host, new Rectangle(content.X + b.X, content.Y + y, w, h), hidden, enabled, hostFrames, captionWidths);
			}
		}

		/// <summary>Whether an item can be made taller: not one held at its maximum height, a label, a button, a check box
		/// or a one-line editor.</summary>
		static bool CanGrow(BaseLayoutItem item)
		{
			if (item.MaxSize.Height > 0 && item.MaxSize.Height <= item.Height) return false;
			LayoutControlItem ci = item as LayoutControlItem;
			Control c = ci != null ? ci.Control : null;
			if (c == null) return item is LayoutGroup || item is TabbedGroup || item is EmptySpaceItem;
			if (c.MaximumSize.Height > 0 && c.MaximumSize.Height <= c.Height) return false;
			return !(c is LabelControl) && !(c is SimpleButton) && !(c is ButtonBase) && !(c is CheckEdit) && (!(c is TextEdit) || c is MemoEdit);
		}

		void PlaceItem(BaseLayoutItem item, Control host, Rectangle bounds, bool hidden, bool enabled, List<KeyValuePair<Rectangle, string>> hostFrames, Dictionary<int, int> captionWidths)
		{
			LayoutGroup g = item as LayoutGroup;
			if (g != null) { LayoutGroupContent(g, host, bounds, hidden, enabled, hostFrames); return; }
			TabbedGroup t = item as TabbedGroup;
			if (t != null) { PlaceTabbedGroup(t, host, bounds, hidden || t.IsHidden, enabled); return; }
			if (item is SimpleSeparator) { if (!hidden && !item.IsHidden) hostFrames.Add(new KeyValuePair<Rectangle, string>(Deflate(bounds, item.Spacing), null)); return; }
			SimpleLabelItem sl = item as SimpleLabelItem;
			if (sl != null)
			{
				if (sl.Caption == null) sl.Caption = new LayoutCaption();
				ShowCaption(sl.Caption, sl, host, Deflate(Deflate(bounds, sl.Spacing), sl.Padding), !hidden && !sl.IsHidden);
				return;
			}
			LayoutControlItem ci = item as LayoutControlItem;
			if (ci == null) return;
			hidden |= ci.IsHidden;
			Rectangle r = Deflate(Deflate(bounds, ci.Spacing), ci.Padding);
			bool showText = ci.TextVisible && !string.IsNullOrEmpty(ci.Text);
			Rectangle controlRect = r;
			if (ci is EmptySpaceItem)
			{
				if (showText || ci.Caption != null)
				{
					if (ci.Caption == null) ci.Caption = new LayoutCaption();
					ci.Caption.AutoEllipsis = false;
					ci.Caption.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
					ci.Caption.Appearance.TextOptions.VAlignment = VertAlignment.Center;
					ci.Caption.Image = ci.Image;
					ci.Caption.ImageAlignToText = ci.Image != null ? ImageAlignToText.LeftCenter : ImageAlignToText.None;
					ci.Caption.IndentBetweenImageAndText = ci.ImageToTextDistance;
					ci.Caption.AllowHtmlString = true;
					ShowCaption(ci.Caption, ci, host, r, showText && !hidden);
				}
				return;
			}
			if (showText || ci.Caption != null)
			{
				if (ci.Caption == null) ci.Caption = new LayoutCaption();
				ci.Caption.Target = ci.Control;
				int tw;
				if (!captionWidths.TryGetValue(ci.TextSize.Width, out tw)) tw = ci.TextSize.Width > 0 ? ci.TextSize.Width : TextRenderer.MeasureText(ci.Text ?? string.Empty, CaptionFont(ci)).Width;
				tw = Math.Min(tw, Math.Max(ci.TextSize.Width, r.Width * 2 / 3));
				int th = ci.TextSize.Height > 0 ? ci.TextSize.Height : Font.Height;
				int dist = ci.TextToControlDistance;
				Rectangle cap;
				switch (ci.TextLocation)
				{
					case Locations.Top: cap = new Rectangle(r.X, r.Y, r.Width, th); controlRect = new Rectangle(r.X, r.Y + th + dist, r.Width, Math.Max(0, r.Height - th - dist)); break;
					case Locations.Bottom: cap = new Rectangle(r.X, r.Bottom - th, r.Width, th); controlRect = new Rectangle(r.X, r.Y, r.Width, Math.Max(0, r.Height - th - dist)); break;
					case Locations.Right: cap = new Rectangle(r.Right - tw, r.Y, tw, Math.Min(r.Height, Math.Max(th, 20))); controlRect = new Rectangle(r.X, r.Y, Math.Max(0, r.Width - tw - dist), r.Height); break;
					default: cap = new Rectangle(r.X, r.Y, tw, Math.Min(r.Height, Math.Max(th + 6, 20))); controlRect = new Rectangle(r.X + tw + dist, r.Y, Math.Max(0, r.Width - tw - dist), r.Height); break;
				}
				if (showText) ci.Caption.Image = ci.Image;
				ShowCaption(ci.Caption, ci, host, cap, showText && !hidden && ci.ContentVisible);
			}
			Control c = ci.Control;
			if (c == null) return;
			if (c.Parent != host) host.Controls.Add(c);
			c.Bounds = controlRect;
			c.Visible = !hidden && ci.ContentVisible;
			if (!enabled) { if (c.Enabled) { c.Enabled = false; disabledByLayout.Add(c); } }
			else if (disabledByLayout.Remove(c)) c.Enabled = true;
		}

		void ShowCaption(LayoutCaption caption, BaseLayoutItem item, Control host, Rectangle r, bool visible)
		{
			if (caption.Parent != host) host.Controls.Add(caption);
			caption.Text = item.Text;
			TextOptions o = CaptionOptions(item);
			caption.Appearance.TextOptions.HAlignment = o.HAlignment;
			if (!(item is EmptySpaceItem) && !(item is SimpleLabelItem)) caption.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			else if (o.WordWrap != WordWrap.Default) caption.Appearance.TextOptions.WordWrap = o.WordWrap;
			if (caption.Appearance.TextOptions.VAlignment == VertAlignment.Default) caption.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			AppearanceObject a = item.AppearanceItemCaption;
			if (a.Options.UseFont) caption.Font = a.Font;
			if (a.Options.UseForeColor) caption.ForeColor = a.ForeColor;
			caption.Bounds = r;
			caption.Visible = visible;
		}

		Font CaptionFont(BaseLayoutItem item) { return item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font; }

		/// <summary>The caption text options of an item, or of the nearest group that sets them.</summary>
		static TextOptions CaptionOptions(BaseLayoutItem item)
		{
			for (BaseLayoutItem i = item; i != null; i = (BaseLayoutItem)i.Parent ?? (i is LayoutGroup ? ((LayoutGroup)i).TabbedOwner : null))
				if (i.AppearanceItemCaption.Options.UseTextOptions) return i.AppearanceItemCaption.TextOptions;
			return item.AppearanceItemCaption.TextOptions;
		}

		void PlaceTabbedGroup(TabbedGroup t, Control host, Rectangle bounds, bool hidden, bool enabled)
		{
			if (t.TabControl == null)
			{
				TabControl tc = new TabControl();
				tc.SelectedIndexChanged += (s, e) => { LayoutTabPage p = tc.SelectedTab as LayoutTabPage; if (p != null && !inLayout) t.SetSelectedFromTab(p.Group); };
				t.TabControl = tc;
			}
			TabControl tab = t.TabControl;
			if (tab.Parent != host) host.Controls.Add(tab);
			tab.Bounds = Deflate(bounds, t.Spacing);
			tab.Visible = !hidden;
			List<LayoutTabPage> wanted = new List<LayoutTabPage>();
			foreach (LayoutGroup page in t.TabPages)
			{
				if (page.IsHidden) continue;
				LayoutTabPage lp = FindPage(t, page);
				if (lp == null)
				{
					lp = null;
					foreach (Control c in tab.Controls) { LayoutTabPage x = c as LayoutTabPage; if (x != null && x.Group == page) lp = x; }
					if (lp == null) lp = new LayoutTabPage(page);
				}
				lp.Text = page.Text;
				wanted.Add(lp);
			}
			bool same = wanted.Count == tab.TabPages.Count;
			for (int i = 0; same && i < wanted.Count; i++) same = tab.TabPages[i] == wanted[i];
			if (!same) { tab.TabPages.Clear(); foreach (LayoutTabPage lp in wanted) tab.TabPages.Add(lp); }
			LayoutTabPage sel = FindPage(t, t.SelectedTabPage);
			if (sel != null && tab.SelectedTab != sel) tab.SelectedTab = sel;
			Rectangle pageRect = tab.DisplayRectangle;
			foreach (LayoutTabPage lp in wanted)
			{
				lp.Frames.Clear();
				Size sz = new Size(Math.Max(1, pageRect.Width), Math.Max(1, pageRect.Height));
				LayoutGroupContent(lp.Group, lp, new Rectangle(Point.Empty, sz), hidden, enabled, lp.Frames);
				lp.Invalidate();
			}
			foreach (LayoutGroup page in t.TabPages)
				if (page.IsHidden) HideAll(page);
		}

		void HideAll(BaseLayoutItem item)
		{
			LayoutGroup g = item as LayoutGroup;
			TabbedGroup t = item as TabbedGroup;
			LayoutControlItem ci = item as LayoutControlItem;
			if (g != null) foreach (BaseLayoutItem i in g.Items) HideAll(i);
			if (t != null) { if (t.TabControl != null) t.TabControl.Visible = false; foreach (LayoutGroup p in t.TabPages) HideAll(p); }
			if (ci != null) { if (ci.Control != null) ci.Control.Visible = false; if (ci.Caption != null) ci.Caption.Visible = false; }
		}

		internal static void PaintFrames(Graphics g, List<KeyValuePair<Rectangle, string>> frames, Font font, Color foreColor)
		{
			foreach (KeyValuePair<Rectangle, string> f in frames)
			{
				Rectangle r = f.Key;
				if (r.Width < 2 || r.Height < 2) continue;
				// Frames are drawn as plain system-colored rectangles with a filled caption band,
				// not in the current skin, unlike DevExpress, whose group frames follow the
				// LookAndFeel.
				g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
				if (f.Value == null) continue;
				Rectangle cap = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, CaptionHeight - 2);
				g.FillRectangle(SystemBrushes.ControlLight, cap);
				g.DrawLine(SystemPens.ControlDark, r.X, r.Y + CaptionHeight - 1, r.Right - 1, r.Y + CaptionHeight - 1);
				TextRenderer.DrawText(g, f.Value, font, new Rectangle(cap.X + 5, cap.Y, cap.Width - 10, cap.Height), foreColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			}
		}

		protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); PaintFrames(e.Graphics, frames, Font, ForeColor); }

		protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); RequestLayout(); }
	}
}
