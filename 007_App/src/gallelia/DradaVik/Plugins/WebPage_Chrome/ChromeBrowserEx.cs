/*
 * Hosts an embedded web view inside a user control, along with an optional toolbar (home, back,
 * forward, reload, URL box, open externally), a status line and a layout that can pin the browser
 * to a fixed size. Callers load content with Navigate or LoadHtml. The last HTML string is kept,
 * so RefreshPage and the auto-refresh timer can load it again, while a URL navigation clears it
 * and falls back on the view's own reload. Web view events drive the UI: loading changes show or
 * hide the status line and raise DocumentCompleted, and URL and title changes update the URL box
 * and the host form's caption. A new window either goes to the default browser or opens in a child
 * form holding another instance of this control; those forms are tracked so that Dispose can close
 * them and a one-shot timer can bring one forward.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EO.WebBrowser;
using EO.WebBrowser.WinForm;
using RoyalDocumentLibrary;
using App.Connections.Model;
using App.Dashboard;
using App.Extensions;
using App.Import.Csv;
using App.PortForwarding;
using App.Vnc.Pages;
using App.Web.Pages;
using UiHelpers;
using WebControl = EO.WebBrowser.WinForm.WebControl;
using MenuItem = EO.WebBrowser.MenuItem;
using SettingsLocalizer = Resources.Localizer;
using ResourceLocalizer = Resources.Localizer;
using System.Drawing.Imaging;
using Resources;

namespace gallelia.DradaVik.Plugins.WebPage_Chrome
{
  /// <summary>
  /// Each web view handler is attached in the constructor and detached in Dispose. A new handler
  /// needs both steps, so that the view keeps no delegate pointing back at a disposed control.
  /// </summary>
  public class ChromeBrowserEx : XtraUserControl
  {
    /// <summary>
    /// Credentials from the latest Navigate call, read only by WebView_NeedCredentials. Every
    /// Navigate overwrites them, so a call without credentials resets them to empty.
    /// </summary>
    private string _username = string.Empty;
    private string _password = string.Empty;
    /// <summary>
    /// Option flags are cached here and sent to the view as a full set by ApplyBrowserOptions. The
    /// defaults are Java off, JavaScript on and plugins on.
    /// </summary>
    private bool _browserOptionAllowJava;
    private bool _browserOptionAllowJavaScript = true;
    private bool _browserOptionAllowPlugins = true;
    /// <summary>
    /// Backing value kept apart from the property so ToolbarVisible can re-run the
    /// CustomBrowserSize setter with the current setting.
    /// </summary>
    private bool _customBrowserSize;
    /// <summary>
    /// Becomes true when the first load finishes. Until then, WebView_BeforeRequestLoad does not
    /// divert requests, so the first page loads inside the control even with
    /// OpenLinksInDefaultBrowser on.
    /// </summary>
    private bool _initialized;
    /// <summary>
    /// The last string given to LoadHtml. Navigate empties it, and RefreshPage uses it to choose
    /// between reloading the URL and loading this HTML again.
    /// </summary>
    private string _html;
    /// <summary>
    /// URL of the first finished load. It is filled once and then kept, and the Home button
    /// navigates back to it.
    /// </summary>
    private string _initialUrl = string.Empty;
    /// <summary>
    /// Id of the custom context-menu command, added to the menu for links and matched in
    /// WebView_Command.
    /// </summary>
    private readonly int cmdOpenInDefaultBrowser = CommandIds.RegisterUserCommand("OpenInDefaultBrowser");
    /// <summary>
    /// Delays bringing a popup forward by two seconds. The tick handler stops it at once, so each
    /// Start yields exactly one tick.
    /// </summary>
    private readonly Timer _focusTimer = new Timer { Interval = 2000 };
    /// <summary>
    /// Child forms created by WebView_NewWindow. Entries are removed in popup_FormClosed, and
    /// Dispose closes whatever remains.
    /// </summary>
    private readonly List<XtraForm> popupWindows = new List<XtraForm>();
    /// <summary>
    /// Popup chosen by WebView_Activate and consumed by the focus tick. A later Activate that
    /// matches no popup sets it to null, which turns a pending tick into a no-op.
    /// </summary>
    private XtraForm _xtraFormToFocus;

    /// <summary>
    /// Created in the constructor and placed in PanelControlBrowser. Popup lookups reach the view
    /// through this field on the child instance.
    /// </summary>
    public WebControl BrowserControl;

    private IContainer components;
    private BarManager barManager1;
    private Bar Bar1;
    private BarStaticItem BarStaticItemCaption;
    private BarButtonItem BarButtonItemHome;
    private BarButtonItem BarButtonItemBack;
    private BarButtonItem BarButtonItemForward;
    private BarButtonItem BarButtonItemRefresh;
    private BarEditItem BarEditItemURL;
    private RepositoryItemTextEdit RepositoryItemTextEditURL;
    private BarButtonItem BarButtonItemOpenInBrowser;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private DevExpress.XtraLayout.LayoutControl LayoutControlBrowserArea;
    private BorderedPanelControl PanelControlBrowser;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupBrowserArea;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemBrowserControl;
    /// <summary>
    /// Auto-refresh timer. Its 30-second designer interval is replaced by StartAutoRefresh before
    /// it is started.
    /// </summary>
    private Timer timer1;
    private PanelControl PanelControlStatus;
    private LabelControl LabelControlStatus;
    private ProgressBarControl ProgressBarControlBrowser;

    /// <summary>
    /// Popups pass in the view that the engine created for the new window, so the child control
    /// hosts that page; with no argument a fresh view is made. InitializeComponent must run first,
    /// because ApplyIcons and the property setters below touch the toolbar and layout items it
    /// creates.
    /// </summary>
    public ChromeBrowserEx(WebView webView = null)
    {
      InitializeComponent();
      ApplyIcons();
      AllowContextMenu = true;
      AutoRefreshInterval = 0;
      CaptionVisible = false;
      CustomBrowserSize = false;
      OpenLinksInDefaultBrowser = false;
      OpenPopupsInDefaultBrowser = true;
      // Setting ToolbarVisible re-runs the CustomBrowserSize setter. With both false, the panel
      // ends with no border and the layout item fills the area.
      ToolbarVisible = false;
      UrlBoxVisible = true;

      // The view lives inside PanelControlBrowser, the control held by the layout item, so the
      // size constraints set by CustomBrowserSize apply to it.
      BrowserControl = new WebControl();
      BrowserControl.Dock = DockStyle.Fill;
      PanelControlBrowser.Controls.Add(BrowserControl);

      if (webView == null)
        webView = new WebView();

      BrowserControl.WebView = webView;
      BrowserControl.WebView.Activate += WebView_Activate;
      BrowserControl.WebView.BeforeContextMenu += WebView_BeforeContextMenu;
      BrowserControl.WebView.BeforeRequestLoad += WebView_BeforeRequestLoad;
      BrowserControl.WebView.CertificateError += WebView_CertificateError;
      BrowserControl.WebView.Closed += WebView_Closed;
      BrowserControl.WebView.Command += WebView_Command;
      BrowserControl.WebView.GotFocus += WebView_GotFocus;
      BrowserControl.WebView.IsLoadingChanged += WebView_IsLoadingChanged;
      BrowserControl.WebView.LoadFailed += WebView_LoadFailed;
      BrowserControl.WebView.NeedCredentials += WebView_NeedCredentials;
      BrowserControl.WebView.NewWindow += WebView_NewWindow;
      BrowserControl.WebView.StatusMessageChanged += WebView_StatusMessageChanged;
      BrowserControl.WebView.TitleChanged += WebView_TitleChanged;
      BrowserControl.WebView.UrlChanged += WebView_UrlChanged;

      // timer1 only exists after InitializeComponent, so this wiring has to stay after that call.
      _focusTimer.Tick += timerFocus_Tick;
      timer1.Tick += timer1_Tick;
    }

    #region User Properties

    public bool AllowContextMenu { get; set; }
    public int AutoRefreshInterval { get; set; }

    /// <summary>
    /// Each of the three option setters pushes all flags through ApplyBrowserOptions at once. An
    /// object initializer that sets all three, as in WebView_NewWindow, therefore calls SetOptions
    /// three times.
    /// </summary>
    public bool BrowserOptionAllowJava
    {
      get { return _browserOptionAllowJava; }
      set
      {
        _browserOptionAllowJava = value;
        ApplyBrowserOptions();
      }
    }

    public bool BrowserOptionAllowJavaScript
    {
      get { return _browserOptionAllowJavaScript; }
      set
      {
        _browserOptionAllowJavaScript = value;
        ApplyBrowserOptions();
      }
    }

    public bool BrowserOptionAllowPlugins
    {
      get { return _browserOptionAllowPlugins; }
      set
      {
        _browserOptionAllowPlugins = value;
        ApplyBrowserOptions();
      }
    }

    /// <summary>
    /// Reads and writes the toolbar's static caption item. ApplyIcons sets it to the translated
    /// "Web Page".
    /// </summary>
    public string Caption
    {
      get { return BarStaticItemCaption.Caption; }
      set { BarStaticItemCaption.Caption = value; }
    }

    public bool CaptionVisible
    {
      get { return BarStaticItemCaption.Visibility == BarItemVisibility.Always; }
      set { BarStaticItemCaption.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
    }

    /// <summary>
    /// The fixed size applies only when the flag is set and both dimensions are positive. For
    /// example, width 800 and height 600 make the layout item's minimum and maximum both 800x600,
    /// centered with a border on all sides. Any other case sets zero sizes with default constraints
    /// so the browser fills the area, with a top border only when the toolbar is shown.
    /// </summary>
    public bool CustomBrowserSize
    {
      get { return _customBrowserSize; }
      set
      {
        _customBrowserSize = value;
        if (CustomBrowserSize
          && CustomBrowserHeight > 0
          && CustomBrowserWidth > 0)
        {
          PanelControlBrowser.BorderLocation = BorderSide.All;
          LayoutControlItemBrowserControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
          LayoutControlItemBrowserControl.MaxSize = new Size(CustomBrowserWidth, CustomBrowserHeight);
          LayoutControlItemBrowserControl.MinSize = new Size(CustomBrowserWidth, CustomBrowserHeight);
        }
        else
        {
          PanelControlBrowser.BorderLocation = ToolbarVisible ? BorderSide.Top : BorderSide.None;
          LayoutControlItemBrowserControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Default;
          LayoutControlItemBrowserControl.MaxSize = new Size(0, 0);
          LayoutControlItemBrowserControl.MinSize = new Size(0, 0);
        }
      }
    }

    /// <summary>
    /// Plain values read only by the CustomBrowserSize setter. Changing them has no effect until
    /// that property is assigned again.
    /// </summary>
    public int CustomBrowserHeight { get; set; }

    public int CustomBrowserWidth { get; set; }

    /// <summary>
    /// When true, every certificate error is continued without asking the user.
    /// </summary>
    public bool IgnoreCertificateErrors { get; set; }

    /// <summary>
    /// When true, GET requests made after the first load are handed to the default browser and
    /// cancelled here.
    /// </summary>
    public bool OpenLinksInDefaultBrowser { get; set; }

    public bool OpenPopupsInDefaultBrowser { get; set; }

    /// <summary>
    /// Re-applies CustomBrowserSize because the panel's border depends on whether the toolbar is
    /// visible.
    /// </summary>
    public bool ToolbarVisible
    {
      get { return Bar1.Visible; }
      set
      {
        Bar1.Visible = value;
        CustomBrowserSize = _customBrowserSize;
      }
    }

    /// <summary>
    /// Comes from the view, not from the URL box, which may hold text the user typed but has not
    /// navigated to.
    /// </summary>
    public string Url { get { return BrowserControl.WebView.Url; } }

    public bool UrlBoxVisible
    {
      get { return BarEditItemURL.Visibility == BarItemVisibility.Always; }
      set { BarEditItemURL.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
    }

    #endregion

    #region Custom Events

    /// <summary>
    /// Raised from WebView_IsLoadingChanged each time a load ends, including reloads from the
    /// auto-refresh timer.
    /// </summary>
    public event EventHandler<EventArgs> DocumentCompleted;

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns whatever the view's capture call produces, with no error handling around it.
    /// </summary>
    public Image CapturePage()
    {
      return BrowserControl.WebView.Capture(true);
    }

    /// <summary>
    /// Failures are logged at Error severity and not rethrown. _html is left as it was, so a later
    /// RefreshPage still loads any stored HTML again.
    /// </summary>
    public void ClearPage()
    {
      try
      {
        BrowserControl.WebView.LoadHtml(string.Empty);
      }
      catch (Exception ex)
      {
        PluginManager.Instance.LogPluginEvent(WebPagePluginProvider.pluginGuid, null, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, string.Empty, ex);
      }
    }

    public void NavigateBack()
    {
      BrowserControl.WebView.GoBack();
    }

    public void NavigateForward()
    {
      BrowserControl.WebView.GoForward();
    }

    /// <summary>
    /// Queues the script on the view and returns without waiting for it to run.
    /// </summary>
    public void RunScript(string script)
    {
      BrowserControl.WebView.QueueScriptCall(script);
    }

    /// <summary>
    /// Clearing _html makes RefreshPage reload the URL rather than old HTML. A failed Url
    /// assignment is logged at Info severity with the URL appended, and the caller sees no
    /// exception.
    /// </summary>
    public void Navigate(string urlOrFilePath, string username = "", string password = "")
    {
      _html = string.Empty;
      _username = username;
      _password = password;
      try
      {
        BrowserControl.WebView.Url = urlOrFilePath;
      }
      catch (Exception ex)
      {
        PluginManager.Instance.LogPluginEvent(WebPagePluginProvider.pluginGuid, null, RoyalLogEntry.Severities.Info, "Plugin", ex.Message + ": " + urlOrFilePath, string.Empty, ex);
      }
    }

    /// <summary>
    /// Example: after LoadHtml("&lt;p&gt;x&lt;/p&gt;"), this loads that string again; after
    /// Navigate, _html is empty, so the view reloads. A string of only whitespace counts as no
    /// HTML.
    /// </summary>
    public void RefreshPage()
    {
      if (string.IsNullOrWhiteSpace(_html))
      {
        BrowserControl.WebView.Reload(true);
        return;
      }
      BrowserControl.WebView.LoadHtml(_html);
    }

    /// <summary>
    /// Builds a new options object from all three cached flags on every call, so no setting is left
    /// over from an earlier call.
    /// </summary>
    public void ApplyBrowserOptions()
    {
      var options = new BrowserOptions();
      options.AllowJava = _browserOptionAllowJava;
      options.AllowJavaScript = _browserOptionAllowJavaScript;
      options.AllowPlugins = _browserOptionAllowPlugins;
      BrowserControl.WebView.SetOptions(options);
    }

    /// <summary>
    /// The string is stored before loading, so RefreshPage and auto-refresh repeat it. Credentials
    /// are left unchanged.
    /// </summary>
    public void LoadHtml(string html)
    {
      _html = html;
      BrowserControl.WebView.LoadHtml(_html);
    }

    /// <summary>
    /// Assigns the proxy on the static Runtime rather than on this control's view, so it is not
    /// tied to this instance.
    /// </summary>
    public void ConfigureProxy(string address, int port, ProxyType protocol, string username, string password)
    {
      Runtime.Proxy = new ProxyInfo(protocol, address, port, username, password);
    }

    /// <summary>
    /// The interval is in seconds; for example, 15 sets 15000 ms. Zero returns early and leaves the
    /// timer as it was, even if it is already running. A negative value makes the Timer.Interval
    /// setter throw.
    /// </summary>
    public void StartAutoRefresh()
    {
      if (AutoRefreshInterval == 0)
        return;

      timer1.Interval = AutoRefreshInterval * 1000;
      timer1.Start();
    }

    public void StopAutoRefresh()
    {
      timer1.Stop();
    }

    #endregion

    /// <summary>
    /// The timer and the current load are stopped first, so no tick or load callback runs during
    /// teardown. Popup handlers are removed before Close, so closing a popup does not queue cleanup
    /// back onto this control or change popupWindows during the loop.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      timer1.Stop();
      BrowserControl.WebView.StopLoad();
      _focusTimer.Tick -= timerFocus_Tick;
      timer1.Tick -= timer1_Tick;
      foreach (var popup in popupWindows)
      {
        popup.FormClosing -= popup_FormClosing;
        popup.FormClosed -= popup_FormClosed;
        popup.Close();
      }

      BrowserControl.WebView.Activate -= WebView_Activate;
      BrowserControl.WebView.BeforeContextMenu -= WebView_BeforeContextMenu;
      BrowserControl.WebView.BeforeRequestLoad -= WebView_BeforeRequestLoad;
      BrowserControl.WebView.CertificateError -= WebView_CertificateError;
      BrowserControl.WebView.Closed -= WebView_Closed;
      BrowserControl.WebView.Command -= WebView_Command;
      BrowserControl.WebView.GotFocus -= WebView_GotFocus;
      BrowserControl.WebView.IsLoadingChanged -= WebView_IsLoadingChanged;
      BrowserControl.WebView.LoadFailed -= WebView_LoadFailed;
      BrowserControl.WebView.NeedCredentials -= WebView_NeedCredentials;
      BrowserControl.WebView.NewWindow -= WebView_NewWindow;
      BrowserControl.WebView.StatusMessageChanged -= WebView_StatusMessageChanged;
      BrowserControl.WebView.TitleChanged -= WebView_TitleChanged;
      BrowserControl.WebView.UrlChanged -= WebView_UrlChanged;

      // components owns the bar manager and timer1, both created in InitializeComponent.
      if (disposing && null != components)
        components.Dispose();

      base.Dispose(disposing);
    }

    /// <summary>
    /// The timer stops first, so it fires once per start. The target is read and cleared before
    /// use, so an Activate arriving meanwhile can set a new one. The form is shown and activated,
    /// and then keyboard focus moves into the child's view; Controls[0] is the control added in
    /// WebView_NewWindow.
    /// </summary>
    private void timerFocus_Tick(object sender, EventArgs e)
    {
      _focusTimer.Stop();
      var popup = _xtraFormToFocus;
      _xtraFormToFocus = null;
      if (popup == null)
        return;

      popup.Show();
      popup.Activate();
      popup.Focus();
      var browser = popup.Controls[0] as ChromeBrowserEx;
      if (browser != null)
        browser.BrowserControl.WebView.SetFocus();
    }

    #region Menu Items

    /// <summary>
    /// Toolbar button: Back
    /// </summary>
    private void BarButtonItemBack_ItemClick(object sender, ItemClickEventArgs e)
    {
      BrowserControl.WebView.GoBack();
    }

    /// <summary>
    /// Toolbar button: Forward
    /// </summary>
    private void BarButtonItemForward_ItemClick(object sender, ItemClickEventArgs e)
    {
      BrowserControl.WebView.GoForward();
    }

    /// <summary>
    /// Toolbar button: Home
    /// </summary>
    private void BarButtonItemHome_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Navigates with no credentials, so the credentials of the previous Navigate are cleared.
      Navigate(_initialUrl);
    }

    /// <summary>
    /// Toolbar button: Open in Browser
    /// </summary>
    private void BarButtonItemOpenInBrowser_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Uses the URL box text, which can be an address the user typed but never loaded.
      if (string.IsNullOrWhiteSpace(BarEditItemURL.EditValue as string))
        return;
      gallelia.DradaVik.StringExtensions.RunExternal(BarEditItemURL.EditValue.ToString(), "", true, "", false, "", "", false);
    }

    /// <summary>
    /// Toolbar button: Refresh
    /// </summary>
    private void BarButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Always reloads from the view, unlike RefreshPage, which loads stored HTML again when there
      // is any.
      BrowserControl.WebView.Reload(true);
    }

    /// <summary>
    /// Explain possible error codes returned from the web browser control.
    /// </summary>
    private string ExplainErrorCode(ErrorCode errorCode)
    {
      string errorMessage;
      switch (errorCode)
      {
        case ErrorCode.ResponseHeadersTooBig:
          errorMessage = Localizer.Translate("The headers section of the response is too large.");
          break;
        case ErrorCode.EmptyResponse:
          errorMessage = Localizer.Translate("The server closed the connection without sending any data.");
          break;
        case ErrorCode.MethodNotSupported:
          errorMessage = Localizer.Translate("The server did not support the request method.");
          break;
        case ErrorCode.InvalidChunkedEncoding:
          errorMessage = Localizer.Translate("Error in chunked transfer encoding.");
          break;
        case ErrorCode.InvalidResponse:
          errorMessage = Localizer.Translate("The server's response was invalid.");
          break;
        case ErrorCode.UnsafePort:
          errorMessage = Localizer.Translate("Attempting to load an URL with an unsafe port number.");
          break;
        case ErrorCode.UnsafeRedirect:
          errorMessage = Localizer.Translate("Attempting to load an URL resulted in an unsafe redirect (e.g., a redirect to file:// is considered unsafe).");
          break;
        case ErrorCode.TooManyRedirects:
          errorMessage = Localizer.Translate("Attempting to load an URL resulted in too many redirects.");
          break;
        case ErrorCode.InsecureResponse:
          errorMessage = Localizer.Translate("The server's response was insecure (e.g. there was a cert error).");
          break;
        case ErrorCode.UnknownURLScheme:
          errorMessage = Localizer.Translate("The scheme of the URL is unknown.");
          break;
        case ErrorCode.DisallowedURLScheme:
          errorMessage = Localizer.Translate("The scheme of the URL is disallowed.");
          break;
        case ErrorCode.InvalidURL:
          errorMessage = Localizer.Translate("The URL is invalid.");
          break;
        case ErrorCode.CertInvalid:
          errorMessage = Localizer.Translate("The server responded with a certificate that is invalid.");
          break;
        case ErrorCode.CertRevoked:
          errorMessage = Localizer.Translate("The server responded with a certificate has been revoked.");
          break;
        case ErrorCode.CertUnableToCheckRevocation:
          errorMessage = Localizer.Translate("Revocation information for the security certificate for this site is not available.");
          break;
        case ErrorCode.CertNoRevocationMechanism:
          errorMessage = Localizer.Translate("The certificate has no mechanism for determining if it is revoked.");
          break;
        case ErrorCode.CertContainsErrors:
          errorMessage = Localizer.Translate("The server responded with a certificate that contains errors.");
          break;
        case ErrorCode.CertAuthorityInvalid:
          errorMessage = Localizer.Translate("The server responded with a certificate that is signed by an authority we don't trust.");
          break;
        case ErrorCode.CertDateInvalid:
          errorMessage = Localizer.Translate("The server responded with a certificate that, by our clock, appears to either not yet be valid or to have expired.");
          break;
        case ErrorCode.CertCommonNameInvalid:
          errorMessage = Localizer.Translate("The server responded with a certificate whose common name did not match the host name.");
          break;
        case ErrorCode.SSLNoRenegotiation:
          errorMessage = Localizer.Translate("The peer sent an SSL no_renegotiation alert message.");
          break;
        case ErrorCode.NpnNegotiationFailed:
          errorMessage = Localizer.Translate("The request to negotiate an alternate protocol failed.");
          break;
        case ErrorCode.SocksConnectionHostUnreachable:
          errorMessage = Localizer.Translate("The SOCKS proxy server failed establishing connection to the target host because that host is unreachable.");
          break;
        case ErrorCode.SocksConnectionFailed:
          errorMessage = Localizer.Translate("Failed establishing a connection to the SOCKS proxy server for a target host.");
          break;
        case ErrorCode.HostResolverQueueTooLarge:
          errorMessage = Localizer.Translate("There are too many pending DNS resolves, so a request in the queue was aborted.");
          break;
        case ErrorCode.ConnectionTimedOut:
          errorMessage = Localizer.Translate("A connection attempt timed out.");
          break;
        case ErrorCode.SSLRenegotiationRequested:
          errorMessage = Localizer.Translate("The server requested a renegotiation (rehandshake).");
          break;
        case ErrorCode.SSLVersionOrCipherMismatch:
          errorMessage = Localizer.Translate("The client and server don't support a common SSL protocol version or cipher suite.");
          break;
        case ErrorCode.NoSSLVersionsEnabled:
          errorMessage = Localizer.Translate("No SSL protocol versions are enabled.");
          break;
        case ErrorCode.TunnelConnectionFailed:
          errorMessage = Localizer.Translate("A tunnel connection through the proxy could not be established.");
          break;
        case ErrorCode.SSLClientAuthCertNeeded:
          errorMessage = Localizer.Translate("The server requested a client certificate for SSL client authentication.");
          break;
        case ErrorCode.AddressUnreachable:
          errorMessage = Localizer.Translate("The IP address is unreachable. This usually means that there is no route to the specified host or network.");
          break;
        case ErrorCode.AddressInvalid:
          errorMessage = Localizer.Translate("The IP address or port number is invalid.");
          break;
        case ErrorCode.SSLProtocolError:
          errorMessage = Localizer.Translate("An SSL protocol error occurred.");
          break;
        case ErrorCode.InternetDisconnected:
          errorMessage = Localizer.Translate("The Internet connection has been lost.");
          break;
        case ErrorCode.NameNotResolved:
          errorMessage = Localizer.Translate("The host name could not be resolved.");
          break;
        case ErrorCode.ConnectionFailed:
          errorMessage = Localizer.Translate("A connection attempt failed.");
          break;
        case ErrorCode.ConnectionAborted:
          errorMessage = Localizer.Translate("The connection was aborted.");
          break;
        case ErrorCode.ConnectionRefused:
          errorMessage = Localizer.Translate("A connection attempt was refused.");
          break;
        case ErrorCode.ConnectionReset:
          errorMessage = Localizer.Translate("The connection was reset.");
          break;
        case ErrorCode.ConnectionClosed:
          errorMessage = Localizer.Translate("The connection was closed.");
          break;
        case ErrorCode.NotImplemented:
          errorMessage = Localizer.Translate("The operation failed because of unimplemented functionality.");
          break;
        case ErrorCode.AccessDenied:
          errorMessage = Localizer.Translate("Permission to access a resource, other than the network, was denied.");
          break;
        case ErrorCode.Unexpected:
          errorMessage = Localizer.Translate("An unexpected error has ocurred.");
          break;
        case ErrorCode.FileTooBig:
          errorMessage = Localizer.Translate("The file is too large.");
          break;
        case ErrorCode.TimedOut:
          errorMessage = Localizer.Translate("An operation timed out.");
          break;
        case ErrorCode.FileNotFound:
          errorMessage = Localizer.Translate("The file or directory cannot be found.");
          break;
        case ErrorCode.InvalidHandle:
          errorMessage = Localizer.Translate("The handle or file descriptor is invalid.");
          break;
        case ErrorCode.InvalidArgument:
          errorMessage = Localizer.Translate("An argument to the function is incorrect.");
          break;
        case ErrorCode.Aborted:
          errorMessage = Localizer.Translate("The request was canceled.");
          break;
        case ErrorCode.Failed:
          errorMessage = Localizer.Translate("A generic failure occurred.");
          break;
        case ErrorCode.None:
          errorMessage = Localizer.Translate("No error occurred.");
          break;
        default:
          errorMessage = Localizer.Translate("An unknown error occurred.");
          break;
      }
      return errorMessage;
    }

    #endregion

    private void HideStatusLine()
    {
      PanelControlStatus.Visible = false;
    }

    /// <summary>
    /// Replaces the designer's caption with translated text. The accelerator marker is stripped
    /// from "&amp;URL" before it becomes a tooltip title.
    /// </summary>
    private void ApplyIcons()
    {
      BarStaticItemCaption.Glyph = ImageResources.Chrome_16x16;
      BarStaticItemCaption.Appearance.Font = new Font(BarStaticItemCaption.Font, FontStyle.Bold);
      BarStaticItemCaption.Caption = Localizer.Translate("Web Page");
      BarButtonItemHome.Glyph = ImageResources.ActionHome_16x16;
      BarButtonItemHome.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      BarButtonItemHome.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Home"), Localizer.Translate("Navigate to the configured web page address."), ImageResources.ActionHome_32x32, "", "");
      BarButtonItemBack.Glyph = ImageResources.ActionBack_16x16;
      BarButtonItemBack.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      BarButtonItemBack.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Back"), Localizer.Translate("Go back in the browser history."), ImageResources.ActionBack_32x32, "", "");
      BarButtonItemForward.Glyph = ImageResources.ActionForward_16x16;
      BarButtonItemForward.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      BarButtonItemForward.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Forward"), Localizer.Translate("Go forward in the browser history."), ImageResources.ActionForward_32x32, "", "");
      BarButtonItemRefresh.Glyph = ImageResources.ActionRefreshPage_16x16;
      BarButtonItemRefresh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      BarButtonItemRefresh.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reload"), Localizer.Translate("Reload the current page."), ImageResources.ActionRefreshPage_32x32, "", "");
      BarEditItemURL.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&URL")), Localizer.Translate("The current web page address."), ResourceCatalog.StatusInformation_32x32, "", "");
      BarButtonItemOpenInBrowser.Glyph = ImageResources.ActionOpenInBrowser_16x16;
      BarButtonItemOpenInBrowser.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      BarButtonItemOpenInBrowser.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Open in Browser"), Localizer.Translate("Open the current web page address in the default browser."), ImageResources.ActionOpenInBrowser_32x32, "", "");
    }

    #region WebView Events

    /// <summary>
    /// The cleanup is posted with BeginInvoke, so it runs on this control's thread after the close
    /// event returns. It unhooks the form and drops it from the list that Dispose and
    /// WebView_Activate walk.
    /// </summary>
    private void popup_FormClosed(object sender, FormClosedEventArgs e)
    {
      BeginInvoke(new MethodInvoker(() =>
                                 {
                                   var popup = sender as XtraForm;
                                   popup.FormClosing -= popup_FormClosing;
                                   popup.FormClosed -= popup_FormClosed;
                                   popupWindows.Remove(popup);
                                   popup.Close();
                                 }));
    }

    private void popup_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// Lets the user hide the status strip, which sits over the bottom of the browser area, by
    /// moving the pointer onto it. The next loading change shows it again.
    /// </summary>
    private void PanelControlStatus_MouseMove(object sender, MouseEventArgs e)
    {
      HideStatusLine();
    }

    /// <summary>
    /// Selects the whole address when the box is entered, so typing replaces it.
    /// </summary>
    private void RepositoryItemTextEditURL_Enter(object sender, EventArgs e)
    {
      (sender as TextEdit).SelectAll();
    }

    /// <summary>
    /// Blank or whitespace text is ignored for every key. Return navigates to the typed text with
    /// no credentials.
    /// </summary>
    private void RepositoryItemTextEditURL_KeyDown(object sender, KeyEventArgs e)
    {
      if (string.IsNullOrWhiteSpace((sender as TextEdit).Text))
        return;

      if (e.KeyCode == Keys.Return)
        Navigate((sender as TextEdit).Text);
    }

    /// <summary>
    /// Resets the progress bar to zero each time a load starts, before the strip is shown.
    /// </summary>
    private void ShowStatusLine()
    {
      ProgressBarControlBrowser.EditValue = 0;
      PanelControlStatus.Visible = true;
    }

    /// <summary>
    /// Goes through RefreshPage, so auto-refresh loads stored HTML again rather than reloading the
    /// view when HTML was loaded last.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
      RefreshPage();
    }

    /// <summary>
    /// Looks for the popup form whose child control wraps the view that raised the event. A match
    /// schedules a focus two seconds later; no match stores null, so any pending tick does nothing.
    /// </summary>
    private void WebView_Activate(object sender, EventArgs e)
    {
      _xtraFormToFocus = popupWindows.Where(xtraForm =>
                                            {
                                              var browser = xtraForm.Controls[0] as ChromeBrowserEx;
                                              if (browser != null)
                                                return Equals(browser.BrowserControl.WebView, sender);
                                              return false;
                                            }).FirstOrDefault();
      if (_xtraFormToFocus != null)
        _focusTimer.Start();
    }

    /// <summary>
    /// The engine's default items are always cleared, so with AllowContextMenu off the menu is
    /// empty. Stop appears only while loading, and "Open in Default Browser" appears only when the
    /// click was on a link; WebView_Command handles it.
    /// </summary>
    private void WebView_BeforeContextMenu(object sender, BeforeContextMenuEventArgs e)
    {
      e.Menu.Items.Clear();
      if (!AllowContextMenu)
        return;

      if (BrowserControl.WebView.IsLoading)
      {
        e.Menu.Items.Add(new MenuItem(Localizer.Translate("Stop"), CommandIds.Stop));
        e.Menu.Items.Add(new MenuItem { IsSeparator = true });
      }

      e.Menu.Items.Add(new MenuItem(Localizer.Translate("Back"), CommandIds.Back));
      e.Menu.Items.Add(new MenuItem(Localizer.Translate("Forward"), CommandIds.Forward));
      e.Menu.Items.Add(new MenuItem(Localizer.Translate("Reload"), CommandIds.Reload));
      e.Menu.Items.Add(new MenuItem { IsSeparator = true });
      e.Menu.Items.Add(new MenuItem(Localizer.Translate("View Source"), CommandIds.ViewSource));
      if (!string.IsNullOrEmpty(e.MenuInfo.LinkUrl))
      {
        e.Menu.Items.Add(new MenuItem { IsSeparator = true });
        e.Menu.Items.Add(new MenuItem(Localizer.Translate("Open in Default Browser"), cmdOpenInDefaultBrowser));
      }
    }

    /// <summary>
    /// Diverts only GET requests, and only after the first load, so the initial page and form posts
    /// stay in the control. Cancelling the request keeps the view from loading it as well.
    /// </summary>
    private void WebView_BeforeRequestLoad(object sender, BeforeRequestLoadEventArgs e)
    {
      if (OpenLinksInDefaultBrowser
        && _initialized
        && e.Request.Method == "GET")
      {
        gallelia.DradaVik.StringExtensions.RunExternal(e.Request.Url, string.Empty, true, "", false, "", "", false);
        e.Canceled = true;
        return;
      }
    }

    /// <summary>
    /// The message reads as the explanation, a blank line and the question, because {1} is a
    /// newline used twice. Answering No returns without continuing, so the page does not load.
    /// </summary>
    private void WebView_CertificateError(object sender, CertificateErrorEventArgs e)
    {
      if (IgnoreCertificateErrors)
      {
        e.Continue();
        return;
      }
      if (MessageBoxHelper.ShowMessageCore(this, string.Format(Localizer.Translate("{0}{1}{1}Do you want to continue?"), ExplainErrorCode(e.ErrorCode), Environment.NewLine),
                          "Certificate Error", MessageBoxButtons.YesNo,
                          MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
        return;
      // A Yes answer continues past this error only; a later certificate error is asked about
      // again.
      e.Continue();
    }

    /// <summary>
    /// The parent is a form only when this control sits directly on one, as popups do. Closing that
    /// form then runs the opener's popup_FormClosed cleanup.
    /// </summary>
    private void WebView_Closed(object sender, EventArgs e)
    {
      if (Parent is XtraForm)
        (Parent as XtraForm).Close();
    }

    /// <summary>
    /// Only the custom command is handled; other command ids pass through untouched.
    /// </summary>
    private void WebView_Command(object sender, CommandEventArgs e)
    {
      if (e.CommandId == cmdOpenInDefaultBrowser)
        BrowserLauncher.Open(e.MenuInfo.LinkUrl);
    }

    /// <summary>
    /// Reports a click in the client area to the shared event hub whenever the view gains focus.
    /// </summary>
    private void WebView_GotFocus(object sender, EventArgs e)
    {
      EventHub.Hub.RaiseClientAreaClicked(this);
    }

    /// <summary>
    /// At load start, the status line is shown and seeded with text. At load end, it is hidden and
    /// DocumentCompleted is raised, and only then is _initialized set. A handler that navigates
    /// during the first DocumentCompleted is therefore not diverted to the default browser.
    /// </summary>
    private void WebView_IsLoadingChanged(object sender, EventArgs e)
    {
      if (BrowserControl.WebView.IsLoading)
      {
        ShowStatusLine();
        WebView_StatusMessageChanged(BrowserControl.WebView, EventArgs.Empty);
      }
      else
      {
        HideStatusLine();
        DocumentCompleted?.Invoke(this, EventArgs.Empty);

        _initialized = true;

        // Filled only by the first finished load. Later loads, including ones from Navigate, never
        // change the Home target.
        if (_initialUrl == string.Empty)
          _initialUrl = BrowserControl.WebView.Url;
      }
    }

    private void WebView_LoadFailed(object sender, LoadFailedEventArgs e) { }

    /// <summary>
    /// Answers only when a password is stored. A username with an empty password leaves the request
    /// unanswered.
    /// </summary>
    private void WebView_NeedCredentials(object sender, NeedCredentialsEventArgs e)
    {
      if (!string.IsNullOrEmpty(_password))
        e.Continue(_username, _password);
    }

    /// <summary>
    /// The default-browser path returns without setting Accepted. A child control copies the menu,
    /// option and toolbar settings but not OpenPopupsInDefaultBrowser, which its constructor sets
    /// to true, so popups of a popup go to the default browser. IgnoreCertificateErrors is not
    /// copied either.
    /// </summary>
    private void WebView_NewWindow(object sender, NewWindowEventArgs e)
    {
      if (OpenPopupsInDefaultBrowser)
      {
        gallelia.DradaVik.StringExtensions.RunExternal(e.TargetUrl, string.Empty, true, "", false, "", "", false);
        return;
      }

      var chromeBrowser = new ChromeBrowserEx(e.WebView)
      {
        Dock = DockStyle.Fill,
        AllowContextMenu = AllowContextMenu,
        BrowserOptionAllowJava = BrowserOptionAllowJava,
        BrowserOptionAllowJavaScript = BrowserOptionAllowJavaScript,
        BrowserOptionAllowPlugins = BrowserOptionAllowPlugins,
        ToolbarVisible = ToolbarVisible,
        UrlBoxVisible = UrlBoxVisible
      };

      // The form is 100 pixels smaller than this control in each dimension; for example, 800x600
      // gives a 700x500 client area. The position is offset by 50 from Left and Top, less the 3D
      // border width and caption height, then converted to screen coordinates.
      var popupForm = new XtraForm
      {
        StartPosition = FormStartPosition.Manual,
        ClientSize = new Size(Width - 100, Height - 100),
        Location = PointToScreen(new System.Drawing.Point(Left - SystemInformation.Border3DSize.Width + 50, Top - SystemInformation.CaptionHeight + 50)),
        Icon = (PluginManager.Instance.FindPluginById(WebPagePlugin.PluginGuid) as IConnectionPlugin).ExternalWindowIcon
      };
      // The handlers and the list entry are set up before Show, so a form that closes at once is
      // still cleaned up.
      popupForm.FormClosing += popup_FormClosing;
      popupForm.FormClosed += popup_FormClosed;
      popupForm.Controls.Add(chromeBrowser);
      popupWindows.Add(popupForm);
      popupForm.Show();
      // Tells the view that the new window has been taken by the child control created above.
      e.Accepted = true;
    }

    /// <summary>
    /// Also called directly by WebView_IsLoadingChanged. An empty engine message is replaced by
    /// "Loading..." or "Ready", depending on the loading state.
    /// </summary>
    private void WebView_StatusMessageChanged(object sender, EventArgs e)
    {
      var message = BrowserControl.WebView.StatusMessage;
      if (string.IsNullOrEmpty(message))
        message = BrowserControl.WebView.IsLoading ? Localizer.Translate("Loading...") : Localizer.Translate("Ready");
      LabelControlStatus.Text = message;
    }

    /// <summary>
    /// An empty title falls back to the URL. The caption changes only when the parent is a form, as
    /// for popups; when embedded elsewhere, the title is not shown.
    /// </summary>
    private void WebView_TitleChanged(object sender, EventArgs e)
    {
      var title = BrowserControl.WebView.Title;
      if (string.IsNullOrEmpty(title))
        title = BrowserControl.WebView.Url;
      if (Parent is XtraForm)
        Parent.Text = title;
    }

    /// <summary>
    /// Overwrites anything the user has typed in the box with the view's current address.
    /// </summary>
    private void WebView_UrlChanged(object sender, EventArgs e)
    {
      BarEditItemURL.EditValue = BrowserControl.WebView.Url;
    }

    #endregion

    /// <summary>
    /// Designer layout. Item ids run up to 10 under a MaxItemId of 11, and the status panel starts
    /// hidden and anchored to the bottom edge. The designer's fixed 320x200 browser size is
    /// replaced when the constructor sets CustomBrowserSize.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      barManager1 = new BarManager(components);
      Bar1 = new Bar();
      BarStaticItemCaption = new BarStaticItem();
      BarButtonItemHome = new BarButtonItem();
      BarButtonItemBack = new BarButtonItem();
      BarButtonItemForward = new BarButtonItem();
      BarButtonItemRefresh = new BarButtonItem();
      BarEditItemURL = new BarEditItem();
      RepositoryItemTextEditURL = new RepositoryItemTextEdit();
      BarButtonItemOpenInBrowser = new BarButtonItem();
      barDockControlTop = new BarDockControl();
      barDockControlBottom = new BarDockControl();
      barDockControlLeft = new BarDockControl();
      barDockControlRight = new BarDockControl();
      LayoutControlBrowserArea = new DevExpress.XtraLayout.LayoutControl();
      PanelControlBrowser = new BorderedPanelControl();
      LayoutControlGroupBrowserArea = new DevExpress.XtraLayout.LayoutControlGroup();
      LayoutControlItemBrowserControl = new DevExpress.XtraLayout.LayoutControlItem();
      timer1 = new Timer(components);
      PanelControlStatus = new PanelControl();
      LabelControlStatus = new LabelControl();
      ProgressBarControlBrowser = new ProgressBarControl();
      ((ISupportInitialize)barManager1).BeginInit();
      ((ISupportInitialize)RepositoryItemTextEditURL).BeginInit();
      ((ISupportInitialize)LayoutControlBrowserArea).BeginInit();
      LayoutControlBrowserArea.SuspendLayout();
      ((ISupportInitialize)PanelControlBrowser).BeginInit();
      ((ISupportInitialize)LayoutControlGroupBrowserArea).BeginInit();
      ((ISupportInitialize)LayoutControlItemBrowserControl).BeginInit();
      ((ISupportInitialize)PanelControlStatus).BeginInit();
      PanelControlStatus.SuspendLayout();
      ((ISupportInitialize)ProgressBarControlBrowser.Properties).BeginInit();
      SuspendLayout();

      // barManager1
      barManager1.Bars.AddRange(new[] { Bar1 });
      barManager1.DockControls.Add(barDockControlTop);
      barManager1.DockControls.Add(barDockControlBottom);
      barManager1.DockControls.Add(barDockControlLeft);
      barManager1.DockControls.Add(barDockControlRight);
      barManager1.Form = this;
      barManager1.Items.AddRange(new BarItem[]
                                   {
                                     BarButtonItemBack,
                                     BarButtonItemForward,
                                     BarButtonItemRefresh,
                                     BarButtonItemHome,
                                     BarButtonItemOpenInBrowser,
                                     BarStaticItemCaption,
                                     BarEditItemURL
                                   });
      barManager1.MaxItemId = 11;
      barManager1.RepositoryItems.AddRange(new RepositoryItem[] { RepositoryItemTextEditURL });

      // Bar1
      Bar1.BarItemHorzIndent = 5;
      Bar1.BarItemVertIndent = 5;
      Bar1.BarName = "Browser Toolbar";
      Bar1.CanDockStyle = BarCanDockStyle.Top;
      Bar1.DockCol = 0;
      Bar1.DockRow = 0;
      Bar1.DockStyle = BarDockStyle.Top;
      Bar1.LinksPersistInfo.AddRange(new[]
                                       {
                                         new LinkPersistInfo(BarStaticItemCaption),
                                         new LinkPersistInfo(BarButtonItemHome),
                                         new LinkPersistInfo(BarButtonItemBack),
                                         new LinkPersistInfo(BarButtonItemForward),
                                         new LinkPersistInfo(BarButtonItemRefresh),
                                         new LinkPersistInfo(BarEditItemURL),
                                         new LinkPersistInfo(BarButtonItemOpenInBrowser)
                                       });
      Bar1.OptionsBar.AllowQuickCustomization = false;
      Bar1.OptionsBar.DisableClose = true;
      Bar1.OptionsBar.DisableCustomization = true;
      Bar1.OptionsBar.DrawDragBorder = false;
      Bar1.OptionsBar.UseWholeRow = true;
      Bar1.Text = "Custom 3";

      // BarStaticItemCaption
      BarStaticItemCaption.Border = BorderStyles.NoBorder;
      BarStaticItemCaption.Caption = "Web Page";
      BarStaticItemCaption.Id = 9;
      BarStaticItemCaption.Name = "BarStaticItemCaption";
      BarStaticItemCaption.PaintStyle = BarItemPaintStyle.CaptionInMenu;
      BarStaticItemCaption.TextAlignment = StringAlignment.Near;
      BarStaticItemCaption.Visibility = BarItemVisibility.Never;

      // BarButtonItemHome
      BarButtonItemHome.Alignment = BarItemLinkAlignment.Right;
      BarButtonItemHome.Caption = "Home";
      BarButtonItemHome.Id = 6;
      BarButtonItemHome.Name = "BarButtonItemHome";
      BarButtonItemHome.ItemClick += BarButtonItemHome_ItemClick;

      // BarButtonItemBack
      BarButtonItemBack.Alignment = BarItemLinkAlignment.Right;
      BarButtonItemBack.Caption = "Back";
      BarButtonItemBack.Id = 2;
      BarButtonItemBack.Name = "BarButtonItemBack";
      BarButtonItemBack.ItemClick += BarButtonItemBack_ItemClick;

      // BarButtonItemForward
      BarButtonItemForward.Alignment = BarItemLinkAlignment.Right;
      BarButtonItemForward.Caption = "Forward";
      BarButtonItemForward.Id = 3;
      BarButtonItemForward.Name = "BarButtonItemForward";
      BarButtonItemForward.ItemClick += BarButtonItemForward_ItemClick;

      // BarButtonItemRefresh
      BarButtonItemRefresh.Alignment = BarItemLinkAlignment.Right;
      BarButtonItemRefresh.Caption = "Refresh";
      BarButtonItemRefresh.Id = 5;
      BarButtonItemRefresh.Name = "BarButtonItemRefresh";
      BarButtonItemRefresh.ItemClick += BarButtonItemRefresh_ItemClick;

      // BarEditItemURL
      BarEditItemURL.Alignment = BarItemLinkAlignment.Right;
      BarEditItemURL.AutoFillWidth = true;
      BarEditItemURL.Edit = RepositoryItemTextEditURL;
      BarEditItemURL.Id = 10;
      BarEditItemURL.Name = "BarEditItemURL";

      // RepositoryItemTextEditURL
      RepositoryItemTextEditURL.AutoHeight = false;
      RepositoryItemTextEditURL.Name = "RepositoryItemTextEditURL";
      RepositoryItemTextEditURL.Enter += RepositoryItemTextEditURL_Enter;
      RepositoryItemTextEditURL.KeyDown += RepositoryItemTextEditURL_KeyDown;

      // BarButtonItemOpenInBrowser
      BarButtonItemOpenInBrowser.Alignment = BarItemLinkAlignment.Right;
      BarButtonItemOpenInBrowser.Caption = "Open in Browser";
      BarButtonItemOpenInBrowser.Id = 7;
      BarButtonItemOpenInBrowser.Name = "BarButtonItemOpenInBrowser";
      BarButtonItemOpenInBrowser.ItemClick += BarButtonItemOpenInBrowser_ItemClick;

      // barDockControlTop
      barDockControlTop.CausesValidation = false;
      barDockControlTop.Dock = DockStyle.Top;
      barDockControlTop.Location = new System.Drawing.Point(0, 0);
      barDockControlTop.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
      barDockControlTop.Size = new Size(500, 35);

      // barDockControlBottom
      barDockControlBottom.CausesValidation = false;
      barDockControlBottom.Dock = DockStyle.Bottom;
      barDockControlBottom.Location = new System.Drawing.Point(0, 400);
      barDockControlBottom.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
      barDockControlBottom.Size = new Size(500, 0);

      // barDockControlLeft
      barDockControlLeft.CausesValidation = false;
      barDockControlLeft.Dock = DockStyle.Left;
      barDockControlLeft.Location = new System.Drawing.Point(0, 35);
      barDockControlLeft.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
      barDockControlLeft.Size = new Size(0, 365);

      // barDockControlRight
      barDockControlRight.CausesValidation = false;
      barDockControlRight.Dock = DockStyle.Right;
      barDockControlRight.Location = new System.Drawing.Point(500, 35);
      barDockControlRight.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
      barDockControlRight.Size = new Size(0, 365);

      // LayoutControlBrowserArea
      LayoutControlBrowserArea.Controls.Add(PanelControlBrowser);
      LayoutControlBrowserArea.Dock = DockStyle.Fill;
      LayoutControlBrowserArea.Location = new System.Drawing.Point(0, 35);
      LayoutControlBrowserArea.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
      LayoutControlBrowserArea.Name = "LayoutControlBrowserArea";
      LayoutControlBrowserArea.Root = LayoutControlGroupBrowserArea;
      LayoutControlBrowserArea.Size = new Size(500, 365);
      LayoutControlBrowserArea.TabIndex = 4;
      LayoutControlBrowserArea.TabStop = false;
      LayoutControlBrowserArea.Text = "layoutControl1";

      // PanelControlBrowser
      PanelControlBrowser.BorderLocation = BorderSide.Top;
      PanelControlBrowser.Location = new System.Drawing.Point(90, 82);
      PanelControlBrowser.Margin = new System.Windows.Forms.Padding(0);
      PanelControlBrowser.Name = "PanelControlBrowser";
      PanelControlBrowser.Size = new Size(320, 200);
      PanelControlBrowser.TabIndex = 4;

      // LayoutControlGroupBrowserArea
      LayoutControlGroupBrowserArea.CustomizationFormText = "LayoutControlGroupBrowserArea";
      LayoutControlGroupBrowserArea.EnableIndentsWithoutBorders = DefaultBoolean.True;
      LayoutControlGroupBrowserArea.GroupBordersVisible = false;
      LayoutControlGroupBrowserArea.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItemBrowserControl });
      LayoutControlGroupBrowserArea.Location = new System.Drawing.Point(0, 0);
      LayoutControlGroupBrowserArea.Name = "LayoutControlGroupBrowserArea";
      LayoutControlGroupBrowserArea.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      LayoutControlGroupBrowserArea.Size = new Size(500, 365);
      LayoutControlGroupBrowserArea.Text = "LayoutControlGroupBrowserArea";
      LayoutControlGroupBrowserArea.TextVisible = false;

      // LayoutControlItemBrowserControl
      LayoutControlItemBrowserControl.Control = PanelControlBrowser;
      LayoutControlItemBrowserControl.ControlAlignment = ContentAlignment.MiddleCenter;
      LayoutControlItemBrowserControl.CustomizationFormText = " ";
      LayoutControlItemBrowserControl.Location = new System.Drawing.Point(0, 0);
      LayoutControlItemBrowserControl.MaxSize = new Size(320, 200);
      LayoutControlItemBrowserControl.MinSize = new Size(320, 200);
      LayoutControlItemBrowserControl.Name = "LayoutControlItemBrowserControl";
      LayoutControlItemBrowserControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      LayoutControlItemBrowserControl.Size = new Size(500, 365);
      LayoutControlItemBrowserControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      LayoutControlItemBrowserControl.Text = " ";
      LayoutControlItemBrowserControl.TextSize = new Size(0, 0);
      LayoutControlItemBrowserControl.TextToControlDistance = 0;
      LayoutControlItemBrowserControl.TextVisible = false;
      LayoutControlItemBrowserControl.TrimClientAreaToControl = false;

      // timer1
      timer1.Interval = 30000;

      // PanelControlStatus
      PanelControlStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      PanelControlStatus.Controls.Add(LabelControlStatus);
      PanelControlStatus.Controls.Add(ProgressBarControlBrowser);
      PanelControlStatus.Location = new System.Drawing.Point(24, 374);
      PanelControlStatus.Name = "PanelControlStatus";
      PanelControlStatus.Padding = new System.Windows.Forms.Padding(4);
      PanelControlStatus.Size = new Size(452, 26);
      PanelControlStatus.TabIndex = 6;
      PanelControlStatus.Visible = false;
      PanelControlStatus.MouseMove += PanelControlStatus_MouseMove;

      // LabelControlStatus
      LabelControlStatus.AutoEllipsis = true;
      LabelControlStatus.AutoSizeMode = LabelAutoSizeMode.None;
      LabelControlStatus.Dock = DockStyle.Fill;
      LabelControlStatus.Location = new System.Drawing.Point(6, 6);
      LabelControlStatus.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
      LabelControlStatus.Name = "LabelControlStatus";
      LabelControlStatus.Size = new Size(290, 14);
      LabelControlStatus.TabIndex = 0;

      // ProgressBarControlBrowser
      ProgressBarControlBrowser.Dock = DockStyle.Right;
      ProgressBarControlBrowser.Location = new System.Drawing.Point(296, 6);
      ProgressBarControlBrowser.MenuManager = barManager1;
      ProgressBarControlBrowser.Name = "ProgressBarControlBrowser";
      ProgressBarControlBrowser.Size = new Size(150, 14);
      ProgressBarControlBrowser.TabIndex = 1;

      // ChromeBrowserEx
      AutoScaleDimensions = new SizeF(96f, 96f);
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(PanelControlStatus);
      Controls.Add(LayoutControlBrowserArea);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      Name = "ChromeBrowserEx";
      Size = new Size(500, 400);

      ((ISupportInitialize)barManager1).EndInit();
      ((ISupportInitialize)RepositoryItemTextEditURL).EndInit();
      ((ISupportInitialize)LayoutControlBrowserArea).EndInit();
      LayoutControlBrowserArea.ResumeLayout(false);
      ((ISupportInitialize)PanelControlBrowser).EndInit();
      ((ISupportInitialize)LayoutControlGroupBrowserArea).EndInit();
      ((ISupportInitialize)LayoutControlItemBrowserControl).EndInit();
      ((ISupportInitialize)PanelControlStatus).EndInit();
      PanelControlStatus.ResumeLayout(false);
      ((ISupportInitialize)ProgressBarControlBrowser.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
