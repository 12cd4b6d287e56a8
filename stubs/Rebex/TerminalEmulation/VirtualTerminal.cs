// Stand-in for Rebex.TerminalEmulation.VirtualTerminal: a terminal without a window. Bind opens a channel from a
// factory; each Process call reads what the channel has, writes it to Screen and raises DataReceived.
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Rebex.TerminalEmulation
{
	public class VirtualTerminal : IDisposable
	{
		private ShellChannel channel;
		private Decoder decoder;
		private readonly byte[] buffer = new byte[16384];
		private TerminalOptions options = new TerminalOptions();

		public event DataReceivedEventHandler DataReceived;

		// Decoded text as received, before the screen interprets it (for recording).
		internal event Action<string> Received;

		public VirtualTerminal(int columns, int rows)
		{
			Screen = new TerminalScreen(columns, rows);
			Scripting = new Scripting(this);
		}

		public TerminalScreen Screen { get; private set; }
		public Scripting Scripting { get; private set; }
		internal ShellChannel Channel { get { return channel; } }

		public TerminalOptions Options
		{
			get { return options; }
			set { options = value ?? new TerminalOptions(); }
		}

		public void Bind(IShellChannelFactory factory)
		{
			if (factory == null)
				throw new ArgumentNullException("factory");
			Unbind();
			decoder = options.Encoding.GetDecoder();
			channel = factory.CreateShellChannel(options, Screen.Columns, Screen.Rows);
		}

		public Task BindAsync(IShellChannelFactory factory, object state)
		{
			return Task.Run(() => Bind(factory));
		}

		public void Unbind()
		{
			channel = null;
		}

		public TerminalState Process()
		{
			ShellChannel current = channel;
			if (current == null)
				return TerminalState.Disconnected;
			PollResult poll = current.Poll(100000);
			if (poll == PollResult.Disconnected)
				return TerminalState.Disconnected;
			if (poll == PollResult.NoResponse)
				return TerminalState.NoData;
			int read = current.Read(buffer, 0, buffer.Length);
			if (read <= 0)
				return current.Connected ? TerminalState.NoData : TerminalState.Disconnected;
			char[] chars = new char[decoder.GetCharCount(buffer, 0, read)];
			decoder.GetChars(buffer, 0, read, chars, 0);
			string text = new string(chars);
			if (Received != null)
				Received(text);
			Screen.Write(text);
			DataReceivedEventHandler handler = DataReceived;
			string stripped = Screen.TakeStripped();
			if (handler != null)
				handler(this, new DataReceivedEventArgs(stripped));
			return TerminalState.DataReceived;
		}

		public void Save(Stream output, TerminalCaptureFormat format)
		{
			byte[] data = Encoding.UTF8.GetBytes(Screen.Capture(format));
			output.Write(data, 0, data.Length);
		}

		public void Dispose()
		{
			ShellChannel current = channel;
			Unbind();
			if (current != null)
				current.Close();
		}
	}

	// Sends text and keys to the bound channel the way a keyboard would.
	public class Scripting
	{
		private readonly VirtualTerminal terminal;

		internal Scripting(VirtualTerminal terminal)
		{
			this.terminal = terminal;
		}

		public void Send(string text)
		{
			ShellChannel channel = terminal.Channel;
			if (channel == null || string.IsNullOrEmpty(text))
				return;
			byte[] data = terminal.Options.Encoding.GetBytes(text);
			channel.Write(data, 0, data.Length);
		}

		public void Send(FunctionKey key, ConsoleModifiers modifiers)
		{
			Send(KeySequence(key, modifiers));
		}

		public void Send(ConsoleKey key, ConsoleModifiers modifiers)
		{
			string alt = (modifiers & ConsoleModifiers.Alt) != 0 ? "\x1b" : "";
			bool ctrl = (modifiers & ConsoleModifiers.Control) != 0;
			if (key >= ConsoleKey.A && key <= ConsoleKey.Z)
				Send(alt + (ctrl ? ((char)(key - ConsoleKey.A + 1)).ToString() : (modifiers & ConsoleModifiers.Shift) != 0 ? key.ToString() : key.ToString().ToLowerInvariant()));
			else if (key >= ConsoleKey.D0 && key <= ConsoleKey.D9)
				Send(alt + (char)('0' + (key - ConsoleKey.D0)));
			else if (key == ConsoleKey.Spacebar)
				Send(alt + (ctrl ? "\0" : " "));
			else if (key == ConsoleKey.Tab)
				Send((modifiers & ConsoleModifiers.Shift) != 0 ? "\x1b[Z" : alt + "\t");
			else if (key >= ConsoleKey.F1 && key <= ConsoleKey.F19)
				Send(FunctionKey.F1 + (key - ConsoleKey.F1), modifiers);
			else
			{
				FunctionKey functionKey;
				if (Enum.TryParse(key.ToString(), out functionKey))
					Send(functionKey, modifiers);
			}
		}

		public void SendBreak(int milliseconds)
		{
			ShellChannel channel = terminal.Channel;
			if (channel != null)
				channel.SendBreak(milliseconds);
		}

		// xterm sequences; Shift, Alt and Ctrl go in as the modifier parameter 1 + 1/2/4.
		internal static string KeySequence(FunctionKey key, ConsoleModifiers modifiers)
		{
			int mod = 1 + ((modifiers & ConsoleModifiers.Shift) != 0 ? 1 : 0) + ((modifiers & ConsoleModifiers.Alt) != 0 ? 2 : 0) + ((modifiers & ConsoleModifiers.Control) != 0 ? 4 : 0);
			string alt = (modifiers & ConsoleModifiers.Alt) != 0 ? "\x1b" : "";
			switch (key)
			{
				case FunctionKey.Backspace: return alt + "\x7f";
				case FunctionKey.Enter: return alt + "\r";
				case FunctionKey.Escape: return alt + "\x1b";
				case FunctionKey.UpArrow: return Letter('A', mod);
				case FunctionKey.DownArrow: return Letter('B', mod);
				case FunctionKey.RightArrow: return Letter('C', mod);
				case FunctionKey.LeftArrow: return Letter('D', mod);
				case FunctionKey.Home: return Letter('H', mod);
				case FunctionKey.End: return Letter('F', mod);
				case FunctionKey.F1: return mod > 1 ? Letter('P', mod) : "\x1bOP";
				case FunctionKey.F2: return mod > 1 ? Letter('Q', mod) : "\x1bOQ";
				case FunctionKey.F3: return mod > 1 ? Letter('R', mod) : "\x1bOR";
				case FunctionKey.F4: return mod > 1 ? Letter('S', mod) : "\x1bOS";
			}
			int[] codes = { 15, 17, 18, 19, 20, 21, 23, 24, 25, 26, 28, 29, 31, 32, 33 };
			int code = key == FunctionKey.Insert ? 2 : key == FunctionKey.Delete ? 3 : key == FunctionKey.PageUp ? 5 : key == FunctionKey.PageDown ? 6 : codes[key - FunctionKey.F5];
			return "\x1b[" + code + (mod > 1 ? ";" + mod : "") + "~";
		}

		private static string Letter(char final, int mod)
		{
			return mod > 1 ? "\x1b[1;" + mod + final : "\x1b[" + final;
		}
	}
}
