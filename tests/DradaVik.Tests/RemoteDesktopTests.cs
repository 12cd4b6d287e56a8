/*
 * Checks that connecting a Remote Desktop connection through its plugin configures the ActiveX
 * client with the connection's settings. The test builds a store and an RDS connection and
 * installs the store in EventHub. It then runs a form with its own message loop on an STA thread,
 * where the plugin's client is put in a tab and connected. A handler on every descendant control
 * keeps the AxMsRdpClient9NotSafeForScripting control once it reports a disconnect, and a timer
 * then closes the form. Back on the test thread, the client's properties and settings objects are
 * compared with what the connection holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.ServerConfiguration;
using AxMSTSCLib;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using UiHelpers;
using Xunit;

namespace DradaVik.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so each test gets back
    /// the store that was in EventHub when it started.
    /// </summary>
    public class RemoteDesktopTests : IDisposable
    {
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        /// <summary>
        /// Lists every control below control, depth first, each one before its own children, with
        /// control itself left out; for a panel holding a button the result is panel, then button.
        /// </summary>
        static Control[] Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

        // The project's own MSTSCLib interfaces are embedded interop types, which another assembly
        // can't name; their properties are read by name.
        static object Get(object settings, string type, string property)
        {
            // If the type or the property is not found, GetType or GetProperty returns null and
            // the next call throws NullReferenceException.
            return typeof(RemoteDesktopPlugin).Assembly.GetType("MSTSCLib." + type).GetProperty(property).GetValue(settings, null);
        }

        // A Remote Desktop connection is connected through its plugin; when the client control
        // reports that it could not connect, it holds what the connection's pages set. The test
        // ends there: the program goes on to log the report, which reads the plugin's version
        // from the entry assembly, and a test host has none.
        [Fact]
        public void ConnectHandsTheConnectionsSettingsToTheClient()
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            // Set before connecting, so the failed connect that the test waits for brings up no
            // message that would need an answer.
            store.Options.DontShowRDPConnectionFailMessage = true;
            // The plugin reaches its store through EventHub; Dispose puts the program's store
            // back.
            EventHub.Hub.Store = store;
            var connection = (RoyalRDSConnection)store.CreateNewRoyalObjectByName("RoyalRDSConnection");
            connection.Name = "rdp";
            connection.URI = "127.0.0.1";
            connection.RDPPort = 3390;
            connection.DesktopWidth = 1280;
            connection.DesktopHeight = 800;
            connection.ColorDepth = 16;
            connection.RedirectPrinters = true;
            connection.RedirectClipboard = true;
            connection.EnableWindowsKey = true;
            connection.StartProgram = "dv-program";
            connection.AudioRedirectionMode = 2;
            connection.GatewayUsageMethod = 1;
            connection.GatewayHostName = "dv-gateway";
            connection.GatewayCredentialMode = 3;
            connection.GatewayUserName = @"dvdomain\dvgateway";
            connection.LoadBalanceInfo = "tsv://dv.pool";
            store.CreateNewDocument().Add(connection, Guid.Empty);

            AxMsRdpClient9NotSafeForScripting rdp = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                // Keeps Windows Forms from installing its own context on this thread, so the
                // FormContext set next stays in place; it is switched back on when the thread
                // ends.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var form = new Form { Width = 800, Height = 600 };
                SynchronizationContext.SetSynchronizationContext(new TerminalConnectionTests.FormContext { Form = form });
                // An exception left unhandled in a UI callback is kept for the test thread and
                // ends the message loop.
                Application.ThreadException += (s, e) => { error = e.Exception; form.Close(); };
                try
                {
                    SettingsStorage.BaseConfigPath = Path.GetTempPath();
                    PluginManager.Instance.AddPlugin(new RemoteDesktopPlugin());
                    var view = new TabbedView();
                    EventHub.Hub.DocumentManager = new DocumentManager { ContainerControl = form, View = view };
                    ConnectionClientBase client = PluginManager.Instance.FindDashboardPluginFor(connection).CreateConnectionClient();
                    // Puts the client into a tab of the view that EventHub's document manager
                    // holds, as the main window does.
                    client.TabDocument = (Document)view.AddDocument(client);
                    // The client control is taken when it reports the failed connect, before the
                    // program tears it down.
                    foreach (Control panel in Descendants(client))
                        panel.ControlAdded += (s, e) =>
                        {
                            // Only the RDP client control is watched, and rdp is set from its
                            // disconnect event, so rdp is non-null only after the connect has been
                            // reported as failed.
                            var added = e.Control as AxMsRdpClient9NotSafeForScripting;
                            if (added != null)
                                added.OnDisconnected += delegate { rdp = added; };
                        };
                    // Every 200 ms it checks whether rdp is set or 30 s have passed, and then
                    // closes the form, which ends Application.Run.
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    DateTime end = DateTime.Now.AddSeconds(30);
                    timer.Tick += delegate
                    {
                        if (rdp != null || DateTime.Now > end)
                        {
                            timer.Stop();
                            form.Close();
                        }
                    };
                    form.Shown += delegate
                    {
                        // The user is passed as dvdomain\dvuser, while the assertion expects only
                        // dvuser in UserName.
                        client.Connect(connection, null, false, string.Empty, null, @"dvdomain\dvuser", "dv-password", string.Empty);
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
            // ActiveX controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits up to 60 s, twice the timer's limit, so that a hang fails the test instead of
            // blocking it.
            Assert.True(thread.Join(60000), "the window hung");
            // An exception from the UI thread is rethrown here as the inner exception, so the test
            // fails with its stack.
            if (error != null)
                throw new Exception("connecting failed", error);
            Assert.NotNull(rdp);
            Assert.Equal("127.0.0.1", rdp.Server);
            Assert.Equal("dvuser", rdp.UserName);
            Assert.Equal(new[] { 1280, 800, 16 }, new[] { rdp.DesktopWidth, rdp.DesktopHeight, rdp.ColorDepth });
            Func<string, object> setting = name => Get(rdp.AdvancedSettings9, "IMsRdpClientAdvancedSettings8", name);
            // EnableWindowsKey is compared with 1, not true. RedirectDrives is never set on the
            // connection, so it must read false.
            Assert.Equal(new object[] { 3390, true, true, false, 1 }, new[] { "RDPPort", "RedirectPrinters", "RedirectClipboard", "RedirectDrives", "EnableWindowsKey" }.Select(setting).ToArray());
            // The load-balance string reaches the client packed as ConfigureClient packs it.
            Assert.Equal(Encoding.Unicode.GetString(Encoding.UTF8.GetBytes("tsv://dv.pool " + Environment.NewLine)), setting("LoadBalanceInfo"));
            Assert.Equal(new object[] { "dv-program", 2 }, new[] { "StartProgram", "AudioRedirectionMode" }.Select(name => Get(rdp.SecuredSettings, "IMsRdpClientSecuredSettings", name)).ToArray());
            // GatewayUsageMethod is compared with 1u, so the boxed value must be a uint, not an
            // int.
            Assert.Equal(new object[] { "dv-gateway", 1u, "dvgateway", "dvdomain" }, new[] { "GatewayHostname", "GatewayUsageMethod", "GatewayUsername", "GatewayDomain" }.Select(name => Get(rdp.TransportSettings, "IMsRdpClientTransportSettings2", name)).ToArray());
        }
    }
}
