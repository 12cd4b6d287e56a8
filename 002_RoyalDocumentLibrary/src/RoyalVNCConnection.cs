/*
 * Describes a VNC connection as a set of RoyalProperty-backed settings in the Advanced, General
 * and Input categories, each with a default and a sort order. The constructor runs the base
 * constructor and then InitializeProperties, which must create every field before any public
 * property is read, because each getter and setter goes straight to its field's Value. Port and
 * PhysicalAddress also feed the list-info strings. The type getters follow the same pattern of
 * name constants and a slash-joined hierarchy as the other store objects.
 */
using System;
using System.Text;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// The VNC connection type; beyond its own settings, it overrides the list-info port and
    /// address strings so that lists show this connection's Port and PhysicalAddress.
    /// </summary>
    public class RoyalVNCConnection : RoyalConnection
    {
        #region ObjectType strings

        /// <summary>
        /// Constants bind at compile time, so the getters below must be overridden in this class
        /// for the VNC names to be reported.
        /// </summary>
        public new const string ObjectTypeName = "RoyalVNCConnection";

        public new const string ObjectTypeFullName = "VNC Connection";

        public new const string ObjectTypeShortName = "VNC";

        /// <summary>KeyboardMode values; 0 sends no keyboard input (the default, 1, does).</summary>
        public static class RoyalVNCKeyboardMode
        {
            /// <summary>
            /// KeyboardMode is a plain int, so code compares it against this constant; no other
            /// KeyboardMode value has a named constant here.
            /// </summary>
            public const int None = 0;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Each field backs the public property of the same name; all of them are null until
        /// InitializeProperties runs, so a property read before then throws.
        /// </summary>
        RoyalProperty<string> _Encoding;

        /// <summary>
        /// Scale, Compression and JpegQuality default to -1 and ScreenQuality to 0; the int setters
        /// store whatever is assigned, with no range check in this class.
        /// </summary>
        RoyalProperty<int> _Scale;

        /// <summary>
        /// ScaleOSX is a separate boolean beside the integer Scale, and the two are stored
        /// independently.
        /// </summary>
        RoyalProperty<bool> _ScaleOSX;

        RoyalProperty<int> _Compression;

        RoyalProperty<int> _JpegQuality;

        RoyalProperty<int> _ScreenQuality;

        RoyalProperty<bool> _CopyRect;

        RoyalProperty<bool> _EightBitMode;

        RoyalProperty<bool> _DisableClipboardTransfer;

        RoyalProperty<bool> _SharedConnection;

        RoyalProperty<bool> _DeiconifyOnBell;

        RoyalProperty<bool> _HideToolbar;

        /// <summary>
        /// The tunnel switch and the host are independent properties; nothing here ties a host to
        /// the enabled flag.
        /// </summary>
        RoyalProperty<bool> _SSHTunnelEnabled;

        RoyalProperty<string> _SSHTunnelHost;

		/// <summary>
		/// Port and PhysicalAddress are the only fields in this class marked IsCommonField, and the
		/// only ones in the General category.
		/// </summary>
		RoyalProperty<int> _Port;
		RoyalProperty<string> _PhysicalAddress;

        RoyalProperty<bool> _SwapMouseButtons;

        RoyalProperty<bool> _EmulateThreeMouseButtons;

        RoyalProperty<bool> _ViewOnly;

        /// <summary>
        /// PanningMode, RemoteCursorMode, LocalCursorShape and KeyboardMode are integer codes, and
        /// this class names only KeyboardMode's 0.
        /// </summary>
        RoyalProperty<int> _PanningMode;

        RoyalProperty<int> _RemoteCursorMode;

        RoyalProperty<int> _LocalCursorShape;

        RoyalProperty<int> _KeyboardMode;

        #endregion
        #region Constructors

        /// <summary>
        /// RoyalConnection's constructor runs first; this body then creates all 23 VNC property
        /// objects.
        /// </summary>
        public RoyalVNCConnection(RoyalStore royalStore)
            : base(royalStore)
        {
            this.InitializeProperties();
        }

        #endregion

        #region ObjectType overrides

        /// <summary>
        /// Returns this class's constant; without this override, the inherited getter would return
        /// the constant compiled into the base class.
        /// </summary>
        public override string ObjectType
        {
            get { return ObjectTypeName; }
        }

        public override string ObjectTypeFull
        {
            get { return ObjectTypeFullName; }
        }

        public override string ObjectTypeShort
        {
            get { return ObjectTypeShortName; }
        }

        /// <summary>
        /// Joins RoyalConnection's hierarchy string and "RoyalVNCConnection" with a slash.
        /// </summary>
        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; }
        }

        #endregion

        /// <summary>
        /// Port is turned into text for list display; with the default value this shows 5900.
        /// </summary>
        protected override string ListInfoPortString
        {
            get { return Port.ToString(); }
        }

        /// <summary>
        /// Returns the stored MAC address text unchanged, which is an empty string by default.
        /// </summary>
        protected override string ListInfoPhysicalAddressString
        {
            get { return PhysicalAddress; }
        }

        /// <summary>
        /// Fixed value 1200, unlike the task values 11000 and 11100 in this document.
        /// </summary>
        public override int ZensaTiaSortOrder
        {
            get
            {
                return 1200;
            }
        }

        #region public properties

        /// <summary>
        /// Encoding is free text that defaults to an empty string; this class does no parsing of
        /// it.
        /// </summary>
        public string Encoding
        {
            get { return this._Encoding.Value; }
            set { this._Encoding.Value = value; }
        }

        public int Scale
        {
            get { return this._Scale.Value; }
            set { this._Scale.Value = value; }
        }

        public bool ScaleOSX
        {
            get { return this._ScaleOSX.Value; }
            set { this._ScaleOSX.Value = value; }
        }

        public int Compression
        {
            get { return this._Compression.Value; }
            set { this._Compression.Value = value; }
        }

        public int JpegQuality
        {
            get { return this._JpegQuality.Value; }
            set { this._JpegQuality.Value = value; }
        }

        public int ScreenQuality
        {
            get { return this._ScreenQuality.Value; }
            set { this._ScreenQuality.Value = value; }
        }

        public bool CopyRect
        {
            get { return this._CopyRect.Value; }
            set { this._CopyRect.Value = value; }
        }

        public bool EightBitMode
        {
            get { return this._EightBitMode.Value; }
            set { this._EightBitMode.Value = value; }
        }

        public bool DisableClipboardTransfer
        {
            get { return this._DisableClipboardTransfer.Value; }
            set { this._DisableClipboardTransfer.Value = value; }
        }

        public bool SharedConnection
        {
            get { return this._SharedConnection.Value; }
            set { this._SharedConnection.Value = value; }
        }

        public bool DeiconifyOnBell
        {
            get { return this._DeiconifyOnBell.Value; }
            set { this._DeiconifyOnBell.Value = value; }
        }

        public bool HideToolbar
        {
            get { return this._HideToolbar.Value; }
            set { this._HideToolbar.Value = value; }
        }

        public bool SSHTunnelEnabled
        {
            get { return this._SSHTunnelEnabled.Value; }
            set { this._SSHTunnelEnabled.Value = value; }
        }

        public string SSHTunnelHost
        {
            get { return this._SSHTunnelHost.Value; }
            set { this._SSHTunnelHost.Value = value; }
        }

        /// <summary>
        /// The setter passes any int, including zero or negative values, to the property object.
        /// </summary>
        public int Port
        {
            get { return this._Port.Value; }
            set { this._Port.Value = value; }
        }

        public string PhysicalAddress
        {
            get { return this._PhysicalAddress.Value; }
            set { this._PhysicalAddress.Value = value; }
        }

        public bool SwapMouseButtons
        {
            get { return this._SwapMouseButtons.Value; }
            set { this._SwapMouseButtons.Value = value; }
        }

        public bool EmulateThreeMouseButtons
        {
            get { return this._EmulateThreeMouseButtons.Value; }
            set { this._EmulateThreeMouseButtons.Value = value; }
        }

        public bool ViewOnly
        {
            get { return this._ViewOnly.Value; }
            set { this._ViewOnly.Value = value; }
        }

        public int PanningMode
        {
            get { return this._PanningMode.Value; }
            set { this._PanningMode.Value = value; }
        }

        public int RemoteCursorMode
        {
            get { return this._RemoteCursorMode.Value; }
            set { this._RemoteCursorMode.Value = value; }
        }

        public int LocalCursorShape
        {
            get { return this._LocalCursorShape.Value; }
            set { this._LocalCursorShape.Value = value; }
        }

        /// <summary>
        /// Stored as an int; compare it against RoyalVNCKeyboardMode.None to detect the 0 setting.
        /// </summary>
        public int KeyboardMode
        {
            get { return this._KeyboardMode.Value; }
            set { this._KeyboardMode.Value = value; }
        }
        #endregion

        #region Private and Protected methods

        /// <summary>
        /// Creates each property with this object, its name and false, then sets its default,
        /// category, display name and SortOrder. Within a category the orders climb in steps of 10,
        /// with in-between values such as 105, 115, 125 and 135 slotted between their neighbours.
        /// </summary>
        void InitializeProperties()
        {
            this._Encoding = new RoyalProperty<string>(this, "Encoding", false)
            {
                DefaultValue = String.Empty,
                Category = "Advanced",
                FriendlyName = "Encoding",
                SortOrder = 100,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._Scale = new RoyalProperty<int>(this, "Scale", false)
            {
                DefaultValue = -1,
                Category = "Advanced",
                FriendlyName = "Scale by",
                SortOrder = 110,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // SortOrder 115 lies between Scale's 110 and Compression's 120.
            this._ScaleOSX = new RoyalProperty<bool>(this, "ScaleOSX", false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Scale (OS X)",
                SortOrder = 115,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._Compression = new RoyalProperty<int>(this, "Compression", false)
            {
                DefaultValue = -1,
                Category = "Advanced",
                FriendlyName = "Compression",
                SortOrder = 120,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._JpegQuality = new RoyalProperty<int>(this, "JpegQuality", false)
            {
                DefaultValue = -1,
                Category = "Advanced",
                FriendlyName = "JPEG Quality",
                SortOrder = 130,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
			// ScreenQuality uses 135, between JpegQuality (130) and CopyRect (140), and defaults
			// to 0 rather than to -1 like its integer neighbours.
			this._ScreenQuality = new RoyalProperty<int>(this, "ScreenQuality", false)
			{
				DefaultValue = 0,
				Category = "Advanced",
				FriendlyName = "Screen Quality",
				SortOrder = 135,
				IsCommonField = false,
				IsHiddenProperty = false,
				SkipIsModifiedCheck = false
			};
            // CopyRect is the only boolean in this class that defaults to true.
            this._CopyRect = new RoyalProperty<bool>(this, "CopyRect", false)
            {
                DefaultValue = true,
                Category = "Advanced",
                FriendlyName = "CopyRect Encoding",
                SortOrder = 140,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._EightBitMode = new RoyalProperty<bool>(this, "EightBitMode", false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Limit to 256 Colors",
                SortOrder = 150,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // Named DisableClipboardTransfer in code but shown as Disable Clipboard Redirection;
            // both names refer to the same property object.
            this._DisableClipboardTransfer = new RoyalProperty<bool>(this, "DisableClipboardTransfer", false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Disable Clipboard Redirection",
                SortOrder = 160,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._SharedConnection = new RoyalProperty<bool>(this, "SharedConnection", false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Shared Session",
                SortOrder = 170,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._DeiconifyOnBell = new RoyalProperty<bool>(this, "DeiconifyOnBell", false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Deiconify on Remote Bell",
                SortOrder = 180,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._HideToolbar = new RoyalProperty<bool>(this, "HideToolbar", false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Hide Toolbar",
                SortOrder = 190,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // The tunnel flag and host sit at 200 and 210, the last of the Advanced entries.
            this._SSHTunnelEnabled = new RoyalProperty<bool>(this, "SSHTunnelEnabled", false)
            {
                DefaultValue = false,
                Category = "Advanced",
                FriendlyName = "Use SSH Tunnel",
                SortOrder = 200,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._SSHTunnelHost = new RoyalProperty<string>(this, "SSHTunnelHost", false)
            {
                DefaultValue = String.Empty,
                Category = "Advanced",
                FriendlyName = "SSH Tunnel Host",
                SortOrder = 210,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // A new connection reports 5900 through Port and ListInfoPortString until another
            // value is assigned.
            this._Port = new RoyalProperty<int>(this, "Port", false)
            {
				DefaultValue = 5900,
                Category = "General",
                FriendlyName = "Port",
                SortOrder = 105,
                IsCommonField = true,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._PhysicalAddress = new RoyalProperty<string>(this, "PhysicalAddress", false)
            {
                DefaultValue = String.Empty,
                Category = "General",
                FriendlyName = "MAC Address",
                SortOrder = 110,
                IsCommonField = true,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // Input settings run from 100 to 150, with PanningMode at 125 between ViewOnly (120)
            // and RemoteCursorMode (130).
            this._SwapMouseButtons = new RoyalProperty<bool>(this, "SwapMouseButtons", false)
            {
				DefaultValue = false,
                Category = "Input",
                FriendlyName = "Swap Mouse Buttons",
                SortOrder = 100,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._EmulateThreeMouseButtons = new RoyalProperty<bool>(this, "EmulateThreeMouseButtons", false)
            {
                DefaultValue = false,
                Category = "Input",
                FriendlyName = "Emulate Three Mouse Buttons",
                SortOrder = 110,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._ViewOnly = new RoyalProperty<bool>(this, "ViewOnly", false)
            {
                DefaultValue = false,
                Category = "Input",
                FriendlyName = "View Only",
                SortOrder = 120,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._PanningMode = new RoyalProperty<int>(this, "PanningMode", false)
            {
                DefaultValue = 0,
                Category = "Input",
                FriendlyName = "Panning Mode",
                SortOrder = 125,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            this._RemoteCursorMode = new RoyalProperty<int>(this, "RemoteCursorMode", false)
            {
                DefaultValue = 0,
                Category = "Input",
                FriendlyName = "Mouse Cursor",
                SortOrder = 130,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // LocalCursorShape defaults to 2, while PanningMode and RemoteCursorMode default to 0.
            this._LocalCursorShape = new RoyalProperty<int>(this, "LocalCursorShape", false)
            {
                DefaultValue = 2,
                Category = "Input",
                FriendlyName = "Local Cursor Shape",
                SortOrder = 140,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
            // KeyboardMode starts at 1, so a new connection does not equal
            // RoyalVNCKeyboardMode.None until 0 is assigned.
            this._KeyboardMode = new RoyalProperty<int>(this, "KeyboardMode", false)
            {
                DefaultValue = 1,
                Category = "Input",
                FriendlyName = "Keyboard Input",
                SortOrder = 150,
                IsCommonField = false,
                IsHiddenProperty = false,
                SkipIsModifiedCheck = false
            };
        }

        #endregion
    }
}
