using System.Drawing;
using App.ObjectMetadata;
using App.Web.Pages;

namespace ActionGroups
{
    /// <summary>
    /// Main page of a PuTTY connection: the terminal connection page with the PuTTY connection
    /// types (existing PuTTY session, SSH, Telnet, serial port, raw and rlogin).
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

        /// <summary>
        /// The PuTTY pages (and the shared display, colour, tunnel and serial port pages) read the
        /// connection type from the page of this title.
        /// </summary>
        public new static string GetPageTitle()
        {
            return Resources.Localizer.Translate("Terminal");
        }

        public static Image GetPageImage()
        {
            return PageImages.RoyalSSHConnection_16x16;
        }
    }
}
