/*
 * A settings page that edits the advanced display and sampling options of a performance
 * connection. LoadLanguageAndResources replaces the designer's English captions with translated
 * ones and adds tooltips and the strategy list. SetPageFromObject registers six bulk-edit
 * overrides, checks the object's type and copies six connection properties into the editors;
 * UpdateObjectFromPage copies the same six back. OnOverrideChanged enables or disables the editor
 * whose override was toggled. The override identifiers are the string constants at the top, shared
 * by the registration calls and the switch.
 */
using System;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using RoyalDocumentLibrary;
using CytaTro;

using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using ns14;
using UiHelpers;
using App.Pages;
using App.Web.Pages;
using App.Vnc.Pages;
using Resources;

namespace App.Performance.Settings2
{
	/// <summary>
	/// Overrides the base page's load, save and override hooks; each override calls the base
	/// implementation before doing its own work.
	/// </summary>
	internal class PerformanceAdvancedPage : gallelia.DradaVik.Shell.PropertyPageBase
	{
		#region Private Members

        /// <summary>
        /// Each constant is passed as both the first and third argument of AddOverride and is also
        /// matched as a case label in OnOverrideChanged. Renaming one value alone would leave its
        /// editor permanently in the state it had before the toggle.
        /// </summary>
        private const string ShowCounterListOverride = "ShowCounterList";
	    private const string ShowChartLegendOverride = "ShowChartLegend";
        private const string SampleAutomaticallyOverride = "SampleAutomatically";
        private const string UpdateIntervalOverride = "UpdateInterval";
        private const string NumberOfSamplesOverride = "NumberOfSamples";
        private const string PollingIntervalStrategyOverride = "PollingIntervalStrategy";

	    private System.ComponentModel.IContainer components;
	    private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
	    private DevExpress.XtraLayout.LayoutControlGroup Root;
	    private DevExpress.XtraEditors.CheckEdit CheckEditShowChartLegend;
	    private DevExpress.XtraEditors.CheckEdit CheckEditShowCounterList;
	    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowCounterList;
	    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowChartLegend;
	    private DevExpress.XtraEditors.CheckEdit CheckEditSampleAutomatically;
	    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSampleAutomatically;
	    private DevExpress.XtraEditors.LabelControl LabelControlWarning;
	    private DevExpress.XtraEditors.SpinEdit SpinEditUpdateInterval;
	    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemUpdateInterval;
	    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWarning;
	    private DevExpress.XtraEditors.SpinEdit SpinEditNumberOfSamples;
	    /// <summary>
	    /// Holds the Number Of Samples spin editor; layoutControlItem2 holds the polling strategy
	    /// combo.
	    /// </summary>
	    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
	    private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditPollingIntervalStrategy;
	    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
	    private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;

	    #endregion

		#region Static Methods

		/// <summary>
		/// Returns a new page on every call, with nothing cached.
		/// </summary>
		public static PerformanceAdvancedPage Create()
		{
		    return new PerformanceAdvancedPage();
		}

		public static string GetPageTitle()
		{
            return global::Resources.Localizer.Translate("Advanced");
		}

		public static Image GetPageImage()
		{
            return PageImages.PageAdvanced_16x16;
		}

		#endregion

		#region Construction

		public PerformanceAdvancedPage()
		{
			// This call is required by the Win Forms Designer.
			this.InitializeComponent();
		}
		#endregion

		#region Public Methods and Properties

        /// <summary>
        /// Runs after InitializeComponent has set the English designer text, and overwrites that
        /// text with localized strings.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            this.EmptySpaceItemInfo.Image = PageImages.PageAdvanced_48x48;
            this.EmptySpaceItemInfo.Text = Localizer.Translate("Configure advanced settings, like sampling rate, number of samples, legend, etc. for the performance view.");

            // Formatting "Details{0}&Panel" with a single space yields "Details &Panel", the same
            // as the designer caption. The same expression is repeated for the tooltip title and
            // the override label in SetPageFromObject, so all three must change together.
            this.CheckEditShowCounterList.Text = Localizer.Format("Details{0}&Panel", new object[] { " " });
            this.CheckEditShowCounterList.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Format("Details{0}&Panel", new object[] { " " }).StripAccelerator(),
	                Localizer.Translate("Whether or not to initially show the details panel showing a list of all counters configured to be collected."),
	                ResourceCatalog.StatusInformation_32x32,
	                Localizer.Translate("The details panel can always be shown or hidden using the Actions context tab."),
	                string.Empty);

            this.CheckEditShowChartLegend.Text = Localizer.Format("Chart{0}&Legend", new object[] { " " });
            this.CheckEditShowChartLegend.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Format("Chart{0}&Legend", new object[] { " " }).StripAccelerator(),
                    Localizer.Translate("Whether or not to initially show the chart legend."),
                    ResourceCatalog.StatusInformation_32x32,
                    Localizer.Translate("The chart legend can always be shown or hidden using the Actions context tab."),
                    string.Empty);

            this.CheckEditSampleAutomatically.Text = Localizer.Translate("&Sample Automatically");
            this.CheckEditSampleAutomatically.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Sample Automatically").StripAccelerator(),
                Localizer.Translate("Whether or not sampling is started immediately after the connect command."),
                ResourceCatalog.StatusInformation_32x32,
               Localizer.Translate("Sampling can be paused or resumed at any time using the Actions context tab."),
               string.Empty);

		    // The designer caption "&Update Interval (sec.):" becomes the translated "&Update
		    // Interval" plus whatever AppendColon adds. The tooltip text is then the only place
		    // the unit of seconds is stated.
		    this.LayoutControlItemUpdateInterval.Text = Localizer.Translate("&Update Interval").AppendColon();
		    this.SpinEditUpdateInterval.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Update Interval").StripAccelerator(),
		        Localizer.Translate("The interval in seconds between each data point."),
                ResourceCatalog.StatusInformation_32x32,
                string.Empty,
                string.Empty);


		    this.layoutControlItem1.Text = Localizer.Translate("&Number Of Samples").AppendColon();
		    this.SpinEditNumberOfSamples.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Number Of Samples").StripAccelerator(),
		        Localizer.Translate("The number of samples to collect and show before DradaVik starts to overwrite the oldest samples."),
                ResourceCatalog.StatusInformation_32x32,
                string.Empty,
                string.Empty);

		    this.layoutControlItem2.Text = Localizer.Translate("Polling &Interval Strategy").AppendColon();
		    this.ComboBoxEditPollingIntervalStrategy.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Polling &Interval Strategy").StripAccelerator(),
		        Localizer.Translate("You can set the Polling Interval Strategy to <b>Per Server</b> (one thread per server), <b>Per Counter</b> (one thread per counter) or <b>Auto</b> (which is a combination that determines if Per Server or Per Counter is more helpful depending on the number of servers and counters"),
                ResourceCatalog.StatusInformation_32x32,
                Localizer.Translate(TextLC.AdvancedPagePollingIntervalStrategyToolTip),
                string.Empty);

		    // Clearing first removes the three English items added in InitializeComponent;
		    // otherwise the list would show six entries. The order must stay Auto, Per Server, Per
		    // Counter, because the selected index itself is what gets stored.
		    this.ComboBoxEditPollingIntervalStrategy.Properties.Items.Clear();
		    this.ComboBoxEditPollingIntervalStrategy.Properties.Items.AddRange(new object[]
		    {
		        Localizer.Translate("Auto"),
		        Localizer.Translate("Per Server"),
		        Localizer.Translate("Per Counter")
		    });

            this.LabelControlWarning.Appearance.Image = ResourceCatalog.StatusWarning_16x16;
		    this.LabelControlWarning.Text = Localizer.Translate("Warning: these settings could cause performance issues.");
        }

	    /// <summary>
	    /// The overrides are registered before the type check, so they already exist even when the
	    /// check throws.
	    /// </summary>
	    public override void SetPageFromObject(object dataObject)
		{
            base.SetPageFromObject(dataObject);

		    this.AddOverride(ShowCounterListOverride, Localizer.Format("Details{0}&Panel", new object[] { " " }).StripAccelerator(),
                ShowCounterListOverride, false);

            this.AddOverride(ShowChartLegendOverride, Localizer.Format("Chart{0}&Legend", new object[] { " " }).StripAccelerator(),
                ShowChartLegendOverride, false);

            // Sample Automatically alone passes true as the final argument; the other five
            // overrides pass false.
            this.AddOverride(SampleAutomaticallyOverride, Localizer.Translate("&Sample Automatically").StripAccelerator(),
		        SampleAutomaticallyOverride, true);

		    this.AddOverride(UpdateIntervalOverride, Localizer.Translate("&Update Interval").StripAccelerator(),
		        UpdateIntervalOverride, false);

		    this.AddOverride(NumberOfSamplesOverride, Localizer.Translate("&Number Of Samples").StripAccelerator(),
		        NumberOfSamplesOverride, false);

		    this.AddOverride(PollingIntervalStrategyOverride, Localizer.Translate("Polling &Interval Strategy").StripAccelerator(),
		        PollingIntervalStrategyOverride, false);

            // Any object that is not a RoyalPerformanceConnection raises a plain Exception naming
            // the actual runtime type.
            if (!(dataObject is RoyalPerformanceConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
			}

			RoyalPerformanceConnection performanceConnection = (RoyalPerformanceConnection) dataObject;

            this.CheckEditShowCounterList.Checked = performanceConnection.ShowCounterList;
            this.CheckEditShowChartLegend.Checked = performanceConnection.ShowChartLegend;
		    this.CheckEditSampleAutomatically.Checked = performanceConnection.SampleAutomatically;
		    // An int property is assigned to the decimal Value of the spin editor. The designer
		    // limits this editor to 1 through 3600 with an integer mask, while the Number Of
		    // Samples editor has no bounds set.
		    this.SpinEditUpdateInterval.Value = performanceConnection.UpdateInterval;
		    this.SpinEditNumberOfSamples.Value = performanceConnection.NumberOfSamples;
		    // The stored integer is used directly as a list position: 0 is Auto, 1 is Per Server,
		    // 2 is Per Counter.
		    this.ComboBoxEditPollingIntervalStrategy.SelectedIndex = performanceConnection.PollingTimeoutStrategy;
		}

		/// <summary>
		/// Mirrors SetPageFromObject field for field, after the base class has written its own data
		/// and the same type check has passed.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
            base.UpdateObjectFromPage(ref dataObject);
			
            if (!(dataObject is RoyalPerformanceConnection))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }

            RoyalPerformanceConnection performanceConnection = (RoyalPerformanceConnection)dataObject;
         
			performanceConnection.ShowCounterList = this.CheckEditShowCounterList.Checked;
            performanceConnection.ShowChartLegend= this.CheckEditShowChartLegend.Checked;
            performanceConnection.SampleAutomatically = this.CheckEditSampleAutomatically.Checked;
		    // The decimal editor values are cast to int, which truncates toward zero; for example,
		    // 2.7 becomes 2.
		    performanceConnection.UpdateInterval = (int)this.SpinEditUpdateInterval.Value;
		    performanceConnection.NumberOfSamples = (int)this.SpinEditNumberOfSamples.Value;
		    // If no item is selected, the index written back is whatever SelectedIndex reports for
		    // an empty selection.
		    performanceConnection.PollingTimeoutStrategy = this.ComboBoxEditPollingIntervalStrategy.SelectedIndex;

		}

	    /// <summary>
	    /// A checked override enables its editor and an unchecked one disables it, so a bulk edit
	    /// only touches values the user opted into. Ids not listed in the switch leave every editor
	    /// as it is.
	    /// </summary>
	    protected override void OnOverrideChanged(BulkEditEventArgs e)
	    {
            base.OnOverrideChanged(e);

	        switch (e.Override.Id)
	        {
	            case ShowCounterListOverride:
	                this.CheckEditShowCounterList.Enabled = e.Override.Checked;
	                break;
                case ShowChartLegendOverride:
                    this.CheckEditShowChartLegend.Enabled = e.Override.Checked;
	                break;
                case SampleAutomaticallyOverride:
                    this.CheckEditSampleAutomatically.Enabled = e.Override.Checked;
	                break;
                case UpdateIntervalOverride:
                    this.SpinEditUpdateInterval.Enabled = e.Override.Checked;
	                break;
                case NumberOfSamplesOverride:
                    this.SpinEditNumberOfSamples.Enabled = e.Override.Checked;
	                break;
                case PollingIntervalStrategyOverride:
	                this.ComboBoxEditPollingIntervalStrategy.Enabled = e.Override.Checked;
	                break;
	                
	        }
	    }

	    #endregion

	    /// <summary>
	    /// The designer container is disposed only on an explicit dispose; the base class is
	    /// disposed last in both cases.
	    /// </summary>
	    protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer code builds a single vertical stack in which each item starts where the
		/// previous one ends. The info area runs from 0 to 64, then items start at 64, 95 (64+31),
		/// 126 (95+31), 177 (126+51), 209 (177+32), 241 (209+32) and 273 (241+32). The last item
		/// adds 47, giving 320, which matches the Root height. The texts set here are English
		/// placeholders that LoadLanguageAndResources replaces. The BeginInit/EndInit and
		/// Suspend/ResumeLayout pairs bracket the setup, and they include the base class's
		/// PopupMenuBulkEdit.
		/// </summary>
		private void InitializeComponent()
		{
			this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.ComboBoxEditPollingIntervalStrategy = new DevExpress.XtraEditors.ComboBoxEdit();
			this.SpinEditNumberOfSamples = new DevExpress.XtraEditors.SpinEdit();
			this.LabelControlWarning = new DevExpress.XtraEditors.LabelControl();
			this.SpinEditUpdateInterval = new DevExpress.XtraEditors.SpinEdit();
			this.CheckEditSampleAutomatically = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditShowChartLegend = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditShowCounterList = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemShowCounterList = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemShowChartLegend = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSampleAutomatically = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemUpdateInterval = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemWarning = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPollingIntervalStrategy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditNumberOfSamples.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditUpdateInterval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditSampleAutomatically.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditShowChartLegend.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditShowCounterList.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowCounterList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowChartLegend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSampleAutomatically)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUpdateInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// LayoutControlMain
			// 
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditPollingIntervalStrategy);
			this.LayoutControlMain.Controls.Add(this.SpinEditNumberOfSamples);
			this.LayoutControlMain.Controls.Add(this.LabelControlWarning);
			this.LayoutControlMain.Controls.Add(this.SpinEditUpdateInterval);
			this.LayoutControlMain.Controls.Add(this.CheckEditSampleAutomatically);
			this.LayoutControlMain.Controls.Add(this.CheckEditShowChartLegend);
			this.LayoutControlMain.Controls.Add(this.CheckEditShowCounterList);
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
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			// 
			// ComboBoxEditPollingIntervalStrategy
			// 
			this.ComboBoxEditPollingIntervalStrategy.Location = new System.Drawing.Point(145, 247);
			this.ComboBoxEditPollingIntervalStrategy.MaximumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxEditPollingIntervalStrategy.Name = "ComboBoxEditPollingIntervalStrategy";
			this.ComboBoxEditPollingIntervalStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboBoxEditPollingIntervalStrategy.Properties.Items.AddRange(new object[] {
				"Auto",
				"Per Server",
				"Per Counter"});
			this.ComboBoxEditPollingIntervalStrategy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditPollingIntervalStrategy.Size = new System.Drawing.Size(150, 20);
			this.ComboBoxEditPollingIntervalStrategy.StyleController = this.LayoutControlMain;
			this.ComboBoxEditPollingIntervalStrategy.TabIndex = 8;
			// 
			// SpinEditNumberOfSamples
			// 
			this.SpinEditNumberOfSamples.EditValue = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.SpinEditNumberOfSamples.Location = new System.Drawing.Point(145, 215);
			this.SpinEditNumberOfSamples.MaximumSize = new System.Drawing.Size(80, 0);
			this.SpinEditNumberOfSamples.Name = "SpinEditNumberOfSamples";
			this.SpinEditNumberOfSamples.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.SpinEditNumberOfSamples.Size = new System.Drawing.Size(80, 20);
			this.SpinEditNumberOfSamples.StyleController = this.LayoutControlMain;
			this.SpinEditNumberOfSamples.TabIndex = 7;
			// 
			// LabelControlWarning
			// 
			this.LabelControlWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.LabelControlWarning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.LabelControlWarning.Location = new System.Drawing.Point(145, 279);
			this.LabelControlWarning.Name = "LabelControlWarning";
			this.LabelControlWarning.Size = new System.Drawing.Size(309, 13);
			this.LabelControlWarning.StyleController = this.LayoutControlMain;
			this.LabelControlWarning.TabIndex = 0;
			this.LabelControlWarning.Text = "Warning: these settings could cause performance issues.";
			// 
			// SpinEditUpdateInterval
			// 
			this.SpinEditUpdateInterval.EditValue = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.SpinEditUpdateInterval.Location = new System.Drawing.Point(145, 183);
			this.SpinEditUpdateInterval.MaximumSize = new System.Drawing.Size(80, 0);
			this.SpinEditUpdateInterval.Name = "SpinEditUpdateInterval";
			this.SpinEditUpdateInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.SpinEditUpdateInterval.Properties.Mask.EditMask = "d";
			this.SpinEditUpdateInterval.Properties.MaxValue = new decimal(new int[] {
				3600,
				0,
				0,
				0});
			this.SpinEditUpdateInterval.Properties.MinValue = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.SpinEditUpdateInterval.Size = new System.Drawing.Size(80, 20);
			this.SpinEditUpdateInterval.StyleController = this.LayoutControlMain;
			this.SpinEditUpdateInterval.TabIndex = 5;
			// 
			// CheckEditSampleAutomatically
			// 
			this.CheckEditSampleAutomatically.AutoSizeInLayoutControl = true;
			this.CheckEditSampleAutomatically.Location = new System.Drawing.Point(145, 152);
			this.CheckEditSampleAutomatically.Name = "CheckEditSampleAutomatically";
			this.CheckEditSampleAutomatically.Properties.Caption = "&Sample Automatically";
			this.CheckEditSampleAutomatically.Size = new System.Drawing.Size(123, 19);
			this.CheckEditSampleAutomatically.StyleController = this.LayoutControlMain;
			this.CheckEditSampleAutomatically.TabIndex = 4;
			// 
			// CheckEditShowChartLegend
			// 
			this.CheckEditShowChartLegend.AutoSizeInLayoutControl = true;
			this.CheckEditShowChartLegend.Location = new System.Drawing.Point(145, 101);
			this.CheckEditShowChartLegend.Name = "CheckEditShowChartLegend";
			this.CheckEditShowChartLegend.Properties.Caption = "Chart &Legend";
			this.CheckEditShowChartLegend.Size = new System.Drawing.Size(87, 19);
			this.CheckEditShowChartLegend.StyleController = this.LayoutControlMain;
			this.CheckEditShowChartLegend.TabIndex = 3;
			// 
			// CheckEditShowCounterList
			// 
			this.CheckEditShowCounterList.AutoSizeInLayoutControl = true;
			this.CheckEditShowCounterList.Location = new System.Drawing.Point(145, 70);
			this.CheckEditShowCounterList.Name = "CheckEditShowCounterList";
			this.CheckEditShowCounterList.Properties.Caption = "Details &Panel";
			this.CheckEditShowCounterList.Size = new System.Drawing.Size(83, 19);
			this.CheckEditShowCounterList.StyleController = this.LayoutControlMain;
			this.CheckEditShowCounterList.TabIndex = 2;
			// 
			// Root
			// 
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.LayoutControlItemShowCounterList,
				this.LayoutControlItemShowChartLegend,
				this.LayoutControlItemSampleAutomatically,
				this.LayoutControlItemUpdateInterval,
				this.LayoutControlItemWarning,
				this.layoutControlItem1,
				this.layoutControlItem2,
				this.EmptySpaceItemInfo});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			// 
			// LayoutControlItemShowCounterList
			// 
			this.LayoutControlItemShowCounterList.Control = this.CheckEditShowCounterList;
			this.LayoutControlItemShowCounterList.CustomizationFormText = " ";
			this.LayoutControlItemShowCounterList.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemShowCounterList.Name = "LayoutControlItemShowCounterList";
			this.LayoutControlItemShowCounterList.Size = new System.Drawing.Size(480, 31);
			this.LayoutControlItemShowCounterList.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
			this.LayoutControlItemShowCounterList.Text = " ";
			this.LayoutControlItemShowCounterList.TextSize = new System.Drawing.Size(116, 13);
			// 
			// LayoutControlItemShowChartLegend
			// 
			this.LayoutControlItemShowChartLegend.Control = this.CheckEditShowChartLegend;
			this.LayoutControlItemShowChartLegend.CustomizationFormText = " ";
			this.LayoutControlItemShowChartLegend.Location = new System.Drawing.Point(0, 95);
			this.LayoutControlItemShowChartLegend.Name = "LayoutControlItemShowChartLegend";
			this.LayoutControlItemShowChartLegend.Size = new System.Drawing.Size(480, 31);
			this.LayoutControlItemShowChartLegend.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
			this.LayoutControlItemShowChartLegend.Text = " ";
			this.LayoutControlItemShowChartLegend.TextSize = new System.Drawing.Size(116, 13);
			// 
			// LayoutControlItemSampleAutomatically
			// 
			this.LayoutControlItemSampleAutomatically.Control = this.CheckEditSampleAutomatically;
			this.LayoutControlItemSampleAutomatically.CustomizationFormText = " ";
			this.LayoutControlItemSampleAutomatically.Location = new System.Drawing.Point(0, 126);
			this.LayoutControlItemSampleAutomatically.Name = "LayoutControlItemSampleAutomatically";
			this.LayoutControlItemSampleAutomatically.Size = new System.Drawing.Size(480, 51);
			this.LayoutControlItemSampleAutomatically.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 24, 4);
			this.LayoutControlItemSampleAutomatically.Text = " ";
			this.LayoutControlItemSampleAutomatically.TextSize = new System.Drawing.Size(116, 13);
			// 
			// LayoutControlItemUpdateInterval
			// 
			this.LayoutControlItemUpdateInterval.Control = this.SpinEditUpdateInterval;
			this.LayoutControlItemUpdateInterval.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemUpdateInterval.Location = new System.Drawing.Point(0, 177);
			this.LayoutControlItemUpdateInterval.Name = "LayoutControlItemUpdateInterval";
			this.LayoutControlItemUpdateInterval.Size = new System.Drawing.Size(480, 32);
			this.LayoutControlItemUpdateInterval.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
			this.LayoutControlItemUpdateInterval.Text = "&Update Interval (sec.):";
			this.LayoutControlItemUpdateInterval.TextSize = new System.Drawing.Size(116, 13);
			// 
			// LayoutControlItemWarning
			// 
			this.LayoutControlItemWarning.Control = this.LabelControlWarning;
			this.LayoutControlItemWarning.CustomizationFormText = " ";
			this.LayoutControlItemWarning.Location = new System.Drawing.Point(0, 273);
			this.LayoutControlItemWarning.Name = "LayoutControlItemWarning";
			this.LayoutControlItemWarning.Size = new System.Drawing.Size(480, 47);
			this.LayoutControlItemWarning.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
			this.LayoutControlItemWarning.Text = " ";
			this.LayoutControlItemWarning.TextSize = new System.Drawing.Size(116, 13);
			this.LayoutControlItemWarning.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.SpinEditNumberOfSamples;
			this.layoutControlItem1.CustomizationFormText = "&Number Of Samples";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 209);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(480, 32);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
			this.layoutControlItem1.Text = "&Number Of Samples";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(116, 13);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.ComboBoxEditPollingIntervalStrategy;
			this.layoutControlItem2.CustomizationFormText = "Polling Interval Strategy";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 241);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(480, 32);
			this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(24, 24, 4, 4);
			this.layoutControlItem2.Text = "Polling Interval Strategy";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(116, 13);
			// 
			// EmptySpaceItemInfo
			// 
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "Configure advanced settings, like sampling rate, number of samples, legend, etc. for the Performance View.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(240, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "Configure advanced settings, like sampling rate, number of samples, legend, etc. for the Performance View.";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(116, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// 
			// PerformanceAdvancedPage
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.LayoutControlMain);
			this.MinimumSize = new System.Drawing.Size(0, 0);
			this.Name = "AdvancedPage";
			this.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditPollingIntervalStrategy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditNumberOfSamples.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditUpdateInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditSampleAutomatically.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditShowChartLegend.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditShowCounterList.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowCounterList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowChartLegend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSampleAutomatically)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUpdateInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
