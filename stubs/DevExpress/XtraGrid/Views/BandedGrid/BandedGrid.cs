// Stand-in for DevExpress.XtraGrid.Views.BandedGrid (BandedGridView, AdvBandedGridView, BandedGridColumn, GridBand):
// bands are kept as plain data; the view shows its columns as a GridView does.
using System;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
	public class BandedGridColumn : GridColumn
	{
		public int RowCount { get; set; } = 1;
		public int RowIndex { get; set; }
	}

	public class BandedGridColumnCollection : GridColumnCollection
	{
		public BandedGridColumnCollection(ColumnView view) : base(view) { }
		public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
		public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }
	}

	public class OptionsBand
	{
		public bool AllowHotTrack { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool FixedWidth { get; set; }
		public bool ShowCaption { get; set; } = true;
		public bool ShowInCustomizationForm { get; set; } = true;
	}

	public class GridBand
	{
		public GridBand()
		{
			Caption = string.Empty;
			Name = string.Empty;
			Children = new GridBandCollection();
			// The band's column list belongs to no view. Adding a column to it here only stores
			// the column, while in DevExpress it makes the band the column's owner.
			Columns = new BandedGridColumnCollection(null);
			OptionsBand = new OptionsBand();
			AppearanceHeader = new DevExpress.Utils.AppearanceObject();
		}
		public string Caption { get; set; }
		public string Name { get; set; }
		public int VisibleIndex { get; set; }
		public int Width { get; set; }
		public bool Visible { get; set; } = true;
		public GridBandCollection Children { get; private set; }
		public BandedGridColumnCollection Columns { get; private set; }
		public OptionsBand OptionsBand { get; private set; }
		public DevExpress.Utils.AppearanceObject AppearanceHeader { get; private set; }
	}

	public class GridBandCollection : CollectionBase
	{
		public GridBand this[int index] { get { return (GridBand)List[index]; } }
		public int Add(GridBand band) { return List.Add(band); }
		public void AddRange(GridBand[] bands) { foreach (GridBand band in bands) Add(band); }
	}

	public class BandedGridView : GridView
	{
		public BandedGridView()
		{
			Bands = new GridBandCollection();
		}

		protected override string ViewName { get { return "BandedGridView"; } }

		public GridBandCollection Bands { get; private set; }
	}

	public class AdvBandedGridView : BandedGridView
	{
		protected override string ViewName { get { return "AdvBandedGridView"; } }
	}
}
