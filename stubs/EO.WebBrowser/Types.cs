// Stand-in for the EO.WebBrowser option, menu, request, proxy and event-argument types
// (BrowserOptions, Runtime, ProxyInfo, Menu, MenuItem, CommandIds, ErrorCode, *EventArgs and their handlers).
// No browser engine runs here: these only carry the values the code sets and reads.
using System;
using System.Collections.Generic;

namespace EO.WebBrowser
{
	public class BrowserOptions
	{
		public bool? AllowJava { get; set; }
		public bool? AllowJavaScript { get; set; }
		public bool? AllowPlugins { get; set; }
	}

	public enum ProxyType
	{
		None,
		HTTP,
		Socks4,
		Socks5
	}

	public class ProxyInfo
	{
		public ProxyInfo(ProxyType type, string hostName, int port, string userName, string password)
		{
			Type = type; HostName = hostName; Port = port; UserName = userName; Password = password;
		}
		public ProxyType Type { get; private set; }
		public string HostName { get; private set; }
		public int Port { get; private set; }
		public string UserName { get; private set; }
		public string Password { get; private set; }
	}

	public static class Runtime
	{
		static readonly List<string> licenses = new List<string>();

		/// <summary>Only stores the key; nothing here checks it.</summary>
		public static void AddLicense(string license) { licenses.Add(license); }

		public static ProxyInfo Proxy { get; set; }
	}

	public static class CommandIds
	{
		static int nextUserCommand = 10000;

		public static int Back { get { return 1; } }
		public static int Forward { get { return 2; } }
		public static int Reload { get { return 3; } }
		public static int Stop { get { return 4; } }
		public static int ViewSource { get { return 5; } }

		public static int RegisterUserCommand(string name) { return nextUserCommand++; }
	}

	public class MenuItem
	{
		public MenuItem() { }
		public MenuItem(string text, int commandId) { Text = text; CommandId = commandId; }
		public string Text { get; set; }
		public int CommandId { get; set; }
		public bool IsSeparator { get; set; }
	}

	public class Menu
	{
		readonly List<MenuItem> items = new List<MenuItem>();
		public List<MenuItem> Items { get { return items; } }
	}

	public class ContextMenuInfo
	{
		public ContextMenuInfo(string linkUrl) { LinkUrl = linkUrl ?? string.Empty; }
		public string LinkUrl { get; private set; }
	}

	public class Request
	{
		public Request(string method, string url) { Method = method; Url = url; }
		public string Method { get; private set; }
		public string Url { get; private set; }
	}

	public enum ErrorCode
	{
		None,
		Failed,
		Aborted,
		InvalidArgument,
		InvalidHandle,
		FileNotFound,
		TimedOut,
		FileTooBig,
		Unexpected,
		AccessDenied,
		NotImplemented,
		ConnectionClosed,
		ConnectionReset,
		ConnectionRefused,
		ConnectionAborted,
		ConnectionFailed,
		NameNotResolved,
		InternetDisconnected,
		SSLProtocolError,
		AddressInvalid,
		AddressUnreachable,
		SSLClientAuthCertNeeded,
		TunnelConnectionFailed,
		NoSSLVersionsEnabled,
		SSLVersionOrCipherMismatch,
		SSLRenegotiationRequested,
		ConnectionTimedOut,
		HostResolverQueueTooLarge,
		SocksConnectionFailed,
		SocksConnectionHostUnreachable,
		NpnNegotiationFailed,
		SSLNoRenegotiation,
		CertCommonNameInvalid,
		CertDateInvalid,
		CertAuthorityInvalid,
		CertContainsErrors,
		CertNoRevocationMechanism,
		CertUnableToCheckRevocation,
		CertRevoked,
		CertInvalid,
		InvalidURL,
		DisallowedURLScheme,
		UnknownURLScheme,
		TooManyRedirects,
		UnsafeRedirect,
		UnsafePort,
		InvalidResponse,
		InvalidChunkedEncoding,
		MethodNotSupported,
		EmptyResponse,
		ResponseHeadersTooBig,
		InsecureResponse
	}

	public class BeforeContextMenuEventArgs : EventArgs
	{
		public BeforeContextMenuEventArgs(Menu menu, ContextMenuInfo menuInfo) { Menu = menu; MenuInfo = menuInfo; }
		public Menu Menu { get; private set; }
		public ContextMenuInfo MenuInfo { get; private set; }
	}

	public class BeforeRequestLoadEventArgs : EventArgs
	{
		public BeforeRequestLoadEventArgs(Request request) { Request = request; }
		public Request Request { get; private set; }
		public bool Canceled { get; set; }
	}

	public class CertificateErrorEventArgs : EventArgs
	{
		public CertificateErrorEventArgs(ErrorCode errorCode) { ErrorCode = errorCode; }
		public ErrorCode ErrorCode { get; private set; }
		public bool Continued { get; private set; }
		public void Continue() { Continued = true; }
	}

	public class CommandEventArgs : EventArgs
	{
		public CommandEventArgs(int commandId, ContextMenuInfo menuInfo) { CommandId = commandId; MenuInfo = menuInfo; }
		public int CommandId { get; private set; }
		public ContextMenuInfo MenuInfo { get; private set; }
	}

	public class LoadFailedEventArgs : EventArgs
	{
		public LoadFailedEventArgs(string url, ErrorCode errorCode) { Url = url; ErrorCode = errorCode; }
		public string Url { get; private set; }
		public ErrorCode ErrorCode { get; private set; }
	}

	public class NeedCredentialsEventArgs : EventArgs
	{
		public string UserName { get; private set; }
		public string Password { get; private set; }
		public void Continue(string userName, string password) { UserName = userName; Password = password; }
	}

	public class NewWindowEventArgs : EventArgs
	{
		public NewWindowEventArgs(WebView webView, string targetUrl) { WebView = webView; TargetUrl = targetUrl; }
		public WebView WebView { get; private set; }
		public string TargetUrl { get; private set; }
		public bool Accepted { get; set; }
	}

	public class WebViewClosedEventArgs : EventArgs
	{
	}

	public delegate void BeforeContextMenuHandler(object sender, BeforeContextMenuEventArgs e);
	public delegate void BeforeRequestLoadHandler(object sender, BeforeRequestLoadEventArgs e);
	public delegate void CertificateErrorHandler(object sender, CertificateErrorEventArgs e);
	public delegate void CommandHandler(object sender, CommandEventArgs e);
	public delegate void LoadFailedEventHandler(object sender, LoadFailedEventArgs e);
	public delegate void NeedCredentialsHandler(object sender, NeedCredentialsEventArgs e);
	public delegate void NewWindowHandler(object sender, NewWindowEventArgs e);
	public delegate void WebViewClosedEventHandler(object sender, WebViewClosedEventArgs e);
}
