/*
 * A property page that edits one RoyalCredential: its display name with colour and icon, username,
 * password, description and a metadata view. SetPageFromObject copies the credential into the
 * editors, and UpdateObjectFromPage copies the editors back onto it. ValidatePage decides whether
 * the page may be accepted, and ErrorMessage holds its reason for GetErrorMessage. The constructor
 * registers overrides by id, and OnOverrideChanged matches those ids to enable or disable one
 * editor each.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Dialogs;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using ns33;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.ButtonPainting {
	internal class CredentialPage : PropertyPageBase
	{
		private IContainer components;

		private LayoutControl LayoutControlPage;

		private TextEdit TextBoxUsername;

		private TextEdit TextBoxDescription;

		private LayoutControlGroup Root;

		private LayoutControlItem LayoutControlItemDescription;

		private LayoutControlItem LayoutControlItemUserName;

		private EmptySpaceItem EmptySpaceItem4;

		private BarManager barManager;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private EmptySpaceItem EmptySpaceItemInfo;

		private PasswordButtonEdit TextBoxPassword;

		private LayoutControlItem LayoutControlItemTextBoxPassword;

		private DisplayNameButtonEdit DisplayName;

		private LayoutControlItem LayoutControlItemDisplayName;

		private ObjectMetadataView objectMetadataView1;

		private LayoutControlItem layoutControlItem1;

		public CredentialPage()
		{
			// InitializeComponent must run first because it creates DisplayName and the other
			// editors; the calls below would otherwise hit null fields.
			InitializeComponent();
			DisplayName.ResetButtons();
			// The first argument is the id that OnOverrideChanged switches on. The last string
			// names the same properties UpdateObjectFromPage writes, so "Color,ColorFromParent"
			// pairs two properties with one override.
			AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
			AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
			AddOverride("UserName", Localizer.Translate("&Username").StripAccelerator(), "UserName", false);
			AddOverride("Password", Localizer.Translate("&Password").StripAccelerator(), "Password", false);
			AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", false);
		}

		public override void LoadLanguageAndResources()
		{
			// The translated texts and images below replace the design-time strings set in
			// InitializeComponent.
			base.LoadLanguageAndResources();
			EmptySpaceItemInfo.Image = ResourceCatalog.PageCredential_48x48;
			EmptySpaceItemInfo.Text = Localizer.Translate("For easier maintenance (i.e. regular password change) you can define credentials which can be <b>assigned</b> to connections (if they support credentials) or even assign it at <b>folder level</b>.");
			LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
			// Display name gets a bold caption; it is the one field ValidatePage requires.
			LayoutControlItemDisplayName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(LayoutControlItemDisplayName.AppearanceItemCaption.Font);
			LayoutControlItemUserName.Text = Localizer.Translate("&Username").AppendColon();
			TextBoxUsername.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Username").StripAccelerator(), Localizer.Translate("Enter a username for this credential. Use the \"domain\\username\" syntax for domain accounts."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(string.Empty), string.Empty);
			LayoutControlItemTextBoxPassword.Text = Localizer.Translate("&Password").AppendColon();
			TextBoxPassword.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Password").StripAccelerator(), Localizer.Translate("This field is protected and stored encrypted. Depending on your document's security settings you may be able to reveal the password or copy the password to the clipboard."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(string.Empty), string.Empty);
			FieldConfigurator.ConfigureDescriptionField(TextBoxDescription, LayoutControlItemDescription);
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			RoyalCredential royalCredential = dataObject as RoyalCredential;
			if (royalCredential == null)
			{
				throw new Exception(string.Format("Invalid object type \"{0}\". Expected object: \"RoyalCredential\" object.", dataObject.GetType().Name));
			}
			// The password editor is configured before its text is assigned. Its last flag comes
			// from the credential's document.
			TextBoxPassword.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(royalCredential.GetDocument()));
			// PreviousText and Text both start as the stored name. TextDifferentFromPreviousText
			// therefore stays false, and ValidatePage skips the duplicate-name check until the
			// user renames.
			DisplayName.PreviousText = royalCredential.Name;
			DisplayName.Text = royalCredential.Name;
			DisplayName.SetColors(royalCredential.Color, RoyalObjectExtensions.GetDisplayColor(royalCredential.GetParent()), royalCredential.ColorFromParent);
			// The folder icon is set first, and the credential's own custom image is loaded after
			// it.
			DisplayName.SetImage(ResourceCatalog.FolderClosed_16x16);
			DisplayName.LoadImage(royalCredential.CustomImage);
			TextBoxUsername.Text = royalCredential.UserName;
			TextBoxPassword.Text = royalCredential.Password;
			TextBoxDescription.Text = royalCredential.Description;
			objectMetadataView1.Object = royalCredential;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			// Writes back the same fields SetPageFromObject loaded; any object other than a
			// RoyalCredential throws.
			if (!(dataObject is RoyalCredential))
			{
				throw new Exception(string.Format("Invalid object type \"{0}\". Expected object: \"RoyalCredential\" object.", dataObject.GetType().Name));
			}
			RoyalCredential royalCredential = (RoyalCredential)dataObject;
			royalCredential.Name = DisplayName.Text;
			royalCredential.ColorFromParent = DisplayName.ColorPickerInheritFromParent;
			royalCredential.Color = DisplayName.GetColorHex();
			royalCredential.CustomImage = DisplayName.GetImageData();
			royalCredential.UserName = TextBoxUsername.Text;
			// The password is read back through GetPassword rather than Text, matching how it was
			// set up with SetupEditControl on the password editor.
			royalCredential.Password = TextBoxPassword.GetPassword();
			royalCredential.Description = TextBoxDescription.Text;
		}

		public static CredentialPage Create()
		{
			return new CredentialPage();
		}

		public static string GetPageTitle()
		{
			return Localizer.Translate("&Credential").StripAccelerator();
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.PageCredential_16x16;
		}

		public override bool ValidatePage()
		{
			// Cleared first so GetErrorMessage never returns the reason from an earlier failed
			// call.
			ErrorMessage = string.Empty;
			// Checks run in order: read-only passes, a blank name fails, an unchanged name passes,
			// and a changed name goes to ConfirmDuplicateName. For example, "  " trims to length 0
			// and fails, while renaming "A" to "B" reaches the duplicate check.
			if (DisplayName.Properties.ReadOnly)
			{
				return true;
			}
			if (DisplayName.Text.Trim().Length == 0)
			{
				ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] {
					Localizer.Translate("Display &Name").StripAccelerator()
				});
				return false;
			}
			if (!DisplayName.TextDifferentFromPreviousText)
			{
				return true;
			}
			return RoyalObjectExtensions.ConfirmDuplicateName(this, ObjectToEdit as RoyalBase, DisplayName.Text);
		}

		public override string GetErrorMessage()
		{
			return ErrorMessage;
		}

		public override void DisableEditing()
		{
			// Setting read-only makes ValidatePage accept the page without checking the name.
			DisplayName.Properties.ReadOnly = true;
			base.DisableEditing();
		}

		protected override void OnOverrideChanged(BulkEditEventArgs args)
		{
			base.OnOverrideChanged(args);
			// Each id maps to exactly one control, and a checked override enables it. Color and
			// Icon toggle only the picker buttons, so the name stays editable. Ids not listed here
			// are ignored.
			string id = args.Override.Id;
			if (id == "Color")
			{
				DisplayName.ColorPickerButton.Enabled = args.Override.Checked;
				return;
			}
			if (id == "Icon")
			{
				DisplayName.ImagePickerButton.Enabled = args.Override.Checked;
				return;
			}
			if (id == "UserName")
			{
				TextBoxUsername.Enabled = args.Override.Checked;
				return;
			}
			if (id == "Password")
			{
				TextBoxPassword.Enabled = args.Override.Checked;
				return;
			}
			if (!(id == "Description"))
			{
				return;
			}
			TextBoxDescription.Enabled = args.Override.Checked;
		}

		private void TextBoxUsername_Enter(object sender, EventArgs e)
		{
			// All four editors subscribe to this handler in InitializeComponent, so it selects the
			// text of whichever editor gained focus.
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		protected override void Dispose(bool disposing)
		{
			// components owns barManager, so disposing it also disposes the bar manager.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ThumbnailImage imageObject = new ThumbnailImage();
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CredentialPage));
			ToolTipSeparatorItem item = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			ToolTipSeparatorItem item2 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			ToolTipSeparatorItem item3 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			LayoutControlPage = new LayoutControl();
			objectMetadataView1 = new ObjectMetadataView();
			DisplayName = new DisplayNameButtonEdit();
			TextBoxPassword = new PasswordButtonEdit();
			barManager = new BarManager(components);
			barDockControlTop = new BarDockControl();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			TextBoxDescription = new TextEdit();
			TextBoxUsername = new TextEdit();
			Root = new LayoutControlGroup();
			LayoutControlItemUserName = new LayoutControlItem();
			EmptySpaceItem4 = new EmptySpaceItem();
			LayoutControlItemDescription = new LayoutControlItem();
			EmptySpaceItemInfo = new EmptySpaceItem();
			LayoutControlItemTextBoxPassword = new LayoutControlItem();
			LayoutControlItemDisplayName = new LayoutControlItem();
			layoutControlItem1 = new LayoutControlItem();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)LayoutControlPage).BeginInit();
			LayoutControlPage.SuspendLayout();
			((ISupportInitialize)DisplayName.Properties).BeginInit();
			((ISupportInitialize)TextBoxPassword.Properties).BeginInit();
			((ISupportInitialize)barManager).BeginInit();
			((ISupportInitialize)TextBoxDescription.Properties).BeginInit();
			((ISupportInitialize)TextBoxUsername.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)LayoutControlItemUserName).BeginInit();
			((ISupportInitialize)EmptySpaceItem4).BeginInit();
			((ISupportInitialize)LayoutControlItemDescription).BeginInit();
			((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)LayoutControlItemTextBoxPassword).BeginInit();
			((ISupportInitialize)LayoutControlItemDisplayName).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			SuspendLayout();
			LayoutControlPage.AllowCustomizationMenu = false;
			LayoutControlPage.Controls.Add(objectMetadataView1);
			LayoutControlPage.Controls.Add(DisplayName);
			LayoutControlPage.Controls.Add(TextBoxPassword);
			LayoutControlPage.Controls.Add(TextBoxDescription);
			LayoutControlPage.Controls.Add(TextBoxUsername);
			LayoutControlPage.Dock = DockStyle.Fill;
			LayoutControlPage.Location = new Point(10, 10);
			LayoutControlPage.Name = "LayoutControlPage";
			LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(969, 95, 573, 662);
			LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			LayoutControlPage.OptionsView.UseParentAutoScaleFactor = true;
			LayoutControlPage.Root = Root;
			LayoutControlPage.Size = new Size(480, 320);
			LayoutControlPage.TabIndex = 0;
			LayoutControlPage.Text = "layoutControl1";
			objectMetadataView1.Location = new Point(12, 280);
			objectMetadataView1.MaximumSize = new Size(0, 38);
			objectMetadataView1.MinimumSize = new Size(200, 38);
			objectMetadataView1.Name = "objectMetadataView1";
			objectMetadataView1.Object = null;
			objectMetadataView1.Size = new Size(456, 38);
			objectMetadataView1.TabIndex = 4;
			objectMetadataView1.TabStop = false;
			DisplayName.ColorPickerColor = Color.Black;
			DisplayName.ColorPickerInheritFromParent = false;
			DisplayName.ColorPickerInheritFromParentVisible = true;
			DisplayName.ColorPickerParentColor = Color.Black;
			imageObject.ImageObject = null;
			imageObject.StreamForImage = null;
			DisplayName.ImagePickerCustomImage = imageObject;
			DisplayName.ImagePickerExternalApplicationVisible = false;
			DisplayName.ImagePickerFavIconVisible = false;
			DisplayName.ImagePickerPath = null;
			DisplayName.ImagePickerValue = null;
			DisplayName.Location = new Point(83, 70);
			DisplayName.Name = "DisplayName";
			DisplayName.PreviousText = null;
			DisplayName.Size = new Size(385, 20);
			DisplayName.StyleController = LayoutControlPage;
			toolTipTitleItem.Text = "Display Name";
			toolTipItem.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image");
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = (Image)componentResourceManager.GetObject("toolTipItem1.Image");
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "This is a required field.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			superToolTip.Items.Add(item);
			superToolTip.Items.Add(toolTipTitleItem2);
			DisplayName.SuperTip = superToolTip;
			DisplayName.TabIndex = 0;
			DisplayName.Enter += TextBoxUsername_Enter;
			TextBoxPassword.Location = new Point(83, 134);
			TextBoxPassword.MenuManager = barManager;
			TextBoxPassword.Name = "TextBoxPassword";
			TextBoxPassword.Properties.DoNotPaintLine = false;
			TextBoxPassword.Properties.PasswordChar = '•';
			TextBoxPassword.Size = new Size(385, 20);
			TextBoxPassword.StyleController = LayoutControlPage;
			toolTipTitleItem3.Text = "Protected Field";
			toolTipItem2.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image1");
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = (Image)componentResourceManager.GetObject("toolTipItem2.Image");
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "This field is protected and stored encrypted. Depending on your document's security settings you may be able to reveal the password or copy the password to the clipboard.";
			superToolTip2.Items.Add(toolTipTitleItem3);
			superToolTip2.Items.Add(toolTipItem2);
			TextBoxPassword.SuperTip = superToolTip2;
			TextBoxPassword.TabIndex = 2;
			TextBoxPassword.Enter += TextBoxUsername_Enter;
			barManager.DockControls.Add(barDockControlTop);
			barManager.DockControls.Add(barDockControlBottom);
			barManager.DockControls.Add(barDockControlLeft);
			barManager.DockControls.Add(barDockControlRight);
			barManager.Form = this;
			barManager.MaxItemId = 10;
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Location = new Point(10, 10);
			barDockControlTop.Size = new Size(480, 0);
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Location = new Point(10, 330);
			barDockControlBottom.Size = new Size(480, 0);
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new Point(10, 10);
			barDockControlLeft.Size = new Size(0, 320);
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new Point(490, 10);
			barDockControlRight.Size = new Size(0, 320);
			TextBoxDescription.Location = new Point(83, 178);
			TextBoxDescription.Name = "TextBoxDescription";
			TextBoxDescription.Size = new Size(385, 20);
			TextBoxDescription.StyleController = LayoutControlPage;
			toolTipTitleItem4.Text = "Description";
			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Provide a short description.";
			toolTipTitleItem5.LeftIndent = 6;
			toolTipTitleItem5.Text = "This field is optional.";
			superToolTip3.Items.Add(toolTipTitleItem4);
			superToolTip3.Items.Add(toolTipItem3);
			superToolTip3.Items.Add(item2);
			superToolTip3.Items.Add(toolTipTitleItem5);
			TextBoxDescription.SuperTip = superToolTip3;
			TextBoxDescription.TabIndex = 3;
			TextBoxDescription.Enter += TextBoxUsername_Enter;
			TextBoxUsername.Location = new Point(83, 102);
			TextBoxUsername.Name = "TextBoxUsername";
			TextBoxUsername.Size = new Size(385, 20);
			TextBoxUsername.StyleController = LayoutControlPage;
			toolTipTitleItem6.Text = "Username";
			toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Enter a username for this credential. Use the \"domain\\username\" syntax for domain accounts.";
			toolTipTitleItem7.LeftIndent = 6;
			toolTipTitleItem7.Text = "This field is optional.";
			superToolTip4.Items.Add(toolTipTitleItem6);
			superToolTip4.Items.Add(toolTipItem4);
			superToolTip4.Items.Add(item3);
			superToolTip4.Items.Add(toolTipTitleItem7);
			TextBoxUsername.SuperTip = superToolTip4;
			TextBoxUsername.TabIndex = 1;
			TextBoxUsername.Enter += TextBoxUsername_Enter;
			Root.AppearanceItemCaption.Options.UseTextOptions = true;
			Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] {
				LayoutControlItemUserName,
				EmptySpaceItem4,
				LayoutControlItemDescription,
				EmptySpaceItemInfo,
				LayoutControlItemTextBoxPassword,
				LayoutControlItemDisplayName,
				layoutControlItem1
			});
			Root.Location = new Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.ShowInCustomizationForm = false;
			Root.Size = new Size(480, 320);
			Root.Text = "Root";
			Root.TextVisible = false;
			LayoutControlItemUserName.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemUserName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemUserName.Control = TextBoxUsername;
			LayoutControlItemUserName.CustomizationFormText = "&Physical Address:";
			LayoutControlItemUserName.Location = new Point(0, 96);
			LayoutControlItemUserName.Name = "LayoutControlItemUserName";
			LayoutControlItemUserName.Size = new Size(480, 32);
			LayoutControlItemUserName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemUserName.Text = "&Username:";
			LayoutControlItemUserName.TextSize = new Size(68, 13);
			EmptySpaceItem4.AllowHotTrack = false;
			EmptySpaceItem4.CustomizationFormText = "EmptySpaceItem4";
			EmptySpaceItem4.Location = new Point(0, 204);
			EmptySpaceItem4.MinSize = new Size(104, 1);
			EmptySpaceItem4.Name = "EmptySpaceItem4";
			EmptySpaceItem4.Size = new Size(480, 74);
			EmptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItem4.Text = "EmptySpaceItem4";
			EmptySpaceItem4.TextSize = new Size(0, 0);
			LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemDescription.Control = TextBoxDescription;
			LayoutControlItemDescription.CustomizationFormText = "Description:";
			LayoutControlItemDescription.Location = new Point(0, 160);
			LayoutControlItemDescription.Name = "LayoutControlItemDescription";
			LayoutControlItemDescription.Size = new Size(480, 44);
			LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 16, 4);
			LayoutControlItemDescription.Text = "&Description:";
			LayoutControlItemDescription.TextSize = new Size(68, 13);
			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
			EmptySpaceItemInfo.CustomizationFormText = "For easier maintenance (i.e. regular password change) you can define credentials which can be <b>assigned</b> to connections (if they support credentials) or even assign it at <b>folder level</b>.";
			EmptySpaceItemInfo.Image = ResourceCatalog.PageCredential_48x48;
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new Point(0, 0);
			EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			EmptySpaceItemInfo.MinSize = new Size(104, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new Size(480, 64);
			EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			EmptySpaceItemInfo.Text = "For easier maintenance (i.e. regular password change) you can define credentials which can be <b>assigned</b> to connections (if they support credentials) or even assign it at <b>folder level</b>.";
			EmptySpaceItemInfo.TextSize = new Size(68, 0);
			EmptySpaceItemInfo.TextVisible = true;
			LayoutControlItemTextBoxPassword.Control = TextBoxPassword;
			LayoutControlItemTextBoxPassword.CustomizationFormText = "&Password:";
			LayoutControlItemTextBoxPassword.Location = new Point(0, 128);
			LayoutControlItemTextBoxPassword.Name = "LayoutControlItemTextBoxPassword";
			LayoutControlItemTextBoxPassword.Size = new Size(480, 32);
			LayoutControlItemTextBoxPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemTextBoxPassword.Text = "&Password:";
			LayoutControlItemTextBoxPassword.TextSize = new Size(68, 13);
			LayoutControlItemDisplayName.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemDisplayName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemDisplayName.Control = DisplayName;
			LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
			LayoutControlItemDisplayName.Location = new Point(0, 64);
			LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
			LayoutControlItemDisplayName.Size = new Size(480, 32);
			LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemDisplayName.Text = "Display &Name:";
			LayoutControlItemDisplayName.TextSize = new Size(68, 13);
			layoutControlItem1.Control = objectMetadataView1;
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new Point(0, 278);
			layoutControlItem1.MaxSize = new Size(0, 42);
			layoutControlItem1.MinSize = new Size(300, 42);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(480, 42);
			layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			layoutControlItem1.Text = "layoutControlItem1";
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextToControlDistance = 0;
			layoutControlItem1.TextVisible = false;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(LayoutControlPage);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			Name = "MainPage";
			Controls.SetChildIndex(barDockControlTop, 0);
			Controls.SetChildIndex(barDockControlBottom, 0);
			Controls.SetChildIndex(barDockControlRight, 0);
			Controls.SetChildIndex(barDockControlLeft, 0);
			Controls.SetChildIndex(LayoutControlPage, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)LayoutControlPage).EndInit();
			LayoutControlPage.ResumeLayout(false);
			((ISupportInitialize)DisplayName.Properties).EndInit();
			((ISupportInitialize)TextBoxPassword.Properties).EndInit();
			((ISupportInitialize)barManager).EndInit();
			((ISupportInitialize)TextBoxDescription.Properties).EndInit();
			((ISupportInitialize)TextBoxUsername.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)LayoutControlItemUserName).EndInit();
			((ISupportInitialize)EmptySpaceItem4).EndInit();
			((ISupportInitialize)LayoutControlItemDescription).EndInit();
			((ISupportInitialize)EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)LayoutControlItemTextBoxPassword).EndInit();
			((ISupportInitialize)LayoutControlItemDisplayName).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			ResumeLayout(false);
		}
	}
}
