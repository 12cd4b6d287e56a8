// Stand-in for DevExpress.XtraGrid.Columns (GridColumn, GridColumnCollection, GridColumnSortInfo(+Collection),
// OptionsColumn, FixedStyle): a column names its data field, caption, visible position, width, sort and group
// order; the view it belongs to shows it as a DataGridView column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
	public enum FixedStyle { None, Left, Right }

	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool AllowFocus { get; set; } = true;
		public DefaultBoolean AllowGroup { get; set; }
		public bool AllowIncrementalSearch { get; set; } = true;
		public DefaultBoolean AllowMerge { get; set; }
		public bool AllowMove { get; set; } = true;
		public bool AllowShowHide { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public DefaultBoolean AllowSort { get; set; }
		public bool FixedWidth { get; set; }
		public bool ReadOnly { get; set; }
		public bool ShowInCustomizationForm { get; set; } = true;
		public bool ShowInExpressionEditor { get; set; } = true;
		public bool TabStop { get; set; } = true;
		public bool ShowCaption { get; set; } = true;
	}

	public class GridColumn : Component
	{
		int visibleIndex = -1;
		int groupIndex = -1;
		int width = 75;

		public GridColumn()
		{
			Caption = string.Empty;
			FieldName = string.Empty;
			Name = string.Empty;
			DisplayFormat = new FormatInfo();
			GroupFormat = new FormatInfo();
			AppearanceCell = new AppearanceObject();
			AppearanceHeader = new AppearanceObject();
			OptionsColumn = new OptionsColumn();
		}

		public string Caption { get; set; }
		public string FieldName { get; set; }
		public string Name { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public FormatInfo DisplayFormat { get; private set; }
		public FormatInfo GroupFormat { get; private set; }
		public AppearanceObject AppearanceCell { get; private set; }
		public AppearanceObject AppearanceHeader { get; private set; }
		public OptionsColumn OptionsColumn { get; private set; }
		public ShowButtonModeEnum ShowButtonMode { get; set; }
		public ColumnSortMode SortMode { get; set; }
		public FixedStyle Fixed { get; set; }
		public int MinWidth { get; set; }
		public object Tag { get; set; }
		public string ToolTip { get; set; }
		public Type ColumnType { get; internal set; }
		/// <summary>The view the column was added to.</summary>
		public ColumnView View { get; internal set; }

		public int Width
		{
			get { return width; }
			set
			{
				width = value;
				if (View != null)
					View.ColumnWidthChanged(this);
			}
		}

		public int VisibleIndex
		{
			get { return visibleIndex; }
			set { visibleIndex = value < 0 ? -1 : value; Changed(); }
		}

		public bool Visible
		{
			get { return visibleIndex >= 0; }
			set
			{
				if (value == Visible)
					return;
				VisibleIndex = value ? (View != null ? View.VisibleColumnCount : 0) : -1;
			}
		}

		public int GroupIndex
		{
			get { return groupIndex; }
			set { groupIndex = value < 0 ? -1 : value; Changed(); }
		}

		public ColumnSortOrder SortOrder
		{
			get { return View == null ? ColumnSortOrder.None : View.SortInfo.OrderOf(this); }
			set
			{
				if (View != null)
					View.SortInfo.Set(this, value);
			}
		}

		/// <summary>
		/// SortIndex can only be read in this stub; DevExpress also lets it be set to move the
		/// column within the sort order.
		/// </summary>
		public int SortIndex
		{
			get { return View == null ? -1 : View.SortInfo.IndexOf(this); }
		}

		public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }

		public void BestFit()
		{
			if (View != null)
				View.BestFitColumn(this);
		}

		/// <summary>Takes the width the user gave the column in the DataGridView.</summary>
		internal void SetWidthFromGrid(int value) { width = value; }

		void Changed()
		{
			if (View != null)
				View.LayoutChanged();
		}

		public override string ToString() { return GetCaption(); }
	}

	public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
	{
		readonly ColumnView view;

		public GridColumnCollection(ColumnView view) { this.view = view; }

		public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

		/// <summary>The column of that field, or null.</summary>
		public GridColumn this[string fieldName]
		{
			get
			{
				foreach (GridColumn column in List)
					if (column.FieldName == fieldName)
						return column;
				return null;
			}
		}

		public GridColumn ColumnByName(string name)
		{
			foreach (GridColumn column in List)
				if (column.Name == name)
					return column;
			return null;
		}

		public int Add(GridColumn column) { return List.Add(column); }

		public void AddRange(GridColumn[] columns)
		{
			foreach (GridColumn column in columns)
				Add(column);
		}

		public void Remove(GridColumn column) { List.Remove(column); }
		public bool Contains(GridColumn column) { return List.Contains(column); }

		protected override void OnInsertComplete(int index, object value)
		{
			GridColumn column = (GridColumn)value;
			if (view != null)
			{
				column.View = view;
				view.LayoutChanged();
			}
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			if (view != null)
			{
				((GridColumn)value).View = null;
				view.LayoutChanged();
			}
		}

		protected override void OnClear()
		{
			if (view == null)
				return;
			foreach (GridColumn column in List)
				column.View = null;
			view.SortInfo.Clear();
		}

		protected override void OnClearComplete()
		{
			if (view != null)
				view.LayoutChanged();
		}

		IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator()
		{
			foreach (GridColumn column in List)
				yield return column;
		}
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
		public GridColumn Column { get; private set; }
		public ColumnSortOrder SortOrder { get; internal set; }
	}

	/// <summary>The view's sort order: the columns it sorts by, first to last.</summary>
	public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
	{
		readonly ColumnView view;
		readonly List<GridColumnSortInfo> list = new List<GridColumnSortInfo>();

		public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

		public int Count { get { return list.Count; } }
		public GridColumnSortInfo this[int index] { get { return list[index]; } }

		public void Clear()
		{
			list.Clear();
			view.LayoutChanged();
		}

		public void Add(GridColumnSortInfo info)
		{
			list.RemoveAll(i => i.Column == info.Column);
			if (info.SortOrder != ColumnSortOrder.None)
				list.Add(info);
			view.LayoutChanged();
		}

		public void ClearAndAddRange(GridColumnSortInfo[] infos)
		{
			list.Clear();
			foreach (GridColumnSortInfo info in infos)
				if (info.Column != null && info.SortOrder != ColumnSortOrder.None)
					list.Add(info);
			view.LayoutChanged();
		}

		internal ColumnSortOrder OrderOf(GridColumn column)
		{
			GridColumnSortInfo info = list.Find(i => i.Column == column);
			return info == null ? ColumnSortOrder.None : info.SortOrder;
		}

		internal int IndexOf(GridColumn column) { return list.FindIndex(i => i.Column == column); }

		internal void Set(GridColumn column, ColumnSortOrder order)
		{
			Add(new GridColumnSortInfo(column, order));
		}

		public IEnumerator<GridColumnSortInfo> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
