// Stand-in for DevExpress.XtraGrid.Views.Base: BaseView (a component that a GridControl shows), ColumnView (a
// view with columns and a sort order), the painter/view-info bases (plain, nothing is drawn the DevExpress
// way), and the row/cell event arguments and handlers. The row logic itself is in GridView.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	public class BaseView : Component, ISupportInitialize
	{
		GridControl gridControl;

		public event EventHandler Click;
		public event EventHandler DoubleClick;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseUp;
		public event MouseEventHandler MouseMove;
		public event MouseEventHandler MouseWheel;
		public event KeyEventHandler KeyDown;
		public event KeyEventHandler KeyUp;
		public event KeyPressEventHandler KeyPress;
		public event EventHandler GotFocus;
		public event EventHandler LostFocus;

		public string Name { get; set; }
		public object Tag { get; set; }
		public string ViewCaption { get; set; }
		public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
		public BaseViewPainter Painter { get; internal set; }
		protected virtual string ViewName { get { return "BaseView"; } }

		public GridControl GridControl
		{
			get { return gridControl; }
			set { SetGridControl(value); }
		}

		protected internal void SetGridControl(GridControl newControl)
		{
			gridControl = newControl;
			OnGridControlChanged();
		}

		internal virtual void OnGridControlChanged() { }

		public virtual void BeginInit() { }
		public virtual void EndInit() { }
		public virtual void BeginUpdate() { }
		public virtual void EndUpdate() { }
		public virtual void LayoutChanged() { }
		public virtual void RefreshData() { }
		public virtual void PopulateColumns() { }

		/// <summary>
		/// Only Name and ViewCaption are copied, and copyEvents is ignored, while the DevExpress
		/// method also copies the view's other settings.
		/// </summary>
		public virtual void Assign(BaseView v, bool copyEvents)
		{
			if (v == null)
				return;
			Name = v.Name;
			ViewCaption = v.ViewCaption;
		}

		internal void RaiseClick(EventArgs e) { if (Click != null) Click(this, e); }
		internal void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
		internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
		internal void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
		internal void RaiseMouseMove(MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }
		internal void RaiseMouseWheel(MouseEventArgs e) { if (MouseWheel != null) MouseWheel(this, e); }
		internal void RaiseKeyDown(KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
		internal void RaiseKeyUp(KeyEventArgs e) { if (KeyUp != null) KeyUp(this, e); }
		internal void RaiseKeyPress(KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); }
		internal void RaiseGotFocus(EventArgs e) { if (GotFocus != null) GotFocus(this, e); }
		internal void RaiseLostFocus(EventArgs e) { if (LostFocus != null) LostFocus(this, e); }
	}

	public abstract class ColumnView : BaseView
	{
		protected ColumnView()
		{
			Columns = new GridColumnCollection(this);
			SortInfo = new GridColumnSortInfoCollection(this);
		}

		public GridColumnCollection Columns { get; private set; }
		public GridColumnSortInfoCollection SortInfo { get; private set; }
		public BaseEdit ActiveEditor { get; protected set; }
		public bool IsEditing { get { return ActiveEditor != null; } }
		public string ActiveFilterString { get; set; }

		internal int VisibleColumnCount
		{
			get
			{
				int count = 0;
				foreach (GridColumn column in Columns)
					if (column.Visible)
						count++;
				return count;
			}
		}

		internal virtual void BestFitColumn(GridColumn column) { }
		internal virtual void ColumnWidthChanged(GridColumn column) { }

		public void ClearSorting() { SortInfo.Clear(); }

		public void ClearColumnsFilter() { ActiveFilterString = string.Empty; }
	}

	public class ViewInfo
	{
	}

	public class BaseViewPainter
	{
		public BaseViewPainter(BaseView view) { View = view; }
		public BaseView View { get; private set; }
	}

	public class CustomColumnDisplayTextEventArgs : EventArgs
	{
		public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
		{
			RowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText;
		}
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object Value { get; private set; }
		public string DisplayText { get; set; }
	}

	public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
		{
			PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
		}
		public int PrevFocusedRowHandle { get; private set; }
		public int FocusedRowHandle { get; private set; }
	}

	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object Value { get; private set; }
	}

	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	public class RowObjectCustomDrawEventArgs : EventArgs
	{
		public RowObjectCustomDrawEventArgs(int rowHandle, object info) { RowHandle = rowHandle; Info = info; }
		public int RowHandle { get; private set; }
		public object Info { get; private set; }
		public bool Handled { get; set; }
	}

	public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

	public class RowCellCustomDrawEventArgs : EventArgs
	{
		public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object CellValue { get; private set; }
		public bool Handled { get; set; }
	}

	public class FilterControlEventArgs : EventArgs
	{
		public FilterControlEventArgs(object filterBuilder) { FilterBuilder = filterBuilder; }
		public object FilterBuilder { get; private set; }
	}
}
