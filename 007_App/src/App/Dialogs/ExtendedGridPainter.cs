namespace App.Dialogs
{
    using ActionGroups;
    using App.Extensions;
    using App.Import.Csv;
    using Backstage.Import;
    using ns33;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.Drawing;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    /// <summary>
    /// This painter forwards icon requests from in-place cell editors to the view and trims or
    /// suppresses borders depending on the active skin.
    /// </summary>
    internal class ExtendedGridPainter : GridPainter
    {
        private bool styleApplied;
        private GridCellInfo currentCell;

        public ExtendedGridPainter(GridView view) : base(view)
        {
        }

        public virtual ExtendedGridView View
        {
            get { return (ExtendedGridView) base.View; }
        }

        protected override void DrawCellEdit(GridViewDrawArgs e, BaseEditViewInfo editInfo, GridCellInfo cell, DevExpress.Utils.AppearanceObject appearance, bool isSelectedCell)
        {
            // The handler is attached only while the cell is being drawn and removed in finally,
            // so handlers never pile up across repaints.
            IIconEditor editor = cell.Editor as IIconEditor;
            if (editor != null)
            {
                IconSelectionHandler method = new IconSelectionHandler(this.OnEditorIconSelection);
                editor.OnIconSelection += method;
                // The handler reads currentCell, so it has to be set before drawing starts.
                this.currentCell = cell;
                try
                {
                    base.DrawCellEdit(e, editInfo, cell, appearance, isSelectedCell);
                }
                finally
                {
                    editor.OnIconSelection -= method;
                }
            }
            else
            {
                base.DrawCellEdit(e, editInfo, cell, appearance, isSelectedCell);
            }
        }

        private void OnEditorIconSelection(object sender, IconEventArgs e)
        {
            // The false flag marks this request as coming from painting rather than an active
            // editor.
            SmartIconEventArgs eventArgs = new SmartIconEventArgs(e.ImageList, e.ImageIndex, this.currentCell, false);
            View.RaiseSmartIconSelection(eventArgs);
            // A subscriber may change the index, and the change is copied back so the editor draws
            // the chosen icon.
            e.ImageIndex = eventArgs.ImageIndex;
        }

        protected override void DrawBorder(ViewDrawArgs e, System.Drawing.Rectangle r)
        {
            // Fonts are applied lazily on the first border draw, so a new view picks up the stored
            // font size once.
            if (!this.styleApplied)
            {
                this.styleApplied = true;
                View.RefreshStyle();
            }
            string activeSkinName = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
            switch (activeSkinName)
            {
                case "Visual Studio 2013 Light":
                case "Visual Studio 2013 Blue":
                case "Office 2013":
                case "Office 2013 Light Gray":
                case "Office 2013 Dark Gray":
                case "VS2010":
                case "Foggy":
                case "Seven Classic":
                case "Metropolis":
                case "High Contrast":
                    // For these flat skins the border is cut down to a 1-pixel-high strip along
                    // the top edge.
                    r = new System.Drawing.Rectangle(r.X, r.Y, r.Width, 1);
                    break;

                case "Xmas 2008 Blue":
                case "Office 2010 Silver":
                case "Office 2010 Blue":
                case "Liquid Sky":
                case "London Liquid Sky":
                case "The Asphalt World":
                case "Lilian":
                case "Black":
                case "Blue":
                case "DevExpress Style":
                case "Glass Oceans":
                case "iMaginary":
                case "Caramel":
                case "Sharp":
                case "Office 2007 Silver":
                case "Office 2007 Pink":
                case "Office 2007 Green":
                case "Office 2007 Black":
                case "Office 2007 Blue":
                case "Whiteprint":
                case "Blueprint":
                case "Summer 2008":
                case "Springtime":
                case "McSkin":
                case "Coffee":
                case "Seven":
                case "Money Twins":
                case "Stardust":
                case "Valentine":
                    // For these skins no border is drawn at all.
                    return;
            }
            base.DrawBorder(e, r);
        }
    }
}
