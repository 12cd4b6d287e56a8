using System;
using System.Collections.Generic;
using System.Text;

namespace DradaVik.Importers.RDP
{
    using RoyalDocumentLibrary;
    using System.IO;

    /// <summary>
    /// Class RDPImportSpecification.
    /// </summary>
    public class RDPImportSpecification
    {
        /// <summary>
        /// Gets or sets the files.
        /// </summary>
        /// <value>The files.</value>
        public List<string> Files { get; set; }
    }

    /// <summary>
    /// Class RDPImportManager.
    /// </summary>
    public static class RDPImportManager
    {
        /// <summary>
        /// Imports the specified parent folder.
        /// </summary>
        /// <param name="parentFolder">The parent folder.</param>
        /// <param name="importSpec">The import spec.</param>
        /// <returns>List&lt;RoyalConnection&gt;.</returns>
        public static List<RoyalConnection> Import(RoyalFolder parentFolder, RDPImportSpecification importSpec)
        {
            // One new connection is created per listed file; a failing file is logged and left out
            // of the result.
            return CreateRoyalObjects(parentFolder, importSpec);
        }

        /// <summary>
        /// Applies the RDP file properties to connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="filename">The filename.</param>
        public static void ApplyRdpFilePropertiesToConnection(RoyalRDSConnection connection, string filename)
        {
            // Applies settings to an existing connection; unlike the bulk import, parse or mapping
            // errors reach the caller.
            var rdpFile = ParseRDPFile(filename);
            ApplyProperties(rdpFile, connection);
        }

        #region Private Methods

        /// <summary>
        /// Creates the royal objects.
        /// </summary>
        /// <param name="parentFolder">The parent folder.</param>
        /// <param name="importSpec">The import spec.</param>
        /// <returns>List&lt;RoyalConnection&gt;.</returns>
        private static List<RoyalConnection> CreateRoyalObjects(RoyalFolder parentFolder, RDPImportSpecification importSpec)
        {
            // All files are parsed before any connection is created, so an unreadable file throws
            // before anything is added.
            var parsedRdpFiles = ParseRDPFiles(importSpec);

            var retVal = new List<RoyalConnection>();
            foreach (var file in parsedRdpFiles)
            {
                // The connection is added to the folder before properties are applied, so a
                // mapping failure leaves a connection that is added but not returned.
                var newConnection = AddNewRdpConnection(parentFolder);
                try
                {
                    // A null newConnection from a failed Add makes ApplyProperties throw, and that
                    // is logged here like any other mapping failure.
                    retVal.Add(ApplyProperties(file, newConnection));
                }
                catch (Exception exc)
                {
                    var msg = string.Format("Unable to perform import command for {0}", file.FileName);
                    RoyalLogStoreCompound.Instance.Add(msg, RoyalLogEntry.Severities.Error, "RDPImportManager", exc.ToString());
                }
            }

            return retVal;
        }

        /// <summary>
        /// Adds the new RDP connection.
        /// </summary>
        /// <param name="parentFolder">The parent folder.</param>
        /// <returns>RoyalRDSConnection.</returns>
        private static RoyalRDSConnection AddNewRdpConnection(RoyalFolder parentFolder)
        {
            RoyalRDSConnection newConnection = null;
            // New connections start as copies of the store's default RDS connection, so settings
            // the file does not set keep those defaults.
            newConnection = parentFolder.Store.DefaultRoyalRDSConnection.DuplicateObject(true) as RoyalRDSConnection;

            if (newConnection != null)
            {
                try
                {
                    var nextPossiblePosition = parentFolder.GetNextPositionNrForAppend();
                    newConnection.PositionNr = nextPossiblePosition;
                    parentFolder.Add(newConnection, Guid.Empty, true, true);
                }
                catch (Exception)
                {
                    // A copy that could not be added to the folder is dropped and null is
                    // returned.
                    return null;
                }
            }

            return newConnection;
        }

        /// <summary>
        /// Applies the properties.
        /// </summary>
        /// <param name="rdpFile">The RDP file.</param>
        /// <param name="connection">The connection.</param>
        /// <returns>RoyalConnection.</returns>
        private static RoyalConnection ApplyProperties(RDPConnectionInfoType rdpFile, RoyalRDSConnection connection)
        {
            var name = connection.Name;

            // full address is split into host and port; with no port, or one that does not parse,
            // the connection's current port is kept.
            var host = rdpFile.fulladdress.GetHost();
            var port = rdpFile.fulladdress.GetPort(connection.RDPPort);

            var fileName = Path.GetFileNameWithoutExtension(rdpFile.FileName);
            // The name comes first from the label, then from the file name without extension, and
            // last from the host.
            if (!string.IsNullOrWhiteSpace(rdpFile.cordlabel))
            {
                name = rdpFile.cordlabel;
            }
            else if (!string.IsNullOrWhiteSpace(fileName))
            {
                name = fileName;
            }
            else
            {
                name = host;
            }

            connection.Name = name;
            connection.URI = host;
            connection.RDPPort = port;

            try
            {
                string domain = string.IsNullOrEmpty(rdpFile.domain) ? string.Empty : rdpFile.domain + "\\";
                connection.CredentialUsername = domain + rdpFile.username;
            }
            catch (Exception)
            {
            }

            connection.CredentialMode = CredentialModes.ManualEntry;

            // The color depth of the remote session (15 - 15 bit, 16 - 16 bit, 24 - 24 bit, or 32 - 32 bit, 32 is default)
            connection.ColorDepth = rdpFile.sessionbpp;

            // 2 for Fullscreen and the value 1 for non-fullscreen.
            if (rdpFile.screenmodeid == 2)
            {
                // Fullscreen (mode 2) stores a size of 0 by 0; any other mode uses the file's
                // width and height, which are 0 when missing.
                connection.DesktopHeight = connection.DesktopWidth = 0;
            }
            else
            {
                // The Height of the Remote Desktop or RemoteApp window, in pixels. 15 or greater.
                connection.DesktopHeight = rdpFile.desktopheight;

                // The Width of the Remote Desktop or RemoteApp Window in pixels. 200 or greater.
                connection.DesktopWidth = rdpFile.desktopwidth;
            }

            // Specifies if window content scales automatically (1) or not (0).
            connection.SmartSizing = rdpFile.smartsizing == 1;

            // Play Audio on the client (0), on the remote server (1) or do not play audio (2)
            connection.AudioRedirectionMode = rdpFile.audiomode;

            // Specifies whether to enable audio capture redirection enablement support (1) or not (0).
            connection.AudioCaptureRedirectionMode = rdpFile.audiocapturemode == 1 ? true : false;

            // Specifies whether the Windows Key is applied on the remote computer (1) or not.
            connection.EnableWindowsKey = rdpFile.keyboardhook == 1 ? true : false;

            // Specifies whether to redirect the printer device (1) or not (0).
            connection.RedirectPrinters = rdpFile.redirectprinters == 1;

            // Specifies whether to redirect the clipboard (1) or not (0).
            connection.RedirectClipboard = rdpFile.redirectclipboard == 1;

            // Specifies whether to redirect the smart card device (1) or not (0).
            connection.RedirectSmartCards = rdpFile.redirectsmartcards == 1;

            // Specifies whether to redirect the COM ports (1) or not (0).
            connection.RedirectPorts = rdpFile.redirectcomports == 1;

            // Specifies whether to redirect the drive devices (1) or not (0).
            if (rdpFile.drivestoredirect == "*" || rdpFile.redirectdrives == 1)
            {
                connection.RedirectDrives = true;
                // With "*" the drive list comes out empty, since there is no colon to pick a
                // letter from.
                connection.Drives = ParseDriveLetters(rdpFile.drivestoredirect);
            }

            // Specifies an application or executable to run automatically on connection.
            connection.StartProgram = rdpFile.alternateshell;

            // Specifies the working directory for the program to start.
            connection.WorkDir = rdpFile.shellworkingdirectory;

            // Specifies whether to allow the remote desktop settings for anti-aliasing (0) or not (1).
            connection.AllowFontSmoothing = rdpFile.disablefontsmoothing == 0 ? true : false;

            // Specifies whether to allow the remote desktop settings for desktop composition (1) or not (0).
            connection.AllowDesktopComposition = rdpFile.allowdesktopcomposition == 1 ? true : false;

            // Specifies whether to allow the remote desktop settings for wallpaper to be displayed (0) or not (1).
            connection.AllowWallpaper = rdpFile.disablewallpaper == 0 ? true : false;

            // Specifies whether to allow the remote desktop settings for dragging materials across screen (0) or not (1).
            connection.AllowFullWindowDrag = rdpFile.disablefullwindowdrag == 0 ? true : false;

            // Specifies whether to allow the remote desktop settings for menu animation (0) or not (1).
            connection.AllowMenuAnimations = rdpFile.disablemenuanims == 0 ? true : false;

            // Specifies whether to allow the remote desktop settings for detecting and applying user interface themes (0) or not (1).
            connection.AllowThemes = rdpFile.disablethemes == 0 ? true : false;

            // Specifies whether to allow bitmaps that are stored on the client to be cached on the remote computer (1) or not (0).
            connection.BitmapPersistence = rdpFile.bitmapcachepersistenable == 1 ? true : false;

            // Specifies whether to attempt reconnection (1) or not (0) when a connection breaks.
            connection.EnableAutoReconnect = rdpFile.autoreconnectionenabled == 1 ? true : false;

            // Specifies whether to allow the remote desktop default settings (0) or allow the remote desktop settings for shadowing and blinking (1).
            connection.AllowMouseCursorShadow = rdpFile.disablecursorsetting == 0 ? true : false;
            // One file setting controls both cursor shadow and text cursor blinking.
            connection.AllowTextCursorBlinking = rdpFile.disablecursorsetting == 0 ? true : false;

            // Specifies whether to connect to the default remote console (1) or not (0).
            connection.ConnectToAdministerOrConsole = rdpFile.connecttoconsole == 1 ? true : false;

            // Specifies settings for server authentication result when connecting. 0 - no auth, 1 - auth required, 2 - warning if auth failed
            connection.AuthenticationLevel = rdpFile.authenticationlevel;

            // 0 - ignore remote desktop gateway credentials
            // 1 - use remote desktop gateway credentials
            // 2 - auto-decide (i.e. use RDG servers if they are specified in settings.ini file)
            if (rdpFile.gatewayprofileusagemethod == 0)
            {
                // Values other than 0, 1 or 2 leave the default's gateway usage unchanged.
                connection.GatewayUsageMethod = GatewayUsageMethods.NotUsed;
            }

            if (rdpFile.gatewayprofileusagemethod == 1)
            {
                // always use
                connection.GatewayUsageMethod = GatewayUsageMethods.Always;
            }

            if (rdpFile.gatewayprofileusagemethod == 2)
            {
                // Use these settings
                connection.GatewayUsageMethod = GatewayUsageMethods.BypassForLocalAddresses;
            }

            // Specifies the name of the Remote Desktop Gateway server.
            connection.GatewayHostName = rdpFile.gatewayhostname;

            // 1 - Use gateway credentials
            if (rdpFile.gatewaycredentialssource == 1)
            {
                connection.GatewayCredentialMode = GatewayCredentialModes.SmartCard;
            }

            // 0 - If not specified use what server type requires
            if (rdpFile.gatewaycredentialssource == 0)
            {
                // Any other source value keeps the default's gateway credential mode.
                connection.GatewayCredentialMode = GatewayCredentialModes.AskForPassword;
            }

            return connection;
        }

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <param name="containingObject">The containing object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="newValue">The new value.</param>
        private static void SetProperty(object containingObject, string propertyName, object newValue, ref StringBuilder unknownProperties)
        {
            try
            {
                // Properties are matched by name through reflection; an unknown name gives a null
                // PropertyInfo and a type mismatch makes SetValue throw, and both are logged as
                // unknown.
                containingObject.GetType().GetProperty(propertyName).SetValue(containingObject, newValue, null);
            }
            catch (Exception)
            {
                unknownProperties.Append(string.Format("Unknown property '{0}' with value '{1}' found in RDP file. Royal TSX ignored this property." + Environment.NewLine, propertyName, newValue.ToString()));
            }
        }

        /// <summary>
        /// Parses the drive letters.
        /// </summary>
        /// <param name="redirstring">The redirstring.</param>
        /// <returns>System.String.</returns>
        private static string ParseDriveLetters(string redirstring)
        {
            //drivestoredirect:s:C: D: Z:

            string driveLetters = "";
            // Each letter before a colon is taken, so "C: D: Z:" gives "C;D;Z;". A colon in first
            // place would read index -1 and throw.
            char[] source = redirstring.ToCharArray();

            int i = 0;
            for (i = 0; i < source.Length; i++)
            {
                if (source[i] == ':')
                {
                    driveLetters = driveLetters + source[(i - 1)] + ";";
                }
            }

            return driveLetters;
        }
        
        // NOTE: We leave the casing of the INI properties as in the file, alot easier to read when parsing and matching
        /// <summary>
        /// Parses the RDP files.
        /// </summary>
        /// <param name="importSpec">The import spec.</param>
        /// <returns>List&lt;RDPConnectionInfoType&gt;.</returns>
        private static List<RDPConnectionInfoType> ParseRDPFiles(RDPImportSpecification importSpec)
        {
            var connectionInfos = new List<RDPConnectionInfoType>();
            foreach (var path in importSpec.Files)
            {
                connectionInfos.Add(ParseRDPFile(path));
            }
            return connectionInfos;
        }

        /// <summary>
        /// Parses the RDP file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>RDPConnectionInfoType.</returns>
        private static RDPConnectionInfoType ParseRDPFile(string path)
        {
            var unknownProperties = new StringBuilder();

            var connectionInfo = new RDPConnectionInfoType();
            connectionInfo.FileName = path;
            var file = ReadFile(path);

            foreach (var property in file)
            {
                if (property == null || property.Trim() == "")
                {
                    continue;
                }

                // Lines have the form name:type:value; a value containing colons is split apart
                // here and joined again below.
                string[] parts = property.Split(new char[] { ':' });

                // Lines with fewer than two colons are skipped without being logged.
                if (parts.Length < 3)
                {
                    continue;
                }
                
                // Spaces are removed from the name, so "full address" becomes fulladdress to match
                // the property.
                string name = parts[0].Replace(" ", string.Empty);

                object value = null;

                switch (parts[1] ?? "")
                {
                    case "i":
                        int intValue = 0;
                        // Integer keys that fail to parse are logged as malformed, and the
                        // property keeps its default.
                        if (int.TryParse(parts[2] ?? "", out intValue))
                        {
                            value = intValue;
                            
                            SetProperty(connectionInfo, name, value, ref unknownProperties);
                        }
                        else
                        {
                            unknownProperties.Append(string.Format(@"Malformed property '{0}' with value '{1}' found in RDP file. Royal TSX ignored this property." + Environment.NewLine, name, parts[2]));
                        }
                        break;
                    default: // including "s":
                        for (var i = 2; i < parts.Length; i++)
                        {
                            // Any type other than "i" is treated as a string; the pieces are
                            // joined back with ":" so "s:C:\dir" keeps "C:\dir".
                            value += parts[i];
                            if (i != parts.Length - 1)
                            {
                                value += ":";
                            }
                        }
                        
                        // A string sent to an int property makes SetValue throw, so it is logged
                        // as unknown and skipped.
                        SetProperty(connectionInfo, name, value, ref unknownProperties);
                        break;
                }
            }

            if ((unknownProperties.Length > 0))
            {
                // All unknown or malformed entries from one file go into a single warning.
                RoyalLogStoreCompound.Instance.Add(string.Format("Unknown or malformed properties found during RDP file import: {0}", unknownProperties.ToString()), RoyalLogEntry.Severities.Warning, "RDPImportManager", string.Empty);
            }

            return connectionInfo;
        }

        /// <summary>
        /// Reads the file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>List&lt;System.String&gt;.</returns>
        private static List<string> ReadFile(string path)
        {
            string line;
            var returnValue = new List<string>();
            using (var file = new StreamReader(path))
            {
                while ((line = file.ReadLine()) != null)
                {
                    returnValue.Add(line);
                }

                file.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the host.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <returns>System.String.</returns>
        private static string GetHost(this string uri)
        {
            // The number of colons decides the form: none is a bare host, one is host:port, and
            // more is treated as a bracketed IPv6 address.
            int colonCount = uri.Split(new char[] { ':' }).Length - 1;

            if (colonCount == 0)
            {
                return uri;
            }

            if (colonCount == 1)
            {
                return uri.Split(@":".ToCharArray())[0];
            }

            if (uri.Contains("]:"))
            {
                //IPv6: allow [fe80::f29f:c2ff:fe85:5c4b]:1234
                int leftBracket = uri.IndexOf("[");
                int rightBracket = uri.IndexOf("]");
                if (leftBracket > -1 && rightBracket > -1)
                {
                    // For "[fe80::1]:3389" the text between the brackets, "fe80::1", is returned.
                    return uri.Substring(leftBracket + 1, rightBracket - leftBracket - 1);
                }

                return uri;
            }

            // An unbracketed IPv6 address is returned whole, as its own host.
            return uri;
        }

        /// <summary>
        /// Gets the port.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <param name="defaultPort">The default port.</param>
        /// <returns>System.Int32.</returns>
        private static int GetPort(this string uri, int defaultPort = -1)
        {
            //IPv6: allow [fe80::f29f:c2ff:fe85:5c4b]:3389
            int colonCount = uri.Split(new char[] { ':' }).Length - 1;

            if (colonCount == 0)
            {
                return defaultPort;
            }

            if (colonCount == 1)
            {
                int port;
                // "host:3390" gives 3390; a port that is not a number falls back to the default.
                if (int.TryParse(uri.Split(@":".ToCharArray())[1], out port))
                {
                    return port;
                }

                return defaultPort;
            }

            if (uri.Contains("]:"))
            {
                int port;

                // For "[fe80::1]:3389", splitting on "]:" gives 3389; brackets with no port fall
                // through to the default.
                if (int.TryParse(uri.Split(new[] { "]:" }, StringSplitOptions.None)[1], out port))
                {
                    return port;
                }

                return defaultPort;
            }

            return defaultPort;
        }

        #endregion
    }

    /// <summary>
    /// Class RDPConnectionInfoType.
    /// </summary>
    public class RDPConnectionInfoType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RDPConnectionInfoType"/> class.
        /// </summary>
        public RDPConnectionInfoType()
        {
            // String keys start empty, not null, so the host, drive and shell handling never sees
            // null for these; username, domain and cordlabel can still be null.
            alternateshell = string.Empty;
            shellworkingdirectory = string.Empty;
            gatewayhostname = string.Empty;
            winposstr = string.Empty;
            fulladdress = string.Empty;
            devicestoredirect = string.Empty;
            drivestoredirect = string.Empty;
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName { get; set; }

        //---------------------------------------------------------
        // INI Properties
        //---------------------------------------------------------

        /// <summary>
        /// Gets or sets the screenmodeid.
        /// </summary>
        /// <value>The screenmodeid.</value>
        public int screenmodeid { get; set; }
        /// <summary>
        /// Gets or sets the usemultimon.
        /// </summary>
        /// <value>The usemultimon.</value>
        public int usemultimon { get; set; }
        /// <summary>
        /// Gets or sets the width of the desktop.
        /// </summary>
        /// <value>The width of the desktop.</value>
        public int desktopwidth { get; set; }
        /// <summary>
        /// Gets or sets the height of the desktop.
        /// </summary>
        /// <value>The height of the desktop.</value>
        public int desktopheight { get; set; }
        /// <summary>
        /// Gets or sets the sessionbpp.
        /// </summary>
        /// <value>The sessionbpp.</value>
        public int sessionbpp { get; set; }
        /// <summary>
        /// Gets or sets the winposstr.
        /// </summary>
        /// <value>The winposstr.</value>
        public string winposstr { get; set; } // string

        // Rendering and display settings
        /// <summary>
        /// Gets or sets the compression.
        /// </summary>
        /// <value>The compression.</value>
        public int compression { get; set; }
        /// <summary>
        /// Gets or sets the keyboardhook.
        /// </summary>
        /// <value>The keyboardhook.</value>
        public int keyboardhook { get; set; }
        /// <summary>
        /// Gets or sets the audiocapturemode.
        /// </summary>
        /// <value>The audiocapturemode.</value>
        public int audiocapturemode { get; set; }
        /// <summary>
        /// Gets or sets the videoplaybackmode.
        /// </summary>
        /// <value>The videoplaybackmode.</value>
        public int videoplaybackmode { get; set; }
        /// <summary>
        /// Gets or sets the type of the connection.
        /// </summary>
        /// <value>The type of the connection.</value>
        public int connectiontype { get; set; }
        /// <summary>
        /// Gets or sets the displayconnectionbar.
        /// </summary>
        /// <value>The displayconnectionbar.</value>
        public int displayconnectionbar { get; set; }
        /// <summary>
        /// Gets or sets the disablewallpaper.
        /// </summary>
        /// <value>The disablewallpaper.</value>
        public int disablewallpaper { get; set; }
        /// <summary>
        /// Gets or sets the allowfontsmoothing.
        /// </summary>
        /// <value>The allowfontsmoothing.</value>
        public int allowfontsmoothing { get; set; }
        /// <summary>
        /// Gets or sets the allowdesktopcomposition.
        /// </summary>
        /// <value>The allowdesktopcomposition.</value>
        public int allowdesktopcomposition { get; set; }
        /// <summary>
        /// Gets or sets the disablefullwindowdrag.
        /// </summary>
        /// <value>The disablefullwindowdrag.</value>
        public int disablefullwindowdrag { get; set; }
        /// <summary>
        /// Gets or sets the disablemenuanims.
        /// </summary>
        /// <value>The disablemenuanims.</value>
        public int disablemenuanims { get; set; }
        /// <summary>
        /// Gets or sets the disablethemes.
        /// </summary>
        /// <value>The disablethemes.</value>
        public int disablethemes { get; set; }
        /// <summary>
        /// Gets or sets the disablecursorsetting.
        /// </summary>
        /// <value>The disablecursorsetting.</value>
        public int disablecursorsetting { get; set; }
        /// <summary>
        /// Gets or sets the bitmapcachepersistenable.
        /// </summary>
        /// <value>The bitmapcachepersistenable.</value>
        public int bitmapcachepersistenable { get; set; }
        /// <summary>
        /// Gets or sets the fulladdress.
        /// </summary>
        /// <value>The fulladdress.</value>
        public string fulladdress { get; set; } // string
        /// <summary>
        /// Gets or sets the audiomode.
        /// </summary>
        /// <value>The audiomode.</value>
        public int audiomode { get; set; }
        /// <summary>
        /// Gets or sets the redirectprinters.
        /// </summary>
        /// <value>The redirectprinters.</value>
        public int redirectprinters { get; set; }
        /// <summary>
        /// Gets or sets the redirectcomports.
        /// </summary>
        /// <value>The redirectcomports.</value>
        public int redirectcomports { get; set; }
        /// <summary>
        /// Gets or sets the redirectsmartcards.
        /// </summary>
        /// <value>The redirectsmartcards.</value>
        public int redirectsmartcards { get; set; }
        /// <summary>
        /// Gets or sets the redirectclipboard.
        /// </summary>
        /// <value>The redirectclipboard.</value>
        public int redirectclipboard { get; set; }
        /// <summary>
        /// Gets or sets the redirectposdevices.
        /// </summary>
        /// <value>The redirectposdevices.</value>
        public int redirectposdevices { get; set; }
        /// <summary>
        /// Gets or sets the redirectdirectx.
        /// </summary>
        /// <value>The redirectdirectx.</value>
        public int redirectdirectx { get; set; }

        // Advanced session settings
        /// <summary>
        /// Gets or sets the autoreconnectionenabled.
        /// </summary>
        /// <value>The autoreconnectionenabled.</value>
        public int autoreconnectionenabled { get; set; }
        /// <summary>
        /// Gets or sets the authenticationlevel.
        /// </summary>
        /// <value>The authenticationlevel.</value>
        public int authenticationlevel { get; set; }
        /// <summary>
        /// Gets or sets the promptforcredentials.
        /// </summary>
        /// <value>The promptforcredentials.</value>
        public int promptforcredentials { get; set; }
        /// <summary>
        /// Gets or sets the negotiatesecuritylayer.
        /// </summary>
        /// <value>The negotiatesecuritylayer.</value>
        public int negotiatesecuritylayer { get; set; }
        /// <summary>
        /// Gets or sets the remoteapplicationmode.
        /// </summary>
        /// <value>The remoteapplicationmode.</value>
        public int remoteapplicationmode { get; set; }

        // other aka non default properties from the RDP file
        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>The username.</value>
        public string username { get; set; }
        /// <summary>
        /// Gets or sets the alternateshell.
        /// </summary>
        /// <value>The alternateshell.</value>
        public string alternateshell { get; set; }
        /// <summary>
        /// Gets or sets the shellworkingdirectory.
        /// </summary>
        /// <value>The shellworkingdirectory.</value>
        public string shellworkingdirectory { get; set; }
        /// <summary>
        /// Gets or sets the gatewayhostname.
        /// </summary>
        /// <value>The gatewayhostname.</value>
        public string gatewayhostname { get; set; }
        /// <summary>
        /// Gets or sets the gatewayusagemethod.
        /// </summary>
        /// <value>The gatewayusagemethod.</value>
        public int gatewayusagemethod { get; set; }
        /// <summary>
        /// Gets or sets the gatewaycredentialssource.
        /// </summary>
        /// <value>The gatewaycredentialssource.</value>
        public int gatewaycredentialssource { get; set; }
        /// <summary>
        /// Gets or sets the gatewayprofileusagemethod.
        /// </summary>
        /// <value>The gatewayprofileusagemethod.</value>
        public int gatewayprofileusagemethod { get; set; }
        /// <summary>
        /// Gets or sets the promptcredentialonce.
        /// </summary>
        /// <value>The promptcredentialonce.</value>
        public int promptcredentialonce { get; set; }
        /// <summary>
        /// Gets or sets the useredirectionservername.
        /// </summary>
        /// <value>The useredirectionservername.</value>
        public int useredirectionservername { get; set; }
        /// <summary>
        /// Gets or sets the devicestoredirect.
        /// </summary>
        /// <value>The devicestoredirect.</value>
        public string devicestoredirect { get; set; }
        /// <summary>
        /// Gets or sets the drivestoredirect.
        /// </summary>
        /// <value>The drivestoredirect.</value>
        public string drivestoredirect { get; set; }
        /// <summary>
        /// Gets or sets the smartsizing.
        /// </summary>
        /// <value>The smartsizing.</value>
        public int smartsizing { get; set; }
        /// <summary>
        /// Gets or sets the connecttoconsole.
        /// </summary>
        /// <value>The connecttoconsole.</value>
        public int connecttoconsole { get; set; }
        /// <summary>
        /// Gets or sets the redirectdrives.
        /// </summary>
        /// <value>The redirectdrives.</value>
        public int redirectdrives { get; set; }
        /// <summary>
        /// Gets or sets the disablefontsmoothing.
        /// </summary>
        /// <value>The disablefontsmoothing.</value>
        public int disablefontsmoothing { get; set; }
        /// <summary>
        /// Gets or sets the domain.
        /// </summary>
        /// <value>The domain.</value>
        public string domain { get; set; }
        /// <summary>
        /// Gets or sets the cordlabel.
        /// </summary>
        /// <value>The cordlabel.</value>
        public string cordlabel { get; set; }
        /// <summary>
        /// Gets or sets the cordsavepassword.
        /// </summary>
        /// <value>The cordsavepassword.</value>
        public int cordsavepassword { get; set; }
        /// <summary>
        /// Gets or sets the cordfullscreen.
        /// </summary>
        /// <value>The cordfullscreen.</value>
        public int cordfullscreen { get; set; }
        /// <summary>
        /// Gets or sets the index of the cordrow.
        /// </summary>
        /// <value>The index of the cordrow.</value>
        public int cordrowindex { get; set; }
        /// <summary>
        /// Gets or sets the cordhotkey.
        /// </summary>
        /// <value>The cordhotkey.</value>
        public int cordhotkey { get; set; }
        /// <summary>
        /// Gets or sets the cord display mode.
        /// </summary>
        /// <value>The display mode.</value>
        public int corddisplayMode { get; set; }
    }
}
