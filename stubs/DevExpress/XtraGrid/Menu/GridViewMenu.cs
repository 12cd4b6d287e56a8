// Stand-in for DevExpress.XtraGrid.Menu.GridViewMenu: the column header menu a GridView offers (a DXPopupMenu
// whose items carry the DevExpress tags, e.g. "MenuColumnSortAscending").
using System;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
	public class GridViewMenu : DXPopupMenu
	{
		public GridViewMenu(GridView view) { View = view; }
		public GridView View { get; private set; }

		internal DXMenuItem AddItem(string caption, string tag, EventHandler click)
		{
			DXMenuItem item = new DXMenuItem(caption, click);
			item.Tag = tag;
			Items.Add(item);
			return item;
		}
	}
}
