/*
 * Shows and edits grid display options, either for a RoyalWindowsServicesConnection or for a
 * Tuple<bool, int> that holds only an auto-refresh flag and its interval in seconds. The
 * constructor builds the layout and registers five bulk-edit overrides whose ids are matched again
 * in OnOverrideChanged. SetPageFromObject copies the object's values into the editors, and
 * UpdateObjectFromPage copies them back. For a connection the values are set in place; for a tuple
 * a new tuple is handed back through the ref parameter. In tuple mode only the auto-refresh row
 * stays visible and the banner says the change is temporary.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Shell;
using DevExpress.XtraLayout.Utils;
using UiHelpers;
using App.Web.Pages;
using Resources;

namespace App.Vnc.Pages
{
	/// <summary>
	/// Property page on PropertyPageBase with six editors inside one LayoutControl; the base class
	/// supplies PopupMenuBulkEdit and the override machinery used here.
	/// </summary>
	class DisplayOptionsPage2 : PropertyPageBase
	{
		/// <summary>
		/// Disposed in Dispose only when disposing is true and the field is non-null.
		/// </summary>
		private IContainer components;
		private LayoutControl layoutControl1;
		/// <summary>
		/// Borderless root group holding every layout item; item positions are set by each item's
		/// Location, not by their order in Items.
		/// </summary>
		private LayoutControlGroup Root;
		private CheckEdit CheckEditShowVerticalGridlines;
		private CheckEdit CheckEditShowHorizontalGridLines;
		private LayoutControlItem LayoutControlItemShowHorizontalGridlines;
		private LayoutControlItem LayoutControlItemShowVerticalGridlines;
		private CheckEdit CheckEditAutoRefreshEnabled;
		private LayoutControlItem LayoutControlItemAutoRefreshCheckbox;
		private CheckEdit CheckEditShowDetails;
		/// <summary>
		/// Integer-only interval editor that starts disabled;
		/// CheckEditAutoRefreshEnabled_CheckedChanged enables it while the auto-refresh box is
		/// checked.
		/// </summary>
		private SpinEdit SpinEditIntervalSeconds;
		private LayoutControlItem LayoutControlItemIntervalSeconds;
		private LayoutControlItem LayoutControlItemShowDetails;
		private EmptySpaceItem EmptySpaceItem5;
		/// <summary>
		/// Top banner with image and wrapped text; its text is set in three places, and the tuple
		/// branch of SetPageFromObject replaces both its image and its text.
		/// </summary>
		private EmptySpaceItem EmptySpaceItemInfo;
		private CheckEdit CheckEditMaxColumnWidth;
		private LayoutControlItem LayoutControlItemMaxColumnWidth;
		private EmptySpaceItem EmptySpaceItem1;

		/// <summary>
		/// The first argument of each AddOverride call is the id that OnOverrideChanged switches
		/// on, so both places must change together.
		/// </summary>
		public DisplayOptionsPage2()
		{
			InitializeComponent_1();

			// A single override covers two properties, given as a comma-separated list, so the
			// checkbox and the interval are bulk-edited as one unit. Unlike the other labels, this
			// one is not passed through Translate.
			AddOverride("AutoRefresh", "Auto{0}Refresh".FormatWith(" "), "AutoRefresh,AutoRefreshIntervalInSeconds", false);
			AddOverride("ShowDetailsPanel", "Show &Detail Panel".Translate().StripAccelerator(), "ShowDetailsPanel", false);
			AddOverride("MaxColumnWidth", "&Max. Column Width".Translate().StripAccelerator(), "MaxColumnWidth", false);
			AddOverride("ShowHorizontalLines", "Show &Horizontal Lines".Translate().StripAccelerator(), "ShowHorizontalLines", false);
			AddOverride("ShowVerticalLines", "Show &Vertical Lines".Translate().StripAccelerator(), "ShowVerticalLines", false);
		}

		/// <summary>
		/// Calls the base first, then replaces the captions set when the controls were built with
		/// translated text and attaches tooltips. Tooltip titles use StripAccelerator so the
		/// '&amp;' mnemonic marker does not show.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			// SetPageFromObject overwrites this image and text in tuple mode, so whichever of the
			// two methods runs later decides what the banner shows.
			EmptySpaceItemInfo.Image = PluginResources.PageDisplayOptions_48x48;
			EmptySpaceItemInfo.Text = "Configure advanced settings, like automatic refresh, number of records to be shown or options for the grid view.".Translate();

			// Only this caption gets AppendColon, because the checkbox also serves as the label
			// for the interval editor to its right.
			CheckEditAutoRefreshEnabled.Text = "&Auto Refresh (in sec.)".Translate().AppendColon();
			CheckEditAutoRefreshEnabled.SuperTip = ToolTipFactory.CreateToolTip("&Auto Refresh (in sec.)".Translate().StripAccelerator(), "If checked, the view will be refreshed automatically.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
			// The spin editor reuses the checkbox's tooltip title, so both controls in the row
			// show the same heading.
			SpinEditIntervalSeconds.SuperTip = ToolTipFactory.CreateToolTip("&Auto Refresh (in sec.)".Translate().StripAccelerator(), "Auto refresh interval in seconds.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");

			CheckEditShowDetails.Text = "Show &Details Panel".Translate();
			CheckEditShowDetails.SuperTip = ToolTipFactory.CreateToolTip("Show &Details Panel".Translate().StripAccelerator(), "If checked, the details panel is shown.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");

			CheckEditMaxColumnWidth.Text = "&Max. Column Width".Translate();
			// The only tooltip in this method that passes a non-empty fourth argument, adding the
			// note about horizontal scrollbars.
			CheckEditMaxColumnWidth.SuperTip = ToolTipFactory.CreateToolTip("&Max. Column Width".Translate().StripAccelerator(), "If checked, the columns will use all available horizontal space.".Translate(), ResourceCatalog.StatusInformation_32x32, "In this mode, no horizontal scrollbars are shown.".Translate(), "");

			CheckEditShowHorizontalGridLines.Text = "Show &Horizontal Lines".Translate();
			CheckEditShowHorizontalGridLines.SuperTip = ToolTipFactory.CreateToolTip("Show &Horizontal Lines".Translate().StripAccelerator(), "If checked, horizontal lines are shown in the grid.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");

			CheckEditShowVerticalGridlines.Text = "Show &Vertical Lines".Translate();
			CheckEditShowVerticalGridlines.SuperTip = ToolTipFactory.CreateToolTip("Show &Vertical Lines".Translate().StripAccelerator(), "If checked, vertical lines are shown in the grid.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
		}


		/// <summary>
		/// Static factory, title and icon, so a caller can list the page and create it without
		/// holding an instance first.
		/// </summary>
		public static DisplayOptionsPage2 Create()
		{
			return new DisplayOptionsPage2();
		}

		public static string GetPageTitle()
		{
			return "Display Options".Translate();
		}

		public static Image GetPageIcon()
		{
			return PluginResources.PageDisplayOptions_16x16;
		}

		/// <summary>
		/// Accepts two shapes: a full connection, or a Tuple&lt;bool, int&gt; of auto-refresh flag
		/// and seconds. Any other type throws. A null dataObject fails both 'is' tests and then
		/// throws a NullReferenceException from GetType() instead of the message below.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);

			if (dataObject is RoyalWindowsServicesConnection)
			{
				RoyalWindowsServicesConnection managementConnection = dataObject as RoyalWindowsServicesConnection;

				// Setting Checked raises CheckedChanged when the value changes, and that handler
				// syncs the interval editor's Enabled state.
				CheckEditAutoRefreshEnabled.Checked = managementConnection.AutoRefresh;
				SpinEditIntervalSeconds.EditValue = managementConnection.AutoRefreshIntervalInSeconds;

				CheckEditShowDetails.Checked = managementConnection.ShowDetailsPanel;

				CheckEditMaxColumnWidth.Checked = managementConnection.MaxColumnWidth;

				CheckEditShowHorizontalGridLines.Checked = managementConnection.ShowHorizontalLines;

				CheckEditShowVerticalGridlines.Checked = managementConnection.ShowVerticalLines;
			}
			else if (dataObject is Tuple<bool, int>)
			{
				var tuple = dataObject as Tuple<bool, int>;
				// Tuple mode is for changes during a live session. Showing the temporary-change
				// notice and hiding the four grid rows leaves only the auto-refresh row, the one
				// setting a tuple can carry.
				EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_32x32;
				EmptySpaceItemInfo.Text = "Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.".Translate();
				// LayoutVisibility.Never hides the items both at runtime and in customization. The
				// editors keep their values, but UpdateObjectFromPage ignores them for tuples.
				LayoutControlItemShowDetails.Visibility = LayoutVisibility.Never;
				LayoutControlItemShowHorizontalGridlines.Visibility = LayoutVisibility.Never;
				LayoutControlItemShowVerticalGridlines.Visibility = LayoutVisibility.Never;
				LayoutControlItemMaxColumnWidth.Visibility = LayoutVisibility.Never;

				CheckEditAutoRefreshEnabled.Checked = tuple.Item1;
				// The int converts implicitly to the decimal Value, so a tuple (true, 30) shows a
				// checked box and 30.
				SpinEditIntervalSeconds.Value = tuple.Item2;
			}
			else
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsServicesConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
		}

		/// <summary>
		/// The parameter is passed by ref because the tuple branch has to substitute a new object.
		/// The connection branch writes into the existing instance. Null or other types fail
		/// exactly as in SetPageFromObject.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			if (dataObject is RoyalWindowsServicesConnection)
			{
				RoyalWindowsServicesConnection managementConnection = dataObject as RoyalWindowsServicesConnection;

				managementConnection.AutoRefresh = CheckEditAutoRefreshEnabled.Checked;
				// Value is decimal; the cast drops any fraction, though IsFloatValue = false and
				// the "d" mask already limit input to whole numbers.
				managementConnection.AutoRefreshIntervalInSeconds = (int)SpinEditIntervalSeconds.Value;

				managementConnection.ShowDetailsPanel = CheckEditShowDetails.Checked;

				managementConnection.MaxColumnWidth = CheckEditMaxColumnWidth.Checked;

				managementConnection.ShowHorizontalLines = CheckEditShowHorizontalGridLines.Checked;

				managementConnection.ShowVerticalLines = CheckEditShowVerticalGridlines.Checked;
			}
			else if (dataObject is Tuple<bool, int>)
			{
				// Tuple items are read-only, so a fresh tuple is built. The caller reads the
				// edited values from its own variable after the call, for example (false, 60) when
				// the box is cleared and 60 is entered.
				dataObject = new Tuple<bool, int>(CheckEditAutoRefreshEnabled.Checked, (int)SpinEditIntervalSeconds.Value);
			}
			else
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsServicesConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
		}

		/// <summary>
		/// Reacts after the base handling. The switch enables or disables the editors of one
		/// override to match its Checked state, so settings whose override is unchecked cannot be
		/// edited. Ids not listed here are ignored.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
		{
			base.OnOverrideChanged(eventArgs);

			switch (eventArgs.Override.Id)
			{
				case "AutoRefresh":
					// Both controls of the auto-refresh row follow the override directly, not the
					// checkbox state.
					CheckEditAutoRefreshEnabled.Enabled = eventArgs.Override.Checked;
					SpinEditIntervalSeconds.Enabled = eventArgs.Override.Checked;
					break;
				case "ShowDetailsPanel":
					CheckEditShowDetails.Enabled = eventArgs.Override.Checked;
					break;
				case "MaxColumnWidth":
					CheckEditMaxColumnWidth.Enabled = eventArgs.Override.Checked;
					break;
				case "ShowHorizontalLines":
					CheckEditShowHorizontalGridLines.Enabled = eventArgs.Override.Checked;
					break;
				case "ShowVerticalLines":
					CheckEditShowVerticalGridlines.Enabled = eventArgs.Override.Checked;
					break;
			}
		}

		/// <summary>
		/// Wired in InitializeComponent_1. It keeps the interval editable only while auto-refresh
		/// is on, for example unchecking the box greys out the seconds field.
		/// </summary>
		private void CheckEditAutoRefreshEnabled_CheckedChanged(object sender, EventArgs e)
		{
			SpinEditIntervalSeconds.Enabled = CheckEditAutoRefreshEnabled.Checked;
		}

		/// <summary>
		/// Releases the components container, then lets the base release the controls it owns.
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
		/// Builds the page's controls. Every component is created first, then BeginInit and
		/// SuspendLayout hold back internal updates while properties are assigned, and EndInit and
		/// ResumeLayout apply them all at once at the end. Keep new properties between these two
		/// phases.
		/// </summary>
		private void InitializeComponent_1()
		{
			layoutControl1 = new LayoutControl();
			CheckEditMaxColumnWidth = new CheckEdit();
			CheckEditShowDetails = new CheckEdit();
			SpinEditIntervalSeconds = new SpinEdit();
			CheckEditAutoRefreshEnabled = new CheckEdit();
			CheckEditShowVerticalGridlines = new CheckEdit();
			CheckEditShowHorizontalGridLines = new CheckEdit();
			Root = new LayoutControlGroup();
			LayoutControlItemShowHorizontalGridlines = new LayoutControlItem();
			LayoutControlItemAutoRefreshCheckbox = new LayoutControlItem();
			LayoutControlItemShowDetails = new LayoutControlItem();
			EmptySpaceItemInfo = new EmptySpaceItem();
			LayoutControlItemIntervalSeconds = new LayoutControlItem();
			EmptySpaceItem1 = new EmptySpaceItem();
			LayoutControlItemMaxColumnWidth = new LayoutControlItem();
			LayoutControlItemShowVerticalGridlines = new LayoutControlItem();
			EmptySpaceItem5 = new EmptySpaceItem();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)layoutControl1).BeginInit();
			// Stops the layout control from rearranging items after each property is set;
			// ResumeLayout near the end undoes this.
			layoutControl1.SuspendLayout();
			((ISupportInitialize)CheckEditMaxColumnWidth.Properties).BeginInit();
			((ISupportInitialize)CheckEditShowDetails.Properties).BeginInit();
			((ISupportInitialize)SpinEditIntervalSeconds.Properties).BeginInit();
			((ISupportInitialize)CheckEditAutoRefreshEnabled.Properties).BeginInit();
			((ISupportInitialize)CheckEditShowVerticalGridlines.Properties).BeginInit();
			((ISupportInitialize)CheckEditShowHorizontalGridLines.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)LayoutControlItemShowHorizontalGridlines).BeginInit();
			((ISupportInitialize)LayoutControlItemAutoRefreshCheckbox).BeginInit();
			((ISupportInitialize)LayoutControlItemShowDetails).BeginInit();
			((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)LayoutControlItemIntervalSeconds).BeginInit();
			((ISupportInitialize)EmptySpaceItem1).BeginInit();
			((ISupportInitialize)LayoutControlItemMaxColumnWidth).BeginInit();
			((ISupportInitialize)LayoutControlItemShowVerticalGridlines).BeginInit();
			((ISupportInitialize)EmptySpaceItem5).BeginInit();
			// Suspends the page's own layout as well; ResumeLayout(false) near the end pairs with
			// it.
			SuspendLayout();

			layoutControl1.Controls.Add(CheckEditMaxColumnWidth);
			layoutControl1.Controls.Add(CheckEditShowDetails);
			layoutControl1.Controls.Add(SpinEditIntervalSeconds);
			layoutControl1.Controls.Add(CheckEditAutoRefreshEnabled);
			layoutControl1.Controls.Add(CheckEditShowVerticalGridlines);
			layoutControl1.Controls.Add(CheckEditShowHorizontalGridLines);
			// Fill docking sizes the control at runtime. The 480x330 size and (10,10) location are
			// the page's 500x350 less 10 on each side.
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(10, 10);
			layoutControl1.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1271, 317, 250, 350);
			layoutControl1.Root = Root;
			layoutControl1.Size = new Size(480, 330);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";

			CheckEditMaxColumnWidth.AutoSizeInLayoutControl = true;
			CheckEditMaxColumnWidth.Location = new Point(66, 157);
			CheckEditMaxColumnWidth.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			CheckEditMaxColumnWidth.Name = "CheckEditMaxColumnWidth";
			CheckEditMaxColumnWidth.Properties.Caption = "&Max. Column Width";
			CheckEditMaxColumnWidth.Size = new Size(115, 19);
			CheckEditMaxColumnWidth.StyleController = layoutControl1;
			CheckEditMaxColumnWidth.TabIndex = 3;

			CheckEditShowDetails.AutoSizeInLayoutControl = true;
			CheckEditShowDetails.Location = new Point(66, 126);
			CheckEditShowDetails.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			CheckEditShowDetails.Name = "CheckEditShowDetails";
			CheckEditShowDetails.Properties.Caption = "Show &Detail Panel";
			CheckEditShowDetails.Size = new Size(107, 19);
			CheckEditShowDetails.StyleController = layoutControl1;
			CheckEditShowDetails.TabIndex = 2;

			// Starts at zero and disabled, so a new page shows no active interval until
			// auto-refresh is checked.
			SpinEditIntervalSeconds.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			SpinEditIntervalSeconds.Enabled = false;
			SpinEditIntervalSeconds.Location = new Point(246, 70);
			SpinEditIntervalSeconds.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			SpinEditIntervalSeconds.Name = "SpinEditIntervalSeconds";
			SpinEditIntervalSeconds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			// Whole numbers only, which matches the int casts in UpdateObjectFromPage and the int
			// in the tuple.
			SpinEditIntervalSeconds.Properties.IsFloatValue = false;
			SpinEditIntervalSeconds.Properties.Mask.EditMask = "d";
			SpinEditIntervalSeconds.Size = new Size(82, 20);
			SpinEditIntervalSeconds.StyleController = layoutControl1;
			SpinEditIntervalSeconds.TabIndex = 1;

			CheckEditAutoRefreshEnabled.Location = new Point(66, 70);
			CheckEditAutoRefreshEnabled.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			CheckEditAutoRefreshEnabled.Name = "CheckEditAutoRefreshEnabled";
			CheckEditAutoRefreshEnabled.Properties.Caption = "&Auto Refresh (in sec.)";
			CheckEditAutoRefreshEnabled.Size = new Size(168, 19);
			CheckEditAutoRefreshEnabled.StyleController = layoutControl1;
			CheckEditAutoRefreshEnabled.TabIndex = 0;
			// The only event subscription on this page, linking the checkbox to the interval
			// editor's Enabled state.
			CheckEditAutoRefreshEnabled.CheckedChanged += CheckEditAutoRefreshEnabled_CheckedChanged;

			CheckEditShowVerticalGridlines.AutoSizeInLayoutControl = true;
			CheckEditShowVerticalGridlines.Location = new Point(66, 219);
			CheckEditShowVerticalGridlines.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			CheckEditShowVerticalGridlines.Name = "CheckEditShowVerticalGridlines";
			CheckEditShowVerticalGridlines.Properties.Caption = "Show &Vertical Lines";
			CheckEditShowVerticalGridlines.Size = new Size(113, 19);
			CheckEditShowVerticalGridlines.StyleController = layoutControl1;
			CheckEditShowVerticalGridlines.TabIndex = 5;

			CheckEditShowHorizontalGridLines.AutoSizeInLayoutControl = true;
			CheckEditShowHorizontalGridLines.Location = new Point(66, 188);
			CheckEditShowHorizontalGridLines.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			CheckEditShowHorizontalGridLines.Name = "CheckEditShowHorizontalGridLines";
			CheckEditShowHorizontalGridLines.Properties.Caption = "Show &Horizontal Lines";
			CheckEditShowHorizontalGridLines.Size = new Size(126, 19);
			CheckEditShowHorizontalGridLines.StyleController = layoutControl1;
			CheckEditShowHorizontalGridLines.TabIndex = 4;

			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			// Laid out top to bottom by Location: banner at y 0 (64 high), auto-refresh row at 64
			// (32), spacer at 96 (24), details at 120, max width at 151, horizontal at 182,
			// vertical at 213 (31 each), filler at 244.
			Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItemShowHorizontalGridlines, LayoutControlItemAutoRefreshCheckbox, LayoutControlItemShowDetails, EmptySpaceItemInfo, LayoutControlItemIntervalSeconds, EmptySpaceItem1, LayoutControlItemMaxColumnWidth, LayoutControlItemShowVerticalGridlines, EmptySpaceItem5 });
			Root.Location = new Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new Size(480, 330);
			Root.Text = "Root";
			Root.TextVisible = false;

			LayoutControlItemShowHorizontalGridlines.Control = CheckEditShowHorizontalGridLines;
			LayoutControlItemShowHorizontalGridlines.CustomizationFormText = "LayoutControlItemShowHorizontalGridlines";
			LayoutControlItemShowHorizontalGridlines.Location = new Point(0, 182);
			LayoutControlItemShowHorizontalGridlines.Name = "LayoutControlItemShowHorizontalGridlines";
			LayoutControlItemShowHorizontalGridlines.Size = new Size(480, 31);
			// The 64-pixel left and right spacing indents each checkbox row under the banner; the
			// same value recurs on the other option rows.
			LayoutControlItemShowHorizontalGridlines.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			LayoutControlItemShowHorizontalGridlines.Text = "LayoutControlItemShowHorizontalGridlines";
			LayoutControlItemShowHorizontalGridlines.TextSize = new Size(0, 0);
			LayoutControlItemShowHorizontalGridlines.TextToControlDistance = 0;
			LayoutControlItemShowHorizontalGridlines.TextVisible = false;

			LayoutControlItemAutoRefreshCheckbox.Control = CheckEditAutoRefreshEnabled;
			LayoutControlItemAutoRefreshCheckbox.ControlAlignment = ContentAlignment.MiddleLeft;
			LayoutControlItemAutoRefreshCheckbox.CustomizationFormText = "layoutControlItem2";
			LayoutControlItemAutoRefreshCheckbox.Location = new Point(0, 64);
			LayoutControlItemAutoRefreshCheckbox.Name = "LayoutControlItemAutoRefreshCheckbox";
			LayoutControlItemAutoRefreshCheckbox.Size = new Size(240, 32);
			// This item fills the left half (240) of the auto-refresh row, with only 4 pixels of
			// right spacing so the interval editor sits close to its caption.
			LayoutControlItemAutoRefreshCheckbox.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 4, 4, 4);
			LayoutControlItemAutoRefreshCheckbox.Text = "LayoutControlItemAutoRefreshCheckbox";
			LayoutControlItemAutoRefreshCheckbox.TextSize = new Size(0, 0);
			LayoutControlItemAutoRefreshCheckbox.TextToControlDistance = 0;
			LayoutControlItemAutoRefreshCheckbox.TextVisible = false;
			LayoutControlItemAutoRefreshCheckbox.TrimClientAreaToControl = false;

			LayoutControlItemShowDetails.Control = CheckEditShowDetails;
			LayoutControlItemShowDetails.CustomizationFormText = "LayoutControlItemShowDetails";
			LayoutControlItemShowDetails.Location = new Point(0, 120);
			LayoutControlItemShowDetails.Name = "LayoutControlItemShowDetails";
			LayoutControlItemShowDetails.Size = new Size(480, 31);
			LayoutControlItemShowDetails.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			LayoutControlItemShowDetails.Text = "LayoutControlItemShowDetails";
			LayoutControlItemShowDetails.TextSize = new Size(0, 0);
			LayoutControlItemShowDetails.TextToControlDistance = 0;
			LayoutControlItemShowDetails.TextVisible = false;

			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			EmptySpaceItemInfo.CustomizationFormText = "Configure advanced settings, like the number of Records to be shown or Grid options for the Windows Events View.";
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new Point(0, 0);
			// MaxSize height 64 and MinSize height 64 pin the banner's height, while width 0 in
			// MaxSize leaves the width unconstrained; SizeConstraintsType.Custom makes these
			// limits apply.
			EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			EmptySpaceItemInfo.MinSize = new Size(171, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new Size(480, 64);
			EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			// Text shown before LoadLanguageAndResources replaces it with the translated banner
			// text.
			EmptySpaceItemInfo.Text = "Configure advanced settings, like the automatic refresh, number of records to be shown or options for the grid view.";
			EmptySpaceItemInfo.TextSize = new Size(0, 0);
			EmptySpaceItemInfo.TextVisible = true;

			LayoutControlItemIntervalSeconds.Control = SpinEditIntervalSeconds;
			LayoutControlItemIntervalSeconds.CustomizationFormText = "Interval (sec.):";
			LayoutControlItemIntervalSeconds.Location = new Point(240, 64);
			LayoutControlItemIntervalSeconds.Name = "LayoutControlItemIntervalSeconds";
			LayoutControlItemIntervalSeconds.Size = new Size(240, 32);
			// 150 pixels of right spacing out of 240 leaves about 86 pixels, keeping the spin
			// editor narrow (82 wide) beside the checkbox.
			LayoutControlItemIntervalSeconds.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 150, 4, 4);
			LayoutControlItemIntervalSeconds.Text = "LayoutControlItemIntervalSeconds";
			LayoutControlItemIntervalSeconds.TextAlignMode = TextAlignModeItem.AutoSize;
			LayoutControlItemIntervalSeconds.TextSize = new Size(0, 0);
			LayoutControlItemIntervalSeconds.TextToControlDistance = 0;
			LayoutControlItemIntervalSeconds.TextVisible = false;

			EmptySpaceItem1.AllowHotTrack = false;
			EmptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			EmptySpaceItem1.Location = new Point(0, 96);
			// Fixed 24-pixel gap between the auto-refresh row and the grid options; it stays
			// visible when tuple mode hides the rows below it.
			EmptySpaceItem1.MaxSize = new Size(0, 24);
			EmptySpaceItem1.MinSize = new Size(104, 24);
			EmptySpaceItem1.Name = "EmptySpaceItem1";
			EmptySpaceItem1.Size = new Size(480, 24);
			EmptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItem1.Text = "EmptySpaceItem1";
			EmptySpaceItem1.TextSize = new Size(0, 0);

			LayoutControlItemMaxColumnWidth.Control = CheckEditMaxColumnWidth;
			LayoutControlItemMaxColumnWidth.CustomizationFormText = " ";
			LayoutControlItemMaxColumnWidth.Location = new Point(0, 151);
			LayoutControlItemMaxColumnWidth.Name = "LayoutControlItemMaxColumnWidth";
			LayoutControlItemMaxColumnWidth.Size = new Size(480, 31);
			LayoutControlItemMaxColumnWidth.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			LayoutControlItemMaxColumnWidth.Text = " ";
			LayoutControlItemMaxColumnWidth.TextSize = new Size(0, 0);
			LayoutControlItemMaxColumnWidth.TextToControlDistance = 0;
			LayoutControlItemMaxColumnWidth.TextVisible = false;

			LayoutControlItemShowVerticalGridlines.Control = CheckEditShowVerticalGridlines;
			LayoutControlItemShowVerticalGridlines.CustomizationFormText = "LayoutControlItemShowVerticalGridlines";
			LayoutControlItemShowVerticalGridlines.Location = new Point(0, 213);
			LayoutControlItemShowVerticalGridlines.Name = "LayoutControlItemShowVerticalGridlines";
			LayoutControlItemShowVerticalGridlines.Size = new Size(480, 31);
			LayoutControlItemShowVerticalGridlines.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			LayoutControlItemShowVerticalGridlines.Text = "LayoutControlItemShowVerticalGridlines";
			LayoutControlItemShowVerticalGridlines.TextSize = new Size(0, 0);
			LayoutControlItemShowVerticalGridlines.TextToControlDistance = 0;
			LayoutControlItemShowVerticalGridlines.TextVisible = false;

			EmptySpaceItem5.AllowHotTrack = false;
			EmptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			EmptySpaceItem5.Location = new Point(0, 244);
			EmptySpaceItem5.Name = "EmptySpaceItem5";
			// Takes the remaining height: 244 + 86 = 330, the root group's height, so the rows
			// stay at the top when the page grows.
			EmptySpaceItem5.Size = new Size(480, 86);
			EmptySpaceItem5.Text = "EmptySpaceItem5";
			EmptySpaceItem5.TextSize = new Size(0, 0);

			Appearance.Font = new Font("Segoe UI", 9f);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(96f, 96f);
			// DPI-based scaling with a 96 DPI baseline, so the sizes above scale on high-DPI
			// screens.
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(layoutControl1);
			// MinimumSize equals Size, so the page never shrinks below its designed 500x350.
			MinimumSize = new Size(500, 350);
			Name = "DisplayOptionsPage";
			Size = new Size(500, 350);
			// Index 0 puts the layout control at the front of the z-order, ahead of any controls
			// the base page added.
			Controls.SetChildIndex(layoutControl1, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)layoutControl1).EndInit();
			// false skips an immediate layout pass; the pass runs later when the control is shown
			// or resized.
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)CheckEditMaxColumnWidth.Properties).EndInit();
			((ISupportInitialize)CheckEditShowDetails.Properties).EndInit();
			((ISupportInitialize)SpinEditIntervalSeconds.Properties).EndInit();
			((ISupportInitialize)CheckEditAutoRefreshEnabled.Properties).EndInit();
			((ISupportInitialize)CheckEditShowVerticalGridlines.Properties).EndInit();
			((ISupportInitialize)CheckEditShowHorizontalGridLines.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)LayoutControlItemShowHorizontalGridlines).EndInit();
			((ISupportInitialize)LayoutControlItemAutoRefreshCheckbox).EndInit();
			((ISupportInitialize)LayoutControlItemShowDetails).EndInit();
			((ISupportInitialize)EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)LayoutControlItemIntervalSeconds).EndInit();
			((ISupportInitialize)EmptySpaceItem1).EndInit();
			((ISupportInitialize)LayoutControlItemMaxColumnWidth).EndInit();
			((ISupportInitialize)LayoutControlItemShowVerticalGridlines).EndInit();
			((ISupportInitialize)EmptySpaceItem5).EndInit();
			// Ends the page's layout suspension last, after every component has finished EndInit.
			ResumeLayout(false);
		}
	}
}
