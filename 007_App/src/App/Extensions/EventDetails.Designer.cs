using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using App.Dialogs;
using App.Import.Settings2;
using App.Web.Pages;
using Resources;
using App.Resources;
using App.ObjectMetadata;
using CytaTro.Utils;

namespace App.Extensions
{
	internal class EventDetails : XtraUserControl
	{
		private IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private TextEdit TextEditLogName;
		private TextEdit TextEditSource;
		private TextEdit TextEditLogged;
		private LayoutControlItem LayoutControlItemLogged;
		private LayoutControlItem LayoutControlItemSource;
		private LayoutControlItem LayoutControlItemLogName;
		private TextEdit TextEditTaskCategory;
		private TextEdit TextEditEventID;
		private LayoutControlItem LayoutControlItemEventID;
		private LayoutControlItem LayoutControlItemTaskCategory;
		private TextEdit TextEditComputer;
		private TextEdit TextEditUser;
		private TextEdit TextEditLevel;
		private LayoutControlItem LayoutControlItemLevel;
		private LayoutControlItem LayoutControlItemUser;
		private LayoutControlItem LayoutControlItemComputer;
		private MemoEdit MemoEditMessage;
		private LayoutControlItem LayoutControlItemMessage;
		private LabelControl LabelControlHeader;
		private LayoutControlItem layoutControlItem1;
		private LabelControl LabelEmptyLabel;
		private GridControl InsertionStringsGrid;
		private GridView GridViewInsertionStrings;
		private LayoutControlItem LayoutControlItemInsertionStrings;
		private LabelControl LabelControlInsertionStringGrid;
		private LayoutControlItem layoutControlItem3;

		public EventDetails()
		{
			this.InitializeComponent();
			this.LocalizeControls();
			this.ApplySkinColors(null, null);
			EventHub.Hub.StyleChanged += this.ApplySkinColors;
		}

		protected override void Dispose(bool disposing)
		{
			EventHub.Hub.StyleChanged -= this.ApplySkinColors;
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void LocalizeControls()
		{
			this.LabelEmptyLabel.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			this.LabelEmptyLabel.Text = Localizer.Translate("No details available.");
			this.LabelControlHeader.Text = Localizer.Translate("Event Details").AppendColon();
			this.LabelControlHeader.Font = FontHelper.GetBoldFont(this.LabelControlHeader.Font);
			this.LayoutControlItemLogName.Text = Localizer.Translate("Log Name").AppendColon();
			this.LayoutControlItemLogName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemLogName.AppearanceItemCaption.Font);
			this.LayoutControlItemSource.Text = Localizer.Translate("Source").AppendColon();
			this.LayoutControlItemSource.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemSource.AppearanceItemCaption.Font);
			this.LayoutControlItemEventID.Text = Localizer.Translate("Event ID").AppendColon();
			this.LayoutControlItemEventID.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemEventID.AppearanceItemCaption.Font);
			this.LayoutControlItemLevel.Text = Localizer.Translate("Level").AppendColon();
			this.LayoutControlItemLevel.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemLevel.AppearanceItemCaption.Font);
			this.LayoutControlItemComputer.Text = Localizer.Translate("Computer").AppendColon();
			this.LayoutControlItemComputer.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemComputer.AppearanceItemCaption.Font);
			this.LayoutControlItemLogged.Text = Localizer.Translate("Date and Time").AppendColon();
			this.LayoutControlItemLogged.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemLogged.AppearanceItemCaption.Font);
			this.LayoutControlItemTaskCategory.Text = Localizer.Translate("Task Category").AppendColon();
			this.LayoutControlItemTaskCategory.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemTaskCategory.AppearanceItemCaption.Font);
			this.LayoutControlItemUser.Text = Localizer.Translate("User").AppendColon();
			this.LayoutControlItemUser.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemUser.AppearanceItemCaption.Font);
			this.LabelControlInsertionStringGrid.Text = Localizer.Translate("Insertion Strings").AppendColon();
			this.LabelControlInsertionStringGrid.Font = FontHelper.GetBoldFont(this.LabelControlInsertionStringGrid.Font);
		}

		public void ClearDetails()
		{
			this.MemoEditMessage.Text = "";
			this.TextEditLogName.Text = "";
			this.TextEditComputer.Text = "";
			this.TextEditSource.Text = "";
			this.TextEditLogged.Text = "";
			this.TextEditEventID.Text = "";
			this.TextEditTaskCategory.Text = "";
			this.TextEditUser.Text = "";
			this.TextEditLevel.Text = "";
			this.LabelEmptyLabel.Visible = true;
			this.layoutControl1.Visible = false;
			this.LabelEmptyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
		}

		public void ShowEvent(EventLogEntry eventLogEntry)
		{
			this.LabelEmptyLabel.Visible = false;
			this.layoutControl1.Visible = true;
			this.LabelEmptyLabel.Dock = System.Windows.Forms.DockStyle.None;
			this.MemoEditMessage.Text = eventLogEntry.Message;
			this.TextEditLogName.Text = eventLogEntry.Log;
			this.TextEditComputer.Text = eventLogEntry.Computer;
			this.TextEditLevel.Text = WindowsEventsPlugin.GetEventTypeName(eventLogEntry.LevelAsEntryType);
			this.TextEditSource.Text = eventLogEntry.Source;
			this.TextEditLogged.Text = eventLogEntry.Logged.ToString();
			this.TextEditEventID.Text = eventLogEntry.EventID.ToString();
			this.TextEditTaskCategory.Text = eventLogEntry.TaskCategory;
			this.TextEditUser.Text = eventLogEntry.User;
			this.InsertionStringsGrid.DataSource = eventLogEntry.InsertionStrings;
			this.GridViewInsertionStrings.BestFitColumns();
		}

		private void ApplySkinColors(object sender, EventArgs e)
		{
			Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
			string skinForm = CommonSkins.SkinForm;
			SkinElement skinElement = skin[skinForm];
			var color = (skinElement.Color.BackColor != System.Drawing.SystemColors.Control) ? skinElement.Color.BackColor : skin.TranslateColor(System.Drawing.SystemColors.Control);
			this.MemoEditMessage.BackColor = color;
			this.TextEditComputer.BackColor = color;
			this.TextEditLogName.BackColor = color;
			this.TextEditSource.BackColor = color;
			this.TextEditLogged.BackColor = color;
			this.TextEditEventID.BackColor = color;
			this.TextEditTaskCategory.BackColor = color;
			this.TextEditLevel.BackColor = color;
			this.TextEditUser.BackColor = color;
		}

		private void GridViewInsertionStrings_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
			{
				e.Info.DisplayText = (e.RowHandle + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
				e.Info.ImageIndex = -1;
			}
		}

		private void InitializeComponent()
		{
			this.layoutControl1 = new LayoutControl();
			this.LabelControlInsertionStringGrid = new LabelControl();
			this.InsertionStringsGrid = new GridControl();
			this.GridViewInsertionStrings = new GridView();
			this.LabelControlHeader = new LabelControl();
			this.MemoEditMessage = new MemoEdit();
			this.TextEditComputer = new TextEdit();
			this.TextEditUser = new TextEdit();
			this.TextEditLevel = new TextEdit();
			this.TextEditTaskCategory = new TextEdit();
			this.TextEditEventID = new TextEdit();
			this.TextEditLogName = new TextEdit();
			this.TextEditSource = new TextEdit();
			this.TextEditLogged = new TextEdit();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.LayoutControlItemLogged = new LayoutControlItem();
			this.LayoutControlItemSource = new LayoutControlItem();
			this.LayoutControlItemLogName = new LayoutControlItem();
			this.LayoutControlItemEventID = new LayoutControlItem();
			this.LayoutControlItemTaskCategory = new LayoutControlItem();
			this.LayoutControlItemLevel = new LayoutControlItem();
			this.LayoutControlItemUser = new LayoutControlItem();
			this.LayoutControlItemComputer = new LayoutControlItem();
			this.LayoutControlItemMessage = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.LayoutControlItemInsertionStrings = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.LabelEmptyLabel = new LabelControl();
			((ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.InsertionStringsGrid).BeginInit();
			((ISupportInitialize)this.GridViewInsertionStrings).BeginInit();
			((ISupportInitialize)this.MemoEditMessage.Properties).BeginInit();
			((ISupportInitialize)this.TextEditComputer.Properties).BeginInit();
			((ISupportInitialize)this.TextEditUser.Properties).BeginInit();
			((ISupportInitialize)this.TextEditLevel.Properties).BeginInit();
			((ISupportInitialize)this.TextEditTaskCategory.Properties).BeginInit();
			((ISupportInitialize)this.TextEditEventID.Properties).BeginInit();
			((ISupportInitialize)this.TextEditLogName.Properties).BeginInit();
			((ISupportInitialize)this.TextEditSource.Properties).BeginInit();
			((ISupportInitialize)this.TextEditLogged.Properties).BeginInit();
			((ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemLogged).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSource).BeginInit();
			((ISupportInitialize)this.LayoutControlItemLogName).BeginInit();
			((ISupportInitialize)this.LayoutControlItemEventID).BeginInit();
			((ISupportInitialize)this.LayoutControlItemTaskCategory).BeginInit();
			((ISupportInitialize)this.LayoutControlItemLevel).BeginInit();
			((ISupportInitialize)this.LayoutControlItemUser).BeginInit();
			((ISupportInitialize)this.LayoutControlItemComputer).BeginInit();
			((ISupportInitialize)this.LayoutControlItemMessage).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemInsertionStrings).BeginInit();
			((ISupportInitialize)this.layoutControlItem3).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.LabelControlInsertionStringGrid);
			this.layoutControl1.Controls.Add(this.InsertionStringsGrid);
			this.layoutControl1.Controls.Add(this.LabelControlHeader);
			this.layoutControl1.Controls.Add(this.MemoEditMessage);
			this.layoutControl1.Controls.Add(this.TextEditComputer);
			this.layoutControl1.Controls.Add(this.TextEditUser);
			this.layoutControl1.Controls.Add(this.TextEditLevel);
			this.layoutControl1.Controls.Add(this.TextEditTaskCategory);
			this.layoutControl1.Controls.Add(this.TextEditEventID);
			this.layoutControl1.Controls.Add(this.TextEditLogName);
			this.layoutControl1.Controls.Add(this.TextEditSource);
			this.layoutControl1.Controls.Add(this.TextEditLogged);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(640, 480);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// LabelControlInsertionStringGrid
			// 
			this.LabelControlInsertionStringGrid.Location = new Point(482, 374);
			this.LabelControlInsertionStringGrid.Name = "LabelControlInsertionStringGrid";
			this.LabelControlInsertionStringGrid.Size = new Size(148, 13);
			this.LabelControlInsertionStringGrid.StyleController = this.layoutControl1;
			this.LabelControlInsertionStringGrid.TabIndex = 18;
			this.LabelControlInsertionStringGrid.Text = "Insertion Strings";
			// 
			// InsertionStringsGrid
			// 
			this.InsertionStringsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			this.InsertionStringsGrid.Location = new Point(482, 393);
			this.InsertionStringsGrid.MainView = this.GridViewInsertionStrings;
			this.InsertionStringsGrid.Margin = new System.Windows.Forms.Padding(0);
			this.InsertionStringsGrid.Name = "InsertionStringsGrid";
			this.InsertionStringsGrid.Size = new Size(146, 75);
			this.InsertionStringsGrid.TabIndex = 17;
			this.InsertionStringsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GridViewInsertionStrings });
			// 
			// GridViewInsertionStrings
			// 
			this.GridViewInsertionStrings.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.GridViewInsertionStrings.GridControl = this.InsertionStringsGrid;
			this.GridViewInsertionStrings.IndicatorWidth = 32;
			this.GridViewInsertionStrings.Name = "GridViewInsertionStrings";
			this.GridViewInsertionStrings.OptionsBehavior.Editable = false;
			this.GridViewInsertionStrings.OptionsCustomization.AllowColumnMoving = false;
			this.GridViewInsertionStrings.OptionsCustomization.AllowFilter = false;
			this.GridViewInsertionStrings.OptionsCustomization.AllowGroup = false;
			this.GridViewInsertionStrings.OptionsCustomization.AllowQuickHideColumns = false;
			this.GridViewInsertionStrings.OptionsCustomization.AllowSort = false;
			this.GridViewInsertionStrings.OptionsFilter.AllowColumnMRUFilterList = false;
			this.GridViewInsertionStrings.OptionsFilter.AllowFilterEditor = false;
			this.GridViewInsertionStrings.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.GridViewInsertionStrings.OptionsFilter.AllowMRUFilterList = false;
			this.GridViewInsertionStrings.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
			this.GridViewInsertionStrings.OptionsFind.AllowFindPanel = false;
			this.GridViewInsertionStrings.OptionsFind.ShowClearButton = false;
			this.GridViewInsertionStrings.OptionsFind.ShowCloseButton = false;
			this.GridViewInsertionStrings.OptionsFind.ShowFindButton = false;
			this.GridViewInsertionStrings.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.GridViewInsertionStrings.OptionsSelection.MultiSelect = true;
			this.GridViewInsertionStrings.OptionsView.ShowColumnHeaders = false;
			this.GridViewInsertionStrings.OptionsView.ShowDetailButtons = false;
			this.GridViewInsertionStrings.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.GridViewInsertionStrings.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.GridViewInsertionStrings.OptionsView.ShowGroupPanel = false;
			this.GridViewInsertionStrings.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			this.GridViewInsertionStrings.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.GridViewInsertionStrings_CustomDrawRowIndicator);
			// 
			// LabelControlHeader
			// 
			this.LabelControlHeader.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			this.LabelControlHeader.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.LabelControlHeader.Location = new Point(12, 12);
			this.LabelControlHeader.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			this.LabelControlHeader.Name = "LabelControlHeader";
			this.LabelControlHeader.Size = new Size(63, 13);
			this.LabelControlHeader.StyleController = this.layoutControl1;
			this.LabelControlHeader.TabIndex = 16;
			this.LabelControlHeader.Text = "Event Details";
			// 
			// MemoEditMessage
			// 
			this.MemoEditMessage.Location = new Point(12, 33);
			this.MemoEditMessage.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			this.MemoEditMessage.Name = "MemoEditMessage";
			this.MemoEditMessage.Properties.AcceptsTab = true;
			this.MemoEditMessage.Properties.ReadOnly = true;
			this.MemoEditMessage.Size = new Size(616, 335);
			this.MemoEditMessage.StyleController = this.layoutControl1;
			this.MemoEditMessage.TabIndex = 15;
			this.MemoEditMessage.UseOptimizedRendering = true;
			// 
			// TextEditComputer
			// 
			this.TextEditComputer.Location = new Point(320, 377);
			this.TextEditComputer.Name = "TextEditComputer";
			this.TextEditComputer.Properties.Appearance.BackColor = Color.Transparent;
			this.TextEditComputer.Properties.Appearance.Options.UseBackColor = true;
			this.TextEditComputer.Properties.BorderStyle = BorderStyles.NoBorder;
			this.TextEditComputer.Properties.ReadOnly = true;
			this.TextEditComputer.Size = new Size(147, 18);
			this.TextEditComputer.StyleController = this.layoutControl1;
			this.TextEditComputer.TabIndex = 14;
			// 
			// TextEditUser
			// 
			this.TextEditUser.Location = new Point(320, 449);
			this.TextEditUser.Name = "TextEditUser";
			this.TextEditUser.Properties.Appearance.BackColor = Color.Transparent;
			this.TextEditUser.Properties.Appearance.Options.UseBackColor = true;
			this.TextEditUser.Properties.BorderStyle = BorderStyles.NoBorder;
			this.TextEditUser.Properties.ReadOnly = true;
			this.TextEditUser.Size = new Size(147, 18);
			this.TextEditUser.StyleController = this.layoutControl1;
			this.TextEditUser.TabIndex = 13;
			// 
			// TextEditLevel
			// 
			this.TextEditLevel.Location = new Point(100, 449);
			this.TextEditLevel.Name = "TextEditLevel";
			this.TextEditLevel.Properties.Appearance.BackColor = Color.Transparent;
			this.TextEditLevel.Properties.Appearance.Options.UseBackColor = true;
			this.TextEditLevel.Properties.BorderStyle = BorderStyles.NoBorder;
			this.TextEditLevel.Properties.ReadOnly = true;
			this.TextEditLevel.Size = new Size(117, 18);
			this.TextEditLevel.StyleController = this.layoutControl1;
			this.TextEditLevel.TabIndex = 12;
			// 
			// TextEditTaskCategory
			// 
			this.TextEditTaskCategory.Location = new Point(320, 425);
			this.TextEditTaskCategory.Name = "TextEditTaskCategory";
			this.TextEditTaskCategory.Properties.Appearance.BackColor = Color.Transparent;
			this.TextEditTaskCategory.Properties.Appearance.Options.UseBackColor = true;
			this.TextEditTaskCategory.Properties.BorderStyle = BorderStyles.NoBorder;
			this.TextEditTaskCategory.Properties.ReadOnly = true;
			this.TextEditTaskCategory.Size = new Size(147, 18);
			this.TextEditTaskCategory.StyleController = this.layoutControl1;
			this.TextEditTaskCategory.TabIndex = 11;
			// 
			// TextEditEventID
			// 
			this.TextEditEventID.Location = new Point(100, 425);
			this.TextEditEventID.Name = "TextEditEventID";
			this.TextEditEventID.Properties.Appearance.BackColor = Color.Transparent;
			this.TextEditEventID.Properties.Appearance.Options.UseBackColor = true;
			this.TextEditEventID.Properties.BorderStyle = BorderStyles.NoBorder;
			this.TextEditEventID.Properties.ReadOnly = true;
			this.TextEditEventID.Size = new Size(117, 18);
			this.TextEditEventID.StyleController = this.layoutControl1;
			this.TextEditEventID.TabIndex = 10;
			// 
			// TextEditLogName
			// 
			this.TextEditLogName.EditValue = "";
			this.TextEditLogName.Location = new Point(100, 377);
			this.TextEditLogName.Name = "TextEditLogName";
			this.TextEditLogName.Properties.Appearance.BackColor = Color.Transparent;
			this.TextEditLogName.Properties.Appearance.Options.UseBackColor = true;
			this.TextEditLogName.Properties.BorderStyle = BorderStyles.NoBorder;
			this.TextEditLogName.Properties.ReadOnly = true;
			this.TextEditLogName.Size = new Size(117, 18);
			this.TextEditLogName.StyleController = this.layoutControl1;
			this.TextEditLogName.TabIndex = 9;
			// 
			// TextEditSource
			// 
			this.TextEditSource.Location = new Point(100, 401);
			this.TextEditSource.Name = "TextEditSource";
			this.TextEditSource.Properties.Appearance.BackColor = Color.Transparent;
			this.TextEditSource.Properties.Appearance.Options.UseBackColor = true;
			this.TextEditSource.Properties.BorderStyle = BorderStyles.NoBorder;
			this.TextEditSource.Properties.ReadOnly = true;
			this.TextEditSource.Size = new Size(117, 18);
			this.TextEditSource.StyleController = this.layoutControl1;
			this.TextEditSource.TabIndex = 8;
			// 
			// TextEditLogged
			// 
			this.TextEditLogged.Location = new Point(320, 401);
			this.TextEditLogged.Name = "TextEditLogged";
			this.TextEditLogged.Properties.Appearance.BackColor = Color.Transparent;
			this.TextEditLogged.Properties.Appearance.Options.UseBackColor = true;
			this.TextEditLogged.Properties.BorderStyle = BorderStyles.NoBorder;
			this.TextEditLogged.Properties.ReadOnly = true;
			this.TextEditLogged.Size = new Size(147, 18);
			this.TextEditLogged.StyleController = this.layoutControl1;
			this.TextEditLogged.TabIndex = 7;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
				this.LayoutControlItemLogged,
				this.LayoutControlItemSource,
				this.LayoutControlItemLogName,
				this.LayoutControlItemEventID,
				this.LayoutControlItemTaskCategory,
				this.LayoutControlItemLevel,
				this.LayoutControlItemUser,
				this.LayoutControlItemComputer,
				this.LayoutControlItemMessage,
				this.layoutControlItem1,
				this.LayoutControlItemInsertionStrings,
				this.layoutControlItem3});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new Size(640, 480);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// LayoutControlItemLogged
			// 
			this.LayoutControlItemLogged.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemLogged.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemLogged.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
			this.LayoutControlItemLogged.Control = this.TextEditLogged;
			this.LayoutControlItemLogged.CustomizationFormText = "Logged:";
			this.LayoutControlItemLogged.Location = new Point(220, 388);
			this.LayoutControlItemLogged.Name = "LayoutControlItemLogged";
			this.LayoutControlItemLogged.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.LayoutControlItemLogged.Size = new Size(250, 24);
			this.LayoutControlItemLogged.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemLogged.Text = "Date and Time:";
			this.LayoutControlItemLogged.TextSize = new Size(74, 13);
			// 
			// LayoutControlItemSource
			// 
			this.LayoutControlItemSource.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemSource.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemSource.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
			this.LayoutControlItemSource.Control = this.TextEditSource;
			this.LayoutControlItemSource.CustomizationFormText = "Source:";
			this.LayoutControlItemSource.Location = new Point(0, 388);
			this.LayoutControlItemSource.Name = "LayoutControlItemSource";
			this.LayoutControlItemSource.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.LayoutControlItemSource.Size = new Size(220, 24);
			this.LayoutControlItemSource.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemSource.Text = "Source:";
			this.LayoutControlItemSource.TextSize = new Size(74, 13);
			// 
			// LayoutControlItemLogName
			// 
			this.LayoutControlItemLogName.Control = this.TextEditLogName;
			this.LayoutControlItemLogName.CustomizationFormText = "Log Name:";
			this.LayoutControlItemLogName.Location = new Point(0, 364);
			this.LayoutControlItemLogName.Name = "LayoutControlItemLogName";
			this.LayoutControlItemLogName.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.LayoutControlItemLogName.Size = new Size(220, 24);
			this.LayoutControlItemLogName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemLogName.Text = "Log Name:";
			this.LayoutControlItemLogName.TextSize = new Size(74, 13);
			// 
			// LayoutControlItemEventID
			// 
			this.LayoutControlItemEventID.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemEventID.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemEventID.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
			this.LayoutControlItemEventID.Control = this.TextEditEventID;
			this.LayoutControlItemEventID.CustomizationFormText = "Event ID:";
			this.LayoutControlItemEventID.Location = new Point(0, 412);
			this.LayoutControlItemEventID.Name = "LayoutControlItemEventID";
			this.LayoutControlItemEventID.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.LayoutControlItemEventID.Size = new Size(220, 24);
			this.LayoutControlItemEventID.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemEventID.Text = "Event ID:";
			this.LayoutControlItemEventID.TextSize = new Size(74, 13);
			// 
			// LayoutControlItemTaskCategory
			// 
			this.LayoutControlItemTaskCategory.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemTaskCategory.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemTaskCategory.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
			this.LayoutControlItemTaskCategory.Control = this.TextEditTaskCategory;
			this.LayoutControlItemTaskCategory.CustomizationFormText = "Task Category:";
			this.LayoutControlItemTaskCategory.Location = new Point(220, 412);
			this.LayoutControlItemTaskCategory.Name = "LayoutControlItemTaskCategory";
			this.LayoutControlItemTaskCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.LayoutControlItemTaskCategory.Size = new Size(250, 24);
			this.LayoutControlItemTaskCategory.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemTaskCategory.Text = "Task Category:";
			this.LayoutControlItemTaskCategory.TextSize = new Size(74, 13);
			// 
			// LayoutControlItemLevel
			// 
			this.LayoutControlItemLevel.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemLevel.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemLevel.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
			this.LayoutControlItemLevel.Control = this.TextEditLevel;
			this.LayoutControlItemLevel.CustomizationFormText = "Level:";
			this.LayoutControlItemLevel.Location = new Point(0, 436);
			this.LayoutControlItemLevel.Name = "LayoutControlItemLevel";
			this.LayoutControlItemLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.LayoutControlItemLevel.Size = new Size(220, 24);
			this.LayoutControlItemLevel.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemLevel.Text = "Level:";
			this.LayoutControlItemLevel.TextSize = new Size(74, 13);
			// 
			// LayoutControlItemUser
			// 
			this.LayoutControlItemUser.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemUser.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemUser.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
			this.LayoutControlItemUser.Control = this.TextEditUser;
			this.LayoutControlItemUser.CustomizationFormText = "User:";
			this.LayoutControlItemUser.Location = new Point(220, 436);
			this.LayoutControlItemUser.Name = "LayoutControlItemUser";
			this.LayoutControlItemUser.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.LayoutControlItemUser.Size = new Size(250, 24);
			this.LayoutControlItemUser.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemUser.Text = "User:";
			this.LayoutControlItemUser.TextSize = new Size(74, 13);
			// 
			// LayoutControlItemComputer
			// 
			this.LayoutControlItemComputer.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemComputer.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemComputer.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
			this.LayoutControlItemComputer.Control = this.TextEditComputer;
			this.LayoutControlItemComputer.CustomizationFormText = "Computer:";
			this.LayoutControlItemComputer.Location = new Point(220, 364);
			this.LayoutControlItemComputer.Name = "LayoutControlItemComputer";
			this.LayoutControlItemComputer.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.LayoutControlItemComputer.Size = new Size(250, 24);
			this.LayoutControlItemComputer.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemComputer.Text = "Computer:";
			this.LayoutControlItemComputer.TextSize = new Size(74, 13);
			// 
			// LayoutControlItemMessage
			// 
			this.LayoutControlItemMessage.Control = this.MemoEditMessage;
			this.LayoutControlItemMessage.CustomizationFormText = "LayoutControlItemMessage";
			this.LayoutControlItemMessage.Location = new Point(0, 17);
			this.LayoutControlItemMessage.Name = "LayoutControlItemMessage";
			this.LayoutControlItemMessage.Size = new Size(620, 347);
			this.LayoutControlItemMessage.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
			this.LayoutControlItemMessage.Text = "LayoutControlItemMessage";
			this.LayoutControlItemMessage.TextSize = new Size(0, 0);
			this.LayoutControlItemMessage.TextToControlDistance = 0;
			this.LayoutControlItemMessage.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.LabelControlHeader;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(620, 17);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// LayoutControlItemInsertionStrings
			// 
			this.LayoutControlItemInsertionStrings.Control = this.InsertionStringsGrid;
			this.LayoutControlItemInsertionStrings.CustomizationFormText = "layoutControlItem2";
			this.LayoutControlItemInsertionStrings.Location = new Point(470, 381);
			this.LayoutControlItemInsertionStrings.Name = "LayoutControlItemInsertionStrings";
			this.LayoutControlItemInsertionStrings.Size = new Size(150, 79);
			this.LayoutControlItemInsertionStrings.Text = "LayoutControlItemInsertionStrings";
			this.LayoutControlItemInsertionStrings.TextSize = new Size(0, 0);
			this.LayoutControlItemInsertionStrings.TextToControlDistance = 0;
			this.LayoutControlItemInsertionStrings.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.LabelControlInsertionStringGrid;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new Point(470, 364);
			this.layoutControlItem3.MaxSize = new Size(254, 17);
			this.layoutControlItem3.MinSize = new Size(83, 17);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlItem3.Size = new Size(150, 17);
			this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 4);
			this.layoutControlItem3.Text = "layoutControlItem3";
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextToControlDistance = 0;
			this.layoutControlItem3.TextVisible = false;
			// 
			// LabelEmptyLabel
			// 
			this.LabelEmptyLabel.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			this.LabelEmptyLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.LabelEmptyLabel.AutoEllipsis = true;
			this.LabelEmptyLabel.AutoSizeMode = LabelAutoSizeMode.None;
			this.LabelEmptyLabel.BorderStyle = BorderStyles.NoBorder;
			this.LabelEmptyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelEmptyLabel.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.LabelEmptyLabel.Location = new Point(0, 0);
			this.LabelEmptyLabel.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
			this.LabelEmptyLabel.Name = "LabelEmptyLabel";
			this.LabelEmptyLabel.Padding = new System.Windows.Forms.Padding(10);
			this.LabelEmptyLabel.Size = new Size(640, 480);
			this.LabelEmptyLabel.TabIndex = 17;
			this.LabelEmptyLabel.Text = "No details available.";
			// 
			// EventDetails
			// 
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.LabelEmptyLabel);
			this.Name = "EventDetails";
			this.Size = new Size(640, 480);
			((ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)this.InsertionStringsGrid).EndInit();
			((ISupportInitialize)this.GridViewInsertionStrings).EndInit();
			((ISupportInitialize)this.MemoEditMessage.Properties).EndInit();
			((ISupportInitialize)this.TextEditComputer.Properties).EndInit();
			((ISupportInitialize)this.TextEditUser.Properties).EndInit();
			((ISupportInitialize)this.TextEditLevel.Properties).EndInit();
			((ISupportInitialize)this.TextEditTaskCategory.Properties).EndInit();
			((ISupportInitialize)this.TextEditEventID.Properties).EndInit();
			((ISupportInitialize)this.TextEditLogName.Properties).EndInit();
			((ISupportInitialize)this.TextEditSource.Properties).EndInit();
			((ISupportInitialize)this.TextEditLogged.Properties).EndInit();
			((ISupportInitialize)this.layoutControlGroup1).EndInit();
			((ISupportInitialize)this.LayoutControlItemLogged).EndInit();
			((ISupportInitialize)this.LayoutControlItemSource).EndInit();
			((ISupportInitialize)this.LayoutControlItemLogName).EndInit();
			((ISupportInitialize)this.LayoutControlItemEventID).EndInit();
			((ISupportInitialize)this.LayoutControlItemTaskCategory).EndInit();
			((ISupportInitialize)this.LayoutControlItemLevel).EndInit();
			((ISupportInitialize)this.LayoutControlItemUser).EndInit();
			((ISupportInitialize)this.LayoutControlItemComputer).EndInit();
			((ISupportInitialize)this.LayoutControlItemMessage).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.LayoutControlItemInsertionStrings).EndInit();
			((ISupportInitialize)this.layoutControlItem3).EndInit();
			this.ResumeLayout(false);
		}
	}
}
