/*
 * Edits up to three sort levels, each a criterion with a direction, plus "apply to subfolders" and
 * "save as default" flags, against a RoyalStore.SortArgument. The constructor fills two lists of
 * (code, text) tuples: one list backs all three criteria lookups and the other backs all three
 * direction lookups, so each editor's EditValue is an integer code. SetPageFromObject copies an
 * argument into the editors. In ApplicationSettings mode that argument is the stored default;
 * otherwise it is the object passed in. UpdateObjectFromPage builds a new argument from the
 * editors and hands it to the stored options, to the caller, or to both. The criteria change
 * handlers enable a direction box only while its criterion is not "None".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.PortForwarding;
using App.Web.Pages;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace ns6
{
	internal class SortPage : PropertyPageBase
	{
		private IContainer components;

		private LayoutControl layoutControl1;
		private CheckEdit CheckBoxSetAsDefault;

		private LayoutControlGroup Root;

		private LayoutControlItem LayoutControlItemSortCriteria1;

		private LayoutControlItem LayoutControlItemSortDirection1;

		private CheckEdit CheckBoxApplyToSubfolders;

		private LookUpEdit ComboBoxSortDirection3;

		private LookUpEdit ComboBoxSortCriteria3;

		private LookUpEdit ComboBoxSortDirection2;

		private LookUpEdit ComboBoxSortCriteria2;

		private LookUpEdit ComboBoxSortDirection1;

		private LookUpEdit ComboBoxSortCriteria1;

		private LayoutControlItem LayoutControlItemSortCriteria2;

		private LayoutControlItem LayoutControlItemSortDirection2;

		private LayoutControlItem LayoutControlItemSortCriteria3;

		private LayoutControlItem LayoutControlItemSortDirection3;

		private LayoutControlItem LayoutControlItemApplyToSubfolders;

		private LayoutControlItem LayoutControlItemSetAsDefault;

		private EmptySpaceItem emptySpaceItem1;

		/// <summary>
		/// Shared DataSource of all three criteria editors. Item1 is the code cast to
		/// RoyalStore.SortCriteria in UpdateObjectFromPage, and Item2 is the text shown in the
		/// popup.
		/// </summary>
		private readonly List<Tuple<int, string>> sortCriteria = new List<Tuple<int, string>>();

		/// <summary>
		/// Shared DataSource of the three direction editors: code 0 is ascending and 1 is
		/// descending, matching the mapping in SetPageFromObject and UpdateObjectFromPage.
		/// </summary>
		private readonly List<Tuple<int, string>> sortDirections = new List<Tuple<int, string>>();

		public SortPage()
		{
			InitializeComponent();
			// With ValueMember Item1, EditValue holds the integer code while Item2 is displayed;
			// every (int)EditValue cast in this class relies on this.
			ComboBoxSortCriteria1.Properties.ValueMember = "Item1";
			ComboBoxSortCriteria1.Properties.DisplayMember = "Item2";
			ComboBoxSortCriteria2.Properties.ValueMember = "Item1";
			ComboBoxSortCriteria2.Properties.DisplayMember = "Item2";
			ComboBoxSortCriteria3.Properties.ValueMember = "Item1";
			ComboBoxSortCriteria3.Properties.DisplayMember = "Item2";
			// Codes 0 to 4 are fixed entries; 0 ("None") is the value the EditValueChanged
			// handlers treat as no criterion.
			AddSortCriteria(Localizer.Translate("None"), 0);
			AddSortCriteria(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Display &Name")), 1);
			AddSortCriteria(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Object &Type")), 2);
			AddSortCriteria(Localizer.Translate("Created"), 3);
			AddSortCriteria(Localizer.Translate("Modified"), 4);
			// Adds custom fields with codes 101 to 110. For example, index 3 with a configured
			// name "Region" is listed as "Region (Custom Field 3)" with code 103; an unnamed field
			// shows only "Custom Field 3".
			for (int index = 1; index <= 10; index++)
			{
				string name = string.Format("{0} {1}", Localizer.Translate("Custom Field"), index);
				string customFieldName = EventHub.Hub.Store.Options.GetCustomFieldName(index);
				if (!string.IsNullOrEmpty(customFieldName))
				{
					name = string.Format("{0} ({1})", customFieldName, name);
				}
				AddSortCriteria(name, 100 + index);
			}
			// Each editor gets one column whose header numbers the level; BestFitResizePopup sizes
			// the popup to its content.
			ComboBoxSortCriteria1.Properties.Columns.Add(new LookUpColumnInfo("Item2", Localizer.Translate("Sort Criteria") + " 1"));
			ComboBoxSortCriteria1.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
			ComboBoxSortCriteria1.Properties.DataSource = sortCriteria;
			ComboBoxSortCriteria2.Properties.Columns.Add(new LookUpColumnInfo("Item2", Localizer.Translate("Sort Criteria") + " 2"));
			ComboBoxSortCriteria2.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
			ComboBoxSortCriteria2.Properties.DataSource = sortCriteria;
			ComboBoxSortCriteria3.Properties.Columns.Add(new LookUpColumnInfo("Item2", Localizer.Translate("Sort Criteria") + " 3"));
			ComboBoxSortCriteria3.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
			ComboBoxSortCriteria3.Properties.DataSource = sortCriteria;
			// Every level starts at "None"; the change handlers are already attached in
			// InitializeComponent, so this also disables the direction boxes until a criterion is
			// chosen.
			ComboBoxSortCriteria1.EditValue = 0;
			ComboBoxSortCriteria2.EditValue = 0;
			ComboBoxSortCriteria3.EditValue = 0;
			ComboBoxSortDirection1.Properties.ValueMember = "Item1";
			ComboBoxSortDirection1.Properties.DisplayMember = "Item2";
			ComboBoxSortDirection2.Properties.ValueMember = "Item1";
			ComboBoxSortDirection2.Properties.DisplayMember = "Item2";
			ComboBoxSortDirection3.Properties.ValueMember = "Item1";
			ComboBoxSortDirection3.Properties.DisplayMember = "Item2";
			sortDirections.Add(new Tuple<int, string>(0, Localizer.Translate("Sort Ascending")));
			sortDirections.Add(new Tuple<int, string>(1, Localizer.Translate("Sort Descending")));
			ComboBoxSortDirection1.Properties.Columns.Add(new LookUpColumnInfo("Item2", Localizer.Translate("Sort Order") + " 1"));
			ComboBoxSortDirection1.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
			ComboBoxSortDirection1.Properties.DataSource = sortDirections;
			ComboBoxSortDirection2.Properties.Columns.Add(new LookUpColumnInfo("Item2", Localizer.Translate("Sort Order") + " 2"));
			ComboBoxSortDirection2.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
			ComboBoxSortDirection2.Properties.DataSource = sortDirections;
			ComboBoxSortDirection3.Properties.Columns.Add(new LookUpColumnInfo("Item2", Localizer.Translate("Sort Order") + " 3"));
			ComboBoxSortDirection3.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
			ComboBoxSortDirection3.Properties.DataSource = sortDirections;
			// Directions default to ascending (code 0).
			ComboBoxSortDirection1.EditValue = 0;
			ComboBoxSortDirection2.EditValue = 0;
			ComboBoxSortDirection3.EditValue = 0;
		}

		/// <summary>
		/// Replaces the designer captions and tooltips from InitializeComponent with translated
		/// text; the "&amp;" marks accelerator keys and is stripped for tooltip titles.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			LayoutControlItemSortCriteria1.Text = Localizer.Translate("Sort Criteria") + CytaTro.Utils.StringExtensions.AppendColon(" &1");
			LayoutControlItemSortCriteria2.Text = Localizer.Translate("Sort Criteria") + CytaTro.Utils.StringExtensions.AppendColon(" &2");
			LayoutControlItemSortCriteria3.Text = Localizer.Translate("Sort Criteria") + CytaTro.Utils.StringExtensions.AppendColon(" &3");
			CheckBoxApplyToSubfolders.Text = Localizer.Translate("&Apply to subfolders");
			CheckBoxApplyToSubfolders.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Apply to subfolders")), Localizer.Translate("When checked, all containing subfolders are sorted as well."), ResourceCatalog.StatusInformation_32x32, "", "");
			CheckBoxSetAsDefault.Text = Localizer.Translate("&Save as default sort setting");
			CheckBoxSetAsDefault.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Save as default sort setting")), Localizer.Translate("When checked, the sort values are saved for the next time you execute the sort command or when you open the sort dialog."), ResourceCatalog.StatusInformation_32x32, "", "");
		}

		public override void SetPageFromObject(object dataObject)
		{
			RoyalStore.SortArgument sortArgument;
			// In ApplicationSettings mode the object only has to be a PrireVeletting; the values
			// shown come from the stored SortDefaultCriteria, and the two check boxes are hidden.
			if (base.EditMode == PageEditMode.ApplicationSettings)
			{
				if (!(dataObject is PrireVeletting))
				{
					throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"PrireVeletting\" object.", dataObject.GetType().Name));
				}
				LayoutControlItemSetAsDefault.ContentVisible = false;
				LayoutControlItemApplyToSubfolders.ContentVisible = false;
				sortArgument = EventHub.Hub.Store.Options.SortDefaultCriteria;
			}
			else
			{
				if (!(dataObject is RoyalStore.SortArgument))
				{
					throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"SortArgument\" object.", dataObject.GetType().Name));
				}
				// Otherwise the passed SortArgument is shown, and "save as default" starts checked
				// on every load.
				LayoutControlItemSetAsDefault.ContentVisible = true;
				LayoutControlItemApplyToSubfolders.ContentVisible = true;
				CheckBoxSetAsDefault.Checked = true;
				sortArgument = (RoyalStore.SortArgument)dataObject;
			}
			// Enum members are cast to int to match the Item1 codes. Direction maps Ascending to 0
			// and any other value to 1.
			ComboBoxSortCriteria1.EditValue = (int)sortArgument.SortCriteria1;
			ComboBoxSortDirection1.EditValue = ((sortArgument.SortDirection1 == RoyalStore.SortDirection.Ascending) ? 0 : 1);
			ComboBoxSortCriteria2.EditValue = (int)sortArgument.SortCriteria2;
			ComboBoxSortDirection2.EditValue = ((sortArgument.SortDirection2 == RoyalStore.SortDirection.Ascending) ? 0 : 1);
			ComboBoxSortCriteria3.EditValue = (int)sortArgument.SortCriteria3;
			ComboBoxSortDirection3.EditValue = ((sortArgument.SortDirection3 == RoyalStore.SortDirection.Ascending) ? 0 : 1);
			CheckBoxApplyToSubfolders.Checked = sortArgument.ApplyToSubfolders;
		}

		/// <summary>
		/// Builds a fresh SortArgument rather than changing the passed object. Each (int) unboxing
		/// needs EditValue to be a boxed int, which the constructor defaults and the lookup value
		/// members supply. A direction of 0 becomes Ascending and any other value Descending; a
		/// disabled direction box is still copied.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			RoyalStore.SortArgument sortArgument = new RoyalStore.SortArgument();
			sortArgument.SortCriteria1 = (RoyalStore.SortCriteria)(int)ComboBoxSortCriteria1.EditValue;
			sortArgument.SortDirection1 = (((int)ComboBoxSortDirection1.EditValue == 0) ? RoyalStore.SortDirection.Ascending : RoyalStore.SortDirection.Descending);
			sortArgument.SortCriteria2 = (RoyalStore.SortCriteria)(int)ComboBoxSortCriteria2.EditValue;
			sortArgument.SortDirection2 = (((int)ComboBoxSortDirection2.EditValue == 0) ? RoyalStore.SortDirection.Ascending : RoyalStore.SortDirection.Descending);
			sortArgument.SortCriteria3 = (RoyalStore.SortCriteria)(int)ComboBoxSortCriteria3.EditValue;
			sortArgument.SortDirection3 = (((int)ComboBoxSortDirection3.EditValue == 0) ? RoyalStore.SortDirection.Ascending : RoyalStore.SortDirection.Descending);
			sortArgument.ApplyToSubfolders = CheckBoxApplyToSubfolders.Checked;
			// In ApplicationSettings mode the result is written to the stored options and
			// dataObject is left unchanged; otherwise the caller receives the new argument, and
			// with "Save as default sort setting" checked it becomes the stored default as well.
			if (base.EditMode == PageEditMode.ApplicationSettings)
			{
				EventHub.Hub.Store.Options.SortDefaultCriteria = sortArgument;
			}
			else
			{
				if (CheckBoxSetAsDefault.Checked)
				{
					EventHub.Hub.Store.Options.SortDefaultCriteria = sortArgument;
				}
				dataObject = sortArgument;
			}
		}

		/// <summary>
		/// Parameters arrive as (name, value) but are stored as (value, name) so that Item1 is the
		/// code.
		/// </summary>
		private void AddSortCriteria(string name, int value)
		{
			sortCriteria.Add(new Tuple<int, string>(value, name));
		}

		/// <summary>
		/// Returns a new page with both lookup lists already filled by the constructor.
		/// </summary>
		public static SortPage CreatePage()
		{
			return new SortPage();
		}

		/// <summary>
		/// Title shown for this page, translated at call time.
		/// </summary>
		public static string GetPageTitle()
		{
			return Localizer.Translate("Default Sort Settings");
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.EditSort_16x16;
		}

		/// <summary>
		/// Runs on user and programmatic changes alike. A code above 0 enables the first direction
		/// box; "None" (0) disables it. The same rule applies to levels 2 and 3.
		/// </summary>
		private void ComboBoxSortCriteria1_EditValueChanged(object sender, EventArgs e)
		{
			ComboBoxSortDirection1.Enabled = ((int)ComboBoxSortCriteria1.EditValue > 0);
		}

		private void ComboBoxSortCriteria2_EditValueChanged(object sender, EventArgs e)
		{
			ComboBoxSortDirection2.Enabled = ((int)ComboBoxSortCriteria2.EditValue > 0);
		}

		private void ComboBoxSortCriteria3_EditValueChanged(object sender, EventArgs e)
		{
			ComboBoxSortDirection3.Enabled = ((int)ComboBoxSortCriteria3.EditValue > 0);
		}

		/// <summary>
		/// Disposes the designer container when there is one, then lets the base release the
		/// remaining controls.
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
		/// Builds a fill-docked layout of nine stacked items: three criterion/direction pairs, a
		/// spacer, and the two check boxes. Equal minimum and maximum widths fix the criteria
		/// editors at 350 and the direction editors at 150. BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout bracket the setup so layout runs once at the end. The English
		/// captions and tooltips set here are replaced by LoadLanguageAndResources.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.CheckBoxSetAsDefault = new DevExpress.XtraEditors.CheckEdit();
			this.CheckBoxApplyToSubfolders = new DevExpress.XtraEditors.CheckEdit();
			this.ComboBoxSortDirection3 = new DevExpress.XtraEditors.LookUpEdit();
			this.ComboBoxSortCriteria3 = new DevExpress.XtraEditors.LookUpEdit();
			this.ComboBoxSortDirection2 = new DevExpress.XtraEditors.LookUpEdit();
			this.ComboBoxSortCriteria2 = new DevExpress.XtraEditors.LookUpEdit();
			this.ComboBoxSortDirection1 = new DevExpress.XtraEditors.LookUpEdit();
			this.ComboBoxSortCriteria1 = new DevExpress.XtraEditors.LookUpEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemSortCriteria1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSortDirection1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSortCriteria2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSortDirection2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSortCriteria3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSortDirection3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemApplyToSubfolders = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemSetAsDefault = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CheckBoxSetAsDefault.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckBoxApplyToSubfolders.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortDirection3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortCriteria3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortDirection2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortCriteria2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortDirection1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortCriteria1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortCriteria1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortDirection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortCriteria2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortDirection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortCriteria3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortDirection3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemApplyToSubfolders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSetAsDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			base.SuspendLayout();
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this.CheckBoxSetAsDefault);
			this.layoutControl1.Controls.Add(this.CheckBoxApplyToSubfolders);
			this.layoutControl1.Controls.Add(this.ComboBoxSortDirection3);
			this.layoutControl1.Controls.Add(this.ComboBoxSortCriteria3);
			this.layoutControl1.Controls.Add(this.ComboBoxSortDirection2);
			this.layoutControl1.Controls.Add(this.ComboBoxSortCriteria2);
			this.layoutControl1.Controls.Add(this.ComboBoxSortDirection1);
			this.layoutControl1.Controls.Add(this.ComboBoxSortCriteria1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(10, 10);
			this.layoutControl1.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(980, 173, 250, 350);
			this.layoutControl1.OptionsCustomizationForm.EnableUndoManager = false;
			this.layoutControl1.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.layoutControl1.OptionsCustomizationForm.ShowLoadButton = false;
			this.layoutControl1.OptionsCustomizationForm.ShowRedoButton = false;
			this.layoutControl1.OptionsCustomizationForm.ShowSaveButton = false;
			this.layoutControl1.OptionsCustomizationForm.ShowUndoButton = false;
			this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(480, 320);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			this.CheckBoxSetAsDefault.AutoSizeInLayoutControl = true;
			this.CheckBoxSetAsDefault.Location = new System.Drawing.Point(100, 265);
			this.CheckBoxSetAsDefault.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.CheckBoxSetAsDefault.Name = "CheckBoxSetAsDefault";
			this.CheckBoxSetAsDefault.Properties.Caption = "&Save as Default Sort Setting";
			this.CheckBoxSetAsDefault.Size = new System.Drawing.Size(158, 19);
			this.CheckBoxSetAsDefault.StyleController = this.layoutControl1;
			toolTipTitleItem.Text = "Save as Default Sort Setting";
			toolTipItem.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "When checked, the sort values are saved for the next time you execute the sort command or when you open the sort dialog.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			this.CheckBoxSetAsDefault.SuperTip = superToolTip;
			this.CheckBoxSetAsDefault.TabIndex = 7;
			this.CheckBoxApplyToSubfolders.AutoSizeInLayoutControl = true;
			this.CheckBoxApplyToSubfolders.Location = new System.Drawing.Point(100, 234);
			this.CheckBoxApplyToSubfolders.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.CheckBoxApplyToSubfolders.Name = "CheckBoxApplyToSubfolders";
			this.CheckBoxApplyToSubfolders.Properties.Caption = "&Apply to Subfolders";
			this.CheckBoxApplyToSubfolders.Size = new System.Drawing.Size(116, 19);
			this.CheckBoxApplyToSubfolders.StyleController = this.layoutControl1;
			toolTipTitleItem2.Text = "Apply to Subfolders";
			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "When checked, all containing subfolders are sorted as well.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.CheckBoxApplyToSubfolders.SuperTip = superToolTip2;
			this.CheckBoxApplyToSubfolders.TabIndex = 6;
			this.ComboBoxSortDirection3.Location = new System.Drawing.Point(100, 186);
			this.ComboBoxSortDirection3.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.ComboBoxSortDirection3.MaximumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxSortDirection3.MinimumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxSortDirection3.Name = "ComboBoxSortDirection3";
			this.ComboBoxSortDirection3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxSortDirection3.Properties.DropDownRows = 2;
			this.ComboBoxSortDirection3.Properties.ShowFooter = false;
			this.ComboBoxSortDirection3.Properties.ShowHeader = false;
			this.ComboBoxSortDirection3.Properties.ShowLines = false;
			this.ComboBoxSortDirection3.Size = new System.Drawing.Size(150, 20);
			this.ComboBoxSortDirection3.StyleController = this.layoutControl1;
			this.ComboBoxSortDirection3.TabIndex = 5;
			this.ComboBoxSortCriteria3.Location = new System.Drawing.Point(100, 154);
			this.ComboBoxSortCriteria3.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.ComboBoxSortCriteria3.MaximumSize = new System.Drawing.Size(350, 0);
			this.ComboBoxSortCriteria3.MinimumSize = new System.Drawing.Size(350, 0);
			this.ComboBoxSortCriteria3.Name = "ComboBoxSortCriteria3";
			this.ComboBoxSortCriteria3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxSortCriteria3.Properties.ShowFooter = false;
			this.ComboBoxSortCriteria3.Properties.ShowHeader = false;
			this.ComboBoxSortCriteria3.Properties.ShowLines = false;
			this.ComboBoxSortCriteria3.Size = new System.Drawing.Size(350, 20);
			this.ComboBoxSortCriteria3.StyleController = this.layoutControl1;
			this.ComboBoxSortCriteria3.TabIndex = 4;
			this.ComboBoxSortCriteria3.EditValueChanged += new System.EventHandler(ComboBoxSortCriteria3_EditValueChanged);
			this.ComboBoxSortDirection2.Location = new System.Drawing.Point(100, 122);
			this.ComboBoxSortDirection2.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.ComboBoxSortDirection2.MaximumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxSortDirection2.MinimumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxSortDirection2.Name = "ComboBoxSortDirection2";
			this.ComboBoxSortDirection2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxSortDirection2.Properties.DropDownRows = 2;
			this.ComboBoxSortDirection2.Properties.ShowFooter = false;
			this.ComboBoxSortDirection2.Properties.ShowHeader = false;
			this.ComboBoxSortDirection2.Properties.ShowLines = false;
			this.ComboBoxSortDirection2.Size = new System.Drawing.Size(150, 20);
			this.ComboBoxSortDirection2.StyleController = this.layoutControl1;
			this.ComboBoxSortDirection2.TabIndex = 3;
			this.ComboBoxSortCriteria2.Location = new System.Drawing.Point(100, 90);
			this.ComboBoxSortCriteria2.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.ComboBoxSortCriteria2.MaximumSize = new System.Drawing.Size(350, 0);
			this.ComboBoxSortCriteria2.MinimumSize = new System.Drawing.Size(350, 0);
			this.ComboBoxSortCriteria2.Name = "ComboBoxSortCriteria2";
			this.ComboBoxSortCriteria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxSortCriteria2.Properties.ShowFooter = false;
			this.ComboBoxSortCriteria2.Properties.ShowHeader = false;
			this.ComboBoxSortCriteria2.Properties.ShowLines = false;
			this.ComboBoxSortCriteria2.Size = new System.Drawing.Size(350, 20);
			this.ComboBoxSortCriteria2.StyleController = this.layoutControl1;
			this.ComboBoxSortCriteria2.TabIndex = 2;
			this.ComboBoxSortCriteria2.EditValueChanged += new System.EventHandler(ComboBoxSortCriteria2_EditValueChanged);
			this.ComboBoxSortDirection1.Location = new System.Drawing.Point(100, 58);
			this.ComboBoxSortDirection1.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.ComboBoxSortDirection1.MaximumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxSortDirection1.MinimumSize = new System.Drawing.Size(150, 0);
			this.ComboBoxSortDirection1.Name = "ComboBoxSortDirection1";
			this.ComboBoxSortDirection1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxSortDirection1.Properties.DropDownRows = 2;
			this.ComboBoxSortDirection1.Properties.ShowFooter = false;
			this.ComboBoxSortDirection1.Properties.ShowHeader = false;
			this.ComboBoxSortDirection1.Properties.ShowLines = false;
			this.ComboBoxSortDirection1.Size = new System.Drawing.Size(150, 20);
			this.ComboBoxSortDirection1.StyleController = this.layoutControl1;
			this.ComboBoxSortDirection1.TabIndex = 1;
			this.ComboBoxSortCriteria1.Location = new System.Drawing.Point(100, 26);
			this.ComboBoxSortCriteria1.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.ComboBoxSortCriteria1.MaximumSize = new System.Drawing.Size(350, 0);
			this.ComboBoxSortCriteria1.MinimumSize = new System.Drawing.Size(350, 0);
			this.ComboBoxSortCriteria1.Name = "ComboBoxSortCriteria1";
			this.ComboBoxSortCriteria1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxSortCriteria1.Properties.ShowFooter = false;
			this.ComboBoxSortCriteria1.Properties.ShowHeader = false;
			this.ComboBoxSortCriteria1.Properties.ShowLines = false;
			this.ComboBoxSortCriteria1.Size = new System.Drawing.Size(350, 20);
			this.ComboBoxSortCriteria1.StyleController = this.layoutControl1;
			this.ComboBoxSortCriteria1.TabIndex = 0;
			this.ComboBoxSortCriteria1.EditValueChanged += new System.EventHandler(ComboBoxSortCriteria1_EditValueChanged);
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.LayoutControlItemSortCriteria1,
				this.LayoutControlItemSortDirection1,
				this.LayoutControlItemSortCriteria2,
				this.LayoutControlItemSortDirection2,
				this.LayoutControlItemSortCriteria3,
				this.LayoutControlItemSortDirection3,
				this.LayoutControlItemApplyToSubfolders,
				this.LayoutControlItemSetAsDefault,
				this.emptySpaceItem1
			});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
			this.Root.Size = new System.Drawing.Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.LayoutControlItemSortCriteria1.Control = this.ComboBoxSortCriteria1;
			this.LayoutControlItemSortCriteria1.CustomizationFormText = "Sort Criteria &1:";
			this.LayoutControlItemSortCriteria1.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemSortCriteria1.Name = "LayoutControlItemSortCriteria1";
			this.LayoutControlItemSortCriteria1.Size = new System.Drawing.Size(440, 32);
			this.LayoutControlItemSortCriteria1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSortCriteria1.Text = "Sort Criteria &1:";
			this.LayoutControlItemSortCriteria1.TextSize = new System.Drawing.Size(71, 13);
			this.LayoutControlItemSortDirection1.Control = this.ComboBoxSortDirection1;
			this.LayoutControlItemSortDirection1.CustomizationFormText = " ";
			this.LayoutControlItemSortDirection1.Location = new System.Drawing.Point(0, 32);
			this.LayoutControlItemSortDirection1.Name = "LayoutControlItemSortDirection1";
			this.LayoutControlItemSortDirection1.Size = new System.Drawing.Size(440, 32);
			this.LayoutControlItemSortDirection1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSortDirection1.Text = " ";
			this.LayoutControlItemSortDirection1.TextSize = new System.Drawing.Size(71, 13);
			this.LayoutControlItemSortCriteria2.Control = this.ComboBoxSortCriteria2;
			this.LayoutControlItemSortCriteria2.CustomizationFormText = "Sort Criteria &2:";
			this.LayoutControlItemSortCriteria2.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemSortCriteria2.Name = "LayoutControlItemSortCriteria2";
			this.LayoutControlItemSortCriteria2.Size = new System.Drawing.Size(440, 32);
			this.LayoutControlItemSortCriteria2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSortCriteria2.Text = "Sort Criteria &2:";
			this.LayoutControlItemSortCriteria2.TextSize = new System.Drawing.Size(71, 13);
			this.LayoutControlItemSortDirection2.Control = this.ComboBoxSortDirection2;
			this.LayoutControlItemSortDirection2.CustomizationFormText = " ";
			this.LayoutControlItemSortDirection2.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItemSortDirection2.Name = "LayoutControlItemSortDirection2";
			this.LayoutControlItemSortDirection2.Size = new System.Drawing.Size(440, 32);
			this.LayoutControlItemSortDirection2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSortDirection2.Text = " ";
			this.LayoutControlItemSortDirection2.TextSize = new System.Drawing.Size(71, 13);
			this.LayoutControlItemSortCriteria3.Control = this.ComboBoxSortCriteria3;
			this.LayoutControlItemSortCriteria3.CustomizationFormText = "Sort Criteria &3:";
			this.LayoutControlItemSortCriteria3.Location = new System.Drawing.Point(0, 128);
			this.LayoutControlItemSortCriteria3.Name = "LayoutControlItemSortCriteria3";
			this.LayoutControlItemSortCriteria3.Size = new System.Drawing.Size(440, 32);
			this.LayoutControlItemSortCriteria3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSortCriteria3.Text = "Sort Criteria &3:";
			this.LayoutControlItemSortCriteria3.TextSize = new System.Drawing.Size(71, 13);
			this.LayoutControlItemSortDirection3.Control = this.ComboBoxSortDirection3;
			this.LayoutControlItemSortDirection3.CustomizationFormText = " ";
			this.LayoutControlItemSortDirection3.Location = new System.Drawing.Point(0, 160);
			this.LayoutControlItemSortDirection3.Name = "LayoutControlItemSortDirection3";
			this.LayoutControlItemSortDirection3.Size = new System.Drawing.Size(440, 32);
			this.LayoutControlItemSortDirection3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSortDirection3.Text = " ";
			this.LayoutControlItemSortDirection3.TextSize = new System.Drawing.Size(71, 13);
			this.LayoutControlItemApplyToSubfolders.Control = this.CheckBoxApplyToSubfolders;
			this.LayoutControlItemApplyToSubfolders.CustomizationFormText = "LayoutControlItemApplyToSubfolders";
			this.LayoutControlItemApplyToSubfolders.Location = new System.Drawing.Point(0, 208);
			this.LayoutControlItemApplyToSubfolders.Name = "LayoutControlItemApplyToSubfolders";
			this.LayoutControlItemApplyToSubfolders.Size = new System.Drawing.Size(440, 31);
			this.LayoutControlItemApplyToSubfolders.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemApplyToSubfolders.Text = " ";
			this.LayoutControlItemApplyToSubfolders.TextSize = new System.Drawing.Size(71, 13);
			this.LayoutControlItemSetAsDefault.Control = this.CheckBoxSetAsDefault;
			this.LayoutControlItemSetAsDefault.CustomizationFormText = "LayoutControlItemSetAsDefault";
			this.LayoutControlItemSetAsDefault.Location = new System.Drawing.Point(0, 239);
			this.LayoutControlItemSetAsDefault.Name = "LayoutControlItemSetAsDefault";
			this.LayoutControlItemSetAsDefault.Size = new System.Drawing.Size(440, 41);
			this.LayoutControlItemSetAsDefault.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSetAsDefault.Text = " ";
			this.LayoutControlItemSetAsDefault.TextSize = new System.Drawing.Size(71, 13);
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 192);
			this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 16);
			this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 16);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(440, 16);
			this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Controls.Add(this.layoutControl1);
			base.Name = "SortPage";
			base.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CheckBoxSetAsDefault.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckBoxApplyToSubfolders.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortDirection3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortCriteria3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortDirection2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortCriteria2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortDirection1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxSortCriteria1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortCriteria1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortDirection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortCriteria2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortDirection2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortCriteria3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSortDirection3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemApplyToSubfolders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSetAsDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
