/*
 * A property page that edits a web connection's browser options: basic authentication, certificate
 * errors, where links and popups open, toolbar, auto refresh and a custom browser size.
 * SetPageFromObject fills the controls from one of three object shapes, and UpdateObjectFromPage
 * writes them back into the same shape. The shapes are a RoyalWebConnection, a Tuple<bool, int>
 * for auto refresh, and a Tuple<bool, int, int> for browser size. The two CheckedChanged handlers
 * enable each spin edit only while its checkbox is both enabled and checked. They are re-run after
 * construction, after loading and after an override toggle, because each of these can change that
 * pair.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Shell;
using App.Performance.Settings2;
using App.Import.Csv;
using App.Web.Pages;
using App.ExternalApp.Pages;
using App.PortForwarding;
using App.Vnc.Pages;
using UiHelpers;
using Resources;

namespace App.SimpleButtons
{
    /// <summary>
    /// The page serves both full connection editing and the two tuple-based quick-edit shapes,
    /// hiding the layout items that a shape does not carry.
    /// </summary>
    internal class AdvancedPage2 : PropertyPageBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraEditors.CheckEdit CheckBoxOpenLinksExternal;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemOpenLinksExternally;
        private DevExpress.XtraEditors.SpinEdit SpinEditAutoRefresh;
        private DevExpress.XtraEditors.CheckEdit CheckBoxAutoRefresh;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAutoRefresh;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAutoRefreshInterval;
        private DevExpress.XtraEditors.CheckEdit CheckBoxBrowserSize;
        private DevExpress.XtraEditors.SpinEdit SpinEditHeight;
        private DevExpress.XtraEditors.SpinEdit SpinEditWidth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWidth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHeight;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemBrowserSize;
        private DevExpress.XtraEditors.CheckEdit CheckEditUseBasicAuth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemUseBasicAuth;
        private DevExpress.XtraEditors.CheckEdit CheckEditOpenPopupsInDefaultBrowser;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemOpenPopupsInDefaultBrowser;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraEditors.CheckEdit CheckEditShowToolbar;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowToolbar;
        private DevExpress.XtraEditors.CheckEdit CheckEditIgnoreCertErrors;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIgnoreCertErrors;

        /// <summary>
        /// The designer leaves both checkboxes unchecked, so the direct handler calls here disable
        /// the spin edits before any data is loaded, unless EditMode is Imported.
        /// </summary>
        public AdvancedPage2()
        {
            InitializeComponent();

            CheckBoxAutoRefresh_CheckedChanged(null, null);
            CheckBoxBrowserSize_CheckedChanged(null, null);
        }

        /// <summary>
        /// Replaces the designer's English captions and tooltips with translated text. Each
        /// SuperTip is built from a title with the accelerator stripped, a body, an information
        /// icon and an optional footer line.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Image = ImageResources.PageAdvanced_48x48;

            EmptySpaceItemInfo.Text = Localizer.Translate("Configure advanced settings, like automatic refresh, authentication, link and popup behavior, the browser size and more.");

            CheckEditUseBasicAuth.Text = Localizer.Translate("&Use Basic Authentication");
            CheckEditUseBasicAuth.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Use Basic Authentication").StripAccelerator(), Localizer.Translate("If checked, the web browser will include the authentication header for basic authentication when requesting a web site."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This setting will be ignored if no credentials are set."), "");

            CheckEditIgnoreCertErrors.Text = Localizer.Translate("&Ignore Certificate Errors");
            CheckEditIgnoreCertErrors.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Ignore Certificate Errors").StripAccelerator(), Localizer.Translate("If checked, the certificate errors are suppressed."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

            CheckBoxOpenLinksExternal.Text = Localizer.Translate("&Open Links in Default Browser");
            CheckBoxOpenLinksExternal.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Open Links in Default Browser").StripAccelerator(), Localizer.Translate("If checked, each clicked link will be opened in your default browser."), ResourceCatalog.StatusInformation_32x32, "", "");

            CheckEditOpenPopupsInDefaultBrowser.Text = Localizer.Translate("O&pen Popups in Default Browser");
            CheckEditOpenPopupsInDefaultBrowser.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("O&pen Popups in Default Browser").StripAccelerator(), Localizer.Translate("If checked, popup windows will be opened in the default browser."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Web sites which requires authentication may prompt for credentials again."), "");

            // The translation key carries a {0} placeholder that is filled with a single space, so
            // the untranslated caption reads "S&how Toolbar", the same text used as the tooltip
            // title below.
            CheckEditShowToolbar.Text = string.Format(Localizer.Translate("S&how{0}Toolbar"), " ");
            CheckEditShowToolbar.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("S&how Toolbar").StripAccelerator(), Localizer.Translate("If checked, a browser toolbar with basic commands and access to the URL is shown."), ResourceCatalog.StatusInformation_32x32, "", "");

            CheckBoxAutoRefresh.Text = Localizer.Format("&Auto{0}Refresh", new object[] { " " }).AppendColon();
            CheckBoxAutoRefresh.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Format("&Auto{0}Refresh", new object[] { " " }).StripAccelerator(), Localizer.Translate("If checked, the web page will be refreshed automatically."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The minimum value is 5 seconds."), "");
            SpinEditAutoRefresh.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Auto Refresh Interval"), Localizer.Translate("The auto refresh interval in seconds."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The minimum value is 5 seconds."), "");

            CheckBoxBrowserSize.Text = Localizer.Translate("&Custom Browser Size");
            CheckBoxBrowserSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Custom Browser Size").StripAccelerator(), Localizer.Translate("If checked, you can specify a custom width or height for the web browser. This can be useful to test a web page at different screen resolutions."), ResourceCatalog.StatusInformation_32x32, "", "");

            LayoutControlItemWidth.Text = Localizer.Translate("&Width").AppendColon();
            LayoutControlItemHeight.Text = Localizer.Translate("&Height").AppendColon();
        }

        /// <summary>
        /// A null dataObject fails all three type tests and reaches dataObject.GetType() in the
        /// final else, which throws NullReferenceException rather than the formatted message.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // Each override gets an id, a display label and a comma-separated list of the
            // properties it covers. The AutoRefresh and BrowserSize entries each span two
            // properties, and OnOverrideChanged switches on these same ids.
            AddOverride("UseBasicAuth", Localizer.Translate("&Use Basic Authentication").StripAccelerator(), "UseBasicAuth", false);
            AddOverride("IgnoreCertificateErrors", Localizer.Translate("&Ignore Certificate Errors").StripAccelerator(), "IgnoreCertificateErrors", false);
            AddOverride("OpenLinksInBrowser", Localizer.Translate("&Open Links in Default Browser").StripAccelerator(), "OpenLinksInBrowser", false);
            AddOverride("OpenPopupsInBrowser", Localizer.Translate("O&pen Popups in Default Browser").StripAccelerator(), "OpenPopupsInBrowser", false);
            AddOverride("ShowToolbar", Localizer.Translate("S&how Toolbar").StripAccelerator(), "ShowToolbar", false);
            AddOverride("AutoRefresh", Localizer.Translate("&Auto Refresh").StripAccelerator(), "AutoRefresh,AutoRefreshIntervalInSeconds", false);
            AddOverride("BrowserSize", Localizer.Translate("&Custom Browser Size"), "BrowserWidth,BrowserHeight", false);

            if (dataObject is RoyalWebConnection)
            {
                var dataObject2 = dataObject as RoyalWebConnection;

                CheckEditUseBasicAuth.Checked = dataObject2.UseBasicAuth;
                CheckEditIgnoreCertErrors.Checked = dataObject2.IgnoreCertificateErrors;
                CheckBoxOpenLinksExternal.Checked = dataObject2.OpenLinksInBrowser;
                CheckEditOpenPopupsInDefaultBrowser.Checked = dataObject2.OpenPopupsInBrowser;
                CheckEditShowToolbar.Checked = dataObject2.ShowToolbar;

                CheckBoxAutoRefresh.Checked = dataObject2.AutoRefresh;
                // The bounds 5 and 86400 equal SpinEditAutoRefresh's MinValue and MaxValue in
                // InitializeComponent, and 60 equals its designer EditValue.
                SpinEditAutoRefresh.Value = RangeHelper.Clamp(dataObject2.AutoRefreshIntervalInSeconds, 5,
                    86400, 60);

                // The custom size counts as set only when both dimensions are positive. For
                // example, width 800 with height 0 leaves the checkbox unchecked, matching the 0/0
                // that UpdateObjectFromPage stores when the box is cleared.
                CheckBoxBrowserSize.Checked = (dataObject2.BrowserHeight > 0 && dataObject2.BrowserWidth > 0);
                // A stored width of 0 or less shows the designer default of 640 instead of a value
                // below the editor's minimum of 16.
                SpinEditWidth.Value = dataObject2.BrowserWidth > 0
                    ? RangeHelper.Clamp(dataObject2.BrowserWidth, 16, 16000,
                        640)
                    : 640;
                // This branch is chosen by BrowserWidth, not BrowserHeight. A connection with
                // width 0 therefore shows 480 here whatever BrowserHeight holds.
                SpinEditHeight.Value = dataObject2.BrowserWidth > 0
                    ? RangeHelper.Clamp(dataObject2.BrowserHeight, 16, 16000,
                        480)
                    : 480;
            }
            else if (dataObject is Tuple<bool, int>)
            {
                // In the auto-refresh shape, Item1 is the on/off flag and Item2 the interval in
                // seconds. All other option rows are hidden, and the info banner switches to the
                // notice that changes last only while connected.
                var dataObject2 = dataObject as Tuple<bool, int>;

                EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_32x32;
                EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.");

                LayoutControlItemUseBasicAuth.Visibility = LayoutVisibility.Never;
                LayoutControlItemIgnoreCertErrors.Visibility = LayoutVisibility.Never;
                LayoutControlItemOpenLinksExternally.Visibility = LayoutVisibility.Never;
                LayoutControlItemOpenPopupsInDefaultBrowser.Visibility = LayoutVisibility.Never;
                LayoutControlItemShowToolbar.Visibility = LayoutVisibility.Never;
                LayoutControlItemBrowserSize.Visibility = LayoutVisibility.Never;
                LayoutControlItemHeight.Visibility = LayoutVisibility.Never;
                LayoutControlItemWidth.Visibility = LayoutVisibility.Never;

                CheckBoxAutoRefresh.Checked = dataObject2.Item1;
                // Item2 is assigned as given, without the 5 to 86400 clamp used for connections.
                SpinEditAutoRefresh.Value = dataObject2.Item2;
            }
            else if (dataObject is Tuple<bool, int, int>)
            {
                // In the browser-size shape, Item1 is the custom-size flag, Item2 the width and
                // Item3 the height. Only the size rows stay visible.
                var dataObject2 = dataObject as Tuple<bool, int, int>;

                EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_32x32;
                EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.");

                LayoutControlItemUseBasicAuth.Visibility = LayoutVisibility.Never;
                LayoutControlItemIgnoreCertErrors.Visibility = LayoutVisibility.Never;
                LayoutControlItemOpenLinksExternally.Visibility = LayoutVisibility.Never;
                LayoutControlItemOpenPopupsInDefaultBrowser.Visibility = LayoutVisibility.Never;
                LayoutControlItemAutoRefresh.Visibility = LayoutVisibility.Never;
                LayoutControlItemAutoRefreshInterval.Visibility = LayoutVisibility.Never;
                LayoutControlItemShowToolbar.Visibility = LayoutVisibility.Never;

                CheckBoxBrowserSize.Checked = dataObject2.Item1;
                SpinEditWidth.Value = dataObject2.Item2;
                SpinEditHeight.Value = dataObject2.Item3;

                // Values of 0 or less fall back to 640 by 480, the same defaults as the connection
                // branch. For example, (true, 0, 0) shows 640 and 480 with the size editors
                // enabled.
                SpinEditWidth.Value = dataObject2.Item2 > 0
                    ? RangeHelper.Clamp(dataObject2.Item2, 16, 16000,
                        640)
                    : 640;
                SpinEditHeight.Value = dataObject2.Item3 > 0
                    ? RangeHelper.Clamp(dataObject2.Item3, 16, 16000,
                        480)
                    : 480;
            }
            else
                throw new Exception(
                    "Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" object.".FormatWith(dataObject.GetType().Name));
            // The handlers are called directly because assigning Checked to the value it already
            // holds raises no CheckedChanged. Without these calls, the spin edits could keep an
            // Enabled state left over from an earlier object.
            CheckBoxAutoRefresh_CheckedChanged(null, null);
            CheckBoxBrowserSize_CheckedChanged(null, null);
        }

        /// <summary>
        /// A connection is changed in place. Tuples are immutable, so for the tuple shapes a new
        /// instance is assigned through the ref parameter, and the caller must read dataObject back
        /// afterwards.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            if (dataObject is RoyalWebConnection)
            {
                var dataObject2 = dataObject as RoyalWebConnection;

                dataObject2.UseBasicAuth = CheckEditUseBasicAuth.Checked;
                dataObject2.IgnoreCertificateErrors = CheckEditIgnoreCertErrors.Checked;
                dataObject2.OpenLinksInBrowser = CheckBoxOpenLinksExternal.Checked;
                dataObject2.OpenPopupsInBrowser = CheckEditOpenPopupsInDefaultBrowser.Checked;
                dataObject2.ShowToolbar = CheckEditShowToolbar.Checked;

                dataObject2.AutoRefresh = CheckBoxAutoRefresh.Checked;

                // While auto refresh is unchecked, the stored interval is left as it was.
                // Re-enabling it later then shows the earlier interval again.
                if (CheckBoxAutoRefresh.Checked)
                    dataObject2.AutoRefreshIntervalInSeconds = (int)SpinEditAutoRefresh.Value;

                // Clearing the custom size stores 0 for both dimensions. SetPageFromObject reads
                // that back as unchecked and shows the 640 by 480 defaults.
                if (CheckBoxBrowserSize.Checked)
                {
                    dataObject2.BrowserWidth = (int)SpinEditWidth.Value;
                    dataObject2.BrowserHeight = (int)SpinEditHeight.Value;
                }
                else
                {
                    dataObject2.BrowserWidth = 0;
                    dataObject2.BrowserHeight = 0;
                }
            }
            else if (dataObject is Tuple<bool, int>)
            {
                // Casting the decimal Value to int drops any fraction. The spin edit is set to
                // whole numbers by IsFloatValue false and the "d" mask.
                dataObject = new Tuple<bool, int>(CheckBoxAutoRefresh.Checked, (int)SpinEditAutoRefresh.Value);
            }
            else if (dataObject is Tuple<bool, int, int>)
            {
                // Unlike the connection branch, width and height are returned even when the
                // custom-size box is unchecked. The flag in Item1 carries that state.
                dataObject = new Tuple<bool, int, int>(CheckBoxBrowserSize.Checked, (int)SpinEditWidth.Value, (int)SpinEditHeight.Value);
            }
            else
                throw new Exception(
                    "Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" object.".FormatWith(dataObject.GetType().Name));
        }

        /// <summary>
        /// The new static members hide same-named static members of the base, so callers reach them
        /// through the AdvancedPage2 type, not through a base reference.
        /// </summary>
        public new static AdvancedPage2 Create()
        {
            return new AdvancedPage2();
        }

        public new static string GetPageName()
        {
            // The page title is translated on every call, so it follows the current language.
            return global::Resources.Localizer.Translate("Advanced");
        }

        public new static Image GetPageIcon()
        {
            return ImageResources.PageAdvanced_16x16;
        }

        /// <summary>
        /// In bulk edit, each override's check state enables or disables the matching control. An
        /// id with no case here changes nothing beyond what the base does.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);

            switch (eventArgs.Override.Id)
            {
                case "OpenLinksInBrowser":
                    CheckBoxOpenLinksExternal.Enabled = eventArgs.Override.Checked;
                    break;

                case "ShowToolbar":
                    CheckEditShowToolbar.Enabled = eventArgs.Override.Checked;
                    break;

                case "OpenPopupsInBrowser":
                    CheckEditOpenPopupsInDefaultBrowser.Enabled = eventArgs.Override.Checked;
                    break;

                // Spin-edit enabling depends on the checkbox's Enabled as well as its Checked, so
                // the handler is re-run here. For example, clearing the BrowserSize override
                // disables the width and height editors even while the box is checked.
                case "BrowserSize":
                    CheckBoxBrowserSize.Enabled = eventArgs.Override.Checked;
                    CheckBoxBrowserSize_CheckedChanged(null, null);
                    break;

                case "UseBasicAuth":
                    CheckEditUseBasicAuth.Enabled = eventArgs.Override.Checked;
                    break;

                case "IgnoreCertificateErrors":
                    CheckEditIgnoreCertErrors.Enabled = eventArgs.Override.Checked;
                    break;

                // Clearing this override disables the checkbox, and the re-run handler then
                // disables the interval editor too, whatever the checkbox's checked state.
                case "AutoRefresh":
                    CheckBoxAutoRefresh.Enabled = eventArgs.Override.Checked;
                    CheckBoxAutoRefresh_CheckedChanged(null, null);
                    break;
            }
        }

        private void CheckBoxAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // In Imported mode the handler returns early and leaves the spin edits' Enabled state
            // untouched.
            if (EditMode == PageEditMode.Imported)
                return;

            // For example, with the checkbox enabled and checked the interval is editable.
            // Disabling the checkbox through its override locks the interval even if it stays
            // checked.
            SpinEditAutoRefresh.Enabled = CheckBoxAutoRefresh.Enabled && CheckBoxAutoRefresh.Checked;
        }

        private void CheckBoxBrowserSize_CheckedChanged(object sender, EventArgs e)
        {
            if (EditMode == PageEditMode.Imported)
                return;

            // Width and height share one condition, so the two editors are always enabled or
            // disabled together.
            SpinEditWidth.Enabled = CheckBoxBrowserSize.Enabled && CheckBoxBrowserSize.Checked;
            SpinEditHeight.Enabled = CheckBoxBrowserSize.Enabled && CheckBoxBrowserSize.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base call still runs when
            // disposing is false or components is null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout that LoadLanguageAndResources later relabels, so the captions and
        /// tooltip texts set here are replaced once translation runs. The BeginInit and EndInit
        /// calls bracket every property assignment on the listed controls and layout items. Only
        /// the auto-refresh and browser-size checkboxes get CheckedChanged handlers, the two whose
        /// state gates other editors. The spin edits' MinValue and MaxValue here match the bounds
        /// used when loading values in SetPageFromObject.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditShowToolbar = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditOpenPopupsInDefaultBrowser = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditUseBasicAuth = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxOpenLinksExternal = new DevExpress.XtraEditors.CheckEdit();
            this.CheckBoxAutoRefresh = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEditAutoRefresh = new DevExpress.XtraEditors.SpinEdit();
            this.CheckBoxBrowserSize = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEditWidth = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditHeight = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemOpenLinksExternally = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAutoRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAutoRefreshInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemBrowserSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemUseBasicAuth = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemOpenPopupsInDefaultBrowser = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemShowToolbar = new DevExpress.XtraLayout.LayoutControlItem();
            this.CheckEditIgnoreCertErrors = new DevExpress.XtraEditors.CheckEdit();
            this.LayoutControlItemIgnoreCertErrors = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowToolbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditOpenPopupsInDefaultBrowser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditUseBasicAuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxOpenLinksExternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxAutoRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditAutoRefresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxBrowserSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOpenLinksExternally)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefreshInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBrowserSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUseBasicAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOpenPopupsInDefaultBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIgnoreCertErrors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIgnoreCertErrors)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.CheckEditIgnoreCertErrors);
            this.LayoutControlMain.Controls.Add(this.CheckEditShowToolbar);
            this.LayoutControlMain.Controls.Add(this.CheckEditOpenPopupsInDefaultBrowser);
            this.LayoutControlMain.Controls.Add(this.CheckEditUseBasicAuth);
            this.LayoutControlMain.Controls.Add(this.CheckBoxOpenLinksExternal);
            this.LayoutControlMain.Controls.Add(this.CheckBoxAutoRefresh);
            this.LayoutControlMain.Controls.Add(this.SpinEditAutoRefresh);
            this.LayoutControlMain.Controls.Add(this.CheckBoxBrowserSize);
            this.LayoutControlMain.Controls.Add(this.SpinEditWidth);
            this.LayoutControlMain.Controls.Add(this.SpinEditHeight);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(813, 101, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // CheckEditShowToolbar
            // 
            this.CheckEditShowToolbar.AutoSizeInLayoutControl = true;
            this.CheckEditShowToolbar.Location = new System.Drawing.Point(56, 194);
            this.CheckEditShowToolbar.Name = "CheckEditShowToolbar";
            this.CheckEditShowToolbar.Properties.Caption = "S&how Toolbar";
            this.CheckEditShowToolbar.Size = new System.Drawing.Size(87, 19);
            this.CheckEditShowToolbar.StyleController = this.LayoutControlMain;
            this.CheckEditShowToolbar.TabIndex = 4;
            // 
            // CheckEditOpenPopupsInDefaultBrowser
            // 
            this.CheckEditOpenPopupsInDefaultBrowser.AutoSizeInLayoutControl = true;
            this.CheckEditOpenPopupsInDefaultBrowser.Location = new System.Drawing.Point(56, 163);
            this.CheckEditOpenPopupsInDefaultBrowser.Name = "CheckEditOpenPopupsInDefaultBrowser";
            this.CheckEditOpenPopupsInDefaultBrowser.Properties.Caption = "O&pen Popups in Default Browser";
            this.CheckEditOpenPopupsInDefaultBrowser.Size = new System.Drawing.Size(177, 19);
            this.CheckEditOpenPopupsInDefaultBrowser.StyleController = this.LayoutControlMain;
            this.CheckEditOpenPopupsInDefaultBrowser.TabIndex = 3;
            // 
            // CheckEditUseBasicAuth
            // 
            this.CheckEditUseBasicAuth.AutoSizeInLayoutControl = true;
            this.CheckEditUseBasicAuth.Location = new System.Drawing.Point(56, 70);
            this.CheckEditUseBasicAuth.Name = "CheckEditUseBasicAuth";
            this.CheckEditUseBasicAuth.Properties.Caption = "&Use Basic Authentication";
            this.CheckEditUseBasicAuth.Size = new System.Drawing.Size(140, 19);
            this.CheckEditUseBasicAuth.StyleController = this.LayoutControlMain;
            this.CheckEditUseBasicAuth.TabIndex = 0;
            // 
            // CheckBoxOpenLinksExternal
            // 
            this.CheckBoxOpenLinksExternal.AutoSizeInLayoutControl = true;
            this.CheckBoxOpenLinksExternal.Location = new System.Drawing.Point(56, 132);
            this.CheckBoxOpenLinksExternal.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.CheckBoxOpenLinksExternal.Name = "CheckBoxOpenLinksExternal";
            this.CheckBoxOpenLinksExternal.Properties.Caption = "&Open Links in Default Browser";
            this.CheckBoxOpenLinksExternal.Size = new System.Drawing.Size(165, 19);
            this.CheckBoxOpenLinksExternal.StyleController = this.LayoutControlMain;
            this.CheckBoxOpenLinksExternal.TabIndex = 2;
            // 
            // CheckBoxAutoRefresh
            // 
            this.CheckBoxAutoRefresh.AutoSizeInLayoutControl = true;
            this.CheckBoxAutoRefresh.Location = new System.Drawing.Point(56, 225);
            this.CheckBoxAutoRefresh.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.CheckBoxAutoRefresh.Name = "CheckBoxAutoRefresh";
            this.CheckBoxAutoRefresh.Properties.Caption = "&Auto Refresh:";
            this.CheckBoxAutoRefresh.Size = new System.Drawing.Size(90, 19);
            this.CheckBoxAutoRefresh.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Auto Refresh";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "If enabled, the web page will be refreshed automatically.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "The minimum value is 5 seconds.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.CheckBoxAutoRefresh.SuperTip = superToolTip1;
            this.CheckBoxAutoRefresh.TabIndex = 5;
            this.CheckBoxAutoRefresh.CheckedChanged += new System.EventHandler(this.CheckBoxAutoRefresh_CheckedChanged);
            // 
            // SpinEditAutoRefresh
            // 
            this.SpinEditAutoRefresh.EditValue = new decimal(new int[] { 60, 0, 0, 0 });
            this.SpinEditAutoRefresh.Location = new System.Drawing.Point(154, 225);
            this.SpinEditAutoRefresh.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.SpinEditAutoRefresh.MaximumSize = new System.Drawing.Size(60, 0);
            this.SpinEditAutoRefresh.MinimumSize = new System.Drawing.Size(60, 0);
            this.SpinEditAutoRefresh.Name = "SpinEditAutoRefresh";
            this.SpinEditAutoRefresh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditAutoRefresh.Properties.IsFloatValue = false;
            this.SpinEditAutoRefresh.Properties.Mask.EditMask = "d";
            this.SpinEditAutoRefresh.Properties.MaxValue = new decimal(new int[] { 86400, 0, 0, 0 });
            this.SpinEditAutoRefresh.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.SpinEditAutoRefresh.Size = new System.Drawing.Size(60, 20);
            this.SpinEditAutoRefresh.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Auto Refresh Interval";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Specify the refresh interval for this web page.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "The minimum value is 5 seconds.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.SpinEditAutoRefresh.SuperTip = superToolTip2;
            this.SpinEditAutoRefresh.TabIndex = 6;
            // 
            // CheckBoxBrowserSize
            // 
            this.CheckBoxBrowserSize.AutoSizeInLayoutControl = true;
            this.CheckBoxBrowserSize.Location = new System.Drawing.Point(56, 257);
            this.CheckBoxBrowserSize.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.CheckBoxBrowserSize.Name = "CheckBoxBrowserSize";
            this.CheckBoxBrowserSize.Properties.Caption = "&Custom Browser Size";
            this.CheckBoxBrowserSize.Size = new System.Drawing.Size(122, 19);
            this.CheckBoxBrowserSize.StyleController = this.LayoutControlMain;
            this.CheckBoxBrowserSize.TabIndex = 7;
            this.CheckBoxBrowserSize.CheckedChanged += new System.EventHandler(this.CheckBoxBrowserSize_CheckedChanged);
            // 
            // SpinEditWidth
            // 
            this.SpinEditWidth.EditValue = new decimal(new int[] { 640, 0, 0, 0 });
            this.SpinEditWidth.Location = new System.Drawing.Point(112, 288);
            this.SpinEditWidth.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.SpinEditWidth.Name = "SpinEditWidth";
            this.SpinEditWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditWidth.Properties.IsFloatValue = false;
            this.SpinEditWidth.Properties.Mask.EditMask = "d";
            this.SpinEditWidth.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.SpinEditWidth.Properties.MinValue = new decimal(new int[] { 16, 0, 0, 0 });
            this.SpinEditWidth.Size = new System.Drawing.Size(60, 20);
            this.SpinEditWidth.StyleController = this.LayoutControlMain;
            this.SpinEditWidth.TabIndex = 8;
            // 
            // SpinEditHeight
            // 
            this.SpinEditHeight.EditValue = new decimal(new int[] { 480, 0, 0, 0 });
            this.SpinEditHeight.Location = new System.Drawing.Point(218, 288);
            this.SpinEditHeight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            this.SpinEditHeight.Name = "SpinEditHeight";
            this.SpinEditHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditHeight.Properties.IsFloatValue = false;
            this.SpinEditHeight.Properties.Mask.EditMask = "d";
            this.SpinEditHeight.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.SpinEditHeight.Properties.MinValue = new decimal(new int[] { 16, 0, 0, 0 });
            this.SpinEditHeight.Size = new System.Drawing.Size(60, 20);
            this.SpinEditHeight.StyleController = this.LayoutControlMain;
            this.SpinEditHeight.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemOpenLinksExternally,
            this.LayoutControlItemAutoRefresh,
            this.LayoutControlItemAutoRefreshInterval,
            this.LayoutControlItemBrowserSize,
            this.LayoutControlItemWidth,
            this.LayoutControlItemHeight,
            this.LayoutControlItemUseBasicAuth,
            this.LayoutControlItemOpenPopupsInDefaultBrowser,
            this.emptySpaceItem1,
            this.EmptySpaceItemInfo,
            this.LayoutControlItemShowToolbar,
            this.LayoutControlItemIgnoreCertErrors});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(463, 324);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlItemOpenLinksExternally
            // 
            this.LayoutControlItemOpenLinksExternally.Control = this.CheckBoxOpenLinksExternal;
            this.LayoutControlItemOpenLinksExternally.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemOpenLinksExternally.Location = new System.Drawing.Point(0, 126);
            this.LayoutControlItemOpenLinksExternally.Name = "LayoutControlItemOpenLinksExternally";
            this.LayoutControlItemOpenLinksExternally.Size = new System.Drawing.Size(463, 31);
            this.LayoutControlItemOpenLinksExternally.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemOpenLinksExternally.Text = "LayoutControlItemOpenLinksExternally";
            this.LayoutControlItemOpenLinksExternally.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemOpenLinksExternally.TextToControlDistance = 0;
            this.LayoutControlItemOpenLinksExternally.TextVisible = false;
            // 
            // LayoutControlItemAutoRefresh
            // 
            this.LayoutControlItemAutoRefresh.Control = this.CheckBoxAutoRefresh;
            this.LayoutControlItemAutoRefresh.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemAutoRefresh.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemAutoRefresh.Location = new System.Drawing.Point(0, 219);
            this.LayoutControlItemAutoRefresh.Name = "LayoutControlItemAutoRefresh";
            this.LayoutControlItemAutoRefresh.Size = new System.Drawing.Size(150, 32);
            this.LayoutControlItemAutoRefresh.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 2, 4, 4);
            this.LayoutControlItemAutoRefresh.Text = "LayoutControlItemAutoRefresh";
            this.LayoutControlItemAutoRefresh.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAutoRefresh.TextToControlDistance = 0;
            this.LayoutControlItemAutoRefresh.TextVisible = false;
            this.LayoutControlItemAutoRefresh.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemAutoRefreshInterval
            // 
            this.LayoutControlItemAutoRefreshInterval.Control = this.SpinEditAutoRefresh;
            this.LayoutControlItemAutoRefreshInterval.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemAutoRefreshInterval.CustomizationFormText = "Refresh rate in seconds:";
            this.LayoutControlItemAutoRefreshInterval.Location = new System.Drawing.Point(150, 219);
            this.LayoutControlItemAutoRefreshInterval.Name = "LayoutControlItemAutoRefreshInterval";
            this.LayoutControlItemAutoRefreshInterval.Size = new System.Drawing.Size(313, 32);
            this.LayoutControlItemAutoRefreshInterval.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.LayoutControlItemAutoRefreshInterval.Text = "sec.";
            this.LayoutControlItemAutoRefreshInterval.TextLocation = DevExpress.Utils.Locations.Top;
            this.LayoutControlItemAutoRefreshInterval.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAutoRefreshInterval.TextToControlDistance = 0;
            this.LayoutControlItemAutoRefreshInterval.TextVisible = false;
            // 
            // LayoutControlItemBrowserSize
            // 
            this.LayoutControlItemBrowserSize.Control = this.CheckBoxBrowserSize;
            this.LayoutControlItemBrowserSize.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemBrowserSize.Location = new System.Drawing.Point(0, 251);
            this.LayoutControlItemBrowserSize.Name = "LayoutControlItemBrowserSize";
            this.LayoutControlItemBrowserSize.Size = new System.Drawing.Size(463, 31);
            this.LayoutControlItemBrowserSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemBrowserSize.Text = "LayoutControlItemBrowserSize";
            this.LayoutControlItemBrowserSize.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemBrowserSize.TextToControlDistance = 0;
            this.LayoutControlItemBrowserSize.TextVisible = false;
            // 
            // LayoutControlItemWidth
            // 
            this.LayoutControlItemWidth.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemWidth.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemWidth.Control = this.SpinEditWidth;
            this.LayoutControlItemWidth.CustomizationFormText = "&Width:";
            this.LayoutControlItemWidth.Location = new System.Drawing.Point(0, 282);
            this.LayoutControlItemWidth.MaxSize = new System.Drawing.Size(176, 32);
            this.LayoutControlItemWidth.MinSize = new System.Drawing.Size(176, 32);
            this.LayoutControlItemWidth.Name = "LayoutControlItemWidth";
            this.LayoutControlItemWidth.Size = new System.Drawing.Size(176, 32);
            this.LayoutControlItemWidth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemWidth.Spacing = new DevExpress.XtraLayout.Utils.Padding(72, 2, 4, 4);
            this.LayoutControlItemWidth.Text = "&Width:";
            this.LayoutControlItemWidth.TextSize = new System.Drawing.Size(35, 13);
            // 
            // LayoutControlItemHeight
            // 
            this.LayoutControlItemHeight.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemHeight.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemHeight.Control = this.SpinEditHeight;
            this.LayoutControlItemHeight.CustomizationFormText = "&Height:";
            this.LayoutControlItemHeight.Location = new System.Drawing.Point(176, 282);
            this.LayoutControlItemHeight.MaxSize = new System.Drawing.Size(106, 32);
            this.LayoutControlItemHeight.MinSize = new System.Drawing.Size(106, 32);
            this.LayoutControlItemHeight.Name = "LayoutControlItemHeight";
            this.LayoutControlItemHeight.Size = new System.Drawing.Size(287, 32);
            this.LayoutControlItemHeight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemHeight.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            this.LayoutControlItemHeight.Text = "&Height:";
            this.LayoutControlItemHeight.TextSize = new System.Drawing.Size(35, 13);
            // 
            // LayoutControlItemUseBasicAuth
            // 
            this.LayoutControlItemUseBasicAuth.Control = this.CheckEditUseBasicAuth;
            this.LayoutControlItemUseBasicAuth.CustomizationFormText = "LayoutControlItemUseBasicAuth";
            this.LayoutControlItemUseBasicAuth.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemUseBasicAuth.Name = "LayoutControlItemUseBasicAuth";
            this.LayoutControlItemUseBasicAuth.Size = new System.Drawing.Size(463, 31);
            this.LayoutControlItemUseBasicAuth.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemUseBasicAuth.Text = "LayoutControlItemUseBasicAuth";
            this.LayoutControlItemUseBasicAuth.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemUseBasicAuth.TextToControlDistance = 0;
            this.LayoutControlItemUseBasicAuth.TextVisible = false;
            // 
            // LayoutControlItemOpenPopupsInDefaultBrowser
            // 
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Control = this.CheckEditOpenPopupsInDefaultBrowser;
            this.LayoutControlItemOpenPopupsInDefaultBrowser.CustomizationFormText = "LayoutControlItemOpenPopupsInDefaultBrowser";
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Location = new System.Drawing.Point(0, 157);
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Name = "LayoutControlItemOpenPopupsInDefaultBrowser";
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Size = new System.Drawing.Size(463, 31);
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemOpenPopupsInDefaultBrowser.Text = "LayoutControlItemOpenPopupsInDefaultBrowser";
            this.LayoutControlItemOpenPopupsInDefaultBrowser.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemOpenPopupsInDefaultBrowser.TextToControlDistance = 0;
            this.LayoutControlItemOpenPopupsInDefaultBrowser.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 314);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(463, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Advanced settings are only applied to <b>connected</b> web page connections. If you configured this connection to show the web page on the dashboard, these settings will not apply.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(139, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(463, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Advanced settings are only applied to <b>connected</b> web page connections. If you configured this connection to show the web page on the dashboard, these settings will not apply.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(35, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemShowToolbar
            // 
            this.LayoutControlItemShowToolbar.Control = this.CheckEditShowToolbar;
            this.LayoutControlItemShowToolbar.CustomizationFormText = "LayoutControlItemShowToolbar";
            this.LayoutControlItemShowToolbar.Location = new System.Drawing.Point(0, 188);
            this.LayoutControlItemShowToolbar.Name = "LayoutControlItemShowToolbar";
            this.LayoutControlItemShowToolbar.Size = new System.Drawing.Size(463, 31);
            this.LayoutControlItemShowToolbar.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemShowToolbar.Text = "LayoutControlItemShowToolbar";
            this.LayoutControlItemShowToolbar.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemShowToolbar.TextToControlDistance = 0;
            this.LayoutControlItemShowToolbar.TextVisible = false;
            // 
            // CheckEditIgnoreCertErrors
            // 
            this.CheckEditIgnoreCertErrors.AutoSizeInLayoutControl = true;
            this.CheckEditIgnoreCertErrors.Location = new System.Drawing.Point(56, 101);
            this.CheckEditIgnoreCertErrors.Name = "CheckEditIgnoreCertErrors";
            this.CheckEditIgnoreCertErrors.Properties.Caption = "&Ignore Certificate Errors";
            this.CheckEditIgnoreCertErrors.Size = new System.Drawing.Size(139, 19);
            this.CheckEditIgnoreCertErrors.StyleController = this.LayoutControlMain;
            this.CheckEditIgnoreCertErrors.TabIndex = 1;
            // 
            // LayoutControlItemIgnoreCertErrors
            // 
            this.LayoutControlItemIgnoreCertErrors.Control = this.CheckEditIgnoreCertErrors;
            this.LayoutControlItemIgnoreCertErrors.CustomizationFormText = " ";
            this.LayoutControlItemIgnoreCertErrors.Location = new System.Drawing.Point(0, 95);
            this.LayoutControlItemIgnoreCertErrors.Name = "LayoutControlItemIgnoreCertErrors";
            this.LayoutControlItemIgnoreCertErrors.Size = new System.Drawing.Size(463, 31);
            this.LayoutControlItemIgnoreCertErrors.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            this.LayoutControlItemIgnoreCertErrors.Text = " ";
            this.LayoutControlItemIgnoreCertErrors.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemIgnoreCertErrors.TextToControlDistance = 0;
            this.LayoutControlItemIgnoreCertErrors.TextVisible = false;
            // 
            // AdvancedPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "AdvancedPage";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowToolbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditOpenPopupsInDefaultBrowser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditUseBasicAuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxOpenLinksExternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxAutoRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditAutoRefresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxBrowserSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOpenLinksExternally)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefreshInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBrowserSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUseBasicAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemOpenPopupsInDefaultBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIgnoreCertErrors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIgnoreCertErrors)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
