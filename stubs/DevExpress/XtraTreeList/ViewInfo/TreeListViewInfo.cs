// Stand-in for DevExpress.XtraTreeList.ViewInfo (TreeListViewInfo, its row infos, TreeListHitTest,
// TreeListCellToolTipInfo): row bounds come from the TreeView's node bounds.
using System;
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.ViewInfo
{
	public class ObjectBoundsInfo
	{
		public ObjectBoundsInfo(Rectangle bounds) { Bounds = bounds; }
		public Rectangle Bounds { get; private set; }
	}

	public class RowInfo
	{
		public RowInfo(TreeListNode node, Rectangle bounds, Rectangle indentBounds)
		{
			Node = node;
			Bounds = bounds;
			IndentInfo = new ObjectBoundsInfo(indentBounds);
			IndicatorInfo = new ObjectBoundsInfo(new Rectangle(bounds.X, bounds.Y, 0, bounds.Height));
		}
		public TreeListNode Node { get; private set; }
		public Rectangle Bounds { get; private set; }
		public ObjectBoundsInfo IndentInfo { get; private set; }
		public ObjectBoundsInfo IndicatorInfo { get; private set; }
	}

	public class RowsInfoCollection
	{
		readonly TreeList treeList;
		internal RowsInfoCollection(TreeList treeList) { this.treeList = treeList; }

		/// <summary>The row of a node: the whole width of the tree at the node's height; null when not shown.</summary>
		public RowInfo this[TreeListNode node]
		{
			get
			{
				if (node == null || node.TreeNode.TreeView == null)
					return null;
				Rectangle nodeBounds = node.TreeNode.Bounds;
				int left = Math.Max(nodeBounds.X - 20, 0);
				return new RowInfo(node, new Rectangle(0, nodeBounds.Y, treeList.ClientSize.Width, nodeBounds.Height), new Rectangle(0, nodeBounds.Y, left, nodeBounds.Height));
			}
		}
	}

	public class TreeListViewInfo
	{
		readonly TreeList treeList;

		internal TreeListViewInfo(TreeList treeList)
		{
			this.treeList = treeList;
			RowsInfo = new RowsInfoCollection(treeList);
		}

		public RowsInfoCollection RowsInfo { get; private set; }

		public TreeListHitTest GetHitTest(Point pt)
		{
			TreeListHitInfo info = treeList.CalcHitInfo(pt);
			return new TreeListHitTest { Node = info.Node, Column = info.Column, HitInfoType = info.HitInfoType };
		}
	}

	public class TreeListCellToolTipInfo
	{
		public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object obj) { Node = node; Column = column; Object = obj; }
		public TreeListNode Node { get; private set; }
		public TreeListColumn Column { get; private set; }
		public object Object { get; private set; }
		public override bool Equals(object obj)
		{
			TreeListCellToolTipInfo other = obj as TreeListCellToolTipInfo;
			return other != null && other.Node == Node && other.Column == Column;
		}
		public override int GetHashCode() { return (Node == null ? 0 : Node.Id) ^ (Column == null ? 0 : Column.GetHashCode()); }
	}
}
