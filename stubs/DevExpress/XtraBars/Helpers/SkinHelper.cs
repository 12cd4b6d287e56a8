// Stand-in for DevExpress.XtraBars.Helpers.SkinHelper: the skin gallery lists the one plain look there is.
namespace DevExpress.XtraBars.Helpers
{
	using DevExpress.XtraBars.Ribbon;

	public static class SkinHelper
	{
		public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomSkins, bool allowChangeSkin)
		{
			var group = new GalleryItemGroup { Caption = "Skins" };
			group.Items.Add(new GalleryItem(null, "Default", string.Empty) { Value = "Default", Checked = true });
			galleryItem.Gallery.Groups.Add(group);
		}
	}
}
