/*
 * Builds a two-tab troubleshooting page: the first tab takes an optional name and email address
 * for error reports and has a button that raises a test exception, and the second tab has
 * checkboxes that mark parts of the user settings for reset. The constructor creates every control
 * through InitializeComponent_1 with fixed English text, and LoadLanguageAndResources later
 * replaces those captions and tooltips with translated ones. The host moves data through
 * SetPageFromObject, which fills the two text boxes, and UpdateObjectFromPage, which writes them
 * back and also copies the email address into a per-user registry key. The Reset Settings button
 * resets nothing itself; it only sets flags on the shared EventHub.Hub.Store.Options object and
 * shows or hides the restart warning to match them.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using App.Dashboard;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.Logging
{
    /// <summary>
    /// Property page that holds no state of its own beyond its controls; the values it edits live
    /// in the PrireVeletting object the host passes in and in the shared options store.
    /// </summary>
    internal class ErrorReportingPage : PropertyPageBase
    {
        /// <summary>
        /// Component container that Dispose releases when it is set; the tooltips and layout items
        /// below are not added to it.
        /// </summary>
        private System.ComponentModel.IContainer icontainer_1;
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private TextEdit TextEditEmail;
        private TextEdit TextEditName;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEmail;
        private SimpleButton SimpleButtonTestCrashReport;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemCrash;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupErrorReporting;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemName;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupResetSettings;
        private SimpleButton SimpleButtonResetSettings;
        /// <summary>
        /// Master reset checkbox; its CheckedChanged handler forces the four specific reset boxes
        /// on and disables them while it is checked.
        /// </summary>
        private CheckEdit CheckEditResetAllSettings;
        private CheckEdit CheckEditResetRibbonLayout;
        private CheckEdit CheckEditResetQAT;
        private CheckEdit CheckEditResetDockPanelLayout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Multi-line label on the error-reporting tab; LoadLanguageAndResources turns on HTML text
        /// for it so the &lt;i&gt; and &lt;link=...&gt; tags in its translated text are
        /// interpreted.
        /// </summary>
        private ns23.AdvancedLabel linkLabelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private LabelControl labelControl1;
        /// <summary>
        /// Layout item that holds the restart warning label; it starts hidden, and
        /// SimpleButtonResetSettings_Click shows it only while at least one reset flag in the
        /// options store is true.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemRestartWarning;
        private CheckEdit CheckEditResetRecentFileList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo2;
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo1;

        /// <summary>
        /// All controls and layout items are created here, so every field above is non-null once
        /// the constructor returns.
        /// </summary>
        public ErrorReportingPage()
        {
            this.InitializeComponent_1();
        }

        /// <summary>
        /// Replaces the fixed English text set in InitializeComponent_1 with translated captions
        /// and tooltips, so it must run after the constructor for the page to show the user's
        /// language.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            // The base page loads its own resources first; the captions set below then override
            // anything the base assigns to these controls.
            base.LoadLanguageAndResources();
            // The ampersand in each translated caption marks the keyboard accelerator letter for
            // that tab or control.
            this.LayoutControlGroupErrorReporting.Text = Localizer.Translate("&Error Reporting");
            this.LayoutControlGroupResetSettings.Text = Localizer.Translate("Reset &Settings");
            // The banner at the top of each tab is an empty-space layout item that shows a
            // 48-pixel image beside wrapped HTML text, not a separate label control.
            this.EmptySpaceItemInfo1.Image = ResourceCatalog.PageTroubleshooting_48x48;
            // The <b> tag is rendered because AllowHtmlStringInCaption is turned on for this item
            // in InitializeComponent_1.
            this.EmptySpaceItemInfo1.Text = Localizer.Translate("By default, all error and crash reports are sent <b>anonymously</b>. If you want to provide your contact information in order to get back to you on the issue, enter your name and email address below.");
            // The caption keeps its accelerator and gets a trailing colon from AppendColon, while
            // the tooltip title below uses the same string passed through StripAccelerator.
            this.LayoutControlItemName.Text = Localizer.Translate("&Name").AppendColon();
            // Replaces the four-part designer tooltip with one built by ToolTipFactory from a
            // title, a body, an image and two further strings, passed here as empty.
            this.TextEditName.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Name").StripAccelerator(), Localizer.Translate("If specified, your name will be attached in the ecrypted error report."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemEmail.Text = Localizer.Translate("&Email Address").AppendColon();
            // The email tooltip is the only one on this page whose fourth argument is non-empty;
            // it carries the note that giving an address is optional.
            this.TextEditEmail.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Email Address").StripAccelerator(), Localizer.Translate("If specified, your email address will be attached to the encrypted error report."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Providing your email address is optional but very helpful for us in case we need more information about the crash."), "");
            // HTML text must be enabled before the Text assignment below so that the markup is
            // parsed and not shown as literal characters.
            this.linkLabelControl1.AllowHtmlString = true;
            // The <link=[support]> and <link=[temp]> tags carry the keys "[support]" and "[temp]";
            // nothing in this class subscribes to link clicks, so their action depends on the
            // AdvancedLabel control.
            this.linkLabelControl1.Text = Localizer.Translate("<i>Error Reports</i> are encrypted and sent by email. If SMTP communication (port 25) is blocked by a firewall, you can manually attach the crash report and send it to <link=[support]>support@product.example</link>. Crash reports are saved as *.saencryptedreport file and can be found in <link=[temp]>temp</link>.");
            this.SimpleButtonTestCrashReport.Text = Localizer.Translate("Test Crash Report");
            this.SimpleButtonTestCrashReport.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Test Crash Report").StripAccelerator(), Localizer.Translate("Click to generate and submit a test crash report."), ResourceCatalog.StatusInformation_32x32, "", "");
            // Second banner, on the reset tab, built the same way as the first: image on the left,
            // wrapped translated text beside it.
            this.EmptySpaceItemInfo2.Image = ResourceCatalog.GeneralResetSettings_48x48;
            // Overrides the text that InitializeComponent_1 loads from the resource file for this
            // banner.
            this.EmptySpaceItemInfo2.Text = Localizer.Translate("If you encounter issues using DradaVik or after upgrading to a newer version, try to reset one or more of the settings below. Check the settings you want to reset and click on the Reset Settings button.");
            this.CheckEditResetDockPanelLayout.Text = Localizer.Translate("Reset &Dock Panel Layout");
            this.CheckEditResetDockPanelLayout.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reset &Dock Panel Layout").StripAccelerator(), Localizer.Translate("Resets the docking layout to the default setting (Navigation panel on the left)."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditResetQAT.Text = Localizer.Translate("Reset &Quick Access Toolbar (QAT)");
            this.CheckEditResetQAT.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reset &Quick Access Toolbar (QAT)").StripAccelerator(), Localizer.Translate("The quick access toolbar (by default above the ribbon) customization will be reset."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditResetRibbonLayout.Text = Localizer.Translate("Reset &Ribbon Customization");
            this.CheckEditResetRibbonLayout.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reset &Ribbon Customization").StripAccelerator(), Localizer.Translate("Any customization on the ribbon (existing items as well as custom created items) will be reset."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditResetRecentFileList.Text = Localizer.Translate("Reset Recent &Files and Folder List");
            this.CheckEditResetRecentFileList.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reset Recent &Files and Folder List").StripAccelerator(), Localizer.Translate("The recent files and folder list in the backstage view/application menu will be reset."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditResetAllSettings.Text = Localizer.Translate("Reset &All Settings");
            this.CheckEditResetAllSettings.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reset &All Settings").StripAccelerator(), Localizer.Translate("All the above settings as well as all options are reset."), ResourceCatalog.StatusInformation_32x32, "", "");
            // The warning label text from the designer is replaced here, so the wording the user
            // sees always comes from the translated string.
            this.labelControl1.Text = Localizer.Translate("You have to restart DradaVik for the change to take effect.");
            this.SimpleButtonResetSettings.Text = Localizer.Translate("Reset &Settings");
        }

        /// <summary>
        /// Static factory that callers can use in place of the constructor; it returns a fresh page
        /// each time and caches nothing.
        /// </summary>
        public static ErrorReportingPage Create()
        {
            return new ErrorReportingPage();
        }

        /// <summary>
        /// Static so a caller can show the page title without creating the page; the text is
        /// translated on each call.
        /// </summary>
        public static string GetPageTitle()
        {
            return Localizer.Translate("Troubleshooting");
        }

        /// <summary>
        /// Static 16-pixel icon for the page, the small counterpart of the 48-pixel banner image on
        /// the first tab.
        /// </summary>
        public static Image GetPageIcon()
        {
            return ResourceCatalog.PageTroubleshooting_16x16;
        }

        /// <summary>
        /// This fills the name and email boxes from the setting object. Only
        /// PrireVeletting is accepted; any other type throws.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            // Type guard: any object other than a PrireVeletting is rejected with a message naming
            // the actual type, before any control is touched.
            if (!(dataObject is PrireVeletting))
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"PrireVeletting\" object.", dataObject.GetType().Name));

            // The cast cannot fail because the type test above has already passed.
            PrireVeletting roySetting = (PrireVeletting)dataObject;
            // Both fields are copied straight into the editors with no trimming or validation.
            this.TextEditName.Text = roySetting.ErrorReportingName;
            this.TextEditEmail.Text = roySetting.ErrorReportingEmail;
        }

        /// <summary>
        /// Copies the editor values back onto the settings object; the ref parameter is never
        /// reassigned, so the caller's instance is changed in place.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // Same type guard as SetPageFromObject, so neither the settings object nor the
            // registry is written for a wrong type.
            if (!(dataObject is PrireVeletting))
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"PrireVeletting\" object.", dataObject.GetType().Name));

            PrireVeletting roySetting = (PrireVeletting)dataObject;
            // Name and email go to the settings object exactly as typed; an empty box stores an
            // empty string.
            roySetting.ErrorReportingName = this.TextEditName.Text;
            roySetting.ErrorReportingEmail = this.TextEditEmail.Text;

            // The email address is also written under the current user's registry hive; the name
            // is stored only on the settings object.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\gallelia.net\\ErrorReporting", RegistryKeyPermissionCheck.ReadWriteSubTree);
            // OpenSubKey returns null when the key does not exist yet, such as on the first save
            // for this Windows user.
            if (registryKey == null)
            {
                // Creates the missing key and then opens it again with read-write access so that
                // the write below has a handle to use.
                Registry.CurrentUser.CreateSubKey("Software\\gallelia.net\\ErrorReporting", RegistryKeyPermissionCheck.ReadWriteSubTree);
                registryKey = Registry.CurrentUser.OpenSubKey("Software\\gallelia.net\\ErrorReporting", RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            // Only the registry write is guarded; a failure here is logged and does not stop the
            // settings object update that already happened above.
            try
            {
                // If the key still could not be opened, the registry write is skipped without a
                // log entry.
                if (registryKey != null)
                {
                    // Stored as a string value named EmailAddress; an empty text box writes an
                    // empty string and does not delete the value.
                    registryKey.SetValue("EmailAddress", this.TextEditEmail.Text, RegistryValueKind.String);
                    registryKey.Close();
                }
            }
            catch (Exception ex)
            {
                // Registry errors such as denied access are logged at Error severity under the
                // "Application" category with the exception attached, and the page stays open.
                gallelia.DradaVik.Events.EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "Couldn't set email address for error reporting.",
                    string.Empty, ex);
            }
        }

        /// <summary>
        /// Shared Enter handler for both the name and the email box, so focusing either box by Tab
        /// or click selects its whole text for easy overwrite.
        /// </summary>
        private void TextEditName_Enter(object sender, EventArgs e)
        {
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        /// <summary>
        /// Raises an exception on purpose from the button's Click event so that the error-reporting
        /// path can be tried on demand.
        /// </summary>
        private void SimpleButtonTestCrashReport_Click(object sender, EventArgs e)
        {
            // Nothing in this class catches the exception, so it leaves the event handler and goes
            // to whatever unhandled-exception handling the application has in place.
            throw new Exception("This is a test crash report.");
        }

        /// <summary>
        /// Keeps the four specific reset boxes in step with the master box: checking it ticks and
        /// locks all four, including the ribbon box whose layout item is hidden.
        /// </summary>
        private void CheckEditResetAllSettings_CheckedChanged(object sender, EventArgs e)
        {
            // The boxes are only forced on; when the master box is cleared they are not cleared
            // again, so they stay checked until the user changes them.
            if (this.CheckEditResetAllSettings.Checked)
            {
                this.CheckEditResetDockPanelLayout.Checked = true;
                this.CheckEditResetQAT.Checked = true;
                this.CheckEditResetRibbonLayout.Checked = true;
                this.CheckEditResetRecentFileList.Checked = true;
            }
            // The Enabled state is always the inverse of the master box. Example: master checked
            // gives four checked, disabled boxes; master then cleared gives the same four boxes
            // still checked but enabled again.
            this.CheckEditResetDockPanelLayout.Enabled = !this.CheckEditResetAllSettings.Checked;
            this.CheckEditResetQAT.Enabled = !this.CheckEditResetAllSettings.Checked;
            this.CheckEditResetRibbonLayout.Enabled = !this.CheckEditResetAllSettings.Checked;
            this.CheckEditResetRecentFileList.Enabled = !this.CheckEditResetAllSettings.Checked;
        }

        /// <summary>
        /// Asks for confirmation, records the chosen reset flags in the shared options store and
        /// then updates the restart warning; the reset itself is left to whatever reads those flags
        /// later.
        /// </summary>
        private void SimpleButtonResetSettings_Click(object sender, EventArgs e)
        {
            // The confirmation text starts with the question, and each selected option is then
            // listed on its own line.
            StringBuilder message = new StringBuilder(Localizer.Translate("Are you sure you want to reset the selected setting(s)?"));
            // This call only ends the question line; the option names follow on the next line with
            // no blank line in between.
            message.AppendLine();
            // Each option is listed if its own box or the master box is checked. Example: only the
            // QAT box checked gives the question, the QAT caption and the restart note.
            if (this.CheckEditResetDockPanelLayout.Checked || this.CheckEditResetAllSettings.Checked)
                message.AppendLine(this.CheckEditResetDockPanelLayout.Text.StripAccelerator());
            if (this.CheckEditResetQAT.Checked || this.CheckEditResetAllSettings.Checked)
                message.AppendLine(this.CheckEditResetQAT.Text.StripAccelerator());
            if (this.CheckEditResetRibbonLayout.Checked || this.CheckEditResetAllSettings.Checked)
                message.AppendLine(this.CheckEditResetRibbonLayout.Text.StripAccelerator());
            if (this.CheckEditResetRecentFileList.Checked || this.CheckEditResetAllSettings.Checked)
                message.AppendLine(this.CheckEditResetRecentFileList.Text.StripAccelerator());
            // The restart note is always appended, even when no option is checked and the list
            // between the question and the note is empty.
            message.AppendLine(Localizer.Translate("You have to restart DradaVik for the change to take effect."));
            // The dialog is owned by this page and offers Yes and No; only Yes changes the options
            // store.
            if (MessageBoxHelper.ShowMessageWithIconOwned((IWin32Window)this, message.ToString(), Localizer.Translate("Reset &Settings").StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Each flag is set from its own checkbox, so a cleared box on Yes sets its flag
                // back to false and does not keep an earlier true.
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetLayout = this.CheckEditResetDockPanelLayout.Checked;
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetQAT = this.CheckEditResetQAT.Checked;
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetRibbon = this.CheckEditResetRibbonLayout.Checked;
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetMRU = this.CheckEditResetRecentFileList.Checked;
                // ResetAll is stored as its own flag, next to the four specific flags, which the
                // master box has already forced to true.
                gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetAll = this.CheckEditResetAllSettings.Checked;
            }
            // The check reads the store, not the checkboxes. After No, the store keeps its earlier
            // values, so the warning stays visible if an earlier Yes had set any flag.
            if (!gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetLayout && !gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetQAT &&
                !gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetRibbon && !gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetMRU &&
                !gallelia.DradaVik.Events.EventHub.Hub.Store.Options.ResetAll)
                this.LayoutControlItemRestartWarning.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                this.LayoutControlItemRestartWarning.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Releases the component container when it is set and disposing is true, then always calls
        /// the base class so the controls are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // During finalization (disposing false) managed components are left alone, which is
            // the standard dispose pattern.
            if (disposing && this.icontainer_1 != null)
                this.icontainer_1.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, tooltips and two-tab layout with fixed English text;
        /// LoadLanguageAndResources later overwrites most of that text.
        /// </summary>
        private void InitializeComponent_1()
        {
            // The resource manager is used only for the reset-tab banner text, which is read from
            // this page's resource file under EmptySpaceItemInfo2 keys.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorReportingPage));
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditResetRecentFileList = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelControl1 = new ns23.AdvancedLabel();
            this.SimpleButtonResetSettings = new DevExpress.XtraEditors.SimpleButton();
            this.CheckEditResetAllSettings = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditResetRibbonLayout = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditResetQAT = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditResetDockPanelLayout = new DevExpress.XtraEditors.CheckEdit();
            this.SimpleButtonTestCrashReport = new DevExpress.XtraEditors.SimpleButton();
            this.TextEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.TextEditName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LayoutControlGroupErrorReporting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemCrash = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlGroupResetSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemRestartWarning = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            // Layout is suspended while items are added and sized so the layout control does not
            // recalculate after every property change; it resumes near the end.
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetRecentFileList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetAllSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetRibbonLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetQAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetDockPanelLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupErrorReporting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCrash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupResetSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRestartWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo2)).BeginInit();
            // The page's own layout stays suspended until all child controls are configured and
            // the layout control is added.
            this.SuspendLayout();
            // End users cannot open the layout customization menu; the customization-form options
            // below are turned off as well.
            this.LayoutControlMain.AllowCustomizationMenu = false;
            // Every editor must be in the layout control's Controls collection before a layout
            // item can host it through its Control property further down.
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditResetRecentFileList);
            this.LayoutControlMain.Controls.Add((Control)this.labelControl1);
            this.LayoutControlMain.Controls.Add((Control)this.linkLabelControl1);
            this.LayoutControlMain.Controls.Add((Control)this.SimpleButtonResetSettings);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditResetAllSettings);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditResetRibbonLayout);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditResetQAT);
            this.LayoutControlMain.Controls.Add((Control)this.CheckEditResetDockPanelLayout);
            this.LayoutControlMain.Controls.Add((Control)this.SimpleButtonTestCrashReport);
            this.LayoutControlMain.Controls.Add((Control)this.TextEditEmail);
            this.LayoutControlMain.Controls.Add((Control)this.TextEditName);
            // Fill docking overrides the location and the 480x320 size set here, so the control
            // takes whatever space the page gives it.
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            // Only the layout control's margin, which does not move child controls inside it.
            this.LayoutControlMain.Margin = new Padding(41, 19, 41, 19);
            this.LayoutControlMain.Name = "LayoutControlMain";
            // These options only affect the customization form, which cannot be opened because the
            // customization menu is disabled above.
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(821, 109, 250, 350));
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            // Automatic tab order is off, so keyboard order follows the TabIndex values set on
            // each editor: name 1, email 2, crash button 3 on the first tab; dock panel 1, QAT 2,
            // ribbon 3, recent files 4, all settings 5 on the second.
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new Size(480, 320);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // The checkbox sizes itself inside its layout cell, so longer translated captions are
            // not cut off.
            this.CheckEditResetRecentFileList.AutoSizeInLayoutControl = true;
            this.CheckEditResetRecentFileList.Location = new Point(99, 185);
            this.CheckEditResetRecentFileList.Name = "CheckEditResetRecentFileList";
            this.CheckEditResetRecentFileList.Properties.Caption = "Reset Recent &Files and Folder List";
            this.CheckEditResetRecentFileList.Size = new Size(334, 19);
            ((DevExpress.XtraEditors.BaseControl)this.CheckEditResetRecentFileList).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            // Each tooltip is built from a title item and an item with an info image;
            // LoadLanguageAndResources later replaces these objects with translated tooltips from
            // ToolTipFactory.
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem1.Text = "Reset Recent Files and Folder List";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "The recent files and folder list in the backstage view/application menu will be reset.";
            superToolTip1.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem1);
            superToolTip1.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipItem1);
            // The tooltip object is assigned to the checkbox directly; it is not stored in any
            // field of the page.
            this.CheckEditResetRecentFileList.SuperTip = superToolTip1;
            this.CheckEditResetRecentFileList.TabIndex = 4;
            // Warning image placed to the left of the restart label, centered vertically on the
            // text.
            this.labelControl1.Appearance.Image = ResourceCatalog.StatusWarning_16x16;
            this.labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl1.Location = new Point(99, 239);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(334, 20);
            ((DevExpress.XtraEditors.BaseControl)this.labelControl1).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            this.labelControl1.TabIndex = 6;
            // Designer placeholder; LoadLanguageAndResources replaces this wording with the
            // translated restart message.
            this.labelControl1.Text = "Please close and restart DradaVik to reset the settings.";
            this.linkLabelControl1.Appearance.Image = (Image)ResourceCatalog.StatusInformation_16x16;
            // Vertical auto-size lets the link label grow in height to hold its wrapped multi-line
            // text while its width follows the layout cell.
            this.linkLabelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.linkLabelControl1.ImageAlignToText = ImageAlignToText.LeftTop;
            this.linkLabelControl1.Location = new Point(26, 176);
            this.linkLabelControl1.Name = "linkLabelControl1";
            this.linkLabelControl1.Size = new Size(407, 20);
            ((DevExpress.XtraEditors.BaseControl)this.linkLabelControl1).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            this.linkLabelControl1.TabIndex = 6;
            // Placeholder text that is always replaced by the HTML text set in
            // LoadLanguageAndResources.
            this.linkLabelControl1.Text = "linkLabelControl1";
            this.SimpleButtonResetSettings.Location = new Point(26, 275);
            // Equal minimum and maximum widths of 158 fix the button width; a height of 0 leaves
            // the height unconstrained.
            this.SimpleButtonResetSettings.MaximumSize = new Size(158, 0);
            this.SimpleButtonResetSettings.MinimumSize = new Size(158, 0);
            this.SimpleButtonResetSettings.Name = "SimpleButtonResetSettings";
            this.SimpleButtonResetSettings.Size = new Size(158, 22);
            ((DevExpress.XtraEditors.BaseControl)this.SimpleButtonResetSettings).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            this.SimpleButtonResetSettings.TabIndex = 7;
            this.SimpleButtonResetSettings.Text = "Reset &Settings";
            // The only handler wired to this button; it runs the confirmation dialog and records
            // the reset flags.
            this.SimpleButtonResetSettings.Click += new EventHandler(this.SimpleButtonResetSettings_Click);
            this.CheckEditResetAllSettings.AutoSizeInLayoutControl = true;
            this.CheckEditResetAllSettings.Location = new Point(99, 212);
            this.CheckEditResetAllSettings.Name = "CheckEditResetAllSettings";
            this.CheckEditResetAllSettings.Properties.Caption = "Reset &All Settings";
            this.CheckEditResetAllSettings.Size = new Size(334, 19);
            ((DevExpress.XtraEditors.BaseControl)this.CheckEditResetAllSettings).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem2.Text = "Reset All Settings";
            toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "All the above settings as well as all options are reset.";
            superToolTip2.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem2);
            superToolTip2.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipItem2);
            this.CheckEditResetAllSettings.SuperTip = superToolTip2;
            this.CheckEditResetAllSettings.TabIndex = 5;
            // Only the master box has a CheckedChanged handler; the four specific boxes change
            // nothing else when toggled.
            this.CheckEditResetAllSettings.CheckedChanged += new EventHandler(this.CheckEditResetAllSettings_CheckedChanged);
            this.CheckEditResetRibbonLayout.AutoSizeInLayoutControl = true;
            this.CheckEditResetRibbonLayout.Location = new Point(99, 158);
            this.CheckEditResetRibbonLayout.Name = "CheckEditResetRibbonLayout";
            this.CheckEditResetRibbonLayout.Properties.Caption = "Reset &Ribbon Customization";
            this.CheckEditResetRibbonLayout.Size = new Size(334, 19);
            ((DevExpress.XtraEditors.BaseControl)this.CheckEditResetRibbonLayout).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem3.Text = "Reset Ribbon Customization";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Any customization on the ribbon (existing items as well as custom created items) will be reset.";
            superToolTip3.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem3);
            superToolTip3.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipItem3);
            this.CheckEditResetRibbonLayout.SuperTip = superToolTip3;
            // TabIndex 3 on the ribbon box still counts in the tab order even though its layout
            // item is hidden further down.
            this.CheckEditResetRibbonLayout.TabIndex = 3;
            this.CheckEditResetQAT.AutoSizeInLayoutControl = true;
            this.CheckEditResetQAT.Location = new Point(99, 131);
            this.CheckEditResetQAT.Name = "CheckEditResetQAT";
            this.CheckEditResetQAT.Properties.Caption = "Reset &Quick Access Toolbar (QAT)";
            this.CheckEditResetQAT.Size = new Size(334, 19);
            ((DevExpress.XtraEditors.BaseControl)this.CheckEditResetQAT).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem4.Text = "Reset Quick Access Toolbar (QAT)";
            toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "The quick access toolbar (by default above the ribbon) customization will be reset.";
            superToolTip4.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem4);
            superToolTip4.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipItem4);
            this.CheckEditResetQAT.SuperTip = superToolTip4;
            this.CheckEditResetQAT.TabIndex = 2;
            this.CheckEditResetDockPanelLayout.AutoSizeInLayoutControl = true;
            this.CheckEditResetDockPanelLayout.Location = new Point(99, 104);
            this.CheckEditResetDockPanelLayout.Name = "CheckEditResetDockPanelLayout";
            this.CheckEditResetDockPanelLayout.Properties.Caption = "Reset &Dock Panel Layout";
            this.CheckEditResetDockPanelLayout.Size = new Size(334, 19);
            ((DevExpress.XtraEditors.BaseControl)this.CheckEditResetDockPanelLayout).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem5.Text = "Reset Dock Panel Layout";
            toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Resets the docking layout to the default setting (Navigation panel on the left).";
            superToolTip5.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem5);
            superToolTip5.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipItem5);
            this.CheckEditResetDockPanelLayout.SuperTip = superToolTip5;
            this.CheckEditResetDockPanelLayout.TabIndex = 1;
            // Fixed 150-pixel width through equal minimum and maximum sizes, like the reset
            // button's 158 pixels.
            this.SimpleButtonTestCrashReport.Location = new Point(283, 220);
            this.SimpleButtonTestCrashReport.MaximumSize = new Size(150, 0);
            this.SimpleButtonTestCrashReport.MinimumSize = new Size(150, 0);
            this.SimpleButtonTestCrashReport.Name = "SimpleButtonTestCrashReport";
            this.SimpleButtonTestCrashReport.Size = new Size(150, 22);
            ((DevExpress.XtraEditors.BaseControl)this.SimpleButtonTestCrashReport).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            // This tooltip adds a separator and a second title item after the body, giving four
            // items where the checkbox tooltips have two.
            DevExpress.Utils.ToolTipSeparatorItem tipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem6.Text = "Test Crash Report";
            toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Click to generate and submit  a test crash report.";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "Crash reports are sent encrypted by email.";
            superToolTip6.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem6);
            superToolTip6.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipItem6);
            superToolTip6.Items.Add((DevExpress.Utils.BaseToolTipItem)tipSeparatorItem1);
            superToolTip6.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem7);
            this.SimpleButtonTestCrashReport.SuperTip = superToolTip6;
            this.SimpleButtonTestCrashReport.TabIndex = 3;
            this.SimpleButtonTestCrashReport.Text = "Test Crash Report";
            // Clicking this button always ends in the exception thrown by
            // SimpleButtonTestCrashReport_Click.
            this.SimpleButtonTestCrashReport.Click += new EventHandler(this.SimpleButtonTestCrashReport_Click);
            this.TextEditEmail.Location = new Point(99, 138);
            this.TextEditEmail.Name = "TextEditEmail";
            this.TextEditEmail.Size = new Size(334, 20);
            ((DevExpress.XtraEditors.BaseControl)this.TextEditEmail).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem tipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem8.Text = "Email Address";
            toolTipItem7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "If you specify your email address, it will be attached to the encrypted error report.";
            toolTipTitleItem9.LeftIndent = 6;
            toolTipTitleItem9.Text = "Providing your email address is optional but very helpful for us in case we need more information about the crash.";
            superToolTip7.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem8);
            superToolTip7.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipItem7);
            superToolTip7.Items.Add((DevExpress.Utils.BaseToolTipItem)tipSeparatorItem2);
            superToolTip7.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem9);
            this.TextEditEmail.SuperTip = superToolTip7;
            this.TextEditEmail.TabIndex = 2;
            // The email box reuses the name box's Enter handler; the handler works through its
            // sender argument, so it acts on whichever box gained focus.
            this.TextEditEmail.Enter += new EventHandler(this.TextEditName_Enter);
            this.TextEditName.Location = new Point(99, 106);
            this.TextEditName.Name = "TextEditName";
            this.TextEditName.Size = new Size(334, 20);
            ((DevExpress.XtraEditors.BaseControl)this.TextEditName).StyleController = (DevExpress.XtraEditors.IStyleController)this.LayoutControlMain;
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem tipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem10.Text = "Name";
            toolTipItem8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "If you specify your name, it will be attached in the ecrypted error report.";
            toolTipTitleItem11.LeftIndent = 6;
            toolTipTitleItem11.Text = "Providing the name is optional.";
            superToolTip8.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem10);
            superToolTip8.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipItem8);
            superToolTip8.Items.Add((DevExpress.Utils.BaseToolTipItem)tipSeparatorItem3);
            superToolTip8.Items.Add((DevExpress.Utils.BaseToolTipItem)toolTipTitleItem11);
            this.TextEditName.SuperTip = superToolTip8;
            this.TextEditName.TabIndex = 1;
            // Same select-all-on-enter behavior as the email box above.
            this.TextEditName.Enter += new EventHandler(this.TextEditName_Enter);
            // Item captions in the root group are right-aligned, so labels such as "Name:" sit
            // against their editors.
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            // With borders hidden, indents still apply, so the tabbed group keeps its spacing from
            // the page edge.
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            // The root group shows no border or caption; the only visible frame is the tabbed
            // group inside it.
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            (DevExpress.XtraLayout.BaseLayoutItem) this.tabbedControlGroup1
        });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(463, 327);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            // The error-reporting tab is the one shown first; index 0 matches its first place in
            // TabPages.
            this.tabbedControlGroup1.SelectedTabPage = (DevExpress.XtraLayout.LayoutGroup)this.LayoutControlGroupErrorReporting;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new Size(463, 327);
            this.tabbedControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            // Tab order of the pages: error reporting first, reset settings second.
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            (DevExpress.XtraLayout.BaseLayoutItem) this.LayoutControlGroupErrorReporting,
            (DevExpress.XtraLayout.BaseLayoutItem) this.LayoutControlGroupResetSettings
        });
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            this.LayoutControlGroupErrorReporting.CustomizationFormText = "Error Reporting";
            // Items stack from the top at fixed heights: banner 64, name 32, email 32, link label
            // 44 and crash button 101, which adds up to the 273-pixel tab height.
            this.LayoutControlGroupErrorReporting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            (DevExpress.XtraLayout.BaseLayoutItem) this.LayoutControlItemName,
            (DevExpress.XtraLayout.BaseLayoutItem) this.LayoutControlItemEmail,
            (DevExpress.XtraLayout.BaseLayoutItem) this.LayoutControlItemCrash,
            (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem7,
            (DevExpress.XtraLayout.BaseLayoutItem) this.EmptySpaceItemInfo1
        });
            this.LayoutControlGroupErrorReporting.Location = new Point(0, 0);
            this.LayoutControlGroupErrorReporting.Name = "LayoutControlGroupErrorReporting";
            // 431x273 is the client area of each tab page; both tabs use the same size so
            // switching tabs does not resize the page.
            this.LayoutControlGroupErrorReporting.Size = new Size(431, 273);
            this.LayoutControlGroupErrorReporting.Text = "Error Reporting";
            this.LayoutControlItemName.Control = (Control)this.TextEditName;
            this.LayoutControlItemName.CustomizationFormText = "&Name:";
            this.LayoutControlItemName.Location = new Point(0, 64);
            this.LayoutControlItemName.Name = "LayoutControlItemName";
            this.LayoutControlItemName.Size = new Size(431, 32);
            this.LayoutControlItemName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemName.Text = "&Name:";
            // A 70-pixel caption column is shared by the name, email and reset-tab items, which is
            // why all their editors start at the same x position of 99.
            this.LayoutControlItemName.TextSize = new Size(70, 13);
            this.LayoutControlItemEmail.Control = (Control)this.TextEditEmail;
            this.LayoutControlItemEmail.CustomizationFormText = "&Email Address:";
            this.LayoutControlItemEmail.Location = new Point(0, 96);
            this.LayoutControlItemEmail.Name = "LayoutControlItemEmail";
            this.LayoutControlItemEmail.Size = new Size(431, 32);
            this.LayoutControlItemEmail.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemEmail.Text = "&Email Address:";
            this.LayoutControlItemEmail.TextSize = new Size(70, 13);
            this.LayoutControlItemCrash.Control = (Control)this.SimpleButtonTestCrashReport;
            // Top-right alignment pins the crash button to the right edge of its 101-pixel-high
            // cell and leaves the rest of the cell empty.
            this.LayoutControlItemCrash.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.LayoutControlItemCrash.CustomizationFormText = "LayoutControlItemCrash";
            this.LayoutControlItemCrash.Location = new Point(0, 172);
            this.LayoutControlItemCrash.Name = "LayoutControlItemCrash";
            this.LayoutControlItemCrash.Size = new Size(431, 101);
            this.LayoutControlItemCrash.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlItemCrash.Text = "LayoutControlItemCrash";
            this.LayoutControlItemCrash.TextSize = new Size(0, 0);
            this.LayoutControlItemCrash.TextToControlDistance = 0;
            this.LayoutControlItemCrash.TextVisible = false;
            // The layout cell keeps its full size instead of shrinking to the button, so the
            // button does not stretch to fill it.
            this.LayoutControlItemCrash.TrimClientAreaToControl = false;
            this.layoutControlItem7.Control = (Control)this.linkLabelControl1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new Point(0, 128);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(431, 44);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            this.EmptySpaceItemInfo1.AllowHotTrack = false;
            // Enables the <b> markup in the banner text on the first tab.
            this.EmptySpaceItemInfo1.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo1.AppearanceItemCaption.Options.UseTextOptions = true;
            // Word wrap lets the long banner text flow over several lines inside the fixed
            // 64-pixel height.
            this.EmptySpaceItemInfo1.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo1.CustomizationFormText = "By default, all error and crash reports are sent <b>anonymously</b>. If you want" + " to provide your contact information in order to get back to you on the issue, en" + "ter your name and email address below.";
            this.EmptySpaceItemInfo1.Image = (Image)ResourceCatalog.PageTroubleshooting_48x48;
            this.EmptySpaceItemInfo1.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo1.Location = new Point(0, 0);
            // Together with MinSize and the Custom constraint type, this fixes the banner height
            // at 64 pixels while a width of 0 leaves the width free to follow the page.
            this.EmptySpaceItemInfo1.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo1.MinSize = new Size(104, 64);
            this.EmptySpaceItemInfo1.Name = "EmptySpaceItemInfo1";
            this.EmptySpaceItemInfo1.Size = new Size(431, 64);
            // Min and max sizes take effect only with the Custom constraint type; without it the
            // banner could be resized to any height.
            this.EmptySpaceItemInfo1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo1.Text = "By default, all error and crash reports are sent <b>anonymously</b>. If you want" + " to provide your contact information in order to get back to you on the issue, en" + "ter your name and email address below.";
            this.EmptySpaceItemInfo1.TextSize = new Size(70, 0);
            this.EmptySpaceItemInfo1.TextVisible = true;
            this.LayoutControlGroupResetSettings.CustomizationFormText = "Reset Settings";
            // Items stack from the top: banner 64, four checkboxes of 27 each, reaching y=172,
            // all-settings box 27, restart warning 28 and reset button 46, which adds up to 273.
            this.LayoutControlGroupResetSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem2,
            (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem3,
            (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem4,
            (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem5,
            (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem6,
            (DevExpress.XtraLayout.BaseLayoutItem) this.LayoutControlItemRestartWarning,
            (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem8,
            (DevExpress.XtraLayout.BaseLayoutItem) this.EmptySpaceItemInfo2
        });
            this.LayoutControlGroupResetSettings.Location = new Point(0, 0);
            this.LayoutControlGroupResetSettings.Name = "LayoutControlGroupResetSettings";
            this.LayoutControlGroupResetSettings.Size = new Size(431, 273);
            this.LayoutControlGroupResetSettings.Text = "Reset Settings";
            this.layoutControlItem2.Control = (Control)this.CheckEditResetDockPanelLayout;
            this.layoutControlItem2.CustomizationFormText = " ";
            // The single-space caption and 70-pixel text size leave an empty caption column, so
            // the checkboxes line up with the editors on the other tab.
            this.layoutControlItem2.Location = new Point(0, 64);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(431, 27);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextSize = new Size(70, 13);
            this.layoutControlItem3.Control = (Control)this.CheckEditResetQAT;
            this.layoutControlItem3.CustomizationFormText = " ";
            this.layoutControlItem3.Location = new Point(0, 91);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(431, 27);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlItem3.Text = " ";
            this.layoutControlItem3.TextSize = new Size(70, 13);
            this.layoutControlItem4.Control = (Control)this.CheckEditResetRibbonLayout;
            this.layoutControlItem4.CustomizationFormText = " ";
            this.layoutControlItem4.Location = new Point(0, 118);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(431, 27);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlItem4.Text = " ";
            this.layoutControlItem4.TextSize = new Size(70, 13);
            // The ribbon reset checkbox is never shown, but
            // CheckEditResetAllSettings_CheckedChanged still checks it and its Checked value is
            // still written to ResetRibbon.
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem5.Control = (Control)this.CheckEditResetAllSettings;
            this.layoutControlItem5.CustomizationFormText = " ";
            this.layoutControlItem5.Location = new Point(0, 172);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(431, 27);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new Size(70, 13);
            this.layoutControlItem6.Control = (Control)this.SimpleButtonResetSettings;
            // Top-right alignment places the fixed-width reset button at the right edge of its
            // cell.
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.layoutControlItem6.Location = new Point(0, 227);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(431, 46);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            this.LayoutControlItemRestartWarning.Control = (Control)this.labelControl1;
            this.LayoutControlItemRestartWarning.CustomizationFormText = " ";
            this.LayoutControlItemRestartWarning.Location = new Point(0, 199);
            this.LayoutControlItemRestartWarning.Name = "LayoutControlItemRestartWarning";
            this.LayoutControlItemRestartWarning.Size = new Size(431, 28);
            this.LayoutControlItemRestartWarning.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.LayoutControlItemRestartWarning.Text = " ";
            this.LayoutControlItemRestartWarning.TextSize = new Size(70, 13);
            // Hidden at start; SimpleButtonResetSettings_Click switches this between Never and
            // Always according to the stored reset flags.
            this.LayoutControlItemRestartWarning.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem8.Control = (Control)this.CheckEditResetRecentFileList;
            this.layoutControlItem8.CustomizationFormText = " ";
            this.layoutControlItem8.Location = new Point(0, 145);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(431, 27);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
            this.layoutControlItem8.Text = " ";
            this.layoutControlItem8.TextSize = new Size(70, 13);
            this.EmptySpaceItemInfo2.AllowHotTrack = false;
            this.EmptySpaceItemInfo2.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo2.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // Unlike the first banner, this banner's designer text comes from the resource file;
            // LoadLanguageAndResources later replaces it with the translated string.
            this.EmptySpaceItemInfo2.CustomizationFormText = resources.GetString("EmptySpaceItemInfo2.CustomizationFormText");
            this.EmptySpaceItemInfo2.Image = (Image)ResourceCatalog.GeneralResetSettings_48x48;
            this.EmptySpaceItemInfo2.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo2.Location = new Point(0, 0);
            this.EmptySpaceItemInfo2.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo2.MinSize = new Size(104, 64);
            this.EmptySpaceItemInfo2.Name = "EmptySpaceItemInfo2";
            this.EmptySpaceItemInfo2.Size = new Size(431, 64);
            this.EmptySpaceItemInfo2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo2.Text = resources.GetString("EmptySpaceItemInfo2.Text");
            this.EmptySpaceItemInfo2.TextSize = new Size(70, 0);
            this.EmptySpaceItemInfo2.TextVisible = true;
            // Segoe UI 9 point is the page's base font, which controls inheriting the page
            // appearance pick up.
            this.Appearance.Font = new Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            // DPI-based scaling from a 96-DPI design baseline, so sizes grow on higher-DPI
            // displays.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add((Control)this.LayoutControlMain);
            this.Name = nameof(ErrorReportingPage);
            // Index 0 puts the layout control at the top of the z-order, so it docks after any
            // sibling controls the base page adds and fills the space that is left.
            this.Controls.SetChildIndex((Control)this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            // Layout resumes without an immediate pass; the page-level ResumeLayout at the end
            // leaves layout to run when the page is next shown or resized.
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetRecentFileList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetAllSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetRibbonLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetQAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditResetDockPanelLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupErrorReporting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCrash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupResetSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemRestartWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo2)).EndInit();
            // Every BeginInit above has a matching EndInit before this call, so the controls
            // finish initializing before the page lays itself out.
            this.ResumeLayout(false);
        }
    }
}
