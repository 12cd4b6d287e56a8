using System;

namespace RoyalDocumentLibrary
{
	/// <summary>
	/// Holds global or local credential information.  If a credential is selected
	/// then the credential properties will be used.  If Inherit is selected then the 
	/// host or device properties will be used.  This information allows to handle
	/// override or inherited credentials without direct access to the full RoyalCredential
	/// object.
	/// </summary>
	public class CredentialInfo
	{
		/// <summary>
		/// Variables such as %USERPROFILE% are expanded on every read, and unknown variables are
		/// left as written. A null Keyfile makes the framework call throw ArgumentNullException.
		/// </summary>
		public string KeyfileWithExpandedEnvironmentVariables
		{
			get { return System.Environment.ExpandEnvironmentVariables(Keyfile); }
		}

		public string Username { get; private set; }
		public string Password { get; private set; }
		public string Keyfile { get; private set; }
		public string Passphrase { get; private set; }
		public System.Guid CredentialID { get; private set; }
		public bool Canceled { get; private set; }

		public CredentialInfo(string username, string password, string keyfile, string passphrase, System.Guid credentialId, bool canceled = false)
		{
			Username = username;
			Password = password;
			Keyfile = keyfile;
			Passphrase = passphrase;
			CredentialID = credentialId;
			Canceled = canceled;
		}

		/// <summary>
		/// A credential built from a RoyalCredential is never marked canceled.
		/// </summary>
		public CredentialInfo(RoyalCredential credential)
			: this(credential.UserName, credential.Password, credential.PrivateKeyPath, credential.Passphrase, credential.ID)
		{ }
	}
}
