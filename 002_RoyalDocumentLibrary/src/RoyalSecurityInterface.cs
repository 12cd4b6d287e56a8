using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RoyalDocumentLibrary
{
	/// <summary>
	/// Security interface of encryption modes 1 and 2. A value is stored as Base64 of salt, IV,
	/// AES ciphertext and an HMAC-SHA256 tag, with both keys derived by PBKDF2 from the document
	/// password, or from the static key when there is none. The secure container (mode 2) is the
	/// same envelope around the container items.
	/// </summary>
	public class RoyalSecurityInterface : RoyalSecurityInterfaceBase
	{
		// The built-in key an empty password selects (see IRoyalSecurityInterface.Encrypt).
		private const string StaticKey = "RoyalDocumentLibrary.StaticKey";

		private const int HashIterations = 10000;

		protected virtual int SaltSize
		{
			get { return 16; }
		}

		protected virtual int Iterations
		{
			get { return 1000; }
		}

		public override string Encrypt(string decryptedValue, bool useStaticKey, string passwordOrEmptyForStaticKey)
		{
			byte[] data = Encoding.UTF8.GetBytes(decryptedValue ?? String.Empty);
			return Convert.ToBase64String(Protect(data, GetKeyPassword(useStaticKey, passwordOrEmptyForStaticKey)));
		}

		public override string Decrypt(string encryptedValue, bool useStaticKey, string passwordOrEmptyForStaticKey)
		{
			byte[] data = Unprotect(Convert.FromBase64String(encryptedValue), GetKeyPassword(useStaticKey, passwordOrEmptyForStaticKey));
			return Encoding.UTF8.GetString(data);
		}

		/// <summary>
		/// Hex of salt and PBKDF2 hash. The salt of a given hash is reused, so the same password
		/// gives that hash again; without one a new salt is drawn.
		/// </summary>
		public override string GetPasswordHash(string password, string hash = "")
		{
			byte[] salt = null;
			if (!String.IsNullOrEmpty(hash) && hash.Length >= 32)
			{
				try
				{
					salt = Enumerable.Range(0, 16).Select(i => Convert.ToByte(hash.Substring(i * 2, 2), 16)).ToArray();
				}
				catch (FormatException)
				{
					salt = null;
				}
			}
			if (salt == null)
			{
				salt = NewRandomBytes(16);
			}

			using (var pbkdf2 = new Rfc2898DeriveBytes(password ?? String.Empty, salt, HashIterations))
			{
				return BitConverter.ToString(salt.Concat(pbkdf2.GetBytes(32)).ToArray()).Replace("-", "");
			}
		}

		/// <summary>
		/// The hash is salted, so the password is hashed with the salt of the stored hash before
		/// the comparison; a sample value must then decrypt with it.
		/// </summary>
		public override bool VerifyPassword(RoyalDocument document, string password)
		{
			return GetPasswordHash(password, document.PasswordHash) == document.PasswordHash
				&& TryDecrypt(GetFirstEncryptedValue(document), password);
		}

		public override byte[] GetSecureContainerContent(SecureContainerConfiguration config)
		{
			using (var ms = new MemoryStream())
			using (var writer = new BinaryWriter(ms))
			{
				writer.Write(config.ContainerItems.Count);
				foreach (SecureContainerItem item in config.ContainerItems)
				{
					writer.Write((int)item.ItemType);
					writer.Write(item.ItemContent.Length);
					writer.Write(item.ItemContent);
				}
				writer.Flush();
				return Protect(ms.ToArray(), config.Password);
			}
		}

		/// <summary>
		/// A wrong password (or a changed file) fails the HMAC check and throws
		/// RoyalDocumentPasswordMismatchException.
		/// </summary>
		public override SecureContainerConfiguration GetSecureContainerFromRawData(byte[] content, string password)
		{
			var config = new SecureContainerConfiguration() { Password = password, ContainerItems = new List<SecureContainerItem>() };
			using (var reader = new BinaryReader(new MemoryStream(Unprotect(content, password))))
			{
				int count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					var itemType = (SecureContainerItemTypes)reader.ReadInt32();
					config.ContainerItems.Add(new SecureContainerItem() { ItemType = itemType, ItemContent = reader.ReadBytes(reader.ReadInt32()) });
				}
			}
			return config;
		}

		private static string GetKeyPassword(bool useStaticKey, string password)
		{
			return (useStaticKey || String.IsNullOrEmpty(password)) ? StaticKey : password;
		}

		private static byte[] NewRandomBytes(int count)
		{
			byte[] bytes = new byte[count];
			using (var rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(bytes);
			}
			return bytes;
		}

		/// <summary>
		/// salt | IV | AES-256-CBC ciphertext | HMAC-SHA256 of everything before it.
		/// </summary>
		private byte[] Protect(byte[] data, string password)
		{
			byte[] salt = NewRandomBytes(SaltSize);
			using (var pbkdf2 = new Rfc2898DeriveBytes(password ?? String.Empty, salt, Iterations))
			using (var aes = Aes.Create())
			{
				aes.Key = pbkdf2.GetBytes(32);
				byte[] macKey = pbkdf2.GetBytes(32);
				aes.GenerateIV();
				byte[] cipher;
				using (var encryptor = aes.CreateEncryptor())
				{
					cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
				}
				byte[] body = salt.Concat(aes.IV).Concat(cipher).ToArray();
				using (var hmac = new HMACSHA256(macKey))
				{
					return body.Concat(hmac.ComputeHash(body)).ToArray();
				}
			}
		}

		private byte[] Unprotect(byte[] data, string password)
		{
			if (data.Length < SaltSize + 16 + 32)
				throw new RoyalDocumentPasswordMismatchException();

			byte[] salt = data.Take(SaltSize).ToArray();
			using (var pbkdf2 = new Rfc2898DeriveBytes(password ?? String.Empty, salt, Iterations))
			using (var aes = Aes.Create())
			{
				aes.Key = pbkdf2.GetBytes(32);
				byte[] macKey = pbkdf2.GetBytes(32);
				int bodyLength = data.Length - 32;
				using (var hmac = new HMACSHA256(macKey))
				{
					if (!hmac.ComputeHash(data, 0, bodyLength).SequenceEqual(data.Skip(bodyLength)))
						throw new RoyalDocumentPasswordMismatchException();
				}
				aes.IV = data.Skip(SaltSize).Take(16).ToArray();
				using (var decryptor = aes.CreateDecryptor())
				{
					return decryptor.TransformFinalBlock(data, SaltSize + 16, bodyLength - SaltSize - 16);
				}
			}
		}
	}

	/// <summary>
	/// Security interface of encryption mode 0 (.rtsx): the same scheme with an 8-byte salt.
	/// </summary>
	public class RoyalSecurityInterfaceLegacy : RoyalSecurityInterface
	{
		protected override int SaltSize
		{
			get { return 8; }
		}
	}
}
