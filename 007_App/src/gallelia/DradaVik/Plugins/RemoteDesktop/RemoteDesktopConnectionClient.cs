/*
 * Hosts a Remote Desktop session inside a connection tab or an external window. On connect it
 * tears down any previous RDP control, picks a client level from 6 to 9 or the legacy one (forced
 * by a setting or found by probing), builds and configures that control, then calls Connect. Every
 * later operation switches on RemoteDesktopPlugin.WindowsMajorVersion to reach the one matching
 * client field: resizing, full screen, screenshots, credentials, smart sizing and remote actions.
 * Control events are marshalled to the UI thread through TextEditHelper. Disconnects are turned
 * into a message and a Disconnect call, with one network-level-authentication retry per client
 * build. Hyper-V keyboard input goes through WMI instead of the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Dashboard;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.Logging;
using App.ObjectMetadata;
using gallelia.DradaVik.Events;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars.Docking2010.Views;
using MSTSCLib;
using ns33;
using ns5;
using ns6;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using App.Web.Pages;

namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
    public partial class RemoteDesktopConnectionClient : ConnectionClientBase
    {
        /// <summary>
        /// Filled from the "AutoLogon" checkbox on the actions tab, but only when the connection is
        /// assigned through one of the two ConnectWithOptions commands.
        /// </summary>
        public bool ConnectWithAutoLogon;
        /// <summary>
        /// Filled from the "ConnectToConsole" checkbox in the same way as ConnectWithAutoLogon.
        /// </summary>
        public bool ConnectToConsole;

        /// <summary>
        /// The assigned connection cast to a RoyalRDSConnection; it is null when ConnectionObject
        /// holds any other type.
        /// </summary>
        public RoyalDocumentLibrary.RoyalRDSConnection RDSConnection { get { return ConnectionObject as RoyalDocumentLibrary.RoyalRDSConnection; } }
        /// <summary>
        /// Stays -1 until OnConnectionAssigned resolves the port from the connection URI, or falls
        /// back to RDPPort.
        /// </summary>
        public int Port = -1;

        /// <summary>
        /// Limits the network-level-authentication retry in HandleDisconnect to one attempt.
        /// DestroyClient and ReconnectToFit reset it to false.
        /// </summary>
        private bool credSspRetried;

        /// <summary>
        /// Only the client field that matches RemoteDesktopPlugin.WindowsMajorVersion is read.
        /// Levels 6 to 9 use their own fields, and any other value, 0 included, uses this legacy
        /// field.
        /// </summary>
        private RdpClientLegacy rdpClientLegacy;

        private RdpClient6 rdpClient6;

        private RdpClient7 rdpClient7;

        private RdpClient8 rdpClient8;

        private RdpClient9 rdpClient9;

        /// <summary>
        /// Last known windowed bounds of the external window. The default is 800 by 600 at the
        /// origin. OnWindowMoved records them, OnEnterFullScreen uses them as its single-monitor
        /// box, and LeaveFullScreen restores them when multiple monitors are used.
        /// </summary>
        private Point windowedLocation = new Point(0, 0);
        private Size windowedSize = new Size(0x320, 600);
        /// <summary>
        /// True only while DestroyClient runs. HandleDisconnect reads it to decide whether the
        /// disconnect counts as remote.
        /// </summary>
        private bool isDestroyingClient;
        /// <summary>
        /// Set by LeaveFullScreen so that the next OnEnterFullScreen puts DisplayMode back to 2
        /// before checking it.
        /// </summary>
        private bool restoreFullScreen;

        public RemoteDesktopConnectionClient() : base()
        {
            // The active and inactive tab images come from the same 16x16 icon; the inactive one
            // is passed through ImageHelper.ToDisabledImage.
            TabImageActive = new ThumbnailImage()
            {
                ImageObject = PageImages.RoyalRDSConnectionActive_16x16
            };
            TabImageInactive = new ThumbnailImage()
            {
                ImageObject = ImageHelper.ToDisabledImage(PageImages.RoyalRDSConnectionActive_16x16)
            };
            ExternalWindowIcon = PageImages.RoyalRDSConnection;
            ClientSplasher.Icon = PageImages.RoyalRDSConnection_48x48;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs args)
        {
            // The base handler runs first. The sleep then waits LayoutEngineWaitTime before any UI
            // work is queued, and it blocks the calling thread for that long.
            base.OnConnecting(args);
            Thread.Sleep(global::gallelia.DradaVik.Properties.Settings.Default.LayoutEngineWaitTime);
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate
            {
                // The old control is destroyed before DetectClientVersion runs. DestroyClient
                // switches on the current WindowsMajorVersion, so reversing the order would make
                // it look at the wrong client field once the version changes.
                DestroyClient();
                DetectClientVersion();

                // Despite its name, this flag records whether ConfigureClient succeeded. It is
                // cleared when building the control throws, and the method then warns the user and
                // cancels the connect.
                bool anyFileLocked = true;
                try
                {
                    ConfigureClient();
                }
                catch (Exception ex)
                {
                    anyFileLocked = false;
                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Error, "Connect", KeyedStringExtensions.ApplyKeyFormat("Failed to create the remote desktop client: {0}.", new object[] { ex.Message }), "", ex);
                }

                if (!anyFileLocked)
                {
                    MessageBoxHelper.ShowMessageWithIconOwned(this, KeyedStringExtensions.ApplyKeyFormat("Failed to create the remote desktop client. {0}This error has also been logged and can be found in the Log panel on the View tab.", new object[] { Environment.NewLine }),
                        KeyedStringExtensions.ApplyKey("Remote Desktop"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Setting Cancel tells the DeferredConnectionManager that this connect failed,
                    // and the return skips the Connect attempt because no usable control exists.
                    args.Cancel = true;
                    return;
                }

                bool anyChanceToConnect = true;
                try
                {
                    // Connect is called on the field for the detected level. WindowsMajorVersion
                    // 0, or any forced value other than 6 to 9, goes to the legacy client.
                    switch (RemoteDesktopPlugin.WindowsMajorVersion)
                    {
                        case 6:
                            rdpClient6.Connect();
                            break;
                        case 7:
                            rdpClient7.Connect();
                            break;
                        case 8:
                            rdpClient8.Connect();
                            break;
                        case 9:
                            rdpClient9.Connect();
                            break;
                        default:
                            rdpClientLegacy.Connect();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    anyChanceToConnect = false;
                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Error, "Connect", KeyedStringExtensions.ApplyKeyFormat("Could not connect using the remote desktop protocol: {0}.", new object[] { ex.Message }), "", ex);
                }

                if (!anyChanceToConnect)
                {
                    // This option is also read by ShowDisconnectMessage. Ticking the box here
                    // therefore silences disconnect errors too, and the reverse holds as well.
                    bool dontShowAnymore = Hub.Store.Options.DontShowRDPConnectionFailMessage;
                    if (!dontShowAnymore)
                        MessageBoxHelper.ShowCheckedMessageWithIconOwned(this, KeyedStringExtensions.ApplyKeyFormat("DradaVik could not connect using the remote desktop protocol. Verify the computer name or IP address.{0}This error has also been logged and can be found in the Log panel on the View tab.", new object[] { Environment.NewLine }),
                            KeyedStringExtensions.ApplyKey("Remote Desktop"),
                            Localizer.Translate("Don't show this message again."),
                            ref dontShowAnymore,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    // The checkbox result is written back even when the dialog was skipped, in
                    // which case it keeps the value it already had.
                    Hub.Store.Options.DontShowRDPConnectionFailMessage = dontShowAnymore;
                    args.Cancel = true;
                }

            }));
        }
        protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs args)
        {
            // The control is torn down on the UI thread before the base disconnect logic runs.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(DestroyClient));
            base.OnDisconnecting(args);
        }

        //
        // Client events
        //
        private void OnRdpConnected(object sender, EventArgs e)
        {
            // A fresh connection clears any earlier remote-disconnect flag before the tab switches
            // to its connected state.
            IsDisconnectingRemotely = false;
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(SetConnected));
        }
        private void OnRdpDisconnected(object sender, AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEvent e)
        {
            // The disconnect is handled through TextEditHelper.InvokeIfRequired because
            // HandleDisconnect touches the window and the message boxes.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate
                {
                    // The reason code is read inside the delegate, so the event args must still be
                    // valid when the UI thread runs it.
                    HandleDisconnect(e.discReason);
                }));

        }
        private void OnRdpConfirmClose(object sender, AxMSTSCLib.IMsTscAxEvents_OnConfirmCloseEvent e)
        {
            // In every display mode other than 2, which EnterFullScreen sets, the close request is
            // ignored here and the external window stays open.
            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.DisplayMode) != 2) return;

            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate
                {
                    connectionClientWindow.Close();
                }));
        }
        private void OnRdpRequestGoFullScreen(object sender, EventArgs e)
        {
        }
        private void OnRdpRequestLeaveFullScreen(object sender, EventArgs e)
        {
            // The control raises this from its own thread context, so the work is marshalled
            // through TextEditHelper.InvokeIfRequired.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(LeaveFullScreen));
        }
        private void OnRdpRequestContainerMinimize(object sender, EventArgs e)
        {
            // Minimizing is honoured only in display mode 2. The prior state is saved in
            // PreviousWindowState, which CaptureScreenshot restores.
            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.DisplayMode) != 2) return;

            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate
                {
                    connectionClientWindow.PreviousWindowState = connectionClientWindow.WindowState;
                    connectionClientWindow.WindowState = FormWindowState.Minimized;
                }));
        }

        //
        // RDSConnection events
        //
        protected override void OnConnectionAssigned(RoyalConnection connection, string command = "", RoyalCredential credential = null)
        {
            // The base class assigns the connection first, so RDSConnection and
            // EffectiveCredential are available for the token resolution below.
            base.OnConnectionAssigned(connection, command, credential);
            if ((ActionsTabInstance) != null)
            {
                // The connect-option checkboxes are read only for these two commands, so a plain
                // connect keeps the field values from earlier.
                if ((command) == "ConnectWithOptions;Connect" || (command) == "ConnectWithOptions;AdHoc")
                {
                    ConnectWithAutoLogon = (bool)(ActionsTabInstance.FindItem("ConnectWithOptions;AutoLogon").IsChecked);
                    ConnectToConsole = (bool)(ActionsTabInstance.FindItem("ConnectWithOptions;ConnectToConsole").IsChecked);
                }
            }
            ((RoyalBase)RDSConnection).TemporaryAction(delegate
                {
                    // PreferredClientSize comes from the configured desktop width and height.
                    // Turning on SmartSizing forces SmartReconnect off, the same exclusivity that
                    // OnActionsTabCommand enforces.
                    PreferredClientSize = new Size(RDSConnection.DesktopWidth, RDSConnection.DesktopHeight);
                    if (RDSConnection.SmartSizing) RDSConnection.SmartReconnect = false;
                    try
                    {
                        // Tokens in the URI are resolved against the connection and its effective
                        // credential before the host and port are split out. RDPPort is passed to
                        // GetPort alongside the string.
                        string uriString = RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(((RoyalConnection)RDSConnection).URI, ConnectionObject, EffectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null);
                        Uri = CytaTro.Utils.StringExtensions.GetHost(uriString);
                        Port = CytaTro.Utils.StringExtensions.GetPort(uriString, RDSConnection.RDPPort);
                    }
                    catch (Exception exception)
                    {
                        // If resolving fails, the raw URI and the configured RDPPort are used
                        // unchanged, so the host may still contain unresolved tokens.
                        PluginManager.Instance.LogPluginError(RemoteDesktopPlugin.PluginGuid, RDSConnection, exception);
                        Uri = RDSConnection.URI;
                        Port = RDSConnection.RDPPort;
                    }
                });
            // The actions are refreshed so the ribbon reflects the settings just applied.
            UpdateActions();
        }

        protected override void OnShown(bool activate = true)
        {
            // Connections set to multiple monitors in display mode 2 go full screen before the
            // base shows the window.
            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.UseMultiMon) && ((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.DisplayMode) == 2)
                OnEnterFullScreen(null);

            base.OnShown(activate);
        }

        protected override System.Drawing.Image CaptureScreenshot(int thumbnailSize)
        {
            // A screenshot needs the tab document and its manager; without them the method returns
            // null and no prompt appears.
            if ((TabDocument) != null && TabDocument.Manager != null)
            {
                // The prompt appears when the tab is not active or the session lives in an
                // external window, because CopyFromScreen grabs whatever is visible on screen.
                // Answering No returns null.
                if (!TabDocument.IsActive || (connectionClientWindow != null))
                {
                    bool dontShowAnymore = Hub.Store.Options.DontShowActivateForScreenshotWarning;
                    DialogResult result = DialogResult.Yes;
                    if (!dontShowAnymore)
                        result = MessageBoxHelper.ShowCheckedMessageFull(KeyedStringExtensions.ApplyKey("Remote desktop screenshots are only available when the remote desktop session is shown on the screen. Do you want to activate your session?"),
                                                                            KeyedStringExtensions.ApplyKey("Remote Desktop"),
                                                                            Localizer.Translate("Don't show this message again."),
                                                                            ref dontShowAnymore,
                                                                            MessageBoxButtons.YesNo,
                                                                            MessageBoxIcon.Information,
                                                                            MessageBoxDefaultButton.Button1);

                    Hub.Store.Options.DontShowActivateForScreenshotWarning = dontShowAnymore;
                    if (result == DialogResult.No)
                        return null;
                }
                Bitmap bitmap1;
                // The tab is activated and a minimized external window is put back to its saved
                // state, so the control is on screen before the copy.
                TabDocument.Manager.View.Controller.Activate(TabDocument);
                if (connectionClientWindow != null)
                {
                    if (connectionClientWindow.WindowState == FormWindowState.Minimized)
                    {
                        connectionClientWindow.WindowState = connectionClientWindow.PreviousWindowState;
                    }
                    connectionClientWindow.BringToFront();
                }
                // Each branch focuses the client and waits 500 ms before copying its screen
                // rectangle. The rectangle starts at the control's position mapped through its
                // parent to screen coordinates and has the control's size.
                switch (RemoteDesktopPlugin.WindowsMajorVersion)
                {
                    case 6:
                        rdpClient6.Focus();
                        Thread.Sleep(500);
                        using (Graphics graphics = Graphics.FromImage(bitmap1 = new Bitmap(rdpClient6.Bounds.Width, rdpClient6.Bounds.Height)))
                        {
                            graphics.CopyFromScreen(rdpClient6.Parent.PointToScreen(new Point(rdpClient6.Left, rdpClient6.Top)), new Point(0, 0), new Size(rdpClient6.Bounds.Width, rdpClient6.Bounds.Height));
                        }
                        break;
                    case 7:
                        rdpClient7.Focus();
                        Thread.Sleep(500);
                        using (Graphics graphics = Graphics.FromImage(bitmap1 = new Bitmap(rdpClient7.Bounds.Width, rdpClient7.Bounds.Height)))
                        {
                            graphics.CopyFromScreen(rdpClient7.Parent.PointToScreen(new Point(rdpClient7.Left, rdpClient7.Top)), new Point(0, 0), new Size(rdpClient7.Bounds.Width, rdpClient7.Bounds.Height));
                        }
                        break;
                    case 8:
                        rdpClient8.Focus();
                        Thread.Sleep(500);
                        using (Graphics graphics = Graphics.FromImage(bitmap1 = new Bitmap(rdpClient8.Bounds.Width, rdpClient8.Bounds.Height)))
                        {
                            graphics.CopyFromScreen(rdpClient8.Parent.PointToScreen(new Point(rdpClient8.Left, rdpClient8.Top)), new Point(0, 0), new Size(rdpClient8.Bounds.Width, rdpClient8.Bounds.Height));
                        }
                        break;
                    case 9:
                        rdpClient9.Focus();
                        Thread.Sleep(500);
                        using (Graphics graphics = Graphics.FromImage(bitmap1 = new Bitmap(rdpClient9.Bounds.Width, rdpClient9.Bounds.Height)))
                        {
                            graphics.CopyFromScreen(rdpClient9.Parent.PointToScreen(new Point(rdpClient9.Left, rdpClient9.Top)), new Point(0, 0), new Size(rdpClient9.Bounds.Width, rdpClient9.Bounds.Height));
                        }
                        break;
                    default:
                        rdpClientLegacy.Focus();
                        Thread.Sleep(500);
                        using (Graphics graphics = Graphics.FromImage(bitmap1 = new Bitmap(rdpClientLegacy.Bounds.Width, rdpClientLegacy.Bounds.Height)))
                        {
                            graphics.CopyFromScreen(rdpClientLegacy.Parent.PointToScreen(new Point(rdpClientLegacy.Left, rdpClientLegacy.Top)), new Point(0, 0), new Size(rdpClientLegacy.Bounds.Width, rdpClientLegacy.Bounds.Height));
                        }
                        break;
                }
                // A thumbnailSize of 0 asks for a full-size image. A new Bitmap is made from the
                // capture and returned, and the captured bitmap is disposed.
                if (thumbnailSize == 0)
                {
                    Bitmap bitmap2 = new Bitmap(bitmap1);
                    bitmap1.Dispose();
                    return bitmap2;
                }
                // The longer side of the client panel becomes thumbnailSize and the other side is
                // scaled to keep the panel's aspect ratio. For a 1000x500 panel and size 200,
                // width > height gives 200 by (int)(200*500/1000) = 100.
                Size size = PanelControlClient.Width > PanelControlClient.Height ? new Size(thumbnailSize, (int)((float)thumbnailSize * (float)PanelControlClient.Height / (float)PanelControlClient.Width)) : new Size((int)((float)thumbnailSize * (float)PanelControlClient.Width / (float)PanelControlClient.Height), thumbnailSize);
                // The abort callback always returns false, so thumbnail creation is never cut
                // short.
                Image image = bitmap1.GetThumbnailImage(size.Width, size.Height, delegate { return false; }, IntPtr.Zero);
                bitmap1.Dispose();
                return image;
            }

            return null;
        }
        protected override void SetPanelVisibility(bool value)
        {
            base.SetPanelVisibility(value);
        }
        protected override void OnClientSizeChanged()
        {
            // Resizing is tracked only for an external window. The window's client size is
            // recorded before the base handler runs.
            if (connectionClientWindow == null) return;
            int oldFormWidth = connectionClientWindow.ClientSize.Width;
            int oldFormHeight = connectionClientWindow.ClientSize.Height;

            base.OnClientSizeChanged();

            // This control's client size after the base handler is compared with the window's
            // earlier client size, and any difference triggers ReconnectToFit.
            if (ClientSize.Width != oldFormWidth || ClientSize.Height != oldFormHeight)
            {
                ReconnectToFit();
            }
        }

        protected override void SendClipboardAsKeystrokes() // Paste
        {
            // In Hyper-V mode 2 with the KVM setting on, the clipboard text is typed through the
            // VM's WMI keyboard instead of being sent as keystrokes to the control. Finding no VM
            // or no keyboard throws.
            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.HyperVMode) == 2 && RemoteDesktopPlugin.RemoteDesktopSettings.HyperVUseKVM)
            {
                var ps = GetVirtualMachine();

                if (ps == null) throw new Exception("Cannot get VM using WMI.");

                var vkb = GetVirtualKeyboard(ps);
                if (vkb == null) throw new Exception("Virtual keyboard not found.");

                var inParams = vkb.GetMethodParameters("TypeText");
                // The clipboard text goes into the asciiText parameter of the Msvm_Keyboard
                // TypeText method.
                inParams["asciiText"] = System.Windows.Forms.Clipboard.GetText();

                vkb.InvokeMethod("TypeText", inParams, null);
                inParams.Dispose();
                vkb.Dispose();
                ps.Dispose();
            }
            else
            {
                base.SendClipboardAsKeystrokes();
            }
        }

        protected override void OnActionsTabCommand(ActionsTabEventArgs e)
        {
            // Commands are handled only when this connection is the one selected in the shell.
            // Otherwise every command, the default ones included, is ignored.
            if (!IsActiveConnection(Hub.ShellSelectionManager.GetSelection())) return;

            string text = e.CommandId;
            switch (text)
            {
                case "Change;FullScreen":
                    {
                        // ShowExternalWindow runs first inside EnterFullScreen, so the external
                        // window exists before ReconnectToFit and OnEnterFullScreen size and style
                        // it.
                        EnterFullScreen(true);
                        ReconnectToFit();
                        OnEnterFullScreen(null);
                        break;
                    }

                case "Change;SmartSizing":
                    {
                        ((RoyalBase)RDSConnection).TemporaryAction(delegate
                            {
                                // SmartSizing and SmartReconnect exclude each other. Turning
                                // SmartSizing on clears the SmartReconnect checkbox and model
                                // value, and the new SmartSizing value is then pushed to the
                                // active control.
                                RDSConnection.SmartSizing = e.ActionsTabInstance.FindItem("Change;SmartSizing").IsChecked;
                                if (RDSConnection.SmartSizing)
                                {
                                    e.ActionsTabInstance.FindItem("Change;SmartReconnect").IsChecked = false;
                                    RDSConnection.SmartReconnect = false;
                                }
                                try
                                {
                                    switch (RemoteDesktopPlugin.WindowsMajorVersion)
                                    {
                                        case 6:
                                            rdpClient6.AdvancedSettings7.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                        case 7:
                                            rdpClient7.AdvancedSettings8.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                        case 8:
                                            rdpClient8.AdvancedSettings9.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                        case 9:
                                            rdpClient9.AdvancedSettings9.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                        default:
                                            rdpClientLegacy.AdvancedSettings2.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                    }
                                }
                                catch (Exception exception)
                                {
                                    // A failure to update the control is logged only. The
                                    // connection model keeps the new value.
                                    PluginManager.Instance.LogPluginError(RemoteDesktopPlugin.PluginGuid, RDSConnection, exception);
                                }
                            });
                        break;
                    }
                case "Change;SmartReconnect":
                    {
                        ((RoyalBase)RDSConnection).TemporaryAction(delegate
                            {
                                // The mirror of the SmartSizing case. Turning SmartReconnect on
                                // turns SmartSizing off, and the control then receives the
                                // SmartSizing value, which is false in that case.
                                RDSConnection.SmartReconnect = e.ActionsTabInstance.FindItem("Change;SmartReconnect").IsChecked;
                                if (RDSConnection.SmartReconnect)
                                {
                                    e.ActionsTabInstance.FindItem("Change;SmartSizing").IsChecked = false;
                                    RDSConnection.SmartSizing = false;
                                }
                                try
                                {
                                    switch (RemoteDesktopPlugin.WindowsMajorVersion)
                                    {
                                        case 6:
                                            rdpClient6.AdvancedSettings7.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                        case 7:
                                            rdpClient7.AdvancedSettings8.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                        case 8:
                                            rdpClient8.AdvancedSettings9.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                        case 9:
                                            rdpClient9.AdvancedSettings9.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                        default:
                                            rdpClientLegacy.AdvancedSettings2.SmartSizing = RDSConnection.SmartSizing;
                                            break;
                                    }
                                }
                                catch (Exception exception)
                                {
                                    PluginManager.Instance.LogPluginError(RemoteDesktopPlugin.PluginGuid, RDSConnection, exception);
                                }
                            });
                        break;
                    }

                case "Input_SendAttentionSequence":
                    {
                        SendSecureAttentionSequence();
                        break;
                    }

                case "Input_AppCommands":
                    {
                        // The remote session action commands are forwarded to SendRemoteAction,
                        // which acts only when a level 8 or 9 client exists.
                        SendRemoteAction(RemoteSessionActionType.RemoteSessionActionAppbar);
                        break;
                    }

                case "Input_SwitchApps":
                    {
                        SendRemoteAction(RemoteSessionActionType.RemoteSessionActionAppSwitch);
                        break;
                    }

                case "Input_Start":
                    {
                        SendRemoteAction(RemoteSessionActionType.RemoteSessionActionStartScreen);
                        break;
                    }

                case "Input_Charms":
                    {
                        SendRemoteAction(RemoteSessionActionType.RemoteSessionActionCharms);
                        break;
                    }

                case "Input_Snap":
                    {
                        SendRemoteAction(RemoteSessionActionType.RemoteSessionActionSnap);
                        break;
                    }
                default:
                    {
                        base.OnActionsTabCommand(e);
                        break;
                    }
            }
        }

        protected override void OnResized(EventArgs e)
        {
            // The base handler always runs. A refit follows only for the selected connection in
            // display mode 0.
            base.OnResized(e);
            if (!IsActiveConnection(Hub.ShellSelectionManager.GetSelection())) return;

            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.DisplayMode) == 0)
                ReconnectToFit();
        }
        protected override void OnAfterLoad()
        {
            base.OnAfterLoad();
        }
        protected override void OnWindowClosing(FormClosingEventArgs e)
        {
            base.OnWindowClosing(e);
        }
        protected override void OnEnterFullScreen(EventArgs e)
        {
            // After LeaveFullScreen, restoreFullScreen turns display mode 2 back on so the branch
            // below takes the full-screen path.
            if (restoreFullScreen)
            {
                ((RoyalBase)RDSConnection).TemporaryAction(delegate
                    {
                        RDSConnection.DisplayMode = 2;
                    });
            }

            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.DisplayMode) == 2)
            {
                connectionClientWindow.FormBorderStyle = FormBorderStyle.None;

                // Full screen is requested on whichever client matches the level and is not null.
                // Every other level falls through to the legacy field when that one is set.
                if (RemoteDesktopPlugin.WindowsMajorVersion == 6 && rdpClient6 != null)
                    rdpClient6.FullScreen = true;
                else if (RemoteDesktopPlugin.WindowsMajorVersion == 7 && rdpClient7 != null)
                    rdpClient7.FullScreen = true;
                else if (RemoteDesktopPlugin.WindowsMajorVersion == 8 && rdpClient8 != null)
                    rdpClient8.FullScreen = true;
                else if (RemoteDesktopPlugin.WindowsMajorVersion == 9 && rdpClient9 != null)
                    rdpClient9.FullScreen = true;
                else if (rdpClientLegacy != null)
                    rdpClientLegacy.FullScreen = true;
                connectionClientWindow.PreviousWindowState = FormWindowState.Normal;

                bool useMultiMon = false;
                // The starting box is the saved windowed bounds. With the default (0,0) and
                // 800x600 this gives left 0, top 0, right 800, bottom 600. This box is replaced
                // only when multiple monitors are confirmed.
                int left = windowedLocation.X;
                int top = windowedLocation.Y;
                int right = left + windowedSize.Width;
                int bottom = top + windowedSize.Height;

                if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.UseMultiMon))
                {
                    try
                    {
                        // Multiple-monitor bounds are queried only for levels 7, 8 and 9, through
                        // the control's IMsRdpClientNonScriptable5 interface. Levels 6 and legacy
                        // always keep single-monitor handling.
                        switch (RemoteDesktopPlugin.WindowsMajorVersion)
                        {
                            case 7:
                                var msrdpClient5NonScriptable5 = (rdpClient7.GetOcx() as MSTSCLib.IMsRdpClientNonScriptable5);
                                // More than one remote monitor is required. Then the remote
                                // monitors' bounding box replaces left, top, right and bottom, and
                                // the box is logged at Debug level.
                                if (msrdpClient5NonScriptable5.RemoteMonitorCount > 1)
                                {
                                    msrdpClient5NonScriptable5.GetRemoteMonitorsBoundingBox(out left, out top, out right, out bottom);
                                    useMultiMon = true;
                                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug,
                                              "Connect", "Multimon supported.",
                                              "Left: {0}{4}Top: {1}{4}Right: {2}{4}Bottom: {3}".FormatWith(left, top, right, bottom, Environment.NewLine), null);
                                }
                                else
                                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug, "Connect", "Remote computer doesn't allow multiple monitors", string.Empty, null);
                                break;
                            case 8:
                                var msrdpClient6NonScriptable5 = (rdpClient8.GetOcx() as MSTSCLib.IMsRdpClientNonScriptable5);
                                if (msrdpClient6NonScriptable5.RemoteMonitorCount > 1)
                                {
                                    msrdpClient6NonScriptable5.GetRemoteMonitorsBoundingBox(out left, out top, out right, out bottom);
                                    useMultiMon = true;
                                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug,
                                              "Connect", "Multimon supported.",
                                              "Left: {0}{4}Top: {1}{4}Right: {2}{4}Bottom: {3}".FormatWith(left, top, right, bottom, Environment.NewLine), null);
                                }
                                else
                                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug, "Connect", "Remote computer doesn't allow multiple monitors", string.Empty, null);
                                break;
                            case 9:
                                var msrdpClient7NonScriptable5 = (rdpClient9.GetOcx() as MSTSCLib.IMsRdpClientNonScriptable5);
                                if (msrdpClient7NonScriptable5.RemoteMonitorCount > 1)
                                {
                                    msrdpClient7NonScriptable5.GetRemoteMonitorsBoundingBox(out left, out top, out right, out bottom);
                                    useMultiMon = true;
                                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug,
                                              "Connect", "Multimon supported.",
                                              "Left: {0}{4}Top: {1}{4}Right: {2}{4}Bottom: {3}".FormatWith(left, top, right, bottom, Environment.NewLine), null);
                                }
                                else
                                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug, "Connect", "Remote computer doesn't allow multiple monitors", string.Empty, null);
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure, including a failed interface cast, falls back to the
                        // single-monitor path.
                        useMultiMon = false;
                    }
                }
                if (useMultiMon && ((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.UseMultiMon))
                {
                    // The window is minimized while it is moved to the box's top-left and resized,
                    // then restored to Normal. It therefore reappears in its final position and
                    // size.
                    connectionClientWindow.WindowState = FormWindowState.Minimized;
                    connectionClientWindow.Location = new Point(left, top);

                    // Negative edges are made positive so that their sum spans the box. For left
                    // -1920, top 0, right 1919 and bottom 1079 this gives a client size of
                    // 1920+1919+1 = 3840 by 0+1079+1 = 1080.
                    if (left < 0) left = left * -1;
                    if (right < 0) right = right * -1;
                    if (top < 0) top = top * -1;
                    if (bottom < 0) bottom = bottom * -1;

                    PanelControlClient.Padding = new Padding(0);
                    connectionClientWindow.ClientSize = new Size(left + right + 1, top + bottom + 1);

                    connectionClientWindow.WindowState = FormWindowState.Normal;
                }
                else
                {
                    // On the single-monitor path the window is hidden while its state changes.
                    // Passing through Minimized makes the final Maximized assignment a real change
                    // of state instead of a repeat of the current one.
                    connectionClientWindow.Hide();

                    connectionClientWindow.WindowState = FormWindowState.Maximized;
                    connectionClientWindow.WindowState = FormWindowState.Minimized;
                    connectionClientWindow.WindowState = FormWindowState.Maximized;

                    connectionClientWindow.Show();
                }
            }
            else
            {
                // Outside display mode 2 the external window is just maximized, with Normal kept
                // as the state to return to.
                connectionClientWindow.PreviousWindowState = FormWindowState.Normal;
                connectionClientWindow.WindowState = FormWindowState.Maximized;
            }
        }
        protected override void OnWindowMoved(EventArgs e)
        {
            // Windowed bounds are saved only in multiple-monitor mode with the window in Normal
            // state, and only when the window lies fully inside one screen's working area. A
            // window spanning monitors, as the multiple-monitor full screen sets it, is therefore
            // never recorded as the windowed size.
            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.UseMultiMon) && connectionClientWindow.WindowState == FormWindowState.Normal)
            {
                if (Screen.FromControl(connectionClientWindow).WorkingArea.Contains(connectionClientWindow.DesktopBounds))
                {
                    windowedLocation = new Point(connectionClientWindow.Location.X, connectionClientWindow.Location.Y);
                    windowedSize = new Size(connectionClientWindow.Size.Width, connectionClientWindow.Size.Height);
                }
            }
            // Every move triggers a refit, and ReconnectToFit itself does nothing unless
            // SmartReconnect is on and the session is connected.
            ReconnectToFit();
        }

        private void ApplyCredentials(bool setPassword)
        {
            try
            {
                // The user name and domain are parsed from EffectiveCredential.Username and set on
                // the client only when non-empty. This leaves the control's own values in place
                // for blank parts.
                if (CytaTro.Utils.StringExtensions.GetUsernameFromString(EffectiveCredential.Username).Length > 0)
                    switch (RemoteDesktopPlugin.WindowsMajorVersion)
                    {
                        case 6:
                            rdpClient6.UserName = CytaTro.Utils.StringExtensions.GetUsernameFromString(EffectiveCredential.Username);
                            break;
                        case 7:
                            rdpClient7.UserName = CytaTro.Utils.StringExtensions.GetUsernameFromString(EffectiveCredential.Username);
                            break;
                        case 8:
                            rdpClient8.UserName = CytaTro.Utils.StringExtensions.GetUsernameFromString(EffectiveCredential.Username);
                            break;
                        case 9:
                            rdpClient9.UserName = CytaTro.Utils.StringExtensions.GetUsernameFromString(EffectiveCredential.Username);
                            break;
                        default:
                            rdpClientLegacy.UserName = CytaTro.Utils.StringExtensions.GetUsernameFromString(EffectiveCredential.Username);
                            break;
                    }
                if (CytaTro.Utils.StringExtensions.GetDomainFromString(EffectiveCredential.Username).Length > 0)
                    switch (RemoteDesktopPlugin.WindowsMajorVersion)
                    {
                        case 6:
                            rdpClient6.Domain = CytaTro.Utils.StringExtensions.GetDomainFromString(EffectiveCredential.Username);
                            break;
                        case 7:
                            rdpClient7.Domain = CytaTro.Utils.StringExtensions.GetDomainFromString(EffectiveCredential.Username);
                            break;
                        case 8:
                            rdpClient8.Domain = CytaTro.Utils.StringExtensions.GetDomainFromString(EffectiveCredential.Username);
                            break;
                        case 9:
                            rdpClient9.Domain = CytaTro.Utils.StringExtensions.GetDomainFromString(EffectiveCredential.Username);
                            break;
                        default:
                            rdpClientLegacy.Domain = CytaTro.Utils.StringExtensions.GetDomainFromString(EffectiveCredential.Username);
                            break;
                    }
            }
            catch (Exception ex)
            {
                // The user-name step and the password step are caught separately, so a failure
                // while setting the name is logged as a warning and the password is still
                // attempted.
                PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Warning, "Connect", "Cannot set user name.", "", ex);
            }
            try
            {
                // The password is set only when the caller asks for it and the credential holds a
                // non-empty one.
                if ((setPassword) && EffectiveCredential.Password.Length > 0)
                    switch (RemoteDesktopPlugin.WindowsMajorVersion)
                    {
                        case 6:
                            rdpClient6.AdvancedSettings7.ClearTextPassword = EffectiveCredential.Password;
                            break;
                        case 7:
                            rdpClient7.AdvancedSettings8.ClearTextPassword = EffectiveCredential.Password;
                            break;
                        case 8:
                            rdpClient8.AdvancedSettings9.ClearTextPassword = EffectiveCredential.Password;
                            break;
                        case 9:
                            rdpClient9.AdvancedSettings9.ClearTextPassword = EffectiveCredential.Password;
                            break;
                        default:
                            rdpClientLegacy.AdvancedSettings2.ClearTextPassword = EffectiveCredential.Password;
                            break;
                    }
            }
            catch (Exception ex)
            {
                PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Warning, "Connect", "Cannot set auto logon password.", "", ex);
            }
        }
        private void ConfigureClient(bool isRetry = false)
        {
            // The state object carries the prepared load-balance string and the retry flag into
            // BuildClient, which runs inside TemporaryAction.
            LoadBalanceState state = new LoadBalanceState();
            state.owner = this;
            state.isRetry = isRetry;
            state.loadBalanceInfo = ((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.LoadBalanceInfo);
            if (!string.IsNullOrEmpty(state.loadBalanceInfo))
            {
                // An odd-length string gets a trailing space, so the UTF-8 bytes of the string
                // plus the two-character Windows newline come to an even count for ASCII text.
                // Decoding those bytes as UTF-16 then uses them in pairs. For "abc" the padded
                // "abc \r\n" gives 6 bytes and so 3 UTF-16 characters.
                if (state.loadBalanceInfo.Length % 2 == 1) state.loadBalanceInfo = state.loadBalanceInfo + " ";
                byte[] byteArray = Encoding.UTF8.GetBytes(state.loadBalanceInfo + Environment.NewLine);
                state.loadBalanceInfo = Encoding.Unicode.GetString(byteArray);
            }
            // needs to be set before connecting
            ((RoyalBase)RDSConnection).TemporaryAction(state.BuildClient);
        }

        //
        // UI
        //
        private void DestroyClient()
        {
            // Only the client field for the current WindowsMajorVersion is torn down. Each branch
            // copies the field to a local and nulls the field first, so delayed delegates such as
            // the ones in ReconnectToFit find null instead of a disposed control.
            isDestroyingClient = true;
            switch (RemoteDesktopPlugin.WindowsMajorVersion)
            {
                case 6:
                    RdpClient6 client6 = rdpClient6;
                    rdpClient6 = null;
                    if (client6 != null)
                    {
                        // Handlers are removed before Disconnect, so the disconnect raised by
                        // teardown never reaches OnRdpDisconnected and HandleDisconnect.
                        client6.OnConnected -= OnRdpConnected;
                        client6.OnDisconnected -= OnRdpDisconnected;

                        client6.OnRequestContainerMinimize -= OnRdpRequestContainerMinimize;
                        client6.OnRequestGoFullScreen -= OnRdpRequestGoFullScreen;
                        client6.OnRequestLeaveFullScreen -= OnRdpRequestLeaveFullScreen;
                        client6.OnConfirmClose -= OnRdpConfirmClose;

                        try
                        {
                            // Disconnect is attempted only while Connected is above zero. Any
                            // exception is swallowed so Dispose still runs.
                            if (client6.Connected > 0) client6.Disconnect();
                        }
                        catch { }

                        client6.Dispose();
                        client6 = null;
                    }
                    break;
                case 7:
                    RdpClient7 client7 = rdpClient7;
                    rdpClient7 = null;
                    if (client7 != null)
                    {
                        client7.OnConnected -= OnRdpConnected;
                        client7.OnDisconnected -= OnRdpDisconnected;

                        client7.OnRequestContainerMinimize -= OnRdpRequestContainerMinimize;
                        client7.OnRequestGoFullScreen -= OnRdpRequestGoFullScreen;
                        client7.OnRequestLeaveFullScreen -= OnRdpRequestLeaveFullScreen;
                        client7.OnConfirmClose -= OnRdpConfirmClose;

                        try
                        {
                            if (client7.Connected > 0) client7.Disconnect();
                        }
                        catch { }

                        client7.Dispose();
                        client7 = null;
                    }
                    break;
                case 8:
                    RdpClient8 client8 = rdpClient8;
                    rdpClient8 = null;
                    if (client8 != null)
                    {
                        client8.OnConnected -= OnRdpConnected;
                        client8.OnDisconnected -= OnRdpDisconnected;

                        client8.OnRequestContainerMinimize -= OnRdpRequestContainerMinimize;
                        client8.OnRequestGoFullScreen -= OnRdpRequestGoFullScreen;
                        client8.OnRequestLeaveFullScreen -= OnRdpRequestLeaveFullScreen;
                        client8.OnConfirmClose -= OnRdpConfirmClose;

                        try
                        {
                            if (client8.Connected > 0) client8.Disconnect();
                        }
                        catch { }

                        client8.Dispose();
                        client8 = null;
                    }
                    break;
                case 9:
                    RdpClient9 client9 = rdpClient9;
                    rdpClient9 = null;
                    if (client9 != null)
                    {
                        client9.OnConnected -= OnRdpConnected;
                        client9.OnDisconnected -= OnRdpDisconnected;

                        client9.OnRequestContainerMinimize -= OnRdpRequestContainerMinimize;
                        client9.OnRequestGoFullScreen -= OnRdpRequestGoFullScreen;
                        client9.OnRequestLeaveFullScreen -= OnRdpRequestLeaveFullScreen;
                        client9.OnConfirmClose -= OnRdpConfirmClose;

                        try
                        {
                            if (client9.Connected > 0) client9.Disconnect();
                        }
                        catch { }

                        client9.Dispose();
                        client9 = null;
                    }
                    break;
                default:
                    RdpClientLegacy clientLegacy = rdpClientLegacy;
                    rdpClientLegacy = null;
                    if (clientLegacy != null)
                    {
                        clientLegacy.OnConnected -= OnRdpConnected;
                        clientLegacy.OnDisconnected -= OnRdpDisconnected;

                        clientLegacy.OnRequestContainerMinimize -= OnRdpRequestContainerMinimize;
                        clientLegacy.OnRequestGoFullScreen -= OnRdpRequestGoFullScreen;
                        clientLegacy.OnRequestLeaveFullScreen -= OnRdpRequestLeaveFullScreen;
                        clientLegacy.OnConfirmClose -= OnRdpConfirmClose;

                        try
                        {
                            if (clientLegacy.Connected > 0) clientLegacy.Disconnect();
                        }
                        catch { }

                        clientLegacy.Dispose();
                        clientLegacy = null;
                    }
                    break;
            }
            // Both flags are reset once teardown ends, so a newly built client gets its own
            // network-level-authentication retry.
            isDestroyingClient = false;
            credSspRetried = false;
        }
        private void HandleDisconnect(int reason)
        {
            // Reason 4360 is ignored entirely: no message is shown and Disconnect is not called.
            if (reason == 4360)
                return;

            // For levels 6 to 9 the connection-bar pin state is copied back to the connection, and
            // the control's error description becomes the base message. The legacy path sets
            // credSspRetried and never retries.
            switch (RemoteDesktopPlugin.WindowsMajorVersion)
            {
                case 6:
                    RDSConnection.PinConnectionBar = rdpClient6.AdvancedSettings7.PinConnectionBar;
                    // The first disconnect with reason 2825 on this client build rebuilds the
                    // control and reconnects with CredSsp support switched on, then returns
                    // without any message or Disconnect call.
                    if (reason == 2825 && !credSspRetried)
                    {
                        credSspRetried = true;
                        PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Info,
                                                    "Disconnect",
                                                    KeyedStringExtensions.ApplyKey("Remote Desktop Client will try to reconnect using network level authentication."), "", null);
                        DestroyClient();
                        // The flag is set again after DestroyClient because DestroyClient resets
                        // it to false. Without this, a second 2825 from the rebuilt client would
                        // retry again.
                        credSspRetried = true;
                        ConfigureClient();
                        try
                        {
                            rdpClient6.AdvancedSettings7.EnableCredSspSupport = true;
                        }
                        catch (Exception ex)
                        {
                            PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Warning,
                                                        "Connect",
                                                        KeyedStringExtensions.ApplyKey("Couldn't set NLA for RDP client."), "", ex);
                        }
                        rdpClient6.Connect();
                        rdpClient6.Focus();
                        return;
                    }
                    // While the base class reports a reconnect in progress, the disconnect
                    // produces no message and no Disconnect call.
                    if (IsReconnecting)
                        return;
                    try
                    {
                        // The control's description of the reason and extended reason is stored.
                        // If that lookup throws, the exception text is kept instead.
                        DisconnectMessage = rdpClient6.GetErrorDescription((uint)reason, (uint)rdpClient6.ExtendedDisconnectReason);
                    }
                    catch (Exception ex)
                    {
                        DisconnectMessage = KeyedStringExtensions.ApplyKeyFormat("Couldn't get more error details: {0}", new object[] { ex.Message });
                    }
                    break;
                case 7:
                    RDSConnection.PinConnectionBar = rdpClient7.AdvancedSettings8.PinConnectionBar;
                    if (reason == 2825 && !credSspRetried)
                    {
                        credSspRetried = true;
                        PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Info,
                                                    "Disconnect",
                                                    KeyedStringExtensions.ApplyKey("Remote Desktop Client will try to reconnect using network level authentication."), "", null);
                        DestroyClient();
                        credSspRetried = true;
                        ConfigureClient();
                        try
                        {
                            rdpClient7.AdvancedSettings8.EnableCredSspSupport = true;
                        }
                        catch (Exception ex)
                        {
                            PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Warning,
                                                        "Connect",
                                                        KeyedStringExtensions.ApplyKey("Couldn't set NLA for RDP client."), "", ex);
                        }
                        rdpClient7.Connect();
                        rdpClient7.Focus();
                        return;
                    }
                    if (IsReconnecting)
                        return;
                    try
                    {
                        DisconnectMessage = rdpClient7.GetErrorDescription((uint)reason, (uint)rdpClient7.ExtendedDisconnectReason);
                    }
                    catch (Exception ex)
                    {
                        DisconnectMessage = KeyedStringExtensions.ApplyKeyFormat("Couldn't get more error details: {0}", new object[] { ex.Message });
                    }
                    break;
                case 8:
                    RDSConnection.PinConnectionBar = rdpClient8.AdvancedSettings9.PinConnectionBar;
                    if (reason == 2825 && !credSspRetried)
                    {
                        credSspRetried = true;
                        PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Info,
                                                    "Disconnect",
                                                    KeyedStringExtensions.ApplyKey("Remote Desktop Client will try to reconnect using network level authentication."), "", null);
                        DestroyClient();
                        credSspRetried = true;
                        ConfigureClient();
                        try
                        {
                            rdpClient8.AdvancedSettings9.EnableCredSspSupport = true;
                        }
                        catch (Exception ex)
                        {
                            PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Warning,
                                                        "Connect",
                                                        KeyedStringExtensions.ApplyKey("Couldn't set NLA for RDP client."), "", ex);
                        }
                        rdpClient8.Connect();
                        rdpClient8.Focus();
                        return;
                    }
                    if (IsReconnecting)
                        return;
                    try
                    {
                        DisconnectMessage = rdpClient8.GetErrorDescription((uint)reason, (uint)rdpClient8.ExtendedDisconnectReason);
                    }
                    catch (Exception ex)
                    {
                        DisconnectMessage = KeyedStringExtensions.ApplyKeyFormat("Couldn't get more error details: {0}", new object[] { ex.Message });
                    }
                    break;
                case 9:
                    RDSConnection.PinConnectionBar = rdpClient9.AdvancedSettings9.PinConnectionBar;
                    if (reason == 2825 && !credSspRetried)
                    {
                        credSspRetried = true;
                        PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Info,
                                                    "Disconnect",
                                                    KeyedStringExtensions.ApplyKey("Remote Desktop Client will try to reconnect using network level authentication."), "", null);
                        DestroyClient();
                        credSspRetried = true;
                        ConfigureClient();
                        try
                        {
                            rdpClient9.AdvancedSettings9.EnableCredSspSupport = true;
                        }
                        catch (Exception ex)
                        {
                            PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Warning,
                                                        "Connect",
                                                        KeyedStringExtensions.ApplyKey("Couldn't set NLA for RDP client."), "", ex);
                        }
                        rdpClient9.Connect();
                        rdpClient9.Focus();
                        return;
                    }
                    if (IsReconnecting)
                        return;
                    try
                    {
                        DisconnectMessage = rdpClient9.GetErrorDescription((uint)reason, (uint)rdpClient9.ExtendedDisconnectReason);
                    }
                    catch (Exception ex)
                    {
                        DisconnectMessage = KeyedStringExtensions.ApplyKeyFormat("Couldn't get more error details: {0}", new object[] { ex.Message });
                    }
                    break;
                default:
                    credSspRetried = true;
                    RDSConnection.PinConnectionBar = rdpClientLegacy.AdvancedSettings2.PinConnectionBar;
                    break;
            }
            // Reasons 0, 1 and 2 replace the description with fixed text. Every other reason is
            // prefixed with its code, so reason 3 with description "X" becomes "Return Code
            // (Disconnect Reason) = 3: X".
            switch (reason)
            {
                case 0:
                    DisconnectMessage = KeyedStringExtensions.ApplyKey("No information is available. (Disconnect Reason = 0).");
                    break;
                case 1:
                    DisconnectMessage = KeyedStringExtensions.ApplyKey("Local disconnection. (Disconnect Reason = 1).");
                    break;
                case 2:
                    DisconnectMessage = KeyedStringExtensions.ApplyKey("Remote disconnection by user. (Disconnect Reason = 2).");
                    break;
                default:
                    DisconnectMessage = "Return Code (Disconnect Reason) = {0}: {1}".FormatWith(reason, DisconnectMessage);
                    break;
            }
            // A dialog is shown only for the seven listed reason codes; every other code stays
            // silent. A session that connected successfully is also silent when the option not to
            // close the tab on a remote disconnect is set.
            bool showMessage = true;
            switch (reason)
            {
                case 260:
                case 516:
                case 520:
                case 776:
                case 1288:
                case 1540:
                case 2052:
                    break;
                default:
                    showMessage = false;
                    break;
            }
            if (WasSuccessfullyConnected && Hub.Store.Options.DontCloseTabOnRemoteDisconnect)
                showMessage = false;
            // The disconnect counts as remote unless it arrives while DestroyClient is running.
            // The steps below can clear this flag again.
            IsDisconnectingRemotely = !isDestroyingClient;
            if (showMessage)
            {
                ShowDisconnectMessage();
                // When the session never connected, a shown error makes the disconnect count as
                // not remote.
                if (!WasSuccessfullyConnected)
                    IsDisconnectingRemotely = false;
            }
            if (RemoteDesktopPlugin.RemoteDesktopSettings.CloseTabOnUserAction)
            {
                // With CloseTabOnUserAction on, reasons 1, 2 and 3 count as user actions and are
                // not treated as remote. Reason 1 in display mode 2 is handled the same way.
                if (reason == 1 || reason == 2 || reason == 3) IsDisconnectingRemotely = false;
            }
            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.DisplayMode) == 2 && reason == 1)
            {
                IsDisconnectingRemotely = false;
            }
            // The base Disconnect receives the final flag, which decides how the tab is handled
            // after the disconnect.
            Disconnect(IsDisconnectingRemotely);
        }
        private ManagementObject GetVirtualMachine()
        {
            // The WMI scope is the virtualization namespace on the resolved host. Explicit
            // credentials are used only when the user name is not blank, and a non-blank domain
            // becomes an "ntlmdomain:" authority.
            var scope = new ManagementScope(@"\\{0}\root\virtualization".FormatWith(Uri));
            if (EffectiveCredential.Username.Trim().Length > 0)
            {
                scope.Options.Username = CytaTro.Utils.StringExtensions.GetUsernameFromString(EffectiveCredential.Username);
                scope.Options.Password = EffectiveCredential.Password;
                if (CytaTro.Utils.StringExtensions.GetDomainFromString(EffectiveCredential.Username).Trim().Length > 0)
                    scope.Options.Authority = @"ntlmdomain:{0}".FormatWith(CytaTro.Utils.StringExtensions.GetDomainFromString(EffectiveCredential.Username));
            }

            // Backslashes and single quotes in the instance name are escaped for the WQL string
            // literal, so O'Brien becomes O\'Brien. A null instance name searches for an empty
            // name.
            string vmName = (RDSConnection.HyperVInstance ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
            var searcher = new ManagementObjectSearcher(scope,
                new ObjectQuery("SELECT * FROM Msvm_ComputerSystem WHERE Name='{0}'".FormatWith(vmName)));
            // The first matching Msvm_ComputerSystem is returned, or null when none matches. The
            // callers turn null into an exception.
            return searcher.Get().Cast<ManagementObject>().FirstOrDefault();
        }

        private ManagementObject GetVirtualKeyboard(ManagementObject vm)
        {
            // The VM is taken as the GroupComponent of Msvm_SystemDevice and the keyboard as the
            // related PartComponent. The first Msvm_KeyboardContent found is returned, or null
            // when there is none.
            return vm.GetRelated("Msvm_Keyboard", "Msvm_SystemDevice", null, null, "PartComponent", "GroupComponent", false, null).Cast<ManagementObject>().FirstOrDefault();
        }
        /// <summary>
        /// Resizes the remote session to the visible area, but only when connected and
        /// SmartReconnect is on. Versions 8 and 9 use Reconnect with the new size; other versions
        /// go through Reconnect.
        /// </summary>
        private void ReconnectToFit()
        {
            // The method does nothing unless a connection is assigned, connected and set to
            // SmartReconnect. It also returns when no client field is set.
            if (RDSConnection != null && RDSConnection.IsConnected && ((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.SmartReconnect))
            {
                if (rdpClient6 == null && rdpClient7 == null && rdpClient8 == null && rdpClient9 == null && rdpClientLegacy == null) return;
                // Layout is forced first so that the document and window sizes read below are up
                // to date.
                PerformLayout();
                if (RemoteDesktopPlugin.WindowsMajorVersion == 8 && rdpClient8 != null)
                {
                    TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(delegate
                        {
                            int height, width;
                            if (connectionClientWindow == null)
                            {
                                // The target size is the selected document's control when docked,
                                // or the external window's client area, minus the panel padding on
                                // both sides. A 1024x768 area with padding 2 gives 1020 by 764.
                                height = ((BaseDocument)TabDocument.Parent.SelectedDocument).Control.Size.Height - 2 * PanelControlClient.Padding.All;
                                width = ((BaseDocument)TabDocument.Parent.SelectedDocument).Control.Size.Width - 2 * PanelControlClient.Padding.All;
                            }
                            else
                            {
                                height = connectionClientWindow.ClientSize.Height - 2 * PanelControlClient.Padding.All;
                                width = connectionClientWindow.ClientSize.Width - 2 * PanelControlClient.Padding.All;
                            }
                            // The client is checked again inside the delegate because BeginInvoke
                            // runs it later, and DestroyClient may have cleared the field by then.
                            if (rdpClient8 != null)
                            {
                                rdpClient8.Reconnect((uint)width, (uint)height);
                            }
                        }));
                    return;
                }
                if (RemoteDesktopPlugin.WindowsMajorVersion == 9 && rdpClient9 != null)
                {
                    TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(delegate
                        {
                            int height, width;
                            if (connectionClientWindow == null)
                            {
                                height = ((BaseDocument)TabDocument.Parent.SelectedDocument).Control.Size.Height - 2 * PanelControlClient.Padding.All;
                                width = ((BaseDocument)TabDocument.Parent.SelectedDocument).Control.Size.Width - 2 * PanelControlClient.Padding.All;
                            }
                            else
                            {
                                height = connectionClientWindow.ClientSize.Height - 2 * PanelControlClient.Padding.All;
                                width = connectionClientWindow.ClientSize.Width - 2 * PanelControlClient.Padding.All;
                            }
                            if (rdpClient9 != null)
                            {
                                rdpClient9.Reconnect((uint)width, (uint)height);
                            }
                        }));
                    return;
                }
                // Other levels reconnect through the base Reconnect, and the retry flag is cleared
                // first so that the new session may again retry once with network level
                // authentication.
                credSspRetried = false;
                Reconnect(false);
            }
        }
        private void LeaveFullScreen()
        {
            // This only applies in display mode 2. The mode switches to 1 and restoreFullScreen is
            // set, so a later OnEnterFullScreen returns to mode 2.
            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.DisplayMode) != 2) return;

            ((RoyalBase)RDSConnection).TemporaryAction(delegate
                {
                    RDSConnection.DisplayMode = 1;
                });

            restoreFullScreen = true;
            // The window state is saved, and a sizable border and Normal state are restored,
            // before the control leaves full screen.
            connectionClientWindow.PreviousWindowState = connectionClientWindow.WindowState;
            connectionClientWindow.FormBorderStyle = FormBorderStyle.Sizable;
            connectionClientWindow.WindowState = FormWindowState.Normal;

            switch (RemoteDesktopPlugin.WindowsMajorVersion)
            {
                case 6:
                    rdpClient6.FullScreen = false;
                    break;
                case 7:
                    rdpClient7.FullScreen = false;
                    break;
                case 8:
                    rdpClient8.FullScreen = false;
                    break;
                case 9:
                    rdpClient9.FullScreen = false;
                    break;
                default:
                    rdpClientLegacy.FullScreen = false;
                    break;
            }

            // With multiple monitors the saved windowed bounds are reapplied, because full screen
            // had stretched the window across the remote monitors' box.
            if (((RoyalBase)RDSConnection).TemporaryGet(() => RDSConnection.UseMultiMon))
            {
                connectionClientWindow.Left = windowedLocation.X;
                connectionClientWindow.Top = windowedLocation.Y;
                connectionClientWindow.Width = windowedSize.Width;
                connectionClientWindow.Height = windowedSize.Height;
            }

            ReconnectToFit();
        }
        private void SendSecureAttentionSequence()
        {
            ((RoyalBase)RDSConnection).TemporaryAction(delegate
                {
                    // With Hyper-V mode 2 and KVM enabled, Ctrl+Alt+Del is sent through the VM's
                    // WMI keyboard using TypeCtrlAltDel. Otherwise it is simulated as local
                    // keystrokes into the focused control.
                    if (RDSConnection.HyperVMode == 2 && RemoteDesktopPlugin.RemoteDesktopSettings.HyperVUseKVM)
                    {
                        try
                        {
                            var ps = GetVirtualMachine();

                            if (ps == null) throw new Exception("Cannot get VM using WMI.");

                            var vkb = GetVirtualKeyboard(ps);
                            if (vkb == null) throw new Exception("Virtual keyboard not found.");

                            vkb.InvokeMethod("TypeCtrlAltDel", null);

                            vkb.Dispose();
                            ps.Dispose();

                            // Both paths reset the hub's Ctrl and Shift tracking afterwards, so
                            // held-key state from the sequence does not linger.
                            Hub.CtrlKeyDown = false;
                            Hub.ShiftKeyDown = false;
                        }
                        catch (Exception ex)
                        {
                            PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, "", ex);
                        }
                    }
                    else
                    {
                        // Focus and key simulation run through TextEditHelper.BeginInvokeIfNeeded on the
                        // control.
                        TextEditHelper.BeginInvokeIfNeeded(this, new MethodInvoker(delegate
                            {
                                try
                                {
                                    switch (RemoteDesktopPlugin.WindowsMajorVersion)
                                    {
                                        case 6:
                                            {
                                                rdpClient6.Focus();
                                                break;
                                            }

                                        case 7:
                                            {
                                                rdpClient7.Focus();
                                                break;
                                            }

                                        case 8:
                                            {
                                                rdpClient8.Focus();
                                                break;
                                            }

                                        case 9:
                                            {
                                                rdpClient9.Focus();
                                                break;
                                            }

                                        default:
                                            {
                                                rdpClientLegacy.Focus();
                                                break;
                                            }
                                    }
                                    // Ctrl and Alt (MENU) are pressed, Delete is pressed and
                                    // released, and then both modifiers are released. The control
                                    // has focus first so that it receives the keys.
                                    WindowsInput.KeyboardSimulator inputSimulator = new WindowsInput.KeyboardSimulator();
                                    inputSimulator.KeyDown(WindowsInput.Native.VirtualKeyCode.CONTROL);
                                    inputSimulator.KeyDown(WindowsInput.Native.VirtualKeyCode.MENU);
                                    inputSimulator.KeyPress(WindowsInput.Native.VirtualKeyCode.DELETE);
                                    inputSimulator.KeyUp(WindowsInput.Native.VirtualKeyCode.CONTROL);
                                    inputSimulator.KeyUp(WindowsInput.Native.VirtualKeyCode.MENU);

                                    Hub.CtrlKeyDown = false;
                                    Hub.ShiftKeyDown = false;
                                }
                                catch (Exception ex)
                                {
                                    PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, "", ex);
                                }
                            }));
                    }
                });
        }
        private void SendRemoteAction(RemoteSessionActionType action)
        {
            try
            {
                // Remote actions are sent only by level 8 or 9 clients, with 8 checked first. When
                // neither field is set the call does nothing.
                if (rdpClient8 != null)
                    rdpClient8.SendRemoteAction(action);
                else if (rdpClient9 != null) rdpClient9.SendRemoteAction(action);
            }
            catch (Exception ex)
            {
                PluginManager.Instance.LogPluginError(RemoteDesktopPlugin.PluginGuid, ConnectionObject, ex);
            }
        }
        private void EnterFullScreen(bool value)
        {
            // The session moves to the external window first, so connectionClientWindow is
            // available for the styling below.
            base.ShowExternalWindow(value);
            ((RoyalBase)RDSConnection).TemporaryAction(delegate
                {
                    RDSConnection.DisplayMode = 2;
                });

            // The window is hidden while it becomes borderless and cycles from Minimized to
            // Maximized, then shown again.
            connectionClientWindow.Hide();
            connectionClientWindow.FormBorderStyle = FormBorderStyle.None;
            connectionClientWindow.WindowState = FormWindowState.Minimized;
            connectionClientWindow.WindowState = FormWindowState.Maximized;
            connectionClientWindow.Show();

            // The control gets focus before its FullScreen flag is set, and then the actions are
            // refreshed for the new mode.
            switch (RemoteDesktopPlugin.WindowsMajorVersion)
            {
                case 6:
                    rdpClient6.Focus();
                    break;
                case 7:
                    rdpClient7.Focus();
                    break;
                case 8:
                    rdpClient8.Focus();
                    break;
                case 9:
                    rdpClient9.Focus();
                    break;
                default:
                    rdpClientLegacy.Focus();
                    break;
            }
            switch (RemoteDesktopPlugin.WindowsMajorVersion)
            {
                case 6:
                    rdpClient6.FullScreen = true;
                    break;
                case 7:
                    rdpClient7.FullScreen = true;
                    break;
                case 8:
                    rdpClient8.FullScreen = true;
                    break;
                case 9:
                    rdpClient9.FullScreen = true;
                    break;
                default:
                    rdpClientLegacy.FullScreen = true;
                    break;
            }
            UpdateActions();
        }
        private void ShowDisconnectMessage()
        {
            bool dontShowAnymore = Hub.Store.Options.DontShowRDPConnectionFailMessage;
            // The disconnect is always logged at Error level. The dialog joins the message, the
            // reason and the log hint on separate lines, and is skipped when suppressed.
            PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Error, "Disconnect", DisconnectMessage, DisconnectReason, null);
            if (!dontShowAnymore)
                MessageBoxHelper.ShowCheckedMessageFullOwned(this, "{1}{0}{2}{0}{3}".FormatWith(Environment.NewLine, DisconnectMessage, DisconnectReason, KeyedStringExtensions.ApplyKey("This error has also been logged and can be found in the Log panel on the View tab.")),
                                                    KeyedStringExtensions.ApplyKey("Remote Desktop"),
                                                    KeyedStringExtensions.ApplyKey("Don't show disconnect messages again."),
                                                    ref dontShowAnymore,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);
            // The suppression flag is shared with the connect-failure dialog in OnConnecting.
            Hub.Store.Options.DontShowRDPConnectionFailMessage = dontShowAnymore;
        }
        private void DetectClientVersion()
        {
            // A forced client level from the settings is passed through RangeHelper.Clamp with
            // bounds 0 and 9. Any non-zero result is used as is; forced values outside 6 to 9 end
            // up on the legacy client.
            RemoteDesktopPlugin.WindowsMajorVersion = RangeHelper.Clamp(RemoteDesktopPlugin.RemoteDesktopSettings.ForceRDPClient, 0, 9, 0);
            if (RemoteDesktopPlugin.WindowsMajorVersion != 0)
                return;
            // Without a forced level, each client type is probed from 6 to 9 by adding it to the
            // panel and setting a property only that level supports. Each success overwrites the
            // version, so the highest working level wins, and if every probe fails the version
            // stays 0, which means legacy.
            try
            {
                RdpClient6 client6 = new RdpClient6();
                PanelControlClient.Controls.Add(client6);
                client6.AdvancedSettings7.ConnectToAdministerServer = true;
                RemoteDesktopPlugin.WindowsMajorVersion = 6;
                client6.Dispose();
                PanelControlClient.Controls.Remove(client6);
            }
            catch (Exception ex)
            {
                PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug, "Plugin", "RDP 6 client version validation: {0}".FormatWith(ex.Message), "", ex);
            }
            try
            {
                RdpClient7 client7 = new RdpClient7();
                PanelControlClient.Controls.Add(client7);
                client7.AdvancedSettings8.AudioCaptureRedirectionMode = true;
                RemoteDesktopPlugin.WindowsMajorVersion = 7;
                client7.Dispose();
                PanelControlClient.Controls.Remove(client7);
            }
            catch (Exception ex)
            {
                PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug, "Plugin", "RDP 7 client version validation: {0}".FormatWith(ex.Message), "", ex);
            }
            try
            {
                RdpClient8 client8 = new RdpClient8();
                PanelControlClient.Controls.Add(client8);
                client8.AdvancedSettings8.AudioCaptureRedirectionMode = true;
                RemoteDesktopPlugin.WindowsMajorVersion = 8;
                client8.Dispose();
                PanelControlClient.Controls.Remove(client8);
            }
            catch (Exception ex)
            {
                PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug, "Plugin", "RDP 8 client version validation: {0}".FormatWith(ex.Message), "", ex);
            }
            try
            {
                RdpClient9 client9 = new RdpClient9();
                PanelControlClient.Controls.Add(client9);
                client9.AdvancedSettings9.AudioCaptureRedirectionMode = true;
                RemoteDesktopPlugin.WindowsMajorVersion = 9;
                client9.Dispose();
                PanelControlClient.Controls.Remove(client9);
            }
            catch (Exception ex)
            {
                PluginManager.Instance.LogPluginEvent(RemoteDesktopPlugin.PluginGuid, RDSConnection, RoyalLogEntry.Severities.Debug, "Plugin", "RDP 9 client version validation: {0}".FormatWith(ex.Message), "", ex);
            }
            // The panel is cleared at the end because a probe that throws after Controls.Add
            // leaves its control in the panel.
            PanelControlClient.Controls.Clear();
            UpdateActions();
        }

        /// <summary>
        /// BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout in the same
        /// order. All the layout controls and the client panel are set to 800 by 600, with the
        /// splash and hint controls moved to the front of their containers.
        /// </summary>
        private void InitializeLayout()
        {
            ((ISupportInitialize) this.LayoutControlSplash).BeginInit();
            ((Control) this.LayoutControlSplash).SuspendLayout();
            ((ISupportInitialize)this.LayoutControlExternalHint).BeginInit();
            ((Control)this.LayoutControlExternalHint).SuspendLayout();
            ((ISupportInitialize)this.PanelControlClient).BeginInit();
            ((ISupportInitialize)this.LayoutControlDisconnectedHint).BeginInit();
            ((Control)this.LayoutControlDisconnectedHint).SuspendLayout();
            this.SuspendLayout();
            this.ClientSplasher.Appearance.BackColor = Color.White;
            this.ClientSplasher.Appearance.Options.UseBackColor = true;
            ((Control)this.ClientSplasher).Location = new Point(200, 190);
            ((Control)this.LayoutControlSplash).Size = new Size(800, 600);
            ((Control)this.LayoutControlSplash).Controls.SetChildIndex(ClientSplasher, 0);
            ((Control)this.LayoutControlExternalHint).Size = new Size(800, 600);
            ((Control)this.LayoutControlExternalHint).Controls.SetChildIndex(ExternalHint, 0);
            ((Control)this.ExternalHint).Location = new Point(100, 150);
            ((Control)this.PanelControlClient).Size = new Size(800, 600);
            ((Control)this.LayoutControlDisconnectedHint).Size = new Size(800, 600);
            ((Control)this.LayoutControlDisconnectedHint).Controls.SetChildIndex(DisconnectedHint, 0);
            ((Control)this.DisconnectedHint).Location = new Point(100, 100);
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.Name = "RemoteDesktopConnectionClient";
            this.Size = new Size(800, 600);
            ((ISupportInitialize)this.LayoutControlSplash).EndInit();
            ((Control)this.LayoutControlSplash).ResumeLayout(false);
            ((ISupportInitialize)this.LayoutControlExternalHint).EndInit();
            ((Control)this.LayoutControlExternalHint).ResumeLayout(false);
            ((ISupportInitialize)this.PanelControlClient).EndInit();
            ((ISupportInitialize)this.LayoutControlDisconnectedHint).EndInit();
            ((Control)this.LayoutControlDisconnectedHint).ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private sealed partial class LoadBalanceState
        {
            /// <summary>
            /// This is the load-balance string after ConfigureClient has padded and re-encoded it,
            /// or the raw value when empty or null.
            /// </summary>
            public string loadBalanceInfo;
            /// <summary>
            /// Passed from ConfigureClient's isRetry argument.
            /// </summary>
            public bool isRetry;
            /// <summary>
            /// The client whose control is being built.
            /// </summary>
            public RemoteDesktopConnectionClient owner;
        }
    }
}
