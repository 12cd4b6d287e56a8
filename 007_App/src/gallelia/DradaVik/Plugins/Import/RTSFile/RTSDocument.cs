/*
 * Holds a connection document and loads it from an XML file. The document is a list of categories,
 * each with connections, plus key, level and version fields. Loading reads the file named by
 * FileName into a new instance and shows an encryption dialog when Level is above zero. It then
 * unpacks the Content payload at Plain level and gives GUID IDs to items whose IDs are empty or
 * already taken. ChangeKey rebuilds each connection's saved passwords for a new level, and the
 * lookup and count methods walk Categories and their Connections by ID.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using App.Dialogs;
using gallelia.DradaVik.LegacyCode;
using gallelia.DradaVik.Shell;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	/// <summary>
	/// XmlSerializer writes every public property and field not marked XmlIgnore as a child element
	/// of an RTSDocument root with no namespace, so the public Categories field is serialized too.
	/// </summary>
	[XmlRootAttribute("RTSDocument", Namespace = "", IsNullable = false)]
	public class RTSDocument
	{
		/// <summary>
		/// Values of Level: Standard encrypts passwords with the built-in key, Advanced with the
		/// document key, Plain keeps them plain inside the Content encrypted with the document key.
		/// </summary>
		public static class SecurityLevel
		{
			public const int Standard = 0;

			public const int Advanced = 1;

			public const int Plain = 2;
		}

		private string aml;

		private string amm;

		private string _DocumentName = string.Empty;

		private string amn;

		private int amo;

		private string amp;

		private bool amq;

		private string amr;

		private int _Level;

		private string ams;

		private string amt;
		public RTSCategoryCollection Categories = new RTSCategoryCollection();

		/// <summary>
		/// XmlSerializer runs this constructor before it reads any elements. A file with no
		/// DocVersion element therefore loads as version 2, and one with no Level element loads as
		/// Standard.
		/// </summary>
		public RTSDocument()
		{
			FileName = string.Empty;
			Level = SecurityLevel.Standard;
			Signature = string.Empty;
			Key = string.Empty;
			DocumentPropertyKey = string.Empty;
			SaltLevelKey = string.Empty;
			ClearKeyCheck = string.Empty;
			DocVersion = 2;
		}

		[XmlElement("CL2")]
		public string ClearKeyCheck
		{
			get
			{
				return aml;
			}
			set
			{
				aml = value;
			}
		}

		public string Content
		{
			get
			{
				return amm;
			}
			set
			{
				amm = value;
			}
		}

		public string DocumentName
		{
			get
			{
				return _DocumentName;
			}
			set
			{
				if (_DocumentName != value)
				{
					_DocumentName = value;
				}
			}
		}

		/// <summary>
		/// Like Key, IsDirty and SelectedItemID, this is left out of the XML, so a deserialized
		/// instance starts with the constructor's empty or false value.
		/// </summary>
		[XmlIgnore]
		public string DocumentPropertyKey
		{
			get
			{
				return amn;
			}
			set
			{
				amn = value;
			}
		}

		public int DocVersion
		{
			get
			{
				return amo;
			}
			set
			{
				amo = value;
			}
		}

		public string FileName
		{
			get
			{
				return amp;
			}
			set
			{
				amp = value;
			}
		}

		[XmlIgnore]
		public bool IsDirty
		{
			get
			{
				return amq;
			}
			set
			{
				amq = value;
			}
		}

		[XmlIgnore]
		public string Key
		{
			get
			{
				return amr;
			}
			set
			{
				amr = value;
			}
		}

		public int Level
		{
			get
			{
				return _Level;
			}
			set
			{
				_Level = value;
			}
		}

		public string Signature
		{
			get
			{
				return ams;
			}
			set
			{
				ams = value;
			}
		}

		[XmlElement("SL2")]
		public string SaltLevelKey
		{
			get
			{
				return amt;
			}
			set
			{
				amt = value;
			}
		}

		[XmlIgnore]
		public string SelectedItemID = string.Empty;

		/// <summary>
		/// For every connection, SavedPassword and TSGatewaySavedPassword are rebuilt from
		/// SecurePassword and SecureTSGatewayPassword. An empty password stays empty, Advanced (1)
		/// encrypts with newKey, Standard (0) encrypts with a fixed built-in key, and Plain (2)
		/// copies the value. Key and Level change only after the loop.
		/// </summary>
		public void ChangeKey(string oldKey, string newKey, int newLevel)
		{
			foreach (RTSCategory rTSCategory in Categories)
			{
				foreach (RTSConnection rTSConnection in rTSCategory.Connections)
				{
					string securePassword = rTSConnection.SecurePassword;
					string securePassword2 = rTSConnection.SecureTSGatewayPassword;
					string saved = string.Empty;
					string saved2 = string.Empty;

					// A newLevel outside 0 to 2 matches no branch and leaves saved empty; for
					// example, newLevel 3 with SecurePassword "abc" stores an empty SavedPassword.
					if (securePassword == string.Empty)
					{
						saved = string.Empty;
					}
					else if (newLevel == 1)
					{
						saved = securePassword.Encrypt(newKey);
					}
					else if (newLevel == 0)
					{
						saved = securePassword.Encrypt("ENCRYPTION_KEY_PLACEHOLDER");
					}
					else if (newLevel == 2)
					{
						saved = securePassword;
					}

					rTSConnection.SavedPassword = saved;

					if (securePassword2 == string.Empty)
					{
						saved2 = string.Empty;
					}
					else if (newLevel == 1)
					{
						saved2 = securePassword2.Encrypt(newKey);
					}
					else if (newLevel == 0)
					{
						saved2 = securePassword2.Encrypt("ENCRYPTION_KEY_PLACEHOLDER");
					}
					else if (newLevel == 2)
					{
						saved2 = securePassword2;
					}
					rTSConnection.TSGatewaySavedPassword = saved2;
				}
			}
			Key = newKey;
			Level = newLevel;
		}

		/// <summary>
		/// Returns the first match in category order, then connection order, using ordinal string
		/// comparison, or null when no ID matches.
		/// </summary>
		public RTSConnection ConnectionGetFromID(string connectionID)
		{
			foreach (RTSCategory rTSCategory in Categories)
			{
				foreach (RTSConnection rTSConnection in rTSCategory.Connections)
				{
					if (rTSConnection.ConnectionID != connectionID)
					{
						continue;
					}
					return rTSConnection;
				}
			}
			return null;
		}

		/// <summary>
		/// Matches by ConnectionID rather than by reference, so the argument may be a copy; the
		/// answer comes from the document's stored connection, and is false when no ID matches.
		/// </summary>
		public bool ConnectionIsCurrentlyConnected(RTSConnection connectionObject)
		{
			foreach (RTSCategory rTSCategory in Categories)
			{
				foreach (RTSConnection rTSConnection in rTSCategory.Connections)
				{
					if (rTSConnection.ConnectionID != connectionObject.ConnectionID)
					{
						continue;
					}
					return rTSConnection.CurrentlyConnected;
				}
			}
			return false;
		}

		/// <summary>
		/// Resets file name, name, selection, key, signature, level, categories and version, and
		/// marks the document clean. ClearKeyCheck, SaltLevelKey, DocumentPropertyKey and Content
		/// keep their values.
		/// </summary>
		public void DocumentClear(bool writeLogEntry)
		{
			FileName = string.Empty;
			_DocumentName = string.Empty;
			SelectedItemID = string.Empty;
			Key = string.Empty;
			Signature = string.Empty;
			Level = SecurityLevel.Standard;
			Categories.Clear();
			DocVersion = 2;
			IsDirty = false;
		}

		/// <summary>
		/// The folder is looked up again by CategoryID in this document, so a folder object from
		/// elsewhere counts this document's folder with the same ID; a negative index means not
		/// found and returns 0.
		/// </summary>
		public int FolderGetConnectionCount(RTSCategory folderObject)
		{
			int categoryIndex = Categories.IndexOfID(folderObject.CategoryID);
			if (categoryIndex < 0)
			{
				return 0;
			}
			return Categories[categoryIndex].Connections.Count;
		}

		/// <summary>
		/// Uses the same ID lookup as FolderGetConnectionCount, then counts only the connections
		/// whose CurrentlyConnected is true.
		/// </summary>
		public int FolderGetCurrentlyConnectedCount(RTSCategory folderObject)
		{
			int connectedCount = 0;
			int categoryIndex = Categories.IndexOfID(folderObject.CategoryID);
			if (categoryIndex < 0)
			{
				return 0;
			}
			foreach (RTSConnection connection in Categories[categoryIndex].Connections)
			{
				if (connection.CurrentlyConnected)
				{
					connectedCount++;
				}
			}
			return connectedCount;
		}

		/// <summary>
		/// Returns the category that holds the first connection with the same ConnectionID, or null
		/// when there is none.
		/// </summary>
		public RTSCategory FolderGetFromConnection(RTSConnection connectionObject)
		{
			foreach (RTSCategory rTSCategory in Categories)
			{
				foreach (RTSConnection rTSConnection in rTSCategory.Connections)
				{
					if (rTSConnection.ConnectionID != connectionObject.ConnectionID)
					{
						continue;
					}
					return rTSCategory;
				}
			}
			return null;
		}

		public RTSCategory FolderGetFromID(string folderID)
		{
			foreach (RTSCategory rTSCategory in Categories)
			{
				if (rTSCategory.CategoryID != folderID)
				{
					continue;
				}
				return rTSCategory;
			}
			return null;
		}

		/// <summary>
		/// Enumerates every category's connections, giving the sum of all Connections counts.
		/// </summary>
		public int GetOverallConnectionCount()
		{
			int num = 0;
			foreach (RTSCategory rTSCategory in Categories)
			{
				foreach (RTSConnection rTSConnection in rTSCategory.Connections)
				{
					num++;
				}
			}
			return num;
		}

		/// <summary>
		/// Draws GUIDs until one matches no CategoryID or ConnectionID in this instance; ToString()
		/// yields the 36-character hyphenated form.
		/// </summary>
		public string GUIDGetNew()
		{
			string text;
			for (text = Guid.NewGuid().ToString(); GUIDAlreadyInUse(text); text = Guid.NewGuid().ToString())
			{
			}
			return text;
		}

		/// <summary>
		/// Deserializes from this instance's FileName and returns a different, new document; this
		/// instance's Categories are not touched.
		/// </summary>
		public RTSDocument LoadFromFile()
		{
			RTSDocument rTSDocument = new RTSDocument
			{
				DocVersion = 1
			};
			rTSDocument = DeserializeXML();
			// Any Level above zero needs the dialog. A result other than OK disposes the dialog
			// and throws, so nothing is returned.
			if (rTSDocument.Level > 0)
			{
				PropertyDialog dialog = DialogFactory.CreateEncryptionDialog(rTSDocument);
				if (dialog.ShowDialog(MainWindow.CurrentForm) != DialogResult.OK)
				{
					dialog.Dispose();
					throw new Exception("User abort!");
				}
				dialog.Dispose();
			}
			// Documents below version 2 go through PrepareDocument1, which also stamps them as
			// version 2; any other version, including versions above 2, uses PrepareDocument2.
			if (rTSDocument.DocVersion < 2)
			{
				rTSDocument = PrepareDocument1(rTSDocument);
			}
			else
			{
				rTSDocument = PrepareDocument2(rTSDocument);
			}
			// Categories and connections whose ID is empty, or found by GUIDAlreadyInUse on the
			// loaded document, receive an ID from GUIDGetNew.
			foreach (RTSCategory rTSCategory in rTSDocument.Categories)
			{
				if (rTSCategory.CategoryID == string.Empty || rTSDocument.GUIDAlreadyInUse(rTSCategory.CategoryID))
				{
					rTSCategory.CategoryID = GUIDGetNew();
				}
				foreach (RTSConnection rTSConnection in rTSCategory.Connections)
				{
					if (rTSConnection.ConnectionID == string.Empty || rTSDocument.GUIDAlreadyInUse(rTSConnection.ConnectionID))
					{
						rTSConnection.ConnectionID = GUIDGetNew();
					}
				}
			}
			// The path is copied from this instance, which opened the file; the selection is
			// cleared and the result is marked clean.
			rTSDocument.FileName = FileName;
			rTSDocument.SelectedItemID = string.Empty;
			rTSDocument.IsDirty = false;
			return rTSDocument;
		}

		/// <summary>
		/// FileName must be set before the parameterless overload runs, because DeserializeXML
		/// opens FileName; the path stays on this instance afterwards.
		/// </summary>
		public RTSDocument LoadFromFile(string openFileName)
		{
			FileName = openFileName;
			return LoadFromFile();
		}

		private RTSDocument DeserializeXML()
		{
			RTSDocument result;
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(RTSDocument));
			// The reader is created outside the try, so an open failure surfaces unwrapped; only
			// deserialization errors get the file name added. The finally closes the reader on
			// both paths.
			TextReader textReader = new StreamReader(FileName);
			try
			{
				result = (RTSDocument)xmlSerializer.Deserialize(textReader);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Cannot de-serialize XML from {0}.", FileName), ex);
			}
			finally
			{
				textReader.Close();
			}
			return result;
		}

		/// <summary>
		/// Checks CategoryIDs and ConnectionIDs together, so a GUID counts as used if either kind
		/// already has it.
		/// </summary>
		private bool GUIDAlreadyInUse(string guid)
		{
			foreach (RTSCategory rTSCategory in Categories)
			{
				if (rTSCategory.CategoryID == guid)
				{
					return true;
				}
				foreach (RTSConnection rTSConnection in rTSCategory.Connections)
				{
					if (rTSConnection.ConnectionID == guid)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Prepares documents older than version 2. At Plain level, Content is decrypted with Key,
		/// parsed as a category collection that replaces Categories, and then emptied; the document
		/// is then stamped as version 2.
		/// </summary>
		private RTSDocument PrepareDocument1(RTSDocument OpenedDocument)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(RTSCategoryCollection));
			if (OpenedDocument.Level == SecurityLevel.Plain)
			{
				try
				{
					// Key is not read from the XML, so this uses whatever Key holds at this point;
					// any exception from decrypting or parsing is wrapped below with the file
					// name.
					MemoryStream stream = new MemoryStream(StringToUTF8ByteArray(OpenedDocument.Content.Decrypt(OpenedDocument.Key)));
					OpenedDocument.Categories = (RTSCategoryCollection)xmlSerializer.Deserialize(stream);
					OpenedDocument.Content = string.Empty;
				}
				catch (Exception ex)
				{
					throw new Exception(string.Format("Cannot de-serialize legacy memory stream from {0}", FileName), ex);
				}
			}
			foreach (RTSCategory rTSCategory in OpenedDocument.Categories)
			{
				foreach (RTSConnection rTSConnection in rTSCategory.Connections)
				{
					switch (OpenedDocument.Level)
					{
						case SecurityLevel.Standard:
							rTSConnection.SecurePassword = rTSConnection.SecurePassword;
							rTSConnection.SecureTSGatewayPassword = rTSConnection.SecureTSGatewayPassword;
							break;
						case SecurityLevel.Advanced:
							rTSConnection.SecurePassword = rTSConnection.SecurePassword;
							rTSConnection.SecureTSGatewayPassword = rTSConnection.SecureTSGatewayPassword;
							break;
						case SecurityLevel.Plain:
							rTSConnection.SecurePassword = rTSConnection.SecurePassword;
							rTSConnection.SecureTSGatewayPassword = rTSConnection.SecureTSGatewayPassword;
							break;
					}
				}
			}
			OpenedDocument.DocVersion = 2;
			return OpenedDocument;
		}

		/// <summary>
		/// For version 2 and later, only Plain documents change: Content is decrypted with Key,
		/// parsed into a collection that replaces the deserialized Categories, and emptied. Other
		/// levels return unchanged.
		/// </summary>
		private RTSDocument PrepareDocument2(RTSDocument OpenedDocument)
		{
			if (OpenedDocument.Level == SecurityLevel.Plain)
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(RTSCategoryCollection));
				try
				{
					MemoryStream stream = new MemoryStream(StringToUTF8ByteArray(OpenedDocument.Content.Decrypt(OpenedDocument.Key)));
					OpenedDocument.Categories = (RTSCategoryCollection)xmlSerializer.Deserialize(stream);
					OpenedDocument.Content = string.Empty;
				}
				catch (Exception ex)
				{
					throw new Exception(string.Format("Cannot de-serialize memorystream from {0}.", FileName), ex);
				}
			}
			return OpenedDocument;
		}

		/// <summary>
		/// Converts the decrypted XML text into bytes for the MemoryStream; GetBytes writes no byte
		/// order mark.
		/// </summary>
		private byte[] StringToUTF8ByteArray(string pXmlString)
		{
			UTF8Encoding uTF8Encoding = new UTF8Encoding();
			return uTF8Encoding.GetBytes(pXmlString);
		}

		private string UTF8ByteArrayToString(byte[] characters)
		{
			UTF8Encoding uTF8Encoding = new UTF8Encoding();
			string @string = uTF8Encoding.GetString(characters);
			return @string;
		}
	}
}
