/*
 * Runs terminal jobs against a connected SSH session, using the TerminalConnectionTests helpers
 * through using static. Each test starts TestSshd and returns at once when it cannot run. It then
 * drives Session with Steps that wait for a shell prompt and act. The jobs are key sequence tasks
 * raised through EventHub, a local port forward checked with an HTTP request, a terminal moved
 * from its external window back into the tab, and the connection's properties edited while it is
 * connected. Each step waits for a command's arithmetic result, so only the shell's output, not
 * the echoed command line, can satisfy it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.ButtonPainting;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using ns27;
using RoyalDocumentLibrary;
using Xunit;
using static DradaVik.Tests.TerminalConnectionTests;

namespace DradaVik.Tests
{
    // Terminal jobs over SSH, against the sshd TerminalConnectionTests starts (needs root).
    public class TerminalJobTests : IDisposable
    {
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        static RoyalKeySequenceTask KeySequence(string keys, int executionMode)
        {
            // Uses the store that NewConnection put into EventHub, so it must be called after
            // NewConnection.
            var task = (RoyalKeySequenceTask)EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalKeySequenceTask");
            task.KeySequence = keys;
            task.ExecutionMode = executionMode;
            return task;
        }

        [Fact]
        public void KeySequenceTaskTypesIntoTheTerminalInDefaultAndDirectMode()
        {
            using (TestSshd sshd = TestSshd.Start())
            {
                if (sshd == null)
                    return;
                RoyalSSHConnection connection = NewConnection("ssh", sshd.Port);
                // Characters SendKeys treats specially, and an Enter key.
                RoyalKeySequenceTask typed = KeySequence("echo ks-$((5*5)) '{a}(b)+^%~'{ENTER}", 0);
                // This task ends its line with \n instead of {ENTER}, and uses execution mode 2
                // instead of 0.
                RoyalKeySequenceTask direct = KeySequence("echo ks-$((6*7)) '[c]'\n", 2);
                // An empty list for the call's last argument.
                var none = new List<RoyalConnection>();

                string screen = Session(connection, "dvtest", sshd.Password,
                    new Step { Ready = s => s.Contains("$"), Act = (client, terminal) => EventHub.Hub.RaiseExecuteKeySequenceTask(this, typed, connection, none) },
                    new Step { Ready = s => s.Contains("ks-25 {a}(b)+^%~"), Act = (client, terminal) => EventHub.Hub.RaiseExecuteKeySequenceTask(this, direct, connection, none) },
                    new Step { Ready = s => s.Contains("ks-42 [c]") });

                Assert.Contains("ks-25 {a}(b)+^%~", screen);
                Assert.Contains("ks-42 [c]", screen);
            }
        }

        static string Download(string address)
        {
            try
            {
                // Returns either the body or the error message, so the caller's answer is never
                // left null once the call returns.
                return new WebClient().DownloadString(address);
            }
            catch (WebException e)
            {
                return e.Message;
            }
        }

        [Fact]
        public void LocalForwardAnswersWhileTheSessionIsUpAndStopsOnDisconnect()
        {
            using (TestSshd sshd = TestSshd.Start())
            {
                if (sshd == null)
                    return;
                // A one-shot web server that answers a single request with fixed text.
                var web = new TcpListener(IPAddress.Loopback, 0);
                web.Start();
                new Thread(() =>
                {
                    using (Socket socket = web.AcceptSocket())
                    {
                        // Reads one chunk of the request, up to 4096 bytes, before answering.
                        socket.Receive(new byte[4096]);
                        socket.Send(Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/plain\r\n\r\nthrough the tunnel"));
                    }
                }) { IsBackground = true }.Start();
                int forwarded = FreePort();
                RoyalSSHConnection connection = NewConnection("ssh", sshd.Port);
                connection.SSHForwardedPorts = "L" + forwarded + "=127.0.0.1:" + ((IPEndPoint)web.LocalEndpoint).Port;
                string answer = null;

                // The download runs on its own thread so the UI thread keeps serving the terminal;
                // the second step waits until answer holds the body or an error message.
                Session(connection, "dvtest", sshd.Password,
                    new Step { Ready = s => s.Contains("$"), Act = (client, terminal) => new Thread(() => answer = Download("http://127.0.0.1:" + forwarded + "/")) { IsBackground = true }.Start() },
                    new Step { Ready = s => answer != null });
                web.Stop();

                Assert.Equal("through the tunnel", answer);
                // Session has disconnected by now, so the forwarded port must refuse connections.
                Assert.False(Accepts(forwarded));
            }
        }

        [Fact]
        public void TerminalGoesOnInItsExternalWindowAndIsEmbeddedAgain()
        {
            using (TestSshd sshd = TestSshd.Start())
            {
                if (sshd == null)
                    return;
                RoyalSSHConnection connection = NewConnection("ssh", sshd.Port);
                // Window mode External: the connection opens in its own window.
                connection.DisplayMode = 1;
                ConnectionClientWindow external = null;
                Form externalForm = null, embeddedForm = null;

                string screen = Session(connection, "dvtest", sshd.Password,
                    new Step
                    {
                        Ready = s => s.Contains("$"),
                        Act = (client, terminal) =>
                        {
                            // The external window is taken while the terminal is still in it.
                            external = client.connectionClientWindow;
                            externalForm = terminal.FindForm();
                            terminal.PasteText("echo ext-$((2+3))\n");
                        }
                    },
                    new Step
                    {
                        Ready = s => s.Contains("ext-5"),
                        Act = (client, terminal) =>
                        {
                            // The window's Embed Connection command (its system menu item on Windows).
                            external.ParentConnection.ReattachWindow();
                            // Set only when the client no longer has an external window; it is
                            // then the form that holds the terminal.
                            embeddedForm = client.connectionClientWindow == null ? terminal.FindForm() : null;
                            terminal.PasteText("echo emb-$((3+4))\n");
                        }
                    },
                    new Step { Ready = s => s.Contains("emb-7") });

                Assert.NotNull(external);
                // The terminal's form was the external window itself.
                Assert.Same(external, externalForm);
                Assert.NotNull(embeddedForm);
                Assert.NotSame(external, embeddedForm);
                // Embedding the connection again disposes the external window.
                Assert.True(external.IsDisposed);
                Assert.Contains("emb-7", screen);
            }
        }

        // Properties of a connected terminal, the text colour changed on the Colors page, OK, and
        // Yes to applying the settings now: the terminal takes the colour and goes on working.
        [Fact]
        public void EditedSettingsAreAppliedToTheConnectedTerminal()
        {
            using (TestSshd sshd = TestSshd.Start())
            {
                if (sshd == null)
                    return;
                RoyalSSHConnection connection = NewConnection("ssh", sshd.Port);
                bool edited = false;
                Color foreColor = Color.Empty;

                string screen = Session(connection, "dvtest", sshd.Password,
                    new Step
                    {
                        Ready = s => s.Contains("$") && !edited,
                        Act = (client, terminal) =>
                        {
                            edited = true;
                            // The dialog edits the connection within its parent folder.
                            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(connection, connection.GetParent()))
                            {
                                // The page is filled in only once the dialog is shown, and then
                                // accepted.
                                dialog.Shown += (s, e) =>
                                {
                                    dialog.SelectPage(ns33.ColorsPage.GetPageTitle());
                                    // Custom Palette and Text Colors shows the text colour.
                                    ((ComboBoxEdit)dialog.Controls.Find("ComboBoxEditColorScheme", true)[0]).SelectedIndex = 2;
                                    ((ComboBoxEdit)dialog.Controls.Find("ComboBoxEditText", true)[0]).SelectedIndex = 10;
                                    // A colour the terminal can't show as its background keeps the current one.
                                    dialog.Controls.Find("ButtonEdit0NormalBlack", true)[0].Text = "Transparent";
                                    dialog.AcceptDialog();
                                };
                                dialog.ShowDialog();
                            }
                            // The apply question is answered Yes.
                            var answer = new System.Windows.Forms.Timer { Interval = 200 };
                            answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                            answer.Start();
                            // The answering timer is disposed once this call returns, so it only
                            // answers forms shown during the edit.
                            EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, connection);
                            answer.Dispose();
                            // Read right after the settings were applied.
                            foreColor = terminal.ForeColor;
                            terminal.PasteText("echo ed-$((4*4))\n");
                        }
                    },
                    new Step { Ready = s => s.Contains("ed-16") });

                // The text colour chosen at index 10 is stored on the connection as the string
                // "10".
                Assert.Equal("10", connection.ForeColor);
                Assert.Equal(Color.FromArgb(0x55, 0xFF, 0x55).ToArgb(), foreColor.ToArgb());
                Assert.Contains("ed-16", screen);
            }
        }
    }
}
