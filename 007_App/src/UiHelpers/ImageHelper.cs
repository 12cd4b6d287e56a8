/*
 * Provides System.Drawing helpers for the UI: converting images to and from strings, making
 * recolored copies (faded, grayscale, disabled), resizing, changing a color's brightness, drawing
 * small color swatch icons and picking a display color. Each image transform draws the source
 * through a ColorMatrix or a scaled DrawImage into a new Bitmap and leaves the input untouched, so
 * the caller owns the returned image and should dispose it. Disabled images chain the grayscale
 * and opacity transforms. Swatch icons use the brightness helper to darken their border.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using gallelia.DradaVik.Events;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Import.Settings2;
using Resources;

namespace UiHelpers
{
    internal static class ImageHelper
    {
        /// <summary>
        /// PNG encoding keeps the alpha channel, so transparency survives the conversion. ToArray
        /// is read after Save so that the whole encoded buffer is converted, whatever the stream
        /// position.
        /// </summary>
        public static string ToBase64Png(this Image image)
        {
            string result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, ImageFormat.Png);
                result = Convert.ToBase64String(memoryStream.ToArray());
            }
            return result;
        }

        /// <summary>
        /// Returns null for null, empty or whitespace input, and does not log in that case. It also
        /// returns null when constructing the ThumbnailImage throws, and only that case writes an
        /// error log entry carrying the exception, so callers must handle null.
        /// </summary>
        public static ThumbnailImage CreateImageFromString(string imageData)
        {
            ThumbnailImage result;
            if (string.IsNullOrWhiteSpace(imageData))
            {
                result = null;
            }
            else
            {
                ThumbnailImage thumbnailImage;
                try
                {
                    thumbnailImage = new ThumbnailImage(imageData);
                }
                catch (Exception ex)
                {
                    // The placeholders put the translated description first, then a colon, then
                    // the exception message.
                    EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "{1}: {0}".FormatWith(new object[]
                    {
                        ex.Message,
                        Localizer.Translate("Couldn't convert image")
                    }), string.Empty, ex);
                    thumbnailImage = null;
                }
                result = thumbnailImage;
            }
            return result;
        }

        /// <summary>
        /// Never returns null: whenever CreateImageFromString yields null, a new ThumbnailImage is
        /// built around the given fallback image.
        /// </summary>
        public static ThumbnailImage GetImageOrFallback(string imageData, Image fallbackImage)
        {
            ThumbnailImage thumbnailImage = CreateImageFromString(imageData);
            if (thumbnailImage == null)
            {
                thumbnailImage = new ThumbnailImage
                {
                    ImageObject = fallbackImage
                };
            }
            return thumbnailImage;
        }

        /// <summary>
        /// A new ColorMatrix is the identity, and only Matrix33, the alpha scale, is set, so colors
        /// stay as they are and each pixel's alpha is multiplied by opacity. For example, 0.6 turns
        /// a fully opaque pixel (255) into about 153. The new Bitmap has the default 32bpp ARGB
        /// format, so the reduced alpha is kept.
        /// </summary>
        public static Image SetOpacity(this Image image, float opacity)
        {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            ColorMatrix colorMatrix = new ColorMatrix();
            colorMatrix.Matrix33 = opacity;
            ImageAttributes imageAttributes = new ImageAttributes();
            // ColorAdjustType.Bitmap applies the matrix to bitmap drawing, which is the only
            // drawing done here.
            imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            graphics.DrawImage(image,
                new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Every output RGB channel receives the same weighted sum 0.3R + 0.59G + 0.11B, so the
        /// result is gray. For example, pure red (255,0,0) becomes about 76 in each channel. Alpha
        /// passes through unchanged.
        /// </summary>
        public static Image ToGrayscale(this Image image)
        {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            // Rows are input channels and columns are output channels. The first three rows spread
            // R, G and B equally into all three color outputs, the fourth row keeps alpha, and the
            // fifth row adds no offset.
            ColorMatrix colorMatrix = new ColorMatrix(new[]
            {
                new float[]
                {
                    0.3f,
                    0.3f,
                    0.3f,
                    0f,
                    0f
                },
                new float[]
                {
                    0.59f,
                    0.59f,
                    0.59f,
                    0f,
                    0f
                },
                new float[]
                {
                    0.11f,
                    0.11f,
                    0.11f,
                    0f,
                    0f
                },
                new float[]
                {
                    0f,
                    0f,
                    0f,
                    1f,
                    0f
                },
                new float[]
                {
                    0f,
                    0f,
                    0f,
                    0f,
                    1f
                }
            });
            ImageAttributes imageAttributes = new ImageAttributes();
            imageAttributes.SetColorMatrix(colorMatrix);
            graphics.DrawImage(image,
                new Rectangle(0, 0, image.Width, image.Height),
                0, 0, image.Width, image.Height,
                GraphicsUnit.Pixel, imageAttributes);
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Grayscale is applied first and opacity 0.6 second, so the result is a gray image at 60%
        /// of the original alpha.
        /// </summary>
        public static Image ToDisabledImage(this Image image)
        {
            return image.ToGrayscale().SetOpacity(0.6f);
        }

        /// <summary>
        /// Uses the same matrix and drawing as ToGrayscale; the only difference is the Bitmap
        /// return type, for callers that need Bitmap members.
        /// </summary>
        public static Bitmap ToGrayscaleBitmap(this Image image)
        {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            ColorMatrix colorMatrix = new ColorMatrix(new[]
            {
                new float[]
                {
                    0.3f,
                    0.3f,
                    0.3f,
                    0f,
                    0f
                },
                new float[]
                {
                    0.59f,
                    0.59f,
                    0.59f,
                    0f,
                    0f
                },
                new float[]
                {
                    0.11f,
                    0.11f,
                    0.11f,
                    0f,
                    0f
                },
                new float[]
                {
                    0f,
                    0f,
                    0f,
                    1f,
                    0f
                },
                new float[]
                {
                    0f,
                    0f,
                    0f,
                    0f,
                    1f
                }
            });
            ImageAttributes imageAttributes = new ImageAttributes();
            imageAttributes.SetColorMatrix(colorMatrix);
            graphics.DrawImage(image,
                new Rectangle(0, 0, image.Width, image.Height),
                0, 0, image.Width, image.Height,
                GraphicsUnit.Pixel, imageAttributes);
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Stretches the image to exactly width by height without keeping its aspect ratio, using
        /// bicubic interpolation and high-quality pixel offset. The Bitmap constructor throws when
        /// width or height is not positive.
        /// </summary>
        public static Image Resize(this Image image, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graphics.DrawImage(image, new Rectangle(0, 0, width, height));
            }
            return bitmap;
        }

        /// <summary>
        /// A negative factor darkens by scaling each channel toward 0. A positive factor lightens
        /// by moving each channel that fraction of the way toward 255. Alpha is kept. Keep factor
        /// within -1 to 1; otherwise a component leaves 0..255 and Color.FromArgb throws.
        /// </summary>
        public static Color AdjustBrightness(this Color color, float factor)
        {
            float red = (float) color.R;
            float green = (float) color.G;
            float blue = (float) color.B;
            if (factor < 0f)
            {
                // For example, factor -0.25 becomes the multiplier 0.75, so a channel of 200 turns
                // into 150.
                factor = 1f + factor;
                red *= factor;
                green *= factor;
                blue *= factor;
            }
            else
            {
                // For example, factor 0.5 on a channel of 100 gives (255-100)*0.5+100 = 177.5,
                // which the int cast truncates to 177.
                red = (255f - red) * factor + red;
                green = (255f - green) * factor + green;
                blue = (255f - blue) * factor + blue;
            }
            return Color.FromArgb((int) color.A, (int) red, (int) green, (int) blue);
        }

        /// <summary>
        /// Converts the color to an HTML color string and goes through the HTML path, so both entry
        /// points share the same parsing and fallback.
        /// </summary>
        public static Image CreateColorIcon(Color color, Color fallbackColor = default(Color))
        {
            return CreateColorIconFromHtml(gallelia.DradaVik.StringExtensions.ToHtmlColor(color), fallbackColor);
        }

        public static Image CreateColorIconFromHtml(string htmlColor, Color fallbackColor = default(Color))
        {
            Bitmap bitmap = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
            Color color;
            try
            {
                color = ColorTranslator.FromHtml(htmlColor);
            }
            catch
            {
                // default(Color) equals Color.Empty, so when fallbackColor is omitted, an
                // unparsable string gives black.
                color = ((fallbackColor == Color.Empty) ? Color.Black : fallbackColor);
            }
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(new SolidBrush(Color.Transparent), 0, 0, 15, 15);
                // The fill covers pixels 2 to 12 on each axis, while the outline drawn with the
                // same rectangle spans 2 to 13. Its top and left lines therefore overlap the fill
                // edge, and its right and bottom lines sit just outside it, in a color 25% darker.
                graphics.FillRectangle(new SolidBrush(color), 2, 2, 11, 11);
                graphics.DrawRectangle(new Pen(color.AdjustBrightness(-0.25f)),
                    new Rectangle(2, 2, 11, 11));
            }
            return bitmap;
        }

        /// <summary>
        /// Removes the used colors from the sixteen defaults and picks one of those left at random;
        /// repeats begin only once every default is used, at which point it draws from the full
        /// list. Color equality also compares the name, so a used color built from ARGB values does
        /// not exclude its named twin. usedColors must not be null, or Except throws.
        /// </summary>
        public static Color PickRandomColor(System.Collections.Generic.List<Color> usedColors)
        {
            // The seed is the current millisecond, only 0 to 999, so calls within the same
            // millisecond with the same free list pick the same color.
            Random random = new Random(DateTime.Now.Millisecond);
            var defaultColors = GetDefaultColors();
            System.Collections.Generic.List<Color> freeColors = Enumerable.ToList<Color>(Enumerable.Except<Color>(defaultColors, usedColors));
            if (freeColors.Count == 0)
            {
                freeColors = defaultColors;
            }
            int index = random.Next(freeColors.Count);
            return Enumerable.ElementAt<Color>(freeColors, index);
        }

        /// <summary>
        /// A new list is built on each call, so the fallback assignment in PickRandomColor never
        /// shares or alters a common list.
        /// </summary>
        private static System.Collections.Generic.List<Color> GetDefaultColors()
        {
            return new System.Collections.Generic.List<Color>
            {
                Color.Red,
                Color.Brown,
                Color.Gray,
                Color.Black,
                Color.Green,
                Color.Blue,
                Color.Pink,
                Color.Plum,
                Color.Orchid,
                Color.Gold,
                Color.CadetBlue,
                Color.Salmon,
                Color.Orange,
                Color.MidnightBlue,
                Color.LightSkyBlue,
                Color.Khaki
            };
        }
    }
}
