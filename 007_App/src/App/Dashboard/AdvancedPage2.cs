/*
 * Shows and edits the advanced web browser options, either for a whole RoyalWebConnection or for
 * one temporary setting passed in as a tuple. SetPageFromObject copies values into the editors and
 * hides any rows the given object has no field for. UpdateObjectFromPage writes the editor values
 * back. A RoyalWebConnection is changed in place, but a tuple is replaced through the ref
 * parameter. The bulk-edit overrides registered in the constructor enable or disable single
 * editors through OnOverrideChanged. The two CheckedChanged handlers keep the numeric spin edits
 * enabled only while their owning checkbox is both enabled and checked.
 */
#region Using Directives

using DevExpress.XtraEditors;

using CytaTro.Utils;

using RoyalDocumentLibrary;

using System;
using System.Windows.Forms;
using App.ExternalApp.Pages;
using App.RemoteTunnels;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using UiHelpers;
using Resources;
using Localizer = Resources.Localizer;
using ResourcesLocalizer = Resources.Localizer;

#endregion

namespace App.Dashboard
{
	internal partial class AdvancedPage2 : PropertyPageBase
	{

        #region Constructors

        public AdvancedPage2()
        {
            // Must run first, because the AddOverride calls and the handler calls below touch the
            // designer-created controls.
            InitializeComponent();

            // Each override pairs an id, which OnOverrideChanged switches on, with a label and a
            // comma-separated list of the connection properties it covers.
            AddOverride("UseBasicAuth", Localizer.Translate("&Use Basic Authentication").StripAccelerator(), "UseBasicAuth", false);
            AddOverride("OpenLinksInBrowser", Localizer.Translate("&Open Links in Default Browser").StripAccelerator(), "OpenLinksInBrowser", false);
            AddOverride("OpenPopupsInBrowser", Localizer.Translate("O&pen Popups in Default Browser").StripAccelerator(), "OpenPopupsInBrowser", false);
            AddOverride("ScriptErrorsSuppressed", Localizer.Translate("&Suppress Web Browser Dialogs").StripAccelerator(), "ScriptErrorsSuppressed", false);
            AddOverride("ShowToolbar", Localizer.Translate("S&how Toolbar").StripAccelerator(), "ShowToolbar", false);
            // One override governs both the flag and the interval, so the interval can only be
            // bulk-edited together with its checkbox.
            AddOverride("AutoRefresh", Localizer.Translate("&Auto Refresh").StripAccelerator(), "AutoRefresh,AutoRefreshIntervalInSeconds", false);
            AddOverride("BrowserSize", Localizer.Translate("&Custom Browser Size"), "BrowserWidth,BrowserHeight", false);

            // Both checkboxes start unchecked, so these calls disable the three spin edits until a
            // value is loaded.
            CheckBoxAutoRefresh_CheckedChanged(null, null);
            CheckBoxBrowserSize_CheckedChanged(null, null);
        }

        #endregion

        #region Public

        #region Methods

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            // Replaces the designer's info text and image with the generic page description.
            // SetPageFromObject swaps these again for the tuple cases.
            this.EmptySpaceItemInfo.Image = PageImages.PageAdvanced_48x48;

            this.EmptySpaceItemInfo.Text = Localizer.Translate("Configure advanced settings, like automatic refresh, authentication, link and popup behavior, the browser size and more.");

            this.CheckEditUseBasicAuth.Text = Localizer.Translate("&Use Basic Authentication");
            this.CheckEditUseBasicAuth.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Use Basic Authentication").StripAccelerator(), Localizer.Translate("If checked, the web browser will include the authentication header for basic authentication when requesting a web site."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This setting will be ignored if no credentials are set."), "");

            this.CheckBoxOpenLinksExternal.Text = Localizer.Translate("&Open Links in Default Browser");
            this.CheckBoxOpenLinksExternal.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Open Links in Default Browser").StripAccelerator(), Localizer.Translate("If checked, each clicked link will be opened in your default browser."), ResourceCatalog.StatusInformation_32x32, "", "");

            this.CheckEditOpenPopupsInDefaultBrowser.Text = Localizer.Translate("O&pen Popups in Default Browser");
            this.CheckEditOpenPopupsInDefaultBrowser.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("O&pen Popups in Default Browser").StripAccelerator(), Localizer.Translate("If checked, popup windows will be opened in the default browser."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Web sites which requires authentication may prompt for credentials again."), "");

            this.CheckEditSuppressScriptErrors.Text = Localizer.Translate("&Suppress Web Browser Dialogs");
            this.CheckEditSuppressScriptErrors.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Suppress Web Browser Dialogs").StripAccelerator(), Localizer.Translate("If checked, browser dialogs (script errors, certificate prompts, etc.) are suppressed."), ResourceCatalog.StatusInformation_32x32, "", "");

            // The space is inserted through a format placeholder rather than kept inside the
            // translated key.
            this.CheckEditShowToolbar.Text = string.Format(Localizer.Translate("S&how{0}Toolbar"), " ");
            this.CheckEditShowToolbar.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("S&how Toolbar").StripAccelerator(), Localizer.Translate("If checked, a browser toolbar with basic commands and access to the URL is shown."), ResourceCatalog.StatusInformation_32x32, "", "");

            // The same title feeds both the caption, with a colon appended, and the tooltip
            // heading, with the accelerator stripped.
            string title = Localizer.Format("&Auto{0}Refresh", " ");
            this.CheckBoxAutoRefresh.Text = title.AppendColon();
            this.CheckBoxAutoRefresh.SuperTip = ToolTipFactory.CreateToolTip(title.StripAccelerator(), Localizer.Translate("If checked, the web page will be refreshed automatically."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The minimum value is 5 seconds."), "");

            this.SpinEditAutoRefresh.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Auto Refresh Interval"), Localizer.Translate("The auto refresh interval in seconds."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The minimum value is 5 seconds."), "");

            this.CheckBoxBrowserSize.Text = Localizer.Translate("&Custom Browser Size");
            this.CheckBoxBrowserSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Custom Browser Size").StripAccelerator(), Localizer.Translate("If checked, you can specify a custom width or height for the web browser. This can be useful to test a web page at different screen resolutions."), ResourceCatalog.StatusInformation_32x32, "", "");

            // labels
            this.LayoutControlItemWidth.Text = Localizer.Translate("&Width").AppendColon();
            this.LayoutControlItemHeight.Text = Localizer.Translate("&Height").AppendColon();
        }

        /// <summary>
        /// Accepts three shapes of object. Each branch fills only the editors that shape has data
        /// for, and any other type throws.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            if(dataObject is RoyalWebConnection)
            {
                RoyalWebConnection connection = dataObject as RoyalWebConnection;

                this.CheckEditUseBasicAuth.Checked = connection.UseBasicAuth;
                this.CheckBoxOpenLinksExternal.Checked = connection.OpenLinksInBrowser;
                this.CheckEditOpenPopupsInDefaultBrowser.Checked = connection.OpenPopupsInBrowser;
                this.CheckEditSuppressScriptErrors.Checked = connection.ScriptErrorsSuppressed;
                this.CheckEditShowToolbar.Checked = connection.ShowToolbar;

                this.CheckBoxAutoRefresh.Checked = connection.AutoRefresh;
                // The stored interval is passed through RangeHelper.Clamp with the spin edit's own
                // limits of 5 and 86400, with 60 given as the last argument.
                this.SpinEditAutoRefresh.Value = RangeHelper.Clamp(connection.AutoRefreshIntervalInSeconds, 5, 86400, 60);
                // A custom size counts as set only when both dimensions are positive. For example,
                // width 800 with height 0 leaves the box unchecked, the width spin showing 800 and
                // the height spin showing 480.
                this.CheckBoxBrowserSize.Checked = connection.BrowserHeight > 0 && connection.BrowserWidth > 0;
                // Non-positive stored sizes fall back to 640 by 480, the designer defaults, so the
                // editors never show 0 even while disabled.
                this.SpinEditWidth.Value = connection.BrowserWidth > 0 ? RangeHelper.Clamp(connection.BrowserWidth, 16, 16000, 640) : 640;
                this.SpinEditHeight.Value = connection.BrowserHeight > 0 ? RangeHelper.Clamp(connection.BrowserHeight, 16, 16000, 480) : 480;
            }
            else if (dataObject is Tuple<bool, int>)
            {
                Tuple<bool, int> tuple = dataObject as Tuple<bool, int>;
                this.EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_32x32;
                this.EmptySpaceItemInfo.Text = Localizer.Translate("Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.");

                this.LayoutControlItemUseBasicAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemOpenLinksExternally.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemOpenPopupsInDefaultBrowser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemSuppressScriptErrors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemShowToolbar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemBrowserSize.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemHeight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemWidth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.CheckBoxAutoRefresh.Checked = tuple.Item1;
                // Unlike the connection branch, the interval from the tuple is assigned without
                // clamping.
                this.SpinEditAutoRefresh.Value = tuple.Item2;
            }
            else if (dataObject is Tuple<bool, int, int>)
            {
                Tuple<bool, int, int> tuple = dataObject as Tuple<bool, int, int>;
                this.EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_32x32;
                this.EmptySpaceItemInfo.Text = Localizer.Translate("Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.");

                this.LayoutControlItemUseBasicAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemOpenLinksExternally.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemOpenPopupsInDefaultBrowser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemSuppressScriptErrors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemAutoRefresh.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemAutoRefreshInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LayoutControlItemShowToolbar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.CheckBoxBrowserSize.Checked = tuple.Item1;
                this.SpinEditWidth.Value = tuple.Item2;
                this.SpinEditHeight.Value = tuple.Item3;

                // These assignments overwrite the two above. A non-positive size shows the 640 by
                // 480 defaults, and any other value is clamped to 16 through 16000.
                this.SpinEditWidth.Value = tuple.Item2 > 0 ? RangeHelper.Clamp(tuple.Item2, 16, 16000, 640) : 640;
                this.SpinEditHeight.Value = tuple.Item3 > 0 ? RangeHelper.Clamp(tuple.Item3, 16, 16000, 480) : 480;
            }
            else
            {
                // A null dataObject also lands here, since both type tests are false for null.
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" object.".FormatWith(dataObject.GetType().Name));
            }

            // Re-syncs the spin edits' enabled state from the final checkbox values, whether or
            // not the assignments above raised CheckedChanged.
            CheckBoxAutoRefresh_CheckedChanged(null, null);
            CheckBoxBrowserSize_CheckedChanged(null, null);
        }

        /// <summary>
        /// Takes dataObject by ref because the tuple branches build a new tuple instead of changing
        /// the given one.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (dataObject is RoyalWebConnection)
            {
                RoyalWebConnection connection = dataObject as RoyalWebConnection;

                connection.UseBasicAuth = this.CheckEditUseBasicAuth.Checked;
                connection.OpenLinksInBrowser = this.CheckBoxOpenLinksExternal.Checked;
                connection.OpenPopupsInBrowser = this.CheckEditOpenPopupsInDefaultBrowser.Checked;
                connection.ScriptErrorsSuppressed = this.CheckEditSuppressScriptErrors.Checked;
                connection.ShowToolbar = this.CheckEditShowToolbar.Checked;

                connection.AutoRefresh = this.CheckBoxAutoRefresh.Checked;

                // When auto refresh is off, the stored interval is left unchanged instead of being
                // overwritten.
                if (this.CheckBoxAutoRefresh.Checked)
                {
                    connection.AutoRefreshIntervalInSeconds = (int)this.SpinEditAutoRefresh.Value;
                }

                // Unchecking writes 0 by 0. SetPageFromObject reads a size with any dimension at
                // or below 0 as not custom, so the two methods agree.
                if (this.CheckBoxBrowserSize.Checked)
                {
                    // The casts are exact because IsFloatValue is false and the "d" mask keep the
                    // spin values whole.
                    connection.BrowserWidth = (int)this.SpinEditWidth.Value;
                    connection.BrowserHeight = (int)this.SpinEditHeight.Value;
                }
                else
                {
                    connection.BrowserWidth = 0;
                    connection.BrowserHeight = 0;
                }
            }
            else if (dataObject is Tuple<bool, int>)
            {
                // Writes the interval even when the checkbox is off, unlike the connection branch.
                dataObject = new Tuple<bool, int>(this.CheckBoxAutoRefresh.Checked, (int)this.SpinEditAutoRefresh.Value);
            }
            else if (dataObject is Tuple<bool, int, int>)
            {
                dataObject = new Tuple<bool, int, int>(this.CheckBoxBrowserSize.Checked, (int)this.SpinEditWidth.Value, (int)this.SpinEditHeight.Value);
            }
            else
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" object.".FormatWith(dataObject.GetType().Name));
            }
        }

        #endregion Methods

        #region Static Methods

        /// <summary>
        /// Factory, title and icon are static, so a host can list and create the page without an
        /// instance.
        /// </summary>
        public static AdvancedPage2 CreatePage()
        {
            return new AdvancedPage2();
        }

        public static string GetTitle()
        {
            return Localizer.Translate("Advanced");
        }

        public static System.Drawing.Image GetIcon()
        {
            return PageImages.PageAdvanced_16x16;
        }

        #endregion Static Methods

        #endregion Public

        #region Protected

        #region Methods

        /// <summary>
        /// Runs when a bulk-edit override is toggled. The matching editor is enabled only while its
        /// override is checked. Ids not listed here get no extra handling.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);

            switch (eventArgs.Override.Id)
            {

                case "OpenLinksInBrowser":
                    this.CheckBoxOpenLinksExternal.Enabled = eventArgs.Override.Checked;
                    break;

                case "ShowToolbar":
                    this.CheckEditShowToolbar.Enabled = eventArgs.Override.Checked;
                    break;

                case "ScriptErrorsSuppressed":
                    this.CheckEditSuppressScriptErrors.Enabled = eventArgs.Override.Checked;
                    break;

                case "UseBasicAuth":
                    this.CheckEditUseBasicAuth.Enabled = eventArgs.Override.Checked;
                    break;

                case "OpenPopupsInBrowser":
                    this.CheckEditOpenPopupsInDefaultBrowser.Enabled = eventArgs.Override.Checked;
                    break;

                // The handler call is needed because SpinEditAutoRefresh depends on the checkbox's
                // Enabled state as well as its Checked state, and changing Enabled raises no
                // CheckedChanged.
                case "AutoRefresh":
                    this.CheckBoxAutoRefresh.Enabled = eventArgs.Override.Checked;
                    CheckBoxAutoRefresh_CheckedChanged(null, null);
                    break;

                // The same re-sync applies to both size spin edits, which BrowserSize controls
                // together.
                case "BrowserSize":
                    this.CheckBoxBrowserSize.Enabled = eventArgs.Override.Checked;
                    CheckBoxBrowserSize_CheckedChanged(null, null);
                    break;
            }
        }

        #endregion Methods

        #endregion Protected

        #region Private

        /// <summary>
        /// Also called directly with null arguments, so it must not use sender or e.
        /// </summary>
        private void CheckBoxAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Requires both states. A checked box whose override is off still leaves the interval
            // disabled.
            this.SpinEditAutoRefresh.Enabled = this.CheckBoxAutoRefresh.Enabled && this.CheckBoxAutoRefresh.Checked;
        }

        private void CheckBoxBrowserSize_CheckedChanged(object sender, EventArgs e)
        {
            // Width and height always share one enabled state, because UpdateObjectFromPage writes
            // them as a pair.
            this.SpinEditWidth.Enabled = this.CheckBoxBrowserSize.Enabled && this.CheckBoxBrowserSize.Checked;
            this.SpinEditHeight.Enabled = this.CheckBoxBrowserSize.Enabled && this.CheckBoxBrowserSize.Checked;
        }

        #endregion Private
    }
}
