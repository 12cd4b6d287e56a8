/*
 * Builds a dashboard settings page for a connection: a configuration combo box decides which of
 * several DevExpress layout groups is visible. The combo's selected index is the state everything
 * shares. Index 0 shows the plugin-default panel, index 1 shows the option groups that callers add
 * through AddCheckOption, and index 2 shows the Power Dashboard panel. BindConnection loads the
 * connection's flag into the combo and stores the plugin id that the settings button later looks
 * up; ApplyDashboardSelection writes the choice back. Each path that changes the index or adds
 * groups reruns the visibility handler, either directly or through the SelectedIndexChanged event.
 */
using Resources;
namespace ns23
{
    using App.Dashboard;
    using App.Extensions;
    using App.SimpleButtons;
    using App.Web.Pages;
    using gallelia.DradaVik;
    using gallelia.DradaVik.Plugins;
    using gallelia.DradaVik.Shell;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Mask;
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

    internal class PageControlDashboard : XtraUserControl
    {
        /// <summary>
        /// Set only by BindConnection and read only by the settings button handler, so it stays
        /// Guid.Empty until BindConnection has run.
        /// </summary>
        private Guid pluginId;
        private IContainer components;
        private LayoutControl LayoutControlMain;
        private ComboBoxEdit ComboBoxEditConfiguration;
        private SimpleButton SimpleButtonPluginSettings;
        private LayoutControlGroup LayoutControlGroupMain;
        private LayoutControlItem LayoutControlItemPluginSettings;
        private EmptySpaceItem EmptySpaceItemInfo;
        private LayoutControlItem LayoutControlItemConfiguration;
        private LayoutControlGroup LayoutControlGroupPluginDefaultSettings;
        private LayoutControlGroup LayoutControlGroupPowerDashboard;
        private ComboBoxEdit ComboBoxEditPowerDashboard;
        private LayoutControlItem LayoutControlItemPowerDashboard;
        private ImageTextSimpleButton RoyalImageButtonAdd;
        private LayoutControlItem LlayoutControlItemAdd;
        private ImageTextSimpleButton RoyalImageButtonEdit;
        private LayoutControlItem LayoutControlItemEdit;
        private EmptySpaceItem EmptySpaceItemPowerDashboardGap;
        private LabelControl LabelControlPluginDefaultInfo;
        private LayoutControlItem LayoutControlItemPluginDefailtInfo;
        private LabelControl LabelControlPowerDashboardInfo;
        private LayoutControlItem LayoutControlItemPowerDashboardInfo;
        private EmptySpaceItem EmptySpaceItemFill;

        public PageControlDashboard()
        {
            // Localization must run after the designer code because it replaces the combo items
            // that the designer added; selecting index 0 only makes sense once the new item list
            // exists.
            this.InitializeComponent();
            this.InitializeLocalization();
            this.ComboBoxEditConfiguration.SelectedIndex = 0;
            // Calling the handler directly applies the group visibility whether or not the index
            // assignment raised SelectedIndexChanged.
            this.ComboBoxEditConfiguration_SelectedIndexChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Maps the connection flag onto the two combo positions: true selects index 0 (plugin
        /// defaults) and false selects index 1 (connection-specific options). Any visibility change
        /// then comes from the SelectedIndexChanged event.
        /// </summary>
        public void BindConnection(RoyalConnection connection, Guid pluginId)
        {
            this.pluginId = pluginId;
            this.ComboBoxEditConfiguration.SelectedIndex = connection.DashboardUseAppSettings ? 0 : 1;
        }

        /// <summary>
        /// Forces connection-specific mode, so only the Custom groups stay visible, and then hides
        /// the selector and the info banner so the user cannot switch away.
        /// </summary>
        public void HideConfigurationSelector()
        {
            this.ComboBoxEditConfiguration.SelectedIndex = 1;
            this.ComboBoxEditConfiguration_SelectedIndexChanged(null, EventArgs.Empty);
            this.LayoutControlItemConfiguration.Visibility = LayoutVisibility.Never;
            this.EmptySpaceItemInfo.Visibility = LayoutVisibility.Never;
        }

        public void ApplyDashboardSelection(RoyalConnection connection)
        {
            // The inverse of BindConnection: only index 0 yields true, so index 1, index 2 or no
            // selection (-1) all store false.
            connection.DashboardUseAppSettings = this.ComboBoxEditConfiguration.SelectedIndex == 0;
        }

        /// <summary>
        /// Returns the new CheckEdit so the caller can read or bind its Checked state. Checkboxes
        /// that name the same group share one group.
        /// </summary>
        public CheckEdit AddCheckOption(string groupName, string caption, string toolTipText = "", string footerText = "")
        {
            CheckEdit checkEdit = new CheckEdit {
                Text = caption
            };
            // The tooltip is attached only when there is non-blank tooltip text; a blank footer
            // alone adds nothing.
            if (!string.IsNullOrWhiteSpace(toolTipText))
            {
                checkEdit.SuperTip = ToolTipFactory.CreateToolTip(caption.StripAccelerator(), toolTipText, ResourceCatalog.StatusInformation_32x32, footerText, "");
            }
            // Groups are matched by their name with spaces removed, so "Display Options" and
            // "DisplayOptions" find the same group. The loop does not break, so if several groups
            // match, the last one wins.
            LayoutControlGroup group = null;
            foreach (object entry in this.LayoutControlMain.Items)
            {
                if ((entry is LayoutControlGroup) && (((LayoutControlGroup) entry).Name == groupName.Replace(" ", string.Empty)))
                {
                    group = entry as LayoutControlGroup;
                }
            }
            this.LayoutControlMain.BeginUpdate();
            // A missing group is created and tagged "Custom"; that tag is what the visibility
            // handler uses to show it only for index 1.
            if (group == null)
            {
                // The spacing is 24 pixels on the left and right (0x18) and 8 on the top and
                // bottom, which indents the options under the configuration row.
                group = new LayoutControlGroup {
                    Tag = "Custom",
                    Text = groupName,
                    Name = groupName.Replace(" ", string.Empty),
                    Padding = new DevExpress.XtraLayout.Utils.Padding(2),
                    Spacing = new DevExpress.XtraLayout.Utils.Padding(0x18, 0x18, 8, 8)
                };
                this.LayoutControlMain.Root.Add(group);
                // Moving the group to just below the configuration combo keeps added options above
                // the built-in panels and the fill space.
                group.Move(this.LayoutControlItemConfiguration, InsertType.Bottom);
            }
            LayoutControlItem checkItem = group.AddItem();
            checkItem.Name = caption;
            checkItem.Control = checkEdit;
            checkItem.TextVisible = false;
            checkItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4);
            // EndUpdate closes the batch that BeginUpdate opened, so the layout is recalculated
            // once for the new group and item.
            this.LayoutControlMain.EndUpdate();
            // The new group starts out visible, so the handler is rerun to hide it unless index 1
            // is selected.
            this.ComboBoxEditConfiguration_SelectedIndexChanged(null, EventArgs.Empty);
            return checkEdit;
        }

        /// <summary>
        /// Overwrites the designer texts with translated ones and hides the borders of the two
        /// built-in groups.
        /// </summary>
        private void InitializeLocalization()
        {
            this.LayoutControlGroupPluginDefaultSettings.GroupBordersVisible = false;
            this.LayoutControlGroupPowerDashboard.GroupBordersVisible = false;
            this.EmptySpaceItemInfo.Image = ResourceCatalog.PageDashboard_48x48;
            this.EmptySpaceItemInfo.Text = Localizer.Translate("Select a dashboard configuration for this connection. Dashboards are updated when a selection has changed. By default, the dashboard tab is also shown for <b>inactive connection</b>.");
            this.LayoutControlItemConfiguration.Text = Localizer.Translate("&Configuration").AppendColon();
            // The combo list is rebuilt with two entries, so the positions 0 and 1 that the rest
            // of the class tests match these two strings in this order.
            this.ComboBoxEditConfiguration.Properties.Items.Clear();
            this.ComboBoxEditConfiguration.Properties.Items.Add(Localizer.Translate("Use the plugin default settings"));
            this.ComboBoxEditConfiguration.Properties.Items.Add(Localizer.Translate("Use connection specific settings"));
            this.ComboBoxEditConfiguration.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Configuration").StripAccelerator(), Localizer.Translate("Select a dashboard configuration for this connection."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LabelControlPluginDefaultInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            this.LabelControlPluginDefaultInfo.Text = Localizer.Translate("You've configured DradaVik to use the plugin default settings. To change the plugin default settings, click the <b>'Settings...'</b> button below. Changes to the plugin default settings will affect all connections which are configured to use the plugin default settings.");
            this.SimpleButtonPluginSettings.Text = Localizer.Translate("&Settings...");
            this.SimpleButtonPluginSettings.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Settings...").StripAccelerator(), Localizer.Translate("Click to view or modify the default plugin dashboard settings."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.LabelControlPowerDashboardInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            this.LabelControlPowerDashboardInfo.Text = Localizer.Translate("You've configured DradaVik to use a Power Dashboard for this connection. You can assign an existing dashboard from the drop down list below or create a new one using the <b>'Add...'</b> button.");
            this.LayoutControlItemPowerDashboard.Text = Localizer.Translate("&Power Dashboard").AppendColon();
            this.ComboBoxEditPowerDashboard.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Power Dashboard").StripAccelerator(), Localizer.Translate("Select an existing Power Dashboard object."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.RoyalImageButtonAdd.Text = Localizer.Translate("&Add...");
            this.RoyalImageButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
            this.RoyalImageButtonAdd.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Add...").StripAccelerator(), Localizer.Translate("Click to create a new Power Dashboard object."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            this.RoyalImageButtonEdit.Text = Localizer.Translate("&Edit...");
            this.RoyalImageButtonEdit.Image = ResourceCatalog.EditProperties_16x16;
            this.RoyalImageButtonEdit.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Edit...").StripAccelerator(), Localizer.Translate("Click to view or modify the selected Power Dashboard settings."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
        }

        /// <summary>
        /// Three independent tests on the index, so exactly one panel type is visible for 0, 1 or
        /// 2, and none for any other value such as -1.
        /// </summary>
        private void ComboBoxEditConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LayoutControlGroupPluginDefaultSettings.Visibility = (this.ComboBoxEditConfiguration.SelectedIndex == 0) ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.LayoutControlGroupPowerDashboard.Visibility = (this.ComboBoxEditConfiguration.SelectedIndex == 2) ? LayoutVisibility.Always : LayoutVisibility.Never;
            foreach (object entry in this.LayoutControlMain.Items)
            {
                // The null check is needed because the designer-built groups have no Tag; only
                // groups created by AddCheckOption carry "Custom".
                if (((entry is LayoutControlGroup) && (((LayoutControlGroup) entry).Tag != null)) && (((LayoutControlGroup) entry).Tag.ToString() == "Custom"))
                {
                    ((LayoutControlGroup) entry).Visibility = (this.ComboBoxEditConfiguration.SelectedIndex == 1) ? LayoutVisibility.Always : LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// True only for index 0; ApplyDashboardSelection uses the same test.
        /// </summary>
        public bool IsDefaultPluginSettingsSelected =>
            (this.ComboBoxEditConfiguration.SelectedIndex == 0);

        public bool ConfigurationDropDownEnabled
        {
            get => 
                this.ComboBoxEditConfiguration.Enabled;
            set => 
                this.ComboBoxEditConfiguration.Enabled = value;
        }

        private void SimpleButtonPluginSettings_Click(object sender, EventArgs e)
        {
            // The plugin is found by the id stored in BindConnection. The 'as' cast passes null to
            // the factory when that plugin is not an IConnectionPlugin. A null dialog makes the
            // handler show an information message instead of a dialog.
            PropertyDialog dialog = PluginManager.Instance.CreateDashboardSettingsDialog(PluginManager.Instance.FindPluginById(this.pluginId) as IConnectionPlugin);
            if (dialog == null)
            {
                MessageBoxHelper.ShowMessageWithIconOwned(MainWindow.CurrentForm, Localizer.Translate("This plugin does not provide any dashboard settings."), Localizer.Translate("Settings"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                dialog.ShowDialog(this.ParentForm);
                // The dialog is disposed right after the modal ShowDialog returns, so a new dialog
                // is created on every click.
                dialog.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Several values set here (combo items, label and banner texts) are
        /// replaced by InitializeLocalization, so changing them here alone does not change what is
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageControlDashboard));
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.LabelControlPowerDashboardInfo = new DevExpress.XtraEditors.LabelControl();
            this.LabelControlPluginDefaultInfo = new DevExpress.XtraEditors.LabelControl();
            this.RoyalImageButtonEdit = new App.SimpleButtons.ImageTextSimpleButton();
            this.RoyalImageButtonAdd = new App.SimpleButtons.ImageTextSimpleButton();
            this.ComboBoxEditPowerDashboard = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditConfiguration = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SimpleButtonPluginSettings = new DevExpress.XtraEditors.SimpleButton();
            this.LayoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupPluginDefaultSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemPluginSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPluginDefailtInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupPowerDashboard = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemPowerDashboard = new DevExpress.XtraLayout.LayoutControlItem();
            this.LlayoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemPowerDashboardGap = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemPowerDashboardInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemFill = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPowerDashboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupPluginDefaultSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginDefailtInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupPowerDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPowerDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LlayoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemPowerDashboardGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPowerDashboardInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemFill)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.Controls.Add(this.LabelControlPowerDashboardInfo);
            this.LayoutControlMain.Controls.Add(this.LabelControlPluginDefaultInfo);
            this.LayoutControlMain.Controls.Add(this.RoyalImageButtonEdit);
            this.LayoutControlMain.Controls.Add(this.RoyalImageButtonAdd);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditPowerDashboard);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditConfiguration);
            this.LayoutControlMain.Controls.Add(this.SimpleButtonPluginSettings);
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.LayoutControlMain.Root = this.LayoutControlGroupMain;
            this.LayoutControlMain.Size = new System.Drawing.Size(526, 446);
            this.LayoutControlMain.TabIndex = 1;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // LabelControlPowerDashboardInfo
            // 
            this.LabelControlPowerDashboardInfo.AllowHtmlString = true;
            this.LabelControlPowerDashboardInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlPowerDashboardInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.LabelControlPowerDashboardInfo.Location = new System.Drawing.Point(54, 316);
            this.LabelControlPowerDashboardInfo.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.LabelControlPowerDashboardInfo.Name = "LabelControlPowerDashboardInfo";
            this.LabelControlPowerDashboardInfo.Size = new System.Drawing.Size(401, 39);
            this.LabelControlPowerDashboardInfo.StyleController = this.LayoutControlMain;
            this.LabelControlPowerDashboardInfo.TabIndex = 9;
            this.LabelControlPowerDashboardInfo.Text = "You\'ve configured DradaVik to use a Power Dashboard for this connection. You can a" +
    "ssign an existing dashboard from the drop down list below or create a new one us" +
    "ing the <b>\'Add...\'</b> button.";
            // 
            // LabelControlPluginDefaultInfo
            // 
            this.LabelControlPluginDefaultInfo.AllowHtmlString = true;
            this.LabelControlPluginDefaultInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LabelControlPluginDefaultInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.LabelControlPluginDefaultInfo.Location = new System.Drawing.Point(54, 147);
            this.LabelControlPluginDefaultInfo.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.LabelControlPluginDefaultInfo.Name = "LabelControlPluginDefaultInfo";
            this.LabelControlPluginDefaultInfo.Size = new System.Drawing.Size(401, 52);
            this.LabelControlPluginDefaultInfo.StyleController = this.LayoutControlMain;
            this.LabelControlPluginDefaultInfo.TabIndex = 8;
            this.LabelControlPluginDefaultInfo.Text = resources.GetString("LabelControlPluginDefaultInfo.Text");
            // 
            // RoyalImageButtonEdit
            // 
            this.RoyalImageButtonEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.RoyalImageButtonEdit.ImageToTextDistance = 3;
            this.RoyalImageButtonEdit.Location = new System.Drawing.Point(349, 405);
            this.RoyalImageButtonEdit.Name = "RoyalImageButtonEdit";
            this.RoyalImageButtonEdit.Size = new System.Drawing.Size(106, 22);
            this.RoyalImageButtonEdit.StyleController = this.LayoutControlMain;
            this.RoyalImageButtonEdit.TabIndex = 7;
            this.RoyalImageButtonEdit.Text = "&Edit...";
            // 
            // RoyalImageButtonAdd
            // 
            this.RoyalImageButtonAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.RoyalImageButtonAdd.ImageToTextDistance = 3;
            this.RoyalImageButtonAdd.Location = new System.Drawing.Point(219, 405);
            this.RoyalImageButtonAdd.Name = "RoyalImageButtonAdd";
            this.RoyalImageButtonAdd.Size = new System.Drawing.Size(106, 22);
            this.RoyalImageButtonAdd.StyleController = this.LayoutControlMain;
            this.RoyalImageButtonAdd.TabIndex = 6;
            this.RoyalImageButtonAdd.Text = "&Add...";
            // 
            // ComboBoxEditPowerDashboard
            // 
            this.ComboBoxEditPowerDashboard.Location = new System.Drawing.Point(146, 373);
            this.ComboBoxEditPowerDashboard.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.ComboBoxEditPowerDashboard.Name = "ComboBoxEditPowerDashboard";
            this.ComboBoxEditPowerDashboard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditPowerDashboard.Size = new System.Drawing.Size(309, 20);
            this.ComboBoxEditPowerDashboard.StyleController = this.LayoutControlMain;
            this.ComboBoxEditPowerDashboard.TabIndex = 5;
            // 
            // ComboBoxEditConfiguration
            // 
            this.ComboBoxEditConfiguration.EditValue = "Use the plugin default settings";
            this.ComboBoxEditConfiguration.Location = new System.Drawing.Point(84, 70);
            this.ComboBoxEditConfiguration.Name = "ComboBoxEditConfiguration";
            this.ComboBoxEditConfiguration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditConfiguration.Properties.Items.AddRange(new object[] {
            "Use the plugin default settings",
            "Use connection specific settings",
            "Use a Power Dashboard"});
            this.ComboBoxEditConfiguration.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditConfiguration.Size = new System.Drawing.Size(413, 20);
            this.ComboBoxEditConfiguration.StyleController = this.LayoutControlMain;
            this.ComboBoxEditConfiguration.TabIndex = 4;
            this.ComboBoxEditConfiguration.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditConfiguration_SelectedIndexChanged);
            // 
            // SimpleButtonPluginSettings
            // 
            this.SimpleButtonPluginSettings.Location = new System.Drawing.Point(194, 217);
            this.SimpleButtonPluginSettings.MaximumSize = new System.Drawing.Size(120, 0);
            this.SimpleButtonPluginSettings.MinimumSize = new System.Drawing.Size(120, 0);
            this.SimpleButtonPluginSettings.Name = "SimpleButtonPluginSettings";
            this.SimpleButtonPluginSettings.Size = new System.Drawing.Size(120, 22);
            this.SimpleButtonPluginSettings.StyleController = this.LayoutControlMain;
            this.SimpleButtonPluginSettings.TabIndex = 1;
            this.SimpleButtonPluginSettings.Text = "&Settings...";
            this.SimpleButtonPluginSettings.Click += new System.EventHandler(this.SimpleButtonPluginSettings_Click);
            // 
            // LayoutControlGroupMain
            // 
            this.LayoutControlGroupMain.CustomizationFormText = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupMain.GroupBordersVisible = false;
            this.LayoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.EmptySpaceItemInfo,
            this.LayoutControlItemConfiguration,
            this.LayoutControlGroupPluginDefaultSettings,
            this.LayoutControlGroupPowerDashboard,
            this.EmptySpaceItemFill});
            this.LayoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupMain.Name = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupMain.Size = new System.Drawing.Size(509, 463);
            this.LayoutControlGroupMain.Text = "LayoutControlGroupMain";
            this.LayoutControlGroupMain.TextVisible = false;
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "emptySpaceItem3";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(509, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Select a dashboard configuration for this connection. Dashboards are updated when" +
    " a selection has changed. By default, the dashboard tab is also shown for <b>ina" +
    "ctive connection</b>.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(69, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // LayoutControlItemConfiguration
            // 
            this.LayoutControlItemConfiguration.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemConfiguration.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemConfiguration.Control = this.ComboBoxEditConfiguration;
            this.LayoutControlItemConfiguration.CustomizationFormText = "&Configuration:";
            this.LayoutControlItemConfiguration.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemConfiguration.Name = "LayoutControlItemConfiguration";
            this.LayoutControlItemConfiguration.Size = new System.Drawing.Size(509, 32);
            this.LayoutControlItemConfiguration.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemConfiguration.Text = "&Configuration:";
            this.LayoutControlItemConfiguration.TextSize = new System.Drawing.Size(69, 13);
            // 
            // LayoutControlGroupPluginDefaultSettings
            // 
            this.LayoutControlGroupPluginDefaultSettings.CustomizationFormText = "Plugin Default Settings";
            this.LayoutControlGroupPluginDefaultSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemPluginSettings,
            this.LayoutControlItemPluginDefailtInfo});
            this.LayoutControlGroupPluginDefaultSettings.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlGroupPluginDefaultSettings.Name = "LayoutControlGroupPluginDefaultSettings";
            this.LayoutControlGroupPluginDefaultSettings.Size = new System.Drawing.Size(509, 169);
            this.LayoutControlGroupPluginDefaultSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupPluginDefaultSettings.Text = "Plugin Default Settings";
            // 
            // LayoutControlItemPluginSettings
            // 
            this.LayoutControlItemPluginSettings.Control = this.SimpleButtonPluginSettings;
            this.LayoutControlItemPluginSettings.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LayoutControlItemPluginSettings.CustomizationFormText = "layoutControlItem2";
            this.LayoutControlItemPluginSettings.Location = new System.Drawing.Point(0, 76);
            this.LayoutControlItemPluginSettings.Name = "LayoutControlItemPluginSettings";
            this.LayoutControlItemPluginSettings.Size = new System.Drawing.Size(469, 34);
            this.LayoutControlItemPluginSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemPluginSettings.Text = "LayoutControlItemPluginSettings";
            this.LayoutControlItemPluginSettings.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPluginSettings.TextToControlDistance = 0;
            this.LayoutControlItemPluginSettings.TextVisible = false;
            // 
            // LayoutControlItemPluginDefailtInfo
            // 
            this.LayoutControlItemPluginDefailtInfo.Control = this.LabelControlPluginDefaultInfo;
            this.LayoutControlItemPluginDefailtInfo.CustomizationFormText = "LayoutControlItemPluginDefailtInfo";
            this.LayoutControlItemPluginDefailtInfo.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemPluginDefailtInfo.Name = "LayoutControlItemPluginDefailtInfo";
            this.LayoutControlItemPluginDefailtInfo.Size = new System.Drawing.Size(469, 76);
            this.LayoutControlItemPluginDefailtInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 10, 10);
            this.LayoutControlItemPluginDefailtInfo.Text = "LayoutControlItemPluginDefailtInfo";
            this.LayoutControlItemPluginDefailtInfo.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPluginDefailtInfo.TextToControlDistance = 0;
            this.LayoutControlItemPluginDefailtInfo.TextVisible = false;
            // 
            // LayoutControlGroupPowerDashboard
            // 
            this.LayoutControlGroupPowerDashboard.CustomizationFormText = "Power Dashboard";
            this.LayoutControlGroupPowerDashboard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemPowerDashboard,
            this.LlayoutControlItemAdd,
            this.LayoutControlItemEdit,
            this.EmptySpaceItemPowerDashboardGap,
            this.LayoutControlItemPowerDashboardInfo});
            this.LayoutControlGroupPowerDashboard.Location = new System.Drawing.Point(0, 265);
            this.LayoutControlGroupPowerDashboard.Name = "LayoutControlGroupPowerDashboard";
            this.LayoutControlGroupPowerDashboard.Size = new System.Drawing.Size(509, 188);
            this.LayoutControlGroupPowerDashboard.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.LayoutControlGroupPowerDashboard.Text = "Power Dashboard";
            // 
            // LayoutControlItemPowerDashboard
            // 
            this.LayoutControlItemPowerDashboard.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemPowerDashboard.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LayoutControlItemPowerDashboard.Control = this.ComboBoxEditPowerDashboard;
            this.LayoutControlItemPowerDashboard.CustomizationFormText = "&Power Dashboard:";
            this.LayoutControlItemPowerDashboard.Location = new System.Drawing.Point(0, 63);
            this.LayoutControlItemPowerDashboard.Name = "LayoutControlItemPowerDashboard";
            this.LayoutControlItemPowerDashboard.Size = new System.Drawing.Size(469, 32);
            this.LayoutControlItemPowerDashboard.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
            this.LayoutControlItemPowerDashboard.Text = "&Power Dashboard:";
            this.LayoutControlItemPowerDashboard.TextSize = new System.Drawing.Size(89, 13);
            // 
            // LlayoutControlItemAdd
            // 
            this.LlayoutControlItemAdd.Control = this.RoyalImageButtonAdd;
            this.LlayoutControlItemAdd.CustomizationFormText = "LlayoutControlItemAdd";
            this.LlayoutControlItemAdd.Location = new System.Drawing.Point(187, 95);
            this.LlayoutControlItemAdd.MaxSize = new System.Drawing.Size(130, 34);
            this.LlayoutControlItemAdd.MinSize = new System.Drawing.Size(130, 34);
            this.LlayoutControlItemAdd.Name = "LlayoutControlItemAdd";
            this.LlayoutControlItemAdd.Size = new System.Drawing.Size(130, 34);
            this.LlayoutControlItemAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LlayoutControlItemAdd.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LlayoutControlItemAdd.Text = "LlayoutControlItemAdd";
            this.LlayoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            this.LlayoutControlItemAdd.TextToControlDistance = 0;
            this.LlayoutControlItemAdd.TextVisible = false;
            // 
            // LayoutControlItemEdit
            // 
            this.LayoutControlItemEdit.Control = this.RoyalImageButtonEdit;
            this.LayoutControlItemEdit.CustomizationFormText = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.Location = new System.Drawing.Point(317, 95);
            this.LayoutControlItemEdit.MaxSize = new System.Drawing.Size(152, 34);
            this.LayoutControlItemEdit.MinSize = new System.Drawing.Size(152, 34);
            this.LayoutControlItemEdit.Name = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.Size = new System.Drawing.Size(152, 34);
            this.LayoutControlItemEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItemEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 32, 4, 4);
            this.LayoutControlItemEdit.Text = "LayoutControlItemEdit";
            this.LayoutControlItemEdit.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemEdit.TextToControlDistance = 0;
            this.LayoutControlItemEdit.TextVisible = false;
            // 
            // EmptySpaceItemPowerDashboardGap
            // 
            this.EmptySpaceItemPowerDashboardGap.AllowHotTrack = false;
            this.EmptySpaceItemPowerDashboardGap.CustomizationFormText = "EmptySpaceItemPowerDashboardGap";
            this.EmptySpaceItemPowerDashboardGap.Location = new System.Drawing.Point(0, 95);
            this.EmptySpaceItemPowerDashboardGap.Name = "EmptySpaceItemPowerDashboardGap";
            this.EmptySpaceItemPowerDashboardGap.Size = new System.Drawing.Size(187, 34);
            this.EmptySpaceItemPowerDashboardGap.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 4, 4);
            this.EmptySpaceItemPowerDashboardGap.Text = "EmptySpaceItemPowerDashboardGap";
            this.EmptySpaceItemPowerDashboardGap.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemPowerDashboardInfo
            // 
            this.LayoutControlItemPowerDashboardInfo.Control = this.LabelControlPowerDashboardInfo;
            this.LayoutControlItemPowerDashboardInfo.CustomizationFormText = "LayoutControlItemPowerDashboardInfo";
            this.LayoutControlItemPowerDashboardInfo.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemPowerDashboardInfo.Name = "LayoutControlItemPowerDashboardInfo";
            this.LayoutControlItemPowerDashboardInfo.Size = new System.Drawing.Size(469, 63);
            this.LayoutControlItemPowerDashboardInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(32, 32, 10, 10);
            this.LayoutControlItemPowerDashboardInfo.Text = "LayoutControlItemPowerDashboardInfo";
            this.LayoutControlItemPowerDashboardInfo.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPowerDashboardInfo.TextToControlDistance = 0;
            this.LayoutControlItemPowerDashboardInfo.TextVisible = false;
            // 
            // EmptySpaceItemFill
            // 
            this.EmptySpaceItemFill.AllowHotTrack = false;
            this.EmptySpaceItemFill.CustomizationFormText = "EmptySpaceItemFill";
            this.EmptySpaceItemFill.Location = new System.Drawing.Point(0, 453);
            this.EmptySpaceItemFill.Name = "EmptySpaceItemFill";
            this.EmptySpaceItemFill.Size = new System.Drawing.Size(509, 10);
            this.EmptySpaceItemFill.Text = "EmptySpaceItemFill";
            this.EmptySpaceItemFill.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PageControlDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "PageControlDashboard";
            this.Size = new System.Drawing.Size(526, 446);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPowerDashboard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupPluginDefaultSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPluginDefailtInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupPowerDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPowerDashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LlayoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemPowerDashboardGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPowerDashboardInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemFill)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
