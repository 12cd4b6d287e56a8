namespace App.Resources
{
    /// <summary>
    /// Translates a plugin's texts, which are looked up under the plugin's key.
    /// </summary>
    internal static class KeyedStringFormatter
    {
        public static string Translate(string text, string key)
        {
            return global::Resources.Localizer.Translate(text);
        }

        public static string Format(string text, string key, params object[] args)
        {
            return global::Resources.Localizer.Format(text, args);
        }
    }
}
