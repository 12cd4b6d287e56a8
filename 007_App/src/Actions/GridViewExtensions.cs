/*
 * Extension helpers for DevExpress grids in a WinForms app. Four presets set up read-only grids
 * that differ in selection, filtering, grouping and menus, and each takes its row font size from
 * the shared options store. Layouts round-trip through plain strings. Selection survives a data
 * reload in two steps: GetFocusedAndSelectedRowKeys fills a caller-owned list with row keys
 * (column values each followed by "_"), then SelectRowsByKeyColumns reselects the matching rows
 * and empties the list. The remaining helpers copy or export the selected rows, count group rows
 * and relabel built-in menu items.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik.Plugins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using App.Web.Pages;
using Resources;

namespace Actions
{
	internal static class GridViewExtensions
	{
		/// <summary>
		/// Single-select preset: read-only with no filtering, grouping or menus, a default border,
		/// and columns stretched to fit the grid width.
		/// </summary>
		public static void ApplySingleSelectGridStyle(this GridControl gridControl, GridView gridView)
		{
			gridControl.UseEmbeddedNavigator = false;
			gridView.BorderStyle = BorderStyles.Default;
			gridView.FocusRectStyle = DrawFocusRectStyle.None;
			gridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			gridView.OptionsBehavior.AllowIncrementalSearch = true;
			gridView.OptionsBehavior.AutoSelectAllInEditor = false;
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsCustomization.AllowColumnMoving = false;
			gridView.OptionsCustomization.AllowColumnResizing = true;
			gridView.OptionsCustomization.AllowFilter = false;
			gridView.OptionsCustomization.AllowGroup = false;
			gridView.OptionsCustomization.AllowQuickHideColumns = false;
			gridView.OptionsCustomization.AllowRowSizing = false;
			gridView.OptionsCustomization.AllowSort = true;
			gridView.OptionsFilter.AllowColumnMRUFilterList = false;
			gridView.OptionsFilter.AllowFilterEditor = false;
			gridView.OptionsFilter.AllowMRUFilterList = false;
			gridView.OptionsMenu.EnableColumnMenu = false;
			gridView.OptionsMenu.EnableFooterMenu = false;
			gridView.OptionsMenu.EnableGroupPanelMenu = false;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsSelection.MultiSelect = false;
			gridView.OptionsSelection.UseIndicatorForSelection = false;
			gridView.OptionsView.AllowCellMerge = false;
			gridView.OptionsView.ColumnAutoWidth = true;
			gridView.OptionsView.ShowAutoFilterRow = false;
			gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
			gridView.OptionsView.ShowFooter = false;
			gridView.OptionsView.ShowGroupedColumns = false;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.OptionsView.ShowIndicator = false;
			gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			gridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
			// Each call builds a new Font from the dialog font family at the configured size,
			// which is cast to float because the Font constructor takes a float em size.
			gridView.Appearance.Row.Font = new Font(SystemFonts.DialogFont.FontFamily, (float)Hub.Store.Options.GridFontSize);
		}

		/// <summary>
		/// Differs from the single-select preset only in three settings: no border, multiple
		/// selection, and columns keep their own widths instead of fitting the grid.
		/// </summary>
		public static void ApplyMultiSelectGridStyle(this GridControl gridControl, GridView gridView)
		{
			gridControl.UseEmbeddedNavigator = false;
			gridView.BorderStyle = BorderStyles.NoBorder;
			gridView.FocusRectStyle = DrawFocusRectStyle.None;
			gridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			gridView.OptionsBehavior.AllowIncrementalSearch = true;
			gridView.OptionsBehavior.AutoSelectAllInEditor = false;
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsCustomization.AllowColumnMoving = false;
			gridView.OptionsCustomization.AllowColumnResizing = true;
			gridView.OptionsCustomization.AllowFilter = false;
			gridView.OptionsCustomization.AllowGroup = false;
			gridView.OptionsCustomization.AllowQuickHideColumns = false;
			gridView.OptionsCustomization.AllowRowSizing = false;
			gridView.OptionsCustomization.AllowSort = true;
			gridView.OptionsFilter.AllowColumnMRUFilterList = false;
			gridView.OptionsFilter.AllowFilterEditor = false;
			gridView.OptionsFilter.AllowMRUFilterList = false;
			gridView.OptionsMenu.EnableColumnMenu = false;
			gridView.OptionsMenu.EnableFooterMenu = false;
			gridView.OptionsMenu.EnableGroupPanelMenu = false;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsSelection.MultiSelect = true;
			gridView.OptionsSelection.UseIndicatorForSelection = false;
			gridView.OptionsView.AllowCellMerge = false;
			gridView.OptionsView.ColumnAutoWidth = false;
			gridView.OptionsView.ShowAutoFilterRow = false;
			gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
			gridView.OptionsView.ShowFooter = false;
			gridView.OptionsView.ShowGroupedColumns = false;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.OptionsView.ShowIndicator = false;
			gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			gridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
			gridView.Appearance.Row.Font = new Font(SystemFonts.DialogFont.FontFamily, (float)Hub.Store.Options.GridFontSize);
		}

		/// <summary>
		/// The only preset that lets users move, hide, group and filter columns, opens the column
		/// and group-panel menus, and lets the grid restore selection and focus itself. The filter
		/// panel follows the grid's default mode, while the find panel stays off.
		/// </summary>
		public static void ApplyFullFeaturedGridStyle(this GridControl gridControl, GridView gridView)
		{
			gridControl.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.True;
			gridControl.UseEmbeddedNavigator = false;
			gridView.BorderStyle = BorderStyles.Default;
			gridView.FocusRectStyle = DrawFocusRectStyle.None;
			gridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			gridView.OptionsBehavior.AllowFixedGroups = DefaultBoolean.True;
			gridView.OptionsBehavior.AllowIncrementalSearch = true;
			gridView.OptionsBehavior.AllowPartialRedrawOnScrolling = true;
			gridView.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
			gridView.OptionsBehavior.AutoSelectAllInEditor = false;
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsCustomization.AllowColumnMoving = true;
			gridView.OptionsCustomization.AllowColumnResizing = true;
			gridView.OptionsCustomization.AllowFilter = true;
			gridView.OptionsCustomization.AllowGroup = true;
			gridView.OptionsCustomization.AllowQuickHideColumns = true;
			gridView.OptionsCustomization.AllowRowSizing = false;
			gridView.OptionsCustomization.AllowSort = true;
			gridView.OptionsFind.AllowFindPanel = false;
			gridView.OptionsFilter.AllowColumnMRUFilterList = true;
			gridView.OptionsFilter.AllowFilterEditor = true;
			gridView.OptionsFilter.AllowMRUFilterList = true;
			gridView.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.VisualAndText;
			gridView.OptionsFilter.UseNewCustomFilterDialog = true;
			gridView.OptionsMenu.EnableColumnMenu = true;
			gridView.OptionsMenu.EnableFooterMenu = false;
			gridView.OptionsMenu.EnableGroupPanelMenu = true;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsSelection.MultiSelect = true;
			gridView.OptionsSelection.UseIndicatorForSelection = true;
			gridView.OptionsView.AllowCellMerge = false;
			gridView.OptionsView.ColumnAutoWidth = false;
			gridView.OptionsView.ShowAutoFilterRow = false;
			gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Default;
			gridView.OptionsView.ShowFooter = false;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.OptionsView.ShowIndicator = false;
			gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			gridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
			gridView.Appearance.Row.Font = new Font(SystemFonts.DialogFont.FontFamily, (float)Hub.Store.Options.GridFontSize);
		}

		/// <summary>
		/// Same settings as the multi-select preset, except the caller chooses multiSelect and
		/// selection through the row indicator is turned on.
		/// </summary>
		public static void ApplyConfigurableGridStyle(this GridControl gridControl, GridView gridView, bool multiSelect)
		{
			gridControl.UseEmbeddedNavigator = false;
			gridView.BorderStyle = BorderStyles.NoBorder;
			gridView.FocusRectStyle = DrawFocusRectStyle.None;
			gridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			gridView.OptionsBehavior.AllowIncrementalSearch = true;
			gridView.OptionsBehavior.AutoSelectAllInEditor = false;
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsCustomization.AllowColumnMoving = false;
			gridView.OptionsCustomization.AllowColumnResizing = true;
			gridView.OptionsCustomization.AllowFilter = false;
			gridView.OptionsCustomization.AllowGroup = false;
			gridView.OptionsCustomization.AllowQuickHideColumns = false;
			gridView.OptionsCustomization.AllowRowSizing = false;
			gridView.OptionsCustomization.AllowSort = true;
			gridView.OptionsFilter.AllowColumnMRUFilterList = false;
			gridView.OptionsFilter.AllowFilterEditor = false;
			gridView.OptionsFilter.AllowMRUFilterList = false;
			gridView.OptionsMenu.EnableColumnMenu = false;
			gridView.OptionsMenu.EnableFooterMenu = false;
			gridView.OptionsMenu.EnableGroupPanelMenu = false;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsSelection.MultiSelect = multiSelect;
			gridView.OptionsSelection.UseIndicatorForSelection = true;
			gridView.OptionsView.AllowCellMerge = false;
			gridView.OptionsView.ColumnAutoWidth = false;
			gridView.OptionsView.ShowAutoFilterRow = false;
			gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
			gridView.OptionsView.ShowFooter = false;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.OptionsView.ShowIndicator = false;
			gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			gridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
			gridView.Appearance.Row.Font = new Font(SystemFonts.DialogFont.FontFamily, (float)Hub.Store.Options.GridFontSize);
		}

		/// <summary>
		/// A null, empty or whitespace id yields 0 without any lookup. Otherwise the id must parse
		/// as a Guid, or the Guid constructor throws. The object is looked up with trashcan items
		/// included, and its plugin image index is returned.
		/// </summary>
		public static int ResolvePluginValueById(string objectId)
		{
			int result;
			if (string.IsNullOrWhiteSpace(objectId))
			{
				result = 0;
			}
			else
			{
				result = PluginManager.Instance.GetImageIndex(Hub.Store.GetObjectByID(new System.Guid(objectId), ObjectScopes.IncludeTrashcan), PluginManager.ImageVariant.Automatic, true, false);
			}
			return result;
		}

		/// <summary>
		/// Saves column layout, data settings and visual options but not appearance, so colors and
		/// fonts set by the presets are left out of the stored text.
		/// </summary>
		public static string SaveGridLayoutToString(this GridView gridView)
		{
			string result = string.Empty;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				OptionsLayoutGrid optionsLayoutGrid = new OptionsLayoutGrid();
				optionsLayoutGrid.Columns.StoreLayout = true;
				optionsLayoutGrid.StoreAppearance = false;
				optionsLayoutGrid.StoreDataSettings = true;
				optionsLayoutGrid.StoreVisualOptions = true;
				gridView.SaveLayoutToStream(memoryStream, optionsLayoutGrid);
				// SaveLayoutToStream leaves the position at the end of the stream; without
				// rewinding, ReadToEnd would return an empty string.
				memoryStream.Position = 0L;
				using (StreamReader streamReader = new StreamReader(memoryStream))
				{
					result = streamReader.ReadToEnd();
				}
			}
			return result;
		}

		/// <summary>
		/// Any exception is swallowed, including the one from a null layout reaching GetBytes, so
		/// bad input leaves the current layout unchanged.
		/// </summary>
		public static void RestoreGridLayoutFromString(this GridView gridView, string layout)
		{
			try
			{
				// The layout text is turned back into bytes as UTF-8, the encoding the saved text
				// was read with.
				using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
				{
					gridView.RestoreLayoutFromStream(memoryStream);
				}
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Single-column form of GetFocusedAndSelectedRowKeys.
		/// </summary>
		public static string GetSelectedRowKeysByColumn(this GridView gridView, System.Collections.Generic.List<string> keys, string keyColumn)
		{
			return gridView.GetFocusedAndSelectedRowKeys(keys, new string[]
			{
				keyColumn
			});
		}

		/// <summary>
		/// The list is cleared and then gets one key per selected row, in the order GetSelectedRows
		/// returns them. The return value is the focused row's key, or empty if the focused row is
		/// not selected. For example, with columns Id and Type holding 42 and "A", the key is
		/// "42_A_".
		/// </summary>
		public static string GetFocusedAndSelectedRowKeys(this GridView gridView, System.Collections.Generic.List<string> keys, string[] keyColumns)
		{
			keys.Clear();
			string result = string.Empty;
			int[] selectedRows = gridView.GetSelectedRows();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				int rowHandle = selectedRows[i];
				string key = string.Empty;
				string[] columns = keyColumns;
				for (int j = 0; j < columns.Length; j++)
				{
					string column = columns[j];
					// A null cell adds nothing, not even the separator, so Id 42 with a null Type
					// gives "42_".
					if (gridView.GetRowCellValue(rowHandle, column) != null)
					{
						key = key + gridView.GetRowCellValue(rowHandle, column) + "_";
					}
				}
				// Only a focused row that is also selected can supply the returned key.
				if (gridView.FocusedRowHandle == rowHandle)
				{
					result = key;
				}
				keys.Add(key);
			}
			return result;
		}

		public static void SelectRowsByKeyColumn(this GridView gridView, System.Collections.Generic.List<string> keys, string focusedKey, string keyColumn)
		{
			gridView.SelectRowsByKeyColumns(keys, focusedKey, new string[]
			{
				keyColumn
			});
		}

		/// <summary>
		/// An empty list returns at once, leaving selection and focus as they are. Otherwise data
		/// rows are scanned from handle 0, and every row whose key is in the list is selected and
		/// scrolled into view. The scan stops once the number of matches reaches the list's count,
		/// so focus lands on the row matching focusedKey, or on row 0 if none matched before the
		/// stop. The list is cleared at the end.
		/// </summary>
		public static void SelectRowsByKeyColumns(this GridView gridView, System.Collections.Generic.List<string> keys, string focusedKey, string[] keyColumns)
		{
			if (keys.Count != 0)
			{
				// BeginSelection and EndSelection batch the changes so selection-changed handling
				// runs once rather than once per selected row.
				gridView.BeginSelection();
				gridView.ClearSelection();
				int selectedCount = 0;
				int focusedRowHandle = 0;
				for (int i = 0; i < gridView.DataRowCount; i++)
				{
					string key = string.Empty;
					string[] columns = keyColumns;
					for (int j = 0; j < columns.Length; j++)
					{
						string column = columns[j];
						// Unlike the capture side, a null cell still adds the separator: Id 42
						// with a null Type builds "42__".
						key = key + gridView.GetRowCellValue(i, column) + "_";
					}
					if (keys.Contains(key))
					{
						gridView.SelectRow(i);
						// Focusing each match moves the grid along with the scan; the final focus
						// is set after the loop.
						gridView.FocusedRowHandle = i;
						gridView.MakeRowVisible(i);
						selectedCount++;
					}
					if (key == focusedKey)
					{
						focusedRowHandle = i;
					}
					// Matches are counted per row, not per distinct key. With keys "1_" and "2_",
					// two rows keyed "1_" at handles 0 and 1 end the scan before a later "2_" row
					// is reached.
					if (selectedCount == keys.Count)
					{
						break;
					}
				}
				gridView.FocusedRowHandle = focusedRowHandle;
				gridView.EndSelection();
				keys.Clear();
			}
		}

		/// <summary>
		/// Builds tab-separated text: a header line of captions, then one line per selected row.
		/// Columns are taken in the order of the Columns collection, skipping hidden ones
		/// (VisibleIndex below 0). Every cell, including the last, is followed by a tab.
		/// </summary>
		public static void CopySelectedRowsToClipboard(this GridView gridView)
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (GridColumn gridColumn in gridView.Columns)
			{
				if (gridColumn.VisibleIndex >= 0)
				{
					stringBuilder.Append(gridColumn.Caption + '\t');
				}
			}
			stringBuilder.Append(System.Environment.NewLine);
			foreach (int rowHandle in gridView.GetSelectedRows())
			{
				foreach (GridColumn gridColumn2 in gridView.Columns)
				{
					if (gridColumn2.VisibleIndex >= 0)
					{
						// Tabs become four spaces and double quotes become single quotes, so a
						// cell cannot break the tab layout. For example, a"b<tab>c becomes a'b
						// c. A null cell becomes empty text.
						string text = (gridView.GetRowCellValue(rowHandle, gridColumn2) ?? string.Empty).ToString().Replace("\t", "    ").Replace("\"", "'");
						// After the replacement above, the only double quotes left are these
						// wrappers, which keep a multi-line value together as one quoted field.
						if (text.Contains("\n"))
						{
							text = "\"" + text + "\"";
						}
						stringBuilder.Append(text + '\t');
					}
				}
				stringBuilder.Append(System.Environment.NewLine);
			}
			// Clipboard.SetText throws if the clipboard cannot be opened; the catch turns that
			// into a silent no-op.
			try
			{
				Clipboard.SetText(stringBuilder.ToString(), TextDataFormat.Text);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the header captions as the first array, then one array per selected row, with
		/// column order and visibility chosen as for the clipboard copy. Values are plain ToString
		/// text, with no escaping, and null becomes empty.
		/// </summary>
		public static System.Collections.Generic.List<string[]> ExportSelectedRowsToArrays(this GridView gridView)
		{
			System.Collections.Generic.List<string[]> rows = new System.Collections.Generic.List<string[]>();
			System.Collections.Generic.List<string> cells = new System.Collections.Generic.List<string>();
			foreach (GridColumn gridColumn in gridView.Columns)
			{
				if (gridColumn.VisibleIndex >= 0)
				{
					cells.Add(gridColumn.Caption);
				}
			}
			rows.Add(cells.ToArray());
			foreach (int rowHandle in gridView.GetSelectedRows())
			{
				cells.Clear();
				foreach (GridColumn gridColumn2 in gridView.Columns)
				{
					if (gridColumn2.VisibleIndex >= 0)
					{
						cells.Add((gridView.GetRowCellValue(rowHandle, gridColumn2) ?? string.Empty).ToString());
					}
				}
				// ToArray copies the list, so clearing cells for the next row leaves the arrays
				// already added unchanged.
				rows.Add(cells.ToArray());
			}
			return rows;
		}

		/// <summary>
		/// Group rows have negative handles counting down from -1, so the walk stops at the first
		/// invalid handle. With groups at -1, -2 and -3, it stops at -4 and returns -(-4+1) = 3;
		/// with no groups it returns 0.
		/// </summary>
		public static int CountGroupRows(this GridView gridView)
		{
			int rowHandle;
			for (rowHandle = -1; gridView.IsValidRowHandle(rowHandle); rowHandle--)
			{
			}
			return -(rowHandle + 1);
		}

		/// <summary>
		/// Each built-in item is recognized by its Tag's string form, gets a translated caption,
		/// and has its icon set or cleared. Items with other tags are left as they are, and an item
		/// with a null Tag makes ToString throw.
		/// </summary>
		public static void LocalizeGridViewMenu(this GridViewMenu menu)
		{
			foreach (DXMenuItem menuItem in menu.Items)
			{
				switch (menuItem.Tag.ToString())
				{
					case "MenuColumnBestFit":
						menuItem.Caption = Localizer.Translate("Size column to fit");
						menuItem.Image = null;
						break;
					case "MenuColumnBestFitAllColumns":
						menuItem.Caption = Localizer.Translate("Size all columns to fit");
						menuItem.Image = ResourceCatalog.ViewBestFit_16x16;
						break;
					case "MenuGroupPanelFullCollapse":
						menuItem.Caption = Localizer.Translate("Collapse All");
						menuItem.Image = null;
						break;
					case "MenuColumnColumnCustomization":
						menuItem.Caption = Localizer.Translate("Column Chooser");
						menuItem.Image = ResourceCatalog.ViewColumnChooser_16x16;
						break;
					case "MenuColumnUnGroup":
						menuItem.Caption = Localizer.Translate("Ungroup this Column");
						menuItem.Image = null;
						break;
					case "MenuColumnGroup":
						menuItem.Caption = Localizer.Translate("Group by this Column");
						menuItem.Image = null;
						break;
					case "MenuGroupPanelClearGrouping":
						menuItem.Caption = Localizer.Translate("Clear Grouping");
						menuItem.Image = ResourceCatalog.ViewClearGrouping_16x16;
						break;
					case "MenuGroupPanelFullExpand":
						menuItem.Caption = Localizer.Translate("Expand All");
						menuItem.Image = null;
						break;
					case "MenuColumnSortDescending":
						menuItem.Caption = Localizer.Translate("Sort Descending");
						menuItem.Image = ResourceCatalog.ViewSortZA_16x16;
						break;
					case "MenuColumnGroupBox":
						menuItem.Caption = Localizer.Translate("Group By Box");
						menuItem.Image = ResourceCatalog.ViewGroupBy_16x16;
						break;
					case "MenuColumnRemoveColumn":
						menuItem.Caption = Localizer.Translate("Remove this Column");
						menuItem.Image = null;
						break;
					// The show and hide variants share one caption and icon, so the toggled item
					// looks the same in either state.
					case "MenuColumnFindFilterShow":
					case "MenuColumnFindFilterHide":
						menuItem.Caption = Localizer.Translate("Find");
						menuItem.Image = ResourceCatalog.ViewFind_16x16;
						break;
					case "MenuColumnSortAscending":
						menuItem.Caption = Localizer.Translate("Sort Ascending");
						menuItem.Image = ResourceCatalog.ViewSortAZ_16x16;
						break;
					case "MenuColumnFilterEditor":
						menuItem.Caption = Localizer.Translate("Filter Editor").AppendTripleDots();
						menuItem.Image = ResourceCatalog.ViewFilterEditor_16x16;
						break;
					// As with Find, both auto-filter-row states share one label.
					case "MenuColumnAutoFilterRowShow":
					case "MenuColumnAutoFilterRowHide":
						menuItem.Caption = Localizer.Translate("Auto Filter");
						menuItem.Image = ResourceCatalog.ViewAutoFilter_16x16;
						break;
				}
			}
		}
	}
}
