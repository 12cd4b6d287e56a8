/*
 * Reads an XML connections file whose root element is "Connections" and rebuilds its tree of
 * container and connection nodes as folders and connections under a target folder, creating a new
 * document when no folder is given. Import first resets the static secret and, for newer files,
 * checks it with mRemoteAuthenticate, which can raise PasswordRequired to ask for another one. It
 * then walks the XML with ImportMremoteFolders and ImportMremoteConnections, which call each other
 * recursively. Password attributes are decrypted with that same static secret, so authentication
 * has to finish before any connection is imported.
 */
using System;
using System.Text;

namespace DradaVik.Importers.mRemote
{
    using System.IO;
    using System.Security.Cryptography;
    using System.Xml;

    using RoyalDocumentLibrary;

    /// <summary>
    /// Class mRemoteImportManager.
    /// </summary>
    public static class mRemoteImportManager
    {
        /// <summary>
        /// The password required
        /// </summary>
        public static event EventHandler<RoyalEventArgs> PasswordRequired = (sender, e) => { };

        /// <summary>
        /// The m remote secret
        /// </summary>
        private const string MREMOTE_SECRET = "mR3m";

        /// <summary>
        /// The m remote secret
        /// </summary>
        private static string m_mRemoteSecret;


        /// <summary>
        /// Imports the specified filename.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="store">The store.</param>
        /// <param name="targetFolder">The target folder.</param>
        /// <returns></returns>
        /// <exception cref="System.Exception">Could not identify document as mRemote document</exception>
        public static RoyalFolder Import(string filename, RoyalStore store, RoyalFolder targetFolder)
        {
            // make sure to clear any previous secret
            m_mRemoteSecret = MREMOTE_SECRET;

            // XmlDocument.Load throws on a missing file or malformed XML. Nothing has been created
            // in the store yet, so such a failure leaves the store unchanged.
            var mRemoteFile = new XmlDocument();
            mRemoteFile.Load(filename);

            // The root element name is the only format check, and the comparison is
            // case-sensitive.
            if (mRemoteFile.DocumentElement.Name != "Connections")
            {
                throw new Exception("Could not identify document as mRemote document");
            }

            // The 0.0 default means a file without ConfVersion counts as old and skips the
            // decryption check below.
            var mRemoteVersion = new Version(0, 0);
            if (mRemoteFile.DocumentElement.HasAttribute("ConfVersion"))
            {
                // Version.Parse needs at least major.minor. For example, "2.6" parses and is
                // greater than 1.3, so the check runs; "1.3" is not greater, so it is skipped.
                mRemoteVersion = Version.Parse(mRemoteFile.DocumentElement.Attributes["ConfVersion"].Value);
            }

            // Only try to decrypt the file if the version is greater than 1.3 (MinimalAuthentication fix)
            if (mRemoteVersion > new Version(1, 3))
            {
                // This value is what mRemoteAuthenticate tries to decrypt. The secret is passed by
                // ref, so a password the user supplies replaces the default for the rest of the
                // import, including the connection passwords.
                string strToDecrypt = mRemoteFile.DocumentElement.Attributes["Protected"].Value;
                
                if (!mRemoteAuthenticate(filename, strToDecrypt, ref m_mRemoteSecret))
                {
                    // Returning null instead of throwing signals that no password was given, and
                    // no store objects have been created at this point.
                    mRemoteFile = null;
                    return null;
                }
            }

            // This stays null unless this call creates the document. It controls both whether the
            // secret is stored and whether the document is closed on failure.
            RoyalDocument newDocument = null;

            try
            {
                // When the caller supplies a folder, content is merged into it and no document
                // password is set.
                if (targetFolder == null)
                {
                    targetFolder = store.CreateNewDocument(false, true, false);
                    // GetAttribute returns an empty string when Name is missing, so the new
                    // document may have an empty name.
                    targetFolder.Name = mRemoteFile.DocumentElement.GetAttribute("Name");

                    newDocument = targetFolder as RoyalDocument;
                }

                // At each level, folders are appended before connections, so containers get the
                // lower position numbers.
                ImportMremoteFolders(mRemoteFile.DocumentElement, targetFolder);
                ImportMremoteConnections(mRemoteFile.DocumentElement, targetFolder);

                // Only a non-default secret is stored, so a new document created from a
                // password-protected file ends up with the same password the user entered.
                if (!string.Equals(m_mRemoteSecret, MREMOTE_SECRET) && newDocument != null)
                {
                    // if not default password, store it in the dradavik file
                    newDocument.Password = m_mRemoteSecret;
                    newDocument.ReEncryptPasswords();
                }

                return targetFolder;
            }
            catch (Exception)
            {
                if (newDocument != null)
                {
                    // Only a document created by this call is closed. Objects already added to a
                    // caller-supplied folder before the failure stay where they are.
                    store.CloseDocument(newDocument, true);
                }
                // A bare throw keeps the original exception and stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Overload that always creates a new document. It returns null when the password prompt is
        /// left empty.
        /// </summary>
        public static RoyalDocument Import(string filename, RoyalStore store)
        {
            return Import(filename, store, null) as RoyalDocument;
        }

        #region

        /// <summary>
        /// Verify and decrypt the supplied encrypted string in the Strings section of the file
        /// </summary>
        /// <param name="filename">Document path</param>
        /// <param name="strToDecrypt">the string to decrypt</param>
        /// <param name="strSecret">The secret</param>
        /// <returns></returns>
        private static bool mRemoteAuthenticate(string fileName, string strToDecrypt, ref string strSecret)
        {
            // Retries until the secret decrypts the check value to one of the two marker strings,
            // or until the handler supplies no password. For example, the default secret fails,
            // the handler returns "abc", and the loop tries again with "abc".
            while (true)
            {
                // A wrong key makes mRemoteDecrypt return its input unchanged, and that input
                // never equals the markers, so the loop asks again.
                string strDecrypted = mRemoteDecrypt(strToDecrypt, strSecret);

                if (strDecrypted == "ThisIsNotProtected" ||
                    strDecrypted == "ThisIsProtected")
                {
                    // Authenticated
                    return true;
                }

                var passwordArgs = new RoyalEventArgs(null)
                {
                    FileName = fileName
                };

                // The event is initialized with an empty handler, so it can be raised without a
                // null check; a subscriber sets SelectedPassword on the shared args.
                PasswordRequired(null, passwordArgs);

                // A null or empty answer is treated as cancellation and ends authentication with
                // false.
                if (string.IsNullOrEmpty(passwordArgs.SelectedPassword))
                {
                    return false;
                }

                // Writing to the ref parameter updates the caller's static secret, so later
                // password decryption uses the accepted value.
                strSecret = passwordArgs.SelectedPassword;
            }
        }

        /// <summary>
        /// mRemoteDecrypt
        /// </summary>
        /// <param name="strToDecrypt"></param>
        /// <param name="strSecret"></param>
        /// <returns></returns>
        private static string mRemoteDecrypt(string strToDecrypt, string strSecret)
        {
            // Empty input or an empty secret is returned as-is, without any decryption attempt.
            if (string.IsNullOrEmpty(strToDecrypt) ||
                string.IsNullOrEmpty(strSecret))
            {
                return strToDecrypt;
            }

            try
            {
                RijndaelManaged RM = new RijndaelManaged();
                MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
                // MD5 yields 16 bytes, which Rijndael accepts as a 128-bit key; the same secret
                // always gives the same key.
                byte[] key = MD5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strSecret));
                MD5.Clear();

                // MemoryStream to read the input
                MemoryStream msInput = new MemoryStream(Convert.FromBase64String(strToDecrypt));

                // Read the first 16 bytes for the IV
                byte[] IV = new byte[16];
                // The decoded data is laid out as a 16-byte IV followed by ciphertext. For
                // example, 48 decoded bytes give a 16-byte IV and 32 bytes of ciphertext.
                msInput.Read(IV, 0, 16);

                // Decrypt the string
                RM.IV = IV;
                RM.Key = key;

                CryptoStream cs = new CryptoStream(msInput, RM.CreateDecryptor(), CryptoStreamMode.Read);
                // The buffer is sized from the ciphertext length; with 48 input bytes it holds 33.
                // Padding removal can make the plaintext shorter, which is why nLength is used.
                byte[] decryptedBytes = new byte[msInput.Length - 16 + 1];
                int nLength = cs.Read(decryptedBytes, 0, decryptedBytes.Length);
                cs.Close();
                RM.Clear();

                // Only the nLength bytes actually read are decoded, so spare buffer bytes don't
                // appear in the result.
                return System.Text.Encoding.UTF8.GetString(decryptedBytes, 0, nLength);
            }
            catch (Exception)
            {
            }

            // Any failure, such as invalid base64 or a padding error from a wrong key, falls
            // through to here and returns the original text. Callers detect failure by comparing
            // results.
            return strToDecrypt;
        }

        #endregion

        /// <summary>
        /// Imports the mremote folders.
        /// </summary>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="parentFolder">The parent folder.</param>
        private static void ImportMremoteFolders(XmlNode parentNode, RoyalFolder parentFolder)
        {
            // The XPath picks only direct child Node elements of type Container; deeper containers
            // are reached by the recursion below.
            XmlNodeList folders = parentNode.SelectNodes("Node[@Type=\"Container\"]");

            if (parentFolder == null)
            {
                return;
            }

            RoyalStore rs = parentFolder.Store;

            foreach (XmlNode folder in folders)
            {
                // The object is created by type name and cast with "as".
                RoyalFolder newFolder = rs.CreateNewRoyalObjectByName("RoyalFolder", true) as RoyalFolder;
                // The position is taken before Add, so each folder is appended after its parent's
                // existing children.
                int nextPossiblePosition = parentFolder.GetNextPositionNrForAppend();
                newFolder.PositionNr = nextPossiblePosition;
                // The indexer's Value is read directly here, so a container without Name or Descr
                // throws. Import then closes any new document and rethrows.
                newFolder.Name = folder.Attributes["Name"].Value;
                newFolder.Description = folder.Attributes["Descr"].Value;
                // Add folder to parent folder
                parentFolder.Add(newFolder, Guid.Empty, true, false);

                // Depth-first: all subfolders of this container are built before its own
                // connections are added.
                ImportMremoteFolders(folder, newFolder);

                ImportMremoteConnections(folder, newFolder);
            }
        }

        /// <summary>
        /// Imports the mremote connections.
        /// </summary>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="parentFolder">The parent folder.</param>
        private static void ImportMremoteConnections(XmlNode parentNode, RoyalFolder parentFolder)
        {
            if (parentFolder == null)
            {
                return;
            }

            // Only direct children of type Connection are selected; connections in nested
            // containers are handled when ImportMremoteFolders recurses into them.
            XmlNodeList connections = parentNode.SelectNodes("Node[@Type=\"Connection\"]");
            RoyalStore rs = parentFolder.Store;

            foreach (XmlNode connectionNode in connections)
            {
                // create new connection
                RoyalConnection connection = null;

                // parse connection properties and map to dradavik
                string protocol = connectionNode.Attributes["Protocol"].Value;

                #region rdp

                if (protocol == "RDP")
                {
                    // CreateNewConnection adds the object to the folder at once, so it stays there
                    // even if reading a later attribute throws.
                    connection = CreateNewConnection(rs, parentFolder, "RoyalRDSConnection");

                    var rdp = connection as RoyalRDSConnection;

                    // Each attribute falls back to the new object's current value.
                    // XmlConvert.ToInt32 throws if the Port text is not an integer.
                    rdp.RDPPort = XmlConvert.ToInt32(GetAttributeValue(connectionNode, "Port", rdp.RDPPort.ToString()));

                    // bool.ToString gives "True" or "False", but XmlConvert.ToBoolean only accepts
                    // lowercase forms such as "true" or "1". ToLower makes both the file value and
                    // the fallback parse.
                    rdp.ConnectToAdministerOrConsole =
                        XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "ConnectToConsole", rdp.ConnectToAdministerOrConsole.ToString()).ToLower());
                    rdp.PhysicalAddress = GetAttributeValue(connectionNode, "MacAddress", rdp.PhysicalAddress);

                    // With no fallback, a missing attribute yields "", which matches no case and
                    // leaves the level as created.
                    string authLevel = GetAttributeValue(connectionNode, "RDPAuthenticationLevel");

                    switch (authLevel)
                    {
                        case "NoAuth":
                            rdp.AuthenticationLevel = 0;
                            break;
                        case "AuthRequired":
                            rdp.AuthenticationLevel = 1;
                            break;
                        case "WarnOnFailedAuth":
                            rdp.AuthenticationLevel = 2;
                            break;
                        default:
                            break;
                    }

                    // A value that matches no case leaves the connection's color depth as created.
                    string colorDepth = GetAttributeValue(connectionNode, "Colors");

                    switch (colorDepth)
                    {
                        case "Colors256":
                            rdp.ColorDepth = 8;
                            break;
                        case "Colors16Bit":
                            rdp.ColorDepth = 16;
                            break;
                        case "Colors24Bit":
                            rdp.ColorDepth = 24;
                            break;
                        case "Colors32Bit":
                            rdp.ColorDepth = 32;
                            break;
                        default:
                            break;
                    }
                    
                    // These reset values are the starting point; the Resolution switch and the
                    // "Res" branch below override only what applies.
                    rdp.DisplayMode = DisplayModes.WindowedResolution;
                    rdp.DesktopHeight = 0;
                    rdp.DesktopWidth = 0;
                    rdp.SmartSizing = false;
                    rdp.SmartReconnect = false;

                    string display = GetAttributeValue(connectionNode, "Resolution");

                    switch (display)
                    {
                        case "SmartSize":
                            rdp.SmartSizing = true;
                            break;
                        case "Fullscreen":
                            rdp.DisplayMode = DisplayModes.FullScreen;
                            break;
                        default:
                            break;
                    }

                    // For example, "Res1024x768" becomes "1024x768", giving width 1024 and height
                    // 768. If a number fails TryParse, that dimension stays 0.
                    if (display.StartsWith("Res"))
                    {
                        display = display.Replace("Res", string.Empty);

                        int height = 0;
                        int.TryParse(display.Split("x".ToCharArray())[1], out height);

                        int width = 0;
                        int.TryParse(display.Split("x".ToCharArray())[0], out width);

                        rdp.DesktopWidth = width;
                        rdp.DesktopHeight = height;
                    }

                    // Same lowercase-and-parse pattern as ConnectToConsole, with the object's
                    // current value as the fallback.
                    rdp.BitmapPersistence = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "CacheBitmaps", rdp.BitmapPersistence.ToString()).ToLower());
                    rdp.AllowWallpaper = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "DisplayWallpaper", rdp.AllowWallpaper.ToString()).ToLower());
                    rdp.AllowThemes = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "DisplayThemes", rdp.AllowThemes.ToString()).ToLower());
                    rdp.EnableWindowsKey = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "RedirectKeys", rdp.EnableWindowsKey.ToString()).ToLower());
                    rdp.RedirectDrives = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "RedirectDiskDrives", rdp.RedirectDrives.ToString()).ToLower());
                    rdp.RedirectPrinters = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "RedirectPrinters", rdp.RedirectPrinters.ToString()).ToLower());
                    rdp.RedirectPorts = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "RedirectPorts", rdp.RedirectPorts.ToString()).ToLower());
                    rdp.RedirectSmartCards = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "RedirectSmartCards", rdp.RedirectSmartCards.ToString()).ToLower());

                    // Unmatched or missing values leave the audio mode unchanged.
                    string audioRedirect = GetAttributeValue(connectionNode, "RedirectSound");

                    switch (audioRedirect)
                    {
                        case "BringToThisComputer":
                            rdp.AudioRedirectionMode = RoyalRDSConnection.RoyalRDSSoundMode.Local;
                            break;
                        case "LeaveAtRemoteComputer":
                            rdp.AudioRedirectionMode = RoyalRDSConnection.RoyalRDSSoundMode.Server;
                            break;
                        case "DoNotPlay":
                            rdp.AudioRedirectionMode = RoyalRDSConnection.RoyalRDSSoundMode.Muted;
                            break;
                        default:
                            break;
                    }
                }

                #endregion

                #region vnc

                else if (protocol == "VNC")
                {
                    connection = CreateNewConnection(rs, parentFolder, "RoyalVNCConnection");

                    var vnc = connection as RoyalVNCConnection;
                    // Same fallback pattern as RDP; only port, MAC address, color mode and
                    // view-only are mapped for this type.
                    vnc.Port = XmlConvert.ToInt32(GetAttributeValue(connectionNode, "Port", vnc.Port.ToString()));
                    vnc.PhysicalAddress = GetAttributeValue(connectionNode, "MacAddress", vnc.PhysicalAddress);

                    // other properties are not supported
                    vnc.EightBitMode = (GetAttributeValue(connectionNode, "VNCColors") == "Col8Bit");
                    bool viewOnly = XmlConvert.ToBoolean(GetAttributeValue(connectionNode, "VNCViewOnly", vnc.ViewOnly.ToString()).ToLower());
                    vnc.ViewOnly = viewOnly;
                    // A view-only session gets no keyboard input; otherwise the connection's
                    // existing keyboard mode is kept.
                    vnc.KeyboardMode = viewOnly ? RoyalVNCConnection.RoyalVNCKeyboardMode.None : vnc.KeyboardMode;

                }

                #endregion
                #region ssh

                else if (protocol == "SSH1" || protocol == "SSH2" || protocol == "Telnet")
                {
                    connection = CreateNewConnection(rs, parentFolder, "RoyalSSHConnection");

                    var ssh = connection as RoyalSSHConnection;
                    // Telnet gets its own connection type. SSH1 and SSH2 are both mapped to the
                    // same "ssh" type.
                    if (protocol == "Telnet")
                    {
                        ssh.SetConnectionType("telnet", "Telnet");
                    }
                    else
                    {
                        // both are set as ssh and they are not explicitly supported, yet
                        // thus both are simply imported as a SSH connection
                        ssh.SetConnectionType("ssh", "SSH");
                    }

                    ssh.Port = XmlConvert.ToInt32(GetAttributeValue(connectionNode, "Port", ssh.Port.ToString()));
                    ssh.PhysicalAddress = GetAttributeValue(connectionNode, "MacAddress", ssh.PhysicalAddress);

                    // other properties are not supported
                }
                #endregion
                #region citrix ica

                else if (protocol == "ICA")
                {
                    // not supported
                }

                #endregion
                #region http/https

                else if (protocol == "HTTP" || protocol == "HTTPS")
                {
                    // Web connections receive only the shared name, host, description and
                    // credential fields set below.
                    connection = CreateNewConnection(rs, parentFolder, "RoyalWebConnection");
                }

                #endregion
                else
                {
                    // unknown protocol
                    continue;
                }

                // The ICA branch leaves the connection null, so those nodes are skipped without
                // creating anything.
                if (connection == null)
                {
                    continue;
                }

                // the initial properties are mapped
                connection.Name = GetAttributeValue(connectionNode, "Name", connection.Name);
                // The Hostname attribute becomes the connection's URI; the existing value is kept
                // when the attribute is missing.
                connection.URI = GetAttributeValue(connectionNode, "Hostname", connection.URI);
                connection.Description = GetAttributeValue(connectionNode, "Descr", connection.Description);
                connection.CustomField1 = GetAttributeValue(connectionNode, "UserField", connection.CustomField1);
                // The creation time is the local time of the import, not a value read from the
                // file.
                connection.Created = DateTime.Now;
                connection.CreatedBy = rs.CurrentUserName;

                var username = GetAttributeValue(connectionNode, "Username", string.Empty);
                var domain = GetAttributeValue(connectionNode, "Domain", string.Empty);

                string user = username;
                if (!string.IsNullOrEmpty(domain))
                {
                    user = string.Format("{0}\\{1}", domain, username);
                }

                string password = GetAttributeValue(connectionNode, "Password", "");
                if (!string.IsNullOrEmpty(password))
                {
                    // Decryption uses the secret established in Import. If it fails, the encrypted
                    // text is kept unchanged as the password.
                    password = mRemoteDecrypt(password, m_mRemoteSecret);
                }

                // set user and password
                connection.CredentialFromParent = false;
                // Credentials are set on each connection itself, with manual entry and autologon,
                // instead of being taken from the parent folder.
                connection.CredentialAutologon = true;
                connection.CredentialMode = CredentialModes.ManualEntry;
                connection.CredentialUsername = user;
                connection.CredentialPassword = password;
            }
        }

        /// <summary>
        /// Creates the new connection.
        /// </summary>
        /// <param name="store">The store.</param>
        /// <param name="parentFolder">The parent folder.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <returns>RoyalConnection.</returns>
        private static RoyalConnection CreateNewConnection(RoyalStore store, RoyalFolder parentFolder, string objectType)
        {
            // The type name is resolved by the store, and the result is cast with "as".
            RoyalConnection connection = store.CreateNewRoyalObjectByName(objectType, true) as RoyalConnection;
            // The position is computed before Add so the connection is appended after the folder's
            // current children.
            connection.PositionNr = parentFolder.GetNextPositionNrForAppend();

            parentFolder.Add(connection, Guid.Empty, true, true);
            return connection;
        }

        /// <summary>
        /// Gets the attribute value.
        /// </summary>
        /// <param name="connectionNode">The connection node.</param>
        /// <param name="attribute">The attribute.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>System.String.</returns>
        private static string GetAttributeValue(XmlNode connectionNode, string attribute, string defaultValue = "")
        {
            // The attribute indexer returns null for a missing attribute, and reading Value on it
            // throws. The catch turns that into the default value.
            try
            {
                string value = connectionNode.Attributes[attribute].Value;

                // Apart from a null default passed in, the result is never null, so callers can
                // call string methods on it directly.
                if (value != null)
                {
                    return value;
                }
            }
            catch (Exception)
            {
            }

            return defaultValue;
        }
    }
}
