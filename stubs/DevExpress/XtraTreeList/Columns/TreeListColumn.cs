// Stand-in for DevExpress.XtraTreeList.Columns (TreeListColumn, TreeListColumnCollection, TreeListOptionsColumn):
// a column names a field of the nodes' values; the first visible column is the text the TreeView shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListOptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool AllowFocus { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowMoveToCustomizationForm { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool ShowInCustomizationForm { get; set; } = true;
	}

	public class TreeListColumn : Component
	{
		int visibleIndex = -1;

		public TreeListColumn()
		{
			Caption = string.Empty;
			FieldName = string.Empty;
			Name = string.Empty;
			Width = 50;
			OptionsColumn = new TreeListOptionsColumn();
			AppearanceCell = new AppearanceObject();
			AppearanceHeader = new AppearanceObject();
		}

		public string Caption { get; set; }
		public string FieldName { get; set; }
		public string Name { get; set; }
		public int MinWidth { get; set; }
		public int Width { get; set; }
		public TreeListOptionsColumn OptionsColumn { get; private set; }
		public AppearanceObject AppearanceCell { get; private set; }
		public AppearanceObject AppearanceHeader { get; private set; }
		public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
		public int AbsoluteIndex { get; internal set; }
		public TreeList TreeList { get; internal set; }

		public int VisibleIndex
		{
			get { return visibleIndex; }
			set { visibleIndex = value < 0 ? -1 : value; }
		}

		public bool Visible
		{
			get { return visibleIndex >= 0; }
			set
			{
				if (value != Visible)
					VisibleIndex = value ? 0 : -1;
			}
		}

		/// <summary>
		/// BestFit leaves Width unchanged in this stub, unlike DevExpress, which resizes the column
		/// to fit its contents.
		/// </summary>
		public void BestFit() { }

		public override string ToString() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
	}

	public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
	{
		readonly TreeList treeList;

		public TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

		public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }

		/// <summary>The column of that field, or null.</summary>
		public TreeListColumn this[string fieldName]
		{
			get
			{
				foreach (TreeListColumn column in List)
					if (column.FieldName == fieldName)
						return column;
				return null;
			}
		}

		public int Add(TreeListColumn column) { return List.Add(column); }

		public TreeListColumn Add()
		{
			TreeListColumn column = new TreeListColumn();
			Add(column);
			return column;
		}

		public void AddRange(TreeListColumn[] columns)
		{
			foreach (TreeListColumn column in columns)
				Add(column);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			TreeListColumn column = (TreeListColumn)value;
			column.TreeList = treeList;
			// AbsoluteIndex is set only on insert, so removing a column leaves later columns'
			// indexes stale in this stub, unlike DevExpress.
			column.AbsoluteIndex = index;
		}

		IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator()
		{
			foreach (TreeListColumn column in List)
				yield return column;
		}
	}
}
