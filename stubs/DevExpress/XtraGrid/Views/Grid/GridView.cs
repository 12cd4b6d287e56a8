// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: shows the rows of its GridControl's DataSource in the
// control's DataGridView, one DataGridView column per visible GridColumn (FieldName, Caption, VisibleIndex,
// Width). Rows are sorted by the group columns and SortInfo (a header click sorts by that column), and the first
// group column, if any, puts a group row (handle -1, -2, ...) above each group that a click expands or
// collapses. Focused row, selection, the focus/selection/mouse/key events, cell values, display text and the
// layout saved to a stream as plain XML work; filters, the find panel and the customization form do nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>
	/// Keeps three lists in step: rows holds the filtered, sorted data items, whose indexes are the
	/// data row handles; groups holds one entry per run of equal values in the first group column;
	/// shown maps each DataGridView row to its handle. RefreshData rebuilds all three and Fill
	/// redraws the DataGridView from them, with the filling flag set so that the DataGridView's own
	/// events do not come back as focus, selection or value changes. BeginUpdate and EndUpdate put
	/// off RefreshData until their count falls back to zero. BeginHandleCreation and
	/// EndHandleCreation carry focus and selection across a new handle for the grid.
	/// </summary>
	public class GridView : ColumnView
	{
		class GroupRow
		{
			public object Value;
			public int FirstRow;
			public int Count;
			public bool Expanded = true;
		}

		List<object> rows = new List<object>();
		readonly List<GroupRow> groups = new List<GroupRow>();
		/// <summary>The row handle shown in each DataGridView row.</summary>
		readonly List<int> shown = new List<int>();
		PropertyDescriptorCollection properties;
		GridColumn groupColumn;
		DataGridView grid;
		int updateCount;
		int selectionCount;
		bool selectionChangedInside;
		bool filling;
		bool restoring;
		List<int> restoreSelection;
		int focusedRowHandle = GridControl.InvalidRowHandle;
		protected bool fAllowCloseEditor = true;
		/// <summary>Text a search control gave the grid: only rows with a visible cell containing it are shown.</summary>
		internal string FindFilterText;

		public GridView()
		{
			Appearance = new GridViewAppearances();
			OptionsBehavior = new GridOptionsBehavior();
			OptionsCustomization = new GridOptionsCustomization();
			OptionsDetail = new GridOptionsDetail();
			OptionsFilter = new GridOptionsFilter();
			OptionsFind = new GridOptionsFind();
			OptionsHint = new GridOptionsHint();
			OptionsMenu = new GridOptionsMenu();
			OptionsNavigation = new GridOptionsNavigation();
			OptionsSelection = new GridOptionsSelection();
			OptionsView = new GridOptionsView();
			GroupSummary = new GridGroupSummaryItemCollection();
			GroupFormat = "{0}: [#image]{1} {2}";
			RowHeight = -1;
			ColumnPanelRowHeight = -1;
		}

		public GridView(GridControl ownerGrid) : this() { SetGridControl(ownerGrid); }

		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event SelectionChangedEventHandler SelectionChanged;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
		public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
		public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
		public event RowEventHandler GroupRowExpanded;
		public event RowEventHandler GroupRowCollapsed;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event CellValueChangedEventHandler CellValueChanged;
		public event RowStyleEventHandler RowStyle;
		public event CancelEventHandler ShowingEditor;
		public event EventHandler HiddenEditor;

		protected override string ViewName { get { return "GridView"; } }

		public GridViewAppearances Appearance { get; private set; }
		public GridOptionsBehavior OptionsBehavior { get; private set; }
		public GridOptionsCustomization OptionsCustomization { get; private set; }
		public GridOptionsDetail OptionsDetail { get; private set; }
		public GridOptionsFilter OptionsFilter { get; private set; }
		public GridOptionsFind OptionsFind { get; private set; }
		public GridOptionsHint OptionsHint { get; private set; }
		public GridOptionsMenu OptionsMenu { get; private set; }
		public GridOptionsNavigation OptionsNavigation { get; private set; }
		public GridOptionsSelection OptionsSelection { get; private set; }
		public GridOptionsView OptionsView { get; private set; }
		public GridGroupSummaryItemCollection GroupSummary { get; private set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public string GroupFormat { get; set; }
		public int RowHeight { get; set; }
		public int ColumnPanelRowHeight { get; set; }
		public int IndicatorWidth { get; set; }
		public int RowSeparatorHeight { get; set; }

		/// <summary>The list the view shows (a DataTable's default view for a DataTable).</summary>
		public object DataSource { get { return GridControl == null ? null : GridControl.DataList; } }

		/// <summary>Number of rows shown, group rows included.</summary>
		public int RowCount { get { return shown.Count; } }
		public int DataRowCount { get { return rows.Count; } }

		// Attaching to the grid's DataGridView

		internal override void OnGridControlChanged()
		{
			DataGridView target = GridControl != null && GridControl.MainView == this ? GridControl.Grid : null;
			if (target == grid)
			{
				RefreshData();
				return;
			}
			if (grid != null)
				Hook(grid, false);
			grid = target;
			if (grid != null)
			{
				Hook(grid, true);
				RefreshData();
			}
		}

		void Hook(DataGridView g, bool on)
		{
			if (on)
			{
				g.CurrentCellChanged += Grid_CurrentCellChanged;
				g.SelectionChanged += Grid_SelectionChanged;
				g.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
				g.CellMouseClick += Grid_CellMouseClick;
				g.CellValueChanged += Grid_CellValueChanged;
				g.CellBeginEdit += Grid_CellBeginEdit;
				g.CellEndEdit += Grid_CellEndEdit;
				g.ColumnWidthChanged += Grid_ColumnWidthChanged;
				g.Click += Grid_Click;
				g.DoubleClick += Grid_DoubleClick;
				g.MouseDown += Grid_MouseDown;
				g.MouseUp += Grid_MouseUp;
				g.MouseMove += Grid_MouseMove;
				g.MouseWheel += Grid_MouseWheel;
				g.KeyDown += Grid_KeyDown;
				g.KeyUp += Grid_KeyUp;
				g.KeyPress += Grid_KeyPress;
				g.GotFocus += Grid_GotFocus;
				g.LostFocus += Grid_LostFocus;
			}
			else
			{
				g.CurrentCellChanged -= Grid_CurrentCellChanged;
				g.SelectionChanged -= Grid_SelectionChanged;
				g.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
				g.CellMouseClick -= Grid_CellMouseClick;
				g.CellValueChanged -= Grid_CellValueChanged;
				g.CellBeginEdit -= Grid_CellBeginEdit;
				g.CellEndEdit -= Grid_CellEndEdit;
				g.ColumnWidthChanged -= Grid_ColumnWidthChanged;
				g.Click -= Grid_Click;
				g.DoubleClick -= Grid_DoubleClick;
				g.MouseDown -= Grid_MouseDown;
				g.MouseUp -= Grid_MouseUp;
				g.MouseMove -= Grid_MouseMove;
				g.MouseWheel -= Grid_MouseWheel;
				g.KeyDown -= Grid_KeyDown;
				g.KeyUp -= Grid_KeyUp;
				g.KeyPress -= Grid_KeyPress;
				g.GotFocus -= Grid_GotFocus;
				g.LostFocus -= Grid_LostFocus;
			}
		}

		// Data

		public override void BeginUpdate() { updateCount++; }

		public override void EndUpdate()
		{
			if (updateCount > 0 && --updateCount == 0)
				RefreshData();
		}

		public override void BeginInit() { BeginUpdate(); }
		public override void EndInit() { EndUpdate(); }

		public override void LayoutChanged() { RefreshData(); }

		public override void RefreshData()
		{
			if (updateCount > 0 || filling)
				return;
			IList list = GridControl == null || GridControl.MainView != this ? null : GridControl.DataList;
			properties = list == null ? null : ItemProperties(list);
			if (properties != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
				CreateColumns();
			if (properties != null)
				foreach (GridColumn column in Columns)
				{
					PropertyDescriptor property = properties.Find(column.FieldName, false);
					column.ColumnType = property == null ? typeof(object) : property.PropertyType;
				}
			List<object> all = list == null ? new List<object>() : list.Cast<object>().ToList();
			if (!string.IsNullOrEmpty(FindFilterText))
			{
				List<GridColumn> visible = VisibleColumns();
				all = all.Where(r => visible.Any(c => (GetValue(r, c.FieldName) ?? string.Empty).ToString().IndexOf(FindFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
			}
			rows = Sort(all);
			BuildGroups();
			Fill();
		}

		static PropertyDescriptorCollection ItemProperties(IList list)
		{
			ITypedList typed = list as ITypedList;
			if (typed != null)
				return typed.GetItemProperties(null);
			if (list.Count > 0 && list[0] != null)
				return TypeDescriptor.GetProperties(list[0]);
			System.Reflection.PropertyInfo indexer = list.GetType().GetProperty("Item", new[] { typeof(int) });
			return indexer != null && indexer.PropertyType != typeof(object) ? TypeDescriptor.GetProperties(indexer.PropertyType) : new PropertyDescriptorCollection(null);
		}

		/// <summary>Replaces the columns by one visible column per field of the data source (none without one).</summary>
		public override void PopulateColumns()
		{
			IList list = GridControl == null ? null : GridControl.DataList;
			properties = list == null ? null : ItemProperties(list);
			CreateColumns();
			RefreshData();
		}

		void CreateColumns()
		{
			filling = true;
			try
			{
				Columns.Clear();
				if (properties == null)
					return;
				int index = 0;
				foreach (PropertyDescriptor property in properties)
				{
					if (!property.IsBrowsable)
						continue;
					GridColumn column = new GridColumn { FieldName = property.Name, Caption = property.DisplayName, Name = "col" + property.Name };
					Columns.Add(column);
					column.VisibleIndex = index++;
				}
			}
			finally
			{
				filling = false;
			}
		}

		List<object> Sort(List<object> all)
		{
			List<KeyValuePair<GridColumn, ColumnSortOrder>> keys = new List<KeyValuePair<GridColumn, ColumnSortOrder>>();
			foreach (GridColumn column in Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex))
				keys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(column, column.SortOrder == ColumnSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending));
			foreach (GridColumnSortInfo info in SortInfo)
				if (info.Column.GroupIndex < 0)
					keys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(info.Column, info.SortOrder));
			if (keys.Count == 0)
				return all;
			return all.OrderBy(r => r, Comparer<object>.Create((a, b) =>
			{
				foreach (KeyValuePair<GridColumn, ColumnSortOrder> key in keys)
				{
					int result = CompareValues(GetValue(a, key.Key.FieldName), GetValue(b, key.Key.FieldName));
					if (result != 0)
						return key.Value == ColumnSortOrder.Descending ? -result : result;
				}
				return 0;
			})).ToList();
		}

		static int CompareValues(object a, object b)
		{
			if (a == DBNull.Value) a = null;
			if (b == DBNull.Value) b = null;
			if (a == null || b == null)
				return a == null ? (b == null ? 0 : -1) : 1;
			if (a.GetType() == b.GetType() && a is IComparable)
				return ((IComparable)a).CompareTo(b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}

		void BuildGroups()
		{
			Dictionary<object, bool> expanded = new Dictionary<object, bool>();
			foreach (GroupRow group in groups)
				if (group.Value != null)
					expanded[group.Value] = group.Expanded;
			groups.Clear();
			// Only this first group column makes group rows in this stub, while DevExpress nests
			// one more level of group rows for each further group column; here the other group
			// columns only add sort keys.
			groupColumn = Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).FirstOrDefault();
			if (groupColumn == null)
				return;
			for (int i = 0; i < rows.Count; i++)
			{
				object value = GetValue(rows[i], groupColumn.FieldName);
				if (groups.Count == 0 || !Equals(groups[groups.Count - 1].Value, value))
				{
					bool wasExpanded;
					groups.Add(new GroupRow { Value = value, FirstRow = i, Expanded = value == null || !expanded.TryGetValue(value, out wasExpanded) || wasExpanded });
				}
				groups[groups.Count - 1].Count++;
			}
		}

		internal object GetValue(object row, string fieldName)
		{
			if (row == null || properties == null || string.IsNullOrEmpty(fieldName))
				return null;
			PropertyDescriptor property = properties.Find(fieldName, false);
			if (property == null)
				return null;
			object value = property.GetValue(row);
			return value == DBNull.Value ? null : value;
		}

		// Showing rows in the DataGridView

		List<GridColumn> VisibleColumns()
		{
			return Columns.Cast<GridColumn>().Where(c => c.Visible && (c.GroupIndex < 0 || OptionsView.ShowGroupedColumns)).OrderBy(c => c.VisibleIndex).ToList();
		}

		void Fill()
		{
			if (grid == null)
				return;
			int keepFocus = focusedRowHandle;
			filling = true;
			try
			{
				ApplyOptions();
				grid.Rows.Clear();
				List<GridColumn> visible = VisibleColumns();
				if (!SameColumns(visible))
				{
					grid.Columns.Clear();
					foreach (GridColumn column in visible)
						grid.Columns.Add(MakeColumn(column));
				}
				for (int i = 0; i < visible.Count; i++)
				{
					DataGridViewColumn dataColumn = grid.Columns[i];
					dataColumn.HeaderText = visible[i].GetCaption();
					dataColumn.ReadOnly = !visible[i].OptionsColumn.AllowEdit || visible[i].OptionsColumn.ReadOnly;
					dataColumn.HeaderCell.SortGlyphDirection = visible[i].SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
						: visible[i].SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
					if (!OptionsView.ColumnAutoWidth)
						dataColumn.Width = Math.Max(visible[i].Width, Math.Max(visible[i].MinWidth, 5));
				}
				shown.Clear();
				if (groupColumn == null)
					for (int i = 0; i < rows.Count; i++)
						shown.Add(i);
				else
					for (int g = 0; g < groups.Count; g++)
					{
						shown.Add(-(g + 1));
						if (groups[g].Expanded)
							for (int i = groups[g].FirstRow; i < groups[g].FirstRow + groups[g].Count; i++)
								shown.Add(i);
					}
				foreach (int handle in shown)
					AddGridRow(handle, visible);
			}
			finally
			{
				filling = false;
			}
			int index = shown.IndexOf(keepFocus);
			if (index < 0 && shown.Count > 0)
				index = 0;
			focusedRowHandle = index < 0 ? GridControl.InvalidRowHandle : shown[index];
			SetCurrentRow(index);
			if (keepFocus != focusedRowHandle && FocusedRowChanged != null)
				FocusedRowChanged(this, new FocusedRowChangedEventArgs(keepFocus, focusedRowHandle));
		}

		bool SameColumns(List<GridColumn> visible)
		{
			if (grid.Columns.Count != visible.Count)
				return false;
			for (int i = 0; i < visible.Count; i++)
				if (grid.Columns[i].Tag != visible[i] || grid.Columns[i] is DataGridViewImageColumn != IsImage(visible[i]) || grid.Columns[i] is DataGridViewCheckBoxColumn != IsBool(visible[i]))
					return false;
			return true;
		}

		static bool IsImage(GridColumn column) { return column.ColumnType != null && typeof(Image).IsAssignableFrom(column.ColumnType); }
		static bool IsBool(GridColumn column) { return column.ColumnType == typeof(bool) || column.ColumnType == typeof(bool?); }

		DataGridViewColumn MakeColumn(GridColumn column)
		{
			DataGridViewColumn dataColumn;
			if (IsImage(column))
				dataColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
			else if (IsBool(column))
				dataColumn = new DataGridViewCheckBoxColumn();
			else
				dataColumn = new DataGridViewTextBoxColumn();
			dataColumn.Tag = column;
			dataColumn.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
			dataColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			dataColumn.MinimumWidth = Math.Max(column.MinWidth, 5);
			return dataColumn;
		}

		void AddGridRow(int handle, List<GridColumn> visible)
		{
			object[] values = new object[visible.Count];
			if (handle < 0)
			{
				for (int i = 0; i < values.Length; i++)
					values[i] = grid.Columns[i] is DataGridViewTextBoxColumn ? string.Empty : null;
				if (values.Length > 0)
					values[0] = (groups[-handle - 1].Expanded ? "\u25BE " : "\u25B8 ") + GroupText(handle);
			}
			else
				for (int i = 0; i < visible.Count; i++)
					values[i] = CellValue(handle, visible[i]);
			int index = grid.Rows.Add(values);
			DataGridViewRow row = grid.Rows[index];
			if (handle < 0)
			{
				row.DefaultCellStyle.Font = new Font(Appearance.GroupRow.Font, FontStyle.Bold);
				row.ReadOnly = true;
			}
			if (OptionsView.ShowIndicator && CustomDrawRowIndicator != null)
			{
				IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs(true);
				CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(handle, info));
				row.HeaderCell.Value = info.DisplayText;
			}
			if (RowStyle != null && handle >= 0)
			{
				AppearanceObject appearance = new AppearanceObject();
				RowStyle(this, new RowStyleEventArgs(handle, appearance));
				if (appearance.Options.UseForeColor)
					row.DefaultCellStyle.ForeColor = appearance.ForeColor;
				if (appearance.Options.UseBackColor)
					row.DefaultCellStyle.BackColor = appearance.BackColor;
			}
		}

		object CellValue(int handle, GridColumn column)
		{
			object value = GetRowCellValue(handle, column);
			if (IsImage(column) || IsBool(column))
				return value;
			string text = column.DisplayFormat != null && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)
				? column.DisplayFormat.GetDisplayText(value) : value == null ? string.Empty : value.ToString();
			if (CustomColumnDisplayText != null)
			{
				CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(handle, column, value, text);
				CustomColumnDisplayText(this, e);
				text = e.DisplayText;
			}
			return text;
		}

		string GroupText(int handle)
		{
			object value = GetGroupRowValue(handle, groupColumn);
			string valueText = groupColumn.GroupFormat != null && !string.IsNullOrEmpty(groupColumn.GroupFormat.FormatString)
				? groupColumn.GroupFormat.GetDisplayText(value) : value == null ? string.Empty : value.ToString();
			string text = (GroupFormat ?? "{1}").Replace("[#image]", string.Empty);
			try
			{
				text = string.Format(text, groupColumn.GetCaption(), valueText, string.Empty).Trim();
			}
			catch (FormatException)
			{
				text = valueText;
			}
			if (CustomDrawGroupRow != null)
			{
				GridGroupRowInfo info = new GridGroupRowInfo(handle, groupColumn, text) { EditValue = value };
				CustomDrawGroupRow(this, new RowObjectCustomDrawEventArgs(handle, info));
				text = info.GroupText;
			}
			return text;
		}

		void ApplyOptions()
		{
			grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
			grid.MultiSelect = OptionsSelection.MultiSelect;
			grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
			grid.RowHeadersVisible = OptionsView.ShowIndicator;
			if (IndicatorWidth > 0)
				grid.RowHeadersWidth = Math.Max(IndicatorWidth, 4);
			grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
			grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
			grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			bool horizontal = OptionsView.ShowHorizontalLines != DefaultBoolean.False;
			bool vertical = OptionsView.ShowVerticalLines != DefaultBoolean.False;
			grid.CellBorderStyle = horizontal && vertical ? DataGridViewCellBorderStyle.Single
				: horizontal ? DataGridViewCellBorderStyle.SingleHorizontal
				: vertical ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
			if (Appearance.Row.Options.UseFont)
				grid.DefaultCellStyle.Font = Appearance.Row.Font;
			if (Appearance.HeaderPanel.Options.UseFont)
				grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
			int height = RowHeight > 0 ? RowHeight : (Appearance.Row.Options.UseFont ? Appearance.Row.FontHeight + 6 : 0);
			if (height > 0)
				grid.RowTemplate.Height = height;
			if (ColumnPanelRowHeight > 0)
				grid.ColumnHeadersHeight = ColumnPanelRowHeight;
		}

		void SetCurrentRow(int index)
		{
			if (grid == null)
				return;
			if (index < 0 || index >= grid.Rows.Count || grid.Columns.Count == 0)
			{
				if (grid.Rows.Count == 0)
					return;
				grid.ClearSelection();
				return;
			}
			filling = true;
			try
			{
				int column = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
				grid.CurrentCell = grid.Rows[index].Cells[Math.Min(Math.Max(column, 0), grid.Columns.Count - 1)];
			}
			catch (InvalidOperationException)
			{
			}
			finally
			{
				filling = false;
			}
		}

		internal void RefreshRowValues(int listIndex)
		{
			IList list = GridControl == null ? null : GridControl.DataList;
			if (list == null || grid == null || listIndex < 0 || listIndex >= list.Count)
			{
				RefreshData();
				return;
			}
			int handle = rows.IndexOf(list[listIndex]);
			int index = shown.IndexOf(handle);
			if (handle < 0 || index < 0)
				return;
			List<GridColumn> visible = VisibleColumns();
			filling = true;
			try
			{
				for (int i = 0; i < visible.Count && i < grid.Columns.Count; i++)
					grid.Rows[index].Cells[i].Value = CellValue(handle, visible[i]);
			}
			finally
			{
				filling = false;
			}
		}

		// Rows

		public bool IsValidRowHandle(int rowHandle)
		{
			return rowHandle >= 0 ? rowHandle < rows.Count : rowHandle != GridControl.InvalidRowHandle && -rowHandle <= groups.Count;
		}

		public bool IsDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }
		public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && IsValidRowHandle(rowHandle); }

		/// <summary>A group row stands for the first data row of its group.</summary>
		int DataHandle(int rowHandle)
		{
			if (IsGroupRow(rowHandle))
				return groups[-rowHandle - 1].FirstRow;
			return rowHandle;
		}

		public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) { return DataHandle(groupRowHandle); }

		public object GetRow(int rowHandle)
		{
			int handle = DataHandle(rowHandle);
			return handle >= 0 && handle < rows.Count ? rows[handle] : null;
		}

		public DataRow GetDataRow(int rowHandle)
		{
			DataRowView view = GetRow(rowHandle) as DataRowView;
			return view == null ? null : view.Row;
		}

		public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

		public object GetRowCellValue(int rowHandle, string fieldName) { return GetValue(GetRow(rowHandle), fieldName); }
		public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
		public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
		public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }

		public object GetGroupRowValue(int rowHandle, GridColumn column)
		{
			return IsGroupRow(rowHandle) ? GetRowCellValue(rowHandle, column ?? groupColumn) : null;
		}

		public object GetGroupRowValue(int rowHandle) { return GetGroupRowValue(rowHandle, groupColumn); }

		public void SetRowExpanded(int rowHandle, bool expanded)
		{
			if (!IsGroupRow(rowHandle) || groups[-rowHandle - 1].Expanded == expanded)
				return;
			groups[-rowHandle - 1].Expanded = expanded;
			Fill();
		}

		public void ClearGrouping()
		{
			BeginUpdate();
			foreach (GridColumn column in Columns)
				column.GroupIndex = -1;
			EndUpdate();
		}

		public int FocusedRowHandle
		{
			get { return focusedRowHandle; }
			set
			{
				int index = shown.IndexOf(value);
				if (index < 0 && IsDataRow(value) && groupColumn != null)
				{
					GroupRow group = groups.First(g => value >= g.FirstRow && value < g.FirstRow + g.Count);
					group.Expanded = true;
					Fill();
					index = shown.IndexOf(value);
				}
				if (index < 0)
					return;
				int previous = focusedRowHandle;
				focusedRowHandle = value;
				if (restoring && !OptionsSelection.MultiSelect)
					restoreSelection = new List<int> { value };
				SetCurrentRow(index);
				if (previous != value && FocusedRowChanged != null)
					FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, value));
			}
		}

		/// <summary>The scroll position, kept here as the first row shown.</summary>
		public int TopRowPixel
		{
			get { return grid == null ? 0 : Math.Max(grid.FirstDisplayedScrollingRowIndex, 0); }
			set
			{
				if (grid != null && value >= 0 && value < grid.Rows.Count)
					grid.FirstDisplayedScrollingRowIndex = value;
			}
		}

		public void MakeRowVisible(int rowHandle)
		{
			int index = shown.IndexOf(rowHandle);
			if (grid == null || index < 0 || grid.Rows[index].Displayed)
				return;
			grid.FirstDisplayedScrollingRowIndex = index;
		}


		// Selection

		public int[] GetSelectedRows()
		{
			if (grid == null)
				return new int[0];
			// Without multi-select the focused row is the selected one, also while FocusedRowChanged
			// runs (the DataGridView moves its selection after the current cell).
			if (!OptionsSelection.MultiSelect && IsValidRowHandle(focusedRowHandle))
				return new[] { focusedRowHandle };
			List<int> selected = new List<int>();
			foreach (DataGridViewRow row in grid.SelectedRows)
				if (row.Index < shown.Count)
					selected.Add(row.Index);
			selected.Sort();
			return selected.Select(i => shown[i]).ToArray();
		}

		public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

		public void SelectRow(int rowHandle)
		{
			if (restoring)
				restoreSelection.Add(rowHandle);
			int index = shown.IndexOf(rowHandle);
			if (grid != null && index >= 0)
				grid.Rows[index].Selected = true;
		}

		public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }

		public void ClearSelection()
		{
			if (restoring)
				restoreSelection.Clear();
			if (grid != null)
				grid.ClearSelection();
		}

		public void BeginSelection() { selectionCount++; }

		public void EndSelection()
		{
			if (selectionCount > 0 && --selectionCount == 0 && selectionChangedInside)
			{
				selectionChangedInside = false;
				RaiseSelectionChanged();
			}
		}

		void RaiseSelectionChanged()
		{
			if (selectionCount > 0)
			{
				selectionChangedInside = true;
				return;
			}
			if (SelectionChanged != null)
				SelectionChanged(this, new SelectionChangedEventArgs());
		}

		// Hit test, menus, editing, layout

		public GridHitInfo CalcHitInfo(Point pt)
		{
			GridHitInfo info = new GridHitInfo { HitPoint = pt };
			if (grid == null)
				return info;
			DataGridView.HitTestInfo hit = grid.HitTest(pt.X, pt.Y);
			if (hit.ColumnIndex >= 0 && hit.ColumnIndex < grid.Columns.Count)
				info.Column = grid.Columns[hit.ColumnIndex].Tag as GridColumn;
			if (hit.RowIndex >= 0 && hit.RowIndex < shown.Count)
			{
				info.RowHandle = shown[hit.RowIndex];
				info.InRow = true;
				info.InGroupRow = info.RowHandle < 0;
				info.InRowCell = hit.Type == DataGridViewHitTestType.Cell && !info.InGroupRow;
			}
			info.InColumn = hit.Type == DataGridViewHitTestType.ColumnHeader;
			return info;
		}

		public void BestFitColumns()
		{
			if (grid != null && !OptionsView.ColumnAutoWidth)
				grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		internal override void ColumnWidthChanged(GridColumn column)
		{
			if (grid == null || OptionsView.ColumnAutoWidth)
				return;
			foreach (DataGridViewColumn dataColumn in grid.Columns)
				if (dataColumn.Tag == column)
					dataColumn.Width = Math.Max(column.Width, dataColumn.MinimumWidth);
		}

		void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			GridColumn column = e.Column.Tag as GridColumn;
			if (!filling && column != null)
				column.SetWidthFromGrid(e.Column.Width);
		}

		internal override void BestFitColumn(GridColumn column)
		{
			if (grid == null)
				return;
			foreach (DataGridViewColumn dataColumn in grid.Columns)
				if (dataColumn.Tag == column)
					grid.AutoResizeColumn(dataColumn.Index, DataGridViewAutoSizeColumnMode.AllCells);
		}

		/// <summary>
		/// ShowCustomization and HideCustomization do nothing in this stub, unlike DevExpress,
		/// which opens and closes the column customization form.
		/// </summary>
		public void ShowCustomization() { }
		public void HideCustomization() { }
		/// <summary>
		/// ShowFindPanel and HideFindPanel do nothing in this stub, unlike DevExpress, which shows
		/// and hides the find panel; only ApplyFindFilter narrows the rows here.
		/// </summary>
		public void ShowFindPanel() { }

		/// <summary>Shows only the rows with a visible cell that contains the text (empty: all rows).</summary>
		public void ApplyFindFilter(string filter)
		{
			FindFilterText = filter;
			RefreshData();
		}
		public void HideFindPanel() { }
		/// <summary>No filter editor here: filters are not applied by this stand-in.</summary>
		public void ShowFilterEditor(GridColumn defaultColumn) { }
		public void ShowEditor() { if (grid != null && !grid.ReadOnly) grid.BeginEdit(true); }

		protected virtual void SetupInfo() { }

		protected virtual void ActivateEditor(GridCellInfo cell) { }

		public virtual void HideEditor()
		{
			if (grid != null && grid.IsCurrentCellInEditMode)
				grid.EndEdit();
		}

		protected virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
		{
			return column == null ? null : column.ColumnEdit;
		}

		protected virtual void OnFilterEditorCreated(FilterControlEventArgs e) { }

		protected virtual void RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
		{
			if (PopupMenuShowing != null)
				PopupMenuShowing(this, e);
		}

		/// <summary>
		/// Apart from what the base class copies, this stub takes only GroupFormat and
		/// FocusRectStyle from the source. DevExpress's GridView.Assign also copies the view's
		/// option and appearance settings.
		/// </summary>
		public override void Assign(BaseView v, bool copyEvents)
		{
			base.Assign(v, copyEvents);
			GridView source = v as GridView;
			if (source == null)
				return;
			GroupFormat = source.GroupFormat;
			FocusRectStyle = source.FocusRectStyle;
		}

		public void SaveLayoutToStream(Stream stream) { SaveLayoutToStream(stream, null); }

		/// <summary>
		/// This stub ignores options and writes only seven attributes for each column. DevExpress
		/// stores many more view and column properties, and uses the options to choose which of
		/// them are saved.
		/// </summary>
		public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
		{
			XmlWriterSettings settings = new XmlWriterSettings { Encoding = Encoding.ASCII, Indent = true, CloseOutput = false };
			using (XmlWriter writer = XmlWriter.Create(stream, settings))
			{
				writer.WriteStartElement("XtraSerializer");
				writer.WriteAttributeString("name", Name ?? string.Empty);
				foreach (GridColumn column in Columns)
				{
					writer.WriteStartElement("Column");
					writer.WriteAttributeString("Name", column.Name ?? string.Empty);
					writer.WriteAttributeString("FieldName", column.FieldName ?? string.Empty);
					writer.WriteAttributeString("VisibleIndex", column.VisibleIndex.ToString());
					writer.WriteAttributeString("Width", column.Width.ToString());
					writer.WriteAttributeString("GroupIndex", column.GroupIndex.ToString());
					writer.WriteAttributeString("SortOrder", column.SortOrder.ToString());
					writer.WriteAttributeString("SortIndex", column.SortIndex.ToString());
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		public void RestoreLayoutFromStream(Stream stream) { RestoreLayoutFromStream(stream, null); }

		/// <summary>
		/// This stub ignores options and reads only the Column elements that its own
		/// SaveLayoutToStream writes. A column that is found by neither Name nor FieldName is
		/// skipped. DevExpress uses the options to choose which parts of a layout are restored.
		/// </summary>
		public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
		{
			XmlDocument document = new XmlDocument();
			document.Load(stream);
			List<KeyValuePair<int, GridColumnSortInfo>> sorts = new List<KeyValuePair<int, GridColumnSortInfo>>();
			BeginUpdate();
			try
			{
				foreach (XmlElement element in document.DocumentElement.SelectNodes("Column"))
				{
					string name = element.GetAttribute("Name");
					GridColumn column = (name.Length > 0 ? Columns.ColumnByName(name) : null) ?? Columns[element.GetAttribute("FieldName")];
					if (column == null)
						continue;
					column.VisibleIndex = int.Parse(element.GetAttribute("VisibleIndex"));
					column.Width = int.Parse(element.GetAttribute("Width"));
					column.GroupIndex = int.Parse(element.GetAttribute("GroupIndex"));
					ColumnSortOrder order = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), element.GetAttribute("SortOrder"));
					if (order != ColumnSortOrder.None)
						sorts.Add(new KeyValuePair<int, GridColumnSortInfo>(int.Parse(element.GetAttribute("SortIndex")), new GridColumnSortInfo(column, order)));
				}
				SortInfo.ClearAndAddRange(sorts.OrderBy(s => s.Key).Select(s => s.Value).ToArray());
			}
			finally
			{
				EndUpdate();
			}
		}

		public void SaveLayoutToXml(string xmlFile) { using (FileStream stream = File.Create(xmlFile)) SaveLayoutToStream(stream); }
		public void RestoreLayoutFromXml(string xmlFile) { using (FileStream stream = File.OpenRead(xmlFile)) RestoreLayoutFromStream(stream); }

		internal void BeginHandleCreation()
		{
			restoreSelection = GetSelectedRows().ToList();
			restoring = true;
		}

		internal void EndHandleCreation()
		{
			if (!restoring || grid == null)
				return;
			restoring = false;
			filling = true;
			try
			{
				ApplyOptions();
			}
			finally
			{
				filling = false;
			}
			SetCurrentRow(shown.IndexOf(focusedRowHandle));
			filling = true;
			try
			{
				grid.ClearSelection();
				foreach (int handle in restoreSelection)
					SelectRow(handle);
			}
			finally
			{
				filling = false;
			}
		}

		// DataGridView events

		int HandleAt(int index) { return index >= 0 && index < shown.Count ? shown[index] : GridControl.InvalidRowHandle; }

		void Grid_CurrentCellChanged(object sender, EventArgs e)
		{
			if (filling || restoring || grid.CurrentCell == null)
				return;
			int handle = HandleAt(grid.CurrentCell.RowIndex);
			if (handle == focusedRowHandle)
				return;
			int previous = focusedRowHandle;
			focusedRowHandle = handle;
			if (FocusedRowChanged != null)
				FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, handle));
		}

		void Grid_SelectionChanged(object sender, EventArgs e)
		{
			if (!filling && !restoring)
				RaiseSelectionChanged();
		}

		void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			GridColumn column = e.ColumnIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
			if (column == null)
				return;
			if (e.Button == MouseButtons.Right)
			{
				ShowColumnMenu(column, grid.PointToClient(Control.MousePosition));
				return;
			}
			if (e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False)
				return;
			// A left click always replaces the whole sort with this one column. In DevExpress,
			// holding Shift adds the column to the existing sort and holding Ctrl clears the
			// column's sorting.
			ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
			SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(column, order) });
		}

		void ShowColumnMenu(GridColumn column, Point point)
		{
			GridViewMenu menu = null;
			// This stub's column menu offers only the two sort items and the two best-fit items.
			// The DevExpress column menu also offers grouping, hiding columns, the column chooser
			// and the filter editor, among other items.
			if (OptionsMenu.EnableColumnMenu)
			{
				menu = new GridViewMenu(this);
				if (OptionsCustomization.AllowSort && column.OptionsColumn.AllowSort != DefaultBoolean.False)
				{
					menu.AddItem("Sort Ascending", "MenuColumnSortAscending", delegate { column.SortOrder = ColumnSortOrder.Ascending; });
					menu.AddItem("Sort Descending", "MenuColumnSortDescending", delegate { column.SortOrder = ColumnSortOrder.Descending; });
				}
				menu.AddItem("Best Fit", "MenuColumnBestFit", delegate { column.BestFit(); }).BeginGroup = true;
				menu.AddItem("Best Fit (all columns)", "MenuColumnBestFitAllColumns", delegate { BestFitColumns(); });
			}
			PopupMenuShowingEventArgs e = new PopupMenuShowingEventArgs(GridMenuType.Column, menu, CalcHitInfo(point), point);
			RaisePopupMenuShowing(e);
			if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0)
				e.Menu.ShowPopup(grid, point);
		}

		void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			int handle = HandleAt(e.RowIndex);
			if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
			{
				PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs(handle < 0 ? GridMenuType.Group : GridMenuType.Row, null, CalcHitInfo(grid.PointToClient(Control.MousePosition)), grid.PointToClient(Control.MousePosition));
				RaisePopupMenuShowing(args);
				return;
			}
			if (e.Button != MouseButtons.Left || !IsGroupRow(handle))
				return;
			bool expand = !groups[-handle - 1].Expanded;
			SetRowExpanded(handle, expand);
			RowEventHandler handler = expand ? GroupRowExpanded : GroupRowCollapsed;
			if (handler != null)
				handler(this, new RowEventArgs(handle));
		}

		void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			int handle = HandleAt(e.RowIndex);
			GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
			if (!IsDataRow(handle) || column == null)
			{
				e.Cancel = true;
				return;
			}
			CancelEventArgs showing = new CancelEventArgs();
			if (ShowingEditor != null)
				ShowingEditor(this, showing);
			e.Cancel = showing.Cancel;
			if (!e.Cancel)
				ActivateEditor(new GridCellInfo(column, handle, GetRowCellRepositoryItem(handle, column)));
		}

		void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (HiddenEditor != null)
				HiddenEditor(this, EventArgs.Empty);
		}

		void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (filling || e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			int handle = HandleAt(e.RowIndex);
			GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
			PropertyDescriptor property = column == null || properties == null ? null : properties.Find(column.FieldName, false);
			if (!IsDataRow(handle) || property == null || property.IsReadOnly)
				return;
			object value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			try
			{
				if (value != null && !property.PropertyType.IsInstanceOfType(value))
					value = property.Converter.ConvertFrom(value);
				property.SetValue(rows[handle], value);
			}
			catch (Exception)
			{
				return;
			}
			if (CellValueChanged != null)
				CellValueChanged(this, new CellValueChangedEventArgs(handle, column, value));
		}

		void Grid_Click(object sender, EventArgs e) { RaiseClick(e); }
		void Grid_DoubleClick(object sender, EventArgs e) { RaiseDoubleClick(e); }
		void Grid_MouseDown(object sender, MouseEventArgs e)
		{
			RaiseMouseDown(e);
			// The DataGridView then changes the selection cell by cell and row by row; the view's
			// SelectionChanged comes once for the click, when the DataGridView is done with it.
			BeginSelection();
			grid.BeginInvoke(new MethodInvoker(EndSelection));
		}
		void Grid_MouseUp(object sender, MouseEventArgs e) { RaiseMouseUp(e); }
		void Grid_MouseMove(object sender, MouseEventArgs e) { RaiseMouseMove(e); }
		void Grid_MouseWheel(object sender, MouseEventArgs e) { RaiseMouseWheel(e); }
		void Grid_KeyDown(object sender, KeyEventArgs e) { RaiseKeyDown(e); }
		void Grid_KeyUp(object sender, KeyEventArgs e) { RaiseKeyUp(e); }
		void Grid_KeyPress(object sender, KeyPressEventArgs e) { RaiseKeyPress(e); }
		void Grid_GotFocus(object sender, EventArgs e) { RaiseGotFocus(e); }
		void Grid_LostFocus(object sender, EventArgs e) { RaiseLostFocus(e); }
	}
}
