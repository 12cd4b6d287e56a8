// Stand-in for DevExpress.XtraEditors.Drawing (editor painters and their info args): the stand-in editors are
// WinForms controls and do not run these painters; the virtuals are kept for the code that overrides them.
using System;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
	public class ControlGraphicsInfoArgs : GraphicsInfoArgs
	{
		public ControlGraphicsInfoArgs(BaseControlViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) : base(cache, bounds) { ViewInfo = viewInfo; }
		public BaseControlViewInfo ViewInfo { get; private set; }
	}

	public class EditorButtonObjectInfoArgs : StyleObjectInfoArgs
	{
		public EditorButtonObjectInfoArgs(EditorButton button, AppearanceObject appearance) : base(null, Rectangle.Empty, appearance) { Button = button; }
		public EditorButtonObjectInfoArgs(GraphicsCache cache, EditorButton button, AppearanceObject appearance) : this(button, appearance) { Cache = cache; }
		public EditorButton Button { get; private set; }
		public bool AllowHtmlDraw { get; set; }
		public bool ShowHotKeyPrefix { get; set; }
		public bool IsImageExists { get { return Button != null && Button.Image != null; } }
		public Image Image { get { return Button == null ? null : Button.Image; } }
	}

	public class BaseControlPainter
	{
		public virtual void Draw(ControlGraphicsInfoArgs info) { }
	}

	public class BaseEditPainter : BaseControlPainter
	{
		protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
		protected virtual void DrawBorder(ControlGraphicsInfoArgs info) { }
	}

	public class TextEditPainter : BaseEditPainter
	{
		protected override void DrawContent(ControlGraphicsInfoArgs info) { }
	}

	public class ButtonEditPainter : TextEditPainter
	{
		protected virtual void DrawBorderAndLine(ControlGraphicsInfoArgs info) { DrawBorder(info); }
		protected virtual void DrawButton(ButtonEditViewInfo viewInfo, EditorButtonObjectInfoArgs info) { }
	}

	public class EditorButtonPainter : StyleObjectPainter
	{
		protected new virtual void DrawObject(ObjectInfoArgs e) { }
	}

	/// <summary>Draws a button caption (reached through SkinEditorButtonPainter.ButtonPainter).</summary>
	public class SkinButtonObjectPainter : ObjectPainter
	{
		public virtual void DrawCaption(ObjectInfoArgs e, string caption, Font font, Brush brush, Rectangle bounds, StringFormat format)
		{
			if (e.Graphics != null && !string.IsNullOrEmpty(caption)) e.Graphics.DrawString(caption, font, brush, bounds, format);
		}
	}

	public class SkinEditorButtonPainter : EditorButtonPainter
	{
		readonly SkinButtonObjectPainter buttonPainter = new SkinButtonObjectPainter();

		public SkinEditorButtonPainter(ISkinProvider provider) { Provider = provider; }

		public ISkinProvider Provider { get; private set; }
		public SkinButtonObjectPainter ButtonPainter { get { return buttonPainter; } }
		protected virtual bool IsTextOnlyDrawing { get { return false; } }
		protected virtual int TextGlyphIndent { get { return 3; } }

		/// <summary>
		/// This draws nothing, so a button drawn through this painter shows no skinned frame.
		/// DevExpress draws the skinned button background here.
		/// </summary>
		protected override void DrawObject(ObjectInfoArgs e) { }
		protected virtual Size CalcCaptionSize(EditorButtonObjectInfoArgs e)
		{
			if (e.Button == null || string.IsNullOrEmpty(e.Button.Caption)) return Size.Empty;
			return System.Windows.Forms.TextRenderer.MeasureText(e.Button.Caption, e.Appearance.GetFont());
		}
		protected virtual Size CalcDropDownArrowSize(EditorButtonObjectInfoArgs e) { return Size.Empty; }
		protected virtual StringInfo CalcHtmlStringInfo(EditorButtonObjectInfoArgs e) { return new StringInfo { Bounds = new Rectangle(Point.Empty, CalcCaptionSize(e)), Text = e.Button == null ? null : e.Button.Caption }; }
		protected virtual Size CalcKindSize(EditorButtonObjectInfoArgs e) { return CalcKindSizeCore(e); }
		/// <summary>
		/// Only the button's own Image is measured. A predefined Kind such as Ellipsis or Close
		/// with no Image gives Size.Empty, whereas DevExpress sizes the skin glyph for that kind.
		/// </summary>
		protected virtual Size CalcKindSizeCore(EditorButtonObjectInfoArgs e) { return e.IsImageExists ? e.Button.Image.Size : Size.Empty; }
		protected virtual bool CanDrawCaption(EditorButtonObjectInfoArgs e) { return e.Button != null && !string.IsNullOrEmpty(e.Button.Caption); }
		protected virtual void DrawDropDownArrow(EditorButtonObjectInfoArgs e, Rectangle bounds) { }
		protected virtual void DrawKindImage(EditorButtonObjectInfoArgs e, Rectangle bounds) { if (e.IsImageExists && e.Graphics != null) e.Graphics.DrawImage(e.Button.Image, bounds); }
	}
}
