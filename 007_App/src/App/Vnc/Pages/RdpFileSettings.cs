// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
namespace App.Vnc.Pages
{
    /// <summary>
    /// Holds one parsed .rdp file. ParseRdpFile fills it by reflection, matching each line's name,
    /// with spaces removed and lowercased, against these lowercase property names, so a new
    /// lowercase property here is enough to accept another RDP setting. Int properties accept only
    /// lines tagged "i" and string properties accept any other tag. A line with the wrong tag for
    /// its property is logged as unknown and the property keeps its default.
    /// </summary>
    class RdpFileSettings
    {
        #region Fields
        #region filename
        string _fileName;
        #endregion
        #region screenmodeid
        int _screenModeId;
        #endregion
        #region usemultimon
        int _useMultiMon;
        #endregion
        #region desktopwidth
        int _desktopWidth;
        #endregion
        #region desktopheight
        int _desktopHeight;
        #endregion
        #region sessionbpp
        int _sessionBpp;
        #endregion
        #region winposstr
        string _winPosStr;
        #endregion
        #region compression
        int _compression;
        #endregion
        #region keyboardhook
        int _keyboardHook;
        #endregion
        #region audiocapturemode
        int _audioCaptureMode;
        #endregion
        #region videoplaybackmode
        int _videoPlaybackMode;
        #endregion
        #region connectiontype
        int _connectionType;
        #endregion
        #region displayconnectionbar
        int _displayConnectionBar;
        #endregion
        #region disablewallpaper
        int _disableWallpaper;
        #endregion
        #region allowfontsmoothing
        int _allowFontSmoothing;
        #endregion
        #region allowdesktopcomposition
        int _allowDesktopComposition;
        #endregion
        #region disablefullwindowdrag
        int _disableFullWindowDrag;
        #endregion
        #region disablemenuanims
        int _disableMenuAnims;
        #endregion
        #region disablethemes
        int _disableThemes;
        #endregion
        #region disablecursorsetting
        int _disableCursorSetting;
        #endregion
        #region bitmapcachepersistenable
        int _bitmapCachePersistEnable;
        #endregion
        #region fulladdress
        string _fullAddress;
        #endregion
        #region audiomode
        int _audioMode;
        #endregion
        #region redirectprinters
        int _redirectPrinters;
        #endregion
        #region redirectcomports
        int _redirectComPorts;
        #endregion
        #region redirectsmartcards
        int _redirectSmartCards;
        #endregion
        #region redirectclipboard
        int _redirectClipboard;
        #endregion
        #region redirectposdevices
        int _redirectPosDevices;
        #endregion
        #region redirectdirectx
        int _redirectDirectX;
        #endregion
        #region autoreconnectionenabled
        int _autoReconnectionEnabled;
        #endregion
        #region authenticationlevel
        int _authenticationLevel;
        #endregion
        #region promptforcredentials
        int _promptForCredentials;
        #endregion
        #region negotiatesecuritylayer
        int _negotiateSecurityLayer;
        #endregion
        #region remoteapplicationmode
        int _remoteApplicationMode;
        #endregion
        #region username
        string _userName;
        #endregion
        #region alternateshell
        string _alternateShell;
        #endregion
        #region shellworkingdirectory
        string _shellWorkingDirectory;
        #endregion
        #region gatewayhostname
        string _gatewayHostName;
        #endregion
        #region gatewayusagemethod
        int _gatewayUsageMethod;
        #endregion
        #region gatewaycredentialssource
        int _gatewayCredentialsSource;
        #endregion
        #region gatewayprofileusagemethod
        int _gatewayProfileUsageMethod;
        #endregion
        #region promptcredentialonce
        int _promptCredentialOnce;
        #endregion
        #region useredirectionservername
        int _useRedirectionServerName;
        #endregion
        #region devicestoredirect
        string _devicesToRedirect;
        #endregion
        #region drivestoredirect
        string _drivesToRedirect;
        #endregion
        #region smartsizing
        int _smartSizing;
        #endregion
        #region loadbalanceinfo
        string _loadBalanceInfo;
        #endregion
        #endregion
        /// <summary>
        /// Every string property starts empty rather than null, so a setting missing from the file
        /// reads as "". A missing username therefore skips the credential step, and a missing
        /// drivestoredirect skips drive redirection. Int properties stay 0, which ApplySettings
        /// reads as off or as not set depending on the field.
        /// </summary>
        public RdpFileSettings()
        {
            FileName = string.Empty;

            winposstr = string.Empty;

            fulladdress = string.Empty;

            username = string.Empty;

            alternateshell = string.Empty;
            shellworkingdirectory = string.Empty;

            gatewayhostname = string.Empty;

            devicestoredirect = string.Empty;
            drivestoredirect = string.Empty;

            loadbalanceinfo = string.Empty;
        }

        /// <summary>
        /// Set by ParseRdpFile to the full path and never from file lines. ApplySettings builds the
        /// connection name from it, and error messages show it.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// A value of 2 makes ApplySettings zero both desktop dimensions. Any other value,
        /// including the default 0, uses desktopwidth and desktopheight.
        /// </summary>
        public int screenmodeid
        {
            get { return _screenModeId; }
            set { _screenModeId = value; }
        }

        /// <summary>
        /// Accepts a line such as "use multimon:i:1", so that line is stored instead of reported as
        /// unknown.
        /// </summary>
        public int usemultimon
        {
            get { return _useMultiMon; }
            set { _useMultiMon = value; }
        }

        /// <summary>
        /// Copied to the connection unless screenmodeid is 2, and 0 when absent.
        /// </summary>
        public int desktopwidth
        {
            get { return _desktopWidth; }
            set { _desktopWidth = value; }
        }

        public int desktopheight
        {
            get { return _desktopHeight; }
            set { _desktopHeight = value; }
        }

        /// <summary>
        /// 0 when absent, which makes ApplySettings keep the connection's color depth. "session
        /// bpp:i:32" sets 32.
        /// </summary>
        public int sessionbpp
        {
            get { return _sessionBpp; }
            set { _sessionBpp = value; }
        }

        /// <summary>
        /// Holds everything after the second colon of its line, so commas and any further colons
        /// are kept.
        /// </summary>
        public string winposstr
        {
            get { return _winPosStr; }
            set { _winPosStr = value; }
        }

        public int compression
        {
            get { return _compression; }
            set { _compression = value; }
        }

        /// <summary>
        /// Only 1 turns EnableWindowsKey on. A value of 0 or 2 leaves the connection as it was.
        /// </summary>
        public int keyboardhook
        {
            get { return _keyboardHook; }
            set { _keyboardHook = value; }
        }

        /// <summary>
        /// Only 1 turns on audio capture redirection.
        /// </summary>
        public int audiocapturemode
        {
            get { return _audioCaptureMode; }
            set { _audioCaptureMode = value; }
        }

        public int videoplaybackmode
        {
            get { return _videoPlaybackMode; }
            set { _videoPlaybackMode = value; }
        }

        public int connectiontype
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }

        public int displayconnectionbar
        {
            get { return _displayConnectionBar; }
            set { _displayConnectionBar = value; }
        }

        /// <summary>
        /// Inverted: 0, which is also the default, means wallpaper is allowed.
        /// </summary>
        public int disablewallpaper
        {
            get { return _disableWallpaper; }
            set { _disableWallpaper = value; }
        }

        /// <summary>
        /// 1 allows font smoothing, and the default 0 turns it off on the connection.
        /// </summary>
        public int allowfontsmoothing
        {
            get { return _allowFontSmoothing; }
            set { _allowFontSmoothing = value; }
        }

        public int allowdesktopcomposition
        {
            get { return _allowDesktopComposition; }
            set { _allowDesktopComposition = value; }
        }

        public int disablefullwindowdrag
        {
            get { return _disableFullWindowDrag; }
            set { _disableFullWindowDrag = value; }
        }

        public int disablemenuanims
        {
            get { return _disableMenuAnims; }
            set { _disableMenuAnims = value; }
        }

        public int disablethemes
        {
            get { return _disableThemes; }
            set { _disableThemes = value; }
        }

        /// <summary>
        /// One value sets both the mouse cursor shadow and the text cursor blinking flags.
        /// </summary>
        public int disablecursorsetting
        {
            get { return _disableCursorSetting; }
            set { _disableCursorSetting = value; }
        }

        public int bitmapcachepersistenable
        {
            get { return _bitmapCachePersistEnable; }
            set { _bitmapCachePersistEnable = value; }
        }

        /// <summary>
        /// Filled from the "full address" line once its space is removed. It holds the text after
        /// the type prefix, which GetHost and GetPort split into host and port.
        /// </summary>
        public string fulladdress
        {
            get { return _fullAddress; }
            set { _fullAddress = value; }
        }

        /// <summary>
        /// Copied unchanged to AudioRedirectionMode, and 0 when absent.
        /// </summary>
        public int audiomode
        {
            get { return _audioMode; }
            set { _audioMode = value; }
        }

        /// <summary>
        /// Printers are redirected only when this is exactly 1.
        /// </summary>
        public int redirectprinters
        {
            get { return _redirectPrinters; }
            set { _redirectPrinters = value; }
        }

        /// <summary>
        /// Maps to RedirectPorts, and only the value 1 turns it on.
        /// </summary>
        public int redirectcomports
        {
            get { return _redirectComPorts; }
            set { _redirectComPorts = value; }
        }

        public int redirectsmartcards
        {
            get { return _redirectSmartCards; }
            set { _redirectSmartCards = value; }
        }

        public int redirectclipboard
        {
            get { return _redirectClipboard; }
            set { _redirectClipboard = value; }
        }

        public int redirectposdevices
        {
            get { return _redirectPosDevices; }
            set { _redirectPosDevices = value; }
        }

        public int redirectdirectx
        {
            get { return _redirectDirectX; }
            set { _redirectDirectX = value; }
        }

        public int autoreconnectionenabled
        {
            get { return _autoReconnectionEnabled; }
            set { _autoReconnectionEnabled = value; }
        }

        /// <summary>
        /// Copied unchanged, with no range check.
        /// </summary>
        public int authenticationlevel
        {
            get { return _authenticationLevel; }
            set { _authenticationLevel = value; }
        }

        public int promptforcredentials
        {
            get { return _promptForCredentials; }
            set { _promptForCredentials = value; }
        }

        public int negotiatesecuritylayer
        {
            get { return _negotiateSecurityLayer; }
            set { _negotiateSecurityLayer = value; }
        }

        public int remoteapplicationmode
        {
            get { return _remoteApplicationMode; }
            set { _remoteApplicationMode = value; }
        }

        /// <summary>
        /// A username that is not blank sets credential mode 2. Whitespace alone counts as blank.
        /// </summary>
        public string username
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// Copied to StartProgram as is, and empty when absent.
        /// </summary>
        public string alternateshell
        {
            get { return _alternateShell; }
            set { _alternateShell = value; }
        }

        public string shellworkingdirectory
        {
            get { return _shellWorkingDirectory; }
            set { _shellWorkingDirectory = value; }
        }

        /// <summary>
        /// Copied to the connection even when empty.
        /// </summary>
        public string gatewayhostname
        {
            get { return _gatewayHostName; }
            set { _gatewayHostName = value; }
        }

        /// <summary>
        /// ApplySettings takes the connection's gateway usage from gatewayprofileusagemethod and
        /// not from this property.
        /// </summary>
        public int gatewayusagemethod
        {
            get { return _gatewayUsageMethod; }
            set { _gatewayUsageMethod = value; }
        }

        /// <summary>
        /// Only 0 and 1 change the connection's gateway credential mode, to 0 and 2.
        /// </summary>
        public int gatewaycredentialssource
        {
            get { return _gatewayCredentialsSource; }
            set { _gatewayCredentialsSource = value; }
        }

        /// <summary>
        /// Values 1 and 2 are swapped when mapped to the connection. Values other than 0, 1 and 2
        /// change nothing.
        /// </summary>
        public int gatewayprofileusagemethod
        {
            get { return _gatewayProfileUsageMethod; }
            set { _gatewayProfileUsageMethod = value; }
        }

        public int promptcredentialonce
        {
            get { return _promptCredentialOnce; }
            set { _promptCredentialOnce = value; }
        }

        public int useredirectionservername
        {
            get { return _useRedirectionServerName; }
            set { _useRedirectionServerName = value; }
        }

        public string devicestoredirect
        {
            get { return _devicesToRedirect; }
            set { _devicesToRedirect = value; }
        }

        /// <summary>
        /// Any value that is not empty turns drive redirection on. The letters come from the
        /// character before each colon, so "C:\;D:\" gives "C;D;".
        /// </summary>
        public string drivestoredirect
        {
            get { return _drivesToRedirect; }
            set { _drivesToRedirect = value; }
        }

        /// <summary>
        /// 1 sets SmartSizing to true. Any other value leaves it unchanged.
        /// </summary>
        public int smartsizing
        {
            get { return _smartSizing; }
            set { _smartSizing = value; }
        }

        /// <summary>
        /// Copied as is, with any colons inside the value kept.
        /// </summary>
        public string loadbalanceinfo
        {
            get { return _loadBalanceInfo; }
            set { _loadBalanceInfo = value; }
        }
    }
}
