// Stand-in for EO.WebBrowser.WebView. No browser engine runs here: the view takes the address or HTML it is
// given, raises the events of a load (BeforeRequestLoad, UrlChanged, IsLoadingChanged, TitleChanged) and shows
// the address in its WebControl. An address it can't load (malformed, unknown scheme, missing file) ends with
// LoadFailed and the error code. The context menu is built through BeforeContextMenu and raises Command.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EO.WebBrowser
{
	public class WebView
	{
		readonly List<string> history = new List<string>();
		int historyIndex = -1;
		int loadId;
		string url = string.Empty;
		string html;
		ContextMenuStrip menuStrip;
		internal WinForm.WebControl Host;

		public event EventHandler Activate;
		public event BeforeContextMenuHandler BeforeContextMenu;
		public event BeforeRequestLoadHandler BeforeRequestLoad;
		public event CertificateErrorHandler CertificateError;
		public event WebViewClosedEventHandler Closed;
		public event CommandHandler Command;
		public event EventHandler GotFocus;
		public event EventHandler IsLoadingChanged;
		public event LoadFailedEventHandler LoadFailed;
		public event NeedCredentialsHandler NeedCredentials;
		public event NewWindowHandler NewWindow;
		public event EventHandler StatusMessageChanged;
		public event EventHandler TitleChanged;
		public event EventHandler UrlChanged;

		public string Url
		{
			get { return url; }
			set { Navigate(value ?? string.Empty, true); }
		}

		public string Title { get; private set; }
		public string StatusMessage { get; private set; }
		public bool IsLoading { get; private set; }
		public BrowserOptions Options { get; private set; }
		/// <summary>What the WebControl shows: the address, and a note on what became of it.</summary>
		internal string PageText { get; private set; }

		public void SetOptions(BrowserOptions options) { Options = options; }

		public void LoadHtml(string html)
		{
			this.html = html ?? string.Empty;
			Load();
		}

		/// <summary>
		/// The ignoreCache flag is ignored here, so both forms load the same way, unlike
		/// EO.WebBrowser, where true bypasses the cache.
		/// </summary>
		public void Reload(bool ignoreCache)
		{
			Load();
		}

		public void StopLoad()
		{
			if (!IsLoading)
				return;
			loadId++;
			SetLoading(false);
		}

		public void GoBack()
		{
			if (historyIndex <= 0)
				return;
			historyIndex--;
			Navigate(history[historyIndex], false);
		}

		public void GoForward()
		{
			if (historyIndex >= history.Count - 1)
				return;
			historyIndex++;
			Navigate(history[historyIndex], false);
		}

		/// <summary>No script engine runs here, so the script is not run.</summary>
		public void QueueScriptCall(string script) { }

		public void SetFocus()
		{
			if (Host != null)
				Host.Focus();
		}

		/// <summary>
		/// The fullPage flag is ignored here. The image is only the host control's visible area, or
		/// a 1×1 bitmap when there is none, whereas EO.WebBrowser can capture the whole page.
		/// </summary>
		public Image Capture(bool fullPage)
		{
			if (Host == null || Host.Width <= 0 || Host.Height <= 0)
				return new Bitmap(1, 1);
			Bitmap bitmap = new Bitmap(Host.Width, Host.Height);
			Host.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
			return bitmap;
		}

		void Navigate(string address, bool addToHistory)
		{
			BeforeRequestLoadEventArgs args = new BeforeRequestLoadEventArgs(new Request("GET", address));
			if (BeforeRequestLoad != null)
				BeforeRequestLoad(this, args);
			if (args.Canceled)
				return;
			if (addToHistory)
			{
				history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
				history.Add(address);
				historyIndex = history.Count - 1;
			}
			html = null;
			url = address;
			if (UrlChanged != null)
				UrlChanged(this, EventArgs.Empty);
			Load();
		}

		void Load()
		{
			int id = ++loadId;
			SetLoading(true);
			// The load ends after the caller returns, as a real engine's would.
			Post(delegate
			{
				if (id != loadId)
					return;
				ErrorCode error = html != null ? ErrorCode.None : Check(url);
				if (html != null)
				{
					Match title = Regex.Match(html, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
					Title = title.Success ? title.Groups[1].Value.Trim() : string.Empty;
					PageText = Regex.Replace(html, "<[^>]*>", " ").Trim();
				}
				else
				{
					Title = url;
					PageText = url + Environment.NewLine + Environment.NewLine + (error == ErrorCode.None
						? "No browser engine runs here; the page is not shown."
						: "The page can't be loaded: " + error + ".");
				}
				if (Host != null)
					Host.ShowPage();
				if (TitleChanged != null)
					TitleChanged(this, EventArgs.Empty);
				if (error != ErrorCode.None && LoadFailed != null)
					LoadFailed(this, new LoadFailedEventArgs(url, error));
				SetLoading(false);
			});
		}

		static ErrorCode Check(string address)
		{
			if (address.Length == 0 || address == "about:blank")
				return ErrorCode.None;
			Uri uri;
			if (!Uri.TryCreate(address, UriKind.Absolute, out uri) && !Uri.TryCreate("http://" + address, UriKind.Absolute, out uri))
				return ErrorCode.InvalidURL;
			if (uri.IsFile)
				return File.Exists(uri.LocalPath) || Directory.Exists(uri.LocalPath) ? ErrorCode.None : ErrorCode.FileNotFound;
			switch (uri.Scheme)
			{
				case "http":
				case "https":
				case "ftp":
				case "about":
				case "data":
					return ErrorCode.None;
				default:
					return ErrorCode.UnknownURLScheme;
			}
		}

		void SetLoading(bool loading)
		{
			IsLoading = loading;
			StatusMessage = string.Empty;
			if (IsLoadingChanged != null)
				IsLoadingChanged(this, EventArgs.Empty);
			if (StatusMessageChanged != null)
				StatusMessageChanged(this, EventArgs.Empty);
		}

		void Post(MethodInvoker action)
		{
			if (Host != null && Host.IsHandleCreated)
				Host.BeginInvoke(action);
			else
				action();
		}

		internal void RaiseGotFocus()
		{
			if (GotFocus != null)
				GotFocus(this, EventArgs.Empty);
		}

		internal void ShowContextMenu(Control owner, Point location)
		{
			Menu menu = new Menu();
			// The link address is always empty here, unlike EO.WebBrowser, which fills it with the
			// link under the pointer.
			ContextMenuInfo info = new ContextMenuInfo(string.Empty);
			if (BeforeContextMenu != null)
				BeforeContextMenu(this, new BeforeContextMenuEventArgs(menu, info));
			if (menu.Items.Count == 0)
				return;
			if (menuStrip == null)
				menuStrip = new ContextMenuStrip();
			menuStrip.Items.Clear();
			foreach (MenuItem item in menu.Items)
			{
				if (item.IsSeparator)
				{
					menuStrip.Items.Add(new ToolStripSeparator());
					continue;
				}
				int commandId = item.CommandId;
				menuStrip.Items.Add(item.Text, null, delegate { RunCommand(commandId, info); });
			}
			menuStrip.Show(owner, location);
		}

		void RunCommand(int commandId, ContextMenuInfo info)
		{
			if (Command != null)
				Command(this, new CommandEventArgs(commandId, info));
			// ViewSource has no built-in action here and only raises Command, unlike
			// EO.WebBrowser, which shows the page source.
			if (commandId == CommandIds.Back)
				GoBack();
			else if (commandId == CommandIds.Forward)
				GoForward();
			else if (commandId == CommandIds.Reload)
				Reload(false);
			else if (commandId == CommandIds.Stop)
				StopLoad();
		}
	}
}
