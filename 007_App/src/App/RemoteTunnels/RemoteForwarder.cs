using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Rebex.Net;

namespace App.RemoteTunnels
{
	/// <summary>
	/// Asks the SSH server to forward connections on bindAddress:bindPort and relays each accepted
	/// channel into the local socket.
	/// </summary>
	internal class RemoteForwarder
	{
		private readonly Socket socket;

		private readonly SshSession sshSession;

		private readonly string bindAddress;

		private readonly int bindPort;

		private SshForwardingHandle forwardingHandle;

		private SshChannel sshChannel;

		public RemoteForwarder(SshSession session, IPEndPoint localEP, string remoteBinding, int remotePort)
		{
			sshSession = session;
			sshSession.Timeout = -1;
			bindAddress = remoteBinding;
			bindPort = remotePort;
			socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			// The socket is connected to the local endpoint that receives the relayed data.
			socket.Connect(localEP);
		}

		public void Run()
		{
			SshForwardingHandle handle = sshSession.StartTcpIpForward(bindAddress, bindPort);
			while (true)
			{
				// Each accepted channel replaces the field, so Close reaches only the most recent
				// channel.
				sshChannel = sshSession.AcceptTcpIpForward(handle);
				Thread thread = new Thread(RelayChannelToSocket);
				Thread thread2 = new Thread(Idle);
				thread.Start(sshChannel);
				thread2.Start(sshChannel);
			}
		}

		public void Close()
		{
			try
			{
				socket.Close();
			}
			catch
			{
			}
			try
			{
				sshChannel.Close();
			}
			catch
			{
			}
		}

		private void RelayChannelToSocket(object state)
		{
			byte[] buffer = new byte[1024];
			SshChannel channel = state as SshChannel;
			try
			{
				while (true)
				{
					int read = channel.Receive(buffer, 0, buffer.Length);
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
				if (ex.ErrorCode != 10054 && ex.ErrorCode != 10053)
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
			// Ending one relay closes the shared socket and the latest channel.
			Close();
		}

		private static void Idle(object state)
		{
			while (true)
			{
			}
		}
	}
}
