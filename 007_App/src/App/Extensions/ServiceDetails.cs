using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Extensions
{
    /// <summary>
    /// What the details panel of the Windows services grid shows for the focused service.
    /// </summary>
    public class ServiceDescription
    {
        public string Description { get; set; }
    }

    /// <summary>
    /// Details panel of the Windows services grid: the description of the focused service.
    /// </summary>
    internal class ServiceDetails : XtraUserControl
    {
        private readonly MemoEdit memoEditDescription;

        public ServiceDetails()
        {
            memoEditDescription = new MemoEdit { Dock = DockStyle.Fill };
            memoEditDescription.Properties.ReadOnly = true;
            Controls.Add(memoEditDescription);
        }

        public void ChangeData(ServiceDescription serviceDescription)
        {
            memoEditDescription.Text = serviceDescription.Description;
        }
    }
}
