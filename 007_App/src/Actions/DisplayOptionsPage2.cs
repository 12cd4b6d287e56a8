/*
 * Edits the automatic refresh, column width and grid line settings of a connection object, or only
 * the refresh pair when it is given a Tuple<bool, int>. SetPageFromObject registers the bulk-edit
 * overrides and copies values into the controls, and UpdateObjectFromPage copies them back in the
 * same two shapes. Any other object type is rejected with an exception in both directions.
 * OnOverrideChanged and the checkbox handler decide which editors are enabled, and
 * InitializeComponent builds the fixed layout they sit in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.PortForwarding;
using App.Resources;
using App.Vnc.Pages;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using gallelia.DradaVik.Shell;
using Resources;
using Padding = DevExpress.XtraLayout.Utils.Padding;
using ButtonLocalizer = Resources.Localizer;
using ResourceLocalizer = Resources.Localizer;

namespace Actions {
	internal class DisplayOptionsPage2 : PropertyPageBase {
		private IContainer components;

		private LayoutControl layoutControl1;

		private LayoutControlGroup Root;

		private CheckEdit CheckEditShowVerticalGridlines;

		private CheckEdit CheckEditShowHorizontalGridLines;

		private LayoutControlItem LayoutControlItemShowHorizontalGridlines;

		private LayoutControlItem LayoutControlItemShowVerticalGridlines;

		private CheckEdit CheckEditAutoRefreshEnabled;

		private LayoutControlItem LayoutControlItemAutoRefreshCheckbox;

		private SpinEdit SpinEditIntervalSeconds;

		private LayoutControlItem LayoutControlItemIntervalSeconds;

		private EmptySpaceItem EmptySpaceItem5;

		private EmptySpaceItem EmptySpaceItemInfo;

		private CheckEdit CheckEditMaxColumnWidth;

		private LayoutControlItem LayoutControlItemMaxColumnWidth;

		private EmptySpaceItem EmptySpaceItem1;

		public DisplayOptionsPage2() {
			InitializeComponent();
		}

		/// <summary>
		/// Replaces the designer captions with translated text; each tooltip title reuses its
		/// control's caption passed through StripAccelerator, so the same source string feeds both.
		/// </summary>
		public override void LoadLanguageAndResources() {
			base.LoadLanguageAndResources();
			EmptySpaceItemInfo.Image = Images2.PageDisplayOptions_48x48;
			EmptySpaceItemInfo.Text = Localizer.Translate(
				"Configure display options, like automatic refresh, grid lines and column width for the grid view.");
			// Only this caption gets AppendColon, because the interval spin editor follows it on
			// the same row.
			CheckEditAutoRefreshEnabled.Text = Localizer.Translate("&Auto Refresh (in sec.)").AppendColon();
			CheckEditAutoRefreshEnabled.SuperTip = ToolTipFactory.CreateToolTip(
				Localizer.Translate("&Auto Refresh (in sec.)").StripAccelerator(),
				Localizer.Translate("If checked, the view will be refreshed automatically."),
				ResourceCatalog.StatusInformation_32x32, "", "");
			SpinEditIntervalSeconds.SuperTip = ToolTipFactory.CreateToolTip(
				Localizer.Translate("&Auto Refresh (in sec.)").StripAccelerator(),
				Localizer.Translate("Auto refresh interval in seconds."),
				ResourceCatalog.StatusInformation_32x32, "", "");
			CheckEditMaxColumnWidth.Text = Localizer.Translate("&Max. Column Width");
			CheckEditMaxColumnWidth.SuperTip = ToolTipFactory.CreateToolTip(
				Localizer.Translate("&Max. Column Width").StripAccelerator(),
				Localizer.Translate("If checked, the columns will use all available horizontal space."),
				ResourceCatalog.StatusInformation_32x32,
				Localizer.Translate("In this mode, no horizontal scrollbars are shown."), "");
			CheckEditShowHorizontalGridLines.Text = Localizer.Translate("Show &Horizontal Lines");
			CheckEditShowHorizontalGridLines.SuperTip = ToolTipFactory.CreateToolTip(
				Localizer.Translate("Show &Horizontal Lines").StripAccelerator(),
				Localizer.Translate("If checked, horizontal lines are shown in the grid."),
				ResourceCatalog.StatusInformation_32x32, "", "");
			CheckEditShowVerticalGridlines.Text = Localizer.Translate("Show &Vertical Lines");
			CheckEditShowVerticalGridlines.SuperTip = ToolTipFactory.CreateToolTip(
				Localizer.Translate("Show &Vertical Lines").StripAccelerator(),
				Localizer.Translate("If checked, vertical lines are shown in the grid."),
				ResourceCatalog.StatusInformation_32x32, "", "");
		}

		public static DisplayOptionsPage2 CreatePage() {
			return new DisplayOptionsPage2();
		}

		public static string GetTitle() {
			return Localizer.Translate("Display Options");
		}

		public static Image GetIcon() {
			return Images2.PageDisplayOptions_16x16;
		}

		/// <summary>
		/// Overrides are registered before the type check, so they exist even when the tuple branch
		/// later hides most of the editors.
		/// </summary>
		public override void SetPageFromObject(object dataObject) {
			base.SetPageFromObject(dataObject);
			// One override id can cover several properties; the comma-separated third argument
			// ties AutoRefresh to both the flag and the interval.
			AddOverride("AutoRefresh",
				Localizer.Format("Auto{0}Refresh", new object[] {" "}),
				"AutoRefresh,AutoRefreshIntervalInSeconds", false);
			AddOverride("ShowDetailsPanel", Localizer.Translate("Show &Detail Panel").StripAccelerator(),
				"ShowDetailsPanel", true);
			AddOverride("MaxColumnWidth", Localizer.Translate("&Max. Column Width").StripAccelerator(),
				"MaxColumnWidth", false);
			AddOverride("ShowHorizontalLines",
				Localizer.Translate("Show &Horizontal Lines").StripAccelerator(),
				"ShowHorizontalLines", false);
			AddOverride("ShowVerticalLines", Localizer.Translate("Show &Vertical Lines").StripAccelerator(),
				"ShowVerticalLines", false);
			AddOverride("PixelScrolling", Localizer.Translate("Pixel &Scrolling").StripAccelerator(),
				"PixelScrolling", false);

			RoyalTerminalServicesConnection royalTerminalServicesConnection =
				dataObject as RoyalTerminalServicesConnection;
			if (royalTerminalServicesConnection != null) {
				CheckEditAutoRefreshEnabled.Checked = royalTerminalServicesConnection.AutoRefresh;
				SpinEditIntervalSeconds.EditValue =
					royalTerminalServicesConnection.AutoRefreshIntervalInSeconds;
				CheckEditMaxColumnWidth.Checked = royalTerminalServicesConnection.MaxColumnWidth;
				CheckEditShowHorizontalGridLines.Checked = royalTerminalServicesConnection.ShowHorizontalLines;
				CheckEditShowVerticalGridlines.Checked = royalTerminalServicesConnection.ShowVerticalLines;
				return;
			}
			// The tuple form carries the session-only refresh settings: Item1 is the on/off flag
			// and Item2 the interval in seconds.
			Tuple<bool, int> tuple = dataObject as Tuple<bool, int>;
			if (tuple != null) {
				EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_32x32;
				EmptySpaceItemInfo.Text =
					Localizer.Translate(
						"Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.");
				// The tuple holds no column width or grid line values, so their rows are hidden
				// rather than left showing stale defaults.
				LayoutControlItemShowHorizontalGridlines.Visibility = LayoutVisibility.Never;
				LayoutControlItemShowVerticalGridlines.Visibility = LayoutVisibility.Never;
				LayoutControlItemMaxColumnWidth.Visibility = LayoutVisibility.Never;
				CheckEditAutoRefreshEnabled.Checked = tuple.Item1;
				SpinEditIntervalSeconds.Value = tuple.Item2;
				return;
			}
			// A null dataObject also lands here, and dataObject.GetType() then raises a
			// NullReferenceException instead of this message.
			throw new Exception(
				"Invalid object type \"{0}\". Expected object: \"RoyalTerminalServicesConnection\" object."
					.FormatWith(dataObject.GetType().Name));
		}

		/// <summary>
		/// dataObject is passed by ref because a Tuple cannot be changed in place, so the tuple
		/// branch has to hand back a new instance.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject) {
			base.UpdateObjectFromPage(ref dataObject);
			RoyalTerminalServicesConnection royalTerminalServicesConnection =
				dataObject as RoyalTerminalServicesConnection;
			if (royalTerminalServicesConnection != null) {
				royalTerminalServicesConnection.AutoRefresh = CheckEditAutoRefreshEnabled.Checked;
				// The spin editor holds a decimal; the cast drops any fraction, though
				// IsFloatValue = false keeps input whole, so a value of 30 is stored as 30.
				royalTerminalServicesConnection.AutoRefreshIntervalInSeconds = (int)SpinEditIntervalSeconds.Value;
				royalTerminalServicesConnection.MaxColumnWidth = CheckEditMaxColumnWidth.Checked;
				royalTerminalServicesConnection.ShowHorizontalLines = CheckEditShowHorizontalGridLines.Checked;
				royalTerminalServicesConnection.ShowVerticalLines = CheckEditShowVerticalGridlines.Checked;
				return;
			}
			Tuple<bool, int> tuple = dataObject as Tuple<bool, int>;
			if (tuple != null) {
				dataObject = new Tuple<bool, int>(CheckEditAutoRefreshEnabled.Checked,
					(int)SpinEditIntervalSeconds.Value);
				return;
			}
			throw new Exception(
				"Invalid object type \"{0}\". Expected object: \"RoyalTerminalServicesConnection\" object."
					.FormatWith(dataObject.GetType().Name));
		}

		/// <summary>
		/// Checking an override enables the matching editors and unchecking disables them;
		/// AutoRefresh switches both the checkbox and the interval. Ids with no case here, such as
		/// ShowDetailsPanel and PixelScrolling, change no control on this page.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs) {
			base.OnOverrideChanged(eventArgs);
			switch (eventArgs.Override.Id) {
				case "AutoRefresh":
					CheckEditAutoRefreshEnabled.Enabled = eventArgs.Override.Checked;
					SpinEditIntervalSeconds.Enabled = eventArgs.Override.Checked;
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
		/// Keeps the interval editor enabled only while auto refresh is checked; the editor starts
		/// disabled in InitializeComponent. In Imported mode the handler returns early, so the
		/// checkbox state no longer drives the interval editor.
		/// </summary>
		private void CheckEditAutoRefreshEnabled_CheckedChanged(Object sender, EventArgs e) {
			if (EditMode == PageEditMode.Imported) {
				return;
			}
			SpinEditIntervalSeconds.Enabled = CheckEditAutoRefreshEnabled.Checked;
		}

		protected override void Dispose(Boolean disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			layoutControl1 = new LayoutControl();
			CheckEditMaxColumnWidth = new CheckEdit();
			SpinEditIntervalSeconds = new SpinEdit();
			CheckEditAutoRefreshEnabled = new CheckEdit();
			CheckEditShowVerticalGridlines = new CheckEdit();
			CheckEditShowHorizontalGridLines = new CheckEdit();
			Root = new LayoutControlGroup();
			LayoutControlItemShowHorizontalGridlines = new LayoutControlItem();
			LayoutControlItemAutoRefreshCheckbox = new LayoutControlItem();
			EmptySpaceItem5 = new EmptySpaceItem();
			EmptySpaceItemInfo = new EmptySpaceItem();
			LayoutControlItemIntervalSeconds = new LayoutControlItem();
			LayoutControlItemMaxColumnWidth = new LayoutControlItem();
			LayoutControlItemShowVerticalGridlines = new LayoutControlItem();
			EmptySpaceItem1 = new EmptySpaceItem();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)CheckEditMaxColumnWidth.Properties).BeginInit();
			((ISupportInitialize)SpinEditIntervalSeconds.Properties).BeginInit();
			((ISupportInitialize)CheckEditAutoRefreshEnabled.Properties).BeginInit();
			((ISupportInitialize)CheckEditShowVerticalGridlines.Properties).BeginInit();
			((ISupportInitialize)CheckEditShowHorizontalGridLines.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)LayoutControlItemShowHorizontalGridlines).BeginInit();
			((ISupportInitialize)LayoutControlItemAutoRefreshCheckbox).BeginInit();
			((ISupportInitialize)EmptySpaceItem5).BeginInit();
			((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)LayoutControlItemIntervalSeconds).BeginInit();
			((ISupportInitialize)LayoutControlItemMaxColumnWidth).BeginInit();
			((ISupportInitialize)LayoutControlItemShowVerticalGridlines).BeginInit();
			((ISupportInitialize)EmptySpaceItem1).BeginInit();
			SuspendLayout();
			layoutControl1.Controls.Add(CheckEditMaxColumnWidth);
			layoutControl1.Controls.Add(SpinEditIntervalSeconds);
			layoutControl1.Controls.Add(CheckEditAutoRefreshEnabled);
			layoutControl1.Controls.Add(CheckEditShowVerticalGridlines);
			layoutControl1.Controls.Add(CheckEditShowHorizontalGridLines);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(10, 10);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
				new Rectangle(1271, 317, 250, 350);
			layoutControl1.Root = Root;
			layoutControl1.Size = new Size(480, 320);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			CheckEditMaxColumnWidth.AutoSizeInLayoutControl = true;
			CheckEditMaxColumnWidth.Location = new Point(66, 126);
			CheckEditMaxColumnWidth.Name = "CheckEditMaxColumnWidth";
			CheckEditMaxColumnWidth.Properties.Caption = "&Max. Column Width";
			CheckEditMaxColumnWidth.Size = new Size(115, 19);
			CheckEditMaxColumnWidth.StyleController = layoutControl1;
			CheckEditMaxColumnWidth.TabIndex = 2;
			SpinEditIntervalSeconds.EditValue = new Decimal(new Int32[] {0, 0, 0, 0});
			SpinEditIntervalSeconds.Enabled = false;
			SpinEditIntervalSeconds.Location = new Point(226, 70);
			SpinEditIntervalSeconds.Name = "SpinEditIntervalSeconds";
			SpinEditIntervalSeconds.Properties.Buttons.AddRange(
				new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
			SpinEditIntervalSeconds.Properties.IsFloatValue = false;
			SpinEditIntervalSeconds.Properties.Mask.EditMask = "d";
			SpinEditIntervalSeconds.Size = new Size(102, 20);
			SpinEditIntervalSeconds.StyleController = layoutControl1;
			SpinEditIntervalSeconds.TabIndex = 1;
			CheckEditAutoRefreshEnabled.Location = new Point(66, 70);
			CheckEditAutoRefreshEnabled.Name = "CheckEditAutoRefreshEnabled";
			CheckEditAutoRefreshEnabled.Properties.Caption = "&Auto Refresh (in sec.)";
			CheckEditAutoRefreshEnabled.Size = new Size(148, 19);
			CheckEditAutoRefreshEnabled.StyleController = layoutControl1;
			CheckEditAutoRefreshEnabled.TabIndex = 0;
			CheckEditAutoRefreshEnabled.CheckedChanged += CheckEditAutoRefreshEnabled_CheckedChanged;
			CheckEditShowVerticalGridlines.AutoSizeInLayoutControl = true;
			CheckEditShowVerticalGridlines.Location = new Point(66, 188);
			CheckEditShowVerticalGridlines.Name = "CheckEditShowVerticalGridlines";
			CheckEditShowVerticalGridlines.Properties.Caption = "Show &Vertical Lines";
			CheckEditShowVerticalGridlines.Size = new Size(113, 19);
			CheckEditShowVerticalGridlines.StyleController = layoutControl1;
			CheckEditShowVerticalGridlines.TabIndex = 4;
			CheckEditShowHorizontalGridLines.AutoSizeInLayoutControl = true;
			CheckEditShowHorizontalGridLines.Location = new Point(66, 157);
			CheckEditShowHorizontalGridLines.Name = "CheckEditShowHorizontalGridLines";
			CheckEditShowHorizontalGridLines.Properties.Caption = "Show &Horizontal Lines";
			CheckEditShowHorizontalGridLines.Size = new Size(126, 19);
			CheckEditShowHorizontalGridLines.StyleController = layoutControl1;
			CheckEditShowHorizontalGridLines.TabIndex = 3;
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] {LayoutControlItemShowHorizontalGridlines,
				LayoutControlItemAutoRefreshCheckbox, EmptySpaceItem5, EmptySpaceItemInfo,
				LayoutControlItemIntervalSeconds, LayoutControlItemMaxColumnWidth, EmptySpaceItem1,
				LayoutControlItemShowVerticalGridlines});
			Root.Location = new Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new Padding(0, 0, 0, 0);
			Root.Size = new Size(480, 320);
			Root.Text = "Root";
			Root.TextVisible = false;
			LayoutControlItemShowHorizontalGridlines.Control = CheckEditShowHorizontalGridLines;
			LayoutControlItemShowHorizontalGridlines.CustomizationFormText =
				"LayoutControlItemShowHorizontalGridlines";
			LayoutControlItemShowHorizontalGridlines.Location = new Point(0, 151);
			LayoutControlItemShowHorizontalGridlines.Name = "LayoutControlItemShowHorizontalGridlines";
			LayoutControlItemShowHorizontalGridlines.Size = new Size(480, 31);
			LayoutControlItemShowHorizontalGridlines.Spacing = new Padding(64, 64, 4, 4);
			LayoutControlItemShowHorizontalGridlines.Text =
				"LayoutControlItemShowHorizontalGridlines";
			LayoutControlItemShowHorizontalGridlines.TextSize = new Size(0, 0);
			LayoutControlItemShowHorizontalGridlines.TextToControlDistance = 0;
			LayoutControlItemShowHorizontalGridlines.TextVisible = false;
			LayoutControlItemAutoRefreshCheckbox.Control = CheckEditAutoRefreshEnabled;
			LayoutControlItemAutoRefreshCheckbox.ControlAlignment = ContentAlignment.MiddleLeft;
			LayoutControlItemAutoRefreshCheckbox.CustomizationFormText = "layoutControlItem2";
			LayoutControlItemAutoRefreshCheckbox.Location = new Point(0, 64);
			LayoutControlItemAutoRefreshCheckbox.Name =
				"LayoutControlItemAutoRefreshCheckbox";
			LayoutControlItemAutoRefreshCheckbox.Size = new Size(220, 32);
			LayoutControlItemAutoRefreshCheckbox.Spacing = new Padding(64, 4, 4, 4);
			LayoutControlItemAutoRefreshCheckbox.Text =
				"LayoutControlItemAutoRefreshCheckbox";
			LayoutControlItemAutoRefreshCheckbox.TextSize = new Size(0, 0);
			LayoutControlItemAutoRefreshCheckbox.TextToControlDistance = 0;
			LayoutControlItemAutoRefreshCheckbox.TextVisible = false;
			LayoutControlItemAutoRefreshCheckbox.TrimClientAreaToControl = false;
			EmptySpaceItem5.AllowHotTrack = false;
			EmptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			EmptySpaceItem5.Location = new Point(0, 213);
			EmptySpaceItem5.Name = "EmptySpaceItem5";
			EmptySpaceItem5.Size = new Size(480, 107);
			EmptySpaceItem5.Text = "EmptySpaceItem5";
			EmptySpaceItem5.TextSize = new Size(0, 0);
			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			EmptySpaceItemInfo.CustomizationFormText =
				"Configure advanced settings, like the number of Records to be shown or Grid options for the Windows Events View.";
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new Point(0, 0);
			EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			EmptySpaceItemInfo.MinSize = new Size(171, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new Size(480, 64);
			EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new Padding(10, 10, 0, 0);
			EmptySpaceItemInfo.Text =
				"Configure advanced settings, like the automatic refresh, number of records to be shown or options for the grid view.";
			EmptySpaceItemInfo.TextSize = new Size(0, 0);
			EmptySpaceItemInfo.TextVisible = true;
			LayoutControlItemIntervalSeconds.Control = SpinEditIntervalSeconds;
			LayoutControlItemIntervalSeconds.CustomizationFormText = "Interval (sec.):";
			LayoutControlItemIntervalSeconds.Location = new Point(220, 64);
			LayoutControlItemIntervalSeconds.Name = "LayoutControlItemIntervalSeconds";
			LayoutControlItemIntervalSeconds.Size = new Size(260, 32);
			LayoutControlItemIntervalSeconds.Spacing = new Padding(4, 150, 4, 4);
			LayoutControlItemIntervalSeconds.Text =
				"LayoutControlItemIntervalSeconds";
			LayoutControlItemIntervalSeconds.TextAlignMode = TextAlignModeItem.AutoSize;
			LayoutControlItemIntervalSeconds.TextSize = new Size(0, 0);
			LayoutControlItemIntervalSeconds.TextToControlDistance = 0;
			LayoutControlItemIntervalSeconds.TextVisible = false;
			LayoutControlItemMaxColumnWidth.Control = CheckEditMaxColumnWidth;
			LayoutControlItemMaxColumnWidth.CustomizationFormText = " ";
			LayoutControlItemMaxColumnWidth.Location = new Point(0, 120);
			LayoutControlItemMaxColumnWidth.Name = "LayoutControlItemMaxColumnWidth";
			LayoutControlItemMaxColumnWidth.Size = new Size(480, 31);
			LayoutControlItemMaxColumnWidth.Spacing = new Padding(64, 64, 4, 4);
			LayoutControlItemMaxColumnWidth.Text = " ";
			LayoutControlItemMaxColumnWidth.TextSize = new Size(0, 0);
			LayoutControlItemMaxColumnWidth.TextToControlDistance = 0;
			LayoutControlItemMaxColumnWidth.TextVisible = false;
			LayoutControlItemShowVerticalGridlines.Control = CheckEditShowVerticalGridlines;
			LayoutControlItemShowVerticalGridlines.CustomizationFormText =
				"LayoutControlItemShowVerticalGridlines";
			LayoutControlItemShowVerticalGridlines.Location = new Point(0, 182);
			LayoutControlItemShowVerticalGridlines.Name =
				"LayoutControlItemShowVerticalGridlines";
			LayoutControlItemShowVerticalGridlines.Size = new Size(480, 31);
			LayoutControlItemShowVerticalGridlines.Spacing = new Padding(64, 64, 4, 4);
			LayoutControlItemShowVerticalGridlines.Text =
				"LayoutControlItemShowVerticalGridlines";
			LayoutControlItemShowVerticalGridlines.TextSize = new Size(0, 0);
			LayoutControlItemShowVerticalGridlines.TextToControlDistance = 0;
			LayoutControlItemShowVerticalGridlines.TextVisible = false;
			EmptySpaceItem1.AllowHotTrack = false;
			EmptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			EmptySpaceItem1.Location = new Point(0, 96);
			EmptySpaceItem1.MaxSize = new Size(0, 24);
			EmptySpaceItem1.MinSize = new Size(104, 24);
			EmptySpaceItem1.Name = "EmptySpaceItem1";
			EmptySpaceItem1.Size = new Size(480, 24);
			EmptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItem1.Text = "EmptySpaceItem1";
			EmptySpaceItem1.TextSize = new Size(0, 0);
			Appearance.Font = new Font("Segoe UI", 9f);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(layoutControl1);
			Name = "DisplayOptionsPage";
			Controls.SetChildIndex(layoutControl1, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)CheckEditMaxColumnWidth.Properties).EndInit();
			((ISupportInitialize)SpinEditIntervalSeconds.Properties).EndInit();
			((ISupportInitialize)CheckEditAutoRefreshEnabled.Properties).EndInit();
			((ISupportInitialize)CheckEditShowVerticalGridlines.Properties).EndInit();
			((ISupportInitialize)CheckEditShowHorizontalGridLines.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)LayoutControlItemShowHorizontalGridlines).EndInit();
			((ISupportInitialize)LayoutControlItemAutoRefreshCheckbox).EndInit();
			((ISupportInitialize)EmptySpaceItem5).EndInit();
			((ISupportInitialize)EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)LayoutControlItemIntervalSeconds).EndInit();
			((ISupportInitialize)LayoutControlItemMaxColumnWidth).EndInit();
			((ISupportInitialize)LayoutControlItemShowVerticalGridlines).EndInit();
			((ISupportInitialize)EmptySpaceItem1).EndInit();
			ResumeLayout(false);
		}
	}
}
