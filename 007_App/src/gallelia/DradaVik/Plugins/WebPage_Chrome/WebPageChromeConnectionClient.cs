/*
 * Shows a web page connection in an embedded ChromeBrowserEx. Connecting creates the browser on
 * the UI thread, applies the stored toolbar, link, auto-refresh and size settings, and then
 * navigates to the URI or loads custom HTML. The first completed page marks the session connected,
 * and each completed page may run the auto-fill script. Ribbon commands act on the live browser
 * and, where they change a setting, also on the connection. Disconnecting unhooks and disposes the
 * browser, and reset re-arms the first-page and auto-fill flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using RoyalPasswords.BrowserExtensions;
using CytaTro.Utils;
using App.Import.Settings2;
using App.Vnc.Pages;
using App.Web.Pages;
using UiHelpers;

namespace gallelia.DradaVik.Plugins.WebPage_Chrome
{
  /// <summary>
  /// Tab client of the web page plugin that shows the page in a ChromeBrowserEx; it takes the
  /// same ribbon commands as the Internet Explorer client.
  /// </summary>
  public class WebPageChromeConnectionClient : ConnectionClientBase
  {
    /// <summary>
    /// Exists only between connecting and disconnecting; every user checks it for null, since
    /// commands and captures can arrive when no browser is open.
    /// </summary>
    private ChromeBrowserEx _browser;
    /// <summary>
    /// True until the first DocumentCompleted after creation or reset.
    /// </summary>
    private bool _firstNavigate = true;
    /// <summary>
    /// Set once auto-fill has run; cleared by reset and by the AutoFill command so that it can run
    /// again.
    /// </summary>
    private bool _autoFillTried;
    /// <summary>
    /// AutoLogon toggle captured at assignment; NavigateToUri reads it instead of the connection's
    /// setting when UseOptions is set.
    /// </summary>
    public bool autoLogonChecked;

    public RoyalWebConnection WebConnection
    {
      get { return ConnectionObject as RoyalWebConnection; }
    }

    public WebPageChromeConnectionClient()
    {
      TabImageActive = new ThumbnailImage { ImageObject = PageImages.RoyalWebConnection_16x16 };
      TabImageInactive = new ThumbnailImage { ImageObject = ImageHelper.ToDisabledImage(PageImages.RoyalWebConnection_16x16) };
      ExternalWindowIcon = PageImages.RoyalWebConnection;
      ClientSplasher.Icon = PageImages.RoyalWebConnection_48x48;
    }

    protected override void OnActionsTabCommand(ActionsTabEventArgs actionsTabEventArgs)
    {
      // Commands aimed at another tab, or arriving while no browser exists, are ignored.
      if (!IsActiveConnection(EventHub.Hub.ShellSelectionManager.GetSelection()) || _browser == null)
        return;
      WebConnection.TemporaryAction(() =>
      {
        switch (actionsTabEventArgs.CommandId)
        {
          case WebPagePluginProvider.BackCommandKey:
            _browser.NavigateBack();
            break;
          case WebPagePluginProvider.ForwardCommandKey:
            _browser.NavigateForward();
            break;
          case WebPagePluginProvider.HomeCommandKey:
            NavigateToUri();
            break;
          case WebPagePluginProvider.ReloadCommandKey:
            _browser.RefreshPage();
            break;
          case WebPagePluginProvider.ToolbarCommandKey:
            // The connection's setting is flipped first, and the browser then follows the stored
            // value.
            WebConnection.ShowToolbar = !WebConnection.ShowToolbar;
            _browser.ToolbarVisible = WebConnection.ShowToolbar;
            break;
          case WebPagePluginProvider.AutoFillCommandKey:
            _autoFillTried = false;
            TryAutoFill();
            break;
          case WebPagePluginProvider.BrowserSizeCommandKey:
            // The checkbox starts checked only when both stored sizes are positive, so 1024x0
            // opens unchecked.
            var size = ShowAdvancedDialog(new Tuple<bool, int, int>(WebConnection.BrowserWidth > 0 && WebConnection.BrowserHeight > 0, WebConnection.BrowserWidth, WebConnection.BrowserHeight),
              PageImages.ActionBrowserSize_48x48, Resources.Localizer.Translate("&Custom Browser Size").StripAccelerator(),
              Resources.Localizer.Translate("If checked, you can specify a custom width or height for the web browser.")) as Tuple<bool, int, int>;
            if (size != null)
            {
              // An unchecked box stores 0x0, which means no custom size.
              WebConnection.BrowserWidth = size.Item1 ? size.Item2 : 0;
              WebConnection.BrowserHeight = size.Item1 ? size.Item3 : 0;
              // The browser keeps the entered numbers even when the box is unchecked;
              // CustomBrowserSize decides whether they apply.
              _browser.CustomBrowserWidth = size.Item2;
              _browser.CustomBrowserHeight = size.Item3;
              _browser.CustomBrowserSize = size.Item1;
            }
            break;
          case WebPagePluginProvider.AutoRefreshCommandKey:
            var refresh = ShowAdvancedDialog(new Tuple<bool, int>(WebConnection.AutoRefresh, WebConnection.AutoRefreshIntervalInSeconds),
              ResourceCatalog.ViewAutoRefresh_48x48, Resources.Localizer.Format("&Auto{0}Refresh", " ").StripAccelerator(),
              Resources.Localizer.Translate("If checked, the web page will be refreshed automatically.")) as Tuple<bool, int>;
            if (refresh != null)
            {
              // Turning auto-refresh off keeps the stored interval for the next time.
              WebConnection.AutoRefresh = refresh.Item1;
              if (refresh.Item1)
              {
                WebConnection.AutoRefreshIntervalInSeconds = refresh.Item2;
                _browser.AutoRefreshInterval = refresh.Item2;
                _browser.StartAutoRefresh();
              }
              else
              {
                _browser.StopAutoRefresh();
              }
            }
            break;
          default:
            // Commands not handled here go to the base class.
            base.OnActionsTabCommand(actionsTabEventArgs);
            break;
        }
      });
    }

    /// <summary>
    /// The one-page dialog (App.Dashboard.AdvancedPage2) that edits a browser size or an
    /// auto-refresh tuple; null when cancelled.
    /// </summary>
    private object ShowAdvancedDialog(object settings, Image headerImage, string headerText, string headerSubText)
    {
      using (var propertyDialog = new PropertyDialog { ObjectToEdit = settings })
      {
        propertyDialog.Text = Resources.Localizer.Translate("Web Page Connection");
        propertyDialog.HelpWizard.Visible = false;
        propertyDialog.HeaderImage = headerImage;
        propertyDialog.HeaderText = headerText;
        propertyDialog.HeaderSubText = headerSubText;
        propertyDialog.NavigationVisible = false;
        propertyDialog.ButtonBackNextVisible = false;
        propertyDialog.AddPage(App.Dashboard.AdvancedPage2.CreatePage, App.Dashboard.AdvancedPage2.GetTitle(), string.Empty, App.Dashboard.AdvancedPage2.GetIcon());
        propertyDialog.SelectPage(App.Dashboard.AdvancedPage2.GetTitle());
        // Callers cast the result with as, so a cancelled dialog and a result of an unexpected
        // type both end up null.
        return propertyDialog.ShowDialog(this) == DialogResult.OK ? propertyDialog.ObjectToEdit : null;
      }
    }

    protected override void OnConnecting(DeferredConnectionManager.ConnectionManagerEventArgs connectionManagerEventArgs)
    {
      base.OnConnecting(connectionManagerEventArgs);
      // The browser must be created before NavigateToUri, which uses _browser; both steps run on
      // the control's thread.
      TextEditHelper.InvokeIfRequired(this, () =>
      {
        CreateWebBrowser();
        NavigateToUri();
      });
    }

    protected override void OnDisconnecting(DeferredConnectionManager.ConnectionManagerEventArgs connectionManagerEventArgs)
    {
      base.OnDisconnecting(connectionManagerEventArgs);
      // Runs on the UI thread; DisposeWebBrowser returns at once if no browser was created.
      TextEditHelper.InvokeIfRequired(this, DisposeWebBrowser);
    }

    protected override void OnConnectionAssigned(RoyalConnection connection, string customConnectOption = "", RoyalCredential credentialOverride = null)
    {
      base.OnConnectionAssigned(connection, customConnectOption, credentialOverride);
      // The AutoLogon toggle is read only for the two connect-with-options commands.
      if (ActionsTabInstance != null && (customConnectOption == "ConnectWithOptions;AdHoc" || customConnectOption == "ConnectWithOptions;Connect"))
        autoLogonChecked = ActionsTabInstance.FindItem(WebPagePluginProvider.AutoLogonCommandKey).IsChecked;
      // The stored size becomes the preferred client size; it is 0x0 when no custom size is set.
      WebConnection.TemporaryAction(() => { PreferredClientSize = new Size(WebConnection.BrowserWidth, WebConnection.BrowserHeight); });
    }

    protected override void ApplyProtocol()
    {
      // Only "web", in any letter case, reaches the base handling; empty or other protocol strings
      // do nothing.
      if (string.IsNullOrWhiteSpace(ProtocolString) || ProtocolString.ToLower() != "web")
        return;
      base.ApplyProtocol();
    }

    protected override void OnReset(bool skipConnectionReset = false)
    {
      base.OnReset(skipConnectionReset);
      // Re-arming both flags lets the next load after a reset mark the session connected again and
      // retry auto-fill.
      _firstNavigate = true;
      _autoFillTried = false;
    }

    /// <summary>
    /// The browser's own capture of the page, scaled so its longer side is
    /// maximumWidthOrHeight (0: full size).
    /// </summary>
    protected override Image CaptureScreenshot(int maximumWidthOrHeight)
    {
      if (_browser == null)
        return null;
      Image page = _browser.CapturePage();
      if (page == null || maximumWidthOrHeight == 0)
        return page;
      // The longer side becomes the limit and the other side keeps the ratio. With a limit of 400,
      // 1600x900 gives 400x225 and 900x1600 gives 225x400. A square page takes the second branch
      // and comes out 400x400.
      Size size = page.Width > page.Height
        ? new Size(maximumWidthOrHeight, (int)((float)maximumWidthOrHeight * page.Height / page.Width))
        : new Size((int)((float)maximumWidthOrHeight * page.Width / page.Height), maximumWidthOrHeight);
      Image thumbnail = page.GetThumbnailImage(size.Width, size.Height, () => false, IntPtr.Zero);
      // The full capture is disposed once the thumbnail exists; callers get only the thumbnail.
      page.Dispose();
      return thumbnail;
    }

    private void Browser_DocumentCompleted(object sender, EventArgs e)
    {
      // Only the first completed page after creation or reset marks the session connected.
      if (_firstNavigate)
      {
        _firstNavigate = false;
        SetConnected();
      }
      TryAutoFill();
    }

    /// <summary>
    /// Runs the auto-fill script once per page load when the connection logs on automatically,
    /// or on every load when it asks to retry until success.
    /// </summary>
    private void TryAutoFill()
    {
      // With no browser, or a connection that does not log on automatically, auto-fill never runs.
      if (_browser == null || !WebConnection.TemporaryGet(() => WebConnection.CredentialAutologon))
        return;
      if (_autoFillTried && !WebConnection.TemporaryGet(() => WebConnection.GetRetryAutoFillUntilSuccess()))
        return;
      _autoFillTried = true;
      // The script comes from the connection's mappings, built according to whether the document
      // locks password hiding.
      _browser.RunScript(BrowserPluginUtils.GetAutoFillMappingsForWebConnection(WebConnection, false, RoyalObjectExtensions.IsPasswordHidingLocked(WebConnection.GetDocument())));
    }

    public void NavigateToUri()
    {
      WebConnection.TemporaryAction(() =>
      {
        // Custom content replaces navigation entirely, so the Home command reloads that HTML
        // rather than a URI.
        if (WebConnection.UseCustomContent)
        {
          _browser.LoadHtml(RoyalDocumentLibrary.Utils.TokenExtensions.ResolveTokens(WebConnection.Content, WebConnection, null, thisResolverObject: null, thisResolverObjectCreds: null));
          return;
        }
        // Basic-auth credentials are passed only when the connection (or, with connect options,
        // the AutoLogon toggle) logs on automatically.
        bool autoLogon = UseOptions ? autoLogonChecked : WebConnection.CredentialAutologon;
        if (autoLogon && WebConnection.UseBasicAuth)
          _browser.Navigate(Uri, EffectiveCredential.Username, EffectiveCredential.Password);
        else
          _browser.Navigate(Uri, "", "");
      });
    }

    private void CreateWebBrowser()
    {
      _browser = new ChromeBrowserEx { Dock = DockStyle.Fill };
      _browser.DocumentCompleted += Browser_DocumentCompleted;
      PanelControlClient.Controls.Add(_browser);
      // While the session is open, the connection's ObjectState holds the live browser.
      WebConnection.ObjectState = _browser;
      WebConnection.TemporaryAction(() =>
      {
        _browser.OpenLinksInDefaultBrowser = WebConnection.OpenLinksInBrowser;
        _browser.OpenPopupsInDefaultBrowser = WebConnection.OpenPopupsInBrowser;
        _browser.ToolbarVisible = WebConnection.ShowToolbar;
        // The interval stays 0 unless auto-refresh is on and the stored interval is positive.
        _browser.AutoRefreshInterval = WebConnection.AutoRefresh && WebConnection.AutoRefreshIntervalInSeconds > 0 ? WebConnection.AutoRefreshIntervalInSeconds : 0;
        _browser.CustomBrowserWidth = WebConnection.BrowserWidth;
        _browser.CustomBrowserHeight = WebConnection.BrowserHeight;
        _browser.CustomBrowserSize = WebConnection.BrowserHeight > 0 && WebConnection.BrowserWidth > 0;
        if (WebConnection.AutoRefresh)
          _browser.StartAutoRefresh();
        // Display mode 1 moves the browser into the external window, passing whether this is a
        // reconnect.
        if (WebConnection.DisplayMode == 1)
          ShowExternalWindow(IsReconnecting);
      });
    }

    private void DisposeWebBrowser()
    {
      if (_browser == null)
        return;
      // The handler is unhooked before disposal and the field is cleared, so later commands,
      // captures and auto-fill see no browser.
      _browser.DocumentCompleted -= Browser_DocumentCompleted;
      _browser.Dispose();
      _browser = null;
    }
  }
}
