/*
 * Reads an XML file whose root is RDCMan and rebuilds its group tree as folders and RDS
 * connections inside a RoyalDocument or folder. Parsing happens first: GetProperties, GetGroups
 * and GetServer turn the XML into RDGFile, RDGGroup and RDGServer objects, each linked to its
 * parent group. Import then walks that tree depth first, creating one folder per group and one
 * connection per server. Each inherited settings block is resolved through the GetEffective
 * methods, which climb parent groups up to the file-level properties. Because resolution runs only
 * after the whole tree is parsed, the order of elements inside a group does not change what is
 * inherited.
 */
using RoyalDocumentLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace DradaVik.Importers.RDG
{
	/// <summary>
	/// Holds no state of its own; data passes only through the parsed RDGFile tree and the target
	/// folder.
	/// </summary>
	public static class RDGImport
	{
		/// <summary>
		/// Creates a fresh document in store and imports into it. On any failure the half-built
		/// document is closed, errors raised while closing are swallowed, and the original
		/// exception is rethrown.
		/// </summary>
		public static RoyalDocument ImportRDGFile(RoyalStore store, string fileName)
		{
			RoyalDocument result = null;
			try
			{
				result = store.CreateNewDocument(false, true, false);
				// A blank name lets the folder overload fill Name and Description from the file's
				// own properties.
				result.Name = string.Empty;
				RDGImport.ImportRDGFile(result, fileName);
			}
			catch (Exception)
			{
				try
				{
					if (result != null)
					{
						store.CloseDocument(result, false);
					}
				}
				catch (Exception)
				{
				}
				// A bare throw keeps the original exception and its stack trace rather than any
				// error from the close attempt.
				throw;
			}
			return result;
		}

		/// <summary>
		/// Imports into an existing folder, appending after whatever it already holds; a
		/// RoyalDocument is accepted here because it is used as a RoyalFolder.
		/// </summary>
		public static void ImportRDGFile(RoyalFolder targetfolder, string fileName)
		{
			XmlDocument xmlDocument = new XmlDocument();
			// With no resolver, external DTDs and entities referenced by the file are not fetched
			// while loading.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(fileName);
			// Only the root element name is checked; any file whose root is RDCMan passes,
			// whatever its inner layout.
			if (xmlDocument.DocumentElement.Name != "RDCMan")
			{
				throw new Exception("Could not identify file as Remote Desktop Connection Manager file.");
			}
			// //file finds the first file element at any depth. Its properties child supplies
			// document-level settings, and its direct group and server children form the top of
			// the tree.
			XmlNode xmlNode = xmlDocument.SelectSingleNode("//file");
			RDGFile rdgFile = new RDGFile();
			rdgFile.properties = RDGImport.GetProperties(xmlNode);
			// Name and comment are copied only when importing into a document whose name is still
			// blank, so a named document or a plain folder keeps its own.
			if (targetfolder is RoyalDocument)
			{
				if (string.IsNullOrWhiteSpace(targetfolder.Name))
				{
					targetfolder.Name = rdgFile.properties.name;
					targetfolder.Description = rdgFile.properties.comment;
				}
			}
			// Passing null as the parent makes these top-level entries resolve inheritance
			// directly against the file properties.
			rdgFile.group = RDGImport.GetGroups(xmlNode, null);
			rdgFile.server = RDGImport.GetServer(xmlNode, null);
			// Groups are imported before loose servers, so in the target folder all group folders
			// come first, each taking the next append position.
			IEnumerator<RDGGroup> groupEnumerator = rdgFile.group.GetEnumerator();
			while (groupEnumerator.MoveNext())
			{
				RDGGroup group = groupEnumerator.Current;
				RDGImport.ImportRDGFolders(rdgFile, group, targetfolder);
			}
			IEnumerator<RDGServer> serverEnumerator = rdgFile.server.GetEnumerator();
			while (serverEnumerator.MoveNext())
			{
				RDGServer server = serverEnumerator.Current;
				RDGImport.ImportRDGServers(rdgFile, server, targetfolder);
			}
		}

		/// <summary>
		/// Creates one folder for the group and recurses into it, so recursion depth here equals
		/// group nesting depth in the XML. The folder is attached to its parent before its own
		/// subgroups and servers are imported into it.
		/// </summary>
		private static void ImportRDGFolders(RDGFile rdgFile, RDGGroup parentGroup, RoyalFolder parentFolder)
		{
			RoyalFolder royalFolder = parentFolder.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder;
			royalFolder.PositionNr = parentFolder.GetNextPositionNrForAppend();
			royalFolder.Name = parentGroup.properties.name;
			royalFolder.Description = parentGroup.properties.comment;
			parentFolder.Add(royalFolder, Guid.Empty, false, true);
			// Subgroups are handled before servers, matching the top level, so within each folder
			// the subfolders precede the connections.
			IEnumerator<RDGGroup> groupEnumerator = parentGroup.group.GetEnumerator();
			while (groupEnumerator.MoveNext())
			{
				RDGGroup group = groupEnumerator.Current;
				RDGImport.ImportRDGFolders(rdgFile, group, royalFolder);
			}
			IEnumerator<RDGServer> serverEnumerator = parentGroup.server.GetEnumerator();
			while (serverEnumerator.MoveNext())
			{
				RDGServer server = serverEnumerator.Current;
				RDGImport.ImportRDGServers(rdgFile, server, royalFolder);
			}
		}

		/// <summary>
		/// Maps one parsed server onto a new RDS connection. For each of the six settings blocks,
		/// the server's own block is used unless its inherit flag is set; in that case the matching
		/// GetEffective method climbs from server.parent. A block the XML never mentions keeps its
		/// constructor defaults with inherit false, so it is used as it is and not inherited.
		/// </summary>
		private static void ImportRDGServers(RDGFile rdgFile, RDGServer server, RoyalFolder parentFolder)
		{
			RoyalRDSConnection royalRDSConnection = parentFolder.Store.CreateNewRoyalObjectByName("RoyalRDSConnection", true) as RoyalRDSConnection;
			royalRDSConnection.PositionNr = parentFolder.GetNextPositionNrForAppend();
			// The connection is added first: its passwords are encrypted with its document's key.
			parentFolder.Add(royalRDSConnection, Guid.Empty, false, true);
			// displayName becomes the visible name, and name becomes the address the connection
			// targets.
			royalRDSConnection.Name = server.displayName;
			royalRDSConnection.URI = server.name;
			royalRDSConnection.Description = server.comment;
			// Credentials are always stored on the connection itself with autologon, even when the
			// effective credentials are only empty defaults.
			royalRDSConnection.CredentialFromParent = false;
			royalRDSConnection.CredentialAutologon = true;
			royalRDSConnection.CredentialMode = CredentialModes.Custom;
			RDGLogonCredentials rdgLogonCredentials = (!server.logonCredentials.inherit) ? server.logonCredentials : RDGImport.GetEffectiveLogonCredentials(rdgFile, server.parent);
			royalRDSConnection.CredentialUsername = rdgLogonCredentials.userName;
			if (!string.IsNullOrWhiteSpace(rdgLogonCredentials.domain))
			{
				royalRDSConnection.CredentialUsername = rdgLogonCredentials.domain + "\\" + rdgLogonCredentials.userName;
			}
			// This is empty when the file did not store the password as clear text; see
			// GetLogonCredentials.
			royalRDSConnection.CredentialPassword = rdgLogonCredentials.password;
			RDGConnectionSettings rdgConnectionSettings = (!server.connectionSettings.inherit) ? server.connectionSettings : RDGImport.GetEffectiveConnectionSettings(rdgFile, server.parent);
			royalRDSConnection.ConnectToAdministerOrConsole = rdgConnectionSettings.connectToConsole;
			// Any non-positive port falls back to the standard RDP port 3389. Port 0 arises when
			// no port element was read or parsing failed. For example, 3390 stays 3390, while 0 or
			// -1 become 3389.
			royalRDSConnection.RDPPort = ((rdgConnectionSettings.port <= 0) ? 3389 : rdgConnectionSettings.port);
			// The working directory is copied only together with a non-blank start program; a
			// working directory on its own is dropped.
			if (!string.IsNullOrWhiteSpace(rdgConnectionSettings.startProgram))
			{
				royalRDSConnection.StartProgram = rdgConnectionSettings.startProgram;
				royalRDSConnection.WorkDir = rdgConnectionSettings.workingDir;
			}
			RDGGatewaySettings rdgGatewaySettings = (!server.gatewaySettings.inherit) ? server.gatewaySettings : RDGImport.GetEffectiveGatewaySettings(rdgFile, server.parent);
			// Gateway use starts out disabled and is switched on only when the effective settings
			// enable it.
			royalRDSConnection.GatewayUsageMethod = GatewayUsageMethods.NotUsed;
			if (rdgGatewaySettings.enabled)
			{
				royalRDSConnection.GatewayUsageMethod = (rdgGatewaySettings.localBypass ? GatewayUsageMethods.BypassForLocalAddresses : GatewayUsageMethods.Always);
				royalRDSConnection.GatewayHostName = rdgGatewaySettings.hostName;
				// credSharing takes priority over logonMethod: when it is set, the gateway reuses
				// the connection credentials and logonMethod is ignored.
				if (rdgGatewaySettings.credSharing)
				{
					royalRDSConnection.GatewayCredentialMode = GatewayCredentialModes.UseConnectionCredentials;
				}
				else
				{
					// logonMethod 0 copies the stored gateway credentials, 1 prompts for a
					// password, and every other value, including unknown ones, falls through to
					// UsingRDP.
					if (rdgGatewaySettings.logonMethod == 0)
					{
						royalRDSConnection.GatewayCredentialMode = GatewayCredentialModes.CustomCredential;
						royalRDSConnection.GatewayUserName = rdgGatewaySettings.userName;
						if (!string.IsNullOrWhiteSpace(rdgGatewaySettings.domain))
						{
							royalRDSConnection.GatewayUserName = rdgGatewaySettings.domain + "\\" + rdgGatewaySettings.userName;
						}
						royalRDSConnection.GatewayPassword = rdgGatewaySettings.password;
					}
					else if (rdgGatewaySettings.logonMethod == 1)
					{
						royalRDSConnection.GatewayCredentialMode = GatewayCredentialModes.AskForPassword;
					}
					else
					{
						royalRDSConnection.GatewayCredentialMode = GatewayCredentialModes.UsingRDP;
					}
				}
			}
			RDGRemoteDesktop rdgRemoteDesktop = (!server.remoteDesktop.inherit) ? server.remoteDesktop : RDGImport.GetEffectiveRemoteDesktop(rdgFile, server.parent);
			// colorDepth is passed through unchanged; it is 16 when no colorDepth element was
			// read.
			royalRDSConnection.ColorDepth = rdgRemoteDesktop.colorDepth;
			royalRDSConnection.DisplayMode = (rdgRemoteDesktop.fullScreen ? DisplayModes.FullScreen : DisplayModes.WindowedResolution);
			// size is expected as width x height. For example, "1280 x 800" splits on a lowercase
			// x into 1280 and 800 after trimming. int.Parse throws on any non-numeric part, and a
			// value without x leaves the desktop size untouched.
			if (!string.IsNullOrWhiteSpace(rdgRemoteDesktop.size) && rdgRemoteDesktop.size.Contains("x"))
			{
				royalRDSConnection.DesktopWidth = int.Parse(rdgRemoteDesktop.size.Split("x".ToCharArray())[0].Trim());
				royalRDSConnection.DesktopHeight = int.Parse(rdgRemoteDesktop.size.Split("x".ToCharArray())[1].Trim());
			}
			// This runs after the size parse, so same-size-as-client replaces any explicit size
			// with 0 by 0.
			if (rdgRemoteDesktop.sameSizeAsClientArea)
			{
				royalRDSConnection.DesktopHeight = 0;
				royalRDSConnection.DesktopWidth = 0;
			}
			RDGLocalResources rdgLocalResources = (!server.localResources.inherit) ? server.localResources : RDGImport.GetEffectiveLocalResources(rdgFile, server.parent);
			royalRDSConnection.AudioRedirectionMode = rdgLocalResources.audioRedirection;
			// Any positive keyboardHook value enables the Windows key; 0 or a negative value
			// disables it.
			royalRDSConnection.EnableWindowsKey = (rdgLocalResources.keyboardHook > 0);
			royalRDSConnection.RedirectClipboard = rdgLocalResources.redirectClipboard;
			royalRDSConnection.RedirectDrives = rdgLocalResources.redirectDrives;
			royalRDSConnection.RedirectPorts = rdgLocalResources.redirectPorts;
			royalRDSConnection.RedirectPrinters = rdgLocalResources.redirectPrinters;
			royalRDSConnection.RedirectSmartCards = rdgLocalResources.redirectSmartCards;
			RDGSecuritySettings rdgSecuritySettings = (!server.securitySettings.inherit) ? server.securitySettings : RDGImport.GetEffectiveSecuritySettings(rdgFile, server.parent);
			royalRDSConnection.AuthenticationLevel = rdgSecuritySettings.authentication;
		}

		/// <summary>
		/// Climbs from group through its parents to the file properties and returns the first logon
		/// block not marked inherit. If the file level inherits too, fresh defaults with empty
		/// strings are returned. The stored object itself is returned, not a copy. For example, if
		/// the parent group inherits and the grandparent has its own block, the grandparent's block
		/// is used.
		/// </summary>
		private static RDGLogonCredentials GetEffectiveLogonCredentials(RDGFile rdgFile, RDGGroup group)
		{
			RDGLogonCredentials result;
			if (group == null)
			{
				if (rdgFile.properties.logonCredentials.inherit)
				{
					result = new RDGLogonCredentials();
				}
				else
				{
					result = rdgFile.properties.logonCredentials;
				}
			}
			else if (group.properties.logonCredentials.inherit)
			{
				result = RDGImport.GetEffectiveLogonCredentials(rdgFile, group.parent);
			}
			else
			{
				result = group.properties.logonCredentials;
			}
			return result;
		}

		/// <summary>
		/// Uses the same climb as GetEffectiveLogonCredentials; a chain where every level inherits
		/// yields defaults whose port 0 later becomes 3389.
		/// </summary>
		private static RDGConnectionSettings GetEffectiveConnectionSettings(RDGFile rdgFile, RDGGroup group)
		{
			RDGConnectionSettings result;
			if (group == null)
			{
				if (rdgFile.properties.connectionSettings.inherit)
				{
					result = new RDGConnectionSettings();
				}
				else
				{
					result = rdgFile.properties.connectionSettings;
				}
			}
			else if (group.properties.connectionSettings.inherit)
			{
				result = RDGImport.GetEffectiveConnectionSettings(rdgFile, group.parent);
			}
			else
			{
				result = group.properties.connectionSettings;
			}
			return result;
		}

		/// <summary>
		/// Uses the same climb for gateway settings; a chain where every level inherits yields
		/// defaults with enabled false, so no gateway is used.
		/// </summary>
		private static RDGGatewaySettings GetEffectiveGatewaySettings(RDGFile rdgFile, RDGGroup group)
		{
			RDGGatewaySettings result;
			if (group == null)
			{
				if (rdgFile.properties.gatewaySettings.inherit)
				{
					result = new RDGGatewaySettings();
				}
				else
				{
					result = rdgFile.properties.gatewaySettings;
				}
			}
			else if (group.properties.gatewaySettings.inherit)
			{
				result = RDGImport.GetEffectiveGatewaySettings(rdgFile, group.parent);
			}
			else
			{
				result = group.properties.gatewaySettings;
			}
			return result;
		}

		/// <summary>
		/// Uses the same climb for display settings; a chain where every level inherits yields
		/// color depth 16, windowed mode and no size.
		/// </summary>
		private static RDGRemoteDesktop GetEffectiveRemoteDesktop(RDGFile rdgFile, RDGGroup group)
		{
			RDGRemoteDesktop result;
			if (group == null)
			{
				if (rdgFile.properties.remoteDesktop.inherit)
				{
					result = new RDGRemoteDesktop();
				}
				else
				{
					result = rdgFile.properties.remoteDesktop;
				}
			}
			else if (group.properties.remoteDesktop.inherit)
			{
				result = RDGImport.GetEffectiveRemoteDesktop(rdgFile, group.parent);
			}
			else
			{
				result = group.properties.remoteDesktop;
			}
			return result;
		}

		/// <summary>
		/// Uses the same climb for local resources; a chain where every level inherits yields no
		/// redirection and keyboardHook 0.
		/// </summary>
		private static RDGLocalResources GetEffectiveLocalResources(RDGFile rdgFile, RDGGroup group)
		{
			RDGLocalResources result;
			if (group == null)
			{
				if (rdgFile.properties.localResources.inherit)
				{
					result = new RDGLocalResources();
				}
				else
				{
					result = rdgFile.properties.localResources;
				}
			}
			else if (group.properties.localResources.inherit)
			{
				result = RDGImport.GetEffectiveLocalResources(rdgFile, group.parent);
			}
			else
			{
				result = group.properties.localResources;
			}
			return result;
		}

		/// <summary>
		/// Uses the same climb for security settings; a chain where every level inherits yields
		/// authentication 0.
		/// </summary>
		private static RDGSecuritySettings GetEffectiveSecuritySettings(RDGFile rdgFile, RDGGroup group)
		{
			RDGSecuritySettings result;
			if (group == null)
			{
				if (rdgFile.properties.securitySettings.inherit)
				{
					result = new RDGSecuritySettings();
				}
				else
				{
					result = rdgFile.properties.securitySettings;
				}
			}
			else if (group.properties.securitySettings.inherit)
			{
				result = RDGImport.GetEffectiveSecuritySettings(rdgFile, group.parent);
			}
			else
			{
				result = group.properties.securitySettings;
			}
			return result;
		}

		/// <summary>
		/// Builds the group list for one XML element. Each group child becomes an RDGGroup linked
		/// to parentNode, with its subgroups and servers parsed recursively. A properties child
		/// fills parentNode's properties. Other children are skipped here, because GetServer reads
		/// the servers.
		/// </summary>
		private static List<RDGGroup> GetGroups(XmlNode node, RDGGroup parentNode)
		{
			List<RDGGroup> list = new List<RDGGroup>();
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				string name = xmlNode.Name;

				if (name == "properties")
				{
					// At the file level parentNode is null and the caller reads the file
					// properties itself, so this step is skipped.
					if (parentNode != null)
					{
						// node, not xmlNode, is passed, because GetProperties looks for the
						// properties child of the group element itself.
						parentNode.properties = RDGImport.GetProperties(node);
					}
				}
				else
				{
					if (name == "group")
					{
						RDGGroup rdgGroup = new RDGGroup();
						// parent is set before recursing. The recursive GetGroups call fills this
						// group's properties when it meets the element's properties child, and a
						// group without one keeps properties null.
						rdgGroup.parent = parentNode;
						rdgGroup.group = RDGImport.GetGroups(xmlNode, rdgGroup);
						rdgGroup.server = RDGImport.GetServer(xmlNode, rdgGroup);
						list.Add(rdgGroup);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Reads only the direct server children of node, since the relative path server does not
		/// descend. Each server gets the enclosing group as parent, or null at file level.
		/// </summary>
		private static List<RDGServer> GetServer(XmlNode node, RDGGroup parentNode)
		{
			List<RDGServer> list = new List<RDGServer>();
			IEnumerator serverEnumerator = node.SelectNodes("server").GetEnumerator();
			while (serverEnumerator.MoveNext())
			{
				XmlNode serverNode = (XmlNode)serverEnumerator.Current;
				RDGServer rdgServer = new RDGServer();
				rdgServer.parent = parentNode;
				IEnumerator childEnumerator = serverNode.ChildNodes.GetEnumerator();
				while (childEnumerator.MoveNext())
				{
					XmlNode childNode = (XmlNode)childEnumerator.Current;
					// Unknown child elements are ignored, and a repeated element overwrites the
					// earlier value.
					switch (childNode.Name)
					{
						case "name":
							rdgServer.name = childNode.InnerText;
							break;
						case "displayName":
							rdgServer.displayName = childNode.InnerText;
							break;

						case "comment":
							rdgServer.comment = childNode.InnerText;
							break;

						case "logonCredentials":
							// Each settings element must carry an inherit attribute. The value
							// None means the block is defined here and parsed; any other value
							// marks the default block as inheriting.
							if (childNode.Attributes["inherit"].Value == "None")
							{
								rdgServer.logonCredentials = RDGImport.GetLogonCredentials(childNode);
							}
							else
							{
								rdgServer.logonCredentials.inherit = true;
							}
							break;

						case "connectionSettings":
							if (childNode.Attributes["inherit"].Value == "None")
							{
								rdgServer.connectionSettings = RDGImport.GetConnectionSettings(childNode);
							}
							else
							{
								rdgServer.connectionSettings.inherit = true;
							}
							break;
						case "gatewaySettings":
							if (childNode.Attributes["inherit"].Value == "None")
							{
								rdgServer.gatewaySettings = RDGImport.GetGatewaySettings(childNode);
							}
							else
							{
								rdgServer.gatewaySettings.inherit = true;
							}
							break;
						case "remoteDesktop":
							if (childNode.Attributes["inherit"].Value == "None")
							{
								rdgServer.remoteDesktop = RDGImport.GetRemoteDesktop(childNode);
							}
							else
							{
								rdgServer.remoteDesktop.inherit = true;
							}
							break;

						case "localResources":
							if (childNode.Attributes["inherit"].Value == "None")
							{
								rdgServer.localResources = RDGImport.GetLocalResources(childNode);
							}
							else
							{
								rdgServer.localResources.inherit = true;
							}
							break;
						case "securitySettings":
							if (childNode.Attributes["inherit"].Value == "None")
							{
								rdgServer.securitySettings = RDGImport.GetSecuritySettings(childNode);
							}
							else
							{
								rdgServer.securitySettings.inherit = true;
							}
							break;
					}
				}
				list.Add(rdgServer);
			}
			return list;
		}

		private static RDGProperties GetProperties(XmlNode node)
		{
			// Reads the properties child of node. name and comment stay null when absent, and
			// settings blocks follow the same inherit rule as in GetServer.
			XmlNode propertiesNode = node.SelectSingleNode("properties");
			RDGProperties rdgProperties = new RDGProperties();
			IEnumerator enumerator = propertiesNode.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode childNode = (XmlNode)enumerator.Current;
				switch (childNode.Name)
				{
					case "name":
						rdgProperties.name = childNode.InnerText;
						break;

					case "comment":
						rdgProperties.comment = childNode.InnerText;
						break;

					case "logonCredentials":
						if (childNode.Attributes["inherit"].Value == "None")
						{
							rdgProperties.logonCredentials = RDGImport.GetLogonCredentials(childNode);
						}
						else
						{
							rdgProperties.logonCredentials.inherit = true;
						}
						break;

					case "connectionSettings":
						if (childNode.Attributes["inherit"].Value == "None")
						{
							rdgProperties.connectionSettings = RDGImport.GetConnectionSettings(childNode);
						}
						else
						{
							rdgProperties.connectionSettings.inherit = true;
						}
						break;

					case "gatewaySettings":
						if (childNode.Attributes["inherit"].Value == "None")
						{
							rdgProperties.gatewaySettings = RDGImport.GetGatewaySettings(childNode);
						}
						else
						{
							rdgProperties.gatewaySettings.inherit = true;
						}
						break;
					case "remoteDesktop":
						if (childNode.Attributes["inherit"].Value == "None")
						{
							rdgProperties.remoteDesktop = RDGImport.GetRemoteDesktop(childNode);
						}
						else
						{
							rdgProperties.remoteDesktop.inherit = true;
						}
						break;
					case "localResources":
						if (childNode.Attributes["inherit"].Value == "None")
						{
							rdgProperties.localResources = RDGImport.GetLocalResources(childNode);
						}
						else
						{
							rdgProperties.localResources.inherit = true;
						}
						break;
					case "securitySettings":
						if (childNode.Attributes["inherit"].Value == "None")
						{
							rdgProperties.securitySettings = RDGImport.GetSecuritySettings(childNode);
						}
						else
						{
							rdgProperties.securitySettings.inherit = true;
						}
						break;
				}
			}
			return rdgProperties;
		}

		/// <summary>
		/// Parses a credentials block defined at this level; inherit is set false because the block
		/// belongs to this level.
		/// </summary>
		private static RDGLogonCredentials GetLogonCredentials(XmlNode node)
		{
			RDGLogonCredentials rdgLogonCredentials = new RDGLogonCredentials();
			rdgLogonCredentials.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				switch (xmlNode.Name)
				{
					case "userName":
						rdgLogonCredentials.userName = xmlNode.InnerText;
						break;
					case "domain":
						rdgLogonCredentials.domain = xmlNode.InnerText;
						break;
					case "password":
						// A password is kept only when storeAsClearText is exactly True; any other
						// value gives an empty password. The attribute must be present on each
						// password element.
						if (xmlNode.Attributes["storeAsClearText"].Value == "True")
						{
							rdgLogonCredentials.password = xmlNode.InnerText;
						}
						else
						{
							rdgLogonCredentials.password = string.Empty;
						}
						break;
				}
			}
			return rdgLogonCredentials;
		}

		private static RDGConnectionSettings GetConnectionSettings(XmlNode node)
		{
			RDGConnectionSettings rdgConnectionSettings = new RDGConnectionSettings();
			rdgConnectionSettings.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				string name = xmlNode.Name;
                if (name == "connectToConsole")
                {
                    // Boolean elements throughout count as true only for the exact text True, so
                    // true or 1 read as false.
                    rdgConnectionSettings.connectToConsole = xmlNode.InnerText == "True";
                }
                else if (name == "startProgram")
                {
                    rdgConnectionSettings.startProgram = xmlNode.InnerText;
                }
                else if (name == "workingDir")
                {
                    rdgConnectionSettings.workingDir = xmlNode.InnerText;
                }
                else if (name == "port")
                {
                    int port;
                    // TryParse leaves port at 0 for non-numeric text, and ImportRDGServers then
                    // substitutes 3389.
                    int.TryParse(xmlNode.InnerText ?? string.Empty, out port);
                    rdgConnectionSettings.port = port;
                }
			}
			return rdgConnectionSettings;
		}

		private static RDGGatewaySettings GetGatewaySettings(XmlNode node)
		{
			RDGGatewaySettings rdgGatewaySettings = new RDGGatewaySettings();
			rdgGatewaySettings.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				switch (xmlNode.Name)
				{
					case "userName":
						rdgGatewaySettings.userName = xmlNode.InnerText;
						break;
					case "domain":
						rdgGatewaySettings.domain = xmlNode.InnerText;
						break;
					case "password":
						if (xmlNode.Attributes["storeAsClearText"].Value == "True")
						{
							rdgGatewaySettings.password = xmlNode.InnerText;
						}
						else
						{
							rdgGatewaySettings.password = string.Empty;
						}
						break;
					case "enabled":
						rdgGatewaySettings.enabled = (xmlNode.InnerText == "True");
						break;
					case "hostName":
						rdgGatewaySettings.hostName = xmlNode.InnerText;
						break;

					case "logonMethod":
						// int.Parse throws on non-numeric text, which aborts the whole import,
						// unlike the lenient port parse.
						rdgGatewaySettings.logonMethod = int.Parse(xmlNode.InnerText);
						break;

					case "localBypass":
						rdgGatewaySettings.localBypass = (xmlNode.InnerText == "True");
						break;
					case "credSharing":
						rdgGatewaySettings.credSharing = (xmlNode.InnerText == "True");
						break;
				}
			}
			return rdgGatewaySettings;
		}

		private static RDGRemoteDesktop GetRemoteDesktop(XmlNode node)
		{
			RDGRemoteDesktop rdgRemoteDesktop = new RDGRemoteDesktop();
			rdgRemoteDesktop.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				switch (xmlNode.Name)
				{
					case "size":
						rdgRemoteDesktop.size = xmlNode.InnerText;
						break;
					case "sameSizeAsClientArea":
						rdgRemoteDesktop.sameSizeAsClientArea = (xmlNode.InnerText == "True");
						break;
					case "fullScreen":
						rdgRemoteDesktop.fullScreen = (xmlNode.InnerText == "True");
						break;
					case "colorDepth":
						// This overwrites the constructor default of 16 only when the element is
						// present; non-numeric text throws.
						rdgRemoteDesktop.colorDepth = int.Parse(xmlNode.InnerText);
						break;
				}
			}
			return rdgRemoteDesktop;
		}

		private static RDGLocalResources GetLocalResources(XmlNode node)
		{
			RDGLocalResources rdgLocalResources = new RDGLocalResources();
			rdgLocalResources.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				switch (xmlNode.Name)
				{
					case "audioRedirection":
						// All four integer fields use int.Parse, so bad text in any one of them
						// aborts the import.
						rdgLocalResources.audioRedirection = int.Parse(xmlNode.InnerText);
						break;
					case "audioRedirectionQuality":
						rdgLocalResources.audioRedirectionQuality = int.Parse(xmlNode.InnerText);
						break;
					case "audioCaptureRedirection":
						rdgLocalResources.audioCaptureRedirection = int.Parse(xmlNode.InnerText);
						break;
					case "keyboardHook":
						rdgLocalResources.keyboardHook = int.Parse(xmlNode.InnerText);
						break;
					case "redirectClipboard":
						rdgLocalResources.redirectClipboard = (xmlNode.InnerText == "True");
						break;
					case "redirectDrives":
						rdgLocalResources.redirectDrives = (xmlNode.InnerText == "True");
						break;
					case "redirectPorts":
						rdgLocalResources.redirectPorts = (xmlNode.InnerText == "True");
						break;
					case "redirectPrinters":
						rdgLocalResources.redirectPrinters = (xmlNode.InnerText == "True");
						break;
					case "redirectSmartCards":
						rdgLocalResources.redirectSmartCards = (xmlNode.InnerText == "True");
						break;
				}
			}
			return rdgLocalResources;
		}

		private static RDGSecuritySettings GetSecuritySettings(XmlNode node)
		{
			RDGSecuritySettings rdgSecuritySettings = new RDGSecuritySettings();
			rdgSecuritySettings.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				string name = xmlNode.Name;

                // authentication is the only child read; all others are ignored.
                if (name == "authentication")
                {
                    rdgSecuritySettings.authentication = int.Parse(xmlNode.InnerText);
                }
			}
			return rdgSecuritySettings;
		}
	}
}
