/*
 * Tests importing .rts files. Each test builds an RTSDocument in memory, and Import serializes it
 * to a temporary file. Import then drives the plugin's import wizard into a new document by
 * answering its dialogs from a timer, and returns the single imported RDS connection. One test
 * only encrypts the saved password. The other also encrypts the whole category list with a key and
 * stores the key's SHA-256 as the signature, and the timer then types that key at the prompt.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using App.Ui.Painting;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.LegacyCode;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.Import.RTSFile;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class RtsImportTests : IDisposable
    {
        // Tests that put their own store into EventHub give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        // Writes the .rts file, runs the import wizard into a new document (file page, then the
        // key prompt if the file asks for one, then the result message) and returns the
        // imported connection.
        static RoyalRDSConnection Import(RTSDocument rts, string key)
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            EventHub.Hub.Store = store;
            var plugin = new RtsImportPlugin();
            PluginManager.Instance.AddPlugin(plugin);
            // A random name in the temp folder keeps runs apart; the file is deleted once the
            // wizard has returned.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rts");
            using (var writer = new StreamWriter(file))
            {
                new XmlSerializer(typeof(RTSDocument)).Serialize(writer, rts);
            }
            RoyalDocument doc = store.CreateNewDocument();

            // After ten seconds an open dialog is cancelled, so that a page that never shows
            // fails the test instead of hanging it.
            int ticks = 0;
            // AddFolderItem blocks this thread, so the Windows Forms timer ticks only while a
            // modal dialog of the wizard pumps messages.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                ticks++;
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var dialog = form as PropertyDialog;
                    // A modal form that is not a PropertyDialog, such as the result message, is
                    // closed with OK. After 50 ticks (10 s at 200 ms), a PropertyDialog is
                    // cancelled instead.
                    if (dialog == null || ticks > 50)
                    {
                        form.DialogResult = dialog == null ? DialogResult.OK : DialogResult.Cancel;
                        continue;
                    }
                    // The file page is found by its TextBoxFile and the key prompt by its
                    // ButtonEditPassword; a dialog that has neither yet is tried again on the next
                    // tick.
                    Control[] box = dialog.Controls.Find("TextBoxFile", true).Concat(dialog.Controls.Find("ButtonEditPassword", true)).ToArray();
                    if (box.Length > 0)
                    {
                        box[0].Text = box[0].Name == "TextBoxFile" ? file : key;
                        dialog.AcceptDialog();
                    }
                }
            };
            timer.Start();
            plugin.AddFolderItem(doc);
            timer.Stop();
            File.Delete(file);
            // Single throws unless exactly one RDS connection was imported, so a cancelled wizard
            // fails the test here.
            return doc.GetChildren(true).OfType<RoyalRDSConnection>().Single();
        }

        static RTSConnection NewConnection()
        {
            return new RTSConnection { ConnectionName = "web", Host = "127.0.0.1", ColorDepth = RTSConnection.ColorDepthEnum.BPP32_TrueColor };
        }

        [Fact]
        public void RtsFileIsImportedIntoTheChosenFolder()
        {
            var rts = new RTSDocument();
            RTSConnection connection = NewConnection();
            // The password is encrypted against this document, so the import has to read it back
            // through the same document.
            connection.SavedPassword = connection.EncryptPassword("secret", rts);
            rts.Categories.Add(new RTSCategory("Servers", string.Empty, connection));

            RoyalRDSConnection imported = Import(rts, null);
            // The category becomes the folder that holds the imported connection.
            Assert.Equal("Servers", imported.GetParent().Name);
            Assert.Equal("127.0.0.1", imported.URI);
            Assert.Equal("secret", imported.CredentialPassword);
        }

        [Fact]
        public void EncryptedContentIsReadWithTheKeyTheUserEnters()
        {
            var rts = new RTSDocument { Level = RTSDocument.SecurityLevel.Plain };
            RTSConnection connection = NewConnection();
            connection.SavedPassword = connection.EncryptPassword("secret", rts);
            var categories = new RTSCategoryCollection();
            categories.Add(new RTSCategory("Servers", string.Empty, connection));
            var content = new MemoryStream();
            new XmlSerializer(typeof(RTSCategoryCollection)).Serialize(content, categories);
            // The serialized category list goes into Content encrypted with the key, so the
            // connection can only be read with that key.
            rts.Content = Encoding.UTF8.GetString(content.ToArray()).Encrypt("key");
            // SHA-256 of the key's UTF-8 bytes, as upper-case hex with no separators: BitConverter
            // gives "AB-CD-…" and Replace makes it "ABCD…".
            rts.Signature = BitConverter.ToString(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("key"))).Replace("-", "");

            RoyalRDSConnection imported = Import(rts, "key");
            Assert.Equal("Servers", imported.GetParent().Name);
            Assert.Equal("secret", imported.CredentialPassword);
        }
    }
}
