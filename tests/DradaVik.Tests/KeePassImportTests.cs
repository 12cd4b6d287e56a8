using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Dashboards;
using App.ServerConfiguration;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using KeePassLib;
using KeePassLib.Keys;
using KeePassLib.Security;
using KeePassLib.Serialization;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class KeePassImportTests : IDisposable
    {
        const string MasterPassword = "master-pw";
        // Tests that put their own store into EventHub give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;
        readonly string kdbx = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".kdbx");

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
            File.Delete(kdbx);
        }

        static PwEntry Entry(string title, string user)
        {
            var entry = new PwEntry(true, true);
            entry.Strings.Set("Title", new ProtectedString(false, title));
            entry.Strings.Set("UserName", new ProtectedString(false, user));
            entry.Strings.Set("Password", new ProtectedString(true, "secret"));
            return entry;
        }

        // FILE > Import > KDBX File into a folder: the user confirms the unencrypted target, picks
        // the file and enters the master password; the groups and entries land in the folder.
        [Fact]
        public void KdbxIsImportedIntoTheChosenFolder()
        {
            var key = new CompositeKey();
            key.AddUserKey(new KcpPassword(MasterPassword));
            var db = new PwDatabase();
            db.New(IOConnectionInfo.FromPath(kdbx), key);
            var servers = new PwGroup(true, true, "Servers", PwIcon.NetworkServer);
            var web = new PwGroup(true, true, "Web", PwIcon.World);
            db.RootGroup.AddGroup(servers, true);
            servers.AddGroup(web, true);
            servers.AddEntry(Entry("Mail", "alice"), true);
            servers.AddEntry(Entry("Files", "bob"), true);
            web.AddEntry(Entry("Portal", "carol"), true);
            db.Save(null);
            db.Close();

            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            EventHub.Hub.Store = store;
            RoyalDocument doc = store.CreateNewDocument();
            var target = (RoyalFolder)store.CreateNewRoyalObjectByName("RoyalFolder");
            target.Name = "Target";
            doc.Add(target, Guid.Empty);
            // The app sets the plugin settings folder at start.
            SettingsStorage.BaseConfigPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Mono's file dialog opens at the desktop folder and stops at a message box where there is none.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            var plugin = new KeePassImportPlugin();
            KeePassImportPlugin.KeePassSettings.KeePassPath = "/usr/lib/keepass2/KeePass.exe";

            // After ten seconds an open dialog is cancelled, so that a dialog that never closes
            // fails the test instead of hanging it.
            int ticks = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                ticks++;
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var fileDialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as FileDialog;
                    Control[] password = form.Controls.Find("TextEditMasterPassword", true);
                    if (ticks > 50)
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                    else if (fileDialog != null)
                    {
                        // Mono's file dialog: the name is typed into its file name box and Open is clicked.
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog)).Text = kdbx;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog)).PerformClick();
                    }
                    else if (password.Length > 0)
                    {
                        password[0].Text = MasterPassword;
                        ((PropertyDialog)form).AcceptDialog();
                    }
                    else
                    {
                        form.DialogResult = DialogResult.Yes;
                    }
                }
            };
            timer.Start();
            plugin.AddFolderItem(target);
            timer.Stop();

            RoyalFolder importedServers = target.GetChildren(false).OfType<RoyalFolder>().Single(f => f.Name == "Servers");
            Assert.Equal(new[] { "Files", "Mail" }, importedServers.GetChildren(false).OfType<RoyalCredential>().Select(c => c.Name).OrderBy(n => n));
            RoyalFolder importedWeb = importedServers.GetChildren(false).OfType<RoyalFolder>().Single(f => f.Name == "Web");
            RoyalCredential portal = importedWeb.GetChildren(false).OfType<RoyalCredential>().Single();
            Assert.Equal("carol", portal.UserName);
            Assert.Equal("secret", portal.Password);
        }
    }
}
