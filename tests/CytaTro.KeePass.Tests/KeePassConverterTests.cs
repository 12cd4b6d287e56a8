/*
 * Checks that KeePassDocumentConverter turns a KeePass database into a RoyalDocument. xUnit makes
 * a new instance for each test, so the constructor writes a fresh kdbx protected by MasterPassword
 * into the temp folder, and Dispose deletes it afterwards. Convert plays the user at the
 * converter's password prompt. It answers with the given passwords in order and cancels once they
 * run out, which lets the tests cover a correct password, a wrong one followed by the right one,
 * and a cancel.
 */
using System;
using System.IO;
using System.Linq;
using CytaTro.KeePass;
using KeePassLib;
using KeePassLib.Keys;
using KeePassLib.Security;
using KeePassLib.Serialization;
using RoyalDocumentLibrary;
using Xunit;

namespace CytaTro.KeePass.Tests
{
    public class KeePassConverterTests : IDisposable
    {
        const string KeePassExe = "/usr/lib/keepass2/KeePass.exe";
        const string MasterPassword = "master-pw";
        /// <summary>
        /// The GUID name gives every test instance its own database file, so tests never read one
        /// another's file.
        /// </summary>
        readonly string kdbx = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".kdbx");

        /// <summary>
        /// Builds Root &gt; Servers &gt; Web &gt; Portal and a Recycle Bin group holding Old.
        /// RecycleBinEnabled and RecycleBinUuid make that group the database's recycle bin, and the
        /// first test expects Old to end up in the document's trashcan rather than among the
        /// folders.
        /// </summary>
        public KeePassConverterTests()
        {
            var key = new CompositeKey();
            key.AddUserKey(new KcpPassword(MasterPassword));
            var db = new PwDatabase();
            db.New(IOConnectionInfo.FromPath(kdbx), key);
            var servers = new PwGroup(true, true, "Servers", PwIcon.NetworkServer);
            var web = new PwGroup(true, true, "Web", PwIcon.World);
            db.RootGroup.AddGroup(servers, true);
            servers.AddGroup(web, true);
            web.AddEntry(Entry("Portal", "alice", "secret1", "https://portal.local", "line1\nline2"), true);
            var bin = new PwGroup(true, true, "Recycle Bin", PwIcon.TrashBin);
            db.RootGroup.AddGroup(bin, true);
            db.RecycleBinEnabled = true;
            db.RecycleBinUuid = bin.Uuid;
            bin.AddEntry(Entry("Old", "bob", "secret2", "", ""), true);
            // The database is saved to the path given in New and then closed, so the converter has
            // to open it on its own with the master password.
            db.Save(null);
            db.Close();
        }

        static PwEntry Entry(string title, string user, string password, string url, string notes)
        {
            // Only the password is stored as a protected string. The constructor passes notes with
            // a newline to show that multi-line text survives conversion.
            var entry = new PwEntry(true, true) { IconId = PwIcon.World };
            entry.Strings.Set("Title", new ProtectedString(false, title));
            entry.Strings.Set("UserName", new ProtectedString(false, user));
            entry.Strings.Set("Password", new ProtectedString(true, password));
            entry.Strings.Set("URL", new ProtectedString(false, url));
            entry.Strings.Set("Notes", new ProtectedString(false, notes));
            return entry;
        }

        public void Dispose()
        {
            File.Delete(kdbx);
        }

        static RoyalStore NewStore()
        {
            return new RoyalStore("user", "", Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface());
        }

        /// <summary>
        /// attempt lives in the closure, so each call of the prompt handler takes the next
        /// password. With ("wrong", MasterPassword) the first prompt gets "wrong" and the second
        /// MasterPassword, and a third prompt would set Cancel.
        /// </summary>
        RoyalDocument Convert(RoyalStore store, params string[] passwords)
        {
            var attempt = 0;
            return KeePassDocumentConverter.Convert(KeePassExe, kdbx, store, (s, e) =>
            {
                if (attempt < passwords.Length)
                    e.Password = passwords[attempt++];
                else
                    e.Cancel = true;
            });
        }

        [Fact]
        public void GroupsBecomeFoldersAndEntriesCredentials()
        {
            var document = Convert(NewStore(), MasterPassword);
            var servers = document.GetChildren(false).OfType<RoyalFolder>().Single(f => f.Name == "Servers");
            var web = servers.GetChildren(false).OfType<RoyalFolder>().Single(f => f.Name == "Web");
            var credential = (RoyalCredential)web.GetChildren(false).Single();
            Assert.Equal("Portal", credential.Name);
            Assert.Equal("alice", credential.UserName);
            Assert.Equal("secret1", credential.Password);
            Assert.Equal("https://portal.local", credential.URL);
            Assert.Equal("line1\nline2", credential.Notes);
            // Non-empty custom images on both the entry and the group show that the KeePass icons
            // are carried over.
            Assert.False(string.IsNullOrEmpty(credential.CustomImage));
            Assert.False(string.IsNullOrEmpty(servers.CustomImage));

            // Old must be reachable through the trashcan scope, and the next assertion checks that
            // the ordinary scope misses it.
            var trashed = document.Trashcan.GetChildren(true, ObjectScopes.IncludeTrashcan).OfType<RoyalCredential>().Single();
            Assert.Equal("Old", trashed.Name);
            Assert.DoesNotContain(document.GetChildren(true, ObjectScopes.ExcludeTrashcan), o => o.Name == "Old");
        }

        [Fact]
        public void WrongPasswordAsksAgain()
        {
            var document = Convert(NewStore(), "wrong", MasterPassword);
            Assert.Contains(document.GetChildren(true), o => o.Name == "Portal");
        }

        [Fact]
        public void CancelEndsConversion()
        {
            // The single wrong password fails and the second prompt cancels. The key error must
            // then surface either directly or as the inner exception of what Convert throws.
            var ex = Assert.ThrowsAny<Exception>(() => Convert(NewStore(), "wrong"));
            Assert.Equal("InvalidCompositeKeyException", (ex.InnerException ?? ex).GetType().Name);
        }

        [Fact]
        public void ConvertedPasswordVerifies()
        {
            var document = Convert(NewStore(), MasterPassword);
            // The converted document is locked with the KeePass master password, so only that
            // password verifies.
            Assert.True(document.VerifyPassword(MasterPassword));
            Assert.False(document.VerifyPassword("wrong"));
        }
    }
}
