/*
 * Holds a login name and its password hash, with no behaviour.
 */
using CytaTro;

namespace RoyalDocumentLibrary
{
	public class RoyalUser
	{
		public string Login { get; set; }
		public string PasswordHash { get; set; }
	}
}
