/*
 * Shell channel over a SerialPort taken from SerialShellChannelFactory: the constructor opens the
 * shared port, reads and writes go straight to it under a lock on the port object, and Close
 * closes it. Each channel takes a process-wide id from channelCounter and the factory's log
 * writer, and tags every log entry with that id.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using App.Dashboard;
using Rebex;
using Rebex.TerminalEmulation;

namespace ns14
{
	internal class SerialShellChannel : ShellChannel
	{
		private static int channelCounter;

		public const int DefaultWidth = 80;

		public const int DefaultHeight = 25;

		private int channelId;

		private readonly ShellChannelOptions channelOptions;

		private readonly TerminalOptions terminalOptions;

		private int width;

		private int height;

		private ILogWriter logWriter;

		private SerialPort serialPort;

		internal SerialShellChannel(SerialShellChannelFactory factory)
			: this(factory, ShellChannelOptions.PresetTerminal, null, -1, -1)
		{
		}

		internal SerialShellChannel(SerialShellChannelFactory factory, TerminalOptions options, int width, int height)
			: this(factory, ShellChannelOptions.PresetTerminal, options, width, height)
		{
		}

		private SerialShellChannel(SerialShellChannelFactory factory, ShellChannelOptions flags, TerminalOptions options, int width, int height)
		{
			// Interlocked.Increment gives each channel a distinct id even when channels are built
			// on several threads; the first id is 1.
			channelId = Interlocked.Increment(ref channelCounter);
			logWriter = factory.LogWriter;
			channelOptions = flags;
			terminalOptions = options;
			// Negative sizes, as passed by the constructor without a size, fall back to 80x25;
			// zero is kept.
			this.width = ((width < 0) ? DefaultWidth : width);
			this.height = ((height < 0) ? DefaultHeight : height);
			serialPort = factory.Port;
			// Because the port is opened here, each new channel opens the factory's port, and
			// Close on any channel closes it for all of them.
			serialPort.Open();
		}

		public override ShellChannelOptions Options
		{
			get
			{
				return channelOptions;
			}
		}

		public override int Available
		{
			get
			{
				if (!serialPort.IsOpen)
				{
					// -1 signals a closed port; Poll reports Disconnected in the same case.
					return -1;
				}
				return serialPort.BytesToRead;
			}
		}

		public override bool Connected
		{
			get
			{
				return serialPort.IsOpen;
			}
		}

		public override int Width
		{
			get
			{
				return width;
			}
		}

		public override int Height
		{
			get
			{
				return height;
			}
		}

		public override ShellChannelState State()
		{
			if (serialPort.IsOpen)
			{
				return ShellChannelState.Open;
			}
			return ShellChannelState.Closed;
		}

		public override PollResult Poll(int microSeconds)
		{
			if (serialPort.IsOpen)
			{
				if (serialPort.BytesToRead <= 0)
				{
					return PollResult.NoResponse;
				}
				return PollResult.DataAvailable;
			}
			return PollResult.Disconnected;
		}

		public override int Write(byte[] buffer, int offset, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException("buffer");
			}
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count");
			}
			if (offset < 0)
			{
				throw new ArgumentOutOfRangeException("offset");
			}
			if (offset + count > buffer.Length)
			{
				throw new ArgumentException("The sum of offset and count is larger than the buffer length.");
			}
			// All argument checks run before any port access, and a zero count returns without
			// writing or logging.
			if (count == 0)
			{
				return 0;
			}
			// Locking the port object keeps a write from interleaving with a Read or another Write
			// on the same port through any channel.
			lock (serialPort)
			{
				try
				{
					serialPort.Write(buffer, offset, count);
				}
				catch (IOException ex)
				{
					// A write IOException is logged and passed on, so the caller sees the failure.
					LogMessage(LogLevel.Info, "IO Exception: {0} ", ex.Message);
					throw;
				}
			}
			LogMessage(LogLevel.Info, "Sent {0} byte(s) of data.", count);
			LogData(LogLevel.Debug, "Sent data: ", buffer, offset, count);
			return count;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException("buffer");
			}
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count");
			}
			if (offset < 0)
			{
				throw new ArgumentOutOfRangeException("offset");
			}
			if (offset + count > buffer.Length)
			{
				throw new ArgumentException("The sum of offset and count is larger than the buffer length.");
			}
			if (count == 0)
			{
				return 0;
			}
			int read;
			lock (serialPort)
			{
				// SerialPort.Read blocks until at least one byte arrives or ReadTimeout elapses,
				// so the result may be less than count.
				read = serialPort.Read(buffer, offset, count);
			}
			LogMessage(LogLevel.Info, "Received {0} byte(s) of data.", read);
			LogData(LogLevel.Debug, "Received data: ", buffer, offset, read);
			return read;
		}

		public override void Resize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public override void Close()
		{
			serialPort.Close();
		}

		internal void LogData(LogLevel level, string message, byte[] data, int offset, int count)
		{
			ILogWriter writer = logWriter;
			// Entries are written only when a writer is set and its Level is not above the
			// requested level.
			if (writer != null && writer.Level <= level)
			{
				logWriter.Write(level, typeof(SerialPort), channelId, "Info", message, data, offset, count);
			}
		}

		internal void LogMessage(LogLevel level, string format, params object[] args)
		{
			ILogWriter writer = logWriter;
			if (writer != null && writer.Level <= level)
			{
				string message;
				// string.Format runs only when arguments are given, so a message without arguments
				// is written verbatim even if it contains braces.
				if (args != null && args.Length != 0)
				{
					message = string.Format(format, args);
				}
				else
				{
					message = format;
				}
				logWriter.Write(level, typeof(SerialPort), channelId, "Info", message);
			}
		}
	}
}
