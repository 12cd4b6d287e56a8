using System.Drawing;
using App.ObjectMetadata;
using App.Web.Pages;

namespace ActionGroups
{
    /// <summary>
    /// Main page of a PuTTY connection: the terminal connection page with the PuTTY connection
    /// types (existing PuTTY session, SSH, Telnet, serial port, raw and rlogin). It keeps the
    /// terminal page's title, under which its sibling pages ask it for the connection type.
    /// </summary>
    internal class MainPage : TerminalConnectionPage
    {
        public MainPage()
        {
            this.connectionTypes.Clear();
            this.connectionTypes.AddRange(PuttyPlugin.GetConnectionTypes());
        }

        public static MainPage CreatePage()
        {
            return new MainPage();
        }

        public static Image GetPageImage()
        {
            return PageImages.RoyalSSHConnection_16x16;
        }
    }
}
