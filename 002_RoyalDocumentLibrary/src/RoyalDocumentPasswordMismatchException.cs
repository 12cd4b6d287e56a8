/*
 * Thrown when a supplied password fails verification while loading a document.
 */
namespace RoyalDocumentLibrary
{
	public class RoyalDocumentPasswordMismatchException : System.Exception
	{
		public RoyalDocumentPasswordMismatchException()
		{
		}
	}
}
