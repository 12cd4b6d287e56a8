using System;
using System.Linq;

namespace RoyalDocumentLibrary
{

	/// <summary>
	/// Base security API implementation for Royal classes.
	/// It provides helper methods to verify passwords and decrypt values.
	/// </summary>
	public abstract class RoyalSecurityInterfaceBase : IRoyalSecurityInterface
	{
		#region Security NameSpace
		#region Abstracts
		public abstract string Encrypt(string decryptedValue, bool useStaticKey, string passwordOrEmptyForStaticKey);
		public abstract string Decrypt(string encryptedValue, bool useStaticKey, string passwordOrEmptyForStaticKey);
		public abstract string GetPasswordHash(string password, string hash = "");
		#endregion

		/// <summary>
		/// The stored hash must equal the hash of the given password, and a sample encrypted value
		/// from the document must then decrypt with it. A document without such a value passes on
		/// the hash comparison alone.
		/// </summary>
		public virtual bool VerifyPassword(RoyalDocument document, string password)
		{
			string passwordHash = GetPasswordHash(password);
			string firstEncryptedValue = GetFirstEncryptedValue(document);

			bool hashMatches = false;
			if (document.PasswordHash == passwordHash)
			{
				hashMatches = TryDecrypt(firstEncryptedValue, password);
			}

			if (hashMatches && document.PasswordHash != passwordHash)
			{
				document.PasswordHash = passwordHash;
			}

			return hashMatches;
		}

		/// <summary>
		/// Returns the first non-empty, non-inherited password property value found among the
		/// document's children outside the trashcan, or an empty string if there is none.
		/// </summary>
		public virtual string GetFirstEncryptedValue(RoyalDocument document)
		{
			string encryptedValue = string.Empty;

			// There could be instances where we have to update a connection property or
			// a credential property (like a password). In those scenario we might have
			// child objects (such as folders) where their password property might not
			// encrypted. In those, quick thing would be to enumerate all child objects
			// and find a good sample to check with
			foreach (var child in document.GetChildren(true, ObjectScopes.ExcludeTrashcan).ToList())
			{
				foreach (var childProp in child.GetAllPropertyNames().ToList())
				{
					if (childProp.IsPasswordProperty
						&& child.KeyValueStoreContainsKey(childProp.Name)
						&& child.RegisteredPasswordProperties.ContainsKey(childProp.Name)
						&& !child.RegisteredPasswordProperties[childProp.Name].InheritFromParent
						&& child.KeyValueStoreGet(childProp.Name).Length > 0)
					{
						encryptedValue = child.KeyValueStoreGet(childProp.Name);
					}

					if (!string.IsNullOrWhiteSpace(encryptedValue))
						break;
				}

				if (!string.IsNullOrWhiteSpace(encryptedValue))
					break;
			}

			return encryptedValue;
		}

		/// <summary>
		/// With no sample value or no password there is nothing to try, so this returns true. Any
		/// exception from Decrypt counts as a wrong password, and the decrypted text is discarded.
		/// </summary>
		public virtual bool TryDecrypt(string encryptedValue, string password)
		{
			if (string.IsNullOrWhiteSpace(encryptedValue))
				return true;

			if (string.IsNullOrEmpty(password))
				return true;

			try
			{
				Decrypt(encryptedValue, false, password);
			}
			catch
			{
				return false;
			}

			return true;
		}

		public virtual byte[] GetSecureContainerContent(SecureContainerConfiguration config)
		{
			throw new NotImplementedException();
		}

		public virtual SecureContainerConfiguration GetSecureContainerFromRawData(byte[] content, string password)
		{
			throw new NotImplementedException();
		}

		#endregion
	}

	public class SecureContainerConfiguration
	{
		public string Password { get; set; }
		public System.Collections.Generic.List<SecureContainerItem> ContainerItems { get; set; }
	}

	public class SecureContainerItem
	{
		public SecureContainerItemTypes ItemType { get; set; }
		public byte[] ItemContent { get; set; }
	}
}
