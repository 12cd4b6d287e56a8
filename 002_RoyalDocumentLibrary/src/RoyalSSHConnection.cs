/*
 * Holds every setting of one SSH, Telnet or serial terminal entry, each in its own RoyalProperty
 * field behind a same-named public property that only forwards to the field's Value. The
 * constructor hands the store to the base class, then calls InitializeProperties, the only place
 * the fields are assigned, so no setting can be used before it runs. The ObjectType overrides
 * report this class's constants to callers holding a base-typed reference, and the list-info
 * overrides surface Port and PhysicalAddress. SetConnectionType alone writes several settings at
 * once, keeping the type string and the Telnet and serial flags in step.
 */
using System;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// SSH, Telnet and serial terminal connection settings. ConnectionType holds "key;caption"
    /// (for example "ssh;SSH"); the Telnet and serial flags follow it.
    /// </summary>
    public class RoyalSSHConnection : RoyalConnection
    {
        #region ObjectType strings

        /// <summary>
        /// Declared with new, so it hides any inherited member of that name; callers holding a
        /// base-typed reference see this value only through the ObjectType override below.
        /// </summary>
        public new const string ObjectTypeName = "RoyalSSHConnection";

        /// <summary>
        /// As constants these strings are copied into every caller at compile time, so a change
        /// here reaches other assemblies only once they are rebuilt; ObjectTypeFull and
        /// ObjectTypeShort hand them out at run time.
        /// </summary>
        public new const string ObjectTypeFullName = "SSH Connection";

        public new const string ObjectTypeShortName = "SSH";

        #endregion

        #region Fields

        /// <summary>
        /// One RoyalProperty per setting, declared in the order InitializeProperties creates them
        /// and grouped by the Category each receives there, so a new setting needs three matching
        /// pieces: a field here, a property below and a line in that method. All fields stay null
        /// until that method runs, and every public property dereferences its field, so an early
        /// read or write throws NullReferenceException.
        /// </summary>
        RoyalProperty<string> _ConnectionType;
        /// <summary>
        /// Kept as stored flags rather than computed from _ConnectionType; SetConnectionType keeps
        /// the three consistent, but the flags' own setters and a direct ConnectionType write do
        /// not.
        /// </summary>
        RoyalProperty<bool> _IsTelnetConnection;
        RoyalProperty<bool> _IsSerialPortConnection;
        /// <summary>
        /// Along with _PhysicalAddress, the only field whose IsCommonField is true; both also feed
        /// the list-info overrides, Port through ToString and PhysicalAddress unchanged.
        /// </summary>
        RoyalProperty<int> _Port;
        RoyalProperty<string> _PhysicalAddress;
        /// <summary>
        /// _PrivateKeyPath is a plain RoyalProperty&lt;string&gt; holding a path; nothing in this
        /// class opens or checks the file it names.
        /// </summary>
        RoyalProperty<string> _PrivateKeyPath;
        /// <summary>
        /// A RoyalPasswordProperty, built without the bool argument the RoyalProperty fields take;
        /// _ProxyPassword is the only other field of this type.
        /// </summary>
        RoyalPasswordProperty _Passphrase;
        /// <summary>
        /// The fingerprint string and the mismatch flag after it default to empty and false, so a
        /// fresh entry carries no stored fingerprint and no warning setting.
        /// </summary>
        RoyalProperty<string> _Fingerprint;
        RoyalProperty<bool> _WarnFingerprintMismatch;
        /// <summary>
        /// Terminal category from here to _HistoryMaxLength: thirty-six fields, SortOrder 100
        /// through 450 in steps of ten.
        /// </summary>
        RoyalProperty<int> _TerminalType;
        RoyalProperty<string> _TerminalName;
        /// <summary>
        /// _TerminalSpeeds is a string while _TerminalColumns and _TerminalRows are ints, so the
        /// speeds are kept as text and only the size can be used as numbers without parsing.
        /// </summary>
        RoyalProperty<string> _TerminalSpeeds;
        RoyalProperty<int> _TerminalColumns;
        RoyalProperty<int> _TerminalRows;
        /// <summary>
        /// _AutoAdjustTerminalSize is a separate bool next to the size ints; setting it does not
        /// change the stored column or row counts.
        /// </summary>
        RoyalProperty<bool> _AutoAdjustTerminalSize;
        /// <summary>
        /// _Encoding holds a name as a string, not an encoding object, and defaults to empty.
        /// </summary>
        RoyalProperty<string> _Encoding;
        /// <summary>
        /// The only array-typed setting; each instance gets its own empty array as default, since
        /// InitializeProperties runs once per object.
        /// </summary>
        RoyalProperty<string[]> _Environment;
        RoyalProperty<string> _EResponse;
        /// <summary>
        /// _LocalEcho (bool) and _PuttyLocalEcho (int) share the label "Local Echo" but are
        /// separate values; nothing here keeps them in agreement.
        /// </summary>
        RoyalProperty<bool> _LocalEcho;
        RoyalProperty<int> _PuttyLocalEcho;
        RoyalProperty<int> _PuttyLocalLineEditing;
        /// <summary>
        /// The implicit CR and LF flags are two independent bools; both can be set at once, and
        /// neither is derived from _NewLineSequence.
        /// </summary>
        RoyalProperty<bool> _ImplicitCRinLF;
        RoyalProperty<bool> _ImplicitLFinCR;
        /// <summary>
        /// _AutoWrapMode and _BackspaceWrapMode are ints, not bools, although the neighbouring
        /// _DECOriginMode is a bool; the int form leaves room for more than two states.
        /// </summary>
        RoyalProperty<int> _AutoWrapMode;
        RoyalProperty<int> _BackspaceWrapMode;
        RoyalProperty<bool> _DECOriginMode;
        RoyalProperty<bool> _UseBackgroundColourToEraseScreen;
        /// <summary>
        /// _EnableBlinkingText (bool) and _BlinkingTextMode (int) are stored side by side; neither
        /// forces the other's value.
        /// </summary>
        RoyalProperty<bool> _EnableBlinkingText;
        RoyalProperty<int> _BlinkingTextMode;
        RoyalProperty<int> _SGRMode;
        RoyalProperty<bool> _ForceNonDestructiveBackspace;
        RoyalProperty<bool> _IgnoreSubstituteChar;
        /// <summary>
        /// _NewLineSequence is an int in Terminal, distinct from the string _NewLine in Serial
        /// Port; changing one does not touch the other.
        /// </summary>
        RoyalProperty<int> _NewLineSequence;
        RoyalProperty<string> _Printer;
        RoyalProperty<int> _RemoteTitleQuery;
        RoyalProperty<int> _SelectionMode;
        RoyalProperty<bool> _MousePasteEnabled;
        /// <summary>
        /// The int delays and the bool _InitialPaste*Delay fields below share labels pairwise, yet
        /// are independent values with separate SortOrders.
        /// </summary>
        RoyalProperty<int> _PasteLineDelay;
        RoyalProperty<int> _PasteCharDelay;
        RoyalProperty<bool> _InitialPasteLineDelay;
        RoyalProperty<bool> _InitialPasteCharDelay;
        RoyalProperty<bool> _InitialSendKeySequenceToServer;
        RoyalProperty<bool> _InitialStateOfCharSubstitution;
        RoyalProperty<bool> _InitialStateOfKeyboardScrolling;
        /// <summary>
        /// _HistoryMaxLength closes the Terminal group; it is an int with a default of 2000 and no
        /// upper bound.
        /// </summary>
        RoyalProperty<int> _HistoryMaxLength;
        /// <summary>
        /// Translation category: four fields, SortOrder 100 to 130.
        /// </summary>
        RoyalProperty<int> _LineDrawingHandling;
        /// <summary>
        /// Line-drawing handling is an int choice while its copy-and-paste companion is a bool; the
        /// two are set independently.
        /// </summary>
        RoyalProperty<bool> _CopyPasteLineDrawingAslqqqk;
        /// <summary>
        /// Spelled "CJIK" in the field, the property and the name string alike, though the label
        /// says CJK; keep all three identical if renaming.
        /// </summary>
        RoyalProperty<bool> _TreatCJIKAsWide;
        RoyalProperty<bool> _CapsLockCyrillicSwitch;
        /// <summary>
        /// Keyboard category: twelve fields, SortOrder 100 to 210; _FunctionKeyMode and
        /// _FunctionKeyModePutty are two separate ints with different labels.
        /// </summary>
        RoyalProperty<int> _BackspaceSequence;
        RoyalProperty<int> _HomeAndEndKeys;
        RoyalProperty<int> _FunctionKeyMode;
        RoyalProperty<int> _FunctionKeyModePutty;
        RoyalProperty<int> _CursorKeyMode;
        RoyalProperty<int> _InitialStateOfNumericKeypad;
        /// <summary>
        /// The two Disable/Ignore keypad and cursor flags are bools next to the int initial-state
        /// settings; neither kind resets the other.
        /// </summary>
        RoyalProperty<bool> _DisableApplicationKeypadMode;
        RoyalProperty<bool> _IgnoreRemoteCursorKeyMode;
        /// <summary>
        /// The AltGr and Control-Alt flags are separate bools, both false by default, so a fresh
        /// entry sets neither.
        /// </summary>
        RoyalProperty<bool> _AltGrActsAsComposeKey;
        RoyalProperty<bool> _ControlAltIsDifferentFromAltGr;
        /// <summary>
        /// _MouseButtonActionType is an int while _ShiftOverridesApplicationsUseOfMouse is a bool
        /// that, unlike the rest of Keyboard, defaults to true.
        /// </summary>
        RoyalProperty<int> _MouseButtonActionType;
        RoyalProperty<bool> _ShiftOverridesApplicationsUseOfMouse;
        /// <summary>
        /// Bell category: seven fields; the last four describe an overuse rule whose default
        /// numbers are traced in InitializeProperties.
        /// </summary>
        RoyalProperty<int> _BellAction;
        RoyalProperty<int> _TaskbarIndicator;
        /// <summary>
        /// _SoundFile holds a path string and defaults to empty; nothing here checks that the file
        /// exists.
        /// </summary>
        RoyalProperty<string> _SoundFile;
        RoyalProperty<bool> _BellOverload;
        RoyalProperty<int> _NumberOfBells;
        RoyalProperty<int> _BellOverloadTimespan;
        RoyalProperty<int> _SecondsOfSilence;
        /// <summary>
        /// Features category: seven bools that all default to false, SortOrder 100 to 160.
        /// </summary>
        RoyalProperty<bool> _DisableXtermStyleMouseReporting;
        RoyalProperty<bool> _DisableRemoteControlledTermResizing;
        RoyalProperty<bool> _DisableSwitchingToAltScreen;
        RoyalProperty<bool> _DisableRemoteControlledWindowTitleChange;
        RoyalProperty<bool> _DisableRemoteControlledCharSetConfig;
        RoyalProperty<bool> _DisableArabicTextShaping;
        RoyalProperty<bool> _DisableBiDirectionalTextDisplay;
        /// <summary>
        /// Display category: sixteen fields from _Font to _PasteToClipboardInRTFAsWellAsPlainText,
        /// SortOrder 100 to 250.
        /// </summary>
        RoyalProperty<string> _Font;
        /// <summary>
        /// _FontSize is an int, so fractional sizes cannot be stored; _FontIsBold and
        /// _FontDisableStyles are separate bools.
        /// </summary>
        RoyalProperty<int> _FontSize;
        RoyalProperty<bool> _FontIsBold;
        RoyalProperty<bool> _FontDisableStyles;
        RoyalProperty<int> _FontQuality;
        RoyalProperty<int> _CursorAppearance;
        RoyalProperty<bool> _BlinkCursor;
        /// <summary>
        /// _GapBetweenTextAndWindowEdge is an int defaulting to 1, one of only two non-zero int
        /// defaults in Display.
        /// </summary>
        RoyalProperty<int> _GapBetweenTextAndWindowEdge;
        RoyalProperty<bool> _SunkenEdgeBorder;
        RoyalProperty<bool> _HideMousePointerWhenTypingInWindow;
        /// <summary>
        /// The four flags from _DisplayScrollbar to _PushErasedTextIntoScrollback all default to
        /// true.
        /// </summary>
        RoyalProperty<bool> _DisplayScrollbar;
        RoyalProperty<bool> _ResetScrollbackOnKeypress;
        RoyalProperty<bool> _ResetScrollbackOnDisplayActivity;
        RoyalProperty<bool> _PushErasedTextIntoScrollback;
        RoyalProperty<int> _WindowResizeAction;
        RoyalProperty<bool> _PasteToClipboardInRTFAsWellAsPlainText;
        /// <summary>
        /// Window category: twelve fields, SortOrder 100 to 210; _InactivityIndicatorThreshold is
        /// the int stored next to the _InactivityIndicator flag.
        /// </summary>
        RoyalProperty<string> _WindowTitle;
        RoyalProperty<bool> _ShowWindowTitle;
        RoyalProperty<bool> _SeparateWindowAndIconTitles;
        RoyalProperty<bool> _WarnBeforeClosingWindow;
        RoyalProperty<bool> _WindowClosesOnAltF4;
        RoyalProperty<bool> _SystemMenuAppearsOnAltSpace;
        RoyalProperty<bool> _SystemMenuAppearsOnAltAlone;
        RoyalProperty<bool> _EnsureWindowIsAlwaysOnTop;
        RoyalProperty<bool> _FullScreenOnAltEnter;
        RoyalProperty<bool> _DataReceivedIndicator;
        RoyalProperty<bool> _InactivityIndicator;
        RoyalProperty<int> _InactivityIndicatorThreshold;
        /// <summary>
        /// Colors category: thirty-five fields. Every color value is a string, so nothing here
        /// validates its format.
        /// </summary>
        RoyalProperty<int> _ColorScheme;
        /// <summary>
        /// _BackColor through _DoubleUnderlineColor default to short numeric strings, unlike the
        /// "#RRGGBB" strings of the _Color* and _CustomPalette* fields.
        /// </summary>
        RoyalProperty<string> _BackColor;
        RoyalProperty<string> _ForeColor;
        RoyalProperty<string> _BoldColor;
        RoyalProperty<string> _FaintColor;
        RoyalProperty<string> _ItalicColor;
        RoyalProperty<string> _SingleUnderlineColor;
        RoyalProperty<string> _DoubleUnderlineColor;
        /// <summary>
        /// Five bools sit between the text colors and the default colors; three default to true and
        /// two to false.
        /// </summary>
        RoyalProperty<bool> _UseSystemColours;
        RoyalProperty<bool> _AllowTerminalToSpecifyANSIColours;
        RoyalProperty<bool> _AllowTerminalToUseXterm256ColourMode;
        RoyalProperty<bool> _BoldedTextIsADifferentColour;
        RoyalProperty<bool> _AttemptToUseLogicalPalettes;
        /// <summary>
        /// Six _Color* fields hold default and cursor colors as "#RRGGBB" strings.
        /// </summary>
        RoyalProperty<string> _ColorDefaultForeground;
        RoyalProperty<string> _ColorDefaultBoldForeground;
        RoyalProperty<string> _ColorDefaultBackground;
        RoyalProperty<string> _ColorDefaultBoldBackground;
        RoyalProperty<string> _ColorCursorText;
        RoyalProperty<string> _ColorCursorColour;
        /// <summary>
        /// Sixteen palette entries whose names carry their index 0 to 15; index order matches
        /// SortOrder order, 290 to 440.
        /// </summary>
        RoyalProperty<string> _CustomPalette0NormalBlack;
        RoyalProperty<string> _CustomPalette1NormalRed;
        RoyalProperty<string> _CustomPalette2NormalGreen;
        RoyalProperty<string> _CustomPalette3NormalYellow;
        RoyalProperty<string> _CustomPalette4NormalBlue;
        RoyalProperty<string> _CustomPalette5NormalMagenta;
        RoyalProperty<string> _CustomPalette6NormalCyan;
        RoyalProperty<string> _CustomPalette7NormalWhite;
        RoyalProperty<string> _CustomPalette8BrightBlack;
        RoyalProperty<string> _CustomPalette9BrightRed;
        RoyalProperty<string> _CustomPalette10BrightGreen;
        RoyalProperty<string> _CustomPalette11BrightYellow;
        RoyalProperty<string> _CustomPalette12BrightBlue;
        RoyalProperty<string> _CustomPalette13BrightMagenta;
        RoyalProperty<string> _CustomPalette14BrightCyan;
        RoyalProperty<string> _CustomPalette15BrightWhite;
        /// <summary>
        /// Connection category: five fields, SortOrder 100 to 140.
        /// </summary>
        RoyalProperty<int> _KeepAliveInterval;
        /// <summary>
        /// _TCPNoDelayOption and _SOKeepAliveOption are separate bools; the first defaults to true,
        /// the second to false.
        /// </summary>
        RoyalProperty<bool> _TCPNoDelayOption;
        RoyalProperty<bool> _SOKeepAliveOption;
        /// <summary>
        /// _IPVersion is an int choice and _LogicalNameForRemoteHost free text; neither depends on
        /// the proxy settings that follow.
        /// </summary>
        RoyalProperty<int> _IPVersion;
        RoyalProperty<string> _LogicalNameForRemoteHost;
        /// <summary>
        /// Proxy category: thirteen fields. _ProxyMode and _ProxyModePutty are separate ints that
        /// share the label "Proxy Type".
        /// </summary>
        RoyalProperty<int> _ProxyMode;
        RoyalProperty<int> _ProxyModePutty;
        /// <summary>
        /// _ProxyServer is free text and _ProxyPort an int defaulting to 80; nothing joins them
        /// into one address here.
        /// </summary>
        RoyalProperty<string> _ProxyServer;
        RoyalProperty<int> _ProxyPort;
        /// <summary>
        /// Excluded hosts are one string, so the whole list is rewritten on every change.
        /// </summary>
        RoyalProperty<string> _ProxyExcludedHosts;
        RoyalProperty<bool> _ProxyConsiderProxyingLocalHostConnections;
        RoyalProperty<int> _ProxyDoDNSLookupAtProxyEnd;
        /// <summary>
        /// Two credential routes are stored side by side: a user name and password pair, and a
        /// credential id plus name. _ProxyCredentialMode is a plain int and nothing in this class
        /// clears the unused pair.
        /// </summary>
        RoyalProperty<int> _ProxyCredentialMode;
        RoyalProperty<string> _ProxyUserName;
        RoyalPasswordProperty _ProxyPassword;
        /// <summary>
        /// The one Guid-typed setting, defaulting to Guid.Empty; _ProxyCredentialName is stored
        /// apart from it, and nothing in this class keeps the two in step.
        /// </summary>
        RoyalProperty<Guid> _ProxyCredentialID;
        RoyalProperty<string> _ProxyCredentialName;
        /// <summary>
        /// _ProxyTelnetOrLocalProxyCommand closes the Proxy group as a single command string
        /// defaulting to empty.
        /// </summary>
        RoyalProperty<string> _ProxyTelnetOrLocalProxyCommand;
        /// <summary>
        /// SSH category: forty fields, SortOrder 100 to 490, the largest group.
        /// </summary>
        RoyalProperty<int> _SSHProtocolVersion;
        /// <summary>
        /// The remote command string and the two don't-start/don't-allocate bools are independent;
        /// a command can be stored while _SSHDontStartShellOrCommand is true.
        /// </summary>
        RoyalProperty<string> _SSHRemoteCommand;
        RoyalProperty<bool> _SSHDontStartShellOrCommand;
        RoyalProperty<bool> _SSHDontAllocateAPseudoTerminal;
        RoyalProperty<bool> _SSHEnableCompression;
        /// <summary>
        /// Both selection policies, for ciphers and for key exchange, are strings defaulting to
        /// empty; no format is checked in this class.
        /// </summary>
        RoyalProperty<string> _SSHEncryptionCipherSelectionPolicy;
        /// <summary>
        /// Spelled "Legazy" in field, property and name string alike, while the label reads
        /// "Legacy".
        /// </summary>
        RoyalProperty<bool> _SSHEnableLegazySingleDESForSSH2;
        RoyalProperty<string> _SSHKeyExchangeAlgorithmSelectionPolicy;
        /// <summary>
        /// Rekey limits use two types: minutes as an int, data amount as a string such as the
        /// default "1G", which this class never parses.
        /// </summary>
        RoyalProperty<int> _SSHMaxMinutesBeforeRekey;
        RoyalProperty<string> _SSHMaxDataBeforeRekey;
        /// <summary>
        /// _SSHAuthMethod is an int defaulting to -1; the authentication flags after it are
        /// separate bools and do not depend on its value here.
        /// </summary>
        RoyalProperty<int> _SSHAuthMethod;
        RoyalProperty<bool> _SSHBypassAuthentication;
        RoyalProperty<bool> _SSHDisplayPreAuthenticationBanner;
        RoyalProperty<bool> _SSHAttemptAuthenticationUsingPageant;
        RoyalProperty<bool> _SSHAttemptTISOrCryptoCardAuthentication;
        RoyalProperty<bool> _SSHAttemptKeyboardInteractiveAuthentication;
        RoyalProperty<bool> _SSHAllowAgentForwarding;
        RoyalProperty<bool> _SSHAllowAttemptedChangesOfUsername;
        /// <summary>
        /// The GSSAPI attempt and delegation flags are separate; the first defaults to true, the
        /// second to false.
        /// </summary>
        RoyalProperty<bool> _SSHAttemptGSSAPIAuthentication;
        RoyalProperty<bool> _SSHAllowGSSAPICredentialDelegation;
        /// <summary>
        /// Library order and user-supplied library path are strings defaulting to empty.
        /// </summary>
        RoyalProperty<string> _SSHGSSAPILibraryOrder;
        RoyalProperty<string> _SSHUserSuppliedGSSAPILibraryPath;
        /// <summary>
        /// _SSHTerminalModesToSend is a single string; its content is not split into modes anywhere
        /// in this class.
        /// </summary>
        RoyalProperty<string> _SSHTerminalModesToSend;
        /// <summary>
        /// X11 forwarding is one bool plus a display string, an int protocol and an authority-file
        /// string; all four are stored whatever the flag says.
        /// </summary>
        RoyalProperty<bool> _SSHEnableX11Forwarding;
        RoyalProperty<string> _SSHXDisplayLocation;
        RoyalProperty<int> _SSHX11AuthenticationProtocol;
        RoyalProperty<string> _SSHX11AuthorityFileForLocalDisplay;
        /// <summary>
        /// Forwarded ports are kept in one string, with the two accept-from-other-hosts bools
        /// stored next to it.
        /// </summary>
        RoyalProperty<string> _SSHForwardedPorts;
        RoyalProperty<bool> _SSHLocalPortsAcceptConnectionsFromOtherHosts;
        RoyalProperty<bool> _SSHRemotePortsAcceptConnectionsFromOtherHosts;
        /// <summary>
        /// The ten _SSHBug* fields are ints, not bools, all defaulting to 0, so each can hold more
        /// than an on/off state.
        /// </summary>
        RoyalProperty<int> _SSHBugChokesOnSSH1IgnoreMessages;
        RoyalProperty<int> _SSHBugRefusesAllSSH1PasswordCamouflage;
        RoyalProperty<int> _SSHBugChokesOnSSH1RSAAuthentication;
        RoyalProperty<int> _SSHBugChokesOnSSH2IgnoreMessages;
        RoyalProperty<int> _SSHBugMiscomputesSSH2HMACKeys;
        RoyalProperty<int> _SSHBugMiscomputesSSH2EncryptionKeys;
        RoyalProperty<int> _SSHBugRequiresPaddingOnSSH2RSASignatures;
        RoyalProperty<int> _SSHBugMisusesTheSessionIDInSSH2PKAuth;
        RoyalProperty<int> _SSHBugHandlesSSH2KeyReExchangeBadly;
        RoyalProperty<int> _SSHBugIgnoresSSH2MaximumPacketSize;
        /// <summary>
        /// Telnet category: two int modes and two bools that default to true, SortOrder 100 to 130.
        /// </summary>
        RoyalProperty<int> _TelnetOldEnvironAmbiguity;
        RoyalProperty<int> _TelnetNegotiationMode;
        RoyalProperty<bool> _TelnetKeyboardSendsSpecialCommands;
        RoyalProperty<bool> _TelnetReturnKeySendsNewLine;
        /// <summary>
        /// Serial Port category: nine fields. _Parity, _Handshake and _StopBits are plain ints, not
        /// framework enum types.
        /// </summary>
        RoyalProperty<string> _PortName;
        RoyalProperty<int> _BaudRate;
        RoyalProperty<int> _DataBits;
        RoyalProperty<int> _StopBits;
        RoyalProperty<int> _Parity;
        RoyalProperty<int> _Handshake;
        /// <summary>
        /// _NewLine is a string, unlike the int _NewLineSequence in Terminal, and the two are never
        /// synchronised here.
        /// </summary>
        RoyalProperty<string> _NewLine;
        /// <summary>
        /// Both timeouts are ints defaulting to -1.
        /// </summary>
        RoyalProperty<int> _ReadTimeout;
        RoyalProperty<int> _WriteTimeout;
        /// <summary>
        /// Logging category: eight fields, SortOrder 100 to 170; _LoggingLevel and _PuttyLogging
        /// are separate ints.
        /// </summary>
        RoyalProperty<int> _LoggingLevel;
        RoyalProperty<int> _PuttyLogging;
        /// <summary>
        /// _PuttyLogFileName is a path string; the action for an existing file is a separate int,
        /// and the three logging flags after it are bools.
        /// </summary>
        RoyalProperty<string> _PuttyLogFileName;
        RoyalProperty<int> _PuttyLogFileAlreadyExistsAction;
        RoyalProperty<bool> _PuttyLogFileFlushFrequently;
        RoyalProperty<bool> _PuttyLogSSHOmitPasswordFields;
        RoyalProperty<bool> _PuttyLogSSHOmitSessionData;
        /// <summary>
        /// _PuttySessionName is free text that closes the Logging group.
        /// </summary>
        RoyalProperty<string> _PuttySessionName;
        /// <summary>
        /// Session Recording category: four fields, SortOrder 100 to 130.
        /// </summary>
        RoyalProperty<bool> _RecordStartOnConnect;
        RoyalProperty<bool> _RecordAlwaysPrompt;
        RoyalProperty<bool> _RecordCreateSubDir;
        /// <summary>
        /// _RecorderOutputPath is a path string defaulting to empty; the three _Record* bools are
        /// stored separately.
        /// </summary>
        RoyalProperty<string> _RecorderOutputPath;
        /// <summary>
        /// Alone in the Dashboard category, at SortOrder 100.
        /// </summary>
        RoyalProperty<bool> _DashboardAutoShowFiles;

        #endregion
        #region Constructors

        /// <summary>
        /// base(royalStore) runs first, while every field here is still null; anything the base
        /// constructor triggers that reads these settings, even through a virtual override such as
        /// ListInfoPortString, would throw NullReferenceException.
        /// </summary>
        public RoyalSSHConnection(RoyalStore royalStore)
            : base(royalStore)
        {
            // Has to run before any setting is touched: it assigns every backing field and with it
            // the defaults a new entry starts from, e.g. Port 22 and ConnectionType "ssh;SSH".
            this.InitializeProperties();
        }

        #endregion

        #region ObjectType overrides

        /// <summary>
        /// Virtual, so a RoyalConnection reference to this object still returns
        /// "RoyalSSHConnection", the value of the hiding constant above.
        /// </summary>
        public override string ObjectType
        {
            get { return ObjectTypeName; }
        }

        /// <summary>
        /// Returns "SSH Connection"; like ObjectType it resolves through the override, not through
        /// the static type of the caller's reference.
        /// </summary>
        public override string ObjectTypeFull
        {
            get { return ObjectTypeFullName; }
        }

        /// <summary>
        /// Returns "SSH" for every instance, whether ConnectionType marks it as SSH, Telnet or
        /// serial, since the value is a constant.
        /// </summary>
        public override string ObjectTypeShort
        {
            get { return ObjectTypeShortName; }
        }

        /// <summary>
        /// Extends the base path by one segment: a base value of "A/B" becomes
        /// "A/B/RoyalSSHConnection". The leading part is whatever the parent chain builds.
        /// </summary>
        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; }
        }

        #endregion

        /// <summary>
        /// Formats the int Port with ToString, so the default 22 lists as "22"; no range check
        /// happens, so 0 or a negative value is listed as stored.
        /// </summary>
        protected override string ListInfoPortString
        {
            get { return Port.ToString(); }
        }

        /// <summary>
        /// Hands back the stored string unchanged, String.Empty by default, with no formatting of
        /// the address.
        /// </summary>
        protected override string ListInfoPhysicalAddressString
        {
            get { return PhysicalAddress; }
        }

        /// <summary>
        /// The same constant for every instance; no stored setting changes it.
        /// </summary>
        public override int ZensaTiaSortOrder
        {
            get
            {
                // Sort position of terminal connections, after VNC (1200).
                return 1300;
            }
        }

        /// <summary>
        /// Stores "id;name" and sets the Telnet and serial flags that match the id.
        /// </summary>
        public void SetConnectionType(string id, string name)
        {
            // No escaping is done, so id and name should not themselves contain ';'. For example
            // ("telnet", "Telnet") stores "telnet;Telnet"; a null name gives "telnet;" and a null
            // id gives ";Telnet".
            ConnectionType = id + ";" + name;
            // Exact ordinal comparison: only the lower-case id "telnet" sets the flag, so "Telnet"
            // or " telnet" leaves it false.
            IsTelnetConnection = id == "telnet";
            // Any other id, "ssh" included, clears both flags, so switching type through this
            // method never leaves a stale true and never sets both.
            IsSerialPortConnection = id == "serial";
        }

        #region public properties

        /// <summary>
        /// Whether the search panel is shown; a plain property, not stored with the document.
        /// </summary>
        public bool TempSearch { get; set; }

        /// <summary>
        /// A direct write here leaves IsTelnetConnection and IsSerialPortConnection untouched; use
        /// SetConnectionType to change all three together.
        /// </summary>
        public string ConnectionType
        {
            get { return this._ConnectionType.Value; }
            set { this._ConnectionType.Value = value; }
        }

        /// <summary>
        /// Read as stored, not recomputed from ConnectionType, so after a direct ConnectionType
        /// write it may still describe the previous type.
        /// </summary>
        public bool IsTelnetConnection
        {
            get { return this._IsTelnetConnection.Value; }
            set { this._IsTelnetConnection.Value = value; }
        }

        /// <summary>
        /// Its own setter can make it true alongside IsTelnetConnection, a combination
        /// SetConnectionType never produces.
        /// </summary>
        public bool IsSerialPortConnection
        {
            get { return this._IsSerialPortConnection.Value; }
            set { this._IsSerialPortConnection.Value = value; }
        }

        /// <summary>
        /// No range check: any int is accepted, including 0 or 70000, and later shown as is by
        /// ListInfoPortString.
        /// </summary>
        public int Port
        {
            get { return this._Port.Value; }
            set { this._Port.Value = value; }
        }

        /// <summary>
        /// Returned unchanged by ListInfoPhysicalAddressString; no format is enforced for the MAC
        /// string.
        /// </summary>
        public string PhysicalAddress
        {
            get { return this._PhysicalAddress.Value; }
            set { this._PhysicalAddress.Value = value; }
        }

        /// <summary>
        /// Path string only; nothing in this class opens or checks the file.
        /// </summary>
        public string PrivateKeyPath
        {
            get { return this._PrivateKeyPath.Value; }
            set { this._PrivateKeyPath.Value = value; }
        }

        /// <summary>
        /// A plain string accessor over a RoyalPasswordProperty; whatever that class does with the
        /// value stays behind this getter and setter.
        /// </summary>
        public string Passphrase
        {
            get { return this._Passphrase.Value; }
            set { this._Passphrase.Value = value; }
        }

        /// <summary>
        /// Stored text only, empty by default; this class never compares fingerprints, and
        /// WarnFingerprintMismatch below is likewise just a stored flag.
        /// </summary>
        public string Fingerprint
        {
            get { return this._Fingerprint.Value; }
            set { this._Fingerprint.Value = value; }
        }

        public bool WarnFingerprintMismatch
        {
            get { return this._WarnFingerprintMismatch.Value; }
            set { this._WarnFingerprintMismatch.Value = value; }
        }

        /// <summary>
        /// TerminalType is an int choice while TerminalName is free text with a non-empty default;
        /// the two are stored independently.
        /// </summary>
        public int TerminalType
        {
            get { return this._TerminalType.Value; }
            set { this._TerminalType.Value = value; }
        }

        /// <summary>
        /// An empty string is accepted and stored as is; no fallback to the default happens on
        /// write.
        /// </summary>
        public string TerminalName
        {
            get { return this._TerminalName.Value; }
            set { this._TerminalName.Value = value; }
        }

        /// <summary>
        /// A single string holding both default values, "38400,38400"; no splitting or number
        /// parsing happens here.
        /// </summary>
        public string TerminalSpeeds
        {
            get { return this._TerminalSpeeds.Value; }
            set { this._TerminalSpeeds.Value = value; }
        }

        /// <summary>
        /// With TerminalRows the default size is 80 columns by 24 rows; AutoAdjustTerminalSize,
        /// true by default, is a separate flag stored next to them.
        /// </summary>
        public int TerminalColumns
        {
            get { return this._TerminalColumns.Value; }
            set { this._TerminalColumns.Value = value; }
        }

        public int TerminalRows
        {
            get { return this._TerminalRows.Value; }
            set { this._TerminalRows.Value = value; }
        }

        public bool AutoAdjustTerminalSize
        {
            get { return this._AutoAdjustTerminalSize.Value; }
            set { this._AutoAdjustTerminalSize.Value = value; }
        }

        /// <summary>
        /// Inside this class the simple name Encoding means this property, so System.Text.Encoding
        /// must be written out in full here; the default is String.Empty.
        /// </summary>
        public string Encoding
        {
            get { return this._Encoding.Value; }
            set { this._Encoding.Value = value; }
        }

        /// <summary>
        /// Likewise Environment here means this property, not System.Environment; a new entry's
        /// default array has zero elements rather than being null.
        /// </summary>
        public string[] Environment
        {
            get { return this._Environment.Value; }
            set { this._Environment.Value = value; }
        }

        /// <summary>
        /// One of the few string settings with a non-empty default; see its initializer for the
        /// value.
        /// </summary>
        public string EResponse
        {
            get { return this._EResponse.Value; }
            set { this._EResponse.Value = value; }
        }

        /// <summary>
        /// A bool with the label "Local Echo", stored apart from the int PuttyLocalEcho that
        /// carries the same label.
        /// </summary>
        public bool LocalEcho
        {
            get { return this._LocalEcho.Value; }
            set { this._LocalEcho.Value = value; }
        }

        public int PuttyLocalEcho
        {
            get { return this._PuttyLocalEcho.Value; }
            set { this._PuttyLocalEcho.Value = value; }
        }

        /// <summary>
        /// PuttyLocalLineEditing is an int defaulting to 0, next to the int PuttyLocalEcho but
        /// independent of it.
        /// </summary>
        public int PuttyLocalLineEditing
        {
            get { return this._PuttyLocalLineEditing.Value; }
            set { this._PuttyLocalLineEditing.Value = value; }
        }

        /// <summary>
        /// ImplicitCRinLF and ImplicitLFinCR are separate flags, both false by default; setting
        /// both is allowed here.
        /// </summary>
        public bool ImplicitCRinLF
        {
            get { return this._ImplicitCRinLF.Value; }
            set { this._ImplicitCRinLF.Value = value; }
        }

        public bool ImplicitLFinCR
        {
            get { return this._ImplicitLFinCR.Value; }
            set { this._ImplicitLFinCR.Value = value; }
        }

        /// <summary>
        /// AutoWrapMode defaults to 1 and BackspaceWrapMode to 0, so the two ints start out
        /// different.
        /// </summary>
        public int AutoWrapMode
        {
            get { return this._AutoWrapMode.Value; }
            set { this._AutoWrapMode.Value = value; }
        }

        public int BackspaceWrapMode
        {
            get { return this._BackspaceWrapMode.Value; }
            set { this._BackspaceWrapMode.Value = value; }
        }

        /// <summary>
        /// DECOriginMode is a bool, unlike the two int wrap modes above it, and defaults to false.
        /// </summary>
        public bool DECOriginMode
        {
            get { return this._DECOriginMode.Value; }
            set { this._DECOriginMode.Value = value; }
        }

        /// <summary>
        /// Defaults to true, one of three Terminal flags that do.
        /// </summary>
        public bool UseBackgroundColourToEraseScreen
        {
            get { return this._UseBackgroundColourToEraseScreen.Value; }
            set { this._UseBackgroundColourToEraseScreen.Value = value; }
        }

        /// <summary>
        /// EnableBlinkingText is a bool and BlinkingTextMode the int that follows it; they default
        /// to false and 0.
        /// </summary>
        public bool EnableBlinkingText
        {
            get { return this._EnableBlinkingText.Value; }
            set { this._EnableBlinkingText.Value = value; }
        }

        public int BlinkingTextMode
        {
            get { return this._BlinkingTextMode.Value; }
            set { this._BlinkingTextMode.Value = value; }
        }

        /// <summary>
        /// SGRMode is an int defaulting to 0; nothing here ties it to the blinking settings.
        /// </summary>
        public int SGRMode
        {
            get { return this._SGRMode.Value; }
            set { this._SGRMode.Value = value; }
        }

        /// <summary>
        /// ForceNonDestructiveBackspace and IgnoreSubstituteChar are separate bools, both false by
        /// default.
        /// </summary>
        public bool ForceNonDestructiveBackspace
        {
            get { return this._ForceNonDestructiveBackspace.Value; }
            set { this._ForceNonDestructiveBackspace.Value = value; }
        }

        public bool IgnoreSubstituteChar
        {
            get { return this._IgnoreSubstituteChar.Value; }
            set { this._IgnoreSubstituteChar.Value = value; }
        }

        /// <summary>
        /// Distinct from the string NewLine in the serial settings; this one is an int defaulting
        /// to 0.
        /// </summary>
        public int NewLineSequence
        {
            get { return this._NewLineSequence.Value; }
            set { this._NewLineSequence.Value = value; }
        }

        /// <summary>
        /// Inside this class Printer names this string property, defaulting to empty.
        /// </summary>
        public string Printer
        {
            get { return this._Printer.Value; }
            set { this._Printer.Value = value; }
        }

        /// <summary>
        /// RemoteTitleQuery and SelectionMode are int choices, both defaulting to 0.
        /// </summary>
        public int RemoteTitleQuery
        {
            get { return this._RemoteTitleQuery.Value; }
            set { this._RemoteTitleQuery.Value = value; }
        }

        public int SelectionMode
        {
            get { return this._SelectionMode.Value; }
            set { this._SelectionMode.Value = value; }
        }

        /// <summary>
        /// MousePasteEnabled defaults to true; the paste delays that follow are stored whether it
        /// is set or not.
        /// </summary>
        public bool MousePasteEnabled
        {
            get { return this._MousePasteEnabled.Value; }
            set { this._MousePasteEnabled.Value = value; }
        }

        /// <summary>
        /// PasteLineDelay and PasteCharDelay are int amounts; InitialPasteLineDelay and
        /// InitialPasteCharDelay below are bools carrying the same labels, and none of the four
        /// constrains another.
        /// </summary>
        public int PasteLineDelay
        {
            get { return this._PasteLineDelay.Value; }
            set { this._PasteLineDelay.Value = value; }
        }

        public int PasteCharDelay
        {
            get { return this._PasteCharDelay.Value; }
            set { this._PasteCharDelay.Value = value; }
        }

        public bool InitialPasteLineDelay
        {
            get { return this._InitialPasteLineDelay.Value; }
            set { this._InitialPasteLineDelay.Value = value; }
        }

        public bool InitialPasteCharDelay
        {
            get { return this._InitialPasteCharDelay.Value; }
            set { this._InitialPasteCharDelay.Value = value; }
        }

        /// <summary>
        /// The three Initial* flags from here are bools, all false by default, and none is linked
        /// to another setting here.
        /// </summary>
        public bool InitialSendKeySequenceToServer
        {
            get { return this._InitialSendKeySequenceToServer.Value; }
            set { this._InitialSendKeySequenceToServer.Value = value; }
        }

        public bool InitialStateOfCharSubstitution
        {
            get { return this._InitialStateOfCharSubstitution.Value; }
            set { this._InitialStateOfCharSubstitution.Value = value; }
        }

        public bool InitialStateOfKeyboardScrolling
        {
            get { return this._InitialStateOfKeyboardScrolling.Value; }
            set { this._InitialStateOfKeyboardScrolling.Value = value; }
        }

        /// <summary>
        /// Defaults to 2000 and is an int, so no upper bound is enforced here.
        /// </summary>
        public int HistoryMaxLength
        {
            get { return this._HistoryMaxLength.Value; }
            set { this._HistoryMaxLength.Value = value; }
        }

        /// <summary>
        /// LineDrawingHandling is the int opening the Translation group, defaulting to 0.
        /// </summary>
        public int LineDrawingHandling
        {
            get { return this._LineDrawingHandling.Value; }
            set { this._LineDrawingHandling.Value = value; }
        }

        /// <summary>
        /// The spelling of the name is repeated in the name string in InitializeProperties; rename
        /// property and string together.
        /// </summary>
        public bool CopyPasteLineDrawingAslqqqk
        {
            get { return this._CopyPasteLineDrawingAslqqqk.Value; }
            set { this._CopyPasteLineDrawingAslqqqk.Value = value; }
        }

        /// <summary>
        /// The property name keeps the "CJIK" spelling of its field and name string.
        /// </summary>
        public bool TreatCJIKAsWide
        {
            get { return this._TreatCJIKAsWide.Value; }
            set { this._TreatCJIKAsWide.Value = value; }
        }

        /// <summary>
        /// CapsLockCyrillicSwitch is a plain bool, false by default, closing the Translation group.
        /// </summary>
        public bool CapsLockCyrillicSwitch
        {
            get { return this._CapsLockCyrillicSwitch.Value; }
            set { this._CapsLockCyrillicSwitch.Value = value; }
        }

        /// <summary>
        /// BackspaceSequence and HomeAndEndKeys open Keyboard as int choices defaulting to 0.
        /// </summary>
        public int BackspaceSequence
        {
            get { return this._BackspaceSequence.Value; }
            set { this._BackspaceSequence.Value = value; }
        }

        public int HomeAndEndKeys
        {
            get { return this._HomeAndEndKeys.Value; }
            set { this._HomeAndEndKeys.Value = value; }
        }

        /// <summary>
        /// Two separate ints, FunctionKeyMode and FunctionKeyModePutty, with different labels and
        /// both defaulting to 0.
        /// </summary>
        public int FunctionKeyMode
        {
            get { return this._FunctionKeyMode.Value; }
            set { this._FunctionKeyMode.Value = value; }
        }

        public int FunctionKeyModePutty
        {
            get { return this._FunctionKeyModePutty.Value; }
            set { this._FunctionKeyModePutty.Value = value; }
        }

        /// <summary>
        /// CursorKeyMode and InitialStateOfNumericKeypad are int states, while the two
        /// Disable/Ignore flags below are bools; none of them resets another.
        /// </summary>
        public int CursorKeyMode
        {
            get { return this._CursorKeyMode.Value; }
            set { this._CursorKeyMode.Value = value; }
        }

        public int InitialStateOfNumericKeypad
        {
            get { return this._InitialStateOfNumericKeypad.Value; }
            set { this._InitialStateOfNumericKeypad.Value = value; }
        }

        public bool DisableApplicationKeypadMode
        {
            get { return this._DisableApplicationKeypadMode.Value; }
            set { this._DisableApplicationKeypadMode.Value = value; }
        }

        public bool IgnoreRemoteCursorKeyMode
        {
            get { return this._IgnoreRemoteCursorKeyMode.Value; }
            set { this._IgnoreRemoteCursorKeyMode.Value = value; }
        }

        /// <summary>
        /// AltGrActsAsComposeKey and ControlAltIsDifferentFromAltGr are separate bools; nothing
        /// here prevents both being true.
        /// </summary>
        public bool AltGrActsAsComposeKey
        {
            get { return this._AltGrActsAsComposeKey.Value; }
            set { this._AltGrActsAsComposeKey.Value = value; }
        }

        public bool ControlAltIsDifferentFromAltGr
        {
            get { return this._ControlAltIsDifferentFromAltGr.Value; }
            set { this._ControlAltIsDifferentFromAltGr.Value = value; }
        }

        /// <summary>
        /// MouseButtonActionType is an int defaulting to 0, while the Shift override flag after it
        /// defaults to true.
        /// </summary>
        public int MouseButtonActionType
        {
            get { return this._MouseButtonActionType.Value; }
            set { this._MouseButtonActionType.Value = value; }
        }

        public bool ShiftOverridesApplicationsUseOfMouse
        {
            get { return this._ShiftOverridesApplicationsUseOfMouse.Value; }
            set { this._ShiftOverridesApplicationsUseOfMouse.Value = value; }
        }

        /// <summary>
        /// BellAction and TaskbarIndicator are int choices; SoundFile is a path string defaulting
        /// to empty.
        /// </summary>
        public int BellAction
        {
            get { return this._BellAction.Value; }
            set { this._BellAction.Value = value; }
        }

        public int TaskbarIndicator
        {
            get { return this._TaskbarIndicator.Value; }
            set { this._TaskbarIndicator.Value = value; }
        }

        public string SoundFile
        {
            get { return this._SoundFile.Value; }
            set { this._SoundFile.Value = value; }
        }

        /// <summary>
        /// BellOverload, NumberOfBells, BellOverloadTimespan and SecondsOfSilence are four
        /// independent values; the rule they describe is not computed anywhere in this class.
        /// </summary>
        public bool BellOverload
        {
            get { return this._BellOverload.Value; }
            set { this._BellOverload.Value = value; }
        }

        /// <summary>
        /// NumberOfBells (default 5) and BellOverloadTimespan (default 2) are ints with no lower
        /// bound; 0 or negative values are stored as given.
        /// </summary>
        public int NumberOfBells
        {
            get { return this._NumberOfBells.Value; }
            set { this._NumberOfBells.Value = value; }
        }

        public int BellOverloadTimespan
        {
            get { return this._BellOverloadTimespan.Value; }
            set { this._BellOverloadTimespan.Value = value; }
        }

        /// <summary>
        /// SecondsOfSilence, default 5, ends the Bell group.
        /// </summary>
        public int SecondsOfSilence
        {
            get { return this._SecondsOfSilence.Value; }
            set { this._SecondsOfSilence.Value = value; }
        }

        /// <summary>
        /// Each Disable* flag here defaults to false, so a fresh entry has none of these flags set.
        /// </summary>
        public bool DisableXtermStyleMouseReporting
        {
            get { return this._DisableXtermStyleMouseReporting.Value; }
            set { this._DisableXtermStyleMouseReporting.Value = value; }
        }

        public bool DisableRemoteControlledTermResizing
        {
            get { return this._DisableRemoteControlledTermResizing.Value; }
            set { this._DisableRemoteControlledTermResizing.Value = value; }
        }

        public bool DisableSwitchingToAltScreen
        {
            get { return this._DisableSwitchingToAltScreen.Value; }
            set { this._DisableSwitchingToAltScreen.Value = value; }
        }

        public bool DisableRemoteControlledWindowTitleChange
        {
            get { return this._DisableRemoteControlledWindowTitleChange.Value; }
            set { this._DisableRemoteControlledWindowTitleChange.Value = value; }
        }

        public bool DisableRemoteControlledCharSetConfig
        {
            get { return this._DisableRemoteControlledCharSetConfig.Value; }
            set { this._DisableRemoteControlledCharSetConfig.Value = value; }
        }

        /// <summary>
        /// DisableArabicTextShaping and DisableBiDirectionalTextDisplay close the Features group;
        /// both are false for a new entry.
        /// </summary>
        public bool DisableArabicTextShaping
        {
            get { return this._DisableArabicTextShaping.Value; }
            set { this._DisableArabicTextShaping.Value = value; }
        }

        public bool DisableBiDirectionalTextDisplay
        {
            get { return this._DisableBiDirectionalTextDisplay.Value; }
            set { this._DisableBiDirectionalTextDisplay.Value = value; }
        }

        /// <summary>
        /// Inside this class Font means this string property; FontSize after it is an int
        /// defaulting to 10.
        /// </summary>
        public string Font
        {
            get { return this._Font.Value; }
            set { this._Font.Value = value; }
        }

        public int FontSize
        {
            get { return this._FontSize.Value; }
            set { this._FontSize.Value = value; }
        }

        /// <summary>
        /// FontIsBold and FontDisableStyles are separate bools, so a bold font can be stored while
        /// styles are disabled.
        /// </summary>
        public bool FontIsBold
        {
            get { return this._FontIsBold.Value; }
            set { this._FontIsBold.Value = value; }
        }

        public bool FontDisableStyles
        {
            get { return this._FontDisableStyles.Value; }
            set { this._FontDisableStyles.Value = value; }
        }

        /// <summary>
        /// FontQuality and CursorAppearance are int choices, both 0 by default.
        /// </summary>
        public int FontQuality
        {
            get { return this._FontQuality.Value; }
            set { this._FontQuality.Value = value; }
        }

        public int CursorAppearance
        {
            get { return this._CursorAppearance.Value; }
            set { this._CursorAppearance.Value = value; }
        }

        /// <summary>
        /// BlinkCursor is a bool defaulting to false, stored apart from the int CursorAppearance.
        /// </summary>
        public bool BlinkCursor
        {
            get { return this._BlinkCursor.Value; }
            set { this._BlinkCursor.Value = value; }
        }

        /// <summary>
        /// An int defaulting to 1, one of only two non-zero int defaults in Display.
        /// </summary>
        public int GapBetweenTextAndWindowEdge
        {
            get { return this._GapBetweenTextAndWindowEdge.Value; }
            set { this._GapBetweenTextAndWindowEdge.Value = value; }
        }

        /// <summary>
        /// SunkenEdgeBorder and HideMousePointerWhenTypingInWindow both start false.
        /// </summary>
        public bool SunkenEdgeBorder
        {
            get { return this._SunkenEdgeBorder.Value; }
            set { this._SunkenEdgeBorder.Value = value; }
        }

        public bool HideMousePointerWhenTypingInWindow
        {
            get { return this._HideMousePointerWhenTypingInWindow.Value; }
            set { this._HideMousePointerWhenTypingInWindow.Value = value; }
        }

        /// <summary>
        /// The four flags from DisplayScrollbar to PushErasedTextIntoScrollback all default to
        /// true.
        /// </summary>
        public bool DisplayScrollbar
        {
            get { return this._DisplayScrollbar.Value; }
            set { this._DisplayScrollbar.Value = value; }
        }

        public bool ResetScrollbackOnKeypress
        {
            get { return this._ResetScrollbackOnKeypress.Value; }
            set { this._ResetScrollbackOnKeypress.Value = value; }
        }

        public bool ResetScrollbackOnDisplayActivity
        {
            get { return this._ResetScrollbackOnDisplayActivity.Value; }
            set { this._ResetScrollbackOnDisplayActivity.Value = value; }
        }

        public bool PushErasedTextIntoScrollback
        {
            get { return this._PushErasedTextIntoScrollback.Value; }
            set { this._PushErasedTextIntoScrollback.Value = value; }
        }

        /// <summary>
        /// WindowResizeAction is an int choice defaulting to 0.
        /// </summary>
        public int WindowResizeAction
        {
            get { return this._WindowResizeAction.Value; }
            set { this._WindowResizeAction.Value = value; }
        }

        /// <summary>
        /// Defaults to false and closes the Display group at SortOrder 250.
        /// </summary>
        public bool PasteToClipboardInRTFAsWellAsPlainText
        {
            get { return this._PasteToClipboardInRTFAsWellAsPlainText.Value; }
            set { this._PasteToClipboardInRTFAsWellAsPlainText.Value = value; }
        }

        /// <summary>
        /// WindowTitle is free text defaulting to empty; ShowWindowTitle and the other Window flags
        /// are stored separately, so an empty title with ShowWindowTitle true is possible.
        /// </summary>
        public string WindowTitle
        {
            get { return this._WindowTitle.Value; }
            set { this._WindowTitle.Value = value; }
        }

        public bool ShowWindowTitle
        {
            get { return this._ShowWindowTitle.Value; }
            set { this._ShowWindowTitle.Value = value; }
        }

        public bool SeparateWindowAndIconTitles
        {
            get { return this._SeparateWindowAndIconTitles.Value; }
            set { this._SeparateWindowAndIconTitles.Value = value; }
        }

        /// <summary>
        /// WarnBeforeClosingWindow and WindowClosesOnAltF4 default to true; the other Window flags
        /// default to false.
        /// </summary>
        public bool WarnBeforeClosingWindow
        {
            get { return this._WarnBeforeClosingWindow.Value; }
            set { this._WarnBeforeClosingWindow.Value = value; }
        }

        public bool WindowClosesOnAltF4
        {
            get { return this._WindowClosesOnAltF4.Value; }
            set { this._WindowClosesOnAltF4.Value = value; }
        }

        /// <summary>
        /// The two system-menu flags are independent bools and can be set separately.
        /// </summary>
        public bool SystemMenuAppearsOnAltSpace
        {
            get { return this._SystemMenuAppearsOnAltSpace.Value; }
            set { this._SystemMenuAppearsOnAltSpace.Value = value; }
        }

        public bool SystemMenuAppearsOnAltAlone
        {
            get { return this._SystemMenuAppearsOnAltAlone.Value; }
            set { this._SystemMenuAppearsOnAltAlone.Value = value; }
        }

        /// <summary>
        /// EnsureWindowIsAlwaysOnTop and FullScreenOnAltEnter both default to false.
        /// </summary>
        public bool EnsureWindowIsAlwaysOnTop
        {
            get { return this._EnsureWindowIsAlwaysOnTop.Value; }
            set { this._EnsureWindowIsAlwaysOnTop.Value = value; }
        }

        public bool FullScreenOnAltEnter
        {
            get { return this._FullScreenOnAltEnter.Value; }
            set { this._FullScreenOnAltEnter.Value = value; }
        }

        /// <summary>
        /// DataReceivedIndicator and InactivityIndicator are bools, both false by default.
        /// </summary>
        public bool DataReceivedIndicator
        {
            get { return this._DataReceivedIndicator.Value; }
            set { this._DataReceivedIndicator.Value = value; }
        }

        public bool InactivityIndicator
        {
            get { return this._InactivityIndicator.Value; }
            set { this._InactivityIndicator.Value = value; }
        }

        /// <summary>
        /// Int threshold defaulting to 60; no minimum is enforced.
        /// </summary>
        public int InactivityIndicatorThreshold
        {
            get { return this._InactivityIndicatorThreshold.Value; }
            set { this._InactivityIndicatorThreshold.Value = value; }
        }

        /// <summary>
        /// ColorScheme is an int choice; the color strings below are stored whatever it is set to.
        /// </summary>
        public int ColorScheme
        {
            get { return this._ColorScheme.Value; }
            set { this._ColorScheme.Value = value; }
        }

        /// <summary>
        /// BackColor through DoubleUnderlineColor default to short numeric strings, while the
        /// Color* and CustomPalette* defaults use the "#RRGGBB" form; both are plain strings to
        /// this class.
        /// </summary>
        public string BackColor
        {
            get { return this._BackColor.Value; }
            set { this._BackColor.Value = value; }
        }

        public string ForeColor
        {
            get { return this._ForeColor.Value; }
            set { this._ForeColor.Value = value; }
        }

        public string BoldColor
        {
            get { return this._BoldColor.Value; }
            set { this._BoldColor.Value = value; }
        }

        public string FaintColor
        {
            get { return this._FaintColor.Value; }
            set { this._FaintColor.Value = value; }
        }

        public string ItalicColor
        {
            get { return this._ItalicColor.Value; }
            set { this._ItalicColor.Value = value; }
        }

        /// <summary>
        /// SingleUnderlineColor and DoubleUnderlineColor share the default "9" but are stored
        /// separately.
        /// </summary>
        public string SingleUnderlineColor
        {
            get { return this._SingleUnderlineColor.Value; }
            set { this._SingleUnderlineColor.Value = value; }
        }

        public string DoubleUnderlineColor
        {
            get { return this._DoubleUnderlineColor.Value; }
            set { this._DoubleUnderlineColor.Value = value; }
        }

        /// <summary>
        /// UseSystemColours and AttemptToUseLogicalPalettes default to false;
        /// AllowTerminalToSpecifyANSIColours, AllowTerminalToUseXterm256ColourMode and
        /// BoldedTextIsADifferentColour default to true.
        /// </summary>
        public bool UseSystemColours
        {
            get { return this._UseSystemColours.Value; }
            set { this._UseSystemColours.Value = value; }
        }

        public bool AllowTerminalToSpecifyANSIColours
        {
            get { return this._AllowTerminalToSpecifyANSIColours.Value; }
            set { this._AllowTerminalToSpecifyANSIColours.Value = value; }
        }

        public bool AllowTerminalToUseXterm256ColourMode
        {
            get { return this._AllowTerminalToUseXterm256ColourMode.Value; }
            set { this._AllowTerminalToUseXterm256ColourMode.Value = value; }
        }

        public bool BoldedTextIsADifferentColour
        {
            get { return this._BoldedTextIsADifferentColour.Value; }
            set { this._BoldedTextIsADifferentColour.Value = value; }
        }

        public bool AttemptToUseLogicalPalettes
        {
            get { return this._AttemptToUseLogicalPalettes.Value; }
            set { this._AttemptToUseLogicalPalettes.Value = value; }
        }

        /// <summary>
        /// Six default and cursor colors as "#RRGGBB" strings; ColorDefaultForeground starts at
        /// "#BBBBBB", the same text as CustomPalette7NormalWhite.
        /// </summary>
        public string ColorDefaultForeground
        {
            get { return this._ColorDefaultForeground.Value; }
            set { this._ColorDefaultForeground.Value = value; }
        }

        public string ColorDefaultBoldForeground
        {
            get { return this._ColorDefaultBoldForeground.Value; }
            set { this._ColorDefaultBoldForeground.Value = value; }
        }

        public string ColorDefaultBackground
        {
            get { return this._ColorDefaultBackground.Value; }
            set { this._ColorDefaultBackground.Value = value; }
        }

        /// <summary>
        /// ColorDefaultBoldBackground starts at "#555555", the same text as
        /// CustomPalette8BrightBlack, without any link between them.
        /// </summary>
        public string ColorDefaultBoldBackground
        {
            get { return this._ColorDefaultBoldBackground.Value; }
            set { this._ColorDefaultBoldBackground.Value = value; }
        }

        public string ColorCursorText
        {
            get { return this._ColorCursorText.Value; }
            set { this._ColorCursorText.Value = value; }
        }

        /// <summary>
        /// ColorCursorColour defaults to "#00FF00", unlike ColorCursorText's "#000000".
        /// </summary>
        public string ColorCursorColour
        {
            get { return this._ColorCursorColour.Value; }
            set { this._ColorCursorColour.Value = value; }
        }

        /// <summary>
        /// Index 0 to 15 is in each name; the Normal entries 0 to 7 default to components of 00 or
        /// BB, the Bright entries 8 to 15 to 55 or FF.
        /// </summary>
        public string CustomPalette0NormalBlack
        {
            get { return this._CustomPalette0NormalBlack.Value; }
            set { this._CustomPalette0NormalBlack.Value = value; }
        }

        public string CustomPalette1NormalRed
        {
            get { return this._CustomPalette1NormalRed.Value; }
            set { this._CustomPalette1NormalRed.Value = value; }
        }

        public string CustomPalette2NormalGreen
        {
            get { return this._CustomPalette2NormalGreen.Value; }
            set { this._CustomPalette2NormalGreen.Value = value; }
        }

        public string CustomPalette3NormalYellow
        {
            get { return this._CustomPalette3NormalYellow.Value; }
            set { this._CustomPalette3NormalYellow.Value = value; }
        }

        public string CustomPalette4NormalBlue
        {
            get { return this._CustomPalette4NormalBlue.Value; }
            set { this._CustomPalette4NormalBlue.Value = value; }
        }

        public string CustomPalette5NormalMagenta
        {
            get { return this._CustomPalette5NormalMagenta.Value; }
            set { this._CustomPalette5NormalMagenta.Value = value; }
        }

        public string CustomPalette6NormalCyan
        {
            get { return this._CustomPalette6NormalCyan.Value; }
            set { this._CustomPalette6NormalCyan.Value = value; }
        }

        public string CustomPalette7NormalWhite
        {
            get { return this._CustomPalette7NormalWhite.Value; }
            set { this._CustomPalette7NormalWhite.Value = value; }
        }

        /// <summary>
        /// The Bright entries 8 to 15 start here, each stored separately from its Normal
        /// counterpart.
        /// </summary>
        public string CustomPalette8BrightBlack
        {
            get { return this._CustomPalette8BrightBlack.Value; }
            set { this._CustomPalette8BrightBlack.Value = value; }
        }

        public string CustomPalette9BrightRed
        {
            get { return this._CustomPalette9BrightRed.Value; }
            set { this._CustomPalette9BrightRed.Value = value; }
        }

        public string CustomPalette10BrightGreen
        {
            get { return this._CustomPalette10BrightGreen.Value; }
            set { this._CustomPalette10BrightGreen.Value = value; }
        }

        public string CustomPalette11BrightYellow
        {
            get { return this._CustomPalette11BrightYellow.Value; }
            set { this._CustomPalette11BrightYellow.Value = value; }
        }

        public string CustomPalette12BrightBlue
        {
            get { return this._CustomPalette12BrightBlue.Value; }
            set { this._CustomPalette12BrightBlue.Value = value; }
        }

        public string CustomPalette13BrightMagenta
        {
            get { return this._CustomPalette13BrightMagenta.Value; }
            set { this._CustomPalette13BrightMagenta.Value = value; }
        }

        public string CustomPalette14BrightCyan
        {
            get { return this._CustomPalette14BrightCyan.Value; }
            set { this._CustomPalette14BrightCyan.Value = value; }
        }

        public string CustomPalette15BrightWhite
        {
            get { return this._CustomPalette15BrightWhite.Value; }
            set { this._CustomPalette15BrightWhite.Value = value; }
        }

        /// <summary>
        /// An int defaulting to 0; the label speaks of seconds but no unit conversion happens here.
        /// </summary>
        public int KeepAliveInterval
        {
            get { return this._KeepAliveInterval.Value; }
            set { this._KeepAliveInterval.Value = value; }
        }

        /// <summary>
        /// TCPNoDelayOption defaults to true and SOKeepAliveOption to false; both are plain flags.
        /// </summary>
        public bool TCPNoDelayOption
        {
            get { return this._TCPNoDelayOption.Value; }
            set { this._TCPNoDelayOption.Value = value; }
        }

        public bool SOKeepAliveOption
        {
            get { return this._SOKeepAliveOption.Value; }
            set { this._SOKeepAliveOption.Value = value; }
        }

        /// <summary>
        /// IPVersion is an int choice defaulting to 0; LogicalNameForRemoteHost is free text
        /// defaulting to empty.
        /// </summary>
        public int IPVersion
        {
            get { return this._IPVersion.Value; }
            set { this._IPVersion.Value = value; }
        }

        public string LogicalNameForRemoteHost
        {
            get { return this._LogicalNameForRemoteHost.Value; }
            set { this._LogicalNameForRemoteHost.Value = value; }
        }

        /// <summary>
        /// ProxyMode and ProxyModePutty are two ints sharing one label; each is read and written on
        /// its own.
        /// </summary>
        public int ProxyMode
        {
            get { return this._ProxyMode.Value; }
            set { this._ProxyMode.Value = value; }
        }

        public int ProxyModePutty
        {
            get { return this._ProxyModePutty.Value; }
            set { this._ProxyModePutty.Value = value; }
        }

        /// <summary>
        /// ProxyServer is free text defaulting to empty; no host validation happens here.
        /// </summary>
        public string ProxyServer
        {
            get { return this._ProxyServer.Value; }
            set { this._ProxyServer.Value = value; }
        }

        /// <summary>
        /// Defaults to 80 regardless of ProxyMode, and no range check is made.
        /// </summary>
        public int ProxyPort
        {
            get { return this._ProxyPort.Value; }
            set { this._ProxyPort.Value = value; }
        }

        /// <summary>
        /// ProxyExcludedHosts holds all exclusions in one string, defaulting to empty.
        /// </summary>
        public string ProxyExcludedHosts
        {
            get { return this._ProxyExcludedHosts.Value; }
            set { this._ProxyExcludedHosts.Value = value; }
        }

        /// <summary>
        /// ProxyConsiderProxyingLocalHostConnections is a bool defaulting to false, while
        /// ProxyDoDNSLookupAtProxyEnd after it is an int.
        /// </summary>
        public bool ProxyConsiderProxyingLocalHostConnections
        {
            get { return this._ProxyConsiderProxyingLocalHostConnections.Value; }
            set { this._ProxyConsiderProxyingLocalHostConnections.Value = value; }
        }

        public int ProxyDoDNSLookupAtProxyEnd
        {
            get { return this._ProxyDoDNSLookupAtProxyEnd.Value; }
            set { this._ProxyDoDNSLookupAtProxyEnd.Value = value; }
        }

        /// <summary>
        /// ProxyCredentialMode is an int defaulting to 0; changing it does not clear ProxyUserName
        /// or ProxyCredentialID.
        /// </summary>
        public int ProxyCredentialMode
        {
            get { return this._ProxyCredentialMode.Value; }
            set { this._ProxyCredentialMode.Value = value; }
        }

        public string ProxyUserName
        {
            get { return this._ProxyUserName.Value; }
            set { this._ProxyUserName.Value = value; }
        }

        /// <summary>
        /// Like Passphrase, a plain string over a RoyalPasswordProperty.
        /// </summary>
        public string ProxyPassword
        {
            get { return this._ProxyPassword.Value; }
            set { this._ProxyPassword.Value = value; }
        }

        /// <summary>
        /// Defaults to Guid.Empty; ProxyCredentialName is stored apart and not derived from this
        /// id.
        /// </summary>
        public Guid ProxyCredentialID
        {
            get { return this._ProxyCredentialID.Value; }
            set { this._ProxyCredentialID.Value = value; }
        }

        public string ProxyCredentialName
        {
            get { return this._ProxyCredentialName.Value; }
            set { this._ProxyCredentialName.Value = value; }
        }

        /// <summary>
        /// ProxyTelnetOrLocalProxyCommand is one command string, stored apart from ProxyServer and
        /// ProxyPort.
        /// </summary>
        public string ProxyTelnetOrLocalProxyCommand
        {
            get { return this._ProxyTelnetOrLocalProxyCommand.Value; }
            set { this._ProxyTelnetOrLocalProxyCommand.Value = value; }
        }

        /// <summary>
        /// SSHProtocolVersion is an int choice defaulting to 0 and opens the SSH group.
        /// </summary>
        public int SSHProtocolVersion
        {
            get { return this._SSHProtocolVersion.Value; }
            set { this._SSHProtocolVersion.Value = value; }
        }

        /// <summary>
        /// SSHRemoteCommand is free text; SSHDontStartShellOrCommand and
        /// SSHDontAllocateAPseudoTerminal are independent flags, both false by default.
        /// </summary>
        public string SSHRemoteCommand
        {
            get { return this._SSHRemoteCommand.Value; }
            set { this._SSHRemoteCommand.Value = value; }
        }

        public bool SSHDontStartShellOrCommand
        {
            get { return this._SSHDontStartShellOrCommand.Value; }
            set { this._SSHDontStartShellOrCommand.Value = value; }
        }

        public bool SSHDontAllocateAPseudoTerminal
        {
            get { return this._SSHDontAllocateAPseudoTerminal.Value; }
            set { this._SSHDontAllocateAPseudoTerminal.Value = value; }
        }

        /// <summary>
        /// SSHEnableCompression is a bool, false by default.
        /// </summary>
        public bool SSHEnableCompression
        {
            get { return this._SSHEnableCompression.Value; }
            set { this._SSHEnableCompression.Value = value; }
        }

        /// <summary>
        /// Both selection policies are strings defaulting to empty; their format is not checked
        /// here.
        /// </summary>
        public string SSHEncryptionCipherSelectionPolicy
        {
            get { return this._SSHEncryptionCipherSelectionPolicy.Value; }
            set { this._SSHEncryptionCipherSelectionPolicy.Value = value; }
        }

        /// <summary>
        /// The property keeps the "Legazy" spelling; renaming it means renaming the field and its
        /// name string too.
        /// </summary>
        public bool SSHEnableLegazySingleDESForSSH2
        {
            get { return this._SSHEnableLegazySingleDESForSSH2.Value; }
            set { this._SSHEnableLegazySingleDESForSSH2.Value = value; }
        }

        public string SSHKeyExchangeAlgorithmSelectionPolicy
        {
            get { return this._SSHKeyExchangeAlgorithmSelectionPolicy.Value; }
            set { this._SSHKeyExchangeAlgorithmSelectionPolicy.Value = value; }
        }

        /// <summary>
        /// SSHMaxMinutesBeforeRekey is an int, 60 by default, while SSHMaxDataBeforeRekey is a
        /// string, "1G" by default; only the first can be compared numerically without parsing.
        /// </summary>
        public int SSHMaxMinutesBeforeRekey
        {
            get { return this._SSHMaxMinutesBeforeRekey.Value; }
            set { this._SSHMaxMinutesBeforeRekey.Value = value; }
        }

        public string SSHMaxDataBeforeRekey
        {
            get { return this._SSHMaxDataBeforeRekey.Value; }
            set { this._SSHMaxDataBeforeRekey.Value = value; }
        }

        /// <summary>
        /// Defaults to -1, unlike the 0 used by most int settings here.
        /// </summary>
        public int SSHAuthMethod
        {
            get { return this._SSHAuthMethod.Value; }
            set { this._SSHAuthMethod.Value = value; }
        }

        /// <summary>
        /// SSHBypassAuthentication starts false; among the flags after it,
        /// SSHDisplayPreAuthenticationBanner, SSHAttemptAuthenticationUsingPageant,
        /// SSHAttemptKeyboardInteractiveAuthentication and SSHAttemptGSSAPIAuthentication start
        /// true, the rest false.
        /// </summary>
        public bool SSHBypassAuthentication
        {
            get { return this._SSHBypassAuthentication.Value; }
            set { this._SSHBypassAuthentication.Value = value; }
        }

        public bool SSHDisplayPreAuthenticationBanner
        {
            get { return this._SSHDisplayPreAuthenticationBanner.Value; }
            set { this._SSHDisplayPreAuthenticationBanner.Value = value; }
        }

        public bool SSHAttemptAuthenticationUsingPageant
        {
            get { return this._SSHAttemptAuthenticationUsingPageant.Value; }
            set { this._SSHAttemptAuthenticationUsingPageant.Value = value; }
        }

        public bool SSHAttemptTISOrCryptoCardAuthentication
        {
            get { return this._SSHAttemptTISOrCryptoCardAuthentication.Value; }
            set { this._SSHAttemptTISOrCryptoCardAuthentication.Value = value; }
        }

        public bool SSHAttemptKeyboardInteractiveAuthentication
        {
            get { return this._SSHAttemptKeyboardInteractiveAuthentication.Value; }
            set { this._SSHAttemptKeyboardInteractiveAuthentication.Value = value; }
        }

        /// <summary>
        /// SSHAllowAgentForwarding and SSHAllowAttemptedChangesOfUsername both start false.
        /// </summary>
        public bool SSHAllowAgentForwarding
        {
            get { return this._SSHAllowAgentForwarding.Value; }
            set { this._SSHAllowAgentForwarding.Value = value; }
        }

        public bool SSHAllowAttemptedChangesOfUsername
        {
            get { return this._SSHAllowAttemptedChangesOfUsername.Value; }
            set { this._SSHAllowAttemptedChangesOfUsername.Value = value; }
        }

        /// <summary>
        /// SSHAttemptGSSAPIAuthentication starts true and SSHAllowGSSAPICredentialDelegation false.
        /// </summary>
        public bool SSHAttemptGSSAPIAuthentication
        {
            get { return this._SSHAttemptGSSAPIAuthentication.Value; }
            set { this._SSHAttemptGSSAPIAuthentication.Value = value; }
        }

        public bool SSHAllowGSSAPICredentialDelegation
        {
            get { return this._SSHAllowGSSAPICredentialDelegation.Value; }
            set { this._SSHAllowGSSAPICredentialDelegation.Value = value; }
        }

        /// <summary>
        /// GSSAPI library order and user-supplied path are strings defaulting to empty.
        /// </summary>
        public string SSHGSSAPILibraryOrder
        {
            get { return this._SSHGSSAPILibraryOrder.Value; }
            set { this._SSHGSSAPILibraryOrder.Value = value; }
        }

        public string SSHUserSuppliedGSSAPILibraryPath
        {
            get { return this._SSHUserSuppliedGSSAPILibraryPath.Value; }
            set { this._SSHUserSuppliedGSSAPILibraryPath.Value = value; }
        }

        /// <summary>
        /// SSHTerminalModesToSend is one string, defaulting to empty.
        /// </summary>
        public string SSHTerminalModesToSend
        {
            get { return this._SSHTerminalModesToSend.Value; }
            set { this._SSHTerminalModesToSend.Value = value; }
        }

        /// <summary>
        /// SSHEnableX11Forwarding is false by default; SSHX11AuthenticationProtocol defaults to 1
        /// and the two X strings to empty, all stored whether forwarding is on or not.
        /// </summary>
        public bool SSHEnableX11Forwarding
        {
            get { return this._SSHEnableX11Forwarding.Value; }
            set { this._SSHEnableX11Forwarding.Value = value; }
        }

        public string SSHXDisplayLocation
        {
            get { return this._SSHXDisplayLocation.Value; }
            set { this._SSHXDisplayLocation.Value = value; }
        }

        public int SSHX11AuthenticationProtocol
        {
            get { return this._SSHX11AuthenticationProtocol.Value; }
            set { this._SSHX11AuthenticationProtocol.Value = value; }
        }

        public string SSHX11AuthorityFileForLocalDisplay
        {
            get { return this._SSHX11AuthorityFileForLocalDisplay.Value; }
            set { this._SSHX11AuthorityFileForLocalDisplay.Value = value; }
        }

        /// <summary>
        /// All forwarded ports live in this one string, so adding or removing one means rewriting
        /// the whole value.
        /// </summary>
        public string SSHForwardedPorts
        {
            get { return this._SSHForwardedPorts.Value; }
            set { this._SSHForwardedPorts.Value = value; }
        }

        /// <summary>
        /// Local and remote acceptance flags are separate bools, both false by default.
        /// </summary>
        public bool SSHLocalPortsAcceptConnectionsFromOtherHosts
        {
            get { return this._SSHLocalPortsAcceptConnectionsFromOtherHosts.Value; }
            set { this._SSHLocalPortsAcceptConnectionsFromOtherHosts.Value = value; }
        }

        public bool SSHRemotePortsAcceptConnectionsFromOtherHosts
        {
            get { return this._SSHRemotePortsAcceptConnectionsFromOtherHosts.Value; }
            set { this._SSHRemotePortsAcceptConnectionsFromOtherHosts.Value = value; }
        }

        /// <summary>
        /// First of ten SSHBug* ints, each defaulting to 0 and independent of SSHProtocolVersion.
        /// </summary>
        public int SSHBugChokesOnSSH1IgnoreMessages
        {
            get { return this._SSHBugChokesOnSSH1IgnoreMessages.Value; }
            set { this._SSHBugChokesOnSSH1IgnoreMessages.Value = value; }
        }

        public int SSHBugRefusesAllSSH1PasswordCamouflage
        {
            get { return this._SSHBugRefusesAllSSH1PasswordCamouflage.Value; }
            set { this._SSHBugRefusesAllSSH1PasswordCamouflage.Value = value; }
        }

        public int SSHBugChokesOnSSH1RSAAuthentication
        {
            get { return this._SSHBugChokesOnSSH1RSAAuthentication.Value; }
            set { this._SSHBugChokesOnSSH1RSAAuthentication.Value = value; }
        }

        public int SSHBugChokesOnSSH2IgnoreMessages
        {
            get { return this._SSHBugChokesOnSSH2IgnoreMessages.Value; }
            set { this._SSHBugChokesOnSSH2IgnoreMessages.Value = value; }
        }

        public int SSHBugMiscomputesSSH2HMACKeys
        {
            get { return this._SSHBugMiscomputesSSH2HMACKeys.Value; }
            set { this._SSHBugMiscomputesSSH2HMACKeys.Value = value; }
        }

        public int SSHBugMiscomputesSSH2EncryptionKeys
        {
            get { return this._SSHBugMiscomputesSSH2EncryptionKeys.Value; }
            set { this._SSHBugMiscomputesSSH2EncryptionKeys.Value = value; }
        }

        public int SSHBugRequiresPaddingOnSSH2RSASignatures
        {
            get { return this._SSHBugRequiresPaddingOnSSH2RSASignatures.Value; }
            set { this._SSHBugRequiresPaddingOnSSH2RSASignatures.Value = value; }
        }

        public int SSHBugMisusesTheSessionIDInSSH2PKAuth
        {
            get { return this._SSHBugMisusesTheSessionIDInSSH2PKAuth.Value; }
            set { this._SSHBugMisusesTheSessionIDInSSH2PKAuth.Value = value; }
        }

        public int SSHBugHandlesSSH2KeyReExchangeBadly
        {
            get { return this._SSHBugHandlesSSH2KeyReExchangeBadly.Value; }
            set { this._SSHBugHandlesSSH2KeyReExchangeBadly.Value = value; }
        }

        /// <summary>
        /// SSHBugIgnoresSSH2MaximumPacketSize is the last SSHBug* int and ends the SSH group at
        /// SortOrder 490.
        /// </summary>
        public int SSHBugIgnoresSSH2MaximumPacketSize
        {
            get { return this._SSHBugIgnoresSSH2MaximumPacketSize.Value; }
            set { this._SSHBugIgnoresSSH2MaximumPacketSize.Value = value; }
        }

        /// <summary>
        /// TelnetOldEnvironAmbiguity and TelnetNegotiationMode are ints defaulting to 0; the two
        /// Telnet bools after them default to true.
        /// </summary>
        public int TelnetOldEnvironAmbiguity
        {
            get { return this._TelnetOldEnvironAmbiguity.Value; }
            set { this._TelnetOldEnvironAmbiguity.Value = value; }
        }

        public int TelnetNegotiationMode
        {
            get { return this._TelnetNegotiationMode.Value; }
            set { this._TelnetNegotiationMode.Value = value; }
        }

        public bool TelnetKeyboardSendsSpecialCommands
        {
            get { return this._TelnetKeyboardSendsSpecialCommands.Value; }
            set { this._TelnetKeyboardSendsSpecialCommands.Value = value; }
        }

        public bool TelnetReturnKeySendsNewLine
        {
            get { return this._TelnetReturnKeySendsNewLine.Value; }
            set { this._TelnetReturnKeySendsNewLine.Value = value; }
        }

        /// <summary>
        /// PortName defaults to "COM1" and is free text; nothing here checks that such a port
        /// exists.
        /// </summary>
        public string PortName
        {
            get { return this._PortName.Value; }
            set { this._PortName.Value = value; }
        }

        /// <summary>
        /// BaudRate, DataBits and StopBits default to 9600, 8 and 1; all are plain ints with no
        /// range check.
        /// </summary>
        public int BaudRate
        {
            get { return this._BaudRate.Value; }
            set { this._BaudRate.Value = value; }
        }

        public int DataBits
        {
            get { return this._DataBits.Value; }
            set { this._DataBits.Value = value; }
        }

        public int StopBits
        {
            get { return this._StopBits.Value; }
            set { this._StopBits.Value = value; }
        }

        /// <summary>
        /// Parity and Handshake are ints defaulting to 0; within this class the names refer to
        /// these properties, not to any framework enum.
        /// </summary>
        public int Parity
        {
            get { return this._Parity.Value; }
            set { this._Parity.Value = value; }
        }

        public int Handshake
        {
            get { return this._Handshake.Value; }
            set { this._Handshake.Value = value; }
        }

        /// <summary>
        /// A string defaulting to "\n", a single line feed character, separate from the int
        /// NewLineSequence.
        /// </summary>
        public string NewLine
        {
            get { return this._NewLine.Value; }
            set { this._NewLine.Value = value; }
        }

        /// <summary>
        /// ReadTimeout and WriteTimeout both default to -1 and accept any int.
        /// </summary>
        public int ReadTimeout
        {
            get { return this._ReadTimeout.Value; }
            set { this._ReadTimeout.Value = value; }
        }

        public int WriteTimeout
        {
            get { return this._WriteTimeout.Value; }
            set { this._WriteTimeout.Value = value; }
        }

        /// <summary>
        /// LoggingLevel and PuttyLogging are independent ints in the Logging category, both 0 by
        /// default.
        /// </summary>
        public int LoggingLevel
        {
            get { return this._LoggingLevel.Value; }
            set { this._LoggingLevel.Value = value; }
        }

        public int PuttyLogging
        {
            get { return this._PuttyLogging.Value; }
            set { this._PuttyLogging.Value = value; }
        }

        /// <summary>
        /// The log file name defaults to empty and PuttyLogFileAlreadyExistsAction to 0; the three
        /// log flags after them default to true, true and false.
        /// </summary>
        public string PuttyLogFileName
        {
            get { return this._PuttyLogFileName.Value; }
            set { this._PuttyLogFileName.Value = value; }
        }

        public int PuttyLogFileAlreadyExistsAction
        {
            get { return this._PuttyLogFileAlreadyExistsAction.Value; }
            set { this._PuttyLogFileAlreadyExistsAction.Value = value; }
        }

        public bool PuttyLogFileFlushFrequently
        {
            get { return this._PuttyLogFileFlushFrequently.Value; }
            set { this._PuttyLogFileFlushFrequently.Value = value; }
        }

        public bool PuttyLogSSHOmitPasswordFields
        {
            get { return this._PuttyLogSSHOmitPasswordFields.Value; }
            set { this._PuttyLogSSHOmitPasswordFields.Value = value; }
        }

        public bool PuttyLogSSHOmitSessionData
        {
            get { return this._PuttyLogSSHOmitSessionData.Value; }
            set { this._PuttyLogSSHOmitSessionData.Value = value; }
        }

        /// <summary>
        /// Free text defaulting to empty, placed last in Logging at SortOrder 170.
        /// </summary>
        public string PuttySessionName
        {
            get { return this._PuttySessionName.Value; }
            set { this._PuttySessionName.Value = value; }
        }

        /// <summary>
        /// The three Record* flags all default to false and RecorderOutputPath to empty; none
        /// depends on another here.
        /// </summary>
        public bool RecordStartOnConnect
        {
            get { return this._RecordStartOnConnect.Value; }
            set { this._RecordStartOnConnect.Value = value; }
        }

        public bool RecordAlwaysPrompt
        {
            get { return this._RecordAlwaysPrompt.Value; }
            set { this._RecordAlwaysPrompt.Value = value; }
        }

        public bool RecordCreateSubDir
        {
            get { return this._RecordCreateSubDir.Value; }
            set { this._RecordCreateSubDir.Value = value; }
        }

        public string RecorderOutputPath
        {
            get { return this._RecorderOutputPath.Value; }
            set { this._RecorderOutputPath.Value = value; }
        }

        /// <summary>
        /// The last setting, alone in the Dashboard category.
        /// </summary>
        public bool DashboardAutoShowFiles
        {
            get { return this._DashboardAutoShowFiles.Value; }
            set { this._DashboardAutoShowFiles.Value = value; }
        }
        #endregion

        #region Private and Protected methods

        /// <summary>
        /// Creates every terminal property with its default. SortOrder sets the order within each
        /// category.
        /// </summary>
        void InitializeProperties()
        {
            // Every line follows one pattern: the owner, a name string equal to the property's own
            // name, and false, then an object initializer that runs after the constructor to set
            // default, category, label and sort position. IsHiddenProperty and SkipIsModifiedCheck
            // are false on every line, and IsCommonField is true only for Port and
            // PhysicalAddress. DefaultValue must match the type parameter, which the compiler
            // enforces. This first default, "ssh;SSH", is exactly what SetConnectionType stores
            // for ("ssh", "SSH").
            this._ConnectionType = new RoyalProperty<string>(this, "ConnectionType", false) { DefaultValue = "ssh;SSH", Category = "General", FriendlyName = "Connection Type", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Both flags default to false, which agrees with the "ssh" id in the default
            // ConnectionType.
            this._IsTelnetConnection = new RoyalProperty<bool>(this, "IsTelnetConnection", false) { DefaultValue = false, Category = "General", FriendlyName = "Telnet", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._IsSerialPortConnection = new RoyalProperty<bool>(this, "IsSerialPortConnection", false) { DefaultValue = false, Category = "General", FriendlyName = "Serial Port", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // IsCommonField is true here and on the next line only; the default 22 is what
            // ListInfoPortString shows for a new entry.
            this._Port = new RoyalProperty<int>(this, "Port", false) { DefaultValue = 22, Category = "General", FriendlyName = "Port", SortOrder = 130, IsCommonField = true, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PhysicalAddress = new RoyalProperty<string>(this, "PhysicalAddress", false) { DefaultValue = String.Empty, Category = "General", FriendlyName = "MAC Address", SortOrder = 140, IsCommonField = true, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Credentials starts over at 100; values step by 10, leaving room for nine insertions
            // between neighbours, e.g. 105 between 100 and 110.
            this._PrivateKeyPath = new RoyalProperty<string>(this, "PrivateKeyPath", false) { DefaultValue = String.Empty, Category = "Credentials", FriendlyName = "Private Key File", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // RoyalPasswordProperty takes only owner and name, with no third bool; the same
            // initializer properties still apply to it.
            this._Passphrase = new RoyalPasswordProperty(this, "Passphrase") { DefaultValue = String.Empty, Category = "Credentials", FriendlyName = "Passphrase", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._Fingerprint = new RoyalProperty<string>(this, "Fingerprint", false) { DefaultValue = String.Empty, Category = "Credentials", FriendlyName = "Fingerprint", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._WarnFingerprintMismatch = new RoyalProperty<bool>(this, "WarnFingerprintMismatch", false) { DefaultValue = false, Category = "Credentials", FriendlyName = "Warn on Fingerprint Mismatch", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Terminal runs from 100 here to 450 on HistoryMaxLength, 36 entries at steps of 10:
            // 100 + 35 × 10 = 450.
            this._TerminalType = new RoyalProperty<int>(this, "TerminalType", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Terminal Type", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._TerminalName = new RoyalProperty<string>(this, "TerminalName", false) { DefaultValue = "xterm", Category = "Terminal", FriendlyName = "Terminal Name", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._TerminalSpeeds = new RoyalProperty<string>(this, "TerminalSpeeds", false) { DefaultValue = "38400,38400", Category = "Terminal", FriendlyName = "Terminal Speeds", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._TerminalColumns = new RoyalProperty<int>(this, "TerminalColumns", false) { DefaultValue = 80, Category = "Terminal", FriendlyName = "Columns", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._TerminalRows = new RoyalProperty<int>(this, "TerminalRows", false) { DefaultValue = 24, Category = "Terminal", FriendlyName = "Rows", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._AutoAdjustTerminalSize = new RoyalProperty<bool>(this, "AutoAdjustTerminalSize", false) { DefaultValue = true, Category = "Terminal", FriendlyName = "Adjust Terminal Size", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._Encoding = new RoyalProperty<string>(this, "Encoding", false) { DefaultValue = String.Empty, Category = "Terminal", FriendlyName = "Encoding", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // new string[0] is evaluated on each call, so no two instances share a default array,
            // and a new entry's Environment is empty rather than null.
            this._Environment = new RoyalProperty<string[]>(this, "Environment", false) { DefaultValue = new string[0], Category = "Terminal", FriendlyName = "Environment Variables", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // A non-empty literal default, one of only three non-empty string defaults in Terminal
            // besides TerminalName's and TerminalSpeeds'.
            this._EResponse = new RoyalProperty<string>(this, "EResponse", false) { DefaultValue = "PuTTY", Category = "Terminal", FriendlyName = "Answerback to ^E", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._LocalEcho = new RoyalProperty<bool>(this, "LocalEcho", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Local Echo", SortOrder = 190, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // FriendlyName duplicates the one on the line above; only the name string and type
            // tell the two apart.
            this._PuttyLocalEcho = new RoyalProperty<int>(this, "PuttyLocalEcho", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Local Echo", SortOrder = 200, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PuttyLocalLineEditing = new RoyalProperty<int>(this, "PuttyLocalLineEditing", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Local Line Editing", SortOrder = 210, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ImplicitCRinLF = new RoyalProperty<bool>(this, "ImplicitCRinLF", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Implicit CR in every LF", SortOrder = 220, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ImplicitLFinCR = new RoyalProperty<bool>(this, "ImplicitLFinCR", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Implicit LF in every CR", SortOrder = 230, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Apart from the 80 by 24 size and HistoryMaxLength's 2000, this 1 is the only
            // non-zero int default in Terminal.
            this._AutoWrapMode = new RoyalProperty<int>(this, "AutoWrapMode", false) { DefaultValue = 1, Category = "Terminal", FriendlyName = "Auto Wrap Mode", SortOrder = 240, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._BackspaceWrapMode = new RoyalProperty<int>(this, "BackspaceWrapMode", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Backspace Wrap Mode", SortOrder = 250, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DECOriginMode = new RoyalProperty<bool>(this, "DECOriginMode", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "DEC Origin Mode", SortOrder = 260, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Default true; in Terminal only this flag, AutoAdjustTerminalSize and
            // MousePasteEnabled start true.
            this._UseBackgroundColourToEraseScreen = new RoyalProperty<bool>(this, "UseBackgroundColourToEraseScreen", false) { DefaultValue = true, Category = "Terminal", FriendlyName = "Use Background Colour to Erase Screen", SortOrder = 270, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._EnableBlinkingText = new RoyalProperty<bool>(this, "EnableBlinkingText", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Enable Blinking Text", SortOrder = 280, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._BlinkingTextMode = new RoyalProperty<int>(this, "BlinkingTextMode", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Blinking Text", SortOrder = 290, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SGRMode = new RoyalProperty<int>(this, "SGRMode", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "SGR Mode", SortOrder = 300, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ForceNonDestructiveBackspace = new RoyalProperty<bool>(this, "ForceNonDestructiveBackspace", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Force Non-Destructive Backspace", SortOrder = 310, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._IgnoreSubstituteChar = new RoyalProperty<bool>(this, "IgnoreSubstituteChar", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Ignore Substitute Character", SortOrder = 320, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._NewLineSequence = new RoyalProperty<int>(this, "NewLineSequence", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "New Line Sequence", SortOrder = 330, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._Printer = new RoyalProperty<string>(this, "Printer", false) { DefaultValue = String.Empty, Category = "Terminal", FriendlyName = "Printer", SortOrder = 340, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._RemoteTitleQuery = new RoyalProperty<int>(this, "RemoteTitleQuery", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Response to Remote Title Query", SortOrder = 350, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SelectionMode = new RoyalProperty<int>(this, "SelectionMode", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Selection Mode", SortOrder = 360, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._MousePasteEnabled = new RoyalProperty<bool>(this, "MousePasteEnabled", false) { DefaultValue = true, Category = "Terminal", FriendlyName = "Mouse Paste", SortOrder = 370, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // The int delay and, two lines down, the bool InitialPasteLineDelay share the label
            // "Paste Line Delay"; the same holds for the character delays.
            this._PasteLineDelay = new RoyalProperty<int>(this, "PasteLineDelay", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Paste Line Delay", SortOrder = 380, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PasteCharDelay = new RoyalProperty<int>(this, "PasteCharDelay", false) { DefaultValue = 0, Category = "Terminal", FriendlyName = "Paste Character Delay", SortOrder = 390, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Sits at 400, after both int delays at 380 and 390, so labels repeat but SortOrder
            // stays unique within Terminal.
            this._InitialPasteLineDelay = new RoyalProperty<bool>(this, "InitialPasteLineDelay", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Paste Line Delay", SortOrder = 400, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._InitialPasteCharDelay = new RoyalProperty<bool>(this, "InitialPasteCharDelay", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Paste Character Delay", SortOrder = 410, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._InitialSendKeySequenceToServer = new RoyalProperty<bool>(this, "InitialSendKeySequenceToServer", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Send Key Sequence to Server", SortOrder = 420, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._InitialStateOfCharSubstitution = new RoyalProperty<bool>(this, "InitialStateOfCharSubstitution", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Character Substitution", SortOrder = 430, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._InitialStateOfKeyboardScrolling = new RoyalProperty<bool>(this, "InitialStateOfKeyboardScrolling", false) { DefaultValue = false, Category = "Terminal", FriendlyName = "Keyboard Scrolling", SortOrder = 440, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // 2000 is a plain int default; larger or negative values are accepted as set.
            this._HistoryMaxLength = new RoyalProperty<int>(this, "HistoryMaxLength", false) { DefaultValue = 2000, Category = "Terminal", FriendlyName = "Scrollback Lines", SortOrder = 450, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Translation restarts at 100 with four entries up to 130.
            this._LineDrawingHandling = new RoyalProperty<int>(this, "LineDrawingHandling", false) { DefaultValue = 0, Category = "Translation", FriendlyName = "Line Drawing Characters", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CopyPasteLineDrawingAslqqqk = new RoyalProperty<bool>(this, "CopyPasteLineDrawingAslqqqk", false) { DefaultValue = false, Category = "Translation", FriendlyName = "Copy and Paste Line Drawing Characters as lqqqk", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Name string "TreatCJIKAsWide" matches the property spelling, not the "CJK" in its
            // label.
            this._TreatCJIKAsWide = new RoyalProperty<bool>(this, "TreatCJIKAsWide", false) { DefaultValue = false, Category = "Translation", FriendlyName = "Treat CJK Ambiguous Characters as Wide", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CapsLockCyrillicSwitch = new RoyalProperty<bool>(this, "CapsLockCyrillicSwitch", false) { DefaultValue = false, Category = "Translation", FriendlyName = "Caps Lock Acts as Cyrillic Switch", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Keyboard runs 100 to 210, and every int in it defaults to 0.
            this._BackspaceSequence = new RoyalProperty<int>(this, "BackspaceSequence", false) { DefaultValue = 0, Category = "Keyboard", FriendlyName = "Backspace Key", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._HomeAndEndKeys = new RoyalProperty<int>(this, "HomeAndEndKeys", false) { DefaultValue = 0, Category = "Keyboard", FriendlyName = "Home and End Keys", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._FunctionKeyMode = new RoyalProperty<int>(this, "FunctionKeyMode", false) { DefaultValue = 0, Category = "Keyboard", FriendlyName = "Function Keys", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Label differs from FunctionKeyMode's, though both are ints defaulting to 0 and
            // stored separately.
            this._FunctionKeyModePutty = new RoyalProperty<int>(this, "FunctionKeyModePutty", false) { DefaultValue = 0, Category = "Keyboard", FriendlyName = "Function Keys and Keypad", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CursorKeyMode = new RoyalProperty<int>(this, "CursorKeyMode", false) { DefaultValue = 0, Category = "Keyboard", FriendlyName = "Initial State of Cursor Keys", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._InitialStateOfNumericKeypad = new RoyalProperty<int>(this, "InitialStateOfNumericKeypad", false) { DefaultValue = 0, Category = "Keyboard", FriendlyName = "Initial State of Numeric Keypad", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DisableApplicationKeypadMode = new RoyalProperty<bool>(this, "DisableApplicationKeypadMode", false) { DefaultValue = false, Category = "Keyboard", FriendlyName = "Disable Application Keypad Mode", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._IgnoreRemoteCursorKeyMode = new RoyalProperty<bool>(this, "IgnoreRemoteCursorKeyMode", false) { DefaultValue = false, Category = "Keyboard", FriendlyName = "Disable Application Cursor Keys Mode", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._AltGrActsAsComposeKey = new RoyalProperty<bool>(this, "AltGrActsAsComposeKey", false) { DefaultValue = false, Category = "Keyboard", FriendlyName = "AltGr Acts as Compose Key", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ControlAltIsDifferentFromAltGr = new RoyalProperty<bool>(this, "ControlAltIsDifferentFromAltGr", false) { DefaultValue = false, Category = "Keyboard", FriendlyName = "Control-Alt is Different from AltGr", SortOrder = 190, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._MouseButtonActionType = new RoyalProperty<int>(this, "MouseButtonActionType", false) { DefaultValue = 0, Category = "Keyboard", FriendlyName = "Mouse Buttons", SortOrder = 200, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // The only Keyboard flag that starts true.
            this._ShiftOverridesApplicationsUseOfMouse = new RoyalProperty<bool>(this, "ShiftOverridesApplicationsUseOfMouse", false) { DefaultValue = true, Category = "Keyboard", FriendlyName = "Shift Overrides Application's Use of Mouse", SortOrder = 210, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Bell category, 100 to 160.
            this._BellAction = new RoyalProperty<int>(this, "BellAction", false) { DefaultValue = 0, Category = "Bell", FriendlyName = "Action on Bell", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._TaskbarIndicator = new RoyalProperty<int>(this, "TaskbarIndicator", false) { DefaultValue = 0, Category = "Bell", FriendlyName = "Taskbar Indication on Bell", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SoundFile = new RoyalProperty<string>(this, "SoundFile", false) { DefaultValue = String.Empty, Category = "Bell", FriendlyName = "Custom Sound File", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._BellOverload = new RoyalProperty<bool>(this, "BellOverload", false) { DefaultValue = true, Category = "Bell", FriendlyName = "Bell Temporarily Disabled when Overused", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Defaults trace as: five bells (NumberOfBells 5) within two seconds
            // (BellOverloadTimespan 2) count as overuse while BellOverload is true, and
            // SecondsOfSilence 5 is the quiet time after which the label says the bell is
            // re-enabled. Only the numbers are stored here.
            this._NumberOfBells = new RoyalProperty<int>(this, "NumberOfBells", false) { DefaultValue = 5, Category = "Bell", FriendlyName = "Overuse Means this Many Bells", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._BellOverloadTimespan = new RoyalProperty<int>(this, "BellOverloadTimespan", false) { DefaultValue = 2, Category = "Bell", FriendlyName = "In this Many Seconds", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SecondsOfSilence = new RoyalProperty<int>(this, "SecondsOfSilence", false) { DefaultValue = 5, Category = "Bell", FriendlyName = "Re-enabled after Seconds of Silence", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Features, 100 to 160: seven bools, all false.
            this._DisableXtermStyleMouseReporting = new RoyalProperty<bool>(this, "DisableXtermStyleMouseReporting", false) { DefaultValue = false, Category = "Features", FriendlyName = "Disable xterm-style Mouse Reporting", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DisableRemoteControlledTermResizing = new RoyalProperty<bool>(this, "DisableRemoteControlledTermResizing", false) { DefaultValue = false, Category = "Features", FriendlyName = "Disable Remote-controlled Terminal Resizing", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DisableSwitchingToAltScreen = new RoyalProperty<bool>(this, "DisableSwitchingToAltScreen", false) { DefaultValue = false, Category = "Features", FriendlyName = "Disable Switching to Alternate Terminal Screen", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DisableRemoteControlledWindowTitleChange = new RoyalProperty<bool>(this, "DisableRemoteControlledWindowTitleChange", false) { DefaultValue = false, Category = "Features", FriendlyName = "Disable Remote-controlled Window Title Changing", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DisableRemoteControlledCharSetConfig = new RoyalProperty<bool>(this, "DisableRemoteControlledCharSetConfig", false) { DefaultValue = false, Category = "Features", FriendlyName = "Disable Remote-controlled Character Set Configuration", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DisableArabicTextShaping = new RoyalProperty<bool>(this, "DisableArabicTextShaping", false) { DefaultValue = false, Category = "Features", FriendlyName = "Disable Arabic Text Shaping", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DisableBiDirectionalTextDisplay = new RoyalProperty<bool>(this, "DisableBiDirectionalTextDisplay", false) { DefaultValue = false, Category = "Features", FriendlyName = "Disable Bidirectional Text Display", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Display restarts at 100; the font default is a plain string literal and FontSize an
            // int 10, with no check that the font is installed.
            this._Font = new RoyalProperty<string>(this, "Font", false) { DefaultValue = "Courier New", Category = "Display", FriendlyName = "Font", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._FontSize = new RoyalProperty<int>(this, "FontSize", false) { DefaultValue = 10, Category = "Display", FriendlyName = "Font Size", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._FontIsBold = new RoyalProperty<bool>(this, "FontIsBold", false) { DefaultValue = false, Category = "Display", FriendlyName = "Bold Font", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._FontDisableStyles = new RoyalProperty<bool>(this, "FontDisableStyles", false) { DefaultValue = false, Category = "Display", FriendlyName = "Disable Font Styles", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._FontQuality = new RoyalProperty<int>(this, "FontQuality", false) { DefaultValue = 0, Category = "Display", FriendlyName = "Font Quality", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CursorAppearance = new RoyalProperty<int>(this, "CursorAppearance", false) { DefaultValue = 0, Category = "Display", FriendlyName = "Cursor Appearance", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._BlinkCursor = new RoyalProperty<bool>(this, "BlinkCursor", false) { DefaultValue = false, Category = "Display", FriendlyName = "Cursor Blinks", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // One of two non-zero int defaults in Display, beside FontSize 10.
            this._GapBetweenTextAndWindowEdge = new RoyalProperty<int>(this, "GapBetweenTextAndWindowEdge", false) { DefaultValue = 1, Category = "Display", FriendlyName = "Gap between Text and Window Edge", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SunkenEdgeBorder = new RoyalProperty<bool>(this, "SunkenEdgeBorder", false) { DefaultValue = false, Category = "Display", FriendlyName = "Sunken-edge Border", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._HideMousePointerWhenTypingInWindow = new RoyalProperty<bool>(this, "HideMousePointerWhenTypingInWindow", false) { DefaultValue = false, Category = "Display", FriendlyName = "Hide Mouse Pointer when Typing", SortOrder = 190, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // This and the next three lines are the Display flags that start true; the rest of
            // Display's bools start false.
            this._DisplayScrollbar = new RoyalProperty<bool>(this, "DisplayScrollbar", false) { DefaultValue = true, Category = "Display", FriendlyName = "Display Scrollbar", SortOrder = 200, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ResetScrollbackOnKeypress = new RoyalProperty<bool>(this, "ResetScrollbackOnKeypress", false) { DefaultValue = true, Category = "Display", FriendlyName = "Reset Scrollback on Keypress", SortOrder = 210, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ResetScrollbackOnDisplayActivity = new RoyalProperty<bool>(this, "ResetScrollbackOnDisplayActivity", false) { DefaultValue = true, Category = "Display", FriendlyName = "Reset Scrollback on Display Activity", SortOrder = 220, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PushErasedTextIntoScrollback = new RoyalProperty<bool>(this, "PushErasedTextIntoScrollback", false) { DefaultValue = true, Category = "Display", FriendlyName = "Push Erased Text into Scrollback", SortOrder = 230, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._WindowResizeAction = new RoyalProperty<int>(this, "WindowResizeAction", false) { DefaultValue = 0, Category = "Display", FriendlyName = "When Window is Resized", SortOrder = 240, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PasteToClipboardInRTFAsWellAsPlainText = new RoyalProperty<bool>(this, "PasteToClipboardInRTFAsWellAsPlainText", false) { DefaultValue = false, Category = "Display", FriendlyName = "Paste to Clipboard in RTF as well as Plain Text", SortOrder = 250, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Window restarts at 100 with twelve entries up to 210.
            this._WindowTitle = new RoyalProperty<string>(this, "WindowTitle", false) { DefaultValue = String.Empty, Category = "Window", FriendlyName = "Window Title", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ShowWindowTitle = new RoyalProperty<bool>(this, "ShowWindowTitle", false) { DefaultValue = false, Category = "Window", FriendlyName = "Show Window Title", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SeparateWindowAndIconTitles = new RoyalProperty<bool>(this, "SeparateWindowAndIconTitles", false) { DefaultValue = false, Category = "Window", FriendlyName = "Separate Window and Icon Titles", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // This and the next line are the only Window flags defaulting to true.
            this._WarnBeforeClosingWindow = new RoyalProperty<bool>(this, "WarnBeforeClosingWindow", false) { DefaultValue = true, Category = "Window", FriendlyName = "Warn before Closing Window", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._WindowClosesOnAltF4 = new RoyalProperty<bool>(this, "WindowClosesOnAltF4", false) { DefaultValue = true, Category = "Window", FriendlyName = "Window Closes on Alt-F4", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SystemMenuAppearsOnAltSpace = new RoyalProperty<bool>(this, "SystemMenuAppearsOnAltSpace", false) { DefaultValue = false, Category = "Window", FriendlyName = "System Menu Appears on Alt-Space", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SystemMenuAppearsOnAltAlone = new RoyalProperty<bool>(this, "SystemMenuAppearsOnAltAlone", false) { DefaultValue = false, Category = "Window", FriendlyName = "System Menu Appears on Alt Alone", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._EnsureWindowIsAlwaysOnTop = new RoyalProperty<bool>(this, "EnsureWindowIsAlwaysOnTop", false) { DefaultValue = false, Category = "Window", FriendlyName = "Ensure Window is Always on Top", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._FullScreenOnAltEnter = new RoyalProperty<bool>(this, "FullScreenOnAltEnter", false) { DefaultValue = false, Category = "Window", FriendlyName = "Full Screen on Alt-Enter", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DataReceivedIndicator = new RoyalProperty<bool>(this, "DataReceivedIndicator", false) { DefaultValue = false, Category = "Window", FriendlyName = "Data Received Indicator", SortOrder = 190, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._InactivityIndicator = new RoyalProperty<bool>(this, "InactivityIndicator", false) { DefaultValue = false, Category = "Window", FriendlyName = "Inactivity Indicator", SortOrder = 200, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // 60 is the starting threshold; the label gives no unit and none is applied here.
            this._InactivityIndicatorThreshold = new RoyalProperty<int>(this, "InactivityIndicatorThreshold", false) { DefaultValue = 60, Category = "Window", FriendlyName = "Inactivity Threshold", SortOrder = 210, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Colors, 100 to 440: 35 entries, 100 + 34 × 10 = 440.
            this._ColorScheme = new RoyalProperty<int>(this, "ColorScheme", false) { DefaultValue = 0, Category = "Colors", FriendlyName = "Color Scheme", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // These seven defaults are numeric strings ("0", "7", "14", "8", "11", "9", "9") held
            // as text, not ints; both underline colors share the same default.
            this._BackColor = new RoyalProperty<string>(this, "BackColor", false) { DefaultValue = "0", Category = "Colors", FriendlyName = "Background", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ForeColor = new RoyalProperty<string>(this, "ForeColor", false) { DefaultValue = "7", Category = "Colors", FriendlyName = "Text", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._BoldColor = new RoyalProperty<string>(this, "BoldColor", false) { DefaultValue = "14", Category = "Colors", FriendlyName = "Bold", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._FaintColor = new RoyalProperty<string>(this, "FaintColor", false) { DefaultValue = "8", Category = "Colors", FriendlyName = "Faint", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ItalicColor = new RoyalProperty<string>(this, "ItalicColor", false) { DefaultValue = "11", Category = "Colors", FriendlyName = "Italic", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SingleUnderlineColor = new RoyalProperty<string>(this, "SingleUnderlineColor", false) { DefaultValue = "9", Category = "Colors", FriendlyName = "Underline", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DoubleUnderlineColor = new RoyalProperty<string>(this, "DoubleUnderlineColor", false) { DefaultValue = "9", Category = "Colors", FriendlyName = "Double Underline", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._UseSystemColours = new RoyalProperty<bool>(this, "UseSystemColours", false) { DefaultValue = false, Category = "Colors", FriendlyName = "Use System Colours", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // The three true defaults among the Colors flags are this line and the next two;
            // UseSystemColours and AttemptToUseLogicalPalettes start false.
            this._AllowTerminalToSpecifyANSIColours = new RoyalProperty<bool>(this, "AllowTerminalToSpecifyANSIColours", false) { DefaultValue = true, Category = "Colors", FriendlyName = "Allow Terminal to Specify ANSI Colours", SortOrder = 190, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._AllowTerminalToUseXterm256ColourMode = new RoyalProperty<bool>(this, "AllowTerminalToUseXterm256ColourMode", false) { DefaultValue = true, Category = "Colors", FriendlyName = "Allow Terminal to Use xterm 256-colour Mode", SortOrder = 200, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._BoldedTextIsADifferentColour = new RoyalProperty<bool>(this, "BoldedTextIsADifferentColour", false) { DefaultValue = true, Category = "Colors", FriendlyName = "Bolded Text is a Different Colour", SortOrder = 210, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._AttemptToUseLogicalPalettes = new RoyalProperty<bool>(this, "AttemptToUseLogicalPalettes", false) { DefaultValue = false, Category = "Colors", FriendlyName = "Attempt to Use Logical Palettes", SortOrder = 220, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // From here on every color default uses the "#RRGGBB" form; "#BBBBBB" here equals
            // CustomPalette7NormalWhite's default.
            this._ColorDefaultForeground = new RoyalProperty<string>(this, "ColorDefaultForeground", false) { DefaultValue = "#BBBBBB", Category = "Colors", FriendlyName = "Default Foreground", SortOrder = 230, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ColorDefaultBoldForeground = new RoyalProperty<string>(this, "ColorDefaultBoldForeground", false) { DefaultValue = "#FFFFFF", Category = "Colors", FriendlyName = "Default Bold Foreground", SortOrder = 240, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ColorDefaultBackground = new RoyalProperty<string>(this, "ColorDefaultBackground", false) { DefaultValue = "#000000", Category = "Colors", FriendlyName = "Default Background", SortOrder = 250, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Same "#555555" as CustomPalette8BrightBlack's default, but a separate value.
            this._ColorDefaultBoldBackground = new RoyalProperty<string>(this, "ColorDefaultBoldBackground", false) { DefaultValue = "#555555", Category = "Colors", FriendlyName = "Default Bold Background", SortOrder = 260, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ColorCursorText = new RoyalProperty<string>(this, "ColorCursorText", false) { DefaultValue = "#000000", Category = "Colors", FriendlyName = "Cursor Text", SortOrder = 270, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ColorCursorColour = new RoyalProperty<string>(this, "ColorCursorColour", false) { DefaultValue = "#00FF00", Category = "Colors", FriendlyName = "Cursor Colour", SortOrder = 280, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Palette index n sits at SortOrder 290 + 10 × n, e.g. index 15 at 290 + 150 = 440.
            this._CustomPalette0NormalBlack = new RoyalProperty<string>(this, "CustomPalette0NormalBlack", false) { DefaultValue = "#000000", Category = "Colors", FriendlyName = "Normal Black", SortOrder = 290, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette1NormalRed = new RoyalProperty<string>(this, "CustomPalette1NormalRed", false) { DefaultValue = "#BB0000", Category = "Colors", FriendlyName = "Normal Red", SortOrder = 300, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette2NormalGreen = new RoyalProperty<string>(this, "CustomPalette2NormalGreen", false) { DefaultValue = "#00BB00", Category = "Colors", FriendlyName = "Normal Green", SortOrder = 310, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette3NormalYellow = new RoyalProperty<string>(this, "CustomPalette3NormalYellow", false) { DefaultValue = "#BBBB00", Category = "Colors", FriendlyName = "Normal Yellow", SortOrder = 320, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette4NormalBlue = new RoyalProperty<string>(this, "CustomPalette4NormalBlue", false) { DefaultValue = "#0000BB", Category = "Colors", FriendlyName = "Normal Blue", SortOrder = 330, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette5NormalMagenta = new RoyalProperty<string>(this, "CustomPalette5NormalMagenta", false) { DefaultValue = "#BB00BB", Category = "Colors", FriendlyName = "Normal Magenta", SortOrder = 340, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette6NormalCyan = new RoyalProperty<string>(this, "CustomPalette6NormalCyan", false) { DefaultValue = "#00BBBB", Category = "Colors", FriendlyName = "Normal Cyan", SortOrder = 350, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette7NormalWhite = new RoyalProperty<string>(this, "CustomPalette7NormalWhite", false) { DefaultValue = "#BBBBBB", Category = "Colors", FriendlyName = "Normal White", SortOrder = 360, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette8BrightBlack = new RoyalProperty<string>(this, "CustomPalette8BrightBlack", false) { DefaultValue = "#555555", Category = "Colors", FriendlyName = "Bright Black", SortOrder = 370, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette9BrightRed = new RoyalProperty<string>(this, "CustomPalette9BrightRed", false) { DefaultValue = "#FF5555", Category = "Colors", FriendlyName = "Bright Red", SortOrder = 380, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette10BrightGreen = new RoyalProperty<string>(this, "CustomPalette10BrightGreen", false) { DefaultValue = "#55FF55", Category = "Colors", FriendlyName = "Bright Green", SortOrder = 390, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette11BrightYellow = new RoyalProperty<string>(this, "CustomPalette11BrightYellow", false) { DefaultValue = "#FFFF55", Category = "Colors", FriendlyName = "Bright Yellow", SortOrder = 400, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette12BrightBlue = new RoyalProperty<string>(this, "CustomPalette12BrightBlue", false) { DefaultValue = "#5555FF", Category = "Colors", FriendlyName = "Bright Blue", SortOrder = 410, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette13BrightMagenta = new RoyalProperty<string>(this, "CustomPalette13BrightMagenta", false) { DefaultValue = "#FF55FF", Category = "Colors", FriendlyName = "Bright Magenta", SortOrder = 420, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette14BrightCyan = new RoyalProperty<string>(this, "CustomPalette14BrightCyan", false) { DefaultValue = "#55FFFF", Category = "Colors", FriendlyName = "Bright Cyan", SortOrder = 430, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._CustomPalette15BrightWhite = new RoyalProperty<string>(this, "CustomPalette15BrightWhite", false) { DefaultValue = "#FFFFFF", Category = "Colors", FriendlyName = "Bright White", SortOrder = 440, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Connection, 100 to 140; the keepalive interval defaults to 0.
            this._KeepAliveInterval = new RoyalProperty<int>(this, "KeepAliveInterval", false) { DefaultValue = 0, Category = "Connection", FriendlyName = "Seconds between Keepalives", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Default true, the only Connection flag that starts set; SOKeepAliveOption on the
            // next line starts false.
            this._TCPNoDelayOption = new RoyalProperty<bool>(this, "TCPNoDelayOption", false) { DefaultValue = true, Category = "Connection", FriendlyName = "Disable Nagle's Algorithm", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SOKeepAliveOption = new RoyalProperty<bool>(this, "SOKeepAliveOption", false) { DefaultValue = false, Category = "Connection", FriendlyName = "Enable TCP Keepalives", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._IPVersion = new RoyalProperty<int>(this, "IPVersion", false) { DefaultValue = 0, Category = "Connection", FriendlyName = "Internet Protocol Version", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._LogicalNameForRemoteHost = new RoyalProperty<string>(this, "LogicalNameForRemoteHost", false) { DefaultValue = String.Empty, Category = "Connection", FriendlyName = "Logical Name of Remote Host", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Proxy, 100 to 220; this and the next line both carry the label "Proxy Type".
            this._ProxyMode = new RoyalProperty<int>(this, "ProxyMode", false) { DefaultValue = 0, Category = "Proxy", FriendlyName = "Proxy Type", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyModePutty = new RoyalProperty<int>(this, "ProxyModePutty", false) { DefaultValue = 0, Category = "Proxy", FriendlyName = "Proxy Type", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyServer = new RoyalProperty<string>(this, "ProxyServer", false) { DefaultValue = String.Empty, Category = "Proxy", FriendlyName = "Proxy Hostname", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // 80 is the starting proxy port even while ProxyMode is 0 and ProxyServer is empty.
            this._ProxyPort = new RoyalProperty<int>(this, "ProxyPort", false) { DefaultValue = 80, Category = "Proxy", FriendlyName = "Proxy Port", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyExcludedHosts = new RoyalProperty<string>(this, "ProxyExcludedHosts", false) { DefaultValue = String.Empty, Category = "Proxy", FriendlyName = "Exclude Hosts/IPs", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyConsiderProxyingLocalHostConnections = new RoyalProperty<bool>(this, "ProxyConsiderProxyingLocalHostConnections", false) { DefaultValue = false, Category = "Proxy", FriendlyName = "Consider Proxying Local Host Connections", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyDoDNSLookupAtProxyEnd = new RoyalProperty<int>(this, "ProxyDoDNSLookupAtProxyEnd", false) { DefaultValue = 0, Category = "Proxy", FriendlyName = "DNS Lookup at Proxy End", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyCredentialMode = new RoyalProperty<int>(this, "ProxyCredentialMode", false) { DefaultValue = 0, Category = "Proxy", FriendlyName = "Proxy Credentials", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyUserName = new RoyalProperty<string>(this, "ProxyUserName", false) { DefaultValue = String.Empty, Category = "Proxy", FriendlyName = "Proxy Username", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Built like the Passphrase line: RoyalPasswordProperty with owner and name only.
            this._ProxyPassword = new RoyalPasswordProperty(this, "ProxyPassword") { DefaultValue = String.Empty, Category = "Proxy", FriendlyName = "Proxy Password", SortOrder = 190, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Guid.Empty default pairs with an empty ProxyCredentialName on the next line.
            this._ProxyCredentialID = new RoyalProperty<Guid>(this, "ProxyCredentialID", false) { DefaultValue = Guid.Empty, Category = "Proxy", FriendlyName = "Proxy Credential", SortOrder = 200, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyCredentialName = new RoyalProperty<string>(this, "ProxyCredentialName", false) { DefaultValue = String.Empty, Category = "Proxy", FriendlyName = "Proxy Credential Name", SortOrder = 210, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._ProxyTelnetOrLocalProxyCommand = new RoyalProperty<string>(this, "ProxyTelnetOrLocalProxyCommand", false) { DefaultValue = String.Empty, Category = "Proxy", FriendlyName = "Telnet Command or Local Proxy Command", SortOrder = 220, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // SSH, 100 to 490: forty entries, 100 + 39 × 10 = 490.
            this._SSHProtocolVersion = new RoyalProperty<int>(this, "SSHProtocolVersion", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Preferred SSH Protocol Version", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHRemoteCommand = new RoyalProperty<string>(this, "SSHRemoteCommand", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "Remote Command", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHDontStartShellOrCommand = new RoyalProperty<bool>(this, "SSHDontStartShellOrCommand", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Don't Start a Shell or Command", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHDontAllocateAPseudoTerminal = new RoyalProperty<bool>(this, "SSHDontAllocateAPseudoTerminal", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Don't Allocate a Pseudo-terminal", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHEnableCompression = new RoyalProperty<bool>(this, "SSHEnableCompression", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Enable Compression", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHEncryptionCipherSelectionPolicy = new RoyalProperty<string>(this, "SSHEncryptionCipherSelectionPolicy", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "Encryption Cipher Selection Policy", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Name string keeps the "Legazy" spelling of the property while the label reads
            // "Legacy".
            this._SSHEnableLegazySingleDESForSSH2 = new RoyalProperty<bool>(this, "SSHEnableLegazySingleDESForSSH2", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Enable Legacy Single-DES in SSH-2", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHKeyExchangeAlgorithmSelectionPolicy = new RoyalProperty<string>(this, "SSHKeyExchangeAlgorithmSelectionPolicy", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "Key Exchange Algorithm Selection Policy", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // 60 as an int here and "1G" as a string on the next line; the two limits are stored
            // in different types.
            this._SSHMaxMinutesBeforeRekey = new RoyalProperty<int>(this, "SSHMaxMinutesBeforeRekey", false) { DefaultValue = 60, Category = "SSH", FriendlyName = "Max Minutes before Rekey", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHMaxDataBeforeRekey = new RoyalProperty<string>(this, "SSHMaxDataBeforeRekey", false) { DefaultValue = "1G", Category = "SSH", FriendlyName = "Max Data before Rekey", SortOrder = 190, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // -1 is the only negative default outside the two serial timeouts.
            this._SSHAuthMethod = new RoyalProperty<int>(this, "SSHAuthMethod", false) { DefaultValue = -1, Category = "SSH", FriendlyName = "Authentication Method", SortOrder = 200, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBypassAuthentication = new RoyalProperty<bool>(this, "SSHBypassAuthentication", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Bypass Authentication Entirely", SortOrder = 210, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Default true, as are the SSHAttemptAuthenticationUsingPageant,
            // SSHAttemptKeyboardInteractiveAuthentication and SSHAttemptGSSAPIAuthentication lines
            // below.
            this._SSHDisplayPreAuthenticationBanner = new RoyalProperty<bool>(this, "SSHDisplayPreAuthenticationBanner", false) { DefaultValue = true, Category = "SSH", FriendlyName = "Display Pre-authentication Banner", SortOrder = 220, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHAttemptAuthenticationUsingPageant = new RoyalProperty<bool>(this, "SSHAttemptAuthenticationUsingPageant", false) { DefaultValue = true, Category = "SSH", FriendlyName = "Attempt Authentication Using Pageant", SortOrder = 230, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHAttemptTISOrCryptoCardAuthentication = new RoyalProperty<bool>(this, "SSHAttemptTISOrCryptoCardAuthentication", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Attempt TIS or CryptoCard Authentication", SortOrder = 240, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHAttemptKeyboardInteractiveAuthentication = new RoyalProperty<bool>(this, "SSHAttemptKeyboardInteractiveAuthentication", false) { DefaultValue = true, Category = "SSH", FriendlyName = "Attempt Keyboard-interactive Authentication", SortOrder = 250, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHAllowAgentForwarding = new RoyalProperty<bool>(this, "SSHAllowAgentForwarding", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Allow Agent Forwarding", SortOrder = 260, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHAllowAttemptedChangesOfUsername = new RoyalProperty<bool>(this, "SSHAllowAttemptedChangesOfUsername", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Allow Attempted Changes of Username", SortOrder = 270, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHAttemptGSSAPIAuthentication = new RoyalProperty<bool>(this, "SSHAttemptGSSAPIAuthentication", false) { DefaultValue = true, Category = "SSH", FriendlyName = "Attempt GSSAPI Authentication", SortOrder = 280, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHAllowGSSAPICredentialDelegation = new RoyalProperty<bool>(this, "SSHAllowGSSAPICredentialDelegation", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Allow GSSAPI Credential Delegation", SortOrder = 290, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHGSSAPILibraryOrder = new RoyalProperty<string>(this, "SSHGSSAPILibraryOrder", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "GSSAPI Library Order", SortOrder = 300, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHUserSuppliedGSSAPILibraryPath = new RoyalProperty<string>(this, "SSHUserSuppliedGSSAPILibraryPath", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "User-supplied GSSAPI Library Path", SortOrder = 310, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHTerminalModesToSend = new RoyalProperty<string>(this, "SSHTerminalModesToSend", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "Terminal Modes to Send", SortOrder = 320, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHEnableX11Forwarding = new RoyalProperty<bool>(this, "SSHEnableX11Forwarding", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Enable X11 Forwarding", SortOrder = 330, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHXDisplayLocation = new RoyalProperty<string>(this, "SSHXDisplayLocation", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "X Display Location", SortOrder = 340, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Defaults to 1, the only non-zero int in SSH other than SSHMaxMinutesBeforeRekey's 60
            // and SSHAuthMethod's -1.
            this._SSHX11AuthenticationProtocol = new RoyalProperty<int>(this, "SSHX11AuthenticationProtocol", false) { DefaultValue = 1, Category = "SSH", FriendlyName = "X11 Authentication Protocol", SortOrder = 350, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHX11AuthorityFileForLocalDisplay = new RoyalProperty<string>(this, "SSHX11AuthorityFileForLocalDisplay", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "X Authority File for Local Display", SortOrder = 360, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHForwardedPorts = new RoyalProperty<string>(this, "SSHForwardedPorts", false) { DefaultValue = String.Empty, Category = "SSH", FriendlyName = "Forwarded Ports", SortOrder = 370, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHLocalPortsAcceptConnectionsFromOtherHosts = new RoyalProperty<bool>(this, "SSHLocalPortsAcceptConnectionsFromOtherHosts", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Local Ports Accept Connections from Other Hosts", SortOrder = 380, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHRemotePortsAcceptConnectionsFromOtherHosts = new RoyalProperty<bool>(this, "SSHRemotePortsAcceptConnectionsFromOtherHosts", false) { DefaultValue = false, Category = "SSH", FriendlyName = "Remote Ports Accept Connections from Other Hosts", SortOrder = 390, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Ten SSHBug* lines, SortOrder 400 to 490, each an int defaulting to 0.
            this._SSHBugChokesOnSSH1IgnoreMessages = new RoyalProperty<int>(this, "SSHBugChokesOnSSH1IgnoreMessages", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Chokes on SSH-1 Ignore Messages", SortOrder = 400, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugRefusesAllSSH1PasswordCamouflage = new RoyalProperty<int>(this, "SSHBugRefusesAllSSH1PasswordCamouflage", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Refuses All SSH-1 Password Camouflage", SortOrder = 410, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugChokesOnSSH1RSAAuthentication = new RoyalProperty<int>(this, "SSHBugChokesOnSSH1RSAAuthentication", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Chokes on SSH-1 RSA Authentication", SortOrder = 420, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugChokesOnSSH2IgnoreMessages = new RoyalProperty<int>(this, "SSHBugChokesOnSSH2IgnoreMessages", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Chokes on SSH-2 Ignore Messages", SortOrder = 430, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugMiscomputesSSH2HMACKeys = new RoyalProperty<int>(this, "SSHBugMiscomputesSSH2HMACKeys", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Miscomputes SSH-2 HMAC Keys", SortOrder = 440, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugMiscomputesSSH2EncryptionKeys = new RoyalProperty<int>(this, "SSHBugMiscomputesSSH2EncryptionKeys", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Miscomputes SSH-2 Encryption Keys", SortOrder = 450, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugRequiresPaddingOnSSH2RSASignatures = new RoyalProperty<int>(this, "SSHBugRequiresPaddingOnSSH2RSASignatures", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Requires Padding on SSH-2 RSA Signatures", SortOrder = 460, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugMisusesTheSessionIDInSSH2PKAuth = new RoyalProperty<int>(this, "SSHBugMisusesTheSessionIDInSSH2PKAuth", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Misuses the Session ID in SSH-2 PK Auth", SortOrder = 470, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugHandlesSSH2KeyReExchangeBadly = new RoyalProperty<int>(this, "SSHBugHandlesSSH2KeyReExchangeBadly", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Handles SSH-2 Key Re-exchange Badly", SortOrder = 480, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._SSHBugIgnoresSSH2MaximumPacketSize = new RoyalProperty<int>(this, "SSHBugIgnoresSSH2MaximumPacketSize", false) { DefaultValue = 0, Category = "SSH", FriendlyName = "Ignores SSH-2 Maximum Packet Size", SortOrder = 490, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Telnet, 100 to 130: two ints at 0, then two flags at true.
            this._TelnetOldEnvironAmbiguity = new RoyalProperty<int>(this, "TelnetOldEnvironAmbiguity", false) { DefaultValue = 0, Category = "Telnet", FriendlyName = "Handling of OLD_ENVIRON Ambiguity", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._TelnetNegotiationMode = new RoyalProperty<int>(this, "TelnetNegotiationMode", false) { DefaultValue = 0, Category = "Telnet", FriendlyName = "Telnet Negotiation Mode", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._TelnetKeyboardSendsSpecialCommands = new RoyalProperty<bool>(this, "TelnetKeyboardSendsSpecialCommands", false) { DefaultValue = true, Category = "Telnet", FriendlyName = "Keyboard Sends Telnet Special Commands", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._TelnetReturnKeySendsNewLine = new RoyalProperty<bool>(this, "TelnetReturnKeySendsNewLine", false) { DefaultValue = true, Category = "Telnet", FriendlyName = "Return Key Sends Telnet New Line", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Serial Port, 100 to 180; PortName defaults to "COM1", BaudRate to 9600, DataBits to
            // 8 and StopBits to 1.
            this._PortName = new RoyalProperty<string>(this, "PortName", false) { DefaultValue = "COM1", Category = "Serial Port", FriendlyName = "Port Name", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._BaudRate = new RoyalProperty<int>(this, "BaudRate", false) { DefaultValue = 9600, Category = "Serial Port", FriendlyName = "Baud Rate", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._DataBits = new RoyalProperty<int>(this, "DataBits", false) { DefaultValue = 8, Category = "Serial Port", FriendlyName = "Data Bits", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._StopBits = new RoyalProperty<int>(this, "StopBits", false) { DefaultValue = 1, Category = "Serial Port", FriendlyName = "Stop Bits", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._Parity = new RoyalProperty<int>(this, "Parity", false) { DefaultValue = 0, Category = "Serial Port", FriendlyName = "Parity", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._Handshake = new RoyalProperty<int>(this, "Handshake", false) { DefaultValue = 0, Category = "Serial Port", FriendlyName = "Handshake", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // "\n" is a one-character string default, unlike the int NewLineSequence in Terminal.
            this._NewLine = new RoyalProperty<string>(this, "NewLine", false) { DefaultValue = "\n", Category = "Serial Port", FriendlyName = "New Line", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Both serial timeouts default to -1, matching each other.
            this._ReadTimeout = new RoyalProperty<int>(this, "ReadTimeout", false) { DefaultValue = -1, Category = "Serial Port", FriendlyName = "Read Timeout", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._WriteTimeout = new RoyalProperty<int>(this, "WriteTimeout", false) { DefaultValue = -1, Category = "Serial Port", FriendlyName = "Write Timeout", SortOrder = 180, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Logging, 100 to 170; both logging ints default to 0 and the log file name to empty.
            this._LoggingLevel = new RoyalProperty<int>(this, "LoggingLevel", false) { DefaultValue = 0, Category = "Logging", FriendlyName = "Logging Level", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PuttyLogging = new RoyalProperty<int>(this, "PuttyLogging", false) { DefaultValue = 0, Category = "Logging", FriendlyName = "Session Logging", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PuttyLogFileName = new RoyalProperty<string>(this, "PuttyLogFileName", false) { DefaultValue = String.Empty, Category = "Logging", FriendlyName = "Log File Name", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PuttyLogFileAlreadyExistsAction = new RoyalProperty<int>(this, "PuttyLogFileAlreadyExistsAction", false) { DefaultValue = 0, Category = "Logging", FriendlyName = "When Log File Already Exists", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Flush frequently and omit password fields default to true; omit session data on the
            // line after starts false.
            this._PuttyLogFileFlushFrequently = new RoyalProperty<bool>(this, "PuttyLogFileFlushFrequently", false) { DefaultValue = true, Category = "Logging", FriendlyName = "Flush Log File Frequently", SortOrder = 140, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PuttyLogSSHOmitPasswordFields = new RoyalProperty<bool>(this, "PuttyLogSSHOmitPasswordFields", false) { DefaultValue = true, Category = "Logging", FriendlyName = "Omit Known Password Fields", SortOrder = 150, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PuttyLogSSHOmitSessionData = new RoyalProperty<bool>(this, "PuttyLogSSHOmitSessionData", false) { DefaultValue = false, Category = "Logging", FriendlyName = "Omit Session Data", SortOrder = 160, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._PuttySessionName = new RoyalProperty<string>(this, "PuttySessionName", false) { DefaultValue = String.Empty, Category = "Logging", FriendlyName = "PuTTY Session Name", SortOrder = 170, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // Session Recording, 100 to 130: three flags at false and an empty output folder.
            this._RecordStartOnConnect = new RoyalProperty<bool>(this, "RecordStartOnConnect", false) { DefaultValue = false, Category = "Session Recording", FriendlyName = "Start Recording on Connect", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._RecordAlwaysPrompt = new RoyalProperty<bool>(this, "RecordAlwaysPrompt", false) { DefaultValue = false, Category = "Session Recording", FriendlyName = "Always Prompt", SortOrder = 110, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._RecordCreateSubDir = new RoyalProperty<bool>(this, "RecordCreateSubDir", false) { DefaultValue = false, Category = "Session Recording", FriendlyName = "Create Connection Folder", SortOrder = 120, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            this._RecorderOutputPath = new RoyalProperty<string>(this, "RecorderOutputPath", false) { DefaultValue = String.Empty, Category = "Session Recording", FriendlyName = "Output Folder", SortOrder = 130, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
            // The last field assigned; after this line every public setting can be read and
            // written.
            this._DashboardAutoShowFiles = new RoyalProperty<bool>(this, "DashboardAutoShowFiles", false) { DefaultValue = false, Category = "Dashboard", FriendlyName = "Auto Show Files", SortOrder = 100, IsCommonField = false, IsHiddenProperty = false, SkipIsModifiedCheck = false };
        }

        #endregion
    }
}
