/*
 * Both extensions pass the string to KeyedStringFormatter, keyed by TightVncPlugin.CachedPluginId
 * as text, either to translate it or to format it.
 */
namespace App.Vnc.Pages
{
    using DisplayOptions;

    internal static class StringExtensions2
    {
        public static string Unprotect(this string text)
        {
            return App.Resources.KeyedStringFormatter.Translate(text, TightVncPlugin.CachedPluginId.ToString());
        }

        /// <summary>
        /// Uses the same key as Unprotect and passes args on to Format unchanged.
        /// </summary>
        public static string UnprotectFormat(this string text, params object[] args)
        {
            return App.Resources.KeyedStringFormatter.Format(text, TightVncPlugin.CachedPluginId.ToString(), args);
        }
    }
}
