// Stand-in for Rebex.Net.Proxy, ProxyType and ProxyAuthentication. SSH hands the proxy on to SSH.NET; Telnet opens its
// connection through Connect here (HTTP CONNECT, SOCKS4/4a, SOCKS5 with user name and password).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Rebex.Net
{
	public enum ProxyType { None, Socks4, Socks4a, Socks5, HttpConnect }
	public enum ProxyAuthentication { Basic }

	public class Proxy
	{
		public Proxy(ProxyType proxyType, string host, int port)
			: this(proxyType, ProxyAuthentication.Basic, host, port, null)
		{
		}

		public Proxy(ProxyType proxyType, ProxyAuthentication authenticationMethod, string host, int port, NetworkCredential credentials)
		{
			ProxyType = proxyType;
			AuthenticationMethod = authenticationMethod;
			Host = host;
			Port = port;
			Credentials = credentials;
		}

		public ProxyType ProxyType { get; set; }
		public ProxyAuthentication AuthenticationMethod { get; set; }
		public string Host { get; set; }
		public int Port { get; set; }
		public NetworkCredential Credentials { get; set; }

		// Opens a TCP connection to host:port, through this proxy unless its type is None.
		internal Socket Connect(string host, int port)
		{
			var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			if (ProxyType == ProxyType.None)
			{
				socket.Connect(host, port);
				return socket;
			}
			socket.Connect(Host, Port);
			string user = Credentials == null ? "" : Credentials.UserName ?? "";
			string password = Credentials == null ? "" : Credentials.Password ?? "";
			byte[] reply;
			if (ProxyType == ProxyType.HttpConnect)
			{
				string request = string.Format("CONNECT {0}:{1} HTTP/1.0\r\nHost: {0}:{1}\r\n", host, port);
				if (Credentials != null)
					request += "Proxy-Authorization: Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) + "\r\n";
				socket.Send(Encoding.ASCII.GetBytes(request + "\r\n"));
				var response = new StringBuilder();
				var one = new byte[1];
				while (!response.ToString().EndsWith("\r\n\r\n") && socket.Receive(one) == 1)
					response.Append((char)one[0]);
				string status = response.ToString().Split(' ').Skip(1).FirstOrDefault();
				if (status != "200")
					throw new IOException("The proxy refused the connection: " + response.ToString().Split('\r')[0]);
				return socket;
			}
			if (ProxyType == ProxyType.Socks5)
			{
				socket.Send(Credentials == null ? new byte[] { 5, 1, 0 } : new byte[] { 5, 2, 0, 2 });
				reply = Receive(socket, 2);
				if (reply[1] == 2)
				{
					byte[] name = Encoding.UTF8.GetBytes(user), secret = Encoding.UTF8.GetBytes(password);
					socket.Send(new byte[] { 1, (byte)name.Length }.Concat(name).Concat(new[] { (byte)secret.Length }).Concat(secret).ToArray());
					if (Receive(socket, 2)[1] != 0)
						throw new IOException("The proxy refused the user name or password.");
				}
				else if (reply[1] != 0)
					throw new IOException("The proxy accepts none of the offered authentication methods.");
				byte[] hostName = Encoding.ASCII.GetBytes(host);
				socket.Send(new byte[] { 5, 1, 0, 3, (byte)hostName.Length }.Concat(hostName).Concat(new[] { (byte)(port >> 8), (byte)port }).ToArray());
				reply = Receive(socket, 4);
				if (reply[1] != 0)
					throw new IOException("The proxy refused the connection (SOCKS5 reply " + reply[1] + ").");
				Receive(socket, (reply[3] == 1 ? 4 : reply[3] == 4 ? 16 : Receive(socket, 1)[0]) + 2);
				return socket;
			}
			// SOCKS4 sends the resolved address; SOCKS4a lets the proxy resolve the name.
			byte[] address = ProxyType == ProxyType.Socks4a ? new byte[] { 0, 0, 0, 1 } : Dns.GetHostAddresses(host).First(a => a.AddressFamily == AddressFamily.InterNetwork).GetAddressBytes();
			byte[] tail = ProxyType == ProxyType.Socks4a ? Encoding.ASCII.GetBytes(host + "\0") : new byte[0];
			socket.Send(new byte[] { 4, 1, (byte)(port >> 8), (byte)port }.Concat(address).Concat(Encoding.ASCII.GetBytes(user + "\0")).Concat(tail).ToArray());
			if (Receive(socket, 8)[1] != 90)
				throw new IOException("The proxy refused the connection.");
			return socket;
		}

		private static byte[] Receive(Socket socket, int count)
		{
			var data = new byte[count];
			for (int read = 0; read < count; )
			{
				int n = socket.Receive(data, read, count - read, SocketFlags.None);
				if (n == 0)
					throw new IOException("The proxy closed the connection.");
				read += n;
			}
			return data;
		}
	}
}
