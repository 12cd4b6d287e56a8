/*
 * Edits a key sequence task through a DevExpress layout page: its name, color, icon, description,
 * execution mode, favorites-menu flag and confirmation flag. SetPageFromObject copies the task's
 * values into the editors, and UpdateObjectFromPage writes the editor values back to the same
 * properties. ValidatePage checks the display name and stores any failure in ErrorMessage, which
 * GetErrorMessage returns. In bulk edit, each override registered in the constructor enables or
 * disables its editor through OnOverrideChanged. LoadLanguageAndResources replaces the designer's
 * captions, combo items and tooltips with translated ones.
 */
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using App.Dialogs;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Vnc.Pages;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiHelpers;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace App.Pages
{
	internal class KeySequenceTaskPage : PropertyPageBase
	{
		private IContainer components;

		private LayoutControl LayoutControlPage;

		private TextEdit TextBoxDescription;

		private LayoutControlGroup Root;

		private LayoutControlItem LayoutControlItemDescription;

		private EmptySpaceItem EmptySpaceItemInfo;

		private CheckEdit CheckBoxContext;

		private LayoutControlItem LayoutControlItemContext;

		private CheckEdit CheckBoxConfirm;

		private LayoutControlItem layoutControlItemConfirm;

		private ComboBoxEdit ComboBoxEditExecutionMode;

		private LayoutControlItem LayoutControlItemExecutionMode;

		private EmptySpaceItem emptySpaceItem1;

		private DisplayNameButtonEdit DisplayName;

		private LayoutControlItem LayoutControlItemDisplayName;

		private ObjectMetadataView objectMetadataView1;

		private LayoutControlItem layoutControlItem1;

		public KeySequenceTaskPage()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent, because DisplayName is created there.
			this.DisplayName.ResetButtons();
			// Each override id must match a case in OnOverrideChanged, or toggling it enables
			// nothing. The third argument lists the task properties that the override covers,
			// separated by commas.
			this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
			this.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
			this.AddOverride("Description", Localizer.Translate("&Description"), "Description", false);
			this.AddOverride("ExecutionMode", Localizer.Translate("&Execution Mode"), "ExecutionMode", false);
			this.AddOverride("QuickAccess", Localizer.Translate("Sho&w in favorite tasks menu").StripAccelerator(), "ShowInFavoriteTasks", false);
			this.AddOverride("Confirmation", Localizer.Translate("&No confirmation required").StripAccelerator(), "NoConfirmationRequired", false);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.EmptySpaceItemInfo.Image = KeySequenceImages.RoyalKeySequenceTask_48x48;
			this.EmptySpaceItemInfo.Text = Localizer.Translate("A key sequence task can be used to <b>automate keyboard input</b> for often used commands. Connections can be configured to automatically execute key sequence tasks after a connection has been established.");
			this.LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
			this.LayoutControlItemDisplayName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
			FieldConfigurator.ConfigureDescriptionField(this.TextBoxDescription, this.LayoutControlItemDescription);
			this.LayoutControlItemExecutionMode.Text = Localizer.Translate("&Execution Mode").AppendColon();
			// Clearing first keeps the three designer items from staying in the list beside the
			// translated ones. The item order is significant because the selected index is stored
			// as ExecutionMode, so 0, 1 and 2 must stay the default, keyboard simulation and
			// direct mode.
			this.ComboBoxEditExecutionMode.Properties.Items.Clear();
			this.ComboBoxEditExecutionMode.Properties.Items.Add(Localizer.Translate("Do not change Execution Mode (Default)"));
			this.ComboBoxEditExecutionMode.Properties.Items.Add(Localizer.Translate("Always use Keyboard Input Simulation"));
			this.ComboBoxEditExecutionMode.Properties.Items.Add(Localizer.Translate("Always use Direct Mode when supported"));
			this.ComboBoxEditExecutionMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Execution Mode").StripAccelerator(), Localizer.Translate("Some connection types (such as the Rebex based Terminal connection) support Direct Mode. Setting a specific execution mode will force the key sequence to be entered in that mode where it is supported and possible. In case direct mode is enforced but not supported, keyboard input simulation will be used instead."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Special key tokens may not work in Direct Mode. Please make sure to carefully test sequences before you execute them on production machines!"), "");
			this.CheckBoxContext.Text = Localizer.Translate("Sho&w in favorite tasks menu");
			this.CheckBoxContext.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Sho&w in favorite tasks menu").StripAccelerator(), Localizer.Translate("If checked, the task is accessible through the 'Favorite Key Sequences' menu."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.CheckBoxConfirm.Text = "&No confirmation required";
			this.CheckBoxConfirm.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&No confirmation required").StripAccelerator(), Localizer.Translate("If checked, tasks executed from the <b>Favorite Key Sequences</b> menu do not show the <b>Task Context</b> confirmation window."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Tasks executed from the Navigation panel or the Tasks panel always prompt for confirmation."), "");
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			RoyalKeySequenceTask royalKeySequenceTask = dataObject as RoyalKeySequenceTask;
			if (royalKeySequenceTask == null)
			{
				// A null dataObject also lands here, and dataObject.GetType() then raises a
				// NullReferenceException instead of this message.
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalKeySequenceTask\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			// PreviousText keeps the name as loaded, so ValidatePage can tell whether the user
			// renamed the task.
			this.DisplayName.PreviousText = royalKeySequenceTask.Name;
			this.DisplayName.Text = royalKeySequenceTask.Name;
			// Passes the task's own color, the parent's display color and the inherit flag, so the
			// picker can show either the task's own color or the color it inherits from its
			// parent.
			this.DisplayName.SetColors(royalKeySequenceTask.Color, RoyalObjectExtensions.GetDisplayColor(royalKeySequenceTask.GetParent()), royalKeySequenceTask.ColorFromParent);
			this.DisplayName.SetImage(KeySequenceImages.RoyalKeySequenceTask_16x16);
			this.DisplayName.LoadImage(royalKeySequenceTask.CustomImage);
			this.TextBoxDescription.Text = royalKeySequenceTask.Description;
			// The bounds 0 and 2 match the three execution-mode items, and the last argument 0 is
			// the index of the default item.
			this.ComboBoxEditExecutionMode.SelectedIndex = RangeHelper.Clamp(royalKeySequenceTask.ExecutionMode, 0, 2, 0);
			this.CheckBoxContext.Checked = royalKeySequenceTask.ShowInFavoriteTasks;
			this.CheckBoxConfirm.Checked = royalKeySequenceTask.NoConfirmationRequired;
			this.objectMetadataView1.Object = royalKeySequenceTask;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (!(dataObject is RoyalKeySequenceTask))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalTask\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalKeySequenceTask royalKeySequenceTask = (RoyalKeySequenceTask)dataObject;
			royalKeySequenceTask.Name = this.DisplayName.Text;
			// The inherit flag and the hex color are both saved, so the task keeps its own color
			// even while it inherits the parent's.
			royalKeySequenceTask.ColorFromParent = this.DisplayName.ColorPickerInheritFromParent;
			royalKeySequenceTask.Color = this.DisplayName.GetColorHex();
			royalKeySequenceTask.CustomImage = this.DisplayName.GetImageData();
			royalKeySequenceTask.Description = this.TextBoxDescription.Text;
			// The index goes straight into ExecutionMode. For example, picking "Always use
			// Keyboard Input Simulation" stores 1, and SetPageFromObject selects index 1 again on
			// the next load.
			royalKeySequenceTask.ExecutionMode = this.ComboBoxEditExecutionMode.SelectedIndex;
			royalKeySequenceTask.ShowInFavoriteTasks = this.CheckBoxContext.Checked;
			royalKeySequenceTask.NoConfirmationRequired = this.CheckBoxConfirm.Checked;
		}

		/// <summary>
		/// Together with GetDisplayTitle and GetIcon, this lets a caller get a page, its title and
		/// its 16x16 icon without an existing instance.
		/// </summary>
		public static KeySequenceTaskPage CreateInstance()
		{
			return new KeySequenceTaskPage();
		}

		public static string GetDisplayTitle()
		{
			return Localizer.Translate("Key Sequence Task");
		}

		public static Image GetIcon()
		{
			return KeySequenceImages.RoyalKeySequenceTask_16x16;
		}

		public override bool ValidatePage()
		{
			// Clearing the message first means no error from an earlier call survives a successful
			// check.
			this.ErrorMessage = string.Empty;
			// After DisableEditing the name is read-only, and the page is accepted without any
			// name checks.
			if (this.DisplayName.Properties.ReadOnly)
			{
				return true;
			}
			// Trim makes a name of only spaces count as empty, so "   " has length 0 and fails.
			if (this.DisplayName.Text.Trim().Length == 0)
			{
				this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
				{
					Localizer.Translate("Display &Name").StripAccelerator()
				});
				return false;
			}
			// If the name is unchanged, the check short-circuits to true and ConfirmDuplicateName
			// is never called. Otherwise its answer decides whether the page is valid.
			return !this.DisplayName.TextDifferentFromPreviousText || RoyalObjectExtensions.ConfirmDuplicateName(this, this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
		}

		public override string GetErrorMessage()
		{
			// Returns whatever the last ValidatePage call stored, which is empty after a
			// successful check.
			return this.ErrorMessage;
		}

		public override void DisableEditing()
		{
			// Making the name read-only is what lets ValidatePage skip its name checks for this
			// page.
			this.DisplayName.Properties.ReadOnly = true;
			base.DisableEditing();
		}

		private void TextBoxDescription_Enter(object sender, EventArgs e)
		{
			// Selects the whole description when the editor gains focus, so typing replaces it.
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			// The Color and Icon overrides enable only the picker buttons of DisplayName, never
			// its text. Ids without a case change nothing.
			switch (e.Override.Id)
			{
			case "Color":
				this.DisplayName.ColorPickerButton.Enabled = e.Override.Checked;
				break;
			case "Icon":
				this.DisplayName.ImagePickerButton.Enabled = e.Override.Checked;
				break;
			case "Description":
				this.TextBoxDescription.Enabled = e.Override.Checked;
				break;
			case "QuickAccess":
				this.CheckBoxContext.Enabled = e.Override.Checked;
				break;
			case "Confirmation":
				this.CheckBoxConfirm.Enabled = e.Override.Checked;
				break;
			case "ExecutionMode":
				this.ComboBoxEditExecutionMode.Enabled = e.Override.Checked;
				break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is only disposed on an explicit dispose and only when it exists.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout at 480x320. Items stack by their Y position: info text 0–64, display
		/// name 64–96, description 96–128, execution mode 128–160, favorites check 160–191,
		/// confirmation check 191–222, empty space 222–278 and metadata 278–320, which fills the
		/// Root height exactly. The BeginInit/EndInit pairs wrap every change so the layout is
		/// applied once at the end. Captions, tooltips and combo items set here are later replaced
		/// by LoadLanguageAndResources.
		/// </summary>
		private void InitializeComponent()
		{
			ThumbnailImage imagePickerCustomImage = new ThumbnailImage();
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(KeySequenceTaskPage));
			ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem3 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			SuperToolTip superToolTip5 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem4 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
			this.LayoutControlPage = new LayoutControl();
			this.objectMetadataView1 = new ObjectMetadataView();
			this.DisplayName = new DisplayNameButtonEdit();
			this.ComboBoxEditExecutionMode = new ComboBoxEdit();
			this.CheckBoxConfirm = new CheckEdit();
			this.CheckBoxContext = new CheckEdit();
			this.TextBoxDescription = new TextEdit();
			this.Root = new LayoutControlGroup();
			this.LayoutControlItemDescription = new LayoutControlItem();
			this.LayoutControlItemContext = new LayoutControlItem();
			this.layoutControlItemConfirm = new LayoutControlItem();
			this.LayoutControlItemExecutionMode = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.LayoutControlItemDisplayName = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.PopupMenuBulkEdit.BeginInit();
			this.LayoutControlPage.BeginInit();
			this.LayoutControlPage.SuspendLayout();
			this.DisplayName.Properties.BeginInit();
			this.ComboBoxEditExecutionMode.Properties.BeginInit();
			this.CheckBoxConfirm.Properties.BeginInit();
			this.CheckBoxContext.Properties.BeginInit();
			this.TextBoxDescription.Properties.BeginInit();
			this.Root.BeginInit();
			this.LayoutControlItemDescription.BeginInit();
			this.LayoutControlItemContext.BeginInit();
			this.layoutControlItemConfirm.BeginInit();
			this.LayoutControlItemExecutionMode.BeginInit();
			this.emptySpaceItem1.BeginInit();
			this.EmptySpaceItemInfo.BeginInit();
			this.LayoutControlItemDisplayName.BeginInit();
			this.layoutControlItem1.BeginInit();
			base.SuspendLayout();
			this.LayoutControlPage.AllowCustomizationMenu = false;
			this.LayoutControlPage.Controls.Add(this.objectMetadataView1);
			this.LayoutControlPage.Controls.Add(this.DisplayName);
			this.LayoutControlPage.Controls.Add(this.ComboBoxEditExecutionMode);
			this.LayoutControlPage.Controls.Add(this.CheckBoxConfirm);
			this.LayoutControlPage.Controls.Add(this.CheckBoxContext);
			this.LayoutControlPage.Controls.Add(this.TextBoxDescription);
			this.LayoutControlPage.Dock = DockStyle.Fill;
			this.LayoutControlPage.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlPage.Name = "LayoutControlPage";
			this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(969, 95, 573, 662));
			this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlPage.OptionsView.UseParentAutoScaleFactor = true;
			this.LayoutControlPage.Root = this.Root;
			this.LayoutControlPage.Size = new System.Drawing.Size(480, 320);
			this.LayoutControlPage.TabIndex = 0;
			this.LayoutControlPage.Text = "layoutControl1";
			this.objectMetadataView1.Location = new System.Drawing.Point(12, 280);
			this.objectMetadataView1.MaximumSize = new System.Drawing.Size(0, 38);
			this.objectMetadataView1.MinimumSize = new System.Drawing.Size(200, 38);
			this.objectMetadataView1.Name = "objectMetadataView1";
			this.objectMetadataView1.Object = null;
			this.objectMetadataView1.Size = new System.Drawing.Size(456, 38);
			this.objectMetadataView1.TabIndex = 5;
			this.objectMetadataView1.TabStop = false;
			imagePickerCustomImage.ImageObject = null;
			imagePickerCustomImage.StreamForImage = null;
			this.DisplayName.ImagePickerCustomImage = imagePickerCustomImage;
			this.DisplayName.ImagePickerExternalApplicationVisible = false;
			this.DisplayName.ImagePickerFavIconVisible = false;
			this.DisplayName.ImagePickerPath = null;
			this.DisplayName.ImagePickerValue = null;
			this.DisplayName.Location = new System.Drawing.Point(95, 70);
			this.DisplayName.Name = "DisplayName";
			this.DisplayName.PreviousText = null;
			this.DisplayName.Size = new System.Drawing.Size(373, 20);
			this.DisplayName.StyleController = this.LayoutControlPage;
			toolTipTitleItem.Text = "Display Name";
			toolTipItem.Appearance.Image = (Image)resources.GetObject("resource.Image");
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = (Image)resources.GetObject("toolTipItem1.Image");
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "This is a required field.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			superToolTip.Items.Add(toolTipSeparatorItem);
			superToolTip.Items.Add(toolTipTitleItem2);
			this.DisplayName.SuperTip = superToolTip;
			this.DisplayName.TabIndex = 0;
			this.ComboBoxEditExecutionMode.EditValue = "Do not change Execution Mode (Default)";
			this.ComboBoxEditExecutionMode.Location = new System.Drawing.Point(95, 134);
			this.ComboBoxEditExecutionMode.Name = "ComboBoxEditExecutionMode";
			this.ComboBoxEditExecutionMode.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditExecutionMode.Properties.Items.AddRange(new object[]
			{
				"Do not change Execution Mode (Default)",
				"Always use Keyboard Input Simulation",
				"Always use Direct Mode (where supported)"
			});
			this.ComboBoxEditExecutionMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.ComboBoxEditExecutionMode.Size = new System.Drawing.Size(373, 20);
			this.ComboBoxEditExecutionMode.StyleController = this.LayoutControlPage;
			toolTipTitleItem3.Text = "Execution Mode";
			toolTipItem2.Appearance.Image = (Image)ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = (Image)ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
			toolTipTitleItem4.LeftIndent = 6;
			toolTipTitleItem4.Text = "Special key tokens may not work in Direct Mode. Please make sure to carefully test sequences before you execute them on production machines!";
			superToolTip2.Items.Add(toolTipTitleItem3);
			superToolTip2.Items.Add(toolTipItem2);
			superToolTip2.Items.Add(toolTipSeparatorItem2);
			superToolTip2.Items.Add(toolTipTitleItem4);
			this.ComboBoxEditExecutionMode.SuperTip = superToolTip2;
			this.ComboBoxEditExecutionMode.TabIndex = 2;
			this.CheckBoxConfirm.AutoSizeInLayoutControl = true;
			this.CheckBoxConfirm.Location = new System.Drawing.Point(95, 197);
			this.CheckBoxConfirm.Name = "CheckBoxConfirm";
			this.CheckBoxConfirm.Properties.Caption = "&No confirmation required";
			this.CheckBoxConfirm.Size = new System.Drawing.Size(140, 19);
			this.CheckBoxConfirm.StyleController = this.LayoutControlPage;
			superToolTip3.AllowHtmlText = DefaultBoolean.True;
			toolTipTitleItem5.Text = "No Confirmation Required";
			toolTipItem3.Appearance.Image = (Image)ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = (Image)ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "If checked, tasks executed from the <b>Favorites menu</b> do not show the Task Context confirmation window.";
			toolTipTitleItem6.LeftIndent = 6;
			toolTipTitleItem6.Text = "A task executed from the Navigation panel or Tasks panel will always prompt for confirmation!";
			superToolTip3.Items.Add(toolTipTitleItem5);
			superToolTip3.Items.Add(toolTipItem3);
			superToolTip3.Items.Add(toolTipSeparatorItem3);
			superToolTip3.Items.Add(toolTipTitleItem6);
			this.CheckBoxConfirm.SuperTip = superToolTip3;
			this.CheckBoxConfirm.TabIndex = 4;
            this.CheckBoxContext.AutoSizeInLayoutControl = true;
			this.CheckBoxContext.Location = new System.Drawing.Point(95, 166);
			this.CheckBoxContext.Name = "CheckBoxContext";
			this.CheckBoxContext.Properties.Caption = "Sho&w in favorite tasks menu";
			this.CheckBoxContext.Size = new System.Drawing.Size(157, 19);
			this.CheckBoxContext.StyleController = this.LayoutControlPage;
			toolTipTitleItem7.Text = "Show in Favorites";
			toolTipItem4.Appearance.Image = (Image)ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = (Image)ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "If checked, the task is accessible from the 'Favorites'  menu.";
			superToolTip4.Items.Add(toolTipTitleItem7);
			superToolTip4.Items.Add(toolTipItem4);
			this.CheckBoxContext.SuperTip = superToolTip4;
			this.CheckBoxContext.TabIndex = 3;
			this.TextBoxDescription.Location = new System.Drawing.Point(95, 102);
			this.TextBoxDescription.Name = "TextBoxDescription";
			this.TextBoxDescription.Size = new System.Drawing.Size(373, 20);
			this.TextBoxDescription.StyleController = this.LayoutControlPage;
			toolTipTitleItem8.Text = "Description";
			toolTipItem5.Appearance.Image = (Image)ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = (Image)ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Enter a description for the task.";
			toolTipTitleItem9.LeftIndent = 6;
			toolTipTitleItem9.Text = "This field is optional.";
			superToolTip5.Items.Add(toolTipTitleItem8);
			superToolTip5.Items.Add(toolTipItem5);
			superToolTip5.Items.Add(toolTipSeparatorItem4);
			superToolTip5.Items.Add(toolTipTitleItem9);
			this.TextBoxDescription.SuperTip = superToolTip5;
			this.TextBoxDescription.TabIndex = 1;
			this.TextBoxDescription.Enter += new EventHandler(this.TextBoxDescription_Enter);
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemDescription,
				this.LayoutControlItemContext,
				this.layoutControlItemConfirm,
				this.LayoutControlItemExecutionMode,
				this.emptySpaceItem1,
				this.EmptySpaceItemInfo,
				this.LayoutControlItemDisplayName,
				this.layoutControlItem1
			});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new Padding(0, 0, 0, 0);
			this.Root.ShowInCustomizationForm = false;
			this.Root.Size = new System.Drawing.Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemDescription.Control = this.TextBoxDescription;
			this.LayoutControlItemDescription.CustomizationFormText = "Description:";
			this.LayoutControlItemDescription.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
			this.LayoutControlItemDescription.Size = new System.Drawing.Size(480, 32);
			this.LayoutControlItemDescription.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemDescription.Text = "&Description:";
			this.LayoutControlItemDescription.TextSize = new System.Drawing.Size(80, 13);
			this.LayoutControlItemContext.Control = this.CheckBoxContext;
			this.LayoutControlItemContext.CustomizationFormText = " ";
            this.LayoutControlItemContext.ImageAlignment = ContentAlignment.MiddleCenter;
            this.LayoutControlItemContext.Location = new System.Drawing.Point(0, 160);
			this.LayoutControlItemContext.Name = "LayoutControlItemContext";
			this.LayoutControlItemContext.Size = new System.Drawing.Size(480, 31);
			this.LayoutControlItemContext.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemContext.Text = " ";
			this.LayoutControlItemContext.TextSize = new System.Drawing.Size(80, 13);
			this.layoutControlItemConfirm.Control = this.CheckBoxConfirm;
			this.layoutControlItemConfirm.CustomizationFormText = " ";
			this.layoutControlItemConfirm.Location = new System.Drawing.Point(0, 191);
			this.layoutControlItemConfirm.Name = "layoutControlItemConfirm";
			this.layoutControlItemConfirm.Size = new System.Drawing.Size(480, 31);
			this.layoutControlItemConfirm.Spacing = new Padding(10, 10, 4, 4);
			this.layoutControlItemConfirm.Text = " ";
			this.layoutControlItemConfirm.TextSize = new System.Drawing.Size(80, 13);
			this.LayoutControlItemExecutionMode.Control = this.ComboBoxEditExecutionMode;
			this.LayoutControlItemExecutionMode.CustomizationFormText = "&Execution Mode:";
			this.LayoutControlItemExecutionMode.Location = new System.Drawing.Point(0, 128);
			this.LayoutControlItemExecutionMode.Name = "LayoutControlItemExecutionMode";
			this.LayoutControlItemExecutionMode.Size = new System.Drawing.Size(480, 32);
			this.LayoutControlItemExecutionMode.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemExecutionMode.Text = "&Execution Mode:";
			this.LayoutControlItemExecutionMode.TextSize = new System.Drawing.Size(80, 13);
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 222);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(480, 56);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(80, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			this.LayoutControlItemDisplayName.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemDisplayName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemDisplayName.Control = this.DisplayName;
			this.LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
			this.LayoutControlItemDisplayName.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
			this.LayoutControlItemDisplayName.Size = new System.Drawing.Size(480, 32);
			this.LayoutControlItemDisplayName.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemDisplayName.Text = "Display &Name:";
			this.LayoutControlItemDisplayName.TextSize = new System.Drawing.Size(80, 13);
			this.layoutControlItem1.Control = this.objectMetadataView1;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 278);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 42);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(224, 42);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(480, 42);
			this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem1.Spacing = new Padding(10, 10, 0, 0);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlPage);
			base.Name = "MainPage";
			base.Controls.SetChildIndex(this.LayoutControlPage, 0);
			this.PopupMenuBulkEdit.EndInit();
			this.LayoutControlPage.EndInit();
			this.LayoutControlPage.ResumeLayout(false);
			this.DisplayName.Properties.EndInit();
			this.ComboBoxEditExecutionMode.Properties.EndInit();
			this.CheckBoxConfirm.Properties.EndInit();
			this.CheckBoxContext.Properties.EndInit();
			this.TextBoxDescription.Properties.EndInit();
			this.Root.EndInit();
			this.LayoutControlItemDescription.EndInit();
			this.LayoutControlItemContext.EndInit();
			this.layoutControlItemConfirm.EndInit();
			this.LayoutControlItemExecutionMode.EndInit();
			this.emptySpaceItem1.EndInit();
			this.EmptySpaceItemInfo.EndInit();
			this.LayoutControlItemDisplayName.EndInit();
			this.layoutControlItem1.EndInit();
			base.ResumeLayout(false);
		}
	}
}
