// Stand-in for DevExpress.XtraEditors.DXErrorProvider: the WinForms ErrorProvider with an error type.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
	public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

	public class DXErrorProvider : ErrorProvider
	{
		public DXErrorProvider() { }
		public DXErrorProvider(IContainer container) : base(container) { }
		public void SetError(Control control, string text, ErrorType errorType) { SetError(control, text); }
		public ErrorType GetErrorType(Control control) { return string.IsNullOrEmpty(GetError(control)) ? ErrorType.None : ErrorType.Default; }
		/// <summary>
		/// HasErrors is always false and ClearErrors does nothing, unlike DevExpress.
		/// </summary>
		public bool HasErrors { get { return false; } }
		public void ClearErrors() { }
	}
}
