/*
 * Drives connect and disconnect sequences by raising a chain of query events on two background
 * workers, and handlers veto later steps by setting Cancel on the shared
 * ConnectionManagerEventArgs. The public methods set IsConnecting or IsDisconnecting before
 * queuing work, and each worker then waits on the other through those flags and disconnectRunning
 * under runLock. RequestDisconnect issues a ConnectAfterDisconnect command: when its disconnect
 * completes, the same args are handed to the connect worker for a reconnect.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace gallelia.DradaVik.Shell {
    /// <summary>
    /// Runs connect and disconnect steps on two background workers; a disconnect waits, polling every
    /// 100 ms, until the connect flag clears, and a connect waits likewise while a disconnect is
    /// running, so a connect never overlaps a disconnect.
    /// </summary>
    public class DeferredConnectionManager : IDisposable {
        #region Events

        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised without a null check even
        /// when nothing subscribes.
        /// </summary>
        public event EventHandler<ConnectionManagerEventArgs> QueryConnectCredentials = delegate { };
        public event EventHandler<ConnectionManagerEventArgs> QueryConnectTask = delegate { };
        public event EventHandler<ConnectionManagerEventArgs> QueryConnectClientCreate = delegate { };
        public event EventHandler<ConnectionManagerEventArgs> QueryDisconnectTask = delegate { };
        public event EventHandler<ConnectionManagerEventArgs> QueryDisconnectClientDestroy = delegate { };
        public event EventHandler<ConnectionManagerEventArgs> ConnectFailedOrCanceled = delegate { };
        public event EventHandler<ConnectionManagerEventArgs> CommandCompleted = delegate { };

        #endregion

        #region Public Members

        public bool IsConnecting { get; set; }
        public bool IsDisconnecting { get; set; }

        /// <summary>
        /// ConnectAfterDisconnect skips QueryDisconnectTask and, in the reconnect, skips
        /// credentials and connect task, going straight to client creation.
        /// </summary>
        public enum ConnectionCommand { Connect = 0, Disconnect = 1, ConnectAfterDisconnect = 2 }

        /// <summary>
        /// One instance travels through every step of a command; for ConnectAfterDisconnect, a
        /// Cancel set during the disconnect carries into the connect step.
        /// </summary>
        public class ConnectionManagerEventArgs : EventArgs {
            public ConnectionCommand Command { get; set; }
            public bool Cancel { get; set; }
            public bool UserInitiated { get; set; }

            public ConnectionManagerEventArgs(ConnectionCommand command, bool userInitiated = false) {
                Command = command;
                Cancel = false;
                UserInitiated = userInitiated;
            }
        }

        #endregion

        #region Private Fields

        private BackgroundWorker connectWorker;
        private BackgroundWorker disconnectWorker;
        private readonly object runLock = new object();
        /// <summary>
        /// True from the moment the disconnect worker leaves its wait loop until its completion
        /// handler runs; the connect worker polls it before starting.
        /// </summary>
        private bool disconnectRunning;

        #endregion

        #region ctor

        public DeferredConnectionManager() {
            connectWorker = new BackgroundWorker();
            connectWorker.DoWork += connectWorker_DoWork;
            connectWorker.RunWorkerCompleted += connectWorker_RunWorkerCompleted;

            disconnectWorker = new BackgroundWorker();
            disconnectWorker.DoWork += disconnectWorker_DoWork;
            disconnectWorker.RunWorkerCompleted += disconnectWorker_RunWorkerCompleted;
        }

        /// <summary>
        /// Explicit implementation, so callers must cast to IDisposable; the worker fields are null
        /// afterwards, so no Start or Request method may be called after disposal.
        /// </summary>
        void IDisposable.Dispose() {
            connectWorker.RunWorkerCompleted -= connectWorker_RunWorkerCompleted;
            connectWorker.DoWork -= connectWorker_DoWork;
            connectWorker.Dispose();
            connectWorker = null;

            disconnectWorker.RunWorkerCompleted -= disconnectWorker_RunWorkerCompleted;
            disconnectWorker.DoWork -= disconnectWorker_DoWork;
            disconnectWorker.Dispose();
            disconnectWorker = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The flag is set before RunWorkerAsync, so a repeated call while a connect is queued or
        /// running returns without touching the busy worker.
        /// </summary>
        public void StartConnect() {
            if (IsConnecting)
                return;
            IsConnecting = true;
            connectWorker.RunWorkerAsync(new ConnectionManagerEventArgs(ConnectionCommand.Connect));
        }

        /// <summary>
        /// Does not check IsConnecting; the disconnect worker itself waits for any connect to
        /// finish.
        /// </summary>
        public void StartDisconnect() {
            if (IsDisconnecting)
                return;
            IsDisconnecting = true;
            disconnectWorker.RunWorkerAsync(new ConnectionManagerEventArgs(ConnectionCommand.Disconnect));
        }

        /// <summary>
        /// Refuses while either operation is in progress, then queues a disconnect tagged for a
        /// following reconnect.
        /// </summary>
        public void RequestDisconnect(bool userInitiated = false) {
            if (IsConnecting || IsDisconnecting)
                return;
            IsDisconnecting = true;
            var eventArgs = new ConnectionManagerEventArgs(ConnectionCommand.ConnectAfterDisconnect, userInitiated);
            disconnectWorker.RunWorkerAsync(eventArgs);
        }

        #endregion

        #region Background Workers

        private void connectWorker_DoWork(object sender, DoWorkEventArgs e) {
            //Wait on Disconnect
            while (true) {
                // The flag is read under runLock but the sleep happens outside it, so the
                // disconnect completion handler can take the lock to clear the flag.
                lock (runLock) {
                    if (!disconnectRunning)
                        break;
                }
                Thread.Sleep(100);
            }

            // Any other argument type ends the connect with the flag cleared and no events raised.
            var eventArgs = e.Argument as ConnectionManagerEventArgs;
            if (eventArgs == null) {
                IsConnecting = false;
                return;
            }

            // Example: for Connect, credentials are queried, then the task, then client creation,
            // each only while Cancel is still false.
            if (eventArgs.Command == ConnectionCommand.Connect) {
                QueryConnectCredentials(this, eventArgs);

                if (!eventArgs.Cancel) {
                    QueryConnectTask(this, eventArgs);
                }
            }

            if (!eventArgs.Cancel) {
                QueryConnectClientCreate(this, eventArgs);
            }

            // ConnectFailedOrCanceled fires only after a cancel; CommandCompleted fires either
            // way.
            if (eventArgs.Cancel)
                ConnectFailedOrCanceled(this, eventArgs);

            CommandCompleted(this, eventArgs);
            IsConnecting = false;
        }


        /// <summary>
        /// Clears the flag again, which also covers a DoWork that threw before its own reset.
        /// </summary>
        private void connectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            IsConnecting = false;
        }

        private void disconnectWorker_DoWork(object sender, DoWorkEventArgs e) {
            //Wait on Connect
            while (true) {
                // Checking IsConnecting and setting disconnectRunning in one locked step means the
                // connect worker's poll sees the disconnect as running from here on.
                lock (runLock) {
                    if (!IsConnecting) {
                        disconnectRunning = true;
                        break;
                    }
                }
                Thread.Sleep(100);
            }

            var eventArgs = e.Argument as ConnectionManagerEventArgs;
            // On this early return disconnectRunning stays set until the completion handler clears
            // it.
            if (eventArgs == null) {
                IsDisconnecting = false;
                return;
            }

            if (eventArgs.Command == ConnectionCommand.Disconnect)
                QueryDisconnectTask(this, eventArgs);


            if (!eventArgs.Cancel)
                QueryDisconnectClientDestroy(this, eventArgs);

            // For ConnectAfterDisconnect, CommandCompleted is instead raised by the connect worker
            // after the reconnect.
            if (eventArgs.Command == ConnectionCommand.Disconnect) {
                CommandCompleted(this, eventArgs);
            }

            // The args become the worker result so the completion handler can decide whether to
            // reconnect.
            e.Result = eventArgs;
        }

        private void disconnectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Cleared first so a waiting connect worker can proceed; an error or missing result
            // only clears IsDisconnecting.
            lock (runLock)
                disconnectRunning = false;
            var eventArgs = e.Error == null ? e.Result as ConnectionManagerEventArgs : null;
            if (eventArgs == null) {
                IsDisconnecting = false;
                return;
            }

            // IsConnecting is raised before IsDisconnecting drops, so RequestDisconnect never sees
            // both flags false between the two steps.
            if (eventArgs.Command == ConnectionCommand.ConnectAfterDisconnect)
                IsConnecting = true;
            IsDisconnecting = false;

            if (eventArgs.Command != ConnectionCommand.ConnectAfterDisconnect)
                return;

            // If the connect worker is still busy, no second run is queued, and IsConnecting stays
            // true until that run clears it.
            if (connectWorker.IsBusy)
                return;
            IsConnecting = true;
            connectWorker.RunWorkerAsync(eventArgs);
        }

        #endregion
    }
}
