/*
 * Writes the settings of one saved PuTTY session into the current user's registry, one value per
 * property. It also converts the cipher, key-exchange, GSSAPI, terminal-mode and port-forwarding
 * lists between enum values and the text stored for them. Each setter opens or creates the
 * session's key through SessionKeyPath and writes at once, so there is no save step and no
 * required order between different properties. SessionKeyPath escapes the name in the reverse of
 * the constructor's unescaping. Parsing helpers turn stored text back into enums and items,
 * falling back to a default or null on unknown input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace gallelia.DradaVik.PuttyLibrary
{
	/// <summary>
	///     One saved PuTTY session: the values under
	///     HKEY_CURRENT_USER\Software\SimonTatham\PuTTY\Sessions\&lt;session&gt;, which putty.exe reads
	///     with -load. Each property writes its value straight away, in the registry value name and
	///     encoding PuTTY uses; the enums hold PuTTY's numbers.
	/// </summary>
	public class PuttySessionSettings
	{
		/// <summary>
		/// Path below HKEY_CURRENT_USER; SessionKeyPath appends the escaped session name to it.
		/// </summary>
		public const string REG_SESSIONS_KEY_WITHOUT_HIVE = @"Software\SimonTatham\PuTTY\Sessions";

		/// <summary>
		/// Backing field that lets LogFilename, alone among the properties, be read back.
		/// </summary>
		private string logFilename;

		/// <summary>
		///     Takes the session name either plain or as its registry key name (%XX escapes, as
		///     PuttySessionLocator lists them); SessionName is always the plain name.
		/// </summary>
		public PuttySessionSettings(string sessionName)
		{
			// Each %XX becomes the character with that hex code, so "My%20Host" gives "My Host". A
			// plain name that itself contains % followed by two hex digits is decoded as well.
			this.SessionName = Regex.Replace(sessionName, "%([0-9A-Fa-f]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
		}

		public string SessionName { get; private set; }

		/// <summary>
		///     The session key, with the name escaped the way PuTTY does (%XX for spaces, '\', '*',
		///     '?', '%', a leading '.' and characters outside printable ASCII).
		/// </summary>
		private string SessionKeyPath
		{
			get
			{
				// Rebuilt on every access, so each write uses the current SessionName.
				StringBuilder name = new StringBuilder();
				for (int i = 0; i < this.SessionName.Length; i++)
				{
					char c = this.SessionName[i];
					// A '.' is escaped only as the first character: "a.b" stays unchanged, while
					// ".ab" becomes "%2Eab".
					if (c == ' ' || c == '\\' || c == '*' || c == '?' || c == '%' || c < ' ' || c > '~' || (c == '.' && i == 0))
					{
						// Only the low byte of the character code is written, so every escape is
						// exactly two hex digits; a space gives "%20".
						name.AppendFormat("%{0:X2}", (int)c & 0xFF);
					}
					else
					{
						name.Append(c);
					}
				}
				return REG_SESSIONS_KEY_WITHOUT_HIVE + "\\" + name;
			}
		}

		/// <summary>
		/// DWORD overload, used by the int, bool and enum setters.
		/// </summary>
		private void Write(string valueName, int value)
		{
			// CreateSubKey opens the key, or creates it on the first write, so setters need no
			// prior setup; the key is closed again after each value.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.SessionKeyPath))
			{
				key.SetValue(valueName, value, RegistryValueKind.DWord);
			}
		}

		/// <summary>
		/// String overload, stored as a REG_SZ value.
		/// </summary>
		private void Write(string valueName, string value)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.SessionKeyPath))
			{
				// Null is stored as an empty string value.
				key.SetValue(valueName, value ?? string.Empty, RegistryValueKind.String);
			}
		}

		/// <summary>
		///     Removes the session (used for the temporary sessions a connection makes).
		/// </summary>
		public void DeleteSession()
		{
			// Passing false means no exception is thrown when the session key does not exist.
			Registry.CurrentUser.DeleteSubKeyTree(this.SessionKeyPath, false);
		}

		#region Values

		/// <summary>
		/// Write-only, like nearly every property here: setting a value writes it immediately, and
		/// nothing is read back from the registry.
		/// </summary>
		public PuttyProtocol Protocol
		{
			// Stored as the lowercase enum name, so SSH gives "ssh".
			set { this.Write("Protocol", value.ToString().ToLowerInvariant()); }
		}

		/// <summary>
		///     The preferred SSH version; PuTTY numbers them 0 (1 only), 1 (1), 2 (2) and 3 (2 only).
		/// </summary>
		public PuttySSHProtocolVersion SSHProtocolVersion
		{
			// The enum value indexes this array: SSH2 (0) writes 2, SSH1 (1) writes 1, SSH2Only
			// (2) writes 3 and SSH1Only (3) writes 0.
			set { this.Write("SshProt", new int[] { 2, 1, 3, 0 }[(int)value]); }
		}

		/// <summary>PuTTY keeps the bell overload period in milliseconds.</summary>
		public int BellOveruseMeansThisManyBellsInThisManySeconds
		{
			// Seconds are multiplied by 1000, so 2 is stored as 2000.
			set { this.Write("BellOverloadT", value * 1000); }
		}

		public int BellWillBeReEnabledAfterThisManySeconds
		{
			// Same conversion: 5 seconds is stored as 5000.
			set { this.Write("BellOverloadS", value * 1000); }
		}

		public PuttyNumericKeypadState InitialStateOfNumericKeypad
		{
			set
			{
				// One enum value drives two flags. NetHack writes ApplicationKeypad 0 and
				// NetHackKeypad 1, and Normal writes 0 to both.
				this.Write("ApplicationKeypad", value == PuttyNumericKeypadState.Application ? 1 : 0);
				this.Write("NetHackKeypad", value == PuttyNumericKeypadState.NetHack ? 1 : 0);
			}
		}

		/// <summary>
		/// The getter returns the last value set on this instance, not what the registry currently
		/// holds.
		/// </summary>
		public string LogFilename
		{
			get { return this.logFilename; }
			set
			{
				this.logFilename = value;
				this.Write("LogFileName", value);
			}
		}

		public Dictionary<string, string> EnvironmentVariables
		{
			// Pairs are joined as key=value with commas, so TERM=vt100 and LANG=C give
			// "TERM=vt100,LANG=C"; an empty dictionary stores an empty string.
			set { this.Write("Environment", string.Join(",", value.Select(v => v.Key + "=" + v.Value).ToArray())); }
		}

		public List<PuttySSHCipher> SSHEncryptionCipherSelectionPolicy
		{
			// List order is kept, so AES, WarnBelowHere, DES gives "aes,WARN,des".
			set { this.Write("Cipher", string.Join(",", value.Select(c => CipherNames[c]).ToArray())); }
		}

		public List<PuttySSHKeyExchangeAlgorithm> SSHKeyExchangeAlgorithmSelectionPolicy
		{
			// Mapped through KexNames, so ECDH followed by WarnBelowHere gives "ecdh,WARN".
			set { this.Write("KEX", string.Join(",", value.Select(k => KexNames[k]).ToArray())); }
		}

		public List<PuttySSHGSSAPILibrary> SSHGSSAPILibraryOrder
		{
			// Mapped through GssapiLibraryNames, so MicrosoftSSPI followed by MITKerberos gives
			// "sspi,gssapi32".
			set { this.Write("GSSLibs", string.Join(",", value.Select(l => GssapiLibraryNames[l]).ToArray())); }
		}

		public Dictionary<PuttySSHTerminalMode, PuttySSHTerminalModeValue> SSHTerminalModesToSend
		{
			// Only the dictionary values are written; each carries its own mode, so the keys do
			// not affect the text, e.g. "ECHO=A,CS8=1".
			set { this.Write("TerminalModes", string.Join(",", value.Values.Select(m => m.ToString()).ToArray())); }
		}

		public List<PuttySSHPortForwardingItem> SSHForwardedPorts
		{
			// Each item's ToString form, comma-joined, e.g. "L8080=web:80,D1080".
			set { this.Write("PortForwardings", string.Join(",", value.Select(p => p.ToString()).ToArray())); }
		}

		public string Hostname { set { this.Write("HostName", value); } }
		public int PortNumber { set { this.Write("PortNumber", value); } }
		public string Username { set { this.Write("UserName", value); } }
		public string RloginLocalUsername { set { this.Write("LocalUserName", value); } }
		public string LogicalRemoteHostname { set { this.Write("LogHost", value); } }
		/// <summary>
		/// This and the other enum setters write the enum's number as a DWORD, so the declared
		/// numbers in the types region are what gets stored.
		/// </summary>
		public PuttyIPProtocol IPProtocol { set { this.Write("AddressFamily", (int)value); } }
		public int SecondsBetweenKeepAlives { set { this.Write("PingIntervalSecs", value); } }
		/// <summary>
		/// Booleans are stored as DWORD 1 or 0; every bool setter here does this except
		/// SeparateWindowAndIconTitles.
		/// </summary>
		public bool DisableNaglesAlgorithm { set { this.Write("TCPNoDelay", value ? 1 : 0); } }
		public bool EnableTCPKeepAlives { set { this.Write("TCPKeepalives", value ? 1 : 0); } }
		public PuttyProxyType ProxyType { set { this.Write("ProxyMethod", (int)value); } }
		public string ProxyHostname { set { this.Write("ProxyHost", value); } }
		public int ProxyPort { set { this.Write("ProxyPort", value); } }
		public string ProxyUsername { set { this.Write("ProxyUsername", value); } }
		public string ProxyPassword { set { this.Write("ProxyPassword", value); } }
		public string ProxyExcludedHosts { set { this.Write("ProxyExcludeList", value); } }
		public bool ProxyConsiderProxyingLocalHostConnections { set { this.Write("ProxyLocalhost", value ? 1 : 0); } }
		public PuttyProxyDNSLookupState ProxyDoDNSLookupAtProxyEnd { set { this.Write("ProxyDNS", (int)value); } }
		public string ProxyTelnetOrLocalProxyCommand { set { this.Write("ProxyTelnetCommand", value); } }
		public string TerminalType { set { this.Write("TerminalType", value); } }
		public string TerminalSpeeds { set { this.Write("TerminalSpeed", value); } }
		public string AnswerBackToE { set { this.Write("Answerback", value); } }
		public PuttyLineDisciplineOption LocalEcho { set { this.Write("LocalEcho", (int)value); } }
		public PuttyLineDisciplineOption LocalLineEditing { set { this.Write("LocalEdit", (int)value); } }
		public bool AutoWrapModeInitiallyOn { set { this.Write("AutoWrapMode", value ? 1 : 0); } }
		public bool DECOriginModeInitiallyOn { set { this.Write("DECOriginMode", value ? 1 : 0); } }
		public bool ImplicitCRInEveryLF { set { this.Write("LFImpliesCR", value ? 1 : 0); } }
		public bool ImplicitLFInEveryCR { set { this.Write("CRImpliesLF", value ? 1 : 0); } }
		public bool UseBackgroundColourToEraseScreen { set { this.Write("BCE", value ? 1 : 0); } }
		public bool EnableBlinkingText { set { this.Write("BlinkText", value ? 1 : 0); } }
		public bool DisableDestructiveBackspaceOnServerSendingQuestionmark { set { this.Write("NoDBackspace", value ? 1 : 0); } }
		public string PrinterToSendANSIPrinterOutputTo { set { this.Write("Printer", value); } }
		public PuttyBellAction BellAction { set { this.Write("Beep", (int)value); } }
		public string BellCustomSoundFile { set { this.Write("BellWaveFile", value); } }
		public PuttyTaskbarCaptionIndicationOnBell BellTaskbarOrCaptionIndicationOnBell { set { this.Write("BeepInd", (int)value); } }
		public bool BellIsTemporaryDisabledWhenOverUsed { set { this.Write("BellOverload", value ? 1 : 0); } }
		public int BellOveruseMeansThisManyBells { set { this.Write("BellOverloadN", value); } }
		public bool DisableRemoteControlledTerminalResizing { set { this.Write("NoRemoteResize", value ? 1 : 0); } }
		public bool DisableRemoteControlledWindowTitleChanging { set { this.Write("NoRemoteWinTitle", value ? 1 : 0); } }
		public bool DisableRemoteControlledCharsetConfiguration { set { this.Write("NoRemoteCharset", value ? 1 : 0); } }
		public bool DisableSwitchingToAlternateTerminalScreen { set { this.Write("NoAltScreen", value ? 1 : 0); } }
		public bool DisableArabicTextShaping { set { this.Write("DisableArabicShaping", value ? 1 : 0); } }
		public bool DisableBidirectionalTextDisplay { set { this.Write("DisableBidi", value ? 1 : 0); } }
		public PuttyRemoteTitleQueryResponse RemoteTitleQueryResponse { set { this.Write("RemoteQTitleAction", (int)value); } }
		public PuttyKeySequenceBackspace KeySequenceBackspace { set { this.Write("BackspaceIsDelete", (int)value); } }
		public PuttyKeySequenceHomeAndEnd KeySequenceHomeAndEnd { set { this.Write("RXVTHomeEnd", (int)value); } }
		public PuttyKeySequenceFunctionKeysAndKeypad KeySequenceFunctionKeysAndKeypad { set { this.Write("LinuxFunctionKeys", (int)value); } }
		public PuttyCursorKeyState InitialStateOfCursorKeys { set { this.Write("ApplicationCursorKeys", (int)value); } }
		public bool DisableApplicationCursorKeysMode { set { this.Write("NoApplicationCursors", value ? 1 : 0); } }
		public bool DisableApplicationKeypadMode { set { this.Write("NoApplicationKeys", value ? 1 : 0); } }
		public bool AltGrActsAsComposeKey { set { this.Write("ComposeKey", value ? 1 : 0); } }
		public bool ControlAltIsDifferentFromAltGr { set { this.Write("CtrlAltKeys", value ? 1 : 0); } }
		public bool WindowClosesOnAltF4 { set { this.Write("AltF4", value ? 1 : 0); } }
		public bool SystemMenuAppearsOnAltSpace { set { this.Write("AltSpace", value ? 1 : 0); } }
		public bool SystemMenuAppearsOnAltAlone { set { this.Write("AltOnly", value ? 1 : 0); } }
		public bool EnsureWindowIsAlwaysOnTop { set { this.Write("AlwaysOnTop", value ? 1 : 0); } }
		public bool FullScreenOnAltEnter { set { this.Write("FullScreenOnAltEnter", value ? 1 : 0); } }
		public bool WarnBeforeClosingWindow { set { this.Write("WarnOnClose", value ? 1 : 0); } }
		public bool HideMousePointerWhenTypingInWindow { set { this.Write("HideMousePtr", value ? 1 : 0); } }
		public bool SunkenEdgeBorder { set { this.Write("SunkenEdge", value ? 1 : 0); } }
		public int GapBetweenTextAndWindowEdge { set { this.Write("WindowBorder", value); } }
		public PuttyCursorType CursorAppearance { set { this.Write("CurType", (int)value); } }
		public bool CursorBlinks { set { this.Write("BlinkCur", value ? 1 : 0); } }
		/// <summary>
		/// Written as given with no range check, as with every int setter here.
		/// </summary>
		public int LinesOfScrollback { set { this.Write("ScrollbackLines", value); } }
		public bool DisplayScrollbar { set { this.Write("ScrollBar", value ? 1 : 0); } }
		public bool ResetScrollbackOnKeypress { set { this.Write("ScrollOnKey", value ? 1 : 0); } }
		public bool ResetScrollbackOnDisplayActivity { set { this.Write("ScrollOnDisp", value ? 1 : 0); } }
		public bool PushErasedTextIntoScrollback { set { this.Write("EraseToScrollback", value ? 1 : 0); } }
		public string WindowTitle { set { this.Write("WinTitle", value); } }
		/// <summary>
		/// Inverted: true writes 0 to WinNameAlways, and false writes 1.
		/// </summary>
		public bool SeparateWindowAndIconTitles { set { this.Write("WinNameAlways", value ? 0 : 1); } }
		public int TerminalColumns { set { this.Write("TermWidth", value); } }
		public int TerminalRows { set { this.Write("TermHeight", value); } }
		public PuttyWindowResizeAction WindowResizeAction { set { this.Write("LockSize", (int)value); } }
		public string FontFace { set { this.Write("Font", value); } }
		public bool FontIsBold { set { this.Write("FontIsBold", value ? 1 : 0); } }
		public int FontCharSet { set { this.Write("FontCharSet", value); } }
		public int FontSize { set { this.Write("FontHeight", value); } }
		public PuttyFontQuality FontQuality { set { this.Write("FontQuality", (int)value); } }
		public PuttyLineDrawingCharactersMode FontLineDrawingCharactersMode { set { this.Write("FontVTMode", (int)value); } }
		public string RemoteCharacterSet { set { this.Write("LineCodePage", value); } }
		public bool TreatCJKAmiguosCharactersAsWide { set { this.Write("CJKAmbigWide", value ? 1 : 0); } }
		public bool CapsLockActsAsCyrillicSwitch { set { this.Write("CapsLockCyr", value ? 1 : 0); } }
		public bool CopyAndPasteLineDrawingCharactersAsLqqqk { set { this.Write("RawCNP", value ? 1 : 0); } }
		public bool PasteToClipboardInRTFAsWellAsPlainText { set { this.Write("PasteRTF", value ? 1 : 0); } }
		public PuttyMouseButtonActionType MouseButtonActionType { set { this.Write("MouseIsXterm", (int)value); } }
		public PuttyMouseSelectionMode MouseSelectionMode { set { this.Write("RectSelect", (int)value); } }
		public bool ShiftOverridesApplicationsUseOfMouse { set { this.Write("MouseOverride", value ? 1 : 0); } }
		public bool DisableXtermStyleMouseReporting { set { this.Write("NoMouseReporting", value ? 1 : 0); } }
		public bool AllowTerminalToSpecifyANSIColours { set { this.Write("ANSIColour", value ? 1 : 0); } }
		public bool AllowTerminalToUseXterm256ColourMode { set { this.Write("Xterm256Colour", value ? 1 : 0); } }
		public bool BoldedTextIsADifferentColour { set { this.Write("BoldAsColour", value ? 1 : 0); } }
		public bool AttemptToUseLogicalPalettes { set { this.Write("TryPalette", value ? 1 : 0); } }
		public bool UseSystemColours { set { this.Write("UseSystemColours", value ? 1 : 0); } }
		/// <summary>
		/// Colours are stored as decimal "R,G,B" with the alpha channel dropped, so pure red gives
		/// "255,0,0"; Colour1 to Colour21 below use the same form.
		/// </summary>
		public Color ColorDefaultForeground { set { this.Write("Colour0", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorDefaultBoldForeground { set { this.Write("Colour1", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorDefaultBackground { set { this.Write("Colour2", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorDefaultBoldBackground { set { this.Write("Colour3", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorCursorText { set { this.Write("Colour4", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorCursorColour { set { this.Write("Colour5", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIBlack { set { this.Write("Colour6", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIBlackBold { set { this.Write("Colour7", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIRed { set { this.Write("Colour8", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIRedBold { set { this.Write("Colour9", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIGreen { set { this.Write("Colour10", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIGreenBold { set { this.Write("Colour11", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIYellow { set { this.Write("Colour12", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIYellowBold { set { this.Write("Colour13", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIBlue { set { this.Write("Colour14", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIBlueBold { set { this.Write("Colour15", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIMagenta { set { this.Write("Colour16", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIMagentaBold { set { this.Write("Colour17", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSICyan { set { this.Write("Colour18", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSICyanBold { set { this.Write("Colour19", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIWhite { set { this.Write("Colour20", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public Color ColorANSIWhiteBold { set { this.Write("Colour21", string.Format("{0},{1},{2}", value.R, value.G, value.B)); } }
		public PuttyLoggingType LoggingType { set { this.Write("LogType", (int)value); } }
		/// <summary>
		/// AskUser is stored as -1, the only negative number among these enums.
		/// </summary>
		public PuttyLogFileAlreadyExistsAction LogFileAlreadyExistsAction { set { this.Write("LogFileClash", (int)value); } }
		public bool LogFlushFrequently { set { this.Write("LogFlush", value ? 1 : 0); } }
		public bool LogSSHOmitKnownPasswordFields { set { this.Write("SSHLogOmitPasswords", value ? 1 : 0); } }
		public bool LogSSHOmitSessionData { set { this.Write("SSHLogOmitData", value ? 1 : 0); } }
		public PuttyTelnetOldEnvironAmbiguity TelnetOldEnvironAmbiguity { set { this.Write("RFCEnviron", (int)value); } }
		public PuttyTelnetNegotiationMode TelnetNegotiationMode { set { this.Write("PassiveTelnet", (int)value); } }
		public bool TelnetKeyboardSendsSpecialCommands { set { this.Write("TelnetKey", value ? 1 : 0); } }
		public bool TelnetReturnKeySendsNewLine { set { this.Write("TelnetRet", value ? 1 : 0); } }
		public string SSHRemoteCommand { set { this.Write("RemoteCommand", value); } }
		public bool SSHDontStartShellOrCommand { set { this.Write("SshNoShell", value ? 1 : 0); } }
		public bool SSHEnableCompression { set { this.Write("Compression", value ? 1 : 0); } }
		public bool SSHEnableLegazySingleDESForSSH2 { set { this.Write("SSH2DES", value ? 1 : 0); } }
		public int SSHMaxMinutesBeforeRekey { set { this.Write("RekeyTime", value); } }
		/// <summary>
		/// Written as a string value, unlike the DWORD RekeyTime above.
		/// </summary>
		public string SSHMaxDataBeforeRekey { set { this.Write("RekeyBytes", value); } }
		public bool SSHBypassAuthentication { set { this.Write("SshNoAuth", value ? 1 : 0); } }
		public bool SSHDisplayPreAuthenticationBanner { set { this.Write("SshBanner", value ? 1 : 0); } }
		public bool SSHAttemptAuthenticationUsingPageant { set { this.Write("TryAgent", value ? 1 : 0); } }
		public bool SSHAttemptTISOrCryptoCardAuthentication { set { this.Write("AuthTIS", value ? 1 : 0); } }
		public bool SSHAttemptKeyboardInteractiveAuthentication { set { this.Write("AuthKI", value ? 1 : 0); } }
		public bool SSHAllowAgentForwarding { set { this.Write("AgentFwd", value ? 1 : 0); } }
		public bool SSHAllowAttemptedChangesOfUsername { set { this.Write("ChangeUsername", value ? 1 : 0); } }
		public bool SSHAttemptGSSAPIAuthentication { set { this.Write("AuthGSSAPI", value ? 1 : 0); } }
		public bool SSHAllowGSSAPICredentialDelegation { set { this.Write("GSSAPIFwd", value ? 1 : 0); } }
		public string SSHUserSuppliedGSSAPILibraryPath { set { this.Write("GSSCustom", value); } }
		public string SSHPrivateKeyfileForAuthentication { set { this.Write("PublicKeyFile", value); } }
		public bool SSHDontAllocateAPseudoTerminal { set { this.Write("NoPTY", value ? 1 : 0); } }
		public bool SSHEnableX11Forwarding { set { this.Write("X11Forward", value ? 1 : 0); } }
		public string SSHXDisplayLocation { set { this.Write("X11Display", value); } }
		public PuttySSHX11AuthenticationProtocol SSHX11AuthenticationProtocol { set { this.Write("X11AuthType", (int)value); } }
		public string SSHX11AuthorityFileForLocalDisplay { set { this.Write("X11AuthFile", value); } }
		public bool SSHLocalPortsAcceptConnectionsFromOtherHosts { set { this.Write("LocalPortAcceptAll", value ? 1 : 0); } }
		public bool SSHRemotePortsAcceptConnectionsFromOtherHosts { set { this.Write("RemotePortAcceptAll", value ? 1 : 0); } }
		public PuttySSHBugState SSHBugChokesOnSSH1IgnoreMessages { set { this.Write("BugIgnore1", (int)value); } }
		public PuttySSHBugState SSHBugRefusesAllSSH1PasswordCamouflage { set { this.Write("BugPlainPW1", (int)value); } }
		public PuttySSHBugState SSHBugChokesOnSSH1RSAAuthentication { set { this.Write("BugRSA1", (int)value); } }
		public PuttySSHBugState SSHBugChokesOnSSH2IgnoreMessages { set { this.Write("BugIgnore2", (int)value); } }
		public PuttySSHBugState SSHBugMiscomputesSSH2HMACKeys { set { this.Write("BugHMAC2", (int)value); } }
		public PuttySSHBugState SSHBugMiscomputesSSH2EncryptionKeys { set { this.Write("BugDeriveKey2", (int)value); } }
		public PuttySSHBugState SSHBugRequiresPaddingOnSSH2RSASignatures { set { this.Write("BugRSAPad2", (int)value); } }
		public PuttySSHBugState SSHBugMisusesTheSessionIDInSSH2PKAuth { set { this.Write("BugPKSessID2", (int)value); } }
		public PuttySSHBugState SSHBugHandlesSSH2KeyReExchangeBadly { set { this.Write("BugRekey2", (int)value); } }
		public PuttySSHBugState SSHBugIgnoresSSH2MaximumPacketSize { set { this.Write("BugMaxPkt2", (int)value); } }
		public string SerialLine { set { this.Write("SerialLine", value); } }
		public int SerialSpeed { set { this.Write("SerialSpeed", value); } }
		public int SerialDataBits { set { this.Write("SerialDataBits", value); } }
		public int SerialStopBits { set { this.Write("SerialStopHalfbits", value); } }
		public PuttySerialParity SerialParity { set { this.Write("SerialParity", (int)value); } }
		public PuttySerialFlowControl SerialFlowControl { set { this.Write("SerialFlowControl", (int)value); } }

		#endregion

		#region Cipher, key exchange and GSSAPI lists

		/// <summary>
		/// Stored text for each cipher; WarnBelowHere maps to "WARN", the entry whose display name
		/// is "-- warn below here --".
		/// </summary>
		private static readonly Dictionary<PuttySSHCipher, string> CipherNames = new Dictionary<PuttySSHCipher, string>
		{
			{ PuttySSHCipher.AES, "aes" }, { PuttySSHCipher.Blowfish, "blowfish" }, { PuttySSHCipher.TripleDES, "3des" },
			{ PuttySSHCipher.WarnBelowHere, "WARN" }, { PuttySSHCipher.Arcfour, "arcfour" }, { PuttySSHCipher.DES, "des" },
			{ PuttySSHCipher.ChaCha20, "chacha20" }
		};

		/// <summary>
		/// Same scheme for key exchange; every enum value has an entry, so the KEX setter's lookup
		/// finds each one.
		/// </summary>
		private static readonly Dictionary<PuttySSHKeyExchangeAlgorithm, string> KexNames = new Dictionary<PuttySSHKeyExchangeAlgorithm, string>
		{
			{ PuttySSHKeyExchangeAlgorithm.ECDH, "ecdh" }, { PuttySSHKeyExchangeAlgorithm.DiffieHellmanGroupExchange, "dh-gex-sha1" },
			{ PuttySSHKeyExchangeAlgorithm.DiffieHellmanGroup14, "dh-group14-sha1" }, { PuttySSHKeyExchangeAlgorithm.DiffieHellmanGroup1, "dh-group1-sha1" },
			{ PuttySSHKeyExchangeAlgorithm.RSA, "rsa" }, { PuttySSHKeyExchangeAlgorithm.WarnBelowHere, "WARN" }
		};

		/// <summary>
		/// GSSAPI library names; this list has no marker entry.
		/// </summary>
		private static readonly Dictionary<PuttySSHGSSAPILibrary, string> GssapiLibraryNames = new Dictionary<PuttySSHGSSAPILibrary, string>
		{
			{ PuttySSHGSSAPILibrary.MITKerberos, "gssapi32" }, { PuttySSHGSSAPILibrary.MicrosoftSSPI, "sspi" }, { PuttySSHGSSAPILibrary.UserSupplied, "custom" }
		};

		/// <summary>
		///     Reads a list entry either as PuTTY writes it ("aes", "WARN", ...) or as the enum name.
		///     Anything else is the "warn below here" marker.
		/// </summary>
		private static T FromName<T>(Dictionary<T, string> names, string text, T fallback) where T : struct
		{
			// Null becomes empty, and surrounding spaces are dropped before matching.
			text = (text ?? string.Empty).Trim();
			foreach (KeyValuePair<T, string> name in names)
			{
				// Stored names are tried first, ignoring case, so "AES" and "aes" both give AES.
				if (string.Equals(name.Value, text, StringComparison.OrdinalIgnoreCase))
				{
					return name.Key;
				}
			}
			T value;
			// Next comes the enum name itself, also ignoring case, e.g. "TripleDES"; empty or
			// unknown text gives the fallback.
			return Enum.TryParse(text, true, out value) ? value : fallback;
		}

		/// <summary>
		/// Turns one stored cipher entry back into the enum; unrecognised text gives WarnBelowHere.
		/// </summary>
		public static PuttySSHCipher SSHCipherFromString(string text)
		{
			return FromName(CipherNames, text, PuttySSHCipher.WarnBelowHere);
		}

		public static PuttySSHKeyExchangeAlgorithm SSHKEXFromString(string text)
		{
			return FromName(KexNames, text, PuttySSHKeyExchangeAlgorithm.WarnBelowHere);
		}

		public static PuttySSHGSSAPILibrary SSHGSSAPILibraryFromString(string text)
		{
			// Unknown GSSAPI text falls back to MITKerberos, since this enum has no marker value.
			return FromName(GssapiLibraryNames, text, PuttySSHGSSAPILibrary.MITKerberos);
		}

		/// <summary>
		/// Text shown to the user in lists; this is not the stored name.
		/// </summary>
		public static string SSHCipherGetDisplayName(PuttySSHCipher cipher)
		{
			switch (cipher)
			{
				case PuttySSHCipher.AES:
					return "AES (SSH-2 only)";
				case PuttySSHCipher.Blowfish:
					return "Blowfish";
				case PuttySSHCipher.TripleDES:
					return "3DES";
				case PuttySSHCipher.Arcfour:
					return "Arcfour (SSH-2 only)";
				case PuttySSHCipher.DES:
					return "DES";
				case PuttySSHCipher.ChaCha20:
					return "ChaCha20 (SSH-2 only)";
				default:
					// Also reached for WarnBelowHere and for any value outside the named ciphers.
					return "-- warn below here --";
			}
		}

		public static string SSHKEXGetDisplayName(PuttySSHKeyExchangeAlgorithm algorithm)
		{
			switch (algorithm)
			{
				case PuttySSHKeyExchangeAlgorithm.ECDH:
					return "ECDH key exchange";
				case PuttySSHKeyExchangeAlgorithm.DiffieHellmanGroupExchange:
					return "Diffie-Hellman group exchange";
				case PuttySSHKeyExchangeAlgorithm.DiffieHellmanGroup14:
					return "Diffie-Hellman group 14";
				case PuttySSHKeyExchangeAlgorithm.DiffieHellmanGroup1:
					return "Diffie-Hellman group 1";
				case PuttySSHKeyExchangeAlgorithm.RSA:
					return "RSA-based key exchange";
				default:
					// Covers WarnBelowHere as well as any undeclared value.
					return "-- warn below here --";
			}
		}

		public static string SSHGSSAPILibraryGetDisplayName(PuttySSHGSSAPILibrary library)
		{
			switch (library)
			{
				case PuttySSHGSSAPILibrary.MicrosoftSSPI:
					return "Microsoft SSPI SECUR32.DLL";
				case PuttySSHGSSAPILibrary.UserSupplied:
					return "User-supplied GSSAPI library";
				default:
					// MITKerberos and any undeclared value share this text.
					return "MIT Kerberos GSSAPI32.DLL";
			}
		}

		#endregion

		#region Types

		/// <summary>
		/// No explicit numbers are needed, because the Protocol setter stores only the lowercased
		/// names.
		/// </summary>
		public enum PuttyProtocol { Raw, Telnet, Rlogin, SSH, Serial }

		public enum PuttyIPProtocol { Auto = 0, IPv4 = 1, IPv6 = 2 }

		public enum PuttyProxyType { None = 0, SOCKS4 = 1, SOCKS5 = 2, HTTP = 3, Telnet = 4, Local = 5 }

		public enum PuttyProxyDNSLookupState { No = 0, Auto = 1, Yes = 2 }

		public enum PuttyLineDisciplineOption { ForceOn = 0, ForceOff = 1, Auto = 2 }

		public enum PuttyBellAction { None = 0, DefaultSystemAlertSound = 1, VisualBell = 2, CustomSoundFile = 3, PCSpeaker = 4 }

		public enum PuttyTaskbarCaptionIndicationOnBell { Disabled = 0, Flashing = 1, Steady = 2 }

		public enum PuttyRemoteTitleQueryResponse { None = 0, EmptyString = 1, WindowTitle = 2 }

		public enum PuttyKeySequenceBackspace { ControlH = 0, ControlQuestionMark = 1 }

		public enum PuttyKeySequenceHomeAndEnd { Standard = 0, Rxvt = 1 }

		public enum PuttyKeySequenceFunctionKeysAndKeypad { EscNTilde = 0, Linux = 1, XtermR6 = 2, VT400 = 3, VT100Plus = 4, SCO = 5, Xterm216 = 6 }

		public enum PuttyCursorKeyState { Normal = 0, Application = 1 }

		public enum PuttyNumericKeypadState { Normal = 0, Application = 1, NetHack = 2 }

		public enum PuttyCursorType { Block = 0, Underline = 1, VerticalLine = 2 }

		public enum PuttyWindowResizeAction { ChangeRowsAndColumns = 0, Forbid = 1, ChangeFontSize = 2, ChangeFontSizeWhenMaximised = 3 }

		public enum PuttyFontQuality { Default = 0, Antialiased = 1, NonAntialiased = 2, ClearType = 3 }

		public enum PuttyLineDrawingCharactersMode { XWindows = 0, AnsiAndOem = 1, OemOnly = 2, PoorMan = 3, Unicode = 4 }

		public enum PuttyMouseButtonActionType { Windows = 0, Compromise = 1, Xterm = 2 }

		public enum PuttyMouseSelectionMode { LineMode = 0, CharacterMode = 1 }

		public enum PuttyLoggingType { None = 0, PrintableOutput = 1, AllSessionOutput = 2, SSHPackets = 3, SSHPacketsAndRawData = 4 }

		public enum PuttyLogFileAlreadyExistsAction { AskUser = -1, Append = 0, Overwrite = 1 }

		public enum PuttyTelnetOldEnvironAmbiguity { BSD = 0, RFC1408 = 1 }

		public enum PuttyTelnetNegotiationMode { Active = 0, Passive = 1 }

		/// <summary>Indexes into the PuTTY numbers in SSHProtocolVersion.</summary>
		public enum PuttySSHProtocolVersion { SSH2 = 0, SSH1 = 1, SSH2Only = 2, SSH1Only = 3 }

		public enum PuttySSHX11AuthenticationProtocol { None = 0, MITMagicCookie1 = 1, XDMAuthorization1 = 2 }

		/// <summary>PuTTY stores 0 for auto, 1 for off and 2 for on.</summary>
		public enum PuttySSHBugState { Auto = 0, Off = 1, On = 2 }

		public enum PuttySerialParity { None = 0, Odd = 1, Even = 2, Mark = 3, Space = 4 }

		public enum PuttySerialFlowControl { None = 0, XonXoff = 1, RtsCts = 2, DsrDtr = 3 }

		/// <summary>
		/// Unnumbered, because these values are only mapped to names through CipherNames and are
		/// never stored as numbers.
		/// </summary>
		public enum PuttySSHCipher { AES, Blowfish, TripleDES, WarnBelowHere, Arcfour, DES, ChaCha20 }

		public enum PuttySSHKeyExchangeAlgorithm { ECDH, DiffieHellmanGroupExchange, DiffieHellmanGroup14, DiffieHellmanGroup1, RSA, WarnBelowHere }

		public enum PuttySSHGSSAPILibrary { MITKerberos, MicrosoftSSPI, UserSupplied }

		/// <summary>
		/// FromString matches these names ignoring case; ToString writes them exactly as declared.
		/// </summary>
		public enum PuttySSHTerminalMode
		{
			INTR, QUIT, ERASE, KILL, EOF, EOL, EOL2, START, STOP, SUSP, DSUSP, REPRINT, WERASE, LNEXT, FLUSH, SWTCH, STATUS,
			DISCARD, IGNPAR, PARMRK, INPCK, ISTRIP, INLCR, IGNCR, ICRNL, IUCLC, IXON, IXANY, IXOFF, IMAXBEL, IUTF8, ISIG,
			ICANON, XCASE, ECHO, ECHOE, ECHOK, ECHONL, NOFLSH, TOSTOP, IEXTEN, ECHOCTL, ECHOKE, PENDIN, OPOST, OLCUC, ONLCR,
			OCRNL, ONOCR, ONLRET, CS7, CS8, PARENB, PARODD
		}

		/// <summary>
		///     One terminal mode to send, written "MODE=value" as PuTTY keeps it ("A" for auto,
		///     "N" for nothing, or a value).
		/// </summary>
		public class PuttySSHTerminalModeValue
		{
			public PuttySSHTerminalMode TerminalMode { get; set; }

			public string Value { get; set; }

			public static PuttySSHTerminalModeValue FromString(string text)
			{
				// Splits at the first '=' only, so "INTR=^C" gives INTR and "^C". The mode name is
				// trimmed; the value is not.
				string[] parts = text.Split(new char[] { '=' }, 2);
				// Enum.Parse throws on an undeclared mode name. Text without '=' gets "A", so
				// "ECHO" becomes ECHO=A.
				return new PuttySSHTerminalModeValue
				{
					TerminalMode = (PuttySSHTerminalMode)Enum.Parse(typeof(PuttySSHTerminalMode), parts[0].Trim(), true),
					Value = parts.Length > 1 ? parts[1] : "A"
				};
			}

			public override string ToString()
			{
				// Reverses FromString for text that had a value, so CS8 with "1" gives "CS8=1".
				return this.TerminalMode + "=" + this.Value;
			}
		}

		public enum PuttySSHPortForwardingLocation { Local, Remote, Dynamic }

		/// <summary>
		///     One forwarded port in PuTTY's form: an optional 4 or 6 (IP version), L, R or D, the
		///     source port, and for L and R "=" and the destination host:port, e.g. "L8080=web:80",
		///     "4R2222=localhost:22", "D1080".
		/// </summary>
		public class PuttySSHPortForwardingItem
		{
			public PuttySSHPortForwardingLocation Location { get; set; }

			public PuttyIPProtocol IPProtocol { get; set; }

			/// <summary>
			/// Kept as text, so the port is not checked to be numeric.
			/// </summary>
			public string SourcePort { get; set; }

			/// <summary>
			/// Holds host:port for Local and Remote; it is empty for Dynamic and when parsing found
			/// none.
			/// </summary>
			public string Destination { get; set; }

			/// <summary>Returns null for text that is not a forwarding, such as an empty entry.</summary>
			public static PuttySSHPortForwardingItem FromString(string text)
			{
				// Null is treated as empty, which returns null below.
				text = (text ?? string.Empty).Trim();
				// Defaults are the Auto IP version and an empty destination, kept when the text
				// gives neither.
				PuttySSHPortForwardingItem item = new PuttySSHPortForwardingItem { IPProtocol = PuttyIPProtocol.Auto, Destination = string.Empty };
				// A leading 4 or 6 sets the IP version and is removed before the direction letter
				// is read.
				if (text.StartsWith("4") || text.StartsWith("6"))
				{
					item.IPProtocol = text[0] == '4' ? PuttyIPProtocol.IPv4 : PuttyIPProtocol.IPv6;
					text = text.Substring(1);
				}
				// A direction letter plus at least one more character is needed, so "L" or "4"
				// alone give null.
				if (text.Length < 2)
				{
					return null;
				}
				// The direction letter is matched case-insensitively; any other letter gives null.
				switch (char.ToUpperInvariant(text[0]))
				{
					case 'L':
						item.Location = PuttySSHPortForwardingLocation.Local;
						break;
					case 'R':
						item.Location = PuttySSHPortForwardingLocation.Remote;
						break;
					case 'D':
						item.Location = PuttySSHPortForwardingLocation.Dynamic;
						break;
					default:
						return null;
				}
				// Everything after the letter splits at the first '=', so "8080=web:80" gives
				// source "8080" and destination "web:80".
				string[] parts = text.Substring(1).Split(new char[] { '=' }, 2);
				item.SourcePort = parts[0];
				// A dynamic forwarding never keeps a destination, so "D1080=x" gives only source
				// "1080".
				if (parts.Length > 1 && item.Location != PuttySSHPortForwardingLocation.Dynamic)
				{
					item.Destination = parts[1];
				}
				return item;
			}

			public override string ToString()
			{
				// Auto writes no prefix, so "L8080=web:80" parsed and written again is unchanged.
				string prefix = this.IPProtocol == PuttyIPProtocol.IPv4 ? "4" : this.IPProtocol == PuttyIPProtocol.IPv6 ? "6" : string.Empty;
				switch (this.Location)
				{
					case PuttySSHPortForwardingLocation.Remote:
						return prefix + "R" + this.SourcePort + "=" + this.Destination;
					case PuttySSHPortForwardingLocation.Dynamic:
						return prefix + "D" + this.SourcePort;
					default:
						// Local is the default case and always writes "=", so a local item without
						// a destination becomes "L8080=".
						return prefix + "L" + this.SourcePort + "=" + this.Destination;
				}
			}
		}

		#endregion
	}
}
