using System.Drawing;

namespace App.Dialogs
{
    /// <summary>
    /// Fonts derived from an editor's or caption's current font.
    /// </summary>
    internal static class FontHelper
    {
        /// <summary>
        /// The same font in bold, as the pages show the captions of their main fields.
        /// </summary>
        public static Font GetBoldFont(Font font)
        {
            return new Font(font, font.Style | FontStyle.Bold);
        }

        /// <summary>
        /// The same family and style at another size (in the font's unit).
        /// </summary>
        public static Font GetFontWithSize(Font font, float size)
        {
            return new Font(font.FontFamily, size, font.Style, font.Unit);
        }
    }
}
