/*
 * Shows and edits two screenshot settings of a PrireVeletting: an optional custom save folder and
 * an optional pixel limit for width or height. The host fills the controls with SetPageFromObject
 * and writes them back with UpdateObjectFromPage. Each setting has a checkbox whose CheckedChanged
 * handler enables or disables the editors under it, so a cleared checkbox saves the empty or zero
 * default. LoadLanguageAndResources then replaces the designer's English texts and tooltips with
 * translated ones.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using App.Web.Pages;
using UiHelpers;
using Resources;
using Localizer = Resources.Localizer;

namespace App.Logging
{
    /// <summary>
    /// Property page for the screenshot settings of a PrireVeletting; SetPageFromObject
    /// and UpdateObjectFromPage must stay symmetric so a load followed by a save leaves the setting
    /// unchanged.
    /// </summary>
    class ScreenshotPage : PropertyPageBase
    {
        /// <summary>
        /// Container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl LayoutControlMain;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem4;
        private CheckEdit CheckEditCustomScreenshotFolder;
        private LayoutControlItem LayoutControlItemUseCustomFolder;
        private ButtonEdit ButtonEditFolder;
        private LayoutControlItem LayoutControlItemCustomFolder;
        private LabelControl LabelControlPixels;
        /// <summary>
        /// Holds the pixel limit; InitializeComponent makes it integer-only, so the int cast in
        /// UpdateObjectFromPage drops no fraction.
        /// </summary>
        private SpinEdit SpinEditSizeLimit;
        private CheckEdit CheckEditLimitScreenshotSize;
        private LayoutControlItem LayoutControlItemLimitScreenshotSize;
        private LayoutControlItem LayoutControlItemScreenshotLimit;
        private LayoutControlItem LayoutControlItemPixelLabel;
        private SimpleButton SimpleButtonExplorer;
        private LayoutControlItem LayoutControlItemExplorer;
        /// <summary>
        /// Info banner at the top of the page, showing the 48x48 screenshot image beside wrapped
        /// explanatory text.
        /// </summary>
        private EmptySpaceItem EmptySpaceItemInfo;

        public ScreenshotPage()
        {
            InitializeComponent();

            // Runs both handlers once so the editors' Enabled state matches the checkboxes from
            // the start; both boxes start unchecked, so the folder editor, the Explorer button and
            // the spin editor begin disabled.
            CheckEditCustomScreenshotFolder_CheckedChanged(null, null);
            CheckEditLimitScreenshotSize_CheckedChanged(null, null);
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            // Re-sets the banner image and text that the designer already assigned, now using the
            // translated wording.
            EmptySpaceItemInfo.Image = ResourceCatalog.ActionSaveScreenshot_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("Configure a custom folder where DradaVik should save your screenshots. The default folder is the folder named 'DradaVik' in your 'Pictures' folder. You can also limit the size of your screenshots.");

            CheckEditCustomScreenshotFolder.Text = Localizer.Translate("&Use Custom Folder");
            // Each tooltip title is the translated caption with its accelerator marker removed;
            // the folder editor and the spin editor reuse the titles of their checkboxes.
            CheckEditCustomScreenshotFolder.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Use Custom Folder").StripAccelerator(), Localizer.Translate("Check to specify a custom folder where DradaVik saves all the screenshots."), ResourceCatalog.StatusInformation_32x32, "", "");
            ButtonEditFolder.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Use Custom Folder").StripAccelerator(), Localizer.Translate("Enter a valid path where DradaVik will save all screenshots. Use the browse button (...) to browse for a folder."), ResourceCatalog.StatusInformation_32x32, "", "");

            SimpleButtonExplorer.Text = Localizer.Translate("&Open in Explorer");
            SimpleButtonExplorer.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Open in Explorer").StripAccelerator(), Localizer.Translate("Click to open the specified folder in the Windows Explorer."), ResourceCatalog.StatusInformation_32x32, "", "");

            CheckEditLimitScreenshotSize.Text = Localizer.Translate("&Limit Screenshot Size");
            CheckEditLimitScreenshotSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Limit Screenshot Size").StripAccelerator(), Localizer.Translate("If checked, the screenshot size can be set to not exceed the number of pixels below in width or height."), ResourceCatalog.StatusInformation_32x32, "", "");

            SpinEditSizeLimit.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Limit Screenshot Size").StripAccelerator(), Localizer.Translate("Enter the number of pixels a screenshot width or height is not allowed to exceed."), ResourceCatalog.StatusInformation_32x32, "", "");

            LabelControlPixels.Text = Localizer.Translate("Pixels");
        }

        public static ScreenshotPage CreatePage()
        {
            return new ScreenshotPage();
        }

        #region public-static methods

        public static string GetPageTitle()
        {
            return Localizer.Translate("Screenshots");
        }

        public static Image GetPageIcon()
        {
            return ResourceCatalog.ActionSaveScreenshot_16x16;
        }

        #endregion

        #region public-overridden methods

        public override void SetPageFromObject(object dataObject)
        {
            if (!(dataObject is PrireVeletting)) throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(dataObject.GetType().Name));
            PrireVeletting setting = (PrireVeletting)dataObject;
            // A folder that is empty or only whitespace leaves the box unchecked; the editor shows
            // the trimmed path either way.
            CheckEditCustomScreenshotFolder.Checked = setting.ScreenshotFolder.Trim().Length > 0;
            ButtonEditFolder.Text = setting.ScreenshotFolder.Trim();
            // Any limit of zero or less leaves the box unchecked; for example 800 checks it and
            // shows 800.
            CheckEditLimitScreenshotSize.Checked = setting.ScreenshotMaxSize > 0;
            SpinEditSizeLimit.Value = setting.ScreenshotMaxSize;

        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (!(dataObject is PrireVeletting)) throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(dataObject.GetType().Name));
            PrireVeletting setting = (PrireVeletting)dataObject;
            // The folder is kept only when the box is checked and the trimmed text is not blank;
            // otherwise the empty string is stored.
            if (CheckEditCustomScreenshotFolder.Checked && ButtonEditFolder.Text.Trim().Length > 0)
            {
                setting.ScreenshotFolder = ButtonEditFolder.Text.Trim();
            }
            else
            {
                setting.ScreenshotFolder = string.Empty;
            }

            // The same rule applies to the limit: an unchecked box, or a value of 0 or less,
            // stores 0.
            if (CheckEditLimitScreenshotSize.Checked && ((int)SpinEditSizeLimit.Value > 0))
            {
                setting.ScreenshotMaxSize = (int)SpinEditSizeLimit.Value;
            }
            else
            {
                setting.ScreenshotMaxSize = 0;
            }


        }

        #endregion

        #region event handler

        private void ButtonEditFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // The dialog opens at the current text and may create new folders; only an OK result
            // replaces the text.
            FolderBrowserDialog f = new FolderBrowserDialog { ShowNewFolderButton = true, RootFolder = Environment.SpecialFolder.Desktop, SelectedPath = ButtonEditFolder.Text };
            if (f.ShowDialog(this) == DialogResult.OK)
                ButtonEditFolder.Text = f.SelectedPath;
            // Disposed after the dialog closes, whichever button the user chose.
            f.Dispose();
        }



        #endregion

        private void CheckEditCustomScreenshotFolder_CheckedChanged(object sender, EventArgs e)
        {
            // The Explorer button follows the same checkbox, so it is only clickable when a custom
            // folder can be entered.
            ButtonEditFolder.Enabled = CheckEditCustomScreenshotFolder.Checked;
            SimpleButtonExplorer.Enabled = CheckEditCustomScreenshotFolder.Checked;
        }

        private void CheckEditLimitScreenshotSize_CheckedChanged(object sender, EventArgs e)
        {
            SpinEditSizeLimit.Enabled = CheckEditLimitScreenshotSize.Checked;
        }

        private void ButtonEditFolder_Enter(object sender, EventArgs e)
        {
            // Selects the whole path when the editor gains focus, so typing replaces the old path.
            TextEditHelper.SelectAllText(ButtonEditFolder);
        }

        private void SimpleButtonExplorer_Click(object sender, EventArgs e)
        {
            // Passes the trimmed folder text to RunExternal; every other argument is a fixed
            // literal.
            gallelia.DradaVik.StringExtensions.RunExternal(ButtonEditFolder.Text.Trim(), string.Empty, true, "", false, "", "", false);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never from a finalizer
            // call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout inside BeginInit/EndInit and Suspend/Resume pairs, so the
        /// controls are laid out once after all properties are set. The Root rows stack at y 0, 64,
        /// 95, 127, 161, 192 and 224 with heights 64+31+32+34+31+32+96 = 320, which matches Root's
        /// height. On the 192 row, the spin item and the label item share the width as 138 + 342 =
        /// 480.
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip superToolTipExplorer = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItemExplorer = new ToolTipTitleItem();
            ToolTipItem toolTipItemExplorer = new ToolTipItem();
            SuperToolTip superToolTipSizeLimit = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItemSizeLimit = new ToolTipTitleItem();
            ToolTipItem toolTipItemSizeLimit = new ToolTipItem();
            SuperToolTip superToolTipLimitSize = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItemLimitSize = new ToolTipTitleItem();
            ToolTipItem toolTipItemLimitSize = new ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenshotPage));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SuperToolTip superToolTipFolder = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItemFolder = new ToolTipTitleItem();
            ToolTipItem toolTipItemFolder = new ToolTipItem();
            SuperToolTip superToolTipUseCustomFolder = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItemUseCustomFolder = new ToolTipTitleItem();
            ToolTipItem toolTipItemUseCustomFolder = new ToolTipItem();
            LayoutControlMain = new LayoutControl();
            SimpleButtonExplorer = new SimpleButton();
            LabelControlPixels = new LabelControl();
            SpinEditSizeLimit = new SpinEdit();
            CheckEditLimitScreenshotSize = new CheckEdit();
            ButtonEditFolder = new ButtonEdit();
            CheckEditCustomScreenshotFolder = new CheckEdit();
            Root = new LayoutControlGroup();
            emptySpaceItem4 = new EmptySpaceItem();
            LayoutControlItemUseCustomFolder = new LayoutControlItem();
            LayoutControlItemCustomFolder = new LayoutControlItem();
            LayoutControlItemLimitScreenshotSize = new LayoutControlItem();
            LayoutControlItemScreenshotLimit = new LayoutControlItem();
            LayoutControlItemPixelLabel = new LayoutControlItem();
            LayoutControlItemExplorer = new LayoutControlItem();
            EmptySpaceItemInfo = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlMain).BeginInit();
            LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SpinEditSizeLimit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEditLimitScreenshotSize.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEditFolder.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckEditCustomScreenshotFolder.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemUseCustomFolder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemCustomFolder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemLimitScreenshotSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemScreenshotLimit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemPixelLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemExplorer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItemInfo).BeginInit();
            SuspendLayout();
            // 
            // LayoutControlMain
            // 
            LayoutControlMain.AllowCustomization = false;
            LayoutControlMain.Controls.Add(SimpleButtonExplorer);
            LayoutControlMain.Controls.Add(LabelControlPixels);
            LayoutControlMain.Controls.Add(SpinEditSizeLimit);
            LayoutControlMain.Controls.Add(CheckEditLimitScreenshotSize);
            LayoutControlMain.Controls.Add(ButtonEditFolder);
            LayoutControlMain.Controls.Add(CheckEditCustomScreenshotFolder);
            LayoutControlMain.Dock = DockStyle.Fill;
            LayoutControlMain.Location = new Point(10, 10);
            LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
            LayoutControlMain.Name = "LayoutControlMain";
            LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(821, 109, 250, 350);
            LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            LayoutControlMain.Root = Root;
            LayoutControlMain.Size = new Size(480, 320);
            LayoutControlMain.TabIndex = 0;
            LayoutControlMain.Text = "layoutControl1";
            // 
            // SimpleButtonExplorer
            // 
            SimpleButtonExplorer.Location = new Point(256, 133);
            SimpleButtonExplorer.MaximumSize = new Size(150, 0);
            SimpleButtonExplorer.MinimumSize = new Size(150, 0);
            SimpleButtonExplorer.Name = "SimpleButtonExplorer";
            SimpleButtonExplorer.Size = new Size(150, 22);
            SimpleButtonExplorer.StyleController = LayoutControlMain;
            toolTipTitleItemExplorer.Text = "Open in Explorer";
            toolTipItemExplorer.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemExplorer.Appearance.Options.UseImage = true;
            toolTipItemExplorer.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemExplorer.LeftIndent = 6;
            toolTipItemExplorer.Text = "Click to open the specified folder in the Windows Explorer.";
            superToolTipExplorer.Items.Add(toolTipTitleItemExplorer);
            superToolTipExplorer.Items.Add(toolTipItemExplorer);
            SimpleButtonExplorer.SuperTip = superToolTipExplorer;
            SimpleButtonExplorer.TabIndex = 3;
            SimpleButtonExplorer.Text = "&Open in Explorer";
            SimpleButtonExplorer.Click += new EventHandler(SimpleButtonExplorer_Click);
            // 
            // LabelControlPixels
            // 
            LabelControlPixels.Location = new Point(142, 201);
            LabelControlPixels.Name = "LabelControlPixels";
            LabelControlPixels.Size = new Size(27, 13);
            LabelControlPixels.StyleController = LayoutControlMain;
            LabelControlPixels.TabIndex = 6;
            LabelControlPixels.Text = "Pixels";
            // 
            // SpinEditSizeLimit
            // 
            SpinEditSizeLimit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            SpinEditSizeLimit.Location = new Point(74, 198);
            SpinEditSizeLimit.MaximumSize = new Size(60, 0);
            SpinEditSizeLimit.MinimumSize = new Size(60, 0);
            SpinEditSizeLimit.Name = "SpinEditSizeLimit";
            SpinEditSizeLimit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            SpinEditSizeLimit.Properties.IsFloatValue = false;
            SpinEditSizeLimit.Properties.Mask.EditMask = "d";
            SpinEditSizeLimit.Size = new Size(60, 20);
            SpinEditSizeLimit.StyleController = LayoutControlMain;
            toolTipTitleItemSizeLimit.Text = "Max Screenshot Size in Pixels";
            toolTipItemSizeLimit.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemSizeLimit.Appearance.Options.UseImage = true;
            toolTipItemSizeLimit.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemSizeLimit.LeftIndent = 6;
            toolTipItemSizeLimit.Text = "Enter the number of pixels a screenshot width or height is not allowed to exceed.";
            superToolTipSizeLimit.Items.Add(toolTipTitleItemSizeLimit);
            superToolTipSizeLimit.Items.Add(toolTipItemSizeLimit);
            SpinEditSizeLimit.SuperTip = superToolTipSizeLimit;
            SpinEditSizeLimit.TabIndex = 5;
            // 
            // CheckEditLimitScreenshotSize
            // 
            CheckEditLimitScreenshotSize.AutoSizeInLayoutControl = true;
            CheckEditLimitScreenshotSize.Location = new Point(56, 167);
            CheckEditLimitScreenshotSize.Name = "CheckEditLimitScreenshotSize";
            CheckEditLimitScreenshotSize.Properties.Caption = "&Limit Screenshot Size";
            CheckEditLimitScreenshotSize.Size = new Size(122, 19);
            CheckEditLimitScreenshotSize.StyleController = LayoutControlMain;
            toolTipTitleItemLimitSize.Text = "Limit Screenshot Size";
            toolTipItemLimitSize.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemLimitSize.Appearance.Options.UseImage = true;
            toolTipItemLimitSize.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemLimitSize.LeftIndent = 6;
            toolTipItemLimitSize.Text = "If checked, the screenshot size can be set to not exceed the number of pixels below in width or height.";
            superToolTipLimitSize.Items.Add(toolTipTitleItemLimitSize);
            superToolTipLimitSize.Items.Add(toolTipItemLimitSize);
            CheckEditLimitScreenshotSize.SuperTip = superToolTipLimitSize;
            CheckEditLimitScreenshotSize.TabIndex = 4;
            CheckEditLimitScreenshotSize.CheckedChanged += new EventHandler(CheckEditLimitScreenshotSize_CheckedChanged);
            // 
            // ButtonEditFolder
            // 
            ButtonEditFolder.Location = new Point(74, 101);
            ButtonEditFolder.Name = "ButtonEditFolder";
            ButtonEditFolder.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)resources.GetObject("ButtonEditFolder.Properties.Buttons"), new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true) });
            ButtonEditFolder.Size = new Size(332, 20);
            ButtonEditFolder.StyleController = LayoutControlMain;
            toolTipTitleItemFolder.Text = "Custom Folder";
            toolTipItemFolder.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemFolder.Appearance.Options.UseImage = true;
            toolTipItemFolder.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemFolder.LeftIndent = 6;
            toolTipItemFolder.Text = "Enter a valid path where DradaVik will save all screenshots. Use the browse button (...) to browse for a folder.";
            superToolTipFolder.Items.Add(toolTipTitleItemFolder);
            superToolTipFolder.Items.Add(toolTipItemFolder);
            ButtonEditFolder.SuperTip = superToolTipFolder;
            ButtonEditFolder.TabIndex = 2;
            ButtonEditFolder.ButtonClick += new ButtonPressedEventHandler(ButtonEditFolder_ButtonClick);
            ButtonEditFolder.Enter += new EventHandler(ButtonEditFolder_Enter);
            // 
            // CheckEditCustomScreenshotFolder
            // 
            CheckEditCustomScreenshotFolder.AutoSizeInLayoutControl = true;
            CheckEditCustomScreenshotFolder.Location = new Point(56, 70);
            CheckEditCustomScreenshotFolder.Name = "CheckEditCustomScreenshotFolder";
            CheckEditCustomScreenshotFolder.Properties.Caption = "&Use Custom Folder";
            CheckEditCustomScreenshotFolder.Size = new Size(112, 19);
            CheckEditCustomScreenshotFolder.StyleController = LayoutControlMain;
            toolTipTitleItemUseCustomFolder.Text = "Use Custom Folder";
            toolTipItemUseCustomFolder.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemUseCustomFolder.Appearance.Options.UseImage = true;
            toolTipItemUseCustomFolder.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItemUseCustomFolder.LeftIndent = 6;
            toolTipItemUseCustomFolder.Text = "Check to specify a custom folder where DradaVik saves all the screenshots.";
            superToolTipUseCustomFolder.Items.Add(toolTipTitleItemUseCustomFolder);
            superToolTipUseCustomFolder.Items.Add(toolTipItemUseCustomFolder);
            CheckEditCustomScreenshotFolder.SuperTip = superToolTipUseCustomFolder;
            CheckEditCustomScreenshotFolder.TabIndex = 1;
            CheckEditCustomScreenshotFolder.CheckedChanged += new EventHandler(CheckEditCustomScreenshotFolder_CheckedChanged);
            // 
            // Root
            // 
            Root.CustomizationFormText = "Root";
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem4, LayoutControlItemUseCustomFolder, LayoutControlItemCustomFolder, LayoutControlItemLimitScreenshotSize, LayoutControlItemScreenshotLimit, LayoutControlItemPixelLabel, LayoutControlItemExplorer, EmptySpaceItemInfo });
            Root.Location = new Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(480, 320);
            Root.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new Point(0, 224);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(480, 96);
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // LayoutControlItemUseCustomFolder
            // 
            LayoutControlItemUseCustomFolder.Control = CheckEditCustomScreenshotFolder;
            LayoutControlItemUseCustomFolder.CustomizationFormText = " ";
            LayoutControlItemUseCustomFolder.Location = new Point(0, 64);
            LayoutControlItemUseCustomFolder.Name = "LayoutControlItemUseCustomFolder";
            LayoutControlItemUseCustomFolder.Size = new Size(480, 31);
            LayoutControlItemUseCustomFolder.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            LayoutControlItemUseCustomFolder.Text = " ";
            LayoutControlItemUseCustomFolder.TextSize = new Size(0, 0);
            LayoutControlItemUseCustomFolder.TextVisible = false;
            // 
            // LayoutControlItemCustomFolder
            // 
            LayoutControlItemCustomFolder.Control = ButtonEditFolder;
            LayoutControlItemCustomFolder.CustomizationFormText = " ";
            LayoutControlItemCustomFolder.Location = new Point(0, 95);
            LayoutControlItemCustomFolder.Name = "LayoutControlItemCustomFolder";
            LayoutControlItemCustomFolder.Size = new Size(480, 32);
            LayoutControlItemCustomFolder.Spacing = new DevExpress.XtraLayout.Utils.Padding(72, 72, 4, 4);
            LayoutControlItemCustomFolder.Text = " ";
            LayoutControlItemCustomFolder.TextSize = new Size(0, 0);
            LayoutControlItemCustomFolder.TextVisible = false;
            // 
            // LayoutControlItemLimitScreenshotSize
            // 
            LayoutControlItemLimitScreenshotSize.Control = CheckEditLimitScreenshotSize;
            LayoutControlItemLimitScreenshotSize.CustomizationFormText = "LayoutControlItemLimitScreenshotSize";
            LayoutControlItemLimitScreenshotSize.Location = new Point(0, 161);
            LayoutControlItemLimitScreenshotSize.Name = "LayoutControlItemLimitScreenshotSize";
            LayoutControlItemLimitScreenshotSize.Size = new Size(480, 31);
            LayoutControlItemLimitScreenshotSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(54, 54, 4, 4);
            LayoutControlItemLimitScreenshotSize.TextSize = new Size(0, 0);
            LayoutControlItemLimitScreenshotSize.TextVisible = false;
            // 
            // LayoutControlItemScreenshotLimit
            // 
            LayoutControlItemScreenshotLimit.Control = SpinEditSizeLimit;
            LayoutControlItemScreenshotLimit.CustomizationFormText = " ";
            LayoutControlItemScreenshotLimit.Location = new Point(0, 192);
            LayoutControlItemScreenshotLimit.Name = "LayoutControlItemScreenshotLimit";
            LayoutControlItemScreenshotLimit.Size = new Size(138, 32);
            LayoutControlItemScreenshotLimit.Spacing = new DevExpress.XtraLayout.Utils.Padding(72, 2, 4, 4);
            LayoutControlItemScreenshotLimit.Text = " ";
            LayoutControlItemScreenshotLimit.TextSize = new Size(0, 0);
            LayoutControlItemScreenshotLimit.TextVisible = false;
            // 
            // LayoutControlItemPixelLabel
            // 
            LayoutControlItemPixelLabel.Control = LabelControlPixels;
            LayoutControlItemPixelLabel.ControlAlignment = ContentAlignment.MiddleLeft;
            LayoutControlItemPixelLabel.CustomizationFormText = "LayoutControlItemPixelLabel";
            LayoutControlItemPixelLabel.Location = new Point(138, 192);
            LayoutControlItemPixelLabel.Name = "LayoutControlItemPixelLabel";
            LayoutControlItemPixelLabel.Size = new Size(342, 32);
            LayoutControlItemPixelLabel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 74, 4, 4);
            LayoutControlItemPixelLabel.TextSize = new Size(0, 0);
            LayoutControlItemPixelLabel.TextVisible = false;
            LayoutControlItemPixelLabel.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemExplorer
            // 
            LayoutControlItemExplorer.Control = SimpleButtonExplorer;
            LayoutControlItemExplorer.ControlAlignment = ContentAlignment.MiddleRight;
            LayoutControlItemExplorer.CustomizationFormText = "LayoutControlItemExplorer";
            LayoutControlItemExplorer.Location = new Point(0, 127);
            LayoutControlItemExplorer.Name = "LayoutControlItemExplorer";
            LayoutControlItemExplorer.Size = new Size(480, 34);
            LayoutControlItemExplorer.Spacing = new DevExpress.XtraLayout.Utils.Padding(72, 72, 4, 4);
            LayoutControlItemExplorer.TextSize = new Size(0, 0);
            LayoutControlItemExplorer.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            EmptySpaceItemInfo.AllowHotTrack = false;
            EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            EmptySpaceItemInfo.CustomizationFormText = "Configure a custom folder where DradaVik should save your screenshots. The default folder is the folder named \"DradaVik\" in your \"Pictures\" folder. You can also limit the size of your screenshots.";
            EmptySpaceItemInfo.Image = ResourceCatalog.ActionSaveScreenshot_48x48;
            EmptySpaceItemInfo.ImageToTextDistance = 10;
            EmptySpaceItemInfo.Location = new Point(0, 0);
            EmptySpaceItemInfo.MaxSize = new Size(104, 64);
            EmptySpaceItemInfo.MinSize = new Size(104, 64);
            EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            EmptySpaceItemInfo.Size = new Size(480, 64);
            EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            EmptySpaceItemInfo.Text = "Configure a custom folder where DradaVik should save your screenshots. The default folder is the folder named \"DradaVik\" in your \"Pictures\" folder. You can also limit the size of your screenshots.";
            EmptySpaceItemInfo.TextSize = new Size(0, 0);
            EmptySpaceItemInfo.TextVisible = true;
            // 
            // ScreenshotPage
            // 
            Appearance.Font = new Font("Segoe UI", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(LayoutControlMain);
            Name = "ScreenshotPage";
            Controls.SetChildIndex(LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlMain).EndInit();
            LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SpinEditSizeLimit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEditLimitScreenshotSize.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEditFolder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckEditCustomScreenshotFolder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemUseCustomFolder).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemCustomFolder).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemLimitScreenshotSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemScreenshotLimit).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemPixelLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItemExplorer).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmptySpaceItemInfo).EndInit();
            ResumeLayout(false);
        }
    }
}
