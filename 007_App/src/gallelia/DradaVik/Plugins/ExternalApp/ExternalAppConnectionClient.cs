/*
 * Hosts an external application's window inside a connection tab, or starts it as a separate
 * process, using the settings of a MiviToConnection. On connecting, the client either launches the
 * process unattached through StartUnattachedProcess, cancelling the tab when one exists, or calls
 * RecreateExternalApplication. That method releases the old ExternalApplication control, builds
 * and configures a new one inside PanelControlClient, and starts it. The control's started,
 * closed, activated and resize events come back through the On… methods, which run their work on
 * the UI thread. ConnectionObject.DisplayMode is shared state: UpdateExternalWindow sets it to 1
 * when the window is detached and ReattachWindow sets it to 0 when it is embedded again, and
 * OnShown, CaptureScreenshot and StartExternalApplication read it to choose their path.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ActionGroups;
using App.ButtonPainting;
using App.Dashboard;
using App.Export.Model;
using App.Import.Settings2;
using App.Pages;
using App.Web.Pages;
using gallelia.DradaVik.ExternalApps;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars.Docking2010.Views;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
namespace gallelia.DradaVik.Plugins.ExternalApp
{
    public class ExternalAppConnectionClient : ConnectionClientBase
    {
        /// <summary>
        /// The control currently hosting the application. CreateExternalApplication replaces it,
        /// and ReleaseExternalApplication disposes it but leaves the reference in place, so it is
        /// null only before the first creation.
        /// </summary>
        public ExternalApplication ExternalWindow;
        /// <summary>
        /// Decides in OnConnecting whether the process is launched outside the tab instead of being
        /// embedded; set in OnConnectionAssigned.
        /// </summary>
        private bool startUnattached;
        /// <summary>
        /// Copied from the connection's KillOnDisconnect in CreateExternalApplication and passed to
        /// CloseApplication when the control is released.
        /// </summary>
        private bool killProcessOnClose;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Uses an 'as' cast, so this is null whenever the assigned connection is not a
        /// MiviToConnection; callers check ConnectionObject's type first.
        /// </summary>
        public MiviToConnection AppConnection
        {
            get
            {
                return ConnectionObject as MiviToConnection;
            }
        }

        /// <summary>
        /// Null when the plugin is not an ExternalAppPlugin, for the same reason as AppConnection.
        /// </summary>
        public ExternalAppPlugin Plugin
        {
            get
            {
                return ConnectionPlugin as ExternalAppPlugin;
            }
        }

        public bool StartUnattached
        {
            get
            {
                return startUnattached;
            }
            set
            {
                startUnattached = value;
            }
        }

        public bool KillProcessOnClose
        {
            get
            {
                return killProcessOnClose;
            }
            set
            {
                killProcessOnClose = value;
            }
        }

        /// <summary>
        /// The layout setup runs before the tab images and splash icon are assigned. The disabled
        /// tab image is derived from the same 16x16 resource as the active one.
        /// </summary>
        public ExternalAppConnectionClient()
        {
            InitializeExternalAppComponent();
            TabImageActive = new ThumbnailImage
            {
                ImageObject = ImageResources.MiviToConnection_16x16
            };
            TabImageInactive = new ThumbnailImage
            {
                ImageObject = ImageHelper.ToDisabledImage(ImageResources.MiviToConnection_16x16)
            };
            ExternalWindowIcon = ImageResources.MiviToConnection;
            ClientSplasher.Icon = ImageResources.MiviToConnection_48x48;
            // The hub's event holds a reference to this control until Dispose removes the handler.
            EventHub.Hub.ShellSelectionManager.SelectionChanged += ShellSelectionManager_SelectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed whether or not disposing is true, so the shared hub never
            // calls back into a disposed client.
            EventHub.Hub.ShellSelectionManager.SelectionChanged -= ShellSelectionManager_SelectionChanged;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Raised when the hosted application gets activated; ActivateConnection then makes this
        /// connection the shell's active item.
        /// </summary>
        protected virtual void OnApplicationActivated(EventArgs e)
        {
            // The external window raises its events off the UI thread, so each handler is
            // marshalled to the UI thread through TextEditHelper.InvokeIfRequired.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(ActivateConnection));
        }
        /// <summary>
        /// Raised once the hosted process has started; SetConnected is run on the UI thread.
        /// </summary>
        protected virtual void OnApplicationStarted(EventArgs e)
        {
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(SetConnected));
        }
        /// <summary>
        /// Raised when the hosted application closes or fails to start; HandleApplicationClosed
        /// reports any error and disconnects.
        /// </summary>
        protected virtual void OnApplicationClosed(EventArgs e)
        {
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(HandleApplicationClosed));
        }
        /// <summary>
        /// Only ResizeEventArgs carry a rectangle to fill in; any other argument type is ignored
        /// and the size is left unchanged.
        /// </summary>
        protected virtual void OnBeforeResizeApplication(EventArgs e)
        {
            ResizeEventArgs resizeEventArgs = e as ResizeEventArgs;
            if (resizeEventArgs == null)
            {
                return;
            }
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(delegate
            {
                // The rectangle is offset by the frame border and caption and enlarged by them, so
                // the window's frame and caption fall outside ExternalWindow's client area.
                // Example: border 4x4, caption 23, client 800x600 gives Rectangle(-4, -27, 808,
                // 631).
                resizeEventArgs.Rectangle = new Rectangle(-SystemInformation.FrameBorderSize.Width, -SystemInformation.FrameBorderSize.Height - SystemInformation.CaptionHeight, ExternalWindow.ClientSize.Width + SystemInformation.FrameBorderSize.Width * 2, ExternalWindow.ClientSize.Height + SystemInformation.FrameBorderSize.Height * 2 + SystemInformation.CaptionHeight);
            }));
        }
        /// <summary>
        /// Runs on every shell selection change, not only when this connection is involved.
        /// </summary>
        private void ShellSelectionManager_SelectionChanged(object sender, SelectionManagerEventArgs e)
        {
            // The external window is marked inactive whenever the shell selection moves to
            // something that IsActiveConnection rejects.
            if (ExternalWindow != null && !IsActiveConnection(e.Selection))
            {
                ExternalWindow.IsActive = false;
            }
        }
        /// <summary>
        /// These four private handlers are attached in CreateExternalApplication and detached in
        /// ReleaseExternalApplication; each one only forwards to its virtual On… counterpart.
        /// </summary>
        private void ExternalWindow_ApplicationStarted(object sender, EventArgs e)
        {
            OnApplicationStarted(e);
        }
        private void ExternalWindow_ApplicationClosed(object sender, EventArgs e)
        {
            OnApplicationClosed(e);
        }
        private void ExternalWindow_BeforeResizeApplication(object sender, EventArgs e)
        {
            OnBeforeResizeApplication(e);
        }
        private void ExternalWindow_ApplicationActivated(object sender, EventArgs e)
        {
            OnApplicationActivated(e);
        }
        /// <summary>
        /// Runs after the base class has done its connecting work and picks one of two start paths.
        /// </summary>
        protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnConnecting(e);
            // Unattached start runs the command directly and never creates an ExternalApplication
            // control. If a tab document exists, the connect is cancelled so no empty embedded tab
            // stays open.
            if (ConnectionObject is MiviToConnection && StartUnattached)
            {
                ((RoyalBase)ConnectionObject).TemporaryAction(StartUnattachedProcess);
                if (TabDocument != null)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Every other case, including connections that are not MiviToConnection, rebuilds
                // the hosting control on the UI thread.
                TextEditHelper.InvokeIfRequired(this, new MethodInvoker(RecreateExternalApplication));
            }
        }
        protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs e)
        {
            base.OnDisconnecting(e);
            // Closing the application and disposing the control also run on the UI thread, after
            // the base disconnect logic.
            TextEditHelper.InvokeIfRequired(this, new MethodInvoker(ReleaseExternalApplication));
        }
        /// <summary>
        /// Runs only for MiviToConnection. It sets StartUnattached, which OnConnecting reads next.
        /// </summary>
        protected override void OnConnectionAssigned(RoyalConnection connection, string action = "", RoyalCredential credential = null)
        {
            base.OnConnectionAssigned(connection, action, credential);
            if (!(connection is MiviToConnection))
            {
                return;
            }
            // The connection's own StartUnattached is the default.
            StartUnattached = ((RoyalBase)AppConnection).TemporaryGet(() => AppConnection.StartUnattached);
            if (ActionsTabInstance != null)
            {
                // For these two connect-with-options actions, the options checkbox in the actions
                // tab overrides the stored setting.
                if (action == "ConnectWithOptions;AdHoc" || action == "ConnectWithOptions;Connect")
                {
                    StartUnattached = ActionsTabInstance.FindItem("ConnectWithOptions;StartUnattached").IsChecked;
                }
            }
        }
        protected override void ApplyProtocol()
        {
            if (!string.IsNullOrWhiteSpace(ProtocolString))
            {
                ConnectionObject.URI = ConnectionObject.URI.Substring(ProtocolString.Length + 3);
                if (ConnectionObject is MiviToConnection)
                {
                    // For MiviToConnection the remainder becomes the command to run, and the URI
                    // is emptied.
                    AppConnection.Command = ConnectionObject.URI;
                    ConnectionObject.URI = string.Empty;
                }
                // For a MiviToConnection the URI is empty at this point, so the ad-hoc name
                // consists of just the identifier string; the tab caption is updated to match.
                if (((RoyalBase)ConnectionObject).IsAdHoc && EventHub.Hub.Store.Options.AdHocIdentifierEnabled)
                {
                    ((RoyalBase)ConnectionObject).Name = ConnectionObject.URI + EventHub.Hub.Store.Options.AdHocIdentifierString;
                    TabDocument.Caption = ((RoyalBase)ConnectionObject).Name;
                    return;
                }
            }
        }
        protected override void OnShown(bool disconnect = true)
        {
            // Reset on each show. A MiviToConnection also gets DoNotStart cleared, so its next
            // StartAsync call receives false.
            IsDisconnectingRemotely = false;
            if (ConnectionObject is MiviToConnection)
            {
                AppConnection.DoNotStart = false;
            }
            ((RoyalBase)ConnectionObject).TemporaryAction(delegate
            {
                // An embedded window (DisplayMode not 1) with no recorded Win32 error only needs
                // to be brought forward. A recorded error code other than zero sends even an
                // embedded window down the external path below.
                if (ConnectionObject.DisplayMode != 1 && (ExternalWindow.LastWin32Exception == null || ExternalWindow.LastWin32Exception.NativeErrorCode == 0))
                {
                    ExternalWindow.BringToFront();
                    return;
                }
                // Waits 100 ms, then positions the window as a detached window without unembedding
                // it again (detach false), repositioning only when reconnecting.
                Thread.Sleep(100);
                UpdateExternalWindow(IsReconnecting, false);
                // The error is checked again because UpdateExternalWindow can record a new one.
                if (ExternalWindow.LastWin32Exception != null && ExternalWindow.LastWin32Exception.NativeErrorCode != 0)
                {
                    MessageBoxHelper.ShowMessageWithIconOwned(this, "DradaVik couldn't embed the external application window: {1} (Error Code: {0}){2}One possible solution is to start DradaVik with elevated privileges.".FormatWith(new object[] { ExternalWindow.LastWin32Exception.NativeErrorCode.ToString(), ExternalWindow.LastWin32Exception.Message, Environment.NewLine }), Localizer.Translate("Cannot Embed External Window"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The delegate captures the parameter, so setting it to false here changes the
                    // value base.OnShown receives below.
                    disconnect = false;
                    return;
                }
            });
            base.OnShown(disconnect);
        }
        /// <summary>
        /// Every resize hands focus back to the hosted window.
        /// </summary>
        protected override void OnResized(EventArgs e)
        {
            ExternalWindow.FocusWindow();
        }
        /// <summary>
        /// Returns null when there is no tab document or manager, or when the user declines to
        /// activate the session; otherwise returns a full-size copy or a thumbnail of the window's
        /// screen area.
        /// </summary>
        protected override Image CaptureScreenshot(int thumbnailSize)
        {
            if (TabDocument != null && TabDocument.Manager != null)
            {
                // A tab that is not active or a window that is detached (DisplayMode above 0) may
                // not be visible, so the user is asked before it is activated.
                if (!TabDocument.IsActive || ((RoyalBase)ConnectionObject).TemporaryGet(() => ConnectionObject.DisplayMode) > 0)
                {
                    bool flag = EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning;
                    // The prompt is skipped when the user has turned it off. The checkbox result
                    // is saved on both the No and the Yes path.
                    if (!flag && MessageBoxHelper.ShowCheckedMessageFull(Localizer.Translate("Screenshots are only available when the tab or window is shown on the screen. Do you want to activate your session?"), Localizer.Translate("Screenshot"), Localizer.Translate("Don't show this message again."), ref flag, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning = flag;
                        return null;
                    }
                    EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning = flag;
                }
                // Activates the tab and focuses the window so that its pixels are on screen before
                // copying.
                TabDocument.Manager.View.Controller.Activate(TabDocument);
                ExternalWindow.FocusWindow();
                Rectangle rectangle;
                // When embedded, the control bounds are relative to its parent and are converted
                // to screen coordinates. When detached, GetWindowRect already returns the native
                // window's rectangle in screen coordinates.
                if (((RoyalBase)ConnectionObject).TemporaryGet(() => ConnectionObject.DisplayMode) == 0)
                {
                    rectangle = new Rectangle(ExternalWindow.Parent.PointToScreen(new Point(ExternalWindow.Bounds.Left, ExternalWindow.Bounds.Top)), new Size(ExternalWindow.Bounds.Width, ExternalWindow.Bounds.Height));
                }
                else
                {
                    NativeStructs.NativeRect windowRect;
                    NativeWindowMethods.GetWindowRect(ExternalWindow.WindowHandle, out windowRect);
                    Size size = new Size(windowRect.Right - windowRect.Left, windowRect.Bottom - windowRect.Top);
                    rectangle = new Rectangle(new Point(windowRect.Left, windowRect.Top), size);
                }
                // Pauses 500 ms after activation before the screen is copied.
                Thread.Sleep(500);
                Bitmap bitmap = new Bitmap(rectangle.Width, rectangle.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.CopyFromScreen(rectangle.Location, new Point(0, 0), rectangle.Size);
                }
                // A thumbnail size of 0 asks for the full-size image. A new Bitmap is made from
                // the capture and the capture itself is disposed.
                if (thumbnailSize == 0)
                {
                    var imagen = new Bitmap(bitmap);
                    bitmap.Dispose();
                    return imagen;
                }
                // Scales the longer side to thumbnailSize and keeps the aspect ratio, truncating
                // the other side. Example: 1600x900 with size 200 gives 200x112, since
                // 200*900/1600 = 112.5.
                Size size2 = (rectangle.Width > rectangle.Height) ? new Size(thumbnailSize, (int)((float)thumbnailSize * (float)rectangle.Height / (float)rectangle.Width)) : new Size((int)((float)thumbnailSize * (float)rectangle.Width / (float)rectangle.Height), thumbnailSize);
                var imge = bitmap.GetThumbnailImage(size2.Width, size2.Height, () => false, IntPtr.Zero);
                bitmap.Dispose();
                return imge;
            }
            return null;
        }
        protected override void SetPanelVisibility(bool hidden)
        {
            base.SetPanelVisibility(hidden);
            // The client panel holding the external window is shown exactly when the base panels
            // are not hidden.
            PanelControlClient.Visible = !hidden;
        }
        public override void FocusClient(bool focused)
        {
            base.FocusClient(focused);
            if (ExternalWindow != null)
            {
                ExternalWindow.FocusWindow();
            }
        }
        /// <summary>
        /// Reverses UpdateExternalWindow with detach set: it re-embeds the window, sets DisplayMode
        /// to 0, hides the external hint and refreshes the actions.
        /// </summary>
        public override void ReattachWindow()
        {
            ExternalWindow.EmbedWindow();
            // If embedding reports a Win32 error, the user is told and DisplayMode stays as it
            // was.
            if (ExternalWindow.LastWin32Exception != null && ExternalWindow.LastWin32Exception.NativeErrorCode != 0)
            {
                MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("DradaVik couldn't embed the external application window: {1} (Error Code: {0}){2}One possible solution is to start DradaVik with elevated privileges.").FormatWith(new object[] { ExternalWindow.LastWin32Exception.NativeErrorCode.ToString(), ExternalWindow.LastWin32Exception.Message, Environment.NewLine }), Localizer.Translate("Cannot Embed External Window"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ((RoyalBase)ConnectionObject).TemporaryAction(delegate
            {
                ConnectionObject.DisplayMode = 0;
            });
            ShowExternalHint(false);
            ExternalWindow.BringToFront();
            UpdateActions();
        }
        /// <summary>
        /// Detaches the window (UpdateExternalWindow with detach true) and then focuses it.
        /// </summary>
        protected override void ShowExternalWindow(bool reposition)
        {
            UpdateExternalWindow(reposition, true);
            ExternalWindow.FocusWindow();
        }
        protected override void OnActionsTabCommand(ActionsTabEventArgs e)
        {
            // Commands are handled only when IsActiveConnection accepts the shell's current selection.
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()))
            {
                return;
            }
            string commandId = e.CommandId;
            // Opens the hosted window's system menu at the popup location, with this control's
            // handle passed alongside the window handle. Every other command goes to the base
            // class.
            if (commandId == "Show;SysMenu")
            {
                NativeWindowMethods.ShowSystemMenu(ExternalWindow.WindowHandle, Handle, e.PopupLocation);
                return;
            }
            base.OnActionsTabCommand(e);
        }

        /// <summary>
        /// Puts the window into the detached display mode. With reposition, it is moved over this
        /// control's screen area. Otherwise the connection's stored position, size and screen
        /// settings decide its placement.
        /// </summary>
        protected void UpdateExternalWindow(bool reposition, bool detach)
        {
            ((RoyalBase)ConnectionObject).TemporaryAction(delegate
            {
                ConnectionObject.DisplayMode = 1;
                if (detach)
                {
                    ExternalWindow.UnembedWindow();
                }
                ShowExternalHint(true);
                UpdateActions();
                // Starts from this control's screen position, shifted left by the 3D border width,
                // with the control's own width and height.
                var bounds = new Rectangle(PointToScreen(new Point(Left - SystemInformation.Border3DSize.Width, Top)).X, PointToScreen(new Point(Left - SystemInformation.Border3DSize.Width, Top)).Y, Width, Height);
                bool restoreWindow = false;
                bool moveWindow = false;
                // Repositioning ignores every stored setting and returns right after the move.
                if (reposition)
                {
                    ExternalWindow.MoveWindowTo(bounds);
                    return;
                }
                // moveWindow records that a stored position, size or screen setting changed the
                // bounds, so the window is moved. restoreWindow records that the window is restored
                // instead of keeping a fixed size.
                if (ConnectionObject.ExternalPositionMode == 1)
                {
                    // Position mode 1 replaces only the location; the size stays the control's own
                    // unless the size mode changes it.
                    bounds.Location = new Point(ConnectionObject.ExternalLeft, ConnectionObject.ExternalTop);
                    moveWindow = true;
                }
                if (ConnectionObject.ExternalSizeMode > 0)
                {
                    moveWindow = true;
                    switch (ConnectionObject.ExternalSizeMode)
                    {
                        case 1:
                            // Size mode 1 with a zero width or height falls back to restoring the
                            // window, like every other positive mode.
                            if (ConnectionObject.ExternalWidth != 0 && ConnectionObject.ExternalHeight != 0)
                            {
                                bounds.Size = new Size(ConnectionObject.ExternalWidth, ConnectionObject.ExternalHeight);
                            }
                            else
                            {
                                restoreWindow = true;
                            }
                            break;

                        case 2:
                            restoreWindow = true;
                            break;

                        default:
                            restoreWindow = true;
                            break;
                    }
                }
                if (ConnectionObject.ExternalScreenMode > 0)
                {
                    moveWindow = true;
                    // Any positive screen mode passes the bounds through
                    // UseLastSavedScreenLocation with the stored screen, after position and size
                    // have been applied.
                    bounds = FormExtenstions.UseLastSavedScreenLocation(bounds, ConnectionObject.ExternalScreen, true);
                }
                if (moveWindow)
                {
                    ExternalWindow.MoveWindowTo(bounds);
                }
                if (restoreWindow)
                {
                    ExternalWindow.RestoreWindow();
                }
            });
        }
        /// <summary>
        /// Builds a fresh hosting control, docked to fill PanelControlClient. Only a
        /// MiviToConnection gets command, credential and matching settings; any other connection
        /// gets a control with just the defaults below.
        /// </summary>
        private void CreateExternalApplication()
        {
            // AutoDispose is off, so disposing the control is left to ReleaseExternalApplication.
            var ext = new ExternalApplication
            {
                AutoFocus = false,
                AutoDispose = false,
                PreventMaximize = true,
                Dock = DockStyle.Fill
            };
            if (ConnectionObject is MiviToConnection)
            {
                ((RoyalBase)ConnectionObject).TemporaryAction(delegate
                {
                    // Tokens are resolved with the effective credential, then the path is
                    // expanded. The working directory is expanded on its own, and the command is
                    // expanded relative to that working directory, so the order of these two lines
                    // matters.
                    ext.WorkingDirectory = gallelia.DradaVik.StringExtensions.ExpandPath(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(AppConnection.WorkingDirectory, AppConnection, EffectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null), "");
                    ext.Command = gallelia.DradaVik.StringExtensions.ExpandPath(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(AppConnection.Command, AppConnection, EffectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null), ext.WorkingDirectory);
                    // Arguments only get tokens and environment variables expanded, not path
                    // expansion.
                    ext.Arguments = gallelia.DradaVik.StringExtensions.ExpandEnvironmentVariables(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(AppConnection.Arguments, AppConnection, EffectiveCredential, thisResolverObject: null, thisResolverObjectCreds: null));
                    ext.StartHidden = AppConnection.StartHidden;
                    ext.UseCredentials = AppConnection.UseCredentials;
                    // The effective credential's user name is split into user and domain parts;
                    // the password is passed on as it is.
                    ext.Username = EffectiveCredential.Username.GetUsernameFromString();
                    ext.Domain = EffectiveCredential.Username.GetDomainFromString();
                    ext.Password = EffectiveCredential.Password;
                    ext.LoadUserProfile = AppConnection.LoadProfile;
                    ext.MinWaitTime = AppConnection.MinWaitTime;
                    ext.MaxWaitTime = AppConnection.MaxWaitTime;
                    ext.WindowTitleMatch = AppConnection.WindowTitleMatchString;
                    ext.ProcessNameToTrack = AppConnection.ProcessNameToTrack;
                    ext.CommandLineMatchString = AppConnection.CommandLineMatchString;
                    // Stored here so that ReleaseExternalApplication can decide whether closing
                    // also kills the process.
                    KillProcessOnClose = AppConnection.KillOnDisconnect;
                });
            }
            // The handlers are attached only after the control is in the panel and assigned to
            // ExternalWindow, which the handlers read.
            PanelControlClient.Controls.Add(ext);
            ExternalWindow = ext;
            ExternalWindow.BeforeResizeApplication += ExternalWindow_BeforeResizeApplication;
            ExternalWindow.ApplicationStarted += ExternalWindow_ApplicationStarted;
            ExternalWindow.ApplicationClosed += ExternalWindow_ApplicationClosed;
            ExternalWindow.ApplicationActivated += ExternalWindow_ApplicationActivated;

        }
        /// <summary>
        /// Does nothing when no control was ever created.
        /// </summary>
        private void ReleaseExternalApplication()
        {
            var ext = ExternalWindow;
            if(ext == null)
            {
                return;
            }
            // Each step sits in its own try block, so one failing step does not stop the later
            // ones. The handlers are removed before closing, so events raised while closing never
            // reach this client.
            try
            {
                ext.BeforeResizeApplication -= ExternalWindow_BeforeResizeApplication;
            }
            catch
            {
            }
            try
            {
                ext.ApplicationStarted -= ExternalWindow_ApplicationStarted;
            }
            catch
            {
            }
            try
            {
                ext.ApplicationClosed -= ExternalWindow_ApplicationClosed;
            }
            catch
            {
            }
            try
            {
                ext.ApplicationActivated -= ExternalWindow_ApplicationActivated;
            }
            catch
            {
            }
            try
            {
                // Whether the process is killed depends on the connection's KillOnDisconnect,
                // copied when the control was created.
                ext.CloseApplication(KillProcessOnClose);
            }
            catch
            {
            }
            try
            {
                ext.Dispose();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Passes true as the first argument when DisplayMode is above 0, the value
        /// UpdateExternalWindow sets for a detached window, along with the connection's DoNotStart
        /// flag. Called only for MiviToConnection, because it reads AppConnection.
        /// </summary>
        private void StartExternalApplication()
        {
            ExternalWindow.StartAsync(((RoyalBase)ConnectionObject).TemporaryGet(() => ConnectionObject.DisplayMode) > 0, AppConnection.DoNotStart);
        }
        /// <summary>
        /// Designer-style setup: each BeginInit and SuspendLayout is matched by an EndInit and
        /// ResumeLayout at the end, so layout is calculated once after all sizes are set.
        /// </summary>
        private void InitializeExternalAppComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlSplash).BeginInit();
            this.LayoutControlSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlExternalHint).BeginInit();
            this.LayoutControlExternalHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlDisconnectedHint).BeginInit();
            this.LayoutControlDisconnectedHint.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientSplasher
            // 
            this.ClientSplasher.Location = new System.Drawing.Point(100, 190);
            // 
            // LayoutControlSplash
            // 
            this.LayoutControlSplash.Size = new System.Drawing.Size(800, 600);
            // Child index 0 places the splasher at the front of the splash layout's z-order; the
            // two hints below are brought forward the same way.
            this.LayoutControlSplash.Controls.SetChildIndex(this.ClientSplasher, 0);
            // 
            // LayoutControlExternalHint
            // 
            this.LayoutControlExternalHint.Size = new System.Drawing.Size(800, 600);
            this.LayoutControlExternalHint.Controls.SetChildIndex(this.ExternalHint, 0);
            // 
            // ExternalHint
            // 
            this.ExternalHint.Location = new System.Drawing.Point(4497, 938);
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
            this.DisconnectedHint.Location = new System.Drawing.Point(4497, 1282);
            // 
            // ExternalAppConnectionClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // Scaling follows the screen DPI relative to the 96 DPI design base.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ExternalAppConnectionClient";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlSplash).EndInit();
            this.LayoutControlSplash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlExternalHint).EndInit();
            this.LayoutControlExternalHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LayoutControlDisconnectedHint).EndInit();
            this.LayoutControlDisconnectedHint.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Runs on the UI thread after the hosted application is activated and keeps the shell's
        /// selection in line with where the focus is.
        /// </summary>
        private void ActivateConnection()
        {
            NativeWindowMethods.BringWindowToTop(MainWindow.KeyboardHookHandle);
            Focus();
            // Selects this connection as the active item; SelectionChanged handlers of other
            // clients then see a selection their IsActiveConnection rejects.
            EventHub.Hub.ShellSelectionManager.SelectItem(ConnectionObject, ItemState.Active, true, false);
            // Resizes the hosted window to fit the control again.
            ExternalWindow.FitToControl();
        }


        private void HandleApplicationClosed()
        {
            // A stored exception means the application failed to start, so the user is shown its
            // message before Disconnect is called.
            if (ExternalWindow.LastException != null)
            {
                MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Translate("An error occurred while starting the external application: {0}.").FormatWith(new object[] { ExternalWindow.LastException.Message }), Localizer.Translate("Cannot Embed External Window"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Disconnect runs whether or not there was an error, so a tab never outlives its
            // process.
            Disconnect(true);
        }


        /// <summary>
        /// Unlike CreateExternalApplication, it resolves tokens without a credential, while
        /// RunExternal still receives the effective user name and password.
        /// </summary>
        private void StartUnattachedProcess()
        {
            // Follows the same expansion order as CreateExternalApplication: working directory
            // first, then the command relative to it, then arguments with environment variables
            // only.
            string workingDirectory = gallelia.DradaVik.StringExtensions.ExpandPath(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(AppConnection.WorkingDirectory, AppConnection, null, thisResolverObject: null, thisResolverObjectCreds: null), "");
            string command = gallelia.DradaVik.StringExtensions.ExpandPath(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(AppConnection.Command, AppConnection, null, thisResolverObject: null, thisResolverObjectCreds: null), workingDirectory);
            string arguments = gallelia.DradaVik.StringExtensions.ExpandEnvironmentVariables(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(AppConnection.Arguments, AppConnection, null, thisResolverObject: null, thisResolverObjectCreds: null));
            gallelia.DradaVik.StringExtensions.RunExternal(command, arguments, true, workingDirectory, false, EffectiveCredential.Username, EffectiveCredential.Password, AppConnection.LoadProfile);
        }
        /// <summary>
        /// The old control is released before a new one is created, so at most one control is
        /// attached to the panel and subscribed at a time.
        /// </summary>
        private void RecreateExternalApplication()
        {
            ReleaseExternalApplication();
            CreateExternalApplication();
            // Only a MiviToConnection is started, since StartExternalApplication reads
            // AppConnection.
            if (ConnectionObject is MiviToConnection)
            {
                StartExternalApplication();
            }
        }


    }
}
