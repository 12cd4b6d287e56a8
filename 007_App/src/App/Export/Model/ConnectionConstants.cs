using gallelia.DradaVik.Properties;

namespace App.Export.Model
{
    /// <summary>
    /// Addresses and names the program uses for its web links, update information and the local
    /// management endpoint. The web addresses are pages under the WebSiteUrl setting.
    /// </summary>
    internal static class ConnectionConstants
    {
        /// <summary>
        /// Pixels added to the font height for grid and tree rows at 100 % scaling.
        /// </summary>
        public const int RowPadding = 8;

        /// <summary>
        /// The management module the app executes locally (004), next to the executable.
        /// </summary>
        public const string ManagementModuleFileName = "RoyalServer.ManagementEndpoint.Module.FileSystem.dll";

        /// <summary>
        /// Module ID of that management module.
        /// </summary>
        public const string PipeName = "RoyalServer.ManagementEndpoint.Module.FileSystem";

        /// <summary>
        /// The command run to test a management endpoint.
        /// </summary>
        public const string TestManagementEndpoint = "ListDrives";

        public static string GalleLiaHomepageUrl { get { return Settings.Default.WebSiteUrl; } }

        public static string DradaVikHomepageUrl { get { return Settings.Default.WebSiteUrl + "dradavik/"; } }

        public static string DradaVikSupportForumUrl { get { return Settings.Default.WebSiteUrl + "support/"; } }

        public static string BrowserExtensionsUrl { get { return Settings.Default.WebSiteUrl + "dradavik/browser-extensions/"; } }

        public static string RTSDownloadsURL { get { return Settings.Default.WebSiteUrl + "dradavik/downloads/"; } }

        public static string RTSPurchaseURL { get { return Settings.Default.WebSiteUrl + "dradavik/purchase/"; } }

        /// <summary>
        /// {0} is the licensee, {1} the licence key.
        /// </summary>
        public static string RTSPurchaseURLTrialExpired { get { return Settings.Default.WebSiteUrl + "dradavik/purchase/?trial=1&name={0}&key={1}"; } }

        public static string RTSPurchaseURLFullLicenseExpired { get { return Settings.Default.WebSiteUrl + "dradavik/purchase/?renew=1&name={0}&key={1}"; } }

        /// <summary>
        /// {0} is the program version, {1} the contact information.
        /// </summary>
        public static string DradaVikContactUsEmailLinkTemplate { get { return "mailto:support@localhost?subject=DradaVik%20{0}&body={1}"; } }

        public static string VersionInfoReleaseUrl { get { return Settings.Default.WebSiteUrl + "dradavik/versioninfo-release.xml"; } }

        public static string VersionInfoBetaUrl { get { return Settings.Default.WebSiteUrl + "dradavik/versioninfo-beta.xml"; } }

        public static string ServerVersionInfoReleaseUrl { get { return Settings.Default.WebSiteUrl + "server/versioninfo-release.xml"; } }

        public static string ServerVersionInfoBetaUrl { get { return Settings.Default.WebSiteUrl + "server/versioninfo-beta.xml"; } }
    }
}
