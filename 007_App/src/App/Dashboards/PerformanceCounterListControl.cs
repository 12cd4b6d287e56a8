/*
 * Shows a list of performance data providers in a grid, one row per provider, with columns for
 * highlight, visibility, color, machine, name, scale factor and last value. Checkbox clicks and
 * the Space and Ctrl+H keys pass the focused row handle to the assigned PerformanceViewControl,
 * which toggles that series' visibility or thickness. Highlight changes and focus moves raise
 * FocusedRowChanged carrying the focused item's highlight state. The row font follows the store's
 * tree font size through the event hub's StyleChanged event, which is subscribed in the
 * constructor and dropped in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using CytaTro.Utils;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins.Performance;
using UiHelpers;




namespace App.Dashboards
{
	class PerformanceCounterListControl : XtraUserControl
	{
		/// <summary>
		/// Set only through PerformanceControl and used by the checkbox and key handlers without a
		/// null check, so it must be assigned before the user interacts with the grid.
		/// </summary>
		private gallelia.DradaVik.Plugins.Performance.PerformanceViewControl performanceViewControl;
		/// <summary>
		/// Raw grid row handle copied on each focus change; it can be negative when no data row is
		/// focused.
		/// </summary>
		public int FocusedRowIndex;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl PerformanceCounterList;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn NameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn ColorColumn;
		private DevExpress.XtraGrid.Columns.GridColumn ScaleFactorColumn;
		private DevExpress.XtraGrid.Columns.GridColumn LastValueColumn;
		private DevExpress.XtraGrid.Columns.GridColumn PerfCounterEnabledColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemPerfCounterEnabled;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn MachineColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemPerfCounterHighlighted;
		private DevExpress.XtraGrid.Columns.GridColumn PerfCounterHighlighted;

		/// <summary>
		/// Row handles are used as indexes into this list, which holds because sorting, grouping
		/// and filtering are turned off in the grid.
		/// </summary>
		BindingList<IDataProvider> provider = new BindingList<IDataProvider>();


		public BindingList<gallelia.DradaVik.Plugins.Performance.IDataProvider> List
		{
			get
			{
				return provider;
			}
			set
			{
				// Rebinding keeps the grid and this field on the same list; replacing only the
				// field would leave the grid showing the old one.
				provider = value;
				PerformanceCounterList.DataSource = value;
			}
		}

		public event EventHandler FocusedRowChanged;

		public PerformanceCounterListControl()
		{
			InitializeComponent();

			AssignLanguageToTexts();

			PerformanceCounterList.DataSource = provider;

            // Subscribe first, then apply once by hand, so the current font settings take effect
            // before any style change is raised.
            EventHub.Hub.StyleChanged += this.UpdateControlOnStyleChange;
            this.UpdateControlOnStyleChange(null, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // Detach before disposing so a later StyleChanged no longer reaches this control.
            EventHub.Hub.StyleChanged -= this.UpdateControlOnStyleChange;

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
		}

		private void AssignLanguageToTexts()
		{
			PerfCounterHighlighted.Caption = global::Resources.Localizer.Translate("Highlighted");
			PerfCounterEnabledColumn.Caption = global::Resources.Localizer.Translate("Visible");
			ColorColumn.Caption = global::Resources.Localizer.Translate("Color");
			MachineColumn.Caption = global::Resources.Localizer.Translate("&Computer Name").StripAccelerator();
			NameColumn.Caption = global::Resources.Localizer.Translate("Performance Counter");
			ScaleFactorColumn.Caption = global::Resources.Localizer.Translate("Scale Factor");
			LastValueColumn.Caption = global::Resources.Localizer.Translate("Last Value");
		}


		public PerformanceViewControl PerformanceControl
		{
			set
			{
				performanceViewControl = value;
			}
		}

		/// <summary>
		/// Flips the highlight of the focused row; a negative handle means no data row is focused,
		/// so nothing happens.
		/// </summary>
		/// <summary>
		/// The height that shows the column headers and every row without scrolling.
		/// </summary>
		public int GetPreferredHeight()
		{
			// A height of 0 falls back to font height plus RowPadding; e.g. header 20, rows 18,
			// five providers and no padding give 20 + 90 + 0 + 4 = 114.
			int rowHeight = gridView1.RowHeight > 0 ? gridView1.RowHeight : gridView1.Appearance.Row.FontHeight + App.Export.Model.ConnectionConstants.RowPadding;
			int headerHeight = gridView1.ColumnPanelRowHeight > 0 ? gridView1.ColumnPanelRowHeight : gridView1.Appearance.HeaderPanel.FontHeight + App.Export.Model.ConnectionConstants.RowPadding;
			return headerHeight + (rowHeight * provider.Count) + Padding.Vertical + 4;
		}

		public void ToggleHighlight()
		{
			if (gridView1.FocusedRowHandle < 0 || provider[gridView1.FocusedRowHandle] == null)
			{
				return;
			}
			// This flips only the data item; it neither calls the view control nor raises
			// FocusedRowChanged, unlike the Ctrl+H path.
			provider[gridView1.FocusedRowHandle].IsHighlighted = !provider[gridView1.FocusedRowHandle].IsHighlighted;
        }

        private void UpdateControlOnStyleChange(object sender, EventArgs e)
        {
            var store = EventHub.Hub.Store;

            this.gridView1.Appearance.Row.Font = new Font(PerformanceCounterList.Font.FontFamily, (float)store.Options.TreeFontSize);

            // Explicit heights are written only at scale factor 1; at other scales the grid keeps
            // its own heights.
            if (UiHelpers.TextEditHelper.GetScaleFactor(this) == 1f)
            {
                this.gridView1.RowHeight = this.gridView1.Appearance.Row.FontHeight + App.Export.Model.ConnectionConstants.RowPadding;
                this.gridView1.ColumnPanelRowHeight = this.gridView1.Appearance.HeaderPanel.FontHeight + App.Export.Model.ConnectionConstants.RowPadding;
            }
        }

		private void repositoryItemPerfCounterEnabled_CheckedChanged(object sender, EventArgs e)
		{
			performanceViewControl.ToggleSeriesVisibility(gridView1.FocusedRowHandle);
		}

		private void repositoryItemColorPickEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			// Blank text leaves only the color itself in the cell.
			e.DisplayText = "";
		}

		private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName != "LastValue")
			{
				return;
			}
			// A null value shows the localized "<no data>"; other values use the column format, so
			// 3.5 shows as "03.500".
			if (e.Value == null)
			{
				e.DisplayText = global::Resources.Localizer.Translate("<no data>");
			}
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			FocusedRowIndex = e.FocusedRowHandle;
			InvokeFocusedRowChanged();
        }

        private void InvokeFocusedRowChanged()
        {
            CsvImport.HighlightChangedEventArgs eventArgs = new CsvImport.HighlightChangedEventArgs();

            // No event is raised without a focused data row, so the indexing below never sees a
            // negative handle.
            if(this.gridView1.FocusedRowHandle < 0)
            {
                return;
            }

            // Read after any toggle, so subscribers get the new highlight state.
            eventArgs.IsHighlighted = provider[gridView1.FocusedRowHandle].IsHighlighted;

            FocusedRowChanged?.Invoke(this, eventArgs);
		}

		private void PerformanceCounterList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.H)
			{
				if (gridView1.FocusedRowHandle < 0)
				{
					return;
				}
				provider[gridView1.FocusedRowHandle].IsHighlighted = !provider[gridView1.FocusedRowHandle].IsHighlighted;
				// Reuses the checkbox handler so the series thickness and FocusedRowChanged follow
				// the flipped flag; the null args are not read there.
				repositoryItemPerfCounterHighlighted_CheckedChanged(this, null);
			}
			else if (e.KeyCode == Keys.Space)
			{
				// Same call the Visible checkbox makes; the item's IsVisible value is not changed
				// here.
				performanceViewControl.ToggleSeriesVisibility(gridView1.FocusedRowHandle);
			}
		}

		private void repositoryItemPerfCounterHighlighted_CheckedChanged(object sender, EventArgs e)
		{
			performanceViewControl.ToggleSeriesThickness(gridView1.FocusedRowHandle);
			InvokeFocusedRowChanged();
        }

		/// <summary>
		/// Builds the grid, its seven columns in display order and the editors, and wires the
		/// events; the captions set here are replaced by translated ones in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.PerformanceCounterList = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.PerfCounterHighlighted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPerfCounterHighlighted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.PerfCounterEnabledColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPerfCounterEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ColorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
			this.MachineColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.NameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ScaleFactorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.LastValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.PerformanceCounterList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPerfCounterHighlighted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPerfCounterEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
			this.SuspendLayout();

			this.PerformanceCounterList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PerformanceCounterList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			this.PerformanceCounterList.Location = new System.Drawing.Point(0, 0);
			this.PerformanceCounterList.MainView = this.gridView1;
			this.PerformanceCounterList.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			this.PerformanceCounterList.Name = "PerformanceCounterList";
			this.PerformanceCounterList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemPerfCounterEnabled,
				this.repositoryItemColorPickEdit1,
				this.repositoryItemPerfCounterHighlighted});
			this.PerformanceCounterList.Size = new System.Drawing.Size(1200, 600);
			this.PerformanceCounterList.TabIndex = 0;
			this.PerformanceCounterList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridView1});
			this.PerformanceCounterList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PerformanceCounterList_KeyDown);

			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.PerfCounterHighlighted,
				this.PerfCounterEnabledColumn,
				this.ColorColumn,
				this.MachineColumn,
				this.NameColumn,
				this.ScaleFactorColumn,
				this.LastValueColumn});
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.GridControl = this.PerformanceCounterList;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowSort = false;
			this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridView1.OptionsFilter.AllowFilterEditor = false;
			this.gridView1.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);

			this.PerfCounterHighlighted.Caption = "Highlighted";
			this.PerfCounterHighlighted.ColumnEdit = this.repositoryItemPerfCounterHighlighted;
			this.PerfCounterHighlighted.FieldName = "IsHighlighted";
			this.PerfCounterHighlighted.Name = "PerfCounterHighlighted";
			this.PerfCounterHighlighted.Visible = true;
			this.PerfCounterHighlighted.VisibleIndex = 0;
			this.PerfCounterHighlighted.Width = 35;

			this.repositoryItemPerfCounterHighlighted.AutoHeight = false;
			this.repositoryItemPerfCounterHighlighted.Caption = "Check";
			this.repositoryItemPerfCounterHighlighted.Name = "repositoryItemPerfCounterHighlighted";
			this.repositoryItemPerfCounterHighlighted.CheckedChanged += new System.EventHandler(this.repositoryItemPerfCounterHighlighted_CheckedChanged);

			this.PerfCounterEnabledColumn.Caption = "Visible";
			this.PerfCounterEnabledColumn.ColumnEdit = this.repositoryItemPerfCounterEnabled;
			this.PerfCounterEnabledColumn.FieldName = "IsVisible";
			this.PerfCounterEnabledColumn.Name = "PerfCounterEnabledColumn";
			this.PerfCounterEnabledColumn.Visible = true;
			this.PerfCounterEnabledColumn.VisibleIndex = 1;
			this.PerfCounterEnabledColumn.Width = 35;

			this.repositoryItemPerfCounterEnabled.AutoHeight = false;
			this.repositoryItemPerfCounterEnabled.Caption = "Check";
			this.repositoryItemPerfCounterEnabled.Name = "repositoryItemPerfCounterEnabled";
			this.repositoryItemPerfCounterEnabled.CheckedChanged += new System.EventHandler(this.repositoryItemPerfCounterEnabled_CheckedChanged);

			this.ColorColumn.AppearanceCell.Options.UseTextOptions = true;
			this.ColorColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ColorColumn.Caption = "Color";
			this.ColorColumn.ColumnEdit = this.repositoryItemColorPickEdit1;
			this.ColorColumn.FieldName = "Color";
			this.ColorColumn.MinWidth = 30;
			this.ColorColumn.Name = "ColorColumn";
			this.ColorColumn.Visible = true;
			this.ColorColumn.VisibleIndex = 2;
			this.ColorColumn.Width = 36;

			this.repositoryItemColorPickEdit1.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemColorPickEdit1.AutoHeight = false;
			this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
			this.repositoryItemColorPickEdit1.ReadOnly = true;
			this.repositoryItemColorPickEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.repositoryItemColorPickEdit1.ShowSystemColors = false;
			this.repositoryItemColorPickEdit1.ShowWebColors = false;
			this.repositoryItemColorPickEdit1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemColorPickEdit1_CustomDisplayText);

			this.MachineColumn.Caption = "Machine";
			this.MachineColumn.FieldName = "Machine";
			this.MachineColumn.Name = "MachineColumn";
			this.MachineColumn.OptionsColumn.AllowEdit = false;
			this.MachineColumn.Visible = true;
			this.MachineColumn.VisibleIndex = 3;
			this.MachineColumn.Width = 80;

			this.NameColumn.Caption = "Name";
			this.NameColumn.FieldName = "Name";
			this.NameColumn.Name = "NameColumn";
			this.NameColumn.OptionsColumn.AllowEdit = false;
			this.NameColumn.Visible = true;
			this.NameColumn.VisibleIndex = 4;
			this.NameColumn.Width = 536;

			this.ScaleFactorColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.ScaleFactorColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ScaleFactorColumn.Caption = "Scale Factor";
			this.ScaleFactorColumn.FieldName = "ScaleFactor";
			this.ScaleFactorColumn.Name = "ScaleFactorColumn";
			this.ScaleFactorColumn.OptionsColumn.AllowEdit = false;
			this.ScaleFactorColumn.Visible = true;
			this.ScaleFactorColumn.VisibleIndex = 5;
			this.ScaleFactorColumn.Width = 105;

			this.LastValueColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.LastValueColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.LastValueColumn.Caption = "Last Value";
			this.LastValueColumn.DisplayFormat.FormatString = "{0:00.000}";
			this.LastValueColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.LastValueColumn.FieldName = "LastValue";
			this.LastValueColumn.GroupFormat.FormatString = "{0:00.00}";
			this.LastValueColumn.Name = "LastValueColumn";
			this.LastValueColumn.OptionsColumn.AllowEdit = false;
			this.LastValueColumn.Visible = true;
			this.LastValueColumn.VisibleIndex = 6;
			this.LastValueColumn.Width = 146;

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.PerformanceCounterList);
			this.Name = "PerformanceCounterListControl";
			this.Size = new System.Drawing.Size(1200, 600);
			((System.ComponentModel.ISupportInitialize)(this.PerformanceCounterList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPerfCounterHighlighted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPerfCounterEnabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
