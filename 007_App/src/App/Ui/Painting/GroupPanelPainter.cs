/*
 * Skin painter for group panels that chooses the border painter. A panel with no border style and
 * no caption gets the skin's empty border painter. Any other panel gets BorderLocationPainter,
 * which needs the group info to be a BorderedGroupInfoArgs.
 */
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DisplayOptions;
using App.Extensions;

namespace App.Ui.Painting
{
	internal class GroupPanelPainter : SkinGroupObjectPainter
	{
		public GroupPanelPainter(IPanelControlOwner owner, ISkinProvider provider, string groupPanelSkinElementName) : base(owner, provider, groupPanelSkinElementName)
		{
		}

		/// <summary>
		/// Defaults to the skin's standard group panel element.
		/// </summary>
		public GroupPanelPainter(IPanelControlOwner owner, ISkinProvider provider) : this(owner, provider, CommonSkins.SkinGroupPanel)
		{
		}

		protected override ObjectPainter CreateBorderPainter(ObjectInfoArgs e)
		{
			GroupObjectInfoArgs groupObjectInfoArg = (GroupObjectInfoArgs)e;
			if (groupObjectInfoArg.BorderStyle == BorderStyles.NoBorder && !groupObjectInfoArg.ShowCaption)
			{
				return new SkinGroupEmptyBorderPainter(base.Provider);
			}
			return new BorderLocationPainter(this, base.Provider);
		}
	}
}
