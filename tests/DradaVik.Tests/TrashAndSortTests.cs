using System;
using System.Linq;
using System.Windows.Forms;
using Backstage.Import;
using App.Dialogs;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Shell.Common;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class TrashAndSortTests
    {
        static T Find<T>(Control owner, string name) where T : Control
        {
            return owner.Controls.Find(name, true).OfType<T>().Single();
        }

        static RoyalConnection AddConnection(RoyalFolder folder, string type, string name)
        {
            var connection = (RoyalConnection)EventHub.Hub.Store.CreateNewRoyalObjectByName(type);
            connection.Name = name;
            folder.Add(connection, Guid.Empty);
            return connection;
        }

        // Answers the modal windows opened while run runs: the folder picker with the given folder,
        // message boxes with Yes.
        static void Answer(Action run, RoyalFolder destination)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var dialog = form as PropertyDialog;
                    if (dialog == null)
                    {
                        form.DialogResult = DialogResult.Yes;
                        continue;
                    }
                    var tree = Find<TreeView>(dialog, "TreeViewFolders");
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
                timer.Dispose();
            }
        }

        static TreeNode[] Flatten(TreeNodeCollection nodes)
        {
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
            store.MoveToTrash(alpha);
            store.MoveToTrash(bravo);

            using (var form = new Form())
            using (var page = new DeletedObjectsPage())
            {
                form.Controls.Add(page);
                form.Show();
                page.SetPageFromObject(doc);
                var list = Find<ImageListBoxControl>(page, "ListBoxTrash");
                Assert.Equal(new[] { "alpha-ssh", "bravo-rdp" }, list.Items.Cast<Tuple<string, RoyalBase, int>>().Select(i => i.Item2.Name));

                list.SelectedIndex = 0;
                Answer(() => Find<SimpleButton>(page, "ButtonRecover").PerformClick(), folder);
                Assert.Equal(folder, alpha.GetParent());
                Assert.Equal(new[] { bravo }, list.Items.Cast<Tuple<string, RoyalBase, int>>().Select(i => i.Item2));

                Answer(() => Find<SimpleButton>(page, "ButtonPurge").PerformClick(), null);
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
            var box = lookUp.Controls.OfType<ComboBox>().Single();
            box.Focus();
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
            var criteria = new RoyalStore.SortArgument();
            string[] shown = null;
            using (PropertyDialog dialog = DialogFactory.CreateSortDialog(criteria, folder))
            {
                dialog.Shown += (s, e) =>
                {
                    shown = new[] { "ComboBoxSortCriteria1", "ComboBoxSortCriteria2", "ComboBoxSortCriteria3" }.Select(c => Find<LookUpEdit>(dialog, c).Text).ToArray();
                    Pick(dialog, "ComboBoxSortCriteria1", "Display Name");
                    Pick(dialog, "ComboBoxSortDirection1", "Sort Descending");
                    dialog.AcceptDialog();
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                criteria = (RoyalStore.SortArgument)dialog.ObjectToEdit;
            }
            Assert.Equal(new[] { "Object Type", "Display Name", "None" }, shown);
            folder.Sort(criteria);
            store.Sort(folder, criteria);
            Assert.Equal(new[] { "echo-ssh", "charlie-rdp", "bravo-rdp", "alpha-ssh" }, folder.GetChildren(false).Select(c => c.Name));
            store.CloseDocument(doc, false);
        }
    }
}
