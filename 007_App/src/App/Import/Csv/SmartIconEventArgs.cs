namespace App.Import.Csv
{
    using App.Extensions;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    /// <summary>
    /// This adds the grid cell and whether the request came from the open editor (true) or from
    /// painting (false).
    /// </summary>
    public class SmartIconEventArgs : IconEventArgs
    {
        private readonly bool isActiveEditor;
        private readonly GridCellInfo cellInfo;

        public SmartIconEventArgs(object iconCollection, int iconIndex, GridCellInfo cellInfo, bool isActiveEditor) : base(iconCollection, iconIndex)
        {
            this.cellInfo = cellInfo;
            this.isActiveEditor = isActiveEditor;
        }

        /// <summary>
        /// The cell can be null when the painter raises an event before any cell has been set.
        /// </summary>
        public GridCellInfo CellInfo
        {
            get
            {
                return this.cellInfo;
            }
        }

        public bool IsActiveEditor
        {
            get
            {
                return this.isActiveEditor;
            }
        }
    }
}
