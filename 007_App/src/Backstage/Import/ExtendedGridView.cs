namespace Backstage.Import
{
    using ActionGroups;
    using Actions;
    using App.Export.Model;
    using App.Extensions;
    using App.Import.Csv;
    using App.Web.Pages;
    using CsvImport;
    using ns33;
    using UiHelpers;
    using gallelia.DradaVik.Events;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// This GridView applies the font size from stored options, routes icon-selection requests to
    /// its OnSmartIconSelection subscribers and localizes its menus.
    /// </summary>
    public class ExtendedGridView : GridView
    {
        private static readonly object SmartIconSelectionEvent;
        private GridCellInfo activeCell;

        static ExtendedGridView()
        {
            SmartIconSelectionEvent = new object();
        }

        public ExtendedGridView()
        {
            // The view subscribes to a static hub, which keeps it alive until Dispose removes the
            // handler.
            EventHub.Hub.StyleChanged += new EventHandler<EventArgs>(this.OnStyleChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // A new delegate over the same target and method compares equal, so this removal
            // works.
            EventHub.Hub.StyleChanged -= new EventHandler<EventArgs>(this.OnStyleChanged);
            base.Dispose(disposing);
        }

        private void OnStyleChanged(object sender, EventArgs e)
        {
            // A fresh Font is created for each appearance from the message box font family at the
            // configured size.
            base.Appearance.Row.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, (float) EventHub.Hub.Store.Options.GridFontSize);
            base.Appearance.GroupRow.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, (float) EventHub.Hub.Store.Options.GridFontSize);
            base.Appearance.HeaderPanel.Font = new Font(SystemFonts.MessageBoxFont.FontFamily, (float) EventHub.Hub.Store.Options.GridFontSize);
            // Row heights are set only when the helper returns exactly 1; otherwise the heights
            // stay as they are.
            if (TextEditHelper.GetScaleFactor(base.GridControl) == 1f)
            {
                base.RowHeight = base.Appearance.Row.FontHeight + ConnectionConstants.RowPadding;
                base.ColumnPanelRowHeight = base.Appearance.HeaderPanel.FontHeight + ConnectionConstants.RowPadding;
            }
        }

        private void OnActiveEditorIconSelection(object sender, IconEventArgs e)
        {
            // The true flag marks this request as coming from the editor that is currently open.
            SmartIconEventArgs eventArgs = new SmartIconEventArgs(e.ImageList, e.ImageIndex, this.activeCell, true);
            this.RaiseSmartIconSelection(eventArgs);
            e.ImageIndex = eventArgs.ImageIndex;
        }

        public event DocumentEventHandler OnSmartIconSelection
        {
            add
            {
                // Handlers are stored in the Events list under a static key, which lets Assign
                // copy them between views.
                base.Events.AddHandler(SmartIconSelectionEvent, value);
            }
            remove
            {
                base.Events.RemoveHandler(SmartIconSelectionEvent, value);
            }
        }

        protected internal virtual void RaiseSmartIconSelection(SmartIconEventArgs e)
        {
            DocumentEventHandler handler = (DocumentEventHandler) base.Events[SmartIconSelectionEvent];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void ActivateEditor(GridCellInfo cell)
        {
            IIconEditor editor = cell.Editor as IIconEditor;
            if (editor != null)
            {
                // The subscription stays until HideEditor removes it; that removal goes through
                // ActiveEditor.Properties, not cell.Editor.
                editor.OnIconSelection += new IconSelectionHandler(this.OnActiveEditorIconSelection);
                // activeCell is the cell reported to subscribers for requests from the open
                // editor.
                this.activeCell = cell;
            }
            base.ActivateEditor(cell);
        }

        public override void Assign(BaseView v, bool copyEvents)
        {
            if (v != null)
            {
                // BeginUpdate and EndUpdate wrap the copy, and EndUpdate runs in finally even if
                // the copy throws.
                base.BeginUpdate();
                try
                {
                    base.Assign(v, copyEvents);
                    ExtendedGridView gridView = v as ExtendedGridView;
                    if (gridView != null)
                    {
                        if (copyEvents)
                        {
                            // Icon-selection handlers are copied across here; base.Assign copies
                            // the rest.
                            base.Events.AddHandler(SmartIconSelectionEvent, gridView.Events[SmartIconSelectionEvent]);
                        }
                    }
                }
                finally
                {
                    base.EndUpdate();
                }
            }
        }

        protected override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            return base.GetRowCellRepositoryItem(rowHandle, column);
        }

        public override void HideEditor()
        {
            // fAllowCloseEditor can block closing; in that case the handler stays attached too.
            if (base.IsEditing && this.fAllowCloseEditor)
            {
                if ((this.ActiveEditor != null) && (base.GridControl != null))
                {
                    IIconEditor properties = this.ActiveEditor.Properties as IIconEditor;
                    if (properties != null)
                    {
                        properties.OnIconSelection -= new IconSelectionHandler(this.OnActiveEditorIconSelection);
                    }
                }
                base.HideEditor();
            }
        }

        protected override void OnFilterEditorCreated(FilterControlEventArgs e)
        {
            ((Form) e.FilterBuilder).Icon = ResourceCatalog.FilterEditor;
            base.OnFilterEditorCreated(e);
        }

        protected override void RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
        {
            if (e.Menu != null)
            {
                GridViewExtensions.LocalizeGridViewMenu(e.Menu);
            }
            base.RaisePopupMenuShowing(e);
        }

        protected internal virtual void InitializeGrid(GridControl grid)
        {
            // This attaches the view to its grid and is called by the registrator straight after
            // construction.
            base.SetGridControl(grid);
        }

        protected override void SetupInfo()
        {
            base.SetupInfo();
        }

        protected override string ViewName
        {
            get { return "ExtendedGridView"; }
        }

        public void RefreshStyle()
        {
            // Passing null and Empty is enough because OnStyleChanged ignores both arguments.
            this.OnStyleChanged(null, EventArgs.Empty);
        }
    }
}
