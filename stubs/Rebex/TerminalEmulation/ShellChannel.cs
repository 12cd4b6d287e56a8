// Stand-in for Rebex.TerminalEmulation channel types: ShellChannel (the base the app's own serial, file and playback
// channels derive from), IShellChannelFactory, TerminalOptions, TerminalFont, and the enums and event arguments the app uses.
using System;
using System.Text;

namespace Rebex.TerminalEmulation
{
	[Flags]
	public enum ShellChannelOptions { None = 0, CanSend = 1, PresetTerminal = 2 }
	public enum ShellChannelState { Open, Closed }
	public enum PollResult { NoResponse, DataAvailable, Disconnected }
	public enum TerminalState { NoData, DataReceived, Disconnected }
	public enum TerminalType { Ansi, Wyse60, Pick, Vt52 }
	public enum TerminalCaptureFormat { Text, Vt, Html, Bitmap, Png }
	[Flags]
	public enum TerminalCaptureOptions { None = 0, IncludeViewportOnly = 1 }
	public enum TextSelectionMode { Linear, Rectangle }
	public enum RequestedAction { Title }
	public enum FunctionKey
	{
		Backspace, Enter, Escape, Insert, Delete, Home, End, PageUp, PageDown, UpArrow, DownArrow, LeftArrow, RightArrow,
		F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15, F16, F17, F18, F19
	}

	// A byte stream to and from the remote side that a terminal binds to.
	public abstract class ShellChannel
	{
		public abstract int Available { get; }
		public abstract bool Connected { get; }
		public abstract int Width { get; }
		public abstract int Height { get; }
		public abstract ShellChannelOptions Options { get; }
		public abstract ShellChannelState State();
		public abstract PollResult Poll(int microSeconds);
		public abstract int Read(byte[] buffer, int offset, int count);
		public abstract int Write(byte[] buffer, int offset, int count);
		public abstract void Resize(int width, int height);
		public abstract void Close();

		internal virtual void SendBreak(int milliseconds)
		{
			throw new NotSupportedException("This channel cannot send a break.");
		}
	}

	public interface IShellChannelFactory
	{
		ShellChannel CreateShellChannel(TerminalOptions options, int columns, int rows);
	}

	public class TerminalOptions
	{
		public TerminalType TerminalType { get; set; }
		public Encoding Encoding { get; set; } = new UTF8Encoding(false);

		// The name the remote side is told; the screen itself always reads VT100/xterm sequences.
		internal string TerminalName
		{
			get { return TerminalType == TerminalType.Wyse60 ? "wyse60" : TerminalType == TerminalType.Vt52 ? "vt52" : "xterm"; }
		}
	}

	public static class TerminalFont
	{
		/// <summary>
		/// The terminal draws fixed-width cells: a family is supported when the system draws it (by its
		/// own name or by a font alias, as fontconfig gives "Courier New" as Liberation Mono) with
		/// characters of one width. An unknown name is drawn in the system's fallback font.
		/// </summary>
		public static bool IsSupportedFamily(string familyName)
		{
			using (var font = new System.Drawing.Font(familyName, 10f))
			using (var bitmap = new System.Drawing.Bitmap(1, 1))
			using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
			{
				float narrow = graphics.MeasureString("iiiiiiiiii", font, System.Drawing.PointF.Empty, System.Drawing.StringFormat.GenericTypographic).Width;
				float wide = graphics.MeasureString("WWWWWWWWWW", font, System.Drawing.PointF.Empty, System.Drawing.StringFormat.GenericTypographic).Width;
				return Math.Abs(narrow - wide) < 1f;
			}
		}
	}

	public class DataReceivedEventArgs : EventArgs
	{
		public DataReceivedEventArgs(string strippedData) { StrippedData = strippedData; }
		public string StrippedData { get; private set; }
	}
	public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);

	public class RemoteResizeEventArgs : EventArgs
	{
		public RemoteResizeEventArgs(int columns, int rows) { Columns = columns; Rows = rows; }
		public int Columns { get; private set; }
		public int Rows { get; private set; }
	}
	public delegate void RemoteResizeEventHandler(object sender, RemoteResizeEventArgs e);

	public class ActionRequestEventArgs : EventArgs
	{
		public ActionRequestEventArgs(RequestedAction action, string text) { Action = action; Text = text; }
		public RequestedAction Action { get; private set; }
		public string Text { get; private set; }
	}
	public delegate void ActionRequestEventHandler(object sender, ActionRequestEventArgs e);

	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs(Exception exception) { Exception = exception; }
		public Exception Exception { get; private set; }
		public bool Handled { get; set; }
	}
	public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

	public class ClipboardOperationEventArgs : EventArgs
	{
		public ClipboardOperationEventArgs(string text) { Text = text; }
		public string Text { get; set; }
	}
}
