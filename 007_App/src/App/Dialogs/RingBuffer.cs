/*
 * Fixed-size circular byte queue: head indexes the oldest byte, length counts the stored bytes,
 * and the write position is (head + length) modulo capacity. ReadFrom and Append add bytes at that
 * position and Dequeue removes them from head. Each of the three splits into two copies when its
 * region crosses the end of the array, and each locks syncRoot.
 */
using System;
using System.IO;

namespace App.Dialogs
{
	internal class RingBuffer
	{
		private readonly object syncRoot = new object();

		private readonly byte[] buffer;

		private int head;

		private int length;

		public byte this[int index]
		{
			get
			{
				if (index >= 0 && index < length)
				{
					// Index is relative to the oldest byte: with capacity 8 and head 6, index 3
					// reads buffer[1].
					index = (head + index) % buffer.Length;
					return buffer[index];
				}
				throw new InvalidOperationException("Invalid offset.");
			}
		}

		public int MaximumCapacity
		{
			get
			{
				return buffer.Length;
			}
		}

		public int Remaining
		{
			get
			{
				return buffer.Length - length;
			}
		}

		public int Length
		{
			get
			{
				return length;
			}
		}

		public RingBuffer(int maximumCapacity)
		{
			buffer = new byte[maximumCapacity];
		}

		public int ReadFrom(Stream stream, int count)
		{
			lock (syncRoot)
			{
				if (count > Remaining)
				{
					throw new InvalidOperationException("Not enough space in the buffer.");
				}
				if (count == 0)
				{
					return 0;
				}
				int read = 0;
				int tail = (head + length) % buffer.Length;
				// With head past tail, the free space is one run from tail up to head. Otherwise
				// it runs from tail to the end of the array and then from 0, and the second Read
				// happens only if the first one filled its part completely.
				if (head > tail)
				{
					read = stream.Read(buffer, tail, count);
				}
				else
				{
					int firstPart = Math.Min(count, buffer.Length - tail);
					read = stream.Read(buffer, tail, firstPart);
					if (read == 0)
					{
						return 0;
					}
					if (read == firstPart)
					{
						count -= read;
						read += stream.Read(buffer, 0, count);
					}
				}
				length += read;
				return read;
			}
		}

		public void Append(byte[] data, int offset, int count)
		{
			lock (syncRoot)
			{
				if (count > Remaining)
				{
					throw new InvalidOperationException("Not enough space in the buffer.");
				}
				int tail = (head + length) % buffer.Length;
				length += count;
				int spaceToEnd = buffer.Length - tail;
				if (count <= spaceToEnd)
				{
					Array.Copy(data, offset, buffer, tail, count);
				}
				else
				{
					Array.Copy(data, offset, buffer, tail, spaceToEnd);
					Array.Copy(data, offset + spaceToEnd, buffer, 0, count - spaceToEnd);
				}
			}
		}

		public int Dequeue(byte[] target, int offset, int count)
		{
			lock (syncRoot)
			{
				count = Math.Min(count, length);
				if (count == 0)
				{
					return 0;
				}
				int bytesToEnd = buffer.Length - head;
				if (count <= bytesToEnd)
				{
					Array.Copy(buffer, head, target, offset, count);
					head = (head + count) % buffer.Length;
				}
				else
				{
					Array.Copy(buffer, head, target, offset, bytesToEnd);
					// Example: capacity 8, head 6, count 4: two bytes come from indexes 6..7, head
					// becomes 2, and bytes 0..1 follow.
					head = count - bytesToEnd;
					Array.Copy(buffer, 0, target, offset + bytesToEnd, head);
				}
				length -= count;
				return count;
			}
		}
	}
}
