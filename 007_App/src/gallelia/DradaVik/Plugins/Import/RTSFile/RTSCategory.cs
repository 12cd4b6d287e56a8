/*
 * Holds one imported category: its identity, its list of connections, and shared logon credentials
 * whose password is kept in stored form in SavedPassword. The stored form depends on an
 * RTSDocument's security level and, when reading, on its format version. The one-argument
 * overloads and the SecurePassword property use whatever document RtsDocumentImporter.Document
 * holds at the time of the call, so they must run while the intended document is set. Encryption
 * or decryption failures inside SecurePassword are logged against the plugin and become an empty
 * string instead of an exception.
 */
using System;
using System.Xml.Serialization;
using App.Connections.Model;
using App.Ui.Painting;
using CytaTro.Utils;
using gallelia.DradaVik.LegacyCode;
using static RoyalDocumentLibrary.RoyalLogEntry;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	public class RTSCategory : ICloneable
	{
		/// <summary>
		/// A UUID for this category
		/// </summary>
		public string CategoryID;
		/// <summary>
		/// name of the category
		/// </summary>
		public string CategoryName;
		/// <summary>
		/// If true all connections of the category will use the same credentials
		/// </summary>
		public bool EnableAutoLogon;

		/// <summary>
		/// Every constructor creates this collection, so it is non-null after construction.
		/// </summary>
		public RTSConnectionCollection Connections;

		public bool IsExpanded;

	    /// <summary>
	    /// Not serialized; only SavedPassword goes to XML, and this property converts in both
	    /// directions on every access.
	    /// </summary>
	    [XmlIgnore]
		public string SecurePassword
		{
			get
			{
				string Password;
			    try
			    {
			        Password = DecryptPassword(SavedPassword);
			    }
			    catch (Exception exc)
			    {
					PluginManager.Instance.LogPluginEvent(RtsImportPlugin.PluginGuid, null, Severities.Error, "Import", "Cannot decrypt password.", CategoryID, exc);
			        Password = string.Empty;
			    }
			    return Password;
            }
			set
			{
			    try
			    {
			        SavedPassword = EncryptPassword(value);
			    }
                catch (Exception exc)
                {
					PluginManager.Instance.LogPluginEvent(RtsImportPlugin.PluginGuid, null, Severities.Error, "Import", "Cannot encrypt password.", CategoryID, exc);
			        SavedPassword = string.Empty;
			    }
			}
		}



		public string UserName = string.Empty;
		/// <summary>
		/// Ciphertext under the current document's level, or the text itself at Plain level; empty
		/// when no password was set or encryption failed.
		/// </summary>
		public string SavedPassword = string.Empty;
		public string Domain = string.Empty;



		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="categoryName"></param>
		/// <param name="categoryID"></param>
		/// <param name="firstConnection"></param>
		public RTSCategory(string categoryName, string categoryID, RTSConnection firstConnection)
		{
			CategoryName = categoryName;
			CategoryID = categoryID;
			Connections = new RTSConnectionCollection();
			Connections.Add(firstConnection);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="categoryName"></param>
		/// <param name="categoryID"></param>
		public RTSCategory(string categoryName, string categoryID)
		{
			CategoryName = categoryName;
			CategoryID = categoryID;
			Connections = new RTSConnectionCollection();
		}

		public RTSCategory()
		{
			CategoryName = string.Empty;
			CategoryID = string.Empty;
			Connections = new RTSConnectionCollection();
		}

		public object Clone()
		{
			// Shallow copy: the clone and the original share the same Connections collection
			// object, so adding or removing a connection through either one shows in both.
			return MemberwiseClone();
		}

		/// <summary>
		/// Encrypts the given string based on the set encryption level
		/// </summary>
		/// <param name="passwordString"></param>
		/// <returns>Encrypted string</returns>
		public string EncryptPassword(string passwordString)
		{
			return EncryptPassword(passwordString, RtsDocumentImporter.Document);
		}

		/// <summary>
		/// Encrypts the given string based on the set encryption level
		/// </summary>
		/// <param name="passwordString"></param>
		/// <param name="document"></param>
		/// <returns>Encrypted string</returns>
		public string EncryptPassword(string passwordString, RTSDocument document)
		{
			string EncryptedPassword = string.Empty;

			// An empty password or a missing document gives an empty result, so a cleared password
			// stays cleared.
			if (passwordString == string.Empty) return EncryptedPassword;
			if (document == null) return EncryptedPassword;

			// Advanced uses the document's own key, Standard uses a fixed key written in the code,
			// and Plain keeps the text unchanged; any other level leaves the result empty.
			if (document.Level == RTSDocument.SecurityLevel.Advanced)
				EncryptedPassword = passwordString.Encrypt(document.Key);
            else if (document.Level == RTSDocument.SecurityLevel.Standard)
                EncryptedPassword = passwordString.Encrypt("ENCRYPTION_KEY_PLACEHOLDER");
            else if (document.Level == RTSDocument.SecurityLevel.Plain)
                EncryptedPassword = passwordString;


			return EncryptedPassword;
		}



		/// <summary>
		/// Decrypts the given string based on the set encryption level
		/// </summary>
		/// <param name="passwordString"></param>
		/// <returns>Decrypted password</returns>
		public string DecryptPassword(string passwordString)
		{
			return DecryptPassword(passwordString, RtsDocumentImporter.Document);
		}

		/// <summary>
		/// Decrypts the given string based on the set encryption level
		/// </summary>
		/// <param name="passwordString"></param>
		/// <param name="document"></param>
		/// <returns>Decrypted password</returns>
		public string DecryptPassword(string passwordString, RTSDocument document)
		{
			string DecryptedPassword = string.Empty;
			if (passwordString == string.Empty) return DecryptedPassword;
			if (document == null) return DecryptedPassword;

			// Below version 2, every non-Advanced level is decrypted with the fixed key. For
			// example, DocVersion 1 with Level Plain is decrypted with the fixed key, while
			// DocVersion 2 with Level Plain returns the input unchanged.
			if (document.DocVersion<2)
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

	}
}
