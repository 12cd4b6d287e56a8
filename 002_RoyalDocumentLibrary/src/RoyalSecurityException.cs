/*
 * Exception for operations refused on security grounds; the parameterless constructor supplies a
 * default message.
 */
using System;

namespace RoyalDocumentLibrary
{
	public class RoyalSecurityException : Exception
	{
		public RoyalSecurityException(string message)
				: base(message)
		{
		}

		public RoyalSecurityException()
				: this("This operation is not allowed due to security reasons.")
		{
		}
	}
}
