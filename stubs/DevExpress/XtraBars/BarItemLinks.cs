// Stand-in for DevExpress.XtraBars item links (BarItemLink, BarItemLinkCollection, LinkPersistInfo, LinksInfo):
// a link is one place where an item is shown; it keeps the ToolStrip items made for it up to date.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
	public class BarItemLink
	{
		private readonly List<KeyValuePair<ToolStripItem, BarLinkPlace>> views = new List<KeyValuePair<ToolStripItem, BarLinkPlace>>();
		private bool visible = true;
		private bool beginGroup;
		private string caption;

		internal BarItemLink(BarItem item)
		{
			Item = item;
		}

		public BarItem Item { get; private set; }
		public BarItemLinkCollection Links { get; internal set; }
		public int ImageIndex { get; set; } = -1;
		public string KeyTip { get; set; }

		public string Caption
		{
			get { return caption ?? Item.Caption; }
			set { caption = value; UpdateViews(); }
		}

		public bool Enabled
		{
			get { return Item.Enabled; }
		}

		public Image Glyph
		{
			get { return Item.Glyph; }
		}

		public bool BeginGroup
		{
			get { return beginGroup; }
			set
			{
				beginGroup = value;
				if (Links != null)
				{
					Links.OnChanged();
				}
			}
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; UpdateViews(); }
		}

		public Rectangle ScreenBounds
		{
			get
			{
				var view = ShownView;
				if (view == null)
				{
					return Rectangle.Empty;
				}
				return view.Owner.RectangleToScreen(view.Bounds);
			}
		}

		internal ToolStripItem ShownView
		{
			get
			{
				foreach (var pair in views)
				{
					var owner = pair.Key.Owner;
					if (owner != null && !owner.IsDisposed && owner.Visible && owner.IsHandleCreated)
					{
						return pair.Key;
					}
				}
				return null;
			}
		}

		public virtual void Focus()
		{
			var view = ShownView;
			if (view != null)
			{
				view.Select();
			}
		}

		internal ToolStripItem CreateView(BarLinkPlace place)
		{
			var view = Item.CreateView(this, place);
			views.Add(new KeyValuePair<ToolStripItem, BarLinkPlace>(view, place));
			view.Disposed += (s, e) => views.RemoveAll(p => p.Key == view);
			Item.UpdateView(this, view, place);
			return view;
		}

		internal void UpdateViews()
		{
			foreach (var pair in views.ToArray())
			{
				Item.UpdateView(this, pair.Key, pair.Value);
			}
		}

		internal void OnViewClick()
		{
			Item.OnClick(this);
		}
	}

	public class BarButtonItemLink : BarItemLink
	{
		internal BarButtonItemLink(BarItem item) : base(item)
		{
		}
	}

	/// <summary>Hosts an editor made from the item's repository item; what is typed goes to EditValue.</summary>
	public class BarEditItemLink : BarItemLink
	{
		private readonly List<BaseEdit> editors = new List<BaseEdit>();

		internal BarEditItemLink(BarEditItem item) : base(item)
		{
		}

		public override void Focus()
		{
			foreach (var editor in editors)
			{
				if (editor.Visible && editor.IsHandleCreated)
				{
					editor.Focus();
					return;
				}
			}
		}

		internal void SetEditorValue(object value)
		{
			foreach (var editor in editors)
			{
				if (!Equals(editor.EditValue, value))
				{
					editor.EditValue = value;
				}
			}
		}

		internal ToolStripItem CreateEditorHost()
		{
			var item = (BarEditItem)Item;
			BaseEdit editor = item.Edit != null ? item.Edit.CreateEditor() : new TextEdit();
			editor.EditValue = item.EditValue;
			editors.Add(editor);
			// The editor shares the item's repository item (and so its events) with the other editors made from it.
			EventHandler valueChanged = (s, e) =>
			{
				if (s == editor)
				{
					item.EditValue = editor.EditValue;
				}
			};
			editor.EditValueChanged += valueChanged;
			editor.Enter += (s, e) =>
			{
				if (item.Manager != null)
				{
					item.Manager.SetActiveEditor(editor, this);
				}
				item.RaiseShownEditor(this);
			};
			editor.Leave += (s, e) =>
			{
				item.EditValue = editor.EditValue;
				if (item.Manager != null && item.Manager.ActiveEditor == editor)
				{
					item.Manager.SetActiveEditor(null, null);
				}
			};
			editor.Disposed += (s, e) =>
			{
				editors.Remove(editor);
				editor.EditValueChanged -= valueChanged;
			};
			var host = new ToolStripControlHost(editor);
			host.Disposed += (s, e) => editor.Dispose();
			return host;
		}
	}

	public class BarItemLinkCollection : IEnumerable
	{
		private readonly List<BarItemLink> links = new List<BarItemLink>();

		internal BarItemLinkCollection(object owner)
		{
			Owner = owner;
		}

		internal object Owner { get; private set; }
		internal event EventHandler Changed;

		public int Count
		{
			get { return links.Count; }
		}

		public BarItemLink this[int index]
		{
			get { return links[index]; }
		}

		internal void OnChanged()
		{
			Changed?.Invoke(this, EventArgs.Empty);
		}

		public BarItemLink Add(BarItem item)
		{
			return Insert(links.Count, item, false);
		}

		public BarItemLink Add(BarItem item, bool beginGroup)
		{
			return Insert(links.Count, item, beginGroup);
		}

		public BarItemLink Add(BarItem item, string keyTip)
		{
			return Add(item, false, keyTip);
		}

		public BarItemLink Add(BarItem item, bool beginGroup, string keyTip)
		{
			var link = Insert(links.Count, item, beginGroup);
			link.KeyTip = keyTip;
			return link;
		}

		public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool buttonGroup)
		{
			return Add(item, beginGroup, keyTip);
		}

		public BarItemLink Insert(int index, BarItem item)
		{
			return Insert(index, item, false);
		}

		public BarItemLink Insert(BarItemLink beforeLink, BarItem item)
		{
			int index = beforeLink == null ? -1 : links.IndexOf(beforeLink);
			return Insert(index < 0 ? links.Count : index, item, false);
		}

		private BarItemLink Insert(int index, BarItem item, bool beginGroup)
		{
			var link = item.CreateLink();
			link.Links = this;
			link.BeginGroup = beginGroup;
			item.links.Add(link);
			links.Insert(index, link);
			OnChanged();
			return link;
		}

		public void Remove(BarItemLink link)
		{
			if (link == null || !links.Remove(link))
			{
				return;
			}
			link.Item.links.Remove(link);
			link.Links = null;
			OnChanged();
		}

		public void Clear()
		{
			foreach (var link in links)
			{
				link.Item.links.Remove(link);
				link.Links = null;
			}
			links.Clear();
			OnChanged();
		}

		public void Clear(bool disposeItems)
		{
			var items = links.Select(l => l.Item).ToList();
			Clear();
			if (disposeItems)
			{
				foreach (var item in items)
				{
					item.Dispose();
				}
			}
		}

		public IEnumerator GetEnumerator()
		{
			return links.ToList().GetEnumerator();
		}
	}

	public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, DropDownKeyTip = 32 }

	/// <summary>The designer's description of one link; becomes a link when added to a LinksInfo.</summary>
	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item)
		{
			Item = item;
		}

		public LinkPersistInfo(BarItem item, bool beginGroup) : this(item)
		{
			BeginGroup = beginGroup;
		}

		/// <summary>
		/// This stub keeps only the caption (when the Caption flag is set), key tip, visibility and
		/// begin-group flag. It ignores mostRecentlyUsed, width, glyph, paintStyle and
		/// dropDownKeyTip, which DevExpress keeps on the LinkPersistInfo.
		/// </summary>
		public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible,
			bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
			: this(item, beginGroup)
		{
			Visible = visible;
			UserDefine = userDefine;
			if ((userDefine & BarLinkUserDefines.Caption) != 0)
			{
				Caption = caption;
			}
			KeyTip = keyTip;
		}

		public BarItem Item { get; private set; }
		public bool BeginGroup { get; set; }
		public bool Visible { get; set; } = true;
		public BarLinkUserDefines UserDefine { get; set; }
		public string Caption { get; set; }
		public string KeyTip { get; set; }
	}

	public class LinksInfo
	{
		private readonly BarItemLinkCollection links;

		internal LinksInfo(BarItemLinkCollection links)
		{
			this.links = links;
		}

		public void Add(LinkPersistInfo info)
		{
			var link = links.Add(info.Item, info.BeginGroup);
			link.Visible = info.Visible;
			link.KeyTip = info.KeyTip;
			if (info.Caption != null)
			{
				link.Caption = info.Caption;
			}
		}

		public void AddRange(LinkPersistInfo[] range)
		{
			foreach (var info in range)
			{
				Add(info);
			}
		}
	}

	/// <summary>Turns link collections into ToolStrip items.</summary>
	internal static class BarLinkViews
	{
		public static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, BarLinkPlace place)
		{
			foreach (BarItemLink link in links)
			{
				var container = link.Item as BarLinkContainerItem;
				if (container != null && !(container is BarCustomContainerItem))
				{
					container.RaiseGetItemData();
					if (link.BeginGroup && target.Count > 0)
					{
						target.Add(new ToolStripSeparator());
					}
					Fill(target, container.ItemLinks, place);
					continue;
				}
				if (link.BeginGroup && target.Count > 0)
				{
					target.Add(new ToolStripSeparator());
				}
				target.Add(link.CreateView(place));
			}
		}

		public static void Clear(ToolStripItemCollection target)
		{
			var old = target.Cast<ToolStripItem>().ToList();
			target.Clear();
			foreach (var item in old)
			{
				item.Dispose();
			}
		}

		/// <summary>Fills the drop-down from the links each time it opens, after the owner's Popup event.</summary>
		public static void AttachDropDown(ToolStripDropDownItem view, BarItemLinkCollection links, Action beforeOpen)
		{
			AddPlaceholder(view.DropDownItems);
			view.DropDownOpening += (s, e) =>
			{
				if (beforeOpen != null)
				{
					beforeOpen();
				}
				Clear(view.DropDownItems);
				Fill(view.DropDownItems, links, BarLinkPlace.Menu);
				AddPlaceholder(view.DropDownItems);
			};
		}

		private static void AddPlaceholder(ToolStripItemCollection items)
		{
			if (items.Count == 0)
			{
				items.Add(new ToolStripMenuItem(" ") { Enabled = false });
			}
		}
	}
}
