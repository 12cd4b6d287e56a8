/*
 * Builds a new document in a store from an XML export of connection entries. The XML is
 * deserialized into RDMConnection items, and each item is sent by its ConnectionType to a handler.
 * Every handler first builds or reuses the folders named by the item's backslash-separated Group
 * path, then creates a folder, credential, RDP connection or web connection beneath the deepest
 * one. Connections are cloned from the store's default connection templates, so settings the
 * export leaves unset keep the template values. General properties are applied first (id, name,
 * dates, credential link), then kind-specific ones. Items are processed in list order, and folders
 * are reused by name, so later items land in folders that earlier items created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RoyalDocumentLibrary;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using RoyalPasswords.BrowserExtensions;

namespace DradaVik.Importers.RDM
{
    /// <summary>
    /// Holds no state of its own: every method is static, and all progress is kept in the
    /// RoyalDocument passed from call to call.
    /// </summary>
    public static class RDMImportManager
    {
        /// <summary>
        /// Returns null without creating a document when the XML has no connection list. An empty
        /// list still yields a new, named, empty document. Errors thrown by Deserialize happen
        /// before any document exists, so nothing has to be cleaned up for them.
        /// </summary>
        public static RoyalDocument Import(RoyalStore store, string fileContent)
        {
            RoyalDocument newDocument = null;

            var connections = Deserialize<RDMArrayOfConnection>(fileContent).Connections;

            if (connections != null)
            {
                try
                {
                    // Creating the document inside the try means a failure while naming or filling
                    // it reaches the catch below, which closes the partly filled document.
                    newDocument = store.CreateNewDocument(false, true, false);
                    newDocument.Name = "Remote Desktop Manager Document";

                    foreach (var itConnection in connections)
                    {
                        ProcessRdmItem(newDocument, itConnection);
                    }
                }
                catch (Exception)
                {
                    // Any error from CloseDocument is swallowed so that the caller receives the
                    // original import exception rather than a cleanup error.
                    try
                    {
                        if (newDocument != null)
                            store.CloseDocument(newDocument, false);
                    }
                    catch (Exception)
                    {
                    }

                    // A bare throw rethrows the caught exception with its original stack trace.
                    throw;
                }
            }

            return newDocument;
        }

        private static T Deserialize<T>(string xml)
        {
            // With CheckCharacters off, the reader accepts characters outside the XML character
            // range instead of failing on them.
            XmlReaderSettings settings = new XmlReaderSettings() { CheckCharacters = false };

            using (StringReader stringReader = new StringReader(xml))
            {
                using (XmlReader xmlReader = XmlReader.Create(stringReader, settings))
                {
                    // A serializer is built for the requested type on each call. It reads the
                    // whole document from the reader in one pass.
                    var serializer = new XmlSerializer(typeof(T));
                    return (T)serializer.Deserialize(xmlReader);
                }
            }
        }

        private static void AddRoyalObjectToFolder(RoyalBase royalObject, RoyalFolder parentFolder)
        {
            // Taking the next append position puts each object after the existing children, so
            // siblings keep the order they have in the export.
            var positionNr = parentFolder.GetNextPositionNrForAppend();

            royalObject.PositionNr = positionNr;
            parentFolder.Add(royalObject, Guid.Empty, true, true);
        }

        private static void ProcessRdmItem(RoyalDocument document, RDMConnection rdmItem)
        {
            // Any other connection kind falls through without creating anything, not even the
            // folders in its Group path.
            switch (rdmItem.ConnectionType)
            {
                case RDMConnection.RDMConnectionKind.Group:
                    ProcessRdmGroup(document, rdmItem);
                    break;
                case RDMConnection.RDMConnectionKind.RDPConfigured:
                    ProcessRdmRdpConnection(document, rdmItem);
                    break;
                case RDMConnection.RDMConnectionKind.Credential:
                    ProcessRdmCredential(document, rdmItem);
                    break;
                case RDMConnection.RDMConnectionKind.LogMeIn:
                    ProcessRdmLogMeInConnection(document, rdmItem);
                    break;
                case RDMConnection.RDMConnectionKind.WebBrowser:
                    ProcessRdmWebBrowserConnection(document, rdmItem);
                    break;
            }
        }

        /// <summary>
        /// Reuses the exported ID only when no object in the store already has it, and otherwise
        /// assigns a fresh GUID. On a first import, items therefore keep their IDs, so a
        /// CredentialConnectionID reference can match a credential imported from the same file.
        /// Importing the same file a second time gets new IDs instead of colliding.
        /// </summary>
        private static void ApplyGeneralProperties(RoyalBase royalObject, RDMConnection rdmItem)
        {
            var id = Guid.Empty;
            if (rdmItem.ID != Guid.Empty)
            {
                var existingObject = royalObject.Store.GetObjectByID(rdmItem.ID);
                if (existingObject == null)
                {
                    id = rdmItem.ID;
                }
            }

            if (id == Guid.Empty)
                id = Guid.NewGuid();

            royalObject.ID = id;

            if (rdmItem.Name != null)
                royalObject.Name = rdmItem.Name;

            if (rdmItem.Description != null)
                royalObject.Description = rdmItem.Description;

            // The date and user fields are optional in the export. Each one is copied only when
            // present, so a missing value leaves whatever the new object already had.
            if (rdmItem.CreationDateTime != null)
                royalObject.Created = (DateTime)rdmItem.CreationDateTime;

            if (rdmItem.UpdateDateTime != null)
                royalObject.Modified = (DateTime)rdmItem.UpdateDateTime;

            if (rdmItem.CreatedBy != null)
                royalObject.CreatedBy = rdmItem.CreatedBy;

            if (rdmItem.UpdatedBy != null)
                royalObject.ModifiedBy = rdmItem.UpdatedBy;

            // Credential objects never receive these credential settings themselves. For other
            // objects, only the first matching source is used: explicit default-type credentials,
            // then GroupDetails, then a reference by ID.
            if (!(royalObject is RoyalCredential))
            {
                if (rdmItem.Credentials != null && rdmItem.Credentials.CredentialType == RDMCredentials.RDMCredentialType.Default)
                {
                    var royalSimpleObject = royalObject as RoyalObject;

                    royalSimpleObject.CredentialFromParent = false;
                    royalSimpleObject.CredentialMode = CredentialModes.ManualEntry;

                    // The domain becomes a backslash prefix. For example, domain "CORP" with user
                    // "jdoe" gives "CORP\jdoe", and with no domain the result is just "jdoe". When
                    // no user name is given, the mode is still set to manual entry but the
                    // username is left as it was.
                    var domain = string.Empty;
                    if (rdmItem.Credentials.Domain != null)
                        domain = string.Format(@"{0}\", rdmItem.Credentials.Domain);

                    if (rdmItem.Credentials.UserName != null)
                        royalSimpleObject.CredentialUsername = string.Format("{0}{1}", domain, rdmItem.Credentials.UserName);
                }
                else if (rdmItem.GroupDetails != null)
                {
                    var royalSimpleObject = royalObject as RoyalObject;

                    royalSimpleObject.CredentialFromParent = false;
                    royalSimpleObject.CredentialMode = CredentialModes.ManualEntry;

                    var domain = string.Empty;
                    if (rdmItem.GroupDetails.Domain != null)
                        domain = string.Format(@"{0}\", rdmItem.GroupDetails.Domain);

                    if (rdmItem.GroupDetails.UserName != null)
                        royalSimpleObject.CredentialUsername = string.Format("{0}{1}", domain, rdmItem.GroupDetails.UserName);
                }
                else if (rdmItem.CredentialConnectionID != Guid.Empty)
                {
                    var royalSimpleObject = royalObject as RoyalObject;

                    royalSimpleObject.CredentialFromParent = false;
                    royalSimpleObject.CredentialMode = CredentialModes.ByID;
                    royalSimpleObject.CredentialId = rdmItem.CredentialConnectionID;
                }
            }
        }

        /// <summary>
        /// A group item only produces folders. A group with a null or empty Group path creates
        /// nothing.
        /// </summary>
        private static void ProcessRdmGroup(RoyalDocument document, RDMConnection rdmGroup)
        {
            CreateFolders(document, rdmGroup);
        }

        /// <summary>
        /// Returns the folders along the path, from top level to deepest. A null or empty Group
        /// returns an empty list, which callers treat as "place at the document root".
        /// </summary>
        private static List<RoyalFolder> CreateFolders(RoyalDocument document, RDMConnection rdmItem)
        {
            List<RoyalFolder> createdFolders = new List<RoyalFolder>();

            if (!string.IsNullOrEmpty(rdmItem.Group))
            {
                // Empty entries are dropped, so "\Servers\\Prod\" yields just "Servers" and "Prod"
                // and no blank folder names.
                string[] folderStructure = rdmItem.Group.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);

                // The document itself acts as the root folder, so the first segment is looked up
                // among the document's direct children.
                RoyalFolder parentFolder = document;
                int segmentIndex = 0;
                foreach (string itFolder in folderStructure)
                {
                    // Only a group item passes itself in, and only for the last segment of its
                    // path. A new intermediate folder is created with its segment name.
                    bool isLastSegment = ++segmentIndex == folderStructure.Length;
                    parentFolder = CreateOrGetFolder(parentFolder, itFolder, isLastSegment && rdmItem.ConnectionType == RDMConnection.RDMConnectionKind.Group ? rdmItem : null);
                    createdFolders.Add(parentFolder);
                }
            }

            return createdFolders;
        }

        /// <summary>
        /// Looks only at direct children outside the trashcan and compares names exactly, so the
        /// first folder with that name is reused. When a folder is reused, rdmGroup is ignored. A
        /// group item listed after a connection that already created its folder therefore gets none
        /// of its own properties.
        /// </summary>
        private static RoyalFolder CreateOrGetFolder(RoyalFolder parentFolder, string folderName, RDMConnection rdmGroup)
        {
            var childs = parentFolder.GetChildren(false, ObjectScopes.ExcludeTrashcan);
            foreach (var item in childs)
            {
                if (item is RoyalFolder)
                {
                    if (item.Name == folderName)
                        return item as RoyalFolder;
                }
            }

            // A new folder is created only when no matching child exists.
            var folder = parentFolder.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder;

            // For a group item, the name comes from the item's Name through
            // ApplyGeneralProperties, not from the path segment. If the two differ, later lookups
            // by segment name will not find this folder and will create another.
            if (rdmGroup != null)
            {
                ApplyGeneralProperties(folder, rdmGroup);
                ApplyFolderProperties(folder, rdmGroup);
            }
            else
            {
                folder.Name = folderName;
            }

            AddRoyalObjectToFolder(folder, parentFolder);
            return folder;
        }

        private static void ApplyFolderProperties(RoyalFolder royalFolder, RDMConnection rdmGroup)
        {
            // Only the expanded state is set here, so every folder imported from a group item
            // starts expanded.
            royalFolder.IsExpanded = true;
        }

        /// <summary>
        /// Gives the deepest folder of the item's Group path, or the document root when the path is
        /// empty. Every non-group handler uses this to decide where to place its object.
        /// </summary>
        private static RoyalFolder CreateFoldersAndGetParent(RoyalDocument document, RDMConnection rdmItem)
        {
            var createdFolders = CreateFolders(document, rdmItem);

            RoyalFolder parentFolder = document;
            if (createdFolders != null && createdFolders.Count > 0)
            {
                parentFolder = createdFolders[createdFolders.Count - 1];
            }

            return parentFolder;
        }

        private static void ProcessRdmCredential(RoyalDocument document, RDMConnection rdmCredential)
        {
            var parentFolder = CreateFoldersAndGetParent(document, rdmCredential);
            CreateCredential(parentFolder, rdmCredential);
        }

        private static RoyalCredential CreateCredential(RoyalFolder parentFolder, RDMConnection rdmCredential)
        {
            // All properties are set before the credential is added, so the object is complete
            // when it enters the folder and its ID is the one chosen by ApplyGeneralProperties.
            var credential = parentFolder.Store.CreateNewRoyalObjectByName("RoyalCredential") as RoyalCredential;
            ApplyGeneralProperties(credential, rdmCredential);
            ApplyCredentialProperties(credential, rdmCredential);
            AddRoyalObjectToFolder(credential, parentFolder);

            return credential;
        }

        private static void ApplyCredentialProperties(RoyalCredential royalCredential, RDMConnection rdmCredential)
        {
            if (rdmCredential.Credentials != null)
            {
                // Only default and private-key credential types carry a username here. Other types
                // produce a credential with just the general properties.
                if (rdmCredential.Credentials.CredentialType == RDMCredentials.RDMCredentialType.Default || rdmCredential.Credentials.CredentialType == RDMCredentials.RDMCredentialType.PrivateKey)
                {
                    var domain = string.Empty;
                    if (rdmCredential.Credentials.Domain != null)
                        domain = string.Format(@"{0}\", rdmCredential.Credentials.Domain);

                    if (rdmCredential.Credentials.UserName != null)
                        royalCredential.UserName = string.Format("{0}{1}", domain, rdmCredential.Credentials.UserName);

                    // A key path is copied only for a private key stored as a file, and only when
                    // a file name is given.
                    if (rdmCredential.Credentials.CredentialType == RDMCredentials.RDMCredentialType.PrivateKey && rdmCredential.Credentials.PrivateKeyType == RDMCredentials.RDMPrivateKeyType.File && rdmCredential.Credentials.PrivateKeyFileName != null)
                        royalCredential.PrivateKeyPath = rdmCredential.Credentials.PrivateKeyFileName;
                }
            }
        }

        private static RoyalConnection CreateConnection(RoyalFolder parentFolder, RoyalConnection copyFromThisConnection, RDMConnection rdmConnection)
        {
            RoyalConnection royalConnection = null;

            // The template is duplicated rather than a blank object created, so every setting the
            // import does not touch keeps the store's default. If the duplicate is not a
            // RoyalConnection, nothing is added to the folder.
            royalConnection = copyFromThisConnection.DuplicateObject(true) as RoyalConnection;

            if (royalConnection != null)
            {
                ApplyGeneralProperties(royalConnection, rdmConnection);
                ApplyConnectionProperties(royalConnection, rdmConnection);
                AddRoyalObjectToFolder(royalConnection, parentFolder);
            }

            return royalConnection;
        }

        private static void ApplyConnectionProperties(RoyalConnection royalConnection, RDMConnection rdmConnection)
        {
            // The whole Url is copied, including any ":port" suffix. The RDP handling below moves
            // that port into RDPPort.
            if (rdmConnection.Url != null)
                royalConnection.URI = rdmConnection.Url;
        }

        /// <summary>
        /// Same shape as the other handlers: resolve the parent folder from the Group path, then
        /// build the object in it.
        /// </summary>
        private static void ProcessRdmRdpConnection(RoyalDocument document, RDMConnection rdmRdpConnection)
        {
            var parentFolder = CreateFoldersAndGetParent(document, rdmRdpConnection);
            CreateRdpConnection(parentFolder, rdmRdpConnection);
        }

        private static RoyalRDSConnection CreateRdpConnection(RoyalFolder parentFolder, RDMConnection rdmRdpConnection)
        {
            // CreateConnection has already set the URI to the full Url and added the connection to
            // the folder. The RDP step that follows may rewrite that URI without its port and
            // overrides template values.
            RoyalRDSConnection royalRdsConnection = CreateConnection(parentFolder, parentFolder.Store.DefaultRoyalRDSConnection, rdmRdpConnection) as RoyalRDSConnection;

            ApplyRdpConnectionProperties(royalRdsConnection, rdmRdpConnection);

            return royalRdsConnection;
        }

        private static void ApplyRdpConnectionProperties(RoyalRDSConnection royalRdsConnection, RDMConnection rdmRdpConnection)
        {
            // The port is whatever follows the last colon. For example, "srv01:3390" gives 3390
            // and leaves "srv01" as the URI.
            // Text that is not a number, overflows, or is below 1 leaves the default port in
            // place. An IPv6 address without a port would have its last group parsed as a port.
            if (!string.IsNullOrEmpty(rdmRdpConnection.Url) && rdmRdpConnection.Url.Contains(":"))
            {
                string portStr = rdmRdpConnection.Url.Substring(rdmRdpConnection.Url.LastIndexOf(":") + 1);
                if (!string.IsNullOrEmpty(portStr))
                {
                    try
                    {
                        int port = Convert.ToInt32(portStr);
                        if (port >= 1)
                        {
                            royalRdsConnection.RDPPort = port;
                            royalRdsConnection.URI = rdmRdpConnection.Url.Substring(0, rdmRdpConnection.Url.LastIndexOf(":"));
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Each nullable flag is copied only when present, so an absent element keeps the value
            // from the default RDP template.
            if (rdmRdpConnection.FontSmoothing != null)
                royalRdsConnection.AllowFontSmoothing = (bool)rdmRdpConnection.FontSmoothing;

            if (rdmRdpConnection.DesktopComposition != null)
                royalRdsConnection.AllowDesktopComposition = (bool)rdmRdpConnection.DesktopComposition;

            // The export's "Disable" flags are stored inverted as "Allow" settings. For example,
            // DisableBitmapCache true gives BitmapPersistence false.
            if (rdmRdpConnection.DisableBitmapCache != null)
                royalRdsConnection.BitmapPersistence = !(bool)rdmRdpConnection.DisableBitmapCache;

            if (rdmRdpConnection.DisableFullWindowDrag != null)
                royalRdsConnection.AllowFullWindowDrag = !(bool)rdmRdpConnection.DisableFullWindowDrag;

            if (rdmRdpConnection.DisableMenuAnims != null)
                royalRdsConnection.AllowMenuAnimations = !(bool)rdmRdpConnection.DisableMenuAnims;

            if (rdmRdpConnection.DisableThemes != null)
                royalRdsConnection.AllowThemes = !(bool)rdmRdpConnection.DisableThemes;

            if (rdmRdpConnection.DisableWallpaper != null)
                royalRdsConnection.AllowWallpaper = !(bool)rdmRdpConnection.DisableWallpaper;

            if (rdmRdpConnection.Console != null)
                royalRdsConnection.ConnectToAdministerOrConsole = (bool)rdmRdpConnection.Console;

            // The enum's underlying integer is stored unchanged as the authentication level.
            if (rdmRdpConnection.AuthentificationLevel != null)
                royalRdsConnection.AuthenticationLevel = (int)(RDMConnection.RDMAuthentificationLevel)rdmRdpConnection.AuthentificationLevel;

            if (rdmRdpConnection.AlternateShell != null)
                royalRdsConnection.StartProgram = rdmRdpConnection.AlternateShell;

            if (rdmRdpConnection.ShellWorkingDirectory != null)
                royalRdsConnection.WorkDir = rdmRdpConnection.ShellWorkingDirectory;

            if (rdmRdpConnection.SmartSizing != null)
                royalRdsConnection.SmartSizing = (bool)rdmRdpConnection.SmartSizing;

            if (rdmRdpConnection.SoundHook != null)
            {
                // The three sound options map to the values 0, 1 and 2. Any other value leaves the
                // template's audio mode in place.
                switch ((RDMConnection.RDMSoundHook)rdmRdpConnection.SoundHook)
                {
                    case RDMConnection.RDMSoundHook.BringToThisComputer:
                        royalRdsConnection.AudioRedirectionMode = 0;
                        break;

                    case RDMConnection.RDMSoundHook.LeaveAtRemoteComputer:
                        royalRdsConnection.AudioRedirectionMode = 1;
                        break;

                    case RDMConnection.RDMSoundHook.DoNotPlay:
                        royalRdsConnection.AudioRedirectionMode = 2;
                        break;
                }
            }

            if (rdmRdpConnection.ScreenColor != null)
            {
                // Each color option becomes its bit depth, with 256 colors mapping to 8 bits. An
                // unmatched value keeps the template's color depth.
                switch ((RDMConnection.RDMScreenColor)rdmRdpConnection.ScreenColor)
                {
                    case RDMConnection.RDMScreenColor.C256:
                        royalRdsConnection.ColorDepth = 8;
                        break;

                    case RDMConnection.RDMScreenColor.C15Bits:
                        royalRdsConnection.ColorDepth = 15;
                        break;

                    case RDMConnection.RDMScreenColor.C16Bits:
                        royalRdsConnection.ColorDepth = 16;
                        break;

                    case RDMConnection.RDMScreenColor.C24Bits:
                        royalRdsConnection.ColorDepth = 24;
                        break;

                    case RDMConnection.RDMScreenColor.C32Bits:
                        royalRdsConnection.ColorDepth = 32;
                        break;
                }
            }

            if (rdmRdpConnection.UsesClipboard != null)
                royalRdsConnection.RedirectClipboard = (bool)rdmRdpConnection.UsesClipboard;

            if (rdmRdpConnection.UsesHardDrives != null)
                royalRdsConnection.RedirectDrives = (bool)rdmRdpConnection.UsesHardDrives;

            if (rdmRdpConnection.UsesSerialPorts != null)
                royalRdsConnection.RedirectPorts = (bool)rdmRdpConnection.UsesSerialPorts;

            if (rdmRdpConnection.UsesSmartDevices != null)
                royalRdsConnection.RedirectDevices = (bool)rdmRdpConnection.UsesSmartDevices;

            if (rdmRdpConnection.UsesPrinters != null)
                royalRdsConnection.RedirectPrinters = (bool)rdmRdpConnection.UsesPrinters;

            if (rdmRdpConnection.AutoReconnection != null)
                royalRdsConnection.EnableAutoReconnect = (bool)rdmRdpConnection.AutoReconnection;

            // The nested RDP element is optional. Without it, every setting below keeps its
            // template value.
            if (rdmRdpConnection.RDP != null)
            {
                if (rdmRdpConnection.RDP.MultiMonitors != null)
                    royalRdsConnection.UseMultiMon = (bool)rdmRdpConnection.RDP.MultiMonitors;

                if (rdmRdpConnection.RDP.NetworkLevelAuthentication != null)
                    royalRdsConnection.NetworkLevelAuthentication = (bool)rdmRdpConnection.RDP.NetworkLevelAuthentication;

                if (rdmRdpConnection.RDP.WindowsKeyPassthroughMac != null)
                    royalRdsConnection.EnableWindowsKey = (bool)rdmRdpConnection.RDP.WindowsKeyPassthroughMac;

                if (rdmRdpConnection.RDP.Compression != null)
                    royalRdsConnection.Compression = (bool)rdmRdpConnection.RDP.Compression;

                if (rdmRdpConnection.RDP.RedirectDirectX != null)
                    royalRdsConnection.RedirectDirectX = (bool)rdmRdpConnection.RDP.RedirectDirectX;

                if (rdmRdpConnection.RDP.AudioCaptureRedirectionMode != null)
                    royalRdsConnection.AudioCaptureRedirectionMode = (bool)rdmRdpConnection.RDP.AudioCaptureRedirectionMode;

                if (rdmRdpConnection.RDP.KeyboardLayoutStr != null)
                    royalRdsConnection.KeyboardLayoutStr = rdmRdpConnection.RDP.KeyboardLayoutStr;

                if (rdmRdpConnection.RDP.LoadBalanceInfo != null)
                    royalRdsConnection.LoadBalanceInfo = rdmRdpConnection.RDP.LoadBalanceInfo;

                // Hyper-V entries switch the mode to 1. The instance ID is copied only when the
                // export provides one.
                if (rdmRdpConnection.RDP.RDPType == RDMRDP.RDMRDPType.HyperV)
                {
                    royalRdsConnection.HyperVMode = 1;
                    if (rdmRdpConnection.RDP.HyperVInstanceID != null)
                        royalRdsConnection.HyperVInstance = rdmRdpConnection.RDP.HyperVInstanceID;
                }

                // Gateway settings are written only for the direct gateway method. Other methods
                // leave the template's gateway configuration untouched. The gateway user is
                // domain-qualified the same way as other usernames, for example "CORP\gw".
                if (rdmRdpConnection.RDP.GatewayUsageMethod == RDMRDP.RDMRDPGatewayUsageMethod.ModeDirect)
                {
                    royalRdsConnection.GatewayUsageMethod = 1;

                    if (rdmRdpConnection.RDP.GatewayHostname != null)
                        royalRdsConnection.GatewayHostName = rdmRdpConnection.RDP.GatewayHostname;

                    var domain = string.Empty;
                    if (rdmRdpConnection.RDP.GatewayDomain != null)
                        domain = string.Format(@"{0}\", rdmRdpConnection.RDP.GatewayDomain);

                    if (rdmRdpConnection.RDP.GatewayUserName != null)
                        royalRdsConnection.GatewayUserName = string.Format("{0}{1}", domain, rdmRdpConnection.RDP.GatewayUserName);
                }
            }
        }

        private static void ProcessRdmWebBrowserConnection(RoyalDocument document, RDMConnection rdmWebConnection)
        {
            var parentFolder = CreateFoldersAndGetParent(document, rdmWebConnection);
            CreateWebBrowserConnection(parentFolder, rdmWebConnection);
        }

        private static RoyalWebConnection CreateWebBrowserConnection(RoyalFolder parentFolder, RDMConnection rdmWebConnection)
        {
            // Web connections start from the store's default web template, so URI and autofill
            // settings not set below keep its values.
            RoyalWebConnection royalWebConnection = CreateConnection(parentFolder, parentFolder.Store.DefaultRoyalWebConnection, rdmWebConnection) as RoyalWebConnection;

            ApplyWebConnectionProperties(royalWebConnection, rdmWebConnection);

            return royalWebConnection;
        }

        private static void ApplyWebConnectionProperties(RoyalWebConnection royalWebConnection, RDMConnection rdmWebConnection)
        {
            // When present, WebBrowserUrl replaces the URI that ApplyConnectionProperties copied
            // from Url.
            if (rdmWebConnection.WebBrowserUrl != null)
                royalWebConnection.URI = rdmWebConnection.WebBrowserUrl;

            if (rdmWebConnection.Web != null)
            {
                if (rdmWebConnection.Web.ScriptErrorsSuppressed != null)
                    royalWebConnection.ScriptErrorsSuppressed = (bool)rdmWebConnection.Web.ScriptErrorsSuppressed;

                var domain = string.Empty;
                if (rdmWebConnection.Web.Domain != null)
                    domain = string.Format(@"{0}\", rdmWebConnection.Web.Domain);

                // Credentials are switched to manual entry only when a user name exists. A domain
                // on its own does not change the credential mode.
                if (rdmWebConnection.Web.UserName != null)
                {
                    royalWebConnection.CredentialFromParent = false;
                    royalWebConnection.CredentialMode = CredentialModes.ManualEntry;
                    royalWebConnection.CredentialUsername = string.Format("{0}{1}", domain, rdmWebConnection.Web.UserName);
                }

                // An autofill entry is added only for each control ID the export provides, in a
                // fixed order: username, domain, password, submit. The $...$ tokens are written as
                // literal replacement text into the mapping.
                var autoFillElements = new List<AutoFillElement>();

                // One form ID, when given, scopes every selector below. See GetSelector for how it
                // is combined with each field ID.
                string formId = string.Empty;
                if (rdmWebConnection.Web.FormId != null)
                    formId = rdmWebConnection.Web.FormId;

                if (rdmWebConnection.Web.UserNameControlId != null)
                {
                    autoFillElements.Add(
                        new AutoFillElement
                        {
                            Mode = AutoFillMode.InputField,
                            Name = string.Empty,
                            Selector = GetSelector(formId, rdmWebConnection.Web.UserNameControlId),
                            ReplacementValue = "$EffectiveUsernameWithoutDomain$",
                        }
                    );
                }

                if (rdmWebConnection.Web.DomainControlId != null)
                {
                    autoFillElements.Add(
                        new AutoFillElement
                        {
                            Mode = AutoFillMode.InputField,
                            Name = string.Empty,
                            Selector = GetSelector(formId, rdmWebConnection.Web.DomainControlId),
                            ReplacementValue = "$EffectiveUserdomain$",
                        }
                    );
                }

                if (rdmWebConnection.Web.PasswordControlId != null)
                {
                    autoFillElements.Add(
                        new AutoFillElement
                        {
                            Mode = AutoFillMode.InputField,
                            Name = string.Empty,
                            Selector = GetSelector(formId, rdmWebConnection.Web.PasswordControlId),
                            ReplacementValue = "$EffectivePassword$",
                        }
                    );
                }

                if (rdmWebConnection.Web.SubmitControlId != null)
                {
                    autoFillElements.Add(
                        new AutoFillElement
                        {
                            Mode = AutoFillMode.Submit,
                            Name = string.Empty,
                            Selector = GetSelector(formId, rdmWebConnection.Web.SubmitControlId),
                        }
                    );
                }

                // The mapping is written only when at least one entry exists, so an export without
                // control IDs keeps the template's mapping.
                if (autoFillElements.Count > 0)
                {
                    royalWebConnection.AutoFillMappingX = AutoFillElement.AutoFillElementListToJsonStringArray(autoFillElements);
                }
            }
        }

        private static void ProcessRdmLogMeInConnection(RoyalDocument document, RDMConnection rdmLogMeInConnection)
        {
            var parentFolder = CreateFoldersAndGetParent(document, rdmLogMeInConnection);
            CreateLogMeInConnection(parentFolder, rdmLogMeInConnection);
        }

        private static RoyalWebConnection CreateLogMeInConnection(RoyalFolder parentFolder, RDMConnection rdmLogMeInConnection)
        {
            RoyalWebConnection royalWebConnection = CreateConnection(parentFolder, parentFolder.Store.DefaultRoyalWebConnection, rdmLogMeInConnection) as RoyalWebConnection;

            ApplyLogMeInConnectionProperties(royalWebConnection, rdmLogMeInConnection);

            return royalWebConnection;
        }

        private static void ApplyLogMeInConnectionProperties(RoyalWebConnection royalWebConnection, RDMConnection rdmLogMeInConnection)
        {
            // A fixed encoded image is assigned to every connection of this kind, before and
            // regardless of whether the item has a sub-element of its own.
            royalWebConnection.CustomImage = @"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAAE2SURBVDhPlVMxboNAEPRTnDwD4Y6CEoQEEnIDckXJI3gIIkZ0SBRRkFLwBAoa3FGkC6JyyWVvfbeyL0cUjzTidm5mgeXYqTAMYw88A5nCN+Be2PQAQ3sX2OK7sD8CNmbF+Be/ROwGEPDObduuDOD7vi6k8vYksHiRokQURap5i3vegAYmEYYh1pZlkTlNU3Y8HqkWPPMGJEh4nseSJMH1NE14lei67r4B0zZwHIedTidRMWbbNlLiPrPZgM+Bo2ka2r9cLqgdDgfSNhvEcYzroihov+971EzTJE07RNd16RXyPCfzMAyoyRpY8ga/PmMQBDTEsiwpMI4jarIGvsqzgAeprut1WRZ8BX6Yrtcry7KMAlVVsXmeV1F/YlgChG9p/AcXEXsEbHwoRh1bYdcDDE/8zrvdDxX7zZfwvqZ6AAAAAElFTkSuQmCC";

            if (rdmLogMeInConnection.LogMeIn != null)
            {
                if (rdmLogMeInConnection.LogMeIn.ScriptErrorsSuppressed != null)
                    royalWebConnection.ScriptErrorsSuppressed = (bool)rdmLogMeInConnection.LogMeIn.ScriptErrorsSuppressed;

                // The dashboard e-mail becomes the manual-entry username as it stands, with no
                // domain prefix.
                if (rdmLogMeInConnection.LogMeIn.DashboardEmail != null)
                {
                    royalWebConnection.CredentialFromParent = false;
                    royalWebConnection.CredentialMode = CredentialModes.ManualEntry;
                    royalWebConnection.CredentialUsername = rdmLogMeInConnection.LogMeIn.DashboardEmail;
                }

                var autoFillElements = new List<AutoFillElement>();

                // The form ID stays empty here, so the fixed field IDs below produce plain
                // selectors such as "#email".
                string formId = string.Empty;

                // Unlike the general web branch, all three entries are always added, using fixed
                // field IDs. The username entry uses the full effective username rather than the
                // form without the domain.
                autoFillElements.Add(
                    new AutoFillElement
                    {
                        Mode = AutoFillMode.InputField,
                        Name = string.Empty,
                        Selector = GetSelector(formId, @"email"),
                        ReplacementValue = "$EffectiveUsername$",
                    }
                );
                autoFillElements.Add(
                    new AutoFillElement
                    {
                        Mode = AutoFillMode.InputField,
                        Name = string.Empty,
                        Selector = GetSelector(formId, @"password"),
                        ReplacementValue = "$EffectivePassword$",
                    }
                );
                autoFillElements.Add(
                    new AutoFillElement
                    {
                        Mode = AutoFillMode.Submit,
                        Name = string.Empty,
                        Selector = GetSelector(formId, @"btnSubmit"),
                    }
                );

                royalWebConnection.AutoFillMappingX = AutoFillElement.AutoFillElementListToJsonStringArray(autoFillElements);

                // Autofill is retried until it succeeds, rather than being attempted only once.
                royalWebConnection.RetryAutoFillUntilSuccess = true;

                // The dashboard-host mode takes its URI from DashboardHostUrl, and every other
                // mode uses Url. In either case a missing value keeps the URI set earlier.
                if (rdmLogMeInConnection.LogMeIn.Mode == RDMLogMeIn.Modes.DashboardHost)
                {
                    if (rdmLogMeInConnection.LogMeIn.DashboardHostUrl != null)
                        royalWebConnection.URI = rdmLogMeInConnection.LogMeIn.DashboardHostUrl;
                }
                else
                {
                    if (rdmLogMeInConnection.LogMeIn.Url != null)
                        royalWebConnection.URI = rdmLogMeInConnection.LogMeIn.Url;
                }
            }
        }

        /// <summary>
        /// Builds an ID-based CSS selector. For example, form "login" with field "user" gives the
        /// descendant selector "#login #user", while an empty form ID gives "#user".
        /// </summary>
        private static string GetSelector(string formId, string fieldId)
        {
            string selector = null;

            if (!string.IsNullOrWhiteSpace(formId))
            {
                formId = "#" + formId + " ";
            }

            selector = formId + "#" + fieldId;

            return selector;
        }
    }
}
