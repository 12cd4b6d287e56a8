/*
 * Defines the remote desktop connection type: a RoyalConnection subclass whose settings are each
 * held in a RoyalProperty wrapper owned by this object. The constructor hands the store to the
 * base class and then calls InitializeProperties. That method creates every wrapper with a name,
 * default value, category, display name and sort order. The public settings properties only
 * forward to those wrappers' Value, so they work only after that call has run. Overrides supply
 * the type names, the hierarchy path, a fixed ZensaTiaSortOrder and the list-info strings for
 * port, MAC address, management endpoint and connection type, the last chosen from HyperVMode. Two
 * Temp flags hold per-use values outside the wrapper set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
using CytaTro;
using CytaTro.Utils;
using System.IO;
using System.Security.Principal;
using System.Net.NetworkInformation;


namespace RoyalDocumentLibrary {
    /// <summary>
    /// Each instance builds its own RoyalProperty wrappers in InitializeProperties rather than
    /// sharing static ones, so every connection object gets separate wrapper objects bound to it as
    /// owner.
    /// </summary>
    public class RoyalRDSConnection : RoyalConnection {

        /// <summary>
        /// Type identifier returned by ObjectType. ObjectTypeHirachy appends its own literal copy
        /// of this text rather than this constant, so renaming here does not change the hierarchy
        /// path.
        /// </summary>
        public const string ObjectTypeName = "RoyalRDSConnection";
        /// <summary>
        /// Long display name, returned unchanged by ObjectTypeFull.
        /// </summary>
        public const string ObjectTypeFullName = "Remote Desktop Connection";
        /// <summary>
        /// Returned by ObjectTypeShort and also by ListInfoConnectionType when HyperVMode is 0, so
        /// editing it changes both places.
        /// </summary>
        public const string ObjectTypeShortName = "Remote Desktop";

        /// <summary>AudioRedirectionMode values: play on this computer, on the remote computer, or not at all.</summary>
        public static class RoyalRDSSoundMode
        {
            /// <summary>
            /// Matches the default 0 given to AudioRedirectionMode, so a newly created connection
            /// starts in this mode.
            /// </summary>
            public const int Local = 0;
            /// <summary>
            /// Plain ints rather than an enum, so they compare and assign directly against the int
            /// AudioRedirectionMode property; this class never checks that a stored value is one of
            /// 0, 1 or 2.
            /// </summary>
            public const int Server = 1;
            public const int Muted = 2;
        }

        #region RoyalProperty Definitions

        /// <summary>
        /// Every wrapper field starts as null and is assigned only in InitializeProperties, which
        /// runs after the base constructor returns. Each public property below dereferences its
        /// wrapper, so reading one before that point throws NullReferenceException.
        /// </summary>
        private RoyalProperty<int> _RDPPort = null;
        /// <summary>
        /// Defaults to false and sits second in the Advanced category at SortOrder 20, after
        /// RDPPort at 10.
        /// </summary>
        private RoyalProperty<bool> _ConnectToAdministerOrConsole = null;
        /// <summary>
        /// Defaults to false, while MaxReconnectAttempts on the next line defaults to 3; the two
        /// are stored independently and nothing here ties the count to the flag.
        /// </summary>
        private RoyalProperty<bool> _EnableAutoReconnect = null;
        private RoyalProperty<int> _MaxReconnectAttempts = null;
        /// <summary>
        /// Defaults to true, one of the few Advanced flags that start switched on, along with
        /// NetworkLevelAuthentication, BitmapPersistence and GlyphCache.
        /// </summary>
        private RoyalProperty<bool> _Compression = null;
        /// <summary>
        /// Int with default 0; this class attaches no meaning to the number and does no range
        /// check.
        /// </summary>
        private RoyalProperty<int> _AuthenticationLevel = null;
        /// <summary>
        /// NetworkLevelAuthentication defaults to true and TLSEncryption to false. TLSEncryption
        /// uses SortOrder 75 so it falls between this entry at 70 and AllowBackgroundInput at 80.
        /// </summary>
        private RoyalProperty<bool> _NetworkLevelAuthentication = null;
        private RoyalProperty<bool> _TLSEncryption = null;
        /// <summary>
        /// AllowBackgroundInput and GrabFocusOnConnect both default to false, at SortOrder 80 and
        /// 90.
        /// </summary>
        private RoyalProperty<bool> _AllowBackgroundInput = null;
        private RoyalProperty<bool> _GrabFocusOnConnect = null;
        /// <summary>
        /// BitmapPersistence and GlyphCache both default to true; GlyphCache takes SortOrder 105 to
        /// sit just after BitmapPersistence at 100.
        /// </summary>
        private RoyalProperty<bool> _BitmapPersistence = null;
        private RoyalProperty<bool> _GlyphCache = null;
        /// <summary>
        /// Defaults to false at SortOrder 110, the last Advanced flag before the two string
        /// settings.
        /// </summary>
        private RoyalProperty<bool> _PublicMode = null;
        /// <summary>
        /// One of five wrappers marked IsHiddenProperty, with DashboardAutoProcessInfo,
        /// PinConnectionBar, Printers and RemoteAssistanceFilePath. Its default is an empty string,
        /// not null.
        /// </summary>
        private RoyalProperty<string> _PlugInDlls = null;
        /// <summary>
        /// Free-form string defaulting to empty; this class neither parses nor validates it.
        /// </summary>
        private RoyalProperty<string> _LoadBalanceInfo = null;
        /// <summary>
        /// Int defaulting to 0 at SortOrder 140, the last Advanced entry; 0 gets no special
        /// handling here.
        /// </summary>
        private RoyalProperty<int> _KeepAliveInterval = null;
        /// <summary>
        /// The four Dashboard wrappers have their own SortOrder series, 10 to 40. The three
        /// automatic-retrieval flags default to true, and DashboardUseCredential defaults to false.
        /// </summary>
        private RoyalProperty<bool> _DashboardAutoHyperVInfo = null;
        private RoyalProperty<bool> _DashboardAutoSessionInfo = null;
        /// <summary>
        /// Defaults to true but is hidden, unlike the other two automatic-retrieval flags.
        /// </summary>
        private RoyalProperty<bool> _DashboardAutoProcessInfo = null;
        private RoyalProperty<bool> _DashboardUseCredential = null;
        /// <summary>
        /// The only wrapper with SkipIsModifiedCheck set. It is also hidden, defaults to true and
        /// uses SortOrder 0, ahead of every other Display Options entry.
        /// </summary>
        private RoyalProperty<bool> _PinConnectionBar = null;
        /// <summary>
        /// Defaults to 24; the int is stored as given with no restriction to particular depths.
        /// </summary>
        private RoyalProperty<int> _ColorDepth = null;
        /// <summary>
        /// DesktopWidth and DesktopHeight both default to 0; this class gives 0 no special meaning,
        /// so any interpretation lies with the code that reads them.
        /// </summary>
        private RoyalProperty<int> _DesktopWidth = null;
        private RoyalProperty<int> _DesktopHeight = null;
        /// <summary>
        /// Stored flag defaulting to false. TempSmartReconnect is a separate, unsaved bool with a
        /// similar name.
        /// </summary>
        private RoyalProperty<bool> _SmartReconnect = null;
        /// <summary>
        /// Stored flag defaulting to false. TempSmartSizing is a separate bool outside the wrapper
        /// set.
        /// </summary>
        private RoyalProperty<bool> _SmartSizing = null;
        /// <summary>
        /// Defaults to false at SortOrder 60, the last Display Options entry.
        /// </summary>
        private RoyalProperty<bool> _UseRetinaResolution = null;
        /// <summary>
        /// The Gateway wrappers form their own SortOrder series, 10 to 70. Both int modes default
        /// to 0, with their codes noted where the wrappers are created.
        /// </summary>
        private RoyalProperty<int> _GatewayUsageMethod = null;
        /// <summary>
        /// Host name string defaulting to empty; nothing in this class checks it against
        /// GatewayUsageMethod.
        /// </summary>
        private RoyalProperty<string> _GatewayHostName = null;
        private RoyalProperty<int> _GatewayCredentialMode = null;
        /// <summary>
        /// Guid defaulting to Guid.Empty. Unlike ManagementEndpointID, nothing in this class
        /// resolves it against the store; the readable name is kept separately in
        /// GatewayCredentialName.
        /// </summary>
        private RoyalProperty<Guid> _GatewayCredentialID = null;
        private RoyalProperty<string> _GatewayCredentialName = null;
        /// <summary>
        /// GatewayUserName and GatewayCredentialName are plain strings defaulting to empty, at
        /// SortOrder 60 and 50.
        /// </summary>
        private RoyalProperty<string> _GatewayUserName = null;
        /// <summary>
        /// Created as RoyalPasswordProperty instead of RoyalProperty&lt;string&gt;, the only
        /// wrapper of that type in this class. The public GatewayPassword property still reads and
        /// writes its Value as a plain string.
        /// </summary>
        private RoyalPasswordProperty _GatewayPassword = null;
        /// <summary>
        /// Category General with IsCommonField set, like RDPPort, even though it is declared among
        /// the Hyper-V fields. It feeds ListInfoPhysicalAddressString.
        /// </summary>
        private RoyalProperty<string> _PhysicalAddress = null;
        /// <summary>
        /// Selects the ListInfoConnectionType text: 0, the default, gives the short type name, 1
        /// and 2 give the Hyper-V labels, and any other value gives an empty string.
        /// </summary>
        private RoyalProperty<int> _HyperVMode = null;
        /// <summary>
        /// Defaults to 2179 and is kept apart from RDPPort; ListInfoPortString reports only
        /// RDPPort.
        /// </summary>
        private RoyalProperty<int> _HyperVPort = null;
        /// <summary>
        /// Instance text defaulting to empty; it is stored unparsed.
        /// </summary>
        private RoyalProperty<string> _HyperVInstance = null;
        /// <summary>
        /// Defaults to false at SortOrder 40, the last Hyper-V entry.
        /// </summary>
        private RoyalProperty<bool> _HyperVEnhancedSessionMode = null;
        /// <summary>
        /// AcceleratorPassthrough and EnableConvenienceKeyForwards default to true;
        /// EnableWindowsKey and SendUnicodeKeyboardEvents default to false.
        /// </summary>
        private RoyalProperty<bool> _AcceleratorPassthrough = null;
        private RoyalProperty<bool> _EnableWindowsKey = null;
        /// <summary>
        /// Uses SortOrder 25 so it falls between EnableWindowsKey at 20 and KeyboardLayoutStr at
        /// 30.
        /// </summary>
        private RoyalProperty<bool> _EnableConvenienceKeyForwards = null;
        /// <summary>
        /// Layout text defaulting to empty; this class does not parse or validate it.
        /// </summary>
        private RoyalProperty<string> _KeyboardLayoutStr = null;
        private RoyalProperty<bool> _SendUnicodeKeyboardEvents = null;
        /// <summary>
        /// Int defaulting to 0 with SortOrder 5, so it comes before the Performance flags that
        /// start at 10.
        /// </summary>
        private RoyalProperty<int> _NetworkConnectionType = null;
        /// <summary>
        /// All Performance flags from here down default to true, except AllowDesktopComposition and
        /// RedirectDirectX, which default to false.
        /// </summary>
        private RoyalProperty<bool> _AllowTextCursorBlinking = null;
        private RoyalProperty<bool> _AllowMouseCursorShadow = null;
        private RoyalProperty<bool> _AllowWallpaper = null;
        private RoyalProperty<bool> _AllowFontSmoothing = null;
        /// <summary>
        /// One of only two Performance flags that default to false.
        /// </summary>
        private RoyalProperty<bool> _AllowDesktopComposition = null;
        private RoyalProperty<bool> _AllowFullWindowDrag = null;
        private RoyalProperty<bool> _AllowMenuAnimations = null;
        private RoyalProperty<bool> _AllowThemes = null;
        private RoyalProperty<bool> _RedirectDirectX = null;
        /// <summary>
        /// Defaults to true at SortOrder 95, just ahead of CacheSize at 99.
        /// </summary>
        private RoyalProperty<bool> _BandwidthDetection = null;
        /// <summary>
        /// SortOrder 99 keeps it last in Performance. Its int codes are listed where it is created;
        /// no mapping to sizes happens in this class.
        /// </summary>
        private RoyalProperty<int> _CacheSize = null;
        /// <summary>
        /// StartProgram and WorkDir default to empty strings and MaximizeShell to false; together
        /// they fill the Program category at SortOrder 10 to 30.
        /// </summary>
        private RoyalProperty<string> _StartProgram = null;
        private RoyalProperty<string> _WorkDir = null;
        private RoyalProperty<bool> _MaximizeShell = null;
        /// <summary>
        /// Its values line up with the RoyalRDSSoundMode constants, and it defaults to 0.
        /// </summary>
        private RoyalProperty<int> _AudioRedirectionMode = null;
        /// <summary>
        /// A bool, unlike the int AudioRedirectionMode; it defaults to false.
        /// </summary>
        private RoyalProperty<bool> _AudioCaptureRedirectionMode = null;
        /// <summary>
        /// All Redirect flags default to false except RedirectClipboard, which defaults to true.
        /// </summary>
        private RoyalProperty<bool> _RedirectPrinters = null;
        private RoyalProperty<bool> _RedirectClipboard = null;
        private RoyalProperty<bool> _RedirectSmartCards = null;
        private RoyalProperty<bool> _RedirectPorts = null;
        private RoyalProperty<bool> _RedirectDevices = null;
        private RoyalProperty<bool> _RedirectPOSDevices = null;
        /// <summary>
        /// Defaults to false. The drive list itself is kept separately in the Drives string.
        /// </summary>
        private RoyalProperty<bool> _RedirectDrives = null;
        /// <summary>
        /// Drives and Printers are free-form strings defaulting to empty; Printers is hidden while
        /// Drives is not, and this class splits neither.
        /// </summary>
        private RoyalProperty<string> _Drives = null;
        private RoyalProperty<string> _Printers = null;
        /// <summary>
        /// Hidden, with SortOrder 0, and the only entry in the Remote Assistance category.
        /// </summary>
        private RoyalProperty<string> _RemoteAssistanceFilePath = null;

        #endregion


        //Properties for individual use, not saved
        public bool TempSmartSizing { get; set; }
        /// <summary>
        /// Plain auto-properties rather than RoyalProperty wrappers, so they carry no default,
        /// category or sort metadata and stay outside the property set built in
        /// InitializeProperties. They sit alongside the stored SmartSizing and SmartReconnect
        /// settings.
        /// </summary>
        public bool TempSmartReconnect { get; set; }



        /// <summary>
        /// Constructor
        /// </summary>
        public RoyalRDSConnection(RoyalStore royalStore)
            : base(royalStore) {
            // Runs after base(royalStore) returns, and each RoyalProperty receives this as its
            // owner. Until this call completes, every settings property would dereference a null
            // wrapper.
            InitializeProperties();

        }

        #region Overwritten Base Object Methods

        /// <summary>
        /// Returns the constant, so ObjectType and ObjectTypeName cannot drift apart.
        /// </summary>
        public override string ObjectType {
            get {
                return ObjectTypeName;
            }
        }

        /// <summary>
        /// Returns ObjectTypeFullName unchanged.
        /// </summary>
        public override string ObjectTypeFull {
            get {
                return ObjectTypeFullName;
            }
        }

        /// <summary>
        /// Returns ObjectTypeShortName unchanged.
        /// </summary>
        public override string ObjectTypeShort {
            get {
                return ObjectTypeShortName;
            }
        }

        /// <summary>
        /// Extends the base path by one segment: for a base value B the result is B followed by
        /// "/RoyalRDSConnection". The segment is a literal, not ObjectTypeName.
        /// </summary>
        public override string ObjectTypeHirachy {
            get {
                return base.ObjectTypeHirachy + "/RoyalRDSConnection";
            }
        }

        #endregion

        #region Overwritten Connection Methods

        /// <summary>
        /// Formats the stored port, so a connection left at the default shows "3389". HyperVPort is
        /// never shown here, even when HyperVMode selects a Hyper-V label.
        /// </summary>
        protected override string ListInfoPortString {
            get { 
                return this.RDPPort.ToString(); 
            }
        }

        /// <summary>
        /// Passes PhysicalAddress straight through; at the default this is an empty string.
        /// </summary>
        protected override string ListInfoPhysicalAddressString {
            get { return this.PhysicalAddress; }
        }

        /// <summary>
        /// Checks only that an ID is set, not that the object exists. A dangling ID still reports
        /// true here, while ListInfoManagementEndpointName comes out empty.
        /// </summary>
        protected override string ListInfoHasManagementEndpoint {
            get {
                return (ManagementEndpointID != Guid.Empty).ToHumanReadableString();
            }
        }

        /// <summary>
        /// Delegates to EffectiveManagementEndpointName, which queries the store on every read
        /// because nothing is cached.
        /// </summary>
        protected override string ListInfoManagementEndpointName {
            get {
                return EffectiveManagementEndpointName;
            }
        }

        /// <summary>
        /// returns the name of the assigned management endpoint
        /// </summary>
        public string EffectiveManagementEndpointName {
            // Starts from String.Empty, so every path that finds no endpoint returns an empty
            // string rather than null.
            get {
                string endpointName = String.Empty;
                // Guid.Empty means no endpoint is assigned, and the store is not queried in that
                // case.
                if (ManagementEndpointID != Guid.Empty) {
                    // ExcludeTrashcan skips endpoints in the trash, and the as cast yields null
                    // when the ID belongs to some other object type. Both cases leave the name
                    // empty.
                    RoyalManagementEndpoint managementEndpoint = this.Store.GetObjectByID(ManagementEndpointID, ObjectScopes.ExcludeTrashcan) as RoyalManagementEndpoint;
                    if (managementEndpoint != null) {
                        endpointName = managementEndpoint.Name;
                    }
                }
                return endpointName;
            }
        }

        /// <summary>
        /// Worked cases: HyperVMode 1 gives "Hyper-V Host", while HyperVMode 0, the default, gives
        /// ObjectTypeShortName, "Remote Desktop".
        /// </summary>
        protected override string ListInfoConnectionType {
            get {
                switch (this.HyperVMode) {

                    case 0:
                        return ObjectTypeShortName;
                    case 1:
                        return "Hyper-V Host";
                    case 2:
                        return "Hyper-V Instance";
                    // Any value outside 0 to 2, such as 3 or -1, falls through to an empty label
                    // instead of throwing.
                    default:
                        return String.Empty;
                }
            }
        }

        #endregion

        #region Overwritten Royal Object Methods

        public override int ZensaTiaSortOrder {
            get {
                // Fixed rank for this object type. Changing it moves remote desktop entries
                // relative to every other type ordered by ZensaTiaSortOrder.
                return 1100;
            }
        }

        #endregion

        #region Properties


        //GENERAL
        public int RDPPort { get { return _RDPPort.Value; } set { _RDPPort.Value = value; } }


        //ADVANCED
        public bool ConnectToAdministerOrConsole { get { return _ConnectToAdministerOrConsole.Value; } set { _ConnectToAdministerOrConsole.Value = value; } }
        /// <summary>
        /// Each property below forwards get and set to its wrapper's Value with no checks of its
        /// own, so any default handling or change tracking lies in RoyalProperty, not here.
        /// </summary>
        public bool EnableAutoReconnect { get { return _EnableAutoReconnect.Value; } set { _EnableAutoReconnect.Value = value; } }
        /// <summary>
        /// A zero or negative count is stored as given; this class does not clamp it.
        /// </summary>
        public int MaxReconnectAttempts { get { return _MaxReconnectAttempts.Value; } set { _MaxReconnectAttempts.Value = value; } }
        public bool Compression { get { return _Compression.Value; } set { _Compression.Value = value; } }
        /// <summary>
        /// Any int is accepted; the default is 0.
        /// </summary>
        public int AuthenticationLevel { get { return _AuthenticationLevel.Value; } set { _AuthenticationLevel.Value = value; } }
        public bool NetworkLevelAuthentication { get { return _NetworkLevelAuthentication.Value; } set { _NetworkLevelAuthentication.Value = value; } }
        public bool TLSEncryption { get { return _TLSEncryption.Value; } set { _TLSEncryption.Value = value; } }
        public bool AllowBackgroundInput { get { return _AllowBackgroundInput.Value; } set { _AllowBackgroundInput.Value = value; } }
        public bool GrabFocusOnConnect { get { return _GrabFocusOnConnect.Value; } set { _GrabFocusOnConnect.Value = value; } }
        public bool BitmapPersistence { get { return _BitmapPersistence.Value; } set { _BitmapPersistence.Value = value; } }
        public bool GlyphCache { get { return _GlyphCache.Value; } set { _GlyphCache.Value = value; } }
        public bool PublicMode { get { return _PublicMode.Value; } set { _PublicMode.Value = value; } }
        /// <summary>
        /// Backed by a hidden wrapper, but still readable and writable here like any other setting.
        /// </summary>
        public string PlugInDlls { get { return _PlugInDlls.Value; } set { _PlugInDlls.Value = value; } }
        public string LoadBalanceInfo { get { return _LoadBalanceInfo.Value; } set { _LoadBalanceInfo.Value = value; } }
        public int KeepAliveInterval { get { return _KeepAliveInterval.Value; } set { _KeepAliveInterval.Value = value; } }


        //DASHBORD
        public bool DashboardAutoHyperVInfo { get { return _DashboardAutoHyperVInfo.Value; } set { _DashboardAutoHyperVInfo.Value = value; } }
        public bool DashboardAutoSessionInfo { get { return _DashboardAutoSessionInfo.Value; } set { _DashboardAutoSessionInfo.Value = value; } }
        public bool DashboardAutoProcessInfo { get { return _DashboardAutoProcessInfo.Value; } set { _DashboardAutoProcessInfo.Value = value; } }
        /// <summary>
        /// Defaults to false, unlike the three automatic-retrieval flags above it.
        /// </summary>
        public bool DashboardUseCredential { get { return _DashboardUseCredential.Value; } set { _DashboardUseCredential.Value = value; } }


        //DISPLAYS
        public bool PinConnectionBar { get { return _PinConnectionBar.Value; } set { _PinConnectionBar.Value = value; } }
        /// <summary>
        /// Stores any int, including 0 or negative values; the default is 24.
        /// </summary>
        public int ColorDepth { get { return _ColorDepth.Value; } set { _ColorDepth.Value = value; } }
        /// <summary>
        /// Width and height are independent ints with no pairing check.
        /// </summary>
        public int DesktopWidth { get { return _DesktopWidth.Value; } set { _DesktopWidth.Value = value; } }
        public int DesktopHeight { get { return _DesktopHeight.Value; } set { _DesktopHeight.Value = value; } }
        public bool SmartReconnect { get { return _SmartReconnect.Value; } set { _SmartReconnect.Value = value; } }
        public bool SmartSizing { get { return _SmartSizing.Value; } set { _SmartSizing.Value = value; } }
        public bool UseRetinaResolution { get { return _UseRetinaResolution.Value; } set { _UseRetinaResolution.Value = value; } }



        //GATEWAY
        public int GatewayUsageMethod { get { return _GatewayUsageMethod.Value; } set { _GatewayUsageMethod.Value = value; } }
        public string GatewayHostName { get { return _GatewayHostName.Value; } set { _GatewayHostName.Value = value; } }
        public int GatewayCredentialMode { get { return _GatewayCredentialMode.Value; } set { _GatewayCredentialMode.Value = value; } }
        /// <summary>
        /// Reads Guid.Empty while unset.
        /// </summary>
        public Guid GatewayCredentialID { get { return _GatewayCredentialID.Value; } set { _GatewayCredentialID.Value = value; } }
        public string GatewayCredentialName { get { return _GatewayCredentialName.Value; } set { _GatewayCredentialName.Value = value; } }
        public string GatewayUserName { get { return _GatewayUserName.Value; } set { _GatewayUserName.Value = value; } }
        /// <summary>
        /// Plain string in and out, even though the backing wrapper is RoyalPasswordProperty.
        /// </summary>
        public string GatewayPassword { get { return _GatewayPassword.Value; } set { _GatewayPassword.Value = value; } }



        //HYPER-V
        public string PhysicalAddress { get { return _PhysicalAddress.Value; } set { _PhysicalAddress.Value = value; } }
        /// <summary>
        /// Writing this also changes the ListInfoConnectionType text.
        /// </summary>
        public int HyperVMode { get { return _HyperVMode.Value; } set { _HyperVMode.Value = value; } }
        /// <summary>
        /// Independent of RDPPort; changing it does not affect ListInfoPortString.
        /// </summary>
        public int HyperVPort { get { return _HyperVPort.Value; } set { _HyperVPort.Value = value; } }
        public string HyperVInstance { get { return _HyperVInstance.Value; } set { _HyperVInstance.Value = value; } }
        public bool HyperVEnhancedSessionMode { get { return _HyperVEnhancedSessionMode.Value; } set { _HyperVEnhancedSessionMode.Value = value; } }


        //KEYBOARD
        public bool AcceleratorPassthrough { get { return _AcceleratorPassthrough.Value; } set { _AcceleratorPassthrough.Value = value; } }
        public bool EnableWindowsKey { get { return _EnableWindowsKey.Value; } set { _EnableWindowsKey.Value = value; } }
        public bool EnableConvenienceKeyForwards { get { return _EnableConvenienceKeyForwards.Value; } set { _EnableConvenienceKeyForwards.Value = value; } }
        /// <summary>
        /// Stored as raw text with no parsing.
        /// </summary>
        public string KeyboardLayoutStr { get { return _KeyboardLayoutStr.Value; } set { _KeyboardLayoutStr.Value = value; } }
        public bool SendUnicodeKeyboardEvents { get { return _SendUnicodeKeyboardEvents.Value; } set { _SendUnicodeKeyboardEvents.Value = value; } }


        //PERFORMANCE
        public int NetworkConnectionType { get { return _NetworkConnectionType.Value; } set { _NetworkConnectionType.Value = value; } }
        public bool AllowTextCursorBlinking { get { return _AllowTextCursorBlinking.Value; } set { _AllowTextCursorBlinking.Value = value; } }
        public bool AllowMouseCursorShadow { get { return _AllowMouseCursorShadow.Value; } set { _AllowMouseCursorShadow.Value = value; } }
        public bool AllowWallpaper { get { return _AllowWallpaper.Value; } set { _AllowWallpaper.Value = value; } }
        public bool AllowFontSmoothing { get { return _AllowFontSmoothing.Value; } set { _AllowFontSmoothing.Value = value; } }
        public bool AllowDesktopComposition { get { return _AllowDesktopComposition.Value; } set { _AllowDesktopComposition.Value = value; } }
        public bool AllowFullWindowDrag { get { return _AllowFullWindowDrag.Value; } set { _AllowFullWindowDrag.Value = value; } }
        public bool AllowMenuAnimations { get { return _AllowMenuAnimations.Value; } set { _AllowMenuAnimations.Value = value; } }
        public bool AllowThemes { get { return _AllowThemes.Value; } set { _AllowThemes.Value = value; } }
        public bool RedirectDirectX { get { return _RedirectDirectX.Value; } set { _RedirectDirectX.Value = value; } }
        public bool BandwidthDetection { get { return _BandwidthDetection.Value; } set { _BandwidthDetection.Value = value; } }
        /// <summary>
        /// Returns the stored code, not a size; the code-to-size table appears only in the
        /// initializer comment.
        /// </summary>
        public int CacheSize { get { return _CacheSize.Value; } set { _CacheSize.Value = value; } }


        //PROGRAM
        public string StartProgram { get { return _StartProgram.Value; } set { _StartProgram.Value = value; } }
        public string WorkDir { get { return _WorkDir.Value; } set { _WorkDir.Value = value; } }
        public bool MaximizeShell { get { return _MaximizeShell.Value; } set { _MaximizeShell.Value = value; } }


        //REDIRECTION
        public int AudioRedirectionMode { get { return _AudioRedirectionMode.Value; } set { _AudioRedirectionMode.Value = value; } }
        /// <summary>
        /// Bool despite the Mode in its name.
        /// </summary>
        public bool AudioCaptureRedirectionMode { get { return _AudioCaptureRedirectionMode.Value; } set { _AudioCaptureRedirectionMode.Value = value; } }
        public bool RedirectPrinters { get { return _RedirectPrinters.Value; } set { _RedirectPrinters.Value = value; } }
        public bool RedirectClipboard { get { return _RedirectClipboard.Value; } set { _RedirectClipboard.Value = value; } }
        public bool RedirectSmartCards { get { return _RedirectSmartCards.Value; } set { _RedirectSmartCards.Value = value; } }
        public bool RedirectPorts { get { return _RedirectPorts.Value; } set { _RedirectPorts.Value = value; } }
        public bool RedirectDevices { get { return _RedirectDevices.Value; } set { _RedirectDevices.Value = value; } }
        public bool RedirectPOSDevices { get { return _RedirectPOSDevices.Value; } set { _RedirectPOSDevices.Value = value; } }
        public bool RedirectDrives { get { return _RedirectDrives.Value; } set { _RedirectDrives.Value = value; } }
        /// <summary>
        /// Kept as one string; this class does not break it into individual drives.
        /// </summary>
        public string Drives { get { return _Drives.Value; } set { _Drives.Value = value; } }
        /// <summary>
        /// Readable and writable here although its wrapper is hidden.
        /// </summary>
        public string Printers { get { return _Printers.Value; } set { _Printers.Value = value; } }


        //REMOTE ASSISTANCE
        public string RemoteAssistanceFilePath { get { return _RemoteAssistanceFilePath.Value; } set { _RemoteAssistanceFilePath.Value = value; } }



        //Window Mode (multiple Monitors) properties

        private RoyalProperty<bool> _UseMultiMon = null;
        /// <summary>
        /// Its backing field is declared apart from the others and is created last in
        /// InitializeProperties, after the Temp flags. It belongs to the Window Mode category with
        /// SortOrder 15 and defaults to false.
        /// </summary>
        public bool UseMultiMon { get { return _UseMultiMon.Value; } set { _UseMultiMon.Value = value; } }

        #endregion 

        /// <summary>
        /// initializes all for the RDS connection specific Properties
        /// </summary>
        private void InitializeProperties() {

            // General.RDPPort
            _RDPPort = new RoyalProperty<int>(this, "RDPPort") {
                DefaultValue = 3389,
                Category = "Advanced",
                FriendlyName = "Port",
                SortOrder = 10,
                IsCommonField = true
            };


            // Advanced.ConnectToAdministerOrConsole
            _ConnectToAdministerOrConsole = new RoyalProperty<bool>(this, "ConnectToAdministerOrConsole") {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Console/Admin Session",
                SortOrder = 20
            };

            // Advanced.EnableAutoReconnect
            _EnableAutoReconnect = new RoyalProperty<bool>(this, "EnableAutoReconnect") {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Automatic Reconnect Enabled",
                SortOrder = 30
            };

            // Advanced.MaxReconnectAttempts
            _MaxReconnectAttempts = new RoyalProperty<int>(this, "MaxReconnectAttempts") {
                DefaultValue = 3,
                Category = "Advanced",
                FriendlyName = "Automatic Reconnect Attempts",
                SortOrder = 40
            };

            // Advanced.Compression
            _Compression = new RoyalProperty<bool>(this, "Compression") {
                DefaultValue = true,
                Category = "Advanced",
                FriendlyName = "Compression",
                SortOrder = 50
            };

            // Advanced.AuthenticationLevel
            _AuthenticationLevel = new RoyalProperty<int>(this, "AuthenticationLevel") {
                DefaultValue = 0,
                Category = "Advanced",
                FriendlyName = "Authentication Level",
                SortOrder = 60
            };

            // Advanced.NetworkLevelAuthentication
            _NetworkLevelAuthentication = new RoyalProperty<bool>(this, "NetworkLevelAuthentication") {
                DefaultValue = true,
                Category = "Advanced",
                FriendlyName = "Network Level Authentication (NLA)",
                SortOrder = 70
            };

            // Advanced.TLSEncryption
            _TLSEncryption = new RoyalProperty<bool>(this, "TLSEncryption") {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Transport Layer Security (TLS)",
                SortOrder = 75
            };

            // Advanced.AllowBackgroundInput
            _AllowBackgroundInput = new RoyalProperty<bool>(this, "AllowBackgroundInput") {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Background Input",
                SortOrder = 80
            };

            // Advanced.GrabFocusOnConnect
            _GrabFocusOnConnect = new RoyalProperty<bool>(this, "GrabFocusOnConnect") {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Focus on Connect",
                SortOrder = 90
            };

            // Advanced.BitmapPersistence
            _BitmapPersistence = new RoyalProperty<bool>(this, "BitmapPersistence") {
                DefaultValue = true,
                Category = "Advanced",
                FriendlyName = "Bitmap Caching",
                SortOrder = 100
            };

            // Advanced.GlyphCache
            _GlyphCache = new RoyalProperty<bool>(this, "GlyphCache") {
                DefaultValue = true,
                Category = "Advanced",
                FriendlyName = "Glyph Caching",
                SortOrder = 105
            };

            // Advanced.PublicMode
            _PublicMode = new RoyalProperty<bool>(this, "PublicMode") {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Public Mode",
                SortOrder = 110
            };

            // Advanced.PlugInDlls
            _PlugInDlls = new RoyalProperty<string>(this, "PlugInDlls") {
                DefaultValue = string.Empty,
                Category = "Advanced",
                FriendlyName = "Plugin DLLs",
                IsHiddenProperty = true,
                SortOrder = 120
            };

            // Advanced.LoadBalanceInfo
            _LoadBalanceInfo = new RoyalProperty<string>(this, "LoadBalanceInfo") {
                DefaultValue = string.Empty,
                Category = "Advanced",
                FriendlyName = "Load Balance Info",
                SortOrder = 130
            };

            // Advanced.KeepAliveInterval
            _KeepAliveInterval = new RoyalProperty<int>(this, "KeepAliveInterval") {
                DefaultValue = 0,
                Category = "Advanced",
                FriendlyName = "Keep Alive Interval",
                SortOrder = 140
            };

            // Dashboard.DashboardAutoHyperVInfo
            _DashboardAutoHyperVInfo = new RoyalProperty<bool>(this, "DashboardAutoHyperVInfo") {
                DefaultValue = true,
                Category = "Dashboard",
                FriendlyName = "Automatically Retrieve Hyper-V Information",
                SortOrder = 10
            };

            // Dashboard.DashboardAutoSessionInfo
            _DashboardAutoSessionInfo = new RoyalProperty<bool>(this, "DashboardAutoSessionInfo") {
                DefaultValue = true,
                Category = "Dashboard",
                FriendlyName = "Automatically Retrieve Session Information",
                SortOrder = 20
            };

            // Dashboard.DashboardAutoProcessInfo
            _DashboardAutoProcessInfo = new RoyalProperty<bool>(this, "DashboardAutoProcessInfo") {
                DefaultValue = true,
                Category = "Dashboard",
                FriendlyName = "Automatically Retrieve Process Information",
                IsHiddenProperty = true,
                SortOrder = 30
            };

            // Dashboard.DashboardUseCredential
            _DashboardUseCredential = new RoyalProperty<bool>(this, "DashboardUseCredential") {
                DefaultValue = false,
                Category = "Dashboard",
                FriendlyName = "Use Credentials",
                SortOrder = 40
            };

            // Display Options.PinConnectionBar
            _PinConnectionBar = new RoyalProperty<bool>(this, "PinConnectionBar") {
                DefaultValue = true,
                Category = "Display Options",
                FriendlyName = "Pin Connection Bar",
                IsHiddenProperty = true,
                SortOrder = 0,
                SkipIsModifiedCheck = true
            };

            // Display Options.ColorDepth
            _ColorDepth = new RoyalProperty<int>(this, "ColorDepth") {
                DefaultValue = 24,
                Category = "Display Options",
                FriendlyName = "Color Depth",
                SortOrder = 10
            };

            // Display Options.DesktopWidth
            _DesktopWidth = new RoyalProperty<int>(this, "DesktopWidth") {
                DefaultValue = 0,
                Category = "Display Options",
                FriendlyName = "Desktop Width",
                SortOrder = 20
            };

            // Display Options.DesktopHeight
            _DesktopHeight = new RoyalProperty<int>(this, "DesktopHeight") {
                DefaultValue = 0,
                Category = "Display Options",
                FriendlyName = "Desktop Height",
                SortOrder = 30
            };

            // Display Options.SmartReconnect
            _SmartReconnect = new RoyalProperty<bool>(this, "SmartReconnect") {
                DefaultValue = false,
                Category = "Display Options",
                FriendlyName = "Smart Reconnect",
                SortOrder = 40
            };

            // Display Options.SmartSizing
            _SmartSizing = new RoyalProperty<bool>(this, "SmartSizing") {
                DefaultValue = false,
                Category = "Display Options",
                FriendlyName = "Smart Sizing",
                SortOrder = 50
            };

            // Display Options.UseRetinaResolution
            _UseRetinaResolution = new RoyalProperty<bool>(this, "UseRetinaResolution") {
                DefaultValue = false,
                Category = "Display Options",
                FriendlyName = "Use Retina Resolution",
                SortOrder = 60
            };

            // Gateway.GatewayUsageMethod
            _GatewayUsageMethod = new RoyalProperty<int>(this, "GatewayUsageMethod") {
                DefaultValue = 0, // 0 = TSGatewayEnableMode_None
                Category = "Gateway",
                FriendlyName = "Gateway Mode",
                SortOrder = 10
            };

            // Gateway.GatewayHostName
            _GatewayHostName = new RoyalProperty<string>(this, "GatewayHostName") {
                DefaultValue = string.Empty,
                Category = "Gateway",
                FriendlyName = "Gateway Server",
                SortOrder = 20
            };

            // Gateway.GatewayCredentialMode
            _GatewayCredentialMode = new RoyalProperty<int>(this, "GatewayCredentialMode") {
                DefaultValue = 0, // 0 = TSGatewayCredSource_AskForPassword; 1 = TSGatewayCredSource_UseNTLM; 2 = TSGatewayCredSource_UseSmartCard; 3 = TSGatewayCredSource_UseCookie
                Category = "Gateway",
                FriendlyName = "Logon Method",
                SortOrder = 30
            };

            // Gateway.GatewayCredentialID
            _GatewayCredentialID = new RoyalProperty<Guid>(this, "GatewayCredentialID") {
                DefaultValue = Guid.Empty,
                Category = "Gateway",
                FriendlyName = "Credential ID",
                SortOrder = 40
            };

            // Gateway.GatewayCredentialName
            _GatewayCredentialName = new RoyalProperty<string>(this, "GatewayCredentialName") {
                DefaultValue = string.Empty,
                Category = "Gateway",
                FriendlyName = "Credential Name",
                SortOrder = 50
            };

            // Gateway.GatewayUserName
            _GatewayUserName = new RoyalProperty<string>(this, "GatewayUserName") {
                DefaultValue = string.Empty,
                Category = "Gateway",
                FriendlyName = "Gateway Username",
                SortOrder = 60
            };

            // Gateway.GatewayPassword
            _GatewayPassword = new RoyalPasswordProperty(this, "GatewayPassword") {
                DefaultValue = string.Empty,
                Category = "Gateway",
                FriendlyName = "Gateway Password",
                SortOrder = 70
            };

            // General.PhysicalAddress
            _PhysicalAddress = new RoyalProperty<string>(this, "PhysicalAddress") {
                DefaultValue = string.Empty,
                Category = "General",
                FriendlyName = "MAC Address",
                SortOrder = 110,
                IsCommonField = true
            };

            // Hyper-V.HyperVMode
            _HyperVMode = new RoyalProperty<int>(this, "HyperVMode") {
                DefaultValue = 0,
                Category = "Hyper-V",
                FriendlyName = "Mode",
                SortOrder = 10
            };

            // Hyper-V.HyperVPort
            _HyperVPort = new RoyalProperty<int>(this, "HyperVPort") {
                DefaultValue = 2179,
                Category = "Hyper-V",
                FriendlyName = "Port",
                SortOrder = 20
            };

            // Hyper-V.HyperVInstance
            _HyperVInstance = new RoyalProperty<string>(this, "HyperVInstance") {
                DefaultValue = string.Empty,
                Category = "Hyper-V",
                FriendlyName = "Instance ID",
                SortOrder = 30
            };

            // Hyper-V.HyperVEnhancedSessionMode
            _HyperVEnhancedSessionMode = new RoyalProperty<bool>(this, "HyperVEnhancedSessionMode") {
                DefaultValue = false,
                Category = "Hyper-V",
                FriendlyName = "Enhanced Session Mode",
                SortOrder = 40
            };

            // Keyboard.AcceleratorPassthrough
            _AcceleratorPassthrough = new RoyalProperty<bool>(this, "AcceleratorPassthrough") {
                DefaultValue = true,
                Category = "Keyboard",
                FriendlyName = "Accelerator Passthrough",
                SortOrder = 10
            };

            // Keyboard.EnableWindowsKey
            _EnableWindowsKey = new RoyalProperty<bool>(this, "EnableWindowsKey") {
                DefaultValue = false,
                Category = "Keyboard",
                FriendlyName = "Windows Keys Passthrough",
                SortOrder = 20
            };

            // Keyboard.EnableConvenienceKeyForwards
            _EnableConvenienceKeyForwards = new RoyalProperty<bool>(this, "EnableConvenienceKeyForwards") {
                DefaultValue = true,
                Category = "Keyboard",
                FriendlyName = "Enable Convenience Keyboard Forwards",
                SortOrder = 25
            };

            // Keyboard.KeyboardLayoutStr
            _KeyboardLayoutStr = new RoyalProperty<string>(this, "KeyboardLayoutStr") {
                DefaultValue = string.Empty,
                Category = "Keyboard",
                FriendlyName = "Layout",
                SortOrder = 30
            };

            //Keyboard.SendUnicodeKeyboardEvents
            _SendUnicodeKeyboardEvents = new RoyalProperty<bool>(this, "SendUnicodeKeyboardEvents") {
                DefaultValue = false,
                Category = "Keyboard",
                FriendlyName = "Send Key Presses as Unicode",
                SortOrder = 40
            };

            // Performance.NetworkConnectionType
            _NetworkConnectionType = new RoyalProperty<int>(this, "NetworkConnectionType") {
                DefaultValue = 0,
                Category = "Performance",
                FriendlyName = "Network Connection Type",
                SortOrder = 5
            };

            // Performance.AllowTextCursorBlinking
            _AllowTextCursorBlinking = new RoyalProperty<bool>(this, "AllowTextCursorBlinking") {
                DefaultValue = true,
                Category = "Performance",
                FriendlyName = "Text Cursor Blinking",
                SortOrder = 10
            };

            // Performance.AllowMouseCursorShadow
            _AllowMouseCursorShadow = new RoyalProperty<bool>(this, "AllowMouseCursorShadow") {
                DefaultValue = true,
                Category = "Performance",
                FriendlyName = "Mouse Cursor Shadow",
                SortOrder = 20
            };

            // Performance.AllowWallpaper
            _AllowWallpaper = new RoyalProperty<bool>(this, "AllowWallpaper") {
                DefaultValue = true,
                Category = "Performance",
                FriendlyName = "Desktop Background",
                SortOrder = 30
            };

            // Performance.AllowFontSmoothing
            _AllowFontSmoothing = new RoyalProperty<bool>(this, "AllowFontSmoothing") {
                DefaultValue = true,
                Category = "Performance",
                FriendlyName = "Font Smoothing",
                SortOrder = 40
            };

            // Performance.AllowDesktopComposition
            _AllowDesktopComposition = new RoyalProperty<bool>(this, "AllowDesktopComposition") {
                DefaultValue = false,
                Category = "Performance",
                FriendlyName = "Desktop Composition (Aero)",
                SortOrder = 50
            };

            // Performance.AllowFullWindowDrag
            _AllowFullWindowDrag = new RoyalProperty<bool>(this, "AllowFullWindowDrag") {
                DefaultValue = true,
                Category = "Performance",
                FriendlyName = "Show Window Contents while Dragging",
                SortOrder = 60
            };

            // Performance.AllowMenuAnimations
            _AllowMenuAnimations = new RoyalProperty<bool>(this, "AllowMenuAnimations") {
                DefaultValue = true,
                Category = "Performance",
                FriendlyName = "Menu Animations",
                SortOrder = 70
            };

            // Performance.AllowThemes
            _AllowThemes = new RoyalProperty<bool>(this, "AllowThemes") {
                DefaultValue = true,
                Category = "Performance",
                FriendlyName = "Visual Styles",
                SortOrder = 80
            };

            // Performance.RedirectDirectX
            _RedirectDirectX = new RoyalProperty<bool>(this, "RedirectDirectX") {
                DefaultValue = false,
                Category = "Performance",
                FriendlyName = "DirectX",
                SortOrder = 90
            };

            // Performance.BandwidthDetection
            _BandwidthDetection = new RoyalProperty<bool>(this, "BandwidthDetection") {
                DefaultValue = true,
                Category = "Performance",
                FriendlyName = "Bandwidth Detection",
                SortOrder = 95
            };

            // Performance.CacheSize
            _CacheSize = new RoyalProperty<int>(this, "CacheSize") {
                DefaultValue = 0, //0 = Auto, 1 = 1.5MB, 2 = 3MB, 3 = 6MB, 4 = 12MB, 5 = 24MB
                Category = "Performance",
                FriendlyName = "Cache Size",
                SortOrder = 99
            };

            // Program.StartProgram
            _StartProgram = new RoyalProperty<string>(this, "StartProgram") {
                DefaultValue = string.Empty,
                Category = "Program",
                FriendlyName = "Program",
                SortOrder = 10
            };

            // Program.WorkDir
            _WorkDir = new RoyalProperty<string>(this, "WorkDir") {
                DefaultValue = string.Empty,
                Category = "Program",
                FriendlyName = "Working Directory",
                SortOrder = 20
            };

            // Program.MaximizeShell
            _MaximizeShell = new RoyalProperty<bool>(this, "MaximizeShell") {
                DefaultValue = false,
                Category = "Program",
                FriendlyName = "Maximize",
                SortOrder = 30
            };

            // Redirection.AudioRedirectionMode
            _AudioRedirectionMode = new RoyalProperty<int>(this, "AudioRedirectionMode") {
                DefaultValue = 0, // AudioMode_RedirectToClient = 0, AudioMode_RedirectToServer = 1, AudioMode_NoSound = 2
                Category = "Redirection",
                FriendlyName = "Audio",
                SortOrder = 10
            };

            // Redirection.AudioCaptureRedirectionMode
            _AudioCaptureRedirectionMode = new RoyalProperty<bool>(this, "AudioCaptureRedirectionMode") {
                DefaultValue = false,
                Category = "Redirection",
                FriendlyName = "Record Audio from this Computer",
                SortOrder = 20
            };

            // Redirection.RedirectPrinters
            _RedirectPrinters = new RoyalProperty<bool>(this, "RedirectPrinters") {
                DefaultValue = false,
                Category = "Redirection",
                FriendlyName = "Printers",
                SortOrder = 30
            };

            // Redirection.RedirectClipboard
            _RedirectClipboard = new RoyalProperty<bool>(this, "RedirectClipboard") {
                DefaultValue = true,
                Category = "Redirection",
                FriendlyName = "Clipboard",
                SortOrder = 40
            };

            // Redirection.RedirectSmartCards
            _RedirectSmartCards = new RoyalProperty<bool>(this, "RedirectSmartCards") {
                DefaultValue = false,
                Category = "Redirection",
                FriendlyName = "Smart Cards",
                SortOrder = 50
            };

            // Redirection.RedirectPorts
            _RedirectPorts = new RoyalProperty<bool>(this, "RedirectPorts") {
                DefaultValue = false,
                Category = "Redirection",
                FriendlyName = "Ports",
                SortOrder = 60
            };

            // Redirection.RedirectDevices
            _RedirectDevices = new RoyalProperty<bool>(this, "RedirectDevices") {
                DefaultValue = false,
                Category = "Redirection",
                FriendlyName = "Devices",
                SortOrder = 70
            };

            // Redirection.RedirectPOSDevices
            _RedirectPOSDevices = new RoyalProperty<bool>(this, "RedirectPOSDevices") {
                DefaultValue = false,
                Category = "Redirection",
                FriendlyName = "POS Devices",
                SortOrder = 80
            };

            // Redirection.RedirectDrives
            _RedirectDrives = new RoyalProperty<bool>(this, "RedirectDrives") {
                DefaultValue = false,
                Category = "Redirection",
                FriendlyName = "Drives",
                SortOrder = 90
            };

            // Redirection.Drives
            _Drives = new RoyalProperty<string>(this, "Drives") {
                DefaultValue = string.Empty,
                Category = "Redirection",
                FriendlyName = "List of Drives",
                SortOrder = 100
            };

            // Redirection.Printers
            _Printers = new RoyalProperty<string>(this, "Printers") {
                DefaultValue = string.Empty,
                Category = "Redirection",
                FriendlyName = "List of Printers",
                IsHiddenProperty = true,
                SortOrder = 110
            };

            // Remote Assistance.RemoteAssistanceFilePath
            _RemoteAssistanceFilePath = new RoyalProperty<string>(this, "RemoteAssistanceFilePath") {
                DefaultValue = string.Empty,
                Category = "Remote Assistance",
                FriendlyName = "File Path for Remote Assistance",
                IsHiddenProperty = true,
                SortOrder = 0
            };

            //TEMP, will not be saved
            TempSmartSizing = false;
            // Together with TempSmartSizing, these are the only assignments in this method that
            // bypass RoyalProperty, so they get no metadata and no owner link.
            TempSmartReconnect = false;

            // Window Mode.UseMultiMon
            _UseMultiMon = new RoyalProperty<bool>(this, "UseMultiMon") {
                DefaultValue = false,
                Category = "Window Mode",
                FriendlyName = "Use Multiple Monitors",
                SortOrder = 15
            };

        }

    }

}
