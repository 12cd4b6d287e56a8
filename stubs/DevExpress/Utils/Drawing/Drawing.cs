// Stand-in for DevExpress.Utils.Drawing (object painters, info args, GraphicsCache): painters are not run by the
// stand-in controls; these classes only carry the data the code reads and the virtuals it overrides.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
	public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
	public enum ImageLayoutMode { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }

	public interface IPanelControlOwner
	{
	}

	/// <summary>Painting helpers reached through GraphicsCache.Paint.</summary>
	public class XPaint
	{
		public virtual void DrawImage(GraphicsCache cache, object images, int index, Rectangle bounds, bool enabled)
		{
			Image img = null;
			ImageList list = images as ImageList;
			ImageCollection coll = images as ImageCollection;
			if (list != null && index >= 0 && index < list.Images.Count) img = list.Images[index];
			else if (coll != null) img = coll.Images[index];
			// The enabled argument is ignored, so disabled images draw in full colour, whereas
			// DevExpress draws them greyed.
			if (img != null) cache.Graphics.DrawImage(img, bounds);
		}

		public virtual void FillRectangle(Graphics g, Brush brush, Rectangle r) { g.FillRectangle(brush, r); }
	}

	public class GraphicsCache : IDisposable
	{
		static readonly XPaint paint = new XPaint();
		readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

		public GraphicsCache(Graphics g) { Graphics = g; }
		public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }

		public Graphics Graphics { get; set; }
		public XPaint Paint { get { return paint; } }

		public SolidBrush GetSolidBrush(Color color)
		{
			SolidBrush b;
			if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color);
			return b;
		}

		/// <summary>
		/// Each call returns a new Font that the cache neither keeps nor disposes; DevExpress's
		/// GraphicsCache hands out cached fonts that it owns.
		/// </summary>
		public Font GetFont(Font font, FontStyle style) { return new Font(font, style); }
		public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
		public void FillRectangle(Color color, Rectangle r) { Graphics.FillRectangle(GetSolidBrush(color), r); }
		public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat format) { Graphics.DrawString(text, font, brush, r, format); }

		public void Dispose()
		{
			foreach (SolidBrush b in brushes.Values) b.Dispose();
			brushes.Clear();
		}
	}

	public class GraphicsInfoArgs
	{
		public GraphicsInfoArgs() { }
		public GraphicsInfoArgs(GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
		public GraphicsCache Cache { get; set; }
		public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
		public Rectangle Bounds { get; set; }
		public XPaint Paint { get { return Cache == null ? null : Cache.Paint; } }
	}

	public class ObjectInfoArgs
	{
		public ObjectInfoArgs() { }
		public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
		public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) { Cache = cache; Bounds = bounds; State = state; }
		public GraphicsCache Cache { get; set; }
		public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
		public Rectangle Bounds { get; set; }
		public ObjectState State { get; set; }
		public virtual void OffsetContent(int x, int y) { }
	}

	public class StyleObjectInfoArgs : ObjectInfoArgs
	{
		AppearanceObject appearance = new AppearanceObject();
		public StyleObjectInfoArgs() { }
		public StyleObjectInfoArgs(GraphicsCache cache) : base(cache) { }
		public StyleObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) : base(cache) { Bounds = bounds; if (appearance != null) this.appearance = appearance; }
		public AppearanceObject Appearance { get { return appearance; } set { appearance = value ?? new AppearanceObject(); } }
		public virtual void SetAppearance(AppearanceObject appearance) { Appearance = appearance; }
	}

	public class GroupObjectInfoArgs : StyleObjectInfoArgs
	{
		public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
		public bool ShowCaption { get; set; }
		public string Caption { get; set; }
		public Rectangle ControlClientBounds { get; set; }
		public Rectangle CaptionBounds { get; set; }
		public Locations CaptionLocation { get; set; }
		public AppearanceObject AppearanceCaption { get; set; } = new AppearanceObject();
	}

	/// <summary>Base of the painters: DrawObject is virtual; nothing calls it unless own code does.</summary>
	public class ObjectPainter
	{
		public virtual void DrawObject(ObjectInfoArgs e) { }
		public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return e.Bounds; }
		public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
		public virtual Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) { return client; }
		public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
		{
			e.Cache = cache;
			painter.DrawObject(e);
		}
	}

	public class StyleObjectPainter : ObjectPainter
	{
		public virtual AppearanceDefault DefaultAppearance { get { return new AppearanceDefault(); } }
		public virtual Brush GetForeBrush(ObjectInfoArgs e)
		{
			StyleObjectInfoArgs s = e as StyleObjectInfoArgs;
			return e.Cache.GetSolidBrush(s == null ? SystemColors.ControlText : s.Appearance.GetForeColor());
		}
	}
}
