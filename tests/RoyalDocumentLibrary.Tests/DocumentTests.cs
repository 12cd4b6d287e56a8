/*
 * Tests of the document library: creating objects by type name, saving and reloading in encryption
 * modes 0 to 2 with a password check, failed loads, cancelled sync saves, credential resolution,
 * tree operations, tokens and key sequences, default settings, templates, plugin overrides, and
 * the security interface's hashing and encryption. Each test instance gets its own RoyalStore and
 * a fresh temporary directory, which Dispose deletes. Add creates an object from T's class name
 * and attaches it to a folder. Reopen closes a document, then reloads its file with a
 * DocumentLoading handler that answers the password prompt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;
using Xunit;

namespace RoyalDocumentLibrary.Tests
{
    public class DocumentTests : IDisposable
    {
        /// <summary>
        /// The directory name is made unique with a GUID in "N" format (32 hex digits, no hyphens),
        /// so parallel test instances never share files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "rdl-" + Guid.NewGuid().ToString("N"));
        readonly RoyalStore store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);

        public DocumentTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The delete is recursive, so saved documents go with the directory.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// typeof(T).Name is used as the object-type name, so T's class name must be one that
        /// CreateNewRoyalObjectByName accepts. Otherwise the cast fails.
        /// </summary>
        T Add<T>(RoyalFolder folder, string name) where T : RoyalBase
        {
            var obj = (T)store.CreateNewRoyalObjectByName(typeof(T).Name);
            obj.Name = name;
            folder.Add(obj, Guid.Empty);
            return obj;
        }

        // Loads a file; the DocumentLoading handler answers with the given password as the app does.
        RoyalDocument Reopen(RoyalDocument doc, string file, string password, Action<RoyalEventArgs> check = null)
        {
            store.CloseDocument(doc, false);
            EventHandler<RoyalEventArgs> handler = (s, e) =>
            {
                // A document being loaded with an empty PasswordHash is let through unanswered.
                // Any other load is cancelled unless the password verifies, and check then sees
                // the args, for example their LastException.
                if (e.RoyalDocument != null && e.RoyalDocument.PasswordHash.Length == 0)
                    return;
                e.Cancel = !e.VerifyPassword(password);
                if (check != null)
                    check(e);
            };
            // The handler is attached for this one load only. The finally removes it even if
            // LoadDocument throws, so handlers don't pile up on the shared store. A cancelled load
            // returns null, as the password tests check.
            store.DocumentLoading += handler;
            try { return store.LoadDocument(file); }
            finally { store.DocumentLoading -= handler; }
        }

        [Fact]
        public void NewDocumentHoldsObjectsOfEveryTypeCreatedByName()
        {
            var doc = store.CreateNewDocument();
            // There are sixteen type names. Each object is named "x " plus its type, so every
            // GetObjectByName lookup is unique.
            var names = new[] { "RoyalFolder", "RoyalRDSConnection", "RoyalSSHConnection", "RoyalVNCConnection", "RoyalWebConnection",
                "MiviToConnection", "RoyalPerformanceConnection", "RoyalWindowsEventsConnection", "RoyalTerminalServicesConnection",
                "RoyalWindowsServicesConnection", "RoyalHyperVConnection", "RoyalWindowsProcessesConnection", "RoyalCredential",
                "RoyalCommandTask", "RoyalKeySequenceTask", "RoyalManagementEndpoint" };
            foreach (var name in names)
            {
                var obj = store.CreateNewRoyalObjectByName(name);
                obj.Name = "x " + name;
                doc.Add(obj, Guid.Empty);
                Assert.Equal(name, obj.ObjectType);
                Assert.Same(obj, store.GetObjectByName("x " + name));
            }
            // A newly created SSH connection starts on port 22.
            Assert.Equal(22, ((RoyalSSHConnection)store.GetObjectByName("x RoyalSSHConnection")).Port);
        }

        /// <summary>
        /// Mode 0 is saved as .rtsx and modes 1 and 2 as .rtsz. Only mode 2 gets a document
        /// password.
        /// </summary>
        [Theory]
        [InlineData(0, "")]
        [InlineData(1, "")]
        [InlineData(2, "pw2")]
        public void SaveAndReopenKeepsValuesInEachEncryptionMode(int mode, string password)
        {
            var doc = store.CreateNewDocument();
            doc.Password = password;
            doc.ReEncryptPasswords();
            doc.ChangeEncryptionMode(mode);
            var folder = Add<RoyalFolder>(doc, "Servers");
            var ssh = Add<RoyalSSHConnection>(folder, "box");
            ssh.URI = "127.0.0.1";
            // The two parts are stored joined as "telnet;Telnet", and IsTelnetConnection follows
            // from them, as the asserts after reload check.
            ssh.SetConnectionType("telnet", "Telnet");
            ssh.CredentialUsername = "root";
            // A credential password is set, and later checked, only in modes 0 and 1.
            if (mode < 2)
                ssh.CredentialPassword = "toor";
            string file = Path.Combine(dir, mode == 0 ? "d.rtsx" : "d.rtsz");
            store.SaveDocument(doc, file);

            // For modes 0 and 1 the empty password is passed and the handler returns without
            // checking when the loaded document has no hash.
            var loaded = Reopen(doc, file, password);

            Assert.Equal(mode, loaded.EncryptionMode);
            var back = (RoyalSSHConnection)store.GetObjectByName("box");
            Assert.Equal("Servers", back.GetParent().Name);
            Assert.Equal("127.0.0.1", back.URI);
            Assert.True(back.IsTelnetConnection);
            Assert.Equal("telnet;Telnet", back.ConnectionType);
            Assert.Equal("root", back.CredentialUsername);
            if (mode < 2)
                Assert.Equal("toor", back.CredentialPassword);
        }

        [Fact]
        public void FileThatBreaksOffLeavesNothingForTheNextLoad()
        {
            var doc = store.CreateNewDocument();
            doc.ChangeEncryptionMode(1);
            Add<RoyalWebConnection>(doc, "site").URI = "bad.host";
            string bad = Path.Combine(dir, "bad.rtsz");
            store.SaveDocument(doc, bad);
            string text = File.ReadAllText(bad);
            // The saved file is cut just before the address, leaving an incomplete document. This
            // relies on "bad.host" appearing as plain text in a mode 1 file; otherwise IndexOf
            // gives -1 and Substring throws.
            File.WriteAllText(bad, text.Substring(0, text.IndexOf("bad.host")));
            var doc2 = store.CreateNewDocument();
            doc2.ChangeEncryptionMode(1);
            Add<RoyalFolder>(doc2, "Servers");
            string good = Path.Combine(dir, "good.rtsz");
            store.SaveDocument(doc2, good);
            store.CloseDocument(doc, false);
            store.CloseDocument(doc2, false);

            // The broken file fails to load. The next load still succeeds, and "Servers" belongs
            // to that document, so the failed load left nothing behind in the store.
            Assert.ThrowsAny<Exception>(() => store.LoadDocument(bad));
            var loaded = store.LoadDocument(good);
            Assert.Same(loaded, store.GetObjectByName("Servers").GetDocument());
        }

        // A sync save asks through MergeAtSave (the document's default Ask me before save); the
        // answer Cancel leaves the file on disk as it was.
        [Fact]
        public void SyncSaveCancelledAtTheMergePromptKeepsTheFile()
        {
            var doc = store.CreateNewDocument();
            Add<RoyalFolder>(doc, "Servers");
            string file = Path.Combine(dir, "s.rtsz");
            store.SaveDocument(doc, file);
            // This byte snapshot of the first save is what the file must still equal after the
            // cancelled sync save.
            byte[] saved = File.ReadAllBytes(file);
            Add<RoyalFolder>(doc, "More");
            store.MergeAtSave += (s, e) => e.Cancel = true;

            store.SyncSaveDocument(doc);

            Assert.Equal(saved, File.ReadAllBytes(file));
        }

        [Fact]
        public void PasswordProtectedDocumentHidesPasswordsAndNeedsThePassword()
        {
            var doc = store.CreateNewDocument();
            doc.Password = "Open Sesame";
            doc.ReEncryptPasswords();
            doc.ChangeEncryptionMode(1);
            var cred = Add<RoyalCredential>(doc, "admin");
            cred.Password = "S3cr3t-Value";
            string file = Path.Combine(dir, "p.rtsz");
            store.SaveDocument(doc, file);

            // Neither the credential's password nor the document password appears as plain UTF-8
            // text in the saved file.
            Assert.DoesNotContain("S3cr3t-Value", File.ReadAllText(file, Encoding.UTF8));
            Assert.DoesNotContain("Open Sesame", File.ReadAllText(file, Encoding.UTF8));
            var loaded = Reopen(doc, file, "Open Sesame");
            Assert.Equal("S3cr3t-Value", ((RoyalCredential)store.GetObjectByName("admin")).Password);
            // Reopen closes the loaded copy and then tries a wrong password. The handler cancels,
            // so the load returns null.
            Assert.Null(Reopen(loaded, file, "wrong"));
        }

        [Fact]
        public void WrongPasswordOnEncryptedContainerIsRefusedWithMismatchException()
        {
            var doc = store.CreateNewDocument();
            doc.Password = "right";
            doc.ReEncryptPasswords();
            doc.ChangeEncryptionMode(2);
            string file = Path.Combine(dir, "c.rtsz");
            store.SaveDocument(doc, file);

            Exception refused = null;
            // The check callback captures LastException after VerifyPassword has failed, showing
            // which exception the refusal carried.
            Assert.Null(Reopen(doc, file, "wrong", e => refused = e.LastException));
            Assert.IsType<RoyalDocumentPasswordMismatchException>(refused);
            // The same mismatch is raised when the raw file bytes are opened directly with the
            // wrong password.
            Assert.Throws<RoyalDocumentPasswordMismatchException>(() => new RoyalSecurityInterface().GetSecureContainerFromRawData(File.ReadAllBytes(file), "wrong"));
        }

        [Fact]
        public void CredentialsResolveByIdByNameAndManually()
        {
            var doc = store.CreateNewDocument();
            var cred = Add<RoyalCredential>(doc, "Ops");
            cred.UserName = @"DOM\ops";
            cred.Password = "opspw";
            var byId = Add<RoyalRDSConnection>(doc, "a");
            byId.CredentialMode = CredentialModes.ByID;
            byId.CredentialId = cred.ID;
            var byName = Add<RoyalRDSConnection>(doc, "b");
            byName.CredentialMode = CredentialModes.ByName;
            byName.CredentialName = "Ops";
            var manual = Add<RoyalRDSConnection>(doc, "c");
            manual.CredentialMode = CredentialModes.ManualEntry;
            manual.CredentialUsername = "me";
            manual.CredentialPassword = "mine";

            // ByID and ByName both resolve to the stored credential's username and password.
            // ManualEntry uses the connection's own values and is not counted as assigned to the
            // credential.
            Assert.Equal(@"DOM\ops", byId.EffectiveUsername);
            Assert.Equal("opspw", byId.EffectivePassword);
            Assert.Equal("opspw", byName.GetEffectiveCredential().Password);
            Assert.Equal(cred.ID, byName.GetEffectiveCredential().CredentialID);
            Assert.Equal("me", manual.EffectiveUsername);
            Assert.Equal("mine", manual.EffectivePassword);
            Assert.True(byId.IsCredentialAssigned(cred));
            Assert.True(byName.IsCredentialAssigned(cred));
            Assert.False(manual.IsCredentialAssigned(cred));
        }

        [Fact]
        public void TrashDeleteDuplicateMoveAndSort()
        {
            var doc = store.CreateNewDocument();
            var f1 = Add<RoyalFolder>(doc, "F1");
            var f2 = Add<RoyalFolder>(doc, "F2");
            var b = Add<RoyalVNCConnection>(f1, "b");
            var a = Add<RoyalRDSConnection>(f1, "a");

            // Only the first criterion, name ascending, is set. Since "b" was added before "a",
            // the order a, b comes from the sort.
            store.Sort(f1, new RoyalStore.SortArgument(RoyalStore.SortCriteria.Name, RoyalStore.SortDirection.Ascending,
                RoyalStore.SortCriteria.None, RoyalStore.SortDirection.Ascending, RoyalStore.SortCriteria.None, RoyalStore.SortDirection.Ascending, false));
            Assert.Equal(new[] { "a", "b" }, f1.GetChildren(false).Select(c => c.Name));

            // The duplicate gets a new ID but keeps the name, so two objects are now named "b".
            var copy = b.DuplicateObject(true);
            f1.Add(copy, Guid.Empty);
            Assert.NotEqual(b.ID, copy.ID);
            Assert.Equal(2, store.GetObjectsByName("b").Count);

            Assert.True(store.MoveTo(a, f2));
            Assert.Same(f2, a.GetParent());

            Assert.True(store.MoveToTrash(b));
            Assert.True(b.IsInTrash());
            // A trashed object is hidden from the default lookup scope and is found only with
            // IncludeTrashcan. Deleting the copy removes it from both scopes.
            Assert.Null(store.GetObjectByID(b.ID));
            Assert.Same(b, store.GetObjectByID(b.ID, ObjectScopes.IncludeTrashcan));

            store.DeleteRoyalObject(copy);
            Assert.Null(store.GetObjectByID(copy.ID, ObjectScopes.IncludeTrashcan));
        }

        [Fact]
        public void CommonBaseClassOfASelectionIsTheDeepestSharedType()
        {
            var doc = store.CreateNewDocument();
            var folder = Add<RoyalFolder>(doc, "F");
            // A document and a folder share "RoyalFolder", so a document counts as a folder here,
            // as the cast in the template test also assumes. RDS and SSH connections share
            // "RoyalConnection".
            Assert.Equal("RoyalFolder", store.GetCommonBaseClassName(new List<RoyalBase> { doc, folder }));
            Assert.Equal("RoyalConnection", store.GetCommonBaseClassName(new List<RoyalBase> {
                Add<RoyalRDSConnection>(folder, "a"), Add<RoyalSSHConnection>(folder, "b") }));
        }

        [Fact]
        public void TokensResolveAndKeySequencesParse()
        {
            var doc = store.CreateNewDocument();
            var conn = Add<RoyalRDSConnection>(doc, "web01");
            conn.CredentialMode = CredentialModes.ManualEntry;
            conn.CredentialUsername = @"CORP\anna";
            conn.CredentialPassword = "pw";

            // Trace: $Name$ gives web01. The username with domain is CORP\anna, without domain
            // anna, and the domain CORP. The password gives pw. The unknown token $Unknown$ stays
            // as it is, and "5$$" collapses to "5$".
            Assert.Equal(@"web01 CORP\anna anna CORP pw $Unknown$ 5$",
                "$Name$ $EffectiveUsername$ $EffectiveUsernameWithoutDomain$ $EffectiveUserdomain$ $EffectivePassword$ $Unknown$ 5$$".ResolveTokens(conn));

            var strokes = new RoyalKeyStrokeManager("ab{ENTER}c\n").KeyStrokes;
            // Plain characters are grouped into one stroke, "ab". {ENTER} is its own stroke, and
            // the trailing newline also becomes {ENTER}.
            Assert.Equal(new[] { "ab", "{ENTER}", "c", "{ENTER}" }, strokes.Select(k => k.RawValue));
            Assert.Equal(RoyalKeyStroke.KeyStrokeKeys.Enter, strokes[1].Key);
        }

        [Fact]
        public void DefaultSettingsTemplatesAndPluginOverrides()
        {
            // The application document is created and verified before DefaultRoyalSSHConnection is
            // used. Its port 2222 is applied only when the second argument is true; with false,
            // the object keeps 22.
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            store.DefaultRoyalSSHConnection.Port = 2222;
            Assert.Equal(2222, ((RoyalSSHConnection)store.CreateNewRoyalObjectByName("RoyalSSHConnection", true)).Port);
            Assert.Equal(22, ((RoyalSSHConnection)store.CreateNewRoyalObjectByName("RoyalSSHConnection", false)).Port);

            var doc = store.CreateNewDocument();
            var template = Add<RoyalRDSConnection>(doc, "T $URI$");
            template.IsConnectionTemplate = true;
            // The ad hoc connection from the template takes the given address and is not itself a
            // template.
            var adHoc = store.GetAdHocConnection(template, null, "10.0.0.9", (RoyalFolder)doc, false);
            Assert.Equal("10.0.0.9", adHoc.URI);
            Assert.False(adHoc.IsConnectionTemplate);

            var over = store.GetPluginOverrideObject("plugin-1", "RoyalRDSConnection");
            Assert.NotNull(over);
            Assert.Equal(ObjectSpecialUsages.PluginOverride, over.SpecialUsage);
            Assert.Equal("plugin-1", over.PlugInWin);
            // A second request with the same plugin and type returns the same override object
            // rather than a new one.
            Assert.Same(over, store.GetPluginOverrideObject("plugin-1", "RoyalRDSConnection"));
        }

        [Fact]
        public void SaltedHashVerifiesOnlyTheSamePassword()
        {
            var sec = new RoyalSecurityInterface();
            string hash = sec.GetPasswordHash("abc");
            // Two hashes of the same password differ, so each carries its own salt. Passing an
            // existing hash back reproduces it for the same password only.
            Assert.NotEqual(hash, sec.GetPasswordHash("abc"));
            Assert.Equal(hash, sec.GetPasswordHash("abc", hash));
            Assert.NotEqual(hash, sec.GetPasswordHash("abd", hash));
            Assert.Equal("v", sec.Decrypt(sec.Encrypt("v", true, ""), false, ""));
            // Encrypt and Decrypt round-trip with matching arguments. Decrypting with a different
            // key throws the mismatch exception.
            Assert.Throws<RoyalDocumentPasswordMismatchException>(() => sec.Decrypt(sec.Encrypt("v", false, "k1"), false, "k2"));
        }
    }
}
