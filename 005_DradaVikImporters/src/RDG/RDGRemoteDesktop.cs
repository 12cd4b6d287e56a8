/*
 * Holds one level's display options; colorDepth starts at 16 and keeps that value whenever no
 * colorDepth element is read.
 */
namespace DradaVik.Importers.RDG
{
	public class RDGRemoteDesktop
	{
		public bool inherit { get; set; }

		public string size { get; set; }

		public bool sameSizeAsClientArea { get; set; }

		public bool fullScreen { get; set; }

		public int colorDepth { get; set; }

		public RDGRemoteDesktop()
		{
			this.colorDepth = 16;
		}
	}
}
