// Stand-in for DevExpress.UserSkins.BonusSkins: registering the extra skins has nothing to do here.
namespace DevExpress.UserSkins
{
	public class BonusSkins
	{
		public static void Register() { }
	}
}
