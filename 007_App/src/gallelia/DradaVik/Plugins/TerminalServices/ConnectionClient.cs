/*
 * Hosts a terminal server's session grid in a connection tab. OnConnecting builds the grid, fills
 * it and marks the tab connected. OnDisconnecting saves its layout, unhooks its events, disposes
 * it and clears the field. A null grid field therefore means there is no live view, and command
 * handling checks for it. The grid reports back through two events: UpdateActionMenu refreshes the
 * tab's actions, and InitialQueryFailed triggers Reconnect(false).
 */
using System;
using System.Windows.Forms;
using App.Import.Settings2;
using App.Resources;
using Backstage.Import;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using UiHelpers;

namespace gallelia.DradaVik.Plugins.TerminalServices
{
    /// <summary>
    /// Tab client that shows the remote desktop sessions of a terminal server; the grid is
    /// created when the connection opens and disposed when it closes (like the Hyper-V client).
    /// </summary>
    internal class ConnectionClient : ConnectionClientBase
    {
        /// <summary>
        /// Set only by BuildAndDisplayTheView and cleared only in OnDisconnecting.
        /// </summary>
        private GridControlTerminalServices sessionsView;

        /// <summary>
        /// Null when ConnectionObject is of another type, because of the "as" cast.
        /// </summary>
        public RoyalTerminalServicesConnection TerminalServicesConnection
        {
            get { return ConnectionObject as RoyalTerminalServicesConnection; }
        }

        public ConnectionClient()
        {
            TabImageActive = new ThumbnailImage { ImageObject = Images2.RoyalTerminalServicesConnection_16x16 };
            // The inactive tab image is a disabled rendering of the same icon.
            TabImageInactive = new ThumbnailImage { ImageObject = ImageHelper.ToDisabledImage(Images2.RoyalTerminalServicesConnection_16x16) };
            ExternalWindowIcon = Images2.RoyalTerminalServicesConnection;
            ClientSplasher.Icon = Images2.RoyalTerminalServicesConnection_48x48;
        }

        protected override void OnActionsTabCommand(ActionsTabEventArgs actionsTabEventArgs)
        {
            // Commands are ignored unless IsActiveConnection accepts the shell's current selection
            // and a grid exists. A command for another tab, or one arriving after disconnect,
            // therefore does nothing.
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()) || sessionsView == null)
            {
                return;
            }
            switch (actionsTabEventArgs.CommandId)
            {
                case TerminalServicesPlugin.SendMessageCommand:
                    sessionsView.OnSendMessageClicked();
                    break;
                case TerminalServicesPlugin.ResetSessionsCommand:
                    sessionsView.ConfirmResetSessions();
                    break;
                case TerminalServicesPlugin.RestartServerCommand:
                    sessionsView.ConfirmRestartServer();
                    break;
                case TerminalServicesPlugin.ToggleSamplingCommand:
                    // Auto refresh is flipped, and UpdateActions then rebuilds the actions so they
                    // reflect the new state.
                    sessionsView.AutoRefreshEnabled = !sessionsView.AutoRefreshEnabled;
                    UpdateActions();
                    break;
                case TerminalServicesPlugin.RefreshCommand:
                    sessionsView.RefreshData(false);
                    break;
                default:
                    // Command ids not handled here go to the base class.
                    base.OnActionsTabCommand(actionsTabEventArgs);
                    break;
            }
        }

        protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnConnecting(e);
            // The controls are created through InvokeIfRequired, like the disconnect and reconnect
            // paths.
            TextEditHelper.InvokeIfRequired(this, () =>
            {
                // The grid is built first so that RefreshData has a target. SetConnected comes
                // only after the first refresh has started.
                BuildAndDisplayTheView();
                sessionsView.RefreshData(false);
                SetConnected();
            });
        }

        protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnDisconnecting(e);
            TextEditHelper.InvokeIfRequired(this, () =>
            {
                // Disconnecting twice, or without a prior connect, finds no grid and does nothing.
                if (sessionsView == null)
                {
                    return;
                }
                // The layout is saved before disposal so the RestoreLayout in the next
                // BuildAndDisplayTheView can reapply it.
                sessionsView.SaveLayout();
                // Handlers are removed before Dispose so the disposed grid keeps no references to
                // this client.
                sessionsView.UpdateActionMenu -= SessionsViewUpdateActionMenu;
                sessionsView.InitialQueryFailed -= SessionsViewInitialQueryFailed;
                sessionsView.Dispose();
                sessionsView = null;
            });
        }

        private void BuildAndDisplayTheView()
        {
            sessionsView = new GridControlTerminalServices { Dock = DockStyle.Fill };
            sessionsView.SetConnection(TerminalServicesConnection, EffectiveCredential, true);
            // The layout is restored after SetConnection and before the grid is added to the
            // panel.
            sessionsView.RestoreLayout();
            sessionsView.UpdateActionMenu += SessionsViewUpdateActionMenu;
            sessionsView.InitialQueryFailed += SessionsViewInitialQueryFailed;
            PanelControlClient.Controls.Add(sessionsView);
            // TerminalServicesPlugin.UpdateActionStates reads the live grid from ObjectState.
            TerminalServicesConnection.ObjectState = sessionsView;
        }

        private void SessionsViewUpdateActionMenu(object sender, EventArgs e)
        {
            UpdateActions();
        }

        private void SessionsViewInitialQueryFailed(object sender, EventArgs e)
        {
            // Marshalled through InvokeIfRequired, like the connect and disconnect work, before
            // the connection is rebuilt.
            TextEditHelper.InvokeIfRequired(this, () => Reconnect(false));
        }
    }
}
