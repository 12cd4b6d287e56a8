/*
 * Runs key sequence tasks against web page connections hosted in a Windows Forms window on a
 * dedicated STA thread, then checks which connections the task reached and what was logged. The
 * constructor puts a fresh store into EventHub and Dispose restores the program's store, so
 * connections, tasks and log entries all land in the test's store. RunOnConnected builds the
 * connections, replaces any plugin registered under the web page plugin's ID, opens each
 * connection in a tab and polls until all are connected before running the task. Each test
 * attaches MainWindow's task routing to EventHub before the run and detaches it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using ActionGroups;
using App.ServerConfiguration;
using App.Vnc.Pages;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    // Key sequence tasks on clients that type through SendKeys (here Chrome web pages, through the
    // EO.WebBrowser stand-in).
    public class KeySequenceTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is created, before the constructor swaps in the test store, so
        /// Dispose can put the program's store back.
        /// </summary>
        readonly RoyalStore programStore = EventHub.Hub.Store;
        readonly RoyalStore store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);

        public KeySequenceTests()
        {
            // The application document is created and verified before the store goes into
            // EventHub, so every object the tests make afterwards belongs to this store.
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
        }

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        // The test host has no entry assembly, which the plugin takes its version from when it
        // logs.
        class WebPagePlugin : WebPagePluginProvider, IPlugin
        {
            /// <summary>
            /// These members hide the base ones with new. They take effect where the plugin is used
            /// through IPlugin, because the class re-implements that interface.
            /// </summary>
            public new int MajorVersion { get { return 1; } }
            public new int MinorVersion { get { return 0; } }
            public new int Build { get { return 0; } }
            public new int Revision { get { return 0; } }
        }

        /// <summary>
        /// Creates the task through the store's factory by type name, so the store owns it; the key
        /// string is stored exactly as given.
        /// </summary>
        RoyalKeySequenceTask Task(string keys)
        {
            var task = (RoyalKeySequenceTask)store.CreateNewRoyalObjectByName("RoyalKeySequenceTask");
            task.KeySequence = keys;
            return task;
        }

        // Connects the web pages in tabs as the program does and, once all are up, runs the task
        // on them the way the program's task menus do.
        List<RoyalConnection> RunOnConnected(RoyalKeySequenceTask task, params string[] names)
        {
            // The returned list is in the order of names, which is also the order in which
            // ExecuteTask receives the connections.
            RoyalDocument document = store.CreateNewDocument();
            List<RoyalConnection> connections = new List<RoyalConnection>();
            // error and ran are written on the window thread and read only after Join has
            // returned.
            Exception error = null;
            bool ran = false;
            var thread = new Thread(() =>
            {
                // AutoInstall is turned off so that creating controls does not replace the context
                // installed below. It is turned back on after the try/catch, so later code on
                // other threads gets the default behavior.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var form = new Form { Width = 800, Height = 600 };
                SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
                // An exception raised in a message handler is stored and ends the loop by closing
                // the form, so it can be rethrown on the test thread.
                Application.ThreadException += (s, e) => { error = e.Exception; form.Close(); };
                try
                {
                    SettingsStorage.BaseConfigPath = Path.GetTempPath();
                    // In place of the plugin other tests registered under the same ID.
                    var plugin = new WebPagePlugin();
                    // ToList takes a copy of the matches first, because the loop removes plugins
                    // from the collection it found them in.
                    foreach (IPlugin other in PluginManager.Instance.GetAllPlugins().Where(p => p.PluginID == plugin.PluginID).ToList())
                        PluginManager.Instance.RemovePlugin(other);
                    PluginManager.Instance.AddPlugin(plugin);
                    foreach (string name in names)
                    {
                        var connection = (RoyalWebConnection)store.CreateNewRoyalObjectByName("RoyalWebConnection");
                        connection.Name = name;
                        connection.URI = "http://127.0.0.1:9/" + name;
                        // With the global setting off, PlugInWin decides which plugin handles the
                        // connection, which binds every connection to the plugin added above.
                        connection.UseGlobalPlugInWin = false;
                        connection.PlugInWin = plugin.PluginID.ToString();
                        document.Add(connection, Guid.Empty);
                        connections.Add(connection);
                    }
                    var view = new TabbedView();
                    EventHub.Hub.DocumentManager = new DocumentManager { ContainerControl = form, View = view };
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    // The deadline is 30 seconds and the timer ticks every 200 ms, so connection
                    // is checked about 150 times before giving up.
                    DateTime end = DateTime.Now.AddSeconds(30);
                    timer.Tick += delegate
                    {
                        // The task runs only once every connection is up, and ExecuteTask then
                        // receives the whole list in one call.
                        if (connections.All(c => c.IsConnected))
                        {
                            timer.Stop();
                            RoyalObjectExtensions.ExecuteTask(task, connections);
                            // ran is set only after ExecuteTask returns without throwing.
                            ran = true;
                            form.Close();
                        }
                        else if (DateTime.Now > end)
                        {
                            // On timeout the form closes with ran still false, which the caller
                            // reports as "not connected".
                            timer.Stop();
                            form.Close();
                        }
                    };
                    // Connecting waits for Shown, so the form and the tabbed view exist before
                    // clients are added as tabs.
                    form.Shown += delegate
                    {
                        foreach (RoyalConnection connection in connections)
                        {
                            // Each client comes from the plugin found for its connection and gets
                            // its own tab before Connect is called.
                            ConnectionClientBase client = PluginManager.Instance.FindDashboardPluginFor(connection).CreateConnectionClient();
                            client.TabDocument = (Document)view.AddDocument(client);
                            client.Connect(connection, null, false, string.Empty, null, string.Empty, string.Empty, string.Empty);
                        }
                        timer.Start();
                    };
                    Application.Run(form);
                }
                catch (Exception ex)
                {
                    // A failure during setup ends the thread without a message loop and is
                    // reported in the same way as a handler failure.
                    error = ex;
                }
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }) { IsBackground = true };
            // Windows Forms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The 60-second wait outlasts the 30-second connection deadline, so a false result
            // means the loop did not end in time.
            Assert.True(thread.Join(60000), "the window hung");
            // A captured exception is reported before the ran check, so its cause is never hidden
            // behind "not connected".
            if (error != null)
                throw new Exception("the key sequence task failed", error);
            Assert.True(ran, "not connected");
            return connections;
        }

        // A task run on several connections reaches each of them in turn: the main window hands
        // the first its task with the rest, and each client hands it on when it is done.
        [Fact]
        public void TaskOnSeveralConnectionsReachesEach()
        {
            // The window is created without running its constructor. Only OnTaskRequested is
            // needed, and it is bound by name to this instance so that it routes ExecuteTask
            // events.
            var window = (MainWindow)FormatterServices.GetUninitializedObject(typeof(MainWindow));
            var route = (EventHandler<TaskEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<TaskEventArgs>), window, "OnTaskRequested");
            var reached = new List<string>();
            EventHandler<TaskEventArgs> record = (s, e) => reached.Add(e.TargetConnection.Name);
            EventHub.Hub.ExecuteTask += route;
            EventHub.Hub.ExecuteKeySequenceTask += record;
            try
            {
                // The connections are created in the order one, two, three, and the task is handed
                // to them as one list.
                RunOnConnected(Task("ab"), "one", "two", "three");
            }
            finally
            {
                EventHub.Hub.ExecuteTask -= route;
                EventHub.Hub.ExecuteKeySequenceTask -= record;
            }
            // Assert.Equal compares both order and length, so a skipped, repeated or reordered
            // connection fails the test.
            Assert.Equal(new[] { "one", "two", "three" }, reached);
        }

        // Keys Mono's SendKeys refuses ('(' and '{', escaped or not) are logged for the connection
        // and the rest of the sequence goes on; the named keys are sent under SendKeys' names.
        [Fact]
        public void RefusedKeysAreLoggedAndTheProgramGoesOn()
        {
            var window = (MainWindow)FormatterServices.GetUninitializedObject(typeof(MainWindow));
            var route = (EventHandler<TaskEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<TaskEventArgs>), window, "OnTaskRequested");
            EventHub.Hub.ExecuteTask += route;
            RoyalConnection connection;
            try
            {
                connection = RunOnConnected(Task("f(x){UP}{ESC}{PAGEDOWN}"), "keys")[0];
            }
            finally
            {
                EventHub.Hub.ExecuteTask -= route;
            }
            // Only Error entries for this connection's ID count, and only the first line of each
            // entry's details is compared.
            string[] refused = EventHub.Hub.LogStore.GetEntries().Where(e => e.ObjectID == connection.ID.ToString() && e.Severity == RoyalLogEntry.Severities.Error).Select(e => e.Details.Split('\n')[0]).ToArray();
            // Exactly one error entry, with first line f{(}x{)}, is expected; the named keys that
            // follow add no error entries.
            Assert.Equal(new[] { "f{(}x{)}" }, refused);
        }
    }
}
