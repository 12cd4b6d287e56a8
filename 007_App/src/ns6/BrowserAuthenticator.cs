/*
 * Supplies fixed credentials to the Internet Explorer control behind a WinForms WebBrowser. The
 * constructor gets a service from the control's service provider, casts it to IServiceProffer and
 * registers itself under AuthServiceId. The browser then queries this object through QueryService,
 * receives its IAuthenticator interface, and Authenticate returns UserName and Password.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App.Web.Pages;
using App.RemoteTunnels;
using SHDocVw;

namespace ns6
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class BrowserAuthenticator : MarshalByRefObject, IAuthenticator, IComServiceProvider
    {
        public Guid ProviderIid = new Guid("cb728b20-f786-11ce-92ad-00aa00a74cd0");
        public Guid ServiceId = new Guid("cb728b20-f786-11ce-92ad-00aa00a74cd0");
        public Guid AuthServiceId = new Guid("79eac9d0-baf9-11ce-8c82-00aa004ba90b");
        private WebBrowser browserControl;
        private InternetExplorer internetExplorer;
        public string UserName;
        public string Password;

        public BrowserAuthenticator(WebBrowser browserControl, string user, string pass)
        {
            this.browserControl = browserControl;
            // Requires the ActiveX instance to exist and be an InternetExplorer; otherwise the
            // cast yields null and the query below throws.
            this.internetExplorer = browserControl.ActiveXInstance as InternetExplorer;
            IComServiceProvider serviceProvider = this.internetExplorer as IComServiceProvider;

            IntPtr servicePointer;
            uint cookie;
            this.UserName = user;
            this.Password = pass;
            serviceProvider.QueryService(ref ServiceId, ref ProviderIid, out servicePointer);
            (Marshal.GetObjectForIUnknown(servicePointer) as IServiceProffer).ProfferService(ref AuthServiceId, this, out cookie);
        }

        void IComServiceProvider.QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject)
        {
            // Both the service id and the interface id must equal AuthServiceId; any other request
            // gets a null pointer.
            if (guidService == this.AuthServiceId && riid == this.AuthServiceId)
                ppvObject = Marshal.GetComInterfaceForObject(this, typeof(IAuthenticator));
            else
                ppvObject = IntPtr.Zero;
        }

        void IAuthenticator.Authenticate(out IntPtr phwnd, out string pszUsername, out string pszPassword)
        {
            phwnd = IntPtr.Zero;
            // The fields are read on each call, so later changes to them apply to later
            // Authenticate calls.
            pszUsername = this.UserName;
            pszPassword = this.Password;
        }
    }
}
