/*
 * Returns the number of display monitors on the desktop through Windows Forms.
 */
using System.Windows.Forms;

namespace App.ButtonPainting
{
	internal static class DisplayHelper2
	{
		public static int GetMonitorCount()
		{
			return SystemInformation.MonitorCount;
		}
	}
}
