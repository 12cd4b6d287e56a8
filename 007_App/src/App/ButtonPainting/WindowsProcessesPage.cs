/*
 * Shows the processes of a Windows processes connection as a grid page inside the shell's
 * connection client. OnConnecting builds a GridControlProcesses and binds it to the connection and
 * the effective credential. It then restores the grid layout, wires two grid events, adds the grid
 * to the client panel, stores it as the connection's ObjectState and reloads it. OnDisconnecting
 * saves the layout, unhooks the events and disposes the grid. Commands from the actions tab are
 * acted on only while this page matches the shell selection: one terminates the selected
 * processes, the other opens a property dialog whose auto-refresh result goes back to the
 * connection and the grid.
 */
using System;
using System.Windows.Forms;
using App.Dialogs;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;

namespace App.ButtonPainting
{
    internal class WindowsProcessesPage : ConnectionClientBase
    {
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 	Gets the associated connection object.
        /// </summary>
        public RoyalWindowsProcessesConnection WindowsProcessesConnection
        {
            // The `as` cast yields null when the assigned connection object is of another type.
            get { return ConnectionObject as RoyalWindowsProcessesConnection; }
        }

        /// <summary>
        /// 	Gets the plugin object.
        /// </summary>
        public WindowsProcessesPlugin Plugin
        {
            // Null when the assigned plugin is not a WindowsProcessesPlugin, because of the `as`
            // cast.
            get { return ConnectionPlugin as WindowsProcessesPlugin; }
        }

        /// <summary>
        /// 	Initializes a new instance of the <see cref = "WindowsProcessesPage" /> class.
        /// </summary>
        public WindowsProcessesPage()
        {
            InitializeComponent();

            // tab and window images
            TabImageActive = new ThumbnailImage {ImageObject = WindowsProcessesResources.RoyalWindowsProcessesConnection_16x16};
            // The inactive tab uses a disabled rendering of the same 16x16 resource, so the two
            // tab states differ only in that look.
            TabImageInactive = new ThumbnailImage {ImageObject = ImageHelper.ToDisabledImage(WindowsProcessesResources.RoyalWindowsProcessesConnection_16x16)};
            ExternalWindowIcon = WindowsProcessesResources.RoyalWindowsProcessesConnection;

            // client splasher image
            ClientSplasher.Icon = WindowsProcessesResources.RoyalWindowsProcessesConnection_48x48;
        }

        /// <summary>
        /// 	Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent has run, hence the check before
            // disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 	Invoked when an action command is executed.
        /// </summary>
        /// <param name="actionsTabEventArgs">Event arguments describing the action command.</param>
        protected override void OnActionsTabCommand(ActionsTabEventArgs actionsTabEventArgs)
        {
            // only if active
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                // Returning here means neither the cases below nor the base handler receive the
                // command.
                return;
            }

            var commandId = actionsTabEventArgs.CommandId;
            switch (commandId)
            {
                // The grid terminates whichever processes are selected in it.
                case "TerminateProcess":
                    gridControlProcesses.TerminateSelectedProcesses();
                    break;
                // The id is matched literally, semicolon included.
                case "Change;ToggleSampling":
                    // The dialog method is handed to the connection's TemporaryAction as a
                    // delegate instead of being called directly.
                    WindowsProcessesConnection.TemporaryAction(DisplayAutoRefreshDialog);
                    break;
                default:
                    // Ids not matched above are passed on to the base class.
                    base.OnActionsTabCommand(actionsTabEventArgs);
                    break;
            }
        }

        /// <summary>
        /// Raised by the grid; UpdateActions lets the page rebuild its action menu.
        /// </summary>
        private void WindowsProcessesViewControlControlUpdateActionMenu(object sender, EventArgs e)
        {
            UpdateActions();
        }

        /// <summary>
        /// A failed first query from the grid makes the page call Reconnect(false), routed through
        /// InvokeIfRequired with this control.
        /// </summary>
        private void WindowsProcessesViewControlControlInitialQueryFailed(object sender, EventArgs e)
        {
            TextEditHelper.InvokeIfRequired(this, () => Reconnect(false));
        }

        protected override void OnConnecting(gallelia.DradaVik.Shell.DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            // Base connecting logic runs before the grid is created.
            base.OnConnecting(e);

            TextEditHelper.InvokeIfRequired(this, () =>
            {
                // BuildAndDisplayTheView must run first, because ReloadGrid dereferences the
                // gridControlProcesses field that it creates.
                BuildAndDisplayTheView();
                ReloadGrid();
            });
        }

        protected override void OnDisconnecting(gallelia.DradaVik.Shell.DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnDisconnecting(e);

            TextEditHelper.InvokeIfRequired(this, () =>
            {
                // The grid may not exist if disconnecting happens before a view was built.
                if (gridControlProcesses != null)
                {
                    // The layout is saved before CleanupViewControl disposes the grid, and
                    // RestoreLayout reads it back on the next connect.
                    gridControlProcesses.SaveLayout();
                }
                CleanupViewControl();
            });
        }

        protected override void OnConnectionAssigned(RoyalConnection royalConnection, string reconnectMessage = "", RoyalCredential credential = null)
        {
            // Only forwards to the base implementation.
            base.OnConnectionAssigned(royalConnection, reconnectMessage, credential);
        }

        protected override void OnAfterLoad()
        {
            // Only forwards to the base implementation.
            base.OnAfterLoad();
        }

        /// <summary>
        /// Reloads the process list and updates the action menu.
        /// </summary>
        public void ReloadGrid()
        {
            // Refreshes the grid data, then marks the page as connected via SetConnected.
            gridControlProcesses.RefreshData(false);
            SetConnected();
        }

        #region Server specific code

        /// <summary>
        /// Holds a grid only between BuildAndDisplayTheView and CleanupViewControl; null otherwise.
        /// </summary>
        private GridControlProcesses gridControlProcesses;

        private void BuildAndDisplayTheView()
        {
            // The grid fills the client panel with its details panel hidden.
            gridControlProcesses = new GridControlProcesses
            {
                Dock = DockStyle.Fill,
                DetailsPanelVisible = false
            };

            // Binds with the page's EffectiveCredential and false as the third argument, whereas
            // the dashboard passes true.
            gridControlProcesses.SetConnection(WindowsProcessesConnection, EffectiveCredential, false);
            gridControlProcesses.RestoreLayout();

            // Both handlers are removed again in CleanupViewControl; keep the two places in step
            // when adding events.
            gridControlProcesses.UpdateActionMenu += WindowsProcessesViewControlControlUpdateActionMenu;
            gridControlProcesses.InitialQueryFailed += WindowsProcessesViewControlControlInitialQueryFailed;

            PanelControlClient.Controls.Add(gridControlProcesses);
            // The connection keeps a reference to the live grid through ObjectState.
            WindowsProcessesConnection.ObjectState = gridControlProcesses;

            WindowsProcessesConnection.TemporaryAction(() =>
            {
                // With DisplayMode 1 the page is shown in an external window, passing whether this
                // is a reconnect.
                if (WindowsProcessesConnection.DisplayMode == 1)
                {
                    ShowExternalWindow(IsReconnecting);
                }
            });

        }
        private void CleanupViewControl()
        {
            // Makes cleanup a no-op when no grid exists, so repeated calls are harmless.
            if (gridControlProcesses == null)
            {
                return;
            }
            // Handlers are detached before disposal so the grid no longer holds references to this
            // page.
            gridControlProcesses.UpdateActionMenu -= WindowsProcessesViewControlControlUpdateActionMenu;
            gridControlProcesses.InitialQueryFailed -= WindowsProcessesViewControlControlInitialQueryFailed;
            gridControlProcesses.Dispose();
            // Clearing the field lets later cleanup calls and the null check in OnDisconnecting
            // see that no grid is present.
            gridControlProcesses = null;
        }

        #endregion

        #region Dialogs

        /// <summary>
        /// Displays the auto refresh dialog.
        /// </summary>
        private void DisplayAutoRefreshDialog()
        {
            // The dialog is seeded with the connection's AutoRefresh flag and interval as a tuple,
            // and the using block disposes it afterwards.
            using (var d = WindowsProcessesProperties(new Tuple<bool, int>(WindowsProcessesConnection.AutoRefresh, WindowsProcessesConnection.AutoRefreshIntervalInSeconds)))
            {
                // display the dialog
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    // merge in the changes
                    var dialogResult = d.ObjectToEdit as Tuple<bool, int>;
                    // The `as` cast yields null if ObjectToEdit is no longer a Tuple<bool, int>,
                    // and then nothing is applied.
                    if (dialogResult != null)
                    {
                        // The interval is stored on the connection, while the enabled flag goes to
                        // the grid's AutoRefreshEnabled instead.
                        WindowsProcessesConnection.AutoRefreshIntervalInSeconds = dialogResult.Item2;
                        gridControlProcesses.AutoRefreshEnabled = dialogResult.Item1;
                    }
                }
            }
        }

        #region New Properties

        /// <summary>
        /// Builds but does not show the dialog; the caller owns it and must dispose it.
        /// </summary>
        private static PropertyDialog WindowsProcessesProperties(Tuple<bool, int> autoRefreshSettings)
        {
            var propertyDialog = new PropertyDialog
            {
                ObjectToEdit = autoRefreshSettings,
                Text = Localizer.Translate(@"Windows Processes"),
                HeaderImage = ResourceCatalog.ViewAutoRefresh_48x48,
                HeaderText = Localizer.Translate(@"&Auto Refresh (in sec.)").StripAccelerator(),
                HeaderSubText = Localizer.Translate(@"If checked, the view will be refreshed automatically."),
                NavigationVisible = false,
                ButtonBackNextVisible = false
            };
            // The help wizard is hidden along with navigation and back/next buttons, leaving a
            // single-page dialog.
            propertyDialog.HelpWizard.Visible = false;

            // Adds the one page, with an empty string for its third argument.
            propertyDialog.AddPage(
                DisplayOptionsPage3.Create,
                DisplayOptionsPage3.GetPageName(),
                string.Empty,
                DisplayOptionsPage3.GetPageImage()
            );

            // Selected by the same name used in AddPage above.
            propertyDialog.SelectPage(DisplayOptionsPage3.GetPageName());

            return propertyDialog;
        }

        /// <summary>
        /// Sets up the components container and DPI-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        #endregion

        #endregion
    }
}
