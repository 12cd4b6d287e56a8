/*
 * Pushes the skin border's drawing rectangle one pixel outward on each side that BorderLocation
 * leaves out, then lets the base skin painter draw into it. The group info must be a
 * BorderedGroupInfoArgs, or the cast throws.
 */
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DisplayOptions;
using UiHelpers;
using System.Drawing;

namespace App.Extensions
{
	internal class BorderLocationPainter : SkinGroupBorderPainter
	{
		public BorderLocationPainter(SkinGroupObjectPainter groupPainter, ISkinProvider provider) : base(groupPainter, provider)
		{
		}

		public override void DrawObject(ObjectInfoArgs e)
		{
			SkinGroupBorderObjectInfoArgs skinGroupBorderObjectInfoArg = (SkinGroupBorderObjectInfoArgs)e;
			BorderedGroupInfoArgs groupInfo = (BorderedGroupInfoArgs)skinGroupBorderObjectInfoArg.GroupInfo;
			// With All, the bounds stay as given. Example: bounds (10,10,100,50) with only Top set
			// become (9,10,102,51), because bottom, left and right each grow by one.
			if (groupInfo.BorderLocation != BorderSide.All)
			{
				Rectangle bounds = skinGroupBorderObjectInfoArg.Bounds;
				if ((groupInfo.BorderLocation & BorderSide.Top) == 0)
				{
					bounds.Y = bounds.Y - 1;
					bounds.Height++;
				}
				if ((groupInfo.BorderLocation & BorderSide.Bottom) == 0)
				{
					bounds.Height++;
				}
				if ((groupInfo.BorderLocation & BorderSide.Left) == 0)
				{
					bounds.X = bounds.X - 1;
					bounds.Width++;
				}
				if ((groupInfo.BorderLocation & BorderSide.Right) == 0)
				{
					bounds.Width++;
				}
				skinGroupBorderObjectInfoArg.Bounds = bounds;
			}
			base.DrawObject(e);
		}
	}
}
