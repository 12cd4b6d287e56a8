using System;

namespace CytaTro.UpdateHandling
{
	/// <summary>
	/// The version information an update check or download is about; after a failure it carries
	/// the exception in LastException.
	/// </summary>
	public class UpdateEventArgs : EventArgs
	{
		public RoyalVersionInfo VersionInfo { get; set; }
	}
}
