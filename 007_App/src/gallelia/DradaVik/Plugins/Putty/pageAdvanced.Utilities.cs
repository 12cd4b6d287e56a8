/*
 * Localizes the Advanced property page for the PuTTY plugin, using a single override that runs
 * after the base page's own resource loading. It sets the page header image and description, then
 * walks every layout group, label, check box, spin box and combo box. Each gets translated text
 * and, for most editors, a rich tooltip built from the same translated label. The fixed choice
 * lists of the combo boxes are rebuilt from translated captions, and the Add and Remove buttons
 * get their captions and icons. The method only assigns display properties; it reads no settings
 * and changes no values the user has entered.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CytaTro.Utils;
using App.Web.Pages;
using UiHelpers;
using Resources;
using StringLocalizer = Resources.Localizer;

namespace gallelia.DradaVik.Plugins.Putty
{
    public partial class AdvancedPage : gallelia.DradaVik.Shell.PropertyPageBase
    {
        #region Event handling
        /// <summary>
        /// Runs the base implementation first, then overwrites captions, tooltips and list items on
        /// this page's controls, so it can be called again to refresh the page in the current
        /// language.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            // Because the base call comes first, any caption or image it assigns to a shared
            // control is replaced by the assignments below rather than the other way round.
            base.LoadLanguageAndResources();

            // The empty-space layout item acts as the page header, pairing the 48x48 page icon
            // with a translated one-sentence description of what the page configures.
            EmptySpaceItemInfo.Image = PageImages.PageAdvanced_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("Configure advanced settings, such as encoding, auto-wrap, fingerprint, backspace behavior and echo settings for the SSH connection.");


            #region Language
            // Group captions are used as translated, while most field labels below go through
            // AppendColon. The '&' marks the keyboard mnemonic letter, so it stays in the label
            // text.
            this.LayoutControlGroupGeneral.Text = Localizer.Translate("&General");
            this.LayoutControlItemEncoding.Text = Localizer.Translate("&Encoding").AppendColon();
            // Each tooltip call takes, in order: a title made from the same translated label run
            // through StripAccelerator, a translated body, the information icon, a translated
            // footer note, and a final string argument. Keeping the title string identical to the
            // label's source text keeps both in step when translations change.
            this.ComboBoxEditEncoding.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Encoding").StripAccelerator(), Localizer.Translate("Specify the encoding to use to encode and decode requests and responses."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // This label and its tooltip title come from the same source text, but the label is
            // not passed through AppendColon, unlike its neighbours.
            this.LayoutControlItemEResponse.Text = Localizer.Translate("^E &Response");
            this.TextEditEResponse.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("^E &Response").StripAccelerator(), Localizer.Translate("Configure how PuTTY should answer back to the ^E sequence."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Default value is PuTTY"), "");
            this.LayoutControlItemLocalEcho.Text = Localizer.Translate("&Local Echo").AppendColon();
            this.ComboBoxEditLocalEcho.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Local Echo").StripAccelerator(), Localizer.Translate("Specify the local echo discipline."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // The list is cleared before adding so that a repeated call replaces the captions
            // instead of appending a second copy. An item's position follows the Add order, so
            // these three occupy indexes 0, 1 and 2.
            this.ComboBoxEditLocalEcho.Properties.Items.Clear();
            // With the order below, "Force on" is index 0, "Force off" index 1 and "Auto
            // (Default)" index 2. Reordering these lines changes which caption sits at each index.
            this.ComboBoxEditLocalEcho.Properties.Items.Add(Localizer.Translate("Force on"));
            this.ComboBoxEditLocalEcho.Properties.Items.Add(Localizer.Translate("Force off"));
            this.ComboBoxEditLocalEcho.Properties.Items.Add(Localizer.Translate("Auto (Default)"));
            this.LayoutControlItemLineEditing.Text = Localizer.Translate("Local Line E&diting").AppendColon();
            this.ComboBoxEditLineEditing.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Local Line E&diting").StripAccelerator(), Localizer.Translate("Specify the local line editing discipline."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // Same clear-then-add pattern and the same three-entry order as the local echo list:
            // Force on = 0, Force off = 1, Auto = 2.
            this.ComboBoxEditLineEditing.Properties.Items.Clear();
            this.ComboBoxEditLineEditing.Properties.Items.Add(Localizer.Translate("Force on"));
            this.ComboBoxEditLineEditing.Properties.Items.Add(Localizer.Translate("Force off"));
            this.ComboBoxEditLineEditing.Properties.Items.Add(Localizer.Translate("Auto (Default)"));
            // Check boxes carry their own caption, so their Text is set directly and no
            // AppendColon is applied.
            this.CheckEditAutoWrap.Text = Localizer.Translate("&Auto Wrap");
            this.CheckEditAutoWrap.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Auto Wrap").StripAccelerator(), Localizer.Translate("Specify whether or not to turn on auto wrap mode for the connection."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditDECMode.Text = Localizer.Translate("DEC &Origin Mode");
            this.CheckEditDECMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("DEC &Origin Mode").StripAccelerator(), Localizer.Translate("Specify whether or not to turn on DEC origin mode for the connection."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditImplicitCRLF.Text = Localizer.Translate("&Implicit CR in LF");
            // The body text of this tooltip and the next passes to Translate exactly as written,
            // spacing included, so a translation lookup depends on that exact string.
            this.CheckEditImplicitCRLF.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Implicit CR in LF").StripAccelerator(), Localizer.Translate("If checked, the PuTTY connection  implies a carriage return in every received line feed ."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditImplicitLFinCR.Text = Localizer.Translate("Implicit L&F in CR");
            this.CheckEditImplicitLFinCR.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Implicit L&F in CR").StripAccelerator(), Localizer.Translate("If checked, the PuTTY connection  implies a line feed in every received carriage return."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditForceNonDestructiveBackspace.Text = Localizer.Translate("F&orce Non-Destructive Backspace");
            this.CheckEditForceNonDestructiveBackspace.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("F&orce Non-Destructive Backspace").StripAccelerator(), Localizer.Translate("If checked, PuTTY will treat incoming destructive backspace characters (7F) as non-destructive backspace (08)."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // This label and the Print label below keep the translated text without AppendColon.
            this.LayoutControlItemTerminalSpeeds.Text = Localizer.Translate("Terminal &Speeds");
            this.TextEditTerminalSpeeds.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Terminal &Speeds").StripAccelerator(), Localizer.Translate("Set the speeds for the data connection."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LayoutControlItemPrinting.Text = Localizer.Translate("&Print");
            this.ComboBoxEditPrinting.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Print").StripAccelerator(), Localizer.Translate("Select a printer to send ANSI printer output for remote-controlled printing."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // Starts the bell group. This caption has no '&', so the group has no mnemonic letter.
            this.LayoutControlGroupBelll.Text = Localizer.Translate("Bell");
            this.LayoutControlItemBellAction.Text = Localizer.Translate("Bell &Action").AppendColon();
            // The footer note here is non-empty and limits the visual bell to an external session
            // window. That note appears only in the tooltip; nothing in this method enforces it.
            this.ComboBoxEditBellAction.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Bell &Action").StripAccelerator(), Localizer.Translate("Action to happen when a bell occurs."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Visual bell will only work if the session window is external."), "");
            // Rebuilt list of five captions. By Add order, None = 0, system alert sound = 1,
            // visual bell = 2, custom sound file = 3, PC speaker beep = 4.
            this.ComboBoxEditBellAction.Properties.Items.Clear();
            this.ComboBoxEditBellAction.Properties.Items.Add(Localizer.Translate("None (bell disabled)"));
            this.ComboBoxEditBellAction.Properties.Items.Add(Localizer.Translate("Make default system alert sound"));
            this.ComboBoxEditBellAction.Properties.Items.Add(Localizer.Translate("Visual bell (flash window)"));
            // Index 3 is the custom sound choice. The sound file button editor labelled just below
            // describes the .wav file that option plays.
            this.ComboBoxEditBellAction.Properties.Items.Add(Localizer.Translate("Play a custom sound file"));
            this.ComboBoxEditBellAction.Properties.Items.Add(Localizer.Translate("Beep using the PC speaker"));
            this.LayoutControlItemSoundFile.Text = Localizer.Translate("&Sound File").AppendColon();
            // The button editor gets a tooltip only; this method wires no browse behaviour to its
            // button.
            this.ButtonEditSoundFile.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Sound File").StripAccelerator(), Localizer.Translate("Specify a custom sound file (.wav file) to play as a bell."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LayoutControlItemTaskbarIndication.Text = Localizer.Translate("&Taskbar Indicator").AppendColon();
            this.ComboBoxEditTaskbarIndicator.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Taskbar Indicator").StripAccelerator(), Localizer.Translate("Taskbar/caption indication on bell."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Only works when using PuTTY in external mode."), "");
            // Three taskbar indicator captions: Disabled = 0, Flashing = 1, Steady = 2. Its
            // tooltip footer notes that it applies only in external mode.
            this.ComboBoxEditTaskbarIndicator.Properties.Items.Clear();
            this.ComboBoxEditTaskbarIndicator.Properties.Items.Add(Localizer.Translate("Disabled"));
            this.ComboBoxEditTaskbarIndicator.Properties.Items.Add(Localizer.Translate("Flashing"));
            this.ComboBoxEditTaskbarIndicator.Properties.Items.Add(Localizer.Translate("Steady"));
            // The overload check box and the three spin editors that follow describe one
            // threshold: a bell count within a timespan in seconds, and a silence period in
            // seconds before the bell is re-enabled.
            this.CheckEditBellOverload.Text = Localizer.Translate("B&ell Overload (Temporary)");
            this.CheckEditBellOverload.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("B&ell Overload (Temporary)").StripAccelerator(), Localizer.Translate("Temporarily disable bell when over-used."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // Spin editors get only tooltips here; their ranges and values are not touched by this
            // method.
            this.LayoutControlItemNumberOfBells.Text = Localizer.Translate("&Number of Bells").AppendColon();
            this.SpinEditNumberOfBells.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Number of Bells").StripAccelerator(), Localizer.Translate("Specify the number of bells threshold used to determine bell over-use."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LayoutControlItemBellOverload.Text = Localizer.Translate("Bell &Overload Timespan").AppendColon();
            this.SpinEditTimespan.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Bell &Overload Timespan").StripAccelerator(), Localizer.Translate("Specify the number of seconds for the over-use threshold."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LayoutControlItemSecondsOfSilence.Text = Localizer.Translate("Se&conds of Silence").AppendColon();
            this.SpinEditSilence.SuperTip =ToolTipFactory.CreateToolTip(Localizer.Translate("Se&conds of Silence").StripAccelerator(), Localizer.Translate("Specify the number of seconds silence is needed to re-enable the bell after it was temporarily disabled."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // Starts the Features group: six check boxes that each disable a remote-controlled or
            // text-rendering behaviour, followed by the title-query combo box.
            this.LayoutControlGroupFeatures.Text = Localizer.Translate("&Features");
            this.CheckEditDisableRemoteControlledTermResizing.Text = Localizer.Translate("Disable Remote-Controlled Terminal &Resizing");
            this.CheckEditDisableRemoteControlledTermResizing.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable Remote-Controlled Terminal &Resizing").StripAccelerator(), Localizer.Translate("If checked, PuTTY will not respond to server commands which may cause terminal resizing."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditDisableRemoteControlledWindowTitleSwitching.Text = Localizer.Translate("Disable Remote-Controlled &Window Title Change");
            this.CheckEditDisableRemoteControlledWindowTitleSwitching.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable Remote-Controlled &Window Title Change").StripAccelerator(), Localizer.Translate("If checked, PuTTY will ignore server commands which would update the window title."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditDisableRemoteControlledCharSetConfig.Text = Localizer.Translate("Disable Remote-Controlled &Character Set Configuration");
            this.CheckEditDisableRemoteControlledCharSetConfig.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable Remote-Controlled &Character Set Configuration").StripAccelerator(), Localizer.Translate("PuTTY has the ability to change its character set configuration in response to commands from the server. If checked, PuTTY will ignore those server commands."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditDisableSwitchingToAltScreen.Text = Localizer.Translate("Disable Switching to &Alternate Terminal Screen");
            this.CheckEditDisableSwitchingToAltScreen.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable Switching to &Alternate Terminal Screen").StripAccelerator(), Localizer.Translate("Many terminals, including PuTTY, support an ‘alternate screen’. If checked, the alternate screen is disabled."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditDisableArabicTextShaping.Text = Localizer.Translate("Disable Arabic Text &Shaping");
            this.CheckEditDisableArabicTextShaping.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable Arabic Text &Shaping").StripAccelerator(), Localizer.Translate("If checked, Arabic text shaping is disabled."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditDisableBiDirectionalDisplay.Text = Localizer.Translate("Disable &Bidirectional Text Display");
            this.CheckEditDisableBiDirectionalDisplay.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable &Bidirectional Text Display").StripAccelerator(), Localizer.Translate("Disables bidirectional text display."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LayoutControlItemResponseToRemoteTitleQuery.Text = Localizer.Translate("Remote Window Title &Query").AppendColon();
            // The tooltip footer carries a translated security note, while the body states the
            // feature is off by default.
            this.ComboBoxEditResponseToRemoteTitleQuery.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Remote Window Title &Query").StripAccelerator(), Localizer.Translate("PuTTY can optionally provide the xterm service of allowing server applications to find out the local window title. This feature is disabled by default, but you can turn it on if you really want it."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("NOTE that this feature is a potential security hazard."), "");
            // Three captions in this order: None = 0, Empty string = 1, Window title = 2.
            this.ComboBoxEditResponseToRemoteTitleQuery.Properties.Items.Clear();
            this.ComboBoxEditResponseToRemoteTitleQuery.Properties.Items.Add(Localizer.Translate("None"));
            this.ComboBoxEditResponseToRemoteTitleQuery.Properties.Items.Add(Localizer.Translate("Empty string"));
            this.ComboBoxEditResponseToRemoteTitleQuery.Properties.Items.Add(Localizer.Translate("Window title"));
            // Starts the Connection group: logical host name, IP version, keepalive interval and
            // two TCP socket options.
            this.LayoutControlGroupConnection.Text = Localizer.Translate("&Connection");
            this.LayoutControlItemLogicalName.Text = Localizer.Translate("Logical N&ame for Remote Host").AppendColon();
            this.TextEditLogicalName.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Logical N&ame for Remote Host").StripAccelerator(), Localizer.Translate("Enter the logical name for the remote host for SSH key lookup or similar."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Optional field."), "");
            this.LayoutControlItemIPVersion.Text = Localizer.Translate("Internet Protocol &Version").AppendColon();
            // Unlike the other combo boxes, the IP version list is not cleared or refilled here,
            // so its items come from wherever the control was populated elsewhere.
            this.ComboBoxEditIPVersion.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Internet Protocol &Version").StripAccelerator(), Localizer.Translate("Choose which IP version PuTTY should use."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LayoutControlItemKeepaliveSeconds.Text = Localizer.Translate("&Keep Alive Interval (sec.)").AppendColon();
            // The footer note documents 0 as the value that turns keepalive off; the spin editor
            // itself is not constrained by this method.
            this.SpinEditKeepalive.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Keep Alive Interval (sec.)").StripAccelerator(), Localizer.Translate("Interval between sending of null packets to keep the session active."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Set to 0 to turn keepalive off."), "");
            this.CheckEditNODELAY.Text = Localizer.Translate("Disable &Nagle's Algorithm (TCP_NODELAY Option)");
            this.CheckEditNODELAY.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable &Nagle's Algorithm (TCP_NODELAY Option)").StripAccelerator(), Localizer.Translate("The Nagle algorithm is disabled by default for interactive connections. "), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.CheckEditKEEPALIVE.Text = Localizer.Translate("Enable &TCP Keepalives (SO_KEEPALIVE Option)");
            this.CheckEditKEEPALIVE.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Enable &TCP Keepalives (SO_KEEPALIVE Option)").StripAccelerator(), Localizer.Translate("TCP keepalives may be more useful for ensuring that half-open connections are terminated than for keeping a connection alive."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("TCP keepalives are disabled by default."), "");
            // Starts the Translation group: the line drawing list plus three check boxes.
            this.LayoutControlGroupTranslation.Text = Localizer.Translate("&Translation");
            this.LayoutControlItemLineDrawingHandling.Text = Localizer.Translate("Line &Drawing Handling").AppendColon();
            this.ComboBoxEditLineDrawingHandling.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Line &Drawing Handling").StripAccelerator(), Localizer.Translate("Specify how line drawing is handled by PuTTY."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // Five captions rebuilt in order: XWindows encoding = 0, ANSI and OEM = 1, OEM only =
            // 2, plain-character drawing = 3, Unicode code points = 4.
            this.ComboBoxEditLineDrawingHandling.Properties.Items.Clear();
            this.ComboBoxEditLineDrawingHandling.Properties.Items.Add(Localizer.Translate("Font has XWindows encoding"));
            this.ComboBoxEditLineDrawingHandling.Properties.Items.Add(Localizer.Translate("Use font in both ANSI and OEM modes"));
            this.ComboBoxEditLineDrawingHandling.Properties.Items.Add(Localizer.Translate("Use font in OEM mode only"));
            this.ComboBoxEditLineDrawingHandling.Properties.Items.Add(Localizer.Translate("Poor man's line drawing (+, - amd |)"));
            this.ComboBoxEditLineDrawingHandling.Properties.Items.Add(Localizer.Translate("Use Unicode line drawing code points"));
            // These three check boxes get a translated caption only; no SuperTip is assigned to
            // them in this method.
            this.CheckEditCJIK.Text = Localizer.Translate("Treal &CJIK Ambiguous Characters as Wide");
            this.CheckEditCapsLockCyrillicSwitch.Text = Localizer.Translate("Caps &Lock acts as Cyrillic Switch");
            this.CheckEditLineDrawingCopyPaste.Text = Localizer.Translate("Copy and &Paste Line Drawing Characters as lqqqk");
            this.LayoutControlGroupEnvironment.Text = Localizer.Translate("&Environment");
            // The environment editor reuses one translated string twice: the input label gets a
            // colon, and the grid column caption strips the mnemonic marker so no '&' shows in the
            // header.
            this.LayoutControlItemVariable.Text = Localizer.Translate("&Variable").AppendColon();
            this.GridColumnVariable.Caption = Localizer.Translate("&Variable").StripAccelerator();
            // Same pairing for the value field and its grid column, keeping the input label and
            // the column header worded alike.
            this.LayoutControlItemValue.Text = Localizer.Translate("Val&ue").AppendColon();
            this.GridColumnValue.Caption = Localizer.Translate("Val&ue").StripAccelerator();
            #endregion
            // The buttons call Resources.Localizer through the StringLocalizer alias, not the
            // unqualified Localizer used above, and each gets a 16x16 icon next to its caption.
            SimpleButtonAdd.Text = StringLocalizer.Translate("&Add");
            SimpleButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            // Remove is paired with the delete icon. Its click behaviour is not set in this
            // method.
            SimpleButtonRemove.Text = StringLocalizer.Translate("&Remove");
            SimpleButtonRemove.Image = ResourceCatalog.EditDelete_16x16;
        }
        #endregion
    }
}
