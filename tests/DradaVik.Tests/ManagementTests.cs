/*
 * Fills a management grid from a throwaway directory, for a connection that has no management
 * endpoint. The test installs its own store in EventHub, writes one file into a fresh temp folder,
 * calls Execute on the grid's management connection and pumps messages until the grid gets a data
 * source. Dispose restores the program's store.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Export.Model;
using CytaTro.Utils;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class ManagementTests : IDisposable
    {
        // Tests that put their own store into EventHub give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        // A management grid on a connection without a management endpoint runs the app's file
        // system module locally and shows the files of a folder.
        [Fact]
        public void GridRunsTheFileSystemModuleLocally()
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            RoyalDocument doc = store.CreateNewDocument();
            var connection = (RoyalConnection)store.CreateNewRoyalObjectByName("RoyalRDSConnection");
            connection.URI = "127.0.0.1";
            doc.Add(connection, Guid.Empty);
            // The folder name is a new GUID and the folder holds exactly one file, so the expected
            // row list is known in advance.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "x");

            using (var grid = new GridControlManagementEndpointBase { ModuleId = ConnectionConstants.PipeName, GetGridContentCommand = "FilesInDirectory" })
            {
                grid.CreateControl();
                grid.SetConnection(connection, null, true);
                // The unmanaged flag comes from EventHub for this connection, which has no
                // management endpoint assigned.
                grid.ManagementConnection.Execute("FilesInDirectory", new RUSerializableDictionary<string, string> { { "Path", dir } }, 0, 0, EventHub.Hub.IsUnmanagedConnection(connection));
                var shown = (DevExpress.XtraGrid.GridControl)grid.Controls.Find("GridControlConnection", true)[0];
                var watch = Stopwatch.StartNew();
                // Results arrive later; DoEvents lets queued UI work assign the data source, and
                // the wait gives up after 20 seconds.
                while (shown.DataSource == null && watch.Elapsed < TimeSpan.FromSeconds(20))
                {
                    Application.DoEvents();
                }
                // The folder is deleted before the assertions, so a failed assertion does not
                // leave it behind.
                Directory.Delete(dir, true);

                var table = (DataTable)shown.DataSource;
                // If no data arrived, table is null and the test fails when it reads Rows.
                Assert.Equal(new[] { "a.txt" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            }
        }
    }
}
