/*
 * Converts between plain strings and SecureString. One direction copies characters one by one into
 * a new SecureString. The other copies a SecureString into unmanaged Unicode memory, reads it back
 * as a string, then zeroes and frees that memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace RoyalDocument.PowerShell
{
	internal static class Extensions
	{
		public static SecureString ConvertToSecureString(this string password)
		{
			if (password == null)
				throw new ArgumentNullException("password");

			var securePassword = new SecureString();

			foreach (char c in password.ToCharArray())
				securePassword.AppendChar(c);

			return securePassword;
		}

		public static string ConvertToUnsecureString(this SecureString secureString)
		{
			// A null SecureString yields an empty string rather than an exception, while the
			// opposite conversion throws on null.
			if (secureString == null)
			{
				return string.Empty;
			}

			IntPtr unmanagedString = IntPtr.Zero;
			try
			{
				unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(secureString);
				return Marshal.PtrToStringUni(unmanagedString);
			}
			finally
			{
				Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
			}
		}
	}
}
