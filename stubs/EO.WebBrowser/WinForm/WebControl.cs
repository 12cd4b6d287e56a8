// Stand-in for EO.WebBrowser.WinForm.WebControl: a control that shows what its WebView holds (the address and
// what became of it) in a label, passes focus on to the view and opens the view's context menu on a right click.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EO.WebBrowser.WinForm
{
	public class WebControl : Control
	{
		readonly Label page = new Label();
		WebView webView;

		public WebControl()
		{
			SetStyle(ControlStyles.Selectable, true);
			page.Dock = DockStyle.Fill;
			page.AutoSize = false;
			page.Padding = new Padding(8);
			page.MouseDown += delegate { Focus(); };
			page.MouseUp += Page_MouseUp;
			Controls.Add(page);
		}

		public WebView WebView
		{
			get { return webView; }
			set
			{
				if (webView != null)
					webView.Host = null;
				webView = value;
				if (webView != null)
					webView.Host = this;
				ShowPage();
			}
		}

		internal void ShowPage()
		{
			page.Text = webView == null ? string.Empty : webView.PageText ?? webView.Url;
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (webView != null)
				webView.RaiseGotFocus();
		}

		void Page_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && webView != null)
				webView.ShowContextMenu(page, e.Location);
		}
	}
}
