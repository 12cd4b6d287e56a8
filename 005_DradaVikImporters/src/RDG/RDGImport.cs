using RoyalDocumentLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace DradaVik.Importers.RDG
{
	/// <summary>
	/// Converts an RDCMan XML file into folders and RDS connections, resolving inherited settings
	/// up the group chain to the file properties.
	/// </summary>
	public static class RDGImport
	{
		/// <summary>
		/// Creates a new document and fills it; on any failure the half-filled document is closed
		/// unsaved and the original exception is rethrown.
		/// </summary>
		public static RoyalDocument ImportRDGFile(RoyalStore store, string fileName)
		{
			RoyalDocument result = null;
			try
			{
				result = store.CreateNewDocument(false, true, false);
				result.Name = string.Empty;
				RDGImport.ImportRDGFile(result, fileName);
			}
			catch (Exception)
			{
				// Close errors are swallowed so they cannot hide the import exception rethrown
				// below.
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
				throw;
			}
			return result;
		}

		/// <summary>
		/// Imports into an existing folder or document; groups are added before the top-level
		/// servers.
		/// </summary>
		public static void ImportRDGFile(RoyalFolder targetfolder, string fileName)
		{
			XmlDocument xmlDocument = new XmlDocument();
			// No resolver, so external entities and DTD references in the file are not fetched.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(fileName);
			// A missing root element makes DocumentElement null and this check throws a
			// NullReferenceException instead.
			if (xmlDocument.DocumentElement.Name != "RDCMan")
			{
				throw new Exception("Could not identify file as Remote Desktop Connection Manager file.");
			}
			// Takes the first file element anywhere in the document; the file properties become
			// the root of every inheritance chain.
			XmlNode xmlNode = xmlDocument.SelectSingleNode("//file");
			RDGFile rdgFile = new RDGFile();
			rdgFile.properties = RDGImport.GetProperties(xmlNode);
			if (targetfolder is RoyalDocument)
			{
				// Only a document with no name yet takes the file's name and comment, so a name
				// set by the caller is kept.
				if (string.IsNullOrWhiteSpace(targetfolder.Name))
				{
					targetfolder.Name = rdgFile.properties.name;
					targetfolder.Description = rdgFile.properties.comment;
				}
			}
			rdgFile.group = RDGImport.GetGroups(xmlNode, null);
			rdgFile.server = RDGImport.GetServer(xmlNode, null);
			IEnumerator<RDGGroup> enumerator = rdgFile.group.GetEnumerator();
			while (enumerator.MoveNext())
			{
				RDGGroup current = enumerator.Current;
				RDGImport.ImportRDGFolders(rdgFile, current, targetfolder);
			}
			IEnumerator<RDGServer> enumerator2 = rdgFile.server.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				RDGServer current2 = enumerator2.Current;
				RDGImport.ImportRDGServers(rdgFile, current2, targetfolder);
			}
		}

		/// <summary>
		/// Creates one folder per group and recurses, so nesting depth follows the XML.
		/// </summary>
		private static void ImportRDGFolders(RDGFile rdgFile, RDGGroup parentGroup, RoyalFolder parentFolder)
		{
			RoyalFolder royalFolder = parentFolder.Store.CreateNewRoyalObjectByName("RoyalFolder") as RoyalFolder;
			// Position is taken before Add so the folder lands after existing children.
			royalFolder.PositionNr = parentFolder.GetNextPositionNrForAppend();
			royalFolder.Name = parentGroup.properties.name;
			royalFolder.Description = parentGroup.properties.comment;
			parentFolder.Add(royalFolder, Guid.Empty, false, true);
			IEnumerator<RDGGroup> enumerator = parentGroup.group.GetEnumerator();
			while (enumerator.MoveNext())
			{
				RDGGroup current = enumerator.Current;
				RDGImport.ImportRDGFolders(rdgFile, current, royalFolder);
			}
			IEnumerator<RDGServer> enumerator2 = parentGroup.server.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				RDGServer current2 = enumerator2.Current;
				RDGImport.ImportRDGServers(rdgFile, current2, royalFolder);
			}
		}

		/// <summary>
		/// Builds one RDS connection; each settings block comes from the server unless it is marked
		/// inherited, in which case the nearest non-inheriting group or the file supplies it.
		/// </summary>
		private static void ImportRDGServers(RDGFile rdgFile, RDGServer server, RoyalFolder parentFolder)
		{
			RoyalRDSConnection royalRDSConnection = parentFolder.Store.CreateNewRoyalObjectByName("RoyalRDSConnection", true) as RoyalRDSConnection;
			royalRDSConnection.PositionNr = parentFolder.GetNextPositionNrForAppend();
			// The connection is added first: its passwords are encrypted with its document's key.
			parentFolder.Add(royalRDSConnection, Guid.Empty, false, true);
			royalRDSConnection.Name = server.displayName;
			royalRDSConnection.URI = server.name;
			royalRDSConnection.Description = server.comment;
			// Credentials are always written explicitly, resolved here, rather than relying on
			// folder inheritance in the target document.
			royalRDSConnection.CredentialFromParent = false;
			royalRDSConnection.CredentialAutologon = true;
			royalRDSConnection.CredentialMode = CredentialModes.Custom;
			RDGLogonCredentials rDGLogonCredentials = (!server.logonCredentials.inherit) ? server.logonCredentials : RDGImport.GetEffectiveLogonCredentials(rdgFile, server.parent);
			royalRDSConnection.CredentialUsername = rDGLogonCredentials.userName;
			if (!string.IsNullOrWhiteSpace(rDGLogonCredentials.domain))
			{
				royalRDSConnection.CredentialUsername = rDGLogonCredentials.domain + "\\" + rDGLogonCredentials.userName;
			}
			royalRDSConnection.CredentialPassword = rDGLogonCredentials.password;
			RDGConnectionSettings rDGConnectionSettings = (!server.connectionSettings.inherit) ? server.connectionSettings : RDGImport.GetEffectiveConnectionSettings(rdgFile, server.parent);
			royalRDSConnection.ConnectToAdministerOrConsole = rDGConnectionSettings.connectToConsole;
			// A port of zero or below, including an unparsable or missing one, falls back to 3389.
			royalRDSConnection.RDPPort = ((rDGConnectionSettings.port <= 0) ? 3389 : rDGConnectionSettings.port);
			// Working directory is only copied together with a start program; alone it is ignored.
			if (!string.IsNullOrWhiteSpace(rDGConnectionSettings.startProgram))
			{
				royalRDSConnection.StartProgram = rDGConnectionSettings.startProgram;
				royalRDSConnection.WorkDir = rDGConnectionSettings.workingDir;
			}
			RDGGatewaySettings rDGGatewaySettings = (!server.gatewaySettings.inherit) ? server.gatewaySettings : RDGImport.GetEffectiveGatewaySettings(rdgFile, server.parent);
			royalRDSConnection.GatewayUsageMethod = GatewayUsageMethods.NotUsed;
			if (rDGGatewaySettings.enabled)
			{
				royalRDSConnection.GatewayUsageMethod = (rDGGatewaySettings.localBypass ? GatewayUsageMethods.BypassForLocalAddresses : GatewayUsageMethods.Always);
				royalRDSConnection.GatewayHostName = rDGGatewaySettings.hostName;
				if (rDGGatewaySettings.credSharing)
				{
					royalRDSConnection.GatewayCredentialMode = GatewayCredentialModes.UseConnectionCredentials;
				}
				else
				{
					// logonMethod 0 means stored custom credentials, 1 means ask; any other value
					// uses the RDP setting.
					if (rDGGatewaySettings.logonMethod == 0)
					{
						royalRDSConnection.GatewayCredentialMode = GatewayCredentialModes.CustomCredential;
						royalRDSConnection.GatewayUserName = rDGGatewaySettings.userName;
						if (!string.IsNullOrWhiteSpace(rDGGatewaySettings.domain))
						{
							royalRDSConnection.GatewayUserName = rDGGatewaySettings.domain + "\\" + rDGGatewaySettings.userName;
						}
						royalRDSConnection.GatewayPassword = rDGGatewaySettings.password;
					}
					else if (rDGGatewaySettings.logonMethod == 1)
					{
						royalRDSConnection.GatewayCredentialMode = GatewayCredentialModes.AskForPassword;
					}
					else
					{
						royalRDSConnection.GatewayCredentialMode = GatewayCredentialModes.UsingRDP;
					}
				}
			}
			RDGRemoteDesktop rDGRemoteDesktop = (!server.remoteDesktop.inherit) ? server.remoteDesktop : RDGImport.GetEffectiveRemoteDesktop(rdgFile, server.parent);
			royalRDSConnection.ColorDepth = rDGRemoteDesktop.colorDepth;
			royalRDSConnection.DisplayMode = (rDGRemoteDesktop.fullScreen ? DisplayModes.FullScreen : DisplayModes.WindowedResolution);
			// Size text such as "1024 x 768" gives width 1024 and height 768; non-numeric parts
			// throw FormatException.
			if (!string.IsNullOrWhiteSpace(rDGRemoteDesktop.size) && rDGRemoteDesktop.size.Contains("x"))
			{
				royalRDSConnection.DesktopWidth = int.Parse(rDGRemoteDesktop.size.Split("x".ToCharArray())[0].Trim());
				royalRDSConnection.DesktopHeight = int.Parse(rDGRemoteDesktop.size.Split("x".ToCharArray())[1].Trim());
			}
			// Client-area sizing overrides any explicit size; zero width and height stand for that
			// mode.
			if (rDGRemoteDesktop.sameSizeAsClientArea)
			{
				royalRDSConnection.DesktopHeight = 0;
				royalRDSConnection.DesktopWidth = 0;
			}
			RDGLocalResources rDGLocalResources = (!server.localResources.inherit) ? server.localResources : RDGImport.GetEffectiveLocalResources(rdgFile, server.parent);
			royalRDSConnection.AudioRedirectionMode = rDGLocalResources.audioRedirection;
			// Any positive keyboardHook value enables the Windows key.
			royalRDSConnection.EnableWindowsKey = (rDGLocalResources.keyboardHook > 0);
			royalRDSConnection.RedirectClipboard = rDGLocalResources.redirectClipboard;
			royalRDSConnection.RedirectDrives = rDGLocalResources.redirectDrives;
			royalRDSConnection.RedirectPorts = rDGLocalResources.redirectPorts;
			royalRDSConnection.RedirectPrinters = rDGLocalResources.redirectPrinters;
			royalRDSConnection.RedirectSmartCards = rDGLocalResources.redirectSmartCards;
			RDGSecuritySettings rDGSecuritySettings = (!server.securitySettings.inherit) ? server.securitySettings : RDGImport.GetEffectiveSecuritySettings(rdgFile, server.parent);
			royalRDSConnection.AuthenticationLevel = rDGSecuritySettings.authentication;
		}

		/// <summary>
		/// Walks up parents until a block is not inherited; if the file level inherits too, an
		/// empty default is returned. The other GetEffective methods follow the same rule.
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
		/// Parses nested group elements recursively, linking each to its parent so inheritance can
		/// walk upward.
		/// </summary>
		private static List<RDGGroup> GetGroups(XmlNode node, RDGGroup parentNode)
		{
			List<RDGGroup> list = new List<RDGGroup>();
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				string name = xmlNode.Name;

				// A properties child belongs to the group element passed in as node; GetProperties
				// then looks it up there again.
				if (name == "properties")
				{
					if (parentNode != null)
					{
						parentNode.properties = RDGImport.GetProperties(node);
					}
				}
				else
				{
					if (name == "group")
					{
						RDGGroup rDGGroup = new RDGGroup();
						rDGGroup.parent = parentNode;
						// Children are parsed before the group is returned; properties is only set
						// if a properties element exists, else it stays null and the importer
						// would fail on it.
						rDGGroup.group = RDGImport.GetGroups(xmlNode, rDGGroup);
						rDGGroup.server = RDGImport.GetServer(xmlNode, rDGGroup);
						list.Add(rDGGroup);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Only direct server children of node are read, so servers in subgroups are handled by
		/// their own group.
		/// </summary>
		private static List<RDGServer> GetServer(XmlNode node, RDGGroup parentNode)
		{
			List<RDGServer> list = new List<RDGServer>();
			IEnumerator enumerator = node.SelectNodes("server").GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				RDGServer rDGServer = new RDGServer();
				rDGServer.parent = parentNode;
				IEnumerator enumerator2 = xmlNode.ChildNodes.GetEnumerator();
				while (enumerator2.MoveNext())
				{
					XmlNode xmlNode2 = (XmlNode)enumerator2.Current;
					switch (xmlNode2.Name)
					{
						case "name":
							rDGServer.name = xmlNode2.InnerText;
							break;
						case "displayName":
							rDGServer.displayName = xmlNode2.InnerText;
							break;

						case "comment":
							rDGServer.comment = xmlNode2.InnerText;
							break;

						case "logonCredentials":
							// Any inherit value other than "None" marks the block inherited; a
							// missing inherit attribute throws.
							if (xmlNode2.Attributes["inherit"].Value == "None")
							{
								rDGServer.logonCredentials = RDGImport.GetLogonCredentials(xmlNode2);
							}
							else
							{
								rDGServer.logonCredentials.inherit = true;
							}
							break;

						case "connectionSettings":
							if (xmlNode2.Attributes["inherit"].Value == "None")
							{
								rDGServer.connectionSettings = RDGImport.GetConnectionSettings(xmlNode2);
							}
							else
							{
								rDGServer.connectionSettings.inherit = true;
							}
							break;
						case "gatewaySettings":
							if (xmlNode2.Attributes["inherit"].Value == "None")
							{
								rDGServer.gatewaySettings = RDGImport.GetGatewaySettings(xmlNode2);
							}
							else
							{
								rDGServer.gatewaySettings.inherit = true;
							}
							break;
						case "remoteDesktop":
							if (xmlNode2.Attributes["inherit"].Value == "None")
							{
								rDGServer.remoteDesktop = RDGImport.GetRemoteDesktop(xmlNode2);
							}
							else
							{
								rDGServer.remoteDesktop.inherit = true;
							}
							break;

						case "localResources":
							if (xmlNode2.Attributes["inherit"].Value == "None")
							{
								rDGServer.localResources = RDGImport.GetLocalResources(xmlNode2);
							}
							else
							{
								rDGServer.localResources.inherit = true;
							}
							break;
						case "securitySettings":
							if (xmlNode2.Attributes["inherit"].Value == "None")
							{
								rDGServer.securitySettings = RDGImport.GetSecuritySettings(xmlNode2);
							}
							else
							{
								rDGServer.securitySettings.inherit = true;
							}
							break;
					}
				}
				list.Add(rDGServer);
			}
			return list;
		}

		/// <summary>
		/// Requires a properties child; without one the lookup returns null and enumeration throws.
		/// </summary>
		private static RDGProperties GetProperties(XmlNode node)
		{
			XmlNode xmlNode = node.SelectSingleNode("properties");
			RDGProperties rDGProperties = new RDGProperties();
			IEnumerator enumerator = xmlNode.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode2 = (XmlNode)enumerator.Current;
				switch (xmlNode2.Name)
				{
					case "name":
						rDGProperties.name = xmlNode2.InnerText;
						break;

					case "comment":
						rDGProperties.comment = xmlNode2.InnerText;
						break;

					case "logonCredentials":
						if (xmlNode2.Attributes["inherit"].Value == "None")
						{
							rDGProperties.logonCredentials = RDGImport.GetLogonCredentials(xmlNode2);
						}
						else
						{
							rDGProperties.logonCredentials.inherit = true;
						}
						break;

					case "connectionSettings":
						if (xmlNode2.Attributes["inherit"].Value == "None")
						{
							rDGProperties.connectionSettings = RDGImport.GetConnectionSettings(xmlNode2);
						}
						else
						{
							rDGProperties.connectionSettings.inherit = true;
						}
						break;

					case "gatewaySettings":
						if (xmlNode2.Attributes["inherit"].Value == "None")
						{
							rDGProperties.gatewaySettings = RDGImport.GetGatewaySettings(xmlNode2);
						}
						else
						{
							rDGProperties.gatewaySettings.inherit = true;
						}
						break;
					case "remoteDesktop":
						if (xmlNode2.Attributes["inherit"].Value == "None")
						{
							rDGProperties.remoteDesktop = RDGImport.GetRemoteDesktop(xmlNode2);
						}
						else
						{
							rDGProperties.remoteDesktop.inherit = true;
						}
						break;
					case "localResources":
						if (xmlNode2.Attributes["inherit"].Value == "None")
						{
							rDGProperties.localResources = RDGImport.GetLocalResources(xmlNode2);
						}
						else
						{
							rDGProperties.localResources.inherit = true;
						}
						break;
					case "securitySettings":
						if (xmlNode2.Attributes["inherit"].Value == "None")
						{
							rDGProperties.securitySettings = RDGImport.GetSecuritySettings(xmlNode2);
						}
						else
						{
							rDGProperties.securitySettings.inherit = true;
						}
						break;
				}
			}
			return rDGProperties;
		}

		private static RDGLogonCredentials GetLogonCredentials(XmlNode node)
		{
			RDGLogonCredentials rDGLogonCredentials = new RDGLogonCredentials();
			rDGLogonCredentials.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				switch (xmlNode.Name)
				{
					case "userName":
						rDGLogonCredentials.userName = xmlNode.InnerText;
						break;
					case "domain":
						rDGLogonCredentials.domain = xmlNode.InnerText;
						break;
					case "password":
						// Only clear-text passwords are kept; any other stored form becomes an
						// empty password.
						if (xmlNode.Attributes["storeAsClearText"].Value == "True")
						{
							rDGLogonCredentials.password = xmlNode.InnerText;
						}
						else
						{
							rDGLogonCredentials.password = string.Empty;
						}
						break;
				}
			}
			return rDGLogonCredentials;
		}

		private static RDGConnectionSettings GetConnectionSettings(XmlNode node)
		{
			RDGConnectionSettings rDGConnectionSettings = new RDGConnectionSettings();
			rDGConnectionSettings.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				string name = xmlNode.Name;
                if (name == "connectToConsole")
                {
                    rDGConnectionSettings.connectToConsole = xmlNode.InnerText == "True";
                }
                else if (name == "startProgram")
                {
                    rDGConnectionSettings.startProgram = xmlNode.InnerText;
                }
                else if (name == "workingDir")
                {
                    rDGConnectionSettings.workingDir = xmlNode.InnerText;
                }
                else if (name == "port")
                {
                    int port;
                    // A bad or empty port leaves zero, which the importer turns into 3389.
                    int.TryParse(xmlNode.InnerText ?? string.Empty, out port);
                    rDGConnectionSettings.port = port;
                }
			}
			return rDGConnectionSettings;
		}

		private static RDGGatewaySettings GetGatewaySettings(XmlNode node)
		{
			RDGGatewaySettings rDGGatewaySettings = new RDGGatewaySettings();
			rDGGatewaySettings.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				switch (xmlNode.Name)
				{
					case "userName":
						rDGGatewaySettings.userName = xmlNode.InnerText;
						break;
					case "domain":
						rDGGatewaySettings.domain = xmlNode.InnerText;
						break;
					case "password":
						if (xmlNode.Attributes["storeAsClearText"].Value == "True")
						{
							rDGGatewaySettings.password = xmlNode.InnerText;
						}
						else
						{
							rDGGatewaySettings.password = string.Empty;
						}
						break;
					case "enabled":
						rDGGatewaySettings.enabled = (xmlNode.InnerText == "True");
						break;
					case "hostName":
						rDGGatewaySettings.hostName = xmlNode.InnerText;
						break;

					case "logonMethod":
						// Unlike port, a non-numeric value here throws and aborts the whole
						// import.
						rDGGatewaySettings.logonMethod = int.Parse(xmlNode.InnerText);
						break;

					case "localBypass":
						rDGGatewaySettings.localBypass = (xmlNode.InnerText == "True");
						break;
					case "credSharing":
						rDGGatewaySettings.credSharing = (xmlNode.InnerText == "True");
						break;
				}
			}
			return rDGGatewaySettings;
		}

		private static RDGRemoteDesktop GetRemoteDesktop(XmlNode node)
		{
			RDGRemoteDesktop rDGRemoteDesktop = new RDGRemoteDesktop();
			rDGRemoteDesktop.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				switch (xmlNode.Name)
				{
					case "size":
						rDGRemoteDesktop.size = xmlNode.InnerText;
						break;
					case "sameSizeAsClientArea":
						rDGRemoteDesktop.sameSizeAsClientArea = (xmlNode.InnerText == "True");
						break;
					case "fullScreen":
						rDGRemoteDesktop.fullScreen = (xmlNode.InnerText == "True");
						break;
					case "colorDepth":
						rDGRemoteDesktop.colorDepth = int.Parse(xmlNode.InnerText);
						break;
				}
			}
			return rDGRemoteDesktop;
		}

		private static RDGLocalResources GetLocalResources(XmlNode node)
		{
			RDGLocalResources rDGLocalResources = new RDGLocalResources();
			rDGLocalResources.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				switch (xmlNode.Name)
				{
					case "audioRedirection":
						rDGLocalResources.audioRedirection = int.Parse(xmlNode.InnerText);
						break;
					case "audioRedirectionQuality":
						rDGLocalResources.audioRedirectionQuality = int.Parse(xmlNode.InnerText);
						break;
					case "audioCaptureRedirection":
						rDGLocalResources.audioCaptureRedirection = int.Parse(xmlNode.InnerText);
						break;
					case "keyboardHook":
						rDGLocalResources.keyboardHook = int.Parse(xmlNode.InnerText);
						break;
					case "redirectClipboard":
						rDGLocalResources.redirectClipboard = (xmlNode.InnerText == "True");
						break;
					case "redirectDrives":
						rDGLocalResources.redirectDrives = (xmlNode.InnerText == "True");
						break;
					case "redirectPorts":
						rDGLocalResources.redirectPorts = (xmlNode.InnerText == "True");
						break;
					case "redirectPrinters":
						rDGLocalResources.redirectPrinters = (xmlNode.InnerText == "True");
						break;
					case "redirectSmartCards":
						rDGLocalResources.redirectSmartCards = (xmlNode.InnerText == "True");
						break;
				}
			}
			return rDGLocalResources;
		}

		private static RDGSecuritySettings GetSecuritySettings(XmlNode node)
		{
			RDGSecuritySettings rDGSecuritySettings = new RDGSecuritySettings();
			rDGSecuritySettings.inherit = false;
			IEnumerator enumerator = node.ChildNodes.GetEnumerator();
			while (enumerator.MoveNext())
			{
				XmlNode xmlNode = (XmlNode)enumerator.Current;
				string name = xmlNode.Name;

                if (name == "authentication")
                {
                    rDGSecuritySettings.authentication = int.Parse(xmlNode.InnerText);
                }
			}
			return rDGSecuritySettings;
		}
	}
}
