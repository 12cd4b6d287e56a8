namespace gallelia.DradaVik.Shell
{
	using DevExpress.XtraEditors;

	public class PropertyDialog : XtraForm
	{
	}
}
