// Stand-in for DevExpress.Utils.Text (StringInfo, StringPainter): plain text drawing.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils.Text
{
	public class StringInfo
	{
		public Rectangle Bounds { get; set; }
		public string Text { get; set; }
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public StringFormat Format { get; set; }
	}

	public class StringPainter
	{
		static readonly StringPainter defaultPainter = new StringPainter();
		public static StringPainter Default { get { return defaultPainter; } }

		public void DrawString(GraphicsCache cache, StringInfo info)
		{
			if (info == null || string.IsNullOrEmpty(info.Text)) return;
			// Text is drawn as plain characters in this stub, whereas the library's painter can
			// lay out HTML-like formatting tags.
			cache.Graphics.DrawString(info.Text, info.Font ?? AppearanceObject.DefaultFont, cache.GetSolidBrush(info.ForeColor.IsEmpty ? SystemColors.ControlText : info.ForeColor), info.Bounds, info.Format);
		}

		public void UpdateLocation(StringInfo info, Point location)
		{
			if (info != null) info.Bounds = new Rectangle(location, info.Bounds.Size);
		}

		public void UpdateLocation(StringInfo info, Rectangle bounds)
		{
			if (info != null) info.Bounds = new Rectangle(bounds.Location, info.Bounds.Size);
		}
	}
}
