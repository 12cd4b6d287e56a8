/*
 * A property page that edits the terminal display settings of a RoyalSSHConnection: font and
 * cursor settings, terminal size and resize behaviour, and the window options on a third tab.
 * SetPageFromObject registers one bulk-edit override per setting and copies the connection's
 * values into the editors. UpdateObjectFromPage copies the editor values back onto the same kind
 * of object, and both methods reject any other type with an exception. The three combo boxes are
 * stored by SelectedIndex, so the item order built by LoadLanguageAndResources is the numeric code
 * that gets saved. RefreshOverrideStates enables only the overrides of the selected tab, and
 * OnOverrideChanged enables or disables the matching editor when an override is toggled.
 * RefreshAvailability shows or clears a page message based on the connection type read from the
 * Terminal page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Shell;
using UiHelpers;
using App.Web.Pages;
using App.Vnc.Pages;
using Resources;

namespace DisplayOptionsPages
{
    internal class DisplayOptionsPage2 : PropertyPageBase
    {
        private IContainer components;
        /// <summary>
        /// Hosts every editor on the page. InitializeComponent adds all 22 editors to its Controls
        /// and makes Root its layout tree, so an editor created without a layout item here would
        /// not be positioned by the layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        /// <summary>
        /// Whole-number spin editor: IsFloatValue is off, the mask is "d", and the design-time
        /// value is 10. No minimum or maximum is set for it in InitializeComponent.
        /// </summary>
        private SpinEdit SpinEditFontSize;
        /// <summary>
        /// Holds the font name as its EditValue. SetPageFromObject assigns the stored string, and
        /// UpdateObjectFromPage saves EditValue.ToString(), so the editor needs a value whenever
        /// the page is saved.
        /// </summary>
        private DevExpress.XtraEditors.FontEdit FontEditTerminal;
        /// <summary>
        /// Top of the layout tree. Its only child is LayoutControlGroupDashboard, which places the
        /// info header at the top and the tab group below it, starting at y = 64.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupDashboard;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFont;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFontSize;
        /// <summary>
        /// Its SelectedIndex is the stored WindowResizeAction code, from 0 to 3, following the
        /// order of the four items added in LoadLanguageAndResources.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditWindowResizeAction;
        /// <summary>
        /// Rows spin editor, limited to the range 1 to 65535 in InitializeComponent, with a
        /// design-time value of 24.
        /// </summary>
        private SpinEdit SpinEditTerminalRows;
        /// <summary>
        /// Columns spin editor, limited to the range 1 to 65535 in InitializeComponent, with a
        /// design-time value of 80.
        /// </summary>
        private SpinEdit SpinEditTerminalColumns;
        /// <summary>
        /// RefreshOverrideStates reads its SelectedTabPage to decide which overrides to enable. The
        /// tabs are Font, Display and External, in that order, and Font is selected at start.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupFont;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTerminalColumns;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTerminalRows;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWindowResizeAction;
        /// <summary>
        /// Its SelectedIndex is the stored CursorAppearance code, from 0 to 2.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditCursorAppearance;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemCursorAppearance;
        private DevExpress.XtraEditors.CheckEdit CheckEditDisplayScrollbar;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDisplayScrollbar;
        private DevExpress.XtraEditors.CheckEdit CheckEditEnableBlinkingText;
        private DevExpress.XtraEditors.CheckEdit CheckEditCursorBlinks;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemCursorBlinks;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEnableBlinkingText;
        private DevExpress.XtraEditors.CheckEdit CheckEditHideMousePointerWhenTypingInWindow;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHideMousePointerWhenTypingInWindow;
        /// <summary>
        /// Its SelectedIndex is the stored FontQuality code, from 0 to 3.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditFontQuality;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFontQuality;
        private DevExpress.XtraEditors.CheckEdit CheckEditFontIsBold;
        /// <summary>
        /// Layout item that holds the bold check box beside the font size editor. Its caption text
        /// is hidden and its text size is zero, so the check box starts at the item's left edge.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem BayoutControlItemFontIsBold;
        private DevExpress.XtraEditors.CheckEdit CheckEditSunkenEdgeBorder;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSunkenEdgeBorder;
        /// <summary>
        /// Typing is disabled in this spin editor, so its value changes only through the spin
        /// buttons. InitializeComponent sets no minimum or maximum for it, and its design-time
        /// value is 1.
        /// </summary>
        private SpinEdit SpinEditGapBetweenTextAndWindowEdge;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemGapBetweenTextAndWindowEdge;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupExternal;
        private DevExpress.XtraEditors.TextEdit TextEditWindowTitle;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWindowTitle;
        private DevExpress.XtraEditors.CheckEdit CheckEditFullScreenOnAltEnter;
        private DevExpress.XtraEditors.CheckEdit CheckEditEnsureWindowIsAlwaysOnTop;
        private DevExpress.XtraEditors.CheckEdit CheckEditSystemMenuAppearsOnAltAlone;
        private DevExpress.XtraEditors.CheckEdit CheckEditSystemMenuAppearsOnAltSpace;
        private DevExpress.XtraEditors.CheckEdit CheckEditWindowClosesOnAltF4;
        private DevExpress.XtraEditors.CheckEdit CheckEditWarnBeforeClosingWindow;
        private DevExpress.XtraEditors.CheckEdit CheckEditSeparateWindowAndIconTitles;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSeparateWindowAndIconTitles;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWarnBeforeClosingWindow;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWindowClosesOnAltF4;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSystemMenuAppearsOnAltSpace;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSystemMenuAppearsOnAltAlone;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEnsureWindowIsAlwaysOnTop;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFullScreenOnAltEnter;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupDisplay;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Header strip across the top of the page, fixed at 64 pixels high, showing word-wrapped
        /// description text. LoadLanguageAndResources gives it the 48x48 page image.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;

        /// <summary>
        /// InitializeComponent builds the editors with English design-time captions and tooltips.
        /// LoadLanguageAndResources replaces them with translated text whenever it runs.
        /// </summary>
        public DisplayOptionsPage2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies translated text after the base class has done its part. Each setting's text key
        /// is used twice: with AppendColon for the layout caption, and with StripAccelerator for
        /// the tooltip title, so the &amp; access-key marker appears only in the caption. Check
        /// boxes carry their caption on the editor itself, while editors that sit beside a label
        /// get their caption on the layout item.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            EmptySpaceItemInfo.Image = PageImages.PageDisplayOptions_48x48;
            LayoutControlGroupFont.Text = Localizer.Translate("&Font");
            LayoutControlItemFont.Text = Localizer.Translate("&Font").AppendColon();
            FontEditTerminal.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Font").StripAccelerator(),
                Localizer.Translate("Select which font should be used for the terminal."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlItemFontSize.Text = Localizer.Translate("Font &Size").AppendColon();
            SpinEditFontSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Font &Size").StripAccelerator(),
                Localizer.Translate("Select the font size used in the terminal."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditFontIsBold.Text = Localizer.Translate("Font is &Bold");
            CheckEditFontIsBold.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Font is &Bold").StripAccelerator(),
                Localizer.Translate("If checked, PuTTY will print all characters bold."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlItemFontQuality.Text = Localizer.Translate("Font &Quality").AppendColon();
            // The list is cleared before it is refilled, so a repeated call replaces the
            // design-time or earlier items instead of adding to them. Without the clear, the list
            // would grow to eight entries and SelectedIndex values 4 to 7 would repeat the first
            // four.
            ComboBoxEditFontQuality.Properties.Items.Clear();
            // The resulting indices are Default = 0, Antialiased = 1, Non-Antialiased = 2 and
            // Clear Type = 3. That index is what UpdateObjectFromPage writes to FontQuality, so
            // reordering these lines changes the meaning of values already saved.
            ComboBoxEditFontQuality.Properties.Items.Add(Localizer.Translate("Default"));
            ComboBoxEditFontQuality.Properties.Items.Add(Localizer.Translate("Antialiased"));
            ComboBoxEditFontQuality.Properties.Items.Add(Localizer.Translate("Non-Antialiased"));
            ComboBoxEditFontQuality.Properties.Items.Add(Localizer.Translate("Clear Type"));
            ComboBoxEditFontQuality.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Font &Quality").StripAccelerator(),
                Localizer.Translate("Specify the font quality (anti-aliasing mode)."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlItemCursorAppearance.Text = Localizer.Translate("C&ursor Apeearance").AppendColon();
            ComboBoxEditCursorAppearance.Properties.Items.Clear();
            // The resulting indices are Block = 0, Underline = 1 and Vertical line = 2. This
            // matches the upper bound of 2 used for CursorAppearance in SetPageFromObject.
            ComboBoxEditCursorAppearance.Properties.Items.Add(Localizer.Translate("Block"));
            ComboBoxEditCursorAppearance.Properties.Items.Add(Localizer.Translate("Underline"));
            ComboBoxEditCursorAppearance.Properties.Items.Add(Localizer.Translate("Vertical line"));
            ComboBoxEditCursorAppearance.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("C&ursor Apeearance").StripAccelerator(),
                Localizer.Translate("Configure the appearance of the cursor."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditHideMousePointerWhenTypingInWindow.Text = Localizer.Translate("&Hide Mouse Pointer when Typing");
            CheckEditHideMousePointerWhenTypingInWindow.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Hide Mouse Pointer when Typing").StripAccelerator(),
                Localizer.Translate("If checked, the mouse pointer is hidden while you type."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditCursorBlinks.Text = Localizer.Translate("Blin&k Cursor");
            CheckEditCursorBlinks.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Blin&k Cursor").StripAccelerator(),
                Localizer.Translate("Enable or disable cursor blinking."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditEnableBlinkingText.Text = Localizer.Translate("&Enable Blinking Text");
            CheckEditEnableBlinkingText.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Enable Blinking Text").StripAccelerator(),
                Localizer.Translate(""), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // Tab captions are translated here as well. RefreshOverrideStates matches tabs by
            // object reference, not by this text, so translation has no effect on which overrides
            // are enabled.
            LayoutControlGroupDisplay.Text = Localizer.Translate("&Display");
            LayoutControlItemTerminalColumns.Text = Localizer.Translate("Terminal &Columns").AppendColon();
            SpinEditTerminalColumns.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Terminal &Columns").StripAccelerator(),
                Localizer.Translate("Enter the number of columns for the terminal."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("This setting will only be applied on specific window resize actions."), "");
            LayoutControlItemTerminalRows.Text = Localizer.Translate("Terminal &Rows").AppendColon();
            SpinEditTerminalRows.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Terminal &Rows").StripAccelerator(),
                Localizer.Translate("Enter the number of rows for the terminal."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("This setting will only be applied on specific window resize actions."), "");
            LayoutControlItemWindowResizeAction.Text = Localizer.Translate("&Window Resize Action").AppendColon();
            ComboBoxEditWindowResizeAction.Properties.Items.Clear();
            // The four resize actions map to indices 0 to 3 in this order, which is the
            // WindowResizeAction code saved and reloaded for the connection.
            ComboBoxEditWindowResizeAction.Properties.Items.Add(Localizer.Translate("Change number of rows and columns"));
            ComboBoxEditWindowResizeAction.Properties.Items.Add(Localizer.Translate("Forbid resizing completely"));
            ComboBoxEditWindowResizeAction.Properties.Items.Add(Localizer.Translate("Change font size"));
            ComboBoxEditWindowResizeAction.Properties.Items.Add(Localizer.Translate("Change font size only when maximized"));
            ComboBoxEditWindowResizeAction.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Window Resize Action").StripAccelerator(),
                Localizer.Translate("Configure how PuTTY should behave when the window is resized."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditDisplayScrollbar.Text = Localizer.Translate("&Display Scrollbar");
            CheckEditDisplayScrollbar.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Display Scrollbar").StripAccelerator(),
                Localizer.Translate("Shows or hides the scrollbar in the terminal."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditSunkenEdgeBorder.Text = Localizer.Translate("&Sunken-Edge Border");
            CheckEditSunkenEdgeBorder.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Sunken-Edge Border").StripAccelerator(),
                Localizer.Translate("Show or hide a sunken-edge border."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlItemGapBetweenTextAndWindowEdge.Text = Localizer.Translate("Gap between Te&xt and Window Edge").AppendColon();
            SpinEditGapBetweenTextAndWindowEdge.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Gap between Te&xt and Window Edge").StripAccelerator(),
                Localizer.Translate("Configure the gap between text and border."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlGroupExternal.Text = Localizer.Translate("E&xternal Window");
            LayoutControlItemWindowTitle.Text = Localizer.Translate("&Window Title").AppendColon();
            TextEditWindowTitle.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Window Title").StripAccelerator(),
                Localizer.Translate("By default the window title will contain the host name followed by ‘PuTTY’, for example server1.example.com - PuTTY. If you want a different window title, this is where to set it."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("The title string set here is therefore only the initial window title"), "");
            CheckEditSeparateWindowAndIconTitles.Text = Localizer.Translate("Separate Window and &Icon Titles");
            CheckEditSeparateWindowAndIconTitles.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Separate Window and &Icon Titles").StripAccelerator(),
                Localizer.Translate("If you want to see window and icon titles, enable this option."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditWarnBeforeClosingWindow.Text = Localizer.Translate("Warn before &closing Window");
            CheckEditWarnBeforeClosingWindow.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Warn before &closing Window").StripAccelerator(),
                Localizer.Translate("When checked, a warning is shown before the window is closed."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditWindowClosesOnAltF4.Text = Localizer.Translate("Close Window on Alt-F&4");
            CheckEditWindowClosesOnAltF4.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Close Window on Alt-F&4").StripAccelerator(),
                Localizer.Translate("Control whether Alt-F4 will close the window or not."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditSystemMenuAppearsOnAltSpace.Text = Localizer.Translate("Show S&ystem Menu on Alt-Space");
            CheckEditSystemMenuAppearsOnAltSpace.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Show S&ystem Menu on Alt-Space").StripAccelerator(),
                Localizer.Translate("If checked, Alt-Space will bring up the system menu."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditSystemMenuAppearsOnAltAlone.Text = Localizer.Translate("Show System &Menu on Alt Alone");
            CheckEditSystemMenuAppearsOnAltAlone.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Show System &Menu on Alt Alone").StripAccelerator(),
                Localizer.Translate("If checked, the system menu will show up when Alt is pressed."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditEnsureWindowIsAlwaysOnTop.Text = Localizer.Translate("Ensure Window is Always on &Top");
            CheckEditEnsureWindowIsAlwaysOnTop.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Ensure Window is Always on &Top").StripAccelerator(),
                Localizer.Translate("If checked, the PuTTY window will be always on top."), ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate("Only use this setting when running PuTTY as external window."), "");
            CheckEditFullScreenOnAltEnter.Text = Localizer.Translate("Full Screen on Alt-&Enter");
            CheckEditFullScreenOnAltEnter.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Full Screen on Alt-&Enter").StripAccelerator(),
                Localizer.Translate("If checked, Alt-Enter will change the PuTTY window into Full Screen mode."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
        }

        /// <summary>
        /// Loads a connection into the editors. The base call runs first and the type check second,
        /// then all 22 overrides are registered before any value is copied, so the override list is
        /// in place before the editors are filled.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // The is test fails for any object that is not a RoyalSSHConnection or a subclass of
            // it. The exception message names the runtime type of the object that was passed in.
            if (!(dataObject is RoyalSSHConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

            // Each setting gets its own bulk-edit override entry. The id, the first argument, must
            // match the case label in OnOverrideChanged and the name passed to
            // SetOverrideEnabled in RefreshOverrideStates. A new setting needs all three
            // places updated with the same string, or its override will not show or will not
            // toggle its editor.
            AddOverride("Font", Localizer.Translate("&Font").StripAccelerator(), "Font", false);
            AddOverride("FontSize", Localizer.Translate("Font &Size").StripAccelerator(), "FontSize", false);
            AddOverride("FontIsBold", Localizer.Translate("Font is &Bold").StripAccelerator(), "FontIsBold", false);
            AddOverride("FontQuality", Localizer.Translate("Font &Quality").StripAccelerator(), "FontQuality", false);
            AddOverride("CursorAppearance", Localizer.Translate("C&ursor Appearance").StripAccelerator(), "CursorAppearance", false);
            AddOverride("HideMousePointerWhenTypingInWindow", Localizer.Translate("&Hide Mouse Pointer when Typing").StripAccelerator(), "HideMousePointerWhenTypingInWindow", false);
            AddOverride("BlinkCursor", Localizer.Translate("Blin&k Cursor").StripAccelerator(), "BlinkCursor", false);
            AddOverride("EnableBlinkingText", Localizer.Translate("&Enable Blinking Text").StripAccelerator(), "EnableBlinkingText", false);
            AddOverride("TerminalColumns", Localizer.Translate("Terminal &Columns").StripAccelerator(), "TerminalColumns", false);
            AddOverride("TerminalRows", Localizer.Translate("Terminal &Rows").StripAccelerator(), "TerminalRows", false);
            AddOverride("WindowResizeAction", Localizer.Translate("&Window Resize Action").StripAccelerator(), "WindowResizeAction", false);
            AddOverride("DisplayScrollbar", Localizer.Translate("&Display Scrollbar").StripAccelerator(), "DisplayScrollbar", false);
            AddOverride("SunkenEdgeBorder", Localizer.Translate("&Sunken-Edge Border").StripAccelerator(), "SunkenEdgeBorder", false);
            AddOverride("GapBetweenTextAndWindowEdge", Localizer.Translate("Gap between Te&xt and Window Edge").StripAccelerator(), "GapBetweenTextAndWindowEdge", false);
            AddOverride("WindowTitle", Localizer.Translate("&Window Title").StripAccelerator(), "WindowTitle", false);
            AddOverride("SeparateWindowAndIconTitles", Localizer.Translate("Separate Window and &Icon Titles").StripAccelerator(), "SeparateWindowAndIconTitles", false);
            AddOverride("WarnBeforeClosingWindow", Localizer.Translate("Warn before &closing Window").StripAccelerator(), "WarnBeforeClosingWindow", false);
            AddOverride("WindowClosesOnAltF4", Localizer.Translate("Close Window on Alt-F&4").StripAccelerator(), "WindowClosesOnAltF4", false);
            AddOverride("SystemMenuAppearsOnAltSpace", Localizer.Translate("Show S&ystem Menu on Alt-Space").StripAccelerator(), "SystemMenuAppearsOnAltSpace", false);
            AddOverride("SystemMenuAppearsOnAltAlone", Localizer.Translate("Show System &Menu on Alt Alone").StripAccelerator(), "SystemMenuAppearsOnAltAlone", false);
            AddOverride("EnsureWindowIsAlwaysOnTop", Localizer.Translate("Ensure Window is Always on &Top").StripAccelerator(), "EnsureWindowIsAlwaysOnTop", false);
            AddOverride("FullScreenOnAltEnter", Localizer.Translate("Full Screen on Alt-&Enter").StripAccelerator(), "FullScreenOnAltEnter", false);

            // This cast cannot fail, because the type test above has already passed.
            RoyalSSHConnection sshConnection = (RoyalSSHConnection)dataObject;

            FontEditTerminal.EditValue = sshConnection.Font;
            SpinEditFontSize.Value = sshConnection.FontSize;
            CheckEditFontIsBold.Checked = sshConnection.FontIsBold;
            // The bounds 0 and 3 match the last index of the four font quality items. The next
            // call uses 2 for the three cursor shapes, and the WindowResizeAction call uses 3 for
            // its four actions, so each bound must change together with its item list.
            ComboBoxEditFontQuality.SelectedIndex = RangeHelper.Clamp(sshConnection.FontQuality, 0, 3, 0);
            ComboBoxEditCursorAppearance.SelectedIndex = RangeHelper.Clamp(sshConnection.CursorAppearance, 0, 2, 0);
            CheckEditHideMousePointerWhenTypingInWindow.Checked = sshConnection.HideMousePointerWhenTypingInWindow;
            CheckEditCursorBlinks.Checked = sshConnection.BlinkCursor;
            CheckEditEnableBlinkingText.Checked = sshConnection.EnableBlinkingText;
            // The int properties convert implicitly to the decimal Value of the spin editors. The
            // editor range set in InitializeComponent is 1 to 65535.
            SpinEditTerminalColumns.Value = sshConnection.TerminalColumns;
            SpinEditTerminalRows.Value = sshConnection.TerminalRows;
            ComboBoxEditWindowResizeAction.SelectedIndex = RangeHelper.Clamp(sshConnection.WindowResizeAction, 0, 3, 0);
            CheckEditDisplayScrollbar.Checked = sshConnection.DisplayScrollbar;
            CheckEditSunkenEdgeBorder.Checked = sshConnection.SunkenEdgeBorder;
            SpinEditGapBetweenTextAndWindowEdge.Value = sshConnection.GapBetweenTextAndWindowEdge;
            TextEditWindowTitle.Text = sshConnection.WindowTitle;
            CheckEditSeparateWindowAndIconTitles.Checked = sshConnection.SeparateWindowAndIconTitles;
            CheckEditWarnBeforeClosingWindow.Checked = sshConnection.WarnBeforeClosingWindow;
            CheckEditWindowClosesOnAltF4.Checked = sshConnection.WindowClosesOnAltF4;
            CheckEditSystemMenuAppearsOnAltSpace.Checked = sshConnection.SystemMenuAppearsOnAltSpace;
            CheckEditSystemMenuAppearsOnAltAlone.Checked = sshConnection.SystemMenuAppearsOnAltAlone;
            CheckEditEnsureWindowIsAlwaysOnTop.Checked = sshConnection.EnsureWindowIsAlwaysOnTop;
            CheckEditFullScreenOnAltEnter.Checked = sshConnection.FullScreenOnAltEnter;
        }

        /// <summary>
        /// Writes every editor value back onto the connection, in the same field order as
        /// SetPageFromObject. As there, the base call and the type check come first.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            if (!(dataObject is RoyalSSHConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

            RoyalSSHConnection sshConnection = (RoyalSSHConnection)dataObject;
            sshConnection.Font = FontEditTerminal.EditValue.ToString();
            // The spin editors hold decimals, and the int cast truncates any fraction. The "d"
            // mask and the whole-number setup keep the values integral, so a Value of 10m is saved
            // as 10.
            sshConnection.FontSize = (int)SpinEditFontSize.Value;
            sshConnection.FontIsBold = CheckEditFontIsBold.Checked;
            // SelectedIndex is written unchanged and is -1 when no item is selected. On the next
            // load, SetPageFromObject passes the stored value through RangeHelper.Clamp with that
            // list's bounds.
            sshConnection.FontQuality = ComboBoxEditFontQuality.SelectedIndex;
            sshConnection.CursorAppearance = ComboBoxEditCursorAppearance.SelectedIndex;
            sshConnection.HideMousePointerWhenTypingInWindow = CheckEditHideMousePointerWhenTypingInWindow.Checked;
            sshConnection.BlinkCursor = CheckEditCursorBlinks.Checked;
            sshConnection.EnableBlinkingText = CheckEditEnableBlinkingText.Checked;
            sshConnection.TerminalColumns = (int)(SpinEditTerminalColumns.Value);
            sshConnection.TerminalRows = (int)(SpinEditTerminalRows.Value);
            sshConnection.WindowResizeAction = ComboBoxEditWindowResizeAction.SelectedIndex;
            sshConnection.DisplayScrollbar = CheckEditDisplayScrollbar.Checked;
            sshConnection.SunkenEdgeBorder = CheckEditSunkenEdgeBorder.Checked;
            sshConnection.GapBetweenTextAndWindowEdge = (int)(SpinEditGapBetweenTextAndWindowEdge.Value);
            // The text is saved unchanged, including an empty string.
            sshConnection.WindowTitle = TextEditWindowTitle.Text;
            sshConnection.SeparateWindowAndIconTitles = CheckEditSeparateWindowAndIconTitles.Checked;
            sshConnection.WarnBeforeClosingWindow = CheckEditWarnBeforeClosingWindow.Checked;
            sshConnection.WindowClosesOnAltF4 = CheckEditWindowClosesOnAltF4.Checked;
            sshConnection.SystemMenuAppearsOnAltSpace = CheckEditSystemMenuAppearsOnAltSpace.Checked;
            sshConnection.SystemMenuAppearsOnAltAlone = CheckEditSystemMenuAppearsOnAltAlone.Checked;
            sshConnection.EnsureWindowIsAlwaysOnTop = CheckEditEnsureWindowIsAlwaysOnTop.Checked;
            sshConnection.FullScreenOnAltEnter = CheckEditFullScreenOnAltEnter.Checked;
        }

        /// <summary>
        /// Refreshes the page message from the current connection type on each call, so it follows
        /// changes made on another page.
        /// </summary>
        public override void RefreshAvailability()
        {
            base.RefreshAvailability();
            // Reads ConnectionType from the page whose title is the translated "Terminal". The
            // value is lowercased before the prefix test, so the match ignores letter case. The
            // lookup depends on that translated title matching the Terminal page's own title.
            if ((Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Terminal"), "ConnectionType") as string).ToLower().StartsWith("putty"))
            {
                // On a match, the explanatory message is set with the true flag. The else branch
                // sets an empty message with false, so each call leaves the page state consistent
                // with the current connection type.
                SetPageMessage(Localizer.Translate("Display options are not available because the current terminal connection is configured to use an existing PuTTY session."), null, true);
            }
            else
            {
                SetPageMessage("", null, false);
            }
        }

        /// <summary>
        /// The new modifier hides the base class static of the same name. Static calls bind at
        /// compile time, so only callers that name DisplayOptionsPage2 reach this factory, and it
        /// returns a fresh page each time.
        /// </summary>
        public new static DisplayOptionsPage2 Create()
        {
            return new DisplayOptionsPage2();
        }

        /// <summary>
        /// Also hides a base static. The title is translated on every call, so it follows the
        /// current language.
        /// </summary>
        public new static string GetPageTitle()
        {
            return Localizer.Translate("Display Options");
        }

        /// <summary>
        /// Returns the 16x16 page image. The header inside the page uses the 48x48 image instead.
        /// </summary>
        public new static Image GetPageIcon()
        {
            return PageImages.PageDisplayOptions_16x16;
        }

        /// <summary>
        /// Runs the base logic first, then calls SetOverrideEnabled with no id before enabling the
        /// ids of the visible tab. The tab comparisons use the three group objects added to
        /// TabbedControlGroupMain in InitializeComponent, and a tab that matches none of them
        /// leaves only the first call in effect.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();

            SetOverrideEnabled(false);

            // The three branches enable 8, 6 and 8 ids. Together these are the 22 ids registered
            // in SetPageFromObject, and each id belongs to exactly one tab. A setting added to a
            // tab needs its id added to that branch.
            if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupFont)
            {
                SetOverrideEnabled(true, "Font");
                SetOverrideEnabled(true, "FontSize");
                SetOverrideEnabled(true, "FontIsBold");
                SetOverrideEnabled(true, "FontQuality");
                SetOverrideEnabled(true, "CursorAppearance");
                SetOverrideEnabled(true, "HideMousePointerWhenTypingInWindow");
                SetOverrideEnabled(true, "BlinkCursor");
                SetOverrideEnabled(true, "EnableBlinkingText");
            }
            else if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupDisplay)
            {
                SetOverrideEnabled(true, "TerminalColumns");
                SetOverrideEnabled(true, "TerminalRows");
                SetOverrideEnabled(true, "WindowResizeAction");
                SetOverrideEnabled(true, "DisplayScrollbar");
                SetOverrideEnabled(true, "SunkenEdgeBorder");
                SetOverrideEnabled(true, "GapBetweenTextAndWindowEdge");
            }
            else if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupExternal)
            {
                SetOverrideEnabled(true, "WindowTitle");
                SetOverrideEnabled(true, "SeparateWindowAndIconTitles");
                SetOverrideEnabled(true, "WarnBeforeClosingWindow");
                SetOverrideEnabled(true, "WindowClosesOnAltF4");
                SetOverrideEnabled(true, "SystemMenuAppearsOnAltSpace");
                SetOverrideEnabled(true, "SystemMenuAppearsOnAltAlone");
                SetOverrideEnabled(true, "EnsureWindowIsAlwaysOnTop");
                SetOverrideEnabled(true, "FullScreenOnAltEnter");
            }
        }

        /// <summary>
        /// Reacts to a bulk-edit override being toggled. The override's Id selects the editor, and
        /// the editor's Enabled state is set to the override's Checked state. For example, checking
        /// "TerminalRows" enables SpinEditTerminalRows, and unchecking it disables the editor
        /// again.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs bulkEditEventArgs)
        {
            base.OnOverrideChanged(bulkEditEventArgs);
            string strPropertyName = bulkEditEventArgs.Override.Id;

            // There is no default case, so an id without a case here leaves every editor
            // unchanged.
            switch (strPropertyName)
            {
                case "Font":
                    FontEditTerminal.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "FontSize":
                    SpinEditFontSize.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "FontIsBold":
                    CheckEditFontIsBold.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "FontQuality":
                    ComboBoxEditFontQuality.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "CursorAppearance":
                    ComboBoxEditCursorAppearance.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "HideMousePointerWhenTypingInWindow":
                    CheckEditHideMousePointerWhenTypingInWindow.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "BlinkCursor":
                    CheckEditCursorBlinks.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "EnableBlinkingText":
                    CheckEditEnableBlinkingText.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "TerminalColumns":
                    SpinEditTerminalColumns.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "TerminalRows":
                    SpinEditTerminalRows.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "WindowResizeAction":
                    ComboBoxEditWindowResizeAction.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "DisplayScrollbar":
                    CheckEditDisplayScrollbar.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "SunkenEdgeBorder":
                    CheckEditSunkenEdgeBorder.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "GapBetweenTextAndWindowEdge":
                    SpinEditGapBetweenTextAndWindowEdge.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "WindowTitle":
                    TextEditWindowTitle.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "SeparateWindowAndIconTitles":
                    CheckEditSeparateWindowAndIconTitles.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "WarnBeforeClosingWindow":
                    CheckEditWarnBeforeClosingWindow.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "WindowClosesOnAltF4":
                    CheckEditWindowClosesOnAltF4.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "SystemMenuAppearsOnAltSpace":
                    CheckEditSystemMenuAppearsOnAltSpace.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "SystemMenuAppearsOnAltAlone":
                    CheckEditSystemMenuAppearsOnAltAlone.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "EnsureWindowIsAlwaysOnTop":
                    CheckEditEnsureWindowIsAlwaysOnTop.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
                case "FullScreenOnAltEnter":
                    CheckEditFullScreenOnAltEnter.Enabled = bulkEditEventArgs.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Follows the standard dispose pattern. The components container is disposed only when
        /// disposing is true and it is not null, then the base class always runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole page in code. It creates the 22 editors, their layout items, the three
        /// tab groups and the English tooltips, and sets the defaults: 80 columns, 24 rows, font
        /// size 10, a gap of 1, and the first item of each combo box. The rows and columns editors
        /// are limited to 1 to 65535. Everything is wrapped in BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so the layout is computed once after all properties are set,
        /// not after each one.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayOptionsPage2));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem74 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem71 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem78 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem73 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21_2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem79 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditFullScreenOnAltEnter = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditEnsureWindowIsAlwaysOnTop = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditSystemMenuAppearsOnAltAlone = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditSystemMenuAppearsOnAltSpace = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditWindowClosesOnAltF4 = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditWarnBeforeClosingWindow = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditSeparateWindowAndIconTitles = new DevExpress.XtraEditors.CheckEdit();
            this.TextEditWindowTitle = new DevExpress.XtraEditors.TextEdit();
            this.SpinEditGapBetweenTextAndWindowEdge = new DevExpress.XtraEditors.SpinEdit();
            this.CheckEditSunkenEdgeBorder = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditFontIsBold = new DevExpress.XtraEditors.CheckEdit();
            this.ComboBoxEditFontQuality = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CheckEditHideMousePointerWhenTypingInWindow = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditEnableBlinkingText = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditCursorBlinks = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditDisplayScrollbar = new DevExpress.XtraEditors.CheckEdit();
            this.ComboBoxEditCursorAppearance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditWindowResizeAction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SpinEditTerminalRows = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditTerminalColumns = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.FontEditTerminal = new DevExpress.XtraEditors.FontEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlGroupDashboard = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TabbedControlGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LayoutControlGroupFont = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemEnableBlinkingText = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemFont = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemFontQuality = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BayoutControlItemFontIsBold = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemCursorAppearance = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemCursorBlinks = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemHideMousePointerWhenTypingInWindow = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupDisplay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemTerminalColumns = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemWindowResizeAction = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemTerminalRows = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDisplayScrollbar = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemGapBetweenTextAndWindowEdge = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSunkenEdgeBorder = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupExternal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemWindowTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSeparateWindowAndIconTitles = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemWarnBeforeClosingWindow = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemWindowClosesOnAltF4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSystemMenuAppearsOnAltSpace = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSystemMenuAppearsOnAltAlone = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemFullScreenOnAltEnter = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditFullScreenOnAltEnter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditEnsureWindowIsAlwaysOnTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSystemMenuAppearsOnAltAlone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSystemMenuAppearsOnAltSpace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditWindowClosesOnAltF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditWarnBeforeClosingWindow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSeparateWindowAndIconTitles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditWindowTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditGapBetweenTextAndWindowEdge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSunkenEdgeBorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditFontIsBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditFontQuality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditHideMousePointerWhenTypingInWindow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditEnableBlinkingText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditCursorBlinks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditDisplayScrollbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditCursorAppearance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditWindowResizeAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditTerminalRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditTerminalColumns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontEditTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEnableBlinkingText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFontQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BayoutControlItemFontIsBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCursorAppearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCursorBlinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHideMousePointerWhenTypingInWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTerminalColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWindowResizeAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTerminalRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisplayScrollbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemGapBetweenTextAndWindowEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSunkenEdgeBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupExternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWindowTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSeparateWindowAndIconTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWarnBeforeClosingWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWindowClosesOnAltF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSystemMenuAppearsOnAltSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSystemMenuAppearsOnAltAlone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEnsureWindowIsAlwaysOnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFullScreenOnAltEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.CheckEditFullScreenOnAltEnter);
            this.LayoutControlMain.Controls.Add(this.CheckEditEnsureWindowIsAlwaysOnTop);
            this.LayoutControlMain.Controls.Add(this.CheckEditSystemMenuAppearsOnAltAlone);
            this.LayoutControlMain.Controls.Add(this.CheckEditSystemMenuAppearsOnAltSpace);
            this.LayoutControlMain.Controls.Add(this.CheckEditWindowClosesOnAltF4);
            this.LayoutControlMain.Controls.Add(this.CheckEditWarnBeforeClosingWindow);
            this.LayoutControlMain.Controls.Add(this.CheckEditSeparateWindowAndIconTitles);
            this.LayoutControlMain.Controls.Add(this.TextEditWindowTitle);
            this.LayoutControlMain.Controls.Add(this.SpinEditGapBetweenTextAndWindowEdge);
            this.LayoutControlMain.Controls.Add(this.CheckEditSunkenEdgeBorder);
            this.LayoutControlMain.Controls.Add(this.CheckEditFontIsBold);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditFontQuality);
            this.LayoutControlMain.Controls.Add(this.CheckEditHideMousePointerWhenTypingInWindow);
            this.LayoutControlMain.Controls.Add(this.CheckEditEnableBlinkingText);
            this.LayoutControlMain.Controls.Add(this.CheckEditCursorBlinks);
            this.LayoutControlMain.Controls.Add(this.CheckEditDisplayScrollbar);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditCursorAppearance);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditWindowResizeAction);
            this.LayoutControlMain.Controls.Add(this.SpinEditTerminalRows);
            this.LayoutControlMain.Controls.Add(this.SpinEditTerminalColumns);
            this.LayoutControlMain.Controls.Add(this.SpinEditFontSize);
            this.LayoutControlMain.Controls.Add(this.FontEditTerminal);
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
            this.LayoutControlMain.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.LayoutControlMain.Root = this.Root;
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 330);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // CheckEditFullScreenOnAltEnter
            // 
            this.CheckEditFullScreenOnAltEnter.AutoSizeInLayoutControl = true;
            this.CheckEditFullScreenOnAltEnter.Location = new System.Drawing.Point(83, 269);
            this.CheckEditFullScreenOnAltEnter.Name = "CheckEditFullScreenOnAltEnter";
            this.CheckEditFullScreenOnAltEnter.Properties.Caption = "Full Screen on Alt-&Enter";
            this.CheckEditFullScreenOnAltEnter.Size = new System.Drawing.Size(378, 15);
            this.CheckEditFullScreenOnAltEnter.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Full Screen on Alt-Enter";
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "If checked, Alt-Enter will change the PuTTY window into Full Screen mode.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem3);
            this.CheckEditFullScreenOnAltEnter.SuperTip = superToolTip2;
            this.CheckEditFullScreenOnAltEnter.TabIndex = 7;
            // 
            // CheckEditEnsureWindowIsAlwaysOnTop
            // 
            this.CheckEditEnsureWindowIsAlwaysOnTop.AutoSizeInLayoutControl = true;
            this.CheckEditEnsureWindowIsAlwaysOnTop.Location = new System.Drawing.Point(83, 246);
            this.CheckEditEnsureWindowIsAlwaysOnTop.Name = "CheckEditEnsureWindowIsAlwaysOnTop";
            this.CheckEditEnsureWindowIsAlwaysOnTop.Properties.Caption = "Ensure Window is Always on &Top";
            this.CheckEditEnsureWindowIsAlwaysOnTop.Size = new System.Drawing.Size(378, 15);
            this.CheckEditEnsureWindowIsAlwaysOnTop.StyleController = this.LayoutControlMain;
            toolTipTitleItem2.Text = "Ensure Window is Always on Top";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "If checked, the PuTTY window will be always on top.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Only use this setting when running PuTTY as external window.";
            superToolTip1.Items.Add(toolTipTitleItem2);
            superToolTip1.Items.Add(toolTipItem2);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem4);
            this.CheckEditEnsureWindowIsAlwaysOnTop.SuperTip = superToolTip1;
            this.CheckEditEnsureWindowIsAlwaysOnTop.TabIndex = 6;
            // 
            // CheckEditSystemMenuAppearsOnAltAlone
            // 
            this.CheckEditSystemMenuAppearsOnAltAlone.AutoSizeInLayoutControl = true;
            this.CheckEditSystemMenuAppearsOnAltAlone.Location = new System.Drawing.Point(83, 223);
            this.CheckEditSystemMenuAppearsOnAltAlone.Name = "CheckEditSystemMenuAppearsOnAltAlone";
            this.CheckEditSystemMenuAppearsOnAltAlone.Properties.Caption = "Show System &Menu on Alt Alone";
            this.CheckEditSystemMenuAppearsOnAltAlone.Size = new System.Drawing.Size(378, 15);
            this.CheckEditSystemMenuAppearsOnAltAlone.StyleController = this.LayoutControlMain;
            toolTipTitleItem12.Text = "Show System Menu on Alt Alone";
            toolTipItem11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "If checked, the system menu will show up when Alt is pressed.";
            superToolTip7.Items.Add(toolTipTitleItem12);
            superToolTip7.Items.Add(toolTipItem11);
            this.CheckEditSystemMenuAppearsOnAltAlone.SuperTip = superToolTip7;
            this.CheckEditSystemMenuAppearsOnAltAlone.TabIndex = 5;
            // 
            // CheckEditSystemMenuAppearsOnAltSpace
            // 
            this.CheckEditSystemMenuAppearsOnAltSpace.AutoSizeInLayoutControl = true;
            this.CheckEditSystemMenuAppearsOnAltSpace.Location = new System.Drawing.Point(83, 200);
            this.CheckEditSystemMenuAppearsOnAltSpace.Name = "CheckEditSystemMenuAppearsOnAltSpace";
            this.CheckEditSystemMenuAppearsOnAltSpace.Properties.Caption = "Show S&ystem Menu on Alt-Space";
            this.CheckEditSystemMenuAppearsOnAltSpace.Size = new System.Drawing.Size(378, 15);
            this.CheckEditSystemMenuAppearsOnAltSpace.StyleController = this.LayoutControlMain;
            toolTipTitleItem10.Text = "Show System Menu on Alt-Space";
            toolTipItem10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem4.Image")));
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "If checked, Alt-Space will bring up the system menu.";
            superToolTip6.Items.Add(toolTipTitleItem10);
            superToolTip6.Items.Add(toolTipItem10);
            this.CheckEditSystemMenuAppearsOnAltSpace.SuperTip = superToolTip6;
            this.CheckEditSystemMenuAppearsOnAltSpace.TabIndex = 4;
            // 
            // CheckEditWindowClosesOnAltF4
            // 
            this.CheckEditWindowClosesOnAltF4.AutoSizeInLayoutControl = true;
            this.CheckEditWindowClosesOnAltF4.Location = new System.Drawing.Point(83, 177);
            this.CheckEditWindowClosesOnAltF4.Name = "CheckEditWindowClosesOnAltF4";
            this.CheckEditWindowClosesOnAltF4.Properties.Caption = "Close Window on Alt-F&4";
            this.CheckEditWindowClosesOnAltF4.Size = new System.Drawing.Size(378, 15);
            this.CheckEditWindowClosesOnAltF4.StyleController = this.LayoutControlMain;
            toolTipTitleItem8.Text = "Close Window on Alt-F4";
            toolTipItem8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem5.Image")));
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Control whether Alt-F4 will close the window or not.";
            superToolTip5.Items.Add(toolTipTitleItem8);
            superToolTip5.Items.Add(toolTipItem8);
            this.CheckEditWindowClosesOnAltF4.SuperTip = superToolTip5;
            this.CheckEditWindowClosesOnAltF4.TabIndex = 3;
            // 
            // CheckEditWarnBeforeClosingWindow
            // 
            this.CheckEditWarnBeforeClosingWindow.AutoSizeInLayoutControl = true;
            this.CheckEditWarnBeforeClosingWindow.Location = new System.Drawing.Point(83, 154);
            this.CheckEditWarnBeforeClosingWindow.Name = "CheckEditWarnBeforeClosingWindow";
            this.CheckEditWarnBeforeClosingWindow.Properties.Caption = "Warn before &closing Window";
            this.CheckEditWarnBeforeClosingWindow.Size = new System.Drawing.Size(378, 15);
            this.CheckEditWarnBeforeClosingWindow.StyleController = this.LayoutControlMain;
            toolTipTitleItem6.Text = "Warn before closing Window";
            toolTipItem6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem6.Image")));
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "When checked, a warning is shown before the window is closed.";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem6);
            this.CheckEditWarnBeforeClosingWindow.SuperTip = superToolTip4;
            this.CheckEditWarnBeforeClosingWindow.TabIndex = 2;
            // 
            // CheckEditSeparateWindowAndIconTitles
            // 
            this.CheckEditSeparateWindowAndIconTitles.AutoSizeInLayoutControl = true;
            this.CheckEditSeparateWindowAndIconTitles.Location = new System.Drawing.Point(83, 131);
            this.CheckEditSeparateWindowAndIconTitles.Name = "CheckEditSeparateWindowAndIconTitles";
            this.CheckEditSeparateWindowAndIconTitles.Properties.Caption = "Separate Window and &Icon Titles";
            this.CheckEditSeparateWindowAndIconTitles.Size = new System.Drawing.Size(378, 15);
            this.CheckEditSeparateWindowAndIconTitles.StyleController = this.LayoutControlMain;
            toolTipTitleItem5.Text = "Separate Window and Icon Titles";
            toolTipItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem7.Image")));
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "If you want to see window and icon titles, enable this option.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem5);
            this.CheckEditSeparateWindowAndIconTitles.SuperTip = superToolTip3;
            this.CheckEditSeparateWindowAndIconTitles.TabIndex = 1;
            // 
            // TextEditWindowTitle
            // 
            this.TextEditWindowTitle.Location = new System.Drawing.Point(83, 101);
            this.TextEditWindowTitle.Name = "TextEditWindowTitle";
            this.TextEditWindowTitle.Size = new System.Drawing.Size(378, 20);
            this.TextEditWindowTitle.StyleController = this.LayoutControlMain;
            toolTipTitleItem64.Text = "Window Title";
            toolTipItem63.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            toolTipItem63.Appearance.Options.UseImage = true;
            toolTipItem63.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem8.Image")));
            toolTipItem63.LeftIndent = 6;
            toolTipItem63.Text = "By default the window title will contain the host name followed by ‘PuTTY’, for " +
    "example server1.example.com - PuTTY. If you want a different window title, this " +
    "is where to set it.";
            toolTipTitleItem65.LeftIndent = 6;
            toolTipTitleItem65.Text = "The title string set here is therefore only the initial window title";
            superToolTip24.Items.Add(toolTipTitleItem64);
            superToolTip24.Items.Add(toolTipItem63);
            superToolTip24.Items.Add(toolTipSeparatorItem3);
            superToolTip24.Items.Add(toolTipTitleItem65);
            this.TextEditWindowTitle.SuperTip = superToolTip24;
            this.TextEditWindowTitle.TabIndex = 0;
            // 
            // SpinEditGapBetweenTextAndWindowEdge
            // 
            this.SpinEditGapBetweenTextAndWindowEdge.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditGapBetweenTextAndWindowEdge.Location = new System.Drawing.Point(200, 251);
            this.SpinEditGapBetweenTextAndWindowEdge.MaximumSize = new System.Drawing.Size(60, 0);
            this.SpinEditGapBetweenTextAndWindowEdge.Name = "SpinEditGapBetweenTextAndWindowEdge";
            this.SpinEditGapBetweenTextAndWindowEdge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditGapBetweenTextAndWindowEdge.Properties.Mask.EditMask = "d";
            this.SpinEditGapBetweenTextAndWindowEdge.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.SpinEditGapBetweenTextAndWindowEdge.Size = new System.Drawing.Size(60, 20);
            this.SpinEditGapBetweenTextAndWindowEdge.StyleController = this.LayoutControlMain;
            toolTipTitleItem74.Text = "Gap between Text and Window Edge";
            toolTipItem71.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
            toolTipItem71.Appearance.Options.UseImage = true;
            toolTipItem71.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem9.Image")));
            toolTipItem71.LeftIndent = 6;
            toolTipItem71.Text = "Configure the gap between text and border.";
            superToolTip30.Items.Add(toolTipTitleItem74);
            superToolTip30.Items.Add(toolTipItem71);
            this.SpinEditGapBetweenTextAndWindowEdge.SuperTip = superToolTip30;
            this.SpinEditGapBetweenTextAndWindowEdge.TabIndex = 5;
            // 
            // CheckEditSunkenEdgeBorder
            // 
            this.CheckEditSunkenEdgeBorder.Location = new System.Drawing.Point(200, 224);
            this.CheckEditSunkenEdgeBorder.Name = "CheckEditSunkenEdgeBorder";
            this.CheckEditSunkenEdgeBorder.Properties.Caption = "&Sunken-Edge Border";
            this.CheckEditSunkenEdgeBorder.Size = new System.Drawing.Size(261, 15);
            this.CheckEditSunkenEdgeBorder.StyleController = this.LayoutControlMain;
            toolTipTitleItem78.Text = "Sunken-Edge Border";
            toolTipItem73.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
            toolTipItem73.Appearance.Options.UseImage = true;
            toolTipItem73.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem10.Image")));
            toolTipItem73.LeftIndent = 6;
            toolTipItem73.Text = "Show or hide a sunken-edge border.";
            superToolTip15.Items.Add(toolTipTitleItem78);
            superToolTip15.Items.Add(toolTipItem73);
            this.CheckEditSunkenEdgeBorder.SuperTip = superToolTip15;
            this.CheckEditSunkenEdgeBorder.TabIndex = 4;
            // 
            // CheckEditFontIsBold
            // 
            this.CheckEditFontIsBold.AutoSizeInLayoutControl = true;
            this.CheckEditFontIsBold.Location = new System.Drawing.Point(183, 135);
            this.CheckEditFontIsBold.Name = "CheckEditFontIsBold";
            this.CheckEditFontIsBold.Properties.Caption = "Font is &Bold";
            this.CheckEditFontIsBold.Size = new System.Drawing.Size(73, 15);
            this.CheckEditFontIsBold.StyleController = this.LayoutControlMain;
            toolTipTitleItem28.Text = "Font is Bold";
            toolTipItem21.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image10")));
            toolTipItem21.Appearance.Options.UseImage = true;
            toolTipItem21.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem11.Image")));
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "If checked, PuTTY will print all characters bold.";
            superToolTip14.Items.Add(toolTipTitleItem28);
            superToolTip14.Items.Add(toolTipItem21);
            this.CheckEditFontIsBold.SuperTip = superToolTip14;
            this.CheckEditFontIsBold.TabIndex = 2;
            // 
            // ComboBoxEditFontQuality
            // 
            this.ComboBoxEditFontQuality.EditValue = "Default";
            this.ComboBoxEditFontQuality.Location = new System.Drawing.Point(111, 165);
            this.ComboBoxEditFontQuality.MaximumSize = new System.Drawing.Size(300, 0);
            this.ComboBoxEditFontQuality.MinimumSize = new System.Drawing.Size(300, 0);
            this.ComboBoxEditFontQuality.Name = "ComboBoxEditFontQuality";
            this.ComboBoxEditFontQuality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditFontQuality.Properties.Items.AddRange(new object[] {
            "Default",
            "Antialiased",
            "Non-Antialiased",
            "Clear Type"});
            this.ComboBoxEditFontQuality.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditFontQuality.Size = new System.Drawing.Size(300, 20);
            this.ComboBoxEditFontQuality.StyleController = this.LayoutControlMain;
            toolTipTitleItem18.Text = "Font Quality";
            toolTipItem17.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image11")));
            toolTipItem17.Appearance.Options.UseImage = true;
            toolTipItem17.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem12.Image")));
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Specify the font quality (anti-aliasing mode).";
            superToolTip11.Items.Add(toolTipTitleItem18);
            superToolTip11.Items.Add(toolTipItem17);
            this.ComboBoxEditFontQuality.SuperTip = superToolTip11;
            this.ComboBoxEditFontQuality.TabIndex = 3;
            // 
            // CheckEditHideMousePointerWhenTypingInWindow
            // 
            this.CheckEditHideMousePointerWhenTypingInWindow.AutoSizeInLayoutControl = true;
            this.CheckEditHideMousePointerWhenTypingInWindow.Location = new System.Drawing.Point(111, 229);
            this.CheckEditHideMousePointerWhenTypingInWindow.Name = "CheckEditHideMousePointerWhenTypingInWindow";
            this.CheckEditHideMousePointerWhenTypingInWindow.Properties.Caption = "&Hide Mouse Pointer when Typing";
            this.CheckEditHideMousePointerWhenTypingInWindow.Size = new System.Drawing.Size(174, 15);
            this.CheckEditHideMousePointerWhenTypingInWindow.StyleController = this.LayoutControlMain;
            toolTipTitleItem20.Text = "Hide Mouse Pointer when Typing";
            toolTipItem19.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image12")));
            toolTipItem19.Appearance.Options.UseImage = true;
            toolTipItem19.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem13.Image")));
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "If checked, the mouse pointer is hidden while you type.";
            superToolTip12.Items.Add(toolTipTitleItem20);
            superToolTip12.Items.Add(toolTipItem19);
            this.CheckEditHideMousePointerWhenTypingInWindow.SuperTip = superToolTip12;
            this.CheckEditHideMousePointerWhenTypingInWindow.TabIndex = 5;
            // 
            // CheckEditEnableBlinkingText
            // 
            this.CheckEditEnableBlinkingText.AutoSizeInLayoutControl = true;
            this.CheckEditEnableBlinkingText.Location = new System.Drawing.Point(111, 283);
            this.CheckEditEnableBlinkingText.Name = "CheckEditEnableBlinkingText";
            this.CheckEditEnableBlinkingText.Properties.Caption = "&Enable Blinking Text";
            this.CheckEditEnableBlinkingText.Size = new System.Drawing.Size(113, 15);
            this.CheckEditEnableBlinkingText.StyleController = this.LayoutControlMain;
            toolTipTitleItem22.Text = "Enable Blinking Text";
            toolTipItem21_2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image13")));
            toolTipItem21_2.Appearance.Options.UseImage = true;
            toolTipItem21_2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem14.Image")));
            toolTipItem21_2.LeftIndent = 6;
            toolTipItem21_2.Text = "Enable or disable blinking text.";
            superToolTip13.Items.Add(toolTipTitleItem22);
            superToolTip13.Items.Add(toolTipItem21_2);
            this.CheckEditEnableBlinkingText.SuperTip = superToolTip13;
            this.CheckEditEnableBlinkingText.TabIndex = 7;
            // 
            // CheckEditCursorBlinks
            // 
            this.CheckEditCursorBlinks.AutoSizeInLayoutControl = true;
            this.CheckEditCursorBlinks.Location = new System.Drawing.Point(111, 256);
            this.CheckEditCursorBlinks.Name = "CheckEditCursorBlinks";
            this.CheckEditCursorBlinks.Properties.Caption = "Blin&k Cursor";
            this.CheckEditCursorBlinks.Size = new System.Drawing.Size(74, 15);
            this.CheckEditCursorBlinks.StyleController = this.LayoutControlMain;
            toolTipTitleItem24.Text = "Blink Cursor";
            toolTipItem23.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image14")));
            toolTipItem23.Appearance.Options.UseImage = true;
            toolTipItem23.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem15.Image")));
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Enable or disable cursor blinking.";
            superToolTip16.Items.Add(toolTipTitleItem24);
            superToolTip16.Items.Add(toolTipItem23);
            this.CheckEditCursorBlinks.SuperTip = superToolTip16;
            this.CheckEditCursorBlinks.TabIndex = 6;
            // 
            // CheckEditDisplayScrollbar
            // 
            this.CheckEditDisplayScrollbar.Location = new System.Drawing.Point(200, 197);
            this.CheckEditDisplayScrollbar.Name = "CheckEditDisplayScrollbar";
            this.CheckEditDisplayScrollbar.Properties.Caption = "&Display Scrollbar";
            this.CheckEditDisplayScrollbar.Size = new System.Drawing.Size(261, 15);
            this.CheckEditDisplayScrollbar.StyleController = this.LayoutControlMain;
            toolTipTitleItem26.Text = "Display Scrollbar";
            toolTipItem24.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image15")));
            toolTipItem24.Appearance.Options.UseImage = true;
            toolTipItem24.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem16.Image")));
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Shows or hides the scrollbar in the terminal.";
            superToolTip17.Items.Add(toolTipTitleItem26);
            superToolTip17.Items.Add(toolTipItem24);
            this.CheckEditDisplayScrollbar.SuperTip = superToolTip17;
            this.CheckEditDisplayScrollbar.TabIndex = 3;
            // 
            // ComboBoxEditCursorAppearance
            // 
            this.ComboBoxEditCursorAppearance.EditValue = "Block";
            this.ComboBoxEditCursorAppearance.Location = new System.Drawing.Point(111, 197);
            this.ComboBoxEditCursorAppearance.MaximumSize = new System.Drawing.Size(300, 0);
            this.ComboBoxEditCursorAppearance.MinimumSize = new System.Drawing.Size(300, 0);
            this.ComboBoxEditCursorAppearance.Name = "ComboBoxEditCursorAppearance";
            this.ComboBoxEditCursorAppearance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditCursorAppearance.Properties.Items.AddRange(new object[] {
            "Block",
            "Underline",
            "Vertical line"});
            this.ComboBoxEditCursorAppearance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditCursorAppearance.Size = new System.Drawing.Size(300, 20);
            this.ComboBoxEditCursorAppearance.StyleController = this.LayoutControlMain;
            toolTipTitleItem30.Text = "Cursor Appearance";
            toolTipItem22.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image16")));
            toolTipItem22.Appearance.Options.UseImage = true;
            toolTipItem22.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem17.Image")));
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Configure the appearance of the cursor.";
            superToolTip19.Items.Add(toolTipTitleItem30);
            superToolTip19.Items.Add(toolTipItem22);
            this.ComboBoxEditCursorAppearance.SuperTip = superToolTip19;
            this.ComboBoxEditCursorAppearance.TabIndex = 4;
            // 
            // ComboBoxEditWindowResizeAction
            // 
            this.ComboBoxEditWindowResizeAction.EditValue = "Change number of rows and columns";
            this.ComboBoxEditWindowResizeAction.Location = new System.Drawing.Point(200, 165);
            this.ComboBoxEditWindowResizeAction.MaximumSize = new System.Drawing.Size(300, 0);
            this.ComboBoxEditWindowResizeAction.Name = "ComboBoxEditWindowResizeAction";
            this.ComboBoxEditWindowResizeAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditWindowResizeAction.Properties.Items.AddRange(new object[] {
            "Change number of rows and columns",
            "Forbid resizing completely",
            "Change font size",
            "Change font size only when maximized"});
            this.ComboBoxEditWindowResizeAction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditWindowResizeAction.Size = new System.Drawing.Size(261, 20);
            this.ComboBoxEditWindowResizeAction.StyleController = this.LayoutControlMain;
            toolTipTitleItem32.Text = "Window Resize Action";
            toolTipItem25.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image17")));
            toolTipItem25.Appearance.Options.UseImage = true;
            toolTipItem25.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem18.Image")));
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Configure how PuTTY should behave when the window is resized.";
            superToolTip20.Items.Add(toolTipTitleItem32);
            superToolTip20.Items.Add(toolTipItem25);
            this.ComboBoxEditWindowResizeAction.SuperTip = superToolTip20;
            this.ComboBoxEditWindowResizeAction.TabIndex = 2;
            // 
            // SpinEditTerminalRows
            // 
            this.SpinEditTerminalRows.EditValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.SpinEditTerminalRows.Location = new System.Drawing.Point(200, 133);
            this.SpinEditTerminalRows.MaximumSize = new System.Drawing.Size(60, 0);
            this.SpinEditTerminalRows.Name = "SpinEditTerminalRows";
            this.SpinEditTerminalRows.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditTerminalRows.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SpinEditTerminalRows.Properties.Mask.EditMask = "d";
            this.SpinEditTerminalRows.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditTerminalRows.Size = new System.Drawing.Size(60, 20);
            this.SpinEditTerminalRows.StyleController = this.LayoutControlMain;
            toolTipTitleItem38.Text = "Terminal Rows";
            toolTipItem26.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image18")));
            toolTipItem26.Appearance.Options.UseImage = true;
            toolTipItem26.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem19.Image")));
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Enter the number of rows for the terminal.";
            toolTipTitleItem39.LeftIndent = 6;
            toolTipTitleItem39.Text = "This setting will only be applied on specific window resize actions.";
            superToolTip18.Items.Add(toolTipTitleItem38);
            superToolTip18.Items.Add(toolTipItem26);
            superToolTip18.Items.Add(toolTipSeparatorItem5);
            superToolTip18.Items.Add(toolTipTitleItem39);
            this.SpinEditTerminalRows.SuperTip = superToolTip18;
            this.SpinEditTerminalRows.TabIndex = 1;
            // 
            // SpinEditTerminalColumns
            // 
            this.SpinEditTerminalColumns.EditValue = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.SpinEditTerminalColumns.Location = new System.Drawing.Point(200, 101);
            this.SpinEditTerminalColumns.MaximumSize = new System.Drawing.Size(60, 0);
            this.SpinEditTerminalColumns.Name = "SpinEditTerminalColumns";
            this.SpinEditTerminalColumns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditTerminalColumns.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SpinEditTerminalColumns.Properties.Mask.EditMask = "d";
            this.SpinEditTerminalColumns.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditTerminalColumns.Size = new System.Drawing.Size(60, 20);
            this.SpinEditTerminalColumns.StyleController = this.LayoutControlMain;
            toolTipTitleItem77.Text = "Terminal Columns";
            toolTipItem27.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image19")));
            toolTipItem27.Appearance.Options.UseImage = true;
            toolTipItem27.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem20.Image")));
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Enter the number of columns for the terminal.";
            toolTipTitleItem79.LeftIndent = 6;
            toolTipTitleItem79.Text = "This setting will only be applied on specific window resize actions.";
            superToolTip21.Items.Add(toolTipTitleItem77);
            superToolTip21.Items.Add(toolTipItem27);
            superToolTip21.Items.Add(toolTipSeparatorItem4);
            superToolTip21.Items.Add(toolTipTitleItem79);
            this.SpinEditTerminalColumns.SuperTip = superToolTip21;
            this.SpinEditTerminalColumns.TabIndex = 0;
            // 
            // SpinEditFontSize
            // 
            this.SpinEditFontSize.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SpinEditFontSize.Location = new System.Drawing.Point(111, 133);
            this.SpinEditFontSize.MaximumSize = new System.Drawing.Size(60, 0);
            this.SpinEditFontSize.Name = "SpinEditFontSize";
            this.SpinEditFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditFontSize.Properties.IsFloatValue = false;
            this.SpinEditFontSize.Properties.Mask.EditMask = "d";
            this.SpinEditFontSize.Size = new System.Drawing.Size(60, 20);
            this.SpinEditFontSize.StyleController = this.LayoutControlMain;
            toolTipTitleItem14.Text = "Font Size";
            toolTipItem13.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image20")));
            toolTipItem13.Appearance.Options.UseImage = true;
            toolTipItem13.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem21.Image")));
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Select the font size used in the terminal.";
            superToolTip8.Items.Add(toolTipTitleItem14);
            superToolTip8.Items.Add(toolTipItem13);
            this.SpinEditFontSize.SuperTip = superToolTip8;
            this.SpinEditFontSize.TabIndex = 1;
            // 
            // FontEditTerminal
            // 
            this.FontEditTerminal.Location = new System.Drawing.Point(111, 101);
            this.FontEditTerminal.MaximumSize = new System.Drawing.Size(300, 0);
            this.FontEditTerminal.MinimumSize = new System.Drawing.Size(300, 0);
            this.FontEditTerminal.Name = "FontEditTerminal";
            this.FontEditTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FontEditTerminal.Size = new System.Drawing.Size(300, 20);
            this.FontEditTerminal.StyleController = this.LayoutControlMain;
            toolTipTitleItem16.Text = "Font";
            toolTipItem15.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image21")));
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem22.Image")));
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Select which font should be used for the terminal.";
            superToolTip9.Items.Add(toolTipTitleItem16);
            superToolTip9.Items.Add(toolTipItem15);
            this.FontEditTerminal.SuperTip = superToolTip9;
            this.FontEditTerminal.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupDashboard});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlGroupDashboard
            // 
            this.LayoutControlGroupDashboard.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupDashboard.GroupBordersVisible = false;
            this.LayoutControlGroupDashboard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TabbedControlGroupMain,
            this.EmptySpaceItemInfo});
            this.LayoutControlGroupDashboard.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupDashboard.Name = "LayoutControlGroupDashboard";
            this.LayoutControlGroupDashboard.Size = new System.Drawing.Size(480, 330);
            this.LayoutControlGroupDashboard.Text = "Web Page Preview";
            // 
            // TabbedControlGroupMain
            // 
            this.TabbedControlGroupMain.CustomizationFormText = "TabbedControlGroupMain";
            this.TabbedControlGroupMain.Location = new System.Drawing.Point(0, 64);
            this.TabbedControlGroupMain.Name = "TabbedControlGroupMain";
            this.TabbedControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TabbedControlGroupMain.SelectedTabPage = this.LayoutControlGroupFont;
            this.TabbedControlGroupMain.SelectedTabPageIndex = 0;
            this.TabbedControlGroupMain.Size = new System.Drawing.Size(480, 266);
            this.TabbedControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupFont,
            this.LayoutControlGroupDisplay,
            this.LayoutControlGroupExternal});
            this.TabbedControlGroupMain.Text = "TabbedControlGroupMain";
            // 
            // LayoutControlGroupFont
            // 
            this.LayoutControlGroupFont.CustomizationFormText = "LayoutControlGroupGeneral";
            this.LayoutControlGroupFont.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemEnableBlinkingText,
            this.LayoutControlItemFont,
            this.LayoutControlItemFontSize,
            this.LayoutControlItemFontQuality,
            this.emptySpaceItem1,
            this.BayoutControlItemFontIsBold,
            this.LayoutControlItemCursorAppearance,
            this.LayoutControlItemCursorBlinks,
            this.LayoutControlItemHideMousePointerWhenTypingInWindow});
            this.LayoutControlGroupFont.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupFont.Name = "LayoutControlGroupFont";
            this.LayoutControlGroupFont.Size = new System.Drawing.Size(458, 222);
            this.LayoutControlGroupFont.Text = "Font";
            // 
            // LayoutControlItemEnableBlinkingText
            // 
            this.LayoutControlItemEnableBlinkingText.Control = this.CheckEditEnableBlinkingText;
            this.LayoutControlItemEnableBlinkingText.CustomizationFormText = " ";
            this.LayoutControlItemEnableBlinkingText.Location = new System.Drawing.Point(0, 182);
            this.LayoutControlItemEnableBlinkingText.Name = "LayoutControlItemEnableBlinkingText";
            this.LayoutControlItemEnableBlinkingText.Size = new System.Drawing.Size(458, 27);
            this.LayoutControlItemEnableBlinkingText.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemEnableBlinkingText.Text = " ";
            this.LayoutControlItemEnableBlinkingText.TextSize = new System.Drawing.Size(93, 13);
            // 
            // LayoutControlItemFont
            // 
            this.LayoutControlItemFont.Control = this.FontEditTerminal;
            this.LayoutControlItemFont.CustomizationFormText = "&Font:";
            this.LayoutControlItemFont.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemFont.Name = "LayoutControlItemFont";
            this.LayoutControlItemFont.Size = new System.Drawing.Size(458, 32);
            this.LayoutControlItemFont.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemFont.Text = "&Font:";
            this.LayoutControlItemFont.TextSize = new System.Drawing.Size(93, 13);
            // 
            // LayoutControlItemFontSize
            // 
            this.LayoutControlItemFontSize.Control = this.SpinEditFontSize;
            this.LayoutControlItemFontSize.CustomizationFormText = "Font &size:";
            this.LayoutControlItemFontSize.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItemFontSize.Name = "LayoutControlItemFontSize";
            this.LayoutControlItemFontSize.Size = new System.Drawing.Size(168, 32);
            this.LayoutControlItemFontSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemFontSize.Text = "Font &Size:";
            this.LayoutControlItemFontSize.TextSize = new System.Drawing.Size(93, 13);
            // 
            // LayoutControlItemFontQuality
            // 
            this.LayoutControlItemFontQuality.Control = this.ComboBoxEditFontQuality;
            this.LayoutControlItemFontQuality.CustomizationFormText = "Quality:";
            this.LayoutControlItemFontQuality.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemFontQuality.Name = "LayoutControlItemFontQuality";
            this.LayoutControlItemFontQuality.Size = new System.Drawing.Size(458, 32);
            this.LayoutControlItemFontQuality.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemFontQuality.Text = "Font &Quality:";
            this.LayoutControlItemFontQuality.TextSize = new System.Drawing.Size(93, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 209);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(458, 13);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BayoutControlItemFontIsBold
            // 
            this.BayoutControlItemFontIsBold.Control = this.CheckEditFontIsBold;
            this.BayoutControlItemFontIsBold.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.BayoutControlItemFontIsBold.CustomizationFormText = "layoutControlItem1";
            this.BayoutControlItemFontIsBold.Location = new System.Drawing.Point(168, 32);
            this.BayoutControlItemFontIsBold.Name = "BayoutControlItemFontIsBold";
            this.BayoutControlItemFontIsBold.Size = new System.Drawing.Size(290, 32);
            this.BayoutControlItemFontIsBold.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.BayoutControlItemFontIsBold.Text = " ";
            this.BayoutControlItemFontIsBold.TextSize = new System.Drawing.Size(0, 0);
            this.BayoutControlItemFontIsBold.TextToControlDistance = 0;
            this.BayoutControlItemFontIsBold.TextVisible = false;
            this.BayoutControlItemFontIsBold.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemCursorAppearance
            // 
            this.LayoutControlItemCursorAppearance.Control = this.ComboBoxEditCursorAppearance;
            this.LayoutControlItemCursorAppearance.CustomizationFormText = "C&ursor:";
            this.LayoutControlItemCursorAppearance.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItemCursorAppearance.Name = "LayoutControlItemCursorAppearance";
            this.LayoutControlItemCursorAppearance.Size = new System.Drawing.Size(458, 32);
            this.LayoutControlItemCursorAppearance.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCursorAppearance.Text = "C&ursor Appearance";
            this.LayoutControlItemCursorAppearance.TextSize = new System.Drawing.Size(93, 13);
            // 
            // LayoutControlItemCursorBlinks
            // 
            this.LayoutControlItemCursorBlinks.Control = this.CheckEditCursorBlinks;
            this.LayoutControlItemCursorBlinks.CustomizationFormText = " ";
            this.LayoutControlItemCursorBlinks.Location = new System.Drawing.Point(0, 155);
            this.LayoutControlItemCursorBlinks.Name = "LayoutControlItemCursorBlinks";
            this.LayoutControlItemCursorBlinks.Size = new System.Drawing.Size(458, 27);
            this.LayoutControlItemCursorBlinks.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCursorBlinks.Text = " ";
            this.LayoutControlItemCursorBlinks.TextSize = new System.Drawing.Size(93, 13);
            // 
            // LayoutControlItemHideMousePointerWhenTypingInWindow
            // 
            this.LayoutControlItemHideMousePointerWhenTypingInWindow.Control = this.CheckEditHideMousePointerWhenTypingInWindow;
            this.LayoutControlItemHideMousePointerWhenTypingInWindow.CustomizationFormText = " ";
            this.LayoutControlItemHideMousePointerWhenTypingInWindow.Location = new System.Drawing.Point(0, 128);
            this.LayoutControlItemHideMousePointerWhenTypingInWindow.Name = "LayoutControlItemHideMousePointerWhenTypingInWindow";
            this.LayoutControlItemHideMousePointerWhenTypingInWindow.Size = new System.Drawing.Size(458, 27);
            this.LayoutControlItemHideMousePointerWhenTypingInWindow.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemHideMousePointerWhenTypingInWindow.Text = " ";
            this.LayoutControlItemHideMousePointerWhenTypingInWindow.TextSize = new System.Drawing.Size(93, 13);
            // 
            // LayoutControlGroupDisplay
            // 
            this.LayoutControlGroupDisplay.CustomizationFormText = "Display";
            this.LayoutControlGroupDisplay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemTerminalColumns,
            this.LayoutControlItemWindowResizeAction,
            this.LayoutControlItemTerminalRows,
            this.LayoutControlItemDisplayScrollbar,
            this.LayoutControlItemGapBetweenTextAndWindowEdge,
            this.LayoutControlItemSunkenEdgeBorder});
            this.LayoutControlGroupDisplay.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupDisplay.Name = "LayoutControlGroupDisplay";
            this.LayoutControlGroupDisplay.Size = new System.Drawing.Size(458, 222);
            this.LayoutControlGroupDisplay.Text = "Display";
            // 
            // LayoutControlItemTerminalColumns
            // 
            this.LayoutControlItemTerminalColumns.Control = this.SpinEditTerminalColumns;
            this.LayoutControlItemTerminalColumns.CustomizationFormText = "&Columns:";
            this.LayoutControlItemTerminalColumns.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemTerminalColumns.Name = "LayoutControlItemTerminalColumns";
            this.LayoutControlItemTerminalColumns.Size = new System.Drawing.Size(458, 32);
            this.LayoutControlItemTerminalColumns.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTerminalColumns.Text = "Terminal &Columns:";
            this.LayoutControlItemTerminalColumns.TextSize = new System.Drawing.Size(182, 13);
            // 
            // LayoutControlItemWindowResizeAction
            // 
            this.LayoutControlItemWindowResizeAction.Control = this.ComboBoxEditWindowResizeAction;
            this.LayoutControlItemWindowResizeAction.CustomizationFormText = "&Window resize:";
            this.LayoutControlItemWindowResizeAction.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemWindowResizeAction.Name = "LayoutControlItemWindowResizeAction";
            this.LayoutControlItemWindowResizeAction.Size = new System.Drawing.Size(458, 32);
            this.LayoutControlItemWindowResizeAction.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemWindowResizeAction.Text = "&Window Resize Action:";
            this.LayoutControlItemWindowResizeAction.TextSize = new System.Drawing.Size(182, 13);
            // 
            // LayoutControlItemTerminalRows
            // 
            this.LayoutControlItemTerminalRows.Control = this.SpinEditTerminalRows;
            this.LayoutControlItemTerminalRows.CustomizationFormText = "&Rows:";
            this.LayoutControlItemTerminalRows.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItemTerminalRows.Name = "LayoutControlItemTerminalRows";
            this.LayoutControlItemTerminalRows.Size = new System.Drawing.Size(458, 32);
            this.LayoutControlItemTerminalRows.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTerminalRows.Text = "Terminal &Rows:";
            this.LayoutControlItemTerminalRows.TextSize = new System.Drawing.Size(182, 13);
            // 
            // LayoutControlItemDisplayScrollbar
            // 
            this.LayoutControlItemDisplayScrollbar.Control = this.CheckEditDisplayScrollbar;
            this.LayoutControlItemDisplayScrollbar.CustomizationFormText = " ";
            this.LayoutControlItemDisplayScrollbar.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItemDisplayScrollbar.Name = "LayoutControlItemDisplayScrollbar";
            this.LayoutControlItemDisplayScrollbar.Size = new System.Drawing.Size(458, 27);
            this.LayoutControlItemDisplayScrollbar.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemDisplayScrollbar.Text = " ";
            this.LayoutControlItemDisplayScrollbar.TextSize = new System.Drawing.Size(182, 13);
            // 
            // LayoutControlItemGapBetweenTextAndWindowEdge
            // 
            this.LayoutControlItemGapBetweenTextAndWindowEdge.Control = this.SpinEditGapBetweenTextAndWindowEdge;
            this.LayoutControlItemGapBetweenTextAndWindowEdge.CustomizationFormText = "Te&xt-Border gap:";
            this.LayoutControlItemGapBetweenTextAndWindowEdge.Location = new System.Drawing.Point(0, 150);
            this.LayoutControlItemGapBetweenTextAndWindowEdge.Name = "LayoutControlItemGapBetweenTextAndWindowEdge";
            this.LayoutControlItemGapBetweenTextAndWindowEdge.Size = new System.Drawing.Size(458, 72);
            this.LayoutControlItemGapBetweenTextAndWindowEdge.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemGapBetweenTextAndWindowEdge.Text = "Gap between Te&xt and Window Edge:";
            this.LayoutControlItemGapBetweenTextAndWindowEdge.TextSize = new System.Drawing.Size(182, 13);
            // 
            // LayoutControlItemSunkenEdgeBorder
            // 
            this.LayoutControlItemSunkenEdgeBorder.Control = this.CheckEditSunkenEdgeBorder;
            this.LayoutControlItemSunkenEdgeBorder.CustomizationFormText = " ";
            this.LayoutControlItemSunkenEdgeBorder.Location = new System.Drawing.Point(0, 123);
            this.LayoutControlItemSunkenEdgeBorder.Name = "LayoutControlItemSunkenEdgeBorder";
            this.LayoutControlItemSunkenEdgeBorder.Size = new System.Drawing.Size(458, 27);
            this.LayoutControlItemSunkenEdgeBorder.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSunkenEdgeBorder.Text = " ";
            this.LayoutControlItemSunkenEdgeBorder.TextSize = new System.Drawing.Size(182, 13);
            // 
            // LayoutControlGroupExternal
            // 
            this.LayoutControlGroupExternal.CustomizationFormText = "External Window";
            this.LayoutControlGroupExternal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemWindowTitle,
            this.LayoutControlItemSeparateWindowAndIconTitles,
            this.LayoutControlItemWarnBeforeClosingWindow,
            this.LayoutControlItemWindowClosesOnAltF4,
            this.LayoutControlItemSystemMenuAppearsOnAltSpace,
            this.LayoutControlItemSystemMenuAppearsOnAltAlone,
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop,
            this.LayoutControlItemFullScreenOnAltEnter});
            this.LayoutControlGroupExternal.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupExternal.Name = "LayoutControlGroupExternal";
            this.LayoutControlGroupExternal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlGroupExternal.Size = new System.Drawing.Size(458, 222);
            this.LayoutControlGroupExternal.Text = "External Window";
            // 
            // LayoutControlItemWindowTitle
            // 
            this.LayoutControlItemWindowTitle.Control = this.TextEditWindowTitle;
            this.LayoutControlItemWindowTitle.CustomizationFormText = "&Window title:";
            this.LayoutControlItemWindowTitle.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemWindowTitle.Name = "LayoutControlItemWindowTitle";
            this.LayoutControlItemWindowTitle.Size = new System.Drawing.Size(458, 32);
            this.LayoutControlItemWindowTitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemWindowTitle.Text = "&Window Title:";
            this.LayoutControlItemWindowTitle.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemSeparateWindowAndIconTitles
            // 
            this.LayoutControlItemSeparateWindowAndIconTitles.Control = this.CheckEditSeparateWindowAndIconTitles;
            this.LayoutControlItemSeparateWindowAndIconTitles.CustomizationFormText = " ";
            this.LayoutControlItemSeparateWindowAndIconTitles.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItemSeparateWindowAndIconTitles.Name = "LayoutControlItemSeparateWindowAndIconTitles";
            this.LayoutControlItemSeparateWindowAndIconTitles.Size = new System.Drawing.Size(458, 23);
            this.LayoutControlItemSeparateWindowAndIconTitles.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.LayoutControlItemSeparateWindowAndIconTitles.Text = " ";
            this.LayoutControlItemSeparateWindowAndIconTitles.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemWarnBeforeClosingWindow
            // 
            this.LayoutControlItemWarnBeforeClosingWindow.Control = this.CheckEditWarnBeforeClosingWindow;
            this.LayoutControlItemWarnBeforeClosingWindow.CustomizationFormText = " ";
            this.LayoutControlItemWarnBeforeClosingWindow.Location = new System.Drawing.Point(0, 55);
            this.LayoutControlItemWarnBeforeClosingWindow.Name = "LayoutControlItemWarnBeforeClosingWindow";
            this.LayoutControlItemWarnBeforeClosingWindow.Size = new System.Drawing.Size(458, 23);
            this.LayoutControlItemWarnBeforeClosingWindow.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.LayoutControlItemWarnBeforeClosingWindow.Text = " ";
            this.LayoutControlItemWarnBeforeClosingWindow.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemWindowClosesOnAltF4
            // 
            this.LayoutControlItemWindowClosesOnAltF4.Control = this.CheckEditWindowClosesOnAltF4;
            this.LayoutControlItemWindowClosesOnAltF4.CustomizationFormText = " ";
            this.LayoutControlItemWindowClosesOnAltF4.Location = new System.Drawing.Point(0, 78);
            this.LayoutControlItemWindowClosesOnAltF4.Name = "LayoutControlItemWindowClosesOnAltF4";
            this.LayoutControlItemWindowClosesOnAltF4.Size = new System.Drawing.Size(458, 23);
            this.LayoutControlItemWindowClosesOnAltF4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.LayoutControlItemWindowClosesOnAltF4.Text = " ";
            this.LayoutControlItemWindowClosesOnAltF4.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemSystemMenuAppearsOnAltSpace
            // 
            this.LayoutControlItemSystemMenuAppearsOnAltSpace.Control = this.CheckEditSystemMenuAppearsOnAltSpace;
            this.LayoutControlItemSystemMenuAppearsOnAltSpace.CustomizationFormText = " ";
            this.LayoutControlItemSystemMenuAppearsOnAltSpace.Location = new System.Drawing.Point(0, 101);
            this.LayoutControlItemSystemMenuAppearsOnAltSpace.Name = "LayoutControlItemSystemMenuAppearsOnAltSpace";
            this.LayoutControlItemSystemMenuAppearsOnAltSpace.Size = new System.Drawing.Size(458, 23);
            this.LayoutControlItemSystemMenuAppearsOnAltSpace.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.LayoutControlItemSystemMenuAppearsOnAltSpace.Text = " ";
            this.LayoutControlItemSystemMenuAppearsOnAltSpace.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemSystemMenuAppearsOnAltAlone
            // 
            this.LayoutControlItemSystemMenuAppearsOnAltAlone.Control = this.CheckEditSystemMenuAppearsOnAltAlone;
            this.LayoutControlItemSystemMenuAppearsOnAltAlone.CustomizationFormText = " ";
            this.LayoutControlItemSystemMenuAppearsOnAltAlone.Location = new System.Drawing.Point(0, 124);
            this.LayoutControlItemSystemMenuAppearsOnAltAlone.Name = "LayoutControlItemSystemMenuAppearsOnAltAlone";
            this.LayoutControlItemSystemMenuAppearsOnAltAlone.Size = new System.Drawing.Size(458, 23);
            this.LayoutControlItemSystemMenuAppearsOnAltAlone.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.LayoutControlItemSystemMenuAppearsOnAltAlone.Text = " ";
            this.LayoutControlItemSystemMenuAppearsOnAltAlone.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemEnsureWindowIsAlwaysOnTop
            // 
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop.Control = this.CheckEditEnsureWindowIsAlwaysOnTop;
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop.CustomizationFormText = "layoutControlItem7";
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop.Location = new System.Drawing.Point(0, 147);
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop.Name = "LayoutControlItemEnsureWindowIsAlwaysOnTop";
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop.Size = new System.Drawing.Size(458, 23);
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop.Text = " ";
            this.LayoutControlItemEnsureWindowIsAlwaysOnTop.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemFullScreenOnAltEnter
            // 
            this.LayoutControlItemFullScreenOnAltEnter.Control = this.CheckEditFullScreenOnAltEnter;
            this.LayoutControlItemFullScreenOnAltEnter.CustomizationFormText = "layoutControlItem8";
            this.LayoutControlItemFullScreenOnAltEnter.Location = new System.Drawing.Point(0, 170);
            this.LayoutControlItemFullScreenOnAltEnter.Name = "LayoutControlItemFullScreenOnAltEnter";
            this.LayoutControlItemFullScreenOnAltEnter.Size = new System.Drawing.Size(458, 52);
            this.LayoutControlItemFullScreenOnAltEnter.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.LayoutControlItemFullScreenOnAltEnter.Text = " ";
            this.LayoutControlItemFullScreenOnAltEnter.TextSize = new System.Drawing.Size(65, 13);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure the display options (such as font and text size) for this terminal conne" +
    "ction and control how the terminal interacts with the UI when certain sequences" +
    " are received.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure the display options (such as font and text size) for this terminal conne" +
    "ction and control how the terminal interacts with the UI when certain sequences" +
    " are received.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // DisplayOptionsPage2
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "DisplayOptionsPage";
            this.Size = new System.Drawing.Size(500, 350);
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditFullScreenOnAltEnter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditEnsureWindowIsAlwaysOnTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSystemMenuAppearsOnAltAlone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSystemMenuAppearsOnAltSpace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditWindowClosesOnAltF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditWarnBeforeClosingWindow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSeparateWindowAndIconTitles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditWindowTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditGapBetweenTextAndWindowEdge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditSunkenEdgeBorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditFontIsBold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditFontQuality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditHideMousePointerWhenTypingInWindow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditEnableBlinkingText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditCursorBlinks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditDisplayScrollbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditCursorAppearance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditWindowResizeAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditTerminalRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditTerminalColumns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontEditTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEnableBlinkingText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFontQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BayoutControlItemFontIsBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCursorAppearance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCursorBlinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHideMousePointerWhenTypingInWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTerminalColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWindowResizeAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTerminalRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDisplayScrollbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemGapBetweenTextAndWindowEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSunkenEdgeBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupExternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWindowTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSeparateWindowAndIconTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWarnBeforeClosingWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWindowClosesOnAltF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSystemMenuAppearsOnAltSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSystemMenuAppearsOnAltAlone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEnsureWindowIsAlwaysOnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFullScreenOnAltEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
