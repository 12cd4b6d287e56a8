/*
 * Painter for the password editor that colors parts of it by the Zxcvbn score of the current
 * value, computing the score again on each paint. It draws the border and, unless the view info's
 * DoNotPaintLine is set, a thin strength line along the top. A button tagged "Text" is painted as
 * a block filled with the score's color, with its caption in white.
 */
using System.Drawing;
using App.Dialogs;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using CytaTro.Utils;

namespace App.Web.Pages
{
    internal class PasswordStrengthPainter : ButtonEditPainter
    {
        public PasswordStrengthPainter()
        {
        }

        protected override void DrawBorderAndLine(ControlGraphicsInfoArgs info)
        {
            // Calls DrawBorder rather than the base DrawBorderAndLine, so the only line drawn is
            // the strength line.
            base.DrawBorder(info);
            PasswordStrengthViewInfo viewInfo = info.ViewInfo as PasswordStrengthViewInfo;
            if (viewInfo != null && !viewInfo.DoNotPaintLine)
            {
                DrawStrengthLine(info);
            }
        }

        protected override void DrawButton(ButtonEditViewInfo viewInfo, EditorButtonObjectInfoArgs info)
        {
            if (info.Button.Tag != null && info.Button.Tag.ToString() == "Text")
            {
                // A null value is scored as an empty string. The score indexes StrengthLevelColors
                // to pick the fill color.
                Zxcvbn.Result result = Zxcvbn.Zxcvbn.MatchPassword(viewInfo.EditValue == null ? string.Empty : viewInfo.EditValue.ToString(), null);
                StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                SolidBrush brush = new SolidBrush(gallelia.DradaVik.StringExtensions.ToColor(JalmeTix.StrengthLevelColors[result.Score]));
                info.Graphics.FillRectangle(brush, info.Bounds);
                // The text rectangle is moved down 1 pixel within the button.
                Rectangle textBounds = new Rectangle(info.Bounds.X, info.Bounds.Y + 1, info.Bounds.Width, info.Bounds.Height);
                // The caption uses the bold variant of the button's font, 2 units smaller.
                info.Graphics.DrawString(info.Button.Caption, FontHelper.GetFontWithSize(FontHelper.GetBoldFont(info.Button.Appearance.Font), info.Button.Appearance.Font.Size - 2f), Brushes.White, textBounds, format);
                return;
            }
            base.DrawButton(viewInfo, info);
        }

        private void DrawStrengthLine(ControlGraphicsInfoArgs info)
        {
            ButtonEditViewInfo viewInfo = info.ViewInfo as ButtonEditViewInfo;
            if (viewInfo == null)
            {
                return;
            }
            // With no value there is nothing to score, so no line is drawn.
            if (viewInfo.EditValue == null)
            {
                return;
            }
            // The content rectangle is moved to (1,1), made 4 pixels wider and 2 pixels tall. For
            // example, a content area 100 wide gives a 104 by 2 bar.
            Rectangle lineBounds = viewInfo.ContentRect;
            lineBounds.X = 1;
            lineBounds.Y = 1;
            lineBounds.Width += 4;
            lineBounds.Height = 2;
            Zxcvbn.Result result = Zxcvbn.Zxcvbn.MatchPassword(viewInfo.EditValue.ToString(), null);
            SolidBrush brush = new SolidBrush(gallelia.DradaVik.StringExtensions.ToColor(JalmeTix.StrengthLevelColors[result.Score]));
            info.Paint.FillRectangle(info.Graphics, brush, lineBounds);
        }
    }
}
