/*
 * Settings page for a terminal plugin that ties three spin editors to the plugin's shared settings
 * object and saves them. SetPageFromObject copies keep-alive, mouse wheel speed and player font
 * size reduction from TerminalPlugin.SharedSettings into the editors. UpdateObjectFromPage writes
 * the editor values back as ints and saves them through SettingsStorage under the plugin GUID. The
 * dataObject argument is only passed on to the base class. The static CreateInstance, GetPanelName
 * and GetTreeImage let a host build and list the page.
 */
namespace gallelia.DradaVik.Plugins.Terminal {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using gallelia.DradaVik.Shell;
    using App.RemoteTunnels;
    using UiHelpers;
    using CytaTro.Utils;
    using App.ServerConfiguration;
    using App.Web.Pages;
    using ns23;
    using Backstage.Import;

    public class TerminalSettingsPage : PropertyPageBase {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private LayoutControl LayoutControlPage;
        private LayoutControlGroup layoutControlGroup1;
        private SpinEdit SpinEditPlayerSizeReduction;
        private SpinEdit SpinEditMouseWheelSpeed;
        private SpinEdit SpinEditKeepAlive;
        private LayoutControlItem LayoutControlItemKeepAlive;
        private LayoutControlItem LayoutControlItemMouseWheelSpeed;
        private LayoutControlItem LayoutControlItemPlayerSizeReduction;
        private EmptySpaceItem EmptySpaceItemInfo;

        public TerminalSettingsPage() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Replaces the captions and tooltips set by the designer with text passed through
        /// WithAppGuid. AppendColon builds the field captions, and StripAccelerator builds the
        /// tooltip titles from the same '&amp;' strings.
        /// </summary>
        public override void LoadLanguageAndResources() {
            base.LoadLanguageAndResources();
            ((LayoutControlItem)this.EmptySpaceItemInfo).Image = (Image)PageImages.Rebex_48x48;
            ((BaseLayoutItem)this.EmptySpaceItemInfo).Text = StringGuidExtensions.WithAppGuid("Configure Rebex based Terminal connection specific plugin settings.");
            ((BaseLayoutItem)this.LayoutControlItemKeepAlive).Text = CytaTro.Utils.StringExtensions.AppendColon(StringGuidExtensions.WithAppGuid("&Keep Alive"));
            ((BaseControl)this.SpinEditKeepAlive).SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(StringGuidExtensions.WithAppGuid("&Keep Alive")), StringGuidExtensions.WithAppGuid("Configure the interval DradaVik sends a keep alive packet to the remote session (in ms)."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("Default is 250000."), "");
            ((BaseLayoutItem)this.LayoutControlItemMouseWheelSpeed).Text = CytaTro.Utils.StringExtensions.AppendColon(StringGuidExtensions.WithAppGuid("&Mouse Wheel Speed"));
            ((BaseControl)this.SpinEditMouseWheelSpeed).SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(StringGuidExtensions.WithAppGuid("&Mouse Wheel Speed")), StringGuidExtensions.WithAppGuid("Configure the mouse wheel speed when scrolling back the screen buffer using the mouse wheel."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("Default is 1."), "");
            ((BaseLayoutItem)this.LayoutControlItemPlayerSizeReduction).Text = CytaTro.Utils.StringExtensions.AppendColon(StringGuidExtensions.WithAppGuid("&Player Size Reduction"));
            ((BaseControl)this.SpinEditPlayerSizeReduction).SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(StringGuidExtensions.WithAppGuid("&Player Size Reduction")), StringGuidExtensions.WithAppGuid("Configure the font size reduction for the recordings player in the dashboard."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("Default is 2."), "");
        }

        public override void SetPageFromObject(object dataObject) {
            base.SetPageFromObject(dataObject);
            // Reads from the shared static settings rather than from dataObject, so every instance
            // of the page shows the same values.
            this.SpinEditKeepAlive.Value = (decimal)TerminalPlugin.SharedSettings.SSHKeepAlive;
            this.SpinEditMouseWheelSpeed.Value = (decimal)TerminalPlugin.SharedSettings.MouseWheelSpeed;
            this.SpinEditPlayerSizeReduction.Value = (decimal)TerminalPlugin.SharedSettings.PlayerFontSizeReduction;
        }

        public override void UpdateObjectFromPage(ref object dataObject) {
            base.UpdateObjectFromPage(ref dataObject);
            // The explicit decimal-to-int cast truncates toward zero and throws OverflowException
            // if the value is outside the int range. The "d" edit mask normally keeps the entries
            // whole.
            TerminalPlugin.SharedSettings.SSHKeepAlive = (int)this.SpinEditKeepAlive.Value;
            TerminalPlugin.SharedSettings.MouseWheelSpeed = (int)this.SpinEditMouseWheelSpeed.Value;
            TerminalPlugin.SharedSettings.PlayerFontSizeReduction = (int)this.SpinEditPlayerSizeReduction.Value;
            // Saves only after all three fields are assigned, so the stored settings always
            // contain a complete set from the page.
            SettingsStorage.SaveSettings(TerminalPlugin.SharedSettings, TerminalPlugin.PluginGuid, "");
        }

        public static TerminalSettingsPage CreateInstance() {
            return new TerminalSettingsPage();
        }

        public static string GetPanelName() {
            return "Terminal Settings";
        }

        public static Image GetTreeImage() {
            return ResourceCatalog.ApplicationPlugins_16x16;
        }

        /// <summary>
        /// The sender is cast to TextEdit, so this handler may only be attached to TextEdit-derived
        /// editors such as these SpinEdits.
        /// </summary>
        private void TextBox_Enter(object sender, System.EventArgs e) {
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        /// <summary>
        /// The components container is released first, and then the base class disposes the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the layout vertically: a 64-pixel info banner, then keep-alive at y=64 and mouse
        /// wheel speed at y=96, each 32 high. The player row sits at y=128 and is 202 high, so
        /// 128+202=330 fills the root group. The inherited PopupMenuBulkEdit is placed inside the
        /// same BeginInit/EndInit bracket as these controls.
        /// </summary>
        private void InitializeComponent() {
            SuperToolTip toolTip = new SuperToolTip();
            ToolTipTitleItem item = new ToolTipTitleItem();
            ToolTipItem item3 = new ToolTipItem();
            ToolTipSeparatorItem item4 = new ToolTipSeparatorItem();
            ToolTipTitleItem item5 = new ToolTipTitleItem();
            SuperToolTip toolTip2 = new SuperToolTip();
            ToolTipTitleItem item6 = new ToolTipTitleItem();
            ToolTipItem item7 = new ToolTipItem();
            ToolTipSeparatorItem item8 = new ToolTipSeparatorItem();
            ToolTipTitleItem item9 = new ToolTipTitleItem();
            SuperToolTip toolTip3 = new SuperToolTip();
            ToolTipTitleItem item10 = new ToolTipTitleItem();
            ToolTipItem item11 = new ToolTipItem();
            ToolTipSeparatorItem item12 = new ToolTipSeparatorItem();
            ToolTipTitleItem item13 = new ToolTipTitleItem();
            this.LayoutControlPage = new LayoutControl();
            this.SpinEditPlayerSizeReduction = new SpinEdit();
            this.SpinEditMouseWheelSpeed = new SpinEdit();
            this.SpinEditKeepAlive = new SpinEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.LayoutControlItemKeepAlive = new LayoutControlItem();
            this.LayoutControlItemMouseWheelSpeed = new LayoutControlItem();
            this.LayoutControlItemPlayerSizeReduction = new LayoutControlItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlPage).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)this.SpinEditPlayerSizeReduction.Properties).BeginInit();
            ((ISupportInitialize)this.SpinEditMouseWheelSpeed.Properties).BeginInit();
            ((ISupportInitialize)this.SpinEditKeepAlive.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemKeepAlive).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemMouseWheelSpeed).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemPlayerSizeReduction).BeginInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
            base.SuspendLayout();
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.SpinEditPlayerSizeReduction);
            this.LayoutControlPage.Controls.Add(this.SpinEditMouseWheelSpeed);
            this.LayoutControlPage.Controls.Add(this.SpinEditKeepAlive);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Location = new Point(10, 10);
            this.LayoutControlPage.Margin = new System.Windows.Forms.Padding(0x29, 0x13, 0x29, 0x13);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(0x3c9, 0x5f, 0x23d, 0x296));
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.Root = this.layoutControlGroup1;
            this.LayoutControlPage.Size = new Size(480, 330);
            this.LayoutControlPage.TabIndex = 5;
            this.LayoutControlPage.Text = "layoutControl1";
            this.SpinEditPlayerSizeReduction.EditValue = 2M;
            this.SpinEditPlayerSizeReduction.Location = new Point(0xa4, 0x86);
            this.SpinEditPlayerSizeReduction.MaximumSize = new Size(100, 0);
            this.SpinEditPlayerSizeReduction.MinimumSize = new Size(100, 0);
            this.SpinEditPlayerSizeReduction.Name = "SpinEditPlayerSizeReduction";
            this.SpinEditPlayerSizeReduction.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditPlayerSizeReduction.Properties.Mask.EditMask = "d";
            this.SpinEditPlayerSizeReduction.Size = new Size(100, 20);
            this.SpinEditPlayerSizeReduction.StyleController = this.LayoutControlPage;
            item.Text = "Player Size Reduction";
            item3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item3.Appearance.Options.UseImage = true;
            item3.Image = ResourceCatalog.StatusInformation_16x16;
            item3.LeftIndent = 6;
            item3.Text = "Configure the font size reduction for the recordings player in the dashboard.";
            item5.LeftIndent = 6;
            item5.Text = "Default is 2.";
            toolTip.Items.Add(item);
            toolTip.Items.Add(item3);
            toolTip.Items.Add(item4);
            toolTip.Items.Add(item5);
            this.SpinEditPlayerSizeReduction.SuperTip = toolTip;
            this.SpinEditPlayerSizeReduction.TabIndex = 6;
            this.SpinEditMouseWheelSpeed.EditValue = 1M;
            this.SpinEditMouseWheelSpeed.Location = new Point(0xa4, 0x66);
            this.SpinEditMouseWheelSpeed.MaximumSize = new Size(100, 0);
            this.SpinEditMouseWheelSpeed.MinimumSize = new Size(100, 0);
            this.SpinEditMouseWheelSpeed.Name = "SpinEditMouseWheelSpeed";
            this.SpinEditMouseWheelSpeed.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditMouseWheelSpeed.Properties.Mask.EditMask = "d";
            this.SpinEditMouseWheelSpeed.Properties.MaxValue = 1000M;
            this.SpinEditMouseWheelSpeed.Properties.MinValue = 1M;
            this.SpinEditMouseWheelSpeed.Size = new Size(100, 20);
            this.SpinEditMouseWheelSpeed.StyleController = this.LayoutControlPage;
            item6.Text = "Mouse Wheel Speed";
            item7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item7.Appearance.Options.UseImage = true;
            item7.Image = ResourceCatalog.StatusInformation_16x16;
            item7.LeftIndent = 6;
            item7.Text = "Configure the mouse wheel speed when scrolling back the screen buffer using the mouse wheel.";
            item9.LeftIndent = 6;
            item9.Text = "Default is 1.";
            toolTip2.Items.Add(item6);
            toolTip2.Items.Add(item7);
            toolTip2.Items.Add(item8);
            toolTip2.Items.Add(item9);
            this.SpinEditMouseWheelSpeed.SuperTip = toolTip2;
            this.SpinEditMouseWheelSpeed.TabIndex = 5;
            this.SpinEditKeepAlive.EditValue = 250000M;
            this.SpinEditKeepAlive.Location = new Point(0xa4, 70);
            this.SpinEditKeepAlive.MaximumSize = new Size(100, 0);
            this.SpinEditKeepAlive.MinimumSize = new Size(100, 0);
            this.SpinEditKeepAlive.Name = "SpinEditKeepAlive";
            this.SpinEditKeepAlive.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.SpinEditKeepAlive.Properties.Increment = 1000M;
            this.SpinEditKeepAlive.Properties.Mask.EditMask = "d";
            this.SpinEditKeepAlive.Size = new Size(100, 20);
            this.SpinEditKeepAlive.StyleController = this.LayoutControlPage;
            item10.Text = "Keep Alive";
            item11.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            item11.Appearance.Options.UseImage = true;
            item11.Image = ResourceCatalog.StatusInformation_16x16;
            item11.LeftIndent = 6;
            item11.Text = "Configure the interval DradaVik sends a keep alive packet to the remote session (in ms).";
            item13.LeftIndent = 6;
            item13.Text = "Default is 250000.";
            toolTip3.Items.Add(item10);
            toolTip3.Items.Add(item11);
            toolTip3.Items.Add(item12);
            toolTip3.Items.Add(item13);
            this.SpinEditKeepAlive.SuperTip = toolTip3;
            this.SpinEditKeepAlive.TabIndex = 4;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemKeepAlive, this.LayoutControlItemMouseWheelSpeed, this.LayoutControlItemPlayerSizeReduction, this.EmptySpaceItemInfo });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new Size(480, 330);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.LayoutControlItemKeepAlive.Control = this.SpinEditKeepAlive;
            this.LayoutControlItemKeepAlive.CustomizationFormText = "Keep alive:";
            this.LayoutControlItemKeepAlive.Location = new Point(0, 0x40);
            this.LayoutControlItemKeepAlive.Name = "LayoutControlItemKeepAlive";
            this.LayoutControlItemKeepAlive.Size = new Size(480, 0x20);
            this.LayoutControlItemKeepAlive.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x34, 0x34, 4, 4);
            this.LayoutControlItemKeepAlive.Text = "&Keep Alive:";
            this.LayoutControlItemKeepAlive.TextSize = new Size(0x6b, 13);
            this.LayoutControlItemMouseWheelSpeed.Control = this.SpinEditMouseWheelSpeed;
            this.LayoutControlItemMouseWheelSpeed.CustomizationFormText = "Mouse wheel speed:";
            this.LayoutControlItemMouseWheelSpeed.Location = new Point(0, 0x60);
            this.LayoutControlItemMouseWheelSpeed.Name = "LayoutControlItemMouseWheelSpeed";
            this.LayoutControlItemMouseWheelSpeed.Size = new Size(480, 0x20);
            this.LayoutControlItemMouseWheelSpeed.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x34, 0x34, 4, 4);
            this.LayoutControlItemMouseWheelSpeed.Text = "&Mouse Wheel Speed:";
            this.LayoutControlItemMouseWheelSpeed.TextSize = new Size(0x6b, 13);
            this.LayoutControlItemPlayerSizeReduction.Control = this.SpinEditPlayerSizeReduction;
            this.LayoutControlItemPlayerSizeReduction.CustomizationFormText = "Player size reduction:";
            this.LayoutControlItemPlayerSizeReduction.Location = new Point(0, 0x80);
            this.LayoutControlItemPlayerSizeReduction.Name = "LayoutControlItemPlayerSizeReduction";
            this.LayoutControlItemPlayerSizeReduction.Size = new Size(480, 0xca);
            this.LayoutControlItemPlayerSizeReduction.Spacing = new DevExpress.XtraLayout.Utils.Padding(0x34, 0x34, 4, 4);
            this.LayoutControlItemPlayerSizeReduction.Text = "&Player Size Reduction:";
            this.LayoutControlItemPlayerSizeReduction.TextSize = new Size(0x6b, 13);
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure Rebex based Terminal connection specific plugin settings.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 0x40);
            this.EmptySpaceItemInfo.MinSize = new Size(0x68, 0x40);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 0x40);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure Rebex based Terminal connection specific plugin settings.";
            this.EmptySpaceItemInfo.TextSize = new Size(0x6b, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            base.Appearance.Font = new Font("Segoe UI", 9f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LayoutControlPage);
            this.MinimumSize = new Size(0, 0);
            base.Name = "TerminalSettingsPage";
            base.Size = new Size(500, 350);
            base.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlPage).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)this.SpinEditPlayerSizeReduction.Properties).EndInit();
            ((ISupportInitialize)this.SpinEditMouseWheelSpeed.Properties).EndInit();
            ((ISupportInitialize)this.SpinEditKeepAlive.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.LayoutControlItemKeepAlive).EndInit();
            ((ISupportInitialize)this.LayoutControlItemMouseWheelSpeed).EndInit();
            ((ISupportInitialize)this.LayoutControlItemPlayerSizeReduction).EndInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
            base.ResumeLayout(false);
        }
    }
}
