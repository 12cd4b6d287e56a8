// Stand-in for DevExpress.XtraEditors.ColorPick.Picker.FrmColorPicker and DevExpress.XtraEditors.ColorWheel.ColorWheelForm:
// the WinForms ColorDialog shown as those forms (the wheel sets the skin mask colour).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors.ColorPick.Picker
{
	/// <summary>
	/// Both forms show the system ColorDialog opened on the current colour, and keep the picked
	/// colour only when it returns OK.
	/// </summary>
	public class FrmColorPicker : XtraForm
	{
		public Color SelectedColor { get; set; }

		public new DialogResult ShowDialog(IWin32Window owner)
		{
			using (ColorDialog dialog = new ColorDialog { Color = SelectedColor, FullOpen = true })
			{
				DialogResult r = dialog.ShowDialog(owner);
				if (r == DialogResult.OK) SelectedColor = dialog.Color;
				return r;
			}
		}

		public new DialogResult ShowDialog() { return ShowDialog(null); }
	}
}

namespace DevExpress.XtraEditors.ColorWheel
{
	public class ColorWheelForm : XtraForm
	{
		public new DialogResult ShowDialog(IWin32Window owner)
		{
			using (ColorDialog dialog = new ColorDialog { Color = UserLookAndFeel.Default.SkinMaskColor, FullOpen = true })
			{
				DialogResult r = dialog.ShowDialog(owner);
				if (r == DialogResult.OK) UserLookAndFeel.Default.SkinMaskColor = dialog.Color;
				return r;
			}
		}

		public new DialogResult ShowDialog() { return ShowDialog(null); }
	}
}
