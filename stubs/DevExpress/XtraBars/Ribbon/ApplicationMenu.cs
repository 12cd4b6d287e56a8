// Stand-in for DevExpress.XtraBars.Ribbon.ApplicationMenu: a popup menu of its item links; the side panes
// are kept as set.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
	public class ApplicationMenu : PopupMenu
	{
		public ApplicationMenu()
		{
		}

		public ApplicationMenu(IContainer container) : base(container)
		{
		}

		public PopupControlContainer BottomPaneControlContainer { get; set; }
		public PopupControlContainer RightPaneControlContainer { get; set; }
		public bool ShowRightPane { get; set; }
		public int RightPaneWidth { get; set; }
	}
}
