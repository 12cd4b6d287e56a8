/*
 * Event data holding an XtraForm reference, which PopupAwareWebBrowser fills in when it raises
 * WindowClosed.
 */
using DevExpress.XtraEditors;

namespace App.Vnc.Pages
{
    public class PopupEventArgs : System.EventArgs
    {
        private XtraForm popupParent;
        public XtraForm PopupParent
        {
            get
            {
                return this.popupParent;
            }
            set
            {
                this.popupParent = value;
            }
        }
    }
}
