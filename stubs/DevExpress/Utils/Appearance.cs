// Stand-in for DevExpress.Utils appearance types (AppearanceObject, AppearanceOptions, TextOptions and the shared enums):
// plain properties; a control that owns an AppearanceObject applies its colours and font when they change.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
	public enum Locations { Default, Left, Right, Top, Bottom }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseImage { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
		public Trimming Trimming { get; set; }
		public HKeyPrefix HotkeyPrefix { get; set; }

		public StringFormat GetStringFormat() { return GetStringFormat(null); }

		public StringFormat GetStringFormat(TextOptions defaultOptions)
		{
			TextOptions o = defaultOptions ?? this;
			HorzAlignment h = HAlignment != HorzAlignment.Default ? HAlignment : o.HAlignment;
			VertAlignment v = VAlignment != VertAlignment.Default ? VAlignment : o.VAlignment;
			StringFormat sf = new StringFormat();
			sf.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
			sf.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
			if ((WordWrap != WordWrap.Default ? WordWrap : o.WordWrap) == WordWrap.NoWrap)
				sf.FormatFlags |= StringFormatFlags.NoWrap;
			// Only EllipsisCharacter and EllipsisPath set a trimming here, and HotkeyPrefix is
			// never read; DevExpress maps every trimming and hotkey prefix value.
			if ((Trimming != Trimming.Default ? Trimming : o.Trimming) == Trimming.EllipsisCharacter)
				sf.Trimming = StringTrimming.EllipsisCharacter;
			else if (Trimming == Trimming.EllipsisPath)
				sf.Trimming = StringTrimming.EllipsisPath;
			return sf;
		}
	}

	public enum HKeyPrefix { Default, None, Show, Hide }

	public class AppearanceObject : IDisposable
	{
		static Font defaultFont;
		Font font;
		Color foreColor, backColor;
		Image image;

		public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }

		public static Font DefaultFont
		{
			get { return defaultFont ?? System.Windows.Forms.Control.DefaultFont; }
			set { defaultFont = value; }
		}

		public event EventHandler Changed;

		public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
		public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
		public int FontHeight { get { return Font.Height; } }
		public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }
		public ContentAlignment ImageAlign { get; set; }
		public LinearGradientMode GradientMode { get; set; }
		public AppearanceOptions Options { get; private set; }
		public TextOptions TextOptions { get; private set; }
		public string Name { get; set; }

		public Font GetFont() { return Font; }
		public Color GetForeColor() { return foreColor.IsEmpty ? SystemColors.ControlText : foreColor; }
		public Color GetBackColor() { return backColor; }
		public TextOptions GetTextOptions() { return TextOptions; }
		public StringFormat GetStringFormat() { return TextOptions.GetStringFormat(); }
		public StringFormat GetStringFormat(TextOptions defaultOptions) { return TextOptions.GetStringFormat(defaultOptions); }

		public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush, StringFormat format)
		{
			cache.Graphics.DrawString(text, GetFont(), foreBrush, bounds, format);
		}

		public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
		{
			using (Brush b = new SolidBrush(GetForeColor()))
				cache.Graphics.DrawString(text, GetFont(), b, bounds, GetStringFormat());
		}

		public virtual void Assign(AppearanceObject source)
		{
			if (source == null) return;
			// Options, TextOptions and the Use flags are not copied, while DevExpress's Assign
			// copies them as well.
			font = source.font; foreColor = source.foreColor; backColor = source.backColor; image = source.image;
			BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
			OnChanged();
		}

		/// <summary>
		/// TextOptions, BackColor2 and BorderColor survive Reset here; DevExpress resets them too.
		/// </summary>
		public virtual void Reset() { font = null; foreColor = backColor = Color.Empty; image = null; Options = new AppearanceOptions(); OnChanged(); }

		/// <summary>Applies the set colours and font to a WinForms control.</summary>
		public void ApplyTo(System.Windows.Forms.Control control)
		{
			if (control == null) return;
			// A transparent ForeColor (designer default on some pages) would hide the text of every child control.
			if (!foreColor.IsEmpty && foreColor.A != 0) control.ForeColor = foreColor;
			if (!backColor.IsEmpty && backColor.A == 255) control.BackColor = backColor;
			if (font != null) control.Font = font;
		}

		protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

		public void Dispose() { }

	}

	public class SerializableAppearanceObject : AppearanceObject
	{
	}

	public class AppearanceDefault
	{
		public AppearanceDefault() { }
		public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Font Font { get; set; }
	}

	public class FormatInfo
	{
		public string FormatString { get; set; }
		public FormatType FormatType { get; set; }
		public IFormatProvider Format { get; set; }

		public string GetDisplayText(object value)
		{
			if (value == null) return string.Empty;
			IFormattable f = value as IFormattable;
			// FormatType is ignored and FormatString goes straight to IFormattable.ToString, so a
			// composite pattern such as {0:n2}, which DevExpress accepts, is not applied as one.
			return f != null && !string.IsNullOrEmpty(FormatString) ? f.ToString(FormatString, Format) : value.ToString();
		}
	}
}
