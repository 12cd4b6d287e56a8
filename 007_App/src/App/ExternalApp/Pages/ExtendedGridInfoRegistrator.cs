namespace App.ExternalApp.Pages
{
    using App.Dialogs;
    using Backstage.Import;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// This registrator binds the view name "ExtendedGridView" to its view class and painter.
    /// </summary>
    internal class ExtendedGridInfoRegistrator : GridInfoRegistrator
    {
        public override BaseViewPainter CreatePainter(BaseView view)
        {
            // If the view is not a GridView, the cast yields null.
            return new ExtendedGridPainter(view as GridView);
        }

        public override string ViewName
        {
            get { return "ExtendedGridView"; }
        }

        public override BaseView CreateView(GridControl grid)
        {
            ExtendedGridView gridView = new ExtendedGridView();
            // The view has to be attached to the grid before it is returned.
            gridView.InitializeGrid(grid);
            return gridView;
        }
    }
}
