using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Backstage.Import;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using Resources;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class SelectionTests
    {
        // The dashboard is a tab of the main window beside another one; a document's Tasks node is
        // picked in the navigation tree, which brings the dashboard's tab forward. Add > Command
        // Task from the ribbon comes without a reference object; the folder MainWindow.AddNewObject
        // then takes (SelectFolder) is that Tasks folder, not the Application document.
        [Fact]
        public void TaskAddedWithTasksNodePickedGoesIntoThatDocument()
        {
            RoyalStore store = EventHub.Hub.Store;
            // The ribbon items the main window hands to the command manager at its start
            // (MainWindow.RegisterShellCommands); a selection change updates them.
            CommandManager commands = EventHub.Hub.ShellCommandManager;
            foreach (FieldInfo field in typeof(CommandManager).GetFields().Where(f => f.GetValue(commands) == null))
            {
                field.SetValue(commands, Activator.CreateInstance(field.FieldType));
            }
            RoyalDocument doc = store.CreateNewDocument();
            RoyalFolder tasks = doc.GetChildren(false).OfType<RoyalFolder>().Single(f => f.Name == "Tasks");
            using (var form = new Form())
            using (var manager = new DocumentManager())
            {
                var view = new TabbedView();
                manager.ContainerControl = form;
                manager.View = view;
                var dashboard = new ManagerControlDashboard();
                ((IClientTab)dashboard).TabDocument = (Document)view.AddDocument(dashboard);
                var other = view.AddDocument(new UserControl());
                // As MainWindow.tabbedView_0_DocumentActivated: the dashboard's tab activated hands
                // the selection to the dashboard.
                view.DocumentActivated += (s, e) =>
                {
                    if (e.Document.Control is ManagerControlDashboard)
                    {
                        EventHub.Hub.ShellSelectionManager.RaiseDashboardPanelActivated();
                    }
                };
                form.Show();
                view.Controller.Activate(other);

                // What a click on the node does (NavigationTree.SelectObject).
                EventHub.Hub.ShellSelectionManager.SelectItem(tasks, ItemState.Pending);
                Application.DoEvents();

                var task = (RoyalCommandTask)store.CreateNewRoyalObjectByName("RoyalCommandTask", true);
                RoyalObjectExtensions.SelectFolder(form, null, true).Add(task, Guid.Empty);
                Assert.Equal(tasks, task.GetParent());
            }
            store.CloseDocument(doc, false);
        }
    }
}
