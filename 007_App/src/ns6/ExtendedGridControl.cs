namespace ns6
{
    using App.ExternalApp.Pages;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>
    /// This grid registers the extended view and makes it the default, so new grids get icon
    /// handling and skin-aware borders.
    /// </summary>
    public class ExtendedGridControl : GridControl
    {
        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            // Base registration must run first so the standard views stay available next to the
            // extended one.
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new ExtendedGridInfoRegistrator());
        }

        protected override BaseView CreateDefaultView()
        {
            // The name must match ExtendedGridInfoRegistrator.ViewName exactly, or view creation
            // fails.
            return base.CreateView("ExtendedGridView");
        }
    }
}
