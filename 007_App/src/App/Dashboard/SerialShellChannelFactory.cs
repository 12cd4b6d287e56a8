/*
 * Creates terminals and shell channels for one serial port; each SerialShellChannel built here
 * takes Port and LogWriter from this factory and opens the port when it is constructed.
 */
using System.IO.Ports;
using Rebex;
using Rebex.TerminalEmulation;

namespace App.Dashboard
{
	internal class SerialShellChannelFactory : IShellChannelFactory
	{
		private ILogWriter logWriter;

		private SerialPort serialPort;

		public SerialShellChannelFactory(SerialPort port)
		{
			serialPort = port;
		}

		public SerialPort Port
		{
			get
			{
				return serialPort;
			}
		}

		/// <summary>
		/// Each channel copies this value when it is constructed, so setting it later affects only
		/// channels created afterwards.
		/// </summary>
		public ILogWriter LogWriter
		{
			get
			{
				return logWriter;
			}
			set
			{
				logWriter = value;
			}
		}

		public VirtualTerminal CreateTerminal()
		{
			return CreateTerminal(null, 80, 25);
		}

		public VirtualTerminal CreateTerminal(TerminalOptions options, int columns, int rows)
		{
			VirtualTerminal virtualTerminal = new VirtualTerminal(columns, rows);
			if (options != null)
			{
				virtualTerminal.Options = options;
			}
			bool bound = false;
			VirtualTerminal result;
			try
			{
				// If Bind throws, bound stays false and the finally block disposes the terminal
				// instead of returning it.
				virtualTerminal.Bind(this);
				bound = true;
				result = virtualTerminal;
			}
			finally
			{
				if (!bound)
				{
					virtualTerminal.Dispose();
				}
			}
			return result;
		}

		ShellChannel IShellChannelFactory.CreateShellChannel(TerminalOptions options, int columns, int rows)
		{
			return new ns14.SerialShellChannel(this, options, columns, rows);
		}
	}
}
