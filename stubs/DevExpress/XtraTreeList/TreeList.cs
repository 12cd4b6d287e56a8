// Stand-in for DevExpress.XtraTreeList.TreeList: a control hosting a TreeView that shows the nodes (the value of
// the first visible column as text, the state image the GetStateImage event picks from StateImageList, the
// colour NodeCellStyle gives), with expanded/checked state, the focused node as the selection, label editing
// through ShowEditor (ShowingEditor, CellValueChanged, HiddenEditor), node drag and drop (a drag carries the
// TreeListNode; CalcNodeDragImageIndex comes before DragOver, as the navigation tree relies on), and the
// TreeView's mouse, key and drag events raised as the TreeList's own. Custom draw and painters are not used.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Painter;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
	public class TreeList : Control, ISupportInitialize
	{
		readonly TreeView tree;
		readonly UserLookAndFeel lookAndFeel;
		readonly TreeListPainter painter = new TreeListPainter();
		int nextId;
		int updateCount;
		bool editing;
		TreeListNode focusedNode;
		object stateImageList;
		ImageList treeImages;
		int treeImageCount = -1;
		BorderStyles borderStyle;
		int rowHeight = -1;
		ToolTipController toolTipController;

		public TreeList()
		{
			tree = new FocusFirstTreeView
			{
				Dock = DockStyle.Fill,
				HideSelection = false,
				ShowLines = true,
				ShowRootLines = true,
				BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle
			};
			Controls.Add(tree);
			lookAndFeel = new UserLookAndFeel(this);
			Columns = new TreeListColumnCollection(this);
			Nodes = new TreeListNodes(this, null, tree.Nodes);
			Selection = new TreeListMultiSelection(this);
			Appearance = new TreeListAppearanceCollection();
			OptionsBehavior = new TreeListOptionsBehavior();
			OptionsNavigation = new TreeListOptionsNavigation();
			OptionsView = new TreeListOptionsView();
			OptionsSelection = new TreeListOptionsSelection();
			ViewInfo = new TreeListViewInfo(this);

			tree.BeforeExpand += Tree_BeforeExpand;
			tree.AfterExpand += Tree_AfterExpand;
			tree.BeforeCollapse += Tree_BeforeCollapse;
			tree.AfterCollapse += Tree_AfterCollapse;
			tree.AfterSelect += Tree_AfterSelect;
			tree.AfterLabelEdit += Tree_AfterLabelEdit;
			tree.ItemDrag += Tree_ItemDrag;
			tree.DragEnter += delegate(object sender, DragEventArgs e) { OnDragEnter(e); };
			tree.DragOver += Tree_DragOver;
			tree.DragDrop += delegate(object sender, DragEventArgs e) { OnDragDrop(e); };
			tree.DragLeave += delegate(object sender, EventArgs e) { OnDragLeave(e); };
			tree.GiveFeedback += delegate(object sender, GiveFeedbackEventArgs e) { OnGiveFeedback(e); };
			tree.Click += delegate(object sender, EventArgs e) { OnClick(e); };
			tree.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
			tree.MouseClick += delegate(object sender, MouseEventArgs e) { OnMouseClick(e); };
			tree.MouseDoubleClick += delegate(object sender, MouseEventArgs e) { OnMouseDoubleClick(e); };
			tree.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(e); };
			tree.MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(e); };
			tree.MouseMove += delegate(object sender, MouseEventArgs e) { OnMouseMove(e); };
			tree.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
			tree.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
			tree.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
			tree.GotFocus += delegate(object sender, EventArgs e) { OnGotFocus(e); };
			tree.LostFocus += delegate(object sender, EventArgs e) { OnLostFocus(e); };
		}

		public event NodeEventHandler AfterCollapse;
		public event NodeEventHandler AfterExpand;
		public event BeforeCollapseEventHandler BeforeCollapse;
		public event BeforeExpandEventHandler BeforeExpand;
		public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
		public event CellValueChangedEventHandler CellValueChanged;
		/// <summary>
		/// Never raised in this stub, whereas DevExpress raises ColumnWidthChanged when a column's
		/// width changes.
		/// </summary>
		public event ColumnWidthChangedEventHandler ColumnWidthChanged;
		public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
		/// <summary>
		/// Never raised in this stub, whereas DevExpress raises EditorKeyDown for key presses in
		/// the active in-place editor.
		/// </summary>
		public event KeyEventHandler EditorKeyDown;
		public event FocusedNodeChangedEventHandler FocusedNodeChanged;
		public event GetStateImageEventHandler GetStateImage;
		public event EventHandler HiddenEditor;
		public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
		public event CancelEventHandler ShowingEditor;

		public TreeListColumnCollection Columns { get; private set; }
		public TreeListNodes Nodes { get; private set; }
		public TreeListMultiSelection Selection { get; private set; }
		public TreeListAppearanceCollection Appearance { get; private set; }
		public TreeListOptionsBehavior OptionsBehavior { get; private set; }
		public TreeListOptionsNavigation OptionsNavigation { get; private set; }
		public TreeListOptionsView OptionsView { get; private set; }
		public TreeListOptionsSelection OptionsSelection { get; private set; }
		public TreeListViewInfo ViewInfo { get; private set; }
		public TreeListPainter Painter { get { return painter; } }
		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		/// <summary>The controller raises GetActiveObjectInfo for mouse moves over the tree.</summary>
		public ToolTipController ToolTipController
		{
			get { return toolTipController; }
			set { toolTipController = value; if (value != null) value.AddClientControl(this); }
		}
		public TreeListDragNodesMode DragNodesMode { get; set; }
		public int FixedLineWidth { get; set; }
		/// <summary>Horizontal scroll position: kept, the TreeView scrolls by itself.</summary>
		public int LeftCoord { get; set; }
		/// <summary>No DevExpress editor runs here: a node's text is edited in the TreeView's own label box.</summary>
		public BaseEdit ActiveEditor { get { return null; } }
		public bool IsEditing { get { return editing; } }

		public object StateImageList
		{
			get { return stateImageList; }
			set { stateImageList = value; treeImageCount = -1; RefreshAll(); }
		}

		public BorderStyles BorderStyle
		{
			get { return borderStyle; }
			set
			{
				borderStyle = value;
				tree.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}

		public int RowHeight
		{
			get { return rowHeight; }
			set
			{
				rowHeight = value;
				if (value > 0)
					tree.ItemHeight = value;
			}
		}

		public override bool AllowDrop
		{
			get { return base.AllowDrop; }
			set { base.AllowDrop = value; tree.AllowDrop = value; }
		}

		public TreeListNode FocusedNode
		{
			get { return focusedNode; }
			set
			{
				if (value == null || value.TreeList != this)
					return;
				tree.SelectedNode = value.TreeNode;
				if (focusedNode != value)
					SetFocusedNode(value);
			}
		}

		public int AllNodesCount { get { return Count(Nodes); } }

		static int Count(TreeListNodes nodes)
		{
			int count = nodes.Count;
			foreach (TreeListNode node in nodes)
				count += Count(node.Nodes);
			return count;
		}

		public int TopVisibleNodeIndex
		{
			get { return tree.TopNode == null ? 0 : Math.Max(VisibleNodes().IndexOf(tree.TopNode.Tag as TreeListNode), 0); }
			set
			{
				List<TreeListNode> visible = VisibleNodes();
				if (value >= 0 && value < visible.Count)
					tree.TopNode = visible[value].TreeNode;
			}
		}

		List<TreeListNode> VisibleNodes()
		{
			List<TreeListNode> visible = new List<TreeListNode>();
			AddVisible(Nodes, visible);
			return visible;
		}

		static void AddVisible(TreeListNodes nodes, List<TreeListNode> visible)
		{
			foreach (TreeListNode node in nodes)
			{
				visible.Add(node);
				if (node.Expanded)
					AddVisible(node.Nodes, visible);
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (!tree.Focused)
				tree.Focus();
		}

		// Nodes

		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
		{
			TreeListNode node = new TreeListNode(this, parentNode, nextId++);
			object[] values = nodeData as object[];
			if (values != null)
				for (int i = 0; i < values.Length && i < Columns.Count; i++)
					node.SetValue(Columns[i].FieldName, values[i]);
			(parentNode == null ? Nodes : parentNode.Nodes).Add(node);
			UpdateNode(node);
			return node;
		}

		public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
		{
			return Find(Nodes, n => Equals(n.GetValue(fieldName), cellValue));
		}

		static TreeListNode Find(TreeListNodes nodes, Predicate<TreeListNode> match)
		{
			foreach (TreeListNode node in nodes)
			{
				if (match(node))
					return node;
				TreeListNode found = Find(node.Nodes, match);
				if (found != null)
					return found;
			}
			return null;
		}

		internal void NodeValueChanged(TreeListNode node)
		{
			if (updateCount == 0)
				UpdateNode(node);
		}

		/// <summary>A click focuses the tree before it selects the node (Mono selects first), as DX focuses the tree list first.</summary>
		class FocusFirstTreeView : TreeView
		{
			protected override void OnMouseDown(MouseEventArgs e)
			{
				if (!Focused && CanFocus)
					Focus();
				base.OnMouseDown(e);
			}
		}

		/// <summary>Mono's TreeView collapses the nodes it removes: no expand/collapse events are raised for them.</summary>
		internal bool IsRemovingNodes { get; set; }

		internal void NodeRemoved(TreeListNode node)
		{
			if (tree.Nodes.Count == 0)
				nextId = 0;
			if (focusedNode != null && (focusedNode.TreeNode.TreeView == null || focusedNode == node))
				SetFocusedNode(tree.SelectedNode == null ? null : tree.SelectedNode.Tag as TreeListNode);
		}

		TreeListColumn DisplayColumn()
		{
			TreeListColumn display = null;
			foreach (TreeListColumn column in Columns)
				if (column.Visible && (display == null || column.VisibleIndex < display.VisibleIndex))
					display = column;
			return display ?? (Columns.Count > 0 ? Columns[0] : null);
		}

		void UpdateNode(TreeListNode node)
		{
			TreeListColumn column = DisplayColumn();
			string text = column == null ? string.Empty : node.GetDisplayText(column);
			if (node.TreeNode.Text != text)
				node.TreeNode.Text = text;
			if (NodeCellStyle != null)
			{
				AppearanceObject appearance = new AppearanceObject();
				NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(column, node, appearance));
				node.TreeNode.ForeColor = appearance.Options.UseForeColor ? appearance.ForeColor : Color.Empty;
				node.TreeNode.BackColor = appearance.Options.UseBackColor ? appearance.BackColor : Color.Empty;
			}
			UpdateImages();
			if (GetStateImage != null)
			{
				GetStateImageEventArgs e = new GetStateImageEventArgs(node, -1);
				GetStateImage(this, e);
				node.TreeNode.ImageIndex = e.NodeImageIndex;
				node.TreeNode.SelectedImageIndex = e.NodeImageIndex;
			}
		}

		void UpdateImages()
		{
			ImageList images = stateImageList as ImageList;
			ImageCollection collection = stateImageList as ImageCollection;
			SharedImageCollection shared = stateImageList as SharedImageCollection;
			if (shared != null)
				collection = shared.ImageSource;
			int count = images != null ? images.Images.Count : collection != null ? collection.Images.Count : 0;
			if (count == treeImageCount)
				return;
			treeImageCount = count;
			treeImages = images ?? (collection != null ? collection.ToImageList() : null);
			tree.ImageList = treeImages;
		}

		void RefreshAll()
		{
			if (updateCount > 0)
				return;
			tree.CheckBoxes = OptionsView.ShowCheckBoxes;
			if (Appearance.Row.Options.UseFont)
				tree.Font = Appearance.Row.Font;
			RefreshNodes(Nodes);
		}

		void RefreshNodes(TreeListNodes nodes)
		{
			foreach (TreeListNode node in nodes)
			{
				UpdateNode(node);
				RefreshNodes(node.Nodes);
			}
		}

		public void RefreshNode(TreeListNode node) { if (node != null) UpdateNode(node); }
		public void InvalidateNode(TreeListNode node) { if (node != null) UpdateNode(node); }
		public void RefreshDataSource() { RefreshAll(); }
		public void ForceInitialize() { RefreshAll(); }
		/// <summary>
		/// An empty body in this stub: DevExpress's BestFitColumns resizes the columns to fit their
		/// content, while here column widths stay as they are.
		/// </summary>
		public void BestFitColumns() { }
		public void CollapseAll() { tree.CollapseAll(); }
		public void ExpandAll() { tree.ExpandAll(); }

		public void MakeNodeVisible(TreeListNode node)
		{
			if (node != null)
				node.TreeNode.EnsureVisible();
		}

		public void BeginUpdate()
		{
			if (updateCount++ == 0)
				tree.BeginUpdate();
		}

		public void EndUpdate()
		{
			if (updateCount == 0)
				return;
			if (--updateCount == 0)
			{
				RefreshAll();
				tree.EndUpdate();
			}
		}

		public void BeginUnboundLoad() { BeginUpdate(); }
		public void EndUnboundLoad() { EndUpdate(); }
		public void BeginInit() { BeginUpdate(); }
		public void EndInit() { EndUpdate(); }

		public TreeListHitInfo CalcHitInfo(Point pt)
		{
			TreeListHitInfo info = new TreeListHitInfo { MousePoint = pt, HitInfoType = HitInfoType.None };
			TreeViewHitTestInfo hit = tree.HitTest(tree.PointToClient(PointToScreen(pt)));
			if (hit.Node == null)
			{
				info.HitInfoType = HitInfoType.Empty;
				return info;
			}
			info.Node = hit.Node.Tag as TreeListNode;
			info.Column = DisplayColumn();
			switch (hit.Location)
			{
				case TreeViewHitTestLocations.PlusMinus:
					info.HitInfoType = HitInfoType.ExpandButton;
					break;
				case TreeViewHitTestLocations.Image:
					info.HitInfoType = HitInfoType.StateImage;
					break;
				case TreeViewHitTestLocations.Label:
					info.HitInfoType = HitInfoType.Cell;
					break;
				case TreeViewHitTestLocations.Indent:
					info.HitInfoType = HitInfoType.RowIndent;
					break;
				default:
					info.HitInfoType = HitInfoType.Row;
					break;
			}
			return info;
		}

		// Editing

		public void ShowEditor()
		{
			if (!OptionsBehavior.Editable || focusedNode == null)
				return;
			CancelEventArgs e = new CancelEventArgs();
			if (ShowingEditor != null)
				ShowingEditor(this, e);
			if (e.Cancel)
				return;
			editing = true;
			tree.LabelEdit = true;
			focusedNode.TreeNode.BeginEdit();
		}

		public void CloseEditor()
		{
			if (editing && focusedNode != null)
				focusedNode.TreeNode.EndEdit(false);
		}

		public void HideEditor()
		{
			if (editing && focusedNode != null)
				focusedNode.TreeNode.EndEdit(true);
		}

		void Tree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			editing = false;
			tree.LabelEdit = false;
			TreeListNode node = e.Node.Tag as TreeListNode;
			// The new text goes in through the node's value; the handlers decide what the node shows.
			e.CancelEdit = true;
			TreeListColumn column = DisplayColumn();
			if (e.Label != null && node != null && column != null)
			{
				node.SetValue(column.FieldName, e.Label);
				if (CellValueChanged != null)
					CellValueChanged(this, new CellValueChangedEventArgs(column, node, e.Label));
			}
			if (HiddenEditor != null)
				HiddenEditor(this, EventArgs.Empty);
		}

		// TreeView events

		void SetFocusedNode(TreeListNode node)
		{
			TreeListNode old = focusedNode;
			focusedNode = node;
			if (FocusedNodeChanged != null)
				FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, node));
		}

		void Tree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeListNode node = e.Node == null ? null : e.Node.Tag as TreeListNode;
			if (node != focusedNode)
				SetFocusedNode(node);
		}

		void Tree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (IsRemovingNodes)
				return;
			BeforeExpandEventArgs args = new BeforeExpandEventArgs(e.Node.Tag as TreeListNode);
			if (BeforeExpand != null)
				BeforeExpand(this, args);
			e.Cancel = !args.CanExpand;
		}

		void Tree_AfterExpand(object sender, TreeViewEventArgs e)
		{
			if (IsRemovingNodes)
				return;
			TreeListNode node = e.Node.Tag as TreeListNode;
			if (AfterExpand != null)
				AfterExpand(this, new NodeEventArgs(node));
			if (updateCount == 0)
				UpdateNode(node);
		}

		void Tree_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			if (IsRemovingNodes)
				return;
			BeforeCollapseEventArgs args = new BeforeCollapseEventArgs(e.Node.Tag as TreeListNode);
			if (BeforeCollapse != null)
				BeforeCollapse(this, args);
			e.Cancel = !args.CanCollapse;
		}

		void Tree_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			if (IsRemovingNodes)
				return;
			TreeListNode node = e.Node.Tag as TreeListNode;
			if (AfterCollapse != null)
				AfterCollapse(this, new NodeEventArgs(node));
			if (updateCount == 0)
				UpdateNode(node);
		}

		void Tree_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeNode treeNode = e.Item as TreeNode;
			if (!OptionsBehavior.DragNodes || treeNode == null || e.Button != MouseButtons.Left)
				return;
			tree.DoDragDrop(new DataObject(treeNode.Tag), DragDropEffects.Move | DragDropEffects.Copy);
		}

		void Tree_DragOver(object sender, DragEventArgs e)
		{
			Point point = PointToClient(new Point(e.X, e.Y));
			TreeListHitInfo hit = CalcHitInfo(point);
			if (hit.Node != null && CalcNodeDragImageIndex != null)
			{
				// 0: into the node, 1: before it (top third of the row), 2: after it (bottom third).
				Rectangle bounds = ViewInfo.RowsInfo[hit.Node].Bounds;
				int third = Math.Max(bounds.Height / 3, 1);
				int imageIndex = point.Y <= bounds.Top + third ? 1 : point.Y >= bounds.Bottom - third ? 2 : 0;
				CalcNodeDragImageIndex(this, new CalcNodeDragImageIndexEventArgs(hit.Node, imageIndex, point, e));
			}
			OnDragOver(e);
		}
	}
}
