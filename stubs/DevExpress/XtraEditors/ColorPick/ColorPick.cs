// Stand-in for the DevExpress colour-pick popup parts (DevExpress.XtraBars.ColorPick.Popup and
// DevExpress.XtraEditors.ColorPick.Popup.Galleries): colour galleries shown as swatch buttons (a click raises
// ColorChanged), the tabbed popup base and the popup form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.ColorPick.Popup;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.ColorPick.Popup
{
	/// <summary>
	/// Every gallery control fills a FlowLayoutPanel while it is being built. The panel gets an
	/// automatic-colour button first (only when Properties gives a caption), then one swatch per
	/// colour in Colors, then a More Colors button that opens the system ColorDialog. A swatch
	/// click goes through OnGalleryItemClick, and both paths end in RaiseColorChanged, which passes
	/// the colour to the ColorChanged handlers. The subclasses change only the Colors list: named
	/// non-system opaque colours, the 216 colours on steps of 51 per channel (6 × 6 × 6), or the
	/// system colours. Sizes are estimated from the fixed 18-pixel swatch, not measured.
	/// </summary>
	public class ColorChangedEventArgs : EventArgs
	{
		public ColorChangedEventArgs(Color color) { Color = color; }
		public Color Color { get; private set; }
	}

	public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs e);

	public interface IPopupColorPickEdit
	{
		RepositoryItemColorPickEdit Properties { get; }
	}

	public class PopupColorPickEditForm : PopupColorEditForm, IPopupColorPickEdit
	{
		public PopupColorPickEditForm(ColorPickEdit ownerEdit) : base(ownerEdit) { Edit = ownerEdit; }
		public ColorPickEdit Edit { get; private set; }
		public RepositoryItemColorPickEdit Properties { get { return Edit == null ? new RepositoryItemColorPickEdit() : Edit.Properties; } }
	}

	/// <summary>Tab pages (made by CreateTabPages) of colour galleries.</summary>
	public class ColorEditTabControlBase : UserControl
	{
		readonly XtraTabControl tabControl = new XtraTabControl { Dock = DockStyle.Fill };

		public ColorEditTabControlBase()
		{
			Controls.Add(tabControl);
			CreateTabPages();
		}

		public XtraTabControl TabControl { get { return tabControl; } }
		public XtraTabPageCollection TabPages { get { return tabControl.TabPages; } }

		protected virtual void CreateTabPages() { }

		/// <summary>The size of the whole control for a page client area of the given size.</summary>
		public Size CalcSizeByPageClient(Size client)
		{
			Size extra = new Size(Math.Max(0, tabControl.Width - tabControl.DisplayRectangle.Width), Math.Max(24, tabControl.Height - tabControl.DisplayRectangle.Height));
			return new Size(client.Width + extra.Width + 8, client.Height + extra.Height + 8);
		}
	}
}

namespace DevExpress.XtraEditors.ColorPick.Popup.Galleries
{
	/// <summary>A palette of colour swatches; a click raises ColorChanged with the colour.</summary>
	public class CustomGalleryUserControl : UserControl
	{
		const int Swatch = 18;
		readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(2) };
		readonly IPopupColorPickEdit owner;

		public CustomGalleryUserControl(IPopupColorPickEdit owner)
		{
			this.owner = owner;
			Controls.Add(panel);
			FillColors();
		}

		public event ColorChangedEventHandler ColorChanged;

		public RepositoryItemColorPickEdit Properties { get { return owner == null ? null : owner.Properties; } }
		protected FlowLayoutPanel Panel { get { return panel; } }

		protected virtual IEnumerable<Color> Colors
		{
			get
			{
				RepositoryItemColorPickEdit p = Properties;
				List<Color> list = new List<Color>();
				if (p != null) { list.AddRange(p.ThemeColors); list.AddRange(p.StandardColors); list.AddRange(p.RecentColors); }
				return list;
			}
		}

		protected void FillColors()
		{
			panel.Controls.Clear();
			InitAutomaticColorGallery();
			foreach (Color c in Colors) AddSwatch(c, null);
			Button more = new Button { Text = "More Colors...", AutoSize = true };
			more.Click += (s, e) => OnMoreColorsItemClick(more, new GalleryItemClickEventArgs(new GalleryItem(null, more.Text, null), null));
			panel.Controls.Add(more);
		}

		protected void AddSwatch(Color color, string text)
		{
			Button b = new Button { Size = text == null ? new Size(Swatch, Swatch) : new Size(Swatch * 8, Swatch + 4), BackColor = color, FlatStyle = FlatStyle.Flat, Text = text ?? string.Empty, Margin = new Padding(1), Tag = color };
			b.Click += (s, e) =>
			{
				GalleryItem item = new GalleryItem(null, color.Name, null) { Value = color };
				OnGalleryItemClick(b, new GalleryItemClickEventArgs(item, null));
			};
			panel.Controls.Add(b);
		}

		public void InitAutomaticColorGallery()
		{
			RepositoryItemColorPickEdit p = Properties;
			if (p == null || string.IsNullOrEmpty(p.AutomaticColorButtonCaption)) return;
			foreach (Control c in panel.Controls) if (c.Text == p.AutomaticColorButtonCaption) return;
			AddSwatch(p.AutomaticColor, p.AutomaticColorButtonCaption);
			panel.Controls.SetChildIndex(panel.Controls[panel.Controls.Count - 1], 0);
		}

		protected virtual void OnGalleryItemClick(object sender, GalleryItemClickEventArgs e)
		{
			if (e.Item != null && e.Item.Value is Color) RaiseColorChanged((Color)e.Item.Value);
		}

		/// <summary>Asks for a colour with the ColorDialog.</summary>
		protected void OnMoreColorsItemClick(object sender, GalleryItemClickEventArgs e)
		{
			Color start = e != null && e.Item != null && e.Item.Value is Color ? (Color)e.Item.Value : Color.Black;
			using (ColorDialog dialog = new ColorDialog { Color = start, FullOpen = true })
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK) RaiseColorChanged(dialog.Color);
		}

		protected void RaiseColorChanged(Color color) { if (ColorChanged != null) ColorChanged(this, new ColorChangedEventArgs(color)); }

		public int CalcBestHeight(int width)
		{
			int perRow = Math.Max(1, (width - 4) / (Swatch + 2));
			int count = 0;
			foreach (Control c in panel.Controls) count += c.Width > Swatch ? perRow : 1;
			return ((count + perRow - 1) / perRow) * (Swatch + 2) + 30;
		}

		public int CalcBestWidth() { return 10 * (Swatch + 2) + 8; }
	}

	public class WebColorsGalleryUserControl : CustomGalleryUserControl
	{
		public WebColorsGalleryUserControl(IPopupColorPickEdit owner) : base(owner) { }

		protected override IEnumerable<Color> Colors
		{
			get
			{
				foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
				{
					Color c = Color.FromKnownColor(k);
					if (!c.IsSystemColor && c.A == 255) yield return c;
				}
			}
		}
	}

	public class WebSafeGalleryUserControl : CustomGalleryUserControl
	{
		public WebSafeGalleryUserControl(IPopupColorPickEdit owner) : base(owner) { }

		protected override IEnumerable<Color> Colors
		{
			get
			{
				for (int r = 0; r < 256; r += 51) for (int g = 0; g < 256; g += 51) for (int b = 0; b < 256; b += 51) yield return Color.FromArgb(r, g, b);
			}
		}
	}

	public class SystemGalleryUserControl : CustomGalleryUserControl
	{
		public SystemGalleryUserControl(IPopupColorPickEdit owner) : base(owner) { }

		protected override IEnumerable<Color> Colors
		{
			get
			{
				foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
				{
					Color c = Color.FromKnownColor(k);
					if (c.IsSystemColor) yield return c;
				}
			}
		}
	}

	/// <summary>A gallery of colour items (each a swatch image with the colour as Value).</summary>
	public class ColorsGalleryControlBase : GalleryControl
	{
		public CustomGalleryUserControl ParentGallery { get; private set; }
		public void SetParent(CustomGalleryUserControl parent) { ParentGallery = parent; }

		public GalleryItem CreateItem(Color color)
		{
			Size sz = Gallery.ImageSize.IsEmpty ? new Size(16, 15) : Gallery.ImageSize;
			Bitmap bmp = new Bitmap(sz.Width, sz.Height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(color);
				g.DrawRectangle(Pens.Gray, 0, 0, sz.Width - 1, sz.Height - 1);
			}
			return new GalleryItem(bmp, color.Name, null) { Value = color, Hint = color.Name };
		}

		public Size CalcBestSize()
		{
			int count = 0;
			foreach (GalleryItem i in Gallery.GetAllItems()) count++;
			int cols = Math.Max(1, Gallery.ColumnCount);
			Size sz = Gallery.ImageSize.IsEmpty ? new Size(16, 15) : Gallery.ImageSize;
			int rows = Math.Max(1, (count + cols - 1) / cols);
			return new Size(cols * (sz.Width + 6) + 4, rows * (sz.Height + 6) + (Gallery.ShowGroupCaption ? 24 : 4));
		}
	}

	public class ThemeColorsCutomGalleryControl : ColorsGalleryControlBase
	{
	}

	public class StandardColorsCutomGalleryControl : ColorsGalleryControlBase
	{
	}
}
