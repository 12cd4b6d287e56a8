using System;
using System.Security.Cryptography;
using System.Text;

namespace ns5
{
	/// <summary>
	/// The SHA-256 of a password, as a version 1.x document stores it in its Signature.
	/// </summary>
	internal static class HashExtensions
	{
		/// <summary>
		/// Hex without dashes (64 characters) of the SHA-256 of the UTF-8 text.
		/// </summary>
		public static string Sha256Hash(this string text)
		{
			using (SHA256 sha = SHA256.Create())
			{
				return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
			}
		}
	}
}
