/*
 * Drives the Deleted Objects page and the Custom Sort dialog through their real controls, then
 * checks the store and folder state they leave behind. ShowDialog blocks the test thread, so a 200
 * ms WinForms timer answers the modal windows. Its ticks run inside the modal loop. Answer and the
 * inline timer in the last test both work this way. Pick selects a row in a lookup editor through
 * the editor's inner combo box, and Run calls MainWindow's non-public edit handler by reflection.
 * The last test swaps EventHub.Hub.Store for a store with its own settings file, and puts the
 * program store back in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Backstage.Import;
using App.Dialogs;
using DevExpress.XtraEditors;
using ns27;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Shell.Common;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class TrashAndSortTests
    {
        /// <summary>
        /// Searches the whole control tree below owner. Single throws if no control, or more than
        /// one control, of type T has that name, so a renamed designer control fails the test here.
        /// </summary>
        static T Find<T>(Control owner, string name) where T : Control
        {
            return owner.Controls.Find(name, true).OfType<T>().Single();
        }

        static RoyalConnection AddConnection(RoyalFolder folder, string type, string name)
        {
            // The object is created by type name in the shared program store. The cast requires
            // that name to be a connection type.
            var connection = (RoyalConnection)EventHub.Hub.Store.CreateNewRoyalObjectByName(type);
            connection.Name = name;
            folder.Add(connection, Guid.Empty);
            return connection;
        }

        // Answers the modal windows opened while run runs: the folder picker with the given folder,
        // message boxes with Yes.
        static void Answer(Action run, RoyalFolder destination)
        {
            // This is a System.Windows.Forms.Timer, so Tick fires on the UI thread. It keeps
            // firing while the modal dialog's own message loop runs inside run.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot of the modal forms first. Setting DialogResult or
                // accepting a dialog closes it, which changes Application.OpenForms while the loop
                // is running.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var dialog = form as PropertyDialog;
                    if (dialog == null)
                    {
                        // Any modal form that is not a PropertyDialog gets Yes, which closes it.
                        // For the Purge call, where destination is null, this is the only branch
                        // expected.
                        form.DialogResult = DialogResult.Yes;
                        continue;
                    }
                    var tree = Find<TreeView>(dialog, "TreeViewFolders");
                    // Flatten lets the destination folder be found at any depth. Single throws
                    // inside the tick if no node, or more than one node, has that folder as Tag.
                    tree.SelectedNode = Flatten(tree.Nodes).Single(n => n.Tag == destination);
                    dialog.AcceptDialog();
                }
            };
            timer.Start();
            try
            {
                run();
            }
            finally
            {
                // Disposing the timer stops it, so later modal windows in the test are not
                // answered by it.
                timer.Dispose();
            }
        }

        static TreeNode[] Flatten(TreeNodeCollection nodes)
        {
            // Lists the nodes depth-first, each node before its descendants. A root A with child B
            // and grandchild C gives A, B, C.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes))).ToArray();
        }

        // The document's Deleted Objects page lists what was deleted; Recover moves the picked
        // object into the folder chosen in the picker, Purge deletes the rest for good.
        [Fact]
        public void DeletedObjectsAreListedRecoveredAndPurged()
        {
            RoyalStore store = EventHub.Hub.Store;
            // Recover checks the licence as the started program has it.
            EventHub.Hub.LicenseInformation = EventHub.Hub.LicenseInformation ?? new LicenseState();
            RoyalDocument doc = store.CreateNewDocument();
            var folder = (RoyalFolder)store.CreateNewRoyalObjectByName("RoyalFolder");
            doc.Add(folder, Guid.Empty);
            RoyalConnection alpha = AddConnection(folder, "RoyalSSHConnection", "alpha-ssh");
            RoyalConnection bravo = AddConnection(folder, "RoyalRDSConnection", "bravo-rdp");
            // Both connections are trashed before the page is filled, so the list starts with two
            // entries in the order asserted below.
            store.MoveToTrash(alpha);
            store.MoveToTrash(bravo);

            using (var form = new Form())
            using (var page = new DeletedObjectsPage())
            {
                form.Controls.Add(page);
                form.Show();
                page.SetPageFromObject(doc);
                var list = Find<ImageListBoxControl>(page, "ListBoxTrash");
                // Each list item is a Tuple whose second item is the trashed object. Only the
                // names are compared here, in trash order.
                Assert.Equal(new[] { "alpha-ssh", "bravo-rdp" }, list.Items.Cast<Tuple<string, RoyalBase, int>>().Select(i => i.Item2.Name));

                // Recover acts on the selected row. Index 0 is alpha-ssh.
                list.SelectedIndex = 0;
                Answer(() => Find<SimpleButton>(page, "ButtonRecover").PerformClick(), folder);
                Assert.Equal(folder, alpha.GetParent());
                // The recovered entry leaves the list, so only bravo's entry remains.
                Assert.Equal(new[] { bravo }, list.Items.Cast<Tuple<string, RoyalBase, int>>().Select(i => i.Item2));

                // Purge opens only message boxes, which are answered with Yes, so no destination
                // folder is passed.
                Answer(() => Find<SimpleButton>(page, "ButtonPurge").PerformClick(), null);
                // IncludeTrashcan makes the lookup search the trash too. A null result means bravo
                // is gone for good, not still in the trash.
                Assert.Null(store.GetObjectByID(bravo.ID, ObjectScopes.IncludeTrashcan));
                Assert.Empty(list.Items);
            }
            store.CloseDocument(doc, false);
        }

        // Picks the row with the given text in a lookup editor of the dialog the way a user does:
        // in its focused drop-down list.
        static void Pick(PropertyDialog dialog, string editor, string text)
        {
            var lookUp = Find<LookUpEdit>(dialog, editor);
            // The lookup editor's row list is reached through its single ComboBox child. Single
            // fails if there are none or several.
            var box = lookUp.Controls.OfType<ComboBox>().Single();
            box.Focus();
            // FindStringExact returns -1 when no row has exactly that text. That clears the
            // selection instead of failing at this point.
            box.SelectedIndex = box.FindStringExact(text);
        }

        // Custom Sort opens with the criteria it is given; Display Name descending, as picked in
        // the dialog, is what the folder is then sorted by (MainWindow.SortFolder).
        [Fact]
        public void CustomSortShowsGivenCriteriaAndSortsByTheChosenOnes()
        {
            RoyalStore store = EventHub.Hub.Store;
            RoyalDocument doc = store.CreateNewDocument();
            var folder = (RoyalFolder)store.CreateNewRoyalObjectByName("RoyalFolder");
            doc.Add(folder, Guid.Empty);
            foreach (string name in new[] { "echo-ssh", "alpha-ssh", "charlie-rdp", "bravo-rdp" })
            {
                AddConnection(folder, name.EndsWith("-ssh") ? "RoyalSSHConnection" : "RoyalRDSConnection", name);
            }
            // A default SortArgument goes in. The first assertion below checks what the dialog
            // shows for it.
            var criteria = new RoyalStore.SortArgument();
            string[] shown = null;
            using (PropertyDialog dialog = DialogFactory.CreateSortDialog(criteria, folder))
            {
                // ShowDialog blocks, so the reads and picks run in the Shown handler. It fires
                // once the dialog is visible.
                dialog.Shown += (s, e) =>
                {
                    // The three criteria texts are captured before anything is picked, so the
                    // assertion sees the starting values.
                    shown = new[] { "ComboBoxSortCriteria1", "ComboBoxSortCriteria2", "ComboBoxSortCriteria3" }.Select(c => Find<LookUpEdit>(dialog, c).Text).ToArray();
                    Pick(dialog, "ComboBoxSortCriteria1", "Display Name");
                    Pick(dialog, "ComboBoxSortDirection1", "Sort Descending");
                    dialog.AcceptDialog();
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                // The edited criteria are read back from ObjectToEdit, not from the local that was
                // passed in.
                criteria = (RoyalStore.SortArgument)dialog.ObjectToEdit;
            }
            Assert.Equal(new[] { "Object Type", "Display Name", "None" }, shown);
            folder.Sort(criteria);
            store.Sort(folder, criteria);
            // The names are all distinct, so the first criterion alone decides the order.
            // Descending by name gives echo, charlie, bravo, alpha, whatever the connection type.
            Assert.Equal(new[] { "echo-ssh", "charlie-rdp", "bravo-rdp", "alpha-ssh" }, folder.GetChildren(false).Select(c => c.Name));
            store.CloseDocument(doc, false);
        }

        // Runs the command as the main window's edit handler does; the window is built as a plain
        // form only, enough to own the dialogs the command opens.
        static void Run(EditCommand command, RoyalFolder folder)
        {
            MainWindow window = TaskMenuTests.MenuWindow();
            // Reflection runs Form's parameterless constructor on the window returned by
            // MenuWindow. This sets up its Form state so it can own the dialogs the command opens.
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(window, null);
            // OnEditCommand is non-public, so it is looked up by name. It is invoked with a null
            // sender and arguments that carry the command, with the folder as the only object to
            // edit.
            typeof(MainWindow).GetMethod("OnEditCommand", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[]
            {
                null, new EditCommandEventArgs { Command = command, ObjectsToEdit = new List<RoyalBase> { folder } }
            });
        }

        // With "Save as default sort setting" ticked, as it starts, the criteria picked in Custom
        // Sort become the default and the settings are saved (SortPage, MainWindow.SortFolder):
        // Sort then sorts by them, and the saved settings hold them for the next start.
        [Fact]
        public void CustomSortSavedAsDefaultIsWhatSortUses()
        {
            RoyalStore programStore = EventHub.Hub.Store;
            // A separate store with its own application document keeps the settings this test
            // saves out of the program store.
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            // A GUID-named file in the temp folder receives the saved settings. It is deleted in
            // finally.
            string settings = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            store.ApplicationDocument.FileName = settings;
            // Code reached through EventHub.Hub uses this store while the test runs. finally puts
            // the program store back even when an assertion fails.
            EventHub.Hub.Store = store;
            try
            {
                var folder = (RoyalFolder)store.CreateNewRoyalObjectByName("RoyalFolder");
                store.CreateNewDocument().Add(folder, Guid.Empty);
                AddConnection(folder, "RoyalSSHConnection", "alpha-ssh");
                AddConnection(folder, "RoyalRDSConnection", "charlie-rdp");
                using (var timer = new Timer { Interval = 200 })
                {
                    // The timer answers any open Custom Sort dialog. It is disposed when the using
                    // block ends, before the plain Sort runs.
                    timer.Tick += (s, e) =>
                    {
                        foreach (PropertyDialog dialog in Application.OpenForms.OfType<PropertyDialog>().ToList())
                        {
                            Pick(dialog, "ComboBoxSortCriteria1", "Display Name");
                            Pick(dialog, "ComboBoxSortDirection1", "Sort Descending");
                            dialog.AcceptDialog();
                        }
                    };
                    timer.Start();
                    Run(EditCommand.CustomSort, folder);
                }
                // bravo-ssh is added after the custom sort, so only the next Sort can place it.
                // Its position shows which criteria Sort used.
                AddConnection(folder, "RoyalSSHConnection", "bravo-ssh");

                Run(EditCommand.Sort, folder);

                // Descending by name gives charlie-rdp, bravo-ssh, alpha-ssh.
                Assert.Equal(new[] { "charlie-rdp", "bravo-ssh", "alpha-ssh" }, folder.GetChildren(false).Select(c => c.Name));
                // A new store loads the settings file from disk. This checks what a later start of
                // the program would read.
                var restarted = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
                restarted.LoadDocument(settings);
                RoyalStore.SortArgument saved = restarted.Options.SortDefaultCriteria;
                Assert.Equal(new object[] { RoyalStore.SortCriteria.Name, RoyalStore.SortDirection.Descending }, new object[] { saved.SortCriteria1, saved.SortDirection1 });
            }
            finally
            {
                EventHub.Hub.Store = programStore;
                File.Delete(settings);
            }
        }
    }
}
