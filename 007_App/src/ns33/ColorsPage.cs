/*
 * Edits the terminal colors of a RoyalSSHConnection on a property page. The page has a scheme
 * selector, sixteen palette colors kept as HTML color text, and seven selectors that each pick one
 * of those sixteen entries for the background, the text or a text style. SetPageFromObject copies
 * the connection into the controls and UpdateObjectFromPage copies them back, while ValidatePage
 * checks the palette text only under the custom scheme. One shared color popup serves every
 * palette entry: whichever editor or selector opens it is recorded in _buttonEditColor, and the
 * picked color is written back as text, which redraws that swatch and all seven selector swatches.
 * Bulk-edit overrides follow the same scheme rules and enable or disable the matching editors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Shell;
using App.RemoteTunnels;
using App.Dashboard;
using App.ExternalApp.Pages;
using App.Vnc.Pages;
using App.Web.Pages;
using Backstage.Import;
using UiHelpers;
using ns14;

namespace ns33
{
    /// <summary>
    /// Palette position n, from 0 to 15, is tied to ButtonEditn throughout the class. The item
    /// order of the seven selectors, the switches in ComboBoxEditBackground_SelectedIndexChanged,
    /// GetTextForColorName and ComboBoxEditBackground_ButtonClick, and the stored style indexes all
    /// depend on that order, so reordering any one of them means reordering all of them.
    /// </summary>
    internal class ColorsPage : PropertyPageBase
    {
        /// <summary>
        /// Target of the shared color popup. ShowColorPicker sets it before the popup opens, and
        /// the ResultColorChanged handler writes the picked color into its Text. It stays null
        /// until a picker has been opened once.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit _buttonEditColor = null;

        /// <summary>
        /// Designer container that owns components such as barManager1; Dispose releases it.
        /// </summary>
        private IContainer components;
        private LayoutControl LayoutControlMain;
        private LayoutControlGroup Root;
        private LayoutControlGroup LayoutControlGroupDashboard;
        /// <summary>
        /// The selected index is what the connection stores as ColorScheme: 0 is ANSI Palette, 1 is
        /// Monochrome and 2 is Custom Palette and Text Colors. Several methods compare against 1
        /// and 2 directly, so the item order must not change.
        /// </summary>
        private ComboBoxEdit ComboBoxEditColorScheme;
        private LayoutControlItem LayoutControlItemColorScheme;
        /// <summary>
        /// Holds the Normal, Bright and Other Colors tabs. The designer starts it hidden, and the
        /// scheme handler decides whether it is shown.
        /// </summary>
        private TabbedControlGroup TabbedControlGroupColors;
        private LayoutControlGroup LayoutControlGroupNormal;
        private LayoutControlGroup LayoutControlGroupBright;
        private ButtonEdit ButtonEdit3NormalYellow;
        private ButtonEdit ButtonEdit2NormalGreen;
        private ButtonEdit ButtonEdit1NormalRed;
        private ButtonEdit ButtonEdit0NormalBlack;
        private LayoutControlItem LayoutControlItem0NormalBlack;
        private LayoutControlItem LayoutControlItem1NormalRed;
        private LayoutControlItem LayoutControlItem2NormalGreen;
        private LayoutControlItem LayoutControlItem3NormalYellow;
        private LayoutControlGroup LayoutControlGroupTextColors;
        private ButtonEdit ButtonEdit7NormalWhite;
        private ButtonEdit ButtonEdit6NormalCyan;
        private ButtonEdit ButtonEdit5NormalMagenta;
        private ButtonEdit ButtonEdit4NormalBlue;
        private LayoutControlItem LayoutControlItem4NormalBlue;
        private LayoutControlItem LayoutControlItem5NormalMagenta;
        private LayoutControlItem LayoutControlItem6NormalCyan;
        private LayoutControlItem LayoutControlItem7NormalWhite;
        private SimpleButton SimpleButtonReset;
        private LayoutControlItem LayoutControlItemReset;
        private ButtonEdit ButtonEdit15BrightWhite;
        private ButtonEdit ButtonEdit14BrightCyan;
        private ButtonEdit ButtonEdit13BrightMagenta;
        private ButtonEdit ButtonEdit12BrightBlue;
        private ButtonEdit ButtonEdit11BrightYellow;
        private ButtonEdit ButtonEdit10BrightGreen;
        private ButtonEdit ButtonEdit9BrightRed;
        private ButtonEdit ButtonEdit8BrightBlack;
        private LayoutControlItem LayoutControlItem8BrightBlack;
        private LayoutControlItem LayoutControlItem9BrightRed;
        private LayoutControlItem LayoutControlItem10BrightGreen;
        private LayoutControlItem LayoutControlItem11BrightYellow;
        private LayoutControlItem LayoutControlItem12BrightBlue;
        private LayoutControlItem LayoutControlItem13BrightMagenta;
        private LayoutControlItem LayoutControlItem14BrightCyan;
        private LayoutControlItem LayoutControlItem15BrightWhite;
        /// <summary>
        /// Each of the seven style selectors lists the sixteen palette entries in index order. Each
        /// has a second, glyph button that shows the selected entry's color and opens the popup to
        /// edit it.
        /// </summary>
        private ComboBoxEdit ComboBoxEditBackground;
        private LayoutControlItem LayoutControlItemBackground;
        private ComboBoxEdit ComboBoxEditText;
        private LayoutControlItem LayoutControlItemText;
        private ComboBoxEdit ComboBoxEditBold;
        private LayoutControlItem LayoutControlItemBold;
        private ComboBoxEdit ComboBoxEditDblUnderline;
        private ComboBoxEdit ComboBoxEditUnderline;
        private ComboBoxEdit ComboBoxEditItalic;
        private ComboBoxEdit ComboBoxEditFaint;
        private LayoutControlItem LayoutControlItemFaint;
        private LayoutControlItem LayoutControlItemItalic;
        private LayoutControlItem LayoutControlItemSingleUnderline;
        private LayoutControlItem LayoutControlItemDblUnderline;
        /// <summary>
        /// Single popup shared by the sixteen palette editors and the seven selectors; it is shown
        /// through barManager1.
        /// </summary>
        private ns5.ColorPickEditPopupControlContainer ColorPickEditPopupControlContainerMain;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Header item that shows the page image and the description text, both assigned in
        /// LoadLanguageAndResources over the designer text.
        /// </summary>
        private EmptySpaceItem EmptySpaceItemInfo;

        /// <summary>
        /// InitializeComponent builds the controls and wires all handlers; no connection data is
        /// loaded until SetPageFromObject runs.
        /// </summary>
        public ColorsPage()
        {
            InitializeComponent();
        }

        #region Language and resources management

        /// <summary>
        /// Replaces the designer captions with texts passed through WithAppGuid, after the base
        /// class has loaded its own resources. The Normal-tab labels get AppendColon, while the
        /// Bright-tab and Other-tab labels are set without a colon.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            this.EmptySpaceItemInfo.Image = PageImages.PageColors_48x48;
            this.EmptySpaceItemInfo.Text = StringGuidExtensions.WithAppGuid("Configure the colors used in the terminal. Choose standard colors, monochrome or configure your own colors for the terminal connection.");

            this.LayoutControlItemColorScheme.Text = StringGuidExtensions.WithAppGuid("&Color Scheme").AppendColon();
            // The tooltip title reuses the label text with its & mnemonic marker removed by
            // StripAccelerator, so the same string serves as caption and title.
            this.ComboBoxEditColorScheme.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Color Scheme").StripAccelerator(),
                StringGuidExtensions.WithAppGuid("DradaVik offers three modes for terminal colors: Standard colors, monochrome or custom colors."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(string.Empty), string.Empty);

            this.SimpleButtonReset.Text = StringGuidExtensions.WithAppGuid("&Reset");
            // Same tooltip pattern as the scheme selector: a title, a description and the
            // information image, with an empty fourth text.
            this.SimpleButtonReset.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Reset").StripAccelerator(),
                StringGuidExtensions.WithAppGuid("Click to reset all colors and set the default values."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(string.Empty), string.Empty);

            // The & in each caption marks the mnemonic character, as in the other captions;
            // wherever the same text is shown as plain text, StripAccelerator removes it.
            this.LayoutControlGroupNormal.Text = StringGuidExtensions.WithAppGuid("&Normal Colors");
            this.LayoutControlGroupBright.Text = StringGuidExtensions.WithAppGuid("&Bright Colors");
            this.LayoutControlGroupTextColors.Text = StringGuidExtensions.WithAppGuid("&Other Colors");

            this.LayoutControlItem0NormalBlack.Text = StringGuidExtensions.WithAppGuid("&Black").AppendColon();
            this.LayoutControlItem1NormalRed.Text = StringGuidExtensions.WithAppGuid("&Red").AppendColon();
            this.LayoutControlItem2NormalGreen.Text = StringGuidExtensions.WithAppGuid("&Green").AppendColon();
            this.LayoutControlItem3NormalYellow.Text = StringGuidExtensions.WithAppGuid("&Yellow").AppendColon();
            this.LayoutControlItem4NormalBlue.Text = StringGuidExtensions.WithAppGuid("Bl&ue").AppendColon();
            this.LayoutControlItem5NormalMagenta.Text = StringGuidExtensions.WithAppGuid("&Magenta").AppendColon();
            this.LayoutControlItem6NormalCyan.Text = StringGuidExtensions.WithAppGuid("Cya&n").AppendColon();
            this.LayoutControlItem7NormalWhite.Text = StringGuidExtensions.WithAppGuid("&White").AppendColon();

            // The Bright tab reuses the Normal tab's color words, so the tab title is the only
            // thing that tells the two sets apart on screen.
            this.LayoutControlItem8BrightBlack.Text = StringGuidExtensions.WithAppGuid("&Black");
            this.LayoutControlItem9BrightRed.Text = StringGuidExtensions.WithAppGuid("&Red");
            this.LayoutControlItem10BrightGreen.Text = StringGuidExtensions.WithAppGuid("&Green");
            this.LayoutControlItem11BrightYellow.Text = StringGuidExtensions.WithAppGuid("&Yellow");
            this.LayoutControlItem12BrightBlue.Text = StringGuidExtensions.WithAppGuid("Bl&ue");
            this.LayoutControlItem13BrightMagenta.Text = StringGuidExtensions.WithAppGuid("&Magenta");
            this.LayoutControlItem14BrightCyan.Text = StringGuidExtensions.WithAppGuid("Cya&n");
            this.LayoutControlItem15BrightWhite.Text = StringGuidExtensions.WithAppGuid("&White");

            this.LayoutControlItemBackground.Text = StringGuidExtensions.WithAppGuid("B&ackground");
            this.LayoutControlItemText.Text = StringGuidExtensions.WithAppGuid("Te&xt");
            this.LayoutControlItemBold.Text = StringGuidExtensions.WithAppGuid("B&old");
            this.LayoutControlItemFaint.Text = StringGuidExtensions.WithAppGuid("&Faint");
            this.LayoutControlItemItalic.Text = StringGuidExtensions.WithAppGuid("&Italic");
            this.LayoutControlItemSingleUnderline.Text = StringGuidExtensions.WithAppGuid("&Underline");
            this.LayoutControlItemDblUnderline.Text = StringGuidExtensions.WithAppGuid("&Dbl. Underl.");
        }

        #endregion

        #region Setters and getters

        // Called to initialize the page with the data object to edit.dataObject
        public override void SetPageFromObject(object dataObject)
        {
            // The base class handles the object first; the type check comes after that call and
            // before any property is read.
            base.SetPageFromObject(dataObject);

            // Anything other than a RoyalSSHConnection is rejected with an exception that names
            // its actual type; UpdateObjectFromPage makes the same check.
            if (!(dataObject is RoyalSSHConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

            // Bulk edit customization
            AddOverride("ColorScheme", StringGuidExtensions.WithAppGuid("&Color Scheme").StripAccelerator(), "ColorScheme", false);
            // Registers one bulk-edit override per stored property, keyed by the property name
            // that RefreshOverrideStates and OnOverrideChanged switch on. The display text reads
            // "color (group)", for example "Red (Normal Colors)". The last argument is true only
            // for normal black, bright black and background, which are the first entries of the
            // three color sets.
            AddOverride("CustomPalette0NormalBlack", $"{StringGuidExtensions.WithAppGuid("&Black").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})", "CustomPalette0NormalBlack", true);
            AddOverride("CustomPalette1NormalRed", $"{StringGuidExtensions.WithAppGuid("&Red").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})", "CustomPalette1NormalRed", false);
            AddOverride("CustomPalette2NormalGreen", $"{StringGuidExtensions.WithAppGuid("&Green").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})", "CustomPalette2NormalGreen", false);
            AddOverride("CustomPalette3NormalYellow", $"{StringGuidExtensions.WithAppGuid("&Yellow").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})", "CustomPalette3NormalYellow", false);
            AddOverride("CustomPalette4NormalBlue", $"{StringGuidExtensions.WithAppGuid("Bl&ue").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})", "CustomPalette4NormalBlue", false);
            AddOverride("CustomPalette5NormalMagenta", $"{StringGuidExtensions.WithAppGuid("&Magenta").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})", "CustomPalette5NormalMagenta", false);
            AddOverride("CustomPalette6NormalCyan", $"{StringGuidExtensions.WithAppGuid("Cya&n").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})", "CustomPalette6NormalCyan", false);
            AddOverride("CustomPalette7NormalWhite", $"{StringGuidExtensions.WithAppGuid("&White").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})", "CustomPalette7NormalWhite", false);
            AddOverride("CustomPalette8BrightBlack", $"{StringGuidExtensions.WithAppGuid("&Black").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})", "CustomPalette8BrightBlack", true);
            AddOverride("CustomPalette9BrightRed", $"{StringGuidExtensions.WithAppGuid("&Red").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})", "CustomPalette9BrightRed", false);
            AddOverride("CustomPalette10BrightGreen", $"{StringGuidExtensions.WithAppGuid("&Green").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})", "CustomPalette10BrightGreen", false);
            AddOverride("CustomPalette11BrightYellow", $"{StringGuidExtensions.WithAppGuid("&Yellow").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})", "CustomPalette11BrightYellow", false);
            AddOverride("CustomPalette12BrightBlue", $"{StringGuidExtensions.WithAppGuid("Bl&ue").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})", "CustomPalette12BrightBlue", false);
            AddOverride("CustomPalette13BrightMagenta", $"{StringGuidExtensions.WithAppGuid("&Magenta").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})", "CustomPalette13BrightMagenta", false);
            AddOverride("CustomPalette14BrightCyan", $"{StringGuidExtensions.WithAppGuid("Cya&n").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})", "CustomPalette14BrightCyan", false);
            AddOverride("CustomPalette15BrightWhite", $"{StringGuidExtensions.WithAppGuid("&White").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})", "CustomPalette15BrightWhite", false);
            AddOverride("BackColor", StringGuidExtensions.WithAppGuid("B&ackground").StripAccelerator(), "BackColor", true);
            AddOverride("ForeColor", StringGuidExtensions.WithAppGuid("Te&xt").StripAccelerator(), "ForeColor", false);
            AddOverride("BoldColor", StringGuidExtensions.WithAppGuid("B&old").StripAccelerator(), "BoldColor", false);
            AddOverride("FaintColor", StringGuidExtensions.WithAppGuid("&Faint").StripAccelerator(), "FaintColor", false);
            AddOverride("ItalicColor", StringGuidExtensions.WithAppGuid("&Italic").StripAccelerator(), "ItalicColor", false);
            AddOverride("SingleUnderlineColor", StringGuidExtensions.WithAppGuid("&Underline").StripAccelerator(), "SingleUnderlineColor", false);
            AddOverride("DoubleUnderlineColor", StringGuidExtensions.WithAppGuid("&Dbl. Underl.").StripAccelerator(), "DoubleUnderlineColor", false);

            // Setting properties
            var connection = (RoyalSSHConnection)dataObject;
            // The scheme selector has three items, so the stored ColorScheme is bounded to 0..2
            // with 0 as the fourth argument. Setting SelectedIndex fires
            // ComboBoxEditColorScheme_SelectedIndexChanged, which shows or hides the color tabs.
            ComboBoxEditColorScheme.SelectedIndex = RangeHelper.Clamp(connection.ColorScheme, 0, 2, 0);
            // Palette text is copied as it is, with no format check. Each assignment fires
            // ButtonEdit0NormalBlack_EditValueChanged, which redraws that swatch and reruns the
            // swatch refresh for all seven selectors.
            ButtonEdit0NormalBlack.Text = connection.CustomPalette0NormalBlack;
            ButtonEdit1NormalRed.Text = connection.CustomPalette1NormalRed;
            ButtonEdit2NormalGreen.Text = connection.CustomPalette2NormalGreen;
            ButtonEdit3NormalYellow.Text = connection.CustomPalette3NormalYellow;
            ButtonEdit4NormalBlue.Text = connection.CustomPalette4NormalBlue;
            ButtonEdit5NormalMagenta.Text = connection.CustomPalette5NormalMagenta;
            ButtonEdit6NormalCyan.Text = connection.CustomPalette6NormalCyan;
            ButtonEdit7NormalWhite.Text = connection.CustomPalette7NormalWhite;
            ButtonEdit8BrightBlack.Text = connection.CustomPalette8BrightBlack;
            ButtonEdit9BrightRed.Text = connection.CustomPalette9BrightRed;
            ButtonEdit10BrightGreen.Text = connection.CustomPalette10BrightGreen;
            ButtonEdit11BrightYellow.Text = connection.CustomPalette11BrightYellow;
            ButtonEdit12BrightBlue.Text = connection.CustomPalette12BrightBlue;
            ButtonEdit13BrightMagenta.Text = connection.CustomPalette13BrightMagenta;
            ButtonEdit14BrightCyan.Text = connection.CustomPalette14BrightCyan;
            ButtonEdit15BrightWhite.Text = connection.CustomPalette15BrightWhite;

            // Style colors are stored as strings that hold a palette index. GetResultOrDefault
            // turns text that is not an integer into -1, which lies outside 0..15. The fourth
            // argument for each field (0, 7, 14, 8, 11, 9, 9) equals the index
            // SimpleButtonReset_Click assigns to that selector.
            ComboBoxEditBackground.SelectedIndex = RangeHelper.Clamp(GetResultOrDefault(connection.BackColor), 0, 15, 0);
            // Example: a stored ForeColor of "12" selects Bright Blue. A stored "abc" parses to -1
            // and is passed with 7, the Reset default of Normal White.
            ComboBoxEditText.SelectedIndex = RangeHelper.Clamp(GetResultOrDefault(connection.ForeColor), 0, 15, 7);
            ComboBoxEditBold.SelectedIndex = RangeHelper.Clamp(GetResultOrDefault(connection.BoldColor), 0, 15, 14);
            ComboBoxEditFaint.SelectedIndex = RangeHelper.Clamp(GetResultOrDefault(connection.FaintColor), 0, 15, 8);
            ComboBoxEditItalic.SelectedIndex = RangeHelper.Clamp(GetResultOrDefault(connection.ItalicColor), 0, 15, 11);
            ComboBoxEditUnderline.SelectedIndex = RangeHelper.Clamp(GetResultOrDefault(connection.SingleUnderlineColor), 0, 15, 9);
            ComboBoxEditDblUnderline.SelectedIndex = RangeHelper.Clamp(GetResultOrDefault(connection.DoubleUnderlineColor), 0, 15, 9);
        }

        // Called to update the object being edited from the values being edited on the page.
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // As in SetPageFromObject, the base class sees the object before the type check.
            base.UpdateObjectFromPage(ref dataObject);

            if (!(dataObject is RoyalSSHConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

            var connection = (RoyalSSHConnection)dataObject;

            // The scheme is written back as the raw selector index, the same number
            // SetPageFromObject reads and clamps.
            connection.ColorScheme = ComboBoxEditColorScheme.SelectedIndex;
            // Palette text is written back unchanged. Its format is enforced only by ValidatePage,
            // and only under the custom scheme.
            connection.CustomPalette0NormalBlack = ButtonEdit0NormalBlack.Text;
            connection.CustomPalette1NormalRed = ButtonEdit1NormalRed.Text;
            connection.CustomPalette2NormalGreen = ButtonEdit2NormalGreen.Text;
            connection.CustomPalette3NormalYellow = ButtonEdit3NormalYellow.Text;
            connection.CustomPalette4NormalBlue = ButtonEdit4NormalBlue.Text;
            connection.CustomPalette5NormalMagenta = ButtonEdit5NormalMagenta.Text;
            connection.CustomPalette6NormalCyan = ButtonEdit6NormalCyan.Text;
            connection.CustomPalette7NormalWhite = ButtonEdit7NormalWhite.Text;
            connection.CustomPalette8BrightBlack = ButtonEdit8BrightBlack.Text;
            connection.CustomPalette9BrightRed = ButtonEdit9BrightRed.Text;
            connection.CustomPalette10BrightGreen = ButtonEdit10BrightGreen.Text;
            connection.CustomPalette11BrightYellow = ButtonEdit11BrightYellow.Text;
            connection.CustomPalette12BrightBlue = ButtonEdit12BrightBlue.Text;
            connection.CustomPalette13BrightMagenta = ButtonEdit13BrightMagenta.Text;
            connection.CustomPalette14BrightCyan = ButtonEdit14BrightCyan.Text;
            connection.CustomPalette15BrightWhite = ButtonEdit15BrightWhite.Text;

            // Style colors are written as decimal index strings, the form GetResultOrDefault
            // parses on load; for example, Bright Cyan selected gives "14".
            connection.BackColor = ComboBoxEditBackground.SelectedIndex.ToString();
            connection.ForeColor = ComboBoxEditText.SelectedIndex.ToString();
            connection.BoldColor = ComboBoxEditBold.SelectedIndex.ToString();
            connection.FaintColor = ComboBoxEditFaint.SelectedIndex.ToString();
            connection.ItalicColor = ComboBoxEditItalic.SelectedIndex.ToString();
            connection.SingleUnderlineColor = ComboBoxEditUnderline.SelectedIndex.ToString();
            connection.DoubleUnderlineColor = ComboBoxEditDblUnderline.SelectedIndex.ToString();

            // Background and text are also stored as resolved HTML colors by looking up the
            // selected palette entry. For example, after Reset, background index 0 stores
            // "#000000". An index outside 0..15 stores an empty string.
            connection.ColorDefaultBackground = GetTextForColorName(ComboBoxEditBackground.SelectedIndex);
            connection.ColorDefaultForeground = GetTextForColorName(ComboBoxEditText.SelectedIndex);
        }

        #endregion

        #region Validations

        /// <summary>
        /// Override to validate manually the entries in this page.
        /// </summary>
        public override bool ValidatePage()
        {
            // Schemes 0 and 1 pass at once with no palette check; only scheme 2 and above reach
            // the parsing below.
            if (ComboBoxEditColorScheme.SelectedIndex < 2) // Validate only if Custom color palette and text colors is selected.
                return true;

            // colorType is set before each parse, so that when ColorTranslator.FromHtml throws it
            // still names the entry that failed. Checking stops at the first failure, so only one
            // entry is reported per call.
            var colorType = string.Empty;
            try
            {
                colorType = $"{StringGuidExtensions.WithAppGuid("&Black").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})";
                // The parsed Color is discarded; all that matters here is whether FromHtml throws
                // on the text.
                ColorTranslator.FromHtml(ButtonEdit0NormalBlack.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Red").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit1NormalRed.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Green").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit2NormalGreen.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Yellow").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit3NormalYellow.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("Bl&ue").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit4NormalBlue.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Magenta").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit5NormalMagenta.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("Cya&n").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit6NormalCyan.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&White").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Normal Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit7NormalWhite.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Black").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit8BrightBlack.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Red").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit9BrightRed.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Green").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit10BrightGreen.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Yellow").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit11BrightYellow.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("Bl&ue").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit12BrightBlue.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&Magenta").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit13BrightMagenta.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("Cya&n").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit14BrightCyan.Text);
                colorType = $"{StringGuidExtensions.WithAppGuid("&White").StripAccelerator()} ({StringGuidExtensions.WithAppGuid("&Bright Colors").StripAccelerator()})";
                ColorTranslator.FromHtml(ButtonEdit15BrightWhite.Text);
                // Reached only when all sixteen entries parsed without an exception.
                return true;
            }
            catch
            {
                // The message is kept in ErrorMessage for GetErrorMessage. A bad bright red entry,
                // for example, reports "Red (Bright Colors)".
                ErrorMessage = StringGuidExtensions.WithAppGuidFormat("The color specified for '{0}' is not a valid color.", new object[] { colorType });
                return false;
            }
        }

        /// <summary>
        /// Returns the error message set by ValidatePage().
        /// </summary>
        public override string GetErrorMessage()
        {
            // Returns whatever ErrorMessage holds; ValidatePage sets it only on failure.
            return ErrorMessage;
        }

        #endregion

        #region Events

        /// <summary>
        /// This event is sent when the selected color scheme is changed.
        /// </summary>
        private void ComboBoxEditColorScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The palette tabs show for ANSI (0) and custom (2) and hide only for monochrome (1).
            // The Other Colors tab shows only for custom, and the Reset button follows the palette
            // tabs.
            TabbedControlGroupColors.Visibility = ComboBoxEditColorScheme.SelectedIndex != 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            LayoutControlGroupTextColors.Visibility = ComboBoxEditColorScheme.SelectedIndex == 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            LayoutControlItemReset.ContentVisible = ComboBoxEditColorScheme.SelectedIndex != 1;
        }

        /// <summary>
        /// Shared ButtonClick handler for all sixteen palette editors; the sender identifies which
        /// entry the popup will edit.
        /// </summary>
        private void ButtonEdit0NormalBlack_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _buttonEditColor = (ButtonEdit)sender;
            ShowColorPicker(_buttonEditColor);
        }

        /// <summary>
        /// Records the target editor and opens the shared popup at the top-right corner, in screen
        /// coordinates, of the clicked control: the palette editor itself, or the style selector
        /// when called from ComboBoxEditBackground_ButtonClick. Either way the popup edits the
        /// palette entry, so a color changed from a selector changes that entry for every selector
        /// that uses it.
        /// </summary>
        private void ShowColorPicker(DevExpress.XtraEditors.ButtonEdit button, DevExpress.XtraEditors.ComboBoxEdit comboBox = null)
        {
            _buttonEditColor = button;
            // Passing the control's Width as x and 0 as y puts the anchor at the control's right
            // edge, level with its top.
            var point = comboBox == null
                ? button.PointToScreen(new Point(button.Width, 0))
                :comboBox.PointToScreen(new Point(comboBox.Width, 0));
            // barManager1 is the same manager assigned as the popup's Manager in
            // InitializeComponent.
            ColorPickEditPopupControlContainerMain.ShowPopup(barManager1, point);
        }

        /// <summary>
        /// Shared EditValueChanged handler for all sixteen palette editors. It makes the editor's
        /// only button a glyph that shows the current text's color, then refreshes every style
        /// selector, because any of them may point at the entry that just changed.
        /// </summary>
        private void ButtonEdit0NormalBlack_EditValueChanged(object sender, EventArgs e)
        {
            var button = (ButtonEdit)sender;
            // Kind and transparency are set on each change, so the button shows the generated
            // swatch image.
            button.Properties.Buttons[0].Kind = ButtonPredefines.Glyph;
            button.Properties.Buttons[0].EnableImageTransparency = false;
            button.Properties.Buttons[0].Image = ImageHelper.CreateColorIconFromHtml(button.Text, default(Color));

            // Force to update color in Background and Colors combo box if a current color is changed.
            ComboBoxEditBackground_SelectedIndexChanged(ComboBoxEditBackground, null);
            // Passing null EventArgs is fine here because the handler reads only the sender.
            ComboBoxEditBackground_SelectedIndexChanged(ComboBoxEditText, null);
            ComboBoxEditBackground_SelectedIndexChanged(ComboBoxEditBold, null);
            ComboBoxEditBackground_SelectedIndexChanged(ComboBoxEditFaint, null);
            ComboBoxEditBackground_SelectedIndexChanged(ComboBoxEditItalic, null);
            ComboBoxEditBackground_SelectedIndexChanged(ComboBoxEditUnderline, null);
            ComboBoxEditBackground_SelectedIndexChanged(ComboBoxEditDblUnderline, null);
        }

        /// <summary>
        /// Converts the picked Color to HTML text with ToHtmlColor and writes it into the editor
        /// recorded by ShowColorPicker. That Text change then runs the palette EditValueChanged
        /// refresh chain.
        /// </summary>
        private void ColorPickEditPopupControlContainer_Main_ResultColorChanged(object sender, DevExpress.XtraBars.ColorPick.Popup.ColorChangedEventArgs e)
        {
            _buttonEditColor.Text = "{0}".FormatWith(gallelia.DradaVik.StringExtensions.ToHtmlColor(e.Color));
        }

        private void SimpleButtonReset_Click(object sender, EventArgs e)
        {
            // The default button is No (Button2), so pressing Enter keeps the current colors; the
            // method returns only on a No answer.
            if (MessageBoxHelper.ShowMessageWithDefaultButton(StringGuidExtensions.WithAppGuid("All colors will be reset to default values. Do you want to continue?"), StringGuidExtensions.WithAppGuid("&Reset Colors"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // Each Text assignment fires the palette EditValueChanged handler, so during a reset
            // the swatches and all seven selector glyphs are redrawn once per entry.
            ButtonEdit0NormalBlack.Text = "#000000";
            ButtonEdit1NormalRed.Text = "#BB0000";
            ButtonEdit2NormalGreen.Text = "#00BB00";
            ButtonEdit3NormalYellow.Text = "#BBBB00";
            ButtonEdit4NormalBlue.Text = "#0000BB";
            ButtonEdit5NormalMagenta.Text = "#BB00BB";
            ButtonEdit6NormalCyan.Text = "#00BBBB";
            ButtonEdit7NormalWhite.Text = "#BBBBBB";
            ButtonEdit8BrightBlack.Text = "#555555";
            ButtonEdit9BrightRed.Text = "#FF5555";
            ButtonEdit10BrightGreen.Text = "#55FF55";
            ButtonEdit11BrightYellow.Text = "#FFFF55";
            ButtonEdit12BrightBlue.Text = "#5555FF";
            ButtonEdit13BrightMagenta.Text = "#FF55FF";
            ButtonEdit14BrightCyan.Text = "#55FFFF";
            ButtonEdit15BrightWhite.Text = "#FFFFFF";
            // Selector defaults are Background Normal Black, Text Normal White, Bold Bright Cyan,
            // Faint Bright Black, Italic Bright Yellow and both underlines Bright Red. These are
            // the same numbers SetPageFromObject passes for each field, and the same values as the
            // designer's EditValue entries.
            ComboBoxEditBackground.SelectedIndex = 0;
            ComboBoxEditText.SelectedIndex = 7;
            ComboBoxEditBold.SelectedIndex = 14;
            ComboBoxEditFaint.SelectedIndex = 8;
            ComboBoxEditItalic.SelectedIndex = 11;
            ComboBoxEditUnderline.SelectedIndex = 9;
            ComboBoxEditDblUnderline.SelectedIndex = 9;
        }

        /// <summary>
        /// Shared SelectedIndexChanged handler for the seven style selectors; ButtonClick and
        /// EditValueChanged handlers also call it directly with null EventArgs. Button 1 is the
        /// glyph button, since button 0 is the drop-down arrow, and it gets a swatch of the palette
        /// entry at the selected index. For an index outside 0..15, such as -1, no case matches and
        /// the previous image stays.
        /// </summary>
        private void ComboBoxEditBackground_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = (ComboBoxEdit)sender;
            comboBox.Properties.Buttons[1].EnableImageTransparency = false;

            switch (comboBox.SelectedIndex)
            {
                case 0: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit0NormalBlack.Text, default(Color)); break;
                case 1: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit1NormalRed.Text, default(Color)); break;
                case 2: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit2NormalGreen.Text, default(Color)); break;
                case 3: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit3NormalYellow.Text, default(Color)); break;
                case 4: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit4NormalBlue.Text, default(Color)); break;
                case 5: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit5NormalMagenta.Text, default(Color)); break;
                case 6: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit6NormalCyan.Text, default(Color)); break;
                case 7: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit7NormalWhite.Text, default(Color)); break;
                case 8: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit8BrightBlack.Text, default(Color)); break;
                case 9: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit9BrightRed.Text, default(Color)); break;
                case 10: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit10BrightGreen.Text, default(Color)); break;
                case 11: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit11BrightYellow.Text, default(Color)); break;
                case 12: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit12BrightBlue.Text, default(Color)); break;
                case 13: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit13BrightMagenta.Text, default(Color)); break;
                case 14: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit14BrightCyan.Text, default(Color)); break;
                case 15: comboBox.Properties.Buttons[1].Image = ImageHelper.CreateColorIconFromHtml(ButtonEdit15BrightWhite.Text, default(Color)); break;
            }
        }

        /// <summary>
        /// Maps a palette index to that entry's current HTML text; UpdateObjectFromPage uses it to
        /// store resolved background and foreground colors. Any index outside 0..15 returns an
        /// empty string.
        /// </summary>
        private string GetTextForColorName(int id)
        {
            switch (id)
            {
                case 0: return ButtonEdit0NormalBlack.Text;
                case 1: return ButtonEdit1NormalRed.Text;
                case 2: return ButtonEdit2NormalGreen.Text;
                case 3: return ButtonEdit3NormalYellow.Text;
                case 4: return ButtonEdit4NormalBlue.Text;
                case 5: return ButtonEdit5NormalMagenta.Text;
                case 6: return ButtonEdit6NormalCyan.Text;
                case 7: return ButtonEdit7NormalWhite.Text;
                case 8: return ButtonEdit8BrightBlack.Text;
                case 9: return ButtonEdit9BrightRed.Text;
                case 10: return ButtonEdit10BrightGreen.Text;
                case 11: return ButtonEdit11BrightYellow.Text;
                case 12: return ButtonEdit12BrightBlue.Text;
                case 13: return ButtonEdit13BrightMagenta.Text;
                case 14: return ButtonEdit14BrightCyan.Text;
                case 15: return ButtonEdit15BrightWhite.Text;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Shared ButtonClick handler for the seven selectors. Clicks on button 0, the drop-down
        /// arrow, are ignored. The glyph button opens the popup for the palette entry the selector
        /// currently names, anchored to the selector. With an index outside 0..15 nothing opens.
        /// </summary>
        private void ComboBoxEditBackground_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index != 1) return;
            var comboBoxEdit = (ComboBoxEdit) sender;
            switch (comboBoxEdit.SelectedIndex)
            {
                case 0: ShowColorPicker(ButtonEdit0NormalBlack, comboBoxEdit); break;
                case 1: ShowColorPicker(ButtonEdit1NormalRed, comboBoxEdit); break;
                case 2: ShowColorPicker(ButtonEdit2NormalGreen, comboBoxEdit); break;
                case 3: ShowColorPicker(ButtonEdit3NormalYellow, comboBoxEdit); break;
                case 4: ShowColorPicker(ButtonEdit4NormalBlue, comboBoxEdit); break;
                case 5: ShowColorPicker(ButtonEdit5NormalMagenta, comboBoxEdit); break;
                case 6: ShowColorPicker(ButtonEdit6NormalCyan, comboBoxEdit); break;
                case 7: ShowColorPicker(ButtonEdit7NormalWhite, comboBoxEdit); break;
                case 8: ShowColorPicker(ButtonEdit8BrightBlack, comboBoxEdit); break;
                case 9: ShowColorPicker(ButtonEdit9BrightRed, comboBoxEdit); break;
                case 10: ShowColorPicker(ButtonEdit10BrightGreen, comboBoxEdit); break;
                case 11: ShowColorPicker(ButtonEdit11BrightYellow, comboBoxEdit); break;
                case 12: ShowColorPicker(ButtonEdit12BrightBlue, comboBoxEdit); break;

                case 13: ShowColorPicker(ButtonEdit13BrightMagenta, comboBoxEdit); break;
                case 14: ShowColorPicker(ButtonEdit14BrightCyan, comboBoxEdit); break;
                case 15: ShowColorPicker(ButtonEdit15BrightWhite, comboBoxEdit); break;
            }
        }

        /// <summary>
        /// Parses a stored style index and returns -1 for null, empty or non-integer text. For
        /// example, "7" gives 7 and "7a" gives -1, which the caller's range check then handles.
        /// </summary>
        private int GetResultOrDefault(string value)
        {
            int key;
            return int.TryParse(value, out key) ? key : -1;
        }

        #region " Bulk Editor Manager "

        /// <summary>
        /// Matches bulk-edit overrides to the scheme after the base refresh: palette overrides are
        /// enabled for every scheme except monochrome (1), and style overrides only for custom (2).
        /// These are the same rules that drive tab visibility in
        /// ComboBoxEditColorScheme_SelectedIndexChanged.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette0NormalBlack");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette1NormalRed");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette2NormalGreen");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette3NormalYellow");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette4NormalBlue");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette5NormalMagenta");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette6NormalCyan");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette7NormalWhite");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette8BrightBlack");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette9BrightRed");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette10BrightGreen");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette11BrightYellow");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette12BrightBlue");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette13BrightMagenta");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette14BrightCyan");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex != 1, "CustomPalette15BrightWhite");
            // Style overrides need scheme 2 exactly, just as the Other Colors tab is visible only
            // at that index.
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex == 2, "BackColor");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex == 2, "ForeColor");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex == 2, "BoldColor");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex == 2, "FaintColor");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex == 2, "ItalicColor");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex == 2, "SingleUnderlineColor");
            SetOverrideEnabled(ComboBoxEditColorScheme.SelectedIndex == 2, "DoubleUnderlineColor");
        }

        /// <summary>
        /// Enables the editor that belongs to an override when its box is checked and disables it
        /// when unchecked. It is keyed by the ids registered in SetPageFromObject; ids not listed
        /// fall through after the base handling.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);

            switch (eventArgs.Override.Id)
            {
                case "ColorScheme":
                    // The scheme selector's enabled state follows the override box.
                    ComboBoxEditColorScheme.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette0NormalBlack":
                    ButtonEdit0NormalBlack.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette1NormalRed":
                    ButtonEdit1NormalRed.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette2NormalGreen":
                    ButtonEdit2NormalGreen.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette3NormalYellow":
                    ButtonEdit3NormalYellow.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette4NormalBlue":
                    ButtonEdit4NormalBlue.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette5NormalMagenta":
                    ButtonEdit5NormalMagenta.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette6NormalCyan":
                    ButtonEdit6NormalCyan.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette7NormalWhite":
                    ButtonEdit7NormalWhite.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette8BrightBlack":
                    ButtonEdit8BrightBlack.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette9BrightRed":
                    ButtonEdit9BrightRed.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette10BrightGreen":
                    ButtonEdit10BrightGreen.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette11BrightYellow":
                    ButtonEdit11BrightYellow.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette12BrightBlue":
                    ButtonEdit12BrightBlue.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette13BrightMagenta":
                    ButtonEdit13BrightMagenta.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette14BrightCyan":
                    ButtonEdit14BrightCyan.Enabled = eventArgs.Override.Checked;
                    break;
                case "CustomPalette15BrightWhite":
                    ButtonEdit15BrightWhite.Enabled = eventArgs.Override.Checked;
                    break;
                case "BackColor":
                    ComboBoxEditBackground.Enabled = eventArgs.Override.Checked;
                    break;
                case "ForeColor":
                    ComboBoxEditText.Enabled = eventArgs.Override.Checked;
                    break;
                case "BoldColor":
                    ComboBoxEditBold.Enabled = eventArgs.Override.Checked;
                    break;
                case "FaintColor":
                    ComboBoxEditFaint.Enabled = eventArgs.Override.Checked;
                    break;
                case "ItalicColor":
                    ComboBoxEditItalic.Enabled = eventArgs.Override.Checked;
                    break;
                case "SingleUnderlineColor":
                    ComboBoxEditUnderline.Enabled = eventArgs.Override.Checked;
                    break;
                case "DoubleUnderlineColor":
                    ComboBoxEditDblUnderline.Enabled = eventArgs.Override.Checked;
                    break;
            }
        }

        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// Static entry points that give callers a new page, its title and its icon without an
        /// existing instance.
        /// </summary>
        public static ColorsPage CreatePage()
        {
            return new ColorsPage();
        }

        public static string GetPageTitle()
        {
            // The title goes through WithAppGuid like the other page texts.
            return StringGuidExtensions.WithAppGuid("Colors");
        }

        public static Image GetPageIcon()
        {
            // 16x16 counterpart of the 48x48 image shown in the page header.
            return PageImages.PageColors_16x16;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposing components also disposes barManager1, which was created inside that container,
        /// before base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the whole page inside paired BeginInit/EndInit calls. All sixteen
        /// palette editors share one ButtonClick and one EditValueChanged handler, and all seven
        /// selectors share one ButtonClick and one SelectedIndexChanged handler. Each selector is
        /// given a Combo button first and then a Glyph button, which is why button index 1 means
        /// the swatch. The color tabs start hidden and the Reset content invisible until the scheme
        /// handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.ColorPickEditPopupControlContainerMain = new ns5.ColorPickEditPopupControlContainer();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ComboBoxEditDblUnderline = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditUnderline = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditItalic = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditFaint = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditBold = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditText = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditBackground = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ButtonEdit15BrightWhite = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit14BrightCyan = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit13BrightMagenta = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit12BrightBlue = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit11BrightYellow = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit10BrightGreen = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit9BrightRed = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit8BrightBlack = new DevExpress.XtraEditors.ButtonEdit();
            this.SimpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonEdit7NormalWhite = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit6NormalCyan = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit5NormalMagenta = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit4NormalBlue = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit3NormalYellow = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit2NormalGreen = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit1NormalRed = new DevExpress.XtraEditors.ButtonEdit();
            this.ButtonEdit0NormalBlack = new DevExpress.XtraEditors.ButtonEdit();
            this.ComboBoxEditColorScheme = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlGroupDashboard = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemColorScheme = new DevExpress.XtraLayout.LayoutControlItem();
            this.TabbedControlGroupColors = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LayoutControlGroupNormal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem0NormalBlack = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem1NormalRed = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem2NormalGreen = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem3NormalYellow = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem4NormalBlue = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem5NormalMagenta = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem6NormalCyan = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem7NormalWhite = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupBright = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem8BrightBlack = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem9BrightRed = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem10BrightGreen = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem11BrightYellow = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem12BrightBlue = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem13BrightMagenta = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem14BrightCyan = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem15BrightWhite = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupTextColors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemBackground = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemText = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemBold = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemFaint = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemItalic = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSingleUnderline = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDblUnderline = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemReset = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPickEditPopupControlContainerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditDblUnderline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditUnderline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditItalic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditFaint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit15BrightWhite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit14BrightCyan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit13BrightMagenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit12BrightBlue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit11BrightYellow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit10BrightGreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit9BrightRed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit8BrightBlack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit7NormalWhite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit6NormalCyan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit5NormalMagenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit4NormalBlue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit3NormalYellow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit2NormalGreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit1NormalRed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit0NormalBlack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditColorScheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem0NormalBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1NormalRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2NormalGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3NormalYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4NormalBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem5NormalMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6NormalCyan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem7NormalWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem8BrightBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem9BrightRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem10BrightGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem11BrightYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem12BrightBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem13BrightMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem14BrightCyan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem15BrightWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTextColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemItalic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSingleUnderline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDblUnderline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.ColorPickEditPopupControlContainerMain);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditDblUnderline);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditUnderline);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditItalic);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditFaint);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditBold);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditText);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditBackground);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit15BrightWhite);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit14BrightCyan);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit13BrightMagenta);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit12BrightBlue);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit11BrightYellow);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit10BrightGreen);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit9BrightRed);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit8BrightBlack);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonReset);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit7NormalWhite);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit6NormalCyan);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit5NormalMagenta);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit4NormalBlue);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit3NormalYellow);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit2NormalGreen);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit1NormalRed);
            this.LayoutControlMain.Controls.Add(this.ButtonEdit0NormalBlack);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditColorScheme);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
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
            // ColorPickEditPopupControlContainerMain
            // 
            this.ColorPickEditPopupControlContainerMain.AutomaticColor = System.Drawing.Color.Black;
            this.ColorPickEditPopupControlContainerMain.AutomaticColorButtonCaption = "Automatic";
            this.ColorPickEditPopupControlContainerMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ColorPickEditPopupControlContainerMain.Location = new System.Drawing.Point(214, 283);
            this.ColorPickEditPopupControlContainerMain.Manager = this.barManager1;
            this.ColorPickEditPopupControlContainerMain.Name = "ColorPickEditPopupControlContainerMain";
            this.ColorPickEditPopupControlContainerMain.ResultColor = System.Drawing.Color.Empty;
            this.ColorPickEditPopupControlContainerMain.Size = new System.Drawing.Size(264, 247);
            this.ColorPickEditPopupControlContainerMain.TabIndex = 8;
            this.ColorPickEditPopupControlContainerMain.TabVisible = false;
            this.ColorPickEditPopupControlContainerMain.Visible = false;
            this.ColorPickEditPopupControlContainerMain.ResultColorChanged += new System.EventHandler<DevExpress.XtraBars.ColorPick.Popup.ColorChangedEventArgs>(this.ColorPickEditPopupControlContainer_Main_ResultColorChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
            this.barDockControlTop.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(10, 330);
            this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 320);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(490, 10);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 320);
            // 
            // ComboBoxEditDblUnderline
            // 
            this.ComboBoxEditDblUnderline.EditValue = "Bright Red";
            this.ComboBoxEditDblUnderline.Location = new System.Drawing.Point(314, 243);
            this.ComboBoxEditDblUnderline.Name = "ComboBoxEditDblUnderline";
            this.ComboBoxEditDblUnderline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ComboBoxEditDblUnderline.Properties.Items.AddRange(new object[] {
            "Normal Black",
            "Normal Red",
            "Normal Green",
            "Normal Yellow",
            "Normal Blue",
            "Normal Magenta",
            "Normal Cyan",
            "Normal White",
            "Bright Black",
            "Bright Red",
            "Bright Green",
            "Bright Yellow",
            "Bright Blue",
            "Bright Magenta",
            "Bright Cyan",
            "Bright White"});
            this.ComboBoxEditDblUnderline.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditDblUnderline.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboBoxEditBackground_ButtonClick);
            this.ComboBoxEditDblUnderline.Size = new System.Drawing.Size(144, 20);
            this.ComboBoxEditDblUnderline.StyleController = this.LayoutControlMain;
            this.ComboBoxEditDblUnderline.TabIndex = 7;
            this.ComboBoxEditDblUnderline.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditBackground_SelectedIndexChanged);
            // 
            // ComboBoxEditUnderline
            // 
            this.ComboBoxEditUnderline.EditValue = "Bright Red";
            this.ComboBoxEditUnderline.Location = new System.Drawing.Point(94, 243);
            this.ComboBoxEditUnderline.Name = "ComboBoxEditUnderline";
            this.ComboBoxEditUnderline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ComboBoxEditUnderline.Properties.Items.AddRange(new object[] {
            "Normal Black",
            "Normal Red",
            "Normal Green",
            "Normal Yellow",
            "Normal Blue",
            "Normal Magenta",
            "Normal Cyan",
            "Normal White",
            "Bright Black",
            "Bright Red",
            "Bright Green",
            "Bright Yellow",
            "Bright Blue",
            "Bright Magenta",
            "Bright Cyan",
            "Bright White"});
            this.ComboBoxEditUnderline.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditUnderline.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboBoxEditBackground_ButtonClick);
            this.ComboBoxEditUnderline.Size = new System.Drawing.Size(144, 20);
            this.ComboBoxEditUnderline.StyleController = this.LayoutControlMain;
            this.ComboBoxEditUnderline.TabIndex = 6;
            this.ComboBoxEditUnderline.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditBackground_SelectedIndexChanged);
            // 
            // ComboBoxEditItalic
            // 
            this.ComboBoxEditItalic.EditValue = "Bright Yellow";
            this.ComboBoxEditItalic.Location = new System.Drawing.Point(94, 211);
            this.ComboBoxEditItalic.Name = "ComboBoxEditItalic";
            this.ComboBoxEditItalic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ComboBoxEditItalic.Properties.Items.AddRange(new object[] {
            "Normal Black",
            "Normal Red",
            "Normal Green",
            "Normal Yellow",
            "Normal Blue",
            "Normal Magenta",
            "Normal Cyan",
            "Normal White",
            "Bright Black",
            "Bright Red",
            "Bright Green",
            "Bright Yellow",
            "Bright Blue",
            "Bright Magenta",
            "Bright Cyan",
            "Bright White"});
            this.ComboBoxEditItalic.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditItalic.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboBoxEditBackground_ButtonClick);
            this.ComboBoxEditItalic.Size = new System.Drawing.Size(144, 20);
            this.ComboBoxEditItalic.StyleController = this.LayoutControlMain;
            this.ComboBoxEditItalic.TabIndex = 5;
            this.ComboBoxEditItalic.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditBackground_SelectedIndexChanged);
            // 
            // ComboBoxEditFaint
            // 
            this.ComboBoxEditFaint.EditValue = "Bright Black";
            this.ComboBoxEditFaint.Location = new System.Drawing.Point(314, 179);
            this.ComboBoxEditFaint.Name = "ComboBoxEditFaint";
            this.ComboBoxEditFaint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ComboBoxEditFaint.Properties.Items.AddRange(new object[] {
            "Normal Black",
            "Normal Red",
            "Normal Green",
            "Normal Yellow",
            "Normal Blue",
            "Normal Magenta",
            "Normal Cyan",
            "Normal White",
            "Bright Black",
            "Bright Red",
            "Bright Green",
            "Bright Yellow",
            "Bright Blue",
            "Bright Magenta",
            "Bright Cyan",
            "Bright White"});
            this.ComboBoxEditFaint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditFaint.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboBoxEditBackground_ButtonClick);
            this.ComboBoxEditFaint.Size = new System.Drawing.Size(144, 20);
            this.ComboBoxEditFaint.StyleController = this.LayoutControlMain;
            this.ComboBoxEditFaint.TabIndex = 4;
            this.ComboBoxEditFaint.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditBackground_SelectedIndexChanged);
            // 
            // ComboBoxEditBold
            // 
            this.ComboBoxEditBold.EditValue = "Bright Cyan";
            this.ComboBoxEditBold.Location = new System.Drawing.Point(94, 179);
            this.ComboBoxEditBold.Name = "ComboBoxEditBold";
            this.ComboBoxEditBold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ComboBoxEditBold.Properties.Items.AddRange(new object[] {
            "Normal Black",
            "Normal Red",
            "Normal Green",
            "Normal Yellow",
            "Normal Blue",
            "Normal Magenta",
            "Normal Cyan",
            "Normal White",
            "Bright Black",
            "Bright Red",
            "Bright Green",
            "Bright Yellow",
            "Bright Blue",
            "Bright Magenta",
            "Bright Cyan",
            "Bright White"});
            this.ComboBoxEditBold.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditBold.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboBoxEditBackground_ButtonClick);
            this.ComboBoxEditBold.Size = new System.Drawing.Size(144, 20);
            this.ComboBoxEditBold.StyleController = this.LayoutControlMain;
            this.ComboBoxEditBold.TabIndex = 3;
            this.ComboBoxEditBold.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditBackground_SelectedIndexChanged);
            // 
            // ComboBoxEditText
            // 
            this.ComboBoxEditText.EditValue = "Normal White";
            this.ComboBoxEditText.Location = new System.Drawing.Point(314, 147);
            this.ComboBoxEditText.Name = "ComboBoxEditText";
            this.ComboBoxEditText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ComboBoxEditText.Properties.Items.AddRange(new object[] {
            "Normal Black",
            "Normal Red",
            "Normal Green",
            "Normal Yellow",
            "Normal Blue",
            "Normal Magenta",
            "Normal Cyan",
            "Normal White",
            "Bright Black",
            "Bright Red",
            "Bright Green",
            "Bright Yellow",
            "Bright Blue",
            "Bright Magenta",
            "Bright Cyan",
            "Bright White"});
            this.ComboBoxEditText.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditText.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboBoxEditBackground_ButtonClick);
            this.ComboBoxEditText.Size = new System.Drawing.Size(144, 20);
            this.ComboBoxEditText.StyleController = this.LayoutControlMain;
            this.ComboBoxEditText.TabIndex = 2;
            this.ComboBoxEditText.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditBackground_SelectedIndexChanged);
            // 
            // ComboBoxEditBackground
            // 
            this.ComboBoxEditBackground.EditValue = "Normal Black";
            this.ComboBoxEditBackground.Location = new System.Drawing.Point(94, 147);
            this.ComboBoxEditBackground.Name = "ComboBoxEditBackground";
            this.ComboBoxEditBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ComboBoxEditBackground.Properties.Items.AddRange(new object[] {
            "Normal Black",
            "Normal Red",
            "Normal Green",
            "Normal Yellow",
            "Normal Blue",
            "Normal Magenta",
            "Normal Cyan",
            "Normal White",
            "Bright Black",
            "Bright Red",
            "Bright Green",
            "Bright Yellow",
            "Bright Blue",
            "Bright Magenta",
            "Bright Cyan",
            "Bright White"});
            this.ComboBoxEditBackground.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditBackground.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboBoxEditBackground_ButtonClick);
            this.ComboBoxEditBackground.Size = new System.Drawing.Size(144, 20);
            this.ComboBoxEditBackground.StyleController = this.LayoutControlMain;
            this.ComboBoxEditBackground.TabIndex = 1;
            this.ComboBoxEditBackground.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditBackground_SelectedIndexChanged);
            // 
            // ButtonEdit15BrightWhite
            // 
            this.ButtonEdit15BrightWhite.Location = new System.Drawing.Point(324, 243);
            this.ButtonEdit15BrightWhite.Name = "ButtonEdit15BrightWhite";
            this.ButtonEdit15BrightWhite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit15BrightWhite.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit15BrightWhite.StyleController = this.LayoutControlMain;
            this.ButtonEdit15BrightWhite.TabIndex = 8;
            this.ButtonEdit15BrightWhite.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit15BrightWhite.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit14BrightCyan
            // 
            this.ButtonEdit14BrightCyan.Location = new System.Drawing.Point(104, 243);
            this.ButtonEdit14BrightCyan.Name = "ButtonEdit14BrightCyan";
            this.ButtonEdit14BrightCyan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit14BrightCyan.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit14BrightCyan.StyleController = this.LayoutControlMain;
            this.ButtonEdit14BrightCyan.TabIndex = 7;
            this.ButtonEdit14BrightCyan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit14BrightCyan.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit13BrightMagenta
            // 
            this.ButtonEdit13BrightMagenta.Location = new System.Drawing.Point(324, 211);
            this.ButtonEdit13BrightMagenta.Name = "ButtonEdit13BrightMagenta";
            this.ButtonEdit13BrightMagenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit13BrightMagenta.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit13BrightMagenta.StyleController = this.LayoutControlMain;
            this.ButtonEdit13BrightMagenta.TabIndex = 6;
            this.ButtonEdit13BrightMagenta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit13BrightMagenta.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit12BrightBlue
            // 
            this.ButtonEdit12BrightBlue.Location = new System.Drawing.Point(104, 211);
            this.ButtonEdit12BrightBlue.Name = "ButtonEdit12BrightBlue";
            this.ButtonEdit12BrightBlue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit12BrightBlue.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit12BrightBlue.StyleController = this.LayoutControlMain;
            this.ButtonEdit12BrightBlue.TabIndex = 5;
            this.ButtonEdit12BrightBlue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit12BrightBlue.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit11BrightYellow
            // 
            this.ButtonEdit11BrightYellow.Location = new System.Drawing.Point(324, 179);
            this.ButtonEdit11BrightYellow.Name = "ButtonEdit11BrightYellow";
            this.ButtonEdit11BrightYellow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit11BrightYellow.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit11BrightYellow.StyleController = this.LayoutControlMain;
            this.ButtonEdit11BrightYellow.TabIndex = 4;
            this.ButtonEdit11BrightYellow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit11BrightYellow.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit10BrightGreen
            // 
            this.ButtonEdit10BrightGreen.Location = new System.Drawing.Point(104, 179);
            this.ButtonEdit10BrightGreen.Name = "ButtonEdit10BrightGreen";
            this.ButtonEdit10BrightGreen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit10BrightGreen.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit10BrightGreen.StyleController = this.LayoutControlMain;
            this.ButtonEdit10BrightGreen.TabIndex = 3;
            this.ButtonEdit10BrightGreen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit10BrightGreen.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit9BrightRed
            // 
            this.ButtonEdit9BrightRed.Location = new System.Drawing.Point(324, 147);
            this.ButtonEdit9BrightRed.Name = "ButtonEdit9BrightRed";
            this.ButtonEdit9BrightRed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit9BrightRed.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit9BrightRed.StyleController = this.LayoutControlMain;
            this.ButtonEdit9BrightRed.TabIndex = 2;
            this.ButtonEdit9BrightRed.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit9BrightRed.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit8BrightBlack
            // 
            this.ButtonEdit8BrightBlack.Location = new System.Drawing.Point(104, 147);
            this.ButtonEdit8BrightBlack.Name = "ButtonEdit8BrightBlack";
            this.ButtonEdit8BrightBlack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit8BrightBlack.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit8BrightBlack.StyleController = this.LayoutControlMain;
            this.ButtonEdit8BrightBlack.TabIndex = 1;
            this.ButtonEdit8BrightBlack.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit8BrightBlack.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // SimpleButtonReset
            // 
            this.SimpleButtonReset.Location = new System.Drawing.Point(369, 70);
            this.SimpleButtonReset.Name = "SimpleButtonReset";
            this.SimpleButtonReset.Size = new System.Drawing.Size(99, 22);
            this.SimpleButtonReset.StyleController = this.LayoutControlMain;
            this.SimpleButtonReset.TabIndex = 12;
            this.SimpleButtonReset.Text = "&Reset";
            this.SimpleButtonReset.Click += new System.EventHandler(this.SimpleButtonReset_Click);
            // 
            // ButtonEdit7NormalWhite
            // 
            this.ButtonEdit7NormalWhite.Location = new System.Drawing.Point(324, 243);
            this.ButtonEdit7NormalWhite.Name = "ButtonEdit7NormalWhite";
            this.ButtonEdit7NormalWhite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit7NormalWhite.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit7NormalWhite.StyleController = this.LayoutControlMain;
            this.ButtonEdit7NormalWhite.TabIndex = 8;
            this.ButtonEdit7NormalWhite.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit7NormalWhite.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit6NormalCyan
            // 
            this.ButtonEdit6NormalCyan.Location = new System.Drawing.Point(104, 243);
            this.ButtonEdit6NormalCyan.Name = "ButtonEdit6NormalCyan";
            this.ButtonEdit6NormalCyan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit6NormalCyan.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit6NormalCyan.StyleController = this.LayoutControlMain;
            this.ButtonEdit6NormalCyan.TabIndex = 7;
            this.ButtonEdit6NormalCyan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit6NormalCyan.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit5NormalMagenta
            // 
            this.ButtonEdit5NormalMagenta.Location = new System.Drawing.Point(324, 211);
            this.ButtonEdit5NormalMagenta.Name = "ButtonEdit5NormalMagenta";
            this.ButtonEdit5NormalMagenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit5NormalMagenta.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit5NormalMagenta.StyleController = this.LayoutControlMain;
            this.ButtonEdit5NormalMagenta.TabIndex = 6;
            this.ButtonEdit5NormalMagenta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit5NormalMagenta.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit4NormalBlue
            // 
            this.ButtonEdit4NormalBlue.Location = new System.Drawing.Point(104, 211);
            this.ButtonEdit4NormalBlue.Name = "ButtonEdit4NormalBlue";
            this.ButtonEdit4NormalBlue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit4NormalBlue.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit4NormalBlue.StyleController = this.LayoutControlMain;
            this.ButtonEdit4NormalBlue.TabIndex = 5;
            this.ButtonEdit4NormalBlue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit4NormalBlue.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit3NormalYellow
            // 
            this.ButtonEdit3NormalYellow.Location = new System.Drawing.Point(324, 179);
            this.ButtonEdit3NormalYellow.Name = "ButtonEdit3NormalYellow";
            this.ButtonEdit3NormalYellow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit3NormalYellow.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit3NormalYellow.StyleController = this.LayoutControlMain;
            this.ButtonEdit3NormalYellow.TabIndex = 4;
            this.ButtonEdit3NormalYellow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit3NormalYellow.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit2NormalGreen
            // 
            this.ButtonEdit2NormalGreen.Location = new System.Drawing.Point(104, 179);
            this.ButtonEdit2NormalGreen.Name = "ButtonEdit2NormalGreen";
            this.ButtonEdit2NormalGreen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit2NormalGreen.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit2NormalGreen.StyleController = this.LayoutControlMain;
            this.ButtonEdit2NormalGreen.TabIndex = 3;
            this.ButtonEdit2NormalGreen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit2NormalGreen.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit1NormalRed
            // 
            this.ButtonEdit1NormalRed.Location = new System.Drawing.Point(324, 147);
            this.ButtonEdit1NormalRed.Name = "ButtonEdit1NormalRed";
            this.ButtonEdit1NormalRed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit1NormalRed.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit1NormalRed.StyleController = this.LayoutControlMain;
            this.ButtonEdit1NormalRed.TabIndex = 2;
            this.ButtonEdit1NormalRed.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit1NormalRed.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ButtonEdit0NormalBlack
            // 
            this.ButtonEdit0NormalBlack.Location = new System.Drawing.Point(104, 147);
            this.ButtonEdit0NormalBlack.Name = "ButtonEdit0NormalBlack";
            this.ButtonEdit0NormalBlack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.ButtonEdit0NormalBlack.Size = new System.Drawing.Size(124, 20);
            this.ButtonEdit0NormalBlack.StyleController = this.LayoutControlMain;
            this.ButtonEdit0NormalBlack.TabIndex = 1;
            this.ButtonEdit0NormalBlack.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit0NormalBlack_ButtonClick);
            this.ButtonEdit0NormalBlack.EditValueChanged += new System.EventHandler(this.ButtonEdit0NormalBlack_EditValueChanged);
            // 
            // ComboBoxEditColorScheme
            // 
            this.ComboBoxEditColorScheme.Location = new System.Drawing.Point(84, 70);
            this.ComboBoxEditColorScheme.Name = "ComboBoxEditColorScheme";
            this.ComboBoxEditColorScheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditColorScheme.Properties.Items.AddRange(new object[] {
            "ANSI Palette",
            "Monochrome",
            "Custom Palette and Text Colors"});
            this.ComboBoxEditColorScheme.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditColorScheme.Size = new System.Drawing.Size(261, 20);
            this.ComboBoxEditColorScheme.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Color Scheme";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "DradaVik offers 3 modes for terminal colors: Standard colors, monochrome or custom colors.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ComboBoxEditColorScheme.SuperTip = superToolTip1;
            this.ComboBoxEditColorScheme.TabIndex = 0;
            this.ComboBoxEditColorScheme.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditColorScheme_SelectedIndexChanged);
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
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // LayoutControlGroupDashboard
            // 
            this.LayoutControlGroupDashboard.CustomizationFormText = "layoutControlGroup2";
            this.LayoutControlGroupDashboard.GroupBordersVisible = false;
            this.LayoutControlGroupDashboard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemColorScheme,
            this.TabbedControlGroupColors,
            this.LayoutControlItemReset,
            this.EmptySpaceItemInfo});
            this.LayoutControlGroupDashboard.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupDashboard.Name = "LayoutControlGroupDashboard";
            this.LayoutControlGroupDashboard.Size = new System.Drawing.Size(480, 320);
            this.LayoutControlGroupDashboard.Text = "Web Page Preview";
            // 
            // LayoutControlItemColorScheme
            // 
            this.LayoutControlItemColorScheme.Control = this.ComboBoxEditColorScheme;
            this.LayoutControlItemColorScheme.CustomizationFormText = "&Color Scheme:";
            this.LayoutControlItemColorScheme.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemColorScheme.Name = "LayoutControlItemColorScheme";
            this.LayoutControlItemColorScheme.Size = new System.Drawing.Size(357, 34);
            this.LayoutControlItemColorScheme.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemColorScheme.Text = "&Color Scheme:";
            this.LayoutControlItemColorScheme.TextSize = new System.Drawing.Size(69, 13);
            // 
            // TabbedControlGroupColors
            // 
            this.TabbedControlGroupColors.CustomizationFormText = "TabbedControlGroupColors";
            this.TabbedControlGroupColors.Location = new System.Drawing.Point(0, 98);
            this.TabbedControlGroupColors.Name = "TabbedControlGroupColors";
            this.TabbedControlGroupColors.SelectedTabPage = this.LayoutControlGroupNormal;
            this.TabbedControlGroupColors.SelectedTabPageIndex = 0;
            this.TabbedControlGroupColors.Size = new System.Drawing.Size(480, 222);
            this.TabbedControlGroupColors.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.TabbedControlGroupColors.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupNormal,
            this.LayoutControlGroupBright,
            this.LayoutControlGroupTextColors});
            this.TabbedControlGroupColors.Text = "TabbedControlGroupColors";
            this.TabbedControlGroupColors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlGroupNormal
            // 
            this.LayoutControlGroupNormal.CustomizationFormText = "Normal Colors";
            this.LayoutControlGroupNormal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItem0NormalBlack,
            this.LayoutControlItem1NormalRed,
            this.LayoutControlItem2NormalGreen,
            this.LayoutControlItem3NormalYellow,
            this.LayoutControlItem4NormalBlue,
            this.LayoutControlItem5NormalMagenta,
            this.LayoutControlItem6NormalCyan,
            this.LayoutControlItem7NormalWhite});
            this.LayoutControlGroupNormal.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupNormal.Name = "LayoutControlGroupNormal";
            this.LayoutControlGroupNormal.Size = new System.Drawing.Size(440, 159);
            this.LayoutControlGroupNormal.Text = "Normal Colors";
            // 
            // LayoutControlItem0NormalBlack
            // 
            this.LayoutControlItem0NormalBlack.Control = this.ButtonEdit0NormalBlack;
            this.LayoutControlItem0NormalBlack.CustomizationFormText = "&Black:";
            this.LayoutControlItem0NormalBlack.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItem0NormalBlack.Name = "LayoutControlItem0NormalBlack";
            this.LayoutControlItem0NormalBlack.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem0NormalBlack.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem0NormalBlack.Text = "&Black:";
            this.LayoutControlItem0NormalBlack.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem1NormalRed
            // 
            this.LayoutControlItem1NormalRed.Control = this.ButtonEdit1NormalRed;
            this.LayoutControlItem1NormalRed.CustomizationFormText = "&Red:";
            this.LayoutControlItem1NormalRed.Location = new System.Drawing.Point(220, 0);
            this.LayoutControlItem1NormalRed.Name = "LayoutControlItem1NormalRed";
            this.LayoutControlItem1NormalRed.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem1NormalRed.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem1NormalRed.Text = "&Red:";
            this.LayoutControlItem1NormalRed.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem2NormalGreen
            // 
            this.LayoutControlItem2NormalGreen.Control = this.ButtonEdit2NormalGreen;
            this.LayoutControlItem2NormalGreen.CustomizationFormText = "&Green:";
            this.LayoutControlItem2NormalGreen.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItem2NormalGreen.Name = "LayoutControlItem2NormalGreen";
            this.LayoutControlItem2NormalGreen.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem2NormalGreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem2NormalGreen.Text = "&Green:";
            this.LayoutControlItem2NormalGreen.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem3NormalYellow
            // 
            this.LayoutControlItem3NormalYellow.Control = this.ButtonEdit3NormalYellow;
            this.LayoutControlItem3NormalYellow.CustomizationFormText = "&Yellow:";
            this.LayoutControlItem3NormalYellow.Location = new System.Drawing.Point(220, 32);
            this.LayoutControlItem3NormalYellow.Name = "LayoutControlItem3NormalYellow";
            this.LayoutControlItem3NormalYellow.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem3NormalYellow.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem3NormalYellow.Text = "&Yellow:";
            this.LayoutControlItem3NormalYellow.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem4NormalBlue
            // 
            this.LayoutControlItem4NormalBlue.Control = this.ButtonEdit4NormalBlue;
            this.LayoutControlItem4NormalBlue.CustomizationFormText = "Bl&ue:";
            this.LayoutControlItem4NormalBlue.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItem4NormalBlue.Name = "LayoutControlItem4NormalBlue";
            this.LayoutControlItem4NormalBlue.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem4NormalBlue.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem4NormalBlue.Text = "Bl&ue:";
            this.LayoutControlItem4NormalBlue.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem5NormalMagenta
            // 
            this.LayoutControlItem5NormalMagenta.Control = this.ButtonEdit5NormalMagenta;
            this.LayoutControlItem5NormalMagenta.CustomizationFormText = "&Magenta:";
            this.LayoutControlItem5NormalMagenta.Location = new System.Drawing.Point(220, 64);
            this.LayoutControlItem5NormalMagenta.Name = "LayoutControlItem5NormalMagenta";
            this.LayoutControlItem5NormalMagenta.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem5NormalMagenta.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem5NormalMagenta.Text = "&Magenta:";
            this.LayoutControlItem5NormalMagenta.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem6NormalCyan
            // 
            this.LayoutControlItem6NormalCyan.Control = this.ButtonEdit6NormalCyan;
            this.LayoutControlItem6NormalCyan.CustomizationFormText = "Cya&n:";
            this.LayoutControlItem6NormalCyan.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItem6NormalCyan.Name = "LayoutControlItem6NormalCyan";
            this.LayoutControlItem6NormalCyan.Size = new System.Drawing.Size(220, 63);
            this.LayoutControlItem6NormalCyan.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem6NormalCyan.Text = "Cya&n:";
            this.LayoutControlItem6NormalCyan.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem7NormalWhite
            // 
            this.LayoutControlItem7NormalWhite.Control = this.ButtonEdit7NormalWhite;
            this.LayoutControlItem7NormalWhite.CustomizationFormText = "&White:";
            this.LayoutControlItem7NormalWhite.Location = new System.Drawing.Point(220, 96);
            this.LayoutControlItem7NormalWhite.Name = "LayoutControlItem7NormalWhite";
            this.LayoutControlItem7NormalWhite.Size = new System.Drawing.Size(220, 63);
            this.LayoutControlItem7NormalWhite.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem7NormalWhite.Text = "&White:";
            this.LayoutControlItem7NormalWhite.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlGroupBright
            // 
            this.LayoutControlGroupBright.CustomizationFormText = "Bright Colors";
            this.LayoutControlGroupBright.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItem8BrightBlack,
            this.LayoutControlItem9BrightRed,
            this.LayoutControlItem10BrightGreen,
            this.LayoutControlItem11BrightYellow,
            this.LayoutControlItem12BrightBlue,
            this.LayoutControlItem13BrightMagenta,
            this.LayoutControlItem14BrightCyan,
            this.LayoutControlItem15BrightWhite});
            this.LayoutControlGroupBright.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupBright.Name = "LayoutControlGroupBright";
            this.LayoutControlGroupBright.Size = new System.Drawing.Size(440, 159);
            this.LayoutControlGroupBright.Text = "Bright Colors";
            // 
            // LayoutControlItem8BrightBlack
            // 
            this.LayoutControlItem8BrightBlack.Control = this.ButtonEdit8BrightBlack;
            this.LayoutControlItem8BrightBlack.CustomizationFormText = "&Black:";
            this.LayoutControlItem8BrightBlack.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItem8BrightBlack.Name = "LayoutControlItem8BrightBlack";
            this.LayoutControlItem8BrightBlack.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem8BrightBlack.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem8BrightBlack.Text = "&Black:";
            this.LayoutControlItem8BrightBlack.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem9BrightRed
            // 
            this.LayoutControlItem9BrightRed.Control = this.ButtonEdit9BrightRed;
            this.LayoutControlItem9BrightRed.CustomizationFormText = "&Red:";
            this.LayoutControlItem9BrightRed.Location = new System.Drawing.Point(220, 0);
            this.LayoutControlItem9BrightRed.Name = "LayoutControlItem9BrightRed";
            this.LayoutControlItem9BrightRed.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem9BrightRed.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem9BrightRed.Text = "&Red:";
            this.LayoutControlItem9BrightRed.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem10BrightGreen
            // 
            this.LayoutControlItem10BrightGreen.Control = this.ButtonEdit10BrightGreen;
            this.LayoutControlItem10BrightGreen.CustomizationFormText = "&Green:";
            this.LayoutControlItem10BrightGreen.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItem10BrightGreen.Name = "LayoutControlItem10BrightGreen";
            this.LayoutControlItem10BrightGreen.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem10BrightGreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem10BrightGreen.Text = "&Green:";
            this.LayoutControlItem10BrightGreen.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem11BrightYellow
            // 
            this.LayoutControlItem11BrightYellow.Control = this.ButtonEdit11BrightYellow;
            this.LayoutControlItem11BrightYellow.CustomizationFormText = "&Yellow:";
            this.LayoutControlItem11BrightYellow.Location = new System.Drawing.Point(220, 32);
            this.LayoutControlItem11BrightYellow.Name = "LayoutControlItem11BrightYellow";
            this.LayoutControlItem11BrightYellow.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem11BrightYellow.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem11BrightYellow.Text = "&Yellow:";
            this.LayoutControlItem11BrightYellow.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem12BrightBlue
            // 
            this.LayoutControlItem12BrightBlue.Control = this.ButtonEdit12BrightBlue;
            this.LayoutControlItem12BrightBlue.CustomizationFormText = "Bl&ue:";
            this.LayoutControlItem12BrightBlue.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItem12BrightBlue.Name = "LayoutControlItem12BrightBlue";
            this.LayoutControlItem12BrightBlue.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem12BrightBlue.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem12BrightBlue.Text = "Bl&ue:";
            this.LayoutControlItem12BrightBlue.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem13BrightMagenta
            // 
            this.LayoutControlItem13BrightMagenta.Control = this.ButtonEdit13BrightMagenta;
            this.LayoutControlItem13BrightMagenta.CustomizationFormText = "&Magenta:";
            this.LayoutControlItem13BrightMagenta.Location = new System.Drawing.Point(220, 64);
            this.LayoutControlItem13BrightMagenta.Name = "LayoutControlItem13BrightMagenta";
            this.LayoutControlItem13BrightMagenta.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItem13BrightMagenta.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem13BrightMagenta.Text = "&Magenta:";
            this.LayoutControlItem13BrightMagenta.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem14BrightCyan
            // 
            this.LayoutControlItem14BrightCyan.Control = this.ButtonEdit14BrightCyan;
            this.LayoutControlItem14BrightCyan.CustomizationFormText = "Cya&n:";
            this.LayoutControlItem14BrightCyan.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItem14BrightCyan.Name = "LayoutControlItem14BrightCyan";
            this.LayoutControlItem14BrightCyan.Size = new System.Drawing.Size(220, 63);
            this.LayoutControlItem14BrightCyan.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem14BrightCyan.Text = "Cya&n:";
            this.LayoutControlItem14BrightCyan.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItem15BrightWhite
            // 
            this.LayoutControlItem15BrightWhite.Control = this.ButtonEdit15BrightWhite;
            this.LayoutControlItem15BrightWhite.CustomizationFormText = "&White:";
            this.LayoutControlItem15BrightWhite.Location = new System.Drawing.Point(220, 96);
            this.LayoutControlItem15BrightWhite.Name = "LayoutControlItem15BrightWhite";
            this.LayoutControlItem15BrightWhite.Size = new System.Drawing.Size(220, 63);
            this.LayoutControlItem15BrightWhite.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItem15BrightWhite.Text = "&White:";
            this.LayoutControlItem15BrightWhite.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlGroupTextColors
            // 
            this.LayoutControlGroupTextColors.CustomizationFormText = "Text Colors";
            this.LayoutControlGroupTextColors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemBackground,
            this.LayoutControlItemText,
            this.LayoutControlItemBold,
            this.LayoutControlItemFaint,
            this.LayoutControlItemItalic,
            this.LayoutControlItemSingleUnderline,
            this.LayoutControlItemDblUnderline});
            this.LayoutControlGroupTextColors.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupTextColors.Name = "LayoutControlGroupTextColors";
            this.LayoutControlGroupTextColors.Size = new System.Drawing.Size(440, 159);
            this.LayoutControlGroupTextColors.Text = "Other Colors";
            // 
            // LayoutControlItemBackground
            // 
            this.LayoutControlItemBackground.Control = this.ComboBoxEditBackground;
            this.LayoutControlItemBackground.CustomizationFormText = "&Background:";
            this.LayoutControlItemBackground.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemBackground.Name = "LayoutControlItemBackground";
            this.LayoutControlItemBackground.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItemBackground.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.LayoutControlItemBackground.Text = "&Background:";
            this.LayoutControlItemBackground.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemText
            // 
            this.LayoutControlItemText.Control = this.ComboBoxEditText;
            this.LayoutControlItemText.CustomizationFormText = "&Text:";
            this.LayoutControlItemText.Location = new System.Drawing.Point(220, 0);
            this.LayoutControlItemText.Name = "LayoutControlItemText";
            this.LayoutControlItemText.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItemText.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.LayoutControlItemText.Text = "&Text:";
            this.LayoutControlItemText.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemBold
            // 
            this.LayoutControlItemBold.Control = this.ComboBoxEditBold;
            this.LayoutControlItemBold.CustomizationFormText = "B&old:";
            this.LayoutControlItemBold.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItemBold.Name = "LayoutControlItemBold";
            this.LayoutControlItemBold.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItemBold.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.LayoutControlItemBold.Text = "B&old:";
            this.LayoutControlItemBold.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemFaint
            // 
            this.LayoutControlItemFaint.Control = this.ComboBoxEditFaint;
            this.LayoutControlItemFaint.CustomizationFormText = "&Faint:";
            this.LayoutControlItemFaint.Location = new System.Drawing.Point(220, 32);
            this.LayoutControlItemFaint.Name = "LayoutControlItemFaint";
            this.LayoutControlItemFaint.Size = new System.Drawing.Size(220, 64);
            this.LayoutControlItemFaint.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.LayoutControlItemFaint.Text = "&Faint:";
            this.LayoutControlItemFaint.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemItalic
            // 
            this.LayoutControlItemItalic.Control = this.ComboBoxEditItalic;
            this.LayoutControlItemItalic.CustomizationFormText = "&Italic:";
            this.LayoutControlItemItalic.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemItalic.Name = "LayoutControlItemItalic";
            this.LayoutControlItemItalic.Size = new System.Drawing.Size(220, 32);
            this.LayoutControlItemItalic.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.LayoutControlItemItalic.Text = "&Italic:";
            this.LayoutControlItemItalic.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemSingleUnderline
            // 
            this.LayoutControlItemSingleUnderline.Control = this.ComboBoxEditUnderline;
            this.LayoutControlItemSingleUnderline.CustomizationFormText = "&Underline:";
            this.LayoutControlItemSingleUnderline.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItemSingleUnderline.Name = "LayoutControlItemSingleUnderline";
            this.LayoutControlItemSingleUnderline.Size = new System.Drawing.Size(220, 63);
            this.LayoutControlItemSingleUnderline.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.LayoutControlItemSingleUnderline.Text = "&Underline:";
            this.LayoutControlItemSingleUnderline.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemDblUnderline
            // 
            this.LayoutControlItemDblUnderline.Control = this.ComboBoxEditDblUnderline;
            this.LayoutControlItemDblUnderline.CustomizationFormText = "&Dbl.Underl.:";
            this.LayoutControlItemDblUnderline.Location = new System.Drawing.Point(220, 96);
            this.LayoutControlItemDblUnderline.Name = "LayoutControlItemDblUnderline";
            this.LayoutControlItemDblUnderline.Size = new System.Drawing.Size(220, 63);
            this.LayoutControlItemDblUnderline.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.LayoutControlItemDblUnderline.Text = "&Dbl.Underl.:";
            this.LayoutControlItemDblUnderline.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlItemReset
            // 
            this.LayoutControlItemReset.ContentVisible = false;
            this.LayoutControlItemReset.Control = this.SimpleButtonReset;
            this.LayoutControlItemReset.CustomizationFormText = "LayoutControlItemReset";
            this.LayoutControlItemReset.Location = new System.Drawing.Point(357, 64);
            this.LayoutControlItemReset.Name = "LayoutControlItemReset";
            this.LayoutControlItemReset.Size = new System.Drawing.Size(123, 34);
            this.LayoutControlItemReset.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemReset.Text = "LayoutControlItemReset";
            this.LayoutControlItemReset.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemReset.TextToControlDistance = 0;
            this.LayoutControlItemReset.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure the terminal colors used for the SSH connection. Choose standard colors, monochrome or configure your own colors for the SSH terminal.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(173, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure the terminal colors used for the SSH connection. Choose standard colors, monochrome or configure your own colors for the SSH terminal.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(69, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // ColorsPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ColorsPage";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ColorPickEditPopupControlContainerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditDblUnderline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditUnderline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditItalic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditFaint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditBold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit15BrightWhite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit14BrightCyan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit13BrightMagenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit12BrightBlue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit11BrightYellow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit10BrightGreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit9BrightRed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit8BrightBlack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit7NormalWhite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit6NormalCyan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit5NormalMagenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit4NormalBlue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit3NormalYellow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit2NormalGreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit1NormalRed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit0NormalBlack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditColorScheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem0NormalBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1NormalRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2NormalGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3NormalYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4NormalBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem5NormalMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6NormalCyan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem7NormalWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem8BrightBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem9BrightRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem10BrightGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem11BrightYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem12BrightBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem13BrightMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem14BrightCyan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem15BrightWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTextColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemItalic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSingleUnderline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDblUnderline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
