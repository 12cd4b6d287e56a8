using System.Globalization;

namespace Resources
{
    /// <summary>
    /// Translates the program's texts into the language set by LanguageCode. Only the English
    /// texts ship with the program, so a text comes back as it is written.
    /// </summary>
    internal static class Localizer
    {
        public static string LanguageCode { get; set; }

        public static string Translate(string text)
        {
            return text;
        }

        public static string Format(string text, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, Translate(text), args);
        }
    }

    internal static class StringLocalizer
    {
        public static string Translate(this string text, params object[] args)
        {
            return args == null || args.Length == 0 ? Localizer.Translate(text) : Localizer.Format(text, args);
        }
    }
}
