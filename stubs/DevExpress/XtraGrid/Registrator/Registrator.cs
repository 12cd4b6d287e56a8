// Stand-in for DevExpress.XtraGrid.Registrator: the registrators a GridControl makes its views with (by view
// name), each giving the view and its painter.
using System;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace DevExpress.XtraGrid.Registrator
{
	public abstract class BaseInfoRegistrator
	{
		public abstract string ViewName { get; }
		public abstract BaseView CreateView(GridControl grid);
		public virtual BaseViewPainter CreatePainter(BaseView view) { return new BaseViewPainter(view); }
	}

	public class GridInfoRegistrator : BaseInfoRegistrator
	{
		public override string ViewName { get { return "GridView"; } }

		public override BaseView CreateView(GridControl grid)
		{
			GridView view = new GridView();
			view.SetGridControl(grid);
			return view;
		}

		public override BaseViewPainter CreatePainter(BaseView view) { return new GridPainter(view as GridView); }
	}

	/// <summary>
	/// This class inherits GridPainter from GridInfoRegistrator, while DevExpress gives banded
	/// views their own BandedGridPainter.
	/// </summary>
	public class BandedGridInfoRegistrator : GridInfoRegistrator
	{
		public override string ViewName { get { return "BandedGridView"; } }

		public override BaseView CreateView(GridControl grid)
		{
			BandedGridView view = new BandedGridView();
			view.SetGridControl(grid);
			return view;
		}
	}

	public class AdvBandedGridInfoRegistrator : GridInfoRegistrator
	{
		public override string ViewName { get { return "AdvBandedGridView"; } }

		public override BaseView CreateView(GridControl grid)
		{
			AdvBandedGridView view = new AdvBandedGridView();
			view.SetGridControl(grid);
			return view;
		}
	}

	public class InfoCollection : CollectionBase
	{
		public BaseInfoRegistrator this[int index] { get { return (BaseInfoRegistrator)List[index]; } }

		/// <summary>The registrator of that view name, or null.</summary>
		public BaseInfoRegistrator this[string viewName]
		{
			get
			{
				foreach (BaseInfoRegistrator registrator in List)
					if (registrator.ViewName == viewName)
						return registrator;
				return null;
			}
		}

		public int Add(BaseInfoRegistrator registrator) { return List.Add(registrator); }
	}
}
