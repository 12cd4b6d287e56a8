/*
 * Tests the import and export plugins end to end with their real dialogs: a CSV export followed by
 * a CSV import of the same file, an RDG import and an RDP import. Each test builds its own store
 * and puts it into EventHub, and Dispose restores the program's store. Answer handles the modal
 * windows a plugin call opens by polling the open forms on a WinForms timer while the call runs.
 * Find, Next and All locate controls, and the wizard's Next button, inside a dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Dialogs;
using App.Export.Model;
using App.PortForwarding;
using App.ServerConfiguration;
using App.Ui.Painting;
using Backstage.Import;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using Resources;
using RoyalDocumentLibrary;
using UiHelpers;
using Xunit;

namespace DradaVik.Tests
{
    /// <summary>
    /// xUnit creates a new instance for every test, so Dispose restores the store after each one.
    /// </summary>
    public class ImportExportTests : IDisposable
    {
        // Tests that put their own store into EventHub give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        // Answers each modal window the plugin opens: message boxes with OK, the plugin's dialog
        // through fill (which gets the dialog and returns true once it is done with it). After 30
        // seconds every window is cancelled.
        static void Answer(Action run, Func<PropertyDialog, bool> fill)
        {
            var timer = new Timer { Interval = 200 };
            var watch = System.Diagnostics.Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var dialog = form as PropertyDialog;
                    // After 30 seconds every modal window is cancelled, dialog or not, so a stuck
                    // wizard ends the test rather than hanging it.
                    if (watch.Elapsed > TimeSpan.FromSeconds(30))
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                    else if (dialog == null)
                    {
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (fill(dialog))
                    {
                        dialog.AcceptDialog();
                    }
                }
            };
            timer.Start();
            try
            {
                run();
            }
            finally
            {
                // Disposing the timer stops the answering once run has returned.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Searches all nested controls by name and takes the first visible one, so a control on a
        /// hidden wizard page is skipped; the result is null when none is shown.
        /// </summary>
        static T Find<T>(Control owner, string name) where T : Control
        {
            return owner.Controls.Find(name, true).OfType<T>().FirstOrDefault(c => c.Visible);
        }

        static void Next(PropertyDialog wizard)
        {
            // The button is matched by the caption Localizer.Translate gives for "&Next >"; Single
            // throws if there is no such button or more than one.
            All(wizard).OfType<SimpleButton>().Single(b => b.Text == Localizer.Translate("&Next >")).PerformClick();
        }

        static IEnumerable<Control> All(Control owner)
        {
            // Depth first: each control comes before all of its descendants.
            return owner.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void ExportedConnectionsComeBackThroughTheImportWizard()
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            // The RDS plugin is added only when no plugin knows the type yet, because another test
            // in the same process may already have added it.
            if (PluginManager.Instance.FindPluginByObjectType("RoyalRDSConnection") == null)
            {
                // The app sets the plugin settings folder at start.
                SettingsStorage.BaseConfigPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                PluginManager.Instance.AddPlugin(new RemoteDesktopPlugin(), true);
            }
            string rdsType = PluginManager.Instance.GetObjectTypeFullName("RoyalRDSConnection");
            RoyalDocument source = store.CreateNewDocument();
            var rds = (RoyalRDSConnection)store.CreateNewRoyalObjectByName("RoyalRDSConnection");
            // The comma and quotes in the name check that the CSV export and import carry such a
            // field through whole.
            rds.Name = "web, \"front\"";
            source.Add(rds, Guid.Empty);
            rds.URI = "127.0.0.1";
            rds.Description = "rack 7";
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");

            var export = new CsvExportPlugin();
            var import = new CsvImportPlugin();
            PluginManager.Instance.AddPlugin(export);
            PluginManager.Instance.AddPlugin(import);
            // fill returns false until the dialog shows the connection type box, so other windows
            // or pages are left alone.
            Answer(() => export.AddBackstageItems(new List<RoyalBase> { source }), dialog =>
            {
                var type = Find<ComboBoxEdit>(dialog, "ComboBoxEditConnectionType");
                if (type == null)
                {
                    return false;
                }
                type.SelectedItem = rdsType;
                Find<ButtonEdit>(dialog, "ButtonEditExportPath").Text = file;
                return true;
            });

            RoyalDocument target = store.CreateNewDocument();
            // The file and the type are filled in on the page that has them. Next is then clicked
            // on each tick until the mapping page appears, and there the dialog is accepted.
            Answer(() => import.AddFolderItem(target), wizard =>
            {
                var path = Find<ButtonEdit>(wizard, "ButtonEditCSVFile");
                if (path != null)
                {
                    path.Text = file;
                    Find<ComboBoxEdit>(wizard, "ComboBoxEditConnectionType").SelectedItem = rdsType;
                }
                if (Find<Control>(wizard, "CSVImportMapping") == null)
                {
                    // Clicked after the tick, so a window the next page opens gets answered.
                    wizard.BeginInvoke((Action)(() => Next(wizard)));
                    return false;
                }
                return true;
            });
            File.Delete(file);

            // Single means exactly one RDS connection came in.
            var imported = target.GetChildren(true).OfType<RoyalRDSConnection>().Single();
            // The name, comma and quotes included, must come back unchanged.
            Assert.Equal(rds.Name, imported.Name);
            Assert.Equal("127.0.0.1", imported.URI);
            Assert.Equal("rack 7", imported.Description);
        }

        [Fact]
        public void RdgFileIsImportedIntoTheFolder()
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            RoyalDocument doc = store.CreateNewDocument();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rdg");
            // A minimal RDG file with one server in the group Servers and a clear-text password.
            File.WriteAllText(file, @"<?xml version=""1.0"" encoding=""utf-8""?>
<RDCMan schemaVersion=""1""><file><properties><name>Lab</name></properties>
  <group><properties><name>Servers</name></properties>
    <server><name>127.0.0.1</name><displayName>Web</displayName>
      <logonCredentials inherit=""None""><userName>admin</userName><domain /><password storeAsClearText=""True"">pw</password></logonCredentials></server>
  </group></file></RDCMan>");

            var plugin = new RdgImportPlugin();
            PluginManager.Instance.AddPlugin(plugin);
            // fill always returns false, so only message boxes get OK; any other dialog waits for
            // the 30-second cancel.
            Answer(() => plugin.AddFolderItem(doc, file), dialog => false);
            File.Delete(file);

            var rds = doc.GetChildren(true).OfType<RoyalRDSConnection>().Single();
            // The RDG group becomes the connection's parent folder.
            Assert.Equal("Servers", rds.GetParent().Name);
            Assert.Equal("127.0.0.1", rds.URI);
            Assert.Equal("pw", rds.CredentialPassword);
        }

        [Fact]
        public void RdpFileIsImportedWithItsAddressAndDrives()
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rdp");
            // full address holds host and port joined by a colon, and drivestoredirect lists C:\
            // followed by a semicolon.
            File.WriteAllText(file, "full address:s:dbs:3390\r\ndrivestoredirect:s:C:\\;\r\n");

            var rds = (RoyalRDSConnection)RdpConnectionImporter.ImportConnections(new ImportRequest { Files = new List<string> { file } }).Single();
            File.Delete(file);

            // Host and port are split: dbs goes into URI, 3390 into RDPPort.
            Assert.Equal("dbs", rds.URI);
            Assert.Equal(3390, rds.RDPPort);
            Assert.True(rds.RedirectDrives);
            // The drive entry C:\; comes back as C; with the colon and backslash dropped and the
            // semicolon kept.
            Assert.Equal("C;", rds.Drives);
        }
    }
}
