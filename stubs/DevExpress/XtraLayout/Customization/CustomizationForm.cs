// Stand-in for DevExpress.XtraLayout.Customization.CustomizationForm (the layout customization window; not offered here).
using System.Windows.Forms;

namespace DevExpress.XtraLayout.Customization
{
	public class CustomizationForm : Form
	{
	}
}
