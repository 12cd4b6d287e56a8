/*
 * Paints a skinned editor button by laying out its glyph image, an optional drop-down arrow and
 * its caption inside the client rectangle, then drawing them in that order. DrawObject measures
 * the parts and carves the arrow off the right edge. It then either passes the image and caption
 * rectangles to ArrangeImageAndText, which picks an Arrange helper by the button's ImageLocation,
 * or aligns the caption alone. The helpers change both rectangles in place through ref parameters.
 * ImageToTextDistance, set by the code that creates the painter, widens the arrow gap and shifts
 * the caption right before it is drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;

namespace App.ButtonPainting
{
    /// <summary>
    /// Extends the skin editor button painter so the gap between image, arrow and caption can be
    /// set per painter instance.
    /// </summary>
    internal class SkinButtonPainter : SkinEditorButtonPainter
    {
        public SkinButtonPainter(ISkinProvider provider)
            : base(provider)
        {
        }

        /// <summary>
        /// Expects e to be an EditorButtonObjectInfoArgs; all button state below is read from that
        /// cast.
        /// </summary>
        protected override void DrawObject(ObjectInfoArgs e)
        {
            EditorButtonObjectInfoArgs buttonArgs = e as EditorButtonObjectInfoArgs;
            StringInfo stringInfo = CalcHtmlStringInfo(buttonArgs);
            Rectangle objectClientRectangle = GetObjectClientRectangle(e);
            Brush foreBrush = GetForeBrush(buttonArgs);
            Size kindSize = CalcKindSize(buttonArgs);
            Size dropDownArrowSize = CalcDropDownArrowSize(buttonArgs);
            Size kindSizeCore = CalcKindSizeCore(buttonArgs);
            CanDrawCaption(buttonArgs);
            if (buttonArgs.AllowHtmlDraw)
            {
                stringInfo = CalcHtmlStringInfo(buttonArgs);
            }

            // The kind image is shown only when a kind size was measured, and for Glyph buttons
            // only when an image actually exists.
            bool showKindImage = !kindSize.IsEmpty && (buttonArgs.Button.Kind != ButtonPredefines.Glyph || buttonArgs.IsImageExists);
            Rectangle captionBounds = Rectangle.Empty;
            // The image starts at the left of the client area, vertically centered: for a
            // 24-pixel-high area and a 16-pixel image, Y is offset by (24 - 16) / 2 = 4.
            Rectangle imageBounds = new Rectangle(objectClientRectangle.X, objectClientRectangle.Y + (objectClientRectangle.Height - kindSize.Height) / 2, kindSize.Width, kindSize.Height);
            Rectangle arrowBounds = Rectangle.Empty;
            // Reserving the arrow first shrinks objectClientRectangle, so the image and caption
            // layout below only uses the space that remains.
            if (!dropDownArrowSize.IsEmpty)
            {
                arrowBounds = CalcDropDownArrowBounds(ref objectClientRectangle, dropDownArrowSize);
            }

            // The caption starts as the whole remaining area; the layout step then narrows or
            // moves it.
            captionBounds = objectClientRectangle;
            if (showKindImage)
            {
                SkinButtonPainter.ArrangeImageAndText(TextGlyphIndent, buttonArgs, objectClientRectangle, kindSize, ref captionBounds, ref imageBounds, stringInfo.Bounds.Width);
            }
            else
            {
                AlignCaptionBounds(buttonArgs, ref captionBounds);
            }

            if (!IsTextOnlyDrawing && showKindImage)
            {
                DrawKindImage(buttonArgs, imageBounds);
            }

            if (!dropDownArrowSize.IsEmpty)
            {
                DrawDropDownArrow(buttonArgs, arrowBounds);
            }

            // The caption is shifted right by ImageToTextDistance in every layout, including
            // vertical ones and buttons without an image, while its width stays the same.
            if (!captionBounds.IsEmpty)
            {
                captionBounds.X += ImageToTextDistance;
                DrawCaptionText(buttonArgs, stringInfo, foreBrush, captionBounds);
            }
        }

        /// <summary>
        /// Places the arrow one pixel in from the right edge, vertically centered, and takes its
        /// width plus ImageToTextDistance off the caller's rectangle. Example: bounds X=0 width
        /// 100, arrow 8 wide, distance 3 gives arrow X = 100 - 8 - 1 = 91 and leaves a width of 89.
        /// </summary>
        private Rectangle CalcDropDownArrowBounds(ref Rectangle bounds, Size arrowSize)
        {
            Rectangle result = new Rectangle(bounds.Right - arrowSize.Width - 1, bounds.Y + (bounds.Height - arrowSize.Height) / 2, arrowSize.Width, arrowSize.Height);
            bounds.Width -= result.Width + ImageToTextDistance;
            return result;
        }

        /// <summary>
        /// Sets the hotkey prefix from ShowHotKeyPrefix only for this draw and restores the
        /// previous value at the end, so the format obtained from the appearance is left as it was
        /// found.
        /// </summary>
        private void DrawCaptionText(EditorButtonObjectInfoArgs buttonArgs, StringInfo stringInfo, Brush brush, Rectangle bounds)
        {
            StringFormat sf = buttonArgs.Appearance.GetStringFormat();
            HotkeyPrefix hotkeyPrefix = sf.HotkeyPrefix;
            sf.HotkeyPrefix = (buttonArgs.ShowHotKeyPrefix ? HotkeyPrefix.Show : HotkeyPrefix.Hide);
            // HTML captions are moved to the final bounds and drawn by the string painter; without
            // HTML or measured string info, Button.Caption is drawn with the appearance font and
            // fore brush.
            if (buttonArgs.AllowHtmlDraw && stringInfo != null)
            {
                StringPainter.Default.UpdateLocation(stringInfo, bounds);
                StringPainter.Default.DrawString(buttonArgs.Cache, stringInfo);
            }
            else
            {
                ButtonPainter.DrawCaption(buttonArgs, buttonArgs.Button.Caption, buttonArgs.Appearance.Font, brush, bounds, sf);
            }

            sf.HotkeyPrefix = hotkeyPrefix;
        }

        /// <summary>
        /// Used when no kind image is shown. If the button has an Image, the caption is narrowed to
        /// its measured width, centered for Default or MiddleCenter and flush right for
        /// MiddleRight; otherwise the full area stays. Example: area X=0 width 100, caption 40
        /// wide, centered, gives X=30 width 40.
        /// </summary>
        private void AlignCaptionBounds(EditorButtonObjectInfoArgs buttonArgs, ref Rectangle bounds)
        {
            Size size = CalcCaptionSize(buttonArgs);
            if (buttonArgs.Button.Image != null)
            {
                switch (buttonArgs.Button.ImageLocation)
                {
                    case ImageLocation.Default:
                    case ImageLocation.MiddleCenter:
                        bounds.X += (bounds.Width - size.Width) / 2;
                        bounds.Width = size.Width;
                        break;

                    case ImageLocation.MiddleRight:
                        bounds.X = bounds.Right - size.Width;
                        bounds.Width = size.Width;
                        break;
                }
            }
        }

        /// <summary>
        /// Locations not listed leave both rectangles unchanged; textWidth only affects the
        /// centered layout.
        /// </summary>
        private static void ArrangeImageAndText(int indent, EditorButtonObjectInfoArgs buttonArgs, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds, int textWidth = 0)
        {
            switch (buttonArgs.Button.ImageLocation)
            {
                case ImageLocation.MiddleLeft:
                case ImageLocation.Default:
                    SkinButtonPainter.ArrangeImageLeft(indent, bounds, imageSize, ref textBounds, imageBounds);
                    return;

                case ImageLocation.MiddleCenter:
                    SkinButtonPainter.ArrangeImageCenter(indent, bounds, imageSize, ref textBounds, ref imageBounds, textWidth);
                    return;

                case ImageLocation.MiddleRight:
                    SkinButtonPainter.ArrangeImageRight(indent, bounds, imageSize, ref textBounds, ref imageBounds);
                    return;

                case ImageLocation.TopCenter:
                    SkinButtonPainter.ArrangeImageTopCenter(indent, bounds, imageSize, ref textBounds, ref imageBounds);
                    return;

                case ImageLocation.TopLeft:
                    SkinButtonPainter.ArrangeImageTopLeft(indent, bounds, imageSize, ref textBounds, ref imageBounds);
                    return;

                case ImageLocation.TopRight:
                    SkinButtonPainter.ArrangeImageTopRight(indent, bounds, imageSize, ref textBounds, ref imageBounds);
                    return;

                case ImageLocation.BottomCenter:
                    SkinButtonPainter.ArrangeImageBottomCenter(indent, bounds, imageSize, ref textBounds, ref imageBounds);
                    return;

                case ImageLocation.BottomLeft:
                    SkinButtonPainter.ArrangeImageBottomLeft(indent, bounds, imageSize, ref textBounds, ref imageBounds);
                    return;

                case ImageLocation.BottomRight:
                    SkinButtonPainter.ArrangeImageBottomRight(indent, bounds, imageSize, ref textBounds, ref imageBounds);
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Image flush right; the caption keeps the left edge and loses the image width plus
        /// indent.
        /// </summary>
        private static void ArrangeImageRight(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds)
        {
            imageBounds.X = bounds.Right - imageBounds.Width;
            textBounds.X = bounds.X;
            textBounds.Width = bounds.Width - imageSize.Width - indent;
        }

        /// <summary>
        /// imageBounds is passed by value and only read: the image keeps the left-edge position set
        /// in DrawObject, and the caption starts indent pixels after it. Example: image at X=0
        /// width 16, indent 4 gives caption X=20.
        /// </summary>
        private static void ArrangeImageLeft(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, Rectangle imageBounds)
        {
            textBounds.Width = bounds.Width - imageSize.Width - indent;
            textBounds.X = imageBounds.Right + indent;
        }

        /// <summary>
        /// The caption X is taken from the image position before the image moves. The image is
        /// centered, then moved left by half the caption width so both sit near the middle.
        /// Example: area X=0 width 100, image 16, text 40 gives image X = (100 - 16) / 2 - 20 = 22.
        /// </summary>
        private static void ArrangeImageCenter(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds, int textWidth)
        {
            textBounds.Width = bounds.Width - imageSize.Width - indent;
            textBounds.X = imageBounds.Right + indent;
            imageBounds.X = bounds.X + (bounds.Width - imageBounds.Width) / 2 - textWidth / 2;
        }

        /// <summary>
        /// Top layouts put the image indent pixels below the top and give the caption the lower
        /// part of the area. Example: height 60, image 16, indent 4 gives a caption 40 high at Y =
        /// bottom - 40. The image X stays at the left edge.
        /// </summary>
        private static void ArrangeImageTopLeft(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds)
        {
            textBounds.Height = bounds.Height - imageSize.Height - indent;
            textBounds.Y = bounds.Bottom - textBounds.Height;
            imageBounds.Y = bounds.Y + indent;
        }

        /// <summary>
        /// Same vertical split as the top-left layout, with the image flush right.
        /// </summary>
        private static void ArrangeImageTopRight(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds)
        {
            textBounds.Height = bounds.Height - imageSize.Height - indent;
            textBounds.Y = bounds.Bottom - textBounds.Height;
            imageBounds.Y = bounds.Y + indent;
            imageBounds.X = bounds.Right - imageBounds.Width;
        }

        /// <summary>
        /// Same vertical split, with the image centered horizontally.
        /// </summary>
        private static void ArrangeImageTopCenter(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds)
        {
            textBounds.Height = bounds.Height - imageSize.Height - indent;
            textBounds.Y = bounds.Bottom - textBounds.Height;
            imageBounds.Y = bounds.Y + indent;
            imageBounds.X = bounds.X + (bounds.Width - imageBounds.Width) / 2;
        }

        /// <summary>
        /// Bottom layouts keep the caption at the top of the area with reduced height and put the
        /// image indent pixels below the caption's bottom edge.
        /// </summary>
        private static void ArrangeImageBottomCenter(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds)
        {
            textBounds.Height = bounds.Height - imageSize.Height - indent;
            imageBounds.Y = textBounds.Bottom + indent;
            imageBounds.X = bounds.X + (bounds.Width - imageBounds.Width) / 2;
        }

        /// <summary>
        /// The image X stays where DrawObject placed it, at the left edge.
        /// </summary>
        private static void ArrangeImageBottomLeft(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds)
        {
            textBounds.Height = bounds.Height - imageSize.Height - indent;
            imageBounds.Y = textBounds.Bottom + indent;
        }

        /// <summary>
        /// Same split as the other bottom layouts, with the image flush right.
        /// </summary>
        private static void ArrangeImageBottomRight(int indent, Rectangle bounds, Size imageSize, ref Rectangle textBounds, ref Rectangle imageBounds)
        {
            textBounds.Height = bounds.Height - imageSize.Height - indent;
            imageBounds.X = bounds.Right - imageBounds.Width;
            imageBounds.Y = textBounds.Bottom + indent;
        }

        /// <summary>
        /// Gap in pixels between parts; it stays zero unless the creator sets it.
        /// </summary>
        private int imageToTextDistance;

        public int ImageToTextDistance
        {
            get
            {
                return imageToTextDistance;
            }
            set
            {
                imageToTextDistance = value;
            }
        }
    }
}
