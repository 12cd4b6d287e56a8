/*
 * Plays a recorded stream back as a shell channel at a controlled pace: bytes are pulled into a
 * 1024-byte RingBuffer, and Available turns delay markers at the buffer front into waits on
 * Environment.TickCount scaled by Speed. Read releases data only while Available allows it. Each
 * chunk stops before the next byte 27, so a marker is checked before the bytes after it are
 * released.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using App.Dialogs;
using Rebex;
using Rebex.TerminalEmulation;

namespace App.Resources
{
	internal class ThrottledShellChannel : ShellChannel, IShellChannelFactory
	{
		private bool closed;

		private Stream stream;

		/// <summary>
		/// Tick count before which no data is released; delay markers push it forward and ResetTick
		/// pulls it back to now.
		/// </summary>
		private int nextTick;

		private const int MaxTickLag = 100;

		private bool paused;

		private RingBuffer ringBuffer = new RingBuffer(1024);

		private float speed = 1f;

		private long delayFactor = 1024L;

		public ThrottledShellChannel(Stream inputStream)
		{
			if (inputStream == null)
			{
				throw new ArgumentNullException("inputStream");
			}
			if (!inputStream.CanRead)
			{
				throw new ArgumentException("Specified stream is not readable.");
			}
			stream = inputStream;
			nextTick = Environment.TickCount;
		}

		public bool IsPaused
		{
			get
			{
				return paused;
			}
			set
			{
				paused = value;
			}
		}

		public void ResetTick()
		{
			nextTick = Environment.TickCount;
		}

		public float Speed
		{
			get
			{
				return speed;
			}
			set
			{
				if (value <= 0f)
				{
					throw new ArgumentOutOfRangeException("Speed must be greater then zero.");
				}
				if (value < 0.001f)
				{
					value = 0.001f;
				}
				if (value > 1000f)
				{
					value = 1000f;
				}
				speed = value;
				// delayFactor is 1024 divided by the clamped speed and is used later as a
				// fixed-point multiplier: speed 2 gives 512 and halves delays, while speed 0.5
				// gives 2048 and doubles them.
				delayFactor = (int) (1024f / value);
			}
		}

		public override int Available
		{
			get
			{
				int elapsed = Environment.TickCount - nextTick;
				if (elapsed >= 0 && !paused)
				{
					// If playback has fallen more than MaxTickLag milliseconds behind, the
					// schedule restarts from now instead of releasing the backlog in one burst.
					if (elapsed > MaxTickLag)
					{
						nextTick = Environment.TickCount;
					}
					FillBuffer();
					if (ringBuffer.Length == 0)
					{
						return 0;
					}
					int delay = ReadDelayMarker();
					if (delay >= 0)
					{
						if (delayFactor != 1024)
						{
							// Example: a 250 ms marker at speed 2 gives 250 * 512 >> 10 = 125.
							delay = (int) ((long)delay * delayFactor >> 10);
						}
						nextTick += delay;
						return 0;
					}
					return 1;
				}
				return 0;
			}
		}

		public override PollResult Poll(int microSeconds)
		{
			if (Available > 0)
			{
				return PollResult.DataAvailable;
			}
			if (Connected)
			{
				return PollResult.NoResponse;
			}
			return PollResult.Disconnected;
		}

		public override ShellChannelOptions Options
		{
			get
			{
				return ShellChannelOptions.CanSend;
			}
		}

		public override bool Connected
		{
			get
			{
				if (closed)
				{
					return false;
				}
				FillBuffer();
				return ringBuffer.Length > 0;
			}
		}

		public override int Width
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override int Height
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override ShellChannelState State()
		{
			if (Connected)
			{
				return ShellChannelState.Open;
			}
			return ShellChannelState.Closed;
		}

		public override int Write(byte[] buffer, int offset, int count)
		{
			return count;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException("buffer");
			}
			if (offset + count > buffer.Length)
			{
				throw new ArgumentOutOfRangeException("bytes", "Offset and count must refer to a location within the buffer.");
			}
			if (!Connected)
			{
				throw new InvalidOperationException("Channel is not connected.");
			}
			int total = 0;
			while (count > 0)
			{
				// While paused or waiting on a delay, this sleeps in 1 ms steps. It returns early
				// once some bytes have been copied or the channel is no longer connected.
				while (Available == 0)
				{
					if (total > 0 || !Connected)
					{
						return total;
					}
					Thread.Sleep(1);
				}
				lock (ringBuffer)
				{
					int chunk = Math.Min(count, GetChunkLength());
					int read = ringBuffer.Dequeue(buffer, offset, chunk);
					total += read;
					offset += read;
					count -= read;
				}
			}
			return total;
		}

		public override void Resize(int width, int height)
		{
		}

		public override void Close()
		{
			lock (ringBuffer)
			{
				Stream current = stream;
				if (current != null)
				{
					current.Close();
				}
				stream = null;
				closed = true;
			}
		}

		ShellChannel IShellChannelFactory.CreateShellChannel(TerminalOptions options, int columns, int rows)
		{
			return this;
		}

		private int GetChunkLength()
		{
			int i;
			// Searching from index 1 lets a chunk that begins with byte 27 still make progress.
			for (i = 1; i < ringBuffer.Length; i++)
			{
				if (ringBuffer[i] == 27)
				{
					return i;
				}
			}
			return ringBuffer.Length;
		}

		private void FillBuffer()
		{
			lock (ringBuffer)
			{
				while (ringBuffer.Length < ringBuffer.MaximumCapacity)
				{
					Stream current = stream;
					if (current == null)
					{
						break;
					}
					// A zero result means the stream has ended, so the stream is closed and
					// dropped; Connected then stays true only until the buffer drains.
					if (ringBuffer.ReadFrom(current, ringBuffer.MaximumCapacity - ringBuffer.Length) == 0)
					{
						stream.Close();
						stream = null;
						break;
					}
				}
			}
		}

		private int ReadDelayMarker()
		{
			if (ringBuffer.Length >= 7 && ringBuffer[0] == 27 && ringBuffer[1] == 91 && ringBuffer[2] == 51 && ringBuffer[3] == 55)
			{
				if (ringBuffer[4] != 59)
				{
					return -1;
				}
				int i = 5;
				// A marker is a four-byte prefix, a separator byte 59, one to six ASCII digits and
				// a closing byte 93. Seven digits drive i to 12 and are rejected.
				while (i < 12 && ringBuffer[i] >= 48 && ringBuffer[i] <= 57)
				{
					i++;
				}
				if (i == 12)
				{
					return -1;
				}
				if (ringBuffer[i] != 93)
				{
					return -1;
				}
				if (i == 5)
				{
					return -1;
				}
				byte[] array = new byte[7];
				// The marker is dequeued in three steps: first the prefix and separator, then the
				// digits into array for parsing, then the closing byte.
				ringBuffer.Dequeue(array, 0, 5);
				ringBuffer.Dequeue(array, 0, i - 5);
				string digits = Encoding.ASCII.GetString(array, 0, i - 5);
				ringBuffer.Dequeue(array, 0, 1);
				return int.Parse(digits);
			}
			return -1;
		}
	}
}
