/*
 * Converts document files to and from flat lists of ObjectID/Key/Value records. Loading looks at
 * the root element: a NewDataSet root is read as flat KeyValuePairs records, and an RTSZDocument
 * root is read one object element at a time. If that first attempt fails for any reason, the bytes
 * are treated as a password-protected secure container whose Document item holds RTSZ XML. Saving
 * writes either the NewDataSet form, with a progress event per record, or RTSZ XML produced by the
 * document itself, which can then be wrapped in a secure container. Reader and writer settings are
 * created on first use and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace RoyalDocumentLibrary
{
	internal static class RoyalDocumentHelper
	{
		#region  Private Static variables 

		private const string NEWDATASET = "NewDataSet";
		private const string RTSZDOCUMENT = "RTSZDocument";
		private const string KEYVALUEPAIRS = "KeyValuePairs";
		private const string OBJECTID = "ObjectID";
		private const string KEY = "Key";
		private const string VALUE = "Value";
		private const string ISADHOC = "IsAdHoc";

		/// <summary>
		/// Both reader and writer use this flag, so characters outside the XML character range are
		/// not checked on load or save.
		/// </summary>
		private const bool CHECK_XML_CHARACTERS = false;

		/// <summary>
		/// Built lazily by the properties below and reused by every reader and writer in this
		/// class.
		/// </summary>
		private static XmlReaderSettings m_readerSettings;
		private static XmlWriterSettings m_writerSettings;
		private static XmlReaderSettings ReaderSettings
		{
			get
			{
				if (m_readerSettings == null)
				{
					m_readerSettings = new XmlReaderSettings();
					m_readerSettings.CheckCharacters = CHECK_XML_CHARACTERS;
				}

				return m_readerSettings;
			}
		}

		private static XmlWriterSettings WriterSettings
		{
			get
			{
				if (m_writerSettings == null)
				{
					m_writerSettings = new XmlWriterSettings();
					m_writerSettings.CheckCharacters = CHECK_XML_CHARACTERS;
					m_writerSettings.Encoding = Encoding.UTF8;
					m_writerSettings.Indent = true;
					m_writerSettings.IndentChars = "  ";
					m_writerSettings.ConformanceLevel = ConformanceLevel.Document;
				}

				return m_writerSettings;
			}
		}

		#endregion

		#region Static Methods to convert a royal document to KVP and vice versa
		//This function checks the file content and based on the format, of the file, passes it to the appropriate function below
		public static List<DocumentKeyValuePair> GetDocumentKeyValuePairsFromFile(RoyalEventArgs e)
		{
			// Any exception in this block leads to the secure-container path: malformed XML, an
			// unknown root, or a failure inside either parser. A damaged plain file therefore
			// surfaces as a container error.
			try
			{
				using (MemoryStream fileContentStream = new MemoryStream(e.FileContent))
				{
					using (XmlReader reader = XmlReader.Create(fileContentStream, ReaderSettings))
					{
						// Skips the declaration, comments and whitespace, so Name is the root
						// element's name.
						reader.MoveToContent();

						if (reader.Name == NEWDATASET)
						{
							e.DocumentEncryptionMode = (int)DocumentEncryptionModes.RoyalFile;
							return GetDocumentKeyValuePairsFromXml(reader);
						}
						else if (reader.Name == RTSZDOCUMENT)
						{
							e.DocumentEncryptionMode = (int)DocumentEncryptionModes.RtszXml;
							return GetDocumentKeyValuePairsFromRtszXml(reader);
						}
						else
							throw new NotSupportedException("Not a supported file format");
					}
				}
			}
			catch (Exception)
			{
				try
				{
					// Set before the attempt, so the mode stays RtszZip even when this attempt
					// throws.
					e.DocumentEncryptionMode = (int)DocumentEncryptionModes.RtszZip;
					return GetDocumentKeyValuePairsFromRtszZip(e);
				}
				catch (RoyalDocumentPasswordMismatchException)
				{
					// A wrong password is rethrown unchanged, so callers can tell it apart from
					// the parse failures that are wrapped below.
					throw;
				}
				catch (Exception exx)
				{
					throw new Exception("An error occurred while parsing a file", exx);
				}
			}
		}

		/// <summary>
		/// Expects the reader on the root element. Each element found starts one object, which
		/// ProcessObjectElement consumes up to its own end tag. For example,
		/// &lt;Folder&gt;&lt;ID&gt;7&lt;/ID&gt;&lt;Name&gt;A&lt;/Name&gt;&lt;/Folder&gt; gives (7,
		/// ZensaTia, Folder), (7, ID, 7) and (7, Name, A).
		/// </summary>
		public static List<DocumentKeyValuePair> GetDocumentKeyValuePairsFromRtszXml(XmlReader reader)
		{
			List<DocumentKeyValuePair> content = new List<DocumentKeyValuePair>();

			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					ProcessObjectElement(reader, content);
				}
			}
			return content;
		}

		public static List<DocumentKeyValuePair> GetDocumentKeyValuePairsFromRtszZip(RoyalEventArgs e)
		{
			// Verification runs only when a password is already selected. On success,
			// VerifyPassword fills ContainerConfig when e has no document. With no password,
			// ContainerConfig is used as already set.
			if ((!string.IsNullOrEmpty(e.SelectedPassword)) && (!e.VerifyPassword(e.SelectedPassword)))
			{
				throw new RoyalDocumentPasswordMismatchException();
			}
			else
			{
				e.RoyalStore.RaiseDocumentLoading(e);
				// A handler of the loading event can cancel; the result is then null, not an empty
				// list.
				if (e.Cancel)
				{
					return null;
				}
			}

			SecureContainerConfiguration docConfig = e.ContainerConfig;
			byte[] rtszFileContent = null;

			// If several Document items exist, the last one wins. If there are none, the content
			// stays null and the MemoryStream constructor throws, which the caller wraps.
			foreach (SecureContainerItem sci in docConfig.ContainerItems)
			{
				if (sci.ItemType == SecureContainerItemTypes.Document)
				{
					rtszFileContent = sci.ItemContent;
				}
			}

			using (MemoryStream rtszFileStream = new MemoryStream(rtszFileContent))
			{
				using (XmlReader reader = XmlReader.Create(rtszFileStream, ReaderSettings))
				{
					// Positions the reader on the root, so the RTSZ parser starts with its
					// children.
					reader.MoveToContent();
					return GetDocumentKeyValuePairsFromRtszXml(reader);
				}
			}
		}

		/// <summary>
		/// Emits one pair for the element name under key "ZensaTia", then one pair per text
		/// node keyed by the most recent element name. All pairs get the object's ID text, or an
		/// empty string if no ID element appears.
		/// </summary>
		private static void ProcessObjectElement(XmlReader reader, List<DocumentKeyValuePair> content)
		{
			string objectTypeName = reader.Name;
			string objectId = string.Empty;
			string elementName = string.Empty;

			List<DocumentKeyValuePair> objectContent = new List<DocumentKeyValuePair>();
			objectContent.Add(new DocumentKeyValuePair() { Key = "ZensaTia", Value = reader.Name });

			bool foundEndElement = false;

			while (!foundEndElement && reader.Read())
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:

						elementName = reader.Name;
						break;

					case XmlNodeType.Text:

						if (elementName == "ID")
						{
							objectId = reader.Value;
						}
						objectContent.Add(new DocumentKeyValuePair() { Key = elementName, Value = reader.Value });
						break;

					case XmlNodeType.EndElement:

						// The first end tag that carries the object's own name ends the object,
						// even if a nested child has that name. Other end tags are ignored.
						if (reader.Name == objectTypeName)
						{
							foundEndElement = true;
						}
						break;
				}
			}

			// IDs are assigned after the loop, so pairs read before the ID element still get the
			// object's ID.
			foreach (DocumentKeyValuePair kvp in objectContent)
			{
				kvp.ObjectID = objectId;
			}

			content.AddRange(objectContent);
		}

		/// <summary>
		/// Each KeyValuePairs record must hold ObjectID, Key and Value in that order. For example,
		/// &lt;ObjectID&gt;5&lt;/ObjectID&gt;&lt;Key&gt;Name&lt;/Key&gt;&lt;Value&gt;A&lt;/Value&gt;
		/// gives (5, Name, A).
		/// </summary>
		public static List<DocumentKeyValuePair> GetDocumentKeyValuePairsFromXml(XmlReader reader)
		{
			List<DocumentKeyValuePair> content = new List<DocumentKeyValuePair>();
			string objectID = string.Empty;
			string key = string.Empty;
			string value = string.Empty;
			while (reader.ReadToFollowing(KEYVALUEPAIRS))
			{
				reader.ReadToDescendant(OBJECTID);
				objectID = reader.ReadElementContentAsString();

				// In indented files, ReadElementContentAsString leaves the reader on whitespace,
				// so it skips ahead to Key. Without indentation the reader already sits on Key.
				if (reader.NodeType == XmlNodeType.Whitespace)
				{
					reader.ReadToNextSibling(KEY);
				}

				key = reader.ReadElementContentAsString();

				if (reader.NodeType == XmlNodeType.Whitespace)
				{
					reader.ReadToNextSibling(VALUE);
				}

				value = reader.ReadElementContentAsString();

				// Records whose key is IsAdHoc are read but never returned.
				if (key != ISADHOC)
					content.Add(new DocumentKeyValuePair() { ObjectID = objectID, Key = key, Value = value });
			}
			return content;
		}

		/// <summary>
		/// Writes the NewDataSet form that GetDocumentKeyValuePairsFromXml reads back. Unless
		/// noProgress is set, an event follows each record with Progress counting 1..Count; three
		/// pairs report 1/3, 2/3 and 3/3.
		/// </summary>
		public static byte[] GetXmlFromDocumentKeyValuePairs(List<DocumentKeyValuePair> kvpList, RoyalStore store, ProgressTypes progressType, bool noProgress = false)
		{
			byte[] DocumentKeyValuePairsXML = null;

			using (MemoryStream ms = new MemoryStream())
			{
				using (XmlWriter writer = XmlWriter.Create(ms, WriterSettings))
				{
					writer.WriteStartDocument(true);
					writer.WriteStartElement(NEWDATASET);

					// A single args object serves every progress event, so its fields are
					// overwritten before each raise.
					RoyalEventArgs eventArgs = new RoyalEventArgs(null);

					int i = 0;
					int numOfObjects = kvpList.Count;

					foreach (DocumentKeyValuePair DocumentKeyValuePair in kvpList)
					{
						i++;
						writer.WriteStartElement(KEYVALUEPAIRS);
						writer.WriteElementString(OBJECTID, DocumentKeyValuePair.ObjectID);
						writer.WriteElementString(KEY, DocumentKeyValuePair.Key);
						writer.WriteElementString(VALUE, DocumentKeyValuePair.Value);
						writer.WriteEndElement();						
						
						if (!noProgress)
						{
							eventArgs.RoyalObject = null;
							eventArgs.ObjectCount = numOfObjects;
							eventArgs.Progress = i;
							eventArgs.ProgressType = progressType;
							eventArgs.ProgressState = ProgressStates.Progress;
							store.RaiseDocumentProgress(eventArgs);
						}
					}
					writer.WriteEndElement();
					writer.WriteEndDocument();
					writer.Flush();
				}				
				
				// Read after the writer is disposed, so all written output is already in the
				// stream.
				DocumentKeyValuePairsXML = ms.ToArray();
			}
			return DocumentKeyValuePairsXML;
		}

		/// <summary>
		/// The document writes its own objects inside the RTSZDocument root element.
		/// </summary>
		public static byte[] GetRtszXmlFromDocument(RoyalDocument document, ProgressTypes progressType, bool noProgress = false)
		{
			byte[] DocumentRtsz = null;

			using (MemoryStream ms = new MemoryStream())
			{
				using (XmlWriter writer = XmlWriter.Create(ms, WriterSettings))
				{
					writer.WriteStartElement(RTSZDOCUMENT);
					document.SaveRtsz(writer, new RoyalEventArgs(null));
					writer.WriteEndElement();
					writer.Flush();
					// The array is taken while the writer is still open, so the Flush above is
					// what moves buffered output into the stream first.
					DocumentRtsz = ms.ToArray();
				}
			}

			return DocumentRtsz;
		}

		/// <summary>
		/// Wraps the RTSZ bytes as the single Document item of a container locked with the document
		/// password. This is the item GetDocumentKeyValuePairsFromRtszZip looks for.
		/// </summary>
		public static byte[] GetZippedRtszXmlFromDocument(RoyalDocument document, ProgressTypes progressType, bool noProgress = false)
		{
			byte[] DocumentRtsz = GetRtszXmlFromDocument(document, progressType, noProgress);

			SecureContainerConfiguration sc = new SecureContainerConfiguration()
			{
				Password = document.Password,
				ContainerItems = new List<SecureContainerItem>() { 
					new SecureContainerItem() { 
						ItemType = SecureContainerItemTypes.Document, 
						ItemContent = DocumentRtsz } 
				}
			};

			return document.SecurityInterface.GetSecureContainerContent(sc);
		}

		#endregion
	}

	internal class DocumentCreationInfo
	{
		internal List<DocumentKeyValuePair> KeyValuePairs { get; set; }
	}

	/// <summary>
	/// One flat record; records that share an ObjectID belong to the same object.
	/// </summary>
	internal class DocumentKeyValuePair
	{
		public string ObjectID { get; set; }
		public string Key { get; set; }
		public string Value { get; set; }
	}

	/// <summary>
	/// Maps an object ID to its key/value entries in insertion order; duplicate keys are kept.
	/// </summary>
	internal class DocumentPasswordCache : Dictionary<Guid, List<KeyValuePair<string, string>>>
	{
		internal void Add(Guid objectId, string key, string value)
		{
			List<KeyValuePair<string, string>> content = null;
			bool isNewlyCreated = false;

			this.TryGetValue(objectId, out content);

			if (content == null)
			{
				content = new List<KeyValuePair<string, string>>();
				isNewlyCreated = true;
			}

			content.Add(new KeyValuePair<string, string>(key, value));

			// Only a new list needs storing; an existing list was changed in place.
			if (isNewlyCreated)
			{
				this[objectId] = content;
			}
		}
	}
}
