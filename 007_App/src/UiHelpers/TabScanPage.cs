/*
 * A settings page that shows and edits how many seconds each tab stays visible during a tab scan.
 * The value lives in the shared options object reached through EventHub.Hub.Store.Options, not in
 * the data object passed in by the caller. The constructor builds the controls, and
 * LoadLanguageAndResources then overwrites the built-in texts with translated ones.
 * SetPageFromObject copies the stored interval into the spin editor, and UpdateObjectFromPage
 * writes the editor's value back. The static members return a fresh instance, its translated title
 * and its small icon.
 */
using App.ExternalApp.Pages;
using App.Web.Pages;
using Resources;
using CytaTro.Utils;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UiHelpers
{
	/// <summary>
	/// Page that holds one integer editor between a header with an icon and an information label,
	/// all arranged by a single DevExpress layout control.
	/// </summary>
	internal class TabScanPage : gallelia.DradaVik.Shell.PropertyPageBase
	{
		/// <summary>
		/// Components container that Dispose releases; it is checked for null there before use.
		/// </summary>
		private IContainer icontainer_1;

		private DevExpress.XtraLayout.LayoutControl LayoutControlPage;

		/// <summary>
		/// Integer-only editor for the interval in seconds, limited to 1 through 3600.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit SpinEditInterval;

		private DevExpress.XtraEditors.LabelControl LabelControlInfo2;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemInfo2;

		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTabScanInterval;

		/// <summary>
		/// Header item that shows no control, only its HTML-formatted caption and the 48x48 page
		/// image.
		/// </summary>
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;

		public TabScanPage()
		{
			this.InitializeComponent_1();
		}

		public override void LoadLanguageAndResources()
		{
			// The base is called first, and the texts below replace the ones InitializeComponent_1
			// set, so the translated strings are the ones shown.
			base.LoadLanguageAndResources();
			this.EmptySpaceItemInfo.Image = ResourceCatalog.PageTabScan_48x48;
			this.EmptySpaceItemInfo.Text = Localizer.Translate("The <b>Tab Scan</b> feature allows you to automatically scan through all open tabs. Click the <b>Tab Scan</b> button on the <b>View</b> tab to start and stop scanning. Use this page to configure the number of seconds each tab page should be shown.");
			this.LayoutControlItemTabScanInterval.Text = Localizer.Translate("&Interval").AppendColon();
			// The tooltip title reuses the label's translation with its accelerator marker passed
			// through StripAccelerator.
			this.SpinEditInterval.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Interval").StripAccelerator(), Localizer.Translate("The interval in seconds."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LabelControlInfo2.Text = Localizer.Translate("You can also use command line arguments to control the <b>Tab Scan</b> feature. Execute 'RTS3App.exe /?' to see a list of command line options.");
		}

		public override void SetPageFromObject(object dataObject)
		{
			// The stored interval is passed to RangeHelper.Clamp with 1 and 3600, the same limits
			// the editor gets in InitializeComponent_1, plus a further argument of 5. The
			// dataObject parameter is not read.
			this.SpinEditInterval.Value = (decimal)RangeHelper.Clamp(gallelia.DradaVik.Events.EventHub.Hub.Store.Options.TabScanInterval, 1, 3600, 5);
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			// Casting the decimal to int truncates any fraction. IsFloatValue is false and the
			// mask is "d", so the editor holds whole numbers, and a value such as 12 is stored as
			// 12.
			gallelia.DradaVik.Events.EventHub.Hub.Store.Options.TabScanInterval = (int)this.SpinEditInterval.Value;
		}

		public static TabScanPage CreatePage()
		{
			return new TabScanPage();
		}

		public static string GetPageTitle()
		{
			return Localizer.Translate("Tab Scan");
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.PageTabScan_16x16;
		}

		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit dispose (disposing true) and only when
			// it exists; base.Dispose always runs afterwards.
			if (disposing && this.icontainer_1 != null)
			{
				this.icontainer_1.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent_1()
		{
			// Used only for the header item's CustomizationFormText and Text below;
			// LoadLanguageAndResources later replaces that Text with a translation.
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TabScanPage));
			this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
			this.SpinEditInterval = new DevExpress.XtraEditors.SpinEdit();
			this.LabelControlInfo2 = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemTabScanInterval = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlPage).BeginInit();
			this.LayoutControlPage.SuspendLayout();
			((ISupportInitialize)this.SpinEditInterval.Properties).BeginInit();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.LayoutControlItemInfo2).BeginInit();
			((ISupportInitialize)this.LayoutControlItemTabScanInterval).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			base.SuspendLayout();
			this.LayoutControlPage.AllowCustomizationMenu = false;
			this.LayoutControlPage.Controls.Add(this.SpinEditInterval);
			this.LayoutControlPage.Controls.Add(this.LabelControlInfo2);
			this.LayoutControlPage.Dock = DockStyle.Fill;
			this.LayoutControlPage.Location = new Point(10, 10);
			this.LayoutControlPage.Name = "LayoutControlPage";
			// This rectangle only positions the customization form at design time; the
			// AllowCustomizationMenu setting above turns off the runtime customization menu.
			this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(969, 95, 573, 662));
			this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlPage.Root = this.Root;
			this.LayoutControlPage.Size = new Size(480, 320);
			this.LayoutControlPage.TabIndex = 0;
			this.LayoutControlPage.Text = "layoutControl1";
			// Placeholder start value at the minimum; SetPageFromObject replaces it with the
			// stored interval.
			this.SpinEditInterval.EditValue = 1m;
			this.SpinEditInterval.Location = new Point(111, 82);
			// Equal minimum and maximum widths of 80 keep the editor at 80 pixels however wide the
			// layout item grows.
			this.SpinEditInterval.MaximumSize = new Size(80, 0);
			this.SpinEditInterval.MinimumSize = new Size(80, 0);
			this.SpinEditInterval.Name = "SpinEditInterval";
			this.SpinEditInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.SpinEditInterval.Properties.IsFloatValue = false;
			this.SpinEditInterval.Properties.Mask.EditMask = "d";
			// Builds the decimal 3600 from its four-int bit layout: low word 3600, upper words 0,
			// scale 0.
			this.SpinEditInterval.Properties.MaxValue = new decimal(new int[]
			{
				3600,
				0,
				0,
				0
			});
			this.SpinEditInterval.Properties.MinValue = 1m;
			this.SpinEditInterval.Size = new Size(80, 20);
			this.SpinEditInterval.StyleController = this.LayoutControlPage;
			this.SpinEditInterval.TabIndex = 1;
			// HTML strings are enabled so the <b> tags in the translated text render as bold.
			this.LabelControlInfo2.AllowHtmlString = true;
			this.LabelControlInfo2.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			this.LabelControlInfo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.LabelControlInfo2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.LabelControlInfo2.Location = new Point(22, 142);
			this.LabelControlInfo2.Name = "LabelControlInfo2";
			this.LabelControlInfo2.Size = new Size(436, 36);
			this.LabelControlInfo2.StyleController = this.LayoutControlPage;
			this.LabelControlInfo2.TabIndex = 2;
			this.LabelControlInfo2.Text = "You can also use command line arguments to control the <b>Tab Scan</b> feature. Execute \"RTS3App.exe /?\" to see a list of command line options.";
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			// The three items stack vertically: the header at y 0 with height 64, the interval at
			// y 64 with height 56, and the label at y 120 with height 200. That fills the
			// 320-pixel root: 64 + 56 + 200 = 320.
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.LayoutControlItemInfo2,
				this.LayoutControlItemTabScanInterval,
				this.EmptySpaceItemInfo
			});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			// Zero padding plus hidden borders and caption make the root group invisible, so only
			// its items show.
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.ShowInCustomizationForm = false;
			this.Root.Size = new Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.LayoutControlItemInfo2.Control = this.LabelControlInfo2;
			this.LayoutControlItemInfo2.CustomizationFormText = "LayoutControlItemInfo2";
			this.LayoutControlItemInfo2.Location = new Point(0, 120);
			this.LayoutControlItemInfo2.Name = "LayoutControlItemInfo2";
			this.LayoutControlItemInfo2.Size = new Size(480, 200);
			this.LayoutControlItemInfo2.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
			this.LayoutControlItemInfo2.Text = "LayoutControlItemInfo2";
			this.LayoutControlItemInfo2.TextSize = new Size(0, 0);
			this.LayoutControlItemInfo2.TextToControlDistance = 0;
			this.LayoutControlItemInfo2.TextVisible = false;
			this.LayoutControlItemTabScanInterval.Control = this.SpinEditInterval;
			this.LayoutControlItemTabScanInterval.CustomizationFormText = "&Interval:";
			this.LayoutControlItemTabScanInterval.Location = new Point(0, 64);
			this.LayoutControlItemTabScanInterval.Name = "LayoutControlItemTabScanInterval";
			this.LayoutControlItemTabScanInterval.Size = new Size(480, 56);
			// A left spacing of 64 indents the interval row, and 16 above and below gives the row
			// its vertical gap.
			this.LayoutControlItemTabScanInterval.Spacing = new DevExpress.XtraLayout.Utils.Padding(64, 4, 16, 16);
			this.LayoutControlItemTabScanInterval.Text = "&Interval:";
			this.LayoutControlItemTabScanInterval.TextSize = new Size(42, 13);
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = componentResourceManager.GetString("EmptySpaceItemInfo.CustomizationFormText");
			this.EmptySpaceItemInfo.Image = ResourceCatalog.PageTabScan_48x48;
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new Point(0, 0);
			// With custom size constraints and both minimum and maximum height at 64, the header
			// stays 64 pixels tall.
			this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new Size(480, 64);
			// Custom constraints are what make the MinSize and MaxSize above take effect.
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = componentResourceManager.GetString("EmptySpaceItemInfo.Text");
			// A text width of 42 matches the interval item's label width above.
			this.EmptySpaceItemInfo.TextSize = new Size(42, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			// DPI scaling against a 96-dpi base enlarges the fixed pixel sizes above on higher-DPI
			// screens.
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlPage);
			base.Name = "TabScanPage";
			// Index 0 places the layout control in front of the other controls in the page's
			// collection.
			base.Controls.SetChildIndex(this.LayoutControlPage, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlPage).EndInit();
			this.LayoutControlPage.ResumeLayout(false);
			((ISupportInitialize)this.SpinEditInterval.Properties).EndInit();
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.LayoutControlItemInfo2).EndInit();
			((ISupportInitialize)this.LayoutControlItemTabScanInterval).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			// ResumeLayout(false) skips an immediate layout pass; the page is arranged when it is
			// next shown or resized.
			base.ResumeLayout(false);
		}
	}
}
