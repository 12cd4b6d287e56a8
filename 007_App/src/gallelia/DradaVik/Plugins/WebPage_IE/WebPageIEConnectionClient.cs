/*
 * Hosts a web page connection in an embedded browser control shown in a connection tab or an
 * external window. Connecting creates the browser on the UI thread, applies the connection's
 * stored settings and then navigates to the URI or loads custom HTML. The first completed document
 * marks the connection connected, and every completed document retries credential auto-fill.
 * Actions tab commands navigate and edit stored settings through property dialogs, writing each
 * change to both the connection and the live browser. Disconnecting detaches and disposes the
 * browser, and a reset re-arms the first-navigation flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars.Docking2010.Views;
using RoyalDocumentLibrary;
using RoyalPasswords.BrowserExtensions;
using CytaTro.Utils;
using App.RemoteTunnels;
using App.Import.Settings2;
using App.Web.Pages;
using App.Dashboard;
using UiHelpers;

namespace gallelia.DradaVik.Plugins.WebPage_IE
{
    public class WebPageIEConnectionClient : ConnectionClientBase
    {
        /// <summary>
        /// Typed view of ConnectionObject; the "as" cast yields null when the assigned object is
        /// not a RoyalWebConnection.
        /// </summary>
        public RoyalWebConnection WebConnection
        {
            get { return ConnectionObject as RoyalWebConnection; }
        }

        /// <summary>
        /// Exists only between connecting and disconnecting; it is null before CreateWebBrowser and
        /// after DisposeWebBrowser, so command handling checks it first.
        /// </summary>
        private WebBrowserEx _webBrowserEx;
        /// <summary>
        /// Set from the "ConnectWithOptions;AutoLogon" toggle in OnConnectionAssigned and read by
        /// NavigateToUri when UseOptions is set.
        /// </summary>
        public bool autoLogonChecked;
        /// <summary>
        /// Starts true, is cleared by the first DocumentCompleted and is set again by OnReset.
        /// </summary>
        private bool _firstNavigate = true;

        public WebPageIEConnectionClient()
        {
            TabImageActive = new ThumbnailImage { ImageObject = PageImages.RoyalWebConnection_16x16 };
            // The inactive tab icon is a disabled-looking copy of the same 16x16 image.
            TabImageInactive = new ThumbnailImage { ImageObject = ImageHelper.ToDisabledImage(PageImages.RoyalWebConnection_16x16) };
            ExternalWindowIcon = PageImages.RoyalWebConnection;
            ClientSplasher.Icon = PageImages.RoyalWebConnection_48x48;
        }

        private void _webBrowserEx_DocumentCompleted(object sender,
            WebBrowserDocumentCompletedEventArgs e)
        {
            // Only the first completed document after creation or reset triggers SetConnected; later
            // navigations only retry auto-fill. OnReset sets the flag again.
            if (_firstNavigate)
            {
                _firstNavigate = false;
                SetConnected();
            }
            // Runs on every completed document, including later navigations; TryAutoFill's own
            // checks limit how often the script actually runs.
            TryAutoFill();
        }

        protected override void OnActionsTabCommand(ActionsTabEventArgs actionsTabEventArgs)
        {
            // Commands reach every web client, so only the client whose connection is the current
            // shell selection acts on them.
            if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection())) return;
            // Before connecting or after disconnecting there is no browser to drive, so the
            // command is dropped.
            if (_webBrowserEx == null) return;
            WebConnection.TemporaryAction(() =>
            {
                string cmd = actionsTabEventArgs.CommandId;

                switch (cmd)
                {
                    case "Navigation;Back":
                        _webBrowserEx.NavigateBack();
                        break;

                    case "Navigation;Forward":
                        _webBrowserEx.NavigateForward();
                        break;

                    // Home repeats the initial load, but here tokens in the Uri are resolved and
                    // empty credentials are passed, unlike NavigateToUri, which may pass
                    // basic-auth credentials.
                    case "Navigation;Home":
                        if (WebConnection.UseCustomContent)
                        {
                            _webBrowserEx.LoadHtml(
                                RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(WebConnection.Content, WebConnection, null, thisResolverObject: null, thisResolverObjectCreds: null));
                        }
                        else
                        {
                            _webBrowserEx.Navigate(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(Uri, WebConnection, null, thisResolverObject: null, thisResolverObjectCreds: null), "", "");
                        }
                        break;

                    case "Navigation;Refresh":
                        _webBrowserEx.RefreshPage();
                        break;

                    case "Advanced;BrowserSize":

                        // The dialog edits a tuple of (custom size on, width, height); "on" is
                        // true only when both stored dimensions are positive, so 1024 by 0 opens
                        // unchecked.
                        PropertyDialog propertyDialog =
                            new PropertyDialog
                            {
                                ObjectToEdit =
                                    new Tuple<bool, int, int>(
                                        WebConnection.BrowserWidth > 0 &&
                                        WebConnection.BrowserHeight > 0,
                                        WebConnection.BrowserWidth,
                                        WebConnection.BrowserHeight)
                            };

                        propertyDialog.Text = global::Resources.Localizer.Translate("Web Page Connection");
                        propertyDialog.HelpWizard.Visible = false;
                        propertyDialog.HeaderImage = PageImages.ActionBrowserSize_48x48;
                        propertyDialog.HeaderText =
                            global::Resources.Localizer.Translate("&Custom Browser Size").StripAccelerator();
                        propertyDialog.HeaderSubText =
                            global::Resources.Localizer.Translate(
                                "If checked, you can specify a custom width or height for the web browser.");
                        propertyDialog.NavigationVisible = false;
                        propertyDialog.ButtonBackNextVisible = false;
                        propertyDialog.AddPage(
                            AdvancedPage2.CreatePage,
                            AdvancedPage2.GetTitle(),
                            string.Empty,
                            AdvancedPage2.GetIcon());
                        propertyDialog.SelectPage(AdvancedPage2.GetTitle());

                        if (propertyDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            // The page hands back a new tuple through ObjectToEdit; a result of
                            // another type is ignored and nothing changes.
                            var result =
                                propertyDialog.ObjectToEdit as Tuple<bool, int, int>;
                            if (result != null)
                            {
                                if (result.Item1)
                                {
                                    WebConnection.BrowserWidth = result.Item2;
                                    WebConnection.BrowserHeight = result.Item3;

                                    _webBrowserEx.CustomBrowserWidth = result.Item2;
                                    _webBrowserEx.CustomBrowserHeight = result.Item3;
                                    _webBrowserEx.CustomBrowserSize = true;
                                }
                                else
                                {
                                    // Storing 0 by 0 turns custom size off the next time
                                    // CreateWebBrowser runs; the live browser keeps the entered
                                    // numbers but with CustomBrowserSize false.
                                    WebConnection.BrowserWidth = 0;
                                    WebConnection.BrowserHeight = 0;

                                    _webBrowserEx.CustomBrowserWidth = result.Item2;
                                    _webBrowserEx.CustomBrowserHeight = result.Item3;
                                    _webBrowserEx.CustomBrowserSize = false;
                                }
                            }
                        }

                        // Disposed whichever button closed the dialog.
                        propertyDialog.Dispose();

                        break;

                    case "Advanced;AutoRefresh":

                        // The tuple is (auto-refresh on, interval in seconds).
                        PropertyDialog propertyDialog2 =
                            new PropertyDialog
                            {
                                ObjectToEdit =
                                    new Tuple<bool, int>(WebConnection.AutoRefresh,
                                        WebConnection.AutoRefreshIntervalInSeconds)
                            };

                        propertyDialog2.Text = global::Resources.Localizer.Translate("Web Page Connection");
                        propertyDialog2.HelpWizard.Visible = false;
                        propertyDialog2.HeaderImage = ResourceCatalog.ViewAutoRefresh_48x48;
                        propertyDialog2.HeaderText =
                            global::Resources.Localizer.Format("&Auto{0}Refresh", " ").StripAccelerator();
                        propertyDialog2.HeaderSubText =
                            global::Resources.Localizer.Translate(
                                "If checked, the web page will be refreshed automatically.");
                        propertyDialog2.NavigationVisible = false;
                        propertyDialog2.ButtonBackNextVisible = false;
                        propertyDialog2.AddPage(
                            AdvancedPage2.CreatePage,
                            AdvancedPage2.GetTitle(),
                            string.Empty,
                            AdvancedPage2.GetIcon());
                        propertyDialog2.SelectPage(AdvancedPage2.GetTitle());

                        if (propertyDialog2.ShowDialog(this) == DialogResult.OK)
                        {
                            var result = propertyDialog2.ObjectToEdit as Tuple<bool, int>;
                            if (result != null)
                            {
                                if (result.Item1)
                                {
                                    // Enabling stores the new interval and restarts the browser's
                                    // auto-refresh with it; disabling only clears the flag and
                                    // leaves the stored interval in place.
                                    WebConnection.AutoRefresh = true;
                                    WebConnection.AutoRefreshIntervalInSeconds = result.Item2;

                                    _webBrowserEx.AutoRefreshInterval = result.Item2;
                                    _webBrowserEx.StartAutoRefresh();
                                }
                                else
                                {
                                    WebConnection.AutoRefresh = false;
                                    _webBrowserEx.StopAutoRefresh();
                                }
                            }
                        }

                        propertyDialog2.Dispose();

                        break;

                    case "Advanced;BrowserToolbar":

                        // Toggles the persisted flag and then mirrors it to the browser, so the
                        // setting survives a reconnect.
                        WebConnection.ShowToolbar = !WebConnection.ShowToolbar;
                        _webBrowserEx.ToolbarVisible = WebConnection.ShowToolbar;

                        break;

                    case "Advanced;BrowserAutoFill":

                        // Manual trigger, still subject to TryAutoFill's checks, so nothing runs
                        // once a fill has already succeeded.
                        TryAutoFill();

                        break;

                    // Commands not handled here are passed on to the base client.
                    default:
                        base.OnActionsTabCommand(actionsTabEventArgs);
                        break;
                }
            });
        }

        protected override void OnConnecting(
            DeferredConnectionManager.ConnectionManagerEventArgs
                connectionManagerEventArgs)
        {
            // The base handler runs before the browser exists.
            base.OnConnecting(connectionManagerEventArgs);
            // CreateWebBrowser must finish first because NavigateToUri dereferences _webBrowserEx;
            // both steps run on the control's thread because they create and drive a WinForms
            // control.
            TextEditHelper.InvokeIfRequired(this, () =>
            {
                CreateWebBrowser();
                // Navigate after control was initialized
                NavigateToUri();
            });
        }

        protected override void OnDisconnecting(
            DeferredConnectionManager.ConnectionManagerEventArgs
                connectionManagerEventArgs)
        {
            base.OnDisconnecting(
                connectionManagerEventArgs);
            // After this the field is null, so later commands and checks see the connection as
            // having no browser.
            TextEditHelper.InvokeIfRequired(this, () => { DisposeWebBrowser(); });
        }

        protected override void OnConnectionAssigned(RoyalConnection connection,
            string customConnectOption = "", RoyalCredential credentialOverride = null)
        {
            base.OnConnectionAssigned(connection, customConnectOption, credentialOverride);
            // The auto-logon toggle is read only for the two connect-with-options commands; for
            // any other option autoLogonChecked keeps its previous value.
            if (ActionsTabInstance != null)
            {
                if (customConnectOption == "ConnectWithOptions;AdHoc" ||
                    customConnectOption == "ConnectWithOptions;Connect")
                {
                    autoLogonChecked =
                        (bool)
                            ActionsTabInstance.FindItem("ConnectWithOptions;AutoLogon")
                                .IsChecked;
                }
            }
            WebConnection.TemporaryAction(() =>
            {
                // Takes the stored browser size as the preferred client size, which is 0 by 0 when
                // no custom size is stored.
                PreferredClientSize = new Size(WebConnection.BrowserWidth,
                    WebConnection.BrowserHeight);
            });
        }

        protected override void ApplyProtocol()
        {
            if (string.IsNullOrWhiteSpace(ProtocolString)) return;
            // Only the protocol "web" goes on to the base handler, compared in lower case, so
            // "WEB" passes and "http" returns.
            if (ProtocolString.ToLower() != "web") return;
            base.ApplyProtocol();
        }

        protected override void OnShown(bool byToolstrip = true)
        {
            // When credential auto-logon is on, showing the client retries auto-fill before the
            // base shows it.
            if (WebConnection.CredentialAutologon)
            {
                TryAutoFill();
            }
            base.OnShown(byToolstrip);
        }

        protected override void OnReset(
            bool skipConnectionReset = false)
        {
            base.OnReset(
                skipConnectionReset);
            // Re-arms the flag so the next completed document calls SetConnected again.
            _firstNavigate = true;
        }

        protected override Image CaptureScreenshot(int maximumWidthOrHeight)
        {
            // Without a tab document and its manager there is nothing to activate, so no image is
            // returned.
            if (TabDocument == null || TabDocument.Manager == null) return null;
            // The screen copy needs the page visible, so the user is asked first when the tab is
            // inactive or the client sits in an external window.
            if (!TabDocument.IsActive || connectionClientWindow != null)
            {
                var dontShowActivateForScreenshotMessage =
                    EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning;
                // The message is skipped once the user has ticked the checkbox, and the choice is
                // saved whether they answer Yes or No; No returns no image.
                if (!dontShowActivateForScreenshotMessage &&
                    MessageBoxHelper.ShowCheckedMessageFullOwned(this,
                        global::Resources.Localizer.Translate(
                            "Screenshots are only available when the web page connection is shown on the screen. Do you want to activate your session?"),
                        Resources.Localizer.Translate("Screenshot"),
                        Resources.Localizer.Translate("Don't show this message again."),
                        ref dontShowActivateForScreenshotMessage, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning =
                        dontShowActivateForScreenshotMessage;
                    return null;
                }
                EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning =
                    dontShowActivateForScreenshotMessage;
            }

            // Brings the tab, and any minimized external window, to the foreground before copying
            // pixels.
            TabDocument.Manager.View.Controller.Activate(TabDocument);
            if (connectionClientWindow != null)
            {
                if (connectionClientWindow.WindowState == FormWindowState.Minimized)
                    connectionClientWindow.WindowState =
                        connectionClientWindow.PreviousWindowState;
                connectionClientWindow.BringToFront();
            }
            _webBrowserEx.Focus();

            // CopyFromScreen reads whatever is on screen at that moment, so this pause separates
            // activation from the copy.
            System.Threading.Thread.Sleep(500);

            Bitmap result = new Bitmap(_webBrowserEx.Bounds.Width,
                _webBrowserEx.Bounds.Height);
            using (Graphics gfxWin = Graphics.FromImage(result))
            {
                // The browser's top-left corner is converted to screen coordinates through its
                // parent, and a region the size of its bounds is copied to the bitmap origin.
                gfxWin.CopyFromScreen(
                    _webBrowserEx.Parent.PointToScreen(new Point(_webBrowserEx.Left,
                        _webBrowserEx.Top)), new Point(0, 0),
                    new Size(_webBrowserEx.Bounds.Width, _webBrowserEx.Bounds.Height));
            }
            if (maximumWidthOrHeight == 0)
            {
                // Copy bytes and dispose original (prevent GDI+ Errors!)
                Image tcb = new Bitmap(result);
                result.Dispose();
                return tcb;
            }
            // Scales the longer side of the client panel to the limit and keeps the aspect ratio;
            // with limit 200, an 800x600 panel gives 200x150 and a 600x800 panel gives 150x200.
            Size ps = (PanelControlClient.Width > PanelControlClient.Height
                ? new Size(maximumWidthOrHeight,
                    (int)((float)maximumWidthOrHeight * (float)PanelControlClient.Height /
                          (float)PanelControlClient.Width))
                : new Size(
                    (int)((float)maximumWidthOrHeight * (float)PanelControlClient.Width /
                          (float)PanelControlClient.Height), maximumWidthOrHeight));
            // The abort delegate always returns false, and the thumbnail is a separate image, so
            // the full-size bitmap is disposed afterwards.
            Image s = result.GetThumbnailImage(ps.Width, ps.Height,
                    () => false, IntPtr.Zero);
            result.Dispose();
            return s;
        }

        /// <summary>
        /// Runs the auto-fill script at most until it succeeds. After one attempt it only runs
        /// again when the connection asks to retry until success. The actual script call is
        /// marshalled through TextEditHelper.BeginInvokeIfNeeded, and it checks the browser and document
        /// again there because the browser may have been disposed in the meantime.
        /// </summary>
        private void TryAutoFill()
        {
            // A successful fill ends all further attempts for this browser instance.
            if (_webBrowserEx.AutoFillSuccess) return;

            if (!WebConnection.TemporaryGet(() => WebConnection.CredentialAutologon)) return;

            // After a first attempt, another one runs only when the connection asks to retry until
            // success.
            if (_webBrowserEx.AutoFillTried &&
                !WebConnection.TemporaryGet(() => WebConnection.GetRetryAutoFillUntilSuccess()))
                return;

            // The script is built on the calling thread, and the password-hiding lock state of the
            // connection's document is passed in.
            string script = BrowserPluginUtils.GetAutoFillMappingsForWebConnection(WebConnection, true,
                RoyalObjectExtensions.IsPasswordHidingLocked(WebConnection.GetDocument()));
            TextEditHelper.BeginInvokeIfNeeded(this, () =>
            {
                if (_webBrowserEx != null && _webBrowserEx.Document != null)
                {
                    // Marked as tried only when the script is actually sent to a loaded document.
                    _webBrowserEx.AutoFillTried = true;
                    _webBrowserEx.Document.InvokeScript("eval", new object[] { script });
                }
            });
        }

        public void NavigateToUri()
        {
            WebConnection.TemporaryAction(() =>
            {
                if (WebConnection.UseCustomContent)
                {
                    _webBrowserEx.LoadHtml(
                        RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(WebConnection.Content, WebConnection, null, thisResolverObject: null, thisResolverObjectCreds: null));
                    // Custom HTML raises no first DocumentCompleted navigation of its own to rely
                    // on, so SetConnected is called directly here.
                    SetConnected();
                }
                else
                {
                    // When connecting with options, the auto-logon menu toggle replaces the
                    // connection's CredentialAutologon setting; in both branches credentials go to
                    // Navigate only when basic auth is also enabled.
                    if (UseOptions)
                    {
                        if (autoLogonChecked && WebConnection.UseBasicAuth)
                            _webBrowserEx.Navigate(Uri,
                                EffectiveCredential.Username,
                                EffectiveCredential.Password);
                        else // Only navigate so specify empty username/password
                            _webBrowserEx.Navigate(Uri, "", "");
                    }
                    else
                    {
                        if (WebConnection.CredentialAutologon && WebConnection.UseBasicAuth)
                            _webBrowserEx.Navigate(Uri,
                                EffectiveCredential.Username,
                                EffectiveCredential.Password);
                        else // Only navigate so specify empty username/password
                            _webBrowserEx.Navigate(Uri, "", "");
                    }
                }
            });
        }

        private void CreateWebBrowser()
        {
            // The handler is attached here and removed in DisposeWebBrowser, so each browser
            // instance is connected to this client only while it exists.
            _webBrowserEx = new WebBrowserEx();
            _webBrowserEx.DocumentCompleted +=
                new EventHandler<WebBrowserDocumentCompletedEventArgs>(
                    _webBrowserEx_DocumentCompleted);
            _webBrowserEx.Dock = DockStyle.Fill;
            PanelControlClient.Controls.Add(_webBrowserEx);

            // Exposes the live browser through the connection's ObjectState.
            this.WebConnection.ObjectState = _webBrowserEx;

            WebConnection.TemporaryAction(() =>
            {
                _webBrowserEx.ScriptErrorsSupporessed = WebConnection.ScriptErrorsSuppressed;
                _webBrowserEx.OpenLinksInDefaultBrowser = WebConnection.OpenLinksInBrowser;
                _webBrowserEx.OpenPopupsInDefaultBrowser = WebConnection.OpenPopupsInBrowser;
                _webBrowserEx.ToolbarVisible = WebConnection.ShowToolbar;
                // The interval is used only when auto-refresh is on and positive: on with 30 gives
                // 30, off with 30 gives 0.
                _webBrowserEx.AutoRefreshInterval = WebConnection.AutoRefresh &&
                                                    WebConnection.AutoRefreshIntervalInSeconds >
                                                    0
                    ? WebConnection.AutoRefreshIntervalInSeconds
                    : 0;

                _webBrowserEx.CustomBrowserWidth = WebConnection.BrowserWidth;
                _webBrowserEx.CustomBrowserHeight = WebConnection.BrowserHeight;
                // Custom size is turned on only when both dimensions are positive.
                _webBrowserEx.CustomBrowserSize = WebConnection.BrowserHeight > 0 &&
                                                  WebConnection.BrowserWidth > 0;

                if (WebConnection.AutoRefresh)
                    _webBrowserEx.StartAutoRefresh();
            });

            WebConnection.TemporaryAction(() =>
            {
                // Only in external-window display mode is ShowExternalWindow called with the reconnect
                // state once the browser exists.
                if (WebConnection.DisplayMode == 1)
                {
                    ShowExternalWindow(IsReconnecting);
                }
            });
        }

        private void DisposeWebBrowser()
        {
            // The null guard allows repeated disconnects.
            if (_webBrowserEx == null) return;
            // Unsubscribing before disposal stops completion events from reaching this client, and
            // clearing the field lets other code see that no browser exists.
            _webBrowserEx.DocumentCompleted -= new EventHandler<WebBrowserDocumentCompletedEventArgs>(_webBrowserEx_DocumentCompleted);
            _webBrowserEx.Dispose();
            _webBrowserEx = null;
        }
    }
}
