/*
 * Edits the keyboard, mouse, scrollback and Telnet input settings of an SSH connection object on a
 * tabbed property page. InitializeComponent builds the DevExpress layout with English defaults,
 * and LoadLanguageAndResources then overwrites the captions, tooltips and banner with translated
 * text. SetPageFromObject registers one bulk-edit override per setting and copies the connection's
 * values into the editors, and UpdateObjectFromPage copies them back. Every combo box is exchanged
 * through its SelectedIndex, so the item order in each list is the stored encoding.
 * RefreshOverrideStates and OnOverrideChanged use the same string ids: the first enables the
 * overrides for the visible tab, and the second enables an editor only while its override is
 * checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.ExternalApp.Pages;
using App.Vnc.Pages;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using UiHelpers;
using gallelia.DradaVik.Shell;
using Resources;

namespace App.Dialogs
{
    /// <summary>
    /// Overrides the hooks of PropertyPageBase and calls its Host, AddOverride, SetOverrideEnabled,
    /// SetPageMessage and PopupMenuBulkEdit members. The class itself keeps no state beyond its
    /// controls.
    /// </summary>
    internal class TerminalInputPage : PropertyPageBase
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosts all 23 editors; every editor's StyleController points here, so they share its
        /// look.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        /// <summary>
        /// Its two items are rebuilt in LoadLanguageAndResources, and the stored SelectionMode is
        /// the index: 0 for the standard entry and 1 for the block entry.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditSelectionMode;
        /// <summary>
        /// Three items in the order Compromise, xterm, Windows, so the stored MouseButtonActionType
        /// is 0, 1 or 2 in that order.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditMouseButtonMode;
        /// <summary>
        /// Whole-number spinner capped at 99999 in InitializeComponent. Its decimal Value is cast
        /// to int when it is saved.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit SpinEditHistoryMaxLength;
        /// <summary>
        /// Six items, from "ESC[n~" at index 0 to "SCO" at index 5; that index is stored as
        /// FunctionKeyModePutty.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditKeySequenceFunctionKeysAndKeypad;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditHomeAndEndKeys;
        /// <summary>
        /// Index 0 is the "0x08 (^H)" entry and index 1 is the "0x7F (^?)" entry, following the
        /// item order in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditBackspaceKey;
        private DevExpress.XtraEditors.TextEdit TextEditTerminalName;
        /// <summary>
        /// Two items, Normal at 0 and Application at 1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditCursorKeyMode;
        /// <summary>
        /// Three items: Normal at 0, Application at 1 and NetHack at 2.
        /// </summary>
        private ComboBoxEdit ComboBoxEditInitialStateOfNumericKeypad;
        private CheckEdit CheckEditIgnoreRemoteCursorKeyMode;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemInitialStateOfNumericKeypad;
        private LayoutControlItem LayoutControlItemHomeAndEndKeys;
        private LayoutControlItem LayoutControlItemBackspaceKey;
        private LayoutControlItem LayoutControlItemCursorKeyMode;
        private LayoutControlItem LayoutControlItemIgnoreRemoteCursorKeyMode;
        private LayoutControlItem LayoutControlItemKeySequenceFunctionKeysAndKeypad;
        private LayoutControlItem LayoutControlItemHistoryMaxLength;
        private LayoutControlItem LayoutControlItemMouseButtonMode;
        private LayoutControlItem LayoutControlItemSelectionMode;
        /// <summary>
        /// Holds the tabs Keyboard, Mouse, Scrollback and Telnet in that order. Its SelectedTabPage
        /// decides which overrides RefreshOverrideStates enables.
        /// </summary>
        private TabbedControlGroup TabbedControlGroupMain;
        private LayoutControlGroup LayoutControlGroupTelnet;
        private LayoutControlGroup LayoutControlGroupKeyboard;
        private LayoutControlItem LayoutControlItemTerminalName;
        private CheckEdit CheckEditDisableApplicationKeypadMode;
        private LayoutControlItem LayoutControlItemDisableApplicationKeypadMode;
        private LayoutControlGroup LayoutControlGroupScrollback;
        private LayoutControlGroup LayoutControlGroupMouse;
        private CheckEdit CheckEditControlAltIsDifferentFromAltGr;
        private CheckEdit CheckEditAltGrActsAsComposeKey;
        private LayoutControlItem LayoutControlItemAltGrActsAsComposeKey;
        private LayoutControlItem LayoutControlItemControlAltIsDifferentFromAltGr;
        /// <summary>
        /// Spacer rows inside the Keyboard tab; like emptySpaceItem2 and emptySpaceItem3 they hold
        /// no data and have no override.
        /// </summary>
        private EmptySpaceItem emptySpaceItem1;
        private CheckEdit CheckEditShiftOverridesAppsUseOfMouse;
        private LayoutControlItem LayoutControlItemShiftOverridesAppsUseOfMouse;
        private CheckEdit CheckEditPasteToClipboardInRTFAsWellAsPlainText;
        private LayoutControlItem LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText;
        private CheckEdit CheckEditDisableXtermStyleMouseReporting;
        private LayoutControlItem LayoutControlItemDisableXtermStyleMouseReporting;
        private CheckEdit CheckEditResetScrollbackOnDisplayActivity;
        private CheckEdit CheckEditResetScrollbackOnKeypress;
        private CheckEdit CheckEditPushErasedTextIntoScrollback;
        private LayoutControlItem LayoutControlItemPushErasedTextIntoScrollback;
        private LayoutControlItem LayoutControlItemResetScrollbackOnKeypress;
        private LayoutControlItem LayoutControlItemResetScrollbackOnDisplayActivity;
        private CheckEdit CheckEditTelnetReturnKeySendsNewLine;
        private CheckEdit CheckEditTelnetKeyboardSendsSpecialCommands;
        /// <summary>
        /// Items "BSD (commonplace)" at 0 and "RFC 1408 (unusual)" at 1.
        /// </summary>
        private ComboBoxEdit ComboBoxEditTelnetOldEnvironAmbiguity;
        private LayoutControlItem LayoutControlItemTelnetOldEnvironAmbiguity;
        private LayoutControlItem LayoutControlItemTelnetKeyboardSendsSpecialCommands;
        private LayoutControlItem LayoutControlItemTelnetReturnKeySendsNewLine;
        /// <summary>
        /// Items Active at 0 and Passive at 1.
        /// </summary>
        private ComboBoxEdit ComboBoxEditTelnetNegotiationMode;
        private LayoutControlItem LayoutControlItemTelnetNegotiationMode;
        /// <summary>
        /// Banner at the top of Root that shows the page image and the wrapped description text in
        /// place of an editor.
        /// </summary>
        private EmptySpaceItem EmptySpaceItemInfo;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Builds only the controls. Translated text comes from LoadLanguageAndResources and data
        /// comes from SetPageFromObject, and each is a separate call.
        /// </summary>
        public TerminalInputPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each label and its tooltip title come from one source string. AppendColon makes the
        /// label and StripAccelerator makes the title. For example, "&amp;Function Keys" gives the
        /// label "&amp;Function Keys:" with its mnemonic kept, and the plain title "Function Keys".
        /// Keep the two calls in step when renaming a setting.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            // The base runs first, and the page's own texts are assigned after it.
            base.LoadLanguageAndResources();

            // The banner uses the 48x48 image, while GetPageImage hands out the 16x16 one for
            // lists.
            this.EmptySpaceItemInfo.Image = PageImages.PageInput_48x48;
            this.EmptySpaceItemInfo.Text =
                Localizer.Translate("Use the input options to define which keyboard sequences are sent to the server for " +
                            "certain key strokes. You can also change mouse and scrollback behavior as well as some " +
                            "Telnet specific settings.");

            this.LayoutControlGroupKeyboard.Text = Localizer.Translate("&Keyboard");
            this.LayoutControlItemTerminalName.Text = Localizer.Translate("&Terminal Name").AppendColon();
            // The arguments are the title, the body text, the shared information icon and a note
            // line. Only Home and End, Selection Mode and the Telnet special-commands option give
            // the note real text.
            this.TextEditTerminalName.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Terminal Name").StripAccelerator(),
                        Localizer.Translate("Set a terminal name also known as terminal type string."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.Text = Localizer.Translate("&Function Keys").AppendColon();
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Function Keys").StripAccelerator(),
                        Localizer.Translate("Specify how to encode function keys such as F1-F20, Ins, Del, Home, End, Page Up" +
                                    " and Page Down."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.LayoutControlItemBackspaceKey.Text = Localizer.Translate("&Backspace Sequence").AppendColon();
            this.ComboBoxEditBackspaceKey.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Backspace Sequence").StripAccelerator(),
                        Localizer.Translate("Specify the backspace key sequence for outgoing data. Select backspace (0x08 also known as ^H or \b) or delete (0x7F also known as DEL or ^?)."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.LayoutControlItemHomeAndEndKeys.Text = Localizer.Translate("&Home and End Key").AppendColon();
            this.ComboBoxEditHomeAndEndKeys.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Home and End Key").StripAccelerator(),
                        Localizer.Translate("Specify the behavior of the Home and End keys."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate("In Standard mode, the behavior is determined by the selected Function Keys mode."),
                        ""
            );
            this.LayoutControlItemCursorKeyMode.Text = Localizer.Translate("&Cursor Key Mode").AppendColon();
            this.ComboBoxEditCursorKeyMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Cursor Key Mode").StripAccelerator(),
                        Localizer.Translate("Specify the initial cursor key mode."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            // Check boxes carry their caption in Text because their layout items hide the item
            // label, which is TextVisible false in InitializeComponent.
            this.CheckEditIgnoreRemoteCursorKeyMode.Text = Localizer.Translate("&Ignore Remote Cursor Key Mode");
            this.CheckEditIgnoreRemoteCursorKeyMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Ignore Remote Cursor Key Mode").StripAccelerator(),
                        Localizer.Translate("If checked, PuTTY will ignore cursor key mode change requests from the application on the server."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );

            this.LayoutControlItemInitialStateOfNumericKeypad.Text = Localizer.Translate("&Numeric Keypad").AppendColon();
            this.ComboBoxEditInitialStateOfNumericKeypad.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Numeric Keypad").StripAccelerator(),
                        Localizer.Translate("Specify the numeric keypad mode."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.CheckEditDisableApplicationKeypadMode.Text = Localizer.Translate("Disable Application Keypad Mode");
            this.CheckEditDisableApplicationKeypadMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable &Application Keypad Mode").StripAccelerator(),
                        Localizer.Translate("If checked, PuTTY will ignore keypad mode changes from the application on the server."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.CheckEditAltGrActsAsComposeKey.Text = Localizer.Translate("&Use AltGr as Compose Key");
            this.CheckEditAltGrActsAsComposeKey.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Use AltGr as Compose Key").StripAccelerator(),
                        Localizer.Translate("DEC terminals have a Compose key, which provides an easy-to-remember way of " +
                                    "typing accented characters. If checked, AltGr acts as compose key."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.CheckEditControlAltIsDifferentFromAltGr.Text = Localizer.Translate("Control-Alt is Different from &AltGr");
            this.CheckEditControlAltIsDifferentFromAltGr.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Control-Alt is Different from &AltGr").StripAccelerator(),
                        Localizer.Translate("If checked, the key combination Ctrl + Left Alt is treated the same way as the AltGr key."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            // Group texts set here become the tab captions of TabbedControlGroupMain; the & marks
            // the mnemonic letter.
            this.LayoutControlGroupMouse.Text = Localizer.Translate("Mous&e");
            this.LayoutControlItemMouseButtonMode.Text = Localizer.Translate("Mouse &Button Mode").AppendColon();
            this.ComboBoxEditMouseButtonMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Mouse &Button Mode").StripAccelerator(),
                        Localizer.Translate("Choose Compromise for right-click paste and middle-click extend. " +
                                    "Windows for middle-click extends and right-click brings up the context menu. " +
                                    "xtermn for right-click extend and middle click paste."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.LayoutControlItemSelectionMode.Text = Localizer.Translate("Selection &Mode").AppendColon();
            this.ComboBoxEditSelectionMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Selection &Mode").StripAccelerator(),
                        Localizer.Translate("Specify the initial selection mode."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate("Hold the Alt key to toggle the selection mode."),
                        ""
            );
            // The designer's English items are cleared and re-added in translation. The order must
            // stay standard then block, because SetPageFromObject reads and UpdateObjectFromPage
            // writes the index 0 or 1.
            this.ComboBoxEditSelectionMode.Properties.Items.Clear();
            this.ComboBoxEditSelectionMode.Properties.Items.Add(Localizer.Translate("Standard Mode"));
            this.ComboBoxEditSelectionMode.Properties.Items.Add(Localizer.Translate("Block Mode"));
            this.CheckEditShiftOverridesAppsUseOfMouse.Text = Localizer.Translate("&Shift Overrides Applications use of Mouse");
            this.CheckEditShiftOverridesAppsUseOfMouse.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Shift Overrides Applications use of Mouse").StripAccelerator(),
                        Localizer.Translate("If checked, hold shift to override mouse usage of application."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Text = Localizer.Translate("&Paste to Clipboard in RTF as well as Plain Text");
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Paste to Clipboard in RTF as well as Plain Text").StripAccelerator(),
                        Localizer.Translate("If checked, PuTTY will write formatting information to the clipboard as well as the actual text you copy."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.CheckEditDisableXtermStyleMouseReporting.Text = Localizer.Translate("Disable &xterm-Style Mouse Reporting");
            this.CheckEditDisableXtermStyleMouseReporting.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Disable &xterm-Style Mouse Reporting").StripAccelerator(),
                        Localizer.Translate("When checked, the mouse will always do copy and paste in the normal way."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            // Caption of the Scrollback tab.
            this.LayoutControlGroupScrollback.Text = Localizer.Translate("&Scrollback");
            this.LayoutControlItemHistoryMaxLength.Text = Localizer.Translate("Scrollback &Lines").AppendColon();
            this.SpinEditHistoryMaxLength.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Scrollback &Lines").StripAccelerator(),
                        Localizer.Translate("Specify the number of lines kept in the scrollback buffer."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            // This option gets a caption but no SuperTip. That matches InitializeComponent, where
            // it has no tooltip either.
            this.CheckEditPushErasedTextIntoScrollback.Text = Localizer.Translate("&Push Erased Text into Scrollback");
            this.CheckEditResetScrollbackOnKeypress.Text = Localizer.Translate("&Reset Scrollback on Keypress");
            this.CheckEditResetScrollbackOnKeypress.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Reset Scrollback on Keypress").StripAccelerator(),
                        Localizer.Translate("If checked, the terminal screen reverts to the last entries when you press a key."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.CheckEditResetScrollbackOnDisplayActivity.Text = Localizer.Translate("Reset Scrollback on &Display Activity");
            this.CheckEditResetScrollbackOnDisplayActivity.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Reset Scrollback on &Display Activity").StripAccelerator(),
                        Localizer.Translate("If checked, the terminal screen reverts to the last entries when data is received."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            // Caption of the Telnet tab; the settings below are the last four on the page.
            this.LayoutControlGroupTelnet.Text = Localizer.Translate("&Telnet");
            this.LayoutControlItemTelnetOldEnvironAmbiguity.Text = Localizer.Translate("Telnet OLD_&ENVIRON Ambiguity").AppendColon();
            this.ComboBoxEditTelnetOldEnvironAmbiguity.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Telnet OLD_&ENVIRON Ambiguity").StripAccelerator(),
                        Localizer.Translate("This setting allows you to choose whether PuTTY claims to be BSD or " +
                                    "RFC-compliant (OLD_ENVIRON/NEW_ENVIRON)."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.LayoutControlItemTelnetNegotiationMode.Text = Localizer.Translate("&Telnet Negotiation Mode").AppendColon();
            this.ComboBoxEditTelnetNegotiationMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Telnet Negotiation Mode").StripAccelerator(),
                        Localizer.Translate("In active mode, PuTTY starts to send negotiations as soon as the connection is opened. " +
                                    "In passive mode, PuTTY will wait to negotiate until it sees a negotiation from the server."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
            this.CheckEditTelnetKeyboardSendsSpecialCommands.Text = Localizer.Translate("Telnet &Keyboard sends Special Commands");
            this.CheckEditTelnetKeyboardSendsSpecialCommands.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Telnet &Keyboard sends Special Commands").StripAccelerator(),
                        Localizer.Translate("If this box is checked, the Backspace key on the keyboard will send the Telnet " +
                                    "special backspace code, and Control-C will send the Telnet special interrupt code."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate("You probably shouldn't enable this unless you know what you're doing."),
                        ""
            );
            this.CheckEditTelnetReturnKeySendsNewLine.Text = Localizer.Translate("&Telnet Return Key sends New Line (instead of ^M)");
            this.CheckEditTelnetReturnKeySendsNewLine.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Telnet Return Key sends New Line (instead of ^M)").StripAccelerator(),
                        Localizer.Translate("If checked, PuTTY sends Control-M instead of the Telnet New Line code when you press Return."),
                        ResourceCatalog.StatusInformation_32x32,
                        Localizer.Translate(""),
                        ""
            );
        }

        /// <summary>
        /// Fills the editors from an SSH connection object. The steps run as base call, type check,
        /// override registration, then value copy, so an object of the wrong type fails before any
        /// override is added.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // Anything other than RoyalSSHConnection stops the load with an exception whose
            // message names the actual runtime type through FormatWith.
            if (!(dataObject is RoyalDocumentLibrary.RoyalSSHConnection))
            {
                throw new Exception(("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.").FormatWith(dataObject.GetType().Name));
            }

            // Each call registers a per-setting override column. The first and last arguments are
            // the same key that OnOverrideChanged and RefreshOverrideStates switch on, so adding
            // a setting means adding that key in all three places.
            this.AddOverride("TerminalName", Localizer.Translate("&Terminal Name").StripAccelerator(), "TerminalName", false);
            this.AddOverride("FunctionKeyModePutty", Localizer.Translate("&Function Keys").StripAccelerator(), "FunctionKeyModePutty", false);
            this.AddOverride("BackspaceSequence", Localizer.Translate("&Backspace Sequence").StripAccelerator(), "BackspaceSequence", false);
            this.AddOverride("HomeAndEndKeys", Localizer.Translate("&Home and End Key").StripAccelerator(), "HomeAndEndKeys", false);
            this.AddOverride("CursorKeyMode", Localizer.Translate("&Cursor Key Mode").StripAccelerator(), "CursorKeyMode", false);
            this.AddOverride("IgnoreRemoteCursorKeyMode", Localizer.Translate("&Ignore Remote Cursor Key Mode").StripAccelerator(), "IgnoreRemoteCursorKeyMode", false);
            this.AddOverride("InitialStateOfNumericKeypad", Localizer.Translate("&Numeric Keypad").StripAccelerator(), "InitialStateOfNumericKeypad", false);
            this.AddOverride("DisableApplicationKeypadMode", Localizer.Translate("Disable &Application Keypad Mode").StripAccelerator(), "DisableApplicationKeypadMode", false);
            this.AddOverride("AltGrActsAsComposeKey", Localizer.Translate("&Use AltGr as Compose Key").StripAccelerator(), "AltGrActsAsComposeKey", false);
            this.AddOverride("ControlAltIsDifferentFromAltGr", Localizer.Translate("Control-Alt is Different from &AltGr").StripAccelerator(), "ControlAltIsDifferentFromAltGr", false);
            this.AddOverride("MouseButtonActionType", Localizer.Translate("Mouse &Button Mode").StripAccelerator(), "MouseButtonActionType", false);
            this.AddOverride("SelectionMode", Localizer.Translate("Selection &Mode").StripAccelerator(), "SelectionMode", false);
            this.AddOverride("ShiftOverridesApplicationsUseOfMouse", Localizer.Translate("&Shift Overrides Applications use of Mouse").StripAccelerator(), "ShiftOverridesApplicationsUseOfMouse", false);
            this.AddOverride("PasteToClipboardInRTFAsWellAsPlainText", Localizer.Translate("&Paste to Clipboard in RTF as well as Plain Text").StripAccelerator(), "PasteToClipboardInRTFAsWellAsPlainText", false);
            this.AddOverride("DisableXtermStyleMouseReporting", Localizer.Translate("Disable &xterm-Style Mouse Reporting").StripAccelerator(), "DisableXtermStyleMouseReporting", false);
            this.AddOverride("HistoryMaxLength", Localizer.Translate("Scrollback &Lines").StripAccelerator(), "HistoryMaxLength", false);
            this.AddOverride("PushErasedTextIntoScrollback", Localizer.Translate("&Push Erased Text into Scrollback").StripAccelerator(), "PushErasedTextIntoScrollback", false);
            this.AddOverride("ResetScrollbackOnKeypress", Localizer.Translate("&Reset Scrollback on Keypress").StripAccelerator(), "ResetScrollbackOnKeypress", false);
            this.AddOverride("ResetScrollbackOnDisplayActivity", Localizer.Translate("Reset Scrollback on &Display Activity").StripAccelerator(), "ResetScrollbackOnDisplayActivity", false);
            this.AddOverride("TelnetOldEnvironAmbiguity", Localizer.Translate("Telnet OLD_&ENVIRON Ambiguity").StripAccelerator(), "TelnetOldEnvironAmbiguity", false);
            this.AddOverride("TelnetNegotiationMode", Localizer.Translate("&Telnet Negotiation Mode").StripAccelerator(), "TelnetNegotiationMode", false);
            this.AddOverride("TelnetKeyboardSendsSpecialCommands", Localizer.Translate("Telnet &Keyboard sends Special Commands").StripAccelerator(), "TelnetKeyboardSendsSpecialCommands", false);
            this.AddOverride("TelnetReturnKeySendsNewLine", Localizer.Translate("&Telnet Return Key sends New Line (instead of ^M)").StripAccelerator(), "TelnetReturnKeySendsNewLine", false);

            // The type check above guarantees that this cast succeeds.
            RoyalDocumentLibrary.RoyalSSHConnection royalConnectionSSH = (RoyalDocumentLibrary.RoyalSSHConnection)dataObject;

            this.TextEditTerminalName.Text = royalConnectionSSH.TerminalName;
            // Stored indices pass through RangeHelper.Clamp with bounds that match each list's
            // size: 0 to 5 for the six function-key items, 0 to 1 for two-item lists and 0 to 2
            // for three-item lists. Adding an item to a combo means raising its upper bound here
            // as well.
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.SelectedIndex = RangeHelper.Clamp(royalConnectionSSH.FunctionKeyModePutty, 0, 5, 0);
            this.ComboBoxEditBackspaceKey.SelectedIndex = RangeHelper.Clamp(royalConnectionSSH.BackspaceSequence, 0, 1, 0);
            this.ComboBoxEditHomeAndEndKeys.SelectedIndex = RangeHelper.Clamp(royalConnectionSSH.HomeAndEndKeys, 0, 1, 0);
            this.ComboBoxEditCursorKeyMode.SelectedIndex = RangeHelper.Clamp(royalConnectionSSH.CursorKeyMode, 0, 1, 0);
            // Boolean settings map one to one onto the Checked state of their check boxes.
            this.CheckEditIgnoreRemoteCursorKeyMode.Checked = royalConnectionSSH.IgnoreRemoteCursorKeyMode;
            this.ComboBoxEditInitialStateOfNumericKeypad.SelectedIndex = RangeHelper.Clamp(royalConnectionSSH.InitialStateOfNumericKeypad, 0, 2, 0);
            this.CheckEditDisableApplicationKeypadMode.Checked = royalConnectionSSH.DisableApplicationKeypadMode;
            this.CheckEditAltGrActsAsComposeKey.Checked = royalConnectionSSH.AltGrActsAsComposeKey;
            this.CheckEditControlAltIsDifferentFromAltGr.Checked = royalConnectionSSH.ControlAltIsDifferentFromAltGr;
            this.ComboBoxEditMouseButtonMode.SelectedIndex = RangeHelper.Clamp(royalConnectionSSH.MouseButtonActionType, 0, 2, 0);
            this.ComboBoxEditSelectionMode.SelectedIndex = RangeHelper.Clamp(royalConnectionSSH.SelectionMode, 0, 1, 0);
            this.CheckEditShiftOverridesAppsUseOfMouse.Checked = royalConnectionSSH.ShiftOverridesApplicationsUseOfMouse;
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Checked = royalConnectionSSH.PasteToClipboardInRTFAsWellAsPlainText;
            this.CheckEditDisableXtermStyleMouseReporting.Checked = royalConnectionSSH.DisableXtermStyleMouseReporting;
            // The stored line count becomes the spinner's decimal Value. The spinner accepts whole
            // numbers up to 99999, and its designer default is 200.
            this.SpinEditHistoryMaxLength.Value = royalConnectionSSH.HistoryMaxLength;
            this.CheckEditPushErasedTextIntoScrollback.Checked = royalConnectionSSH.PushErasedTextIntoScrollback;
            this.CheckEditResetScrollbackOnKeypress.Checked = royalConnectionSSH.ResetScrollbackOnKeypress;
            this.CheckEditResetScrollbackOnDisplayActivity.Checked = royalConnectionSSH.ResetScrollbackOnDisplayActivity;
            // The two Telnet combos receive their stored index directly: 0 or 1 per the designer
            // lists.
            this.ComboBoxEditTelnetOldEnvironAmbiguity.SelectedIndex = royalConnectionSSH.TelnetOldEnvironAmbiguity;
            this.ComboBoxEditTelnetNegotiationMode.SelectedIndex = royalConnectionSSH.TelnetNegotiationMode;
            this.CheckEditTelnetKeyboardSendsSpecialCommands.Checked = royalConnectionSSH.TelnetKeyboardSendsSpecialCommands;
            this.CheckEditTelnetReturnKeySendsNewLine.Checked = royalConnectionSSH.TelnetReturnKeySendsNewLine;
        }

        /// <summary>
        /// Writes all 23 editor values back to the connection without consulting the override check
        /// boxes. The object is changed in place, and the ref argument is never reassigned.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // Uses the same type check as SetPageFromObject, so loading and saving reject the same
            // objects.
            if (!(dataObject is RoyalDocumentLibrary.RoyalSSHConnection))
            {
                throw new Exception(("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.").FormatWith(dataObject.GetType().Name));
            }

            RoyalDocumentLibrary.RoyalSSHConnection royalConnectionSSH = (RoyalDocumentLibrary.RoyalSSHConnection)dataObject;

            royalConnectionSSH.TerminalName = this.TextEditTerminalName.Text;
            // Combos are saved as their position in the list. For example, picking "Linux" stores
            // 1 and picking "SCO" stores 5.
            royalConnectionSSH.FunctionKeyModePutty = this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.SelectedIndex;
            // Picking the 0x7F entry stores 1 and picking the 0x08 entry stores 0.
            royalConnectionSSH.BackspaceSequence = this.ComboBoxEditBackspaceKey.SelectedIndex;
            royalConnectionSSH.HomeAndEndKeys = this.ComboBoxEditHomeAndEndKeys.SelectedIndex;
            royalConnectionSSH.CursorKeyMode = this.ComboBoxEditCursorKeyMode.SelectedIndex;
            royalConnectionSSH.IgnoreRemoteCursorKeyMode = this.CheckEditIgnoreRemoteCursorKeyMode.Checked;
            royalConnectionSSH.InitialStateOfNumericKeypad = this.ComboBoxEditInitialStateOfNumericKeypad.SelectedIndex;
            royalConnectionSSH.DisableApplicationKeypadMode = this.CheckEditDisableApplicationKeypadMode.Checked;
            royalConnectionSSH.AltGrActsAsComposeKey = this.CheckEditAltGrActsAsComposeKey.Checked;
            royalConnectionSSH.ControlAltIsDifferentFromAltGr = this.CheckEditControlAltIsDifferentFromAltGr.Checked;
            royalConnectionSSH.MouseButtonActionType = this.ComboBoxEditMouseButtonMode.SelectedIndex;
            royalConnectionSSH.SelectionMode = this.ComboBoxEditSelectionMode.SelectedIndex;
            royalConnectionSSH.ShiftOverridesApplicationsUseOfMouse = this.CheckEditShiftOverridesAppsUseOfMouse.Checked;
            royalConnectionSSH.PasteToClipboardInRTFAsWellAsPlainText = this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Checked;
            royalConnectionSSH.DisableXtermStyleMouseReporting = this.CheckEditDisableXtermStyleMouseReporting.Checked;
            // Value is a decimal. With IsFloatValue off and a 99999 maximum, the cast gives a
            // whole int, so a shown value of 200 is stored as 200.
            royalConnectionSSH.HistoryMaxLength = (int)this.SpinEditHistoryMaxLength.Value;
            royalConnectionSSH.PushErasedTextIntoScrollback = this.CheckEditPushErasedTextIntoScrollback.Checked;
            royalConnectionSSH.ResetScrollbackOnKeypress = this.CheckEditResetScrollbackOnKeypress.Checked;
            royalConnectionSSH.ResetScrollbackOnDisplayActivity = this.CheckEditResetScrollbackOnDisplayActivity.Checked;
            royalConnectionSSH.TelnetOldEnvironAmbiguity = this.ComboBoxEditTelnetOldEnvironAmbiguity.SelectedIndex;
            royalConnectionSSH.TelnetNegotiationMode = this.ComboBoxEditTelnetNegotiationMode.SelectedIndex;
            royalConnectionSSH.TelnetKeyboardSendsSpecialCommands = this.CheckEditTelnetKeyboardSendsSpecialCommands.Checked;
            royalConnectionSSH.TelnetReturnKeySendsNewLine = this.CheckEditTelnetReturnKeySendsNewLine.Checked;
        }

        /// <summary>
        /// Puts a notice on the page when the Terminal page reports a PuTTY-session connection
        /// type, and resets the notice otherwise.
        /// </summary>
        public override void RefreshAvailability()
        {
            base.RefreshAvailability();

            // Reads ConnectionType from the page whose translated name is "Terminal". Lower-casing
            // before the prefix test makes the match case-insensitive, so a value such as
            // "PuTTYSession" becomes "puttysession" and matches, while "SSH" does not.
            if ((this.Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Terminal"), "ConnectionType") as string).ToLower().StartsWith("putty"))
            {
                // The notice is passed with true as the third argument; the else branch passes
                // false.
                this.SetPageMessage(Localizer.Translate("Input options are not available because the current terminal " + 
                                                                                   "connection is configured to use " +
                                                                                   "an existing PuTTY session."), null, true);
            }
            else
            {
                // Replaces the notice with no text and a false flag. An earlier PuTTY notice
                // therefore does not remain when RefreshAvailability runs again with another
                // connection type.
                this.SetPageMessage("", null, false);
            }
        }

        /// <summary>
        /// Only calls the constructor. The caller still needs LoadLanguageAndResources and
        /// SetPageFromObject for text and data.
        /// </summary>
        public static TerminalInputPage Create()
        {
            TerminalInputPage inputPage = new TerminalInputPage();
            return inputPage;
        }

        /// <summary>
        /// Static, so the page title can be read without building the page.
        /// </summary>
        public static string GetPageName()
        {
            return Localizer.Translate("Input");
        }

        public static Image GetPageImage()
        {
            return PageImages.PageInput_16x16;
        }

        /// <summary>
        /// Enables only the overrides for the tab being shown. Each key here must match its
        /// AddOverride key and its case in OnOverrideChanged. Each tab's list must also match the
        /// editors placed in that tab's layout group, or an override would be offered for an editor
        /// that is hidden.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            // The base state is refreshed before this page narrows it to one tab.
            base.RefreshOverrideStates();

            // The call without a key comes first, so the per-tab calls below alone decide what
            // ends up enabled. For example, on the Mouse tab only its five keys are switched back
            // on.
            this.SetOverrideEnabled(false);

            // Tabs are compared by reference against the group fields. If no branch matches, no
            // override is re-enabled after the call above.
            if (this.TabbedControlGroupMain.SelectedTabPage == this.LayoutControlGroupKeyboard)
            {
                // The ten keyboard keys, matching the ten editors in LayoutControlGroupKeyboard.
                this.SetOverrideEnabled(true, "TerminalName");
                this.SetOverrideEnabled(true, "FunctionKeyModePutty");
                this.SetOverrideEnabled(true, "BackspaceSequence");
                this.SetOverrideEnabled(true, "HomeAndEndKeys");
                this.SetOverrideEnabled(true, "CursorKeyMode");
                this.SetOverrideEnabled(true, "IgnoreRemoteCursorKeyMode");
                this.SetOverrideEnabled(true, "InitialStateOfNumericKeypad");
                this.SetOverrideEnabled(true, "DisableApplicationKeypadMode");
                this.SetOverrideEnabled(true, "AltGrActsAsComposeKey");
                this.SetOverrideEnabled(true, "ControlAltIsDifferentFromAltGr");
            }
            else if (this.TabbedControlGroupMain.SelectedTabPage == this.LayoutControlGroupMouse)
            {
                this.SetOverrideEnabled(true, "MouseButtonActionType");
                this.SetOverrideEnabled(true, "SelectionMode");
                this.SetOverrideEnabled(true, "ShiftOverridesApplicationsUseOfMouse");
                this.SetOverrideEnabled(true, "PasteToClipboardInRTFAsWellAsPlainText");
                this.SetOverrideEnabled(true, "DisableXtermStyleMouseReporting");
            }
            else if (this.TabbedControlGroupMain.SelectedTabPage == this.LayoutControlGroupScrollback)
            {
                // The four scrollback keys, matching the four items in
                // LayoutControlGroupScrollback.
                this.SetOverrideEnabled(true, "HistoryMaxLength");
                this.SetOverrideEnabled(true, "PushErasedTextIntoScrollback");
                this.SetOverrideEnabled(true, "ResetScrollbackOnKeypress");
                this.SetOverrideEnabled(true, "ResetScrollbackOnDisplayActivity");
            }
            else if (this.TabbedControlGroupMain.SelectedTabPage == this.LayoutControlGroupTelnet)
            {
                // The four Telnet keys, matching the four items in LayoutControlGroupTelnet.
                this.SetOverrideEnabled(true, "TelnetOldEnvironAmbiguity");
                this.SetOverrideEnabled(true, "TelnetNegotiationMode");
                this.SetOverrideEnabled(true, "TelnetKeyboardSendsSpecialCommands");
                this.SetOverrideEnabled(true, "TelnetReturnKeySendsNewLine");
            }
        }

        /// <summary>
        /// Runs when a bulk-edit override check box changes. It copies the override's Checked state
        /// onto the Enabled state of the matching editor, so a setting can be edited only while its
        /// override is ticked.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs bulkEditEventArgs)
        {
            // The base handler runs before the editor is toggled.
            base.OnOverrideChanged(bulkEditEventArgs);

            // The id is the first key given to AddOverride. Ids with no case here fall through
            // without effect, so a new setting needs its own case.
            switch (bulkEditEventArgs.Override.Id)
            {
                case "TerminalName":
                    // Checked true enables the editor and false disables it; the editor's value is
                    // left untouched either way.
                    this.TextEditTerminalName.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "FunctionKeyModePutty":
                    this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "BackspaceSequence":
                    this.ComboBoxEditBackspaceKey.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "HomeAndEndKeys":
                    this.ComboBoxEditHomeAndEndKeys.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "CursorKeyMode":
                    this.ComboBoxEditCursorKeyMode.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "IgnoreRemoteCursorKeyMode":
                    this.CheckEditIgnoreRemoteCursorKeyMode.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "InitialStateOfNumericKeypad":
                    this.ComboBoxEditInitialStateOfNumericKeypad.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "DisableApplicationKeypadMode":
                    this.CheckEditDisableApplicationKeypadMode.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "AltGrActsAsComposeKey":
                    this.CheckEditAltGrActsAsComposeKey.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "ControlAltIsDifferentFromAltGr":
                    this.CheckEditControlAltIsDifferentFromAltGr.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "MouseButtonActionType":
                    this.ComboBoxEditMouseButtonMode.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "SelectionMode":
                    this.ComboBoxEditSelectionMode.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "ShiftOverridesApplicationsUseOfMouse":
                    this.CheckEditShiftOverridesAppsUseOfMouse.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "PasteToClipboardInRTFAsWellAsPlainText":
                    this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "DisableXtermStyleMouseReporting":
                    this.CheckEditDisableXtermStyleMouseReporting.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                // The scrollback spinner follows the same rule as the combos and check boxes.
                case "HistoryMaxLength":
                    this.SpinEditHistoryMaxLength.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "PushErasedTextIntoScrollback":
                    this.CheckEditPushErasedTextIntoScrollback.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "ResetScrollbackOnKeypress":
                    this.CheckEditResetScrollbackOnKeypress.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "ResetScrollbackOnDisplayActivity":
                    this.CheckEditResetScrollbackOnDisplayActivity.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "TelnetOldEnvironAmbiguity":
                    this.ComboBoxEditTelnetOldEnvironAmbiguity.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "TelnetNegotiationMode":
                    this.ComboBoxEditTelnetNegotiationMode.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "TelnetKeyboardSendsSpecialCommands":
                    this.CheckEditTelnetKeyboardSendsSpecialCommands.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "TelnetReturnKeySendsNewLine":
                    this.CheckEditTelnetReturnKeySendsNewLine.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Releases the component container when disposing is true, then always defers to the base.
        /// In WinForms, the base also disposes child controls such as LayoutControlMain.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page the way the forms designer writes it. It creates 22 tooltips, the 23
        /// editors and one tab group with four tabs and their layout items. Everything sits between
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout, so the settings are applied together.
        /// Each combo's EditValue only sets the shown default until SetPageFromObject runs.
        /// DisableTextEditor lets the user pick an entry but not type one, so a user's choice
        /// always maps to a list position. PopupMenuBulkEdit, inherited from the base, is included
        /// in the init bracket.
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TerminalInputPage));
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
            ToolTipItem toolTipItem11 = new ToolTipItem();
            SuperToolTip superToolTip12 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem13 = new ToolTipTitleItem();
            ToolTipItem toolTipItem12 = new ToolTipItem();
            SuperToolTip superToolTip13 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem14 = new ToolTipTitleItem();
            ToolTipItem toolTipItem13 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem15 = new ToolTipTitleItem();
            SuperToolTip superToolTip14 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem16 = new ToolTipTitleItem();
            ToolTipItem toolTipItem14 = new ToolTipItem();
            SuperToolTip superToolTip15 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem17 = new ToolTipTitleItem();
            ToolTipItem toolTipItem15 = new ToolTipItem();
            SuperToolTip superToolTip16 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem18 = new ToolTipTitleItem();
            ToolTipItem toolTipItem16 = new ToolTipItem();
            SuperToolTip superToolTip17 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem19 = new ToolTipTitleItem();
            ToolTipItem toolTipItem17 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem3 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem20 = new ToolTipTitleItem();
            SuperToolTip superToolTip18 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem21 = new ToolTipTitleItem();
            ToolTipItem toolTipItem18 = new ToolTipItem();
            SuperToolTip superToolTip19 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem22 = new ToolTipTitleItem();
            ToolTipItem toolTipItem19 = new ToolTipItem();
            SuperToolTip superToolTip20 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem23 = new ToolTipTitleItem();
            ToolTipItem toolTipItem20 = new ToolTipItem();
            SuperToolTip superToolTip21 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem24 = new ToolTipTitleItem();
            ToolTipItem toolTipItem21 = new ToolTipItem();
            SuperToolTip superToolTip22 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem25 = new ToolTipTitleItem();
            ToolTipItem toolTipItem22 = new ToolTipItem();
            this.LayoutControlMain = new LayoutControl();
            this.ComboBoxEditTelnetNegotiationMode = new ComboBoxEdit();
            this.CheckEditTelnetReturnKeySendsNewLine = new CheckEdit();
            this.CheckEditTelnetKeyboardSendsSpecialCommands = new CheckEdit();
            this.ComboBoxEditTelnetOldEnvironAmbiguity = new ComboBoxEdit();
            this.CheckEditResetScrollbackOnDisplayActivity = new CheckEdit();
            this.CheckEditResetScrollbackOnKeypress = new CheckEdit();
            this.CheckEditPushErasedTextIntoScrollback = new CheckEdit();
            this.CheckEditDisableXtermStyleMouseReporting = new CheckEdit();
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText = new CheckEdit();
            this.CheckEditShiftOverridesAppsUseOfMouse = new CheckEdit();
            this.CheckEditControlAltIsDifferentFromAltGr = new CheckEdit();
            this.CheckEditAltGrActsAsComposeKey = new CheckEdit();
            this.CheckEditDisableApplicationKeypadMode = new CheckEdit();
            this.ComboBoxEditSelectionMode = new ComboBoxEdit();
            this.ComboBoxEditMouseButtonMode = new ComboBoxEdit();
            this.SpinEditHistoryMaxLength = new SpinEdit();
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad = new ComboBoxEdit();
            this.ComboBoxEditHomeAndEndKeys = new ComboBoxEdit();
            this.ComboBoxEditBackspaceKey = new ComboBoxEdit();
            this.TextEditTerminalName = new TextEdit();
            this.ComboBoxEditCursorKeyMode = new ComboBoxEdit();
            this.ComboBoxEditInitialStateOfNumericKeypad = new ComboBoxEdit();
            this.CheckEditIgnoreRemoteCursorKeyMode = new CheckEdit();
            this.Root = new LayoutControlGroup();
            this.TabbedControlGroupMain = new TabbedControlGroup();
            this.LayoutControlGroupKeyboard = new LayoutControlGroup();
            this.LayoutControlItemTerminalName = new LayoutControlItem();
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad = new LayoutControlItem();
            this.LayoutControlItemBackspaceKey = new LayoutControlItem();
            this.LayoutControlItemHomeAndEndKeys = new LayoutControlItem();
            this.LayoutControlItemCursorKeyMode = new LayoutControlItem();
            this.LayoutControlItemIgnoreRemoteCursorKeyMode = new LayoutControlItem();
            this.LayoutControlItemAltGrActsAsComposeKey = new LayoutControlItem();
            this.LayoutControlItemControlAltIsDifferentFromAltGr = new LayoutControlItem();
            this.LayoutControlItemInitialStateOfNumericKeypad = new LayoutControlItem();
            this.LayoutControlItemDisableApplicationKeypadMode = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.LayoutControlGroupMouse = new LayoutControlGroup();
            this.LayoutControlItemMouseButtonMode = new LayoutControlItem();
            this.LayoutControlItemShiftOverridesAppsUseOfMouse = new LayoutControlItem();
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText = new LayoutControlItem();
            this.LayoutControlItemDisableXtermStyleMouseReporting = new LayoutControlItem();
            this.LayoutControlItemSelectionMode = new LayoutControlItem();
            this.LayoutControlGroupScrollback = new LayoutControlGroup();
            this.LayoutControlItemHistoryMaxLength = new LayoutControlItem();
            this.LayoutControlItemPushErasedTextIntoScrollback = new LayoutControlItem();
            this.LayoutControlItemResetScrollbackOnKeypress = new LayoutControlItem();
            this.LayoutControlItemResetScrollbackOnDisplayActivity = new LayoutControlItem();
            this.LayoutControlGroupTelnet = new LayoutControlGroup();
            this.LayoutControlItemTelnetOldEnvironAmbiguity = new LayoutControlItem();
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands = new LayoutControlItem();
            this.LayoutControlItemTelnetReturnKeySendsNewLine = new LayoutControlItem();
            this.LayoutControlItemTelnetNegotiationMode = new LayoutControlItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((ISupportInitialize)(this.ComboBoxEditTelnetNegotiationMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditTelnetReturnKeySendsNewLine.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditTelnetKeyboardSendsSpecialCommands.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxEditTelnetOldEnvironAmbiguity.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditResetScrollbackOnDisplayActivity.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditResetScrollbackOnKeypress.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditPushErasedTextIntoScrollback.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditDisableXtermStyleMouseReporting.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditShiftOverridesAppsUseOfMouse.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditControlAltIsDifferentFromAltGr.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditAltGrActsAsComposeKey.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditDisableApplicationKeypadMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxEditSelectionMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxEditMouseButtonMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.SpinEditHistoryMaxLength.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxEditHomeAndEndKeys.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxEditBackspaceKey.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextEditTerminalName.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxEditCursorKeyMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.ComboBoxEditInitialStateOfNumericKeypad.Properties)).BeginInit();
            ((ISupportInitialize)(this.CheckEditIgnoreRemoteCursorKeyMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.TabbedControlGroupMain)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlGroupKeyboard)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemTerminalName)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemKeySequenceFunctionKeysAndKeypad)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemBackspaceKey)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemHomeAndEndKeys)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemCursorKeyMode)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemIgnoreRemoteCursorKeyMode)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemAltGrActsAsComposeKey)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemControlAltIsDifferentFromAltGr)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemInitialStateOfNumericKeypad)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemDisableApplicationKeypadMode)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlGroupMouse)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemMouseButtonMode)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemShiftOverridesAppsUseOfMouse)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemDisableXtermStyleMouseReporting)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemSelectionMode)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlGroupScrollback)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemHistoryMaxLength)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemPushErasedTextIntoScrollback)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemResetScrollbackOnKeypress)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemResetScrollbackOnDisplayActivity)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlGroupTelnet)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemTelnetOldEnvironAmbiguity)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemTelnetKeyboardSendsSpecialCommands)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemTelnetReturnKeySendsNewLine)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemTelnetNegotiationMode)).BeginInit();
            ((ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditTelnetNegotiationMode);
            this.LayoutControlMain.Controls.Add(this.CheckEditTelnetReturnKeySendsNewLine);
            this.LayoutControlMain.Controls.Add(this.CheckEditTelnetKeyboardSendsSpecialCommands);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditTelnetOldEnvironAmbiguity);
            this.LayoutControlMain.Controls.Add(this.CheckEditResetScrollbackOnDisplayActivity);
            this.LayoutControlMain.Controls.Add(this.CheckEditResetScrollbackOnKeypress);
            this.LayoutControlMain.Controls.Add(this.CheckEditPushErasedTextIntoScrollback);
            this.LayoutControlMain.Controls.Add(this.CheckEditDisableXtermStyleMouseReporting);
            this.LayoutControlMain.Controls.Add(this.CheckEditPasteToClipboardInRTFAsWellAsPlainText);
            this.LayoutControlMain.Controls.Add(this.CheckEditShiftOverridesAppsUseOfMouse);
            this.LayoutControlMain.Controls.Add(this.CheckEditControlAltIsDifferentFromAltGr);
            this.LayoutControlMain.Controls.Add(this.CheckEditAltGrActsAsComposeKey);
            this.LayoutControlMain.Controls.Add(this.CheckEditDisableApplicationKeypadMode);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSelectionMode);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditMouseButtonMode);
            this.LayoutControlMain.Controls.Add(this.SpinEditHistoryMaxLength);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditKeySequenceFunctionKeysAndKeypad);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditHomeAndEndKeys);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditBackspaceKey);
            this.LayoutControlMain.Controls.Add(this.TextEditTerminalName);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditCursorKeyMode);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditInitialStateOfNumericKeypad);
            this.LayoutControlMain.Controls.Add(this.CheckEditIgnoreRemoteCursorKeyMode);
            this.LayoutControlMain.Dock = DockStyle.Fill;
            this.LayoutControlMain.Location = new Point(10, 10);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(821, 109, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlMain.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new Size(480, 330);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // ComboBoxEditTelnetNegotiationMode
            // 
            this.ComboBoxEditTelnetNegotiationMode.EditValue = "Active";
            this.ComboBoxEditTelnetNegotiationMode.Location = new Point(181, 139);
            this.ComboBoxEditTelnetNegotiationMode.Name = "ComboBoxEditTelnetNegotiationMode";
            this.ComboBoxEditTelnetNegotiationMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditTelnetNegotiationMode.Properties.Items.AddRange(new object[] { "Active", "Passive" });
            this.ComboBoxEditTelnetNegotiationMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditTelnetNegotiationMode.Size = new Size(279, 20);
            this.ComboBoxEditTelnetNegotiationMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Telnet Negotiation Mode";
            toolTipItem1.Appearance.Image = (Image)resources.GetObject("resource.Image");
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = (Image)resources.GetObject("toolTipItem1.Image");
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "In active mode, PuTTY starts to send negotiations as soon as the connection is opened. In passive mode, PuTTY will wait to negotiate until it sees a negotiation from the server.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ComboBoxEditTelnetNegotiationMode.SuperTip = superToolTip1;
            this.ComboBoxEditTelnetNegotiationMode.TabIndex = 1;
            // 
            // CheckEditTelnetReturnKeySendsNewLine
            // 
            this.CheckEditTelnetReturnKeySendsNewLine.AutoSizeInLayoutControl = true;
            this.CheckEditTelnetReturnKeySendsNewLine.Location = new Point(20, 202);
            this.CheckEditTelnetReturnKeySendsNewLine.Name = "CheckEditTelnetReturnKeySendsNewLine";
            this.CheckEditTelnetReturnKeySendsNewLine.Properties.Caption = "&Telnet Return Key sends New Line (instead of ^M)";
            this.CheckEditTelnetReturnKeySendsNewLine.Size = new Size(440, 19);
            this.CheckEditTelnetReturnKeySendsNewLine.StyleController = this.LayoutControlMain;
            toolTipTitleItem2.Text = "Telnet Return Key sends New Line";
            toolTipItem2.Appearance.Image = (Image)resources.GetObject("resource.Image1");
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = (Image)resources.GetObject("toolTipItem2.Image");
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "If checked, PuTTY sends Control-M instead of the Telnet New Line code when you press Return.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.CheckEditTelnetReturnKeySendsNewLine.SuperTip = superToolTip2;
            this.CheckEditTelnetReturnKeySendsNewLine.TabIndex = 3;
            // 
            // CheckEditTelnetKeyboardSendsSpecialCommands
            // 
            this.CheckEditTelnetKeyboardSendsSpecialCommands.AutoSizeInLayoutControl = true;
            this.CheckEditTelnetKeyboardSendsSpecialCommands.Location = new Point(20, 171);
            this.CheckEditTelnetKeyboardSendsSpecialCommands.Name = "CheckEditTelnetKeyboardSendsSpecialCommands";
            this.CheckEditTelnetKeyboardSendsSpecialCommands.Properties.Caption = "Telnet &Keyboard sends Special Commands";
            this.CheckEditTelnetKeyboardSendsSpecialCommands.Size = new Size(440, 19);
            this.CheckEditTelnetKeyboardSendsSpecialCommands.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Telnet Keyboard sends Special Commands";
            toolTipItem3.Appearance.Image = (Image)resources.GetObject("resource.Image2");
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = (Image)resources.GetObject("toolTipItem3.Image");
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "If this box is checked, the Backspace key on the keyboard will send the Telnet special backspace code, and Control-C will send the Telnet special interrupt code.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "You probably shouldn't enable this unless you know what you're doing.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem1);
            superToolTip3.Items.Add(toolTipTitleItem4);
            this.CheckEditTelnetKeyboardSendsSpecialCommands.SuperTip = superToolTip3;
            this.CheckEditTelnetKeyboardSendsSpecialCommands.TabIndex = 2;
            // 
            // ComboBoxEditTelnetOldEnvironAmbiguity
            // 
            this.ComboBoxEditTelnetOldEnvironAmbiguity.EditValue = "BSD (commonplace)";
            this.ComboBoxEditTelnetOldEnvironAmbiguity.Location = new Point(181, 107);
            this.ComboBoxEditTelnetOldEnvironAmbiguity.Name = "ComboBoxEditTelnetOldEnvironAmbiguity";
            this.ComboBoxEditTelnetOldEnvironAmbiguity.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditTelnetOldEnvironAmbiguity.Properties.Items.AddRange(new object[] { "BSD (commonplace)", "RFC 1408 (unusual)" });
            this.ComboBoxEditTelnetOldEnvironAmbiguity.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditTelnetOldEnvironAmbiguity.Size = new Size(279, 20);
            this.ComboBoxEditTelnetOldEnvironAmbiguity.StyleController = this.LayoutControlMain;
            toolTipTitleItem5.Text = "Telnet OLD_ENVIRON Ambiguity";
            toolTipItem4.Appearance.Image = (Image)resources.GetObject("resource.Image3");
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = (Image)resources.GetObject("toolTipItem4.Image");
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "This setting allows you to choose whether PuTTY claims to be BSD or RFC-compliant (OLD_ENVIRON/NEW_ENVIRON).";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem4);
            this.ComboBoxEditTelnetOldEnvironAmbiguity.SuperTip = superToolTip4;
            this.ComboBoxEditTelnetOldEnvironAmbiguity.TabIndex = 0;
            // 
            // CheckEditResetScrollbackOnDisplayActivity
            // 
            this.CheckEditResetScrollbackOnDisplayActivity.AutoSizeInLayoutControl = true;
            this.CheckEditResetScrollbackOnDisplayActivity.Location = new Point(131, 201);
            this.CheckEditResetScrollbackOnDisplayActivity.Name = "CheckEditResetScrollbackOnDisplayActivity";
            this.CheckEditResetScrollbackOnDisplayActivity.Properties.Caption = "Reset Scrollback on &Display Activity";
            this.CheckEditResetScrollbackOnDisplayActivity.Size = new Size(299, 19);
            this.CheckEditResetScrollbackOnDisplayActivity.StyleController = this.LayoutControlMain;
            toolTipTitleItem6.Text = "Reset Scrollback on Display Activity";
            toolTipItem5.Appearance.Image = (Image)resources.GetObject("resource.Image4");
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = (Image)resources.GetObject("toolTipItem5.Image");
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "If checked, the terminal screen reverts to the last entries when data is received. ";
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem5);
            this.CheckEditResetScrollbackOnDisplayActivity.SuperTip = superToolTip5;
            this.CheckEditResetScrollbackOnDisplayActivity.TabIndex = 3;
            // 
            // CheckEditResetScrollbackOnKeypress
            // 
            this.CheckEditResetScrollbackOnKeypress.AutoSizeInLayoutControl = true;
            this.CheckEditResetScrollbackOnKeypress.Location = new Point(131, 170);
            this.CheckEditResetScrollbackOnKeypress.Name = "CheckEditResetScrollbackOnKeypress";
            this.CheckEditResetScrollbackOnKeypress.Properties.Caption = "&Reset Scrollback on Keypress";
            this.CheckEditResetScrollbackOnKeypress.Size = new Size(299, 19);
            this.CheckEditResetScrollbackOnKeypress.StyleController = this.LayoutControlMain;
            toolTipTitleItem7.Text = "Reset Scrollback on Keypress";
            toolTipItem6.Appearance.Image = (Image)resources.GetObject("resource.Image5");
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = (Image)resources.GetObject("toolTipItem6.Image");
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "If checked, the terminal screen reverts to the last entries when you press a key. ";
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem6);
            this.CheckEditResetScrollbackOnKeypress.SuperTip = superToolTip6;
            this.CheckEditResetScrollbackOnKeypress.TabIndex = 2;
            // 
            // CheckEditPushErasedTextIntoScrollback
            // 
            this.CheckEditPushErasedTextIntoScrollback.AutoSizeInLayoutControl = true;
            this.CheckEditPushErasedTextIntoScrollback.Location = new Point(131, 139);
            this.CheckEditPushErasedTextIntoScrollback.Name = "CheckEditPushErasedTextIntoScrollback";
            this.CheckEditPushErasedTextIntoScrollback.Properties.Caption = "&Push Erased Text into Scrollback";
            this.CheckEditPushErasedTextIntoScrollback.Size = new Size(299, 19);
            this.CheckEditPushErasedTextIntoScrollback.StyleController = this.LayoutControlMain;
            this.CheckEditPushErasedTextIntoScrollback.TabIndex = 1;
            // 
            // CheckEditDisableXtermStyleMouseReporting
            // 
            this.CheckEditDisableXtermStyleMouseReporting.AutoSizeInLayoutControl = true;
            this.CheckEditDisableXtermStyleMouseReporting.Location = new Point(122, 233);
            this.CheckEditDisableXtermStyleMouseReporting.Name = "CheckEditDisableXtermStyleMouseReporting";
            this.CheckEditDisableXtermStyleMouseReporting.Properties.Caption = "Disable &xterm-Style Mouse Reporting";
            this.CheckEditDisableXtermStyleMouseReporting.Size = new Size(338, 19);
            this.CheckEditDisableXtermStyleMouseReporting.StyleController = this.LayoutControlMain;
            toolTipTitleItem8.Text = "Disable xterm-Style Mouse Reporting";
            toolTipItem7.Appearance.Image = (Image)resources.GetObject("resource.Image6");
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = (Image)resources.GetObject("toolTipItem7.Image");
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "When checked, the mouse will always do copy and paste in the normal way.";
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem7);
            this.CheckEditDisableXtermStyleMouseReporting.SuperTip = superToolTip7;
            this.CheckEditDisableXtermStyleMouseReporting.TabIndex = 4;
            // 
            // CheckEditPasteToClipboardInRTFAsWellAsPlainText
            // 
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.AutoSizeInLayoutControl = true;
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Location = new Point(122, 202);
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Name = "CheckEditPasteToClipboardInRTFAsWellAsPlainText";
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Properties.Caption = "&Paste to Clipboard in RTF as well as Plain Text";
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Size = new Size(338, 19);
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.StyleController = this.LayoutControlMain;
            toolTipTitleItem9.Text = "Paste to Clipboard in RTF as well as Plain Text";
            toolTipItem8.Appearance.Image = (Image)resources.GetObject("resource.Image7");
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = (Image)resources.GetObject("toolTipItem8.Image");
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "If checked, PuTTY will write formatting information to the clipboard as well as the actual text you copy.";
            superToolTip8.Items.Add(toolTipTitleItem9);
            superToolTip8.Items.Add(toolTipItem8);
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.SuperTip = superToolTip8;
            this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.TabIndex = 3;
            // 
            // CheckEditShiftOverridesAppsUseOfMouse
            // 
            this.CheckEditShiftOverridesAppsUseOfMouse.AutoSizeInLayoutControl = true;
            this.CheckEditShiftOverridesAppsUseOfMouse.Location = new Point(122, 171);
            this.CheckEditShiftOverridesAppsUseOfMouse.Name = "CheckEditShiftOverridesAppsUseOfMouse";
            this.CheckEditShiftOverridesAppsUseOfMouse.Properties.Caption = "&Shift Overrides Applications use of Mouse";
            this.CheckEditShiftOverridesAppsUseOfMouse.Size = new Size(338, 19);
            this.CheckEditShiftOverridesAppsUseOfMouse.StyleController = this.LayoutControlMain;
            toolTipTitleItem10.Text = "Shift Overrides Applications use of Mouse";
            toolTipItem9.Appearance.Image = (Image)resources.GetObject("resource.Image8");
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.Image = (Image)resources.GetObject("toolTipItem9.Image");
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "If checked, hold shift to override mouse usage of application.";
            superToolTip9.Items.Add(toolTipTitleItem10);
            superToolTip9.Items.Add(toolTipItem9);
            this.CheckEditShiftOverridesAppsUseOfMouse.SuperTip = superToolTip9;
            this.CheckEditShiftOverridesAppsUseOfMouse.TabIndex = 2;
            // 
            // CheckEditControlAltIsDifferentFromAltGr
            // 
            this.CheckEditControlAltIsDifferentFromAltGr.Location = new Point(246, 278);
            this.CheckEditControlAltIsDifferentFromAltGr.Name = "CheckEditControlAltIsDifferentFromAltGr";
            this.CheckEditControlAltIsDifferentFromAltGr.Properties.Caption = "Control-Alt is Different from &AltGr";
            this.CheckEditControlAltIsDifferentFromAltGr.Size = new Size(214, 19);
            this.CheckEditControlAltIsDifferentFromAltGr.StyleController = this.LayoutControlMain;
            toolTipTitleItem11.Text = "Control-Alt is Different from AltGr";
            toolTipItem10.Appearance.Image = (Image)resources.GetObject("resource.Image9");
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = (Image)resources.GetObject("toolTipItem10.Image");
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "If checked, the key combination Ctrl + Left Alt is treated the same way as the AltGr key.";
            superToolTip10.Items.Add(toolTipTitleItem11);
            superToolTip10.Items.Add(toolTipItem10);
            this.CheckEditControlAltIsDifferentFromAltGr.SuperTip = superToolTip10;
            this.CheckEditControlAltIsDifferentFromAltGr.TabIndex = 9;
            // 
            // CheckEditAltGrActsAsComposeKey
            // 
            this.CheckEditAltGrActsAsComposeKey.Location = new Point(20, 278);
            this.CheckEditAltGrActsAsComposeKey.Name = "CheckEditAltGrActsAsComposeKey";
            this.CheckEditAltGrActsAsComposeKey.Properties.Caption = "&Use AltGr as Compose Key";
            this.CheckEditAltGrActsAsComposeKey.Size = new Size(214, 19);
            this.CheckEditAltGrActsAsComposeKey.StyleController = this.LayoutControlMain;
            toolTipTitleItem12.Text = "Use AltGr as Compose Key";
            toolTipItem11.Appearance.Image = (Image)resources.GetObject("resource.Image10");
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.Image = (Image)resources.GetObject("toolTipItem11.Image");
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "DEC terminals have a Compose key, which provides an easy-to-remember way of typing accented characters. If checked, AltGr acts as compose key.";
            superToolTip11.Items.Add(toolTipTitleItem12);
            superToolTip11.Items.Add(toolTipItem11);
            this.CheckEditAltGrActsAsComposeKey.SuperTip = superToolTip11;
            this.CheckEditAltGrActsAsComposeKey.TabIndex = 8;
            // 
            // CheckEditDisableApplicationKeypadMode
            // 
            this.CheckEditDisableApplicationKeypadMode.Location = new Point(246, 226);
            this.CheckEditDisableApplicationKeypadMode.Name = "CheckEditDisableApplicationKeypadMode";
            this.CheckEditDisableApplicationKeypadMode.Properties.Caption = "Disable Application Keypad Mode";
            this.CheckEditDisableApplicationKeypadMode.Size = new Size(214, 19);
            this.CheckEditDisableApplicationKeypadMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem13.Text = "Disable Application Keypad Mode";
            toolTipItem12.Appearance.Image = (Image)resources.GetObject("resource.Image11");
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.Image = (Image)resources.GetObject("toolTipItem12.Image");
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "If checked, PuTTY will ignore keypad mode changes from the application on the server.";
            superToolTip12.Items.Add(toolTipTitleItem13);
            superToolTip12.Items.Add(toolTipItem12);
            this.CheckEditDisableApplicationKeypadMode.SuperTip = superToolTip12;
            this.CheckEditDisableApplicationKeypadMode.TabIndex = 7;
            // 
            // ComboBoxEditSelectionMode
            // 
            this.ComboBoxEditSelectionMode.EditValue = "Standard Mode";
            this.ComboBoxEditSelectionMode.Location = new Point(122, 139);
            this.ComboBoxEditSelectionMode.Name = "ComboBoxEditSelectionMode";
            this.ComboBoxEditSelectionMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditSelectionMode.Properties.Items.AddRange(new object[] { "Standard Mode", "Block Mode" });
            this.ComboBoxEditSelectionMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSelectionMode.Size = new Size(338, 20);
            this.ComboBoxEditSelectionMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem14.Text = "Selection Mode";
            toolTipItem13.Appearance.Image = (Image)resources.GetObject("resource.Image12");
            toolTipItem13.Appearance.Options.UseImage = true;
            toolTipItem13.Image = (Image)resources.GetObject("toolTipItem13.Image");
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Specify the initial selection mode.";
            toolTipTitleItem15.LeftIndent = 6;
            toolTipTitleItem15.Text = "Hold the Alt key to toggle the selection mode.";
            superToolTip13.Items.Add(toolTipTitleItem14);
            superToolTip13.Items.Add(toolTipItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem2);
            superToolTip13.Items.Add(toolTipTitleItem15);
            this.ComboBoxEditSelectionMode.SuperTip = superToolTip13;
            this.ComboBoxEditSelectionMode.TabIndex = 1;
            // 
            // ComboBoxEditMouseButtonMode
            // 
            this.ComboBoxEditMouseButtonMode.EditValue = "Compromise";
            this.ComboBoxEditMouseButtonMode.Location = new Point(122, 107);
            this.ComboBoxEditMouseButtonMode.Name = "ComboBoxEditMouseButtonMode";
            this.ComboBoxEditMouseButtonMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditMouseButtonMode.Properties.Items.AddRange(new object[] { "Compromise", "xterm", "Windows" });
            this.ComboBoxEditMouseButtonMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditMouseButtonMode.Size = new Size(338, 20);
            this.ComboBoxEditMouseButtonMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem16.Text = "Mouse Button Mode";
            toolTipItem14.Appearance.Image = (Image)resources.GetObject("resource.Image13");
            toolTipItem14.Appearance.Options.UseImage = true;
            toolTipItem14.Image = (Image)resources.GetObject("toolTipItem14.Image");
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Choose Compromise for right-click paste and middle-click extend. Windows for middle-click extends and right-click brings up the context menu. xtermn for right-click extend and middle click paste.";
            superToolTip14.Items.Add(toolTipTitleItem16);
            superToolTip14.Items.Add(toolTipItem14);
            this.ComboBoxEditMouseButtonMode.SuperTip = superToolTip14;
            this.ComboBoxEditMouseButtonMode.TabIndex = 0;
            // 
            // SpinEditHistoryMaxLength
            // 
            this.SpinEditHistoryMaxLength.EditValue = new decimal(new int[] { 200, 0, 0, 0 });
            this.SpinEditHistoryMaxLength.Location = new Point(131, 107);
            this.SpinEditHistoryMaxLength.MaximumSize = new Size(80, 0);
            this.SpinEditHistoryMaxLength.Name = "SpinEditHistoryMaxLength";
            this.SpinEditHistoryMaxLength.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditHistoryMaxLength.Properties.IsFloatValue = false;
            this.SpinEditHistoryMaxLength.Properties.Mask.EditMask = "d";
            this.SpinEditHistoryMaxLength.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            this.SpinEditHistoryMaxLength.Size = new Size(80, 20);
            this.SpinEditHistoryMaxLength.StyleController = this.LayoutControlMain;
            toolTipTitleItem17.Text = "Scrollback Lines";
            toolTipItem15.Appearance.Image = (Image)resources.GetObject("resource.Image14");
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.Image = (Image)resources.GetObject("toolTipItem15.Image");
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Specify the number of lines kept in the scrollback buffer.";
            superToolTip15.Items.Add(toolTipTitleItem17);
            superToolTip15.Items.Add(toolTipItem15);
            this.SpinEditHistoryMaxLength.SuperTip = superToolTip15;
            this.SpinEditHistoryMaxLength.TabIndex = 0;
            // 
            // ComboBoxEditKeySequenceFunctionKeysAndKeypad
            // 
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.EditValue = "ESC[n~";
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Location = new Point(353, 107);
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Name = "ComboBoxEditKeySequenceFunctionKeysAndKeypad";
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Properties.Items.AddRange(new object[] { "ESC[n~", "Linux", "XtermR6", "VT400", "VT100Plus", "SCO" });
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Size = new Size(107, 20);
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.StyleController = this.LayoutControlMain;
            toolTipTitleItem18.Text = "Function Key Mode";
            toolTipItem16.Appearance.Image = (Image)resources.GetObject("resource.Image15");
            toolTipItem16.Appearance.Options.UseImage = true;
            toolTipItem16.Image = (Image)resources.GetObject("toolTipItem16.Image");
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Specify how to encode function keys such as F1-F20, Ins, Del, Home, End, Page Up and Page Down.";
            superToolTip16.Items.Add(toolTipTitleItem18);
            superToolTip16.Items.Add(toolTipItem16);
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.SuperTip = superToolTip16;
            this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.TabIndex = 1;
            // 
            // ComboBoxEditHomeAndEndKeys
            // 
            this.ComboBoxEditHomeAndEndKeys.EditValue = "Standard";
            this.ComboBoxEditHomeAndEndKeys.Location = new Point(353, 139);
            this.ComboBoxEditHomeAndEndKeys.Name = "ComboBoxEditHomeAndEndKeys";
            this.ComboBoxEditHomeAndEndKeys.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditHomeAndEndKeys.Properties.Items.AddRange(new object[] { "Standard", "Rxvt" });
            this.ComboBoxEditHomeAndEndKeys.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditHomeAndEndKeys.Size = new Size(107, 20);
            this.ComboBoxEditHomeAndEndKeys.StyleController = this.LayoutControlMain;
            toolTipTitleItem19.Text = "Home and End Key";
            toolTipItem17.Appearance.Image = (Image)resources.GetObject("resource.Image16");
            toolTipItem17.Appearance.Options.UseImage = true;
            toolTipItem17.Image = (Image)resources.GetObject("toolTipItem17.Image");
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Specify the behavior of the Home and End keys.";
            toolTipTitleItem20.LeftIndent = 6;
            toolTipTitleItem20.Text = "In Standard mode, the behavior is determined by the selected Function Keys mode.";
            superToolTip17.Items.Add(toolTipTitleItem19);
            superToolTip17.Items.Add(toolTipItem17);
            superToolTip17.Items.Add(toolTipSeparatorItem3);
            superToolTip17.Items.Add(toolTipTitleItem20);
            this.ComboBoxEditHomeAndEndKeys.SuperTip = superToolTip17;
            this.ComboBoxEditHomeAndEndKeys.TabIndex = 3;
            // 
            // ComboBoxEditBackspaceKey
            // 
            this.ComboBoxEditBackspaceKey.EditValue = "0x7F  (^?)";
            this.ComboBoxEditBackspaceKey.Location = new Point(127, 139);
            this.ComboBoxEditBackspaceKey.Name = "ComboBoxEditBackspaceKey";
            this.ComboBoxEditBackspaceKey.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditBackspaceKey.Properties.Items.AddRange(new object[] { "0x08  (^H)", "0x7F  (^?)" });
            this.ComboBoxEditBackspaceKey.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditBackspaceKey.Size = new Size(107, 20);
            this.ComboBoxEditBackspaceKey.StyleController = this.LayoutControlMain;
            toolTipTitleItem21.Text = "Backspace Sequence";
            toolTipItem18.Appearance.Image = (Image)resources.GetObject("resource.Image17");
            toolTipItem18.Appearance.Options.UseImage = true;
            toolTipItem18.Image = (Image)resources.GetObject("toolTipItem18.Image");
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Specify the backspace key sequence for outgoing data. Select backspace (0x08 also known as ^H or \\b) or delete (0x7F also known as DEL or ^?). ";
            superToolTip18.Items.Add(toolTipTitleItem21);
            superToolTip18.Items.Add(toolTipItem18);
            this.ComboBoxEditBackspaceKey.SuperTip = superToolTip18;
            this.ComboBoxEditBackspaceKey.TabIndex = 2;
            // 
            // TextEditTerminalName
            // 
            this.TextEditTerminalName.Location = new Point(127, 107);
            this.TextEditTerminalName.Name = "TextEditTerminalName";
            this.TextEditTerminalName.Size = new Size(107, 20);
            this.TextEditTerminalName.StyleController = this.LayoutControlMain;
            toolTipTitleItem22.Text = "Terminal Name";
            toolTipItem19.Appearance.Image = (Image)resources.GetObject("resource.Image18");
            toolTipItem19.Appearance.Options.UseImage = true;
            toolTipItem19.Image = (Image)resources.GetObject("toolTipItem19.Image");
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Set a terminal name also known as terminal type string.";
            superToolTip19.Items.Add(toolTipTitleItem22);
            superToolTip19.Items.Add(toolTipItem19);
            this.TextEditTerminalName.SuperTip = superToolTip19;
            this.TextEditTerminalName.TabIndex = 0;
            // 
            // ComboBoxEditCursorKeyMode
            // 
            this.ComboBoxEditCursorKeyMode.EditValue = "Normal";
            this.ComboBoxEditCursorKeyMode.Location = new Point(127, 194);
            this.ComboBoxEditCursorKeyMode.Name = "ComboBoxEditCursorKeyMode";
            this.ComboBoxEditCursorKeyMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditCursorKeyMode.Properties.Items.AddRange(new object[] { "Normal", "Application" });
            this.ComboBoxEditCursorKeyMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditCursorKeyMode.Size = new Size(107, 20);
            this.ComboBoxEditCursorKeyMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem23.Text = "Cursor Key Mode";
            toolTipItem20.Appearance.Image = (Image)resources.GetObject("resource.Image19");
            toolTipItem20.Appearance.Options.UseImage = true;
            toolTipItem20.Image = (Image)resources.GetObject("toolTipItem20.Image");
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Specify the initial cursor key mode.";
            superToolTip20.Items.Add(toolTipTitleItem23);
            superToolTip20.Items.Add(toolTipItem20);
            this.ComboBoxEditCursorKeyMode.SuperTip = superToolTip20;
            this.ComboBoxEditCursorKeyMode.TabIndex = 4;
            // 
            // ComboBoxEditInitialStateOfNumericKeypad
            // 
            this.ComboBoxEditInitialStateOfNumericKeypad.EditValue = "Normal";
            this.ComboBoxEditInitialStateOfNumericKeypad.Location = new Point(127, 226);
            this.ComboBoxEditInitialStateOfNumericKeypad.Name = "ComboBoxEditInitialStateOfNumericKeypad";
            this.ComboBoxEditInitialStateOfNumericKeypad.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ComboBoxEditInitialStateOfNumericKeypad.Properties.Items.AddRange(new object[] { "Normal", "Application", "NetHack" });
            this.ComboBoxEditInitialStateOfNumericKeypad.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComboBoxEditInitialStateOfNumericKeypad.Size = new Size(107, 20);
            this.ComboBoxEditInitialStateOfNumericKeypad.StyleController = this.LayoutControlMain;
            toolTipTitleItem24.Text = "Numeric Keypad";
            toolTipItem21.Appearance.Image = (Image)resources.GetObject("resource.Image20");
            toolTipItem21.Appearance.Options.UseImage = true;
            toolTipItem21.Image = (Image)resources.GetObject("toolTipItem21.Image");
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Specify the numeric keypad mode.";
            superToolTip21.Items.Add(toolTipTitleItem24);
            superToolTip21.Items.Add(toolTipItem21);
            this.ComboBoxEditInitialStateOfNumericKeypad.SuperTip = superToolTip21;
            this.ComboBoxEditInitialStateOfNumericKeypad.TabIndex = 6;
            // 
            // CheckEditIgnoreRemoteCursorKeyMode
            // 
            this.CheckEditIgnoreRemoteCursorKeyMode.Location = new Point(246, 194);
            this.CheckEditIgnoreRemoteCursorKeyMode.Name = "CheckEditIgnoreRemoteCursorKeyMode";
            this.CheckEditIgnoreRemoteCursorKeyMode.Properties.Caption = "&Ignore Remote Cursor Key Mode";
            this.CheckEditIgnoreRemoteCursorKeyMode.Size = new Size(214, 19);
            this.CheckEditIgnoreRemoteCursorKeyMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem25.Text = "Ignore Remote Cursor Key Mode";
            toolTipItem22.Appearance.Image = (Image)resources.GetObject("resource.Image21");
            toolTipItem22.Appearance.Options.UseImage = true;
            toolTipItem22.Image = (Image)resources.GetObject("toolTipItem22.Image");
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "If checked, PuTTY will ignore cursor key mode change requests from the application on the server.";
            superToolTip22.Items.Add(toolTipTitleItem25);
            superToolTip22.Items.Add(toolTipItem22);
            this.CheckEditIgnoreRemoteCursorKeyMode.SuperTip = superToolTip22;
            this.CheckEditIgnoreRemoteCursorKeyMode.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.TabbedControlGroupMain, this.EmptySpaceItemInfo });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // TabbedControlGroupMain
            // 
            this.TabbedControlGroupMain.CustomizationFormText = "Mouse";
            this.TabbedControlGroupMain.Location = new Point(0, 64);
            this.TabbedControlGroupMain.Name = "TabbedControlGroupMain";
            this.TabbedControlGroupMain.SelectedTabPage = this.LayoutControlGroupKeyboard;
            this.TabbedControlGroupMain.SelectedTabPageIndex = 0;
            this.TabbedControlGroupMain.Size = new Size(480, 266);
            this.TabbedControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TabbedControlGroupMain.TabPages.AddRange(new BaseLayoutItem[] { this.LayoutControlGroupKeyboard, this.LayoutControlGroupMouse, this.LayoutControlGroupScrollback, this.LayoutControlGroupTelnet });
            this.TabbedControlGroupMain.Text = "Mouse";
            // 
            // LayoutControlGroupKeyboard
            // 
            this.LayoutControlGroupKeyboard.CustomizationFormText = "Keyboard";
            this.LayoutControlGroupKeyboard.Items.AddRange(new BaseLayoutItem[] {
                this.LayoutControlItemTerminalName,
                this.LayoutControlItemKeySequenceFunctionKeysAndKeypad,
                this.LayoutControlItemBackspaceKey,
                this.LayoutControlItemHomeAndEndKeys,
                this.LayoutControlItemCursorKeyMode,
                this.LayoutControlItemIgnoreRemoteCursorKeyMode,
                this.LayoutControlItemAltGrActsAsComposeKey,
                this.LayoutControlItemControlAltIsDifferentFromAltGr,
                this.LayoutControlItemInitialStateOfNumericKeypad,
                this.LayoutControlItemDisableApplicationKeypadMode,
                this.emptySpaceItem1,
                this.emptySpaceItem2,
                this.emptySpaceItem3 });
            this.LayoutControlGroupKeyboard.Location = new Point(0, 0);
            this.LayoutControlGroupKeyboard.Name = "LayoutControlGroupKeyboard";
            this.LayoutControlGroupKeyboard.Size = new Size(452, 215);
            this.LayoutControlGroupKeyboard.Text = "Keyboard";
            // 
            // LayoutControlItemTerminalName
            // 
            this.LayoutControlItemTerminalName.Control = this.TextEditTerminalName;
            this.LayoutControlItemTerminalName.CustomizationFormText = "&Terminal name:";
            this.LayoutControlItemTerminalName.Location = new Point(0, 0);
            this.LayoutControlItemTerminalName.Name = "LayoutControlItemTerminalName";
            this.LayoutControlItemTerminalName.Size = new Size(226, 32);
            this.LayoutControlItemTerminalName.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTerminalName.Text = "&Terminal Name:";
            this.LayoutControlItemTerminalName.TextSize = new Size(104, 13);
            // 
            // LayoutControlItemKeySequenceFunctionKeysAndKeypad
            // 
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.Control = this.ComboBoxEditKeySequenceFunctionKeysAndKeypad;
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.CustomizationFormText = "&Function Keys:";
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.Location = new Point(226, 0);
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.Name = "LayoutControlItemKeySequenceFunctionKeysAndKeypad";
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.Size = new Size(226, 32);
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.Text = "&Function Keys:";
            this.LayoutControlItemKeySequenceFunctionKeysAndKeypad.TextSize = new Size(104, 13);
            // 
            // LayoutControlItemBackspaceKey
            // 
            this.LayoutControlItemBackspaceKey.Control = this.ComboBoxEditBackspaceKey;
            this.LayoutControlItemBackspaceKey.CustomizationFormText = "&Backspace Key:";
            this.LayoutControlItemBackspaceKey.Location = new Point(0, 32);
            this.LayoutControlItemBackspaceKey.Name = "LayoutControlItemBackspaceKey";
            this.LayoutControlItemBackspaceKey.Size = new Size(226, 32);
            this.LayoutControlItemBackspaceKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemBackspaceKey.Text = "&Backspace Sequence:";
            this.LayoutControlItemBackspaceKey.TextSize = new Size(104, 13);
            // 
            // LayoutControlItemHomeAndEndKeys
            // 
            this.LayoutControlItemHomeAndEndKeys.Control = this.ComboBoxEditHomeAndEndKeys;
            this.LayoutControlItemHomeAndEndKeys.CustomizationFormText = "&Home and End Keys:";
            this.LayoutControlItemHomeAndEndKeys.Location = new Point(226, 32);
            this.LayoutControlItemHomeAndEndKeys.Name = "LayoutControlItemHomeAndEndKeys";
            this.LayoutControlItemHomeAndEndKeys.Size = new Size(226, 32);
            this.LayoutControlItemHomeAndEndKeys.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemHomeAndEndKeys.Text = "&Home and End Key:";
            this.LayoutControlItemHomeAndEndKeys.TextSize = new Size(104, 13);
            // 
            // LayoutControlItemCursorKeyMode
            // 
            this.LayoutControlItemCursorKeyMode.Control = this.ComboBoxEditCursorKeyMode;
            this.LayoutControlItemCursorKeyMode.CustomizationFormText = "&Cursor Key Mode:";
            this.LayoutControlItemCursorKeyMode.Location = new Point(0, 87);
            this.LayoutControlItemCursorKeyMode.Name = "LayoutControlItemCursorKeyMode";
            this.LayoutControlItemCursorKeyMode.Size = new Size(226, 32);
            this.LayoutControlItemCursorKeyMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCursorKeyMode.Text = "&Cursor Key Mode:";
            this.LayoutControlItemCursorKeyMode.TextSize = new Size(104, 13);
            // 
            // LayoutControlItemIgnoreRemoteCursorKeyMode
            // 
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Control = this.CheckEditIgnoreRemoteCursorKeyMode;
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.ControlAlignment = ContentAlignment.MiddleLeft;
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.CustomizationFormText = " ";
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Location = new Point(226, 87);
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Name = "LayoutControlItemIgnoreRemoteCursorKeyMode";
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Size = new Size(226, 32);
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Text = " ";
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.TextSize = new Size(0, 0);
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.TextToControlDistance = 0;
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.TextVisible = false;
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemAltGrActsAsComposeKey
            // 
            this.LayoutControlItemAltGrActsAsComposeKey.Control = this.CheckEditAltGrActsAsComposeKey;
            this.LayoutControlItemAltGrActsAsComposeKey.CustomizationFormText = "LayoutControlItemAltGrActsAsComposeKey";
            this.LayoutControlItemAltGrActsAsComposeKey.Location = new Point(0, 171);
            this.LayoutControlItemAltGrActsAsComposeKey.Name = "LayoutControlItemAltGrActsAsComposeKey";
            this.LayoutControlItemAltGrActsAsComposeKey.Size = new Size(226, 31);
            this.LayoutControlItemAltGrActsAsComposeKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemAltGrActsAsComposeKey.Text = "LayoutControlItemAltGrActsAsComposeKey";
            this.LayoutControlItemAltGrActsAsComposeKey.TextSize = new Size(0, 0);
            this.LayoutControlItemAltGrActsAsComposeKey.TextToControlDistance = 0;
            this.LayoutControlItemAltGrActsAsComposeKey.TextVisible = false;
            // 
            // LayoutControlItemControlAltIsDifferentFromAltGr
            // 
            this.LayoutControlItemControlAltIsDifferentFromAltGr.Control = this.CheckEditControlAltIsDifferentFromAltGr;
            this.LayoutControlItemControlAltIsDifferentFromAltGr.CustomizationFormText = "LayoutControlItemControlAltIsDifferentFromAltGr";
            this.LayoutControlItemControlAltIsDifferentFromAltGr.Location = new Point(226, 171);
            this.LayoutControlItemControlAltIsDifferentFromAltGr.Name = "LayoutControlItemControlAltIsDifferentFromAltGr";
            this.LayoutControlItemControlAltIsDifferentFromAltGr.Size = new Size(226, 31);
            this.LayoutControlItemControlAltIsDifferentFromAltGr.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemControlAltIsDifferentFromAltGr.Text = "LayoutControlItemControlAltIsDifferentFromAltGr";
            this.LayoutControlItemControlAltIsDifferentFromAltGr.TextSize = new Size(0, 0);
            this.LayoutControlItemControlAltIsDifferentFromAltGr.TextToControlDistance = 0;
            this.LayoutControlItemControlAltIsDifferentFromAltGr.TextVisible = false;
            // 
            // LayoutControlItemInitialStateOfNumericKeypad
            // 
            this.LayoutControlItemInitialStateOfNumericKeypad.Control = this.ComboBoxEditInitialStateOfNumericKeypad;
            this.LayoutControlItemInitialStateOfNumericKeypad.CustomizationFormText = "&New Line Sequence:";
            this.LayoutControlItemInitialStateOfNumericKeypad.Location = new Point(0, 119);
            this.LayoutControlItemInitialStateOfNumericKeypad.Name = "LayoutControlItemInitialStateOfNumericKeypad";
            this.LayoutControlItemInitialStateOfNumericKeypad.Size = new Size(226, 32);
            this.LayoutControlItemInitialStateOfNumericKeypad.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemInitialStateOfNumericKeypad.Text = "&Numeric Keypad:";
            this.LayoutControlItemInitialStateOfNumericKeypad.TextSize = new Size(104, 13);
            // 
            // LayoutControlItemDisableApplicationKeypadMode
            // 
            this.LayoutControlItemDisableApplicationKeypadMode.Control = this.CheckEditDisableApplicationKeypadMode;
            this.LayoutControlItemDisableApplicationKeypadMode.ControlAlignment = ContentAlignment.MiddleLeft;
            this.LayoutControlItemDisableApplicationKeypadMode.CustomizationFormText = "LayoutControlItemDisableApplicationKeypadMode";
            this.LayoutControlItemDisableApplicationKeypadMode.Location = new Point(226, 119);
            this.LayoutControlItemDisableApplicationKeypadMode.Name = "LayoutControlItemDisableApplicationKeypadMode";
            this.LayoutControlItemDisableApplicationKeypadMode.Size = new Size(226, 32);
            this.LayoutControlItemDisableApplicationKeypadMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemDisableApplicationKeypadMode.Text = "LayoutControlItemDisableApplicationKeypadMode";
            this.LayoutControlItemDisableApplicationKeypadMode.TextSize = new Size(0, 0);
            this.LayoutControlItemDisableApplicationKeypadMode.TextToControlDistance = 0;
            this.LayoutControlItemDisableApplicationKeypadMode.TextVisible = false;
            this.LayoutControlItemDisableApplicationKeypadMode.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 64);
            this.emptySpaceItem1.MaxSize = new Size(0, 24);
            this.emptySpaceItem1.MinSize = new Size(104, 20);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(452, 23);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0, 151);
            this.emptySpaceItem2.MaxSize = new Size(0, 20);
            this.emptySpaceItem2.MinSize = new Size(104, 20);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(452, 20);
            this.emptySpaceItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(0, 202);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(452, 13);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // LayoutControlGroupMouse
            // 
            this.LayoutControlGroupMouse.CustomizationFormText = "Mouse";
            this.LayoutControlGroupMouse.Items.AddRange(new BaseLayoutItem[] {
                this.LayoutControlItemMouseButtonMode,
                this.LayoutControlItemShiftOverridesAppsUseOfMouse,
                this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText,
                this.LayoutControlItemDisableXtermStyleMouseReporting,
                this.LayoutControlItemSelectionMode });
            this.LayoutControlGroupMouse.Location = new Point(0, 0);
            this.LayoutControlGroupMouse.Name = "LayoutControlGroupMouse";
            this.LayoutControlGroupMouse.Size = new Size(452, 215);
            this.LayoutControlGroupMouse.Text = "Mouse";
            // 
            // LayoutControlItemMouseButtonMode
            // 
            this.LayoutControlItemMouseButtonMode.Control = this.ComboBoxEditMouseButtonMode;
            this.LayoutControlItemMouseButtonMode.CustomizationFormText = "Mouse &Paste:";
            this.LayoutControlItemMouseButtonMode.Location = new Point(0, 0);
            this.LayoutControlItemMouseButtonMode.Name = "LayoutControlItemMouseButtonMode";
            this.LayoutControlItemMouseButtonMode.Size = new Size(452, 32);
            this.LayoutControlItemMouseButtonMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemMouseButtonMode.Text = "Mouse &Button Mode:";
            this.LayoutControlItemMouseButtonMode.TextSize = new Size(99, 13);
            // 
            // LayoutControlItemShiftOverridesAppsUseOfMouse
            // 
            this.LayoutControlItemShiftOverridesAppsUseOfMouse.Control = this.CheckEditShiftOverridesAppsUseOfMouse;
            this.LayoutControlItemShiftOverridesAppsUseOfMouse.CustomizationFormText = " ";
            this.LayoutControlItemShiftOverridesAppsUseOfMouse.Location = new Point(0, 64);
            this.LayoutControlItemShiftOverridesAppsUseOfMouse.Name = "LayoutControlItemShiftOverridesAppsUseOfMouse";
            this.LayoutControlItemShiftOverridesAppsUseOfMouse.Size = new Size(452, 31);
            this.LayoutControlItemShiftOverridesAppsUseOfMouse.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemShiftOverridesAppsUseOfMouse.Text = " ";
            this.LayoutControlItemShiftOverridesAppsUseOfMouse.TextSize = new Size(99, 13);
            // 
            // LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText
            // 
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText.Control = this.CheckEditPasteToClipboardInRTFAsWellAsPlainText;
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText.CustomizationFormText = " ";
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText.Location = new Point(0, 95);
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText.Name = "LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText";
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText.Size = new Size(452, 31);
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText.Text = " ";
            this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText.TextSize = new Size(99, 13);
            // 
            // LayoutControlItemDisableXtermStyleMouseReporting
            // 
            this.LayoutControlItemDisableXtermStyleMouseReporting.Control = this.CheckEditDisableXtermStyleMouseReporting;
            this.LayoutControlItemDisableXtermStyleMouseReporting.CustomizationFormText = " ";
            this.LayoutControlItemDisableXtermStyleMouseReporting.Location = new Point(0, 126);
            this.LayoutControlItemDisableXtermStyleMouseReporting.Name = "LayoutControlItemDisableXtermStyleMouseReporting";
            this.LayoutControlItemDisableXtermStyleMouseReporting.Size = new Size(452, 89);
            this.LayoutControlItemDisableXtermStyleMouseReporting.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemDisableXtermStyleMouseReporting.Text = " ";
            this.LayoutControlItemDisableXtermStyleMouseReporting.TextSize = new Size(99, 13);
            // 
            // LayoutControlItemSelectionMode
            // 
            this.LayoutControlItemSelectionMode.Control = this.ComboBoxEditSelectionMode;
            this.LayoutControlItemSelectionMode.CustomizationFormText = "Selection &Mode:";
            this.LayoutControlItemSelectionMode.Location = new Point(0, 32);
            this.LayoutControlItemSelectionMode.Name = "LayoutControlItemSelectionMode";
            this.LayoutControlItemSelectionMode.Size = new Size(452, 32);
            this.LayoutControlItemSelectionMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSelectionMode.Text = "Selection &Mode:";
            this.LayoutControlItemSelectionMode.TextSize = new Size(99, 13);
            // 
            // LayoutControlGroupScrollback
            // 
            this.LayoutControlGroupScrollback.CustomizationFormText = "Scrollback";
            this.LayoutControlGroupScrollback.Items.AddRange(new BaseLayoutItem[] {
                this.LayoutControlItemHistoryMaxLength,
                this.LayoutControlItemPushErasedTextIntoScrollback,
                this.LayoutControlItemResetScrollbackOnKeypress,
                this.LayoutControlItemResetScrollbackOnDisplayActivity });
            this.LayoutControlGroupScrollback.Location = new Point(0, 0);
            this.LayoutControlGroupScrollback.Name = "LayoutControlGroupScrollback";
            this.LayoutControlGroupScrollback.Size = new Size(452, 215);
            this.LayoutControlGroupScrollback.Text = "Scrollback";
            // 
            // LayoutControlItemHistoryMaxLength
            // 
            this.LayoutControlItemHistoryMaxLength.Control = this.SpinEditHistoryMaxLength;
            this.LayoutControlItemHistoryMaxLength.CustomizationFormText = "Hi&story Buffer:";
            this.LayoutControlItemHistoryMaxLength.Location = new Point(0, 0);
            this.LayoutControlItemHistoryMaxLength.Name = "LayoutControlItemHistoryMaxLength";
            this.LayoutControlItemHistoryMaxLength.Size = new Size(452, 32);
            this.LayoutControlItemHistoryMaxLength.Spacing = new DevExpress.XtraLayout.Utils.Padding(34, 34, 4, 4);
            this.LayoutControlItemHistoryMaxLength.Text = "&Scrollback Lines:";
            this.LayoutControlItemHistoryMaxLength.TextSize = new Size(78, 13);
            // 
            // LayoutControlItemPushErasedTextIntoScrollback
            // 
            this.LayoutControlItemPushErasedTextIntoScrollback.Control = this.CheckEditPushErasedTextIntoScrollback;
            this.LayoutControlItemPushErasedTextIntoScrollback.CustomizationFormText = " ";
            this.LayoutControlItemPushErasedTextIntoScrollback.Location = new Point(0, 32);
            this.LayoutControlItemPushErasedTextIntoScrollback.Name = "LayoutControlItemPushErasedTextIntoScrollback";
            this.LayoutControlItemPushErasedTextIntoScrollback.Size = new Size(452, 31);
            this.LayoutControlItemPushErasedTextIntoScrollback.Spacing = new DevExpress.XtraLayout.Utils.Padding(34, 34, 4, 4);
            this.LayoutControlItemPushErasedTextIntoScrollback.Text = " ";
            this.LayoutControlItemPushErasedTextIntoScrollback.TextSize = new Size(78, 13);
            // 
            // LayoutControlItemResetScrollbackOnKeypress
            // 
            this.LayoutControlItemResetScrollbackOnKeypress.Control = this.CheckEditResetScrollbackOnKeypress;
            this.LayoutControlItemResetScrollbackOnKeypress.CustomizationFormText = " ";
            this.LayoutControlItemResetScrollbackOnKeypress.Location = new Point(0, 63);
            this.LayoutControlItemResetScrollbackOnKeypress.Name = "LayoutControlItemResetScrollbackOnKeypress";
            this.LayoutControlItemResetScrollbackOnKeypress.Size = new Size(452, 31);
            this.LayoutControlItemResetScrollbackOnKeypress.Spacing = new DevExpress.XtraLayout.Utils.Padding(34, 34, 4, 4);
            this.LayoutControlItemResetScrollbackOnKeypress.Text = " ";
            this.LayoutControlItemResetScrollbackOnKeypress.TextSize = new Size(78, 13);
            // 
            // LayoutControlItemResetScrollbackOnDisplayActivity
            // 
            this.LayoutControlItemResetScrollbackOnDisplayActivity.Control = this.CheckEditResetScrollbackOnDisplayActivity;
            this.LayoutControlItemResetScrollbackOnDisplayActivity.CustomizationFormText = " ";
            this.LayoutControlItemResetScrollbackOnDisplayActivity.Location = new Point(0, 94);
            this.LayoutControlItemResetScrollbackOnDisplayActivity.Name = "LayoutControlItemResetScrollbackOnDisplayActivity";
            this.LayoutControlItemResetScrollbackOnDisplayActivity.Size = new Size(452, 121);
            this.LayoutControlItemResetScrollbackOnDisplayActivity.Spacing = new DevExpress.XtraLayout.Utils.Padding(34, 34, 4, 4);
            this.LayoutControlItemResetScrollbackOnDisplayActivity.Text = " ";
            this.LayoutControlItemResetScrollbackOnDisplayActivity.TextSize = new Size(78, 13);
            // 
            // LayoutControlGroupTelnet
            // 
            this.LayoutControlGroupTelnet.CustomizationFormText = "Telnet";
            this.LayoutControlGroupTelnet.Items.AddRange(new BaseLayoutItem[] {
                this.LayoutControlItemTelnetOldEnvironAmbiguity,
                this.LayoutControlItemTelnetKeyboardSendsSpecialCommands,
                this.LayoutControlItemTelnetReturnKeySendsNewLine,
                this.LayoutControlItemTelnetNegotiationMode });
            this.LayoutControlGroupTelnet.Location = new Point(0, 0);
            this.LayoutControlGroupTelnet.Name = "LayoutControlGroupTelnet";
            this.LayoutControlGroupTelnet.Size = new Size(452, 215);
            this.LayoutControlGroupTelnet.Text = "Telnet";
            // 
            // LayoutControlItemTelnetOldEnvironAmbiguity
            // 
            this.LayoutControlItemTelnetOldEnvironAmbiguity.Control = this.ComboBoxEditTelnetOldEnvironAmbiguity;
            this.LayoutControlItemTelnetOldEnvironAmbiguity.CustomizationFormText = "Handling of OLD_ENVIRON ambiguity:";
            this.LayoutControlItemTelnetOldEnvironAmbiguity.Location = new Point(0, 0);
            this.LayoutControlItemTelnetOldEnvironAmbiguity.Name = "LayoutControlItemTelnetOldEnvironAmbiguity";
            this.LayoutControlItemTelnetOldEnvironAmbiguity.Size = new Size(452, 32);
            this.LayoutControlItemTelnetOldEnvironAmbiguity.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTelnetOldEnvironAmbiguity.Text = "Telnet OLD_&ENVIRON Ambiguity:";
            this.LayoutControlItemTelnetOldEnvironAmbiguity.TextSize = new Size(158, 13);
            // 
            // LayoutControlItemTelnetKeyboardSendsSpecialCommands
            // 
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.Control = this.CheckEditTelnetKeyboardSendsSpecialCommands;
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.CustomizationFormText = "LayoutControlItemTelnetKeyboardSendsSpecialCommands";
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.Location = new Point(0, 64);
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.Name = "LayoutControlItemTelnetKeyboardSendsSpecialCommands";
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.Size = new Size(452, 31);
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.Text = "LayoutControlItemTelnetKeyboardSendsSpecialCommands";
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.TextSize = new Size(0, 0);
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.TextToControlDistance = 0;
            this.LayoutControlItemTelnetKeyboardSendsSpecialCommands.TextVisible = false;
            // 
            // LayoutControlItemTelnetReturnKeySendsNewLine
            // 
            this.LayoutControlItemTelnetReturnKeySendsNewLine.Control = this.CheckEditTelnetReturnKeySendsNewLine;
            this.LayoutControlItemTelnetReturnKeySendsNewLine.CustomizationFormText = "LayoutControlItemTelnetReturnKeySendsNewLine";
            this.LayoutControlItemTelnetReturnKeySendsNewLine.Location = new Point(0, 95);
            this.LayoutControlItemTelnetReturnKeySendsNewLine.Name = "LayoutControlItemTelnetReturnKeySendsNewLine";
            this.LayoutControlItemTelnetReturnKeySendsNewLine.Size = new Size(452, 120);
            this.LayoutControlItemTelnetReturnKeySendsNewLine.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTelnetReturnKeySendsNewLine.Text = "LayoutControlItemTelnetReturnKeySendsNewLine";
            this.LayoutControlItemTelnetReturnKeySendsNewLine.TextSize = new Size(0, 0);
            this.LayoutControlItemTelnetReturnKeySendsNewLine.TextToControlDistance = 0;
            this.LayoutControlItemTelnetReturnKeySendsNewLine.TextVisible = false;
            // 
            // LayoutControlItemTelnetNegotiationMode
            // 
            this.LayoutControlItemTelnetNegotiationMode.Control = this.ComboBoxEditTelnetNegotiationMode;
            this.LayoutControlItemTelnetNegotiationMode.CustomizationFormText = "Telnet negotiation mode";
            this.LayoutControlItemTelnetNegotiationMode.Location = new Point(0, 32);
            this.LayoutControlItemTelnetNegotiationMode.Name = "LayoutControlItemTelnetNegotiationMode";
            this.LayoutControlItemTelnetNegotiationMode.Size = new Size(452, 32);
            this.LayoutControlItemTelnetNegotiationMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTelnetNegotiationMode.Text = "&Telnet Negotiation Mode:";
            this.LayoutControlItemTelnetNegotiationMode.TextSize = new Size(158, 13);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Use the input options to define which keyboard sequences are sent to the server for certain key strokes. You can also change mouse and scrollback behavior as well as some Telnet specific settings.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Use the input options to define which keyboard sequences are sent to the server for certain key strokes. You can also change mouse and scrollback behavior as well as some Telnet specific settings.";
            this.EmptySpaceItemInfo.TextSize = new Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // TerminalInputPage
            // 
            this.Appearance.Font = new Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.MinimumSize = new Size(0, 0);
            this.Name = "InputPage";
            this.Size = new Size(500, 350);
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)(this.ComboBoxEditTelnetNegotiationMode.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditTelnetReturnKeySendsNewLine.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditTelnetKeyboardSendsSpecialCommands.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxEditTelnetOldEnvironAmbiguity.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditResetScrollbackOnDisplayActivity.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditResetScrollbackOnKeypress.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditPushErasedTextIntoScrollback.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditDisableXtermStyleMouseReporting.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditPasteToClipboardInRTFAsWellAsPlainText.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditShiftOverridesAppsUseOfMouse.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditControlAltIsDifferentFromAltGr.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditAltGrActsAsComposeKey.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditDisableApplicationKeypadMode.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxEditSelectionMode.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxEditMouseButtonMode.Properties)).EndInit();
            ((ISupportInitialize)(this.SpinEditHistoryMaxLength.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxEditKeySequenceFunctionKeysAndKeypad.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxEditHomeAndEndKeys.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxEditBackspaceKey.Properties)).EndInit();
            ((ISupportInitialize)(this.TextEditTerminalName.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxEditCursorKeyMode.Properties)).EndInit();
            ((ISupportInitialize)(this.ComboBoxEditInitialStateOfNumericKeypad.Properties)).EndInit();
            ((ISupportInitialize)(this.CheckEditIgnoreRemoteCursorKeyMode.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.TabbedControlGroupMain)).EndInit();
            ((ISupportInitialize)(this.LayoutControlGroupKeyboard)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemTerminalName)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemKeySequenceFunctionKeysAndKeypad)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemBackspaceKey)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemHomeAndEndKeys)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemCursorKeyMode)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemIgnoreRemoteCursorKeyMode)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemAltGrActsAsComposeKey)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemControlAltIsDifferentFromAltGr)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemInitialStateOfNumericKeypad)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemDisableApplicationKeypadMode)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((ISupportInitialize)(this.LayoutControlGroupMouse)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemMouseButtonMode)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemShiftOverridesAppsUseOfMouse)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemPasteToClipboardInRTFAsWellAsPlainText)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemDisableXtermStyleMouseReporting)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemSelectionMode)).EndInit();
            ((ISupportInitialize)(this.LayoutControlGroupScrollback)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemHistoryMaxLength)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemPushErasedTextIntoScrollback)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemResetScrollbackOnKeypress)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemResetScrollbackOnDisplayActivity)).EndInit();
            ((ISupportInitialize)(this.LayoutControlGroupTelnet)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemTelnetOldEnvironAmbiguity)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemTelnetKeyboardSendsSpecialCommands)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemTelnetReturnKeySendsNewLine)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemTelnetNegotiationMode)).EndInit();
            ((ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
