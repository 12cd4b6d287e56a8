using System;
using System.Linq;
using System.Windows.Forms;
using App.ObjectMetadata;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using ns27;
using Resources;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class SelectionTests
    {
        static void Pump(int milliseconds)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        // In the main window, a document's Tasks node is picked in the navigation tree (which
        // brings the dashboard forward), then Add > Command Task is used as the ribbon does it:
        // the new task goes into that document's Tasks folder.
        [Fact]
        public void TaskAddedWithTasksNodePickedGoesIntoThatDocument()
        {
            RoyalStore store = EventHub.Hub.Store;
            // The new task's dialog is accepted; any other window (the window's start offers to open
            // the test runner's arguments as files) is cancelled.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (form is PropertyDialog)
                    {
                        ((PropertyDialog)form).AcceptDialog();
                    }
                    else
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                using (var window = new MainWindow())
                {
                    window.Show();
                    Pump(2000);
                    RoyalDocument doc = store.CreateNewDocument();
                    EventHub.Hub.RaiseViewCommandOf(window, ViewCommand.ImportCompleted);
                    RoyalFolder tasks = doc.GetChildren(false).OfType<RoyalFolder>().Single(f => f.Name == "Tasks");
                    // What a click on the node does (NavigationTree.SelectObject).
                    EventHub.Hub.ShellSelectionManager.SelectItem(tasks, ItemState.Pending);
                    Pump(1000);

                    var task = (RoyalCommandTask)store.CreateNewRoyalObjectByName("RoyalCommandTask", true);
                    task.Name = "T1";
                    task.CommandLine = "true";
                    // What the ribbon's Add > Command Task does (MainWindow.OnNewTaskItemClick).
                    EventHub.Hub.RaiseEditCommandForObject(window, EditCommand.AddTask, task, null, "");
                    Assert.Equal(tasks, task.GetParent());
                    store.CloseDocument(doc, false);
                }
            }
            finally
            {
                timer.Dispose();
            }
        }
    }
}
