/*
 * Hosts a PuTTY session for an SSH-type connection record inside a WinForms connection client,
 * either embedded in its client panel or shown as a separate window. OnConnectionAssigned resolves
 * host and port into Uri and ResolvedPort. OnConnecting then tears down any earlier PuTTY
 * instance, builds a new PuttyConnection through InitializePutty and ApplySessionSettings, and
 * starts it. PuttyConnection activation, establishment and closing events are marshalled back
 * through TextEditHelper.InvokeIfRequired before they touch connection state. The record's
 * DisplayMode, set to 1 by MoveToExternalWindow and to 0 by ReattachWindow, steers connecting,
 * showing, focusing and screenshots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ActionGroups;
using App.ButtonPainting;
using App.Dashboard;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.PuttyLibrary;
using gallelia.DradaVik.Shell;
using Rebex;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;
using ItemState = Resources.ItemState;
using ResourceLocalizer = Resources.Localizer;

namespace gallelia.DradaVik.Plugins.Putty
{
    /// <summary>
    /// Connection client that owns one PuttyConnection at a time and relays base-class lifecycle
    /// calls to it: connect, disconnect, show, resize, focus, reattach, screenshot and action
    /// commands.
    /// </summary>
    public class PuttyConnectionClient : ConnectionClientBase
    {
        /// <summary>
        /// The live PuTTY wrapper. ApplySessionSettings creates and wires it and places it in
        /// PanelControlClient; DeinitializePutty sets it back to null even when its teardown steps
        /// throw.
        /// </summary>
        private PuttyConnection puttyConnection;

        /// <summary>
        /// Set only in OnConnectionAssigned, from the checked state of the
        /// "ConnectWithOptions;PromptForCredentials" item, and only when the command is one of the
        /// two ConnectWithOptions connect commands; otherwise it keeps its earlier value, false by
        /// default.
        /// </summary>
        public bool PromptForCredentials;

        /// <summary>
        /// Released by Dispose only when disposing is true and the container is not null.
        /// </summary>
        private IContainer components;

        #region Properties

        /// <summary>
        /// Typed view of ConnectionObject. The as-cast yields null when the assigned object is not
        /// a RoyalSSHConnection, and every setting read below goes through this property.
        /// </summary>
        public RoyalSSHConnection SSHConnection
        {
            get { return ConnectionObject as RoyalSSHConnection; }
        }

        /// <summary>
        /// Port resolved in OnConnectionAssigned from the tokenised URI, or the configured Port if
        /// resolution throws. It stays -1 until a connection is assigned, and it becomes PortNumber
        /// for every protocol except a saved "putty" session.
        /// </summary>
        public int ResolvedPort = -1;

        #endregion

        #region ceonstructors

        /// <summary>
        /// Sets up the inherited layout and the tab and window icons, then subscribes to the shell
        /// selection hub so the PuTTY window can be marked inactive when this connection loses the
        /// selection.
        /// </summary>
        public PuttyConnectionClient()
        {
            InitializeComponent();

            TabImageActive = new ThumbnailImage {ImageObject = PageImages.RoyalSSHConnectionActive_16x16};

            // The inactive tab image is the same SSH icon passed through
            // ImageHelper.ToDisabledImage, so both tab states come from one resource.
            TabImageInactive =
                new ThumbnailImage {ImageObject = ImageHelper.ToDisabledImage(PageImages.RoyalSSHConnection_16x16)};

            ExternalWindowIcon = PageImages.RoyalSSHConnection;
            ClientSplasher.Icon = PageImages.RoyalSSHConnection_48x48;

            // The hub's event keeps a reference to this control until Dispose removes the handler
            // again.
            EventHub.Hub.ShellSelectionManager.SelectionChanged += ShellSelectionManager_SelectionChanged;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The handler is removed before anything is released, so a selection change arriving
            // later cannot reach ShellSelectionManager_SelectionChanged on a disposed control.
            EventHub.Hub.ShellSelectionManager.SelectionChanged -= ShellSelectionManager_SelectionChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Overrides of ConnectionClientBase

        protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs eventArgs)
        {
            base.OnConnecting(eventArgs);
            // All PuTTY work runs through TextEditHelper.InvokeIfRequired on this control, and any
            // previous instance is torn down first so a reconnect never leaves two embedded
            // processes.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(() =>
            {
                DeinitializePutty();

                // InitializePutty may warn about a missing custom executable before it builds the
                // session. Any exception it throws is shown as a warning, the connect is cancelled
                // through eventArgs.Cancel, and ConnectPutty is not reached.
                try
                {
                    InitializePutty();
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ShowMessageWithIconOwned(this, ex.Message, @"PuTTY", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    eventArgs.Cancel = true;
                    return;
                }

                // ConnectPutty reads DisplayMode at this point, so a record left in external mode
                // starts straight into a separate window.
                ConnectPutty();

                if (puttyConnection != null) puttyConnection.Focus();
            }));
        }

        protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs eventArgs)
        {
            base.OnDisconnecting(eventArgs);

            // Teardown is marshalled the same way as connecting. DeinitializePutty returns at once
            // when no instance exists, so a second disconnect does nothing.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(DeinitializePutty));
        }

        /// <summary>
        /// When the new shell selection fails IsActiveConnection, the PuTTY wrapper is marked
        /// inactive. This handler never sets IsActive back to true.
        /// </summary>
        private void ShellSelectionManager_SelectionChanged(object sender, SelectionManagerEventArgs e)
        {
            if (puttyConnection != null)
            {
                if (!IsActiveConnection(e.Selection))
                {
                    puttyConnection.IsActive = false;
                }
            }
        }

        /// <summary>
        /// The PuTTY wrapper raises this event, and the work is marshalled so that
        /// ActivateFromApplication touches controls on this control's thread.
        /// </summary>
        private void puttyConnection_ApplicationActivated(object sender, EventArgs e)
        {
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(ActivateFromApplication));
        }

        /// <summary>
        /// Establishment and closing events are marshalled the same way and map to
        /// SetConnectionConnected and SetConnectionDisconnected.
        /// </summary>
        private void puttyConnection_ConnectionEstablished(object sender, EventArgs e)
        {
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(SetConnectionConnected));
        }

        private void puttyConnection_ConnectionClosed(object sender, EventArgs e)
        {
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(SetConnectionDisconnected));
        }

        /// <summary>
        /// Runs the base assignment first. It then records the prompt option, folds key data from
        /// the record into the credential, resolves the endpoint, and refreshes the actions last.
        /// </summary>
        protected override void OnConnectionAssigned(RoyalConnection connection, string connectCommand = "", RoyalCredential credential = null)
        {
            base.OnConnectionAssigned(connection, connectCommand, credential);

            // Without an actions tab the prompt item cannot be read, so PromptForCredentials keeps
            // its value. A plain connect command leaves it untouched as well.
            if (ActionsTabInstance != null)
            {
                if (connectCommand == "ConnectWithOptions;Connect" || connectCommand == "ConnectWithOptions;AdHoc")
                {
                    PromptForCredentials = ActionsTabInstance.FindItem("ConnectWithOptions;PromptForCredentials").IsChecked;
                }
            }

            SSHConnection.TemporaryAction(() =>
            {
                // When the record carries a private key path or a passphrase, EffectiveCredential
                // is rebuilt with its username and password plus those two values. This lets later
                // code, such as the SSH branch of ApplySessionSettings, read the key file from the
                // credential.
                if (!string.IsNullOrWhiteSpace(SSHConnection.PrivateKeyPath) ||
                    !string.IsNullOrWhiteSpace(SSHConnection.Passphrase))
                {
                    this.EffectiveCredential = new CredentialInfo(this.EffectiveCredential.Username,
                        this.EffectiveCredential.Password, SSHConnection.PrivateKeyPath, SSHConnection.Passphrase,
                        Guid.Empty, false);
                }

                try
                {
                    // Tokens in the URI are resolved against this connection and its credential.
                    // The host part becomes Uri, and the port part becomes ResolvedPort, with the
                    // record's Port passed to GetPort.
                    var uri = RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(SSHConnection.URI, ConnectionObject, EffectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null);
                    this.Uri = uri.GetHost();
                    this.ResolvedPort = uri.GetPort(this.SSHConnection.Port);
                }
                catch (Exception ex)
                {
                    // A resolution failure is logged as an error for this plugin. The raw URI
                    // string and the configured Port are used instead, so the connect can still go
                    // ahead with unresolved values.
                    PluginManager.Instance.LogPluginEvent(PuttyPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Error,
                        "Connect", ex.Message, string.Empty, ex);
                    this.Uri = SSHConnection.URI;
                    this.ResolvedPort = SSHConnection.Port;
                }
            });

            UpdateActions();
        }

        /// <summary>
        /// Maps ProtocolString to a connection type and default port before the base runs. For
        /// example, "Telnet" is lowercased to "telnet" and sets port 23, while an unknown value
        /// such as "raw" changes nothing here but still reaches base.ApplyProtocol. A blank string
        /// returns without calling the base.
        /// </summary>
        protected override void ApplyProtocol()
        {
            if (string.IsNullOrWhiteSpace(ProtocolString))
            {
                return;
            }

            switch (ProtocolString.ToLower())
            {
                case "ssh":
                    SSHConnection.SetConnectionType("ssh", "SSH");
                    SSHConnection.Port = 22;
                    break;
                case "telnet":
                    SSHConnection.SetConnectionType("telnet", "Telnet");
                    SSHConnection.Port = 23;
                    break;
            }

            base.ApplyProtocol();
        }

        protected override void OnShown(bool refresh = true)
        {
            // DisplayMode 1 is the value MoveToExternalWindow stores. Showing then re-runs the
            // external placement with IsReconnecting as keepBounds and without detaching again. In
            // any other mode the hint is hidden and PuTTY is resized to the panel.
            if (SSHConnection.TemporaryGet(() => SSHConnection.DisplayMode) == 1)
            {
                MoveToExternalWindow(IsReconnecting, false);
            }
            else
            {
                ShowExternalHint(false);
                puttyConnection.ResizeApplication();
            }

            base.OnShown(refresh);
        }

        protected override void OnResized(EventArgs eventArgs)
        {
            // Resizing only refocuses the PuTTY window.
            puttyConnection.FocusWindow();
        }

        /// <summary>
        /// The client panel follows the base visibility, so hiding the content also hides the panel
        /// that hosts PuTTY.
        /// </summary>
        protected override void SetPanelVisibility(bool hidden)
        {
            base.SetPanelVisibility(hidden);
            PanelControlClient.Visible = !hidden;
        }

        public override void FocusClient(bool activated)
        {
            base.FocusClient(activated);
            // While no session exists, only the base focus runs.
            if (puttyConnection != null)
            {
                puttyConnection.FocusWindow();
            }
        }

        /// <summary>
        /// Re-embeds an external PuTTY window into the tab. If EmbedWindow leaves a LastException
        /// with a non-zero native error code, the user is told and the method returns before
        /// DisplayMode is reset, so the record stays in external mode. Otherwise DisplayMode
        /// becomes 0, the hint is hidden and PuTTY is brought to the front.
        /// </summary>
        public override void ReattachWindow()
        {
            puttyConnection.EmbedWindow();
            if (puttyConnection.LastException != null && puttyConnection.LastException.NativeErrorCode != 0)
            {
                // Localizer.Format fills {0} with the native error code, {1} with the exception
                // message and {2} with a newline, so the text shows the message before the code
                // even though the code is argument zero.
                MessageBoxHelper.ShowMessageWithIconOwned(this,
                    Localizer.Format(
                        "DradaVik couldn't embed putty.exe: {1} (Error Code: {0}){2}This may happen when UAC is enabled or DradaVik wasn't started with elevated privileges.",
                        new object[]
                        {
                            puttyConnection.LastException.NativeErrorCode.ToString(),
                            puttyConnection.LastException.Message, System.Environment.NewLine
                        }), "PuTTY", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ConnectionObject.TemporaryAction(() => ConnectionObject.DisplayMode = 0);
            ShowExternalHint(false);
            puttyConnection.BringToFront();
            UpdateActions();
        }

        /// <summary>
        /// Unlike OnShown, this path passes detach as true, so the running PuTTY window is taken
        /// out of the panel before it is placed and then focused.
        /// </summary>
        protected override void ShowExternalWindow(bool keepBounds)
        {
            MoveToExternalWindow(keepBounds, true);
            puttyConnection.FocusWindow();
        }

        /// <summary>
        /// Returns a full-size screenshot of the PuTTY area when thumbnailWidth is 0, and otherwise
        /// a thumbnail whose longer side equals thumbnailWidth. It returns null when there is no
        /// tab manager or when the user declines to activate the session. The image is copied from
        /// the screen, so the tab is activated and PuTTY focused first.
        /// </summary>
        protected override Image CaptureScreenshot(int thumbnailWidth)
        {
            if (TabDocument == null || TabDocument.Manager == null)
            {
                return null;
            }

            // A background tab or an external window prompts the user to activate, unless the
            // warning was suppressed. The flag as left by the dialog is stored on both the No path
            // and the continue path, so a ticked box is kept whichever answer is given.
            if (!TabDocument.IsActive || SSHConnection.TemporaryGet(() => SSHConnection.DisplayMode) > 0)
            {
                bool dontShowWarning = EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning;
                if (!dontShowWarning &&
                    MessageBoxHelper.ShowCheckedMessageFull(
                        Localizer.Translate("Screenshots are only available when the tab or window is shown on the screen. Do you want to activate your session?"),
                        Localizer.Translate("Screenshot"),
                        Localizer.Translate("Don't show this message again."),
                        ref dontShowWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning = dontShowWarning;
                    return null;
                }
                EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning = dontShowWarning;
            }

            // Activation runs for every capture, even when the tab is already active. The 500 ms
            // sleep below lets that activation and focus happen before the screen is copied.
            TabDocument.Manager.View.Controller.Activate(TabDocument);
            puttyConnection.FocusWindow();

            Rectangle bounds;
            // Embedded mode measures the PuTTY control in screen coordinates through its parent.
            // External mode asks Windows for the outer window rectangle; for example Left 100,
            // Right 900, Top 50 and Bottom 650 give an 800 by 600 capture at (100, 50).
            if (SSHConnection.TemporaryGet(() => SSHConnection.DisplayMode) == 0)
            {
                var location = puttyConnection.Parent.PointToScreen(
                    new Point(puttyConnection.Bounds.Left, puttyConnection.Bounds.Top));
                bounds = new Rectangle(location,
                    new Size(puttyConnection.Bounds.Width, puttyConnection.Bounds.Height));
            }
            else
            {
                NativeStructs.NativeRect windowRect;
                NativeWindowMethods.GetWindowRect(puttyConnection.ExternalWindowHandle, out windowRect);
                var size = new Size(windowRect.Right - windowRect.Left, windowRect.Bottom - windowRect.Top);
                bounds = new Rectangle(new Point(windowRect.Left, windowRect.Top), size);
            }

            Thread.Sleep(500);

            var bitmap = new Bitmap(bounds.Width, bounds.Height);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(bounds.Location, new Point(0, 0), bounds.Size);
            }

            // A width of 0 returns an independent copy and disposes the captured bitmap, so the
            // caller owns the only live image.
            if (thumbnailWidth == 0)
            {
                Image copy = new Bitmap(bitmap);
                bitmap.Dispose();
                return copy;
            }

            // The aspect ratio is kept by scaling the shorter side. An 800 by 600 capture with
            // thumbnailWidth 200 gives 200 by 150, and a 600 by 800 capture gives 150 by 200; the
            // int cast truncates the float product.
            var thumbnailSize = bounds.Width > bounds.Height
                ? new Size(thumbnailWidth, (int)((float)thumbnailWidth * (float)bounds.Height / bounds.Width))
                : new Size((int)((float)thumbnailWidth * (float)bounds.Width / bounds.Height), thumbnailWidth);
            // GetThumbnailImage needs an abort delegate, and this one always returns false. The
            // full-size bitmap is disposed once the thumbnail exists.
            var thumbnail = bitmap.GetThumbnailImage(thumbnailSize.Width, thumbnailSize.Height, () => false,
                IntPtr.Zero);
            bitmap.Dispose();
            return thumbnail;
        }

        protected override void OnActionsTabCommand(ActionsTabEventArgs eventArgs)
        {
            // Commands are handled only while the shell's current selection passes IsActiveConnection.
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                return;
            }

            // The system-menu command is handled here against the external PuTTY window handle,
            // with this control as owner, and is not passed on. Every other command falls through
            // to base.OnActionsTabCommand.
            if (eventArgs.CommandId == "Show;SysMenu")
            {
                NativeWindowMethods.ShowSystemMenu(puttyConnection.ExternalWindowHandle, Handle, eventArgs.PopupLocation);
                return;
            }

            base.OnActionsTabCommand(eventArgs);
        }

        #endregion

        /// <summary>
        /// Chooses the PuTTY executable and then builds the session. A non-blank configured path is
        /// trimmed, passed through ExpandPath, and used only if that file exists. If the file is
        /// missing, the user is warned and executablePath stays empty.
        /// </summary>
        private void InitializePutty()
        {
            bool useBuiltInExecutable = true;
            string executablePath = string.Empty;

            if (!string.IsNullOrWhiteSpace(PuttyPlugin.PuttySettings.PuttyPath))
            {
                // useBuiltInExecutable turns false as soon as a custom path is configured, whether
                // or not the file exists. Only the "putty" session constructor uses it.
                useBuiltInExecutable = false;
                if (File.Exists(gallelia.DradaVik.StringExtensions.ExpandPath(PuttyPlugin.PuttySettings.PuttyPath.Trim(), "")))
                {
                    executablePath = gallelia.DradaVik.StringExtensions.ExpandPath(PuttyPlugin.PuttySettings.PuttyPath.Trim(), "");
                }
                else
                {
                    MessageBoxHelper.ShowMessageWithIconOwned(this,
                        Localizer.Translate("The configured custom PuTTY executable cannot be found. The built-in executable is used instead."),
                        "PuTTY", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            // TemporaryAction wraps the whole settings build, as it does for endpoint resolution
            // in OnConnectionAssigned.
            SSHConnection.TemporaryAction(() => ApplySessionSettings(useBuiltInExecutable, executablePath));
        }

        /// <summary>
        /// Tears down the current instance in a fixed order. The event handlers come off first, so
        /// anything PuTTY raises during Disconnect no longer reaches this control; then Disconnect
        /// runs, then Dispose. Each step has its own empty catch so one failure does not skip the
        /// rest, and the finally clears the field so later calls return at the first check.
        /// </summary>
        private void DeinitializePutty()
        {
            if (puttyConnection == null)
            {
                return;
            }

            try
            {
                puttyConnection.ApplicationActivated -= puttyConnection_ApplicationActivated;
            }
            catch
            {
            }

            try
            {
                puttyConnection.ConnectionClosed -= puttyConnection_ConnectionClosed;
            }
            catch
            {
            }

            try
            {
                puttyConnection.ConnectionEstablished -= puttyConnection_ConnectionEstablished;
            }
            catch
            {
            }

            try
            {
                puttyConnection.Disconnect();
            }
            catch
            {
            }

            try
            {
                // Dispose is skipped when the control is already disposed or is in the middle of
                // disposing.
                if (!puttyConnection.IsDisposed && !puttyConnection.Disposing)
                {
                    puttyConnection.Dispose();
                }
            }
            catch
            {
            }
            finally
            {
                puttyConnection = null;
            }
        }

        /// <summary>
        /// Starts PuTTY in an external window when DisplayMode is greater than 0, and embedded when
        /// it is 0.
        /// </summary>
        private void ConnectPutty()
        {
            puttyConnection.Connect(ConnectionObject.TemporaryGet(() => ConnectionObject.DisplayMode) > 0);
        }

        /// <summary>
        /// Places PuTTY in its own window and records DisplayMode 1. The starting bounds are this
        /// control's on-screen rectangle. With keepBounds that rectangle is applied as is and the
        /// method returns; otherwise the stored position, size and screen modes decide whether
        /// bounds are applied and whether the window is maximized.
        /// </summary>
        private void MoveToExternalWindow(bool keepBounds, bool detach)
        {
            ConnectionObject.TemporaryAction(() => ConnectionObject.DisplayMode = 1);

            if (detach)
            {
                puttyConnection.DetachWindow();
            }

            ShowExternalHint(true);
            UpdateActions();

            // The border width is taken off Left before conversion. For example, Left 10 with a
            // 2-pixel 3D border gives the local point (8, Top) that PointToScreen converts.
            var screenLocation = PointToScreen(new Point(Left - SystemInformation.Border3DSize.Width, Top));
            var bounds = new Rectangle(screenLocation.X, screenLocation.Y, Width, Height);
            bool fillScreen = false;
            bool applyBounds = false;

            if (keepBounds)
            {
                puttyConnection.SetBounds(bounds);
                return;
            }

            // ExternalPositionMode 1 replaces only the location, with the saved ExternalLeft and
            // ExternalTop. The size stays this control's unless a size mode changes it.
            if (ConnectionObject.ExternalPositionMode == 1)
            {
                bounds.Location = new Point(ConnectionObject.ExternalLeft, ConnectionObject.ExternalTop);
                applyBounds = true;
            }

            // Size mode 1 uses the saved width and height when both are non-zero. Any other
            // positive size mode, or mode 1 with a zero dimension, maximizes instead; for example
            // mode 1 with 1024 by 0 maximizes. The bounds are still applied before the maximize.
            if (ConnectionObject.ExternalSizeMode > 0)
            {
                applyBounds = true;
                if (ConnectionObject.ExternalSizeMode == 1)
                {
                    if (ConnectionObject.ExternalWidth != 0 && ConnectionObject.ExternalHeight != 0)
                    {
                        bounds.Size = new Size(ConnectionObject.ExternalWidth, ConnectionObject.ExternalHeight);
                    }
                    else
                    {
                        fillScreen = true;
                    }
                }
                else
                {
                    fillScreen = true;
                }
            }

            // A positive screen mode passes the bounds through UseLastSavedScreenLocation with
            // TempScreenId. This happens after position and size are chosen, so that call sees the
            // final rectangle.
            if (ConnectionObject.ExternalScreenMode > 0)
            {
                applyBounds = true;
                bounds = FormExtenstions.UseLastSavedScreenLocation(bounds, ConnectionObject.TempScreenId, true);
            }

            // When all three modes are 0, no bounds are applied and the window is left where it
            // is.
            if (applyBounds)
            {
                puttyConnection.SetBounds(bounds);
            }

            // fillScreen shows the PuTTY window maximized.
            if (fillScreen)
            {
                puttyConnection.MaximizeWindow();
            }
        }

        /// <summary>
        /// Designer-style setup for the inherited splash, hint and client panels. Each BeginInit
        /// and SuspendLayout at the top pairs with an EndInit and ResumeLayout(false) at the
        /// bottom, so no layout pass runs while sizes and margins are set. The scale mode is
        /// DPI-based, against a 96 DPI base.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(LayoutControlSplash)).BeginInit();
            LayoutControlSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlExternalHint)).BeginInit();
            LayoutControlExternalHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PanelControlClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlDisconnectedHint)).BeginInit();
            LayoutControlDisconnectedHint.SuspendLayout();
            SuspendLayout();
            // 
            // ClientSplasher
            // 
            ClientSplasher.Location = new System.Drawing.Point(100, 190);
            // 
            // LayoutControlSplash
            // 
            LayoutControlSplash.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            LayoutControlSplash.Size = new System.Drawing.Size(800, 600);
            LayoutControlSplash.Controls.SetChildIndex(ClientSplasher, 0);
            // 
            // LayoutControlExternalHint
            // 
            LayoutControlExternalHint.Size = new System.Drawing.Size(800, 600);
            LayoutControlExternalHint.Controls.SetChildIndex(ExternalHint, 0);
            // 
            // ExternalHint
            // 
            ExternalHint.Location = new System.Drawing.Point(4497, 938);
            // 
            // PanelControlClient
            // 
            PanelControlClient.Margin = new System.Windows.Forms.Padding(0);
            PanelControlClient.Size = new System.Drawing.Size(800, 600);
            // 
            // LayoutControlDisconnectedHint
            // 
            LayoutControlDisconnectedHint.Size = new System.Drawing.Size(800, 600);
            LayoutControlDisconnectedHint.Controls.SetChildIndex(DisconnectedHint, 0);
            // 
            // DisconnectedHint
            // 
            DisconnectedHint.Location = new System.Drawing.Point(4497, 1282);
            // 
            // PuttyConnectionClient
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Name = "PuttyConnectionClient";
            Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(LayoutControlSplash)).EndInit();
            LayoutControlSplash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(LayoutControlExternalHint)).EndInit();
            LayoutControlExternalHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PanelControlClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LayoutControlDisconnectedHint)).EndInit();
            LayoutControlDisconnectedHint.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Runs when the PuTTY window itself is activated. It brings the main window's keyboard
        /// hook window to the top, focuses this control, and makes this connection the active shell
        /// selection.
        /// </summary>
        private void ActivateFromApplication()
        {
            NativeWindowMethods.BringWindowToTop(MainWindow.KeyboardHookHandle);
            Focus();
            EventHub.Hub.ShellSelectionManager.SelectItem(ConnectionObject, ItemState.Active, true, false);
        }

        private void SetConnectionConnected()
        {
            SetConnected();
            // Once connected, the PuTTY window is fitted into the control only when embedded
            // (DisplayMode 0); FitToControl on the PuTTY connection does the fitting.
            if (SSHConnection.TemporaryGet(() => SSHConnection.DisplayMode) == 0)
            {
                puttyConnection.FitToControl();
            }
        }

        private void SetConnectionDisconnected()
        {
            // A closed PuTTY session disconnects this client through the base Disconnect, passing
            // true.
            Disconnect(true);
        }

        /// <summary>
        /// Builds puttyConnection and copies the record's settings into its SessionSettings. The
        /// order matters. The protocol comes first because it picks the constructor. The control is
        /// added and its handlers attached before any setting. Protocol-specific credentials are
        /// set before the password-hiding rule can clear them. The remaining sections copy
        /// terminal, colour, logging, SSH and serial values whatever the protocol.
        /// </summary>
        private void ApplySessionSettings(bool useBuiltInExecutable, string executablePath)
        {
            // This default stays when ConnectionType is blank and the record is neither telnet nor
            // serial.
            var protocol = "ssh";

            // The first branch runs only when ConnectionType is null, empty or whitespace; the
            // Contains(';') check is then evaluated on that blank value when it is not null. Any
            // non-blank ConnectionType goes to the else branch and yields its first ';'-separated
            // part, lowercased.
            if (string.IsNullOrWhiteSpace(SSHConnection.ConnectionType) &&
                (SSHConnection.ConnectionType == null || !SSHConnection.ConnectionType.ToCharArray().Contains(';')))
            {
                // With a blank ConnectionType, the record's IsTelnetConnection and
                // IsSerialPortConnection flags choose the protocol, and telnet is checked before
                // serial.
                if (SSHConnection.IsTelnetConnection)
                {
                    protocol = "telnet";
                }
                else if (SSHConnection.IsSerialPortConnection)
                {
                    protocol = "serial";
                }
            }
            else
            {
                // Only the part before the first ';' is kept, lowercased; for example "SSH;Secure
                // Shell" yields "ssh", and "PuTTY;Saved" yields "putty".
                protocol = SSHConnection.ConnectionType.Split(";".ToCharArray()[0])[0].ToLower();
            }



            // The "putty" protocol opens the named saved session and is the only path that passes
            // useBuiltInExecutable. Every other protocol gets only executablePath, plus an
            // explicit host and port.
            if (protocol == "putty")
            {
                puttyConnection = new PuttyConnection(
                    SSHConnection.PuttySessionName, useBuiltInExecutable, executablePath);
            }
            else
            {
                // Every other protocol starts from the resolved host in Uri and the resolved port
                // in ResolvedPort from OnConnect.
                puttyConnection = new PuttyConnection(executablePath)
                {
                    SessionSettings =
                    {
                        Hostname = this.Uri,
                        PortNumber = this.ResolvedPort
                    }
                };
            }

            // Initialize PuTTY
            PanelControlClient.Controls.Add(puttyConnection);
            // Docked to fill PanelControlClient, so the embedded window follows the panel's size.
            puttyConnection.Dock = DockStyle.Fill;
            // WindowTitle gets this same suffix further down when a custom title is set.
            puttyConnection.WindowTitleMatch = " - PuTTY";


            // These three handlers are removed one by one in DeinitializePutty. A handler added
            // here needs a matching removal there.
            puttyConnection.ApplicationActivated += puttyConnection_ApplicationActivated;
            puttyConnection.ConnectionEstablished += puttyConnection_ConnectionEstablished;
            puttyConnection.ConnectionClosed += puttyConnection_ConnectionClosed;

            // Credentials differ by protocol. A saved session always gets the username, and gets
            // the password whenever CredentialAutologon is set, even if it is empty. SSH also
            // requires a non-empty password, and it always passes the key file from
            // EffectiveCredential.
            if (protocol == "putty")
            {
                puttyConnection.SessionSettings.Username = EffectiveCredential.Username;

                if (SSHConnection.CredentialAutologon)
                {
                    puttyConnection.Password = EffectiveCredential.Password;
                }
            }
            else if (protocol == "ssh")
            {
                puttyConnection.SessionSettings.Protocol = PuttySessionSettings.PuttyProtocol.SSH;
                puttyConnection.SessionSettings.Username = EffectiveCredential.Username;

                if (SSHConnection.CredentialAutologon && !string.IsNullOrEmpty(EffectiveCredential.Password))
                {
                    puttyConnection.Password = EffectiveCredential.Password;
                }

                puttyConnection.SessionSettings.SSHPrivateKeyfileForAuthentication = EffectiveCredential.KeyfileWithExpandedEnvironmentVariables;
            }
            else if (protocol == "telnet")
            {
                puttyConnection.SessionSettings.Protocol = PuttySessionSettings.PuttyProtocol.Telnet;
            }
            else if (protocol == "serial")
            {
                // Serial sessions use the literal hostname "serial", which replaces the resolved
                // Uri given to the constructor.
                puttyConnection.SessionSettings.Hostname = "serial";
                puttyConnection.SessionSettings.Protocol = PuttySessionSettings.PuttyProtocol.Serial;
            }
            else if (protocol == "raw")
            {
                puttyConnection.SessionSettings.Protocol = PuttySessionSettings.PuttyProtocol.Raw;
            }
            else if (protocol == "rlogin")
            {
                puttyConnection.SessionSettings.Protocol = PuttySessionSettings.PuttyProtocol.Rlogin;
                // Rlogin sends the credential username as the local username. Telnet and raw set
                // no credentials.
                puttyConnection.SessionSettings.RloginLocalUsername = EffectiveCredential.Username;
            }

            // Runs after the protocol branch, so a locked document clears any password that branch
            // set, whatever the protocol.
            if (RoyalObjectExtensions.IsPasswordHidingLocked(SSHConnection.GetDocument()))
            {
                puttyConnection.Password = string.Empty;
            }

            // The proxy type is cast straight from ProxyModePutty and is always set. Host, port,
            // credentials and the other proxy options are copied only when that value is above 0.
            puttyConnection.SessionSettings.ProxyType =
                (PuttySessionSettings.PuttyProxyType)SSHConnection.ProxyModePutty;

            //Proxypart
            if (SSHConnection.ProxyModePutty > 0)
            {
                puttyConnection.SessionSettings.ProxyHostname = SSHConnection.ProxyServer;
                puttyConnection.SessionSettings.ProxyPort = SSHConnection.ProxyPort;
               
                string username = string.Empty;
                string password = string.Empty;

                // Prompt mode reuses the connection's effective credential, and custom mode uses
                // the proxy fields on the record. ID mode looks the credential up in the store,
                // trash included, and leaves both values blank if no RoyalCredential is found.
                // Name-variable mode asks the record for a credential by ProxyCredentialName. Any
                // other mode sends empty strings.
                switch ((RoyalProxy.EnCredentialModes)SSHConnection.ProxyCredentialMode)
                {
                    case RoyalProxy.EnCredentialModes.CredentialPrompt:
                        username = EffectiveCredential.Username;
                        password = EffectiveCredential.Password;
                        break;
                    case RoyalProxy.EnCredentialModes.CredentialCustom:
                        username = SSHConnection.ProxyUserName;
                        password = SSHConnection.ProxyPassword;
                        break;
                    case RoyalProxy.EnCredentialModes.CredentialID:
                        var result = EventHub.Hub.Store.GetObjectByID(SSHConnection.ProxyCredentialID, ObjectScopes.IncludeTrashcan) as RoyalCredential;
                        if (result != null)
                        {
                            username = result.UserName;
                            password = result.Password;
                        }
                        break;
                    case RoyalProxy.EnCredentialModes.CredentialNameVariable:
                        var cred = ((RoyalBase)SSHConnection).GetEffectiveCredential(false, SSHConnection.ProxyCredentialName);
                        username = cred.Username;
                        password = cred.Password;
                        break;
                    default:
                        break;
                }

                puttyConnection.SessionSettings.ProxyUsername = username;
                puttyConnection.SessionSettings.ProxyPassword = password;
                puttyConnection.SessionSettings.ProxyExcludedHosts = SSHConnection.ProxyExcludedHosts;
                puttyConnection.SessionSettings.ProxyConsiderProxyingLocalHostConnections =
                    SSHConnection.ProxyConsiderProxyingLocalHostConnections;

                puttyConnection.SessionSettings.ProxyDoDNSLookupAtProxyEnd =
                    (PuttySessionSettings.PuttyProxyDNSLookupState)SSHConnection.ProxyDoDNSLookupAtProxyEnd;
                puttyConnection.SessionSettings.ProxyTelnetOrLocalProxyCommand =
                    SSHConnection.ProxyTelnetOrLocalProxyCommand;
            }



            // RemoteCharacterSet becomes "CP" plus a code page where possible. "1252" gives
            // "CP1252" directly, and "CP437" gives "CP437" through the second test. Any other name
            // is looked up through EncodingTools and sent as its code page, or passed through
            // unchanged if the lookup returns null or throws.
            var codePage = 0;
            if (int.TryParse(SSHConnection.Encoding, out codePage))
            {
                puttyConnection.SessionSettings.RemoteCharacterSet = "CP{0}".FormatWith(codePage);
            }
            else if (SSHConnection.Encoding.ToUpper().StartsWith("CP") &&
                     int.TryParse(SSHConnection.Encoding.Replace("CP", ""), out codePage))
            {
                puttyConnection.SessionSettings.RemoteCharacterSet = "CP{0}".FormatWith(codePage);
            }
            else
            {
                try
                {
                    var encoding = EncodingTools.GetEncoding(SSHConnection.Encoding);
                    puttyConnection.SessionSettings.RemoteCharacterSet = encoding != null
                        ? "CP{0}".FormatWith(encoding.CodePage)
                        : SSHConnection.Encoding;
                }
                catch
                {
                    puttyConnection.SessionSettings.RemoteCharacterSet = SSHConnection.Encoding;
                }
            }

            puttyConnection.SessionSettings.AnswerBackToE = SSHConnection.EResponse;

            puttyConnection.SessionSettings.LocalEcho = (PuttySessionSettings.PuttyLineDisciplineOption)SSHConnection.PuttyLocalEcho;
            puttyConnection.SessionSettings.LocalLineEditing =
                (PuttySessionSettings.PuttyLineDisciplineOption)SSHConnection.PuttyLocalLineEditing;
            // AutoWrapMode is stored as a number, and any non-zero value turns wrapping on.
            puttyConnection.SessionSettings.AutoWrapModeInitiallyOn = (SSHConnection.AutoWrapMode != 0);
            puttyConnection.SessionSettings.DECOriginModeInitiallyOn = SSHConnection.DECOriginMode;
            puttyConnection.SessionSettings.ImplicitCRInEveryLF = SSHConnection.ImplicitCRinLF;
            puttyConnection.SessionSettings.ImplicitLFInEveryCR = SSHConnection.ImplicitLFinCR;
            puttyConnection.SessionSettings.DisableDestructiveBackspaceOnServerSendingQuestionmark =
                SSHConnection.ForceNonDestructiveBackspace;
            puttyConnection.SessionSettings.TerminalSpeeds = SSHConnection.TerminalSpeeds;
            puttyConnection.SessionSettings.PrinterToSendANSIPrinterOutputTo = SSHConnection.Printer;
            puttyConnection.SessionSettings.BellAction = (PuttySessionSettings.PuttyBellAction) SSHConnection.BellAction;
            puttyConnection.SessionSettings.BellCustomSoundFile = SSHConnection.SoundFile;
            puttyConnection.SessionSettings.BellTaskbarOrCaptionIndicationOnBell =
                (PuttySessionSettings.PuttyTaskbarCaptionIndicationOnBell)SSHConnection.TaskbarIndicator;
            puttyConnection.SessionSettings.BellIsTemporaryDisabledWhenOverUsed = SSHConnection.BellOverload;
            puttyConnection.SessionSettings.BellOveruseMeansThisManyBells = SSHConnection.NumberOfBells;
            puttyConnection.SessionSettings.BellOveruseMeansThisManyBellsInThisManySeconds =
                SSHConnection.BellOverloadTimespan;
            puttyConnection.SessionSettings.BellWillBeReEnabledAfterThisManySeconds = SSHConnection.SecondsOfSilence;
            puttyConnection.SessionSettings.DisableRemoteControlledTerminalResizing =
                SSHConnection.DisableRemoteControlledTermResizing;
            puttyConnection.SessionSettings.DisableRemoteControlledWindowTitleChanging =
                SSHConnection.DisableRemoteControlledWindowTitleChange;
            puttyConnection.SessionSettings.DisableRemoteControlledCharsetConfiguration =
                SSHConnection.DisableRemoteControlledCharSetConfig;
            puttyConnection.SessionSettings.DisableSwitchingToAlternateTerminalScreen =
                SSHConnection.DisableSwitchingToAltScreen;
            puttyConnection.SessionSettings.DisableArabicTextShaping = SSHConnection.DisableArabicTextShaping;
            puttyConnection.SessionSettings.DisableBidirectionalTextDisplay =
                SSHConnection.DisableBiDirectionalTextDisplay;

            // Known RemoteTitleQuery values map one to one. Any unknown value falls back to
            // EmptyString, the same result as the EmptyString case.
            switch (SSHConnection.RemoteTitleQuery)
            {
                case (int)RoyalProxy.EnRemoteTitleQuery.None:
                    puttyConnection.SessionSettings.RemoteTitleQueryResponse =
                        PuttySessionSettings.PuttyRemoteTitleQueryResponse.None;
                    break;
                case (int)RoyalProxy.EnRemoteTitleQuery.EmptyString:
                    puttyConnection.SessionSettings.RemoteTitleQueryResponse =
                        PuttySessionSettings.PuttyRemoteTitleQueryResponse.EmptyString;
                    break;
                case (int)RoyalProxy.EnRemoteTitleQuery.WindowTitle:
                    puttyConnection.SessionSettings.RemoteTitleQueryResponse =
                        PuttySessionSettings.PuttyRemoteTitleQueryResponse.WindowTitle;
                    break;
                default:
                    puttyConnection.SessionSettings.RemoteTitleQueryResponse =
                    PuttySessionSettings.PuttyRemoteTitleQueryResponse.EmptyString;
                    break;
            }
            // The keepalive interval and the two TCP socket options are copied as stored, for
            // every protocol.
            puttyConnection.SessionSettings.SecondsBetweenKeepAlives = SSHConnection.KeepAliveInterval;
            puttyConnection.SessionSettings.DisableNaglesAlgorithm = SSHConnection.TCPNoDelayOption;
            puttyConnection.SessionSettings.EnableTCPKeepAlives = SSHConnection.SOKeepAliveOption;
            // Serial sessions always use Auto for the IP protocol and ignore IPVersion. Other
            // protocols cast IPVersion directly.
            if (protocol == "serial")
            {
                puttyConnection.SessionSettings.IPProtocol =
                PuttySessionSettings.PuttyIPProtocol.Auto;
            }
            else
            {
                puttyConnection.SessionSettings.IPProtocol =
                (PuttySessionSettings.PuttyIPProtocol)SSHConnection.IPVersion;
            }
            puttyConnection.SessionSettings.LogicalRemoteHostname = SSHConnection.LogicalNameForRemoteHost;
            puttyConnection.SessionSettings.TreatCJKAmiguosCharactersAsWide = SSHConnection.TreatCJIKAsWide;
            puttyConnection.SessionSettings.CapsLockActsAsCyrillicSwitch = SSHConnection.CapsLockCyrillicSwitch;
            puttyConnection.SessionSettings.FontLineDrawingCharactersMode =
                (PuttySessionSettings.PuttyLineDrawingCharactersMode)SSHConnection.LineDrawingHandling;
            puttyConnection.SessionSettings.CopyAndPasteLineDrawingCharactersAsLqqqk =
                SSHConnection.CopyPasteLineDrawingAslqqqk;

            try
            {
                // Environment entries are "name=value" strings. Blank entries are skipped, and a
                // repeated name keeps its last value. Only the text between the first and second
                // '=' becomes the value, so "A=b=c" stores "b". An entry without '=' throws, and
                // the catch logs it and replaces the whole set with an empty dictionary. An empty
                // Environment leaves the setting untouched.
                var dictionary = new Dictionary<string, string>();
                if (SSHConnection.Environment.Length > 0)
                {
                    foreach (var s in SSHConnection.Environment.Where(s => !string.IsNullOrWhiteSpace(s)))
                    {
                        dictionary[s.Split("=".ToCharArray()[0])[0]] = s.Split("=".ToCharArray()[0])[1];
                    }
                    puttyConnection.SessionSettings.EnvironmentVariables = dictionary;
                }
            }
            catch (Exception exception)
            {
                PluginManager.Instance.LogPluginEvent(PuttyPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Info,
                    "Connect", "Cannot set environment variables.", string.Empty, exception);
                puttyConnection.SessionSettings.EnvironmentVariables = new Dictionary<string, string>();
            }
            puttyConnection.SessionSettings.TerminalType = SSHConnection.TerminalName;
            puttyConnection.SessionSettings.KeySequenceFunctionKeysAndKeypad =
                (PuttySessionSettings.PuttyKeySequenceFunctionKeysAndKeypad)SSHConnection.FunctionKeyModePutty;
            puttyConnection.SessionSettings.KeySequenceBackspace =
                (PuttySessionSettings.PuttyKeySequenceBackspace)SSHConnection.BackspaceSequence;
            puttyConnection.SessionSettings.KeySequenceHomeAndEnd =
                (PuttySessionSettings.PuttyKeySequenceHomeAndEnd)SSHConnection.HomeAndEndKeys;
            puttyConnection.SessionSettings.InitialStateOfCursorKeys =
                (PuttySessionSettings.PuttyCursorKeyState)SSHConnection.CursorKeyMode;
            puttyConnection.SessionSettings.DisableApplicationCursorKeysMode =
                SSHConnection.IgnoreRemoteCursorKeyMode;
            puttyConnection.SessionSettings.InitialStateOfNumericKeypad =
                (PuttySessionSettings.PuttyNumericKeypadState)SSHConnection.InitialStateOfNumericKeypad;
            puttyConnection.SessionSettings.DisableApplicationKeypadMode =
                SSHConnection.DisableApplicationKeypadMode;
            puttyConnection.SessionSettings.AltGrActsAsComposeKey = SSHConnection.AltGrActsAsComposeKey;
            puttyConnection.SessionSettings.ControlAltIsDifferentFromAltGr = SSHConnection.ControlAltIsDifferentFromAltGr;
            puttyConnection.SessionSettings.MouseButtonActionType =
                (PuttySessionSettings.PuttyMouseButtonActionType)SSHConnection.MouseButtonActionType;
            // SelectionMode 0 gives LineMode, and every other value gives CharacterMode.
            puttyConnection.SessionSettings.MouseSelectionMode = SSHConnection.SelectionMode == 0
                ? PuttySessionSettings.PuttyMouseSelectionMode.LineMode
                : PuttySessionSettings.PuttyMouseSelectionMode.CharacterMode;
            puttyConnection.SessionSettings.ShiftOverridesApplicationsUseOfMouse =
                SSHConnection.ShiftOverridesApplicationsUseOfMouse;
            puttyConnection.SessionSettings.PasteToClipboardInRTFAsWellAsPlainText =
                SSHConnection.PasteToClipboardInRTFAsWellAsPlainText;
            puttyConnection.SessionSettings.DisableXtermStyleMouseReporting =
                SSHConnection.DisableXtermStyleMouseReporting;
            puttyConnection.SessionSettings.LinesOfScrollback = SSHConnection.HistoryMaxLength;
            puttyConnection.SessionSettings.PushErasedTextIntoScrollback =
                SSHConnection.PushErasedTextIntoScrollback;
            puttyConnection.SessionSettings.ResetScrollbackOnKeypress = SSHConnection.ResetScrollbackOnKeypress;
            puttyConnection.SessionSettings.ResetScrollbackOnDisplayActivity =
                SSHConnection.ResetScrollbackOnDisplayActivity;
            puttyConnection.SessionSettings.TelnetOldEnvironAmbiguity =
                (PuttySessionSettings.PuttyTelnetOldEnvironAmbiguity)SSHConnection.TelnetOldEnvironAmbiguity;
            puttyConnection.SessionSettings.TelnetNegotiationMode =
                (PuttySessionSettings.PuttyTelnetNegotiationMode)SSHConnection.TelnetNegotiationMode;
            puttyConnection.SessionSettings.TelnetKeyboardSendsSpecialCommands =
                SSHConnection.TelnetKeyboardSendsSpecialCommands;
            puttyConnection.SessionSettings.TelnetReturnKeySendsNewLine = SSHConnection.TelnetReturnKeySendsNewLine;
            puttyConnection.SessionSettings.FontFace = SSHConnection.Font;
            puttyConnection.SessionSettings.FontSize = SSHConnection.FontSize;
            puttyConnection.SessionSettings.FontIsBold = SSHConnection.FontIsBold;
            puttyConnection.SessionSettings.FontCharSet = 0;
            puttyConnection.SessionSettings.FontQuality =
                (PuttySessionSettings.PuttyFontQuality)SSHConnection.FontQuality;
            puttyConnection.SessionSettings.CursorAppearance =
                (PuttySessionSettings.PuttyCursorType)SSHConnection.CursorAppearance;
            puttyConnection.SessionSettings.HideMousePointerWhenTypingInWindow =
                SSHConnection.HideMousePointerWhenTypingInWindow;
            puttyConnection.SessionSettings.CursorBlinks = SSHConnection.BlinkCursor;
            puttyConnection.SessionSettings.EnableBlinkingText = SSHConnection.EnableBlinkingText;
            puttyConnection.SessionSettings.TerminalColumns = SSHConnection.TerminalColumns;
            puttyConnection.SessionSettings.TerminalRows = SSHConnection.TerminalRows;
            puttyConnection.SessionSettings.WindowResizeAction =
                (PuttySessionSettings.PuttyWindowResizeAction)SSHConnection.WindowResizeAction;
            puttyConnection.SessionSettings.DisplayScrollbar = SSHConnection.DisplayScrollbar;
            puttyConnection.SessionSettings.SunkenEdgeBorder = SSHConnection.SunkenEdgeBorder;
            puttyConnection.SessionSettings.GapBetweenTextAndWindowEdge = SSHConnection.GapBetweenTextAndWindowEdge;

            // A custom title is token-resolved against the record, without a credential, and gets
            // the " - PuTTY" suffix. An empty WindowTitle leaves the setting unassigned here.
            if (SSHConnection.WindowTitle.Length > 0)
            {
                puttyConnection.SessionSettings.WindowTitle =
                    RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(SSHConnection.WindowTitle, SSHConnection, null, thisResolverObject: null, thisResolverObjectCreds: null) + " - PuTTY";
            }
            puttyConnection.SessionSettings.SeparateWindowAndIconTitles = SSHConnection.SeparateWindowAndIconTitles;
            puttyConnection.SessionSettings.WarnBeforeClosingWindow = SSHConnection.WarnBeforeClosingWindow;
            puttyConnection.SessionSettings.WindowClosesOnAltF4 = SSHConnection.WindowClosesOnAltF4;
            puttyConnection.SessionSettings.SystemMenuAppearsOnAltSpace = SSHConnection.SystemMenuAppearsOnAltSpace;
            puttyConnection.SessionSettings.SystemMenuAppearsOnAltAlone = SSHConnection.SystemMenuAppearsOnAltAlone;
            puttyConnection.SessionSettings.EnsureWindowIsAlwaysOnTop = SSHConnection.EnsureWindowIsAlwaysOnTop;
            puttyConnection.SessionSettings.FullScreenOnAltEnter = SSHConnection.FullScreenOnAltEnter;
            puttyConnection.SessionSettings.UseBackgroundColourToEraseScreen =
                SSHConnection.UseBackgroundColourToEraseScreen;
            puttyConnection.SessionSettings.AllowTerminalToSpecifyANSIColours =
                SSHConnection.AllowTerminalToSpecifyANSIColours;
            puttyConnection.SessionSettings.AllowTerminalToUseXterm256ColourMode =
                SSHConnection.AllowTerminalToUseXterm256ColourMode;
            puttyConnection.SessionSettings.BoldedTextIsADifferentColour = SSHConnection.BoldedTextIsADifferentColour;
            puttyConnection.SessionSettings.AttemptToUseLogicalPalettes = SSHConnection.AttemptToUseLogicalPalettes;
            puttyConnection.SessionSettings.UseSystemColours = SSHConnection.UseSystemColours;
            // Each colour falls back to the given hex default when the stored value is empty, as
            // decided by StringExtensions.ToColor.
            puttyConnection.SessionSettings.ColorDefaultForeground =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.ColorDefaultForeground, gallelia.DradaVik.StringExtensions.ToColor("#BBBBBB"));
            puttyConnection.SessionSettings.ColorDefaultBackground =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.ColorDefaultBackground, gallelia.DradaVik.StringExtensions.ToColor("#000000"));
            puttyConnection.SessionSettings.ColorCursorText =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.ColorCursorText, gallelia.DradaVik.StringExtensions.ToColor("#000000"));
            puttyConnection.SessionSettings.ColorCursorColour =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.ColorCursorColour, gallelia.DradaVik.StringExtensions.ToColor("#00FF00"));
            puttyConnection.SessionSettings.ColorANSIBlack =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette0NormalBlack, gallelia.DradaVik.StringExtensions.ToColor("#000000"));
            puttyConnection.SessionSettings.ColorANSIRed =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette1NormalRed, gallelia.DradaVik.StringExtensions.ToColor("#BB0000"));
            puttyConnection.SessionSettings.ColorANSIGreen =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette2NormalGreen, gallelia.DradaVik.StringExtensions.ToColor("#00BB00"));
            puttyConnection.SessionSettings.ColorANSIYellow =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette3NormalYellow, gallelia.DradaVik.StringExtensions.ToColor("#BBBB00"));
            puttyConnection.SessionSettings.ColorANSIBlue =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette4NormalBlue, gallelia.DradaVik.StringExtensions.ToColor("#0000BB"));
            puttyConnection.SessionSettings.ColorANSIMagenta =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette5NormalMagenta, gallelia.DradaVik.StringExtensions.ToColor("#BB00BB"));
            puttyConnection.SessionSettings.ColorANSICyan =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette6NormalCyan, gallelia.DradaVik.StringExtensions.ToColor("#00BBBB"));
            puttyConnection.SessionSettings.ColorANSIWhite =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette7NormalWhite, gallelia.DradaVik.StringExtensions.ToColor("#BBBBBB"));

            // The bold colours use the same fallback scheme, with bright palette entries 8 to 15
            // paired to the normal entries 0 to 7 above.
            puttyConnection.SessionSettings.ColorDefaultBoldForeground =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.ColorDefaultBoldForeground, gallelia.DradaVik.StringExtensions.ToColor("#FFFFFF"));
            puttyConnection.SessionSettings.ColorDefaultBoldBackground =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.ColorDefaultBoldBackground, gallelia.DradaVik.StringExtensions.ToColor("#555555"));
            puttyConnection.SessionSettings.ColorANSIBlackBold =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette8BrightBlack, gallelia.DradaVik.StringExtensions.ToColor("#555555"));
            puttyConnection.SessionSettings.ColorANSIRedBold =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette9BrightRed, gallelia.DradaVik.StringExtensions.ToColor("#FF5555"));
            puttyConnection.SessionSettings.ColorANSIGreenBold =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette10BrightGreen, gallelia.DradaVik.StringExtensions.ToColor("#55FF55"));
            puttyConnection.SessionSettings.ColorANSIYellowBold =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette11BrightYellow, gallelia.DradaVik.StringExtensions.ToColor("#FFFF55"));
            puttyConnection.SessionSettings.ColorANSIBlueBold =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette12BrightBlue, gallelia.DradaVik.StringExtensions.ToColor("#5555FF"));
            puttyConnection.SessionSettings.ColorANSIMagentaBold =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette13BrightMagenta, gallelia.DradaVik.StringExtensions.ToColor("#FF55FF"));
            puttyConnection.SessionSettings.ColorANSICyanBold =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette14BrightCyan, gallelia.DradaVik.StringExtensions.ToColor("#55FFFF"));
            puttyConnection.SessionSettings.ColorANSIWhiteBold =
                gallelia.DradaVik.StringExtensions.ToColor(SSHConnection.CustomPalette15BrightWhite, gallelia.DradaVik.StringExtensions.ToColor("#FFFFFF"));
            puttyConnection.SessionSettings.LoggingType =
                (PuttySessionSettings.PuttyLoggingType)SSHConnection.PuttyLogging;
            puttyConnection.SessionSettings.LogSSHOmitKnownPasswordFields =
                SSHConnection.PuttyLogSSHOmitPasswordFields;
            puttyConnection.SessionSettings.LogSSHOmitSessionData = SSHConnection.PuttyLogSSHOmitSessionData;

            //Create output directory for log if it does not exist
            string outputPath = SSHConnection.RecorderOutputPath;
            // With RecordCreateSubDir, the log goes into a subfolder of RecorderOutputPath named
            // after the connection's file-safe name. If the folder cannot be created, a warning is
            // logged and the filename still points into it.
            if (SSHConnection.RecordCreateSubDir)
            {
                outputPath = Path.Combine(outputPath, gallelia.DradaVik.StringExtensions.ToSafeValidFileName(((RoyalBase)SSHConnection).Name));
                if (!Directory.Exists(outputPath))
                {
                    try
                    {
                        Directory.CreateDirectory(outputPath);
                    }
                    catch (Exception ex)
                    {
                        PluginManager.Instance.LogPluginEvent(PuttyPlugin.PluginGuid, SSHConnection, RoyalLogEntry.Severities.Warning,
                            "File", @"Error creating the folder '{0}' for logging: {1}".FormatWith(outputPath, ex.Message), string.Empty,
                            ex);
                    }
                }
            }

            // Without a custom name, the file is a fourteen-digit local timestamp, a hyphen and
            // the safe connection name. A missing ".log" extension is added, checked
            // case-insensitively, so "session.txt" becomes "session.txt.log" while "Session.LOG"
            // is kept.
            puttyConnection.SessionSettings.LogFilename = Path.Combine(outputPath,
                !string.IsNullOrWhiteSpace(SSHConnection.PuttyLogFileName)
                    ? SSHConnection.PuttyLogFileName
                    : "{0}-{1}.log".FormatWith(DateTime.Now.ToString("yyyyMMddHHmmss"), gallelia.DradaVik.StringExtensions.ToSafeValidFileName(((RoyalBase)SSHConnection).Name)));
            if (!puttyConnection.SessionSettings.LogFilename.ToLower().EndsWith(".log"))
            {
                puttyConnection.SessionSettings.LogFilename = puttyConnection.SessionSettings.LogFilename + ".log";
            }
            puttyConnection.SessionSettings.LogFileAlreadyExistsAction =
                (PuttySessionSettings.PuttyLogFileAlreadyExistsAction)SSHConnection.PuttyLogFileAlreadyExistsAction;
            puttyConnection.SessionSettings.LogFlushFrequently = SSHConnection.PuttyLogFileFlushFrequently;

            puttyConnection.SessionSettings.SSHRemoteCommand = SSHConnection.SSHRemoteCommand;
            puttyConnection.SessionSettings.SSHProtocolVersion =
                (PuttySessionSettings.PuttySSHProtocolVersion)SSHConnection.SSHProtocolVersion;
            puttyConnection.SessionSettings.SSHDontStartShellOrCommand = SSHConnection.SSHDontStartShellOrCommand;
            puttyConnection.SessionSettings.SSHEnableCompression = SSHConnection.SSHEnableCompression;

            // The comma-separated policy becomes a list in its stored order, converted name by
            // name through SSHCipherFromString. Empty and whitespace-only parts are dropped, so
            // "aes,,blowfish" gives two entries.
            var ciphers = new List<PuttySessionSettings.PuttySSHCipher>();
            foreach (var s in SSHConnection.SSHEncryptionCipherSelectionPolicy.Split(",".ToCharArray(),
                StringSplitOptions.RemoveEmptyEntries))
            {
                if (!String.IsNullOrWhiteSpace(s))
                {
                    ciphers.Add(PuttySessionSettings.SSHCipherFromString(s));
                }
            }
            puttyConnection.SessionSettings.SSHEncryptionCipherSelectionPolicy = ciphers;
            puttyConnection.SessionSettings.SSHEnableLegazySingleDESForSSH2 = SSHConnection.SSHEnableLegazySingleDESForSSH2;

            // The key exchange order is parsed the same way as the cipher list.
            var keyExchangeAlgorithms = new List<PuttySessionSettings.PuttySSHKeyExchangeAlgorithm>();
            foreach (var s in SSHConnection.SSHKeyExchangeAlgorithmSelectionPolicy.Split(",".ToCharArray(),
                StringSplitOptions.RemoveEmptyEntries))
            {
                if (!string.IsNullOrWhiteSpace(s))
                {
                    keyExchangeAlgorithms.Add(PuttySessionSettings.SSHKEXFromString(s));
                }
            }
            puttyConnection.SessionSettings.SSHKeyExchangeAlgorithmSelectionPolicy = keyExchangeAlgorithms;
            puttyConnection.SessionSettings.SSHMaxMinutesBeforeRekey = SSHConnection.SSHMaxMinutesBeforeRekey;
            puttyConnection.SessionSettings.SSHMaxDataBeforeRekey = SSHConnection.SSHMaxDataBeforeRekey;
            puttyConnection.SessionSettings.SSHBypassAuthentication = SSHConnection.SSHBypassAuthentication;
            puttyConnection.SessionSettings.SSHDisplayPreAuthenticationBanner =
                SSHConnection.SSHDisplayPreAuthenticationBanner;
            puttyConnection.SessionSettings.SSHAttemptAuthenticationUsingPageant =
                SSHConnection.SSHAttemptAuthenticationUsingPageant;
            puttyConnection.SessionSettings.SSHAttemptTISOrCryptoCardAuthentication =
                SSHConnection.SSHAttemptTISOrCryptoCardAuthentication;
            puttyConnection.SessionSettings.SSHAttemptKeyboardInteractiveAuthentication =
                SSHConnection.SSHAttemptKeyboardInteractiveAuthentication;
            puttyConnection.SessionSettings.SSHAllowAgentForwarding = SSHConnection.SSHAllowAgentForwarding;
            puttyConnection.SessionSettings.SSHAllowAttemptedChangesOfUsername =
                SSHConnection.SSHAllowAttemptedChangesOfUsername;
            puttyConnection.SessionSettings.SSHAttemptGSSAPIAuthentication =
                SSHConnection.SSHAttemptGSSAPIAuthentication;
            puttyConnection.SessionSettings.SSHAllowGSSAPICredentialDelegation =
                SSHConnection.SSHAllowGSSAPICredentialDelegation;

            // This split keeps empty parts, but the whitespace check drops them, so the result has
            // the same shape as the other lists.
            var gssapiLibraries = new List<PuttySessionSettings.PuttySSHGSSAPILibrary>();
            foreach (var s in SSHConnection.SSHGSSAPILibraryOrder.Split(",".ToCharArray()))
            {
                if (!string.IsNullOrWhiteSpace(s))
                {
                    gssapiLibraries.Add(PuttySessionSettings.SSHGSSAPILibraryFromString(s));
                }
            }
            puttyConnection.SessionSettings.SSHGSSAPILibraryOrder = gssapiLibraries;

            puttyConnection.SessionSettings.SSHUserSuppliedGSSAPILibraryPath =
                SSHConnection.SSHUserSuppliedGSSAPILibraryPath;
            puttyConnection.SessionSettings.SSHDontAllocateAPseudoTerminal =
                SSHConnection.SSHDontAllocateAPseudoTerminal;

            // Only "mode=value" parts are kept, each parsed by FromString. A later part for the
            // same terminal mode replaces an earlier one, because the dictionary indexer
            // overwrites.
            var terminalModes = new Dictionary<PuttySessionSettings.PuttySSHTerminalMode, PuttySessionSettings.PuttySSHTerminalModeValue>();
            foreach (var s in SSHConnection.SSHTerminalModesToSend.Split(",".ToCharArray(),
                StringSplitOptions.RemoveEmptyEntries))
            {
                if (!string.IsNullOrWhiteSpace(s) && s.Contains("="))
                {
                    var modeValue = PuttySessionSettings.PuttySSHTerminalModeValue.FromString(s);
                    terminalModes[modeValue.TerminalMode] = modeValue;
                }
            }
            puttyConnection.SessionSettings.SSHTerminalModesToSend = terminalModes;

            puttyConnection.SessionSettings.SSHEnableX11Forwarding = SSHConnection.SSHEnableX11Forwarding;
            puttyConnection.SessionSettings.SSHXDisplayLocation = SSHConnection.SSHXDisplayLocation;
            // The stored protocol number goes through RangeHelper.Clamp with 1 and 2 as bounds
            // before the cast.
            puttyConnection.SessionSettings.SSHX11AuthenticationProtocol =
                (PuttySessionSettings.PuttySSHX11AuthenticationProtocol)RangeHelper.Clamp(SSHConnection.SSHX11AuthenticationProtocol, 1, 2, 1);
            puttyConnection.SessionSettings.SSHX11AuthorityFileForLocalDisplay = SSHConnection.SSHX11AuthorityFileForLocalDisplay;
            puttyConnection.SessionSettings.SSHBugChokesOnSSH1IgnoreMessages =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugChokesOnSSH1IgnoreMessages;
            puttyConnection.SessionSettings.SSHBugRefusesAllSSH1PasswordCamouflage =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugRefusesAllSSH1PasswordCamouflage;
            puttyConnection.SessionSettings.SSHBugChokesOnSSH1RSAAuthentication =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugChokesOnSSH1RSAAuthentication;
            puttyConnection.SessionSettings.SSHBugChokesOnSSH2IgnoreMessages =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugChokesOnSSH2IgnoreMessages;
            puttyConnection.SessionSettings.SSHBugMiscomputesSSH2HMACKeys =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugMiscomputesSSH2HMACKeys;
            puttyConnection.SessionSettings.SSHBugMiscomputesSSH2EncryptionKeys =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugMiscomputesSSH2EncryptionKeys;
            puttyConnection.SessionSettings.SSHBugRequiresPaddingOnSSH2RSASignatures =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugRequiresPaddingOnSSH2RSASignatures;
            puttyConnection.SessionSettings.SSHBugMisusesTheSessionIDInSSH2PKAuth =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugMisusesTheSessionIDInSSH2PKAuth;
            puttyConnection.SessionSettings.SSHBugHandlesSSH2KeyReExchangeBadly =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugHandlesSSH2KeyReExchangeBadly;
            puttyConnection.SessionSettings.SSHBugIgnoresSSH2MaximumPacketSize =
                (PuttySessionSettings.PuttySSHBugState)SSHConnection.SSHBugIgnoresSSH2MaximumPacketSize;
            puttyConnection.SessionSettings.SSHLocalPortsAcceptConnectionsFromOtherHosts =
                SSHConnection.SSHLocalPortsAcceptConnectionsFromOtherHosts;
            puttyConnection.SessionSettings.SSHRemotePortsAcceptConnectionsFromOtherHosts =
                SSHConnection.SSHRemotePortsAcceptConnectionsFromOtherHosts;

            // Each forwarding entry is parsed on its own. An entry that throws or yields null is
            // skipped without affecting the others, unlike the environment variables, where one
            // bad entry empties the whole set.
            var forwardedPorts = new List<PuttySessionSettings.PuttySSHPortForwardingItem>();
            foreach (var s in SSHConnection.SSHForwardedPorts.Split(",".ToCharArray()))
            {
                try
                {
                    var item = PuttySessionSettings.PuttySSHPortForwardingItem.FromString(s);
                    if (item != null) forwardedPorts.Add(item);
                }
                catch
                {
                }
            }
            puttyConnection.SessionSettings.SSHForwardedPorts = forwardedPorts;

            // Serial line values are copied for every protocol, not only when the protocol is
            // "serial".
            puttyConnection.SessionSettings.SerialLine = SSHConnection.PortName;
            puttyConnection.SessionSettings.SerialFlowControl =
                (PuttySessionSettings.PuttySerialFlowControl)SSHConnection.Handshake;
            puttyConnection.SessionSettings.SerialSpeed = SSHConnection.BaudRate;
            puttyConnection.SessionSettings.SerialDataBits = SSHConnection.DataBits;
            // System.IO.Ports.StopBits values are translated to the numbers this setting takes:
            // One gives 2, OnePointFive gives 3 and Two gives 4. Any other value, including
            // StopBits.None, gives 0.
            switch (SSHConnection.StopBits)
            {
                case (int)System.IO.Ports.StopBits.One:
                    puttyConnection.SessionSettings.SerialStopBits = 2;
                    break;
                case (int)System.IO.Ports.StopBits.Two:
                    puttyConnection.SessionSettings.SerialStopBits = 4;
                    break;
                case (int)System.IO.Ports.StopBits.OnePointFive:
                    puttyConnection.SessionSettings.SerialStopBits = 3;
                    break;
                default:
                    puttyConnection.SessionSettings.SerialStopBits = 0;
                    break;
            }
            puttyConnection.SessionSettings.SerialParity = (PuttySessionSettings.PuttySerialParity)SSHConnection.Parity;
        }
    }
}
