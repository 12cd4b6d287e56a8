// Stand-in for DevExpress.XtraEditors LabelControl, SimpleButton and DropDownButton: style controls; the label
// draws its text (HTML tags shown as plain text) and the buttons host a WinForms Button.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
	/// <summary>A drop-down shown by DropDownButton (the bar popup menus implement it).</summary>
	public interface IDXDropDownControl
	{
		void Show(IDXMenuManager manager, Control control, Point pos);
		void Hide();
		bool Visible { get; }
	}

	public class LabelControl : BaseStyleControl
	{
		LabelAutoSizeMode autoSizeMode;
		bool allowHtmlString, lineVisible;
		ImageAlignToText imageAlignToText;

		public LabelControl()
		{
			SetStyle(ControlStyles.Selectable, false);
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
			BackColor = Color.Transparent;
			TabStop = false;
		}

		protected override Size DefaultSize { get { return new Size(63, 13); } }

		/// <summary>
		/// In DevExpress, AllowHtmlString renders the supported tags as formatting such as bold or
		/// color. This stub only removes them in DisplayText, so the label shows unformatted text.
		/// </summary>
		public bool AllowHtmlString { get { return allowHtmlString; } set { allowHtmlString = value; UpdateSize(); } }
		public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; UpdateSize(); } }
		/// <summary>Default sizes to the text, except inside a LayoutControl, which sets the label's bounds.</summary>
		public LabelAutoSizeMode RealAutoSizeMode
		{
			get
			{
				if (autoSizeMode != LabelAutoSizeMode.Default) return autoSizeMode;
				for (Control p = Parent; p != null; p = p.Parent) if (p is DevExpress.XtraLayout.LayoutControl) return LabelAutoSizeMode.None;
				return LabelAutoSizeMode.Horizontal;
			}
		}
		public ImageAlignToText ImageAlignToText { get { return imageAlignToText; } set { imageAlignToText = value; UpdateSize(); } }
		public int IndentBetweenImageAndText { get; set; } = 3;
		public Color LineColor { get; set; }
		public LineLocation LineLocation { get; set; }
		public LabelLineOrientation LineOrientation { get; set; }
		public DashStyle LineStyle { get; set; }
		public bool LineVisible { get { return lineVisible; } set { lineVisible = value; Invalidate(); } }
		public bool ShowLineShadow { get; set; }
		public bool AutoEllipsis { get; set; }
		public bool UseMnemonic { get; set; } = true;
		public Image Image { get { return Appearance.Image; } set { Appearance.Image = value; } }
		public object ImageList { get; set; }
		public int ImageIndex { get; set; } = -1;
		public new BaseStyleControlViewInfo ViewInfo { get { return base.ViewInfo; } }

		/// <summary>The text as shown: HTML tags are dropped when AllowHtmlString is set.</summary>
		protected string DisplayText
		{
			get
			{
				string t = Text ?? string.Empty;
				return allowHtmlString ? Regex.Replace(t.Replace("<br>", "\n"), "<[^>]*>", string.Empty) : t;
			}
		}

		TextFormatFlags Flags
		{
			get
			{
				TextOptions o = Appearance.TextOptions;
				TextFormatFlags f = TextFormatFlags.Default;
				if (o.HAlignment == HorzAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
				else if (o.HAlignment == HorzAlignment.Far) f |= TextFormatFlags.Right;
				if (o.VAlignment == VertAlignment.Center) f |= TextFormatFlags.VerticalCenter;
				else if (o.VAlignment == VertAlignment.Bottom) f |= TextFormatFlags.Bottom;
				if (o.WordWrap == WordWrap.Wrap || RealAutoSizeMode == LabelAutoSizeMode.Vertical) f |= TextFormatFlags.WordBreak;
				else if (o.WordWrap == WordWrap.NoWrap) f |= TextFormatFlags.SingleLine;
				if (AutoEllipsis || o.Trimming == Trimming.EllipsisCharacter) f |= TextFormatFlags.EndEllipsis;
				if (o.Trimming == Trimming.EllipsisPath) f |= TextFormatFlags.PathEllipsis;
				if (!UseMnemonic) f |= TextFormatFlags.NoPrefix;
				return f;
			}
		}

		Image ShownImage
		{
			get
			{
				if (Appearance.Image != null) return Appearance.Image;
				ImageList list = ImageList as ImageList;
				ImageCollection coll = ImageList as ImageCollection;
				if (list != null && ImageIndex >= 0 && ImageIndex < list.Images.Count) return list.Images[ImageIndex];
				if (coll != null && ImageIndex >= 0) return coll.Images[ImageIndex];
				return null;
			}
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			Image img = ShownImage;
			int imgW = img != null && imageAlignToText != ImageAlignToText.None ? img.Width + IndentBetweenImageAndText : 0;
			Size text = RealAutoSizeMode == LabelAutoSizeMode.Vertical
				? TextRenderer.MeasureText(DisplayText, Font, new Size(Math.Max(1, Width - imgW - Padding.Horizontal), int.MaxValue), Flags)
				: TextRenderer.MeasureText(DisplayText, Font, Size.Empty, Flags & ~TextFormatFlags.WordBreak);
			int h = Math.Max(text.Height, img != null ? img.Height : 0);
			return new Size(text.Width + imgW + Padding.Horizontal, h + Padding.Vertical);
		}

		/// <summary>Fits the size to the text as AutoSizeMode asks.</summary>
		protected void UpdateSize()
		{
			Invalidate();
			if (!IsHandleCreated && Parent == null && Text == string.Empty) return;
			LabelAutoSizeMode m = RealAutoSizeMode;
			if (m == LabelAutoSizeMode.None) return;
			Size p = GetPreferredSize(Size.Empty);
			if (m == LabelAutoSizeMode.Horizontal) Size = p;
			else if (m == LabelAutoSizeMode.Vertical) Height = p.Height;
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); UpdateSize(); }
		protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); UpdateSize(); }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdateSize(); }
		protected override void OnAppearanceChanged() { base.OnAppearanceChanged(); UpdateSize(); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
			Image img = ShownImage;
			if (img != null)
			{
				bool right = imageAlignToText >= ImageAlignToText.RightTop && imageAlignToText <= ImageAlignToText.RightBottom;
				if (imageAlignToText == ImageAlignToText.None)
					e.Graphics.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
				else
				{
					int y = imageAlignToText == ImageAlignToText.LeftTop || imageAlignToText == ImageAlignToText.RightTop ? r.Y : r.Y + (r.Height - img.Height) / 2;
					e.Graphics.DrawImage(img, right ? r.Right - img.Width : r.X, y, img.Width, img.Height);
					if (!right) r.X += img.Width + IndentBetweenImageAndText;
					r.Width -= img.Width + IndentBetweenImageAndText;
				}
			}
			Color fore = Enabled ? (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : ForeColor) : SystemColors.GrayText;
			TextRenderer.DrawText(e.Graphics, DisplayText, Appearance.Options.UseFont ? Appearance.Font : Font, r, fore, Flags);
			// This stub draws the line only when the label has no text. DevExpress also draws it
			// beside the text, which is why LineLocation and ShowLineShadow exist; the stub never
			// reads either of them.
			if (lineVisible && string.IsNullOrEmpty(Text))
			{
				using (Pen p = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor) { DashStyle = LineStyle })
				{
					if (LineOrientation == LabelLineOrientation.Vertical) e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
					else e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
				}
			}
		}
	}

	/// <summary>A button: a WinForms Button inside; Click, DialogResult and the default/cancel roles pass through.</summary>
	public class SimpleButton : BaseStyleControl, IButtonControl
	{
		readonly Button button;
		ImageLocation imageLocation;

		public SimpleButton()
		{
			button = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true, TextImageRelation = TextImageRelation.ImageBeforeText };
			button.Click += (s, e) => OnClick(e);
			button.MouseDown += (s, e) => OnMouseDown(e);
			button.MouseUp += (s, e) => OnMouseUp(e);
			button.MouseEnter += (s, e) => OnMouseEnter(e);
			button.MouseLeave += (s, e) => OnMouseLeave(e);
			button.KeyDown += (s, e) => OnKeyDown(e);
			Controls.Add(button);
			SetStyle(ControlStyles.Selectable, true);
		}

		protected override Size DefaultSize { get { return new Size(75, 23); } }
		protected Button InnerButton { get { return button; } }

		public override string Text { get { return base.Text; } set { base.Text = value; if (button != null) button.Text = value; } }
		public Image Image { get { return button.Image; } set { button.Image = value; } }
		/// <summary>
		/// SimpleButton never reads ImageList or ImageIndex, so only Image or Appearance.Image is
		/// shown. DevExpress shows the image at ImageIndex in ImageList.
		/// </summary>
		public object ImageList { get; set; }
		public int ImageIndex { get; set; } = -1;
		public DefaultBoolean ShowFocusRectangle { get; set; }
		public bool AllowFocus { get { return button.TabStop; } set { button.TabStop = value; } }
		public bool AutoWidthInLayoutControl { get; set; }
		/// <summary>
		/// ShowFocusRectangle and AllowHtmlDraw are stored but never read: the inner Button draws
		/// its own focus cue and shows tags as plain text, unlike DevExpress, where AllowHtmlDraw
		/// renders HTML formatting.
		/// </summary>
		public bool AllowHtmlDraw { get; set; }
		public DialogResult DialogResult { get { return button.DialogResult; } set { button.DialogResult = value; } }
		public new BaseStyleControlViewInfo ViewInfo { get { return base.ViewInfo; } }

		public ImageLocation ImageLocation
		{
			get { return imageLocation; }
			set
			{
				imageLocation = value;
				switch (value)
				{
					case ImageLocation.MiddleCenter: button.TextImageRelation = TextImageRelation.Overlay; button.ImageAlign = ContentAlignment.MiddleCenter; break;
					case ImageLocation.MiddleRight: button.TextImageRelation = TextImageRelation.TextBeforeImage; break;
					case ImageLocation.TopCenter: button.TextImageRelation = TextImageRelation.ImageAboveText; break;
					case ImageLocation.BottomCenter: button.TextImageRelation = TextImageRelation.TextAboveImage; break;
					default: button.TextImageRelation = TextImageRelation.ImageBeforeText; break;
				}
			}
		}

		protected override void OnAppearanceChanged()
		{
			base.OnAppearanceChanged();
			if (Appearance.Image != null) button.Image = Appearance.Image;
			if (Appearance.Options.UseFont) button.Font = Appearance.Font;
			if (Appearance.Options.UseForeColor) button.ForeColor = Appearance.ForeColor;
		}

		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); button.Focus(); }

		public void NotifyDefault(bool value) { button.NotifyDefault(value); }
		public void PerformClick() { if (CanSelect || Enabled) button.PerformClick(); }
	}

	/// <summary>A button that shows its DropDownControl under itself (on click, or on the arrow part).</summary>
	public class DropDownButton : SimpleButton
	{
		public DropDownButton() { InnerButton.TextImageRelation = TextImageRelation.ImageBeforeText; }

		public object DropDownControl { get; set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
		public bool ActAsDropDown { get; set; }
		/// <summary>
		/// ShowArrowButton is never read in this stub, so the arrow character is always added to
		/// the text. In DevExpress, setting it to false hides the arrow part.
		/// </summary>
		public bool ShowArrowButton { get; set; } = true;
		public IDXMenuManager MenuManager { get; set; }
		public event EventHandler ArrowButtonClick;

		/// <summary>
		/// The arrow is a character appended to the inner button's text, while Text itself still
		/// returns the plain value. DevExpress draws the arrow as a separate part and leaves the
		/// text unchanged.
		/// </summary>
		public override string Text { get { return base.Text; } set { base.Text = value; if (InnerButton != null) InnerButton.Text = (value ?? string.Empty) + "  \u25BE"; } }

		protected override void OnClick(EventArgs e)
		{
			Point p = InnerButton.PointToClient(Cursor.Position);
			// The split-button arrow area is taken as the rightmost 18 pixels of the button. With
			// any other arrow style, every click counts as on the arrow and opens the drop-down.
			bool onArrow = DropDownArrowStyle != DropDownArrowStyle.SplitButton || p.X > Width - 18;
			if (ActAsDropDown || onArrow) { if (ArrowButtonClick != null) ArrowButtonClick(this, EventArgs.Empty); ShowDropDown(); }
			if (!ActAsDropDown) base.OnClick(e);
		}

		public void ShowDropDown()
		{
			Point pos = new Point(0, Height);
			IDXDropDownControl dd = DropDownControl as IDXDropDownControl;
			ContextMenuStrip strip = DropDownControl as ContextMenuStrip;
			DXPopupMenu menu = DropDownControl as DXPopupMenu;
			if (dd != null) dd.Show(MenuManager, this, pos);
			else if (strip != null) strip.Show(this, pos);
			else if (menu != null) menu.ShowPopup(this, pos);
		}

		public void HideDropDown() { IDXDropDownControl dd = DropDownControl as IDXDropDownControl; if (dd != null) dd.Hide(); }
	}
}
