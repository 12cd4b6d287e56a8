// Stand-in for Rebex.Net SSH (Ssh, SshSession, SshChannel, SshPrivateKey, SshAuthenticationRequest*, SshException,
// SshForwardingHandle, SshSettings/SshParameters), handed on to SSH.NET: password, keyboard-interactive and key
// authentication, host-key fingerprint, proxy, shell, and local/remote port forwarding.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Rebex.TerminalEmulation;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace Rebex.Net
{
	[Flags]
	public enum SshAuthenticationMethod { None = 0, Password = 1, PublicKey = 2, KeyboardInteractive = 4, GssapiWithMic = 8 }
	public enum SshExceptionStatus { ConnectionClosed, ProtocolError, OperationFailure }

	public class SshException : Exception
	{
		public SshException(string message, SshExceptionStatus status, Exception inner) : base(message, inner) { Status = status; }
		public SshExceptionStatus Status { get; private set; }
	}

	public class SshParameters
	{
		public SshAuthenticationMethod AuthenticationMethods { get; set; } = SshAuthenticationMethod.Password | SshAuthenticationMethod.PublicKey | SshAuthenticationMethod.KeyboardInteractive;
	}

	public class SshSettings
	{
		public SshParameters SshParameters { get; } = new SshParameters();
	}

	public class SshPrivateKey
	{
		// Reads and decrypts the key now, so a wrong file or passphrase fails here.
		public SshPrivateKey(string path, string password)
		{
			KeyFile = new PrivateKeyFile(path, password);
		}

		internal PrivateKeyFile KeyFile { get; private set; }
	}

	public class SshAuthenticationRequestItem
	{
		internal SshAuthenticationRequestItem(AuthenticationPrompt prompt) { Source = prompt; }
		internal AuthenticationPrompt Source { get; private set; }
		public string Prompt { get { return Source.Request; } }
		public bool IsSecret { get { return !Source.IsEchoed; } }
		public string Response { get { return Source.Response; } set { Source.Response = value; } }
	}

	public class SshAuthenticationRequestItemCollection : IEnumerable<SshAuthenticationRequestItem>
	{
		private readonly List<SshAuthenticationRequestItem> items;
		internal SshAuthenticationRequestItemCollection(IEnumerable<AuthenticationPrompt> prompts) { items = prompts.Select(p => new SshAuthenticationRequestItem(p)).ToList(); }
		public int Count { get { return items.Count; } }
		public SshAuthenticationRequestItem this[int index] { get { return items[index]; } }
		public IEnumerator<SshAuthenticationRequestItem> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	public class SshAuthenticationRequestEventArgs : EventArgs
	{
		internal SshAuthenticationRequestEventArgs(SshAuthenticationRequestItemCollection items) { Items = items; }
		public SshAuthenticationRequestItemCollection Items { get; private set; }
		public bool Cancel { get; set; }
	}
	public delegate void SshAuthenticationRequestEventHandler(object sender, SshAuthenticationRequestEventArgs e);

	public class Ssh : IShellChannelFactory, IDisposable
	{
		private string host;
		private int port;
		private byte[] hostKey;
		private SshClient client;

		public event SshAuthenticationRequestEventHandler AuthenticationRequest;

		public ILogWriter LogWriter { get; set; }
		public Proxy Proxy { get; set; }
		public SshSettings Settings { get; } = new SshSettings();
		public string Fingerprint { get; private set; }
		public SshSession Session { get; private set; }

		public void Connect(string serverName)
		{
			Connect(serverName, 22);
		}

		// SSH.NET signs in while it connects; this first connection only learns the server's host key, and Login
		// opens the session, refusing a server whose key differs.
		public void Connect(string serverName, int serverPort)
		{
			host = serverName;
			port = serverPort > 0 ? serverPort : 22;
			hostKey = null;
			Log(LogLevel.Info, "Connecting to " + host + ":" + port);
			using (var probe = new SshClient(CreateInfo("none", new NoneAuthenticationMethod("none"))))
			{
				probe.HostKeyReceived += (sender, e) =>
				{
					Fingerprint = e.FingerPrintMD5;
					hostKey = e.HostKey;
					e.CanTrust = false;
				};
				try
				{
					probe.Connect();
				}
				catch (Exception) when (hostKey != null)
				{
				}
			}
			Log(LogLevel.Info, "Server fingerprint " + Fingerprint);
		}

		public void Login(string userName, string password, SshPrivateKey privateKey)
		{
			if (host == null)
				throw new InvalidOperationException("Not connected.");
			// GssapiWithMic in the allowed methods is never tried here, unlike Rebex, which offers
			// GSSAPI authentication.
			SshAuthenticationMethod allowed = Settings.SshParameters.AuthenticationMethods;
			var methods = new List<AuthenticationMethod>();
			if (privateKey != null && (allowed & SshAuthenticationMethod.PublicKey) != 0)
				methods.Add(new PrivateKeyAuthenticationMethod(userName, privateKey.KeyFile));
			if (password != null && (allowed & SshAuthenticationMethod.Password) != 0)
				methods.Add(new PasswordAuthenticationMethod(userName, password));
			if ((allowed & SshAuthenticationMethod.KeyboardInteractive) != 0)
			{
				var interactive = new KeyboardInteractiveAuthenticationMethod(userName);
				interactive.AuthenticationPrompt += (sender, e) =>
				{
					// Setting Cancel has no effect here, because the prompt responses go back to
					// the server whatever the handler does, unlike Rebex, where Cancel stops the
					// authentication.
					var args = new SshAuthenticationRequestEventArgs(new SshAuthenticationRequestItemCollection(e.Prompts));
					if (AuthenticationRequest != null)
						AuthenticationRequest(this, args);
				};
				methods.Add(interactive);
			}
			if (methods.Count == 0)
				methods.Add(new NoneAuthenticationMethod(userName));
			var newClient = new SshClient(CreateInfo(userName, methods.ToArray()));
			newClient.HostKeyReceived += (sender, e) => e.CanTrust = hostKey == null || e.HostKey.SequenceEqual(hostKey);
			try
			{
				newClient.Connect();
			}
			catch (Exception ex)
			{
				newClient.Dispose();
				Log(LogLevel.Error, ex.Message);
				throw;
			}
			client = newClient;
			Session = new SshSession(client);
			Log(LogLevel.Info, "Logged in as " + userName);
		}

		public void Disconnect()
		{
			Session = null;
			if (client != null && client.IsConnected)
				client.Disconnect();
			Log(LogLevel.Info, "Disconnected");
		}

		public void Dispose()
		{
			Session = null;
			if (client != null)
				client.Dispose();
			client = null;
		}

		ShellChannel IShellChannelFactory.CreateShellChannel(TerminalOptions options, int columns, int rows)
		{
			if (client == null || !client.IsConnected)
				throw new InvalidOperationException("Not logged in.");
			return new SshShellChannel(client, client.CreateShellStream((options ?? new TerminalOptions()).TerminalName, (uint)columns, (uint)rows, 0, 0, 65536), columns, rows);
		}

		private ConnectionInfo CreateInfo(string userName, params AuthenticationMethod[] methods)
		{
			if (Proxy == null || Proxy.ProxyType == ProxyType.None)
				return new ConnectionInfo(host, port, userName, methods);
			ProxyTypes type = Proxy.ProxyType == ProxyType.HttpConnect ? ProxyTypes.Http : Proxy.ProxyType == ProxyType.Socks5 ? ProxyTypes.Socks5 : ProxyTypes.Socks4;
			NetworkCredential credential = Proxy.Credentials;
			return new ConnectionInfo(host, port, userName, type, Proxy.Host, Proxy.Port, credential == null ? null : credential.UserName, credential == null ? null : credential.Password, methods);
		}

		private void Log(LogLevel level, string message)
		{
			ILogWriter writer = LogWriter;
			if (writer != null && writer.Level <= level)
				writer.Write(level, typeof(Ssh), GetHashCode(), "SSH", message);
		}
	}

	public class SshSession
	{
		private readonly SshClient client;

		internal SshSession(SshClient client)
		{
			this.client = client;
		}

		/// <summary>
		/// Timeout is only stored, and nothing here applies it to operations, unlike Rebex, where
		/// it limits how long they wait.
		/// </summary>
		public int Timeout { get; set; }

		public void KeepAlive()
		{
			client.SendKeepAlive();
		}

		// A local forward on a free loopback port; the channel is a socket connected to it.
		public SshChannel OpenTcpIpTunnel(string host, int port)
		{
			var forward = new ForwardedPortLocal("127.0.0.1", 0, host, (uint)port);
			client.AddForwardedPort(forward);
			forward.Start();
			var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			socket.Connect(IPAddress.Loopback, (int)forward.BoundPort);
			return new SshChannel(socket, () =>
			{
				forward.Stop();
				client.RemoveForwardedPort(forward);
			});
		}

		// The server's connections come back to a loopback listener, from which AcceptTcpIpForward takes them.
		public SshForwardingHandle StartTcpIpForward(string address, int port)
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var forward = new ForwardedPortRemote(address, (uint)port, "127.0.0.1", (uint)((IPEndPoint)listener.LocalEndpoint).Port);
			client.AddForwardedPort(forward);
			forward.Start();
			return new SshForwardingHandle(listener);
		}

		public SshChannel AcceptTcpIpForward(SshForwardingHandle handle)
		{
			return new SshChannel(handle.Listener.AcceptSocket(), null);
		}
	}

	public class SshForwardingHandle
	{
		internal SshForwardingHandle(TcpListener listener) { Listener = listener; }
		internal TcpListener Listener { get; private set; }
	}

	public class SshChannel
	{
		private readonly Socket socket;
		private Action closed;

		internal SshChannel(Socket socket, Action closed)
		{
			this.socket = socket;
			this.closed = closed;
		}

		public void Send(byte[] buffer, int offset, int count)
		{
			try
			{
				socket.Send(buffer, offset, count, SocketFlags.None);
			}
			catch (SocketException ex)
			{
				throw new SshException(ex.Message, SshExceptionStatus.ConnectionClosed, ex);
			}
		}

		public int Receive(byte[] buffer, int offset, int count)
		{
			try
			{
				return socket.Receive(buffer, offset, count, SocketFlags.None);
			}
			catch (SocketException ex)
			{
				throw new SshException(ex.Message, SshExceptionStatus.ConnectionClosed, ex);
			}
		}

		public void Close()
		{
			socket.Close();
			Action action = Interlocked.Exchange(ref closed, null);
			if (action != null)
				action();
		}
	}

	internal class SshShellChannel : ShellChannel
	{
		private readonly SshClient client;
		private readonly ShellStream stream;
		private bool closed;
		private int width, height;

		internal SshShellChannel(SshClient client, ShellStream stream, int width, int height)
		{
			this.client = client;
			this.stream = stream;
			this.width = width;
			this.height = height;
			stream.Closed += (sender, e) => closed = true;
		}

		public override int Available { get { return closed ? -1 : (int)stream.Length; } }
		public override bool Connected { get { return !closed && client.IsConnected; } }
		public override int Width { get { return width; } }
		public override int Height { get { return height; } }
		public override ShellChannelOptions Options { get { return ShellChannelOptions.CanSend; } }

		public override ShellChannelState State()
		{
			return Connected ? ShellChannelState.Open : ShellChannelState.Closed;
		}

		public override PollResult Poll(int microSeconds)
		{
			int start = Environment.TickCount;
			while (true)
			{
				if (stream.DataAvailable)
					return PollResult.DataAvailable;
				if (!Connected)
					return PollResult.Disconnected;
				if (Environment.TickCount - start >= microSeconds / 1000)
					return PollResult.NoResponse;
				Thread.Sleep(5);
			}
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			int read = stream.Read(buffer, offset, count);
			if (read == 0)
				closed = true;
			return read;
		}

		public override int Write(byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
			stream.Flush();
			return count;
		}

		public override void Resize(int width, int height)
		{
			this.width = width;
			this.height = height;
			stream.ChangeWindowSize((uint)width, (uint)height, 0, 0);
		}

		public override void Close()
		{
			closed = true;
			stream.Dispose();
		}
	}
}
