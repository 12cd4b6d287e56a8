/*
 * A Windows Forms user control that hosts a WebBrowser inside a DevExpress layout, with a toolbar
 * (caption, home, back, forward, refresh, URL box, open externally), a status panel with a
 * progress bar, an optional fixed browser size, a refresh timer, and pop-up hosting. Public
 * navigation methods call checkStatusDocumentLoad, which resets the progress bar and shows the
 * status panel. Browser events then update the status text, progress and URL box, and on
 * completion hide the panel and re-raise DocumentCompleted with this control as sender. The
 * pageLoaded and homeUrl fields are shared state that decides whether later navigations stay here
 * or go to the external browser. Page script reports auto-fill results through ScriptInterface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RoyalDocumentLibrary;
using RoyalPasswords.BrowserExtensions;
using App.Connections.Model;
using App.Dashboard;
using App.Extensions;
using App.PortForwarding;
using App.RemoteTunnels;
using App.Vnc.Pages;
using App.Web.Pages;
using Resources;
using UiHelpers;
using ns6;



namespace gallelia.DradaVik.Plugins.WebPage_IE
{
    public class WebBrowserEx : DevExpress.XtraEditors.XtraUserControl
  {

    #region Fields

    /// <summary>
    /// Kept so the ToolbarVisible setter can reapply the size layout by assigning this value back
    /// to CustomBrowserSize.
    /// </summary>
    private bool _CustomBrowserSize;
    /// <summary>
    /// Set to true by the first completed document that is not about:blank, and never cleared in
    /// this class; until then OnNavigating diverts nothing.
    /// </summary>
    private bool pageLoaded;
    /// <summary>
    /// Target of the Home button; OnNavigating also keeps a navigation to exactly this string
    /// inside the control.
    /// </summary>
    private string homeUrl;
    private readonly ScriptInterface scriptInterface;
    /// <summary>
    /// Forms created in WebBrowser_NewWindow to host pop-up controls; each stays listed until
    /// PopupWindow_Closed removes it.
    /// </summary>
    private readonly List<XtraForm> popupWindows = new List<XtraForm>();

    /// <summary>
    /// Null when the ActiveX cast in the constructor fails or is not supported.
    /// </summary>
    public SHDocVw.InternetExplorer ieBrowser;
    public PopupAwareWebBrowser webBrowser;
    public BrowserAuthenticator secondaryHost;

    private bool boolAutoFillTried;
    private bool boolAutoFillSuccess;
    /// <summary>
    /// In seconds; StartAutoRefresh multiplies it by 1000.
    /// </summary>
    private int _AutoRefreshInterval;
    /// <summary>
    /// In pixels; CustomBrowserSize applies the custom size only when both this and the width are
    /// above zero.
    /// </summary>
    private int _CustomBrowserHeight;
    private int _CustomBrowserWidth;
    private bool _OpenLinksInDefaultBrowser;
    private bool _OpenPopupsInDefaultBrowser;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer timerAutoRefresh;
    private DevExpress.XtraLayout.LayoutControl LayoutControlBrowserArea;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupBrowserArea;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private BorderedPanelControl PanelControlBrowser;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemBrowserControl;
    private DevExpress.XtraBars.Bar barBrowserToolbar;
    private DevExpress.XtraBars.BarButtonItem BarButtonItemBack;
    private DevExpress.XtraBars.BarButtonItem BarButtonItemForward;
    private DevExpress.XtraBars.BarButtonItem BarButtonItemRefresh;
    private DevExpress.XtraBars.BarButtonItem BarButtonItemHome;
    private DevExpress.XtraBars.BarButtonItem BarButtonItemOpenInBrowser;
    private DevExpress.XtraBars.BarStaticItem BarStaticItemCaption;
    private DevExpress.XtraEditors.LabelControl LabelControlStatus;
    private DevExpress.XtraEditors.ProgressBarControl ProgressBarControlBrowser;
    private DevExpress.XtraBars.BarEditItem BarEditItemUrl;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEditURL;
    private DevExpress.XtraEditors.PanelControl PanelControlStatus;

    /// <summary>
    /// Asks COM to unload DLLs that are no longer in use; PopupWindow_Closed calls it after a
    /// pop-up form is released.
    /// </summary>
    [DllImport("ole32.dll")]
    private static extern void CoFreeUnusedLibraries();

    #endregion



    #region Events

    /// <summary>
    /// Starts with an empty delegate, so raising it needs no subscriber.
    /// </summary>
    public event EventHandler<WebBrowserDocumentCompletedEventArgs> DocumentCompleted = delegate { };
    public event EventHandler<WebBrowserProgressChangedEventArgs> ProgressChanged = delegate { };

    #endregion



    #region Properties

    public bool AllowContextMenu
    {
        get
        {
            return webBrowser.IsWebBrowserContextMenuEnabled;
        }
        set
        {
            webBrowser.IsWebBrowserContextMenuEnabled = value;
        }
    }

    /// <summary>
    /// Set to true by Instance_AutoFillReady; the public setter lets a caller clear it again.
    /// </summary>
    public bool AutoFillTried
    {
        get
        {
            return boolAutoFillTried;
        }
        set
        {
            boolAutoFillTried = value;
        }
    }
    /// <summary>
    /// Written only by Instance_AutoFillReady, from the result the page script sends.
    /// </summary>
    public bool AutoFillSuccess
    {
        get
        {
            return boolAutoFillSuccess;
        }
        private set
        {
            boolAutoFillSuccess = value;
        }
    }

    /// <summary>
    /// Zero makes StartAutoRefresh return without starting the timer.
    /// </summary>
    public int AutoRefreshInterval
    {
        get
        {
            return _AutoRefreshInterval;
        }
        set
        {
            _AutoRefreshInterval = value;
        }
    }

    public string Caption
    {
        get
        {
            return BarStaticItemCaption.Caption;
        }
        set
        {
            BarStaticItemCaption.Caption = value;
        }
    }
    public bool CaptionVisible
    {
        get
        {
            return BarStaticItemCaption.Visibility == DevExpress.XtraBars.BarItemVisibility.Always;
        }
        set
        {
            BarStaticItemCaption.Visibility = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }
    }

    /// <summary>
    /// The setter reads CustomBrowserHeight and CustomBrowserWidth at the moment of assignment, so
    /// set both before this; changing them later has no effect until this property is assigned
    /// again.
    /// </summary>
    public bool CustomBrowserSize
    {
        get
        {
            return _CustomBrowserSize;
        }
        set
        {
            _CustomBrowserSize = value;

            // Example: true with width 800 and height 0 takes the else branch, so the browser
            // fills the area as if false.
            if (CustomBrowserSize == true && CustomBrowserHeight > 0 && CustomBrowserWidth > 0)
            {
                PanelControlBrowser.BorderLocation = BorderSide.All;
                LayoutControlItemBrowserControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                LayoutControlItemBrowserControl.MaxSize = new System.Drawing.Size(CustomBrowserWidth, CustomBrowserHeight);
                LayoutControlItemBrowserControl.MinSize = new System.Drawing.Size(CustomBrowserWidth, CustomBrowserHeight);
            }
            else
            {
                // With default sizing the border is drawn only on top, and only while the toolbar
                // shows.
                PanelControlBrowser.BorderLocation = ToolbarVisible ? BorderSide.Top : BorderSide.None;
                LayoutControlItemBrowserControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Default;
                LayoutControlItemBrowserControl.MaxSize = new System.Drawing.Size(0,0);
                LayoutControlItemBrowserControl.MinSize = new System.Drawing.Size(0,0);
            }
        }
    }
    public int CustomBrowserHeight
    {
        get
        {
            return _CustomBrowserHeight;
        }
        set
        {
            _CustomBrowserHeight = value;
        }
    }
    public int CustomBrowserWidth
    {
        get
        {
            return _CustomBrowserWidth;
        }
        set
        {
            _CustomBrowserWidth = value;
        }
    }


    public System.Windows.Forms.HtmlDocument Document
    {
        get { return webBrowser.Document; }
    }


    public bool OpenLinksInDefaultBrowser
    {
        get
        {
            return _OpenLinksInDefaultBrowser;
        }
        set
        {
            _OpenLinksInDefaultBrowser = value;
        }
    }
    public bool OpenPopupsInDefaultBrowser
    {
        get
        {
            return _OpenPopupsInDefaultBrowser;
        }
        set
        {
            _OpenPopupsInDefaultBrowser = value;
        }
    }
    public bool ScriptErrorsSupporessed
    {
        get
        {
            return webBrowser.ScriptErrorsSuppressed;
        }
        set
        {
            webBrowser.ScriptErrorsSuppressed = value;
        }
    }


    /// <summary>
    /// The setter reassigns CustomBrowserSize so the panel border is recomputed for the new toolbar
    /// state.
    /// </summary>
    public bool ToolbarVisible
    {
        get
        {
            return barBrowserToolbar.Visible;
        }
        set
        {
            barBrowserToolbar.Visible = value;
            CustomBrowserSize = _CustomBrowserSize;
        }
    }
    /// <summary>
    /// Returns the string form of the browser's current address, not the text in the URL box.
    /// </summary>
    public string Url
    {
        get { return webBrowser.Url.ToString(); }
    }
    public bool UrlBoxVisible
    {
        get
        {
            return BarEditItemUrl.Visibility == DevExpress.XtraBars.BarItemVisibility.Always;
        }
        set
        {
            BarEditItemUrl.Visibility = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }
    }

    #endregion



    #region Constructor

    /// <summary>
    /// Creates the browser inside the panel, hands it the script interface through which the
    /// auto-fill script reports its result, and wires its events to the handlers below.
    /// </summary>
    public WebBrowserEx()
    {
      // InitializeComponent must run before init and before the browser is added, because both use
      // the designer-created items and panel.
      InitializeComponent();
      init();
      // Docked to fill PanelControlBrowser, so its size follows the constraints the
      // CustomBrowserSize setter puts on the layout item.
      webBrowser = new PopupAwareWebBrowser { Dock = DockStyle.Fill };
      webBrowser.DocumentCompleted += OnDocumentCompleted;
      webBrowser.Navigating += OnNavigating;
      webBrowser.ProgressChanged += OnProgressChanged;
      webBrowser.StatusTextChanged += OnStatusTextChanged;
      webBrowser.WindowClosed += WebBrowser_PopupEvent;
      // Assigned to ObjectForScripting, this object is what page script reaches as
      // window.external; its event feeds Instance_AutoFillReady.
      scriptInterface = new ScriptInterface();
      scriptInterface.AutoFillResultReceivedEvent += Instance_AutoFillReady;
      webBrowser.ObjectForScripting = scriptInterface;
      PanelControlBrowser.Controls.Add(webBrowser);
      try
      {
        // The as-cast leaves ieBrowser null if the ActiveX object is not an InternetExplorer.
        ieBrowser = webBrowser.ActiveXInstance as SHDocVw.InternetExplorer;
      }
      catch (NotSupportedException)
      {
        // Mono's WebBrowser has no ActiveX instance; without one no pop-up window is handed over.
      }
    }

    #endregion



    #region Private Methods

    /// <summary>
    /// Sets toolbar glyphs, a bold caption font, and localized captions and tooltips on the items
    /// InitializeComponent created.
    /// </summary>
    private void init()
    {
      this.BarStaticItemCaption.Glyph = PageImages.InternetExplorer_16x16;
      this.BarStaticItemCaption.Appearance.Font = new System.Drawing.Font(BarStaticItemCaption.Font, System.Drawing.FontStyle.Bold);
      this.BarStaticItemCaption.Caption = global::Resources.Localizer.Translate("Web Page");


      this.BarButtonItemHome.Glyph = PageImages.ActionHome_16x16;
      this.BarButtonItemHome.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
      this.BarButtonItemHome.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Home"), Localizer.Translate("Navigate to the configured web page address."), PageImages.ActionHome_32x32, "", "");

      this.BarButtonItemBack.Glyph = PageImages.ActionBack_16x16;
      this.BarButtonItemBack.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
      this.BarButtonItemBack.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Back"), Localizer.Translate("Go back in the browser history."), PageImages.ActionBack_32x32, "", "");

      this.BarButtonItemForward.Glyph = PageImages.ActionForward_16x16;
      this.BarButtonItemForward.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
      this.BarButtonItemForward.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Forward"), Localizer.Translate("Go forward in the browser history."), PageImages.ActionForward_32x32, "", "");

      this.BarButtonItemRefresh.Glyph = PageImages.ActionRefreshPage_16x16;
      this.BarButtonItemRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
      this.BarButtonItemRefresh.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reload"), Localizer.Translate("Reload the current page."), PageImages.ActionRefreshPage_32x32, "", "");

      this.BarEditItemUrl.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate( "&URL")), Localizer.Translate("The current web page address."), ResourceCatalog.StatusInformation_32x32, "", "");

      this.BarButtonItemOpenInBrowser.Glyph = PageImages.ActionOpenInBrowser_16x16;
      this.BarButtonItemOpenInBrowser.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
      this.BarButtonItemOpenInBrowser.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Open in Browser"), Localizer.Translate("Open the current web page address in the default browser."), PageImages.ActionOpenInBrowser_32x32, "", "");
    }

    /// <summary>
    /// NewWindow-style handler: with OpenPopupsInDefaultBrowser set it returns without touching
    /// ppDisp or Cancel. Otherwise it builds a child WebBrowserEx that copies this control's
    /// context menu, toolbar and URL box settings, and hands its browser back through ppDisp so the
    /// new window opens inside it.
    /// </summary>
    private void WebBrowser_NewWindow(ref object ppDisp, ref bool Cancel)
    {
      if (OpenPopupsInDefaultBrowser == true)
      {
        return;
      }


      WebBrowserEx uc = new WebBrowserEx();
      uc.Dock = DockStyle.Fill;
      uc.AllowContextMenu = this.AllowContextMenu;
      // A pop-up always uses default sizing, whatever this control uses.
      uc.CustomBrowserSize = false;
      uc.ToolbarVisible = this.ToolbarVisible;
      uc.UrlBoxVisible = this.UrlBoxVisible;


      uc.ieBrowser.RegisterAsBrowser = true;


      WebBrowserEx myParent = uc;

      // The child's browser is registered as a browser before its Application object is returned
      // through ppDisp.
      ppDisp = myParent.ieBrowser.Application;

      XtraForm popupWindow = new XtraForm();
      popupWindow.StartPosition = FormStartPosition.Manual;
      // The form is 100 pixels smaller each way than this control; for example, a 620 by 474
      // control gives a 520 by 374 client area, placed 50 pixels in from this control's position.
      popupWindow.ClientSize = new System.Drawing.Size(this.Width - 100, this.Height - 100);
      popupWindow.Location = PointToScreen(new System.Drawing.Point(this.Left - SystemInformation.Border3DSize.Width + 50, this.Top - SystemInformation.CaptionHeight + 50));
      popupWindow.Icon = (PluginManager.Instance.FindPluginById(WebPagePlugin.PluginGuid) as IConnectionPlugin).ExternalWindowIcon;
      popupWindow.FormClosing += PopupWindow_Closing;
      popupWindow.FormClosed += PopupWindow_Closed;
      popupWindow.Controls.Add(myParent);

      // Listed before Show so PopupWindow_Closed can find and remove it.
      popupWindows.Add(popupWindow);
      popupWindow.Show();
    }

    /// <summary>
    /// Returns at once when the status code is missing or does not parse as an integer.
    /// </summary>
    private void WebBrowser_NavigateError(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel)
    {
      if (StatusCode == null)
      {
        return;
      }

      int i;

      if (int.TryParse(StatusCode.ToString(), out i) == false)
      {
        return;
      }
    }

    /// <summary>
    /// Deferred with BeginInvoke so cleanup runs on this control's thread after the FormClosed
    /// handler returns. The handlers are detached before Close is called again, so that call does
    /// not come back into them.
    /// </summary>
    void PopupWindow_Closed(object sender, FormClosedEventArgs e)
    {
      this.BeginInvoke(new MethodInvoker(delegate ()
      {
        XtraForm f = sender as XtraForm;
        if (f == null) return;

        f.FormClosing -= PopupWindow_Closing;
        f.FormClosed -= PopupWindow_Closed;
        this.popupWindows.Remove(f);
        CoFreeUnusedLibraries();
        f.Close();
      }));
    }

    private void PopupWindow_Closing(object sender, FormClosingEventArgs e)
    {

    }

    /// <summary>
    /// Closes the form the event names as PopupParent; if it is one of the forms from
    /// WebBrowser_NewWindow, PopupWindow_Closed then does its cleanup.
    /// </summary>
    private void WebBrowser_PopupEvent(object sender, App.Vnc.Pages.PopupEventArgs e)
    {
        if (e.PopupParent != null)
        {
          e.PopupParent.Close();
        }
    }

    private void OnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (DocumentCompleted != null)
      {
        // about:blank completions, such as the one LoadHtml starts, are ignored, so they neither
        // hide the status panel nor reach subscribers.
        if (e.Url.AbsoluteUri.ToLower() == "about:blank")
        {
          return;
        }

        checkFirstPageLoad();


        this.LabelControlStatus.Text = string.Empty;
        this.pageLoaded = true;

        this.BarEditItemUrl.EditValue = e.Url.ToString();


        // Only an empty string is replaced here; a null homeUrl is left as it is.
        if(homeUrl == string.Empty)
        {
          homeUrl = e.Url.ToString();
        }


        PopupAwareWebBrowser ie = sender as PopupAwareWebBrowser;
        if(ie != null)
        { 
          // The browser's parent is PanelControlBrowser, so TopLevelControl is the hosting form. A
          // pop-up form takes the page title, and MainWindow keeps its own.
          XtraForm form = ie.Parent.TopLevelControl as XtraForm;
          if(form != null && !(form is MainWindow))
          { 
            form.Text = ie.DocumentTitle;
          }
        }


        DocumentCompleted(this, e);
      }

    }
    private void OnNavigating(object sender, WebBrowserNavigatingEventArgs e)
    {
      checkStatusDocumentLoad();

      if (pageLoaded)
      {
        if (this.OpenLinksInDefaultBrowser == true && e.Url.ToString() != homeUrl)
        {
          BrowserLauncher.Open(e.Url.ToString());
          e.Cancel = true;
        }
      }

    }
    private void OnProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
    {
      // Maximum is set before the value so the new value falls inside the range. Convert.ToInt32
      // throws OverflowException for a long beyond the int range.
      this.ProgressBarControlBrowser.Properties.Maximum = System.Convert.ToInt32(e.MaximumProgress);
      this.ProgressBarControlBrowser.EditValue = System.Convert.ToInt32(e.CurrentProgress);

      // Both progress values at zero are treated like a finished load, and the status panel is
      // hidden.
      if(e.CurrentProgress == 0 && e.MaximumProgress == 0)
      { 
        checkFirstPageLoad();
      }



      if (ProgressChanged != null)
      {
        ProgressChanged(this, e);
      }
    }
    private void OnStatusTextChanged(object sender, EventArgs e)
    {
      this.LabelControlStatus.Text = webBrowser.StatusText;
    }



    private void BarButtonItemHome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Navigate(this.homeUrl);
    }
    private void BarButtonItemBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      NavigateBack();
    }
    private void BarButtonItemForward_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      NavigateForward();
    }
    private void BarButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      RefreshPage();
    }
    /// <summary>
    /// Uses the URL box text, which can be typed text that was never navigated to.
    /// </summary>
    private void BarButtonItemOpenInBrowser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if(this.BarEditItemUrl.EditValue == null)
      { 
        return;
      }

      gallelia.DradaVik.StringExtensions.RunExternal(this.BarEditItemUrl.EditValue.ToString(), "", true, "", false, "", "", false);
    }



    /// <summary>
    /// Selects all text on entry, so typing replaces the whole address.
    /// </summary>
    private void RepositoryItemTextEditURL_Enter(object sender, EventArgs e)
    {
      (sender as TextEdit).SelectAll();
    }
    private void RepositoryItemTextEditURL_KeyDown(object sender, KeyEventArgs e)
    {
      // Only Return with non-blank text starts navigation; any other key is left to the editor.
      if (string.IsNullOrWhiteSpace((sender as TextEdit).Text) ||  e.KeyCode != Keys.Return)
      {
        return;
      }

        Navigate((sender as TextEdit).Text);
    }
    /// <summary>
    /// Moving the mouse over the status panel hides it, the same as a finished load.
    /// </summary>
    private void PanelControlStatus_MouseMove(object sender, MouseEventArgs e)
    {
      checkFirstPageLoad();
    }

    #endregion



    #region Methods

    #region Navigation

    /// <summary>
    /// Each navigation method shows the status panel and resets progress first; OnDocumentCompleted
    /// hides it again.
    /// </summary>
    public void NavigateBack()
    {
      checkStatusDocumentLoad();
      webBrowser.GoBack();
    }
    public void NavigateForward()
    {
      checkStatusDocumentLoad();
      webBrowser.GoForward();
    }

    public void Navigate(string MyUrl, string MyUser = "", string MyPass = "")
    {
      checkStatusDocumentLoad();


      // The URL box shows the requested address even when navigation then fails.
      this.BarEditItemUrl.EditValue = MyUrl;


      try
      {
        // A null user or password throws here inside the try and is logged, not raised. With both
        // non-empty they are escaped into the URL's user-info part, so a user "a b" becomes
        // "a%20b".
        if(MyUser.Length > 0 && MyPass.Length > 0)
        { 

          UriBuilder uri = new UriBuilder(MyUrl);
          uri.UserName = Uri.EscapeDataString(MyUser);
          uri.Password = Uri.EscapeDataString(MyPass);

          webBrowser.Navigate(uri.Uri);
        }
        else
        { 
          webBrowser.Navigate(MyUrl);
        }
      }
      catch (Exception ex)
      {
        // Any exception, including a malformed URL rejected by UriBuilder, is logged to the plugin
        // log and swallowed.
        PluginManager.Instance.LogPluginEvent(WebPagePlugin.PluginGuid, null, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, string.Empty, ex);
      }

    
    }
    public void RefreshPage()
    {
      checkStatusDocumentLoad();

      webBrowser.Refresh(WebBrowserRefreshOption.Completely);
    }

    #endregion



    #region Static Content

    /// <summary>
    /// Failures are logged and not rethrown.
    /// </summary>
    public void ClearDocument()
    {
      try
      {
        webBrowser.DocumentText = string.Empty;
      }
      catch(Exception ex)
      {
        PluginManager.Instance.LogPluginEvent(WebPagePlugin.PluginGuid, null, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, string.Empty, ex);
      }
    }

    public void LoadHtml(string html)
    {
      // The about:blank step and the empty write clear any current document before the HTML is
      // set. OnDocumentCompleted ignores the blank page's completion.
      webBrowser.Navigate("about:blank");
      if (webBrowser.Document != null)
      {
        webBrowser.Document.Write(string.Empty);
      }

      webBrowser.DocumentText = html;
    }


    #endregion



    #region Auto Refresh

    public void StartAutoRefresh()
    {
      if(this.AutoRefreshInterval == 0)
      {
        return;
      }

      // Seconds become milliseconds: the designer default of 30000 equals 30 seconds. A negative
      // interval would make Timer.Interval throw ArgumentOutOfRangeException.
      timerAutoRefresh.Interval = this.AutoRefreshInterval * 1000;
      timerAutoRefresh.Start();
    }
    public void StopAutoRefresh()
    {
      timerAutoRefresh.Stop();
    }

    /// <summary>
    /// Each tick goes through RefreshPage, which shows the status panel again.
    /// </summary>
    private void uctTimer_Refresh_Tick(object sender, EventArgs e)
    {
      RefreshPage();
    }

    #endregion



    #region Misc

    /// <summary>
    /// Raised through ScriptInterface when page script reports an auto-fill outcome. It records the
    /// outcome and writes a debug log entry.
    /// </summary>
    void Instance_AutoFillReady(AutoFillResult autoFillResult)
    {
      this.AutoFillTried = true;
      this.AutoFillSuccess = autoFillResult.Success;

      PluginManager.Instance.LogPluginEvent(WebPagePlugin.PluginGuid, null, RoyalLogEntry.Severities.Debug, "Plugin", "Auto Fill Result: " + (this.AutoFillSuccess == true ? "Success" : "Failed"), string.Empty, null);
    }



    /// <summary>
    /// Hides the status panel; it is called on completion, on zero progress and on mouse-over.
    /// </summary>
    private void checkFirstPageLoad()
    {
        this.PanelControlStatus.Visible = false;                        
    }
    /// <summary>
    /// Zeroes the progress bar and shows the status panel before a navigation.
    /// </summary>
    private void checkStatusDocumentLoad()
    {
      ProgressBarControlBrowser.EditValue = 0;

      PanelControlStatus.Visible = true;
    }

    #endregion

    #endregion



    #region Component Designer generated code

    /// <summary>
    /// Designer layout: the status panel and caption item start hidden, the timer starts at 30000
    /// ms, and the browser layout item starts fixed at 320 by 200 until the CustomBrowserSize
    /// setter replaces these constraints.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.timerAutoRefresh = new System.Windows.Forms.Timer(this.components);
      this.LayoutControlBrowserArea = new DevExpress.XtraLayout.LayoutControl();
      this.PanelControlBrowser = new BorderedPanelControl();
      this.LayoutControlGroupBrowserArea = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemBrowserControl = new DevExpress.XtraLayout.LayoutControlItem();
      this.LabelControlStatus = new DevExpress.XtraEditors.LabelControl();
      this.ProgressBarControlBrowser = new DevExpress.XtraEditors.ProgressBarControl();
      this.barManager = new DevExpress.XtraBars.BarManager(this.components);
      this.barBrowserToolbar = new DevExpress.XtraBars.Bar();
      this.BarStaticItemCaption = new DevExpress.XtraBars.BarStaticItem();
      this.BarButtonItemHome = new DevExpress.XtraBars.BarButtonItem();
      this.BarButtonItemBack = new DevExpress.XtraBars.BarButtonItem();
      this.BarButtonItemForward = new DevExpress.XtraBars.BarButtonItem();
      this.BarButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
      this.BarEditItemUrl = new DevExpress.XtraBars.BarEditItem();
      this.RepositoryItemTextEditURL = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.BarButtonItemOpenInBrowser = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.PanelControlStatus = new DevExpress.XtraEditors.PanelControl();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlBrowserArea)).BeginInit();
      this.LayoutControlBrowserArea.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PanelControlBrowser)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupBrowserArea)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBrowserControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ProgressBarControlBrowser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEditURL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PanelControlStatus)).BeginInit();
      this.PanelControlStatus.SuspendLayout();
      this.SuspendLayout();
      // 
      // timerAutoRefresh
      // 
      this.timerAutoRefresh.Interval = 30000;
      this.timerAutoRefresh.Tick += new System.EventHandler(this.uctTimer_Refresh_Tick);
      // 
      // LayoutControlBrowserArea
      // 
      this.LayoutControlBrowserArea.Controls.Add(this.PanelControlBrowser);
      this.LayoutControlBrowserArea.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LayoutControlBrowserArea.Location = new System.Drawing.Point(0, 35);
      this.LayoutControlBrowserArea.Name = "LayoutControlBrowserArea";
      this.LayoutControlBrowserArea.Root = this.LayoutControlGroupBrowserArea;
      this.LayoutControlBrowserArea.Size = new System.Drawing.Size(620, 439);
      this.LayoutControlBrowserArea.TabIndex = 1;
      this.LayoutControlBrowserArea.TabStop = false;
      this.LayoutControlBrowserArea.Text = "layoutControl1";
      // 
      // PanelControlBrowser
      // 
      this.PanelControlBrowser.BorderLocation = BorderSide.Top;
      this.PanelControlBrowser.Location = new System.Drawing.Point(150, 119);
      this.PanelControlBrowser.Margin = new System.Windows.Forms.Padding(0);
      this.PanelControlBrowser.Name = "PanelControlBrowser";
      this.PanelControlBrowser.Size = new System.Drawing.Size(320, 200);
      this.PanelControlBrowser.TabIndex = 4;
      // 
      // LayoutControlGroupBrowserArea
      // 
      this.LayoutControlGroupBrowserArea.CustomizationFormText = "LayoutControlGroupBrowserArea";
      this.LayoutControlGroupBrowserArea.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.LayoutControlGroupBrowserArea.GroupBordersVisible = false;
      this.LayoutControlGroupBrowserArea.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemBrowserControl});
      this.LayoutControlGroupBrowserArea.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupBrowserArea.Name = "LayoutControlGroupBrowserArea";
      this.LayoutControlGroupBrowserArea.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.LayoutControlGroupBrowserArea.Size = new System.Drawing.Size(620, 439);
      this.LayoutControlGroupBrowserArea.Text = "LayoutControlGroupBrowserArea";
      this.LayoutControlGroupBrowserArea.TextVisible = false;
      // 
      // LayoutControlItemBrowserControl
      // 
      this.LayoutControlItemBrowserControl.Control = this.PanelControlBrowser;
      this.LayoutControlItemBrowserControl.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.LayoutControlItemBrowserControl.CustomizationFormText = " ";
      this.LayoutControlItemBrowserControl.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlItemBrowserControl.MaxSize = new System.Drawing.Size(320, 200);
      this.LayoutControlItemBrowserControl.MinSize = new System.Drawing.Size(320, 200);
      this.LayoutControlItemBrowserControl.Name = "LayoutControlItemBrowserControl";
      this.LayoutControlItemBrowserControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.LayoutControlItemBrowserControl.Size = new System.Drawing.Size(620, 439);
      this.LayoutControlItemBrowserControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.LayoutControlItemBrowserControl.Text = " ";
      this.LayoutControlItemBrowserControl.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemBrowserControl.TextToControlDistance = 0;
      this.LayoutControlItemBrowserControl.TextVisible = false;
      this.LayoutControlItemBrowserControl.TrimClientAreaToControl = false;
      // 
      // LabelControlStatus
      // 
      this.LabelControlStatus.AutoEllipsis = true;
      this.LabelControlStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.LabelControlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LabelControlStatus.Location = new System.Drawing.Point(5, 5);
      this.LabelControlStatus.Name = "LabelControlStatus";
      this.LabelControlStatus.Size = new System.Drawing.Size(412, 16);
      this.LabelControlStatus.TabIndex = 0;
      // 
      // ProgressBarControlBrowser
      // 
      this.ProgressBarControlBrowser.Dock = System.Windows.Forms.DockStyle.Right;
      this.ProgressBarControlBrowser.Location = new System.Drawing.Point(417, 5);
      this.ProgressBarControlBrowser.MenuManager = this.barManager;
      this.ProgressBarControlBrowser.Name = "ProgressBarControlBrowser";
      this.ProgressBarControlBrowser.Size = new System.Drawing.Size(150, 16);
      this.ProgressBarControlBrowser.TabIndex = 1;
      // 
      // barManager
      // 
      this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barBrowserToolbar});
      this.barManager.DockControls.Add(this.barDockControlTop);
      this.barManager.DockControls.Add(this.barDockControlBottom);
      this.barManager.DockControls.Add(this.barDockControlLeft);
      this.barManager.DockControls.Add(this.barDockControlRight);
      this.barManager.Form = this;
      this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonItemBack,
            this.BarButtonItemForward,
            this.BarButtonItemRefresh,
            this.BarButtonItemHome,
            this.BarButtonItemOpenInBrowser,
            this.BarStaticItemCaption,
            this.BarEditItemUrl});
      this.barManager.MaxItemId = 11;
      this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemTextEditURL});
      // 
      // barBrowserToolbar
      // 
      this.barBrowserToolbar.BarItemHorzIndent = 5;
      this.barBrowserToolbar.BarItemVertIndent = 5;
      this.barBrowserToolbar.BarName = "Browser Toolbar";
      this.barBrowserToolbar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
      this.barBrowserToolbar.DockCol = 0;
      this.barBrowserToolbar.DockRow = 0;
      this.barBrowserToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.barBrowserToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarStaticItemCaption),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemHome),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemBack),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemForward),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarEditItemUrl),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemOpenInBrowser)});
      this.barBrowserToolbar.OptionsBar.AllowQuickCustomization = false;
      this.barBrowserToolbar.OptionsBar.DisableClose = true;
      this.barBrowserToolbar.OptionsBar.DisableCustomization = true;
      this.barBrowserToolbar.OptionsBar.DrawDragBorder = false;
      this.barBrowserToolbar.OptionsBar.UseWholeRow = true;
      this.barBrowserToolbar.Text = "Custom 3";
      // 
      // BarStaticItemCaption
      // 
      this.BarStaticItemCaption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.BarStaticItemCaption.Caption = "Web Page";
      this.BarStaticItemCaption.Id = 9;
      this.BarStaticItemCaption.Name = "BarStaticItemCaption";
      this.BarStaticItemCaption.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.BarStaticItemCaption.TextAlignment = System.Drawing.StringAlignment.Near;
      this.BarStaticItemCaption.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // BarButtonItemHome
      // 
      this.BarButtonItemHome.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.BarButtonItemHome.Caption = "Home";
      this.BarButtonItemHome.Id = 6;
      this.BarButtonItemHome.Name = "BarButtonItemHome";
      this.BarButtonItemHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemHome_ItemClick);
      // 
      // BarButtonItemBack
      // 
      this.BarButtonItemBack.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.BarButtonItemBack.Caption = "Back";
      this.BarButtonItemBack.Id = 2;
      this.BarButtonItemBack.Name = "BarButtonItemBack";
      this.BarButtonItemBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemBack_ItemClick);
      // 
      // BarButtonItemForward
      // 
      this.BarButtonItemForward.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.BarButtonItemForward.Caption = "Forward";
      this.BarButtonItemForward.Id = 3;
      this.BarButtonItemForward.Name = "BarButtonItemForward";
      this.BarButtonItemForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemForward_ItemClick);
      // 
      // BarButtonItemRefresh
      // 
      this.BarButtonItemRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.BarButtonItemRefresh.Caption = "Refresh";
      this.BarButtonItemRefresh.Id = 5;
      this.BarButtonItemRefresh.Name = "BarButtonItemRefresh";
      this.BarButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemRefresh_ItemClick);
      // 
      // BarEditItemUrl
      // 
      this.BarEditItemUrl.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.BarEditItemUrl.AutoFillWidth = true;
      this.BarEditItemUrl.Edit = this.RepositoryItemTextEditURL;
      this.BarEditItemUrl.Id = 10;
      this.BarEditItemUrl.Name = "BarEditItemUrl";
      // 
      // RepositoryItemTextEditURL
      // 
      this.RepositoryItemTextEditURL.AutoHeight = false;
      this.RepositoryItemTextEditURL.Name = "RepositoryItemTextEditURL";
      this.RepositoryItemTextEditURL.Enter += new System.EventHandler(this.RepositoryItemTextEditURL_Enter);
      this.RepositoryItemTextEditURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemTextEditURL_KeyDown);
      // 
      // BarButtonItemOpenInBrowser
      // 
      this.BarButtonItemOpenInBrowser.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.BarButtonItemOpenInBrowser.Caption = "Open in Browser";
      this.BarButtonItemOpenInBrowser.Id = 7;
      this.BarButtonItemOpenInBrowser.Name = "BarButtonItemOpenInBrowser";
      this.BarButtonItemOpenInBrowser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemOpenInBrowser_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(620, 35);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 474);
      this.barDockControlBottom.Size = new System.Drawing.Size(620, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 35);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 439);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(620, 35);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 439);
      // 
      // PanelControlStatus
      // 
      this.PanelControlStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PanelControlStatus.Controls.Add(this.LabelControlStatus);
      this.PanelControlStatus.Controls.Add(this.ProgressBarControlBrowser);
      this.PanelControlStatus.Location = new System.Drawing.Point(24, 449);
      this.PanelControlStatus.Name = "PanelControlStatus";
      this.PanelControlStatus.Padding = new System.Windows.Forms.Padding(3);
      this.PanelControlStatus.Size = new System.Drawing.Size(572, 26);
      this.PanelControlStatus.TabIndex = 5;
      this.PanelControlStatus.Visible = false;
      this.PanelControlStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelControlStatus_MouseMove);
      // 
      // WebBrowserEx
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.PanelControlStatus);
      this.Controls.Add(this.LayoutControlBrowserArea);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "WebBrowserEx";
      this.Size = new System.Drawing.Size(620, 474);
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlBrowserArea)).EndInit();
      this.LayoutControlBrowserArea.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.PanelControlBrowser)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupBrowserArea)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBrowserControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ProgressBarControlBrowser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEditURL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PanelControlStatus)).EndInit();
      this.PanelControlStatus.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
