using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Dashboard;
using App.ServerConfiguration;
using Backstage.Import;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using Resources;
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

        // Two rows of the folder grid are picked, then another row is clicked: the dashboard
        // hears of the new selection once, with the clicked row alone (each change of selection
        // reselects the shell's objects, which is slow; a ctrl-click made meanwhile lost its ctrl).
        [Fact]
        public void AClickOnARowChangesTheSelectionOnce()
        {
            RoyalStore store = EventHub.Hub.Store;
            RoyalDocument doc = store.CreateNewDocument();
            foreach (string name in new[] { "A", "B", "C" })
            {
                var credential = (RoyalCredential)store.CreateNewRoyalObjectByName("RoyalCredential");
                credential.Name = name;
                doc.Add(credential, Guid.Empty);
            }
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var form = new Form { Width = 800, Height = 600 };
            IntPtr handle = form.Handle;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
            using (form)
            using (var gridControl = new FolderDetailsGridControl { Dock = DockStyle.Fill })
            {
                form.Controls.Add(gridControl);
                form.Show();
                var grid = gridControl.Controls.OfType<GridControl>().Single();
                var view = (GridView)grid.MainView;
                gridControl.ContextObject = doc;
                for (int i = 0; i < 100 && grid.DataSource == null; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Func<string, int> row = name => Enumerable.Range(0, view.DataRowCount).Single(r => name.Equals(view.GetRowCellValue(r, "Name")));
                view.SelectRow(row("A"));
                view.SelectRow(row("B"));
                Application.DoEvents();
                int changes = 0;
                gridControl.SelectionChanged += (s, e) => changes++;

                var rows = grid.Controls.OfType<DataGridView>().Single();
                Rectangle cell = rows.GetCellDisplayRectangle(0, row("C"), false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0);
                typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { click });
                typeof(DataGridView).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { click });
                Application.DoEvents();

                Assert.Equal(1, changes);
                Assert.Equal(new[] { "C" }, gridControl.GetSelectedObjects().Select(o => o.Name).ToArray());
            }
            WindowsFormsSynchronizationContext.AutoInstall = true;
            store.CloseDocument(doc, false);
        }

        // A connection no plugin handles is picked: the dashboard tab shows the generic dashboard
        // with its name.
        [Fact]
        public void ObjectWithoutPluginShowsTheGenericDashboard()
        {
            RoyalStore store = EventHub.Hub.Store;
            // The ribbon items the main window hands to the command manager at its start; a
            // selection change updates them.
            CommandManager commands = EventHub.Hub.ShellCommandManager;
            foreach (FieldInfo field in typeof(CommandManager).GetFields().Where(f => f.GetValue(commands) == null))
            {
                field.SetValue(commands, Activator.CreateInstance(field.FieldType));
            }
            // The dashboard starts with what is selected: the Application document, not an
            // object another test left selected.
            EventHub.Hub.ShellSelectionManager.SelectItem(store.ApplicationDocument, ItemState.Pending);
            RoyalDocument doc = store.CreateNewDocument();
            var connection = (RoyalConnection)store.CreateNewRoyalObjectByName("RoyalConnection");
            connection.Name = "No plugin";
            doc.Add(connection, Guid.Empty);
            using (var form = new Form())
            using (var dashboard = new ManagerControlDashboard())
            {
                form.Controls.Add(dashboard);
                form.Show();
                EventHub.Hub.ShellSelectionManager.SelectItem(connection, ItemState.Pending);
                Application.DoEvents();

                BasicControlGenericDashboard generic = dashboard.Controls.OfType<BasicControlGenericDashboard>().Single();
                Assert.True(generic.Visible);
                Assert.Equal(connection, generic.CurrentDashboardObject);
            }
            EventHub.Hub.ShellSelectionManager.SelectItem(store.ApplicationDocument, ItemState.Pending);
            store.CloseDocument(doc, false);
        }
    }
}
