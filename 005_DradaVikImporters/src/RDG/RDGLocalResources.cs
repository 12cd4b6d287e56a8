/*
 * Holds one level's local resource options; the importer copies audioRedirection and the redirect
 * flags directly and treats any positive keyboardHook as enabling the Windows key.
 */
namespace DradaVik.Importers.RDG
{
	public class RDGLocalResources
	{
		public bool inherit { get; set; }

		public int audioRedirection { get; set; }

		public int audioRedirectionQuality { get; set; }

		public int audioCaptureRedirection { get; set; }

		public int keyboardHook { get; set; }

		public bool redirectClipboard { get; set; }

		public bool redirectDrives { get; set; }

		public bool redirectPorts { get; set; }

		public bool redirectPrinters { get; set; }

		public bool redirectSmartCards { get; set; }

		public RDGLocalResources()
		{
		}
	}
}
