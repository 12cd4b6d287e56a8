/*
 * Hosts the Hyper-V instance grid in a connection tab. OnConnecting builds the grid on the
 * control's thread, loads its layout and data and marks the tab connected. OnDisconnecting saves
 * the layout and disposes the grid. While connected, the grid is also stored in the connection's
 * ObjectState, and ribbon commands are passed to it only when the shell selection is this
 * connection. When the first query fails, the grid's event makes the client reconnect.
 */
using System;
using System.Windows.Forms;
using App.Connections.Model;
using App.Import.Settings2;
using App.Performance.Settings2;
using App.Web.Pages;
using DisplayOptions;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;

namespace gallelia.DradaVik.Plugins.HyperV
{
    /// <summary>
    /// Tab client that shows the Hyper-V instances of a host; the grid is created when the
    /// connection opens and disposed when it closes.
    /// </summary>
    internal class ConnectionClient : ConnectionClientBase
    {
        /// <summary>
        /// Set by BuildAndDisplayTheView and set back to null by CleanupViewControl, so it is null
        /// before the first connect and after a disconnect.
        /// </summary>
        private HyperVInstanceView instanceView;

        public RoyalHyperVConnection HyperVConnection
        {
            get { return ConnectionObject as RoyalHyperVConnection; }
        }

        public ConnectionClient()
        {
            TabImageActive = new ThumbnailImage { ImageObject = PluginImages.RoyalHyperVConnection_16x16 };
            // The inactive tab shows the same 16x16 icon turned into its disabled form.
            TabImageInactive = new ThumbnailImage { ImageObject = ImageHelper.ToDisabledImage(PluginImages.RoyalHyperVConnection_16x16) };
            ExternalWindowIcon = PluginImages.RoyalHyperVConnection;
            ClientSplasher.Icon = PluginImages.RoyalHyperVConnection_48x48;
        }

        protected override void OnActionsTabCommand(ActionsTabEventArgs actionsTabEventArgs)
        {
            // Other clients can receive the same command, so only the client whose connection
            // matches the current selection acts on it.
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                return;
            }
            switch (actionsTabEventArgs.CommandId)
            {
                case HyperVPlugin.StartInstance:
                    instanceView.ConfirmStartInstances();
                    break;
                case HyperVPlugin.StopInstance:
                    instanceView.ConfirmStopInstances();
                    break;
                case HyperVPlugin.PauseInstance:
                    instanceView.ConfirmPauseInstances();
                    break;
                case HyperVPlugin.SaveStateOfInstance:
                    instanceView.ConfirmSaveStateInstances();
                    break;
                case HyperVPlugin.ChangeToggleSampling:
                    // The auto refresh dialog runs inside the connection's TemporaryAction.
                    HyperVConnection.TemporaryAction(DisplayAutoRefreshDialog);
                    break;
                default:
                    base.OnActionsTabCommand(actionsTabEventArgs);
                    break;
            }
        }

        protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnConnecting(e);
            // The grid is built, filled by RefreshData(false) and only then marked connected, all
            // on the control's thread.
            TextEditHelper.InvokeIfRequired(this, () =>
            {
                BuildAndDisplayTheView();
                instanceView.RefreshData(false);
                SetConnected();
            });
        }

        protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnDisconnecting(e);
            TextEditHelper.InvokeIfRequired(this, () =>
            {
                // The layout is saved before disposal, so the next BuildAndDisplayTheView can
                // restore it through RestoreLayout.
                instanceView.SaveLayout();
                CleanupViewControl();
            });
        }

        private void BuildAndDisplayTheView()
        {
            instanceView = new HyperVInstanceView { Dock = DockStyle.Fill };
            // The grid gets the connection and the credential in effect before its layout is
            // restored and its events are hooked.
            instanceView.SetConnection(HyperVConnection, EffectiveCredential, false);
            instanceView.RestoreLayout();
            instanceView.UpdateActionMenu += InstanceViewUpdateActionMenu;
            instanceView.InitialQueryFailed += InstanceViewInitialQueryFailed;
            // The grid is added to the panel before ObjectState is set.
            PanelControlClient.Controls.Add(instanceView);
            // HyperVPlugin.UpdateActionStates reads the live grid from ObjectState.
            HyperVConnection.ObjectState = instanceView;
            HyperVConnection.TemporaryAction(() =>
            {
                // Only when DisplayMode is 1 does the client move into its external window, and it
                // passes along whether this is a reconnect.
                if (HyperVConnection.DisplayMode == 1)
                {
                    ShowExternalWindow(IsReconnecting);
                }
            });
        }

        private void CleanupViewControl()
        {
            // The null check makes cleanup a no-op when no grid was built, or when it was already
            // cleaned up.
            if (instanceView == null)
            {
                return;
            }
            // Handlers are removed before Dispose, so the disposed grid keeps no reference to this
            // client.
            instanceView.UpdateActionMenu -= InstanceViewUpdateActionMenu;
            instanceView.InitialQueryFailed -= InstanceViewInitialQueryFailed;
            instanceView.Dispose();
            instanceView = null;
        }

        private void InstanceViewUpdateActionMenu(object sender, EventArgs e)
        {
            UpdateActions();
        }

        private void InstanceViewInitialQueryFailed(object sender, EventArgs e)
        {
            // Reconnect(false) runs on the control's thread, because the failure can be reported
            // from another thread.
            TextEditHelper.InvokeIfRequired(this, () => Reconnect(false));
        }

        private void DisplayAutoRefreshDialog()
        {
            // The dialog edits a Tuple of the enabled flag and the interval in seconds, and
            // DisplayOptionsPage5 is its only page.
            var propertyDialog = new PropertyDialog
            {
                ObjectToEdit = new Tuple<bool, int>(HyperVConnection.AutoRefresh, HyperVConnection.AutoRefreshIntervalInSeconds),
                Text = Localizer.Translate("Hyper-V"),
                HeaderImage = ResourceCatalog.ViewAutoRefresh_48x48,
                HeaderText = Localizer.Translate("&Auto Refresh (in sec.)").StripAccelerator(),
                HeaderSubText = Localizer.Translate("If checked, the view will be refreshed automatically."),
                NavigationVisible = false,
                ButtonBackNextVisible = false
            };
            propertyDialog.HelpWizard.Visible = false;
            propertyDialog.AddPage(DisplayOptionsPage5.Create, DisplayOptionsPage5.GetPageTitle(), string.Empty, DisplayOptionsPage5.GetPageIcon());
            propertyDialog.SelectPage(DisplayOptionsPage5.GetPageTitle());
            if (propertyDialog.ShowDialog(this) == DialogResult.OK)
            {
                var settings = propertyDialog.ObjectToEdit as Tuple<bool, int>;
                if (settings != null)
                {
                    // On OK the interval is stored on the connection, while the enabled flag goes
                    // to the grid's AutoRefreshEnabled. A cancel, or a result that is not a Tuple,
                    // leaves both unchanged.
                    HyperVConnection.AutoRefreshIntervalInSeconds = settings.Item2;
                    instanceView.AutoRefreshEnabled = settings.Item1;
                }
            }
            propertyDialog.Dispose();
        }
    }
}
