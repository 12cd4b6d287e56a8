/*
 * Lets the user edit how a performance chart connection is displayed, on two tabs: scroll mode,
 * titles and point markers on one, gridlines and vertical scale on the other.
 * InitializeComponent_1 builds the DevExpress layout with English placeholder texts, and
 * LoadLanguageAndResources then replaces the captions, combo lists and tooltips with translated
 * ones. SetPageFromObject registers one bulk-edit override per field and copies a
 * RoyalPerformanceConnection into the editors, and UpdateObjectFromPage copies the editors back
 * into it. The string constants link each override to its editor. RefreshOverrideStates enables
 * only the overrides of the visible tab, and OnOverrideChanged enables or disables each editor as
 * its override is ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Pages;
using App.PortForwarding;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using ns14;
using ns23;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Resources;

namespace UiHelpers
{
    /// <summary>
    /// Overrides the PropertyPageBase hooks for loading texts, reading and writing the data object,
    /// and bulk-edit overrides. The static CreatePage, GetDisplayName and GetPageIcon give a
    /// factory, a title and a small icon; the last two need no instance.
    /// </summary>
    internal class DisplayOptionsPage2 : PropertyPageBase
    {
        /// <summary>
        /// Each constant is used three ways: as the override id, as the property name passed to
        /// AddOverride, and as the case label in OnOverrideChanged. Renaming one requires the
        /// matching connection property name to change too.
        /// </summary>
        private const string DataCollectionMode = "DataCollectionMode";
        private const string ChartTitle = "ChartTitle";
        private const string VerticalAxis = "VerticalAxis";
        private const string PointMarkerKind = "PointMarkerKind";
        private const string PointMarkerSize = "PointMarkerSize";
        private const string ShowTimeAxisLabels = "ShowTimeAxisLabels";
        private const string ShowHorizontalGrid = "ShowHorizontalGrid";
        private const string ShowVerticalGrid = "ShowVerticalGrid";
        private const string ShowVerticalScaleNumbers = "ShowVerticalScaleNumbers";
        private const string AutomaticVerticalScale = "AutomaticVerticalScale";
        /// <summary>
        /// MinVerticalScale and MaxVerticalScale are also toggled as a pair by
        /// CheckEditAutomaticVerticalScale_CheckedChanged. That handler sets Enabled on the same
        /// spin editors that OnOverrideChanged sets, so whichever runs last decides their state.
        /// </summary>
        private const string MinVerticalScale = "MinVerticalScale";
        private const string MaxVerticalScale = "MaxVerticalScale";

        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name. Dispose releases
        /// only this field's container, and only when it is non-null.
        /// </summary>
        private new IContainer components;
        /// <summary>
        /// Hosts all twelve editors as child controls. Root is its layout tree, holding the tab
        /// group and the banner.
        /// </summary>
        private LayoutControl LayoutControlMain;
        private LayoutControlGroup Root;
        /// <summary>
        /// Each of the twelve editors below backs exactly one connection property and one override
        /// constant. The two combo boxes for markers store their choice as text, and the
        /// scroll-mode combo stores it by index.
        /// </summary>
        private ComboBoxEdit ComboBoxEditDataCollectionMode;
        private TextEdit TextEditChartTitle;
        private LayoutControlItem LayoutControlItemChartTitle;
        private CheckEdit CheckEditShowVerticalScaleNumbers;
        private CheckEdit CheckEditShowHorizontalGrid;
        private CheckEdit CheckEditShowVerticalGrid;
        private TextEdit TextEditVerticalAxisCaption;
        private LayoutControlItem LayoutControlItemVerticalAxis;
        private LayoutControlItem LayoutControlItemShowVerticalGrid;
        private LayoutControlItem LayoutControlItemShowHorizontalGrid;
        private LayoutControlItem LayoutControlItemShowVerticalScaleNumbers;
        private CheckEdit CheckEditShowTimeAxisLabels;
        private LayoutControlItem LayoutControlItemShowTimeAxisLabels;
        private SpinEdit SpinEditMinVerticalScale;
        private SpinEdit SpinEditMaxVerticalScale;
        private CheckEdit CheckEditAutomaticVerticalScale;
        private LayoutControlItem LayoutControlItemAutomaticVerticalScale;
        private LayoutControlItem LayoutControlItemMaxVerticalScale;
        private LayoutControlItem LayoutControlItemMinVerticalScale;
        private ComboBoxEdit ComboBoxEditPointMarkerSize;
        private ComboBoxEdit ComboBoxEditPointMarkerKind;
        private LayoutControlItem LayoutControlItemPointMarkerKind;
        private LayoutControlItem LayoutControlItemPointMarkerSize;
        /// <summary>
        /// The selected page of this group decides which overrides RefreshOverrideStates switches
        /// on. It holds exactly two pages, LayoutControlGroupChartTitleMarker and
        /// LayoutControlGroupGridlinesScale.
        /// </summary>
        private TabbedControlGroup TabbedControlGroupMain;
        private LayoutControlGroup LayoutControlGroupChartTitleMarker;
        /// <summary>
        /// Wraps ComboBoxEditDataCollectionMode. The UI calls this setting "Scroll Mode", while the
        /// constant, the override id and the connection property call it DataCollectionMode.
        /// </summary>
        private LayoutControlItem LayoutControlItemScrollMode;
        private LayoutControlGroup LayoutControlGroupGridlinesScale;
        /// <summary>
        /// Fixed-height banner across the top of the page, showing an image and a wrapped
        /// description above the tabs.
        /// </summary>
        private EmptySpaceItem EmptySpaceItemInfo;

        public DisplayOptionsPage2()
        {
            // Only builds the controls with their untranslated placeholder texts. The captions,
            // combo entries and tooltips stay in that state until LoadLanguageAndResources runs.
            InitializeComponent_1();
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            // Replaces the banner's placeholder text. The 48x48 image is the large counterpart of
            // the 16x16 icon that GetPageIcon returns.
            EmptySpaceItemInfo.Image = PageImages.PageDisplayOptions_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("Configure the display options, like scroll mode, markers, captions and other chart properties for this performance view.");
            LayoutControlGroupChartTitleMarker.Text = Localizer.Translate("Chart Title and Marker");
            // Each translated key such as "&Scroll Mode" is used three times: for the caption
            // through AppendColon, for the tooltip title through StripAccelerator, and in
            // SetPageFromObject as the override label. The three texts match only while the key is
            // identical in all places.
            LayoutControlItemScrollMode.Text = Localizer.Translate("&Scroll Mode").AppendColon();
            // Clearing first removes the English entries added in InitializeComponent_1 and any
            // earlier translated ones. Without it, a second call would append a second pair,
            // giving four entries instead of two.
            ComboBoxEditDataCollectionMode.Properties.Items.Clear();
            // Order matters because this field round-trips by index: SelectedIndex 0 is Wrap and 1
            // is Scroll. It is stored as DataCollectionMode, so reordering these entries would
            // swap the meaning of saved values.
            ComboBoxEditDataCollectionMode.Properties.Items.AddRange(new object[] { Localizer.Translate("Wrap"), Localizer.Translate("Scroll") });
            // The tooltip takes a title, a description, an icon and a footer text. Every editor on
            // the page builds its tooltip with this same pattern and the same information icon.
            ComboBoxEditDataCollectionMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Scroll Mode").StripAccelerator(), Localizer.Translate("If set to wrap the chart will be drawn the same way as in 'Performance Monitor'. If set to scroll, the chart will be drawn the same way as in the 'Task Manager'."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlItemChartTitle.Text = Localizer.Translate("&Chart Title").AppendColon();
            TextEditChartTitle.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Chart Title").StripAccelerator(), Localizer.Translate("You may optionally set a title/header for the chart."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Leave the chart title field empty if you do not want to show a title."), "");
            LayoutControlItemVerticalAxis.Text = Localizer.Translate("&Vertical Axis Caption").AppendColon();
            TextEditVerticalAxisCaption.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Vertical Axis Caption").StripAccelerator(), Localizer.Translate("You may optionally set a caption for the vertical axis."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Leave the vertical axis caption field empty if you do not want to show a caption at all."), "");
            LayoutControlItemPointMarkerKind.Text = Localizer.Translate("Point Marker T&ype").AppendColon();
            ComboBoxEditPointMarkerKind.Properties.Items.Clear();
            // SetPageFromObject shows the current kind by setting Text to the translated name of a
            // marker style. That text can match an entry only if it equals one of these translated
            // names, so the entries must use the same spelling as the style names.
            ComboBoxEditPointMarkerKind.Properties.Items.AddRange(new object[] { Localizer.Translate("Square"), Localizer.Translate("Diamond"), Localizer.Translate("Triangle"), Localizer.Translate("Circle"), Localizer.Translate("Star") });
            ComboBoxEditPointMarkerKind.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Point Marker T&ype").StripAccelerator(), Localizer.Translate("The shape used for each measured and displayed data point."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlItemPointMarkerSize.Text = Localizer.Translate("Point Marker Si&ze").AppendColon();
            ComboBoxEditPointMarkerSize.Properties.Items.Clear();
            // Six size entries, from none to x-large. The value is exchanged with the connection
            // through MarkerConverter string conversions in both directions, not by list position.
            ComboBoxEditPointMarkerSize.Properties.Items.AddRange(new object[] { Localizer.Translate("none"), Localizer.Translate("x-small"), Localizer.Translate("small"), Localizer.Translate("medium"), Localizer.Translate("large"), Localizer.Translate("x-large") });
            ComboBoxEditPointMarkerSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Point Marker Si&ze").StripAccelerator(), Localizer.Translate("Specify the size of the marker."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlGroupGridlinesScale.Text = Localizer.Translate("Gridlines and Scale");
            // Check boxes carry their own caption, because their layout items hide the item text.
            // So the translated label is set on the editor itself and not on a LayoutControlItem.
            CheckEditShowTimeAxisLabels.Text = Localizer.Translate("Show &Time Axis Labels");
            CheckEditShowTimeAxisLabels.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Show &Time Axis Labels").StripAccelerator(), Localizer.Translate("Whether or not to show the labels on the time axis."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditShowHorizontalGrid.Text = Localizer.Translate("Sho&w Horizontal Grid");
            CheckEditShowHorizontalGrid.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Sho&w Horizontal Grid").StripAccelerator(), Localizer.Translate("Whether or not to show horizontal grid lines."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditShowVerticalGrid.Text = Localizer.Translate("Sh&ow Vertical Grid");
            CheckEditShowVerticalGrid.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Sh&ow Vertical Grid").StripAccelerator(), Localizer.Translate("Whether or not to show vertical grid lines."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            CheckEditShowVerticalScaleNumbers.Text = Localizer.Translate("Show V&ertical Scale Numbers");
            CheckEditShowVerticalScaleNumbers.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Show V&ertical Scale Numbers").StripAccelerator(), Localizer.Translate("Whether or not to show vertical scale numbers."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // Toggling this check box in the UI also runs
            // CheckEditAutomaticVerticalScale_CheckedChanged, which enables or disables the min
            // and max spin editors beneath it.
            CheckEditAutomaticVerticalScale.Text = Localizer.Translate("A&utomatic Vertical Scale");
            CheckEditAutomaticVerticalScale.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("A&utomatic Vertical Scale").StripAccelerator(), Localizer.Translate("If checked, scaling for the vertical axis is done automatically based on the measured values."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            // The min and max captions sit on indented layout items under the automatic-scale
            // check box; see their Spacing in InitializeComponent_1.
            LayoutControlItemMinVerticalScale.Text = Localizer.Translate("Mi&n. Vertical Scale").AppendColon();
            SpinEditMinVerticalScale.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Mi&n. Vertical Scale").StripAccelerator(), Localizer.Translate("Specify the minimum value of the vertical axis."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LayoutControlItemMaxVerticalScale.Text = Localizer.Translate("Ma&x. Vertical Scale").AppendColon();
            SpinEditMaxVerticalScale.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Ma&x. Vertical Scale").StripAccelerator(), Localizer.Translate("Specify the maximum value on the vertical axis."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
        }

        /// <summary>
        /// Factory that returns a fresh page. Its controls are built, but its texts are
        /// untranslated until LoadLanguageAndResources is called.
        /// </summary>
        public static DisplayOptionsPage2 CreatePage()
        {
            return new DisplayOptionsPage2();
        }

        /// <summary>
        /// Translated on each call, so the returned title follows the current language at the
        /// moment it is requested.
        /// </summary>
        public static string GetDisplayName()
        {
            return Localizer.Translate("Display Options");
        }

        /// <summary>
        /// Small icon for the page, the 16x16 counterpart of the 48x48 banner image.
        /// </summary>
        public static Image GetPageIcon()
        {
            return PageImages.PageDisplayOptions_16x16;
        }

        public override void SetPageFromObject(object dataObject)
        {
            // Runs the base page's loading before registering overrides and filling the editors.
            base.SetPageFromObject(dataObject);
            // Arguments are the override id, the user-visible label, the connection property name
            // and false. Id and property name are the same constant on purpose, so
            // OnOverrideChanged can switch on the id.
            AddOverride(DataCollectionMode, Localizer.Translate("&Scroll Mode").StripAccelerator(), DataCollectionMode, false);
            AddOverride(ChartTitle, Localizer.Translate("&Chart Title").StripAccelerator(), ChartTitle, false);
            AddOverride(VerticalAxis, Localizer.Translate("&Vertical Axis Caption").StripAccelerator(), VerticalAxis, false);
            AddOverride(PointMarkerKind, Localizer.Translate("Point Marker T&ype").StripAccelerator(), PointMarkerKind, false);
            AddOverride(PointMarkerSize, Localizer.Translate("Point Marker Si&ze").StripAccelerator(), PointMarkerSize, false);
            AddOverride(ShowTimeAxisLabels, Localizer.Translate("Show &Time Axis Labels").StripAccelerator(), ShowTimeAxisLabels, false);
            AddOverride(ShowHorizontalGrid, Localizer.Translate("Sho&w Horizontal Grid").StripAccelerator(), ShowHorizontalGrid, false);
            AddOverride(ShowVerticalGrid, Localizer.Translate("Sh&ow Vertical Grid").StripAccelerator(), ShowVerticalGrid, false);
            AddOverride(ShowVerticalScaleNumbers, Localizer.Translate("Show V&ertical Scale Numbers").StripAccelerator(), ShowVerticalScaleNumbers, false);
            AddOverride(AutomaticVerticalScale, Localizer.Translate("A&utomatic Vertical Scale").StripAccelerator(), AutomaticVerticalScale, false);
            AddOverride(MinVerticalScale, Localizer.Translate("Mi&n. Vertical Scale").StripAccelerator(), MinVerticalScale, false);
            AddOverride(MaxVerticalScale, Localizer.Translate("Ma&x. Vertical Scale").StripAccelerator(), MaxVerticalScale, false);

            // Only RoyalPerformanceConnection objects can be shown. This check runs after the base
            // call and the AddOverride registrations, so those steps still happen before a
            // wrong type is rejected.
            if (!(dataObject is RoyalPerformanceConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.".FormatWith((dataObject.GetType().Name)));

            // Reached only after the type test above. A null dataObject fails that test and then
            // throws a NullReferenceException from GetType instead of the formatted message.
            var royalPerformanceConnection = (RoyalPerformanceConnection)dataObject;

            // Index-based. For example, a stored DataCollectionMode of 1 selects the second entry,
            // Scroll, and 0 selects Wrap.
            ComboBoxEditDataCollectionMode.SelectedIndex = royalPerformanceConnection.DataCollectionMode;
            TextEditChartTitle.Text = royalPerformanceConnection.ChartTitle;
            TextEditVerticalAxisCaption.Text = royalPerformanceConnection.VerticalAxis;
            // Converts the stored kind to a marker style, takes the style's enum name, translates
            // it and shows that text. For example, a kind that maps to a style named Circle shows
            // the translated "Circle".
            ComboBoxEditPointMarkerKind.Text = Localizer.Translate(MarkerConverter.ToPointMarkerStyle(royalPerformanceConnection.PointMarkerKind).ToString());
            // MarkerConverter turns the stored size into one of the size names, which is
            // translated to match the list built in LoadLanguageAndResources.
            ComboBoxEditPointMarkerSize.Text = Localizer.Translate(MarkerConverter.ToPointMarkerSizeString(royalPerformanceConnection.PointMarkerSize));
            CheckEditShowTimeAxisLabels.Checked = royalPerformanceConnection.ShowTimeAxisLabels;
            CheckEditShowHorizontalGrid.Checked = royalPerformanceConnection.ShowHorizontalGrid;
            CheckEditShowVerticalGrid.Checked = royalPerformanceConnection.ShowVerticalGrid;
            CheckEditShowVerticalScaleNumbers.Checked = royalPerformanceConnection.ShowVerticalScaleNumbers;
            // Changing Checked here raises CheckedChanged, so loading a connection with automatic
            // scale on disables both spin editors, outside Imported mode. If the value is
            // unchanged, no event fires and the spin editors keep their current Enabled state.
            CheckEditAutomaticVerticalScale.Checked = royalPerformanceConnection.AutomaticVerticalScale;
            // The stored scale limits are converted to decimal because SpinEdit.Value is a
            // decimal. The reverse conversion happens in UpdateObjectFromPage.
            SpinEditMinVerticalScale.Value = (decimal)royalPerformanceConnection.MinVerticalScale;
            SpinEditMaxVerticalScale.Value = (decimal)royalPerformanceConnection.MaxVerticalScale;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // Base update runs first. As in SetPageFromObject, the type check comes after it, so
            // the base step has already run on an object of the wrong type.
            base.UpdateObjectFromPage(ref dataObject);
            // A null dataObject fails the type test, and GetType then throws a
            // NullReferenceException before the message is built.
            if (!(dataObject is RoyalPerformanceConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.".FormatWith((dataObject.GetType().Name)));

            var royalPerformanceConnection = (RoyalPerformanceConnection)dataObject;
            // Every one of the twelve fields is written back here, whatever the state of its
            // override. Which fields take effect in bulk edit is left to the base class.
            royalPerformanceConnection.DataCollectionMode = ComboBoxEditDataCollectionMode.SelectedIndex;
            royalPerformanceConnection.ChartTitle = TextEditChartTitle.Text;
            royalPerformanceConnection.VerticalAxis = TextEditVerticalAxisCaption.Text;
            // The selected item's display string, as built by LoadLanguageAndResources, is what
            // MarkerConverter receives. SelectedItem must be non-null for ToString to succeed.
            royalPerformanceConnection.PointMarkerKind = MarkerConverter.ToPointMarkerKind(ComboBoxEditPointMarkerKind.SelectedItem.ToString());
            royalPerformanceConnection.PointMarkerSize = MarkerConverter.ToPointMarkerSize(ComboBoxEditPointMarkerSize.SelectedItem.ToString());
            royalPerformanceConnection.ShowTimeAxisLabels = CheckEditShowTimeAxisLabels.Checked;
            royalPerformanceConnection.ShowHorizontalGrid = CheckEditShowHorizontalGrid.Checked;
            royalPerformanceConnection.ShowVerticalGrid = CheckEditShowVerticalGrid.Checked;
            royalPerformanceConnection.ShowVerticalScaleNumbers = CheckEditShowVerticalScaleNumbers.Checked;
            royalPerformanceConnection.AutomaticVerticalScale = CheckEditAutomaticVerticalScale.Checked;
            // The decimal-to-int cast drops any fraction toward zero, so 12.9 would become 12. The
            // "d" edit mask on both spin editors keeps input to whole numbers anyway.
            royalPerformanceConnection.MinVerticalScale = (int)SpinEditMinVerticalScale.Value;
            royalPerformanceConnection.MaxVerticalScale = (int)SpinEditMaxVerticalScale.Value;
        }

        /// <summary>
        /// Keeps the bulk-edit overrides in step with the visible tab. The flow is: base refresh,
        /// then everything switched off, then only the current tab's overrides switched back on.
        /// </summary>
        protected override void RefreshOverrideStates()
        {
            base.RefreshOverrideStates();
            // Called with no id before the per-tab calls, so the calls below add to a baseline in
            // which nothing is enabled. If neither known tab is selected, all overrides stay
            // disabled.
            SetOverrideEnabled(false);
            // Chart-title tab: five overrides are enabled, namely scroll mode, title, axis
            // caption, marker kind and marker size.
            if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupChartTitleMarker)
            {
                SetOverrideEnabled(true, DataCollectionMode);
                SetOverrideEnabled(true, ChartTitle);
                SetOverrideEnabled(true, VerticalAxis);
                SetOverrideEnabled(true, PointMarkerKind);
                SetOverrideEnabled(true, PointMarkerSize);
                return;
            }

            // Gridlines tab: the remaining seven overrides are enabled. Together with the five
            // above, this covers all twelve registered in SetPageFromObject.
            if (TabbedControlGroupMain.SelectedTabPage == LayoutControlGroupGridlinesScale)
            {
                SetOverrideEnabled(true, ShowTimeAxisLabels);
                SetOverrideEnabled(true, ShowHorizontalGrid);
                SetOverrideEnabled(true, ShowVerticalGrid);
                SetOverrideEnabled(true, ShowVerticalScaleNumbers);
                SetOverrideEnabled(true, AutomaticVerticalScale);
                SetOverrideEnabled(true, MinVerticalScale);
                SetOverrideEnabled(true, MaxVerticalScale);
                return;
            }
        }

        /// <summary>
        /// In bulk edit, a field's editor is enabled only while its override is checked, so
        /// unchecked fields keep each connection's own value. The case labels must use the same ids
        /// that AddOverride registered.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            // Base handling runs first, and then the matching editor's Enabled state follows the
            // override's Checked value.
            base.OnOverrideChanged(eventArgs);

            // Ids that match none of the twelve constants fall through with no effect, so an
            // override registered under another name would never toggle its editor.
            switch (eventArgs.Override.Id)
            {
                case DataCollectionMode: ComboBoxEditDataCollectionMode.Enabled = eventArgs.Override.Checked; break;
                case ChartTitle: TextEditChartTitle.Enabled = eventArgs.Override.Checked; break;
                case VerticalAxis: TextEditVerticalAxisCaption.Enabled = eventArgs.Override.Checked; break;
                case PointMarkerKind: ComboBoxEditPointMarkerKind.Enabled = eventArgs.Override.Checked; break;
                case PointMarkerSize: ComboBoxEditPointMarkerSize.Enabled = eventArgs.Override.Checked; break;
                case ShowTimeAxisLabels: CheckEditShowTimeAxisLabels.Enabled = eventArgs.Override.Checked; break;
                case ShowHorizontalGrid: CheckEditShowHorizontalGrid.Enabled = eventArgs.Override.Checked; break;
                case ShowVerticalGrid: CheckEditShowVerticalGrid.Enabled = eventArgs.Override.Checked; break;
                case ShowVerticalScaleNumbers: CheckEditShowVerticalScaleNumbers.Enabled = eventArgs.Override.Checked; break;
                case AutomaticVerticalScale: CheckEditAutomaticVerticalScale.Enabled = eventArgs.Override.Checked; break;
                case MinVerticalScale: SpinEditMinVerticalScale.Enabled = eventArgs.Override.Checked; break;
                case MaxVerticalScale: SpinEditMaxVerticalScale.Enabled = eventArgs.Override.Checked; break;
            }
        }

        /// <summary>
        /// Keeps the manual scale limits editable only while automatic scaling is off. For example,
        /// ticking the box disables both spin editors, and unticking it enables both again.
        /// </summary>
        private void CheckEditAutomaticVerticalScale_CheckedChanged(object sender, EventArgs e)
        {
            // In Imported mode the handler returns before changing anything, so the spin editors
            // keep whatever Enabled state they already had.
            if (EditMode == PageEditMode.Imported)
                return;
            // One chained assignment sets both spin editors to the same value, the inverse of the
            // check box.
            SpinEditMinVerticalScale.Enabled = SpinEditMaxVerticalScale.Enabled = !CheckEditAutomaticVerticalScale.Checked;
        }

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only when disposing is true. The base Dispose always runs
            // afterwards, whichever branch was taken.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole control tree in designer style: it creates the controls, opens
        /// initialization on each, sets properties and layout, and then ends initialization in the
        /// same order. LoadLanguageAndResources later overwrites the English texts set here.
        /// </summary>
        private void InitializeComponent_1()
        {
            // All editors and layout items are created before any property is set, because later
            // assignments cross-reference them, such as item.Control = editor and
            // group.Items.AddRange.
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.ComboBoxEditPointMarkerSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditPointMarkerKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SpinEditMinVerticalScale = new DevExpress.XtraEditors.SpinEdit();
            this.SpinEditMaxVerticalScale = new DevExpress.XtraEditors.SpinEdit();
            this.CheckEditAutomaticVerticalScale = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditShowTimeAxisLabels = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditShowVerticalScaleNumbers = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditShowHorizontalGrid = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditShowVerticalGrid = new DevExpress.XtraEditors.CheckEdit();
            this.TextEditVerticalAxisCaption = new DevExpress.XtraEditors.TextEdit();
            this.TextEditChartTitle = new DevExpress.XtraEditors.TextEdit();
            this.ComboBoxEditDataCollectionMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TabbedControlGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LayoutControlGroupChartTitleMarker = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemChartTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemVerticalAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPointMarkerKind = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPointMarkerSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemScrollMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupGridlinesScale = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemShowHorizontalGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemShowVerticalGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemShowVerticalScaleNumbers = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemShowTimeAxisLabels = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemAutomaticVerticalScale = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemMinVerticalScale = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemMaxVerticalScale = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            // Layout is suspended on the layout control and, at the end of the BeginInit block, on
            // the page itself, so the many property changes below do not each trigger a relayout.
            // The matching ResumeLayout calls come after the EndInit calls at the end.
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPointMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPointMarkerKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditMinVerticalScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditMaxVerticalScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAutomaticVerticalScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowTimeAxisLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowVerticalScaleNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowHorizontalGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowVerticalGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditVerticalAxisCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditChartTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditDataCollectionMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupChartTitleMarker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemChartTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemVerticalAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPointMarkerKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPointMarkerSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemScrollMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupGridlinesScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowHorizontalGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowVerticalGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowVerticalScaleNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowTimeAxisLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutomaticVerticalScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMinVerticalScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMaxVerticalScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            // Every BeginInit above must be paired with an EndInit at the end, including the one
            // for PopupMenuBulkEdit. An unpaired BeginInit would leave that component in its
            // initializing state.
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            // Editors are added as child controls of the layout control. Their placement is then
            // decided by the LayoutControlItem that wraps each one, not by the Location values set
            // below.
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditPointMarkerSize);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditPointMarkerKind);
            this.LayoutControlMain.Controls.Add(this.SpinEditMinVerticalScale);
            this.LayoutControlMain.Controls.Add(this.SpinEditMaxVerticalScale);
            this.LayoutControlMain.Controls.Add(this.CheckEditAutomaticVerticalScale);
            this.LayoutControlMain.Controls.Add(this.CheckEditShowTimeAxisLabels);
            this.LayoutControlMain.Controls.Add(this.CheckEditShowVerticalScaleNumbers);
            this.LayoutControlMain.Controls.Add(this.CheckEditShowHorizontalGrid);
            this.LayoutControlMain.Controls.Add(this.CheckEditShowVerticalGrid);
            this.LayoutControlMain.Controls.Add(this.TextEditVerticalAxisCaption);
            this.LayoutControlMain.Controls.Add(this.TextEditChartTitle);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditDataCollectionMode);
            // With Dock set to Fill, the Location and Size assigned below are only starting
            // values; docking resizes the control with the page.
            this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
            this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
            this.LayoutControlMain.Name = "LayoutControlMain";
            this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(821, 109, 250, 350);
            this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            // Automatic tab order is off, so the TabIndex values set on each editor decide
            // keyboard order. They run 1 to 5 on the chart-title tab and 1 to 7 on the gridlines
            // tab, top to bottom.
            this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            // Aligns captions across the whole layout control, so the editors in each tab start at
            // a common left edge.
            this.LayoutControlMain.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            // Root is the top of the layout tree. It holds the banner at the top and the tab group
            // below it.
            this.LayoutControlMain.Root = this.Root;
            // 480x330 is the layout area. It equals the 64-pixel banner plus the 266-pixel tab
            // group (64 + 266 = 330).
            this.LayoutControlMain.Size = new System.Drawing.Size(480, 330);
            this.LayoutControlMain.TabIndex = 0;
            this.LayoutControlMain.Text = "layoutControl1";
            // 
            // ComboBoxEditPointMarkerSize
            // 
            this.ComboBoxEditPointMarkerSize.Location = new System.Drawing.Point(125, 234);
            // A width of 140 caps the combo box, and a height of 0 leaves its height
            // unconstrained, so the combo does not stretch across the full row.
            this.ComboBoxEditPointMarkerSize.MaximumSize = new System.Drawing.Size(140, 0);
            this.ComboBoxEditPointMarkerSize.Name = "ComboBoxEditPointMarkerSize";
            this.ComboBoxEditPointMarkerSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Placeholder English entries. LoadLanguageAndResources clears them and adds
            // translated ones in the same order.
            this.ComboBoxEditPointMarkerSize.Properties.Items.AddRange(new object[] {
            "none",
            "x-small",
            "small",
            "medium",
            "large",
            "x-large"});
            // The text editor is disabled, so users can only pick from the list. This keeps
            // SelectedItem and SelectedIndex pointing at real entries.
            this.ComboBoxEditPointMarkerSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditPointMarkerSize.Size = new System.Drawing.Size(140, 20);
            this.ComboBoxEditPointMarkerSize.StyleController = this.LayoutControlMain;
            // Tab order 5 places the marker-size combo last on the chart-title tab, after the
            // marker-kind combo at 4.
            this.ComboBoxEditPointMarkerSize.TabIndex = 5;
            // 
            // ComboBoxEditPointMarkerKind
            // 
            this.ComboBoxEditPointMarkerKind.Location = new System.Drawing.Point(125, 202);
            this.ComboBoxEditPointMarkerKind.MaximumSize = new System.Drawing.Size(140, 0);
            this.ComboBoxEditPointMarkerKind.Name = "ComboBoxEditPointMarkerKind";
            this.ComboBoxEditPointMarkerKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditPointMarkerKind.Properties.Items.AddRange(new object[] {
            "Square",
            "Diamond",
            "Triangle",
            "Circle",
            "Star"});
            this.ComboBoxEditPointMarkerKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditPointMarkerKind.Size = new System.Drawing.Size(140, 20);
            this.ComboBoxEditPointMarkerKind.StyleController = this.LayoutControlMain;
            this.ComboBoxEditPointMarkerKind.TabIndex = 4;
            // 
            // SpinEditMinVerticalScale
            // 
            this.SpinEditMinVerticalScale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The starting EditValue and the limits of both spin editors are given through decimal
            // constructors taking bit arrays. SetPageFromObject overwrites EditValue with the
            // connection's value.
            this.SpinEditMinVerticalScale.Location = new System.Drawing.Point(137, 241);
            this.SpinEditMinVerticalScale.MaximumSize = new System.Drawing.Size(80, 0);
            this.SpinEditMinVerticalScale.Name = "SpinEditMinVerticalScale";
            this.SpinEditMinVerticalScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // The "d" mask restricts entry to whole numbers, which matches the int cast in
            // UpdateObjectFromPage.
            this.SpinEditMinVerticalScale.Properties.Mask.EditMask = "d";
            this.SpinEditMinVerticalScale.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SpinEditMinVerticalScale.Size = new System.Drawing.Size(80, 20);
            this.SpinEditMinVerticalScale.StyleController = this.LayoutControlMain;
            this.SpinEditMinVerticalScale.TabIndex = 6;
            // 
            // SpinEditMaxVerticalScale
            // 
            this.SpinEditMaxVerticalScale.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpinEditMaxVerticalScale.Location = new System.Drawing.Point(137, 273);
            this.SpinEditMaxVerticalScale.MaximumSize = new System.Drawing.Size(80, 0);
            this.SpinEditMaxVerticalScale.Name = "SpinEditMaxVerticalScale";
            this.SpinEditMaxVerticalScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditMaxVerticalScale.Properties.Mask.EditMask = "d";
            this.SpinEditMaxVerticalScale.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // Only the max spin editor sets a MinValue in this method; the min spin editor sets
            // only a MaxValue.
            this.SpinEditMaxVerticalScale.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinEditMaxVerticalScale.Size = new System.Drawing.Size(80, 20);
            this.SpinEditMaxVerticalScale.StyleController = this.LayoutControlMain;
            this.SpinEditMaxVerticalScale.TabIndex = 7;
            // 
            // CheckEditAutomaticVerticalScale
            // 
            this.CheckEditAutomaticVerticalScale.AutoSizeInLayoutControl = true;
            this.CheckEditAutomaticVerticalScale.Location = new System.Drawing.Point(20, 214);
            this.CheckEditAutomaticVerticalScale.Name = "CheckEditAutomaticVerticalScale";
            this.CheckEditAutomaticVerticalScale.Properties.Caption = "A&utomatic Vertical Scale";
            this.CheckEditAutomaticVerticalScale.Size = new System.Drawing.Size(436, 15);
            this.CheckEditAutomaticVerticalScale.StyleController = this.LayoutControlMain;
            this.CheckEditAutomaticVerticalScale.TabIndex = 5;
            // Wires the handler that toggles the min and max spin editors. It fires on user clicks
            // and on the programmatic Checked assignment in SetPageFromObject.
            this.CheckEditAutomaticVerticalScale.CheckedChanged += new System.EventHandler(this.CheckEditAutomaticVerticalScale_CheckedChanged);
            // 
            // CheckEditShowTimeAxisLabels
            // 
            this.CheckEditShowTimeAxisLabels.AutoSizeInLayoutControl = true;
            // The check boxes' Location values are only starting points. The gridlines tab's
            // layout items decide their final rows, from time-axis labels at the top down to
            // automatic scale.
            this.CheckEditShowTimeAxisLabels.Location = new System.Drawing.Point(20, 106);
            this.CheckEditShowTimeAxisLabels.Name = "CheckEditShowTimeAxisLabels";
            this.CheckEditShowTimeAxisLabels.Properties.Caption = "Show &Time Axis Labels";
            this.CheckEditShowTimeAxisLabels.Size = new System.Drawing.Size(436, 15);
            this.CheckEditShowTimeAxisLabels.StyleController = this.LayoutControlMain;
            this.CheckEditShowTimeAxisLabels.TabIndex = 1;
            // 
            // CheckEditShowVerticalScaleNumbers
            // 
            this.CheckEditShowVerticalScaleNumbers.AutoSizeInLayoutControl = true;
            this.CheckEditShowVerticalScaleNumbers.Location = new System.Drawing.Point(20, 187);
            this.CheckEditShowVerticalScaleNumbers.Name = "CheckEditShowVerticalScaleNumbers";
            this.CheckEditShowVerticalScaleNumbers.Properties.Caption = "Show V&ertical Scale Numbers";
            this.CheckEditShowVerticalScaleNumbers.Size = new System.Drawing.Size(436, 15);
            this.CheckEditShowVerticalScaleNumbers.StyleController = this.LayoutControlMain;
            this.CheckEditShowVerticalScaleNumbers.TabIndex = 4;
            // 
            // CheckEditShowHorizontalGrid
            // 
            this.CheckEditShowHorizontalGrid.AutoSizeInLayoutControl = true;
            this.CheckEditShowHorizontalGrid.Location = new System.Drawing.Point(20, 133);
            this.CheckEditShowHorizontalGrid.Name = "CheckEditShowHorizontalGrid";
            this.CheckEditShowHorizontalGrid.Properties.Caption = "Sho&w Horizontal Grid";
            this.CheckEditShowHorizontalGrid.Size = new System.Drawing.Size(436, 15);
            this.CheckEditShowHorizontalGrid.StyleController = this.LayoutControlMain;
            this.CheckEditShowHorizontalGrid.TabIndex = 2;
            // 
            // CheckEditShowVerticalGrid
            // 
            this.CheckEditShowVerticalGrid.AutoSizeInLayoutControl = true;
            this.CheckEditShowVerticalGrid.Location = new System.Drawing.Point(20, 160);
            this.CheckEditShowVerticalGrid.Name = "CheckEditShowVerticalGrid";
            this.CheckEditShowVerticalGrid.Properties.Caption = "Sh&ow Vertical Grid";
            this.CheckEditShowVerticalGrid.Size = new System.Drawing.Size(436, 15);
            this.CheckEditShowVerticalGrid.StyleController = this.LayoutControlMain;
            this.CheckEditShowVerticalGrid.TabIndex = 3;
            // 
            // TextEditVerticalAxisCaption
            // 
            this.TextEditVerticalAxisCaption.Location = new System.Drawing.Point(125, 170);
            this.TextEditVerticalAxisCaption.Name = "TextEditVerticalAxisCaption";
            this.TextEditVerticalAxisCaption.Size = new System.Drawing.Size(331, 20);
            this.TextEditVerticalAxisCaption.StyleController = this.LayoutControlMain;
            this.TextEditVerticalAxisCaption.TabIndex = 3;
            // 
            // TextEditChartTitle
            // 
            this.TextEditChartTitle.Location = new System.Drawing.Point(125, 138);
            this.TextEditChartTitle.Name = "TextEditChartTitle";
            this.TextEditChartTitle.Size = new System.Drawing.Size(331, 20);
            this.TextEditChartTitle.StyleController = this.LayoutControlMain;
            this.TextEditChartTitle.TabIndex = 2;
            // 
            // ComboBoxEditDataCollectionMode
            // 
            this.ComboBoxEditDataCollectionMode.EditValue = "Wrap";
            // The combo starts on Wrap until SetPageFromObject selects the connection's stored
            // index.
            this.ComboBoxEditDataCollectionMode.Location = new System.Drawing.Point(125, 106);
            this.ComboBoxEditDataCollectionMode.MaximumSize = new System.Drawing.Size(140, 0);
            this.ComboBoxEditDataCollectionMode.Name = "ComboBoxEditDataCollectionMode";
            this.ComboBoxEditDataCollectionMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditDataCollectionMode.Properties.Items.AddRange(new object[] {
            "Wrap",
            "Scroll"});
            // Like the marker combos, the scroll-mode combo allows selection only, so
            // SelectedIndex is always 0 or 1 once a value is picked.
            this.ComboBoxEditDataCollectionMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditDataCollectionMode.Size = new System.Drawing.Size(140, 20);
            this.ComboBoxEditDataCollectionMode.StyleController = this.LayoutControlMain;
            this.ComboBoxEditDataCollectionMode.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            // Captions are right-aligned, so each label ends next to its editor.
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            // Two children: the banner occupies the top 64 pixels and the tab group the remaining
            // 266.
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TabbedControlGroupMain,
            this.EmptySpaceItemInfo});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // TabbedControlGroupMain
            // 
            this.TabbedControlGroupMain.CustomizationFormText = "TabbedControlGroupMain";
            // The tab group starts at y=64, directly below the banner's 64-pixel height.
            this.TabbedControlGroupMain.Location = new System.Drawing.Point(0, 64);
            this.TabbedControlGroupMain.Name = "TabbedControlGroupMain";
            // The chart-title page is selected first. RefreshOverrideStates therefore starts from
            // that tab's five overrides until the user switches tabs.
            this.TabbedControlGroupMain.SelectedTabPage = this.LayoutControlGroupChartTitleMarker;
            this.TabbedControlGroupMain.SelectedTabPageIndex = 0;
            this.TabbedControlGroupMain.Size = new System.Drawing.Size(480, 266);
            this.TabbedControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupChartTitleMarker,
            this.LayoutControlGroupGridlinesScale});
            this.TabbedControlGroupMain.Text = "TabbedControlGroupMain";
            // 
            // LayoutControlGroupChartTitleMarker
            // 
            this.LayoutControlGroupChartTitleMarker.CustomizationFormText = "Chart Title and Marker";
            // On this tab the rows stack at y=0, 32, 64, 96 and 128: scroll mode, title, axis
            // caption, marker kind and marker size.
            this.LayoutControlGroupChartTitleMarker.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemChartTitle,
            this.LayoutControlItemVerticalAxis,
            this.LayoutControlItemPointMarkerKind,
            this.LayoutControlItemPointMarkerSize,
            this.LayoutControlItemScrollMode});
            this.LayoutControlGroupChartTitleMarker.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupChartTitleMarker.Name = "LayoutControlGroupChartTitleMarker";
            // Both tab pages are 448x212, so the rows inside each must add up to 212 pixels in
            // height.
            this.LayoutControlGroupChartTitleMarker.Size = new System.Drawing.Size(448, 212);
            this.LayoutControlGroupChartTitleMarker.Text = "Chart Title and Marker";
            // 
            // LayoutControlItemChartTitle
            // 
            this.LayoutControlItemChartTitle.Control = this.TextEditChartTitle;
            this.LayoutControlItemChartTitle.CustomizationFormText = "&Chart title:";
            this.LayoutControlItemChartTitle.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItemChartTitle.Name = "LayoutControlItemChartTitle";
            this.LayoutControlItemChartTitle.Size = new System.Drawing.Size(448, 32);
            this.LayoutControlItemChartTitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemChartTitle.Text = "&Chart Title:";
            this.LayoutControlItemChartTitle.TextSize = new System.Drawing.Size(102, 13);
            // 
            // LayoutControlItemVerticalAxis
            // 
            this.LayoutControlItemVerticalAxis.Control = this.TextEditVerticalAxisCaption;
            this.LayoutControlItemVerticalAxis.CustomizationFormText = "&Vertical axis caption:";
            this.LayoutControlItemVerticalAxis.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemVerticalAxis.Name = "LayoutControlItemVerticalAxis";
            this.LayoutControlItemVerticalAxis.Size = new System.Drawing.Size(448, 32);
            this.LayoutControlItemVerticalAxis.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemVerticalAxis.Text = "&Vertical Axis Caption:";
            this.LayoutControlItemVerticalAxis.TextSize = new System.Drawing.Size(102, 13);
            // 
            // LayoutControlItemPointMarkerKind
            // 
            this.LayoutControlItemPointMarkerKind.Control = this.ComboBoxEditPointMarkerKind;
            this.LayoutControlItemPointMarkerKind.CustomizationFormText = "Marker Kind:";
            this.LayoutControlItemPointMarkerKind.Location = new System.Drawing.Point(0, 96);
            this.LayoutControlItemPointMarkerKind.Name = "LayoutControlItemPointMarkerKind";
            this.LayoutControlItemPointMarkerKind.Size = new System.Drawing.Size(448, 32);
            this.LayoutControlItemPointMarkerKind.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemPointMarkerKind.Text = "Point Marker Type:";
            this.LayoutControlItemPointMarkerKind.TextSize = new System.Drawing.Size(102, 13);
            // 
            // LayoutControlItemPointMarkerSize
            // 
            this.LayoutControlItemPointMarkerSize.Control = this.ComboBoxEditPointMarkerSize;
            this.LayoutControlItemPointMarkerSize.CustomizationFormText = "Marker Size:";
            this.LayoutControlItemPointMarkerSize.Location = new System.Drawing.Point(0, 128);
            this.LayoutControlItemPointMarkerSize.Name = "LayoutControlItemPointMarkerSize";
            // The last row is 84 pixels tall instead of 32, which takes up the spare space: 128 +
            // 84 = 212, the height of the page.
            this.LayoutControlItemPointMarkerSize.Size = new System.Drawing.Size(448, 84);
            this.LayoutControlItemPointMarkerSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemPointMarkerSize.Text = "Point Marker Si&ze:";
            this.LayoutControlItemPointMarkerSize.TextSize = new System.Drawing.Size(102, 13);
            // 
            // LayoutControlItemScrollMode
            // 
            this.LayoutControlItemScrollMode.Control = this.ComboBoxEditDataCollectionMode;
            this.LayoutControlItemScrollMode.CustomizationFormText = "&Scroll mode:";
            this.LayoutControlItemScrollMode.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemScrollMode.Name = "LayoutControlItemScrollMode";
            this.LayoutControlItemScrollMode.Size = new System.Drawing.Size(448, 32);
            this.LayoutControlItemScrollMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemScrollMode.Text = "&Scroll Mode:";
            this.LayoutControlItemScrollMode.TextSize = new System.Drawing.Size(102, 13);
            // 
            // LayoutControlGroupGridlinesScale
            // 
            this.LayoutControlGroupGridlinesScale.CustomizationFormText = "Gridlines and Scale";
            // On this tab the rows stack at y=0, 27, 54, 81, 108, 135 and 167: time-axis labels,
            // horizontal grid, vertical grid, scale numbers, automatic scale, then min and max.
            this.LayoutControlGroupGridlinesScale.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemShowHorizontalGrid,
            this.LayoutControlItemShowVerticalGrid,
            this.LayoutControlItemShowVerticalScaleNumbers,
            this.LayoutControlItemShowTimeAxisLabels,
            this.LayoutControlItemAutomaticVerticalScale,
            this.LayoutControlItemMinVerticalScale,
            this.LayoutControlItemMaxVerticalScale});
            this.LayoutControlGroupGridlinesScale.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupGridlinesScale.Name = "LayoutControlGroupGridlinesScale";
            this.LayoutControlGroupGridlinesScale.Size = new System.Drawing.Size(448, 212);
            this.LayoutControlGroupGridlinesScale.Text = "Gridlines and Scale";
            // 
            // LayoutControlItemShowHorizontalGrid
            // 
            this.LayoutControlItemShowHorizontalGrid.Control = this.CheckEditShowHorizontalGrid;
            this.LayoutControlItemShowHorizontalGrid.CustomizationFormText = "LayoutControlItemShowHorizontalGrid";
            this.LayoutControlItemShowHorizontalGrid.Location = new System.Drawing.Point(0, 27);
            this.LayoutControlItemShowHorizontalGrid.Name = "LayoutControlItemShowHorizontalGrid";
            this.LayoutControlItemShowHorizontalGrid.Size = new System.Drawing.Size(448, 27);
            this.LayoutControlItemShowHorizontalGrid.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemShowHorizontalGrid.Text = "LayoutControlItemShowHorizontalGrid";
            // Text size 0, text-to-control distance 0 and hidden text together give the check box
            // the whole row. Its own caption acts as the label.
            this.LayoutControlItemShowHorizontalGrid.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemShowHorizontalGrid.TextToControlDistance = 0;
            this.LayoutControlItemShowHorizontalGrid.TextVisible = false;
            // 
            // LayoutControlItemShowVerticalGrid
            // 
            this.LayoutControlItemShowVerticalGrid.Control = this.CheckEditShowVerticalGrid;
            this.LayoutControlItemShowVerticalGrid.CustomizationFormText = "LayoutControlItemShowVerticalGrid";
            this.LayoutControlItemShowVerticalGrid.Location = new System.Drawing.Point(0, 54);
            this.LayoutControlItemShowVerticalGrid.Name = "LayoutControlItemShowVerticalGrid";
            this.LayoutControlItemShowVerticalGrid.Size = new System.Drawing.Size(448, 27);
            this.LayoutControlItemShowVerticalGrid.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemShowVerticalGrid.Text = "LayoutControlItemShowVerticalGrid";
            this.LayoutControlItemShowVerticalGrid.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemShowVerticalGrid.TextToControlDistance = 0;
            this.LayoutControlItemShowVerticalGrid.TextVisible = false;
            // 
            // LayoutControlItemShowVerticalScaleNumbers
            // 
            this.LayoutControlItemShowVerticalScaleNumbers.Control = this.CheckEditShowVerticalScaleNumbers;
            this.LayoutControlItemShowVerticalScaleNumbers.CustomizationFormText = "LayoutControlItemShowVerticalScaleNumbers";
            this.LayoutControlItemShowVerticalScaleNumbers.Location = new System.Drawing.Point(0, 81);
            this.LayoutControlItemShowVerticalScaleNumbers.Name = "LayoutControlItemShowVerticalScaleNumbers";
            this.LayoutControlItemShowVerticalScaleNumbers.Size = new System.Drawing.Size(448, 27);
            this.LayoutControlItemShowVerticalScaleNumbers.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemShowVerticalScaleNumbers.Text = "LayoutControlItemShowVerticalScaleNumbers";
            this.LayoutControlItemShowVerticalScaleNumbers.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemShowVerticalScaleNumbers.TextToControlDistance = 0;
            this.LayoutControlItemShowVerticalScaleNumbers.TextVisible = false;
            // 
            // LayoutControlItemShowTimeAxisLabels
            // 
            this.LayoutControlItemShowTimeAxisLabels.Control = this.CheckEditShowTimeAxisLabels;
            this.LayoutControlItemShowTimeAxisLabels.CustomizationFormText = "LayoutControlItemShowTimeAxisLabels";
            this.LayoutControlItemShowTimeAxisLabels.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemShowTimeAxisLabels.Name = "LayoutControlItemShowTimeAxisLabels";
            this.LayoutControlItemShowTimeAxisLabels.Size = new System.Drawing.Size(448, 27);
            this.LayoutControlItemShowTimeAxisLabels.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemShowTimeAxisLabels.Text = "LayoutControlItemShowTimeAxisLabels";
            this.LayoutControlItemShowTimeAxisLabels.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemShowTimeAxisLabels.TextToControlDistance = 0;
            this.LayoutControlItemShowTimeAxisLabels.TextVisible = false;
            // 
            // LayoutControlItemAutomaticVerticalScale
            // 
            this.LayoutControlItemAutomaticVerticalScale.Control = this.CheckEditAutomaticVerticalScale;
            this.LayoutControlItemAutomaticVerticalScale.CustomizationFormText = "LayoutControlItemAutomaticVerticalScale";
            this.LayoutControlItemAutomaticVerticalScale.Location = new System.Drawing.Point(0, 108);
            this.LayoutControlItemAutomaticVerticalScale.Name = "LayoutControlItemAutomaticVerticalScale";
            this.LayoutControlItemAutomaticVerticalScale.Size = new System.Drawing.Size(448, 27);
            this.LayoutControlItemAutomaticVerticalScale.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemAutomaticVerticalScale.Text = "LayoutControlItemAutomaticVerticalScale";
            this.LayoutControlItemAutomaticVerticalScale.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemAutomaticVerticalScale.TextToControlDistance = 0;
            this.LayoutControlItemAutomaticVerticalScale.TextVisible = false;
            // 
            // LayoutControlItemMinVerticalScale
            // 
            this.LayoutControlItemMinVerticalScale.Control = this.SpinEditMinVerticalScale;
            this.LayoutControlItemMinVerticalScale.CustomizationFormText = "Min. vertical scale:";
            this.LayoutControlItemMinVerticalScale.Location = new System.Drawing.Point(0, 135);
            this.LayoutControlItemMinVerticalScale.Name = "LayoutControlItemMinVerticalScale";
            this.LayoutControlItemMinVerticalScale.Size = new System.Drawing.Size(448, 32);
            // A left spacing of 24 instead of 4 indents the min and max rows by 20 pixels under
            // the automatic-scale check box that controls them.
            this.LayoutControlItemMinVerticalScale.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 4, 4, 4);
            this.LayoutControlItemMinVerticalScale.Text = "Mi&n. Vertical Scale:";
            // The caption width is 94 instead of the 102 used elsewhere, which offsets the indent
            // of the spacing above.
            this.LayoutControlItemMinVerticalScale.TextSize = new System.Drawing.Size(94, 13);
            // 
            // LayoutControlItemMaxVerticalScale
            // 
            this.LayoutControlItemMaxVerticalScale.Control = this.SpinEditMaxVerticalScale;
            this.LayoutControlItemMaxVerticalScale.CustomizationFormText = "Ma&x. vertical scale:";
            this.LayoutControlItemMaxVerticalScale.Location = new System.Drawing.Point(0, 167);
            this.LayoutControlItemMaxVerticalScale.Name = "LayoutControlItemMaxVerticalScale";
            // The final row is 45 pixels tall, which fills the page: 167 + 45 = 212.
            this.LayoutControlItemMaxVerticalScale.Size = new System.Drawing.Size(448, 45);
            this.LayoutControlItemMaxVerticalScale.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 4, 4, 4);
            this.LayoutControlItemMaxVerticalScale.Text = "Ma&x. Vertical Scale:";
            this.LayoutControlItemMaxVerticalScale.TextSize = new System.Drawing.Size(94, 13);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            // HTML markup is allowed in the banner caption, so tags inside a translation are
            // rendered as formatting rather than shown as plain text.
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            // Word wrap lets the long description span several lines inside the fixed 64-pixel
            // height.
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Configure the display options, like the Scroll mode and other properties of the ch" +
                "art for this Performance View.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            // In MaxSize, a width of 0 leaves the width free and the height is capped at 64.
            // Together with MinSize and Custom constraints, the banner's height stays at exactly
            // 64 while its width stays at 104 or more.
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // Adds 10 pixels of space on the left and right of the banner's image and text and
            // none at the top or bottom.
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Configure the display options, like the Scroll mode and other properties of the ch" +
                "art for this Performance View.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
            // The text stays visible even though the text size is zero, so the banner shows its
            // description next to the image.
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // DisplayOptionsPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // DPI scaling against a 96 DPI base. At 144 DPI, the 500x350 page would scale by 1.5
            // to 750x525.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "DisplayOptionsPage";
            this.Size = new System.Drawing.Size(500, 350);
            // Child index 0 puts the layout control at the front of the page's z-order, above any
            // other child controls.
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            // Layout resumes with false, so no immediate relayout is forced. The layout is settled
            // once the page's own ResumeLayout runs below.
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPointMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPointMarkerKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditMinVerticalScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditMaxVerticalScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAutomaticVerticalScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowTimeAxisLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowVerticalScaleNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowHorizontalGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowVerticalGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditVerticalAxisCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditChartTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditDataCollectionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupChartTitleMarker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemChartTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemVerticalAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPointMarkerKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPointMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemScrollMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupGridlinesScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowHorizontalGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowVerticalGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowVerticalScaleNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowTimeAxisLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutomaticVerticalScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMinVerticalScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMaxVerticalScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            // Ends the layout suspension started before the property block. The page itself relays
            // out after this point.
            this.ResumeLayout(false);
        }
    }
}
