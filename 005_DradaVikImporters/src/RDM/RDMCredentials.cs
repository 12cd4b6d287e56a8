/*
 * Holds the credential part of a connection as XML-serializable properties: a source type, user
 * name, domain, password and private-key details. CredentialType and PrivateKeyType are
 * non-nullable enums, so absent elements read back as Default and NoKey. Both enums are written by
 * member name, and an unknown name makes deserialization fail.
 */
using System.Xml.Serialization;
using System;

namespace DradaVik.Importers.RDM
{
	[Serializable]
	public class RDMCredentials
	{
		public enum RDMCredentialType
		{
			Default = 0,
			KeePass = 1,
			LastPass = 2,
			PasswordSafe = 3,
			OnePassword = 4,
			RoboForm = 5,
			ChromePasswordManager = 6,
			FirefoxPasswordManager = 7,
			WindowsVault = 8,
			PasswordVaultManager = 9,
			AddOn = 10,
			SecretServer = 11,
			DataVault = 12,
			ConnectionString = 13,
			PrivateKey = 14,
			Passwordstate = 15,
			PleasantPasswordServer = 16,
			ScorpionServer = 17,
			ManagedEngine = 18,
			AppleKeychain = 19,
			CyberArk = 20,
		}

		public enum RDMPrivateKeyType
		{
			NoKey = 0,
			File = 1,
			Data = 2,
			Link = 3,
		}

		[XmlElement]
		public RDMCredentialType CredentialType { get; set; }

		[XmlElement]
		public string SafePassword
		{
			get; set;
		}

		[XmlElement]
		public string UserName
		{
			get; set;
		}

		[XmlElement]
		public string Domain
		{
			get; set;
		}

		[XmlElement]
		public string PrivateKeyFileName
		{
			get; set;
		}

		[XmlElement]
		public RDMPrivateKeyType PrivateKeyType
		{
			get; set;
		}

		[XmlElement]
		public string SafePrivateKeyData
		{
			get; set;
		}
	}
}
