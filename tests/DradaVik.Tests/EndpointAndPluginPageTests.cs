using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ActionGroups;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.ServerConfiguration;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using ns23;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class EndpointAndPluginPageTests : IDisposable
    {
        // The tests work in a store of their own and give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;
        readonly RoyalStore store;
        readonly RoyalDocument document;

        public EndpointAndPluginPageTests()
        {
            SettingsStorage.BaseConfigPath = Path.GetTempPath();
            store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            document = store.CreateNewDocument();
        }

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        static T Plugin<T>() where T : IPlugin, new()
        {
            var plugin = PluginManager.Instance.GetAllPlugins().OfType<T>().FirstOrDefault();
            if (plugin == null)
            {
                plugin = new T();
                PluginManager.Instance.AddPlugin(plugin, true);
            }
            return plugin;
        }

        T Add<T>(string name) where T : RoyalBase
        {
            var obj = (T)store.CreateNewRoyalObjectByName(typeof(T).Name);
            obj.Name = name;
            document.Add(obj, Guid.Empty);
            return obj;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First(c => c.Visible || !c.Created);
        }

        // Shows the dialog and runs the steps once it is up; a step that throws fails the test.
        static void Run(PropertyDialog dialog, Action steps)
        {
            Exception error = null;
            dialog.Shown += (s, e) =>
            {
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    error = ex;
                    dialog.Close();
                }
            };
            dialog.ShowDialog();
            if (error != null)
                throw new Exception("dialog step failed", error);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }

        // Configure Management Endpoint leads to the connection's Management Endpoint page; bound
        // there, the processes view lists this machine's processes through the endpoint.
        [Fact]
        public void ProcessesConnectionBoundToAnEndpointListsThroughIt()
        {
            Plugin<WindowsProcessesPlugin>();
            var endpoint = Add<RoyalManagementEndpoint>("me");
            endpoint.RoyalServerHost = "localhost";
            var connection = Add<RoyalWindowsProcessesConnection>("processes");
            connection.URI = "localhost";

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Run(dialog, () =>
                {
                    Find<SimpleButton>(dialog, "RoyalImageButtonConfigME").PerformClick();
                    Find<LookUpEdit>(dialog, "LookUpEditManagementEndpoint").EditValue = endpoint.ID;
                    dialog.AcceptDialog();
                });
            }
            Assert.Equal(endpoint.ID, connection.ManagementEndpointID);
            Assert.False(EventHub.Hub.IsUnmanagedConnection(connection));

            using (var view = new GridControlProcesses())
            {
                view.CreateControl();
                view.SetConnection(connection, null, false);
                view.RefreshData();
                var grid = (GridControl)view.Controls.Find("GridControlConnection", true)[0];
                var watch = Stopwatch.StartNew();
                while (grid.DataSource == null && watch.Elapsed < TimeSpan.FromSeconds(20))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                var gridView = (GridView)grid.MainView;
                Assert.Contains(Enumerable.Range(0, gridView.DataRowCount), r => Process.GetCurrentProcess().Id.Equals(gridView.GetRowCellValue(r, "ProcessId")));
            }
        }

        // The Plugin page sets an SSH connection to the PuTTY-based plugin, which then handles it.
        [Fact]
        public void SshConnectionSetToPuttyOnThePluginPageUsesIt()
        {
            PluginManager.Instance.AssignPluginToObjectType(Plugin<TerminalPlugin>());
            var putty = Plugin<PuttyPlugin>();
            var connection = Add<RoyalSSHConnection>("shell");
            connection.URI = "127.0.0.1";
            Assert.IsType<TerminalPlugin>(PluginManager.Instance.FindDashboardPluginFor(connection));

            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                Run(dialog, () =>
                {
                    dialog.SelectPage("Plugin");
                    Find<CheckEdit>(dialog, "CheckEditUseDefault").Checked = false;
                    Find<LookUpEdit>(dialog, "LookUpEditPlugin").EditValue = putty.PluginID;
                    dialog.AcceptDialog();
                });
            }
            Assert.Same(putty, PluginManager.Instance.FindDashboardPluginFor(connection));
        }
    }
}
