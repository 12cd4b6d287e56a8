// Stand-in for the DevExpress.XtraTreeList event arguments and handlers, hit info, options, appearances and the
// TreeList enums (HitInfoType, TreeListDragNodesMode, DrawFocusRectStyle).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public enum HitInfoType { None, Empty, Row, Cell, ExpandButton, StateImage, SelectImage, RowIndent, Column, ColumnEdge }
	public enum TreeListDragNodesMode { Standard, Advanced }
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

	public class TreeListHitInfo
	{
		public HitInfoType HitInfoType { get; internal set; }
		public TreeListNode Node { get; internal set; }
		public TreeListColumn Column { get; internal set; }
		public Point MousePoint { get; internal set; }
	}

	public class TreeListHitTest
	{
		public TreeListNode Node { get; internal set; }
		public TreeListColumn Column { get; internal set; }
		public HitInfoType HitInfoType { get; internal set; }
	}

	public class TreeListOptionsBehavior
	{
		public bool AllowIncrementalSearch { get; set; }
		public DefaultBoolean AllowPixelScrolling { get; set; }
		public bool DragNodes { get; set; }
		public bool Editable { get; set; } = true;
		public bool ImmediateEditor { get; set; } = true;
		/// <summary>
		/// Nothing in this stub reads ReadOnly, and ShowEditor checks only Editable, whereas in
		/// DevExpress a read-only tree list does not let cell values be changed.
		/// </summary>
		public bool ReadOnly { get; set; }
	}

	public class TreeListOptionsNavigation
	{
		public bool MoveOnEdit { get; set; } = true;
	}

	public class TreeListOptionsView
	{
		public bool AutoWidth { get; set; } = true;
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public bool ShowCheckBoxes { get; set; }
		public bool ShowColumns { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
	}

	public class TreeListOptionsSelection
	{
		/// <summary>
		/// Nothing in this stub reads this value, so one node is selected at a time whatever it
		/// holds, whereas in DevExpress true lets several nodes be selected together.
		/// </summary>
		public bool MultiSelect { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
	}

	public class TreeListAppearanceCollection
	{
		public AppearanceObject Row { get; } = new AppearanceObject();
	}

	/// <summary>The selected nodes: the focused node (this stand-in selects one node at a time).</summary>
	public class TreeListMultiSelection
	{
		readonly TreeList treeList;
		internal TreeListMultiSelection(TreeList treeList) { this.treeList = treeList; }
		public int Count { get { return treeList.FocusedNode == null ? 0 : 1; } }
		public TreeListNode this[int index] { get { return index == 0 ? treeList.FocusedNode : null; } }
		/// <summary>
		/// An empty body: the focused node stays selected, whereas DevExpress's Clear empties the
		/// selection.
		/// </summary>
		public void Clear() { }
		public void Add(TreeListNode node) { if (node != null) node.Selected = true; }
	}

	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; private set; }
	}

	public delegate void NodeEventHandler(object sender, NodeEventArgs e);

	public class BeforeExpandEventArgs : NodeEventArgs
	{
		public BeforeExpandEventArgs(TreeListNode node) : base(node) { CanExpand = true; }
		public bool CanExpand { get; set; }
	}

	public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

	public class BeforeCollapseEventArgs : NodeEventArgs
	{
		public BeforeCollapseEventArgs(TreeListNode node) : base(node) { CanCollapse = true; }
		public bool CanCollapse { get; set; }
	}

	public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);

	public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
	{
		public CalcNodeDragImageIndexEventArgs(TreeListNode node, int imageIndex, Point ptClient, DragEventArgs dragArgs) : base(node)
		{
			ImageIndex = imageIndex; PtClient = ptClient; DragArgs = dragArgs;
		}
		public int ImageIndex { get; set; }
		public Point PtClient { get; private set; }
		public DragEventArgs DragArgs { get; private set; }
	}

	public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

	public class CellValueChangedEventArgs : NodeEventArgs
	{
		public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
		public TreeListColumn Column { get; private set; }
		public object Value { get; private set; }
	}

	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	public class ColumnChangedEventArgs : EventArgs
	{
		public ColumnChangedEventArgs(TreeListColumn column) { Column = column; }
		public TreeListColumn Column { get; private set; }
	}

	public delegate void ColumnWidthChangedEventHandler(object sender, ColumnChangedEventArgs e);

	public class CustomDrawNodeCellEventArgs : EventArgs
	{
		public CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListColumn column, TreeListNode node, string cellText, BaseEditViewInfo editViewInfo)
		{
			Cache = cache; Bounds = bounds; Appearance = appearance; Column = column; Node = node; CellText = cellText; EditViewInfo = editViewInfo;
		}
		public GraphicsCache Cache { get; private set; }
		public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
		public Rectangle Bounds { get; private set; }
		public AppearanceObject Appearance { get; private set; }
		public TreeListColumn Column { get; private set; }
		public TreeListNode Node { get; private set; }
		public string CellText { get; set; }
		public BaseEditViewInfo EditViewInfo { get; private set; }
		public bool Handled { get; set; }
	}

	public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

	public class FocusedNodeChangedEventArgs : NodeEventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
		public TreeListNode OldNode { get; private set; }
	}

	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
	{
		public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance) : base(node)
		{
			Column = column; Appearance = appearance;
		}
		public TreeListColumn Column { get; private set; }
		public AppearanceObject Appearance { get; private set; }
	}

	public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

	public class GetStateImageEventArgs : NodeEventArgs
	{
		public GetStateImageEventArgs(TreeListNode node, int nodeImageIndex) : base(node) { NodeImageIndex = nodeImageIndex; }
		public int NodeImageIndex { get; set; }
	}

	public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
}
