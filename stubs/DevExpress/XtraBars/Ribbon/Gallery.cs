// Stand-in for DevExpress.XtraBars.Ribbon galleries (GalleryControl, BaseGallery, GalleryItem, GalleryItemGroup):
// a gallery control lays its items out as flat buttons (image, caption and description) in a flow panel;
// clicking one raises the gallery's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
	public enum CheckDrawMode { Default, OnlyImage, ImageAndText }
	public enum ShowScrollBar { Auto, Show, Hide }
}

namespace DevExpress.XtraBars.Ribbon
{
	public enum GallerySizeMode { None, Vertical, Both }
	public enum GalleryItemGroupCaptionAlignment { Left, Center, Right, Stretch }

	public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

	public class GalleryItemClickEventArgs : EventArgs
	{
		public GalleryItemClickEventArgs(GalleryItem item, BaseGallery gallery)
		{
			Item = item;
			Gallery = gallery;
		}

		public GalleryItem Item { get; private set; }
		public BaseGallery Gallery { get; private set; }
	}

	public class GalleryItemCustomDrawEventArgs : EventArgs
	{
		public GalleryItem Item { get; set; }
		public bool Handled { get; set; }
	}

	public class GalleryItemAppearances
	{
		/// <summary>
		/// These appearance objects are created but never applied to the buttons GalleryControl
		/// builds, whereas DevExpress galleries paint item captions, descriptions and group
		/// captions with them.
		/// </summary>
		public AppearanceObject Normal { get; } = new AppearanceObject();
		public AppearanceObject Hovered { get; } = new AppearanceObject();
		public AppearanceObject Pressed { get; } = new AppearanceObject();
		public AppearanceObject Disabled { get; } = new AppearanceObject();
	}

	public class GalleryAppearances
	{
		public GalleryItemAppearances ItemCaptionAppearance { get; } = new GalleryItemAppearances();
		public GalleryItemAppearances ItemDescriptionAppearance { get; } = new GalleryItemAppearances();
		public AppearanceObject FilterPanelCaption { get; } = new AppearanceObject();
		public AppearanceObject GroupCaption { get; } = new AppearanceObject();
	}

	public class GalleryItem
	{
		private string caption = string.Empty;
		private string description = string.Empty;
		private Image image;
		private bool isChecked;
		private bool visible = true;
		private bool enabled = true;

		public GalleryItem()
		{
		}

		public GalleryItem(Image image, string caption, string description)
		{
			this.image = image;
			this.caption = caption ?? string.Empty;
			this.description = description ?? string.Empty;
		}

		public GalleryItemGroup GalleryGroup { get; internal set; }
		public object Value { get; set; }
		public object Tag { get; set; }
		/// <summary>
		/// HoverImage is only stored in this stub and is never shown, whereas a DevExpress gallery
		/// shows it when the mouse is over the item.
		/// </summary>
		public Image HoverImage { get; set; }
		public string Hint { get; set; }

		public string Caption
		{
			get { return caption; }
			set { caption = value ?? string.Empty; Changed(); }
		}

		public string Description
		{
			get { return description; }
			set { description = value ?? string.Empty; Changed(); }
		}

		public Image Image
		{
			get { return image; }
			set { image = value; Changed(); }
		}

		public bool Checked
		{
			get { return isChecked; }
			set { isChecked = value; Changed(); }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Changed(); }
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; Changed(); }
		}

		private void Changed()
		{
			if (GalleryGroup != null && GalleryGroup.Gallery != null)
			{
				GalleryGroup.Gallery.OnChanged();
			}
		}
	}

	public class GalleryItemCollection : IEnumerable<GalleryItem>
	{
		private readonly List<GalleryItem> items = new List<GalleryItem>();
		private readonly GalleryItemGroup group;

		internal GalleryItemCollection(GalleryItemGroup group)
		{
			this.group = group;
		}

		public int Count
		{
			get { return items.Count; }
		}

		public GalleryItem this[int index]
		{
			get { return items[index]; }
		}

		public void Add(GalleryItem item)
		{
			Insert(items.Count, item);
		}

		public void AddRange(GalleryItem[] range)
		{
			foreach (var item in range)
			{
				item.GalleryGroup = group;
			}
			items.AddRange(range);
			group.Changed();
		}

		public void Insert(int index, GalleryItem item)
		{
			item.GalleryGroup = group;
			items.Insert(index, item);
			group.Changed();
		}

		public void Remove(GalleryItem item)
		{
			items.Remove(item);
			group.Changed();
		}

		public void Clear()
		{
			items.Clear();
			group.Changed();
		}

		public int IndexOf(GalleryItem item)
		{
			return items.IndexOf(item);
		}

		public IEnumerator<GalleryItem> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}

	public class GalleryItemGroup
	{
		private string caption = string.Empty;

		public GalleryItemGroup()
		{
			Items = new GalleryItemCollection(this);
		}

		public GalleryItemCollection Items { get; private set; }
		public BaseGallery Gallery { get; internal set; }
		public GalleryItemGroupCaptionAlignment CaptionAlignment { get; set; }
		public object Tag { get; set; }

		public string Caption
		{
			get { return caption; }
			set { caption = value ?? string.Empty; Changed(); }
		}

		internal void Changed()
		{
			if (Gallery != null)
			{
				Gallery.OnChanged();
			}
		}
	}

	public class GalleryItemGroupCollection : IEnumerable<GalleryItemGroup>
	{
		private readonly List<GalleryItemGroup> groups = new List<GalleryItemGroup>();
		private readonly BaseGallery gallery;

		internal GalleryItemGroupCollection(BaseGallery gallery)
		{
			this.gallery = gallery;
		}

		public int Count
		{
			get { return groups.Count; }
		}

		public GalleryItemGroup this[int index]
		{
			get { return groups[index]; }
		}

		public void Add(GalleryItemGroup group)
		{
			group.Gallery = gallery;
			groups.Add(group);
			gallery.OnChanged();
		}

		public void AddRange(GalleryItemGroup[] range)
		{
			foreach (var group in range)
			{
				group.Gallery = gallery;
				groups.Add(group);
			}
			gallery.OnChanged();
		}

		public void Remove(GalleryItemGroup group)
		{
			groups.Remove(group);
			gallery.OnChanged();
		}

		public void Clear()
		{
			groups.Clear();
			gallery.OnChanged();
		}

		public IEnumerator<GalleryItemGroup> GetEnumerator()
		{
			return groups.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return groups.GetEnumerator();
		}
	}

	public class BaseGallery
	{
		private int rowCount;
		private int columnCount;

		public BaseGallery()
		{
			Groups = new GalleryItemGroupCollection(this);
		}

		public GalleryItemGroupCollection Groups { get; private set; }
		public GalleryAppearances Appearance { get; } = new GalleryAppearances();
		/// <summary>
		/// AllowFilter, AutoFitColumns, the three distances, DrawImageBackground, FixedImageSize,
		/// ImageSize, ItemImageLayout, ItemImagePadding, ContentHorzAlignment, CheckDrawMode,
		/// ShowScrollBar and RowCount are only stored; a RowCount or ColumnCount change just
		/// triggers a rebuild. The buttons GalleryControl builds read none of these, whereas
		/// DevExpress galleries lay out and paint their items by them.
		/// </summary>
		public bool AllowFilter { get; set; } = true;
		public bool AutoFitColumns { get; set; } = true;
		public GallerySizeMode AutoSize { get; set; }
		public Color BackColor { get; set; }
		public CheckDrawMode CheckDrawMode { get; set; }
		public HorzAlignment ContentHorzAlignment { get; set; }
		public int DistanceBetweenItems { get; set; }
		public int DistanceItemCaptionToDescription { get; set; }
		public int DistanceItemImageToText { get; set; }
		public bool DrawImageBackground { get; set; } = true;
		public bool FixedImageSize { get; set; } = true;
		public Size ImageSize { get; set; }
		public ImageLayoutMode ItemImageLayout { get; set; }
		public Locations ItemImageLocation { get; set; }
		public SkinPaddingEdges ItemImagePadding { get; set; }
		public bool ShowGroupCaption { get; set; } = true;
		public bool ShowItemText { get; set; }
		public ShowScrollBar ShowScrollBar { get; set; }
		public bool StretchItems { get; set; }

		public int ColumnCount
		{
			get { return columnCount; }
			set { columnCount = value; OnChanged(); }
		}

		public int RowCount
		{
			get { return rowCount; }
			set { rowCount = value; OnChanged(); }
		}

		public event GalleryItemClickEventHandler ItemClick;

		internal event EventHandler ContentChanged;

		internal void OnChanged()
		{
			ContentChanged?.Invoke(this, EventArgs.Empty);
		}

		internal void RaiseItemClick(GalleryItemClickEventArgs e)
		{
			ItemClick?.Invoke(this, e);
		}

		public List<GalleryItem> GetAllItems()
		{
			return Groups.SelectMany(g => g.Items).ToList();
		}

		public GalleryItem GetItemByValue(object value)
		{
			return GetAllItems().FirstOrDefault(i => Equals(i.Value, value));
		}
	}

	public class StandaloneGallery : BaseGallery
	{
	}

	public class InRibbonGallery : BaseGallery
	{
		internal InRibbonGallery(RibbonGalleryBarItem owner)
		{
			OwnerItem = owner;
		}

		public RibbonGalleryBarItem OwnerItem { get; private set; }
	}

	public class GalleryControlGallery : BaseGallery
	{
		internal GalleryControlGallery(GalleryControl control)
		{
			GalleryControl = control;
		}

		public GalleryControl GalleryControl { get; private set; }
	}

	public class GalleryControlClient : Control
	{
		public GalleryControl GalleryControl { get; set; }
	}

	public class GalleryControlViewInfo : BaseStyleControlViewInfo
	{
		public GalleryControlViewInfo(BaseStyleControl owner) : base(owner)
		{
		}

		public Size CalcGalleryBestSize()
		{
			var control = Owner as GalleryControl;
			return control != null ? control.ItemsPanel.PreferredSize : Size.Empty;
		}
	}

	/// <summary>Shows its gallery's items as flat buttons in a flow panel.</summary>
	public class GalleryControl : BaseStyleControl
	{
		private readonly FlowLayoutPanel itemsPanel;
		private readonly ToolTip hints = new ToolTip();
		private int initCount;

		public GalleryControl()
		{
			Gallery = new GalleryControlGallery(this);
			Gallery.ContentChanged += (s, e) => Rebuild();
			itemsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = true };
			itemsPanel.Resize += (s, e) => Rebuild();
			Controls.Add(itemsPanel);
		}

		public GalleryControlGallery Gallery { get; private set; }
		public int DesignGalleryGroupIndex { get; set; }
		public int DesignGalleryItemIndex { get; set; }

		internal FlowLayoutPanel ItemsPanel
		{
			get { return itemsPanel; }
		}

		public override void BeginInit()
		{
			initCount++;
		}

		public override void EndInit()
		{
			if (initCount > 0)
			{
				initCount--;
			}
			Rebuild();
		}

		/// <summary>Sizes the control to fit its items and returns that size.</summary>
		public Size CalcBestSize()
		{
			RebuildNow();
			var size = itemsPanel.PreferredSize;
			var best = new Size(size.Width + 2, size.Height + 2);
			if (Gallery.AutoSize == GallerySizeMode.Vertical)
			{
				Height = best.Height;
			}
			else if (Gallery.AutoSize == GallerySizeMode.Both)
			{
				Size = best;
			}
			return best;
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is GalleryControlClient)
			{
				// The designer adds a GalleryControlClient child, which is the area that draws the
				// gallery in DevExpress. Here it is hidden, and the flow panel of buttons shows
				// the items instead.
				e.Control.Visible = false;
			}
		}

		private bool rebuildPending;

		/// <summary>Rebuilds after the current event, so a clicked button is not disposed under its own click.</summary>
		private void Rebuild()
		{
			if (initCount > 0 || rebuildPending)
			{
				return;
			}
			if (IsHandleCreated)
			{
				rebuildPending = true;
				BeginInvoke(new MethodInvoker(() => { rebuildPending = false; RebuildNow(); }));
				return;
			}
			RebuildNow();
		}

		private void RebuildNow()
		{
			itemsPanel.SuspendLayout();
			foreach (Control old in itemsPanel.Controls.Cast<Control>().ToList())
			{
				old.Dispose();
			}
			itemsPanel.Controls.Clear();
			int columns = Gallery.ColumnCount;
			int width = itemsPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4;
			foreach (var group in Gallery.Groups)
			{
				if (Gallery.ShowGroupCaption && !string.IsNullOrEmpty(group.Caption))
				{
					// Group captions here are always plain left-aligned bold labels, because
					// CaptionAlignment is never read; DevExpress places the group caption
					// according to it.
					var label = new Label { Text = group.Caption, AutoSize = false, Width = Math.Max(width, 50), Height = 20, Font = new Font(Font, FontStyle.Bold) };
					itemsPanel.SetFlowBreak(label, true);
					itemsPanel.Controls.Add(label);
				}
				foreach (var item in group.Items)
				{
					if (!item.Visible)
					{
						continue;
					}
					itemsPanel.Controls.Add(CreateButton(item, columns, width));
				}
			}
			itemsPanel.ResumeLayout(true);
		}

		private Button CreateButton(GalleryItem item, int columns, int width)
		{
			var text = Gallery.ShowItemText || item.Image == null ? item.Caption : string.Empty;
			if (Gallery.ShowItemText && !string.IsNullOrEmpty(item.Description))
			{
				text += Environment.NewLine + item.Description;
			}
			var button = new Button
			{
				Text = text, Image = item.Image, Enabled = item.Enabled, FlatStyle = FlatStyle.Flat,
				TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft,
				TextImageRelation = Gallery.ItemImageLocation == Locations.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
				AutoSize = true, Tag = item, Margin = new Padding(2)
			};
			button.FlatAppearance.BorderSize = item.Checked ? 1 : 0;
			if (item.Checked)
			{
				button.BackColor = SystemColors.Highlight;
				button.ForeColor = SystemColors.HighlightText;
			}
			if (columns > 0 && (Gallery.StretchItems || columns == 1) && width > 0)
			{
				button.AutoSize = false;
				button.Width = Math.Max(width / columns - 4, 24);
				button.Height = button.GetPreferredSize(new Size(button.Width, 0)).Height + 4;
			}
			if (!string.IsNullOrEmpty(item.Hint))
			{
				hints.SetToolTip(button, item.Hint);
			}
			button.Click += (s, e) => Gallery.RaiseItemClick(new GalleryItemClickEventArgs(item, Gallery));
			return button;
		}
	}
}
