// Stand-in for Rebex.Net.Telnet: a plain TCP client (optionally through a Proxy) whose shell channel answers the
// option negotiation a terminal needs: echo and suppress-go-ahead from the server, terminal type and window size
// from the client; every other option is refused. The channel logs to the LogWriter the Telnet object has at the
// time (a terminal binds first and is given its LogWriter afterwards): negotiation at Debug, data at Verbose, the
// end of the connection at Info.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Rebex.TerminalEmulation;

namespace Rebex.Net
{
	public class Telnet : IShellChannelFactory
	{
		private readonly string host;
		private readonly int port;

		public Telnet(string serverName, int serverPort)
		{
			host = serverName;
			port = serverPort > 0 ? serverPort : 23;
		}

		public ILogWriter LogWriter { get; set; }
		public Proxy Proxy { get; set; }

		ShellChannel IShellChannelFactory.CreateShellChannel(TerminalOptions options, int columns, int rows)
		{
			Log(LogLevel.Info, "Connecting to " + host + ":" + port);
			Socket socket = (Proxy ?? new Proxy(ProxyType.None, null, 0)).Connect(host, port);
			Log(LogLevel.Info, "Connected");
			return new TelnetShellChannel(this, socket, (options ?? new TerminalOptions()).TerminalName, columns, rows);
		}

		internal void Log(LogLevel level, string message, byte[] data = null, int offset = 0, int count = 0)
		{
			ILogWriter writer = LogWriter;
			if (writer == null || writer.Level > level)
				return;
			if (data == null)
				writer.Write(level, typeof(Telnet), GetHashCode(), "Telnet", message);
			else
				writer.Write(level, typeof(Telnet), GetHashCode(), "Telnet", message, data, offset, count);
		}
	}

	internal class TelnetShellChannel : ShellChannel
	{
		private const byte Iac = 255, Dont = 254, Do = 253, Wont = 252, Will = 251, Sb = 250, Brk = 243, Se = 240;
		private const byte Echo = 1, SuppressGoAhead = 3, TerminalTypeOption = 24, WindowSize = 31;

		private readonly Telnet telnet;
		private readonly Socket socket;
		private readonly string terminalName;
		private readonly Queue<byte> data = new Queue<byte>();
		private readonly List<byte> command = new List<byte>();
		private readonly HashSet<int> answered = new HashSet<int>();
		private readonly byte[] buffer = new byte[8192];
		private bool connected = true, sendsWindowSize;
		private int width, height;

		internal TelnetShellChannel(Telnet telnet, Socket socket, string terminalName, int width, int height)
		{
			this.telnet = telnet;
			this.socket = socket;
			this.terminalName = terminalName;
			this.width = width;
			this.height = height;
		}

		public override int Available { get { return connected ? data.Count + socket.Available : -1; } }
		public override bool Connected { get { return connected; } }
		public override int Width { get { return width; } }
		public override int Height { get { return height; } }
		public override ShellChannelOptions Options { get { return ShellChannelOptions.CanSend; } }

		public override ShellChannelState State()
		{
			return connected ? ShellChannelState.Open : ShellChannelState.Closed;
		}

		public override PollResult Poll(int microSeconds)
		{
			if (data.Count > 0)
				return PollResult.DataAvailable;
			if (!connected)
				return PollResult.Disconnected;
			try
			{
				if (!socket.Poll(microSeconds, SelectMode.SelectRead))
					return PollResult.NoResponse;
				// Readable with nothing to read means the server closed the connection.
				if (socket.Available > 0)
					return PollResult.DataAvailable;
			}
			catch (ObjectDisposedException)
			{
			}
			if (connected)
				telnet.Log(LogLevel.Info, "Connection closed by the server");
			connected = false;
			return PollResult.Disconnected;
		}

		// Returns the data bytes received, with the telnet commands taken out and answered; 0 when only commands came.
		public override int Read(byte[] buffer, int offset, int count)
		{
			if (data.Count == 0 && connected)
			{
				int read = socket.Receive(this.buffer);
				if (read == 0)
				{
					telnet.Log(LogLevel.Info, "Connection closed by the server");
					connected = false;
				}
				else
					telnet.Log(LogLevel.Verbose, "Received " + read + " bytes: ", this.buffer, 0, read);
				for (int i = 0; i < read; i++)
					Receive(this.buffer[i]);
			}
			int n = 0;
			while (n < count && data.Count > 0)
				buffer[offset + n++] = data.Dequeue();
			return n;
		}

		public override int Write(byte[] buffer, int offset, int count)
		{
			var output = new List<byte>(count + 8);
			for (int i = offset; i < offset + count; i++)
			{
				output.Add(buffer[i]);
				if (buffer[i] == Iac)
					output.Add(Iac);
				// A carriage return on its own goes out as CR NUL.
				else if (buffer[i] == '\r' && (i + 1 == offset + count || buffer[i + 1] != '\n'))
					output.Add(0);
			}
			Send(output.ToArray());
			return count;
		}

		public override void Resize(int width, int height)
		{
			this.width = width;
			this.height = height;
			if (sendsWindowSize)
				SendWindowSize();
		}

		public override void Close()
		{
			if (connected)
				telnet.Log(LogLevel.Info, "Disconnected");
			connected = false;
			socket.Close();
		}

		internal override void SendBreak(int milliseconds)
		{
			Send(new[] { Iac, Brk });
		}

		private void Receive(byte b)
		{
			if (command.Count == 0)
			{
				if (b == Iac)
					command.Add(b);
				else
					data.Enqueue(b);
				return;
			}
			command.Add(b);
			byte verb = command[1];
			if (verb == Iac)
				data.Enqueue(Iac);
			else if (verb == Sb)
			{
				// Subnegotiation runs to IAC SE; the only one answered is the server asking for the terminal type.
				int last = command.Count - 1;
				if (!(command[last] == Se && command[last - 1] == Iac && command.Count >= 4))
					return;
				if (command[2] == TerminalTypeOption)
				{
					var reply = new List<byte> { Iac, Sb, TerminalTypeOption, 0 };
					reply.AddRange(Encoding.ASCII.GetBytes(terminalName.ToUpperInvariant()));
					reply.AddRange(new[] { Iac, Se });
					Send(reply.ToArray());
				}
			}
			else if (verb >= Will && verb <= Dont)
			{
				if (command.Count < 3)
					return;
				Negotiate(verb, command[2]);
			}
			command.Clear();
		}

		private void Negotiate(byte verb, byte option)
		{
			telnet.Log(LogLevel.Debug, "Server sent " + (verb == Will ? "WILL " : verb == Wont ? "WONT " : verb == Do ? "DO " : "DONT ") + option);
			// Each request is answered once, so the two sides cannot loop.
			if (!answered.Add(verb << 8 | option))
				return;
			if (verb == Will)
				Send(new[] { Iac, option == Echo || option == SuppressGoAhead ? Do : Dont, option });
			else if (verb == Do)
			{
				bool accept = option == TerminalTypeOption || option == WindowSize || option == SuppressGoAhead;
				Send(new[] { Iac, accept ? Will : Wont, option });
				if (option == WindowSize)
				{
					sendsWindowSize = true;
					SendWindowSize();
				}
			}
		}

		private void SendWindowSize()
		{
			Send(new[] { Iac, Sb, WindowSize, (byte)(width >> 8), (byte)width, (byte)(height >> 8), (byte)height, Iac, Se });
		}

		private void Send(byte[] bytes)
		{
			try
			{
				lock (socket)
					socket.Send(bytes);
				telnet.Log(LogLevel.Verbose, "Sent " + bytes.Length + " bytes: ", bytes, 0, bytes.Length);
			}
			catch (SocketException ex)
			{
				connected = false;
				throw new IOException(ex.Message, ex);
			}
		}
	}
}
