/*
 * Drives one connection tab through its life. Connect resolves the credential, lets a subclass
 * cancel, strips an ad hoc protocol prefix, shows the splash and starts the manager. The manager's
 * events then run the pre-connect task, build the client through OnConnecting and report
 * completion or failure. Disconnect follows the reverse path: the post-disconnect task runs,
 * OnDisconnecting runs on the UI context, and FinishDisconnect either closes the tab or shows the
 * disconnected hint. IsReconnecting, IsDisconnecting, WasSuccessfullyConnected and
 * pendingConnections are shared across these steps and the hub handlers, which are subscribed in
 * the constructor and removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using App.ExternalApp.Pages;
using App.Extensions;
using App.Import.Settings2;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using Resources;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;

namespace gallelia.DradaVik.Shell
{
    /// <summary>
    /// Base of every connection tab. It holds the connection and its credential, runs connect and
    /// disconnect through a DeferredConnectionManager (the steps run on worker threads, so the
    /// virtuals marshal their UI work themselves) and switches between the splash, the client
    /// panel and the external and disconnected hints. In external mode the client panel moves to a
    /// ConnectionClientWindow.
    /// </summary>
    public class ConnectionClientBase : XtraUserControl, IClientTab
    {
        #region Fields

        /// <summary>
        /// Non-null exactly while the client panel lives in an external window; ShowExternalWindow
        /// sets it and CloseExternalWindow clears it.
        /// </summary>
        public ConnectionClientWindow connectionClientWindow;
        public PanelControl PanelControlClient;
        public LayoutControl LayoutControlSplash;
        public LayoutControl LayoutControlExternalHint;
        public LayoutControl LayoutControlDisconnectedHint;
        public ClientSplash ClientSplasher;
        public LabelControl ExternalHint;
        public LabelControl DisconnectedHint;

        /// <summary>
        /// One manager per tab. Dispose disposes it, unless a disconnect is running; in that case
        /// the end of FinishDisconnect disposes it.
        /// </summary>
        private readonly DeferredConnectionManager connectionManager = new DeferredConnectionManager();
        /// <summary>
        /// Captured at construction, so the control must be created on the UI thread. It is used to
        /// reach that thread even after the control is disposed, when Invoke no longer works.
        /// </summary>
        private readonly SynchronizationContext uiContext = SynchronizationContext.Current;
        /// <summary>
        /// Other connections to start after this one. ConnectPendingConnections clears the list as
        /// it hands them on, so they are handed on at most once.
        /// </summary>
        private List<RoyalBase> pendingConnections;
        private string connectCommandId = string.Empty;
        private RoyalCredential connectCredential;

        #endregion

        #region Properties

        public RoyalConnection ConnectionObject { get; protected set; }
        public CredentialInfo EffectiveCredential { get; set; }
        public IConnectionPlugin ConnectionPlugin { get; set; }
        public Document TabDocument { get; set; }
        public ThumbnailImage TabImageActive { get; set; }
        public ThumbnailImage TabImageInactive { get; set; }
        public Icon ExternalWindowIcon { get; set; }
        public string ProtocolString { get; set; }
        public string Uri { get; set; }
        public Size PreferredClientSize { get; set; }
        public bool UseOptions { get; set; }
        public bool IsReconnecting { get; set; }
        public bool IsDisconnecting { get; set; }
        public bool IsDisconnectingRemotely { get; set; }
        /// <summary>
        /// Gates key-sequence tasks and resizing; ResetState clears it before every connect and
        /// reconnect.
        /// </summary>
        public bool WasSuccessfullyConnected { get; set; }
        public string DisconnectMessage { get; set; }
        public string DisconnectReason { get; set; }

        public RibbonTab ActionsTabInstance
        {
            // Null when no plugin was found for the connection.
            get { return ConnectionPlugin == null ? null : ConnectionPlugin.GetActionsTab(); }
        }

        #endregion

        public ConnectionClientBase()
        {
            InitializeComponent();
            ProtocolString = string.Empty;
            Uri = string.Empty;
            DisconnectMessage = string.Empty;
            DisconnectReason = string.Empty;
            // The manager raises these from its worker threads, which is why the handlers marshal
            // their UI work.
            connectionManager.QueryConnectTask += ConnectionManager_QueryConnectTask;
            connectionManager.QueryConnectClientCreate += ConnectionManager_QueryConnectClientCreate;
            connectionManager.QueryDisconnectTask += ConnectionManager_QueryDisconnectTask;
            connectionManager.QueryDisconnectClientDestroy += ConnectionManager_QueryDisconnectClientDestroy;
            connectionManager.ConnectFailedOrCanceled += ConnectionManager_ConnectFailedOrCanceled;
            connectionManager.CommandCompleted += ConnectionManager_CommandCompleted;
            // The hub outlives the tab, so every subscription here must be undone in Dispose or
            // the hub keeps the disposed tab alive.
            EventHub.Hub.ActionItemExecute += Hub_ActionItemExecute;
            EventHub.Hub.EditCommandAfterExecute += Hub_EditCommandAfterExecute;
            EventHub.Hub.ExecuteKeySequenceTask += Hub_ExecuteKeySequenceTask;
            EventHub.Hub.FocusConnection += Hub_FocusConnection;
            EventHub.Hub.StyleChanged += Hub_StyleChanged;
            EventHub.Hub.WindowSizeChanged += Hub_WindowSizeChanged;
            EventHub.Hub.ShellSelectionManager.SelectionChanged += ShellSelectionManager_SelectionChanged;
            EventHub.Hub.ShellSelectionManager.NotifyConnectionToSelectTab += ShellSelectionManager_NotifyConnectionToSelectTab;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing happens even on a finalizer-style call (disposing false), so the hub
            // never calls back into a dead tab.
            EventHub.Hub.ActionItemExecute -= Hub_ActionItemExecute;
            EventHub.Hub.EditCommandAfterExecute -= Hub_EditCommandAfterExecute;
            EventHub.Hub.ExecuteKeySequenceTask -= Hub_ExecuteKeySequenceTask;
            EventHub.Hub.FocusConnection -= Hub_FocusConnection;
            EventHub.Hub.StyleChanged -= Hub_StyleChanged;
            EventHub.Hub.WindowSizeChanged -= Hub_WindowSizeChanged;
            EventHub.Hub.ShellSelectionManager.SelectionChanged -= ShellSelectionManager_SelectionChanged;
            EventHub.Hub.ShellSelectionManager.NotifyConnectionToSelectTab -= ShellSelectionManager_NotifyConnectionToSelectTab;
            if (disposing)
            {
                CloseExternalWindow();
                // A disconnect under way still needs its workers; FinishDisconnect disposes them.
                if (!IsDisconnecting)
                {
                    ((IDisposable)connectionManager).Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Connect and disconnect

        /// <summary>
        /// Connects the connection this tab showed last, with its own credential.
        /// </summary>
        public void Connect()
        {
            // No list, command or credential overrides are given, so the credential comes from the
            // connection itself.
            Connect(ConnectionObject, null, false, string.Empty, null, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// A user name given here wins over a credential object, which wins over a credential
        /// name; without any of them the connection's own effective credential is used. The other
        /// connections are connected, one by one, once this one is up.
        /// </summary>
        public void Connect(RoyalConnection connection, List<RoyalBase> connections, bool connectWithOptions, string commandId, RoyalCredential credential, string username, string password, string credentialName)
        {
            if (connection == null)
            {
                // A null connection leaves every field untouched.
                return;
            }
            ConnectionObject = connection;
            pendingConnections = connections;
            UseOptions = connectWithOptions;
            connectCommandId = commandId ?? string.Empty;
            connectCredential = credential;
            ConnectionPlugin = PluginManager.Instance.FindDashboardPluginFor(connection);
            if (!string.IsNullOrEmpty(username))
            {
                // Given user name and password form a bare credential with the other fields empty
                // and an empty ID.
                EffectiveCredential = new CredentialInfo(username, password ?? string.Empty, string.Empty, string.Empty, Guid.Empty);
            }
            else if (credential != null)
            {
                EffectiveCredential = new CredentialInfo(credential);
            }
            else
            {
                EffectiveCredential = connection.GetEffectiveCredential(false, credentialName ?? string.Empty);
            }
            // A credential prompt that was canceled starts the args as canceled; OnBeforeConnect
            // is then skipped and the tab closes.
            CancelEventArgs startArgs = new CancelEventArgs(EffectiveCredential.Canceled);
            if (!startArgs.Cancel)
            {
                OnBeforeConnect(startArgs);
            }
            if (startArgs.Cancel)
            {
                CloseTab();
                return;
            }
            // Only an ad hoc URI may carry a protocol prefix such as "ssh://"; ApplyProtocol takes
            // it off.
            ProtocolString = connection.IsAdHoc ? CytaTro.Utils.StringExtensions.GetProtocol(connection.URI) ?? string.Empty : string.Empty;
            // ApplyProtocol runs before Uri is recorded, so Uri holds the address without its
            // prefix.
            ApplyProtocol();
            Uri = connection.URI;
            // The order matters: subclasses see the assigned connection before the caption is set
            // and before the connect worker starts.
            OnConnectionAssigned(connection, connectCommandId, credential);
            UpdateCaption();
            StartConnect();
        }

        /// <summary>
        /// Tears the session down and connects it again in the same tab. The program's own
        /// reconnect (userInitiated false) is not made for a management view whose grid has no
        /// data yet: its tab stays as it is.
        /// </summary>
        public void Reconnect(bool userInitiated = false)
        {
            // A management view asks for one when its first query failed, which a new view would
            // only meet again, with its message.
            if (ConnectionObject == null || IsReconnecting || connectionManager.IsConnecting || connectionManager.IsDisconnecting || (!userInitiated && ConnectionObject.ObjectState is GridControlManagementEndpointBase view && (view.SplitContainerMain.Panel1.Controls[0] as DevExpress.XtraGrid.GridControl)?.DataSource == null))
            {
                return;
            }
            // A reconnect already running, or any connect or disconnect under way, makes the call
            // return early. IsReconnecting is cleared only by the connect-completed and
            // connect-failed handlers, so further calls are ignored until then.
            IsReconnecting = true;
            ResetState();
            connectionManager.RequestDisconnect(userInitiated);
        }

        /// <summary>
        /// Ends the session. A remote disconnect keeps the tab open with the disconnected hint when
        /// the option says so; otherwise the tab is closed once the session is down.
        /// </summary>
        public void Disconnect(bool remote = false)
        {
            // A second call while the manager is still disconnecting is ignored.
            if (ConnectionObject == null || connectionManager.IsDisconnecting)
            {
                return;
            }
            // Also keeps Dispose from disposing the manager while the disconnect workers still
            // need it.
            IsDisconnecting = true;
            // Read in FinishDisconnect to decide between closing the tab and showing the hint,
            // then reset there.
            IsDisconnectingRemotely = remote;
            connectionManager.StartDisconnect();
        }

        /// <summary>
        /// Ends a session that failed while connecting; DisconnectMessage tells why.
        /// </summary>
        public void ConnectFailed()
        {
            WasSuccessfullyConnected = false;
            // Remote mode lets FinishDisconnect keep the tab open with the hint when the option
            // allows it.
            Disconnect(true);
        }

        /// <summary>
        /// Called by the client once its session is up.
        /// </summary>
        public void SetConnected()
        {
            WasSuccessfullyConnected = true;
            // ConnectionObject.Connect is called only when the object is not already connected, so
            // the completion handler and this call do not both do it.
            if (!ConnectionObject.IsConnected)
            {
                ConnectionObject.Connect();
            }
            // In external mode the tab shows the external hint, because the panel lives in the
            // window.
            ShowLayout(connectionClientWindow == null ? (Control)PanelControlClient : LayoutControlExternalHint);
            OnShown(true);
            UpdateTabImage();
            EventHub.Hub.RaiseConnectionStateChangedForConnection(this, ConnectionObject);
            UpdateActions();
            // Pending connections are handed on only after this one is up.
            ConnectPendingConnections();
        }

        private void StartConnect()
        {
            ResetState();
            // The splash is shown before the worker starts, so it covers the panel while the
            // client is built.
            ShowLayout(LayoutControlSplash);
            connectionManager.StartConnect();
        }

        private void ResetState()
        {
            WasSuccessfullyConnected = false;
            DisconnectMessage = string.Empty;
            DisconnectReason = string.Empty;
            OnReset(false);
        }

        private void ConnectPendingConnections()
        {
            List<RoyalBase> connections = pendingConnections;
            // The list is taken and cleared before the event is raised, so success, failure and
            // disconnect paths cannot hand it on twice.
            pendingConnections = null;
            if (connections != null && connections.Count > 0)
            {
                EventHub.Hub.RaiseConnectConnections(this, new ConnectionEventArgs { Connections = connections });
            }
        }

        private void FinishDisconnect()
        {
            // The panel is put back into the tab before any hint is chosen.
            CloseExternalWindow();
            if (ConnectionObject.IsConnected)
            {
                ConnectionObject.Disconnect();
            }
            IsDisconnecting = false;
            EventHub.Hub.RaiseConnectionStateChangedForConnection(this, ConnectionObject);
            // The tab stays open only if all of these hold: the disconnect was remote, the tab
            // still exists, the option is set and the connection is not ad hoc.
            if (IsDisconnectingRemotely && TabDocument != null && EventHub.Hub.Store.Options.DontCloseTabOnRemoteDisconnect && !ConnectionObject.IsAdHoc)
            {
                // An empty message falls back to a generic text.
                DisconnectedHint.Text = string.IsNullOrEmpty(DisconnectMessage) ? Localizer.Translate("The connection has been closed.") : DisconnectMessage;
                ShowLayout(LayoutControlDisconnectedHint);
                UpdateTabImage();
            }
            else
            {
                CloseTab();
            }
            UpdateActions();
            IsDisconnectingRemotely = false;
            ConnectPendingConnections();
            // Dispose ran during the disconnect and skipped the manager, so it is disposed here
            // instead.
            if (IsDisposed)
            {
                ((IDisposable)connectionManager).Dispose();
            }
        }

        private void CloseTab()
        {
            Document document = TabDocument;
            // The field is cleared before Close, so a call made again while closing finds null and
            // does nothing.
            TabDocument = null;
            if (document != null)
            {
                document.Close();
            }
        }

        private void RunTask(Guid taskId)
        {
            // An unknown ID, or one found only in the trashcan, gives null and no task runs.
            RoyalTask task = EventHub.Hub.Store.GetObjectByID(taskId, ObjectScopes.ExcludeTrashcan) as RoyalTask;
            if (task != null)
            {
                // Called from manager workers, so the hub event is raised on the UI thread.
                InvokeOnUiThread(() => EventHub.Hub.RaiseExecuteTaskForConnection(this, task, ConnectionObject));
            }
        }

        private void ConnectionManager_QueryConnectTask(object sender, DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            RoyalObject royalObject = ConnectionObject as RoyalObject;
            if (royalObject != null)
            {
                // A connection that is not a RoyalObject has no task IDs and runs no task.
                RunTask(royalObject.PreConnectTaskId);
            }
        }

        private void ConnectionManager_QueryConnectClientCreate(object sender, DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            OnConnecting(e);
        }

        private void ConnectionManager_QueryDisconnectTask(object sender, DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            RoyalObject royalObject = ConnectionObject as RoyalObject;
            if (royalObject != null)
            {
                RunTask(royalObject.PostDisconnectTaskId);
            }
        }

        private void ConnectionManager_QueryDisconnectClientDestroy(object sender, DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            // Run through the thread that made the client: closing the tab may have disposed it,
            // and a disposed control can't be invoked on.
            uiContext.Send(delegate { OnDisconnecting(e); }, null);
        }

        private void ConnectionManager_ConnectFailedOrCanceled(object sender, DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            // A failed or canceled connect closes the tab and still hands on the pending
            // connections.
            InvokeOnUiThread(() =>
            {
                IsReconnecting = false;
                if (ConnectionObject.IsConnected)
                {
                    ConnectionObject.Disconnect();
                }
                CloseTab();
                ConnectPendingConnections();
            });
        }

        private void ConnectionManager_CommandCompleted(object sender, DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            // A canceled command changes nothing here.
            if (e.Cancel)
            {
                return;
            }
            if (e.Command == DeferredConnectionManager.ConnectionCommand.Disconnect)
            {
                // Closing the tab may dispose the client before its session is down; the
                // disconnect is still finished, on the thread that made the client.
                uiContext.Post(delegate { FinishDisconnect(); }, null);
                return;
            }
            // From here on, only the connect command is handled: the connection is marked up and
            // the tab image, state event and actions are refreshed.
            InvokeOnUiThread(() =>
            {
                IsReconnecting = false;
                if (!ConnectionObject.IsConnected)
                {
                    ConnectionObject.Connect();
                }
                UpdateTabImage();
                EventHub.Hub.RaiseConnectionStateChangedForConnection(this, ConnectionObject);
                UpdateActions();
            });
        }

        #endregion

        #region Tab, window and layout

        public void ActivateTab()
        {
            // A document no longer held by a manager is not activated.
            if (TabDocument != null && TabDocument.Manager != null)
            {
                TabDocument.Manager.View.Controller.Activate(TabDocument);
            }
            if (connectionClientWindow != null)
            {
                // An external window is shown and raised as well, so activating reaches it too.
                connectionClientWindow.Show();
                connectionClientWindow.BringToFront();
            }
        }

        /// <summary>
        /// Moves the client panel into its own window; keepBounds places the window over this tab
        /// instead of using the connection's external position and size.
        /// </summary>
        protected virtual void ShowExternalWindow(bool keepBounds)
        {
            // When the window already exists, only the display mode, the hint and the actions are
            // updated.
            if (connectionClientWindow == null)
            {
                // The default bounds are the tab's own screen rectangle; keepBounds keeps them as
                // they are.
                Rectangle bounds = RectangleToScreen(ClientRectangle);
                if (!keepBounds)
                {
                    // Position mode 1 uses the stored left and top.
                    if (ConnectionObject.ExternalPositionMode == 1)
                    {
                        bounds.Location = new Point(ConnectionObject.ExternalLeft, ConnectionObject.ExternalTop);
                    }
                    // A preferred size wins when both sides are positive (for example 1024x768);
                    // otherwise size mode 1 with a positive stored width and height (for example
                    // 800x600) is used, and failing both, the tab's size is kept.
                    if (PreferredClientSize.Width > 0 && PreferredClientSize.Height > 0)
                    {
                        bounds.Size = PreferredClientSize;
                    }
                    else if (ConnectionObject.ExternalSizeMode == 1 && ConnectionObject.ExternalWidth > 0 && ConnectionObject.ExternalHeight > 0)
                    {
                        bounds.Size = new Size(ConnectionObject.ExternalWidth, ConnectionObject.ExternalHeight);
                    }
                }
                ConnectionClientWindow window = new ConnectionClientWindow { ParentConnection = this, Text = ConnectionObject.Name };
                if (ExternalWindowIcon != null)
                {
                    window.Icon = ExternalWindowIcon;
                }
                window.Location = bounds.Location;
                window.ClientSize = bounds.Size;
                window.ActualClientSizeChanged += ConnectionClientWindow_ActualClientSizeChanged;
                window.MaximizeClicked += ConnectionClientWindow_MaximizeClicked;
                window.Move += ConnectionClientWindow_Move;
                window.FormClosing += ConnectionClientWindow_FormClosing;
                connectionClientWindow = window;
                // The panel is moved, not copied, so the client keeps running inside the window.
                Controls.Remove(PanelControlClient);
                window.Controls.Add(PanelControlClient);
                PanelControlClient.Visible = true;
                window.Show();
            }
            ConnectionObject.TemporaryAction(() =>
            {
                // Only mode 0 is switched to 1; any other display mode is kept.
                if (ConnectionObject.DisplayMode == 0)
                {
                    ConnectionObject.DisplayMode = 1;
                }
            });
            ShowExternalHint(true);
            UpdateActions();
        }

        /// <summary>
        /// Brings the client back from its external window into the tab.
        /// </summary>
        public virtual void ReattachWindow()
        {
            CloseExternalWindow();
            ConnectionObject.TemporaryAction(() => ConnectionObject.DisplayMode = 0);
            ShowExternalHint(false);
            UpdateActions();
            ActivateTab();
        }

        private void CloseExternalWindow()
        {
            ConnectionClientWindow window = connectionClientWindow;
            if (window == null)
            {
                return;
            }
            // The field is cleared first, and the handlers are removed before ForceClose, so
            // closing the window does not route back into OnWindowClosing and Disconnect.
            connectionClientWindow = null;
            window.ActualClientSizeChanged -= ConnectionClientWindow_ActualClientSizeChanged;
            window.MaximizeClicked -= ConnectionClientWindow_MaximizeClicked;
            window.Move -= ConnectionClientWindow_Move;
            window.FormClosing -= ConnectionClientWindow_FormClosing;
            window.Controls.Remove(PanelControlClient);
            // The panel goes back into the tab before the window is disposed, so it is not
            // disposed along with the window.
            Controls.Add(PanelControlClient);
            window.ForceClose();
            window.Dispose();
        }

        /// <summary>
        /// Shows the hint that the session runs in an external window, or the client panel again.
        /// </summary>
        protected void ShowExternalHint(bool show)
        {
            ShowLayout(show ? (Control)LayoutControlExternalHint : PanelControlClient);
        }

        private void ShowLayout(Control visibleControl)
        {
            // Exactly one of the three overlays ends up visible, or none when the panel is chosen.
            foreach (Control control in new Control[] { LayoutControlSplash, LayoutControlExternalHint, LayoutControlDisconnectedHint })
            {
                control.Visible = control == visibleControl;
            }
            if (visibleControl == PanelControlClient)
            {
                // The panel is never hidden here; a chosen overlay simply covers it.
                PanelControlClient.Visible = true;
            }
            // In external mode the panel's parent is the window, so no z-order change is made in
            // the tab.
            if (visibleControl.Parent == this)
            {
                visibleControl.BringToFront();
            }
            // Subclasses are told hidden true whenever an overlay covers the client.
            SetPanelVisibility(visibleControl != PanelControlClient);
        }

        private void UpdateTabImage()
        {
            // A missing image for the current state leaves the tab image unchanged.
            ThumbnailImage image = ConnectionObject.IsConnected ? TabImageActive : TabImageInactive;
            if (TabDocument != null && image != null)
            {
                TabDocument.Image = image.ImageObject;
            }
        }

        protected virtual void UpdateCaption(string text = "")
        {
            if (ConnectionObject == null)
            {
                return;
            }
            if (TabDocument != null)
            {
                TabDocument.Caption = ConnectionObject.Name;
            }
            if (connectionClientWindow != null)
            {
                connectionClientWindow.Text = ConnectionObject.Name;
            }
        }

        /// <summary>
        /// Refreshes the ribbon actions when this connection is the one selected.
        /// </summary>
        public void UpdateActions()
        {
            if (IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                PluginManager.Instance.ShowActionsForObject(ConnectionObject, string.Empty, false);
            }
        }

        protected bool IsActiveConnection(List<RoyalBase> selection)
        {
            // Contains uses the list's equality test against the selection.
            return ConnectionObject != null && selection != null && selection.Contains(ConnectionObject);
        }

        public virtual void FocusClient(bool activateWindow)
        {
            if (connectionClientWindow != null && activateWindow)
            {
                // A minimized window is first restored to its earlier state, so Activate shows it.
                if (connectionClientWindow.WindowState == FormWindowState.Minimized)
                {
                    connectionClientWindow.WindowState = connectionClientWindow.PreviousWindowState;
                }
                connectionClientWindow.Activate();
            }
            if (PanelControlClient.Controls.Count > 0)
            {
                // Focus goes to the panel's first child, which is taken to be the client.
                PanelControlClient.Controls[0].Focus();
            }
        }

        protected void InvokeOnUiThread(MethodInvoker action)
        {
            // After disposal the action is dropped without notice.
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                // Invoke blocks the calling worker until the action has run on the UI thread.
                Invoke(action);
                return;
            }
            action();
        }

        #endregion

        #region Virtuals

        /// <summary>
        /// Runs on the UI thread before anything is connected; setting Cancel closes the tab.
        /// </summary>
        protected virtual void OnBeforeConnect(CancelEventArgs e)
        {
        }

        /// <summary>
        /// Takes the protocol prefix off an ad hoc URI.
        /// </summary>
        protected virtual void ApplyProtocol()
        {
            if (!string.IsNullOrWhiteSpace(ProtocolString) && ConnectionObject.URI.Length > ProtocolString.Length + 3)
            {
                ConnectionObject.URI = ConnectionObject.URI.Substring(ProtocolString.Length + 3);
            }
        }

        protected virtual void OnConnectionAssigned(RoyalConnection connection, string commandId = "", RoyalCredential credential = null)
        {
        }

        /// <summary>
        /// Builds and starts the client; runs on the connect worker.
        /// </summary>
        protected virtual void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
        }

        /// <summary>
        /// Tears the client down; runs on the disconnect worker.
        /// </summary>
        protected virtual void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
        }

        protected virtual void OnReset(bool skipConnectionReset = false)
        {
        }

        /// <summary>
        /// The session is up and its panel shown.
        /// </summary>
        protected virtual void OnShown(bool activate = true)
        {
            if (activate)
            {
                // The panel's first child gets focus without activating an external window.
                FocusClient(false);
            }
        }

        protected virtual void OnAfterLoad()
        {
        }

        protected virtual void SetPanelVisibility(bool hidden)
        {
        }

        protected virtual void OnResized(EventArgs e)
        {
        }

        protected virtual void OnClientSizeChanged()
        {
            // By default the tab only relays out for a new window size.
            PerformLayout();
        }

        protected virtual void OnEnterFullScreen(EventArgs e)
        {
            // In embedded mode nothing happens here; the "Change;FullScreen" command detaches to
            // an external window first.
            if (connectionClientWindow != null)
            {
                connectionClientWindow.WindowState = FormWindowState.Maximized;
            }
        }

        protected virtual void OnWindowMoved(EventArgs e)
        {
        }

        /// <summary>
        /// Called by the main window when the client's tab was floated to another window.
        /// </summary>
        public void NotifyWindowMoved()
        {
            OnWindowMoved(EventArgs.Empty);
        }

        /// <summary>
        /// Closing the external window by the user ends the session; the window itself is closed
        /// when the disconnect is done.
        /// </summary>
        protected virtual void OnWindowClosing(FormClosingEventArgs e)
        {
            if (connectionClientWindow != null && connectionClientWindow.IsDisconnecting)
            {
                // Canceling keeps the window open for now; FinishDisconnect later closes it
                // through CloseExternalWindow.
                e.Cancel = true;
                Disconnect(false);
            }
        }

        protected virtual void OnSelectionChanged(SelectionManagerEventArgs e)
        {
        }

        protected virtual void ApplySkinColors(EventArgs e)
        {
        }

        protected virtual void OnEditCommand(EditCommandEventArgs e)
        {
        }

        protected virtual void OnActionsTabCommand(ActionsTabEventArgs e)
        {
            // The hub sends each command to every tab; only the selected connection's tab acts.
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                return;
            }
            switch (e.CommandId)
            {
                case "Reconnect":
                    Reconnect(true);
                    break;
                case "Change;Embedded":
                    ReattachWindow();
                    break;
                case "Change;External":
                    ShowExternalWindow(false);
                    break;
                case "Change;FullScreen":
                    ShowExternalWindow(false);
                    OnEnterFullScreen(EventArgs.Empty);
                    break;
                case "ScreenshotToClipboard":
                    // The using block disposes the bitmap once it has been copied to the
                    // clipboard.
                    using (Image image = CaptureScreenshot(0))
                    {
                        if (image != null)
                        {
                            Clipboard.SetImage(image);
                        }
                    }
                    break;
                case "SaveScreenshot":
                    SaveScreenshot();
                    break;
                case "TypeClipboard":
                    SendClipboardAsKeystrokes();
                    break;
            }
        }

        /// <summary>
        /// A size of 0 gives the full picture; otherwise the longer side becomes thumbnailSize.
        /// </summary>
        protected virtual Image CaptureScreenshot(int thumbnailSize)
        {
            // A panel with no area gives null, which callers skip.
            if (PanelControlClient.Width <= 0 || PanelControlClient.Height <= 0)
            {
                return null;
            }
            Bitmap bitmap = new Bitmap(PanelControlClient.Width, PanelControlClient.Height);
            PanelControlClient.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            if (thumbnailSize == 0)
            {
                return bitmap;
            }
            // The longer side becomes thumbnailSize and the other side is scaled with integer
            // division. For example, 800x600 at 200 gives 200x150, and 600x800 gives 150x200.
            Size size = bitmap.Width > bitmap.Height ? new Size(thumbnailSize, thumbnailSize * bitmap.Height / bitmap.Width) : new Size(thumbnailSize * bitmap.Width / bitmap.Height, thumbnailSize);
            // The Max calls stop a very thin shape from reaching 0. For example, 1000x2 at 100
            // gives 100x0, which becomes 100x1.
            Image thumbnail = bitmap.GetThumbnailImage(Math.Max(size.Width, 1), Math.Max(size.Height, 1), () => false, IntPtr.Zero);
            // The full-size bitmap is freed here; the caller owns the returned thumbnail.
            bitmap.Dispose();
            return thumbnail;
        }

        protected virtual void SendClipboardAsKeystrokes()
        {
            string text = Clipboard.GetText();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // The client is focused first, so the keys land in it.
            FocusClient(false);
            SendKeysOrLog(EscapeSendKeys(text));
        }

        /// <summary>
        /// Types the task's key sequence into this client, then hands the task on to the next
        /// connection.
        /// </summary>
        protected virtual void ExecuteKeySequence(RoyalKeySequenceTask task, List<RoyalConnection> connections, bool flag)
        {
            FocusClient(false);
            foreach (RoyalKeyStroke keyStroke in new RoyalKeyStrokeManager(GetKeySequence(task)).KeyStrokes)
            {
                if (keyStroke.StrokeType == RoyalKeyStroke.KeyStrokeTypes.Wait)
                {
                    // The wait blocks the thread it runs on, which is the UI thread when called
                    // from Hub_ExecuteKeySequenceTask.
                    Thread.Sleep(keyStroke.WaitDuration);
                }
                else if (keyStroke.StrokeType == RoyalKeyStroke.KeyStrokeTypes.String)
                {
                    SendKeysOrLog(EscapeSendKeys(keyStroke.RawValue));
                }
                else if (keyStroke.StrokeType == RoyalKeyStroke.KeyStrokeTypes.Press)
                {
                    // Stroke types other than these three are skipped.
                    SendKeysOrLog(SendKeysKey(keyStroke.Key));
                }
            }
            FinishKeySequence(task, connections, flag);
        }

        protected string GetKeySequence(RoyalKeySequenceTask task)
        {
            return task == null ? string.Empty : task.TemporaryGet(() => task.KeySequence) ?? string.Empty;
        }

        /// <summary>
        /// The list holds the connections after this one (MainWindow.OnTaskRequested took this one
        /// off); they get the task the same way, the next connected one first.
        /// </summary>
        protected void FinishKeySequence(RoyalKeySequenceTask task, List<RoyalConnection> connections, bool flag)
        {
            if (connections != null && connections.Count > 0)
            {
                EventHub.Hub.RaiseExecuteTaskForConnections(this, task, connections);
            }
        }

        /// <summary>
        /// A string SendKeys refuses (Mono's refuses "{(}", "{{}", a bare "(" ...) is logged, as
        /// other failed keyboard simulations are, and the sequence goes on.
        /// </summary>
        private void SendKeysOrLog(string keys)
        {
            try
            {
                // SendWait returns only after the keys have been processed, so each stroke runs in
                // turn before the next one or a wait.
                SendKeys.SendWait(keys);
            }
            catch (ArgumentException ex)
            {
                PluginManager.Instance.LogPluginEvent(ConnectionPlugin.PluginID, ConnectionObject, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, keys, ex);
            }
        }

        /// <summary>
        /// The SendKeys name of a key whose name differs from SendKeys' own.
        /// </summary>
        private static string SendKeysKey(RoyalKeyStroke.KeyStrokeKeys key)
        {
            switch (key)
            {
                case RoyalKeyStroke.KeyStrokeKeys.Space: return " ";
                case RoyalKeyStroke.KeyStrokeKeys.Escape: return "{ESC}";
                case RoyalKeyStroke.KeyStrokeKeys.CursorUp: return "{UP}";
                case RoyalKeyStroke.KeyStrokeKeys.CursorDown: return "{DOWN}";
                case RoyalKeyStroke.KeyStrokeKeys.CursorLeft: return "{LEFT}";
                case RoyalKeyStroke.KeyStrokeKeys.CursorRight: return "{RIGHT}";
                case RoyalKeyStroke.KeyStrokeKeys.PageUp: return "{PGUP}";
                case RoyalKeyStroke.KeyStrokeKeys.PageDown: return "{PGDN}";
                case RoyalKeyStroke.KeyStrokeKeys.Print: return "{PRTSC}";
            }
            // Keys not listed above use their enum name in braces and upper case; a member named
            // Home, for example, would give "{HOME}".
            return "{" + key.ToString().ToUpperInvariant() + "}";
        }

        private static string EscapeSendKeys(string text)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                // SendKeys treats these characters as syntax, so they are wrapped in braces to be
                // typed literally. For example, "a+b" becomes "a{+}b".
                if ("+^%~(){}[]".IndexOf(c) >= 0)
                {
                    builder.Append('{').Append(c).Append('}');
                }
                else if (c != '\r')
                {
                    // Carriage returns are skipped and line feeds become {ENTER}, so "x\r\ny"
                    // gives "x{ENTER}y" with a single Enter.
                    builder.Append(c == '\n' ? "{ENTER}" : c.ToString());
                }
            }
            return builder.ToString();
        }

        private void SaveScreenshot()
        {
            using (Image image = CaptureScreenshot(0))
            {
                if (image == null)
                {
                    return;
                }
                // The file name defaults to the connection's name with a .png extension.
                using (SaveFileDialog dialog = new SaveFileDialog { DefaultExt = "png", Filter = "PNG (*.png)|*.png", FileName = ConnectionObject.Name + ".png" })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        image.Save(dialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    }
                }
            }
        }

        #endregion

        #region Event handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Subclasses get a hook after the base load has run.
            OnAfterLoad();
        }

        private void Hub_ActionItemExecute(object sender, ActionsTabEventArgs e)
        {
            OnActionsTabCommand(e);
        }

        private void Hub_EditCommandAfterExecute(object sender, EditCommandEventArgs e)
        {
            if (ConnectionObject != null)
            {
                OnEditCommand(e);
            }
        }

        private void Hub_ExecuteKeySequenceTask(object sender, TaskEventArgs e)
        {
            // The task goes only to its target connection, and only after a successful connect.
            if (ConnectionObject != null && e.TargetConnection == ConnectionObject && WasSuccessfullyConnected)
            {
                InvokeOnUiThread(() =>
                {
                    ActivateTab();
                    ExecuteKeySequence(e.Task as RoyalKeySequenceTask, e.TargetConnections, false);
                });
            }
        }

        private void Hub_FocusConnection(object sender, SelectionEventArgs e)
        {
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                return;
            }
            // Some focus requests apply only when this tab is already the active document.
            if (e.OnlyFocusWhenActive && (TabDocument == null || !TabDocument.IsActive))
            {
                return;
            }
            FocusClient(e.ExternalWindowActivation);
        }

        private void Hub_StyleChanged(object sender, EventArgs e)
        {
            ApplySkinColors(e);
        }

        /// <summary>
        /// Only the selected, connected session refits its client to the new size.
        /// </summary>
        private void Hub_WindowSizeChanged(object sender, EventArgs e)
        {
            if (WasSuccessfullyConnected && ConnectionObject.IsConnected && IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                OnResized(e);
            }
        }

        private void ShellSelectionManager_SelectionChanged(object sender, SelectionManagerEventArgs e)
        {
            if (ConnectionObject != null)
            {
                OnSelectionChanged(e);
            }
        }

        private void ShellSelectionManager_NotifyConnectionToSelectTab(object sender, SelectionManagerEventArgs e)
        {
            // The tab comes forward only when this connection is the sole selection.
            if (IsActiveConnection(e.Selection) && e.Selection.Count == 1)
            {
                ActivateTab();
            }
        }

        private void ConnectionClientWindow_ActualClientSizeChanged(object sender, EventArgs e)
        {
            OnClientSizeChanged();
        }

        private void ConnectionClientWindow_MaximizeClicked(object sender, EventArgs e)
        {
            OnEnterFullScreen(e);
        }

        private void ConnectionClientWindow_Move(object sender, EventArgs e)
        {
            OnWindowMoved(e);
        }

        private void ConnectionClientWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnWindowClosing(e);
        }

        #endregion

        /// <summary>
        /// All four children fill the tab. Only the client panel starts visible; the splash,
        /// external hint and disconnected hint are switched by ShowLayout.
        /// </summary>
        private void InitializeComponent()
        {
            PanelControlClient = new PanelControl();
            LayoutControlSplash = new LayoutControl();
            LayoutControlExternalHint = new LayoutControl();
            LayoutControlDisconnectedHint = new LayoutControl();
            ClientSplasher = new ClientSplash();
            ExternalHint = new LabelControl();
            DisconnectedHint = new LabelControl();
            SuspendLayout();
            ClientSplasher.Dock = DockStyle.Fill;
            LayoutControlSplash.Controls.Add(ClientSplasher);
            ExternalHint.Dock = DockStyle.Fill;
            ExternalHint.AutoSizeMode = LabelAutoSizeMode.None;
            ExternalHint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ExternalHint.Text = Localizer.Translate("This connection is shown in an external window.");
            LayoutControlExternalHint.Controls.Add(ExternalHint);
            DisconnectedHint.Dock = DockStyle.Fill;
            DisconnectedHint.AutoSizeMode = LabelAutoSizeMode.None;
            DisconnectedHint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LayoutControlDisconnectedHint.Controls.Add(DisconnectedHint);
            foreach (Control control in new Control[] { PanelControlClient, LayoutControlSplash, LayoutControlExternalHint, LayoutControlDisconnectedHint })
            {
                control.Dock = DockStyle.Fill;
                control.Visible = control == PanelControlClient;
                Controls.Add(control);
            }
            Name = "ConnectionClientBase";
            Size = new Size(800, 600);
            ResumeLayout(false);
        }
    }
}
