// Stand-in for DevExpress.XtraTreeList.Nodes (TreeListNode, TreeListNodes): a node holds a value per column
// (by field name) and is shown by a TreeNode of its TreeList's TreeView; expanded, checked and selected state
// are the TreeNode's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNode
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		internal TreeListNode(TreeList treeList, TreeListNode parentNode, int id)
		{
			TreeList = treeList;
			ParentNode = parentNode;
			Id = id;
			TreeNode = new TreeNode { Tag = this };
			Nodes = new TreeListNodes(treeList, this, TreeNode.Nodes);
		}

		internal TreeNode TreeNode { get; private set; }

		public TreeList TreeList { get; private set; }
		public TreeListNode ParentNode { get; internal set; }
		public int Id { get; private set; }
		public TreeListNodes Nodes { get; private set; }
		public object Tag { get; set; }
		public bool HasChildren { get { return Nodes.Count > 0; } }
		public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
		public TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }

		public bool Expanded
		{
			get { return TreeNode.IsExpanded; }
			set
			{
				if (value)
					TreeNode.Expand();
				else
					TreeNode.Collapse();
			}
		}

		public bool Checked
		{
			get { return TreeNode.Checked; }
			set { TreeNode.Checked = value; }
		}

		public bool Selected
		{
			get { return TreeList.FocusedNode == this; }
			set
			{
				// Setting false does nothing here, so a node cannot be unselected, whereas
				// DevExpress removes the node from the selection.
				if (value)
					TreeList.FocusedNode = this;
			}
		}

		public bool Focused
		{
			get { return Selected; }
			set { Selected = value; }
		}

		public void ExpandAll() { TreeNode.ExpandAll(); }
		public void CollapseAll() { TreeNode.Collapse(false); }

		public object this[object columnID]
		{
			get { return GetValue(columnID); }
			set { SetValue(columnID, value); }
		}

		public object GetValue(object columnID)
		{
			object value;
			return values.TryGetValue(FieldOf(columnID), out value) ? value : null;
		}

		public void SetValue(object columnID, object value)
		{
			values[FieldOf(columnID)] = value;
			TreeList.NodeValueChanged(this);
		}

		public string GetDisplayText(object columnID)
		{
			object value = GetValue(columnID);
			return value == null ? string.Empty : value.ToString();
		}

		string FieldOf(object columnID)
		{
			TreeListColumn column = columnID as TreeListColumn;
			if (column != null)
				return column.FieldName;
			if (columnID is int)
			{
				int index = (int)columnID;
				return index >= 0 && index < TreeList.Columns.Count ? TreeList.Columns[index].FieldName : index.ToString();
			}
			return columnID == null ? string.Empty : columnID.ToString();
		}
	}

	public class TreeListNodes : IEnumerable<TreeListNode>
	{
		readonly TreeList treeList;
		readonly TreeListNode parentNode;
		readonly TreeNodeCollection treeNodes;
		readonly List<TreeListNode> list = new List<TreeListNode>();

		internal TreeListNodes(TreeList treeList, TreeListNode parentNode, TreeNodeCollection treeNodes)
		{
			this.treeList = treeList;
			this.parentNode = parentNode;
			this.treeNodes = treeNodes;
		}

		public TreeListNode ParentNode { get { return parentNode; } }
		public TreeList TreeList { get { return treeList; } }
		public int Count { get { return list.Count; } }
		public TreeListNode this[int index] { get { return list[index]; } }
		public TreeListNode FirstNode { get { return list.Count == 0 ? null : list[0]; } }

		internal void Add(TreeListNode node)
		{
			list.Add(node);
			treeNodes.Add(node.TreeNode);
		}

		public int IndexOf(TreeListNode node) { return list.IndexOf(node); }

		/// <summary>Removes the node from the collection that holds it (this one or one below it).</summary>
		public void Remove(TreeListNode node)
		{
			if (node == null)
				return;
			TreeListNodes owner = node.Owner;
			owner.list.Remove(node);
			treeList.IsRemovingNodes = true;
			try { node.TreeNode.Remove(); }
			finally { treeList.IsRemovingNodes = false; }
			treeList.NodeRemoved(node);
		}

		public void Clear()
		{
			list.Clear();
			treeList.IsRemovingNodes = true;
			try { treeNodes.Clear(); }
			finally { treeList.IsRemovingNodes = false; }
			treeList.NodeRemoved(null);
		}

		public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
