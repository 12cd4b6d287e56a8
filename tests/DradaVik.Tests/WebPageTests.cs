using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.ServerConfiguration;
using App.Vnc.Pages;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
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
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        static Control[] Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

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

            string dashboardText = string.Empty, tabText = string.Empty;
            bool connected = false;
            Exception error = null;
            var thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var form = new Form { Width = 800, Height = 600 };
                SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
                Application.ThreadException += (s, e) => { error = e.Exception; form.Close(); };
                try
                {
                    SettingsStorage.BaseConfigPath = Path.GetTempPath();
                    var plugin = new WebPagePluginProvider();
                    PluginManager.Instance.AddPlugin(plugin);
                    connection.UseGlobalPlugInWin = false;
                    connection.PlugInWin = plugin.PluginID.ToString();
                    var view = new TabbedView();
                    EventHub.Hub.DocumentManager = new DocumentManager { ContainerControl = form, View = view };
                    DashboardBase dashboard = PluginManager.Instance.FindDashboardPluginFor(connection).CreateDashboard();
                    view.AddDocument(dashboard);
                    ConnectionClientBase client = null;
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    DateTime end = DateTime.Now.AddSeconds(30);
                    timer.Tick += delegate
                    {
                        dashboardText = PageText(dashboard);
                        if (client == null && dashboardText.Contains(connection.URI))
                        {
                            client = PluginManager.Instance.FindDashboardPluginFor(connection).CreateConnectionClient();
                            client.TabDocument = (Document)view.AddDocument(client);
                            client.Connect(connection, null, false, string.Empty, null, string.Empty, string.Empty, string.Empty);
                        }
                        else if (client != null && !connected)
                        {
                            tabText = PageText(client);
                            connected = connection.IsConnected;
                            // Ends the session as closing the tab does; the window goes once it has.
                            if (connected)
                                client.Disconnect();
                        }
                        if ((connected && !connection.IsConnected) || DateTime.Now > end)
                        {
                            timer.Stop();
                            form.Close();
                        }
                    };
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
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the window hung");
            if (error != null)
                throw new Exception("selecting or connecting failed", error);
            Assert.Contains(connection.URI, dashboardText);
            Assert.True(connected, "not connected; tab: " + tabText);
            Assert.Contains(connection.URI, tabText);
        }

        // The page's engine reports two certificate errors (as two sites would); the user
        // answers Yes to the first, which accepts that error only: the second is asked about again
        // and the answer No stops it.
        [Fact]
        public void CertificateErrorAcceptedOnceIsAskedAgainForTheNext()
        {
            var errors = new[] { new CertificateErrorEventArgs(ErrorCode.CertAuthorityInvalid), new CertificateErrorEventArgs(ErrorCode.CertCommonNameInvalid) };
            var answers = new Queue<DialogResult>(new[] { DialogResult.Yes, DialogResult.No });
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var browser = new ChromeBrowserEx();
                    var answer = new System.Windows.Forms.Timer { Interval = 100 };
                    answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None && answers.Count > 0).ToList().ForEach(f => f.DialogResult = answers.Dequeue());
                    answer.Start();
                    WebView view = browser.BrowserControl.WebView;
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
            Assert.True(errors[0].Continued);
            Assert.Empty(answers);
            Assert.False(errors[1].Continued);
        }
    }
}
