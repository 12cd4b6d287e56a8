/*
 * Shows and edits a RoyalHyperVConnection's display settings: auto refresh with an interval in
 * seconds, max column width, and horizontal and vertical grid lines. SetPageFromObject accepts
 * either such a connection, filling all five editors, or a Tuple<bool, int> carrying only the auto
 * refresh flag and interval, in which case the other three rows are hidden. UpdateObjectFromPage
 * writes the editors back the same two ways. Both methods throw for any other object type.
 * Overrides registered in SetPageFromObject drive OnOverrideChanged, which enables or disables the
 * editors that belong to each override.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Shell;
using App.Ui.Painting;
using UiHelpers;
using App.Web.Pages;
using App.Vnc.Pages;
using CytaTro;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using Resources;

namespace DisplayOptions
{
	internal class DisplayOptionsPage5
		: PropertyPageBase
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.CheckEdit CheckEditShowVerticalGridlines;
		private DevExpress.XtraEditors.CheckEdit CheckEditShowHorizontalGridLines;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowHorizontalGridlines;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowVerticalGridlines;
		private DevExpress.XtraEditors.CheckEdit CheckEditAutoRefreshEnabled;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAutoRefreshCheckbox;
		private DevExpress.XtraEditors.SpinEdit SpinEditIntervalSeconds;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIntervalSeconds;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem5;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
		private DevExpress.XtraEditors.CheckEdit CheckEditMaxColumnWidth;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemMaxColumnWidth;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;

		#region Dynamic Tooltips

		/// <summary>
		/// Replaces the designer captions with translated text and builds the tooltips.
		/// StripAccelerator removes the "&amp;" mnemonic so tooltip titles read plainly, while the
		/// checkbox captions keep it.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

		    // The tuple branch of SetPageFromObject replaces this image and text with a notice
		    // about temporary changes.
		    EmptySpaceItemInfo.Image = Resources.PluginImages.PageDisplayOptions_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("Configure display options, like automatic refresh, grid lines and column width for the grid view.");
            // The colon is added because the interval spin edit sits to the right of this checkbox
            // on the same layout row (x 0 to 229, then 229 to 500).
            CheckEditAutoRefreshEnabled.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("&Auto Refresh (in sec.)"));
            CheckEditAutoRefreshEnabled.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Auto Refresh (in sec.)")), Localizer.Translate("If checked, the view will be refreshed automatically."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.SpinEditIntervalSeconds.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Auto Refresh (in sec.)")), Localizer.Translate("Auto refresh interval in seconds."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditMaxColumnWidth.Text = Localizer.Translate("&Max. Column Width");
            this.CheckEditMaxColumnWidth.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Max. Column Width")), Localizer.Translate("If checked, the columns will use all available horizontal space."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("In this mode, no horizontal scrollbars are shown."), "");
            this.CheckEditShowHorizontalGridLines.Text = Localizer.Translate("Show &Horizontal Lines");
            this.CheckEditShowHorizontalGridLines.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Show &Horizontal Lines")), Localizer.Translate("If checked, horizontal lines are shown in the grid."), ResourceCatalog.StatusInformation_32x32, "", "");
            this.CheckEditShowVerticalGridlines.Text = Localizer.Translate("Show &Vertical Lines");
            this.CheckEditShowVerticalGridlines.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Show &Vertical Lines")), Localizer.Translate("If checked, vertical lines are shown in the grid."), ResourceCatalog.StatusInformation_32x32, "", "");
		}

		#endregion

		public DisplayOptionsPage5()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public static DisplayOptionsPage5 Create()
		{
			return new DisplayOptionsPage5();
		}

		public static string GetPageTitle()
		{
			return Resources.Localizer.Translate("Display Options");
		}

		public static Image GetPageIcon()
		{
			return Resources.PluginImages.PageDisplayOptions_16x16;
		}

		#region PageBase methods

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// The first argument is the Id matched in OnOverrideChanged. The third lists the
			// covered properties, comma separated, so this single override governs both the flag
			// and the interval. Format with " " yields the title "Auto Refresh".
			this.AddOverride("AutoRefresh", Resources.Localizer.Format("Auto{0}Refresh", new object[] { " " }), "AutoRefresh,AutoRefreshIntervalInSeconds", false);
			this.AddOverride("MaxColumnWidth", CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Max. Column Width")), "MaxColumnWidth", true);
			this.AddOverride("ShowHorizontalLines", CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Show &Horizontal Lines")), "ShowHorizontalLines", false);
			this.AddOverride("ShowVerticalLines", CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Show &Vertical Lines")), "ShowVerticalLines", false);
			RoyalHyperVConnection obj;
		    Tuple<bool,int> tupleGeneric;
		    // The connection is tested first and returns, so the tuple branch only runs for other
		    // objects.
		    if ((obj = (dataObject as RoyalHyperVConnection)) != null)
		    {
				this.CheckEditAutoRefreshEnabled.Checked = obj.AutoRefresh;
				this.SpinEditIntervalSeconds.EditValue = obj.AutoRefreshIntervalInSeconds;
				this.CheckEditMaxColumnWidth.Checked = obj.MaxColumnWidth;
				this.CheckEditShowHorizontalGridLines.Checked = obj.ShowHorizontalLines;
				this.CheckEditShowVerticalGridlines.Checked = obj.ShowVerticalLines;
                return;
		    }
		    // Item1 is the auto refresh flag and Item2 the interval in seconds. Nothing on this
		    // page makes the three hidden rows visible again for the life of the instance.
		    if ((tupleGeneric = dataObject as Tuple<bool, int>) != null)
		    {
                EmptySpaceItemInfo.Image = ResourceCatalog.StatusInformation_32x32;
                EmptySpaceItemInfo.Text = Resources.Localizer.Translate("Modifications are temporary and only effective while connected. To permanently change the configuration of the object, edit its properties.");
			    this.LayoutControlItemShowHorizontalGridlines.Visibility = LayoutVisibility.Never;
			    this.LayoutControlItemShowVerticalGridlines.Visibility = LayoutVisibility.Never;
			    this.LayoutControlItemMaxColumnWidth.Visibility = LayoutVisibility.Never;
			    this.CheckEditAutoRefreshEnabled.Checked = tupleGeneric.Item1;
			    // Value is a decimal, so the int converts implicitly; for example 30 becomes 30m.
			    this.SpinEditIntervalSeconds.Value = tupleGeneric.Item2;
                return;
            }
            // Any object that is neither a connection nor a Tuple<bool, int> ends here. The
            // message names its runtime type.
            throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalHyperVConnection\" object.", new object[]{dataObject.GetType().Name}));
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			RoyalHyperVConnection obj;
            if ((obj = dataObject as RoyalHyperVConnection) != null)
		    {
				obj.AutoRefresh = this.CheckEditAutoRefreshEnabled.Checked;
				// The explicit cast drops any fraction of the decimal. With IsFloatValue false and
				// the "d" mask, the editor holds whole numbers, so 45m becomes 45.
				obj.AutoRefreshIntervalInSeconds = (int)this.SpinEditIntervalSeconds.Value;
				obj.MaxColumnWidth = this.CheckEditMaxColumnWidth.Checked;
				obj.ShowHorizontalLines = this.CheckEditShowHorizontalGridLines.Checked;
				obj.ShowVerticalLines = this.CheckEditShowVerticalGridlines.Checked;
                return;
		    }
		    // Tuples are immutable, so the page cannot edit this one in place. It assigns a new
		    // tuple through the ref parameter instead, and the caller sees a different object
		    // afterwards.
		    if (dataObject is Tuple<bool, int>)
		    {
                dataObject = new Tuple<bool, int>(this.CheckEditAutoRefreshEnabled.Checked, (int)this.SpinEditIntervalSeconds.Value);
                return;
            }
            throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalHyperVConnection\" object.", new object[]{dataObject.GetType().Name}));
		}

		#endregion

		#region Events

		/// <summary>
		/// Each case Id must match the first argument given to AddOverride in
		/// SetPageFromObject. An unmatched Id leaves its editors unchanged.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			// Each override's Checked state controls whether the user may edit the matching
			// settings on this page.
			base.OnOverrideChanged(e);
            switch (e.Override.Id)
		    {
		        case "AutoRefresh":
                    // Turning the override on enables the spin edit even if auto refresh is
                    // unchecked. CheckEditAutoRefreshEnabled_CheckedChanged realigns it on the
                    // next toggle of the checkbox.
                    this.CheckEditAutoRefreshEnabled.Enabled = e.Override.Checked;
		            this.SpinEditIntervalSeconds.Enabled = e.Override.Checked;
		            break;
                case "MaxColumnWidth":
                    this.CheckEditMaxColumnWidth.Enabled = e.Override.Checked;
		            break;
                case "ShowHorizontalLines":
                    this.CheckEditShowHorizontalGridLines.Enabled = e.Override.Checked;
		            break;
                case "ShowVerticalLines":
                    this.CheckEditShowVerticalGridlines.Enabled = e.Override.Checked;
                    break;
		    }
        }

		private void CheckEditAutoRefreshEnabled_CheckedChanged(object sender, EventArgs e)
		{
			// The interval is editable only while auto refresh is checked. This handler also runs
			// when SetPageFromObject sets Checked to a new value. The designer starts the spin
			// edit disabled, so a loaded value of false that fires no event still leaves it
			// disabled.
			this.SpinEditIntervalSeconds.Enabled = this.CheckEditAutoRefreshEnabled.Checked;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it was created. The layout control and editors are
			// owned through the Controls collection and disposed by the base class.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.CheckEditMaxColumnWidth = new DevExpress.XtraEditors.CheckEdit();
			this.SpinEditIntervalSeconds = new DevExpress.XtraEditors.SpinEdit();
			this.CheckEditAutoRefreshEnabled = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditShowVerticalGridlines = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditShowHorizontalGridLines = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemShowHorizontalGridlines = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemAutoRefreshCheckbox = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			this.LayoutControlItemIntervalSeconds = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemMaxColumnWidth = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.LayoutControlItemShowVerticalGridlines = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditMaxColumnWidth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditIntervalSeconds.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditAutoRefreshEnabled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditShowVerticalGridlines.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditShowHorizontalGridLines.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowHorizontalGridlines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefreshCheckbox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIntervalSeconds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMaxColumnWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowVerticalGridlines)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.CheckEditMaxColumnWidth);
			this.layoutControl1.Controls.Add(this.SpinEditIntervalSeconds);
			this.layoutControl1.Controls.Add(this.CheckEditAutoRefreshEnabled);
			this.layoutControl1.Controls.Add(this.CheckEditShowVerticalGridlines);
			this.layoutControl1.Controls.Add(this.CheckEditShowHorizontalGridLines);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1271, 317, 250, 350);
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(500, 350);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// CheckEditMaxColumnWidth
			// 
			this.CheckEditMaxColumnWidth.AutoSizeInLayoutControl = true;
			this.CheckEditMaxColumnWidth.Location = new System.Drawing.Point(66, 126);
			this.CheckEditMaxColumnWidth.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.CheckEditMaxColumnWidth.Name = "CheckEditMaxColumnWidth";
			this.CheckEditMaxColumnWidth.Properties.Caption = "&Max. Column Width";
			this.CheckEditMaxColumnWidth.Size = new System.Drawing.Size(115, 19);
			this.CheckEditMaxColumnWidth.StyleController = this.layoutControl1;
			this.CheckEditMaxColumnWidth.TabIndex = 2;
			// 
			// SpinEditIntervalSeconds
			// 
			this.SpinEditIntervalSeconds.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.SpinEditIntervalSeconds.Enabled = false;
			this.SpinEditIntervalSeconds.Location = new System.Drawing.Point(235, 70);
			this.SpinEditIntervalSeconds.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.SpinEditIntervalSeconds.Name = "SpinEditIntervalSeconds";
			this.SpinEditIntervalSeconds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.SpinEditIntervalSeconds.Properties.IsFloatValue = false;
			this.SpinEditIntervalSeconds.Properties.Mask.EditMask = "d";
			this.SpinEditIntervalSeconds.Size = new System.Drawing.Size(113, 20);
			this.SpinEditIntervalSeconds.StyleController = this.layoutControl1;
			this.SpinEditIntervalSeconds.TabIndex = 1;
			// 
			// CheckEditAutoRefreshEnabled
			// 
			this.CheckEditAutoRefreshEnabled.Location = new System.Drawing.Point(66, 70);
			this.CheckEditAutoRefreshEnabled.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.CheckEditAutoRefreshEnabled.Name = "CheckEditAutoRefreshEnabled";
			this.CheckEditAutoRefreshEnabled.Properties.Caption = "&Auto Refresh (in sec.)";
			this.CheckEditAutoRefreshEnabled.Size = new System.Drawing.Size(157, 19);
			this.CheckEditAutoRefreshEnabled.StyleController = this.layoutControl1;
			this.CheckEditAutoRefreshEnabled.TabIndex = 0;
			this.CheckEditAutoRefreshEnabled.CheckedChanged += new System.EventHandler(this.CheckEditAutoRefreshEnabled_CheckedChanged);
			// 
			// CheckEditShowVerticalGridlines
			// 
			this.CheckEditShowVerticalGridlines.AutoSizeInLayoutControl = true;
			this.CheckEditShowVerticalGridlines.Location = new System.Drawing.Point(66, 188);
			this.CheckEditShowVerticalGridlines.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.CheckEditShowVerticalGridlines.Name = "CheckEditShowVerticalGridlines";
			this.CheckEditShowVerticalGridlines.Properties.Caption = "Show &Vertical Lines";
			this.CheckEditShowVerticalGridlines.Size = new System.Drawing.Size(113, 19);
			this.CheckEditShowVerticalGridlines.StyleController = this.layoutControl1;
			this.CheckEditShowVerticalGridlines.TabIndex = 4;
			// 
			// CheckEditShowHorizontalGridLines
			// 
			this.CheckEditShowHorizontalGridLines.AutoSizeInLayoutControl = true;
			this.CheckEditShowHorizontalGridLines.Location = new System.Drawing.Point(66, 157);
			this.CheckEditShowHorizontalGridLines.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.CheckEditShowHorizontalGridLines.Name = "CheckEditShowHorizontalGridLines";
			this.CheckEditShowHorizontalGridLines.Properties.Caption = "Show &Horizontal Lines";
			this.CheckEditShowHorizontalGridLines.Size = new System.Drawing.Size(126, 19);
			this.CheckEditShowHorizontalGridLines.StyleController = this.layoutControl1;
			this.CheckEditShowHorizontalGridLines.TabIndex = 3;
			// 
			// Root
			// 
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.LayoutControlItemShowHorizontalGridlines,
				this.LayoutControlItemAutoRefreshCheckbox,
				this.EmptySpaceItem5,
				this.EmptySpaceItemInfo,
				this.LayoutControlItemIntervalSeconds,
				this.LayoutControlItemMaxColumnWidth,
				this.EmptySpaceItem1,
				this.LayoutControlItemShowVerticalGridlines});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(500, 350);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			// 
			// LayoutControlItemShowHorizontalGridlines
			// 
			this.LayoutControlItemShowHorizontalGridlines.Control = this.CheckEditShowHorizontalGridLines;
			this.LayoutControlItemShowHorizontalGridlines.CustomizationFormText = "LayoutControlItemShowHorizontalGridlines";
			this.LayoutControlItemShowHorizontalGridlines.Location = new System.Drawing.Point(0, 151);
			this.LayoutControlItemShowHorizontalGridlines.Name = "LayoutControlItemShowHorizontalGridlines";
			this.LayoutControlItemShowHorizontalGridlines.Size = new System.Drawing.Size(500, 31);
			this.LayoutControlItemShowHorizontalGridlines.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			this.LayoutControlItemShowHorizontalGridlines.Text = "LayoutControlItemShowHorizontalGridlines";
			this.LayoutControlItemShowHorizontalGridlines.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemShowHorizontalGridlines.TextToControlDistance = 0;
			this.LayoutControlItemShowHorizontalGridlines.TextVisible = false;
			// 
			// LayoutControlItemAutoRefreshCheckbox
			// 
			this.LayoutControlItemAutoRefreshCheckbox.Control = this.CheckEditAutoRefreshEnabled;
			this.LayoutControlItemAutoRefreshCheckbox.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.LayoutControlItemAutoRefreshCheckbox.CustomizationFormText = "layoutControlItem2";
			this.LayoutControlItemAutoRefreshCheckbox.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemAutoRefreshCheckbox.Name = "LayoutControlItemAutoRefreshCheckbox";
			this.LayoutControlItemAutoRefreshCheckbox.Size = new System.Drawing.Size(229, 32);
			this.LayoutControlItemAutoRefreshCheckbox.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 4, 4, 4);
			this.LayoutControlItemAutoRefreshCheckbox.Text = "LayoutControlItemAutoRefreshCheckbox";
			this.LayoutControlItemAutoRefreshCheckbox.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemAutoRefreshCheckbox.TextToControlDistance = 0;
			this.LayoutControlItemAutoRefreshCheckbox.TextVisible = false;
			this.LayoutControlItemAutoRefreshCheckbox.TrimClientAreaToControl = false;
			// 
			// EmptySpaceItem5
			// 
			this.EmptySpaceItem5.AllowHotTrack = false;
			this.EmptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			this.EmptySpaceItem5.Location = new System.Drawing.Point(0, 213);
			this.EmptySpaceItem5.Name = "EmptySpaceItem5";
			this.EmptySpaceItem5.Size = new System.Drawing.Size(500, 137);
			this.EmptySpaceItem5.Text = "EmptySpaceItem5";
			this.EmptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// EmptySpaceItemInfo
			// 
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "Configure advanced settings, like the number of Records to be shown or Grid options for the Windows Events View.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(171, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(500, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "Configure advanced settings, like the automatic refresh, number of records to be shown or options for the grid view.";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// 
			// LayoutControlItemIntervalSeconds
			// 
			this.LayoutControlItemIntervalSeconds.Control = this.SpinEditIntervalSeconds;
			this.LayoutControlItemIntervalSeconds.CustomizationFormText = "Interval (sec.):";
			this.LayoutControlItemIntervalSeconds.Location = new System.Drawing.Point(229, 64);
			this.LayoutControlItemIntervalSeconds.Name = "LayoutControlItemIntervalSeconds";
			this.LayoutControlItemIntervalSeconds.Size = new System.Drawing.Size(271, 32);
			this.LayoutControlItemIntervalSeconds.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 150, 4, 4);
			this.LayoutControlItemIntervalSeconds.Text = "LayoutControlItemIntervalSeconds";
			this.LayoutControlItemIntervalSeconds.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.LayoutControlItemIntervalSeconds.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemIntervalSeconds.TextToControlDistance = 0;
			this.LayoutControlItemIntervalSeconds.TextVisible = false;
			// 
			// LayoutControlItemMaxColumnWidth
			// 
			this.LayoutControlItemMaxColumnWidth.Control = this.CheckEditMaxColumnWidth;
			this.LayoutControlItemMaxColumnWidth.CustomizationFormText = " ";
			this.LayoutControlItemMaxColumnWidth.Location = new System.Drawing.Point(0, 120);
			this.LayoutControlItemMaxColumnWidth.Name = "LayoutControlItemMaxColumnWidth";
			this.LayoutControlItemMaxColumnWidth.Size = new System.Drawing.Size(500, 31);
			this.LayoutControlItemMaxColumnWidth.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			this.LayoutControlItemMaxColumnWidth.Text = " ";
			this.LayoutControlItemMaxColumnWidth.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemMaxColumnWidth.TextToControlDistance = 0;
			this.LayoutControlItemMaxColumnWidth.TextVisible = false;
			// 
			// EmptySpaceItem1
			// 
			this.EmptySpaceItem1.AllowHotTrack = false;
			this.EmptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.EmptySpaceItem1.Location = new System.Drawing.Point(0, 96);
			this.EmptySpaceItem1.MaxSize = new System.Drawing.Size(0, 24);
			this.EmptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
			this.EmptySpaceItem1.Name = "EmptySpaceItem1";
			this.EmptySpaceItem1.Size = new System.Drawing.Size(500, 24);
			this.EmptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItem1.Text = "EmptySpaceItem1";
			this.EmptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// LayoutControlItemShowVerticalGridlines
			// 
			this.LayoutControlItemShowVerticalGridlines.Control = this.CheckEditShowVerticalGridlines;
			this.LayoutControlItemShowVerticalGridlines.CustomizationFormText = "LayoutControlItemShowVerticalGridlines";
			this.LayoutControlItemShowVerticalGridlines.Location = new System.Drawing.Point(0, 182);
			this.LayoutControlItemShowVerticalGridlines.Name = "LayoutControlItemShowVerticalGridlines";
			this.LayoutControlItemShowVerticalGridlines.Size = new System.Drawing.Size(500, 31);
			this.LayoutControlItemShowVerticalGridlines.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 64, 4, 4);
			this.LayoutControlItemShowVerticalGridlines.Text = "LayoutControlItemShowVerticalGridlines";
			this.LayoutControlItemShowVerticalGridlines.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemShowVerticalGridlines.TextToControlDistance = 0;
			this.LayoutControlItemShowVerticalGridlines.TextVisible = false;
			// 
			// DisplayOptionsPage
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.layoutControl1);
			this.MinimumSize = new System.Drawing.Size(0, 0);
			this.Name = "DisplayOptionsPage";
			this.Padding = new System.Windows.Forms.Padding(0);
			this.Size = new System.Drawing.Size(500, 350);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CheckEditMaxColumnWidth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpinEditIntervalSeconds.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditAutoRefreshEnabled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditShowVerticalGridlines.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditShowHorizontalGridLines.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowHorizontalGridlines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAutoRefreshCheckbox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIntervalSeconds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMaxColumnWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowVerticalGridlines)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
