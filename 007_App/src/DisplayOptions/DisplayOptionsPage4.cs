/*
 * A settings page that moves auto-refresh, record-limit, detail-panel, column-width and grid-line
 * options between its editors and a data object. The object is either a
 * RoyalWindowsEventsConnection or a Tuple<bool, int>. SetPageFromObject fills the controls and
 * UpdateObjectFromPage writes them back; for a tuple only the auto-refresh pair is shown and
 * carried. The constructor registers bulk-edit overrides, and OnOverrideChanged uses their ids to
 * enable or disable the matching editors. Two CheckedChanged handlers keep each spin editor
 * enabled only while its checkbox is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using UiHelpers;
using App.Web.Pages;
using Resources;
using App.Resources;
using App.Vnc.Pages;
using ns33;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Padding = System.Windows.Forms.Padding;

namespace DisplayOptions {
    /// <summary>
    /// Property page for the display options, built on PropertyPageBase; every editor is created
    /// and placed by InitializeComponent.
    /// </summary>
    internal class DisplayOptionsPage4 : PropertyPageBase {
        IContainer components;
        LayoutControl layoutControl1;
        SpinEdit SpinEditMaxRecords;
        LayoutControlGroup Root;
        LayoutControlItem LayoutControlItemNumberOfRecords;
        CheckEdit CheckEditShowVerticalGridlines;
        CheckEdit CheckEditShowHorizontalGridLines;
        LayoutControlItem LayoutControlItemShowHorizontalGridlines;
        LayoutControlItem LayoutControlItemShowVerticalGridlines;
        CheckEdit CheckEditAutoRefreshEnabled;
        LayoutControlItem LayoutControlItemAutoRefreshCheckbox;
        CheckEdit CheckEditShowDetails;
        SpinEdit SpinEditIntervalSeconds;
        LayoutControlItem LayoutControlItemIntervalSeconds;
        LayoutControlItem LayoutControlItemShowDetails;
        EmptySpaceItem EmptySpaceItem5;
        EmptySpaceItem EmptySpaceItemInfo;
        CheckEdit CheckEditNumberOfRecords;
        CheckEdit CheckEditMaxColumnWidth;
        LayoutControlItem LayoutControlItemNumberOfRecordsCheckbox;
        LayoutControlItem LayoutControlItemMaxColumnWidth;
        EmptySpaceItem EmptySpaceItem1;

        public DisplayOptionsPage4() {
            InitializeComponent();
            // Each override id must match a case in OnOverrideChanged, or toggling it has no
            // effect on the editors. The third argument lists the object properties the override
            // covers, so the AutoRefresh override spans both the flag and the interval. The format
            // call puts a space into its caption, giving "Auto Refresh".
            AddOverride("AutoRefresh", Localizer.Format("Auto{0}Refresh", new object[]{" "}), "AutoRefresh,AutoRefreshIntervalInSeconds", false);
            AddOverride("MaxRecords", Localizer.Translate("&Limit Number of Records").StripAccelerator(), "MaxRecords", false);
            AddOverride("ShowDetailsPanel", Localizer.Translate("Show &Detail Panel").StripAccelerator(), "ShowDetailsPanel", false);
            AddOverride("MaxColumnWidth", Localizer.Translate("&Max. Column Width").StripAccelerator(), "MaxColumnWidth", false);
            AddOverride("ShowHorizontalLines", Localizer.Translate("Show &Horizontal Lines").StripAccelerator(), "ShowHorizontalLines", false);
            AddOverride("ShowVerticalLines", Localizer.Translate("Show &Vertical Lines").StripAccelerator(), "ShowVerticalLines", false);
        }

        /// <summary>
        /// Replaces the designer captions with localized text and attaches a tooltip to each
        /// editor; the base implementation runs first.
        /// </summary>
        public override void LoadLanguageAndResources() {
            base.LoadLanguageAndResources();
            EmptySpaceItemInfo.Image = global::ns33.PluginResources.PageDisplayOptions_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("Configure advanced settings, like automatic refresh, number of records to be shown or options for the grid view.");
            CheckEditAutoRefreshEnabled.Text = Localizer.Translate("&Auto Refresh (in sec.)").AppendColon();
            CheckEditAutoRefreshEnabled.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Auto Refresh (in sec.)").StripAccelerator(), Localizer.Translate("If checked, the view will be refreshed automatically."), ResourceCatalog.StatusInformation_32x32, "", "");
            SpinEditIntervalSeconds.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Auto Refresh (in sec.)").StripAccelerator(), Localizer.Translate("Auto refresh interval in seconds."), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditNumberOfRecords.Text = Localizer.Translate("&Limit Number of Records").AppendColon();
            CheckEditNumberOfRecords.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Limit Number of Records").StripAccelerator(), Localizer.Format("If checked, the number of records can be limited.{0}{0}The number of records setting applies to each computer in case multiple computers are specified. Limiting the number to 10 and configuring the connection to query 3 computers will show 30 records.", new object[]{Environment.NewLine}), ResourceCatalog.StatusInformation_32x32, "", "");
            SpinEditMaxRecords.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Limit Number of Records").StripAccelerator(), Localizer.Translate("The number of records setting applies to each computer in case multiple computers are specified. Limiting the number to 10 and configuring the connection to query 3 computers will show 30 records."), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditShowDetails.Text = Localizer.Translate("Show &Details Panel");
            CheckEditShowDetails.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Show &Details Panel").StripAccelerator(), Localizer.Translate("If checked, the details panel is shown."), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditMaxColumnWidth.Text = Localizer.Translate("&Max. Column Width");
            // Unlike the other tooltips, this one passes a fourth argument, which carries the
            // extra note that no horizontal scrollbars are shown.
            CheckEditMaxColumnWidth.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Max. Column Width").StripAccelerator(), Localizer.Translate("If checked, the columns will use all available horizontal space."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("In this mode, no horizontal scrollbars are shown."), "");
            CheckEditShowHorizontalGridLines.Text = Localizer.Translate("Show &Horizontal Lines");
            CheckEditShowHorizontalGridLines.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Show &Horizontal Lines").StripAccelerator(), Localizer.Translate("If checked, horizontal lines are shown in the grid."), ResourceCatalog.StatusInformation_32x32, "", "");
            CheckEditShowVerticalGridlines.Text = Localizer.Translate("Show &Vertical Lines");
            CheckEditShowVerticalGridlines.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Show &Vertical Lines").StripAccelerator(), Localizer.Translate("If checked, vertical lines are shown in the grid."), ResourceCatalog.StatusInformation_32x32, "", "");
        }

        public static DisplayOptionsPage4 Create() {
            return new DisplayOptionsPage4();
        }

        public static string GetTitle() {
            return Localizer.Translate("Display Options");
        }

        public static Image GetImage() {
            return global::ns33.PluginResources.PageDisplayOptions_16x16;
        }

        /// <summary>
        /// Copies the data object into the editors after the base page has processed it. Only the
        /// two supported types are accepted.
        /// </summary>
        public override void SetPageFromObject(object dataObject) {
            base.SetPageFromObject(dataObject);
            if (dataObject is RoyalWindowsEventsConnection) {
                var royalWindowsEventsConnection = dataObject as RoyalWindowsEventsConnection;
                CheckEditAutoRefreshEnabled.Checked = royalWindowsEventsConnection.AutoRefresh;
                SpinEditIntervalSeconds.EditValue = royalWindowsEventsConnection.AutoRefreshIntervalInSeconds;
                // A MaxRecords value of zero or less means no limit, so the checkbox is checked
                // only for positive values. For example, 0 leaves it unchecked, while 25 checks it
                // and enables the spin editor through its CheckedChanged handler.
                CheckEditNumberOfRecords.Checked = royalWindowsEventsConnection.MaxRecords > 0;
                // The stored number is shown even when the limit is off, so a 0 appears in the
                // disabled spin editor.
                SpinEditMaxRecords.EditValue = royalWindowsEventsConnection.MaxRecords;
                CheckEditShowDetails.Checked = royalWindowsEventsConnection.ShowDetailsPanel;
                CheckEditMaxColumnWidth.Checked = royalWindowsEventsConnection.MaxColumnWidth;
                CheckEditShowHorizontalGridLines.Checked = royalWindowsEventsConnection.ShowHorizontalLines;
                CheckEditShowVerticalGridlines.Checked = royalWindowsEventsConnection.ShowVerticalLines;
            } else if (dataObject is Tuple<bool, int>) {
                var t1 = dataObject as Tuple<bool, int>;
                EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_32x32;
                EmptySpaceItemInfo.Text = Localizer.Translate("Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.");
                LayoutControlItemNumberOfRecordsCheckbox.Visibility = LayoutVisibility.Never;
                LayoutControlItemNumberOfRecords.Visibility = LayoutVisibility.Never;
                LayoutControlItemShowDetails.Visibility = LayoutVisibility.Never;
                LayoutControlItemShowHorizontalGridlines.Visibility = LayoutVisibility.Never;
                LayoutControlItemShowVerticalGridlines.Visibility = LayoutVisibility.Never;
                LayoutControlItemMaxColumnWidth.Visibility = LayoutVisibility.Never;
                CheckEditAutoRefreshEnabled.Checked = t1.Item1;
                SpinEditIntervalSeconds.Value = t1.Item2;
            } else {
                // Any other type lands here. A null object also reaches this branch, because the
                // is checks fail for null, and the GetType call then throws a
                // NullReferenceException.
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsEventsConnection\" object.".FormatWith(new object[]{dataObject.GetType().Name}));
            }
        }

        /// <summary>
        /// Writes the editor values back into the object, the reverse of SetPageFromObject.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject) {
            base.UpdateObjectFromPage(ref dataObject);
            if (dataObject is RoyalWindowsEventsConnection) {
                var royalWindowsEventsConnection = dataObject as RoyalWindowsEventsConnection;
                royalWindowsEventsConnection.AutoRefresh = CheckEditAutoRefreshEnabled.Checked;
                // The spin editor holds a decimal; the cast truncates it. The designer's integer
                // mask keeps the value whole anyway.
                royalWindowsEventsConnection.AutoRefreshIntervalInSeconds = (int)SpinEditIntervalSeconds.Value;
                // An unchecked limit is stored as 0 whatever the spin editor shows. This matches
                // the greater-than-zero test used when the page is loaded.
                if (CheckEditNumberOfRecords.Checked) {
                    royalWindowsEventsConnection.MaxRecords = (int)SpinEditMaxRecords.Value;
                } else {
                    royalWindowsEventsConnection.MaxRecords = 0;
                }
                royalWindowsEventsConnection.ShowDetailsPanel = CheckEditShowDetails.Checked;
                royalWindowsEventsConnection.MaxColumnWidth = CheckEditMaxColumnWidth.Checked;
                royalWindowsEventsConnection.ShowHorizontalLines = CheckEditShowHorizontalGridLines.Checked;
                royalWindowsEventsConnection.ShowVerticalLines = CheckEditShowVerticalGridlines.Checked;
            } else if (dataObject is Tuple<bool, int>) {
                // A tuple cannot be changed, so a new one replaces the reference through the ref
                // parameter. Callers must read the result from their own variable after this call.
                dataObject = new Tuple<bool, int>(CheckEditAutoRefreshEnabled.Checked, (int)SpinEditIntervalSeconds.Value);
            } else {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsEventsConnection\" object.".FormatWith(new object[]{dataObject.GetType().Name}));
            }
        }

        /// <summary>
        /// Runs when a bulk-edit override is toggled; the ids are the ones registered in the
        /// constructor, and any other id is ignored. Each case enables the editors for that setting
        /// only while the override is checked.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e) {
            base.OnOverrideChanged(e);
            switch (e.Override.Id) {
                case "AutoRefresh":
                    CheckEditAutoRefreshEnabled.Enabled = e.Override.Checked;
                    // The interval editor follows the override flag directly, without looking at
                    // whether the auto-refresh checkbox is checked.
                    SpinEditIntervalSeconds.Enabled = e.Override.Checked;
                    break;
                case "MaxRecords":
                    CheckEditNumberOfRecords.Enabled = e.Override.Checked;
                    SpinEditMaxRecords.Enabled = e.Override.Checked;
                    break;
                case "ShowDetailsPanel":
                    CheckEditShowDetails.Enabled = e.Override.Checked;
                    break;
                case "MaxColumnWidth":
                    CheckEditMaxColumnWidth.Enabled = e.Override.Checked;
                    break;
                case "ShowHorizontalLines":
                    CheckEditShowHorizontalGridLines.Enabled = e.Override.Checked;
                    break;
                case "ShowVerticalLines":
                    CheckEditShowVerticalGridlines.Enabled = e.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Wired to the checkbox in InitializeComponent. It fires on user clicks and also when
        /// SetPageFromObject sets Checked, so the spin editor follows every change of state.
        /// </summary>
        void CheckEditAutoRefreshEnabled_CheckedChanged(object sender, EventArgs e) {
            SpinEditIntervalSeconds.Enabled = CheckEditAutoRefreshEnabled.Checked;
        }

        /// <summary>
        /// Same rule as the auto-refresh pair: the record count can be edited only while limiting
        /// is turned on.
        /// </summary>
        void CheckEditNumberOfRecords_CheckedChanged(object sender, EventArgs e) {
            SpinEditMaxRecords.Enabled = CheckEditNumberOfRecords.Checked;
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each component, including the base class's PopupMenuBulkEdit, is
        /// wrapped in BeginInit and EndInit so its properties apply as one batch. Both spin editors
        /// start disabled with value 0 and accept only integers. The rows stack from the top: info
        /// strip 0 to 64, auto refresh at 64, record limit at 96, a spacer at 128, then details,
        /// column width, horizontal and vertical lines about 31 pixels apart from 152, and filler
        /// from 276 to 330. The checkboxes fill the left 240 pixels and the spin editors sit at x
        /// 240.
        /// </summary>
        void InitializeComponent() {
            layoutControl1 = new LayoutControl();
            CheckEditNumberOfRecords = new CheckEdit();
            CheckEditMaxColumnWidth = new CheckEdit();
            CheckEditShowDetails = new CheckEdit();
            SpinEditIntervalSeconds = new SpinEdit();
            CheckEditAutoRefreshEnabled = new CheckEdit();
            CheckEditShowVerticalGridlines = new CheckEdit();
            CheckEditShowHorizontalGridLines = new CheckEdit();
            SpinEditMaxRecords = new SpinEdit();
            Root = new LayoutControlGroup();
            LayoutControlItemNumberOfRecords = new LayoutControlItem();
            LayoutControlItemAutoRefreshCheckbox = new LayoutControlItem();
            LayoutControlItemShowDetails = new LayoutControlItem();
            EmptySpaceItem5 = new EmptySpaceItem();
            EmptySpaceItemInfo = new EmptySpaceItem();
            LayoutControlItemIntervalSeconds = new LayoutControlItem();
            LayoutControlItemNumberOfRecordsCheckbox = new LayoutControlItem();
            EmptySpaceItem1 = new EmptySpaceItem();
            LayoutControlItemMaxColumnWidth = new LayoutControlItem();
            LayoutControlItemShowVerticalGridlines = new LayoutControlItem();
            LayoutControlItemShowHorizontalGridlines = new LayoutControlItem();
            ((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)CheckEditNumberOfRecords.Properties).BeginInit();
            ((ISupportInitialize)CheckEditMaxColumnWidth.Properties).BeginInit();
            ((ISupportInitialize)CheckEditShowDetails.Properties).BeginInit();
            ((ISupportInitialize)SpinEditIntervalSeconds.Properties).BeginInit();
            ((ISupportInitialize)CheckEditAutoRefreshEnabled.Properties).BeginInit();
            ((ISupportInitialize)CheckEditShowVerticalGridlines.Properties).BeginInit();
            ((ISupportInitialize)CheckEditShowHorizontalGridLines.Properties).BeginInit();
            ((ISupportInitialize)SpinEditMaxRecords.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)LayoutControlItemNumberOfRecords).BeginInit();
            ((ISupportInitialize)LayoutControlItemAutoRefreshCheckbox).BeginInit();
            ((ISupportInitialize)LayoutControlItemShowDetails).BeginInit();
            ((ISupportInitialize)EmptySpaceItem5).BeginInit();
            ((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
            ((ISupportInitialize)LayoutControlItemIntervalSeconds).BeginInit();
            ((ISupportInitialize)LayoutControlItemNumberOfRecordsCheckbox).BeginInit();
            ((ISupportInitialize)EmptySpaceItem1).BeginInit();
            ((ISupportInitialize)LayoutControlItemMaxColumnWidth).BeginInit();
            ((ISupportInitialize)LayoutControlItemShowVerticalGridlines).BeginInit();
            ((ISupportInitialize)LayoutControlItemShowHorizontalGridlines).BeginInit();
            SuspendLayout();
            layoutControl1.Controls.Add(CheckEditNumberOfRecords);
            layoutControl1.Controls.Add(CheckEditMaxColumnWidth);
            layoutControl1.Controls.Add(CheckEditShowDetails);
            layoutControl1.Controls.Add(SpinEditIntervalSeconds);
            layoutControl1.Controls.Add(CheckEditAutoRefreshEnabled);
            layoutControl1.Controls.Add(CheckEditShowVerticalGridlines);
            layoutControl1.Controls.Add(CheckEditShowHorizontalGridLines);
            layoutControl1.Controls.Add(SpinEditMaxRecords);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(10, 10);
            layoutControl1.Margin = new Padding(41, 19, 41, 19);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1271, 317, 250, 350));
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(480, 330);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            CheckEditNumberOfRecords.Location = new Point(66, 102);
            CheckEditNumberOfRecords.Margin = new Padding(41, 19, 41, 19);
            CheckEditNumberOfRecords.Name = "CheckEditNumberOfRecords";
            CheckEditNumberOfRecords.Properties.Caption = "&Limit Number of Records";
            CheckEditNumberOfRecords.Size = new Size(168, 19);
            CheckEditNumberOfRecords.StyleController = layoutControl1;
            CheckEditNumberOfRecords.TabIndex = 2;
            CheckEditNumberOfRecords.CheckedChanged += CheckEditNumberOfRecords_CheckedChanged;
            CheckEditMaxColumnWidth.AutoSizeInLayoutControl = true;
            CheckEditMaxColumnWidth.Location = new Point(66, 189);
            CheckEditMaxColumnWidth.Margin = new Padding(41, 19, 41, 19);
            CheckEditMaxColumnWidth.Name = "CheckEditMaxColumnWidth";
            CheckEditMaxColumnWidth.Properties.Caption = "&Max. Column Width";
            CheckEditMaxColumnWidth.Size = new Size(115, 19);
            CheckEditMaxColumnWidth.StyleController = layoutControl1;
            CheckEditMaxColumnWidth.TabIndex = 5;
            CheckEditShowDetails.AutoSizeInLayoutControl = true;
            CheckEditShowDetails.Location = new Point(66, 158);
            CheckEditShowDetails.Margin = new Padding(41, 19, 41, 19);
            CheckEditShowDetails.Name = "CheckEditShowDetails";
            CheckEditShowDetails.Properties.Caption = "Show &Detail Panel";
            CheckEditShowDetails.Size = new Size(107, 19);
            CheckEditShowDetails.StyleController = layoutControl1;
            CheckEditShowDetails.TabIndex = 4;
            SpinEditIntervalSeconds.EditValue = new decimal(new int[]{0, 0, 0, 0});
            SpinEditIntervalSeconds.Enabled = false;
            SpinEditIntervalSeconds.Location = new Point(246, 70);
            SpinEditIntervalSeconds.Margin = new Padding(41, 19, 41, 19);
            SpinEditIntervalSeconds.Name = "SpinEditIntervalSeconds";
            SpinEditIntervalSeconds.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
            SpinEditIntervalSeconds.Properties.IsFloatValue = false;
            SpinEditIntervalSeconds.Properties.Mask.EditMask = "d";
            SpinEditIntervalSeconds.Size = new Size(82, 20);
            SpinEditIntervalSeconds.StyleController = layoutControl1;
            SpinEditIntervalSeconds.TabIndex = 1;
            CheckEditAutoRefreshEnabled.Location = new Point(66, 70);
            CheckEditAutoRefreshEnabled.Margin = new Padding(41, 19, 41, 19);
            CheckEditAutoRefreshEnabled.Name = "CheckEditAutoRefreshEnabled";
            CheckEditAutoRefreshEnabled.Properties.Caption = "&Auto Refresh (in sec.)";
            CheckEditAutoRefreshEnabled.Size = new Size(168, 19);
            CheckEditAutoRefreshEnabled.StyleController = layoutControl1;
            CheckEditAutoRefreshEnabled.TabIndex = 0;
            CheckEditAutoRefreshEnabled.CheckedChanged += CheckEditAutoRefreshEnabled_CheckedChanged;
            CheckEditShowVerticalGridlines.AutoSizeInLayoutControl = true;
            CheckEditShowVerticalGridlines.Location = new Point(66, 251);
            CheckEditShowVerticalGridlines.Margin = new Padding(41, 19, 41, 19);
            CheckEditShowVerticalGridlines.Name = "CheckEditShowVerticalGridlines";
            CheckEditShowVerticalGridlines.Properties.Caption = "Show &Vertical Lines";
            CheckEditShowVerticalGridlines.Size = new Size(113, 19);
            CheckEditShowVerticalGridlines.StyleController = layoutControl1;
            CheckEditShowVerticalGridlines.TabIndex = 7;
            CheckEditShowHorizontalGridLines.AutoSizeInLayoutControl = true;
            CheckEditShowHorizontalGridLines.Location = new Point(66, 220);
            CheckEditShowHorizontalGridLines.Margin = new Padding(41, 19, 41, 19);
            CheckEditShowHorizontalGridLines.Name = "CheckEditShowHorizontalGridLines";
            CheckEditShowHorizontalGridLines.Properties.Caption = "Show &Horizontal Lines";
            CheckEditShowHorizontalGridLines.Size = new Size(126, 19);
            CheckEditShowHorizontalGridLines.StyleController = layoutControl1;
            CheckEditShowHorizontalGridLines.TabIndex = 6;
            SpinEditMaxRecords.EditValue = new decimal(new int[]{0, 0, 0, 0});
            SpinEditMaxRecords.Enabled = false;
            SpinEditMaxRecords.Location = new Point(246, 102);
            SpinEditMaxRecords.Margin = new Padding(41, 19, 41, 19);
            SpinEditMaxRecords.Name = "SpinEditMaxRecords";
            SpinEditMaxRecords.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
            SpinEditMaxRecords.Properties.IsFloatValue = false;
            SpinEditMaxRecords.Properties.Mask.EditMask = "d";
            SpinEditMaxRecords.Size = new Size(82, 20);
            SpinEditMaxRecords.StyleController = layoutControl1;
            SpinEditMaxRecords.TabIndex = 3;
            Root.CustomizationFormText = "Root";
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[]{LayoutControlItemNumberOfRecords, LayoutControlItemAutoRefreshCheckbox, LayoutControlItemShowDetails, EmptySpaceItem5, EmptySpaceItemInfo, LayoutControlItemIntervalSeconds, LayoutControlItemNumberOfRecordsCheckbox, EmptySpaceItem1, LayoutControlItemMaxColumnWidth, LayoutControlItemShowVerticalGridlines, LayoutControlItemShowHorizontalGridlines});
            Root.Location = new Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(480, 330);
            Root.TextVisible = false;
            LayoutControlItemNumberOfRecords.Control = SpinEditMaxRecords;
            LayoutControlItemNumberOfRecords.CustomizationFormText = "# of Records:";
            LayoutControlItemNumberOfRecords.Location = new Point(240, 96);
            LayoutControlItemNumberOfRecords.Name = "LayoutControlItemNumberOfRecords";
            LayoutControlItemNumberOfRecords.Size = new Size(240, 32);
            LayoutControlItemNumberOfRecords.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 150, 4, 4);
            LayoutControlItemNumberOfRecords.TextSize = new Size(0, 0);
            LayoutControlItemNumberOfRecords.TextVisible = false;
            LayoutControlItemAutoRefreshCheckbox.Control = CheckEditAutoRefreshEnabled;
            LayoutControlItemAutoRefreshCheckbox.ControlAlignment = ContentAlignment.MiddleLeft;
            LayoutControlItemAutoRefreshCheckbox.CustomizationFormText = "layoutControlItem2";
            LayoutControlItemAutoRefreshCheckbox.Location = new Point(0, 64);
            LayoutControlItemAutoRefreshCheckbox.Name = "LayoutControlItemAutoRefreshCheckbox";
            LayoutControlItemAutoRefreshCheckbox.Size = new Size(240, 32);
            LayoutControlItemAutoRefreshCheckbox.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 4, 4, 4);
            LayoutControlItemAutoRefreshCheckbox.TextSize = new Size(0, 0);
            LayoutControlItemAutoRefreshCheckbox.TextVisible = false;
            LayoutControlItemAutoRefreshCheckbox.TrimClientAreaToControl = false;
            LayoutControlItemShowDetails.Control = CheckEditShowDetails;
            LayoutControlItemShowDetails.CustomizationFormText = "LayoutControlItemShowDetails";
            LayoutControlItemShowDetails.Location = new Point(0, 152);
            LayoutControlItemShowDetails.Name = "LayoutControlItemShowDetails";
            LayoutControlItemShowDetails.Size = new Size(480, 31);
            LayoutControlItemShowDetails.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            LayoutControlItemShowDetails.TextSize = new Size(0, 0);
            LayoutControlItemShowDetails.TextVisible = false;
            EmptySpaceItem5.AllowHotTrack = false;
            EmptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            EmptySpaceItem5.Location = new Point(0, 276);
            EmptySpaceItem5.Name = "EmptySpaceItem5";
            EmptySpaceItem5.Size = new Size(480, 54);
            EmptySpaceItem5.TextSize = new Size(0, 0);
            EmptySpaceItemInfo.AllowHotTrack = false;
            EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            EmptySpaceItemInfo.CustomizationFormText = "Configure advanced settings, like the number of Records to be shown or Grid options for the Windows Events View.";
            EmptySpaceItemInfo.ImageToTextDistance = 10;
            EmptySpaceItemInfo.Location = new Point(0, 0);
            EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            EmptySpaceItemInfo.MinSize = new Size(171, 64);
            EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            EmptySpaceItemInfo.Size = new Size(480, 64);
            EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            EmptySpaceItemInfo.Text = "Configure advanced settings, like the automatic refresh, number of records to be shown or options for the grid view.";
            EmptySpaceItemInfo.TextSize = new Size(0, 0);
            EmptySpaceItemInfo.TextVisible = true;
            LayoutControlItemIntervalSeconds.Control = SpinEditIntervalSeconds;
            LayoutControlItemIntervalSeconds.CustomizationFormText = "Interval (sec.):";
            LayoutControlItemIntervalSeconds.Location = new Point(240, 64);
            LayoutControlItemIntervalSeconds.Name = "LayoutControlItemIntervalSeconds";
            LayoutControlItemIntervalSeconds.Size = new Size(240, 32);
            LayoutControlItemIntervalSeconds.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 150, 4, 4);
            LayoutControlItemIntervalSeconds.TextAlignMode = TextAlignModeItem.AutoSize;
            LayoutControlItemIntervalSeconds.TextSize = new Size(0, 0);
            LayoutControlItemIntervalSeconds.TextToControlDistance = 0;
            LayoutControlItemIntervalSeconds.TextVisible = false;
            LayoutControlItemNumberOfRecordsCheckbox.Control = CheckEditNumberOfRecords;
            LayoutControlItemNumberOfRecordsCheckbox.ControlAlignment = ContentAlignment.MiddleLeft;
            LayoutControlItemNumberOfRecordsCheckbox.CustomizationFormText = "layoutControlItem4";
            LayoutControlItemNumberOfRecordsCheckbox.Location = new Point(0, 96);
            LayoutControlItemNumberOfRecordsCheckbox.Name = "LayoutControlItemNumberOfRecordsCheckbox";
            LayoutControlItemNumberOfRecordsCheckbox.Size = new Size(240, 32);
            LayoutControlItemNumberOfRecordsCheckbox.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 4, 4, 4);
            LayoutControlItemNumberOfRecordsCheckbox.TextSize = new Size(0, 0);
            LayoutControlItemNumberOfRecordsCheckbox.TextVisible = false;
            LayoutControlItemNumberOfRecordsCheckbox.TrimClientAreaToControl = false;
            EmptySpaceItem1.AllowHotTrack = false;
            EmptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            EmptySpaceItem1.Location = new Point(0, 128);
            EmptySpaceItem1.MaxSize = new Size(0, 24);
            EmptySpaceItem1.MinSize = new Size(104, 24);
            EmptySpaceItem1.Name = "EmptySpaceItem1";
            EmptySpaceItem1.Size = new Size(480, 24);
            EmptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            EmptySpaceItem1.TextSize = new Size(0, 0);
            LayoutControlItemMaxColumnWidth.Control = CheckEditMaxColumnWidth;
            LayoutControlItemMaxColumnWidth.CustomizationFormText = " ";
            LayoutControlItemMaxColumnWidth.Location = new Point(0, 183);
            LayoutControlItemMaxColumnWidth.Name = "LayoutControlItemMaxColumnWidth";
            LayoutControlItemMaxColumnWidth.Size = new Size(480, 31);
            LayoutControlItemMaxColumnWidth.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            LayoutControlItemMaxColumnWidth.Text = " ";
            LayoutControlItemMaxColumnWidth.TextSize = new Size(0, 0);
            LayoutControlItemMaxColumnWidth.TextVisible = false;
            LayoutControlItemShowVerticalGridlines.Control = CheckEditShowVerticalGridlines;
            LayoutControlItemShowVerticalGridlines.CustomizationFormText = "LayoutControlItemShowVerticalGridlines";
            LayoutControlItemShowVerticalGridlines.Location = new Point(0, 245);
            LayoutControlItemShowVerticalGridlines.Name = "LayoutControlItemShowVerticalGridlines";
            LayoutControlItemShowVerticalGridlines.Size = new Size(480, 31);
            LayoutControlItemShowVerticalGridlines.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            LayoutControlItemShowVerticalGridlines.TextSize = new Size(0, 0);
            LayoutControlItemShowVerticalGridlines.TextVisible = false;
            LayoutControlItemShowHorizontalGridlines.Control = CheckEditShowHorizontalGridLines;
            LayoutControlItemShowHorizontalGridlines.CustomizationFormText = "LayoutControlItemShowHorizontalGridlines";
            LayoutControlItemShowHorizontalGridlines.Location = new Point(0, 214);
            LayoutControlItemShowHorizontalGridlines.Name = "LayoutControlItemShowHorizontalGridlines";
            LayoutControlItemShowHorizontalGridlines.Size = new Size(480, 31);
            LayoutControlItemShowHorizontalGridlines.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
            LayoutControlItemShowHorizontalGridlines.TextSize = new Size(0, 0);
            LayoutControlItemShowHorizontalGridlines.TextVisible = false;
            Appearance.Font = new Font("Segoe UI", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            MinimumSize = new Size(500, 350);
            Name = "DisplayOptionsPage";
            Size = new Size(500, 350);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)CheckEditNumberOfRecords.Properties).EndInit();
            ((ISupportInitialize)CheckEditMaxColumnWidth.Properties).EndInit();
            ((ISupportInitialize)CheckEditShowDetails.Properties).EndInit();
            ((ISupportInitialize)SpinEditIntervalSeconds.Properties).EndInit();
            ((ISupportInitialize)CheckEditAutoRefreshEnabled.Properties).EndInit();
            ((ISupportInitialize)CheckEditShowVerticalGridlines.Properties).EndInit();
            ((ISupportInitialize)CheckEditShowHorizontalGridLines.Properties).EndInit();
            ((ISupportInitialize)SpinEditMaxRecords.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)LayoutControlItemNumberOfRecords).EndInit();
            ((ISupportInitialize)LayoutControlItemAutoRefreshCheckbox).EndInit();
            ((ISupportInitialize)LayoutControlItemShowDetails).EndInit();
            ((ISupportInitialize)EmptySpaceItem5).EndInit();
            ((ISupportInitialize)EmptySpaceItemInfo).EndInit();
            ((ISupportInitialize)LayoutControlItemIntervalSeconds).EndInit();
            ((ISupportInitialize)LayoutControlItemNumberOfRecordsCheckbox).EndInit();
            ((ISupportInitialize)EmptySpaceItem1).EndInit();
            ((ISupportInitialize)LayoutControlItemMaxColumnWidth).EndInit();
            ((ISupportInitialize)LayoutControlItemShowVerticalGridlines).EndInit();
            ((ISupportInitialize)LayoutControlItemShowHorizontalGridlines).EndInit();
            ResumeLayout(false);
        }
    }
}
