/*
 * Drives the terminal plugin end to end against local servers. Each test builds an SSH-type
 * connection in a fresh RoyalStore placed in EventHub. Session then opens it in a tabbed view on
 * its own STA thread with a message loop, reads the terminal's screen every 200 ms and runs the
 * given Steps in order. The SSH tests use a throwaway sshd from TestSshd and return without
 * asserting when it can't start, while the telnet test plays a small server on a loopback socket.
 * Other tests call the remote forwarder directly over an Ssh session, and check the connection
 * manager's connect and disconnect ordering.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.ButtonPainting;
using App.Dashboard;
using App.RemoteTunnels;
using App.ServerConfiguration;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using ns23;
using Rebex.Net;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class TerminalConnectionTests : IDisposable
    {
        // Tests that put their own store into EventHub give the program's store back afterwards.
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            // xUnit makes a new instance and calls Dispose for each test, so a store that
            // NewConnection installed never reaches the next test.
            EventHub.Hub.Store = programStore;
        }

        internal static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port; the listener is stopped at once so
            // the caller (sshd, the forwarder) can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// The type string is used as the connection's name and for both arguments of
        /// SetConnectionType, e.g. "ssh" or "telnet"; host is always 127.0.0.1.
        /// </summary>
        internal static RoyalSSHConnection NewConnection(string type, int port)
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            // The store first gets a document created with true and checked by
            // VerifyApplicationDocument; the connection goes into a second, ordinary document
            // below.
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            var connection = (RoyalSSHConnection)store.CreateNewRoyalObjectByName("RoyalSSHConnection");
            connection.Name = type;
            // Added with Guid.Empty as its parent id.
            store.CreateNewDocument().Add(connection, Guid.Empty);
            connection.SetConnectionType(type, type);
            connection.URI = "127.0.0.1";
            connection.Port = port;
            return connection;
        }

        // Opens the connection in a tab of the terminal plugin the way the main window does, types the
        // text once the screen shows the prompt and returns the screen as Select All copies it once
        // it shows the expected text (or after 30 s).
        static string Session(RoyalSSHConnection connection, string user, string password, string prompt, string typed, string expected)
        {
            // The typed text is pasted as is, so a trailing newline in it is what submits it, as
            // with "guest\n" in the telnet test.
            return Session(connection, user, password,
                new Step { Ready = screen => screen.Contains(prompt), Act = (client, terminal) => terminal.PasteText(typed) },
                new Step { Ready = screen => screen.Contains(expected) });
        }

        // One step of a session: once Ready holds for the screen, Act runs on the UI thread; the
        // session ends after the last step is ready.
        internal class Step
        {
            /// <summary>
            /// Gets the whole screen text as Select All copies it.
            /// </summary>
            public Func<string, bool> Ready;
            /// <summary>
            /// May be null; the step then only waits for Ready.
            /// </summary>
            public Action<ConnectionClientBase, RoyalTerminalControl> Act;
        }

        /// <summary>
        /// Returns the last screen copied before the session ended. Throws when setup or a UI event
        /// failed, and fails the test when the thread is still running after 60 s.
        /// </summary>
        internal static string Session(RoyalSSHConnection connection, string user, string password, params Step[] steps)
        {
            // Written on the session thread and read here after Join, and in the hang message.
            string screen = string.Empty;
            Exception error = null;
            var thread = new Thread(() =>
            {
                // Off, so new controls don't replace the FormContext installed next; switched back
                // on before the thread ends.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var form = new Form { Width = 800, Height = 600 };
                SynchronizationContext.SetSynchronizationContext(new FormContext { Form = form });
                // An exception thrown in a UI event closes the form, which ends Application.Run;
                // the caller rethrows it.
                Application.ThreadException += (s, e) => { error = e.Exception; form.Close(); };
                try
                {
                    var view = new TabbedView();
                    // The client's tab is added to this view, which DocumentManager hosts on the
                    // form.
                    EventHub.Hub.DocumentManager = new DocumentManager { ContainerControl = form, View = view };
                    SettingsStorage.BaseConfigPath = Path.GetTempPath();
                    PluginManager.Instance.AddPlugin(new TerminalPlugin());
                    // The dashboard plugin for the connection is looked up among the registered
                    // plugins, including the TerminalPlugin just added.
                    ConnectionClientBase client = PluginManager.Instance.FindDashboardPluginFor(connection).CreateConnectionClient();
                    client.TabDocument = (Document)view.AddDocument(client);
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    // With the 5 s grace below, the form closes about 35 s after connecting at the
                    // latest, well inside the 60 s Join.
                    DateTime end = DateTime.Now.AddSeconds(30);
                    // At most one step advances per tick, so the screen an Act produces is checked
                    // on a later tick.
                    int step = 0;
                    timer.Tick += delegate
                    {
                        // The terminal is in the tab, or in the connection's external window.
                        var terminal = Descendants(client).Concat(client.connectionClientWindow == null ? new Control[0] : Descendants(client.connectionClientWindow)).OfType<RoyalTerminalControl>().FirstOrDefault();
                        // While the client disconnects the screen isn't read, so the returned text
                        // is what it showed before.
                        if (terminal != null && !client.IsDisconnecting)
                        {
                            terminal.SelectAll();
                            screen = terminal.GetSelectedText();
                            terminal.ResetSelection();
                            // Only the current step is tested; once step equals steps.Length
                            // nothing more runs.
                            if (step < steps.Length && steps[step].Ready(screen))
                            {
                                if (steps[step].Act != null)
                                    steps[step].Act(client, terminal);
                                step++;
                            }
                        }
                        // Disconnect is asked for on every tick from here until the form closes.
                        if (step == steps.Length || DateTime.Now > end)
                        {
                            // Ends the session as closing the tab does; the window goes once the terminal has.
                            client.Disconnect();
                            // Closes once no terminal is found any more, or 5 s past the deadline
                            // if it stays.
                            if (terminal == null || DateTime.Now > end.AddSeconds(5))
                            {
                                timer.Stop();
                                form.Close();
                            }
                        }
                    };
                    form.Shown += delegate
                    {
                        // Connecting on Shown means the form has a handle, which FormContext's
                        // BeginInvoke and Invoke need.
                        client.Connect(connection, null, false, string.Empty, null, user, password, string.Empty);
                        timer.Start();
                    };
                    // Blocks this thread until the form is closed.
                    Application.Run(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }) { IsBackground = true };
            // Windows Forms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the session hung; screen: " + screen);
            if (error != null)
                throw new Exception("session failed", error);
            return screen;
        }

        // Mono's Windows Forms context posts to the first thread that made one (an earlier test's),
        // and each new control installs it; the app's background workers must report back, or run, here.
        internal class FormContext : SynchronizationContext
        {
            public Form Form;

            public override void Post(SendOrPostCallback d, object state)
            {
                // Post returns at once; the callback runs later on the form's thread.
                Form.BeginInvoke(d, new[] { state });
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                // Send blocks until the form's thread has run the callback.
                Form.Invoke(d, new[] { state });
            }
        }

        static Control[] Descendants(Control control)
        {
            // Depth first: each child is followed by all of its own descendants.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

        internal static void Sh(string script)
        {
            // The script is wrapped in double quotes, so it must not contain any itself; the exit
            // code is ignored.
            using (Process process = Process.Start(new ProcessStartInfo("/bin/bash", "-c \"" + script + "\"") { UseShellExecute = false }))
                process.WaitForExit();
        }

        // An sshd on 127.0.0.1 with its own host key and the user dvtest; null where it can't run:
        // it needs root to add the user and let sshd check the password (CI runs as root).
        internal class TestSshd : IDisposable
        {
            public int Port;
            /// <summary>
            /// "Dv-" plus 12 hex characters, new for each server.
            /// </summary>
            public string Password;
            string dir;
            Process sshd;

            public static TestSshd Start()
            {
                // Null when not running as root or when no sshd is installed.
                if (Environment.UserName != "root" || !File.Exists("/usr/sbin/sshd"))
                    return null;
                var server = new TestSshd { dir = Path.Combine(Path.GetTempPath(), "dvsshd" + Guid.NewGuid().ToString("N")), Password = "Dv-" + Guid.NewGuid().ToString("N").Substring(0, 12), Port = FreePort() };
                Directory.CreateDirectory(server.dir);
                // Adds dvtest only if it is missing, sets its password, makes the directory sshd
                // needs at /run/sshd and writes a host key without a passphrase.
                Sh("id dvtest >/dev/null 2>&1 || useradd -m -s /bin/bash dvtest; echo dvtest:" + server.Password + " | chpasswd; mkdir -p /run/sshd; ssh-keygen -q -t ed25519 -N '' -f " + server.dir + "/host_key");
                // Listens on loopback only, allows password and keyboard-interactive login through
                // PAM, and lets only dvtest in.
                File.WriteAllText(server.dir + "/sshd_config", "ListenAddress 127.0.0.1\nHostKey " + server.dir + "/host_key\nPidFile " + server.dir + "/sshd.pid\nPasswordAuthentication yes\nKbdInteractiveAuthentication yes\nUsePAM yes\nAllowUsers dvtest\n");
                // -D keeps sshd in the foreground so this process is the one Dispose kills; -e
                // logs to stderr.
                server.sshd = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", "-D -e -f " + server.dir + "/sshd_config -p " + server.Port) { UseShellExecute = false });
                // Waits up to 5 s (50 × 100 ms); the server is returned even if the port never
                // answered.
                for (int i = 0; i < 50 && !Accepts(server.Port); i++)
                    Thread.Sleep(100);
                return server;
            }

            public void Dispose()
            {
                // Stops sshd and removes its files; the dvtest user stays.
                sshd.Kill();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SshLogsInWithAPasswordAndShowsTheOutputOfACommand()
        {
            // A using over null is allowed in C#: Dispose is then skipped.
            using (TestSshd sshd = TestSshd.Start())
            {
                if (sshd == null)
                    return;
                string token = Guid.NewGuid().ToString("N").Substring(0, 8);

                RoyalSSHConnection connection = NewConnection("ssh", sshd.Port);
                // Custom colours as the Colors page saves them: the terminal connects with them.
                connection.ColorDefaultBackground = "#0000BB";
                connection.ColorDefaultForeground = "#FFFF55";
                Color back = Color.Empty, fore = Color.Empty;

                // The shell turns $((6*7)) into 42, so token plus "42" appears only in the
                // command's output and never in the echoed typed line.
                string screen = Session(connection, "dvtest", sshd.Password,
                    new Step { Ready = s => s.Contains("$"), Act = (client, terminal) => { back = terminal.BackColor; fore = terminal.ForeColor; terminal.PasteText("echo " + token + "$((6*7))\n"); } },
                    new Step { Ready = s => s.Contains(token + "42") });
                Assert.Contains(token + "42", screen);
                // "#0000BB" must reach the terminal as red 0, green 0, blue 0xBB.
                Assert.Equal(Color.FromArgb(0, 0, 0xBB).ToArgb(), back.ToArgb());
                Assert.Equal(Color.FromArgb(0xFF, 0xFF, 0x55).ToArgb(), fore.ToArgb());
            }
        }

        // A wrong password: the Could not login box is answered OK, the server is reached again through a relay
        // that holds each new connection 3 s while the window goes on, and the prompt takes the right password.
        [Fact]
        public void AWrongPasswordPromptsAgainWithoutFreezingTheWindow()
        {
            using (TestSshd sshd = TestSshd.Start())
            {
                if (sshd == null)
                    return;
                var relay = new TcpListener(IPAddress.Loopback, 0);
                relay.Start();
                // Accepts connections until relay.Stop below.
                Task.Run(async () =>
                {
                    while (true)
                    {
                        TcpClient inner = await relay.AcceptTcpClientAsync();
                        Task ignored = Task.Run(async () =>
                        {
                            // Every connection, the first login included, waits 3 s before being
                            // bridged to sshd.
                            await Task.Delay(3000);
                            // Bytes are copied both ways until either direction ends.
                            using (var outer = new TcpClient("127.0.0.1", sshd.Port))
                            using (inner)
                                await Task.WhenAny(inner.GetStream().CopyToAsync(outer.GetStream()), outer.GetStream().CopyToAsync(inner.GetStream()));
                        });
                    }
                });
                // The modal form currently open, such as the error box or the credentials prompt.
                Func<Form> modal = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                System.Windows.Forms.Timer ticks = null;
                var watch = new Stopwatch();
                // The longest time seen between two ticks of the UI-thread timer.
                long gap = 0;

                string screen = Session(NewConnection("ssh", ((IPEndPoint)relay.LocalEndpoint).Port), "dvtest", "wrong",
                    new Step
                    {
                        Ready = s => modal() is MessageDialogForm,
                        Act = (client, terminal) =>
                        {
                            // Closes the Could not login box as pressing OK would.
                            modal().DialogResult = DialogResult.OK;
                            // On the UI thread, a timer that ticks while the window takes messages.
                            ticks = new System.Windows.Forms.Timer { Interval = 50 };
                            // Each tick records the time since the previous one; if the 3 s
                            // reconnect blocked the UI thread, gap would reach about 3000.
                            ticks.Tick += delegate { gap = Math.Max(gap, watch.ElapsedMilliseconds); watch.Restart(); };
                            watch.Start();
                            ticks.Start();
                        }
                    },
                    new Step
                    {
                        // The credentials prompt, once its page is shown.
                        Ready = s => modal() is PropertyDialog && modal().Controls.Find("ButtonEditPassword", true).Length > 0,
                        Act = (client, terminal) =>
                        {
                            ticks.Stop();
                            // Also counts the time since the last tick, in case the window stopped
                            // just before the prompt.
                            gap = Math.Max(gap, watch.ElapsedMilliseconds);
                            modal().Controls.Find("ButtonEditPassword", true)[0].Text = sshd.Password;
                            ((PropertyDialog)modal()).AcceptDialog();
                        }
                    },
                    new Step { Ready = s => s.Contains("$") });
                relay.Stop();

                Assert.Contains("$", screen);
                // 1500 ms is half the relay's 3 s hold.
                Assert.True(gap < 1500, "the window stood still for " + gap + " ms");
            }
        }

        [Fact]
        public void ARemoteForwardGivesEachForwardedConnectionItsOwnLocalConnection()
        {
            using (TestSshd sshd = TestSshd.Start())
            {
                if (sshd == null)
                    return;
                // Stands for the local service that forwarded connections reach.
                var local = new TcpListener(IPAddress.Loopback, 0);
                local.Start();
                using (var ssh = new Ssh())
                {
                    ssh.Connect("127.0.0.1", sshd.Port);
                    ssh.Login("dvtest", sshd.Password, null);
                    // sshd runs on this host, so the port it listens on for the forward is
                    // reachable here on 127.0.0.1.
                    int port = FreePort();
                    new Thread(new RemoteForwarder(ssh.Session, (IPEndPoint)local.LocalEndpoint, "127.0.0.1", port).Run) { IsBackground = true }.Start();
                    // Two remote connections open at once, each sending its own text; the forward is up once one connects.
                    TcpClient first = null;
                    // Retries for up to 5 s until the forward accepts.
                    for (int i = 0; first == null && i < 50; i++)
                        try { first = new TcpClient("127.0.0.1", port); } catch (SocketException) { Thread.Sleep(100); }
                    var second = new TcpClient("127.0.0.1", port);
                    first.Client.Send(Encoding.ASCII.GetBytes("first"));
                    second.Client.Send(Encoding.ASCII.GetBytes("second"));
                    first.Close();
                    second.Close();
                    var texts = new List<string>();
                    // Takes up to two local connections, each waited for up to 10 s (Poll takes
                    // microseconds).
                    for (int i = 0; i < 2 && local.Server.Poll(10000000, SelectMode.SelectRead); i++)
                        using (Socket socket = local.AcceptSocket())
                        {
                            // A remote connection's end doesn't reach its channel here: a local connection's
                            // text is what arrives until it is quiet for 3 s.
                            socket.ReceiveTimeout = 3000;
                            var buffer = new byte[64];
                            string text = string.Empty;
                            try
                            {
                                // Reads until the peer closes or the 3 s receive timeout throws.
                                for (int read; (read = socket.Receive(buffer)) > 0;)
                                    text += Encoding.ASCII.GetString(buffer, 0, read);
                            }
                            catch (SocketException)
                            {
                            }
                            // The text is kept even when the timeout ended the read.
                            texts.Add(text);
                        }
                    // Sorted because the two local connections can arrive in either order.
                    texts.Sort();
                    Assert.Equal(new[] { "first", "second" }, texts);
                }
                local.Stop();
            }
        }

        internal static bool Accepts(int port)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void ADisconnectAskedForRightAfterAConnectRunsOnceTheConnectIsDone()
        {
            var manager = new DeferredConnectionManager();
            // One signal from the completed connect and one from the completed disconnect.
            var done = new CountdownEvent(2);
            manager.CommandCompleted += (s, e) => done.Signal();
            manager.StartConnect();
            // Asked for before the connect has finished.
            manager.StartDisconnect();
            Assert.True(done.Wait(10000), "the connect and the disconnect waited on each other");
        }

        [Fact]
        public void TelnetShowsTheBannerAndSendsWhatIsTyped()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string received = string.Empty;
            var server = new Thread(() =>
            {
                using (Socket socket = listener.AcceptSocket())
                {
                    // WILL ECHO, WILL SUPPRESS-GO-AHEAD, DO TERMINAL-TYPE, then the banner.
                    socket.Send(new byte[] { 255, 251, 1, 255, 251, 3, 255, 253, 24 });
                    socket.Send(Encoding.ASCII.GetBytes("dv telnet banner\r\nlogin: "));
                    var buffer = new byte[1024];
                    int read;
                    // Reads until the terminal has sent "guest" and a carriage return, or closes.
                    while (!received.Contains("guest\r") && (read = socket.Receive(buffer)) > 0)
                        received += Encoding.GetEncoding(28591).GetString(buffer, 0, read);
                    // Echoes the login, then the line the screen must show.
                    socket.Send(Encoding.ASCII.GetBytes("guest\r\nwelcome guest\r\n"));
                    // Keeps the socket open so the terminal gets the text before the connection
                    // ends.
                    Thread.Sleep(1000);
                }
            }) { IsBackground = true };
            server.Start();

            string screen = Session(NewConnection("telnet", ((IPEndPoint)listener.LocalEndpoint).Port), "guest", string.Empty, "login:", "guest\n", "welcome guest");
            listener.Stop();
            Assert.Contains("dv telnet banner", screen);
            Assert.Contains("welcome guest", screen);
            // Enter reaches the server as a carriage return.
            Assert.Contains("guest\r", received);
        }
    }
}
