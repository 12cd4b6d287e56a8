/*
 * Hosts one terminal session in a connection tab. It builds a terminal control, binds it to an
 * SSH, Telnet or serial-port channel picked from the connection's settings, and tears it down
 * again. Telnet and serial connect synchronously inside CreateTerminal. SSH connects and logs in
 * on background workers, and their completion handlers chain connect, host fingerprint check,
 * credential gathering, login, binding and local port forwarding; a failed login reconnects and
 * forces a credential prompt. Two timers share state with the data handlers: one sends SSH
 * keep-alives and one marks the tab inactive, and UpdateCaption turns that state into the caption.
 */
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using App.RemoteTunnels;
using App.Export.Model;
using App.Import.Settings2;
using App.ButtonPainting;
using App.Web.Pages;
using App.Dashboard;
using Actions;
using Backstage.Import;
using UiHelpers;
using Resources;
using ns5;
using ns14;
using ns23;
using ns27;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Rebex;
using Rebex.Net;
using Rebex.TerminalEmulation;
using gallelia.DradaVik.PuttyLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using StringExtensions = CytaTro.Utils.StringExtensions;

namespace App.ExternalApp.Pages
{
    /// <summary>
    /// Terminal page for SSH, Telnet and serial connections. Its life cycle runs
    /// OnConnectionAssigned (reads settings), OnConnecting then ConnectTerminal (destroy, create,
    /// connect), and OnDisconnecting then DisconnectTerminal. Nearly every read of the connection
    /// object is wrapped in TemporaryGet, TemporaryAction or a BeginTemporaryMode/EndTemporaryMode
    /// pair. The few writes made outside such a wrapper are marked where they occur.
    /// </summary>
    internal class TerminalConnectionClient : ConnectionClientBase
    {
        /// <summary>
        /// Set from the AutoLogon item of the actions tab only when the connection is opened
        /// through "ConnectWithOptions;Connect" or "ConnectWithOptions;AdHoc". OnSshConnected reads
        /// it together with UseOptions: options in use without AutoLogon force the credential
        /// dialog.
        /// </summary>
        public bool AutoLogon;

        /// <summary>
        /// Modified stamp of the connection captured in OnConnectionAssigned. OnEditCommand
        /// compares against it to tell whether the properties were edited while the session is
        /// open.
        /// </summary>
        private DateTime connectionModified;

        /// <summary>
        /// True for Telnet or serial-port connections. It is set in InitializeConnectionSettings,
        /// so it must be assigned before CreateTerminal chooses a transport and before
        /// BeginSshConnect decides whether to start the SSH worker.
        /// </summary>
        private bool isNonSshConnection;

        /// <summary>
        /// Remote port. It stays -1 until InitializeConnectionSettings resolves it from the URI,
        /// falling back to SSHConnection.Port.
        /// </summary>
        public int ConnectionPort = -1;

        private IContainer components;
        private RoyalTerminalControl terminal;
        private Ssh ssh;
        private Telnet telnet;
        /// <summary>
        /// Caption indicator flags. DataReceived sets dataReceived, InactivityTimer_Tick sets
        /// isInactive, and OnSelectionChanged clears both when the tab is selected.
        /// </summary>
        private bool dataReceived;
        private bool isInactive;
        /// <summary>
        /// Time of the last received data. The inactivity timer measures the threshold against this
        /// value.
        /// </summary>
        private DateTime lastActivity = DateTime.Now;
        private readonly System.Windows.Forms.Timer inactivityTimer = new System.Windows.Forms.Timer();
        private readonly System.Windows.Forms.Timer keepAliveTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Cleared by BeginSshConnect and set after a successful login. While it is false,
        /// OnSshConnected gathers credentials again.
        /// </summary>
        private bool isLoggedIn;
        /// <summary>
        /// Terminal title last sent by the remote side through a Title action request.
        /// UpdateCaption appends it to the window text, and to the tab caption when ShowWindowTitle
        /// is on.
        /// </summary>
        private string remoteTitle = string.Empty;
        /// <summary>
        /// Credentials last collected by OnSshConnected, which are also copied into
        /// EffectiveCredential before login. The key path is already expanded, and an empty
        /// passphrase is later passed to the key loader as null.
        /// </summary>
        private string userName = string.Empty;
        private string password = string.Empty;
        private string privateKeyPath = string.Empty;
        private string passphrase = string.Empty;
        /// <summary>
        /// Typed view of ConnectionObject. It is null when the assigned connection is not a
        /// RoyalSSHConnection, and almost every member below dereferences it without a check.
        /// </summary>
        public RoyalSSHConnection SSHConnection
        {
            get
            {
                return ConnectionObject as RoyalSSHConnection;
            }
        }
        /// <summary>
        /// Initial value only. The constructor replaces it with the shared SSHKeepAlive setting
        /// before the timer is configured.
        /// </summary>
        private int keepAliveInterval = 250000;
        /// <summary>
        /// Listeners opened by StartForwardings after login. DisconnectSsh stops and clears them
        /// before the SSH client is disconnected, because they run over its session.
        /// </summary>
        private readonly List<LocalForwardingListener> forwardingListeners = new List<LocalForwardingListener>();

        /// <summary>
        /// Builds the designer controls first, then sets up the 5100 ms inactivity poll (started
        /// later by InitializeConnectionSettings or OnEditCommand only when the indicator is on),
        /// the tab images and icons, and the keep-alive timer.
        /// </summary>
        public TerminalConnectionClient()
        {
            this.InitializeTerminalComponent();
            this.inactivityTimer.Interval = 5100;
            this.inactivityTimer.Tick += new EventHandler(this.InactivityTimer_Tick);
            this.TabImageActive = new ThumbnailImage
            {
                ImageObject = PageImages.RoyalSSHConnectionActive_16x16
            };
            this.TabImageInactive = new ThumbnailImage
            {
                ImageObject = ImageHelper.ToDisabledImage(PageImages.RoyalSSHConnection_16x16)
            };
            this.ExternalWindowIcon = PageImages.RoyalSSHConnection;
            base.ClientSplasher.Icon = PageImages.RoyalSSHConnection_48x48;
            this.keepAliveTimer.Tick += new EventHandler(this.KeepAliveTimer_Tick);
            this.keepAliveInterval = TerminalPlugin.SharedSettings.SSHKeepAlive;
            // A shared keep-alive setting of 0 disables keep-alives. The timer is stopped and the
            // constructor returns before an interval is set.
            if (this.keepAliveInterval == 0)
            {
                this.keepAliveTimer.Stop();
                return;
            }
            // Timer.Interval is in milliseconds, so the bounds passed to RangeHelper.Clamp are one
            // minute (60000) and one day (86400000).
            this.keepAliveTimer.Interval = RangeHelper.Clamp(this.keepAliveInterval, 60000, 86400000, 250000);
            this.keepAliveTimer.Start();
        }

        /// <summary>
        /// Rewrites clipboard text before the terminal sends it. With character substitution on,
        /// typographic dashes, curly quotes and the acute accent become their plain ASCII forms, so
        /// text copied from a word processor arrives as something a shell accepts. For example, “ls
        /// –la” is sent as "ls -la".
        /// </summary>
        private void Terminal_Pasting(object sender, ClipboardOperationEventArgs e)
        {
            // Nothing to rewrite when the clipboard held no text.
            if (e.Text == null)
            {
                return;
            }
            if (SSHConnection.TemporaryGet<bool>(() => SSHConnection.InitialStateOfCharSubstitution))
            {
                // Capacity equals the input length because every character is replaced by exactly
                // one character.
                StringBuilder stringBuilder = new StringBuilder(e.Text.Length);
                foreach (char c in e.Text)
                {
                    switch (c)
                    {
                        case '‐':
                        case '‑':
                        case '‒':
                        case '–':
                        case '—':
                        case '―':
                            stringBuilder.Append('-');
                            break;
                        case '‘':
                        case '’':
                            stringBuilder.Append('\'');
                            break;
                        case '´':
                            stringBuilder.Append('`');
                            break;
                        case '“':
                        case '”':
                            stringBuilder.Append('"');
                            break;
                        default:
                            stringBuilder.Append(c);
                            break;
                    }
                }
                e.Text = stringBuilder.ToString();
            }
            // When either paste delay is enabled, the text is handed to terminal.PasteText, whose
            // delays come from CharPasteDelayEnabled and LinePasteDelayEnabled. e.Text is then
            // cleared.
            if (SSHConnection.TemporaryGet<bool>(() => SSHConnection.InitialPasteLineDelay) || SSHConnection.TemporaryGet<bool>(() => SSHConnection.InitialPasteCharDelay))
            {
                terminal.PasteText(e.Text);
                e.Text = null;
            }
        }
        
        /// <summary>
        /// Unhooks both timer handlers before disposing the designer container and the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.inactivityTimer.Tick -= new EventHandler(this.InactivityTimer_Tick);
            this.keepAliveTimer.Tick -= new EventHandler(this.KeepAliveTimer_Tick);
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Polled every 5100 ms. It skips the tab that is GetFirstDocument of the document manager,
        /// then marks the session inactive once no data has arrived for the threshold, and
        /// italicizes the caption through RefreshCaption.
        /// </summary>
        private void InactivityTimer_Tick(object sender, EventArgs e)
        {
            if (TabDocument == DockingExtensions.GetFirstDocument(EventHub.Hub.DocumentManager))
            {
                return;
            }
            // The threshold is InactivityIndicatorThreshold in seconds, clamped to 1–3600. For
            // example, with 5 s and the last data at 10:00:00, a tick at 10:00:04 computes
            // 09:59:59, which is not after lastActivity, so the method returns. A tick at 10:00:06
            // computes 10:00:01 and marks the tab inactive.
            if (DateTime.Now.Subtract(new TimeSpan(0, 0, RangeHelper.Clamp(SSHConnection.InactivityIndicatorThreshold, 1, 3600, 5))) <= lastActivity)
            {
                return;
            }
            isInactive = true;
            RefreshCaption();
        }

        /// <summary>
        /// Sends an SSH keep-alive on the current session if one exists. Telnet and serial sessions
        /// have no ssh object and are skipped. A failure is only logged as a warning and the timer
        /// keeps running.
        /// </summary>
        private void KeepAliveTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ssh != null && ssh.Session != null)
                {
                    ssh.Session.KeepAlive();
                }
            }
            catch (Exception ex)
            {
                // The placeholder name is used when no SSH connection object is assigned, so the
                // log entry can still be written.
                string name = "<unknown>";
                if (SSHConnection != null)
                {
                    name = SSHConnection.Name;
                }
                PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Warning, "Plugin", CytaTro.Utils.StringExtensions.FormatWith("Keep alive error for {0}: {1}", new object[]
					{
						name,
						ex.Message
					}), string.Empty, ex);
            }
        }

        /// <summary>
        /// Only Title requests are handled: the remote title is stored and the caption rebuilt.
        /// Other requested actions are ignored.
        /// </summary>
        private void Terminal_ActionRequested(object sender, Rebex.TerminalEmulation.ActionRequestEventArgs e)
        {
            switch (e.Action)
            {
                case Rebex.TerminalEmulation.RequestedAction.Title:
                    remoteTitle = e.Text;
                    UpdateCaption("");
                    break;
            }
        }

        /// <summary>
        /// Logs processing exceptions as fatal plugin events and always marks the error handled, so
        /// the terminal control does not act on it further.
        /// </summary>
        private void Terminal_ProcessingError(object sender, Rebex.TerminalEmulation.ErrorEventArgs e)
        {
            if (e.Exception != null)
            {
                PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Fatal, "Plugin", CytaTro.Utils.StringExtensions.FormatWith("The terminal connection threw an Exception: {0}", new object[]
					{
						e.Exception.Message
					}), string.Empty, e.Exception);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Makes the recorder state match RecordStartOnConnect. When on, it opens a fresh recording
        /// file, asking for a name if prompting is forced or no output folder is set. When off, it
        /// closes any open recorder. On cancel or failure it switches the setting off and calls
        /// itself once more, and that second call closes any recorder and refreshes actions.
        /// </summary>
        private void UpdateRecording()
        {
            // Also called from the actions tab, possibly before a terminal exists, so it does
            // nothing without a connection or terminal.
            if (SSHConnection == null || terminal == null)
            {
                return;
            }
            if (SSHConnection.TemporaryGet<bool>(() => SSHConnection.RecordStartOnConnect))
            {
                try
                {
                    // Default path from the connection's recorder settings. It is used as-is when
                    // no dialog is shown and as the suggested name when one is.
                    string text = RoyalObjectExtensions.GetRecordingFilePath(SSHConnection);
                    if (SSHConnection.TemporaryGet<bool>(() => SSHConnection.RecordAlwaysPrompt) || string.IsNullOrWhiteSpace(SSHConnection.TemporaryGet<string>(() => SSHConnection.RecorderOutputPath)))
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog
                        {
                            AddExtension = true,
                            AutoUpgradeEnabled = true,
                            DefaultExt = "ans",
                            Filter = string.Format("{0}|*.ans|{1}|*.*", StringGuidExtensions.WithAppGuid("ANSI Recording"), Localizer.Translate("All Files")),
                            FileName = text,
                            Title = StringGuidExtensions.WithAppGuid("ANSI Recording"),
                            OverwritePrompt = true,
                            ValidateNames = true
                        };
                        DialogResult dialogResult = saveFileDialog.ShowDialog(this);
                        // Cancelling turns recording off for this session only (TemporaryAction)
                        // and re-enters so the off branch runs. The dialog is disposed after the
                        // recursive call.
                        if (dialogResult == DialogResult.Cancel)
                        {
                            SSHConnection.TemporaryAction(delegate
                            {
                                SSHConnection.RecordStartOnConnect = false;
                            });
                            UpdateRecording();
                            saveFileDialog.Dispose();
                            return;
                        }
                        text = saveFileDialog.FileName;
                        // This block runs outside TemporaryAction. When no output folder is
                        // stored, the folder of the chosen file becomes the connection's
                        // RecorderOutputPath and RecordAlwaysPrompt is switched on.
                        if (string.IsNullOrWhiteSpace(SSHConnection.RecorderOutputPath))
                        {
                            SSHConnection.RecorderOutputPath = new FileInfo(text).DirectoryName;
                            SSHConnection.RecordAlwaysPrompt = true;
                        }
                        saveFileDialog.Dispose();
                    }
                    // An existing file is deleted first, so the AppendText call below always
                    // starts an empty file rather than appending to an earlier recording.
                    if (File.Exists(text))
                    {
                        File.Delete(text);
                    }
                    terminal.Recorder = File.AppendText(text);
                }
                catch (Exception exception)
                {
                    // Any failure (dialog, path, delete or open) is shown to the user and logged.
                    // Recording is then switched off, and the recursive call below does the
                    // cleanup.
                    MessageBoxHelper.ShowMessageWithIconOwned(this, CytaTro.Utils.StringExtensions.FormatWith("Cannot start recording: {0}", new object[]
					{
						exception.Message
					}), "Recorder Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Fatal, "Connect", CytaTro.Utils.StringExtensions.FormatWith("Cannot start recording: {0}", new object[]
						{
							exception.Message
						}), string.Empty, exception);
                    SSHConnection.TemporaryAction(delegate
                    {
                        SSHConnection.RecordStartOnConnect = false;
                    });
                    UpdateRecording();
                    return;
                }
            }
            else if (terminal.Recorder != null)
            {
                TextWriter recorder = terminal.Recorder;
                terminal.Recorder = null;
                recorder.Close();
            }
            // Refreshes the action items, including the record toggle, after a successful start or
            // a stop.
            UpdateActions();
        }

        /// <summary>
        /// Raised for incoming data. It skips the tab that is GetFirstDocument of the document
        /// manager. Otherwise it sets the data-received star, clears inactivity and stamps
        /// lastActivity, which InactivityTimer_Tick compares against.
        /// </summary>
        private void Terminal_DataReceived(object sender, Rebex.TerminalEmulation.DataReceivedEventArgs e)
        {
            if (TabDocument == DockingExtensions.GetFirstDocument(EventHub.Hub.DocumentManager))
            {
                return;
            }
            dataReceived = true;
            isInactive = false;
            lastActivity = DateTime.Now;
            RefreshCaption();
        }

        /// <summary>
        /// Creates and wires a new terminal control, builds an optional proxy, and prepares the
        /// transport. Telnet and serial are connected here, and a failure destroys the terminal and
        /// calls ConnectFailed. For SSH only the client and its allowed authentication methods are
        /// set up, and BeginSshConnect does the network work. Appearance and connection settings
        /// are applied last, and DisplayMode 1 opens the external window.
        /// </summary>
        private void CreateTerminal()
        {
            terminal = new RoyalTerminalControl();
            // A shared wheel speed of 0 or below leaves the control's own default in place.
            if (TerminalPlugin.SharedSettings.MouseWheelSpeed > 0)
            {
                terminal.MouseWheelSpeed = TerminalPlugin.SharedSettings.MouseWheelSpeed;
            }
            base.PanelControlClient.Controls.Add(terminal);
            PerformLayout();
            // Sizes this page to the selected document and the terminal to that size minus the
            // panel padding on both sides. For example, an 800×600 document with padding 4 gives a
            // 792×592 terminal. OnShown later docks the terminal to fill.
            Top = 0;
            Left = 0;
            Width = base.TabDocument.Parent.SelectedDocument.Control.Size.Width;
            Height = base.TabDocument.Parent.SelectedDocument.Control.Size.Height;
            terminal.Width = base.TabDocument.Parent.SelectedDocument.Control.Size.Width - 2 * base.PanelControlClient.Padding.All;
            terminal.Height = base.TabDocument.Parent.SelectedDocument.Control.Size.Height - 2 * base.PanelControlClient.Padding.All;
            // Every handler added here is removed again in DestroyTerminal, which keeps the two
            // lists in step.
            terminal.RemoteResize += new Rebex.TerminalEmulation.RemoteResizeEventHandler(this.Terminal_RemoteResize);
            terminal.Disconnected += new EventHandler(this.Terminal_Disconnected);
            terminal.KeyDown += new KeyEventHandler(this.Terminal_KeyDown);
            terminal.DataReceived += new Rebex.TerminalEmulation.DataReceivedEventHandler(this.Terminal_DataReceived);
            terminal.ActionRequested += new Rebex.TerminalEmulation.ActionRequestEventHandler(this.Terminal_ActionRequested);
            terminal.ProcessingError += new Rebex.TerminalEmulation.ErrorEventHandler(this.Terminal_ProcessingError);
            terminal.MouseClick += new MouseEventHandler(this.Terminal_MouseClick);
            // Both flags stop Alt and shortcut keys from reaching the host application while the
            // terminal has focus.
            terminal.SuppressAltAsMenuKey = true;
            terminal.SuppressShortcutKeys = true;

            terminal.Pasting += new EventHandler<ClipboardOperationEventArgs>(Terminal_Pasting);

            System.Net.NetworkCredential credential = null;
            Proxy proxy = null;
            SSHConnection.TemporaryAction(delegate
            {
                // ProxyMode 0 means no proxy. ProxyCredentialMode picks the proxy login: 1 reuses
                // the connection's effective credential, 2 uses the connection's own proxy fields,
                // 3 looks up a stored credential by ID (staying blank when it is not found), and 4
                // resolves a credential by name.
                if (SSHConnection.ProxyMode > 0)
                {
                    string proxyUserName = string.Empty;
                    string proxyPassword = string.Empty;
                    switch (SSHConnection.ProxyCredentialMode)
                    {
                        case 1:
                            proxyUserName = EffectiveCredential.Username;
                            proxyPassword = EffectiveCredential.Password;
                            break;
                        case 2:
                            proxyUserName = SSHConnection.ProxyUserName;
                            proxyPassword = SSHConnection.ProxyPassword;
                            break;
                        case 3:
                            RoyalCredential royalCredential = EventHub.Hub.Store.GetObjectByID(SSHConnection.ProxyCredentialID) as RoyalCredential;
                            if (royalCredential != null)
                            {
                                proxyUserName = royalCredential.UserName;
                                proxyPassword = royalCredential.Password;
                            }
                            break;
                        case 4:
                            CredentialInfo effectiveCredential = SSHConnection.GetEffectiveCredential(false, SSHConnection.ProxyCredentialName);
                            proxyUserName = effectiveCredential.Username;
                            proxyPassword = effectiveCredential.Password;
                            break;
                    }
                    // A proxy credential is built only when a user name exists. An empty password
                    // is passed as null, so for example user "alice" with password "" becomes
                    // NetworkCredential("alice", null).
                    if (proxyUserName.Length > 0)
                    {
                        if (proxyPassword.Length == 0)
                        {
                            proxyPassword = null;
                        }
                        credential = new System.Net.NetworkCredential(proxyUserName, proxyPassword);
                    }
                    // ProxyMode maps 1→SOCKS4, 2→SOCKS4a, 3→SOCKS5 and 4→HTTP CONNECT. Any other
                    // positive value leaves ProxyType.None.
                    ProxyType proxyType = ProxyType.None;
                    switch (SSHConnection.ProxyMode)
                    {
                        case 1:
                            proxyType = ProxyType.Socks4;
                            break;
                        case 2:
                            proxyType = ProxyType.Socks4a;
                            break;
                        case 3:
                            proxyType = ProxyType.Socks5;
                            break;
                        case 4:
                            proxyType = ProxyType.HttpConnect;
                            break;
                    }
                    // With no credential the proxy is created without authentication. Otherwise
                    // Basic authentication is used with the credential built above.
                    if (credential == null)
                    {
                        proxy = new Proxy(proxyType, SSHConnection.ProxyServer, SSHConnection.ProxyPort);
                        return;
                    }
                    proxy = new Proxy(proxyType, ProxyAuthentication.Basic, SSHConnection.ProxyServer, SSHConnection.ProxyPort, credential);
                }
            });
            // If the log path cannot be built, the failure is logged and the path stays empty. Any
            // log writer created below then receives that empty path.
            string logFilePath = string.Empty;
            try
            {
                logFilePath = RoyalObjectExtensions.GetLogFilePath(SSHConnection);
            }
            catch (Exception exception)
            {
                PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Fatal, "Connect", CytaTro.Utils.StringExtensions.FormatWith("Log file setup failed: {0}", new object[]
					{
						exception.Message
					}), string.Empty, exception);
            }
            if (isNonSshConnection)
            {
                // Telnet is preferred when a connection reports both Telnet and serial flags.
                // Temporary mode spans the whole setup and is ended in finally on every path.
                if (SSHConnection.TemporaryGet<bool>(() => SSHConnection.IsTelnetConnection))
                {
                    try
                    {
                        SSHConnection.BeginTemporaryMode(false);
                        // Uri and ConnectionPort come from InitializeConnectionSettings.
                        telnet = new Telnet(Uri, ConnectionPort);
                        if (proxy != null)
                        {
                            telnet.Proxy = proxy;
                        }
                        terminal.Bind(telnet);
                        try
                        {
                            // LoggingLevel 0 skips the log writer. A log writer failure is logged
                            // but does not abort the connection.
                            if (SSHConnection.LoggingLevel > 0)
                            {
                                telnet.LogWriter = new TerminalLogWriter(logFilePath, GetLogLevel(SSHConnection.LoggingLevel));
                            }
                        }
                        catch (Exception e)
                        {
                            PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Fatal, "Connect", CytaTro.Utils.StringExtensions.FormatWith("Cannot attach logwriter to telnet client: {0}", new object[]
							{
								e.Message
							}), string.Empty, e);
                        }
                        SetConnected();
                    }
                    catch (Exception exception2)
                    {
                        // Any connect failure records the message and stack trace as the
                        // disconnect details, shows the message, destroys the half-built terminal
                        // and reports ConnectFailed. ConnectTerminal then sees a null terminal and
                        // skips recording.
                        DisconnectMessage = CytaTro.Utils.StringExtensions.FormatWith("{0} {1}", new object[]
							{
								CytaTro.Utils.StringExtensions.AppendColon(StringGuidExtensions.WithAppGuid("Could not connect to telnet endpoint")),
								exception2.Message
							});
                        DisconnectReason = exception2.StackTrace;
                        MessageBoxHelper.ShowMessageWithIconOwned(this, DisconnectMessage, SSHConnection.Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        DestroyTerminal();
                        ConnectFailed();
                        return;
                    }
                    finally
                    {
                        SSHConnection.EndTemporaryMode(false);
                    }
                }
                else if (SSHConnection.TemporaryGet<bool>(() => SSHConnection.IsSerialPortConnection))
                {
                    try
                    {
                        SSHConnection.BeginTemporaryMode(false);
                        System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort(SSHConnection.PortName)
                        {
                            BaudRate = SSHConnection.BaudRate,
                            DataBits = SSHConnection.DataBits
                        };
                        // Handshake codes: 0 or unknown→None, 1→XOn/XOff, 2→RTS, 3→RTS plus
                        // XOn/XOff.
                        switch (SSHConnection.Handshake)
                        {
                            default:
                                serialPort.Handshake = System.IO.Ports.Handshake.None;
                                break;
                            case 0:
                                serialPort.Handshake = System.IO.Ports.Handshake.None;
                                break;
                            case 1:
                                serialPort.Handshake = System.IO.Ports.Handshake.XOnXOff;
                                break;
                            case 2:
                                serialPort.Handshake = System.IO.Ports.Handshake.RequestToSend;
                                break;
                            case 3:
                                serialPort.Handshake = System.IO.Ports.Handshake.RequestToSendXOnXOff;
                                break;
                        }
                        serialPort.NewLine = ((serialPort.NewLine.Trim() == string.Empty) ? "\n" : SSHConnection.NewLine);
                        // Parity codes 0–4 map to None, Odd, Even, Mark and Space. Unknown codes
                        // fall back to None.
                        switch (SSHConnection.Parity)
                        {
                            default:
                                serialPort.Parity = System.IO.Ports.Parity.None;
                                break;
                            case 0:
                                serialPort.Parity = System.IO.Ports.Parity.None;
                                break;
                            case 1:
                                serialPort.Parity = System.IO.Ports.Parity.Odd;
                                break;
                            case 2:
                                serialPort.Parity = System.IO.Ports.Parity.Even;
                                break;
                            case 3:
                                serialPort.Parity = System.IO.Ports.Parity.Mark;
                                break;
                            case 4:
                                serialPort.Parity = System.IO.Ports.Parity.Space;
                                break;
                        }
                        // Stop-bit codes 0–3 map to None, One, Two and OnePointFive. Unknown codes
                        // fall back to One.
                        switch (SSHConnection.StopBits)
                        {
                            default:
                                serialPort.StopBits = System.IO.Ports.StopBits.One;
                                break;
                            case 0:
                                serialPort.StopBits = System.IO.Ports.StopBits.None;
                                break;
                            case 1:
                                serialPort.StopBits = System.IO.Ports.StopBits.One;
                                break;
                            case 2:
                                serialPort.StopBits = System.IO.Ports.StopBits.Two;
                                break;
                            case 3:
                                serialPort.StopBits = System.IO.Ports.StopBits.OnePointFive;
                                break;
                        }
                        serialPort.ReadTimeout = SSHConnection.ReadTimeout;
                        serialPort.WriteTimeout = SSHConnection.WriteTimeout;
                        // The configured port is wrapped in a SerialShellChannelFactory and bound
                        // to the terminal. The log writer, when enabled, is attached to the
                        // factory rather than to the port.
                        SerialShellChannelFactory serialChannelFactory = new SerialShellChannelFactory(serialPort);
                        terminal.Bind(serialChannelFactory);
                        try
                        {
                            if (SSHConnection.LoggingLevel > 0)
                            {
                                serialChannelFactory.LogWriter = new TerminalLogWriter(logFilePath, GetLogLevel(SSHConnection.LoggingLevel));
                            }
                        }
                        catch (Exception e2)
                        {
                            PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Fatal, "Plugin", CytaTro.Utils.StringExtensions.FormatWith("Cannot attach logwriter to serial port connection: {0}", new object[]
							{
								e2.Message
							}), string.Empty, e2);
                        }
                        SetConnected();
                    }
                    catch (Exception exception3)
                    {
                        DisconnectMessage = CytaTro.Utils.StringExtensions.FormatWith("{0} {1}", new object[]
							{
								CytaTro.Utils.StringExtensions.AppendColon(StringGuidExtensions.WithAppGuid("Could not connect to serial port")),
								exception3.Message
							});
                        DisconnectReason = exception3.StackTrace;
                        MessageBoxHelper.ShowMessageWithIconOwned(this, DisconnectMessage, SSHConnection.Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        DestroyTerminal();
                        ConnectFailed();
                        return;
                    }
                    finally
                    {
                        SSHConnection.EndTemporaryMode(false);
                    }
                }
            }
            else
            {
                // For SSH only the client object is created here. The authentication handler is
                // attached now because the login that raises it runs later on a background worker.
                ssh = new Ssh();
                ssh.AuthenticationRequest += new SshAuthenticationRequestEventHandler(this.Ssh_AuthenticationRequest);
                if (proxy != null)
                {
                    ssh.Proxy = proxy;
                }
                try
                {
                    SSHConnection.BeginTemporaryMode(false);
                    if (SSHConnection.LoggingLevel > 0)
                    {
                        ssh.LogWriter = new TerminalLogWriter(logFilePath, GetLogLevel(SSHConnection.LoggingLevel));
                    }
                }
                catch (Exception e3)
                {
                    PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Fatal, "Connect", CytaTro.Utils.StringExtensions.FormatWith("Cannot attach logwriter to SSH client: {0}", new object[]
						{
							e3.Message
						}), string.Empty, e3);
                }
                finally
                {
                    SSHConnection.EndTemporaryMode(false);
                }
                // SSHAuthMethod codes: 0→none, 1→password, 2→public key, 3→keyboard-interactive,
                // 4→GSSAPI with MIC. Any other value allows all four real methods.
                switch (SSHConnection.TemporaryGet<int>(() => SSHConnection.SSHAuthMethod))
                {
                    default:
                        ssh.Settings.SshParameters.AuthenticationMethods = (SshAuthenticationMethod.Password | SshAuthenticationMethod.PublicKey | SshAuthenticationMethod.KeyboardInteractive | SshAuthenticationMethod.GssapiWithMic);
                        break;
                    case 0:
                        ssh.Settings.SshParameters.AuthenticationMethods = SshAuthenticationMethod.None;
                        break;
                    case 1:
                        ssh.Settings.SshParameters.AuthenticationMethods = SshAuthenticationMethod.Password;
                        break;
                    case 2:
                        ssh.Settings.SshParameters.AuthenticationMethods = SshAuthenticationMethod.PublicKey;
                        break;
                    case 3:
                        ssh.Settings.SshParameters.AuthenticationMethods = SshAuthenticationMethod.KeyboardInteractive;
                        break;
                    case 4:
                        ssh.Settings.SshParameters.AuthenticationMethods = SshAuthenticationMethod.GssapiWithMic;
                        break;
                }
            }
            // Applied for every transport after binding (Telnet, serial) or before connecting
            // (SSH).
            terminal.ApplyAppearance(SSHConnection);
            terminal.ApplyConnectionSettings(SSHConnection);
            if (SSHConnection.TemporaryGet<int>(() => SSHConnection.DisplayMode) == 1)
            {
                ShowExternalWindow(IsReconnecting);
            }
        }

        /// <summary>
        /// Tears down whatever exists. Each step sits in its own try because the fields may be
        /// null, for instance on the first connect through ConnectTerminal or after a partial
        /// setup, and one failed step must not block the rest. Handlers are removed before
        /// DisconnectSsh, so a Disconnected event raised during the teardown no longer reaches
        /// HandleRemoteDisconnect. The recorder is closed before the terminal is disposed, and the
        /// terminal field is nulled last.
        /// </summary>
        private void DestroyTerminal()
        {
            try
            {
                ssh.AuthenticationRequest -= new SshAuthenticationRequestEventHandler(this.Ssh_AuthenticationRequest);
            }
            catch
            {
            }
            try
            {
                terminal.ProcessingError -= new Rebex.TerminalEmulation.ErrorEventHandler(this.Terminal_ProcessingError);
            }
            catch
            {
            }
            try
            {
                terminal.ActionRequested -= new Rebex.TerminalEmulation.ActionRequestEventHandler(this.Terminal_ActionRequested);
            }
            catch
            {
            }
            try
            {
                terminal.DataReceived -= new Rebex.TerminalEmulation.DataReceivedEventHandler(this.Terminal_DataReceived);
            }
            catch
            {
            }
            try
            {
                terminal.RemoteResize -= new Rebex.TerminalEmulation.RemoteResizeEventHandler(this.Terminal_RemoteResize);
            }
            catch
            {
            }
            try
            {
                terminal.Disconnected -= new EventHandler(this.Terminal_Disconnected);
            }
            catch
            {
            }
            try
            {
                terminal.KeyDown -= new KeyEventHandler(this.Terminal_KeyDown);
            }
            catch
            {
            }
            try
            {
                terminal.MouseClick -= new MouseEventHandler(this.Terminal_MouseClick);
            }
            catch
            {
            }

            
            try
            {
                terminal.Pasting -= new EventHandler<ClipboardOperationEventArgs>(Terminal_Pasting);
            }
            catch
            {
            }
            try
            {
                DisconnectSsh(terminal, ssh);
            }
            catch
            {
            }
            try
            {
                DisconnectTelnet(terminal, telnet);
            }
            catch
            {
            }
            try
            {
                TextWriter recorder = terminal.Recorder;
                terminal.Recorder = null;
                if (recorder != null)
                {
                    recorder.Close();
                }
                terminal.Dispose();
                terminal = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disconnects the SSH side. It unbinds the terminal, stops every forwarding listener,
        /// disconnects, detaches and closes the log writer, disposes the client and clears the ssh
        /// field. It returns at once when no SSH client is passed, as for Telnet and serial
        /// sessions.
        /// </summary>
        private void DisconnectSsh(RoyalTerminalControl terminalControl, Ssh sshClient)
        {
            if (sshClient == null)
            {
                return;
            }
            terminalControl.Unbind();
            foreach (LocalForwardingListener listener in forwardingListeners)
            {
                listener.Stop();
            }
            forwardingListeners.Clear();
            ssh.Disconnect();
            LogWriterBase logWriterBase = ssh.LogWriter as LogWriterBase;
            ssh.LogWriter = null;
            if (logWriterBase != null)
            {
                logWriterBase.Close();
            }
            ssh.Dispose();
            ssh = null;
        }

        /// <summary>
        /// Unbinds the terminal from the Telnet client and closes its log writer. It returns at
        /// once when no Telnet client exists.
        /// </summary>
        private void DisconnectTelnet(RoyalTerminalControl terminalControl, Telnet telnetClient)
        {
            if (telnetClient == null)
            {
                return;
            }
            terminalControl.Unbind();
            LogWriterBase logWriterBase = telnetClient.LogWriter as LogWriterBase;
            telnetClient.LogWriter = null;
            if (logWriterBase != null)
            {
                logWriterBase.Close();
            }
            telnetClient = null;
        }

        /// <summary>
        /// Starts the asynchronous SSH path; Telnet and serial were already connected in
        /// CreateTerminal. isLoggedIn is cleared so OnSshConnected gathers credentials for this
        /// attempt. ConnectSsh runs on the worker thread, and OnSshConnected runs from the
        /// completion event.
        /// </summary>
        private void BeginSshConnect()
        {
            if (isNonSshConnection)
            {
                return;
            }
            isLoggedIn = false;
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(this.ConnectWorker_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ConnectWorker_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync();
        }

        private void ConnectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = ConnectSsh();
        }

        /// <summary>
        /// Removes both handlers from the finished worker, then passes any connect exception on.
        /// forcePrompt stays false for a first connect.
        /// </summary>
        private void ConnectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= new DoWorkEventHandler(this.ConnectWorker_DoWork);
            (sender as BackgroundWorker).RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this.ConnectWorker_RunWorkerCompleted);
            OnSshConnected(e.Result as Exception, false);
        }

        /// <summary>
        /// Returns the connect exception instead of throwing it, so the failure can be carried back
        /// as the worker's result.
        /// </summary>
        private Exception ConnectSsh()
        {
            Exception result;
            try
            {
                ssh.Connect(Uri, ConnectionPort);
                result = null;
            }
            catch (Exception ex)
            {
                result = ex;
            }
            return result;
        }

        /// <summary>
        /// Continues after connect, on the completion side. On error it shows the message and
        /// fails. It then checks the host fingerprint, collects credentials (prompting when
        /// needed), loads the private key and starts the login worker. forcePrompt is true when it
        /// is reached after a failed login.
        /// </summary>
        private void OnSshConnected(Exception error, bool forcePrompt = false)
        {
            // When the page is already disposed, an error falls through to the checks below
            // instead of showing a message.
            if (error != null && !IsDisposed)
            {
                DisconnectMessage = StringGuidExtensions.WithAppGuidFormat("Could not connect to SSH endpoint. {0}", new object[]
				{
					error.Message
				});
                DisconnectReason = error.StackTrace;
                MessageBoxHelper.ShowMessageWithIconOwned(this, DisconnectMessage, SSHConnection.Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DestroyTerminal();
                ConnectFailed();
                return;
            }
            if (ssh == null && !IsDisposed)
            {
                DisconnectMessage = StringGuidExtensions.WithAppGuidFormat("Could not connect to SSH endpoint. {0}", new object[]
				{
					string.Empty
				});
                DisconnectReason = string.Empty;
                MessageBoxHelper.ShowMessageWithIconOwned(this, DisconnectMessage, SSHConnection.Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DestroyTerminal();
                ConnectFailed();
                return;
            }
            try
            {
                SSHConnection.BeginTemporaryMode(false);
                // Compares fingerprints only when WarnFingerprintMismatch is on. An empty stored
                // fingerprint is filled in silently on first use. A mismatch asks the user, with
                // No as the default button.
                if (SSHConnection.WarnFingerprintMismatch && ssh.Fingerprint != SSHConnection.Fingerprint)
                {
                    if (SSHConnection.Fingerprint.Trim().Length == 0)
                    {
                        SSHConnection.Fingerprint = ssh.Fingerprint;
                    }
                    else if (MessageBoxHelper.ShowMessageCore(this, StringGuidExtensions.WithAppGuid("The fingerprint from the server doesn't match the one saved for this connection. Do you want to continue?"), Localizer.Translate("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Temporary mode is left before the accepted fingerprint is stored and
                        // re-entered afterwards. The value is therefore written outside temporary
                        // mode, unlike the first-use store above, which runs inside it.
                        SSHConnection.EndTemporaryMode(false);
                        SSHConnection.Fingerprint = ssh.Fingerprint;
                        SSHConnection.BeginTemporaryMode(false);
                    }
                    else
                    {
                        // Refusing the new fingerprint ends the attempt without a message box.
                        // Only the disconnect message is recorded.
                        DisconnectMessage = StringGuidExtensions.WithAppGuid("Connection closed because the fingerprint from the server didn't match.");
                        DisconnectReason = string.Empty;
                        DestroyTerminal();
                        ConnectFailed();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                DisconnectMessage = StringGuidExtensions.WithAppGuidFormat("Could not verify fingerprint from the server: {0}", new object[]
					{
						ex.Message
					});
                DisconnectReason = string.Empty;
                if (!base.IsDisposed)
                {
                    MessageBoxHelper.ShowMessageWithIconOwned(this, DisconnectMessage, SSHConnection.Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DestroyTerminal();
                    ConnectFailed();
                    return;
                }
                return;
            }
            finally
            {
                SSHConnection.EndTemporaryMode(false);
            }
            SshPrivateKey sshPrivateKey = null;
            // Credentials are gathered on the first login of a connect and again after every
            // failed login.
            if ((!isLoggedIn) || forcePrompt)
            {
                userName = EffectiveCredential.Username;
                password = EffectiveCredential.Password;
                SSHConnection.TemporaryAction(new Action(() =>
                {
                    // The connection's own key path takes precedence over the credential's key
                    // file, and a non-empty connection passphrase over the credential's. Both
                    // paths are expanded.
                    if (SSHConnection.PrivateKeyPath.Trim().Length > 0)
                    {
                        privateKeyPath = gallelia.DradaVik.StringExtensions.ExpandPath(SSHConnection.PrivateKeyPath, "");
                    }
                    else
                    {
                        privateKeyPath = gallelia.DradaVik.StringExtensions.ExpandPath(EffectiveCredential.KeyfileWithExpandedEnvironmentVariables, "");
                    }
                    if (SSHConnection.Passphrase.Length > 0)
                    {
                        passphrase = SSHConnection.Passphrase;
                        return;
                    }
                    passphrase = EffectiveCredential.Passphrase;
                }));
                Tuple<string, string, string, string, RoyalBase> credentials = new Tuple<string, string, string, string, RoyalBase>(userName, password, privateKeyPath, passphrase, SSHConnection);
                // The dialog is forced when credential autologon is off, or when autologon is on
                // but there is neither a password nor a key path. For example, autologon with user
                // "root", empty password and a key file set skips the dialog.
                if (!SSHConnection.TemporaryGet<bool>(() => SSHConnection.CredentialAutologon))
                {
                    forcePrompt = true;
                }
                else
                {
                    if (EffectiveCredential.Password == string.Empty && credentials.Item3.Trim() == string.Empty)
                    {
                        forcePrompt = true;
                    }
                }
                try
                {
                    // A key that cannot be loaded here is logged, and the dialog is forced so the
                    // user can correct the path or passphrase. The key object itself is rebuilt
                    // from EffectiveCredential below.
                    if (credentials.Item3.Trim().Length > 0)
                    {
                        sshPrivateKey = new SshPrivateKey(credentials.Item3, (credentials.Item4 == string.Empty) ? null : credentials.Item4);
                    }
                }
                catch (Exception keyException)
                {
                    PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Fatal, "Plugin", CytaTro.Utils.StringExtensions.FormatWith("Private key validation failed: {0}", new object[]
						{
							keyException.Message
						}), string.Empty, keyException);
                    forcePrompt = true;
                }
                if (UseOptions && !AutoLogon)
                {
                    forcePrompt = true;
                }
                if (forcePrompt)
                {
                    // The dialog edits the tuple. OK copies all four values back, and cancel ends
                    // the attempt as ConnectFailed.
                    if (PromptForCredentials(ref credentials))
                    {
                        userName = credentials.Item1;
                        password = credentials.Item2;
                        privateKeyPath = credentials.Item3;
                        passphrase = credentials.Item4;
                    }
                    else
                    {
                        DisconnectMessage = StringGuidExtensions.WithAppGuid("Connection closed. No login information provided.");
                        DisconnectReason = string.Empty;
                        DestroyTerminal();
                        ConnectFailed();
                        return;
                    }
                }
                // The collected values become the effective credential for the login and for
                // answering password prompts in Ssh_AuthenticationRequest.
                EffectiveCredential = new CredentialInfo(userName, password, privateKeyPath, passphrase, Guid.Empty, false);
            }
            // Loads the key from EffectiveCredential, replacing any key loaded above, with an
            // empty passphrase passed as null. A failure here aborts the connect with a message,
            // unless the page is already disposed.
            if (EffectiveCredential.Keyfile.Trim().Length > 0)
            {
                try
                {
                    sshPrivateKey = new SshPrivateKey(EffectiveCredential.KeyfileWithExpandedEnvironmentVariables, (EffectiveCredential.Passphrase == string.Empty) ? null : EffectiveCredential.Passphrase);
                }
                catch (Exception ex2)
                {
                    DisconnectMessage = StringGuidExtensions.WithAppGuidFormat("Could not handle private key file: {0}", new object[]
						{
							ex2.Message
						});
                    DisconnectReason = ex2.StackTrace;
                    if (!base.IsDisposed)
                    {
                        MessageBoxHelper.ShowMessageWithIconOwned(this, DisconnectMessage, SSHConnection.Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        DestroyTerminal();
                        ConnectFailed();
                        return;
                    }
                    return;
                }
            }
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(this.LoginWorker_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.LoginWorker_RunWorkerCompleted);
            // The login runs on a second worker. The tuple carries user, password and key, because
            // the worker cannot read the page's state safely.
            backgroundWorker.RunWorkerAsync(new Tuple<string, string, SshPrivateKey>(EffectiveCredential.Username, EffectiveCredential.Password, sshPrivateKey));
        }

        private void LoginWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Tuple<string, string, SshPrivateKey> tuple = e.Argument as Tuple<string, string, SshPrivateKey>;
            e.Result = LoginSsh(tuple.Item1, tuple.Item2, tuple.Item3);
        }

        /// <summary>
        /// Removes both handlers from the finished worker and passes any login exception to
        /// OnSshLoggedIn.
        /// </summary>
        private void LoginWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= new DoWorkEventHandler(this.LoginWorker_DoWork);
            (sender as BackgroundWorker).RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this.LoginWorker_RunWorkerCompleted);
            OnSshLoggedIn(e.Result as Exception);
        }

        /// <summary>
        /// An empty password is passed as null, so the login can proceed with the key alone. The
        /// exception is returned rather than thrown.
        /// </summary>
        private Exception LoginSsh(string loginUserName, string loginPassword, SshPrivateKey privateKey)
        {
            Exception result;
            try
            {
                ssh.Login(loginUserName, (loginPassword.Length == 0) ? null : loginPassword, privateKey);
                result = null;
            }
            catch (Exception ex)
            {
                result = ex;
            }
            return result;
        }

        /// <summary>
        /// After a failed login it shows the error and starts a reconnect worker, whose completion
        /// calls OnSshConnected with forcePrompt true. The user is therefore asked for new
        /// credentials until a login succeeds or the dialog is cancelled. After a successful login
        /// it binds the terminal, starts forwarding and reports the connection.
        /// </summary>
        private void OnSshLoggedIn(Exception error)
        {
            if (error != null)
            {
                DisconnectMessage = StringGuidExtensions.WithAppGuidFormat("Could not login at SSH endpoint: {0}", new object[]
				{
					error.Message
				});
                DisconnectReason = error.StackTrace;
                MessageBoxHelper.ShowMessageWithIconOwned(this, DisconnectMessage, SSHConnection.Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(this.ReconnectWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReconnectWorker_RunWorkerCompleted);
                backgroundWorker.RunWorkerAsync();
                return;
            }
            else
            {
                // The session may have been torn down or the page disposed while the login ran. In
                // that case the attempt is ended as failed.
                if (!(ssh == null) && !(terminal == null) && !base.IsDisposed)
                {
                    isLoggedIn = true;
                    AfterLogin();
                    // Cleared before binding, so a later remote disconnect on this session is
                    // handled by HandleRemoteDisconnect from a clean state.
                    IsDisconnectingRemotely = false;
                    try
                    {
                        terminal.Bind(this.ssh);
                    }
                    catch (Exception ex)
                    {
                        DisconnectMessage = StringGuidExtensions.WithAppGuidFormat("Could not login at SSH endpoint: {0}", new object[]
					    {
						    ex.Message
					    });
                        DisconnectReason = ex.StackTrace;
                        DestroyTerminal();
                        ConnectFailed();
                        return;
                    }
                    // Forwarding needs the logged-in session, so it starts only after a successful
                    // bind and before the page reports connected.
                    StartForwardings();
                    SetConnected();
                    return;
                }
                DestroyTerminal();
                ConnectFailed();
                return;
            }
        }

        /// <summary>
        /// Drops the failed session (ignoring errors) and connects again, reusing the same client
        /// and ConnectSsh.
        /// </summary>
        private void ReconnectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ssh.Disconnect();
            }
            catch
            {
            }
            e.Result = ConnectSsh();
        }

        private void ReconnectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= new DoWorkEventHandler(this.ReconnectWorker_DoWork);
            (sender as BackgroundWorker).RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this.ReconnectWorker_RunWorkerCompleted);
            // A successful reconnect goes back to OnSshConnected with the prompt forced. A failed
            // one ends the attempt without a further message.
            if (e.Result == null)
            {
                OnSshConnected(null, true);
                return;
            }
            DestroyTerminal();
            ConnectFailed();
        }

        private void AfterLogin()
        {
        }

        /// <summary>
        /// Starts a listener for each local forwarding of the connection (SSHForwardedPorts, as the
        /// Tunnels page writes it, e.g. "L8080=web:80"); a forwarding that cannot listen is logged.
        /// </summary>
        private void StartForwardings()
        {
            // The forwarded-ports setting is split on commas, and each item is parsed on its own.
            // Items that do not parse, and remote or dynamic forwardings, are skipped.
            foreach (string item in SSHConnection.TemporaryGet<string>(() => SSHConnection.SSHForwardedPorts).Split(",".ToCharArray()))
            {
                PuttySessionSettings.PuttySSHPortForwardingItem forwarding = PuttySessionSettings.PuttySSHPortForwardingItem.FromString(item);
                if (forwarding == null || forwarding.Location != PuttySessionSettings.PuttySSHPortForwardingLocation.Local)
                {
                    continue;
                }
                try
                {
                    IPAddress localAddress = SSHConnection.TemporaryGet<bool>(() => SSHConnection.SSHLocalPortsAcceptConnectionsFromOtherHosts) ? IPAddress.Any : IPAddress.Loopback;
                    LocalForwardingListener listener = new LocalForwardingListener(ssh.Session, new IPEndPoint(localAddress, Convert.ToInt32(forwarding.SourcePort)), CytaTro.Utils.StringExtensions.GetHost(forwarding.Destination), CytaTro.Utils.StringExtensions.GetPort(forwarding.Destination));
                    listener.Start();
                    forwardingListeners.Add(listener);
                }
                catch (Exception forwardingException)
                {
                    // A failing item, such as a busy local port, is logged as an error and the
                    // loop continues with the next forwarding.
                    PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Error, "Connect", CytaTro.Utils.StringExtensions.FormatWith("Port forwarding {0} failed: {1}", new object[]
						{
							forwarding,
							forwardingException.Message
						}), string.Empty, forwardingException);
                }
            }
        }

        private void BeforeDisconnect()
        {
        }

        /// <summary>
        /// Shows one keyboard-interactive prompt. The tuple holds (response, is secret, prompt
        /// text). The edited tuple replaces the argument only on OK, and the dialog is disposed on
        /// both paths.
        /// </summary>
        private bool PromptForResponse(ref Tuple<string, bool, string> prompt)
        {
            PropertyDialog propertyDialog = CreateAuthenticationDialog(prompt, SSHConnection.Name, Uri);
            if (propertyDialog.ShowDialog(this) == DialogResult.OK)
            {
                prompt = (propertyDialog.ObjectToEdit as Tuple<string, bool, string>);
                propertyDialog.Dispose();
                return true;
            }
            propertyDialog.Dispose();
            return false;
        }

        /// <summary>
        /// Shows the credential dialog for (user, password, key path, passphrase, connection). The
        /// edited tuple is returned through the ref argument only on OK, and the dialog is disposed
        /// on both paths.
        /// </summary>
        private bool PromptForCredentials(ref Tuple<string, string, string, string, RoyalBase> credentials)
        {
            PropertyDialog propertyDialog = CreateAuthenticationDialog(credentials, SSHConnection.Name, Uri);
            if (propertyDialog.ShowDialog(this) == DialogResult.OK)
            {
                credentials = (propertyDialog.ObjectToEdit as Tuple<string, string, string, string, RoyalBase>);
                propertyDialog.Dispose();
                return true;
            }
            propertyDialog.Dispose();
            return false;
        }

        /// <summary>
        /// Maps the stored logging level to the library's levels: 1 error, 2 info, 3 debug, 4
        /// verbose. 0 and any unknown value mean off.
        /// </summary>
        private LogLevel GetLogLevel(int loggingLevel)
        {
            LogLevel result;
            switch (loggingLevel)
            {
                case 0:
                    result = LogLevel.Off;
                    break;
                case 1:
                    result = LogLevel.Error;
                    break;
                case 2:
                    result = LogLevel.Info;
                    break;
                case 3:
                    result = LogLevel.Debug;
                    break;
                case 4:
                    result = LogLevel.Verbose;
                    break;
                default:
                    result = LogLevel.Off;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds a single-page dialog with the authentication prompt page. Navigation and
        /// back/next buttons are hidden, and the connection name and host are shown in the header.
        /// </summary>
        public PropertyDialog CreateAuthenticationDialog(object objectToEdit, string connectionName, string computerName)
        {
            PropertyDialog propertyDialog = new PropertyDialog();
            propertyDialog.ObjectToEdit = objectToEdit;
            propertyDialog.HelpWizard.Visible = false;
            propertyDialog.Text = StringGuidExtensions.WithAppGuid("SSH Authentication Requested");
            propertyDialog.HeaderImage = PageImages.RoyalSSHConnection_48x48;
            propertyDialog.HeaderText = StringGuidExtensions.WithAppGuidFormat("{0}", new object[]
            {
                connectionName
            });
            propertyDialog.HeaderSubText = StringGuidExtensions.WithAppGuidFormat("Computer Name: {0}", new object[]
            {
                computerName
            });
            propertyDialog.NavigationVisible = false;
            propertyDialog.ButtonBackNextVisible = false;
            propertyDialog.AddPage(new Func<PropertyPageBase>(AuthenticationPromptPage.Create), AuthenticationPromptPage.GetPageTitle(), string.Empty, AuthenticationPromptPage.GetPageIcon());
            propertyDialog.SelectPage(AuthenticationPromptPage.GetPageTitle());
            return propertyDialog;
        }

        #region Event Handlers
        /// <summary>
        /// Raised by the SSH client during login, which runs on the login worker thread. An empty
        /// request is left unanswered. A single prompt containing "password" (any case) is answered
        /// from the effective credential without a dialog. Every other prompt is shown to the user
        /// one by one.
        /// </summary>
        private void Ssh_AuthenticationRequest(object sender, Rebex.Net.SshAuthenticationRequestEventArgs e)
        {
            PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Debug, "Plugin", "The session raised an AuthenticationRequested event.", string.Format("Number of requests: {0}", e.Items.Count), null);
            if (e.Items.Count == 0)
            {
                return;
            }
            if (e.Items.Count == 1 && e.Items[0].Prompt.ToLower().Contains("password"))
            {
                PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Debug, "Plugin", "Password was requested by the server.", string.Format("Prompt: {0}", e.Items[0].Prompt), null);
                e.Items[0].Response = EffectiveCredential.Password;
                return;
            }
            foreach (SshAuthenticationRequestItem sshAuthenticationRequestItem in e.Items)
            {
                PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Debug, "Plugin", "A prompt was sent by the server.", string.Format("Prompt: {0}", sshAuthenticationRequestItem.Prompt), null);
                Tuple<string, bool, string> tuple = new Tuple<string, bool, string>(sshAuthenticationRequestItem.Response, sshAuthenticationRequestItem.IsSecret, sshAuthenticationRequestItem.Prompt);
                // The dialog is marshalled to the UI thread, and the page's answer decides
                // e.Cancel. The response is copied even when the user cancels, and cancelling
                // stops the loop at that item.
                TextEditHelper.InvokeIfRequired<TerminalConnectionClient, bool>(this, client => e.Cancel = !this.PromptForResponse(ref tuple));
                sshAuthenticationRequestItem.Response = tuple.Item1;
                if (e.Cancel)
                {
                    break;
                }
            }
        }

        private void Terminal_RemoteResize(object sender, RemoteResizeEventArgs e)
        {
        }

        /// <summary>
        /// Can be raised off the UI thread, so the handling is marshalled before any control is
        /// touched.
        /// </summary>
        private void Terminal_Disconnected(object sender, EventArgs e)
        {
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(this.HandleRemoteDisconnect));
        }

        /// <summary>
        /// When the store option keeps tabs open on remote disconnect and the connection is not ad
        /// hoc, it marks the disconnect as remote, reattaches any external window, disconnects the
        /// connection object and refreshes actions, leaving the tab in place. Otherwise it runs the
        /// normal Disconnect(true).
        /// </summary>
        private void HandleRemoteDisconnect()
        {
            if (EventHub.Hub.Store.Options.DontCloseTabOnRemoteDisconnect && !ConnectionObject.IsAdHoc)
            {
                base.IsDisconnecting = true;
                base.IsDisconnectingRemotely = true;
                if (connectionClientWindow != null)
                {
                    ReattachWindow();
                }
                base.ConnectionObject.Disconnect();
                UpdateActions();
                base.IsDisconnecting = false;
                IsDisconnectingRemotely = false;
                return;
            }
            Disconnect(true);
        }

        private void Terminal_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Right-click opens the copy/paste menu only when mouse paste is off. With mouse paste on,
        /// the right button is left to the terminal.
        /// </summary>
        private void Terminal_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!SSHConnection.TemporaryGet<bool>(() => SSHConnection.MousePasteEnabled) && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                PopupMenuTerminal.ShowPopup(this.PointToScreen(e.Location));
            }
        }

        private void BarButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.terminal.CopyToClipboard(this.terminal.GetSelectedText());
        }

        private void BarButtonItemPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.terminal.PasteText("");
        }

        private void BarButtonItemSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.terminal.SelectAll();
        }

        private void BarButtonItemSelectNone_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.terminal.ResetSelection();
        }
        #endregion
        /// <summary>
        /// Runs only when this page is the active connection for the shell selection. The command
        /// ID is matched through its hash, and each candidate is confirmed by a string comparison.
        /// Unmatched commands go to the base class. Most toggles store the checked state for this
        /// session only (TemporaryAction) and push the same value to the live terminal.
        /// </summary>
        protected override void OnActionsTabCommand(ActionsTabEventArgs e)
        {
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                return;
            }
            string commandId = e.CommandId;
            string text = commandId;
            switch (StringHasher.ComputeStringHash(text))
            {
                case 359432179u:
                    if (text == "Change;BlockSelection")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {
                            // Checked selects rectangular (block) selection, stored as 1.
                            // Unchecked stores 0 and selects linear selection.
                            SSHConnection.SelectionMode = (e.ActionsTabInstance.FindItem(e.CommandId).IsChecked ? 1 : 0);
                            terminal.SelectionMode = ((SSHConnection.SelectionMode == 0) ? TextSelectionMode.Linear : TextSelectionMode.Rectangle);
                        });
                        return;
                    }
                    break;
                case 587895331u:
                    if (text == "Change;RightClickPaste")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {
                            // One toggle drives three settings: the stored flag, copy-on-select
                            // and paste-on-click.
                            SSHConnection.MousePasteEnabled = e.ActionsTabInstance.FindItem(e.CommandId).IsChecked;
                            terminal.MouseSelectionCopiesToClipboard = SSHConnection.MousePasteEnabled;
                            terminal.MousePasteEnabled = SSHConnection.MousePasteEnabled;
                        });
                        return;
                    }
                    break;
                case 543435418u:
                    if (text == "Change;KeyboardScrolling")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {
                            SSHConnection.InitialStateOfKeyboardScrolling = e.ActionsTabInstance.FindItem(e.CommandId).IsChecked;
                            terminal.KeyboardScrolling = SSHConnection.InitialStateOfKeyboardScrolling;
                        });
                        return;
                    }
                    break;
                case 510377057u:
                    if (text == "Change;RecordSession")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {
                            SSHConnection.RecordStartOnConnect = e.ActionsTabInstance.FindItem(e.CommandId).IsChecked;
                        });
                        // The record toggle only changes the setting. UpdateRecording then opens
                        // or closes the recorder to match.
                        UpdateRecording();
                        return;
                    }
                    break;
                case 731476505u:
                    if (text == "Change;SelectionToClipboard")
                    {
                        terminal.CopyToClipboard(terminal.GetSelectedText());
                        return;
                    }
                    break;
                case 2313059595u:
                    if (text == "Change;CharSubstitution")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {
                            // Only the stored flag is changed. Terminal_Pasting reads it at each
                            // paste.
                            SSHConnection.InitialStateOfCharSubstitution = e.ActionsTabInstance.FindItem(e.CommandId).IsChecked;
                        });
                        return;
                    }
                    break;
                case 3641082912u:
                    if (text == "Change;PasteCharDelay")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {
                            SSHConnection.InitialPasteCharDelay = e.ActionsTabInstance.FindItem(e.CommandId).IsChecked;
                            terminal.CharPasteDelayEnabled = SSHConnection.InitialPasteCharDelay;
                        });
                        return;
                    }
                    break;
                case 1012242230u:
                    if (text == "Change;PasteLineDelay")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {

                            SSHConnection.InitialPasteLineDelay = e.ActionsTabInstance.FindItem(e.CommandId).IsChecked;
                            terminal.LinePasteDelayEnabled = SSHConnection.InitialPasteLineDelay;
                        });
                        return;
                    }
                    break;
                case 3789888858u:
                    if (text == "Change;Search")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {
                            SSHConnection.TempSearch = e.ActionsTabInstance.FindItem(e.CommandId).IsChecked;
                            // Builds or removes the search box according to the new checked state.
                            ShowSearchPanel(SSHConnection.TempSearch);
                        });
                        return;
                    }
                    break;
                case 1746279967u:
                    if (text == "Change;SendBreak")
                    {
                        try
                        {
                            // A failure to send the break is logged and swallowed.
                            terminal.Scripting.SendBreak(250);
                            return;
                        }
                        catch (Exception breakException)
                        {
                            PluginManager.Instance.LogPluginError(TerminalPlugin.PluginGuid, SSHConnection, breakException);
                            return;
                        }
                    }
                    break;
                case 3746152543u:
                    if (text == "Change;SendKeySequenceDirect")
                    {
                        SSHConnection.TemporaryAction(delegate
                        {
                            SSHConnection.InitialSendKeySequenceToServer = e.ActionsTabInstance.FindItem(e.CommandId).IsChecked;
                            terminal.SendKeySequenceToServer = SSHConnection.InitialSendKeySequenceToServer;
                        });
                        return;
                    }
                    break;
                case 1384686097u:
                    if (text == "Change;SelectAll")
                    {
                        terminal.SelectAll();
                        return;
                    }
                    break;
                case 1524970672u:
                    if (text == "Change;SelectNone")
                    {
                        terminal.ResetSelection();
                        return;
                    }
                    break;
            }
            base.OnActionsTabCommand(e);
        }

        /// <summary>
        /// Lets the base class run the edit first. The user is then asked about live settings only
        /// when this connection was edited and its Modified stamp differs from the one captured at
        /// assignment. Any answer other than No reapplies appearance and settings, and starts or
        /// stops the inactivity timer to match the edited indicator setting.
        /// </summary>
        protected override void OnEditCommand(EditCommandEventArgs e)
        {
            base.OnEditCommand(e);
            if (e.ObjectsToEdit.FirstOrDefault(IsCurrentConnection) != null && e.Command == EditCommand.Edit && !(ConnectionObject.Modified == connectionModified) && MessageBoxHelper.ShowMessageCore(this, StringGuidExtensions.WithAppGuidFormat("You have modified the connection properties of an active connection. Some settings (like font or color settings) can be applied while connected.{0}{0}Do you want to apply those settings now?", new object[]
				{
					Environment.NewLine
				}), Localizer.Translate("Edit Properties"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.No)
            {
                if (terminal != null)
                {
                    terminal.ApplyAppearance(SSHConnection);
                    if (SSHConnection.TemporaryGet<bool>(() => SSHConnection.InactivityIndicator))
                    {
                        inactivityTimer.Start();
                    }
                    else
                    {
                        inactivityTimer.Stop();
                    }
                    terminal.ApplyConnectionSettings(SSHConnection);
                    terminal.Refresh();
                }
                UpdateActions();
            }
        }

        /// <summary>
        /// The connect event may arrive off the UI thread, so ConnectTerminal is marshalled before
        /// any control is built.
        /// </summary>
        protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnConnecting(e);
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(this.ConnectTerminal));
        }

        private bool IsCurrentConnection(RoyalBase royalBase)
        {
            return royalBase.ID == ConnectionObject.ID;
        }

        /// <summary>
        /// Any earlier terminal is destroyed first, so reconnecting starts from a clean state.
        /// After CreateTerminal a null terminal means a synchronous Telnet or serial connect
        /// failed. For SSH, recording starts here, before login completes.
        /// </summary>
        private void ConnectTerminal()
        {
            DestroyTerminal();
            CreateTerminal();
            BeginSshConnect();
            if (terminal == null)
            {
                return;
            }
            if (SSHConnection.TemporaryGet<bool>(() => SSHConnection.RecordStartOnConnect))
            {
                UpdateRecording();
            }
        }

        /// <summary>
        /// Disconnect handling is marshalled to the UI thread, like connecting.
        /// </summary>
        protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnDisconnecting(e);
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(this.DisconnectTerminal));
        }

        private void DisconnectTerminal()
        {
            BeforeDisconnect();
            DestroyTerminal();
        }

        /// <summary>
        /// Captures the Modified stamp used by OnEditCommand, reads AutoLogon when the
        /// connect-with-options commands are used, and loads transport, URI and port settings in
        /// temporary mode, all before any connect.
        /// </summary>
        protected override void OnConnectionAssigned(RoyalConnection connection, string commandId = "", RoyalCredential credential = null)
        {
            base.OnConnectionAssigned(connection, commandId, credential);
            this.connectionModified = connection.Modified;
            if (ActionsTabInstance != null)
            {
                if (commandId == "ConnectWithOptions;Connect" || commandId == "ConnectWithOptions;AdHoc")
                {
                    this.AutoLogon = ActionsTabInstance.FindItem("ConnectWithOptions;AutoLogon").IsChecked;
                }
            }
            SSHConnection.TemporaryAction(new Action(InitializeConnectionSettings));
            UpdateActions();
        }

        /// <summary>
        /// Only "ssh" and "telnet" (any case) change the type and the default port, 22 and 23.
        /// Other protocol strings go straight to the base class.
        /// </summary>
        protected override void ApplyProtocol()
        {
            if (string.IsNullOrWhiteSpace(ProtocolString))
            {
                return;
            }
            string protocol = ProtocolString.ToLower();
            if (protocol == "ssh")
            {
                SSHConnection.SetConnectionType("ssh", "SSH");
                SSHConnection.Port = 22;
            }
            else if (protocol == "telnet")
            {
                SSHConnection.SetConnectionType("telnet", "Telnet");
                SSHConnection.Port = 23;
            }
            base.ApplyProtocol();
        }

        private void InitializeConnectionSettings()
        {
            // Derived here because CreateTerminal and BeginSshConnect branch on it.
            isNonSshConnection = SSHConnection.IsTelnetConnection || SSHConnection.IsSerialPortConnection;
            if (SSHConnection.InactivityIndicator)
            {
                this.inactivityTimer.Start();
            }
            try
            {
                // Tokens in the URI are resolved first, then host and port are split off, with
                // SSHConnection.Port passed as the fallback port. If resolving fails, the raw URI
                // and stored port are used and a warning is logged.
                string text = RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(SSHConnection.URI, ConnectionObject, EffectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null);
                Uri = CytaTro.Utils.StringExtensions.GetHost(text);
                ConnectionPort = CytaTro.Utils.StringExtensions.GetPort(text, SSHConnection.Port);
            }
            catch (Exception uriException)
            {
                PluginManager.Instance.LogPluginEvent(TerminalPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Warning, "Plugin", uriException.Message, string.Empty, uriException);
                Uri = SSHConnection.URI;
                ConnectionPort = SSHConnection.Port;
            }
        }

        private void RefreshCaption()
        {
            UpdateCaption("");
        }

        /// <summary>
        /// Builds the tab caption and external window text from the connection name, the remote
        /// title and the indicator flags. For example, name "web" and title "bash" with
        /// ShowWindowTitle off give tab "web" and window "web: bash". With received data and the
        /// indicator on, they become "web *" and "web: bash *". Inactivity switches the tab font to
        /// italic. Errors are swallowed, and temporary mode is always ended in finally.
        /// </summary>
        protected override void UpdateCaption(string text = "")
        {
            try
            {
                SSHConnection.BeginTemporaryMode(false);
                string caption = SSHConnection.Name;
                string windowText = SSHConnection.Name;
                if (!string.IsNullOrWhiteSpace(remoteTitle))
                {
                    windowText = CytaTro.Utils.StringExtensions.FormatWith("{0}: {1}", new object[]
                        {
                            SSHConnection.Name,
                            remoteTitle
                        });
                    if (SSHConnection.ShowWindowTitle)
                    {
                        caption = CytaTro.Utils.StringExtensions.FormatWith("{0}: {1}", new object[]
                            {
                                SSHConnection.Name,
                                remoteTitle
                            });
                    }
                }
                if (dataReceived && SSHConnection.DataReceivedIndicator)
                {
                    caption += " *";
                    windowText += " *";
                }

                
                if (isInactive && SSHConnection.InactivityIndicator)
                {
                    // A new Font is built from the current header font with only the style
                    // changed, so size and family stay as they are.
                    base.TabDocument.Appearance.Header.Font = new Font(TabDocument.Appearance.Header.Font, FontStyle.Italic);
                }
                else
                {
                    base.TabDocument.Appearance.Header.Font = new Font(TabDocument.Appearance.Header.Font, FontStyle.Regular);
                }


                TabDocument.Caption = caption;
                if (connectionClientWindow != null)
                {
                    connectionClientWindow.Text = windowText;
                    return;
                }
            }
            catch
            {
                return;
            }
            finally
            {
                SSHConnection.EndTemporaryMode(false);
            }
        }

        /// <summary>
        /// The terminal is docked to fill only when the page is shown. Until then it keeps the size
        /// set in CreateTerminal.
        /// </summary>
        protected override void OnShown(bool value = true)
        {
            terminal.Dock = System.Windows.Forms.DockStyle.Fill;
            base.OnShown(value);
        }

        /// <summary>
        /// Runs a key sequence through KeyMacroSender against this terminal, then lets
        /// FinishKeySequence continue with the remaining connections. The focus step is skipped
        /// when sequences go straight to the server or when the task's ExecutionMode is 2.
        /// </summary>
        protected override void ExecuteKeySequence(RoyalKeySequenceTask task, List<RoyalConnection> connections, bool flag)
        {
            RoyalKeySequenceTask royalKeySequenceTask = task;
            if (!(SSHConnection.TemporaryGet<bool>(() => SSHConnection.InitialSendKeySequenceToServer) || (royalKeySequenceTask != null && royalKeySequenceTask.ExecutionMode == 2)))
            {
                // Keystrokes go to the focused terminal. They are not handed to SendKeys: Mono's
                // SendKeys sends each character's code as a key code ('$' is Home), refuses '(' and
                // '{', and reaches only the active window of a window manager.
                FocusClient(false);
            }
            new KeyMacroSender(GetKeySequence(task))
            {
                TerminalControl = this.terminal
            }.ExecuteKeyStrokes();
            FinishKeySequence(royalKeySequenceTask, connections, flag);
        }

        /// <summary>
        /// Selecting the tab counts as seeing its output, so both indicators are cleared and the
        /// caption redrawn.
        /// </summary>
        protected override void OnSelectionChanged(SelectionManagerEventArgs e)
        {
            base.OnSelectionChanged(e);
            dataReceived = false;
            isInactive = false;
            RefreshCaption();
        }
        
        /// <summary>
        /// Builds the search box at the top right of the page, 220 px from the right edge and
        /// anchored there, and focuses it. Hiding unhooks its handler and disposes both controls,
        /// so a later show builds them again from scratch.
        /// </summary>
        private void ShowSearchPanel(bool show)
        {
            if (show)
            {
                this.ButtonEditSearch = new ButtonEdit();
                this.PanelSearch = new PanelControl();
                ((System.ComponentModel.ISupportInitialize)(this.PanelSearch)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ButtonEditSearch.Properties)).BeginInit();
                this.PanelSearch.SuspendLayout();
                // 
                // ButtonEditSearch
                // 
                this.ButtonEditSearch.Dock = DockStyle.Fill;
                this.ButtonEditSearch.Location = new Point(6, 6);
                this.ButtonEditSearch.Name = "ButtonEditSearch";
                this.ButtonEditSearch.Size = new Size(188, 20);
                this.ButtonEditSearch.TabIndex = 0;
                this.ButtonEditSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ButtonEditSearch_KeyDown);
                // 
                // PanelSearch
                // 
                this.PanelSearch.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
                this.PanelSearch.Controls.Add(this.ButtonEditSearch);
                PanelSearch.Location = new System.Drawing.Point(Width - 220, 3);
                this.PanelSearch.Name = "PanelSearch";
                this.PanelSearch.Padding = new Padding(4);
                this.PanelSearch.Size = new Size(200, 33);
                this.PanelSearch.TabIndex = 0;
                ((System.ComponentModel.ISupportInitialize)(this.ButtonEditSearch.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.PanelSearch)).EndInit();
                this.PanelSearch.ResumeLayout(false);
                this.PanelControlClient.Controls.Add(this.PanelSearch);
                this.PanelSearch.BringToFront();
                this.ButtonEditSearch.Focus();
            }
            else
            {
                this.ButtonEditSearch.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.ButtonEditSearch_KeyDown);
                this.PanelControlClient.Controls.Remove(this.PanelSearch);
                this.ButtonEditSearch.Dispose();
                this.ButtonEditSearch = null;
                this.PanelSearch.Dispose();
                this.PanelSearch = null;
            }
        }

        #region DEVEXPRESS
        /// <summary>
        /// ButtonEditSearch and PanelSearch exist only while the search panel is shown and are null
        /// otherwise. The remaining fields are created by InitializeTerminalComponent.
        /// </summary>
        private ButtonEdit ButtonEditSearch;
        private PanelControl PanelSearch;
        private BarButtonItem BarButtonItemPaste;
        private BarButtonItem BarButtonItemCopy;
        private PopupMenu PopupMenuTerminal;
        private BarButtonItem BarButtonItemSelectAll;
        private BarButtonItem BarButtonItemSelectNone;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;

        /// <summary>
        /// Enter searches for the box's text, starting from the terminal's current SearchRow and
        /// SearchColumn. An empty or whitespace-only box is ignored.
        /// </summary>
        private void ButtonEditSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.ButtonEditSearch.Text))
            {
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.terminal.Find(this.ButtonEditSearch.Text, this.terminal.SearchRow, this.terminal.SearchColumn);
            }
        }
        /// <summary>
        /// Builds the right-click menu (Copy, Paste, Select All, Select None) and its bar manager.
        /// Item IDs run 0–3, which is why MaxItemId is 4. The true flag on Select All starts a new
        /// group in the menu. Init and layout are suspended on the inherited layout controls while
        /// their sizes and child order are set, and resumed at the end.
        /// </summary>
        private void InitializeTerminalComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PopupMenuTerminal = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BarButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemPaste = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemSelectNone = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlSplash)).BeginInit();
            this.LayoutControlSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlExternalHint)).BeginInit();
            this.LayoutControlExternalHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlDisconnectedHint)).BeginInit();
            this.LayoutControlDisconnectedHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientSplasher
            // 
            this.ClientSplasher.Location = new System.Drawing.Point(150, 175);
            // 
            // LayoutControlSplash
            // 
            this.LayoutControlSplash.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlSplash.Controls.SetChildIndex(this.ClientSplasher, 0);
            // 
            // LayoutControlExternalHint
            // 
            this.LayoutControlExternalHint.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlExternalHint.Controls.SetChildIndex(this.ExternalHint, 0);
            // 
            // ExternalHint
            // 
            this.ExternalHint.Location = new System.Drawing.Point(150, 125);
            // 
            // PanelControlClient
            // 
            this.PanelControlClient.Size = new System.Drawing.Size(800, 600);
            // 
            // LayoutControlDisconnectedHint
            // 
            this.LayoutControlDisconnectedHint.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlDisconnectedHint.Controls.SetChildIndex(this.DisconnectedHint, 0);
            // 
            // DisconnectedHint
            // 
            this.DisconnectedHint.Location = new System.Drawing.Point(150, 90);
            // 
            // PopupMenuTerminal
            // 
            this.PopupMenuTerminal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemSelectNone)});
            this.PopupMenuTerminal.Manager = this.barManager;
            this.PopupMenuTerminal.Name = "PopupMenuTerminal";
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonItemCopy,
            this.BarButtonItemPaste,
            this.BarButtonItemSelectAll,
            this.BarButtonItemSelectNone});
            this.barManager.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 600);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 600);
            // 
            // BarButtonItemCopy
            // 
            this.BarButtonItemCopy.Caption = "Copy";
            this.BarButtonItemCopy.Glyph = global::App.Web.Pages.ResourceCatalog.EditDuplicate_16x16;
            this.BarButtonItemCopy.Id = 0;
            this.BarButtonItemCopy.Name = "BarButtonItemCopy";
            this.BarButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCopy_ItemClick);
            // 
            // BarButtonItemPaste
            // 
            this.BarButtonItemPaste.Caption = "Paste";
            this.BarButtonItemPaste.Glyph = global::App.Web.Pages.ResourceCatalog.GeneralClipboard_16x16;
            this.BarButtonItemPaste.Id = 1;
            this.BarButtonItemPaste.Name = "BarButtonItemPaste";
            this.BarButtonItemPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPaste_ItemClick);
            // 
            // BarButtonItemSelectAll
            // 
            this.BarButtonItemSelectAll.Caption = "Select All";
            this.BarButtonItemSelectAll.Id = 2;
            this.BarButtonItemSelectAll.Name = "BarButtonItemSelectAll";
            this.BarButtonItemSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSelectAll_ItemClick);
            // 
            // BarButtonItemSelectNone
            // 
            this.BarButtonItemSelectNone.Caption = "Select None";
            this.BarButtonItemSelectNone.Id = 3;
            this.BarButtonItemSelectNone.Name = "BarButtonItemSelectNone";
            this.BarButtonItemSelectNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSelectNone_ItemClick);
            // 
            // TerminalConnectionClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TerminalConnectionClient";
            this.Size = new System.Drawing.Size(800, 600);
            // Each SetChildIndex(…, 0) moves a control to the front of the collection, so the
            // control set last, LayoutControlSplash, ends up frontmost.
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.LayoutControlDisconnectedHint, 0);
            this.Controls.SetChildIndex(this.LayoutControlExternalHint, 0);
            this.Controls.SetChildIndex(this.PanelControlClient, 0);
            this.Controls.SetChildIndex(this.LayoutControlSplash, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlSplash)).EndInit();
            this.LayoutControlSplash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlExternalHint)).EndInit();
            this.LayoutControlExternalHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlDisconnectedHint)).EndInit();
            this.LayoutControlDisconnectedHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
