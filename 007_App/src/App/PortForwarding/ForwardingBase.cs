/*
 * Shared relay machinery for forwarders: StartRelay registers a socket and starts two threads, one
 * copying SSH channel data to the socket and one copying the reverse. Each thread calls CloseRelay
 * when its loop stops, and CloseRelay closes both the socket and the channel and removes the
 * socket from the list. CloseAll closes every socket still registered.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using Rebex.Net;

namespace App.PortForwarding
{
	internal abstract class ForwardingBase
	{
		/// <summary>
		/// Sockets of live relays; guarded by syncRoot and pruned by CloseRelay.
		/// </summary>
		private List<Socket> sockets = new List<Socket>();

		private object syncRoot = new object();

		private const int BufferSize = 4096;

		/// <summary>
		/// Static, so it is shared by every forwarder: StartRelay adds two and each CloseRelay call
		/// subtracts one.
		/// </summary>
		private static int relayThreadCount;

		public abstract void Start();

		public abstract void Stop();

		protected void StartRelay(Socket socket, SshChannel channel)
		{
			object obj = syncRoot;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(obj, ref lockTaken);
				sockets.Add(socket);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
			relayThreadCount += 2;
			Thread channelToSocket = new Thread(RelayChannelToSocket);
			Thread socketToChannel = new Thread(RelaySocketToChannel);
			channelToSocket.Start(new object[2] { socket, channel });
			socketToChannel.Start(new object[2] { socket, channel });
		}

		protected void CloseAll()
		{
			object obj = syncRoot;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(obj, ref lockTaken);
				// The lock is held while closing, so relay threads entering CloseRelay wait on
				// syncRoot until this loop finishes. A socket that raises SocketException on Close
				// does not stop the rest.
				foreach (Socket item in sockets)
				{
					try
					{
						item.Close();
					}
					catch (SocketException)
					{
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
		}

		private void RelayChannelToSocket(object state)
		{
			object[] array = (object[])state;
			Socket socket = (Socket)array[0];
			SshChannel sshChannel = (SshChannel)array[1];
			byte[] buffer = new byte[BufferSize];
			try
			{
				while (true)
				{
					// A zero-byte Receive ends the loop. Like the tolerated exceptions below, it
					// leads to CloseRelay, which closes both the socket and the channel.
					int read = sshChannel.Receive(buffer, 0, buffer.Length);
					if (read == 0)
					{
						break;
					}
					socket.Send(buffer, 0, read, SocketFlags.None);
				}
			}
			catch (ObjectDisposedException)
			{
			}
			catch (SocketException ex)
			{
				// 10054 and 10053 are the WinSock reset and aborted-connection codes, 10004 (10035
				// under Mono) a Receive cut short when the other direction closed the socket; other
				// socket errors are rethrown on this thread.
				if (ex.ErrorCode != 10054 && ex.ErrorCode != 10053 && ex.ErrorCode != 10004 && ex.ErrorCode != 10035)
				{
					throw;
				}
			}
			catch (SshException ex2)
			{
				if (ex2.Status != SshExceptionStatus.ConnectionClosed)
				{
					throw;
				}
			}
			CloseRelay(socket, sshChannel);
		}

		private void RelaySocketToChannel(object state)
		{
			object[] array = (object[])state;
			Socket socket = (Socket)array[0];
			SshChannel sshChannel = (SshChannel)array[1];
			byte[] buffer = new byte[BufferSize];
			try
			{
				while (true)
				{
					int read = socket.Receive(buffer);
					if (read == 0)
					{
						break;
					}
					sshChannel.Send(buffer, 0, read);
				}
			}
			catch (ObjectDisposedException)
			{
			}
			catch (SocketException ex)
			{
				if (ex.ErrorCode != 10054 && ex.ErrorCode != 10053 && ex.ErrorCode != 10004 && ex.ErrorCode != 10035)
				{
					throw;
				}
			}
			catch (SshException ex2)
			{
				if (ex2.Status != SshExceptionStatus.ConnectionClosed)
				{
					throw;
				}
			}
			CloseRelay(socket, sshChannel);
		}

		private void CloseRelay(Socket socket, SshChannel sshChannel)
		{
			Socket socketLock = socket;
			bool lockTaken = false;
			try
			{
				// The per-socket lock serializes the two directions' calls. The second call closes
				// an already-closed pair and finds no list entry, since IndexOf then returns -1.
				Monitor.Enter(socketLock, ref lockTaken);
				socket.Close();
				sshChannel.Close();
				--relayThreadCount;
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(socketLock);
				}
			}
			lockTaken = false;
			object syncRootLock = syncRoot;
			try
			{
				Monitor.Enter(syncRootLock, ref lockTaken);
				int index = sockets.IndexOf(socket);
				if (index >= 0)
				{
					sockets.RemoveAt(index);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(syncRootLock);
				}
			}
		}
	}
}
