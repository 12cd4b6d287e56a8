/*
 * String extensions that translate or format a keyed text, passing the terminal plugin's GUID, as
 * a string, to the keyed formatter.
 */
using App.Resources;
using ns23;

namespace App.RemoteTunnels
{
	internal static class StringGuidExtensions
	{
		public static string WithAppGuid(this string text)
		{
			return KeyedStringFormatter.Translate(text, TerminalPlugin.PluginGuid.ToString());
		}

		public static string WithAppGuidFormat(this string text, params object[] args)
		{
			return KeyedStringFormatter.Format(text, TerminalPlugin.PluginGuid.ToString(), args);
		}
	}
}
