/*
 * Shows and edits the general application options as a tabbed property page: startup documents,
 * dashboard, close warning, backups, update checks, ad hoc naming, tray minimizing and keyboard
 * hooks. SetPageFromObject copies values from the shared EventHub.Hub.Store.Options object into
 * the controls, and UpdateObjectFromPage writes them back; both ignore their dataObject argument.
 * Checkbox and combo handlers keep each dependent control enabled only while its parent option is
 * on. Three actions touch the shared options at once instead of waiting for UpdateObjectFromPage:
 * resetting suppressed messages, Check Now, and the temporary swap done around the autostart file
 * dialog.
 */
using Resources;
namespace App.Logging
{
    using App.Dashboard;
    using App.Dialogs;
    using App.Web.Pages;
    using gallelia.DradaVik;
    using gallelia.DradaVik.Events;
    using gallelia.DradaVik.GroupPolicySupport;
    using gallelia.DradaVik.Properties;
    using gallelia.DradaVik.Shell;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Resources;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UiHelpers;

    /// <summary>
    /// Property page whose layout comes from InitializeComponent and whose visible text
    /// LoadLanguageAndResources replaces with translated strings. The static CreateInstance,
    /// GetTitle and GetIcon members supply a new page, its translated title and its 16x16 icon.
    /// </summary>
    internal class GeneralPage : PropertyPageBase
    {
        private ComboBoxEdit ComboBoxApplicationStart;
        private EmptySpaceItem EmptySpaceItemInfo;
        private SimpleButton ButtonSelectFiles;
        private LayoutControlItem LayoutControlItemButtonSelectFiles;
        private SimpleButton ButtonReset;
        private CheckEdit CheckBoxWarnIfConnectionsActive;
        private CheckEdit CheckBoxCheckForUpdates;
        private LayoutControlItem LayoutControlItemCheckForUpdates;
        private LayoutControlItem LayoutControlItemWarnActive;
        private SimpleButton ButtonOpenConfigFolder;
        private CheckEdit CheckEditAdHoc;
        private CheckEdit CheckEditBetaUpdates;
        private LayoutControlItem LayoutControlItemIncludeBetaUpdates;
        private SimpleButton SimpleButtonCheckNow;
        private LayoutControlItem LayoutControlItemCheckNow;
        private CheckEdit CheckEditDeepKeyboardHooks;
        private CheckEdit CheckEditAutoBackup;
        private LayoutControlItem layoutControlItem1;
        private ButtonEdit ButtonEditBackuplocation;
        private LayoutControlItem LayoutControlItemBackupPath;
        /// <summary>
        /// Backup generation count; the designer limits it to whole numbers from 1 to 1024.
        /// </summary>
        private SpinEdit SpinEditHistory;
        private LayoutControlItem LayoutControlItemBackupHistory;
        private LayoutControl LayoutControlPage;
        private LayoutControlGroup LayoutControlGroupMain;
        private LayoutControlItem LayoutControlItemAutoStart;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup LayoutControlGroupStartExit;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup LayoutControlGroupBackups;
        private LayoutControlGroup LayoutControlGroupUpdates;
        private EmptySpaceItem emptySpaceItem2;
        private CheckEdit CheckBoxMinimize;
        private CheckEdit CheckEditAdHocIdEnabled;
        private ComboBoxEdit ComboBoxEditAdHocIds;
        private LayoutControlGroup LayoutControlGroupAdHoc;
        private LayoutControlItem LayoutControlItemAdHoc;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup LayoutControlGroupOther;
        private LayoutControlItem LayoutControlItemReset;
        private LayoutControlItem LayoutControlItemConfigFolder;
        private LayoutControlItem LayoutControlItemDeepKeyboardHooks;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Autostart list as read from the options in SetPageFromObject. ButtonSelectFiles_Click
        /// writes it back to the options after the file dialog closes, so the options keep the
        /// loaded list until the page is saved.
        /// </summary>
        private string[] _origStartupList;
        /// <summary>
        /// List accepted in the last file dialog closed with OK, or null when the dialog was never
        /// opened or was last cancelled. UpdateObjectFromPage replaces the stored list only when
        /// this is not null.
        /// </summary>
        private string[] _newStartupList;
        /// <summary>
        /// Container that Dispose releases with the page when it is not null.
        /// </summary>
        private IContainer components;
        private CheckEdit CheckEditDoNotCreateDashboard;
        private LayoutControlItem LayoutControlItemDashboard;
        private EmptySpaceItem emptySpaceItem3;

        public GeneralPage()
        {
            this.InitializeComponent();
            this._origStartupList = null;
            // Setting index 0 raises SelectedIndexChanged, which disables the Files button because
            // only index 2 enables it.
            this.ComboBoxApplicationStart.SelectedIndex = 0;
        }

        /// <summary>
        /// Overwrites the designer's English captions and SuperTips with translated ones, after the
        /// base class has loaded its own. Tooltip titles pass the caption through StripAccelerator,
        /// while the control keeps the accelerator form of the same text.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            ((LayoutControlItem)this.EmptySpaceItemInfo).Image = ResourceCatalog.ApplicationCrown_48x48;
            this.EmptySpaceItemInfo.Text = Localizer.Translate("Configure general DradaVik settings for application start and exit, automatic backups and update checks.");

            this.LayoutControlGroupStartExit.Text = Localizer.Translate("&Start and Exit");
            this.LayoutControlGroupBackups.Text = Localizer.Translate("&Backups");
            this.LayoutControlGroupUpdates.Text = Localizer.Translate("&Updates");
            this.LayoutControlGroupAdHoc.Text = Localizer.Translate("&Ad Hoc");
            this.LayoutControlGroupOther.Text = Localizer.Translate("&Other");

            // Start and exit
            this.LayoutControlItemAutoStart.Text = Localizer.Translate("&Application Start").AppendColon();
            this.ComboBoxApplicationStart.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Application Start").StripAccelerator(),
                Localizer.Translate("Configure what DradaVik should do when it is started."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.ButtonSelectFiles.Text = Localizer.Translate("&Files...");
            this.ButtonSelectFiles.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Files...").StripAccelerator(),
                Localizer.Translate("Manage the list of files DradaVik should automatically open when DradaVik is started."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemDashboard.Text = Localizer.Translate("Dashboard").AppendColon();
            this.CheckEditDoNotCreateDashboard.Text = Localizer.Translate("Don't create the &Dashboard tab");
            // The fourth argument carries an extra note only for the dashboard, backup, update, ad
            // hoc and keyboard-hook tips, and is empty elsewhere. This matches the designer tips,
            // which add a separator and a second note for those same controls.
            this.CheckEditDoNotCreateDashboard.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Dashboard").StripAccelerator(),
                Localizer.Translate("If checked, DradaVik will not create the Dashboard tab when it is started."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("You can always bring the Dashboard into view by clicking the Dashboard button on the ribbon."), "");
            this.LayoutControlItemWarnActive.Text = Localizer.Translate("Application Close").AppendColon();
            this.CheckBoxWarnIfConnectionsActive.Text = Localizer.Translate("Show a &warning for active connections");
            this.CheckBoxWarnIfConnectionsActive.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Application Close").StripAccelerator(),
                Localizer.Translate("If checked, DradaVik will warn you when connections are still open and you close the application."), ResourceCatalog.StatusInformation_32x32, "", "");

            // Backups
            this.CheckEditAutoBackup.Text = Localizer.Translate("&Backup Automatically");
            this.CheckEditAutoBackup.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Backup Automatically").StripAccelerator(),
                Localizer.Translate("If checked and configured, DradaVik will keep a configured number of backup documents on your computer."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("By default the backup is kept in %temp% (*.rtsxbu or *.rtszbu files)."), "");
            this.LayoutControlItemBackupPath.Text = Localizer.Translate("Backup &Path").AppendColon();
            this.ButtonEditBackuplocation.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Backup &Path").StripAccelerator(),
                Localizer.Translate("The folder you want DradaVik to keep your document backups."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemBackupHistory.Text = Localizer.Translate("Histor&y").AppendColon();
            this.SpinEditHistory.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Histor&y").StripAccelerator(),
                Localizer.Translate("The number of files DradaVik should keep for your backups."), ResourceCatalog.StatusInformation_32x32, "", "");

            // Updates
            this.CheckBoxCheckForUpdates.Text = Localizer.Translate("&Check for Updates");
            this.CheckBoxCheckForUpdates.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Check for Updates").StripAccelerator(),
                Localizer.Translate("If enabled, DradaVik will check online for new versions when DradaVik is started."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("An internet connection is required. You may also configure a proxy server to be used."), "");
            this.CheckEditBetaUpdates.Text = Localizer.Translate("&Include Beta Releases");
            this.CheckEditBetaUpdates.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Include Beta Releases").StripAccelerator(),
                Localizer.Translate("If checked, DradaVik will also notifies if a new beta release is available online."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.SimpleButtonCheckNow.Text = Localizer.Translate("Check &Now...");
            this.SimpleButtonCheckNow.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Check &Now...").StripAccelerator(),
                Localizer.Translate("Click to check for a new version online now."), ResourceCatalog.StatusInformation_32x32, "", "");

            // Ad Hoc
            this.CheckEditAdHoc.Text = Localizer.Translate("Remove Ad &Hoc connection after closing the tab");
            this.CheckEditAdHoc.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Remove Ad &Hoc connection after closing the tab").StripAccelerator(),
                Localizer.Translate("If checked, ad hoc connections are removed from the Ad Hoc folder when the tab is closed."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("Ad hoc connections are also always removed when DradaVik is closed!"), "");
            this.CheckEditAdHocIdEnabled.Text = Localizer.Translate("&Ad Hoc connection identifier").AppendColon();
            this.CheckEditAdHocIdEnabled.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Ad Hoc connection identifier").StripAccelerator(),
                Localizer.Translate("If checked, an Ad Hoc connection name suffix is appended."), ResourceCatalog.StatusInformation_32x32, "", "");

            // Other
            this.CheckBoxMinimize.Text = Localizer.Translate("&Minimize to Notification Area (Systray)");
            this.CheckBoxMinimize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Minimize to Notification Area (Systray)").StripAccelerator(),
                Localizer.Translate("When checked, minimized windows will not be displayed in the windows taskbar. DradaVik displays an icon in the notification area (systray) for you to access minimized windows."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditDeepKeyboardHooks.Text = Localizer.Translate("Use '&Deep Keyboard Hooks' (Requires Restart)");
            this.CheckEditDeepKeyboardHooks.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Use '&Deep Keyboard Hooks' (Requires Restart)").StripAccelerator(),
                Localizer.Translate("This allows you to use certain keyboard shortcuts even when you are working in a remote session. Consult the help file for a list of available keyboard shortcuts."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("In some cases this can cause strange behavior and interfere with local or remote applications. If so, it's recommended to disable this option."), "");
            this.LayoutControlItemReset.Text = Localizer.Translate("&Messages").AppendColon().StripAccelerator();
            this.ButtonReset.Text = Localizer.Translate("&Reset Warnings and Messages");
            this.ButtonReset.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Messages").StripAccelerator(),
                Localizer.Translate("Click to reset and show all the messages again where you checked 'Do not show this message again'."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.LayoutControlItemConfigFolder.Text = Localizer.Translate("Con&figuration").StripAccelerator().AppendColon();
            this.ButtonOpenConfigFolder.Text = Localizer.Translate("&Open File Location");
            this.ButtonOpenConfigFolder.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Con&figuration").StripAccelerator(),
                Localizer.Translate("Click to open the folder containing the configuration file."), ResourceCatalog.StatusInformation_32x32, "", "");
        }

        /// <summary>
        /// Returns a fresh page; the constructor has already built the layout and selected the
        /// first startup mode.
        /// </summary>
        public static GeneralPage CreateInstance()
        {
            return new GeneralPage();
        }

        /// <summary>
        /// Translated page title with the accelerator marker removed.
        /// </summary>
        public static string GetTitle()
        {
            return Localizer.Translate("&General").StripAccelerator();
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.ApplicationCrown_16x16;
        }

        /// <summary>
        /// Reads the shared Options object directly and ignores dataObject. Values are loaded
        /// first, then the update handler syncs the beta checkbox, and group policy is applied
        /// after that.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            PrireVeletting settings = EventHub.Hub.Store.Options;

            // Kept so that ButtonSelectFiles_Click can restore the options after the file dialog.
            this._origStartupList = settings.AutoStartDocumentList;
            // Modes outside 0 to 3, the four combo entries, fall back to 0. For example, 4 or -1
            // gives 0, while 2 stays 2 and, through SelectedIndexChanged, enables the Files
            // button.
            this.ComboBoxApplicationStart.SelectedIndex = ((settings.AutoStartDocumentMode < 0) ||
                (settings.AutoStartDocumentMode >= 4)) ? 0 : settings.AutoStartDocumentMode;

            this.CheckEditDoNotCreateDashboard.Checked = settings.DoNotCreateDashboardOnStartup;
            this.CheckBoxWarnIfConnectionsActive.Checked = settings.ConfirmClose;
            this.ButtonEditBackuplocation.Text = settings.AutoBackupPath;
            // A generation count of zero or less means backups are off. The spin box then shows 10
            // rather than the stored value, which would be below its minimum of 1. For example, a
            // stored 5 gives checked with 5, and a stored 0 gives unchecked with 10.
            if (settings.AutoBackupGen > 0)
            {
                this.CheckEditAutoBackup.Checked = true;
                this.SpinEditHistory.Value = settings.AutoBackupGen;
            }
            else
            {
                this.CheckEditAutoBackup.Checked = false;
                this.SpinEditHistory.Value = 10M;
            }
            this.CheckBoxCheckForUpdates.Checked = settings.CheckForUpdatesOnStartup;
            this.CheckEditBetaUpdates.Checked = settings.CheckForBetaUpdates;
            // Invoked directly, with null sender and arguments that the handler ignores. This
            // makes the beta checkbox's enabled state follow the loaded update setting whether or
            // not CheckedChanged fired.
            this.CheckBoxCheckForUpdates_CheckedChanged(null, null);
            // Group policy is applied last and only ever disables controls. A beta block leaves
            // the main update check and Check Now usable. The broader update block disables all
            // three controls.
            if (GroupPolicyHandler.EffectiveSecuritySettings.DoNotAllowCheckForBetaUpdates.Value)
            {
                this.CheckEditBetaUpdates.Enabled = false;
            }
            if (GroupPolicyHandler.EffectiveSecuritySettings.DoNotAllowCheckForUpdates.Value)
            {
                this.CheckEditBetaUpdates.Enabled = false;
                this.CheckBoxCheckForUpdates.Enabled = false;
                this.SimpleButtonCheckNow.Enabled = false;
            }
            this.CheckEditAdHoc.Checked = settings.AutoRemoveAdHocWhenDisconnected;
            this.CheckEditAdHocIdEnabled.Checked = settings.AdHocIdentifierEnabled;
            // The combo accepts free text; the designer list offers " (Ad Hoc)", "*", "+" and "^".
            // Whatever text is shown is what UpdateObjectFromPage saves.
            this.ComboBoxEditAdHocIds.Text = settings.AdHocIdentifierString;
            this.CheckBoxMinimize.Checked = settings.MinimizeToSysTray;
            this.CheckEditDeepKeyboardHooks.Checked = settings.DeepKeyboardHook;
        }

        /// <summary>
        /// Writes every control back into the shared Options, again ignoring dataObject. The mode
        /// comes straight from SelectedIndex, which the combo's disabled text editor limits to the
        /// four listed entries.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            PrireVeletting settings = EventHub.Hub.Store.Options;
            settings.AutoStartDocumentMode = this.ComboBoxApplicationStart.SelectedIndex;
            // Null means the Files dialog was not confirmed, so the stored autostart list is left
            // as it was.
            if (this._newStartupList != null)
            {
                settings.AutoStartDocumentList = this._newStartupList;
            }
            settings.DoNotCreateDashboardOnStartup = this.CheckEditDoNotCreateDashboard.Checked;
            settings.ConfirmClose = this.CheckBoxWarnIfConnectionsActive.Checked;
            // With backups off, only the generation count is zeroed and the stored path is kept,
            // so turning backups on later shows the old folder again. With backups on, the spin
            // box's "d" mask keeps the value whole, so the int cast loses nothing.
            if (this.CheckEditAutoBackup.Checked)
            {
                settings.AutoBackupPath = this.ButtonEditBackuplocation.Text;
                settings.AutoBackupGen = (int)this.SpinEditHistory.Value;
            }
            else
            {
                settings.AutoBackupGen = 0;
            }
            settings.CheckForUpdatesOnStartup = this.CheckBoxCheckForUpdates.Checked;
            settings.CheckForBetaUpdates = this.CheckEditBetaUpdates.Checked;
            settings.AutoRemoveAdHocWhenDisconnected = this.CheckEditAdHoc.Checked;
            settings.AdHocIdentifierEnabled = this.CheckEditAdHocIdEnabled.Checked;
            settings.AdHocIdentifierString = this.ComboBoxEditAdHocIds.Text;
            settings.MinimizeToSysTray = this.CheckBoxMinimize.Checked;
            settings.DeepKeyboardHook = this.CheckEditDeepKeyboardHooks.Checked;
            // Re-syncs the beta checkbox's enabled state with the update checkbox after saving.
            this.CheckBoxCheckForUpdates_CheckedChanged(null, null);
        }

        /// <summary>
        /// Only the third entry, "Open a selection of documents", has a file list to manage, so the
        /// Files button is enabled for index 2 alone.
        /// </summary>
        private void ComboBoxApplicationStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ButtonSelectFiles.Enabled = this.ComboBoxApplicationStart.SelectedIndex == 2;
        }

        /// <summary>
        /// Asks for confirmation, then clears all fifteen "don't show again" flags on the shared
        /// options straight away, without waiting for UpdateObjectFromPage. Any answer other than
        /// Yes leaves every flag untouched.
        /// </summary>
        private void ButtonReset_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ShowMessageCore(this, Localizer.Translate("Are you sure you want to reset all warnings and messages?"), Localizer.Translate("&Messages"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) !=
                DialogResult.Yes)
            {
                return;
            }
            EventHub.Hub.Store.Options.DontShowActivateForScreenshotWarning = false;
            EventHub.Hub.Store.Options.DontShowActivateForTypingClipboardWarning = false;
            EventHub.Hub.Store.Options.DontShowClearLogWarning = false;
            EventHub.Hub.Store.Options.DontShowColorSettingInfo = false;
            EventHub.Hub.Store.Options.DontShowDuplicateNameWarning = false;
            EventHub.Hub.Store.Options.DontShowEncryptionInfo = false;
            EventHub.Hub.Store.Options.DontShowFolderActionWarning = false;
            EventHub.Hub.Store.Options.DontShowMixedTypeBulkEditWarning = false;
            EventHub.Hub.Store.Options.DontShowMoveObjectWarning = false;
            EventHub.Hub.Store.Options.DontShowPropertiesPaletteHint = false;
            EventHub.Hub.Store.Options.DontShowTaskAssignmentHint = false;
            EventHub.Hub.Store.Options.DontShowTaskContextHint = false;
            EventHub.Hub.Store.Options.DontShowCredentialAssignmentHint = false;
            EventHub.Hub.Store.Options.DontShowRDPConnectionFailMessage = false;
            EventHub.Hub.Store.Options.DontShowTypingClipboardTextVeryLongWarning = false;
        }

        /// <summary>
        /// The autostart dialog is given the shared Options object itself. After OK, the edited
        /// list is read back from Options.AutoStartDocumentList into _newStartupList. Cancelling
        /// sets _newStartupList to null, which also drops a list accepted by an earlier OK.
        /// </summary>
        private void ButtonSelectFiles_Click(object sender, EventArgs e)
        {
            using (PropertyDialog d = DialogFactory.CreateAutostartDialog(EventHub.Hub.Store.Options))
            {
                this._newStartupList = (d.ShowDialog(this) == DialogResult.OK)
                    ? EventHub.Hub.Store.Options.AutoStartDocumentList
                    : null;
            }
            // Runs after both OK and Cancel, once the using block has disposed the dialog. It puts
            // back the list captured in SetPageFromObject, so the stored setting only changes when
            // UpdateObjectFromPage runs.
            EventHub.Hub.Store.Options.AutoStartDocumentList = this._origStartupList;
        }

        /// <summary>
        /// Expands the configured configuration path and opens it through RunExternal.
        /// </summary>
        private void ButtonOpenConfigFolder_Click(object sender, EventArgs e)
        {
            Settings.Default.ConfigurationPath.ExpandPath("")
                .RunExternal("", true, "", false, "", "", false);
        }

        /// <summary>
        /// Beta releases are offered only while the main update check is on. SetPageFromObject and
        /// UpdateObjectFromPage also call this handler directly.
        /// </summary>
        private void CheckBoxCheckForUpdates_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckEditBetaUpdates.Enabled = this.CheckBoxCheckForUpdates.Checked;
        }

        /// <summary>
        /// Copies the beta checkbox into the shared options before asking for an immediate check,
        /// so the check uses the setting on screen even though the page has not been saved.
        /// </summary>
        private void SimpleButtonCheckNow_Click(object sender, EventArgs e)
        {
            EventHub.Hub.Store.Options.CheckForBetaUpdates = this.CheckEditBetaUpdates.Checked;
            EventHub.Hub.CheckForUpdates(true);
        }

        /// <summary>
        /// The backup path and history count matter only while automatic backup is on, so both
        /// follow its checkbox.
        /// </summary>
        private void CheckEditAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            this.ButtonEditBackuplocation.Enabled = this.CheckEditAutoBackup.Checked;
            this.SpinEditHistory.Enabled = this.CheckEditAutoBackup.Checked;
        }

        /// <summary>
        /// Opens a folder picker rooted at the desktop and seeded with the current path text; only
        /// OK replaces that text. UpdateObjectFromPage saves the path only if backups are checked.
        /// </summary>
        private void ButtonEditBackuplocation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog b = new FolderBrowserDialog
            {
                ShowNewFolderButton = true,
                RootFolder = Environment.SpecialFolder.Desktop,
                SelectedPath = this.ButtonEditBackuplocation.Text
            })
            {
                if (b.ShowDialog((IWin32Window) this) == DialogResult.OK)
                {
                    this.ButtonEditBackuplocation.Text = b.SelectedPath;
                }
            }
        }
        /// <summary>
        /// The identifier combo is usable only while the suffix is enabled, but
        /// UpdateObjectFromPage saves its text either way.
        /// </summary>
        private void CheckEditAdHocIdEnabled_CheckedChanged(object sender, EventArgs e) {
            this.ComboBoxEditAdHocIds.Enabled = this.CheckEditAdHocIdEnabled.Checked;
        }
        
        /// <summary>
        /// Disposes the components container when disposing from code and the container exists,
        /// then always calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, the tooltips and the info banner above a five-tab layout. Each
        /// control and layout item is wrapped in BeginInit and EndInit, and both layouts are
        /// suspended while properties are set, so the settings apply as one batch. The order of the
        /// startup combo items defines the mode numbers 0 to 3 used by SetPageFromObject. This
        /// method also wires the handlers for the startup mode, backup, update and ad hoc
        /// identifier controls and for the buttons. LoadLanguageAndResources later replaces the
        /// captions and tips set here.
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip tip = new SuperToolTip();
            ToolTipTitleItem item = new ToolTipTitleItem();
            ToolTipItem item2 = new ToolTipItem();
            ToolTipSeparatorItem item3 = new ToolTipSeparatorItem();
            ToolTipTitleItem item4 = new ToolTipTitleItem();
            SuperToolTip tip2 = new SuperToolTip();
            ToolTipTitleItem item5 = new ToolTipTitleItem();
            ToolTipItem item6 = new ToolTipItem();
            SuperToolTip tip3 = new SuperToolTip();
            ToolTipTitleItem item7 = new ToolTipTitleItem();
            ToolTipItem item8 = new ToolTipItem();
            SuperToolTip tip4 = new SuperToolTip();
            ToolTipTitleItem item9 = new ToolTipTitleItem();
            ToolTipItem item10 = new ToolTipItem();
            SerializableAppearanceObject object2 = new SerializableAppearanceObject();
            SuperToolTip tip5 = new SuperToolTip();
            ToolTipTitleItem item11 = new ToolTipTitleItem();
            ToolTipItem item12 = new ToolTipItem();
            SuperToolTip tip6 = new SuperToolTip();
            ToolTipTitleItem item13 = new ToolTipTitleItem();
            ToolTipItem item14 = new ToolTipItem();
            ToolTipSeparatorItem item15 = new ToolTipSeparatorItem();
            ToolTipTitleItem item16 = new ToolTipTitleItem();
            SuperToolTip tip7 = new SuperToolTip();
            ToolTipTitleItem item17 = new ToolTipTitleItem();
            ToolTipItem item18 = new ToolTipItem();
            ToolTipSeparatorItem item19 = new ToolTipSeparatorItem();
            ToolTipTitleItem item20 = new ToolTipTitleItem();
            SuperToolTip tip8 = new SuperToolTip();
            ToolTipTitleItem item21 = new ToolTipTitleItem();
            ToolTipItem item22 = new ToolTipItem();
            SuperToolTip tip9 = new SuperToolTip();
            ToolTipTitleItem item23 = new ToolTipTitleItem();
            ToolTipItem item24 = new ToolTipItem();
            SuperToolTip tip10 = new SuperToolTip();
            ToolTipTitleItem item25 = new ToolTipTitleItem();
            ToolTipItem item26 = new ToolTipItem();
            ToolTipSeparatorItem item27 = new ToolTipSeparatorItem();
            ToolTipTitleItem item28 = new ToolTipTitleItem();
            SuperToolTip tip11 = new SuperToolTip();
            ToolTipTitleItem item29 = new ToolTipTitleItem();
            ToolTipItem item30 = new ToolTipItem();
            SuperToolTip tip12 = new SuperToolTip();
            ToolTipTitleItem item31 = new ToolTipTitleItem();
            ToolTipItem item32 = new ToolTipItem();
            SuperToolTip tip13 = new SuperToolTip();
            ToolTipTitleItem item33 = new ToolTipTitleItem();
            ToolTipItem item34 = new ToolTipItem();
            SuperToolTip tip14 = new SuperToolTip();
            ToolTipTitleItem item35 = new ToolTipTitleItem();
            ToolTipItem item36 = new ToolTipItem();
            ToolTipSeparatorItem item37 = new ToolTipSeparatorItem();
            ToolTipTitleItem item38 = new ToolTipTitleItem();
            SuperToolTip tip15 = new SuperToolTip();
            ToolTipTitleItem item39 = new ToolTipTitleItem();
            ToolTipItem item40 = new ToolTipItem();
            SuperToolTip tip16 = new SuperToolTip();
            ToolTipTitleItem item41 = new ToolTipTitleItem();
            ToolTipItem item42 = new ToolTipItem();
            this.LayoutControlPage = new LayoutControl();
            this.CheckEditDoNotCreateDashboard = new CheckEdit();
            this.ComboBoxEditAdHocIds = new ComboBoxEdit();
            this.CheckEditAdHocIdEnabled = new CheckEdit();
            this.CheckBoxMinimize = new CheckEdit();
            this.SpinEditHistory = new SpinEdit();
            this.ButtonEditBackuplocation = new ButtonEdit();
            this.CheckEditAutoBackup = new CheckEdit();
            this.CheckEditDeepKeyboardHooks = new CheckEdit();
            this.SimpleButtonCheckNow = new SimpleButton();
            this.CheckEditBetaUpdates = new CheckEdit();
            this.CheckEditAdHoc = new CheckEdit();
            this.ButtonOpenConfigFolder = new SimpleButton();
            this.ButtonReset = new SimpleButton();
            this.CheckBoxWarnIfConnectionsActive = new CheckEdit();
            this.CheckBoxCheckForUpdates = new CheckEdit();
            this.ButtonSelectFiles = new SimpleButton();
            this.ComboBoxApplicationStart = new ComboBoxEdit();
            this.LayoutControlGroupMain = new LayoutControlGroup();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.LayoutControlGroupStartExit = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.LayoutControlItemWarnActive = new LayoutControlItem();
            this.LayoutControlItemAutoStart = new LayoutControlItem();
            this.LayoutControlItemButtonSelectFiles = new LayoutControlItem();
            this.LayoutControlItemDashboard = new LayoutControlItem();
            this.LayoutControlGroupBackups = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.LayoutControlItemBackupPath = new LayoutControlItem();
            this.LayoutControlItemBackupHistory = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.LayoutControlGroupUpdates = new LayoutControlGroup();
            this.LayoutControlItemCheckForUpdates = new LayoutControlItem();
            this.LayoutControlItemIncludeBetaUpdates = new LayoutControlItem();
            this.LayoutControlItemCheckNow = new LayoutControlItem();
            this.LayoutControlGroupAdHoc = new LayoutControlGroup();
            this.LayoutControlItemAdHoc = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.LayoutControlGroupOther = new LayoutControlGroup();
            this.LayoutControlItemReset = new LayoutControlItem();
            this.LayoutControlItemConfigFolder = new LayoutControlItem();
            this.LayoutControlItemDeepKeyboardHooks = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize) this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize) this.LayoutControlPage).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize) this.CheckEditDoNotCreateDashboard.Properties).BeginInit();
            ((ISupportInitialize) this.ComboBoxEditAdHocIds.Properties).BeginInit();
            ((ISupportInitialize) this.CheckEditAdHocIdEnabled.Properties).BeginInit();
            ((ISupportInitialize) this.CheckBoxMinimize.Properties).BeginInit();
            ((ISupportInitialize) this.SpinEditHistory.Properties).BeginInit();
            ((ISupportInitialize) this.ButtonEditBackuplocation.Properties).BeginInit();
            ((ISupportInitialize) this.CheckEditAutoBackup.Properties).BeginInit();
            ((ISupportInitialize) this.CheckEditDeepKeyboardHooks.Properties).BeginInit();
            ((ISupportInitialize) this.CheckEditBetaUpdates.Properties).BeginInit();
            ((ISupportInitialize) this.CheckEditAdHoc.Properties).BeginInit();
            ((ISupportInitialize) this.CheckBoxWarnIfConnectionsActive.Properties).BeginInit();
            ((ISupportInitialize) this.CheckBoxCheckForUpdates.Properties).BeginInit();
            ((ISupportInitialize) this.ComboBoxApplicationStart.Properties).BeginInit();
            ((ISupportInitialize) this.LayoutControlGroupMain).BeginInit();
            ((ISupportInitialize) this.EmptySpaceItemInfo).BeginInit();
            ((ISupportInitialize) this.tabbedControlGroup1).BeginInit();
            ((ISupportInitialize) this.LayoutControlGroupStartExit).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemWarnActive).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemAutoStart).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemButtonSelectFiles).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemDashboard).BeginInit();
            ((ISupportInitialize) this.LayoutControlGroupBackups).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemBackupPath).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemBackupHistory).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize) this.LayoutControlGroupUpdates).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemCheckForUpdates).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemIncludeBetaUpdates).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemCheckNow).BeginInit();
            ((ISupportInitialize) this.LayoutControlGroupAdHoc).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemAdHoc).BeginInit();
            ((ISupportInitialize) this.layoutControlItem4).BeginInit();
            ((ISupportInitialize) this.layoutControlItem5).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem3).BeginInit();
            ((ISupportInitialize) this.LayoutControlGroupOther).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemReset).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemConfigFolder).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemDeepKeyboardHooks).BeginInit();
            ((ISupportInitialize) this.layoutControlItem2).BeginInit();
            base.SuspendLayout();
            this.LayoutControlPage.AllowCustomization = false;
            this.LayoutControlPage.Controls.Add(this.CheckEditDoNotCreateDashboard);
            this.LayoutControlPage.Controls.Add(this.ComboBoxEditAdHocIds);
            this.LayoutControlPage.Controls.Add(this.CheckEditAdHocIdEnabled);
            this.LayoutControlPage.Controls.Add(this.CheckBoxMinimize);
            this.LayoutControlPage.Controls.Add(this.SpinEditHistory);
            this.LayoutControlPage.Controls.Add(this.ButtonEditBackuplocation);
            this.LayoutControlPage.Controls.Add(this.CheckEditAutoBackup);
            this.LayoutControlPage.Controls.Add(this.CheckEditDeepKeyboardHooks);
            this.LayoutControlPage.Controls.Add(this.SimpleButtonCheckNow);
            this.LayoutControlPage.Controls.Add(this.CheckEditBetaUpdates);
            this.LayoutControlPage.Controls.Add(this.CheckEditAdHoc);
            this.LayoutControlPage.Controls.Add(this.ButtonOpenConfigFolder);
            this.LayoutControlPage.Controls.Add(this.ButtonReset);
            this.LayoutControlPage.Controls.Add(this.CheckBoxWarnIfConnectionsActive);
            this.LayoutControlPage.Controls.Add(this.CheckBoxCheckForUpdates);
            this.LayoutControlPage.Controls.Add(this.ButtonSelectFiles);
            this.LayoutControlPage.Controls.Add(this.ComboBoxApplicationStart);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Location = new Point(10, 10);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
            this.LayoutControlPage.Root = this.LayoutControlGroupMain;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            this.CheckEditDoNotCreateDashboard.AutoSizeInLayoutControl = true;
            this.CheckEditDoNotCreateDashboard.Location = new Point(110, 174);
            this.CheckEditDoNotCreateDashboard.Name = "CheckEditDoNotCreateDashboard";
            this.CheckEditDoNotCreateDashboard.Properties.Caption = "Don't create the Da&shboard tab";
            this.CheckEditDoNotCreateDashboard.Size = new Size(174, 19);
            this.CheckEditDoNotCreateDashboard.StyleController = this.LayoutControlPage;
            item.Text = "Don't create the Dashboard Tab";
            item2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item2.Appearance.Options.UseImage = true;
            item2.Image = ResourceCatalog.StatusInformation_16x16;
            item2.LeftIndent = 6;
            item2.Text = "When checked, DradaVik will not create the Dashboard tab when it is started.";
            item4.LeftIndent = 6;
            item4.Text = "You can always bring the Dashboard into view by clicking the Dashboard button on the ribbon.";
            tip.Items.Add(item);
            tip.Items.Add(item2);
            tip.Items.Add(item3);
            tip.Items.Add(item4);
            this.CheckEditDoNotCreateDashboard.SuperTip = tip;
            this.CheckEditDoNotCreateDashboard.TabIndex = 2;
            this.ComboBoxEditAdHocIds.EditValue = " (Ad Hoc)";
            this.ComboBoxEditAdHocIds.Location = new Point(192, 137);
            this.ComboBoxEditAdHocIds.MaximumSize = new Size(100, 0);
            this.ComboBoxEditAdHocIds.MinimumSize = new Size(100, 0);
            this.ComboBoxEditAdHocIds.Name = "ComboBoxEditAdHocIds";
            this.ComboBoxEditAdHocIds.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditAdHocIds.Properties.Items.AddRange(new object[] { " (Ad Hoc)", "*", "+", "^" });
            this.ComboBoxEditAdHocIds.Size = new Size(100, 20);
            this.ComboBoxEditAdHocIds.StyleController = this.LayoutControlPage;
            this.ComboBoxEditAdHocIds.TabIndex = 2;
            this.CheckEditAdHocIdEnabled.AutoSizeInLayoutControl = true;
            this.CheckEditAdHocIdEnabled.Location = new Point(20, 137);
            this.CheckEditAdHocIdEnabled.Name = "CheckEditAdHocIdEnabled";
            this.CheckEditAdHocIdEnabled.Properties.Caption = "&Ad Hoc connection identifier:";
            this.CheckEditAdHocIdEnabled.Size = new Size(160, 19);
            this.CheckEditAdHocIdEnabled.StyleController = this.LayoutControlPage;
            item5.Text = "Ad Hoc Connection Identifier";
            item6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item6.Appearance.Options.UseImage = true;
            item6.Image = ResourceCatalog.StatusInformation_16x16;
            item6.LeftIndent = 6;
            item6.Text = "If checked, an Ad Hoc connection name suffix is appended.";
            tip2.Items.Add(item5);
            tip2.Items.Add(item6);
            this.CheckEditAdHocIdEnabled.SuperTip = tip2;
            this.CheckEditAdHocIdEnabled.TabIndex = 1;
            this.CheckEditAdHocIdEnabled.CheckedChanged += this.CheckEditAdHocIdEnabled_CheckedChanged;
            this.CheckBoxMinimize.AutoSizeInLayoutControl = true;
            this.CheckBoxMinimize.Location = new Point(94, 106);
            this.CheckBoxMinimize.Name = "CheckBoxMinimize";
            this.CheckBoxMinimize.Properties.Caption = "&Minimize to Notification Area (Systray)";
            this.CheckBoxMinimize.Size = new Size(362, 19);
            this.CheckBoxMinimize.StyleController = this.LayoutControlPage;
            item7.Text = "Minimize to Notification Area (Systray)";
            item8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item8.Appearance.Options.UseImage = true;
            item8.Image = ResourceCatalog.StatusInformation_16x16;
            item8.LeftIndent = 6;
            item8.Text = "When checked, minimized windows will not be displayed in the windows taskbar. DradaVik displays an icon in the notification area (systray) for you to access minimized windows.";
            tip3.Items.Add(item7);
            tip3.Items.Add(item8);
            this.CheckBoxMinimize.SuperTip = tip3;
            this.CheckBoxMinimize.TabIndex = 0;
            this.SpinEditHistory.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.SpinEditHistory.Location = new Point(108, 171);
            this.SpinEditHistory.MaximumSize = new Size(50, 0);
            this.SpinEditHistory.MinimumSize = new Size(50, 0);
            this.SpinEditHistory.Name = "SpinEditHistory";
            this.SpinEditHistory.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditHistory.Properties.Mask.EditMask = "d";
            this.SpinEditHistory.Properties.MaxValue = new decimal(new int[] { 0x400, 0, 0, 0 });
            this.SpinEditHistory.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.SpinEditHistory.Size = new Size(50, 20);
            this.SpinEditHistory.StyleController = this.LayoutControlPage;
            item9.Text = "History";
            item10.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item10.Appearance.Options.UseImage = true;
            item10.Image = ResourceCatalog.StatusInformation_16x16;
            item10.LeftIndent = 6;
            item10.Text = "The number of files DradaVik should keep for your backups.";
            tip4.Items.Add(item9);
            tip4.Items.Add(item10);
            this.SpinEditHistory.SuperTip = tip4;
            this.SpinEditHistory.TabIndex = 2;
            this.ButtonEditBackuplocation.Location = new Point(108, 137);
            this.ButtonEditBackuplocation.Name = "ButtonEditBackuplocation";
            this.ButtonEditBackuplocation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleLeft, ResourceCatalog.ButtonBrowse_16x16, new KeyShortcut(Keys.None), object2, "", null, null, true) });
            this.ButtonEditBackuplocation.Size = new Size(348, 22);
            this.ButtonEditBackuplocation.StyleController = this.LayoutControlPage;
            item11.Text = "Backup Path";
            item12.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item12.Appearance.Options.UseImage = true;
            item12.Image = ResourceCatalog.StatusInformation_16x16;
            item12.LeftIndent = 6;
            item12.Text = "The folder you want DradaVik to keep your document backups.";
            tip5.Items.Add(item11);
            tip5.Items.Add(item12);
            this.ButtonEditBackuplocation.SuperTip = tip5;
            this.ButtonEditBackuplocation.TabIndex = 1;
            this.ButtonEditBackuplocation.ButtonClick += this.ButtonEditBackuplocation_ButtonClick;
            this.CheckEditAutoBackup.AutoSizeInLayoutControl = true;
            this.CheckEditAutoBackup.Location = new Point(20, 106);
            this.CheckEditAutoBackup.Name = "CheckEditAutoBackup";
            this.CheckEditAutoBackup.Properties.Caption = "&Backup Automatically";
            this.CheckEditAutoBackup.Size = new Size(436, 19);
            this.CheckEditAutoBackup.StyleController = this.LayoutControlPage;
            item13.Text = "Backup Automatically";
            item14.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item14.Appearance.Options.UseImage = true;
            item14.Image = ResourceCatalog.StatusInformation_16x16;
            item14.LeftIndent = 6;
            item14.Text = "If checked and configured, DradaVik will keep a configured number of backup documents on your computer.";
            item16.LeftIndent = 6;
            item16.Text = "By default the backup is kept in %temp% (*.rtsxbu or *.rtszbu files).";
            tip6.Items.Add(item13);
            tip6.Items.Add(item14);
            tip6.Items.Add(item15);
            tip6.Items.Add(item16);
            this.CheckEditAutoBackup.SuperTip = tip6;
            this.CheckEditAutoBackup.TabIndex = 0;
            this.CheckEditAutoBackup.CheckedChanged += this.CheckEditAutoBackup_CheckedChanged;
            this.CheckEditDeepKeyboardHooks.AutoSizeInLayoutControl = true;
            this.CheckEditDeepKeyboardHooks.Location = new Point(94, 137);
            this.CheckEditDeepKeyboardHooks.Name = "CheckEditDeepKeyboardHooks";
            this.CheckEditDeepKeyboardHooks.Properties.Caption = "Use '&Deep Keyboard Hooks' (Requires Restart)";
            this.CheckEditDeepKeyboardHooks.Size = new Size(362, 19);
            this.CheckEditDeepKeyboardHooks.StyleController = this.LayoutControlPage;
            item17.Text = "Use Deep Keyboard Hooks";
            item18.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item18.Appearance.Options.UseImage = true;
            item18.Image = ResourceCatalog.StatusInformation_16x16;
            item18.LeftIndent = 6;
            item18.Text = "This allows you to use certain keyboard shortcuts even when you are working in a remote session. Consult the help file for a list of available keyboard shortcuts.";
            item20.LeftIndent = 6;
            item20.Text = "In some cases this can cause strange behavior and interfere with local or remote applications. If so, it's recommended to disable this option.";
            tip7.Items.Add(item17);
            tip7.Items.Add(item18);
            tip7.Items.Add(item19);
            tip7.Items.Add(item20);
            this.CheckEditDeepKeyboardHooks.SuperTip = tip7;
            this.CheckEditDeepKeyboardHooks.TabIndex = 1;
            this.SimpleButtonCheckNow.Location = new Point(28, 180);
            this.SimpleButtonCheckNow.MaximumSize = new Size(120, 0x18);
            this.SimpleButtonCheckNow.MinimumSize = new Size(120, 0x18);
            this.SimpleButtonCheckNow.Name = "SimpleButtonCheckNow";
            this.SimpleButtonCheckNow.Size = new Size(120, 0x18);
            this.SimpleButtonCheckNow.StyleController = this.LayoutControlPage;
            item21.Text = "Check Now...";
            item22.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item22.Appearance.Options.UseImage = true;
            item22.Image = ResourceCatalog.StatusInformation_16x16;
            item22.LeftIndent = 6;
            item22.Text = "Click to check for a new version online now.";
            tip8.Items.Add(item21);
            tip8.Items.Add(item22);
            this.SimpleButtonCheckNow.SuperTip = tip8;
            this.SimpleButtonCheckNow.TabIndex = 2;
            this.SimpleButtonCheckNow.Text = "Check &Now...";
            this.SimpleButtonCheckNow.Click += this.SimpleButtonCheckNow_Click;
            this.CheckEditBetaUpdates.AutoSizeInLayoutControl = true;
            this.CheckEditBetaUpdates.Location = new Point(0x30, 0x89);
            this.CheckEditBetaUpdates.Name = "CheckEditBetaUpdates";
            this.CheckEditBetaUpdates.Properties.Caption = "&Include Beta Releases";
            this.CheckEditBetaUpdates.Size = new Size(0x198, 0x13);
            this.CheckEditBetaUpdates.StyleController = this.LayoutControlPage;
            item23.Text = "Include beta releases";
            item24.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item24.Appearance.Options.UseImage = true;
            item24.Image = ResourceCatalog.StatusInformation_16x16;
            item24.LeftIndent = 6;
            item24.Text = "If checked, DradaVik will also notifies if a new beta release is available online.";
            tip9.Items.Add(item23);
            tip9.Items.Add(item24);
            this.CheckEditBetaUpdates.SuperTip = tip9;
            this.CheckEditBetaUpdates.TabIndex = 1;
            this.CheckEditAdHoc.AutoSizeInLayoutControl = true;
            this.CheckEditAdHoc.Location = new Point(20, 106);
            this.CheckEditAdHoc.Name = "CheckEditAdHoc";
            this.CheckEditAdHoc.Properties.Caption = "Remove Ad &Hoc connections after disconnect";
            this.CheckEditAdHoc.Size = new Size(436, 19);
            this.CheckEditAdHoc.StyleController = this.LayoutControlPage;
            item25.Text = "Remove Ad Hoc Connections after Disconnect";
            item26.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item26.Appearance.Options.UseImage = true;
            item26.Image = ResourceCatalog.StatusInformation_16x16;
            item26.LeftIndent = 6;
            item26.Text = "If checked, ad hoc connections are removed immediately as soon as they are disconnected.";
            item28.LeftIndent = 6;
            item28.Text = "Ad hoc connections are also always removed when DradaVik is closed!";
            tip10.Items.Add(item25);
            tip10.Items.Add(item26);
            tip10.Items.Add(item27);
            tip10.Items.Add(item28);
            this.CheckEditAdHoc.SuperTip = tip10;
            this.CheckEditAdHoc.TabIndex = 0;
            this.ButtonOpenConfigFolder.Location = new Point(94, 204);
            this.ButtonOpenConfigFolder.MaximumSize = new Size(200, 0x18);
            this.ButtonOpenConfigFolder.MinimumSize = new Size(200, 0x18);
            this.ButtonOpenConfigFolder.Name = "ButtonOpenConfigFolder";
            this.ButtonOpenConfigFolder.Size = new Size(200, 0x18);
            this.ButtonOpenConfigFolder.StyleController = this.LayoutControlPage;
            item29.Text = "Configuration";
            item30.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item30.Appearance.Options.UseImage = true;
            item30.Image = ResourceCatalog.StatusInformation_16x16;
            item30.LeftIndent = 6;
            item30.Text = "Click to open the folder containing the configuration file.";
            tip11.Items.Add(item29);
            tip11.Items.Add(item30);
            this.ButtonOpenConfigFolder.SuperTip = tip11;
            this.ButtonOpenConfigFolder.TabIndex = 3;
            this.ButtonOpenConfigFolder.Text = "&Open File Location";
            this.ButtonOpenConfigFolder.Click += this.ButtonOpenConfigFolder_Click;
            this.ButtonReset.Location = new Point(94, 168);
            this.ButtonReset.MaximumSize = new Size(200, 0x18);
            this.ButtonReset.MinimumSize = new Size(200, 0x18);
            this.ButtonReset.Name = "ButtonReset";
            this.ButtonReset.Size = new Size(200, 0x18);
            this.ButtonReset.StyleController = this.LayoutControlPage;
            item31.Text = "Reset Warnings and Messages";
            item32.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item32.Appearance.Options.UseImage = true;
            item32.Image = ResourceCatalog.StatusInformation_16x16;
            item32.LeftIndent = 6;
            item32.Text = "Click to reset and show all the messages again where you checked \"Do not show this message again\"";
            tip12.Items.Add(item31);
            tip12.Items.Add(item32);
            this.ButtonReset.SuperTip = tip12;
            this.ButtonReset.TabIndex = 2;
            this.ButtonReset.Text = "&Reset Warnings and Messages";
            this.ButtonReset.Click += this.ButtonReset_Click;
            this.CheckBoxWarnIfConnectionsActive.AutoSizeInLayoutControl = true;
            this.CheckBoxWarnIfConnectionsActive.Location = new Point(110, 205);
            this.CheckBoxWarnIfConnectionsActive.Name = "CheckBoxWarnIfConnectionsActive";
            this.CheckBoxWarnIfConnectionsActive.Properties.Caption = "Show a &warning for active connections";
            this.CheckBoxWarnIfConnectionsActive.Size = new Size(207, 19);
            this.CheckBoxWarnIfConnectionsActive.StyleController = this.LayoutControlPage;
            item33.Text = "Show &Warning for Active Connections";
            item34.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item34.Appearance.Options.UseImage = true;
            item34.Image = ResourceCatalog.StatusInformation_16x16;
            item34.LeftIndent = 6;
            item34.Text = "If checked, DradaVik will warn you when connections are still open and you close the application.";
            tip13.Items.Add(item33);
            tip13.Items.Add(item34);
            this.CheckBoxWarnIfConnectionsActive.SuperTip = tip13;
            this.CheckBoxWarnIfConnectionsActive.TabIndex = 3;
            this.CheckBoxCheckForUpdates.AutoSizeInLayoutControl = true;
            this.CheckBoxCheckForUpdates.Location = new Point(0x1c, 0x6a);
            this.CheckBoxCheckForUpdates.Name = "CheckBoxCheckForUpdates";
            this.CheckBoxCheckForUpdates.Properties.Caption = "&Check for Updates";
            this.CheckBoxCheckForUpdates.Size = new Size(0x1ac, 0x13);
            this.CheckBoxCheckForUpdates.StyleController = this.LayoutControlPage;
            item35.Text = "Check for Updates";
            item36.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item36.Appearance.Options.UseImage = true;
            item36.Image = ResourceCatalog.StatusInformation_16x16;
            item36.LeftIndent = 6;
            item36.Text = "If enabled, DradaVik will check online for new versions when DradaVik is started.";
            item38.LeftIndent = 6;
            item38.Text = "An internet connection is required. You may also configure a proxy server to be used.";
            tip14.Items.Add(item35);
            tip14.Items.Add(item36);
            tip14.Items.Add(item37);
            tip14.Items.Add(item38);
            this.CheckBoxCheckForUpdates.SuperTip = tip14;
            this.CheckBoxCheckForUpdates.TabIndex = 0;
            this.CheckBoxCheckForUpdates.CheckedChanged += this.CheckBoxCheckForUpdates_CheckedChanged;
            this.ButtonSelectFiles.Location = new Point(0x164, 138);
            this.ButtonSelectFiles.MaximumSize = new Size(100, 0x18);
            this.ButtonSelectFiles.MinimumSize = new Size(100, 0x18);
            this.ButtonSelectFiles.Name = "ButtonSelectFiles";
            this.ButtonSelectFiles.Size = new Size(100, 0x18);
            this.ButtonSelectFiles.StyleController = this.LayoutControlPage;
            item39.Text = "Files...";
            item40.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item40.Appearance.Options.UseImage = true;
            item40.Image = ResourceCatalog.StatusInformation_16x16;
            item40.LeftIndent = 6;
            item40.Text = "Manage the list of files DradaVik should automatically open when DradaVik is started.";
            tip15.Items.Add(item39);
            tip15.Items.Add(item40);
            this.ButtonSelectFiles.SuperTip = tip15;
            this.ButtonSelectFiles.TabIndex = 1;
            this.ButtonSelectFiles.Text = "&Files...";
            this.ButtonSelectFiles.Click += this.ButtonSelectFiles_Click;
            this.ComboBoxApplicationStart.Location = new Point(110, 106);
            this.ComboBoxApplicationStart.Name = "ComboBoxApplicationStart";
            this.ComboBoxApplicationStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxApplicationStart.Properties.Items.AddRange(new object[] { "Do not open any documents", "Open documents from last session", "Open a selection of documents", "Show the 'Getting Started' page" });
            this.ComboBoxApplicationStart.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxApplicationStart.Size = new Size(346, 20);
            this.ComboBoxApplicationStart.StyleController = this.LayoutControlPage;
            item41.Text = "Application start";
            item42.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item42.Appearance.Options.UseImage = true;
            item42.Image = ResourceCatalog.StatusInformation_16x16;
            item42.LeftIndent = 6;
            item42.Text = "Configure what DradaVik should do when it is started.";
            tip16.Items.Add(item41);
            tip16.Items.Add(item42);
            this.ComboBoxApplicationStart.SuperTip = tip16;
            this.ComboBoxApplicationStart.TabIndex = 0;
            this.ComboBoxApplicationStart.SelectedIndexChanged += this.ComboBoxApplicationStart_SelectedIndexChanged;
            this.LayoutControlGroupMain.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlGroupMain.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlGroupMain.CustomizationFormText = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.LayoutControlGroupMain.GroupBordersVisible = false;
            this.LayoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] { this.EmptySpaceItemInfo, this.tabbedControlGroup1 });
            this.LayoutControlGroupMain.Location = new Point(0, 0);
            this.LayoutControlGroupMain.Name = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.OptionsItemText.TextToControlDistance = 5;
            this.LayoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupMain.Size = new Size(480, 320);
            this.LayoutControlGroupMain.TextVisible = false;
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure general DradaVik settings for application start and exit, automatic backups and update checks.";
            ((LayoutControlItem) this.EmptySpaceItemInfo).Image = ResourceCatalog.ApplicationCrown_48x48;
            ((LayoutControlItem) this.EmptySpaceItemInfo).ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 0x40);
            this.EmptySpaceItemInfo.MinSize = new Size(0x68, 0x40);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 0x40);
            ((LayoutControlItem) this.EmptySpaceItemInfo).SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure general DradaVik settings for application start and exit, automatic backups and update checks.";
            this.EmptySpaceItemInfo.TextSize = new Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new Point(0, 0x40);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.LayoutControlGroupStartExit;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new Size(480, 0x100);
            this.tabbedControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { this.LayoutControlGroupStartExit, this.LayoutControlGroupBackups, this.LayoutControlGroupUpdates, this.LayoutControlGroupAdHoc, this.LayoutControlGroupOther });
            this.LayoutControlGroupStartExit.CustomizationFormText = "&Start and Exit";
            this.LayoutControlGroupStartExit.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem1, this.LayoutControlItemWarnActive, this.LayoutControlItemAutoStart, this.LayoutControlItemButtonSelectFiles, this.LayoutControlItemDashboard });
            this.LayoutControlGroupStartExit.Location = new Point(0, 0);
            this.LayoutControlGroupStartExit.Name = "LayoutControlGroupStartExit";
            this.LayoutControlGroupStartExit.Size = new Size(0x1c0, 0xca);
            this.LayoutControlGroupStartExit.Text = "&Start and Exit";
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 130);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x1c0, 0x48);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.LayoutControlItemWarnActive.Control = this.CheckBoxWarnIfConnectionsActive;
            this.LayoutControlItemWarnActive.CustomizationFormText = "Application Close:";
            this.LayoutControlItemWarnActive.Location = new Point(0, 0x63);
            this.LayoutControlItemWarnActive.Name = "LayoutControlItemWarnActive";
            this.LayoutControlItemWarnActive.Size = new Size(0x1c0, 0x1f);
            this.LayoutControlItemWarnActive.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemWarnActive.Text = "Application Close:";
            this.LayoutControlItemWarnActive.TextSize = new Size(0x55, 13);
            this.LayoutControlItemAutoStart.Control = this.ComboBoxApplicationStart;
            this.LayoutControlItemAutoStart.CustomizationFormText = "&Application start:";
            this.LayoutControlItemAutoStart.Location = new Point(0, 0);
            this.LayoutControlItemAutoStart.Name = "LayoutControlItemAutoStart";
            this.LayoutControlItemAutoStart.Size = new Size(0x1c0, 0x20);
            this.LayoutControlItemAutoStart.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemAutoStart.Text = "&Application Start:";
            this.LayoutControlItemAutoStart.TextSize = new Size(0x55, 13);
            this.LayoutControlItemButtonSelectFiles.Control = this.ButtonSelectFiles;
            this.LayoutControlItemButtonSelectFiles.ControlAlignment = ContentAlignment.MiddleRight;
            this.LayoutControlItemButtonSelectFiles.CustomizationFormText = "LayoutControlItemButtonSelectFiles";
            this.LayoutControlItemButtonSelectFiles.Location = new Point(0, 0x20);
            this.LayoutControlItemButtonSelectFiles.Name = "LayoutControlItemButtonSelectFiles";
            this.LayoutControlItemButtonSelectFiles.Size = new Size(0x1c0, 0x24);
            this.LayoutControlItemButtonSelectFiles.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemButtonSelectFiles.TextSize = new Size(0, 0);
            this.LayoutControlItemButtonSelectFiles.TextVisible = false;
            this.LayoutControlItemDashboard.Control = this.CheckEditDoNotCreateDashboard;
            this.LayoutControlItemDashboard.CustomizationFormText = "Dashboard:";
            this.LayoutControlItemDashboard.Location = new Point(0, 0x44);
            this.LayoutControlItemDashboard.Name = "LayoutControlItemDashboard";
            this.LayoutControlItemDashboard.Size = new Size(0x1c0, 0x1f);
            this.LayoutControlItemDashboard.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemDashboard.Text = "Dashboard:";
            this.LayoutControlItemDashboard.TextSize = new Size(0x55, 13);
            this.LayoutControlGroupBackups.CustomizationFormText = "&Backups";
            this.LayoutControlGroupBackups.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.LayoutControlItemBackupPath, this.LayoutControlItemBackupHistory, this.emptySpaceItem2 });
            this.LayoutControlGroupBackups.Location = new Point(0, 0);
            this.LayoutControlGroupBackups.Name = "LayoutControlGroupBackups";
            this.LayoutControlGroupBackups.Size = new Size(0x1c0, 0xca);
            this.LayoutControlGroupBackups.Text = "&Backups";
            this.layoutControlItem1.Control = this.CheckEditAutoBackup;
            this.layoutControlItem1.CustomizationFormText = " ";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x1c0, 0x1f);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = " ";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.LayoutControlItemBackupPath.Control = this.ButtonEditBackuplocation;
            this.LayoutControlItemBackupPath.CustomizationFormText = "Backup &location:";
            this.LayoutControlItemBackupPath.Location = new Point(0, 0x1f);
            this.LayoutControlItemBackupPath.Name = "LayoutControlItemBackupPath";
            this.LayoutControlItemBackupPath.Size = new Size(0x1c0, 0x22);
            this.LayoutControlItemBackupPath.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x18, 4, 4, 4);
            this.LayoutControlItemBackupPath.Text = "Backup &Path:";
            this.LayoutControlItemBackupPath.TextSize = new Size(0x3f, 13);
            this.LayoutControlItemBackupHistory.Control = this.SpinEditHistory;
            this.LayoutControlItemBackupHistory.CustomizationFormText = "Histor&y:";
            this.LayoutControlItemBackupHistory.Location = new Point(0, 0x41);
            this.LayoutControlItemBackupHistory.Name = "LayoutControlItemBackupHistory";
            this.LayoutControlItemBackupHistory.Size = new Size(0x1c0, 0x20);
            this.LayoutControlItemBackupHistory.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x18, 4, 4, 4);
            this.LayoutControlItemBackupHistory.Text = "Histor&y:";
            this.LayoutControlItemBackupHistory.TextSize = new Size(0x3f, 13);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0, 0x61);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(0x1c0, 0x69);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.LayoutControlGroupUpdates.CustomizationFormText = "&Updates";
            this.LayoutControlGroupUpdates.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemCheckForUpdates, this.LayoutControlItemIncludeBetaUpdates, this.LayoutControlItemCheckNow });
            this.LayoutControlGroupUpdates.Location = new Point(0, 0);
            this.LayoutControlGroupUpdates.Name = "LayoutControlGroupUpdates";
            this.LayoutControlGroupUpdates.Size = new Size(0x1c0, 0xca);
            this.LayoutControlGroupUpdates.Text = "&Updates";
            this.LayoutControlItemCheckForUpdates.Control = this.CheckBoxCheckForUpdates;
            this.LayoutControlItemCheckForUpdates.ControlAlignment = ContentAlignment.MiddleLeft;
            this.LayoutControlItemCheckForUpdates.CustomizationFormText = " ";
            this.LayoutControlItemCheckForUpdates.Location = new Point(0, 0);
            this.LayoutControlItemCheckForUpdates.Name = "LayoutControlItemCheckForUpdates";
            this.LayoutControlItemCheckForUpdates.Size = new Size(0x1c0, 0x1f);
            this.LayoutControlItemCheckForUpdates.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCheckForUpdates.Text = " ";
            this.LayoutControlItemCheckForUpdates.TextSize = new Size(3, 13);
            this.LayoutControlItemCheckForUpdates.TrimClientAreaToControl = false;
            this.LayoutControlItemIncludeBetaUpdates.Control = this.CheckEditBetaUpdates;
            this.LayoutControlItemIncludeBetaUpdates.CustomizationFormText = " ";
            this.LayoutControlItemIncludeBetaUpdates.Location = new Point(0, 0x1f);
            this.LayoutControlItemIncludeBetaUpdates.Name = "LayoutControlItemIncludeBetaUpdates";
            this.LayoutControlItemIncludeBetaUpdates.Size = new Size(0x1c0, 0x1f);
            this.LayoutControlItemIncludeBetaUpdates.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x18, 4, 4, 4);
            this.LayoutControlItemIncludeBetaUpdates.Text = " ";
            this.LayoutControlItemIncludeBetaUpdates.TextSize = new Size(3, 13);
            this.LayoutControlItemCheckNow.Control = this.SimpleButtonCheckNow;
            this.LayoutControlItemCheckNow.CustomizationFormText = "layoutControlItem1";
            this.LayoutControlItemCheckNow.Location = new Point(0, 0x3e);
            this.LayoutControlItemCheckNow.Name = "LayoutControlItemCheckNow";
            this.LayoutControlItemCheckNow.Size = new Size(0x1c0, 140);
            this.LayoutControlItemCheckNow.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 0x10, 4);
            this.LayoutControlItemCheckNow.Text = " ";
            this.LayoutControlItemCheckNow.TextSize = new Size(3, 13);
            this.LayoutControlGroupAdHoc.CustomizationFormText = "&Ad Hoc";
            this.LayoutControlGroupAdHoc.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemAdHoc, this.layoutControlItem4, this.layoutControlItem5, this.emptySpaceItem3 });
            this.LayoutControlGroupAdHoc.Location = new Point(0, 0);
            this.LayoutControlGroupAdHoc.Name = "LayoutControlGroupAdHoc";
            this.LayoutControlGroupAdHoc.Size = new Size(0x1c0, 0xca);
            this.LayoutControlGroupAdHoc.Text = "&Ad Hoc";
            this.LayoutControlItemAdHoc.Control = this.CheckEditAdHoc;
            this.LayoutControlItemAdHoc.CustomizationFormText = "Ad Hoc:";
            this.LayoutControlItemAdHoc.Location = new Point(0, 0);
            this.LayoutControlItemAdHoc.Name = "LayoutControlItemAdHoc";
            this.LayoutControlItemAdHoc.Size = new Size(0x1c0, 0x1f);
            this.LayoutControlItemAdHoc.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemAdHoc.Text = "Ad hoc:";
            this.LayoutControlItemAdHoc.TextSize = new Size(0, 0);
            this.LayoutControlItemAdHoc.TextVisible = false;
            this.layoutControlItem4.Control = this.CheckEditAdHocIdEnabled;
            this.layoutControlItem4.CustomizationFormText = " ";
            this.layoutControlItem4.Location = new Point(0, 0x1f);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0xac, 0x20);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Text = " ";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.ComboBoxEditAdHocIds;
            this.layoutControlItem5.CustomizationFormText = " ";
            this.layoutControlItem5.Location = new Point(0xac, 0x1f);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0x114, 0x20);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(0, 0x3f);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(0x1c0, 0x8b);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            this.LayoutControlGroupOther.CustomizationFormText = "Other";
            this.LayoutControlGroupOther.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemReset, this.LayoutControlItemConfigFolder, this.LayoutControlItemDeepKeyboardHooks, this.layoutControlItem2 });
            this.LayoutControlGroupOther.Location = new Point(0, 0);
            this.LayoutControlGroupOther.Name = "LayoutControlGroupOther";
            this.LayoutControlGroupOther.Size = new Size(0x1c0, 0xca);
            this.LayoutControlGroupOther.Text = "&Other";
            this.LayoutControlItemReset.Control = this.ButtonReset;
            this.LayoutControlItemReset.CustomizationFormText = "Messages:";
            this.LayoutControlItemReset.Location = new Point(0, 0x3e);
            this.LayoutControlItemReset.Name = "LayoutControlItemReset";
            this.LayoutControlItemReset.Size = new Size(0x1c0, 0x24);
            this.LayoutControlItemReset.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemReset.Text = "Messages:";
            this.LayoutControlItemReset.TextSize = new Size(0x45, 13);
            this.LayoutControlItemConfigFolder.Control = this.ButtonOpenConfigFolder;
            this.LayoutControlItemConfigFolder.CustomizationFormText = "Configuration:";
            this.LayoutControlItemConfigFolder.Location = new Point(0, 0x62);
            this.LayoutControlItemConfigFolder.Name = "LayoutControlItemConfigFolder";
            this.LayoutControlItemConfigFolder.Size = new Size(0x1c0, 0x68);
            this.LayoutControlItemConfigFolder.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemConfigFolder.Text = "Configuration:";
            this.LayoutControlItemConfigFolder.TextSize = new Size(0x45, 13);
            this.LayoutControlItemDeepKeyboardHooks.Control = this.CheckEditDeepKeyboardHooks;
            this.LayoutControlItemDeepKeyboardHooks.CustomizationFormText = " Keyboard:";
            this.LayoutControlItemDeepKeyboardHooks.Location = new Point(0, 0x1f);
            this.LayoutControlItemDeepKeyboardHooks.Name = "LayoutControlItemDeepKeyboardHooks";
            this.LayoutControlItemDeepKeyboardHooks.Size = new Size(0x1c0, 0x1f);
            this.LayoutControlItemDeepKeyboardHooks.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemDeepKeyboardHooks.Text = " ";
            this.LayoutControlItemDeepKeyboardHooks.TextSize = new Size(0x45, 13);
            this.layoutControlItem2.Control = this.CheckBoxMinimize;
            this.layoutControlItem2.CustomizationFormText = " ";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(0x1c0, 0x1f);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextSize = new Size(0x45, 13);
            this.Appearance.Font = new Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LayoutControlPage);
            base.Name = "GeneralPage";
            base.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize) this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize) this.LayoutControlPage).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize) this.CheckEditDoNotCreateDashboard.Properties).EndInit();
            ((ISupportInitialize) this.ComboBoxEditAdHocIds.Properties).EndInit();
            ((ISupportInitialize) this.CheckEditAdHocIdEnabled.Properties).EndInit();
            ((ISupportInitialize) this.CheckBoxMinimize.Properties).EndInit();
            ((ISupportInitialize) this.SpinEditHistory.Properties).EndInit();
            ((ISupportInitialize) this.ButtonEditBackuplocation.Properties).EndInit();
            ((ISupportInitialize) this.CheckEditAutoBackup.Properties).EndInit();
            ((ISupportInitialize) this.CheckEditDeepKeyboardHooks.Properties).EndInit();
            ((ISupportInitialize) this.CheckEditBetaUpdates.Properties).EndInit();
            ((ISupportInitialize) this.CheckEditAdHoc.Properties).EndInit();
            ((ISupportInitialize) this.CheckBoxWarnIfConnectionsActive.Properties).EndInit();
            ((ISupportInitialize) this.CheckBoxCheckForUpdates.Properties).EndInit();
            ((ISupportInitialize) this.ComboBoxApplicationStart.Properties).EndInit();
            ((ISupportInitialize) this.LayoutControlGroupMain).EndInit();
            ((ISupportInitialize) this.EmptySpaceItemInfo).EndInit();
            ((ISupportInitialize) this.tabbedControlGroup1).EndInit();
            ((ISupportInitialize) this.LayoutControlGroupStartExit).EndInit();
            ((ISupportInitialize) this.emptySpaceItem1).EndInit();
            ((ISupportInitialize) this.LayoutControlItemWarnActive).EndInit();
            ((ISupportInitialize) this.LayoutControlItemAutoStart).EndInit();
            ((ISupportInitialize) this.LayoutControlItemButtonSelectFiles).EndInit();
            ((ISupportInitialize) this.LayoutControlItemDashboard).EndInit();
            ((ISupportInitialize) this.LayoutControlGroupBackups).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            ((ISupportInitialize) this.LayoutControlItemBackupPath).EndInit();
            ((ISupportInitialize) this.LayoutControlItemBackupHistory).EndInit();
            ((ISupportInitialize) this.emptySpaceItem2).EndInit();
            ((ISupportInitialize) this.LayoutControlGroupUpdates).EndInit();
            ((ISupportInitialize) this.LayoutControlItemCheckForUpdates).EndInit();
            ((ISupportInitialize) this.LayoutControlItemIncludeBetaUpdates).EndInit();
            ((ISupportInitialize) this.LayoutControlItemCheckNow).EndInit();
            ((ISupportInitialize) this.LayoutControlGroupAdHoc).EndInit();
            ((ISupportInitialize) this.LayoutControlItemAdHoc).EndInit();
            ((ISupportInitialize) this.layoutControlItem4).EndInit();
            ((ISupportInitialize) this.layoutControlItem5).EndInit();
            ((ISupportInitialize) this.emptySpaceItem3).EndInit();
            ((ISupportInitialize) this.LayoutControlGroupOther).EndInit();
            ((ISupportInitialize) this.LayoutControlItemReset).EndInit();
            ((ISupportInitialize) this.LayoutControlItemConfigFolder).EndInit();
            ((ISupportInitialize) this.LayoutControlItemDeepKeyboardHooks).EndInit();
            ((ISupportInitialize) this.layoutControlItem2).EndInit();
            base.ResumeLayout(false);
        }
    }
}
