// Stand-in for DevExpress.XtraBars bar items (BarItem and its kinds): each link of an item is shown as a
// ToolStrip or menu item with the item's caption and glyph; clicking it raises ItemClick with the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item, BarItemLink link)
		{
			Item = item;
			Link = link;
		}

		public BarItem Item { get; private set; }
		public BarItemLink Link { get; private set; }
	}

	public class BarItemCustomDrawEventArgs : EventArgs
	{
		public bool Handled { get; set; }
	}

	public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
	public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
	public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
	public enum BarItemEventFireMode { Default, Immediate, Postponed }
	public enum BarItemLinkAlignment { Default, Left, Right }
	public enum BarStaticItemSize { None, Content, Spring }
	public enum BarItemBorderStyle { None, Single, Default }

	/// <summary>Where a link is shown; decides which ToolStripItem stands for it.</summary>
	internal enum BarLinkPlace { Menu, Bar, Ribbon, Status }

	public class BarItemAppearances
	{
		public AppearanceObject Normal { get; } = new AppearanceObject();
		public AppearanceObject Hovered { get; } = new AppearanceObject();
		public AppearanceObject Pressed { get; } = new AppearanceObject();
		public AppearanceObject Disabled { get; } = new AppearanceObject();
	}

	[DesignTimeVisible(false)]
	public class BarItem : Component
	{
		internal readonly List<BarItemLink> links = new List<BarItemLink>();
		private string caption = string.Empty;
		private Image glyph;
		private Image largeGlyph;
		private bool enabled = true;
		private BarItemVisibility visibility = BarItemVisibility.Always;
		private SuperToolTip superTip;
		private string hint = string.Empty;

		public BarItem()
		{
		}

		public BarItem(BarManager manager) : this()
		{
			if (manager != null)
			{
				manager.Items.Add(this);
			}
		}

		public BarItem(BarManager manager, string caption) : this(manager)
		{
			Caption = caption;
		}

		public BarManager Manager { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public int Id { get; set; }
		public Guid CategoryGuid { get; set; }
		public string Description { get; set; }
		private int imageIndex = -1;
		private int largeImageIndex = -1;
		public BarItemPaintStyle PaintStyle { get; set; }
		public RibbonItemStyles RibbonStyle { get; set; } = RibbonItemStyles.All;
		public BarItemLinkAlignment Alignment { get; set; }
		public bool AllowRightClickInMenu { get; set; } = true;
		public bool CloseSubMenuOnClick { get; set; } = true;
		public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
		public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
		public AppearanceObject Appearance { get { return ItemAppearance.Normal; } }

		public virtual string Caption
		{
			get { return caption; }
			set { caption = value ?? string.Empty; OnItemChanged(); }
		}

		public Image Glyph
		{
			get { return glyph; }
			set { glyph = value; OnItemChanged(); }
		}

		public Image LargeGlyph
		{
			get { return largeGlyph; }
			set { largeGlyph = value; OnItemChanged(); }
		}

		/// <summary>Index into the manager's Images, shown when there is no Glyph.</summary>
		public int ImageIndex
		{
			get { return imageIndex; }
			set { imageIndex = value; OnItemChanged(); }
		}

		public int LargeImageIndex
		{
			get { return largeImageIndex; }
			set { largeImageIndex = value; OnItemChanged(); }
		}

		internal Image ShownGlyph
		{
			get { return glyph ?? ImageAt(Manager != null ? Manager.Images : null, imageIndex); }
		}

		internal Image ShownLargeGlyph
		{
			get { return largeGlyph ?? ImageAt(Manager != null ? Manager.LargeImages : null, largeImageIndex); }
		}

		private static Image ImageAt(object images, int index)
		{
			var shared = images as SharedImageCollection;
			var collection = shared != null ? shared.ImageSource : images as ImageCollection;
			return collection != null && index >= 0 ? collection.Images[index] : null;
		}

		public virtual bool Enabled
		{
			get { return enabled; }
			set { enabled = value; OnItemChanged(); }
		}

		public BarItemVisibility Visibility
		{
			get { return visibility; }
			set { visibility = value; OnItemChanged(); }
		}

		public SuperToolTip SuperTip
		{
			get { return superTip; }
			set { superTip = value; OnItemChanged(); }
		}

		public string Hint
		{
			get { return hint; }
			set { hint = value ?? string.Empty; OnItemChanged(); }
		}

		public ReadOnlyCollection<BarItemLink> Links
		{
			get { return links.AsReadOnly(); }
		}

		public event ItemClickEventHandler ItemClick;
		public event ItemClickEventHandler ItemPress;
		public event ItemClickEventHandler ItemDoubleClick;

		public void PerformClick()
		{
			OnClick(links.Count > 0 ? links[0] : null);
		}

		/// <summary>
		/// ItemPress is raised here on the click itself, just before ItemClick. In DevExpress,
		/// ItemPress fires when the link is pressed, ahead of the click.
		/// </summary>
		internal virtual void OnClick(BarItemLink link)
		{
			var e = new ItemClickEventArgs(this, link);
			ItemPress?.Invoke(this, e);
			ItemClick?.Invoke(this, e);
		}

		internal void OnDoubleClick(BarItemLink link)
		{
			ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
		}

		/// <summary>Brings every shown link of the item up to date.</summary>
		protected internal void OnItemChanged()
		{
			foreach (var link in links.ToArray())
			{
				link.UpdateViews();
			}
		}

		internal virtual BarItemLink CreateLink()
		{
			return new BarItemLink(this);
		}

		internal virtual ToolStripItem CreateView(BarItemLink link, BarLinkPlace place)
		{
			ToolStripItem view;
			if (place == BarLinkPlace.Menu)
			{
				view = new ToolStripMenuItem();
			}
			else
			{
				view = new ToolStripButton();
			}
			view.Click += (s, e) => link.OnViewClick();
			return view;
		}

		internal virtual void UpdateView(BarItemLink link, ToolStripItem view, BarLinkPlace place)
		{
			view.Text = link.Caption;
			var largeImage = ShownLargeGlyph;
			bool large = place == BarLinkPlace.Ribbon && largeImage != null
				&& (RibbonStyle == RibbonItemStyles.All || (RibbonStyle & RibbonItemStyles.Large) != 0);
			view.Image = large ? largeImage : ShownGlyph;
			if (place == BarLinkPlace.Ribbon)
			{
				view.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
				view.ImageScaling = ToolStripItemImageScaling.None;
				view.DisplayStyle = view.Image != null && RibbonStyle == RibbonItemStyles.SmallWithoutText
					? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
			}
			else if (place == BarLinkPlace.Bar || place == BarLinkPlace.Status)
			{
				view.DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph || view.Image == null
					|| PaintStyle == BarItemPaintStyle.Caption
					? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
				if (PaintStyle == BarItemPaintStyle.CaptionInMenu && view.Image != null)
				{
					view.DisplayStyle = ToolStripItemDisplayStyle.Image;
				}
			}
			view.Enabled = Enabled;
			view.Available = link.Visible && Visibility == BarItemVisibility.Always;
			view.ToolTipText = TipText;
			if (Alignment == BarItemLinkAlignment.Right)
			{
				view.Alignment = ToolStripItemAlignment.Right;
			}
		}

		private string TipText
		{
			get
			{
				if (!string.IsNullOrEmpty(hint))
				{
					return hint;
				}
				return superTip != null ? superTip.ToString() : null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (var link in links.ToArray())
				{
					if (link.Links != null)
					{
						link.Links.Remove(link);
					}
				}
				if (Manager != null)
				{
					Manager.Items.Remove(this);
				}
			}
			base.Dispose(disposing);
		}
	}

	public class BarButtonItem : BarItem
	{
		public BarButtonItem()
		{
		}

		public BarButtonItem(BarManager manager, string caption) : base(manager, caption)
		{
		}

		public BarButtonStyle ButtonStyle { get; set; }
		public bool ActAsDropDown { get; set; }
		public object DropDownControl { get; set; }

		internal override ToolStripItem CreateView(BarItemLink link, BarLinkPlace place)
		{
			var popup = DropDownControl as PopupMenu;
			if (ButtonStyle == BarButtonStyle.DropDown && popup != null)
			{
				ToolStripDropDownItem view;
				if (place == BarLinkPlace.Menu)
				{
					// In a menu the item only opens its drop-down as a submenu.
					view = new ToolStripMenuItem();
				}
				else if (ActAsDropDown)
				{
					view = new ToolStripDropDownButton();
				}
				else
				{
					var split = new ToolStripSplitButton();
					split.ButtonClick += (s, e) => link.OnViewClick();
					view = split;
				}
				BarLinkViews.AttachDropDown(view, popup.ItemLinks, () => popup.RaisePopup());
				return view;
			}
			return base.CreateView(link, place);
		}
	}

	public class BarLargeButtonItem : BarButtonItem
	{
	}

	public class BaseBarCheckItem : BarItem
	{
		private bool isChecked;

		public BaseBarCheckItem()
		{
		}

		public BaseBarCheckItem(BarManager manager, bool check) : base(manager)
		{
			isChecked = check;
		}

		public virtual bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value)
				{
					return;
				}
				isChecked = value;
				OnItemChanged();
				CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
			}
		}

		public bool BindableChecked
		{
			get { return Checked; }
			set { Checked = value; }
		}

		public event ItemClickEventHandler CheckedChanged;

		internal override void OnClick(BarItemLink link)
		{
			Checked = !Checked;
			base.OnClick(link);
		}

		internal override void UpdateView(BarItemLink link, ToolStripItem view, BarLinkPlace place)
		{
			base.UpdateView(link, view, place);
			var menuItem = view as ToolStripMenuItem;
			if (menuItem != null)
			{
				menuItem.Checked = isChecked;
			}
			var button = view as ToolStripButton;
			if (button != null)
			{
				button.Checked = isChecked;
			}
		}
	}

	public class BarCheckItem : BaseBarCheckItem
	{
		public BarCheckItem()
		{
		}

		public BarCheckItem(BarManager manager) : base(manager, false)
		{
		}
	}

	public class BarStaticItem : BarItem
	{
		private StringAlignment textAlignment = StringAlignment.Near;

		public BarStaticItem()
		{
		}

		public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
		public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }

		public StringAlignment TextAlignment
		{
			get { return textAlignment; }
			set { textAlignment = value; OnItemChanged(); }
		}

		public string ToolTip
		{
			get { return Hint; }
			set { Hint = value; }
		}

		public Font Font
		{
			get { return Appearance.Font; }
		}

		internal override ToolStripItem CreateView(BarItemLink link, BarLinkPlace place)
		{
			ToolStripItem view = place == BarLinkPlace.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
			view.Click += (s, e) => link.OnViewClick();
			view.DoubleClickEnabled = true;
			view.DoubleClick += (s, e) => OnDoubleClick(link);
			return view;
		}

		internal override void UpdateView(BarItemLink link, ToolStripItem view, BarLinkPlace place)
		{
			base.UpdateView(link, view, place);
			view.DisplayStyle = view.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
			view.TextAlign = textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
				: textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
			if (Appearance.Options.UseFont && Appearance.Font != null)
			{
				view.Font = Appearance.Font;
			}
			var status = view as ToolStripStatusLabel;
			if (status != null)
			{
				status.Spring = AutoSize == BarStaticItemSize.Spring;
			}
		}
	}

	public class BarHeaderItem : BarStaticItem
	{
	}

	public class BarEditItem : BarItem
	{
		private object editValue;
		private int width = 100;

		public BarEditItem()
		{
		}

		public RepositoryItem Edit { get; set; }
		public EditorShowMode EditorShowMode { get; set; }
		public bool AutoFillWidth { get; set; }

		public int Width
		{
			get { return width; }
			set { width = value; OnItemChanged(); }
		}

		public object EditValue
		{
			get { return editValue; }
			set
			{
				if (Equals(editValue, value))
				{
					return;
				}
				editValue = value;
				foreach (var link in links)
				{
					var editLink = link as BarEditItemLink;
					if (editLink != null)
					{
						editLink.SetEditorValue(value);
					}
				}
			}
		}

		public event ItemClickEventHandler ShownEditor;

		internal void RaiseShownEditor(BarItemLink link)
		{
			ShownEditor?.Invoke(this, new ItemClickEventArgs(this, link));
		}

		internal override BarItemLink CreateLink()
		{
			return new BarEditItemLink(this);
		}

		internal override ToolStripItem CreateView(BarItemLink link, BarLinkPlace place)
		{
			return ((BarEditItemLink)link).CreateEditorHost();
		}

		internal override void UpdateView(BarItemLink link, ToolStripItem view, BarLinkPlace place)
		{
			view.Enabled = Enabled;
			view.Available = link.Visible && Visibility == BarItemVisibility.Always;
			// Mono's Available leaves the hosted editor shown; it is hidden with its item.
			((ToolStripControlHost)view).Control.Visible = view.Available;
			view.AutoSize = false;
			view.Width = Width;
			view.ToolTipText = Hint;
			if (Alignment == BarItemLinkAlignment.Right)
			{
				view.Alignment = ToolStripItemAlignment.Right;
			}
		}
	}

	public class BarLinkContainerItem : BarItem
	{
		private readonly BarItemLinkCollection itemLinks;

		public BarLinkContainerItem()
		{
			itemLinks = new BarItemLinkCollection(this);
			LinksPersistInfo = new LinksInfo(itemLinks);
		}

		public BarItemLinkCollection ItemLinks
		{
			get { return itemLinks; }
		}

		public LinksInfo LinksPersistInfo { get; private set; }

		public event EventHandler GetItemData;

		public BarItemLink AddItem(BarItem item)
		{
			return itemLinks.Add(item);
		}

		public void AddItems(BarItem[] items)
		{
			foreach (var item in items)
			{
				itemLinks.Add(item);
			}
		}

		public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
		{
			return itemLinks.Insert(beforeLink, item);
		}

		public void RemoveLink(BarItemLink link)
		{
			itemLinks.Remove(link);
		}

		public void ClearLinks()
		{
			itemLinks.Clear();
		}

		internal void RaiseGetItemData()
		{
			GetItemData?.Invoke(this, EventArgs.Empty);
		}
	}

	public class BarCustomContainerItem : BarLinkContainerItem
	{
		public BarItemEventFireMode ItemClickFireMode { get; set; }

		public event EventHandler Popup;
		public event EventHandler CloseUp;

		internal void RaisePopup()
		{
			Popup?.Invoke(this, EventArgs.Empty);
		}

		internal void RaiseCloseUp()
		{
			CloseUp?.Invoke(this, EventArgs.Empty);
		}

		internal override ToolStripItem CreateView(BarItemLink link, BarLinkPlace place)
		{
			ToolStripDropDownItem view;
			if (place == BarLinkPlace.Menu)
			{
				view = new ToolStripMenuItem();
			}
			else
			{
				view = new ToolStripDropDownButton();
			}
			BarLinkViews.AttachDropDown(view, ItemLinks, RaisePopup);
			view.DropDownClosed += (s, e) => RaiseCloseUp();
			return view;
		}
	}

	public class BarSubItem : BarCustomContainerItem
	{
		public BarSubItem()
		{
		}

		public BarSubItem(BarManager manager, string caption) : base()
		{
			if (manager != null)
			{
				manager.Items.Add(this);
			}
			Caption = caption;
		}
	}

	public class BarToolbarsListItem : BarLinkContainerItem
	{
	}

	/// <summary>A gallery shown as a drop-down list of its items.</summary>
	public class RibbonGalleryBarItem : BarItem
	{
		public RibbonGalleryBarItem()
		{
			Gallery = new InRibbonGallery(this);
		}

		public InRibbonGallery Gallery { get; private set; }

		internal override ToolStripItem CreateView(BarItemLink link, BarLinkPlace place)
		{
			ToolStripDropDownItem view = place == BarLinkPlace.Menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			view.DropDownItems.Add(new ToolStripMenuItem(" "));
			view.DropDownOpening += (s, e) =>
			{
				view.DropDownItems.Clear();
				foreach (GalleryItemGroup group in Gallery.Groups)
				{
					if (view.DropDownItems.Count > 0)
					{
						view.DropDownItems.Add(new ToolStripSeparator());
					}
					foreach (GalleryItem galleryItem in group.Items)
					{
						if (!galleryItem.Visible)
						{
							continue;
						}
						var current = galleryItem;
						var menuItem = new ToolStripMenuItem(current.Caption, current.Image) { Checked = current.Checked };
						menuItem.Click += (s2, e2) =>
						{
							var args = new GalleryItemClickEventArgs(current, Gallery);
							Gallery.RaiseItemClick(args);
						};
						view.DropDownItems.Add(menuItem);
					}
				}
				if (view.DropDownItems.Count == 0)
				{
					view.DropDownItems.Add(new ToolStripMenuItem(" ") { Enabled = false });
				}
			};
			return view;
		}
	}

	public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
	{
	}

	public class BarItems : IEnumerable<BarItem>
	{
		private readonly List<BarItem> items = new List<BarItem>();
		private readonly BarManager manager;

		internal BarItems(BarManager manager)
		{
			this.manager = manager;
		}

		public int Count
		{
			get { return items.Count; }
		}

		public BarItem this[int index]
		{
			get { return items[index]; }
		}

		public void Add(BarItem item)
		{
			if (item == null || items.Contains(item))
			{
				return;
			}
			items.Add(item);
			item.Manager = manager;
		}

		public void AddRange(BarItem[] range)
		{
			foreach (var item in range)
			{
				Add(item);
			}
		}

		public void Remove(BarItem item)
		{
			items.Remove(item);
		}

		internal BarItem FindById(int id)
		{
			return items.Find(i => i.Id == id);
		}

		public IEnumerator<BarItem> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
