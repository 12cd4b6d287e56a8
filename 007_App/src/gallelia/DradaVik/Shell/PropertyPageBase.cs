namespace gallelia.DradaVik.Shell
{
	using DevExpress.XtraEditors;

	public class PropertyPageBase : XtraUserControl
	{
	}
}
