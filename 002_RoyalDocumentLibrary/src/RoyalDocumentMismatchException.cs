/*
 * Exception type that adds no message, data or behaviour beyond Exception.
 */
using System;

namespace RoyalDocumentLibrary
{
	public class RoyalDocumentMismatchException : Exception
	{
		public RoyalDocumentMismatchException()
		{
		}
	}
}
