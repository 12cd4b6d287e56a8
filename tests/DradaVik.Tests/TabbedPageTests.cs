using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Dashboards;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class TabbedPageTests
    {
        static Control Find(Control dialog, string name)
        {
            return dialog.Controls.Find(name, true)[0];
        }

        // Whether a user sees the control: it is visible, has room, and its window lies in its parents' windows up to
        // the dialog (Mono leaves a window that was made before its parent's under a hidden window of its own).
        static bool Seen(Control c)
        {
            if (!c.Visible || c.Width < 2 || c.Height < 2)
                return false;
            for (; c.Parent != null; c = c.Parent)
                if (!c.Parent.RectangleToScreen(c.Parent.ClientRectangle).Contains(c.PointToScreen(Point.Empty)))
                    return false;
            return true;
        }

        // Opens the new-object dialog the program opens for the object, fills it in on Shown and presses OK;
        // returns whether every control the filler looked at was seen.
        static bool AddThroughDialog(RoyalBase obj, RoyalFolder parent, Func<PropertyDialog, bool> fill)
        {
            bool seen = false;
            using (PropertyDialog dialog = PluginManager.Instance.CreateNewObjectDialog(obj, parent))
            {
                dialog.Shown += (s, e) =>
                {
                    seen = fill(dialog);
                    dialog.AcceptDialog();
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
            return seen;
        }

        // Answers the password prompt of a document being opened, as the main window's VerifyDocumentAccess does.
        static RoyalDocument Open(RoyalStore store, string path, string password)
        {
            EventHandler<RoyalEventArgs> answer = (s, e) =>
            {
                if (e.RoyalDocument == null || e.RoyalDocument.PasswordHash.Length > 0)
                    e.Cancel = !e.VerifyPassword(password);
            };
            store.DocumentLoading += answer;
            try { return store.LoadDocument(path); }
            finally { store.DocumentLoading -= answer; }
        }

        // Both tabs of a new document's Security page: a password on "Encryption", a lockdown password and the
        // read-only item on "Lockdown". The saved document asks for the password and opens locked.
        [Fact]
        public void PasswordAndLockdownSetOnSecurityPageHoldWhenTheDocumentIsOpenedAgain()
        {
            RoyalStore store = EventHub.Hub.Store;
            RoyalDocument doc = store.CreateNewDocument();
            bool seen = AddThroughDialog(doc, null, dialog =>
            {
                dialog.SelectPage("Security");
                ((CheckEdit)Find(dialog, "CheckEditEnableEncryption")).Checked = true;
                bool passwordSeen = Seen(Find(dialog, "TextEditEncryptionPassword1"));
                Find(dialog, "TextEditEncryptionPassword1").Text = "docpw1";
                Find(dialog, "TextEditEncryptionPassword2").Text = "docpw1";
                var completeFile = (CheckEdit)Find(dialog, "CheckEditEncryptCompleteFile");
                ((TabControl)completeFile.Parent.Parent).SelectedTab = (TabPage)completeFile.Parent;
                completeFile.Checked = true;
                ((SimpleButton)Find(dialog, "SimpleButtonSetLockDownPassword")).PerformClick();
                Find(dialog, "TextEditLockdownPassword1").Text = "lockpw1";
                Find(dialog, "TextEditLockdownPassword2").Text = "lockpw1";
                ((SimpleButton)Find(dialog, "SimpleButtonApplyLockdownPassword")).PerformClick();
                var items = (CheckedListBoxControl)Find(dialog, "CheckedListBoxControlLockdownItems");
                items.Items.Cast<CheckedListBoxItem>().Single(i => (string)i.Value == "LockdownReadOnly").CheckState = CheckState.Checked;
                return passwordSeen && Seen(completeFile) && Seen(items);
            });
            Assert.True(seen);

            string path = Path.Combine(Path.GetTempPath(), "security-" + Guid.NewGuid().ToString("N") + ".rtsz");
            store.SaveDocument(doc, path);
            store.CloseDocument(doc, false);
            Assert.Null(Open(store, path, "wrong"));
            RoyalDocument opened = Open(store, path, "docpw1");
            Assert.True(opened.IsReadOnlyLocked());
            store.CloseDocument(opened, false);
            File.Delete(path);
        }

        // A command task whose command is set on the "Windows" tab of its Command page runs when executed.
        [Fact]
        public void CommandSetOnWindowsTabRunsWhenTheTaskIsExecuted()
        {
            RoyalStore store = EventHub.Hub.Store;
            if (PluginManager.Instance.GetAllPlugins().All(p => !(p is CommandTaskPlugin)))
                PluginManager.Instance.AddPlugin(new CommandTaskPlugin());
            RoyalDocument doc = store.CreateNewDocument();
            var task = (RoyalCommandTask)store.CreateNewRoyalObjectByName("RoyalCommandTask");
            task.Name = "Write file";
            task.NoConfirmationRequired = true;
            string written = Path.Combine(Path.GetTempPath(), "task-" + Guid.NewGuid().ToString("N") + ".txt");
            bool seen = AddThroughDialog(task, doc, dialog =>
            {
                dialog.SelectPage("Command");
                Find(dialog, "ButtonEditCommand").Text = "/bin/sh";
                Find(dialog, "ButtonEditArguments").Text = "-c \"echo ran > " + written + "\"";
                return Seen(Find(dialog, "ButtonEditCommand")) && Seen(Find(dialog, "ButtonEditArguments"));
            });
            Assert.True(seen);
            doc.Add(task, Guid.Empty);

            RoyalObjectExtensions.ExecuteTask(task, null);
            for (int i = 0; i < 50 && !File.Exists(written); i++)
                Thread.Sleep(100);
            Assert.Equal("ran", File.ReadAllText(written).Trim());
            store.CloseDocument(doc, false);
            File.Delete(written);
        }

        // The management endpoint page gives its items no bounds: they are put one below the other, and what is
        // typed in them is saved.
        [Fact]
        public void ManagementEndpointFieldsAreShownOneBelowTheOtherAndSaved()
        {
            RoyalStore store = EventHub.Hub.Store;
            RoyalDocument doc = store.CreateNewDocument();
            var endpoint = (RoyalManagementEndpoint)store.CreateNewRoyalObjectByName("RoyalManagementEndpoint");
            bool seen = AddThroughDialog(endpoint, doc, dialog =>
            {
                Control[] fields = new[] { "TextEditName", "TextEditDescription", "TextEditHost", "SpinEditPort" }.Select(n => Find(dialog, n)).ToArray();
                fields[0].Text = "Local endpoint";
                fields[2].Text = "localhost";
                return fields.All(Seen) && fields.Zip(fields.Skip(1), (above, below) => above.Bottom <= below.Top).All(b => b);
            });
            Assert.True(seen);
            Assert.Equal("Local endpoint", endpoint.Name);
            Assert.Equal("localhost", endpoint.RoyalServerHost);
            store.CloseDocument(doc, false);
        }
    }
}
