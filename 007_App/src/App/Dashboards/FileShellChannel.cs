/*
 * Replays a file's bytes as a read-only shell channel: the whole file is loaded into memory and
 * Read hands it out from a moving position. As a factory it creates a fresh channel over the same
 * byte array, so each created channel starts at position zero with its own size.
 */
using System;
using System.IO;
using Rebex;
using Rebex.TerminalEmulation;

namespace App.Dashboards
{
	internal class FileShellChannel : ShellChannel, IShellChannelFactory
	{
		private int columns;

		private int rows;

		private byte[] data;

		private long position;

		private bool connected;

		/// <summary>
		/// Width and Height stay zero on this instance until Resize is called.
		/// </summary>
		public FileShellChannel(string path)
		{
			data = File.ReadAllBytes(path);
			connected = true;
		}

		private FileShellChannel(byte[] data, int columns, int rows)
		{
			this.data = data;
			this.columns = columns;
			this.rows = rows;
			connected = true;
		}

		ShellChannel IShellChannelFactory.CreateShellChannel(TerminalOptions options, int columns, int rows)
		{
			return new FileShellChannel(data, columns, rows);
		}

		public override int Available
		{
			get
			{
				return (int) ((long)data.Length - position);
			}
		}

		public override void Close()
		{
			connected = false;
		}

		public override bool Connected
		{
			get
			{
				return connected;
			}
		}

		public override ShellChannelState State()
		{
			if (!Connected)
			{
				return ShellChannelState.Closed;
			}
			return ShellChannelState.Open;
		}

		public override ShellChannelOptions Options
		{
			get
			{
				return ShellChannelOptions.CanSend;
			}
		}

		/// <summary>
		/// There is no waiting state, so once every byte has been read Poll reports Disconnected
		/// rather than NoResponse.
		/// </summary>
		public override PollResult Poll(int microSeconds)
		{
			if (Available <= 0)
			{
				return PollResult.Disconnected;
			}
			return PollResult.DataAvailable;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (!connected)
			{
				return 0;
			}
			count = Math.Min(count, Available);
			Array.Copy(data, position, buffer, (long)offset, (long)count);
			position += (long)count;
			// A read that returns 0 bytes marks the channel closed, so later reads return 0 and
			// State reports Closed.
			connected = count != 0;
			return count;
		}

		public override int Write(byte[] buffer, int offset, int count)
		{
			// Input is accepted and discarded during playback.
			return count;
		}

		public override void Resize(int width, int height)
		{
			columns = width;
			rows = height;
		}

		public override int Height
		{
			get
			{
				return rows;
			}
		}

		public override int Width
		{
			get
			{
				return columns;
			}
		}
	}
}
