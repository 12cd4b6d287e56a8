/*
 * A WebBrowser that intercepts WM_PARENTNOTIFY and raises WindowClosed when a child window reports
 * destruction, passing the XtraForm four parents up; other messages get normal handling.
 */
using System;
using System.Windows.Forms;
using App.Vnc.Pages;

namespace App.Web.Pages
{
    public class PopupAwareWebBrowser : WebBrowser
    {
        public event EventHandler<App.Vnc.Pages.PopupEventArgs> WindowClosed;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            int msg = m.Msg;
            if (msg != WM_PARENTNOTIFY)
            {
                base.WndProc(ref m);
                return;
            }

            if (this.DesignMode == false)
            {
                if (m.WParam.ToInt32() == WM_DESTROY && this.WindowClosed != null)
                {
                    // Null when the fourth ancestor is not an XtraForm.
                    var form = this.Parent.Parent.Parent.Parent as DevExpress.XtraEditors.XtraForm;
                    this.WindowClosed.Invoke(this, new App.Vnc.Pages.PopupEventArgs
                    {
                        PopupParent = form
                    });
                }
            }
            // Parent-notify messages skip the base WebBrowser handler and go straight to the
            // default window procedure, even in design mode.
            this.DefWndProc(ref m);
        }

        private const int WM_PARENTNOTIFY = 528;
        private const int WM_DESTROY = 2;
    }
}
