/*
 * Describes one imported remote desktop connection as a flat set of public fields that
 * XmlSerializer reads and writes, so field names and enum member names make up the stored file
 * format. Fields marked XmlIgnore hold runtime state or computed values and are never saved.
 * Passwords are kept in their stored form in SavedPassword and TSGatewaySavedPassword.
 * SecurePassword and SecureTSGatewayPassword translate through the same level-dependent scheme as
 * RTSCategory, using the document that RtsDocumentImporter.Document holds at call time, and
 * translation errors are logged and become empty strings.
 */
using System;
using System.Xml.Serialization;
using App.Connections.Model;
using App.Ui.Painting;
using gallelia.DradaVik.Plugins.Import.RTSFile;
using CytaTro.Utils;
using gallelia.DradaVik.LegacyCode;
using static RoyalDocumentLibrary.RoyalLogEntry;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	    public class RTSConnection : ICloneable, IConfigData
	    {

	        /// <summary>
	        /// What connection setting to use with terminal services
	        /// </summary>
	        public enum ColorDepthEnum
	        {
	            /// <summary>
	            /// Each member's value is the bits-per-pixel count it names, so casting 24 to this
	            /// enum yields BPP24_TrueColor.
	            /// </summary>
	            BPP8_256Colors = 8,
	            BPP15_HighColor = 15,
	            BPP16_HighColor = 16,
	            BPP24_TrueColor = 24,
	            BPP32_TrueColor = 32
	        }

	        /// <summary>
	        /// Play Audio on?
	        /// </summary>
	        public enum AudioRedirection
	        {
	            /// <summary>
	            /// XmlSerializer stores enum values by member name, so renaming a member makes
	            /// files that hold the old name fail to load.
	            /// </summary>
	            PlayOnClient,
	            PlayOnRemote,
	            PlayNoSound
	        }

            public bool AllowBackgroundInput; // Whether to allow background input
            public bool AllowThemes; // Redirect themes
            public bool AllowWallpaper; // Render wallpaper
            public bool AudioCaptureRedirection; // Internal value
            public AudioRedirection AudioSetting; // Audio setting
            public int AuthenticationLevel; // Internal value
            public bool AutoExpand;
            public bool AutoReconnect; // Automatically reconnect if connection lost
            public int AutoSessionInfo; // Session info shown on remote ("Always shown", etc)
            public bool BitmapCaching; // whether to cache bitmaps on disk or in memory
            public bool Clipboard; // Redirect clipboard
            /// <summary>
            /// Excluded from serialization; it only describes the current session.
            /// </summary>
            [XmlIgnore]
	        public bool ConnectedWithOptions; // whether the connection was made with options from RDPSettings dialog or just connecting without the dialog
            public ColorDepthEnum ColorDepth; // Color depth in Bits per pixel, internally ColorDepthEnum
            /// <summary>
            /// Defaults to true, while the other bool options start false.
            /// </summary>
            public bool Compression = true; // Compress Data on RDP Connection
            public string ConnectionID = string.Empty;
            public string ConnectionName = string.Empty;
	        public string CustomField1 = string.Empty;
	        public string CustomField2 = string.Empty;
	        public string CustomField3 = string.Empty;
	        public string CustomField4 = string.Empty;
	        public string CustomField5 = string.Empty;
            /// <summary>
            /// Not saved; connection status exists only at runtime.
            /// </summary>
            [XmlIgnore]
	        public bool CurrentlyConnected; // Whether that connection is connected
            public string Description = string.Empty;
            public bool ConnectToConsole; // Redirect Console
            public bool DesktopComposition; // Desktop composition / Aero
            public int DesktopHeight = 0; // Desktop Size
            public int DesktopWidth = 0; // Desktop Size
            public string Domain = string.Empty; // Domain Name
            public bool EnableTSGateway; // Use a Remote Desktop Gateway
            public bool EnableWindowsKeys; // Redirect Windows Key Combinations
            public bool ExternalWindow; // Whether tab should open in external window instead of app
            public bool FolderCredentials; // Whether credentials are stored domainwide
            public bool FontSmoothing; // Font Smoothing
            public bool FullScreen; // Fullscreem
            public bool HideProperties; // Whether properties in remote connection are visible
            public bool HideTSCNavigation; // Whether Remote Desktop Connection navigation bar is shown
            public string Host = string.Empty; // Hostname or IP address
	        public int HyperVMode;
	        /// <summary>
	        /// Defaults to 2179, while RdpPort starts at 0.
	        /// </summary>
	        public int HyperVPort = 2179;
            public bool MinimizaMainWindow; // Whether to minimize the main DradaVik windows when tab is showing
            public bool NetworkLevelAuthentication; // Use Network Level Authentication
            public string KeyboardLayoutStr = string.Empty; // Keyboard Layout (List with entries lke <name>:<id>)
            /// <summary>
            /// Left and Top both default to -1 rather than 0.
            /// </summary>
            public int Left = -1; // Position from left
            public bool PostDisconnectTaskConditionLast; // if true, postdisconnect task should only execute on last connection
            public bool PostDisconnectTaskWait; // if true wait for postdisconnect task to complete
            public bool PreConnectTaskConditionFirst; // if true, preconnect task should only execute on first connection
            public bool PreConnectTaskWait; // if true wait for preconnect task to complete
            public bool PreConnectAbort; // if true abort connection if preconnect task fails
            public string PCB = string.Empty; // Tokenized Credentials
            public string Notes = string.Empty; // Notes
	        public int PropertySplitterPosition = 0; // Internal value
            public int RdpPort; // Remote Desktop Port
            public bool RedirectDirectX; // Use Client GPUs
            public bool RedirectDisks; // Redirect Disks
            public string RedirectDisksList = string.Empty; // Directives which disks to redirect
            public bool RedirectPorts; // Redirect Serial- and Parallel Ports
            public bool RedirectPrinters; // Whether to redirect printers
            public bool RedirectSmartCard; // Redirect Smart Cards
            /// <summary>
            /// Written by the SecurePassword setter; reading this field directly gives the stored
            /// form, not the password.
            /// </summary>
            public string SavedPassword = string.Empty; // Password, (encrypted)
            public bool SavePassword; // Whether to save password in document
            public string PhysicalAddress = string.Empty; // MAC Address for Wake On Lan
            public string PostDisconnectTaskID = string.Empty; // Post disconnectTask that should be run (associate to postDisconnectTask)
            public string PreConnectTaskID = string.Empty; // PreConnect task that should be run (associate with preConnectTask)
            public string Program = string.Empty; // Program to start on RDP connect
            public string ProgramWorkDir = string.Empty; // Working diretory for starting program
            public string Screen = string.Empty; // Screen number for multi screen setups
	        /// <summary>
	        /// Starts true, like Compression.
	        /// </summary>
	        public bool ScreenRemembered = true;
            public bool SmartReconnect; // Whether smart reconnect is active
            public bool SmartSize; // Smart size - resizes remote screen resolution
            public int Top = -1; // Distance from top
            public int TSGatewayLogonMethod; // Logon method for Remote Desktop Gateway
            public string TSGatewayDomain = string.Empty; // Gateway Logon Domain
            /// <summary>
            /// Uses the same scheme and document key as SavedPassword and is set through
            /// SecureTSGatewayPassword.
            /// </summary>
            public string TSGatewaySavedPassword = string.Empty; // Gateway Logon Password (enrcypted)
            public string TSGatewayServer = string.Empty; // Gateway Server
            public string TSGatewayUser = string.Empty; // Gateway Logon User
            public int TSGatewayUsageMethod; // Usage method for Remote Desktop Gateway
            public bool TSGatewayUseConnectionCredentials; // Whether the Gateway Password is used for connections as well
            public string User = string.Empty; // Connect with
			/// <summary>
			/// Security Password from SavedPassword
			/// </summary>
			[XmlIgnore]
			public string SecurePassword
			{
				// Decrypts on every read; a decryption error is logged with ConnectionID and reads
				// as an empty string, which looks the same as having no password.
				get
				{
					string Password;
					try
					{
						Password = DecryptPassword(SavedPassword);
					}
					catch (Exception exc)
					{
						PluginManager.Instance.LogPluginEvent(RtsImportPlugin.PluginGuid, null, Severities.Error, "Import", "Cannot decrypt password.", ConnectionID, exc);
						Password = string.Empty;
					}
					return Password;
				}
				set
				{
					// Assigning an empty string stores an empty SavedPassword. If encryption
					// throws, the stored value is cleared, so the previous password is lost.
					try
					{
						SavedPassword = EncryptPassword(value);
					}
					catch (Exception exc)
					{
						PluginManager.Instance.LogPluginEvent(RtsImportPlugin.PluginGuid, null, Severities.Error, "Import", "Cannot encrypt password.", ConnectionID, exc);
						SavedPassword = string.Empty;
					}
				}
			}

			/// <summary>
			/// Security Gateway Password from TSGatewaySavedPassword
			/// </summary>
			[XmlIgnore()]
			public string SecureTSGatewayPassword
			{
				get
				{
					string Password;
					try
					{
						Password = DecryptPassword(TSGatewaySavedPassword);
					}
					catch (Exception exc)
					{
						PluginManager.Instance.LogPluginEvent(RtsImportPlugin.PluginGuid, null, Severities.Error, "Import", "Cannot decrypt gateway password.", ConnectionID, exc);
						Password = string.Empty;
					}
					return Password;
				}
				set
				{
					try
					{
						TSGatewaySavedPassword = EncryptPassword(value);
					}
					catch (Exception exc)
					{
						PluginManager.Instance.LogPluginEvent(RtsImportPlugin.PluginGuid, null, Severities.Error, "Import", "Cannot encrypt gateway password.", ConnectionID, exc);
						TSGatewaySavedPassword = string.Empty;
					}
				}
			}

			/// <summary>
			/// All defaults come from the field initializers, which run before this body.
			/// </summary>
			public RTSConnection()
			{
				Reset();
			}

            /// <summary>
            /// Shallow copy, but every field is a value type, an enum or an immutable string, so
            /// the copy shares no mutable state with the original.
            /// </summary>
            public Object Clone()
            {
                return MemberwiseClone();
            }

            public string GetRemoteCredentials()
            {
                string result;

                if (Domain.Trim().Length > 0)
                    result = "{0}\\{1}".FormatWith(Domain, User);
                else
                    result = User;

                return result;
            }

            /// <summary>
            /// Same rule for the gateway: TSGatewayDomain "GW" with TSGatewayUser "svc" gives
            /// "GW\svc", and a blank TSGatewayDomain gives "svc".
            /// </summary>
            public string GetRemoteTSCredentials()
            {
                string result;

                if (TSGatewayDomain.Trim().Length > 0)
                    result = "{0}\\{1}".FormatWith(TSGatewayDomain, TSGatewayUser);
                else
                    result = TSGatewayUser;

                return result;
            }

            public void Reset()
            {
            }

			/// <summary>
			/// Checks only that a stored form exists and never decrypts it, so a value that would
			/// fail to decrypt still counts.
			/// </summary>
			public bool HasPassword()
			{
				return SavedPassword.Length > 0;
			}

			public string DecryptPassword(string passwordString)
			{
				return DecryptPassword(passwordString, RtsDocumentImporter.Document);
			}

            /// <summary>
            /// An empty input or no document gives an empty string.
            /// </summary>
            public string DecryptPassword(string passwordString, RTSDocument document)
            {
	            string DecryptedPassword = string.Empty;
                if (passwordString == string.Empty) return DecryptedPassword;
                if (document == null) return DecryptedPassword;

	            // Below version 2, every non-Advanced level is decrypted with the fixed key; from
	            // version 2 on, Plain returns the input as is and any unknown level gives an empty
	            // string.
	            if (document.DocVersion < 2)
	            {
					if (document.Level == RTSDocument.SecurityLevel.Advanced)
						DecryptedPassword = passwordString.Decrypt(document.Key);
					else
						DecryptedPassword = passwordString.Decrypt("ENCRYPTION_KEY_PLACEHOLDER");
	            }
	            else
	            {
					if (document.Level == RTSDocument.SecurityLevel.Advanced)
						DecryptedPassword = passwordString.Decrypt(document.Key);
                    else if (document.Level == RTSDocument.SecurityLevel.Standard)
                        DecryptedPassword = passwordString.Decrypt("ENCRYPTION_KEY_PLACEHOLDER");
                    else if (document.Level == RTSDocument.SecurityLevel.Plain)
                        DecryptedPassword = passwordString;
	            }
				
				return DecryptedPassword;

            }

			public string EncryptPassword(string passwordString)
			{
				return EncryptPassword(passwordString, RtsDocumentImporter.Document);
			}

			/// <summary>
			/// Has no DocVersion branch: the level alone picks the key, matching the version-2
			/// branch of DecryptPassword.
			/// </summary>
			public string EncryptPassword(string passwordString, RTSDocument document)
			{
                string EncryptedPassword = string.Empty;
                
	            if (passwordString == string.Empty) return EncryptedPassword;
                if (document == null) return EncryptedPassword;
                    

                if (document.Level == RTSDocument.SecurityLevel.Advanced)
                    EncryptedPassword = passwordString.Encrypt(document.Key);
                else if (document.Level == RTSDocument.SecurityLevel.Standard)
                    EncryptedPassword = passwordString.Encrypt("ENCRYPTION_KEY_PLACEHOLDER");
                else if (document.Level == RTSDocument.SecurityLevel.Plain)
                    EncryptedPassword = passwordString;
                

                return EncryptedPassword;
			}
	    }
}
