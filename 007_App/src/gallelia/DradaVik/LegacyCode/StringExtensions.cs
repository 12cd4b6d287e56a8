using RoyalDocumentLibrary;

namespace gallelia.DradaVik.LegacyCode
{
	/// <summary>
	/// Password and content encryption of .rts documents, on the document library's scheme
	/// (RoyalSecurityInterface: AES with a PBKDF2 key from the key string, random salt stored with
	/// the value, Base64 text).
	/// </summary>
	public static class StringExtensions
	{
		public static string Encrypt(this string text, string key)
		{
			return new RoyalSecurityInterface().Encrypt(text, false, key);
		}

		/// <summary>
		/// A wrong key or a value that is not such text throws; the callers log it or report it.
		/// </summary>
		public static string Decrypt(this string text, string key)
		{
			return new RoyalSecurityInterface().Decrypt(text, false, key);
		}
	}
}
