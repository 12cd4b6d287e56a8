// Stand-in for DevExpress.XtraEditors.Popup (popup forms of the editors): borderless forms that belong to an editor.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
	public class PopupBaseForm : Form
	{
		public PopupBaseForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
		public PopupBaseForm(PopupBaseEdit ownerEdit) : this() { OwnerEdit = ownerEdit; }
		public PopupBaseEdit OwnerEdit { get; private set; }
		public virtual object ResultValue { get; set; }
		public virtual void ShowPopupForm() { Show(); }
		public virtual void HidePopupForm() { Hide(); }
	}

	/// <summary>
	/// Holds just a colour here; the DevExpress form draws its own colour palette tabs.
	/// </summary>
	public class PopupColorEditForm : PopupBaseForm
	{
		public PopupColorEditForm(ColorEdit ownerEdit) : base(ownerEdit) { }
		public Color SelectedColor { get; set; }
	}
}
