// Stand-in for the DevExpress.XtraGrid.Views.Grid option and appearance objects (GridOptionsBehavior,
// GridOptionsCustomization, GridOptionsView, GridOptionsSelection, ... GridViewAppearances) and the
// DrawFocusRectStyle / GridMenuType enums. Plain settings; the view reads the few that a DataGridView has
// (editable, multi-select, sort, headers, indicator, lines, auto width).
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
	public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

	public class GridOptionsBehavior
	{
		public DefaultBoolean AllowAddRows { get; set; }
		public DefaultBoolean AllowDeleteRows { get; set; }
		public DefaultBoolean AllowFixedGroups { get; set; }
		public bool AllowIncrementalSearch { get; set; }
		public bool AllowPartialRedrawOnScrolling { get; set; } = true;
		public DefaultBoolean AllowPixelScrolling { get; set; }
		public bool AutoSelectAllInEditor { get; set; } = true;
		public bool AutoPopulateColumns { get; set; } = true;
		public bool Editable { get; set; } = true;
		public bool FocusLeaveOnTab { get; set; }
		public bool ReadOnly { get; set; }
		public EditorShowMode EditorShowMode { get; set; }
	}

	public class GridOptionsCustomization
	{
		public bool AllowBandMoving { get; set; } = true;
		public bool AllowBandResizing { get; set; } = true;
		public bool AllowColumnMoving { get; set; } = true;
		public bool AllowColumnResizing { get; set; } = true;
		public bool AllowFilter { get; set; } = true;
		public bool AllowGroup { get; set; } = true;
		public bool AllowQuickHideColumns { get; set; } = true;
		public bool AllowRowSizing { get; set; }
		public bool AllowSort { get; set; } = true;
		public bool ShowBandsInCustomizationForm { get; set; } = true;
	}

	public class GridOptionsDetail
	{
		public bool EnableMasterViewMode { get; set; } = true;
	}

	public class GridOptionsFilter
	{
		public bool AllowColumnMRUFilterList { get; set; } = true;
		public bool AllowFilterEditor { get; set; } = true;
		public bool AllowFilterIncrementalSearch { get; set; } = true;
		public bool AllowMRUFilterList { get; set; } = true;
		public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
		public FilterEditorViewMode DefaultFilterEditorView { get; set; }
		public bool UseNewCustomFilterDialog { get; set; }
	}

	public class GridOptionsFind
	{
		public bool AllowFindPanel { get; set; } = true;
		public bool ShowClearButton { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;
		public bool ShowFindButton { get; set; } = true;
	}

	public class GridOptionsHint
	{
		public bool ShowCellHints { get; set; } = true;
	}

	public class GridOptionsMenu
	{
		public bool EnableColumnMenu { get; set; } = true;
		public bool EnableFooterMenu { get; set; } = true;
		public bool EnableGroupPanelMenu { get; set; } = true;
		public DefaultBoolean ShowAddNewSummaryItem { get; set; }
		public bool ShowAutoFilterRowItem { get; set; } = true;
		public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
		public bool ShowGroupSortSummaryItems { get; set; } = true;
		public bool ShowSplitItem { get; set; } = true;
	}

	public class GridOptionsNavigation
	{
		public bool AutoMoveRowFocus { get; set; } = true;
		public bool UseTabKey { get; set; } = true;
	}

	public class GridOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool MultiSelect { get; set; }
		public bool UseIndicatorForSelection { get; set; } = true;
	}

	public class GridOptionsView
	{
		public bool AllowCellMerge { get; set; }
		public bool AllowHtmlDrawGroups { get; set; } = true;
		public bool ColumnAutoWidth { get; set; } = true;
		public bool ShowAutoFilterRow { get; set; }
		public bool ShowBands { get; set; } = true;
		public bool ShowColumnHeaders { get; set; } = true;
		public bool ShowDetailButtons { get; set; } = true;
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
		public bool ShowFooter { get; set; }
		public bool ShowGroupExpandCollapseButtons { get; set; } = true;
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowGroupedColumns { get; set; }
		public DefaultBoolean ShowHorizontalLines { get; set; }
		public bool ShowIndicator { get; set; } = true;
		public DefaultBoolean ShowVerticalLines { get; set; }
		public bool ShowViewCaption { get; set; }
	}

	/// <summary>
	/// Only three appearances exist here. The DevExpress class has many more, such as FocusedRow,
	/// EvenRow and OddRow.
	/// </summary>
	public class GridViewAppearances
	{
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject GroupRow { get; } = new AppearanceObject();
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
	}
}
