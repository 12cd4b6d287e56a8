using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Rebex.Net;

namespace App.RemoteTunnels
{
	/// <summary>
	/// Asks the SSH server to forward connections on bindAddress:bindPort and relays each accepted
	/// channel into its own connection to the local endpoint.
	/// </summary>
	internal class RemoteForwarder
	{
		private Socket socket;

		private readonly IPEndPoint localEndPoint;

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
			localEndPoint = localEP;
		}

		public void Run()
		{
			SshForwardingHandle handle = sshSession.StartTcpIpForward(bindAddress, bindPort);
			while (true)
			{
				// Each accepted channel gets its own connection to the local endpoint and replaces the
				// fields, so Close reaches only the most recent channel and its socket.
				sshChannel = sshSession.AcceptTcpIpForward(handle);
				socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				socket.Connect(localEndPoint);
				Thread thread = new Thread(RelayChannelToSocket);
				Thread thread2 = new Thread(Idle);
				thread.Start(Tuple.Create(sshChannel, socket));
				thread2.Start(thread);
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
			SshChannel channel = ((Tuple<SshChannel, Socket>)state).Item1;
			Socket target = ((Tuple<SshChannel, Socket>)state).Item2;
			try
			{
				while (true)
				{
					int read = channel.Receive(buffer, 0, buffer.Length);
					if (read == 0)
					{
						break;
					}
					target.Send(buffer, 0, read, SocketFlags.None);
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
			// Ending one relay closes its own socket and channel.
			target.Close();
			channel.Close();
		}

		// Idles until the channel's relay has ended.
		private static void Idle(object state)
		{
			while (((Thread)state).IsAlive)
			{
				((Thread)state).Join();
			}
		}
	}
}
