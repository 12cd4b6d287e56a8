// Stand-in for DevExpress.XtraTreeList.Painter (TreeListPainter and its paint helper): nothing is drawn the
// DevExpress way, the TreeView draws its nodes, so these are no-ops.
using System;

namespace DevExpress.XtraTreeList.Painter
{
	public class TreeListPaintHelper
	{
		public virtual void DrawNodeCell(CustomDrawNodeCellEventArgs e) { }
	}

	public class TreeListPainter
	{
		readonly TreeListPaintHelper defaultPaintHelper = new TreeListPaintHelper();
		public TreeListPaintHelper DefaultPaintHelper { get { return defaultPaintHelper; } }
	}
}
