/*
 * Edits the keyboard settings of a RoyalRDSConnection: two passthrough check boxes and a keyboard
 * layout lookup. The constructor fills a list of (name, culture, layout code) tuples and binds it
 * to the lookup, which uses the code as its value. SetPageFromObject copies the connection into
 * the controls and adds a custom row when the stored code is not in the list. UpdateObjectFromPage
 * writes the controls back to the connection. When a user types a new code, ProcessNewValue adds
 * it to the list, and EditValueChanged shows the matching row's name and culture in a label.
 */
namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Forms;

	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraLayout;

	using CytaTro.Utils;

	using RoyalDocumentLibrary;

	using App.Import.Settings2;
	using App.Vnc.Pages;
	using App.Web.Pages;
	using gallelia.DradaVik.Shell;
	using ns33;
	using UiHelpers;

	public class InputPage : PropertyPageBase
	{
		#region Fields

		/// <summary>
		/// Item1 is the display name, Item2 is the culture name or "Custom Value", and Item3 is the
		/// layout code. The constructor, SetPageFromObject and CreateNewItem only add rows to this
		/// list and never remove any, so the bound lookup sees each row they add.
		/// </summary>
		private readonly List<Tuple<string, string, string>> dataSource;

		private IContainer components;

		private LayoutControl LayoutControlMain;

		private LayoutControlGroup Root;

		private LayoutControlGroup LayoutControlGroupKeyboard;

		private CheckEdit CheckBoxAcceleratorPassthrough;

		private CheckEdit CheckBoxWindowsKeys;

		private LayoutControlItem LayoutControlItemAcceleratorPassthrough;

		private LayoutControlItem LayoutControlItemWindowsKeysPassthrough;

		private LookUpEdit LookUpEditLayout;

		private LayoutControlItem LayoutControlItemKeyboardLayout;

		private LabelControl LabelControlSelectedLayout;

		private LayoutControlItem LayoutControlItemSelectedLayout;

		private EmptySpaceItem EmptySpaceItemInfo;

		#endregion

		#region Constructors and Destructors

		public InputPage()
		{
			this.dataSource = new List<Tuple<string, string, string>>();

			this.InitializeComponent();

			// Value and display both use Item3, so the edit value is the same code string that
			// UpdateObjectFromPage stores in KeyboardLayoutStr.
			this.LookUpEditLayout.Properties.ValueMember = "Item3";
			this.LookUpEditLayout.Properties.DisplayMember = "Item3";
			this.LookUpEditLayout.Properties.Columns.Add(new LookUpColumnInfo("Item1", "Keyboard Layout Name".ApplyKey()));
			this.LookUpEditLayout.Properties.Columns.Add(new LookUpColumnInfo("Item3", "Layout Code".ApplyKey()));
			this.LookUpEditLayout.Properties.Columns.Add(new LookUpColumnInfo("Item2", "Name".ApplyKey()));
			this.LookUpEditLayout.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

			var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);

			// This row has an empty code, so an empty stored KeyboardLayoutStr finds this row in
			// SetPageFromObject and is not added again as a custom row.
			this.dataSource.Add(
				new Tuple<string, string, string>("[Do not set a keyboard layout]".ApplyKey(), string.Empty, string.Empty));
			// Neutral cultures are skipped and the rest are sorted by display name. Each
			// KeyboardLayoutId is written as upper-case hex and padded to 8 digits: 1033 becomes
			// "409", then "00000409". If two cultures give the same code, lookups by code find the
			// earlier one in this sorted order.
			foreach (var cultureInfo in cultures.Where(c => !c.IsNeutralCulture).OrderBy(c => c.DisplayName))
			{
				this.dataSource.Add(new Tuple<string, string, string>(
					cultureInfo.DisplayName,
					cultureInfo.Name,
					cultureInfo.KeyboardLayoutId.ToString("X").PadLeft(8, "0".ToCharArray()[0])));
			}

			this.LookUpEditLayout.Properties.DataSource = this.dataSource;
		}

		#endregion

		#region Public Methods and Operators

		/// <summary>
		/// Replaces the designer's fixed texts with localized ones. StripAccelerator removes the
		/// '&amp;' mnemonic for tooltip titles.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			this.EmptySpaceItemInfo.Image = PageImages.PageInput_48x48;
			this.EmptySpaceItemInfo.Text =
				"On this page you can tweak options related to how the Remote Desktop connection handles your keyboard. Windows Keys Passthrough will also enable shortcuts like ALT-TAB in the remote session."
					.ApplyKey();

			this.CheckBoxAcceleratorPassthrough.Text = "&Accelerator Passthrough".ApplyKey();
			this.CheckBoxAcceleratorPassthrough.SuperTip =
				ToolTipFactory.CreateToolTip(
					"&Accelerator Passthrough".ApplyKey().StripAccelerator(),
					@"If checked, keyboard accelerators will be passed to the remote session."
						.ApplyKey(),
					ResourceCatalog.StatusInformation_32x32,
					string.Empty.ApplyKey(),
					string.Empty);

			this.CheckBoxWindowsKeys.Text = "&Windows Keys Passthrough".ApplyKey();
			this.CheckBoxWindowsKeys.SuperTip =
				ToolTipFactory.CreateToolTip(
					"&Windows Keys Passthrough".ApplyKey().StripAccelerator(),
					@"If checked, Microsoft Windows key combinations (like Alt-Tab) will be passed to the remote session."
						.ApplyKey(),
					ResourceCatalog.StatusInformation_32x32,
					string.Empty.ApplyKey(),
					string.Empty);

			this.LayoutControlItemKeyboardLayout.Text = "&Keyboard Layout".ApplyKey().AppendColon();
			this.LookUpEditLayout.SuperTip =
				ToolTipFactory.CreateToolTip(
					"&Keyboard Layout".ApplyKey().StripAccelerator(),
					@"Specify a predefined or custom keyboard layout in your remote session."
						.ApplyKey(),
					ResourceCatalog.StatusInformation_32x32,
					@"This setting will only be effective for freshly logged on sessions. Changing this setting will not affect sessions where a user is already logged on. Ensure you log off the user before you change this setting."
						.ApplyKey(),
					string.Empty);

			this.LayoutControlItemSelectedLayout.Text = "Selected Layout".ApplyKey().AppendColon();
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);

			// Registers each setting for bulk-edit overrides; the ids must match the cases in
			// OnOverrideChanged.
			this.AddOverride(
				"AcceleratorPassthrough",
				"&Accelerator Passthrough".ApplyKey().StripAccelerator(),
				"AcceleratorPassthrough",
				false);

			this.AddOverride(
				"EnableWindowsKey",
				"&Windows Keys Passthrough".ApplyKey().StripAccelerator(),
				"EnableWindowsKey",
				false);

			this.AddOverride(
				"KeyboardLayoutStr",
				"&Keyboard Layout".ApplyKey().StripAccelerator(),
				"KeyboardLayoutStr",
				false);

			if (!(dataObject is RoyalRDSConnection))
			{
				throw new Exception(
					"Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(
						dataObject.GetType().Name));
			}

			var robject = (RoyalRDSConnection)dataObject;

			this.CheckBoxAcceleratorPassthrough.Checked = robject.AcceleratorPassthrough;
			this.CheckBoxWindowsKeys.Checked = robject.EnableWindowsKey;

			// The stored code is trimmed and compared with each Item3, ignoring case. If nothing
			// matches, a custom row is added with the code trimmed and upper-cased: " abc "
			// becomes ("ABC", "Custom Value", "ABC").
			if (
				this.dataSource.FirstOrDefault(tuple => string.Equals(
					tuple.Item3,
					robject.KeyboardLayoutStr.Trim(),
					StringComparison.CurrentCultureIgnoreCase)) == null)
			{
				this.dataSource.Add(
					new Tuple<string, string, string>(
						robject.KeyboardLayoutStr.Trim().ToUpper(),
						"Custom Value".ApplyKey(),
						robject.KeyboardLayoutStr.Trim().ToUpper()));
			}

			// The value is upper-cased so it matches Item3 of a culture row (the "X" format gives
			// upper-case hex) or of the custom row added above. A change of value raises
			// EditValueChanged, which refreshes the label.
			this.LookUpEditLayout.EditValue = robject.KeyboardLayoutStr.Trim().ToUpper();
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			if (!(dataObject is RoyalRDSConnection))
			{
				throw new Exception(
					"Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(
						dataObject.GetType().Name));
			}

			var robject = (RoyalRDSConnection)dataObject;

			robject.AcceleratorPassthrough = this.CheckBoxAcceleratorPassthrough.Checked;
			robject.EnableWindowsKey = this.CheckBoxWindowsKeys.Checked;
			// The empty-code row writes an empty string. A null edit value is cast to null.
			robject.KeyboardLayoutStr = (string)this.LookUpEditLayout.EditValue;
		}

		#endregion

		/// <summary>
		/// These return a new page, its localized title and its small icon without needing an
		/// instance.
		/// </summary>
		public static InputPage Create()
		{
			return new InputPage();
		}

		public static string GetPageName()
		{
			return "Input".ApplyKey();
		}

		public static Image GetPageImage()
		{
			return PageImages.PageInput_16x16;
		}

		/// <summary>
		/// Runs when the typed text is not found in the list. Whitespace-only text returns with
		/// Handled left false, so the editor does not take it. Other text is added untrimmed and
		/// with its case unchanged, both as name and as code. Setting Handled to true tells the
		/// editor that the value now exists in the data source.
		/// </summary>
		private void CreateNewItem(object sender, ProcessNewValueEventArgs e)
		{
			if (e.DisplayValue.ToString().Trim() == string.Empty)
			{
				return;
			}

			this.dataSource.Add(
				new Tuple<string, string, string>(
					e.DisplayValue.ToString(),
					"Custom Value".ApplyKey(),
					e.DisplayValue.ToString()));

			e.Handled = true;
		}

		/// <summary>
		/// The ids must match those passed to AddOverride in SetPageFromObject. A checked override
		/// enables its control, and any other id changes nothing.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs1)
		{
			base.OnOverrideChanged(eventArgs1);

			switch (eventArgs1.Override.Id)
			{
				case "AcceleratorPassthrough":
					this.CheckBoxAcceleratorPassthrough.Enabled = eventArgs1.Override.Checked;
					break;
				case "EnableWindowsKey":
					this.CheckBoxWindowsKeys.Enabled = eventArgs1.Override.Checked;
					break;
				case "KeyboardLayoutStr":
					this.LookUpEditLayout.Enabled = eventArgs1.Override.Checked;
					break;
			}
		}

		/// <summary>
		/// Finds the row whose Item3 equals the editor's displayed text exactly, with case counted.
		/// The empty-code row matches empty text, but the length check sends it, like a missing
		/// row, to the "No keyboard layout set." message.
		/// </summary>
		private void LookUpEditLayout_EditValueChanged(object sender, System.EventArgs e)
		{
			var item = this.dataSource.FirstOrDefault(tuple => tuple.Item3 == this.LookUpEditLayout.Text);
			if (item != null && this.LookUpEditLayout.Text.Trim().Length > 0)
			{
				this.LabelControlSelectedLayout.Text = "{0}, {1}".FormatWith(item.Item1, item.Item2);
				return;
			}

			this.LabelControlSelectedLayout.Text = "No keyboard layout set.".ApplyKey();
		}

		#region Methods

		/// <summary>
		/// Disposes the designer component container, when one exists, before the base class
		/// disposes the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(InputPage));
			SuperToolTip superToolTip1 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
			ToolTipItem toolTipItem1 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			this.LayoutControlMain = new LayoutControl();
			this.LabelControlSelectedLayout = new LabelControl();
			this.LookUpEditLayout = new LookUpEdit();
			this.CheckBoxAcceleratorPassthrough = new CheckEdit();
			this.CheckBoxWindowsKeys = new CheckEdit();
			this.Root = new LayoutControlGroup();
			this.LayoutControlGroupKeyboard = new LayoutControlGroup();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.LayoutControlItemKeyboardLayout = new LayoutControlItem();
			this.LayoutControlItemSelectedLayout = new LayoutControlItem();
			this.LayoutControlItemWindowsKeysPassthrough = new LayoutControlItem();
			this.LayoutControlItemAcceleratorPassthrough = new LayoutControlItem();
			((ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((ISupportInitialize)(this.LayoutControlMain)).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((ISupportInitialize)(this.LookUpEditLayout.Properties)).BeginInit();
			((ISupportInitialize)(this.CheckBoxAcceleratorPassthrough.Properties)).BeginInit();
			((ISupportInitialize)(this.CheckBoxWindowsKeys.Properties)).BeginInit();
			((ISupportInitialize)(this.Root)).BeginInit();
			((ISupportInitialize)(this.LayoutControlGroupKeyboard)).BeginInit();
			((ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			((ISupportInitialize)(this.LayoutControlItemKeyboardLayout)).BeginInit();
			((ISupportInitialize)(this.LayoutControlItemSelectedLayout)).BeginInit();
			((ISupportInitialize)(this.LayoutControlItemWindowsKeysPassthrough)).BeginInit();
			((ISupportInitialize)(this.LayoutControlItemAcceleratorPassthrough)).BeginInit();
			this.SuspendLayout();
			// 
			// LayoutControlMain
			// 
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.LabelControlSelectedLayout);
			this.LayoutControlMain.Controls.Add(this.LookUpEditLayout);
			this.LayoutControlMain.Controls.Add(this.CheckBoxAcceleratorPassthrough);
			this.LayoutControlMain.Controls.Add(this.CheckBoxWindowsKeys);
			this.LayoutControlMain.Dock = DockStyle.Fill;
			this.LayoutControlMain.Location = new Point(10, 10);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(813, 101, 250, 350);
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new Size(480, 320);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			// 
			// LabelControlSelectedLayout
			// 
			this.LabelControlSelectedLayout.AutoEllipsis = true;
			this.LabelControlSelectedLayout.AutoSizeMode = LabelAutoSizeMode.None;
			this.LabelControlSelectedLayout.Location = new Point(101, 172);
			this.LabelControlSelectedLayout.Name = "LabelControlSelectedLayout";
			this.LabelControlSelectedLayout.Size = new Size(367, 13);
			this.LabelControlSelectedLayout.StyleController = this.LayoutControlMain;
			this.LabelControlSelectedLayout.TabIndex = 3;
			this.LabelControlSelectedLayout.Text = "n/a";
			// 
			// LookUpEditLayout
			// 
			this.LookUpEditLayout.Location = new Point(101, 140);
			this.LookUpEditLayout.Name = "LookUpEditLayout";
			this.LookUpEditLayout.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
			this.LookUpEditLayout.Properties.NullText = "[Do not set a keyboard layout]";
			this.LookUpEditLayout.Properties.ShowFooter = false;
			this.LookUpEditLayout.Properties.TextEditStyle = TextEditStyles.Standard;
			this.LookUpEditLayout.Properties.ProcessNewValue += this.CreateNewItem;
			this.LookUpEditLayout.Size = new Size(367, 20);
			this.LookUpEditLayout.StyleController = this.LayoutControlMain;
			toolTipTitleItem1.Text = "Keyboard Layout";
			toolTipItem1.Appearance.Image = ((Image)(resources.GetObject("resource.Image")));
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.Image = ((Image)(resources.GetObject("toolTipItem1.Image")));
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Specify a predefined or custom keyboard layout in your remote session.";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = resources.GetString("toolTipTitleItem2.Text");
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			superToolTip1.Items.Add(toolTipSeparatorItem1);
			superToolTip1.Items.Add(toolTipTitleItem2);
			this.LookUpEditLayout.SuperTip = superToolTip1;
			this.LookUpEditLayout.TabIndex = 2;
			this.LookUpEditLayout.EditValueChanged += this.LookUpEditLayout_EditValueChanged;
			// 
			// CheckBoxAcceleratorPassthrough
			// 
			this.CheckBoxAcceleratorPassthrough.AutoSizeInLayoutControl = true;
			this.CheckBoxAcceleratorPassthrough.Location = new Point(101, 70);
			this.CheckBoxAcceleratorPassthrough.Name = "CheckBoxAcceleratorPassthrough";
			this.CheckBoxAcceleratorPassthrough.Properties.Caption = "&Accelerator Passthrough";
			this.CheckBoxAcceleratorPassthrough.Size = new Size(140, 19);
			this.CheckBoxAcceleratorPassthrough.StyleController = this.LayoutControlMain;
			toolTipTitleItem3.Text = "Accelerator Passthrough";
			toolTipItem2.Appearance.Image = ((Image)(resources.GetObject("resource.Image1")));
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ((Image)(resources.GetObject("toolTipItem2.Image")));
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "If checked, keyboard accelerators will be passed to the remote session.";
			superToolTip2.Items.Add(toolTipTitleItem3);
			superToolTip2.Items.Add(toolTipItem2);
			this.CheckBoxAcceleratorPassthrough.SuperTip = superToolTip2;
			this.CheckBoxAcceleratorPassthrough.TabIndex = 0;
			// 
			// CheckBoxWindowsKeys
			// 
			this.CheckBoxWindowsKeys.AutoSizeInLayoutControl = true;
			this.CheckBoxWindowsKeys.Location = new Point(101, 101);
			this.CheckBoxWindowsKeys.Name = "CheckBoxWindowsKeys";
			this.CheckBoxWindowsKeys.Properties.Caption = "&Windows Keys Passthrough";
			this.CheckBoxWindowsKeys.Size = new Size(154, 19);
			this.CheckBoxWindowsKeys.StyleController = this.LayoutControlMain;
			toolTipTitleItem4.Text = "Windows Keys Passthrough";
			toolTipItem3.Appearance.Image = ((Image)(resources.GetObject("resource.Image2")));
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ((Image)(resources.GetObject("toolTipItem3.Image")));
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "If checked, Microsoft Windows key combinations (like Alt-Tab) will be passed to t" +
    "he remote session.";
			superToolTip3.Items.Add(toolTipTitleItem4);
			superToolTip3.Items.Add(toolTipItem3);
			this.CheckBoxWindowsKeys.SuperTip = superToolTip3;
			this.CheckBoxWindowsKeys.TabIndex = 1;
			// 
			// Root
			// 
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlGroupKeyboard,
            this.LayoutControlItemKeyboardLayout,
            this.LayoutControlItemSelectedLayout,
            this.LayoutControlItemWindowsKeysPassthrough,
            this.LayoutControlItemAcceleratorPassthrough});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			// 
			// LayoutControlGroupKeyboard
			// 
			this.LayoutControlGroupKeyboard.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupKeyboard.GroupBordersVisible = false;
			this.LayoutControlGroupKeyboard.Items.AddRange(new BaseLayoutItem[] {
            this.EmptySpaceItemInfo});
			this.LayoutControlGroupKeyboard.Location = new Point(0, 0);
			this.LayoutControlGroupKeyboard.Name = "LayoutControlGroupKeyboard";
			this.LayoutControlGroupKeyboard.Size = new Size(480, 64);
			this.LayoutControlGroupKeyboard.Text = "Web Page Preview";
			// 
			// EmptySpaceItemInfo
			// 
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = " On this page you can tweak options related to how the Remote Desktop connection" +
    " handles your keyboard. Windows Keys Passthrough will also enable shortcuts like" +
    " ALT-TAB in the remote session.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new Size(1, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = " On this page you can tweak options related to how the Remote Desktop connection" +
    " handles your keyboard. Windows Keys Passthrough will also enable shortcuts like" +
    " ALT-TAB in the remote session.";
			this.EmptySpaceItemInfo.TextSize = new Size(86, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// 
			// LayoutControlItemKeyboardLayout
			// 
			this.LayoutControlItemKeyboardLayout.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemKeyboardLayout.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemKeyboardLayout.Control = this.LookUpEditLayout;
			this.LayoutControlItemKeyboardLayout.CustomizationFormText = "&Keyboard Layout:";
			this.LayoutControlItemKeyboardLayout.Location = new Point(0, 130);
			this.LayoutControlItemKeyboardLayout.Name = "LayoutControlItemKeyboardLayout";
			this.LayoutControlItemKeyboardLayout.Size = new Size(480, 36);
			this.LayoutControlItemKeyboardLayout.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 8, 4);
			this.LayoutControlItemKeyboardLayout.Text = "&Keyboard Layout:";
			this.LayoutControlItemKeyboardLayout.TextSize = new Size(86, 13);
			// 
			// LayoutControlItemSelectedLayout
			// 
			this.LayoutControlItemSelectedLayout.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemSelectedLayout.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemSelectedLayout.Control = this.LabelControlSelectedLayout;
			this.LayoutControlItemSelectedLayout.CustomizationFormText = "Selected Layout:";
			this.LayoutControlItemSelectedLayout.Location = new Point(0, 166);
			this.LayoutControlItemSelectedLayout.Name = "LayoutControlItemSelectedLayout";
			this.LayoutControlItemSelectedLayout.Size = new Size(480, 154);
			this.LayoutControlItemSelectedLayout.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemSelectedLayout.Text = "Selected Layout:";
			this.LayoutControlItemSelectedLayout.TextSize = new Size(86, 13);
			// 
			// LayoutControlItemWindowsKeysPassthrough
			// 
			this.LayoutControlItemWindowsKeysPassthrough.Control = this.CheckBoxWindowsKeys;
			this.LayoutControlItemWindowsKeysPassthrough.ControlAlignment = ContentAlignment.MiddleLeft;
			this.LayoutControlItemWindowsKeysPassthrough.CustomizationFormText = " ";
			this.LayoutControlItemWindowsKeysPassthrough.Location = new Point(0, 95);
			this.LayoutControlItemWindowsKeysPassthrough.Name = "LayoutControlItemWindowsKeysPassthrough";
			this.LayoutControlItemWindowsKeysPassthrough.Size = new Size(480, 35);
			this.LayoutControlItemWindowsKeysPassthrough.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 8);
			this.LayoutControlItemWindowsKeysPassthrough.Text = " ";
			this.LayoutControlItemWindowsKeysPassthrough.TextSize = new Size(86, 13);
			this.LayoutControlItemWindowsKeysPassthrough.TrimClientAreaToControl = false;
			// 
			// LayoutControlItemAcceleratorPassthrough
			// 
			this.LayoutControlItemAcceleratorPassthrough.Control = this.CheckBoxAcceleratorPassthrough;
			this.LayoutControlItemAcceleratorPassthrough.ControlAlignment = ContentAlignment.MiddleLeft;
			this.LayoutControlItemAcceleratorPassthrough.CustomizationFormText = " ";
			this.LayoutControlItemAcceleratorPassthrough.FillControlToClientArea = false;
			this.LayoutControlItemAcceleratorPassthrough.Location = new Point(0, 64);
			this.LayoutControlItemAcceleratorPassthrough.Name = "LayoutControlItemAcceleratorPassthrough";
			this.LayoutControlItemAcceleratorPassthrough.Size = new Size(480, 31);
			this.LayoutControlItemAcceleratorPassthrough.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemAcceleratorPassthrough.Text = " ";
			this.LayoutControlItemAcceleratorPassthrough.TextSize = new Size(86, 13);
			this.LayoutControlItemAcceleratorPassthrough.TrimClientAreaToControl = false;
			// 
			// InputPage
			// 
			this.Appearance.Font = new Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.LayoutControlMain);
			this.Name = "InputPage";
			this.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((ISupportInitialize)(this.LayoutControlMain)).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((ISupportInitialize)(this.LookUpEditLayout.Properties)).EndInit();
			((ISupportInitialize)(this.CheckBoxAcceleratorPassthrough.Properties)).EndInit();
			((ISupportInitialize)(this.CheckBoxWindowsKeys.Properties)).EndInit();
			((ISupportInitialize)(this.Root)).EndInit();
			((ISupportInitialize)(this.LayoutControlGroupKeyboard)).EndInit();
			((ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			((ISupportInitialize)(this.LayoutControlItemKeyboardLayout)).EndInit();
			((ISupportInitialize)(this.LayoutControlItemSelectedLayout)).EndInit();
			((ISupportInitialize)(this.LayoutControlItemWindowsKeysPassthrough)).EndInit();
			((ISupportInitialize)(this.LayoutControlItemAcceleratorPassthrough)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
