// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo (GridHitInfo, GridViewInfo, GridCellInfo, GridGroupRowInfo,
// GridDataRowInfo), DevExpress.XtraGrid.Views.Grid.Drawing (GridPainter, GridViewDrawArgs, ViewDrawArgs) and the
// GridView event arguments. Hit info comes from the DataGridView's hit test; painters are no-op virtuals.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	/// <summary>
	/// Holds hit-test results, cell, row and group view info, painter hooks and the row, indicator
	/// and popup-menu event arguments as plain data: each class only keeps what its constructor or
	/// internal setters give it and computes nothing itself.
	/// </summary>
	public class GridHitInfo
	{
		public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
		public GridColumn Column { get; internal set; }
		public bool InRow { get; internal set; }
		public bool InRowCell { get; internal set; }
		public bool InGroupRow { get; internal set; }
		public bool InColumn { get; internal set; }
		public Point HitPoint { get; internal set; }
	}

	public class GridViewInfo : Base.ViewInfo
	{
		public GridViewInfo(GridView view) { View = view; }
		public GridView View { get; private set; }
	}

	public class GridCellInfo
	{
		public GridCellInfo(GridColumn column, int rowHandle, RepositoryItem editor) { Column = column; RowHandle = rowHandle; Editor = editor; }
		public GridColumn Column { get; private set; }
		public int RowHandle { get; private set; }
		public RepositoryItem Editor { get; private set; }
		public Rectangle Bounds { get; internal set; }
		public object CellValue { get; internal set; }
	}

	public class GridDataRowInfo
	{
		public GridDataRowInfo(int rowHandle) { RowHandle = rowHandle; }
		public int RowHandle { get; private set; }
	}

	public class GridGroupRowInfo
	{
		public GridGroupRowInfo(int rowHandle, GridColumn column, string groupText) { RowHandle = rowHandle; Column = column; GroupText = groupText; }
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public string GroupText { get; set; }
		public object EditValue { get; internal set; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
	public class ViewDrawArgs
	{
	}

	public class GridViewDrawArgs : ViewDrawArgs
	{
	}

	public class GridPainter : BaseViewPainter
	{
		public GridPainter(GridView view) : base(view) { }
		public new GridView View { get { return (GridView)base.View; } }
		/// <summary>
		/// Both drawing hooks have empty bodies and draw nothing, unlike the DevExpress
		/// GridPainter, whose versions draw the view's border and cell editors.
		/// </summary>
		protected virtual void DrawBorder(ViewDrawArgs e, Rectangle r) { }
		protected virtual void DrawCellEdit(GridViewDrawArgs e, BaseEditViewInfo editInfo, GridCellInfo cell, AppearanceObject appearance, bool isSelectedCell) { }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>What a row indicator shows (its text and image).</summary>
	public class IndicatorObjectInfoArgs
	{
		public IndicatorObjectInfoArgs(bool isRowIndicator) { IsRowIndicator = isRowIndicator; ImageIndex = -1; }
		public bool IsRowIndicator { get; private set; }
		public string DisplayText { get; set; }
		public int ImageIndex { get; set; }
	}

	public class RowIndicatorCustomDrawEventArgs : EventArgs
	{
		public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
		public int RowHandle { get; private set; }
		public IndicatorObjectInfoArgs Info { get; private set; }
		public bool Handled { get; set; }
	}

	public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, Point point)
		{
			MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; Allow = true;
		}
		public GridMenuType MenuType { get; private set; }
		public GridViewMenu Menu { get; private set; }
		public GridHitInfo HitInfo { get; private set; }
		public Point Point { get; private set; }
		public bool Allow { get; set; }
	}

	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class RowEventArgs : EventArgs
	{
		public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
		public int RowHandle { get; private set; }
	}

	public delegate void RowEventHandler(object sender, RowEventArgs e);

	public class RowStyleEventArgs : RowEventArgs
	{
		public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) : base(rowHandle) { Appearance = appearance; }
		public AppearanceObject Appearance { get; private set; }
	}

	public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
}
