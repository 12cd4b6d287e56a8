/*
 * Shows a Windows event log grid inside a connection tab and ties the grid's life to the
 * connection's connect and disconnect cycle. On connect, the grid is created and wired, then
 * loaded and the tab is marked connected, all on the control's UI thread. On disconnect, its
 * layout is saved before it is unhooked and disposed. Ribbon commands either toggle the grid's
 * details panel or open a dialog that edits the auto-refresh settings. The eventGrid field is the
 * shared state: it holds a grid only between connecting and disconnecting, and Reload and both
 * command handlers dereference it without a check.
 */
using Resources;
namespace App.Connections.Model
{
    using App.Import.Settings2;
    using App.Resources;
    using App.Web.Pages;
    using Backstage.Import;
    using gallelia.DradaVik.Events;
    using gallelia.DradaVik.Shell;
    using DisplayOptions;
    using ns33;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UiHelpers;

    /// <summary>
    /// Connection tab that hosts a Images3.EventLogControl event grid, created when the connection opens and
    /// destroyed when it closes.
    /// </summary>
    internal class WindowsEventsClient : ConnectionClientBase
    {
        /// <summary>
        /// Uses an "as" cast, so this is null when the assigned connection is of another type, and
        /// callers here use it without a null check.
        /// </summary>
        public RoyalWindowsEventsConnection WindowsEventsConnection
        {
            get { return ConnectionObject as RoyalWindowsEventsConnection; }
        }
        public WindowsEventsPlugin Plugin
        {
            get { return ConnectionPlugin as WindowsEventsPlugin; }
        }

        /// <summary>
        /// The inactive tab image is a disabled rendering of the same 16x16 bitmap used for the
        /// active tab.
        /// </summary>
        public WindowsEventsClient()
        {
            this.InitializeComponent();
            this.TabImageActive = new ThumbnailImage { ImageObject = PluginResources.RoyalWindowsEventsConnection_16x16 };
            this.TabImageInactive = new ThumbnailImage {  ImageObject = ImageHelper.ToDisabledImage(PluginResources.RoyalWindowsEventsConnection_16x16) };
            this.ExternalWindowIcon = PluginResources.RoyalWindowsEventsConnection;
            this.ClientSplasher.Icon = PluginResources.RoyalWindowsEventsConnection_48x48;
        }

        /// <summary>
        /// Only the container made in InitializeComponent is disposed here, because
        /// DestroyEventGrid releases the grid during disconnect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles ribbon commands and returns early unless IsActiveConnection accepts the current shell
        /// selection. Only the auto-refresh and details commands are handled here, and every other
        /// command id goes to the base class.
        /// </summary>
        protected override void OnActionsTabCommand(ActionsTabEventArgs e)
        {
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                return;
            }
            string commandId = e.CommandId;
            // The dialog runs through the connection's TemporaryAction rather than being called
            // directly.
            if (commandId == "Change;ToggleSampling")
            {
                this.WindowsEventsConnection.TemporaryAction(this.EditAutoRefresh);
                return;
            }
            if (commandId != "Change;ToggleDetails")
            {
                base.OnActionsTabCommand(e);
                return;
            }
            // Flips the panel state, so two presses restore the original visibility.
            this.eventGrid.DetailsPanelVisible = !this.eventGrid.DetailsPanelVisible;
        }

        /// <summary>
        /// Lets the grid ask the tab to re-evaluate its ribbon actions.
        /// </summary>
        private void OnUpdateActionMenu(object sender, EventArgs e)
        {
            base.UpdateActions();
        }

        private void OnInitialQueryFailed(object sender, EventArgs e)
        {
            // Runs through TextEditHelper.InvokeIfRequired on this control, so the grid can raise this
            // event from any thread.
            TextEditHelper.InvokeIfRequired(this, delegate() { this.Disconnect(false); });
        }

        protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnConnecting(e);
            // The base handler runs first, and the grid must exist before Reload because Reload
            // calls into eventGrid.
            TextEditHelper.InvokeIfRequired(this, delegate() { this.CreateEventGrid(); this.Reload(); });
        }

        protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnDisconnecting(e);
            // The layout is saved first, because DestroyEventGrid disposes the grid and sets the
            // field to null.
            TextEditHelper.InvokeIfRequired(this, delegate() { this.eventGrid.SaveLayout(); this.DestroyEventGrid(); });
        }

        protected override void OnConnectionAssigned(RoyalConnection connection, string argument = "", RoyalCredential credential = null)
        {
            base.OnConnectionAssigned(connection, argument, credential);
        }

        protected override void OnAfterLoad()
        {
            base.OnAfterLoad();
        }

        /// <summary>
        /// The tab is marked connected once RefreshData(false) returns, and this is public but
        /// needs CreateEventGrid to have run.
        /// </summary>
        public void Reload()
        {
            this.eventGrid.RefreshData(false);
            base.SetConnected();
        }

        /// <summary>
        /// The grid gets the connection and its EffectiveCredential and is docked into the client
        /// panel. The connection then keeps a reference to it as its ObjectState.
        /// </summary>
        private void CreateEventGrid()
        {
            this.eventGrid = new Images3.EventLogControl
            {
                Dock = DockStyle.Fill
            };
            this.eventGrid.SetConnection(this.WindowsEventsConnection, this.EffectiveCredential, false);
            this.eventGrid.UpdateActionMenu += new EventHandler<EventArgs>(this.OnUpdateActionMenu);
            this.eventGrid.InitialQueryFailed += new EventHandler<EventArgs>(this.OnInitialQueryFailed);
            this.PanelControlClient.Controls.Add(this.eventGrid);
            this.WindowsEventsConnection.ObjectState = this.eventGrid;
            // The external window is opened, with the reconnect flag, only in the external display mode (1).
            this.WindowsEventsConnection.TemporaryAction(delegate() { if (this.WindowsEventsConnection.DisplayMode == 1) this.ShowExternalWindow(this.IsReconnecting); });
        }

        /// <summary>
        /// A second call returns at the null check. Unsubscribing with new delegates works because
        /// delegate equality compares target and method.
        /// </summary>
        private void DestroyEventGrid()
        {
            if (this.eventGrid == null)
            {
                return;
            }
            this.eventGrid.UpdateActionMenu -= new EventHandler<EventArgs>(this.OnUpdateActionMenu);
            this.eventGrid.InitialQueryFailed -= new EventHandler<EventArgs>(this.OnInitialQueryFailed);
            this.eventGrid.Dispose();
            this.eventGrid = null;
        }
        
        /// <summary>
        /// Builds a single-page dialog with help, navigation and back/next hidden, and hands it a
        /// (enabled, seconds) tuple to edit.
        /// </summary>
        private static PropertyDialog CreateAutoRefreshDialog(Tuple<bool, int> settings)
        {
            PropertyDialog propertyDialog = new PropertyDialog();
            propertyDialog.HelpWizard.Visible = false;
            propertyDialog.ObjectToEdit = settings;
            propertyDialog.Text = Localizer.Translate("Windows Events View");
            propertyDialog.HeaderImage = ResourceCatalog.ViewAutoRefresh_48x48;
            propertyDialog.HeaderText = CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Auto Refresh (in sec.)"));
            propertyDialog.HeaderSubText = Localizer.Translate("If checked, the view will be refreshed automatically.");
            propertyDialog.NavigationVisible = false;
            propertyDialog.ButtonBackNextVisible = false;
            propertyDialog.AddPage(DisplayOptionsPage4.Create, DisplayOptionsPage4.GetTitle(), string.Empty, DisplayOptionsPage4.GetImage());
            propertyDialog.SelectPage(DisplayOptionsPage4.GetTitle());
            return propertyDialog;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        /// <summary>
        /// Example: AutoRefresh true and 30 seconds become the tuple (true, 30). On OK, Item2 goes
        /// to the connection's interval and Item1 goes to the grid's AutoRefreshEnabled.
        /// </summary>
        private void EditAutoRefresh()
        {
            PropertyDialog propertyDialog = CreateAutoRefreshDialog(new Tuple<bool, int>(this.WindowsEventsConnection.AutoRefresh, this.WindowsEventsConnection.AutoRefreshIntervalInSeconds));
            if (propertyDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Tuple is immutable, so edits can only come back as a new object placed in
                // ObjectToEdit. Anything that is not a Tuple<bool, int> is ignored.
                Tuple<bool, int> item = propertyDialog.ObjectToEdit as Tuple<bool, int>;
                if (item != null)
                {
                    this.WindowsEventsConnection.AutoRefreshIntervalInSeconds = item.Item2;
                    this.eventGrid.AutoRefreshEnabled = item.Item1;
                }
            }
            // The dialog is disposed whether it closed with OK or not.
            propertyDialog.Dispose();
        }

        /// <summary>
        /// Null before the first connect and after each disconnect.
        /// </summary>
        private Images3.EventLogControl eventGrid;
        private System.ComponentModel.IContainer components;
    }
}
