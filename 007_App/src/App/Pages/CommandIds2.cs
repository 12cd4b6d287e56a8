/*
 * Defines the tab's command ids as string constants. TabActions and RibbonTab write the same ids
 * as literal strings instead of using these constants, so changing a value here means changing the
 * matching literal there too, or FindItem lookups stop matching.
 */
namespace App.Pages
{
	internal class CommandIds2
	{
		public const string ConnectWebPageCommand = "ConnectWebPageForCredential";

		public const string ConnectCommand = "Connect";

		public const string DisconnectCommand = "Disconnect";

		public const string ReconnectCommand = "Reconnect";

		public const string ConnectWithOptionsConnectCommand = "ConnectWithOptions;Connect";

		public const string ConnectWithOptionsAdHocCommand = "ConnectWithOptions;AdHoc";

		public const string ConnectWithOptionsPromptCommand = "ConnectWithOptions;PromptForCredentials";

		/// <summary>
		/// The three WindowMode ids share the prefix that RibbonTab.UpdateForSelection checks with
		/// StartsWith before treating a command as a window-mode toggle.
		/// </summary>
		public const string ConnectWithOptionsEmbeddedCommand = "ConnectWithOptions;WindowMode;Embedded";

		public const string ConnectWithOptionsExternalCommand = "ConnectWithOptions;WindowMode;External";

		public const string ConnectWithOptionsFullScreenCommand = "ConnectWithOptions;WindowMode;FullScreen";

		public const string ChangeEmbeddedCommand = "Change;Embedded";

		public const string ChangeExternalCommand = "Change;External";

		public const string ChangeFullScreenCommand = "Change;FullScreen";

		public const string ConnectUsingTemplateCommand = "ConnectUsingTemplate";

		public const string SaveScreenshotCommand = "SaveScreenshot";

		public const string ScreenshotToClipboardCommand = "ScreenshotToClipboard";

		public const string TypeClipboardCommand = "TypeClipboard";

		public const string KeySequenceMenuCommand = "KeySequenceMenu";
	}
}
