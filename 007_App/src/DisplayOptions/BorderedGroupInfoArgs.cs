/*
 * View info that carries which panel sides get a border; BorderedPanelControl sets it and
 * BorderLocationPainter reads it.
 */
using DevExpress.Utils.Drawing;

namespace DisplayOptions
{
	internal class BorderedGroupInfoArgs : GroupObjectInfoArgs
	{
		private App.Extensions.BorderSide borderLocation;

		public App.Extensions.BorderSide BorderLocation
		{
			get
			{
				return this.borderLocation;
			}
			set
			{
				this.borderLocation = value;
			}
		}
	}
}
