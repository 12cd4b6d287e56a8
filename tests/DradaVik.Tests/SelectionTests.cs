using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Backstage.Import;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using ns14;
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

        // Tasks is right-clicked in the navigation tree; the shared context menu shows Add, the
        // main window's drop-down button (bbiEditAddGeneral, whose own command opens the Add dialog).
        // Clicking Add in the menu only opens its submenu: the dialog's command does not run.
        [Fact]
        public void AddInTheContextMenuOfTasksOnlyOpensItsSubmenu()
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            RoyalStore store = EventHub.Hub.Store;
            CommandManager commands = EventHub.Hub.ShellCommandManager;
            foreach (FieldInfo field in typeof(CommandManager).GetFields().Where(f => f.GetValue(commands) == null))
            {
                field.SetValue(commands, Activator.CreateInstance(field.FieldType));
            }
            BarButtonItem shellAdd = commands.AddItemButton;
            var addMenu = new PopupMenu();
            addMenu.AddItem(new BarButtonItem { Caption = "Command Task" });
            commands.AddItemButton = new BarButtonItem { Caption = "Add", ButtonStyle = BarButtonStyle.DropDown, DropDownControl = addMenu };
            int addCommands = 0;
            commands.AddItemButton.ItemClick += (s, e) => addCommands++;
            RoyalDocument doc = store.CreateNewDocument();
            using (var form = new Form { Width = 400, Height = 400 })
            using (var tree = new NavigationTree { TreeMode = NavigationTree.NavigationMode.Main, Dock = DockStyle.Fill })
            {
                form.Controls.Add(tree);
                form.Show();
                tree.RefreshTree(doc);
                Application.DoEvents();
                var list = (DevExpress.XtraTreeList.TreeList)typeof(NavigationTree).GetField("TreeViewNavigation", Private).GetValue(tree);
                Point tasks = Enumerable.Range(0, list.Height).SelectMany(y => Enumerable.Range(0, list.Width / 4).Select(x => new Point(x * 4, y)))
                    .First(p => list.CalcHitInfo(p).HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell && "Tasks".Equals(list.CalcHitInfo(p).Node["Name"]));

                typeof(NavigationTree).GetMethod("TreeViewNavigation_MouseClick", Private).Invoke(tree, new object[] { list, new MouseEventArgs(MouseButtons.Right, 1, tasks.X, tasks.Y, 0) });
                var strip = (ContextMenuStrip)typeof(PopupMenu).GetField("strip", Private).GetValue(commands.ItemContextMenu);
                strip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Add").PerformClick();

                Assert.Equal(0, addCommands);
                commands.ItemContextMenu.HidePopup();
            }
            commands.AddItemButton = shellAdd;
            EventHub.Hub.ShellSelectionManager.SelectItem(store.ApplicationDocument, ItemState.Pending);
            store.CloseDocument(doc, false);
        }

        // A document whose lockdown password is set and not entered is picked: the toolbar offers
        // Unlock, not Lock.
        [Fact]
        public void LockedDownDocumentPickedOffersUnlock()
        {
            RoyalStore store = EventHub.Hub.Store;
            CommandManager commands = EventHub.Hub.ShellCommandManager;
            foreach (FieldInfo field in typeof(CommandManager).GetFields().Where(f => f.GetValue(commands) == null))
            {
                field.SetValue(commands, Activator.CreateInstance(field.FieldType));
            }
            RoyalDocument doc = store.CreateNewDocument();
            doc.LockdownPasswordHash = new RoyalSecurityInterface().GetPasswordHash("lock");

            EventHub.Hub.ShellSelectionManager.SelectItem(doc, ItemState.Pending);

            Assert.True(commands.UnlockDocumentButton.Enabled);
            Assert.False(commands.LockDocumentButton.Enabled);
            EventHub.Hub.ShellSelectionManager.SelectItem(store.ApplicationDocument, ItemState.Pending);
            store.CloseDocument(doc, false);
        }
    }
}
