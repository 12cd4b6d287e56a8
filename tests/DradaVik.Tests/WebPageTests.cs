/*
 * Tests of the web page connection plugin: its dashboard and connection tab, the Auto Fill
 * property page, and the certificate error prompts. Tests that need a window run it in one of two
 * ways. Some use their own STA thread with Application.Run. Others use a modal ShowDialog, whose
 * loop lets a System.Windows.Forms.Timer drive the UI. Each tick polls state, closes windows once
 * the expected step is seen or a deadline passes, and writes results into captured locals that the
 * asserts read after the loop ends. Tests replace EventHub.Hub.Store, and Dispose puts back the
 * store seen when the instance was built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.ServerConfiguration;
using App.Vnc.Pages;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using EO.WebBrowser;
using EO.WebBrowser.WinForm;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Plugins.WebPage_Chrome;
using gallelia.DradaVik.Shell;
using ns6;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class WebPageTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance of this class per test, so each test's Dispose restores the
        /// store that was current when that test started.
        /// </summary>
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        /// <summary>
        /// Pre-order walk: each child comes before its own descendants, and the control itself is
        /// not included. A control without children yields an empty array.
        /// </summary>
        static Control[] Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

        /// <summary>
        /// Returns the Text of every control inside the first WebControl found, joined by newlines.
        /// It returns an empty string while no WebControl exists yet, so callers' Contains checks
        /// simply keep failing until the page is built.
        /// </summary>
        static string PageText(Control control)
        {
            WebControl web = Descendants(control).OfType<WebControl>().FirstOrDefault();
            return web == null ? string.Empty : string.Join("\n", Descendants(web).Select(c => c.Text));
        }

        // A web page connection set to the Chrome-based plugin (as Add > More does) is selected: its
        // plugin's dashboard is made and given the object as the dashboard panel does, and shows the
        // page; then it is connected in a tab, which shows the page too.
        [Fact]
        public void ChromeWebPageIsSelectedAndConnected()
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            var connection = (RoyalWebConnection)store.CreateNewRoyalObjectByName("RoyalWebConnection");
            connection.Name = "web";
            connection.URI = "http://127.0.0.1:9/dv-page";
            store.CreateNewDocument().Add(connection, Guid.Empty);

            // These are written on the UI thread and read only after thread.Join has returned.
            string dashboardText = string.Empty, tabText = string.Empty;
            bool connected = false;
            Exception error = null;
            // STA is needed for WinForms and the browser control. IsBackground lets the process
            // end even if the loop is still running after Join times out.
            var thread = new Thread(() =>
            {
                // Turned off so that Application.Run keeps the FormContext set below instead of
                // installing its own context. It is turned back on once the loop ends.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var form = new Form { Width = 800, Height = 600 };
                SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
                // An exception on the UI thread is recorded and closes the window, so
                // Application.Run returns and the test fails with that exception rather than
                // waiting for the deadline.
                Application.ThreadException += (s, e) => { error = e.Exception; form.Close(); };
                try
                {
                    SettingsStorage.BaseConfigPath = Path.GetTempPath();
                    var plugin = new WebPagePluginProvider();
                    PluginManager.Instance.AddPlugin(plugin);
                    // The connection is pinned to this plugin instance by ID, not the global
                    // setting, so FindDashboardPluginFor resolves to it.
                    connection.UseGlobalPlugInWin = false;
                    connection.PlugInWin = plugin.PluginID.ToString();
                    var view = new TabbedView();
                    // The dashboard and later the connection client both become tabs of this view
                    // on the test form.
                    EventHub.Hub.DocumentManager = new DocumentManager { ContainerControl = form, View = view };
                    DashboardBase dashboard = PluginManager.Instance.FindDashboardPluginFor(connection).CreateDashboard();
                    view.AddDocument(dashboard);
                    ConnectionClientBase client = null;
                    // The timer polls every 200 ms, and the whole sequence is given 30 s.
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    DateTime end = DateTime.Now.AddSeconds(30);
                    // First phase: wait until the dashboard's page text shows the address, then
                    // open the client in a tab and connect. Next phase: read the tab each tick
                    // until the connection reports connected, then disconnect. The window closes
                    // once the disconnect has taken effect.
                    timer.Tick += delegate
                    {
                        dashboardText = PageText(dashboard);
                        // The client == null check makes sure only one client is ever created and
                        // connected.
                        if (client == null && dashboardText.Contains(connection.URI))
                        {
                            client = PluginManager.Instance.FindDashboardPluginFor(connection).CreateConnectionClient();
                            client.TabDocument = (Document)view.AddDocument(client);
                            client.Connect(connection, null, false, string.Empty, null, string.Empty, string.Empty, string.Empty);
                        }
                        else if (client != null && !connected)
                        {
                            // This is read on every tick until connected, so the value asserted
                            // later comes from the tick on which IsConnected first turned true.
                            tabText = PageText(client);
                            connected = connection.IsConnected;
                            // Ends the session as closing the tab does; the window goes once it has.
                            if (connected)
                                client.Disconnect();
                        }
                        // Having been connected and now not being connected means Disconnect has
                        // finished. The deadline also ends a run where the page or the connection
                        // never appears.
                        if ((connected && !connection.IsConnected) || DateTime.Now > end)
                        {
                            timer.Stop();
                            form.Close();
                        }
                    };
                    // The dashboard gets its object and the content update only once the form is
                    // on screen. Polling starts after that, so the first tick already sees a
                    // dashboard that has been given its object.
                    form.Shown += delegate
                    {
                        dashboard.CurrentDashboardObject = connection;
                        EventHub.Hub.RaiseDashboardContentUpdate(form, new EventHubEventArgs());
                        timer.Start();
                    };
                    Application.Run(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Runs after the catch as well, so a failure doesn't leave AutoInstall off for
                // later tests on other threads.
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The 60 s limit exceeds the 30 s deadline inside, so a timeout here means the loop
            // itself stopped responding.
            Assert.True(thread.Join(60000), "the window hung");
            if (error != null)
                throw new Exception("selecting or connecting failed", error);
            Assert.Contains(connection.URI, dashboardText);
            Assert.True(connected, "not connected; tab: " + tabText);
            Assert.Contains(connection.URI, tabText);
        }

        // The Auto Fill page of a web page connection lists the form elements of the page at the
        // connection's address (served here on 127.0.0.1). A refresh that then fails (the server
        // gone) leaves no element to pick that the page no longer has: picking one as a user would
        // doesn't throw.
        [Fact]
        public void AutoFillPageListsThePageElementsAndAFailedRefreshClearsThem()
        {
            // Binding to port 0 lets the system pick a free loopback port. The probe is then
            // stopped so that HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            // Only one BeginGetContext is issued, so just the first request is answered.
            listener.BeginGetContext(ar =>
            {
                HttpListenerContext ctx = listener.EndGetContext(ar);
                // This page has three form elements, listed by id or name. The test expects them
                // as "user,pw,go".
                byte[] body = Encoding.UTF8.GetBytes("<html><body><form><input id=\"user\"><input type=\"password\" name=\"pw\"><button id=\"go\">Go</button></form></body></html>");
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }, null);

            RoyalDocument document;
            // This also replaces EventHub.Hub.Store, which Dispose restores.
            RoyalWebConnection connection = AutoFillConnection("form", prefix, out document);

            // The sentinels are null and -1, meaning the step was never reached. An assert that
            // fails on one of them shows which step was missed.
            string listed = null, message = null;
            int itemsAfterFailure = -1;
            Exception error = null;
            // ShowDialog runs a modal loop on the test thread, and the timer's ticks are handled
            // in it.
            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                ComboBoxEdit elements = null;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                DateTime end = DateTime.Now.AddSeconds(30);
                // Each tick does at most one step. A visible message box is read and closed first.
                // The first full listing triggers a refresh with the server gone. After the error
                // message has appeared and the combo is enabled again, the remaining items are
                // counted and one is picked.
                timer.Tick += delegate
                {
                    try
                    {
                        // Any visible open form that isn't the property dialog is taken to be the
                        // message box.
                        Form box = Application.OpenForms.OfType<Form>().FirstOrDefault(f => !(f is PropertyDialog) && f.Visible);
                        if (box != null)
                        {
                            message = string.Join(" ", Descendants(box).Select(c => c.Text));
                            box.Close();
                        }
                        else if (listed == null && elements.Enabled && elements.Properties.Items.Count > 0)
                        {
                            listed = string.Join(",", elements.Properties.Items.Cast<object>());
                            // The server goes away; Refresh (the combo's first button) fails.
                            listener.Stop();
                            elements.PerformClick(elements.Properties.Buttons[0]);
                        }
                        else if (message != null && elements.Enabled)
                        {
                            itemsAfterFailure = elements.Properties.Items.Count;
                            // An item is picked only if some remain. That pick, done as a user
                            // would, must not throw; the catch below would report it.
                            if (itemsAfterFailure > 0)
                                elements.SelectedIndex = 0;
                            dialog.Close();
                        }
                        if (DateTime.Now > end)
                            dialog.Close();
                    }
                    catch (Exception ex)
                    {
                        // Only the first exception is kept, so a later one raised while closing
                        // doesn't hide it.
                        error = error ?? ex;
                        dialog.Close();
                    }
                };
                dialog.Shown += delegate
                {
                    // The combo is looked up recursively by name after the Auto Fill page is
                    // selected. First throws if it isn't found.
                    dialog.SelectPage("Auto Fill");
                    elements = (ComboBoxEdit)dialog.Controls.Find("ComboBoxEditElements", true).First();
                    timer.Start();
                };
                dialog.ShowDialog();
                // The timer is stopped before the dialog is disposed, so no tick runs against a
                // disposed control.
                timer.Stop();
            }
            // In the normal path the listener was already stopped during the refresh step. Close
            // releases it in every path.
            listener.Close();
            if (error != null)
                throw new Exception("picking an element failed", error);
            Assert.Equal("user,pw,go", listed);
            Assert.Contains("An error occurred while retrieving or parsing Auto Fill elements", message);
            Assert.Equal(0, itemsAfterFailure);
        }

        // A web page connection (at the address given, if any) in a new document of a new store,
        // set to the Chrome-based plugin, whose pages include Auto Fill.
        static RoyalWebConnection AutoFillConnection(string name, string uri, out RoyalDocument document)
        {
            // The store is built the same way as in the dashboard test. When uri is null, the
            // connection keeps whatever address a new object starts with.
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            document = store.CreateNewDocument();
            var connection = (RoyalWebConnection)store.CreateNewRoyalObjectByName("RoyalWebConnection");
            connection.Name = name;
            if (uri != null)
                connection.URI = uri;
            document.Add(connection, Guid.Empty);
            // Each call registers a new plugin instance and pins the connection to that instance's
            // ID.
            SettingsStorage.BaseConfigPath = Path.GetTempPath();
            var plugin = new WebPagePluginProvider();
            PluginManager.Instance.AddPlugin(plugin);
            connection.UseGlobalPlugInWin = false;
            connection.PlugInWin = plugin.PluginID.ToString();
            return connection;
        }

        // Refresh on the Auto Fill page of a web page connection that has no address yet says so
        // and leaves the dialog open (with what was entered) at the Web Page page, where the address
        // goes.
        [Fact]
        public void AutoFillRefreshWithoutAnAddressKeepsTheDialogOpen()
        {
            RoyalDocument document;
            RoyalWebConnection connection = AutoFillConnection("blank", null, out document);

            string message = null;
            bool openAfter = false;
            Control shownPage = null;
            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, document))
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                DateTime end = DateTime.Now.AddSeconds(20);
                // The message box is closed first. On the next tick the test records whether the
                // dialog is still visible and which property page is showing, then closes the
                // dialog. The deadline path records the same things if no message ever came.
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.OfType<Form>().FirstOrDefault(f => !(f is PropertyDialog) && f.Visible);
                    if (box != null)
                    {
                        message = string.Join(" ", Descendants(box).Select(c => c.Text));
                        box.Close();
                    }
                    else if (message != null || DateTime.Now > end)
                    {
                        openAfter = dialog.Visible;
                        // The first visible page in pre-order is taken as the page the dialog is
                        // showing.
                        shownPage = Descendants(dialog).OfType<PropertyPageBase>().FirstOrDefault(p => p.Visible);
                        dialog.Close();
                    }
                };
                dialog.Shown += delegate
                {
                    dialog.SelectPage("Auto Fill");
                    var elements = (ComboBoxEdit)dialog.Controls.Find("ComboBoxEditElements", true).First();
                    // The timer starts before the click. If the click shows a modal box, ticks
                    // keep running in that box's loop and can close it.
                    timer.Start();
                    elements.PerformClick(elements.Properties.Buttons[0]);
                };
                dialog.ShowDialog();
                timer.Stop();
            }
            Assert.Contains("No URL is configured for the object.", message);
            Assert.True(openAfter, "the dialog closed");
            Assert.IsType<App.ObjectMetadata.WebPagePropertyPage>(shownPage);
        }

        // The page's engine reports two certificate errors (as two sites would); the user
        // answers Yes to the first, which accepts that error only: the second is asked about again
        // and the answer No stops it.
        [Fact]
        public void CertificateErrorAcceptedOnceIsAskedAgainForTheNext()
        {
            // These are two errors with different codes. They are raised in this order.
            var errors = new[] { new CertificateErrorEventArgs(ErrorCode.CertAuthorityInvalid), new CertificateErrorEventArgs(ErrorCode.CertCommonNameInvalid) };
            // The answers are dequeued one per prompt. Yes goes to the first prompt, No to the
            // second.
            var answers = new Queue<DialogResult>(new[] { DialogResult.Yes, DialogResult.No });
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var browser = new ChromeBrowserEx();
                    // There is no Application.Run here, so ticks only run inside the message loop
                    // of a modal prompt. Setting DialogResult on a modal form closes it. The Count
                    // check stops the timer from dequeuing from an empty queue.
                    var answer = new System.Windows.Forms.Timer { Interval = 100 };
                    answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None && answers.Count > 0).ToList().ForEach(f => f.DialogResult = answers.Dequeue());
                    answer.Start();
                    WebView view = browser.BrowserControl.WebView;
                    // This reads the delegate stored in WebView's private CertificateError field
                    // and invokes it. That calls the handlers ChromeBrowserEx subscribed, as if
                    // the engine had raised the event. With no handler the field is null, and the
                    // exception lands in error.
                    var raise = (Delegate)typeof(WebView).GetField("CertificateError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                    foreach (var args in errors)
                        raise.DynamicInvoke(view, args);
                    answer.Stop();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000), "the window hung");
            Assert.Null(error);
            // Both answers were used, so the second error was asked about. The first was continued
            // and the second was not.
            Assert.True(errors[0].Continued);
            Assert.Empty(answers);
            Assert.False(errors[1].Continued);
        }
    }
}
