// Stand-in for DevExpress.XtraBars.Ribbon.AppMenuFileLabel: a label that draws its glyph, caption and
// description, with a pin image at the right that toggles Checked when clicked.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
	public class AppMenuFileLabelHitInfo
	{
		public Point HitPoint { get; set; }
		public bool InCheck { get; set; }
	}

	public class AppMenuFileLabelViewInfo
	{
		public AppMenuFileLabelHitInfo HitInfo { get; set; } = new AppMenuFileLabelHitInfo();
	}

	public class AppMenuFileLabel : LabelControl
	{
		private const int PinWidth = 22;
		private bool isChecked;
		private string description = string.Empty;
		private Image glyph;
		private bool pinPressed;

		public AppMenuFileLabel()
		{
			ViewInfo = new AppMenuFileLabelViewInfo();
			Cursor = Cursors.Hand;
		}

		public new AppMenuFileLabelViewInfo ViewInfo { get; private set; }
		public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
		public Image SelectedImage { get; set; }
		public bool AutoHeight { get; set; }

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value)
				{
					return;
				}
				isChecked = value;
				Invalidate();
				CheckedChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public string Description
		{
			get { return description; }
			set { description = value ?? string.Empty; FitHeight(); Invalidate(); }
		}

		public Image Glyph
		{
			get { return glyph; }
			set { glyph = value; Invalidate(); }
		}

		public event EventHandler CheckedChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			FitHeight();
		}

		private void FitHeight()
		{
			if (AutoHeight)
			{
				Height = (Font.Height + 2) * (string.IsNullOrEmpty(description) ? 1 : 2) + 6;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			pinPressed = e.X >= Width - PinWidth;
			ViewInfo.HitInfo = new AppMenuFileLabelHitInfo { HitPoint = e.Location, InCheck = pinPressed };
			base.OnMouseDown(e);
		}

		protected override void OnClick(EventArgs e)
		{
			if (pinPressed)
			{
				pinPressed = false;
				Checked = !Checked;
				return;
			}
			base.OnClick(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			ViewInfo.HitInfo = new AppMenuFileLabelHitInfo();
			base.OnMouseLeave(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			var g = e.Graphics;
			g.Clear(ClientRectangle.Contains(PointToClient(Control.MousePosition)) ? SystemColors.ControlLight : BackColor);
			int x = 2;
			if (glyph != null)
			{
				g.DrawImage(glyph, x, (Height - glyph.Height) / 2, glyph.Width, glyph.Height);
				x += glyph.Width + 4;
			}
			var textBounds = new Rectangle(x, 2, Math.Max(Width - x - PinWidth, 1), Font.Height + 2);
			TextRenderer.DrawText(g, Text, Font, textBounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			if (!string.IsNullOrEmpty(description))
			{
				// Only ForeColor is read from AppearanceDescription in this stub, and the
				// description is drawn in the label's own Font, unlike DevExpress, which also
				// applies that appearance's font.
				var color = AppearanceDescription.Options.UseForeColor ? AppearanceDescription.ForeColor : SystemColors.GrayText;
				textBounds.Offset(0, Font.Height + 2);
				TextRenderer.DrawText(g, description, Font, textBounds, color, TextFormatFlags.Left | TextFormatFlags.PathEllipsis);
			}
			var pin = isChecked ? SelectedImage : Image;
			if (pin != null)
			{
				g.DrawImage(pin, Width - PinWidth + (PinWidth - pin.Width) / 2, (Height - pin.Height) / 2, pin.Width, pin.Height);
			}
		}
	}
}
