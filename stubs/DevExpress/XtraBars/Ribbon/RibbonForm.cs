// Stand-in for DevExpress.XtraBars.Ribbon.RibbonForm: a form (XtraForm) that hosts the ribbon at its top and
// the ribbon status bar at its bottom; glass and glow settings are plain properties.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
	public class RibbonForm : XtraForm
	{
		private RibbonControl ribbon;
		private RibbonStatusBar statusBar;

		public RibbonControl Ribbon
		{
			get { return ribbon; }
			set
			{
				ribbon = value;
				if (value != null && value.Parent == null)
				{
					Controls.Add(value);
				}
			}
		}

		public RibbonStatusBar StatusBar
		{
			get { return statusBar; }
			set
			{
				statusBar = value;
				if (value != null && value.Parent == null)
				{
					Controls.Add(value);
				}
			}
		}

		public DefaultBoolean AllowFormGlass { get; set; } = DefaultBoolean.Default;
	}
}
