/*
 * Local port forwarding: binds an IPv4 listening socket, and a thread started by Start accepts
 * connections. For each connection it opens an SSH TCP/IP tunnel to the fixed target and hands the
 * pair to StartRelay. Stop closes the listener and every socket still registered for relaying.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using App.PortForwarding;
using Rebex.Net;
using CytaTro.Utils;

namespace App.Export.Model
{
	internal class LocalForwardingListener : ForwardingBase
	{
		private readonly Socket listenSocket;

		private readonly SshSession sshSession;

		private readonly string targetHost;

		private readonly int targetPort;

		public LocalForwardingListener(SshSession session, IPEndPoint localEP, string remoteHostname, int remotePort)
		{
			sshSession = session;
			// This sets Timeout on the session object that was passed in, so every other user of
			// that session sees the change.
			sshSession.Timeout = -1;
			targetHost = remoteHostname;
			targetPort = remotePort;
			listenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			listenSocket.Bind(localEP);
		}

		public override void Start()
		{
			listenSocket.Listen(4);
			Thread thread = new Thread(AcceptLoop);
			thread.Start();
		}

		public override void Stop()
		{
			listenSocket.Close();
			CloseAll();
		}

		public override string ToString()
		{
			return CytaTro.Utils.StringExtensions.FormatWith("Remote IP: {0}{1}Remote Port: {2}", targetHost, Environment.NewLine, targetPort);
		}

		private void AcceptLoop()
		{
			Socket socket = null;
			try
			{
				while (true)
				{
					// Clearing socket before each Accept keeps the catch below from closing a
					// connection that has already been handed to a relay.
					socket = null;
					socket = listenSocket.Accept();
					// A tunnel failure here closes only the accepted socket and the loop
					// keeps serving further connections.
					SshChannel channel;
					try
					{
						channel = sshSession.OpenTcpIpTunnel(targetHost, targetPort);
					}
					catch (SshException)
					{
						socket.Close();
						continue;
					}
					StartRelay(socket, channel);
				}
			}
			catch (SocketException)
			{
				if (socket != null)
				{
					socket.Close();
				}
			}
		}
	}
}
