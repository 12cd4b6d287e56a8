/*
 * Edits the display settings of a RoyalRDSConnection (color depth, desktop size and resize mode)
 * on a DevExpress layout page. SetPageFromObject turns connection values into combo indices and
 * spinner values, and UpdateObjectFromPage turns them back, so both depend on the item order fixed
 * in the constructor. Two SelectedIndexChanged handlers wired in InitializeComponent keep the
 * width/height spinners and the resize description in step with the selections. In bulk edit, the
 * overrides registered in SetPageFromObject enable or disable each editor through
 * OnOverrideChanged and RefreshOverrideStates.
 */
using App.Import.Settings2;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ns33;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using UiHelpers;

namespace DisplayOptions
{
    /// <summary>
    /// Property page bound to a single RoyalRDSConnection; both data methods throw if handed any
    /// other type.
    /// </summary>
    class DisplayOptionsPage3 : PropertyPageBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupDashboard;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxColorDepth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemColorDepth;
        /// <summary>
        /// Index 0 is auto expand / full screen, index 1 is custom size, and every index from 2
        /// upward is a predefined "W x H" entry.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxDesktopSize;
        private DevExpress.XtraEditors.SpinEdit NumericUpDownWidth;
        private DevExpress.XtraEditors.SpinEdit NumericUpDownHeight;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxResizeMode;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDesktopSize;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWidth;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHeight;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemResizeMode;
        /// <summary>
        /// Text is set by ComboBoxResizeMode_SelectedIndexChanged and describes the current resize
        /// mode.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LabelResizeModeDescription;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemResizeModeDescription;
        /// <summary>
        /// Used as the page header: LoadLanguageAndResources gives it the large page image and the
        /// wrapped introduction text.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
        private DevExpress.XtraEditors.LabelControl LabelControlDesktopSize;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDesktopSizeInfo;

        public DisplayOptionsPage3()
        {
            InitializeComponent();
            // The five entries are added in ascending bit depth, and index N maps to 8, 15, 16, 24
            // and 32 bits in both switch statements, so reordering them breaks loading and saving.
            ComboBoxColorDepth.Properties.Items.Add(KeyedStringExtensions.ApplyKey("256 Colors (8 bit)"));
            ComboBoxColorDepth.Properties.Items.Add(KeyedStringExtensions.ApplyKey("High Color (15 bit)"));
            ComboBoxColorDepth.Properties.Items.Add(KeyedStringExtensions.ApplyKey("High Color (16 bit)"));
            ComboBoxColorDepth.Properties.Items.Add(KeyedStringExtensions.ApplyKey("True Color (24 bit)"));
            ComboBoxColorDepth.Properties.Items.Add(KeyedStringExtensions.ApplyKey("True Color (32 bit)"));
            // Index 1 (15 bit) is also the fallback that both switch statements use for
            // unrecognized values.
            ComboBoxColorDepth.SelectedIndex = 1;
            ComboBoxDesktopSize.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Auto Expand / Full Screen"));
            ComboBoxDesktopSize.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Custom Size"));
            // Predefined sizes are appended after the two fixed entries, so they start at index 2.
            // SetPageFromObject finds them by exact string match, and UpdateObjectFromPage parses
            // them back.
            foreach (string desktopSize in RemoteDesktopPlugin.RemoteDesktopSettings.DesktopSizes)
            {
                ComboBoxDesktopSize.Properties.Items.Add(desktopSize);
            }
            // Selecting index 0 through the handler wired in InitializeComponent disables the
            // width/height spinners and hides them until "Custom Size" is chosen.
            ComboBoxDesktopSize.SelectedIndex = 0;
            ComboBoxResizeMode.SelectedIndex = 0;
            ComboBoxResizeMode.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Scroll Bars"));
            ComboBoxResizeMode.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Smart Sizing"));
            ComboBoxResizeMode.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Smart Reconnect"));
            // This index change runs ComboBoxResizeMode_SelectedIndexChanged, which fills the
            // description label with the scroll bars text.
            ComboBoxResizeMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base page
        /// release its own resources.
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
        /// Replaces the designer texts and tooltips with localized versions: labels get a trailing
        /// colon, and tooltip titles have the accelerator ampersand removed.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            EmptySpaceItemInfo.Image = PageImages.PageDisplayOptions_48x48;
            EmptySpaceItemInfo.Text = KeyedStringExtensions.ApplyKey("Configure the display options, like color depth, desktop size and sizing mode for this Remote Desktop connection. Note that the desktop size and the color depth impacts memory consumption and bandwidth utilization.");
            LayoutControlItemColorDepth.Text = CytaTro.Utils.StringExtensions.AppendColon(KeyedStringExtensions.ApplyKey("&Color Depth"));
            ComboBoxColorDepth.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Color Depth")), KeyedStringExtensions.ApplyKey("The color depth (in bits per pixel) used for the connection."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Higher color depth needs more bandwidth. If you are working with slow connections, reduce the color depth."), "");
            LabelControlDesktopSize.Appearance.Image = PageImages.ActionSmartSizing_48x48;
            LabelControlDesktopSize.Text = KeyedStringExtensions.ApplyKey("You can set the desktop size to <b>fill the client area</b> ('Auto Expand' when embedded in the main window / 'Full Screen' in external window) or you specify a <b>custom desktop size</b>.");
            LayoutControlItemDesktopSize.Text = CytaTro.Utils.StringExtensions.AppendColon(KeyedStringExtensions.ApplyKey("&Desktop Size"));
            ComboBoxDesktopSize.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Desktop Size")), KeyedStringExtensions.ApplyKey("Select one of the predefined desktop sizes or specify your own desktop width and height."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("A large desktop size may decrease connection performance and increase memory usage."), "");
            LayoutControlItemWidth.Text = CytaTro.Utils.StringExtensions.AppendColon(KeyedStringExtensions.ApplyKey("&Width"));
            LayoutControlItemHeight.Text = CytaTro.Utils.StringExtensions.AppendColon(KeyedStringExtensions.ApplyKey("&Height"));
            LayoutControlItemResizeMode.Text = CytaTro.Utils.StringExtensions.AppendColon(KeyedStringExtensions.ApplyKey("&Resize Mode"));
            ComboBoxResizeMode.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Resize Mode")), KeyedStringExtensions.ApplyKey("Select the resize mode."), ResourceCatalog.StatusInformation_32x32, "", "");
        }

        public override void SetPageFromObject(object dataObject)
        {
            // The overrides in the existing comment below are registered before the type check, so
            // they are added even when the check then throws.
            base.SetPageFromObject(dataObject);
            // The override ids registered here are the ones OnOverrideChanged switches on and
            // RefreshOverrideStates refers to; the third argument lists the connection properties each
            // override covers. DesktopSize covers both width and height.
            AddOverride("ColorDepth", CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Color Depth")), "ColorDepth", false);
            AddOverride("DesktopSize", CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Desktop Size")), "DesktopWidth,DesktopHeight", false);
            AddOverride("DesktopWidth", CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Width")), "DesktopWidth", false);
            AddOverride("DesktopHeight", CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Height")), "DesktopHeight", false);
            AddOverride("ResizeMode", CytaTro.Utils.StringExtensions.StripAccelerator(KeyedStringExtensions.ApplyKey("&Resize Mode")), "SmartSizing,SmartReconnect", false);
            if (!(dataObject is RoyalRDSConnection))
            {
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.", new object[] { dataObject.GetType().Name }));
            }
            RoyalRDSConnection connection = (RoyalRDSConnection)dataObject;
            // Maps bits per pixel to a combo index. Any value outside 8/15/16/24/32, such as 0,
            // shows as 15 bit.
            switch (connection.ColorDepth)
            {
                case 8:
                    ComboBoxColorDepth.SelectedIndex = 0;
                    break;
                case 15:
                    ComboBoxColorDepth.SelectedIndex = 1;
                    break;
                case 16:
                    ComboBoxColorDepth.SelectedIndex = 2;
                    break;
                case 24:
                    ComboBoxColorDepth.SelectedIndex = 3;
                    break;
                case 32:
                    ComboBoxColorDepth.SelectedIndex = 4;
                    break;
                default:
                    ComboBoxColorDepth.SelectedIndex = 1;
                    break;
            }
            // A zero in either dimension means auto expand. For example, width 1280 and height 0
            // selects index 0 and leaves the spinners unchanged.
            if (connection.DesktopHeight != 0 && connection.DesktopWidth != 0)
            {
                // Builds the same "W x H" form the predefined entries use. For 1280 x 1024 with no
                // matching entry, IndexOf returns -1, index 1 (custom) is selected and the
                // spinners receive 1280 and 1024.
                string desktopSize = string.Concat(connection.DesktopWidth, " x ", connection.DesktopHeight);
                int index = ComboBoxDesktopSize.Properties.Items.IndexOf(desktopSize);
                ComboBoxDesktopSize.SelectedIndex = index >= 0 ? index : 1;
                if (ComboBoxDesktopSize.SelectedIndex == 1)
                {
                    NumericUpDownWidth.Value = connection.DesktopWidth;
                    NumericUpDownHeight.Value = connection.DesktopHeight;
                }
            }
            else
            {
                ComboBoxDesktopSize.SelectedIndex = 0;
            }
            // SmartSizing takes precedence: if both flags are set, the page shows Smart Sizing,
            // and saving then clears SmartReconnect.
            if (connection.SmartSizing)
            {
                ComboBoxResizeMode.SelectedIndex = 1;
                return;
            }
            if (connection.SmartReconnect)
            {
                ComboBoxResizeMode.SelectedIndex = 2;
                return;
            }
            ComboBoxResizeMode.SelectedIndex = 0;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            // Same type guard as SetPageFromObject; the exception message names the actual runtime
            // type.
            if (!(dataObject is RoyalRDSConnection))
            {
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.", new object[] { dataObject.GetType().Name }));
            }
            RoyalRDSConnection connection = (RoyalRDSConnection)dataObject;
            switch (ComboBoxColorDepth.SelectedIndex)
            {
                case 0:
                    connection.ColorDepth = 8;
                    break;
                case 1:
                    connection.ColorDepth = 15;
                    break;
                case 2:
                    connection.ColorDepth = 16;
                    break;
                case 3:
                    connection.ColorDepth = 24;
                    break;
                case 4:
                    connection.ColorDepth = 32;
                    break;
                default:
                    connection.ColorDepth = 15;
                    break;
            }
            // Index 0 stores 0 x 0, meaning auto expand, which SetPageFromObject reads back as
            // index 0.
            switch (ComboBoxDesktopSize.SelectedIndex)
            {
                case 0:
                    connection.DesktopWidth = 0;
                    connection.DesktopHeight = 0;
                    break;
                case 1:
                    connection.DesktopWidth = (int)NumericUpDownWidth.Value;
                    connection.DesktopHeight = (int)NumericUpDownHeight.Value;
                    break;
                default:
                    // Splits a predefined entry on the letter x. "1024 x 768" gives "1024 " and "
                    // 768", and int.Parse accepts the surrounding spaces under its default integer
                    // style.
                    string[] parts = ComboBoxDesktopSize.SelectedItem.ToString().Split("x".ToCharArray());
                    connection.DesktopWidth = int.Parse(parts[0]);
                    connection.DesktopHeight = int.Parse(parts[1]);
                    break;
            }
            // Both flags are written on every save, so at most one of them is true afterwards, and
            // Scroll Bars (index 0) clears both.
            connection.SmartSizing = ComboBoxResizeMode.SelectedIndex == 1;
            connection.SmartReconnect = ComboBoxResizeMode.SelectedIndex == 2;
        }

        /// <summary>
        /// Static, so a host can build the page, its title and its 16x16 image without an existing
        /// instance.
        /// </summary>
        public static DisplayOptionsPage3 Create()
        {
            return new DisplayOptionsPage3();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Display Options");
        }

        public static System.Drawing.Image GetPageImage()
        {
            return PageImages.PageDisplayOptions_16x16;
        }

        /// <summary>
        /// Width and height overrides are enabled for any non-auto selection (index above 0), which
        /// includes predefined sizes as well as custom.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            SetOverrideEnabled(ComboBoxDesktopSize.SelectedIndex > 0, "DesktopWidth");
            SetOverrideEnabled(ComboBoxDesktopSize.SelectedIndex > 0, "DesktopHeight");
        }

        /// <summary>
        /// Checking an override in bulk edit enables the matching editor, and unchecking it
        /// disables that editor. The DesktopWidth and DesktopHeight cases set the same Enabled
        /// flags as ComboBoxDesktopSize_SelectedIndexChanged, so whichever of the two runs last
        /// decides.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);
            switch (e.Override.Id)
            {
                case "ColorDepth":
                    ComboBoxColorDepth.Enabled = e.Override.Checked;
                    break;
                case "DesktopSize":
                    ComboBoxDesktopSize.Enabled = e.Override.Checked;
                    break;
                case "DesktopWidth":
                    NumericUpDownWidth.Enabled = e.Override.Checked;
                    break;
                case "DesktopHeight":
                    NumericUpDownHeight.Enabled = e.Override.Checked;
                    break;
                case "ResizeMode":
                    ComboBoxResizeMode.Enabled = e.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// The spinners are editable and shown only for "Custom Size" (index 1). For auto expand or
        /// a predefined size, their values are ignored when saving.
        /// </summary>
        private void ComboBoxDesktopSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            NumericUpDownWidth.Enabled = ComboBoxDesktopSize.SelectedIndex == 1;
            NumericUpDownHeight.Enabled = ComboBoxDesktopSize.SelectedIndex == 1;
            LayoutControlItemWidth.ContentVisible = ComboBoxDesktopSize.SelectedIndex == 1;
            LayoutControlItemHeight.ContentVisible = ComboBoxDesktopSize.SelectedIndex == 1;
        }

        /// <summary>
        /// Indices 0 to 2 follow the item order from the constructor. Any other index, such as -1
        /// with no selection, leaves the label text unchanged.
        /// </summary>
        private void ComboBoxResizeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ComboBoxResizeMode.SelectedIndex)
            {
                case 0:
                    LabelResizeModeDescription.Text = KeyedStringExtensions.ApplyKey("Decreasing the window size will show scroll bars in the remote session.");
                    break;
                case 1:
                    LabelResizeModeDescription.Text = KeyedStringExtensions.ApplyKey("Decreasing the window size will scale down the remote session.");
                    break;
                case 2:
                    LabelResizeModeDescription.Text = KeyedStringExtensions.ApplyKey("Changing the window size will force a reconnect, so that the remote desktop will adapt to the new size.");
                    break;
            }
        }

        /// <summary>
        /// Builds the layout: designer tooltips, spinners that default to 640 x 480 and accept
        /// whole numbers from 16 to 16000, and the layout items that place each editor. It also
        /// wires the two SelectedIndexChanged handlers, so it must run before the constructor fills
        /// and selects the combo items.
        /// </summary>
        void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayOptionsPage3));
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.LabelControlDesktopSize = new DevExpress.XtraEditors.LabelControl();
            this.LabelResizeModeDescription = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxColorDepth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxDesktopSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NumericUpDownWidth = new DevExpress.XtraEditors.SpinEdit();
            this.NumericUpDownHeight = new DevExpress.XtraEditors.SpinEdit();
            this.ComboBoxResizeMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlGroupDashboard = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemColorDepth = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemDesktopSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemResizeMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemResizeModeDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemDesktopSizeInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemHeight = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxColorDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxDesktopSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxResizeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDesktopSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemResizeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemResizeModeDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDesktopSizeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.LabelControlDesktopSize);
            this.LayoutControlMain.Controls.Add(this.LabelResizeModeDescription);
            this.LayoutControlMain.Controls.Add(this.ComboBoxColorDepth);
            this.LayoutControlMain.Controls.Add(this.ComboBoxDesktopSize);
            this.LayoutControlMain.Controls.Add(this.NumericUpDownWidth);
            this.LayoutControlMain.Controls.Add(this.NumericUpDownHeight);
            this.LayoutControlMain.Controls.Add(this.ComboBoxResizeMode);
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
            // LabelControlDesktopSize
            // 
            this.LabelControlDesktopSize.AllowHtmlString = true;
            this.LabelControlDesktopSize.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlDesktopSize.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelControlDesktopSize.Location = new System.Drawing.Point(12, 106);
            this.LabelControlDesktopSize.Name = "LabelControlDesktopSize";
            this.LabelControlDesktopSize.Size = new System.Drawing.Size(456, 26);
            this.LabelControlDesktopSize.StyleController = this.LayoutControlMain;
            this.LabelControlDesktopSize.TabIndex = 1;
            this.LabelControlDesktopSize.Text = "You can set the desktop size to <b>fill the client area</b> (\"Auto Expand\" when em" +
    "bedded in the main window / \"Full Screen\" in external window) or you specify a <" +
    "b>custom desktop size</b>.";
            // 
            // LabelResizeModeDescription
            // 
            this.LabelResizeModeDescription.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            this.LabelResizeModeDescription.AutoEllipsis = true;
            this.LabelResizeModeDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelResizeModeDescription.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.LabelResizeModeDescription.Location = new System.Drawing.Point(134, 276);
            this.LabelResizeModeDescription.Name = "LabelResizeModeDescription";
            this.LabelResizeModeDescription.Size = new System.Drawing.Size(280, 20);
            this.LabelResizeModeDescription.StyleController = this.LayoutControlMain;
            this.LabelResizeModeDescription.TabIndex = 6;
            // 
            // ComboBoxColorDepth
            // 
            this.ComboBoxColorDepth.Location = new System.Drawing.Point(134, 70);
            this.ComboBoxColorDepth.MaximumSize = new System.Drawing.Size(250, 0);
            this.ComboBoxColorDepth.MinimumSize = new System.Drawing.Size(250, 0);
            this.ComboBoxColorDepth.Name = "ComboBoxColorDepth";
            this.ComboBoxColorDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxColorDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxColorDepth.Size = new System.Drawing.Size(250, 20);
            this.ComboBoxColorDepth.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Color Depth";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "The color depth (in bits per pixel) used for the connection.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Higher color depth needs more bandwidth. If you are working with slow connections" +
    ", reduce the color depth.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.ComboBoxColorDepth.SuperTip = superToolTip1;
            this.ComboBoxColorDepth.TabIndex = 0;
            // 
            // ComboBoxDesktopSize
            // 
            this.ComboBoxDesktopSize.Location = new System.Drawing.Point(134, 148);
            this.ComboBoxDesktopSize.MaximumSize = new System.Drawing.Size(250, 0);
            this.ComboBoxDesktopSize.MinimumSize = new System.Drawing.Size(250, 0);
            this.ComboBoxDesktopSize.Name = "ComboBoxDesktopSize";
            this.ComboBoxDesktopSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxDesktopSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxDesktopSize.Size = new System.Drawing.Size(250, 20);
            this.ComboBoxDesktopSize.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Desktop Size";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Select one of the predefined desktop sizes or specify your own desktop with and h" +
    "eigt.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "A large desktop size may decrease connection performance and increase memory usa" +
    "ge.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.ComboBoxDesktopSize.SuperTip = superToolTip2;
            this.ComboBoxDesktopSize.TabIndex = 2;
            this.ComboBoxDesktopSize.SelectedIndexChanged += new System.EventHandler(this.ComboBoxDesktopSize_SelectedIndexChanged);
            // 
            // NumericUpDownWidth
            // 
            this.NumericUpDownWidth.EditValue = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.NumericUpDownWidth.Location = new System.Drawing.Point(134, 180);
            this.NumericUpDownWidth.MaximumSize = new System.Drawing.Size(60, 0);
            this.NumericUpDownWidth.MinimumSize = new System.Drawing.Size(60, 0);
            this.NumericUpDownWidth.Name = "NumericUpDownWidth";
            this.NumericUpDownWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NumericUpDownWidth.Properties.IsFloatValue = false;
            this.NumericUpDownWidth.Properties.Mask.EditMask = "d";
            this.NumericUpDownWidth.Properties.MaxValue = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.NumericUpDownWidth.Properties.MinValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.NumericUpDownWidth.Size = new System.Drawing.Size(60, 20);
            this.NumericUpDownWidth.StyleController = this.LayoutControlMain;
            this.NumericUpDownWidth.TabIndex = 3;
            // 
            // NumericUpDownHeight
            // 
            this.NumericUpDownHeight.EditValue = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.NumericUpDownHeight.Location = new System.Drawing.Point(134, 212);
            this.NumericUpDownHeight.MaximumSize = new System.Drawing.Size(60, 0);
            this.NumericUpDownHeight.MinimumSize = new System.Drawing.Size(60, 0);
            this.NumericUpDownHeight.Name = "NumericUpDownHeight";
            this.NumericUpDownHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.NumericUpDownHeight.Properties.IsFloatValue = false;
            this.NumericUpDownHeight.Properties.Mask.EditMask = "d";
            this.NumericUpDownHeight.Properties.MaxValue = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.NumericUpDownHeight.Properties.MinValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.NumericUpDownHeight.Size = new System.Drawing.Size(60, 20);
            this.NumericUpDownHeight.StyleController = this.LayoutControlMain;
            this.NumericUpDownHeight.TabIndex = 4;
            // 
            // ComboBoxResizeMode
            // 
            this.ComboBoxResizeMode.Location = new System.Drawing.Point(134, 244);
            this.ComboBoxResizeMode.MaximumSize = new System.Drawing.Size(250, 0);
            this.ComboBoxResizeMode.MinimumSize = new System.Drawing.Size(250, 0);
            this.ComboBoxResizeMode.Name = "ComboBoxResizeMode";
            this.ComboBoxResizeMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxResizeMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxResizeMode.Size = new System.Drawing.Size(250, 20);
            this.ComboBoxResizeMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem5.Text = "Resize Mode";
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Select the resize mode.";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Scoll Bars is the default resize mode.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.ComboBoxResizeMode.SuperTip = superToolTip3;
            this.ComboBoxResizeMode.TabIndex = 5;
            this.ComboBoxResizeMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxResizeMode_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupDashboard,
            this.LayoutControlItemDesktopSize,
            this.LayoutControlItemResizeMode,
            this.LayoutControlItemResizeModeDescription,
            this.LayoutControlItemDesktopSizeInfo,
            this.LayoutControlItemWidth,
            this.LayoutControlItemHeight});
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
            this.LayoutControlItemColorDepth,
            this.EmptySpaceItemInfo});
            this.LayoutControlGroupDashboard.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupDashboard.Name = "LayoutControlGroupDashboard";
            this.LayoutControlGroupDashboard.Size = new System.Drawing.Size(480, 96);
            this.LayoutControlGroupDashboard.Text = "Web Page Preview";
            // 
            // LayoutControlItemColorDepth
            // 
            this.LayoutControlItemColorDepth.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemColorDepth.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemColorDepth.Control = this.ComboBoxColorDepth;
            this.LayoutControlItemColorDepth.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemColorDepth.CustomizationFormText = "&Color Depth:";
            this.LayoutControlItemColorDepth.FillControlToClientArea = false;
            this.LayoutControlItemColorDepth.ImageToTextDistance = 10;
            this.LayoutControlItemColorDepth.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemColorDepth.Name = "LayoutControlItemColorDepth";
            this.LayoutControlItemColorDepth.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemColorDepth.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemColorDepth.Text = "&Color Depth:";
            this.LayoutControlItemColorDepth.TextSize = new System.Drawing.Size(65, 13);
            this.LayoutControlItemColorDepth.TrimClientAreaToControl = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(65, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemDesktopSize
            // 
            this.LayoutControlItemDesktopSize.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemDesktopSize.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemDesktopSize.Control = this.ComboBoxDesktopSize;
            this.LayoutControlItemDesktopSize.CustomizationFormText = "&Desktop Size:";
            this.LayoutControlItemDesktopSize.Location = new System.Drawing.Point(0, 142);
            this.LayoutControlItemDesktopSize.Name = "LayoutControlItemDesktopSize";
            this.LayoutControlItemDesktopSize.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemDesktopSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemDesktopSize.Text = "&Desktop Size:";
            this.LayoutControlItemDesktopSize.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemResizeMode
            // 
            this.LayoutControlItemResizeMode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemResizeMode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemResizeMode.Control = this.ComboBoxResizeMode;
            this.LayoutControlItemResizeMode.CustomizationFormText = "layoutControlItem4";
            this.LayoutControlItemResizeMode.Location = new System.Drawing.Point(0, 238);
            this.LayoutControlItemResizeMode.Name = "LayoutControlItemResizeMode";
            this.LayoutControlItemResizeMode.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemResizeMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemResizeMode.Text = "&Resize Mode:";
            this.LayoutControlItemResizeMode.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemResizeModeDescription
            // 
            this.LayoutControlItemResizeModeDescription.Control = this.LabelResizeModeDescription;
            this.LayoutControlItemResizeModeDescription.CustomizationFormText = " ";
            this.LayoutControlItemResizeModeDescription.Location = new System.Drawing.Point(0, 270);
            this.LayoutControlItemResizeModeDescription.Name = "LayoutControlItemResizeModeDescription";
            this.LayoutControlItemResizeModeDescription.Size = new System.Drawing.Size(480, 50);
            this.LayoutControlItemResizeModeDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemResizeModeDescription.Text = " ";
            this.LayoutControlItemResizeModeDescription.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemDesktopSizeInfo
            // 
            this.LayoutControlItemDesktopSizeInfo.Control = this.LabelControlDesktopSize;
            this.LayoutControlItemDesktopSizeInfo.CustomizationFormText = "LayoutControlItemDesktopSizeInfo";
            this.LayoutControlItemDesktopSizeInfo.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItemDesktopSizeInfo.Name = "LayoutControlItemDesktopSizeInfo";
            this.LayoutControlItemDesktopSizeInfo.Size = new System.Drawing.Size(480, 46);
            this.LayoutControlItemDesktopSizeInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 8, 8);
            this.LayoutControlItemDesktopSizeInfo.Text = "LayoutControlItemDesktopSizeInfo";
            this.LayoutControlItemDesktopSizeInfo.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemDesktopSizeInfo.TextToControlDistance = 0;
            this.LayoutControlItemDesktopSizeInfo.TextVisible = false;
            // 
            // LayoutControlItemWidth
            // 
            this.LayoutControlItemWidth.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemWidth.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemWidth.Control = this.NumericUpDownWidth;
            this.LayoutControlItemWidth.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemWidth.Location = new System.Drawing.Point(0, 174);
            this.LayoutControlItemWidth.Name = "LayoutControlItemWidth";
            this.LayoutControlItemWidth.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemWidth.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 4, 4, 4);
            this.LayoutControlItemWidth.Text = "&Width:";
            this.LayoutControlItemWidth.TextSize = new System.Drawing.Size(65, 13);
            // 
            // LayoutControlItemHeight
            // 
            this.LayoutControlItemHeight.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemHeight.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemHeight.Control = this.NumericUpDownHeight;
            this.LayoutControlItemHeight.CustomizationFormText = "layoutControlItem3";
            this.LayoutControlItemHeight.Location = new System.Drawing.Point(0, 206);
            this.LayoutControlItemHeight.Name = "LayoutControlItemHeight";
            this.LayoutControlItemHeight.Size = new System.Drawing.Size(480, 32);
            this.LayoutControlItemHeight.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            this.LayoutControlItemHeight.Text = "Height:";
            this.LayoutControlItemHeight.TextSize = new System.Drawing.Size(65, 13);
            // 
            // DisplayOptionsPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "DisplayOptionsPage";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxColorDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxDesktopSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxResizeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDesktopSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemResizeMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemResizeModeDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDesktopSizeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHeight)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
