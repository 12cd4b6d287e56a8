/*
 * Drives the processes, management endpoint, event details and services filter views against a
 * fresh RoyalStore, which is put into EventHub for each test and given back in Dispose. The tests
 * run the WinForms message loop by hand: WaitFor pumps events until a condition holds, and a 200
 * ms timer records or answers whatever modal dialog is open, because a modal box would otherwise
 * block the test thread. Tests that need background results on this thread set a FormContext on a
 * form with AutoInstall off, and turn AutoInstall back on at the end. Private fields and handlers
 * of the views are reached through reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.ServerConfiguration;
using CytaTro.Server.RoyalServer;
using CytaTro.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using ns23;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class ManagementViewTests : IDisposable
    {
        // Tests that put their own store into EventHub give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;
        readonly RoyalStore store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
        readonly RoyalDocument doc;

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own store and document.
        /// </summary>
        public ManagementViewTests()
        {
            // The first document is created with the flag set and checked by
            // VerifyApplicationDocument before the working document is made; the tests add their
            // objects only to doc.
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            doc = store.CreateNewDocument();
        }

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        /// <summary>
        /// Polls the condition every 20 ms, pumping messages in between, for at most 20 seconds; it
        /// returns quietly on timeout, so the assertion after it is what reports a condition that
        /// never held.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        // The processes view of a connection without a management endpoint lists this machine's
        // processes, and Terminate Process ends one of them.
        [Fact]
        public void ProcessesViewListsAndEndsAProcess()
        {
            var connection = (RoyalConnection)store.CreateNewRoyalObjectByName("RoyalWindowsProcessesConnection");
            connection.URI = "localhost";
            doc.Add(connection, Guid.Empty);
            // A sleep process stays alive for 60 seconds, long enough to be found in the grid and
            // ended; disposing the Process object does not stop it.
            using (Process sleeper = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false }))
            using (var view = new GridControlProcesses())
            {
                // The handle must exist before SetConnection and RefreshData, since the grid is
                // filled by background work that comes back to this control.
                view.CreateControl();
                view.SetConnection(connection, null, false);
                view.RefreshData();
                var grid = (GridControl)view.Controls.Find("GridControlConnection", true)[0];
                var gridView = (GridView)grid.MainView;
                WaitFor(() => grid.DataSource != null);
                // Single throws unless exactly one row has a ProcessId cell equal to the sleeper's
                // id as an int, so a missing or doubled row fails here.
                int row = Enumerable.Range(0, gridView.DataRowCount).Single(r => sleeper.Id.Equals(gridView.GetRowCellValue(r, "ProcessId")));

                // The command Terminate Process sends for the row (its confirmation and plugin
                // log entry need the running program).
                var parameters = new RUSerializableDictionary<string, string> { { "Handle", gridView.GetRowCellValue(row, "Handle").ToString() }, { "Timeout", "1000" } };
                // The row's Handle and computer name go with the command, with a Timeout of 1000;
                // WaitForExit then shows that the process really ended.
                view.ManagementConnection.Execute("TerminateProcess", parameters, 0, 0, EventHub.Hub.IsUnmanagedConnection(connection), true, gridView.GetRowCellValue(row, "__ComputerName").ToString());
                // Waits up to 20 seconds; false means the command did not end the process.
                Assert.True(sleeper.WaitForExit(20000));
            }
        }

        // A processes connection whose management endpoint names another host, opened in a tab
        // as the main window does, reports the failure once and is not connected again by itself;
        // closing its tab ends the connection.
        [Fact]
        public void ProcessesViewOnAnUnreachableEndpointReportsOnce()
        {
            var endpoint = (RoyalManagementEndpoint)store.CreateNewRoyalObjectByName("RoyalManagementEndpoint");
            // The .invalid domain never resolves, so any request to this endpoint fails.
            endpoint.RoyalServerHost = "no-such-host.invalid";
            doc.Add(endpoint, Guid.Empty);
            var connection = (RoyalConnection)store.CreateNewRoyalObjectByName("RoyalWindowsProcessesConnection");
            connection.URI = "localhost";
            connection.ManagementEndpointID = endpoint.ID;
            doc.Add(connection, Guid.Empty);
            // With AutoInstall on, creating a control installs a
            // WindowsFormsSynchronizationContext on the thread, which would replace the
            // FormContext set below.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var form = new Form();
            // Reading Handle creates the form's window handle before the form is handed to the
            // context.
            IntPtr handle = form.Handle;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
            // A set, so a box still open on a later tick is counted once; Assert.Single then
            // counts distinct boxes.
            var boxes = new HashSet<Form>();
            using (form)
            {
                var view = new TabbedView();
                EventHub.Hub.DocumentManager = new DocumentManager { ContainerControl = form, View = view };
                SettingsStorage.BaseConfigPath = Path.GetTempPath();
                PluginManager.Instance.AddPlugin(new WindowsProcessesPlugin());
                ConnectionClientBase client = PluginManager.Instance.FindDashboardPluginFor(connection).CreateConnectionClient();
                client.TabDocument = (Document)view.AddDocument(client);
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        boxes.Add(dialog);
                        // Every modal box gets No; if the view tried to connect again, a second
                        // box or a new ObjectState would show up.
                        dialog.DialogResult = DialogResult.No;
                    }
                };
                timer.Start();
                client.Connect(connection, null, false, string.Empty, null, string.Empty, string.Empty, string.Empty);
                WaitFor(() => boxes.Count > 0);
                // The view set after the first failure; it must still be the same object three
                // seconds later.
                object grid = connection.ObjectState;
                DateTime end = DateTime.Now.AddSeconds(3);
                // Only pumps messages for three seconds, so that a repeated report or reconnect
                // has time to appear.
                WaitFor(() => DateTime.Now > end);
                timer.Stop();
                Assert.Single(boxes);
                Assert.Same(grid, connection.ObjectState);

                // Closing the tab, as the main window does once disconnecting is agreed, ends the connection.
                client.Disconnect();
                // Disconnect alone is not awaited here; closing the tab follows it, and the wait
                // below checks that IsConnected goes false.
                client.TabDocument.Close();
                WaitFor(() => !connection.IsConnected);
                Assert.False(connection.IsConnected);
            }
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        // A connected processes tab whose header is double-clicked, with the main window's handler
        // on the tabbed view and the tab option 2, connects again: a new view lists the processes.
        [Fact]
        public void ProcessesTabDoubleClickedReconnects()
        {
            var connection = (RoyalConnection)store.CreateNewRoyalObjectByName("RoyalWindowsProcessesConnection");
            connection.URI = "localhost";
            doc.Add(connection, Guid.Empty);
            store.Options.MouseDoubleClickModeConnectionTabs = 2;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var form = new Form();
            System.Threading.SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
            using (form)
            {
                var view = new TabbedView();
                EventHub.Hub.DocumentManager = new DocumentManager { ContainerControl = form, View = view };
                // The MainWindow is made without running its constructor, so only its tab handler
                // is used; SuppressFinalize keeps its finalizer from running on the half-built
                // object.
                var window = (MainWindow)FormatterServices.GetUninitializedObject(typeof(MainWindow));
                GC.SuppressFinalize(window);
                // Binds the window's private handler by name to BeginFloating, the event that
                // carries the double-click on a tab header to the main window's code.
                view.BeginFloating += (DocumentCancelEventHandler)Delegate.CreateDelegate(typeof(DocumentCancelEventHandler), window, "tabbedView_0_BeginFloating");
                SettingsStorage.BaseConfigPath = Path.GetTempPath();
                PluginManager.Instance.AddPlugin(new WindowsProcessesPlugin());
                ConnectionClientBase client = PluginManager.Instance.FindDashboardPluginFor(connection).CreateConnectionClient();
                client.TabDocument = (Document)view.AddDocument(client);
                // The form is shown so the tab control is laid out and GetTabRect gives the
                // header's real position.
                form.Show();
                client.Connect(connection, null, false, string.Empty, null, string.Empty, string.Empty, string.Empty);
                // Looked up again on each call, so after a reconnect it reads the grid of the new
                // view in ObjectState.
                Func<object> rows = () => ((GridControl)((Control)connection.ObjectState).Controls.Find("GridControlConnection", true)[0]).DataSource;
                WaitFor(() => connection.IsConnected && rows() != null);
                object first = connection.ObjectState;

                // The client sits on a TabPage inside a TabControl; the casts fail if the tabbed
                // view hosts it otherwise.
                var tabs = (TabControl)client.Parent.Parent;
                var header = tabs.GetTabRect(tabs.TabPages.IndexOf((TabPage)client.Parent));
                // OnMouseDoubleClick is protected, so it is invoked through reflection, with two
                // clicks five pixels inside the header's top-left corner.
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 2, header.X + 5, header.Y + 5, 0) });
                // A reconnect shows as a different ObjectState that is connected and has rows
                // again.
                WaitFor(() => connection.ObjectState != first && connection.IsConnected && rows() != null);
                Assert.NotSame(first, connection.ObjectState);
                Assert.NotNull(rows());

                client.Disconnect();
                WaitFor(() => !connection.IsConnected);
            }
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        // The events view's details panel names an event's level; the levels are WMI's
        // Win32_NTLogEvent EventType, which the filter queries: 4 is a success audit, 5 a failure
        // audit.
        [Fact]
        public void EventDetailsNameAuditLevels()
        {
            using (var details = new App.Extensions.EventDetails())
            {
                // Single fails if the details panel has no level box or more than one.
                Control level = details.Controls.Find("TextEditLevel", true).Single();
                details.ShowEvent(new App.Extensions.EventLogEntry { LevelAsEntryType = "4" });
                Assert.Equal("Success Audit", level.Text);
                details.ShowEvent(new App.Extensions.EventLogEntry { LevelAsEntryType = "5" });
                Assert.Equal("Failure Audit", level.Text);
            }
        }

        // A management endpoint's Test sends ListDrives to the management server and reports success.
        [Fact]
        public void EndpointTestSucceeds()
        {
            Assert.Equal("Management Endpoint", TestEndpoint("localhost"));
        }

        // Test against an endpoint on a host that isn't this machine reports the failure.
        [Fact]
        public void EndpointTestOnAnotherHostFails()
        {
            Assert.Equal("The management request failed.", TestEndpoint("no-such-host.invalid"));
        }

        // Clicks Test Management Endpoint for an endpoint on the host and returns the caption of
        // the message box that reports the result.
        string TestEndpoint(string host)
        {
            // Each call adds a new endpoint for the given host to the shared document.
            var endpoint = (RoyalManagementEndpoint)store.CreateNewRoyalObjectByName("RoyalManagementEndpoint");
            endpoint.RoyalServerHost = host;
            doc.Add(endpoint, Guid.Empty);
            // The grid's rows come back through a background worker: its completion must reach
            // this thread (see TerminalConnectionTests.FormContext).
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var form = new Form();
            IntPtr handle = form.Handle;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
            // The result comes as a message box, whose caption tells success from failure.
            string caption = null;
            using (form)
            using (var control = new ManagementEndpointGridControl())
            {
                // Setting ContextObject gives the control the endpoint that Test Management
                // Endpoint acts on.
                control.ContextObject = endpoint;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // The last modal box seen gives the caption; it is closed with OK so the
                        // click can finish.
                        caption = dialog.Text;
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                // barManager is a private field of the base class, which is why the field is
                // looked up on BaseType.
                var barManager = (BarManager)typeof(ManagementEndpointGridControl).BaseType.GetField("barManager", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control);
                barManager.Items.OfType<BarButtonItem>().Single(i => i.Caption == "Test Management Endpoint").PerformClick();
                // If no box opens in 20 seconds, caption stays null and the caller's assertion
                // fails.
                WaitFor(() => caption != null);
                timer.Stop();
            }
            WindowsFormsSynchronizationContext.AutoInstall = true;
            return caption;
        }

        /// <summary>
        /// Joins the Text of every child and grandchild, depth first, with spaces; a message box
        /// keeps its message in child controls, not in its own Text.
        /// </summary>
        static string AllText(Control control)
        {
            return string.Join(" ", control.Controls.Cast<Control>().Select(c => c.Text + " " + AllText(c)));
        }

        // Test on the Filter page of a Windows services connection on this machine sends the query
        // in the editor as the services view does, and reports the result.
        [Fact]
        public void ServicesFilterTestSendsTheQueryAndReportsTheResult()
        {
            var connection = (RoyalWindowsServicesConnection)store.CreateNewRoyalObjectByName("RoyalWindowsServicesConnection");
            connection.Name = "services";
            connection.URI = "localhost";
            doc.Add(connection, Guid.Empty);
            SettingsStorage.BaseConfigPath = Path.GetTempPath();
            // The plugin manager is shared by all tests, so the services plugin is added only when
            // it is not there yet.
            if (!PluginManager.Instance.GetAllPlugins().OfType<App.ObjectMetadata.WindowsServicesPlugin>().Any())
                PluginManager.Instance.AddPlugin(new App.ObjectMetadata.WindowsServicesPlugin());
            string message = null;
            RoyalServerRequest sent = null;
            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, doc))
            {
                Control page = null;
                var timer = new Timer { Interval = 200 };
                DateTime end = DateTime.Now.AddSeconds(20);
                timer.Tick += (s, e) =>
                {
                    // Any visible form other than the properties dialog is taken for the result
                    // box.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is PropertyDialog) && f.Visible);
                    if (box != null)
                    {
                        // The caption and all child texts are kept so that the assertion can look
                        // for the success message anywhere in the box.
                        message = box.Text + ": " + AllText(box);
                        box.Close();
                    }
                    else if (message != null || DateTime.Now > end)
                    {
                        sent = (RoyalServerRequest)typeof(FilterPage).GetField("lastRequest", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                        dialog.Close();
                    }
                };
                // The steps run in Shown, inside the dialog's modal loop, because ShowDialog does
                // not return until the dialog closes.
                dialog.Shown += (s, e) =>
                {
                    dialog.SelectPage("Filter");
                    Control editor = dialog.Controls.Find("SyntaxEditorWQL", true).First();
                    editor.Text = "State = 'Running'";
                    // Walks up the parents from the editor to the FilterPage that holds it, whose
                    // private fields are read below.
                    for (page = editor; !(page is FilterPage); page = page.Parent) { }
                    // The timer is started before the click, so its ticks can handle a message box
                    // that the click opens modally.
                    timer.Start();
                    ((BarButtonItem)typeof(FilterPage).GetField("BarButtonItemTestQuery", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).PerformClick();
                };
                dialog.ShowDialog();
                timer.Stop();
            }
            Assert.NotNull(sent);
            // The key is checked first, so a request without a WHERE clause fails this assertion
            // instead of throwing.
            Assert.Equal("State = 'Running'", sent.RequestArguments.ContainsKey("WQLWhereClause") ? sent.RequestArguments["WQLWhereClause"] : null);
            Assert.Contains("The query was successfully executed.", message);
        }
    }
}
