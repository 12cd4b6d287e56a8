/*
 * Event data asking whether a security feature is allowed for a document. Value starts as true
 * unless a handler changes it.
 */
using System;

namespace RoyalDocumentLibrary
{
	public class RoyalSecurityEventArgs : EventArgs
	{
		public RoyalDocument Document { get; set; }
		public SecurityFeatures SecurityFeature { get; set; }
		public bool Value { get; set; }

		#region Constructor
		public RoyalSecurityEventArgs(RoyalDocument document, SecurityFeatures securityFeature)
		{
			this.Document = document;
			this.SecurityFeature = securityFeature;
			this.Value = true;
		}
		#endregion
	}
}
