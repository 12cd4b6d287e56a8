/*
 * Round-trips a document through FileProgressWindow, the dialog the main window uses for Save and
 * Open. A document with a folder, an RDS connection and a credential is saved to a temporary file.
 * It is then closed, so it leaves the store, and opened from the same path. The test checks that
 * the opened document is back in the store and kept its name, address and user name, and deletes
 * the file afterwards.
 */
using System;
using System.IO;
using System.Linq;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class DocumentJobTests
    {
        // A document with a folder, a connection and a credential is saved, closed and opened
        // again the way the main window's Save and Open do it: through the file progress window.
        [Fact]
        public void DocumentIsSavedClosedAndOpenedAgain()
        {
            RoyalStore store = EventHub.Hub.Store;
            RoyalDocument doc = store.CreateNewDocument();
            doc.Name = "DocJob";
            var folder = (RoyalFolder)store.CreateNewRoyalObjectByName("RoyalFolder");
            folder.Name = "Servers";
            doc.Add(folder, Guid.Empty);
            var rdp = (RoyalConnection)store.CreateNewRoyalObjectByName("RoyalRDSConnection");
            rdp.Name = "Srv1";
            rdp.URI = "127.0.0.1";
            folder.Add(rdp, Guid.Empty);
            var credential = (RoyalCredential)store.CreateNewRoyalObjectByName("RoyalCredential");
            credential.Name = "Admin";
            credential.UserName = "root";
            doc.Add(credential, Guid.Empty);
            string path = Path.Combine(Path.GetTempPath(), "docjob-" + Guid.NewGuid().ToString("N") + ".rtsz");
            // FileName tells the save window where to write.
            doc.FileName = path;
            doc.ChangeEncryptionMode(1);

            using (var save = new FileProgressWindow { FileOperation = FileProgressWindow.FileOperationKind.Save, Document = doc })
            {
                // ShowDialog returns when the save job ends, and SaveSucceeded reports how it
                // went.
                save.ShowDialog();
                Assert.True(save.SaveSucceeded);
            }
            store.CloseDocument(doc, false);
            // Closing must remove the document, so the document found later is a new instance read
            // from the file.
            Assert.DoesNotContain(doc, store.RoyalDocuments);

            RoyalDocument opened;
            using (var open = new FileProgressWindow { FileOperation = FileProgressWindow.FileOperationKind.Open, FileName = path })
            {
                open.ShowDialog();
                opened = open.Document;
            }
            Assert.Contains(opened, store.RoyalDocuments);
            Assert.Equal("DocJob", opened.Name);
            // Single also checks that exactly one connection and one credential came back outside
            // the trashcan.
            Assert.Equal("127.0.0.1", opened.GetRoyalObject<RoyalConnection>(ObjectScopes.ExcludeTrashcan).Single().URI);
            Assert.Equal("root", opened.GetRoyalObject<RoyalCredential>(ObjectScopes.ExcludeTrashcan).Single().UserName);
            store.CloseDocument(opened, false);
            File.Delete(path);
        }
    }
}
