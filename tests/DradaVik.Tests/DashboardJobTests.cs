using System;
using System.Linq;
using System.Windows.Forms;
using App.Dashboard;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using gallelia.DradaVik.Events;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class DashboardJobTests
    {
        // The folder grid lists the folder's objects and a picked row is its selection; showing the
        // next folder raises no selection change, which would replace the navigation's selection.
        [Fact]
        public void FolderGridListsItemsAndKeepsSelectionQuietOnNextFolder()
        {
            RoyalStore store = EventHub.Hub.Store;
            RoyalDocument doc = store.CreateNewDocument();
            var credential = (RoyalCredential)store.CreateNewRoyalObjectByName("RoyalCredential");
            credential.Name = "Admin";
            doc.Add(credential, Guid.Empty);
            var folder = (RoyalFolder)store.CreateNewRoyalObjectByName("RoyalFolder");
            doc.Add(folder, Guid.Empty);
            // The grid's rows come back through a background worker: its completion must reach
            // this thread (see TerminalConnectionTests.FormContext).
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var form = new Form();
            IntPtr handle = form.Handle;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
            using (form)
            using (var gridControl = new FolderDetailsGridControl())
            {
                var grid = gridControl.Controls.OfType<GridControl>().Single();
                var view = (GridView)grid.MainView;
                int changes = 0;
                gridControl.SelectionChanged += (s, e) => changes++;
                gridControl.ContextObject = doc;
                for (int i = 0; i < 100 && grid.DataSource == null; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                int row = Enumerable.Range(0, view.DataRowCount).Single(r => "Admin".Equals(view.GetRowCellValue(r, "Name")));
                view.SelectRow(row);
                Assert.Equal(1, changes);
                Assert.Contains(credential, gridControl.GetSelectedObjects());
                gridControl.ContextObject = folder;
                Assert.Equal(1, changes);
            }
            WindowsFormsSynchronizationContext.AutoInstall = true;
            store.CloseDocument(doc, false);
        }
    }
}
