/*
 * Extension methods that pass a string key, together with RemoteDesktopPlugin's GUID as text, to
 * KeyedStringFormatter to translate or format it.
 */
using App.Resources;
using UiHelpers;

namespace App.Import.Settings2
{
	internal static class KeyedStringExtensions
	{
		public static string ApplyKey(this string key)
		{
			return KeyedStringFormatter.Translate(key, RemoteDesktopPlugin.PluginGuid.ToString());
		}

		public static string ApplyKeyFormat(this string key, params object[] args)
		{
			// Args are handed on unchanged.
			return KeyedStringFormatter.Format(key, RemoteDesktopPlugin.PluginGuid.ToString(), args);
		}
	}
}
