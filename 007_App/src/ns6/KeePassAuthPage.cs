/*
 * Edits the KeePass unlock settings held in an UnlockOptions object: master password, key file and
 * Windows user account. SetPageFromObject copies the options into check boxes and text fields.
 * UpdateObjectFromPage writes them back, and it stores an empty string for a password or path
 * whose check box is cleared. The CheckedChanged handlers enable or disable the matching editor,
 * and the browse button fills in the key file path. InitializeComponent builds the layout, then
 * LoadLanguageAndResources replaces the designer captions and tooltips with translated text.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;


using System.Drawing;


using System.Windows.Forms;

using App.Web.Pages;

using gallelia.DradaVik.Shell;

using DevExpress.Utils;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.XtraLayout;

using DevExpress.XtraLayout.Utils;

using UiHelpers;

using Resources;

using ns33;

using CytaTro.Utils;



namespace ns6

{
	internal class KeePassAuthPage : PropertyPageBase

	{

		private IContainer components;



		private LayoutControl LayoutControlPage;



		private ButtonEdit TextEditKeyFile;



		private LabelControl LabelControlInfo;



		private PasswordButtonEdit TextEditMasterPassword;



		private LayoutControlGroup Root;



		private LayoutControlItem LayoutControlItemInfo;



		private LayoutControlItem LayoutControlItemPassword;



		private EmptySpaceItem EmptySpaceItemHeader;



		private LayoutControlItem LayoutControlItemPrivateKeyFile;



		private CheckEdit CheckEditWindowsUserAccount;



		private CheckEdit CheckEditKeyFile;



		private CheckEdit CheckEditMasterPassword;



		private LayoutControlItem LayoutControlItemMasterPassword;



		private LayoutControlItem LayoutControlItemKeyFile;



		/// <summary>
		/// Layout item that hosts CheckEditWindowsUserAccount. That check box has no CheckedChanged
		/// handler because it has no editor to enable.
		/// </summary>
		private LayoutControlItem layoutControlItem3;



		private OpenFileDialog OpenFileDialogKeyFile;



		public KeePassAuthPage()

		{

			this.InitializeComponent();

			// This must follow InitializeComponent, which is what creates TextEditMasterPassword;
			// before that call the field is null.
			this.TextEditMasterPassword.SetupEditControl(true, false, true, false);

		}



		public override void LoadLanguageAndResources()

		{

			base.LoadLanguageAndResources();

			this.LabelControlInfo.Appearance.Image = ResourceCatalog.FileIconKeePass_48x48;

			// This overrides the designer text set in InitializeComponent, so wording changes
			// belong here.
			this.LabelControlInfo.Text = Localizer.Translate("KeePass stores your passwords securely in an encrypted database. To open a database, provide <b>all</b> key sources (password, key file, etc.) which are <b>required</b>.");

			this.CheckEditMasterPassword.Text = Localizer.Translate("&Master Password").AppendColon();

			this.CheckEditMasterPassword.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Master Password").StripAccelerator(), Localizer.Translate("Enter the master password for the KeePass file."), ResourceCatalog.StatusInformation_32x32, "", "");

			this.TextEditMasterPassword.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Master Password").StripAccelerator(), Localizer.Translate("Enter the master password for the KeePass file."), ResourceCatalog.StatusInformation_32x32, "", "");

			this.CheckEditKeyFile.Text = Localizer.Translate("&Key File").AppendColon();

			this.CheckEditKeyFile.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Key File").StripAccelerator(), Localizer.Translate("Specify the full path to the key file or browse for the file."), ResourceCatalog.StatusInformation_32x32, "", "");

			this.TextEditKeyFile.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Key File").StripAccelerator(), Localizer.Translate("Specify the full path to the key file or browse for the file."), ResourceCatalog.StatusInformation_32x32, "", "");

			this.CheckEditWindowsUserAccount.Text = Localizer.Translate("&Windows User Account");

			this.CheckEditWindowsUserAccount.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Windows User Account").StripAccelerator(), Localizer.Translate("Unlock the database using the Windows user account."), ResourceCatalog.StatusInformation_32x32, "", "");

		}



		public static KeePassAuthPage CreatePage()

		{

			return new KeePassAuthPage();

		}



		public static string GetPageTitle()

		{

			return "KeePass Master Key";

		}



		public static Image GetPageIcon()

		{

			return ResourceCatalog.FileIconKeePass_16x16;

		}



		public override void SetPageFromObject(object dataObject)

		{

			// Any object that is not an UnlockOptions, null included, leaves the page unchanged.
			UnlockOptions options = dataObject as UnlockOptions;

			if (options == null)

			{

				return;

			}

			// Assigning Checked raises CheckedChanged only when the value differs. The designer
			// defaults (password checked with its editor enabled, key file unchecked with its
			// editor disabled) keep each editor's state matching its box when no event fires.
			this.CheckEditMasterPassword.Checked = options.MasterPasswardEnabled;

			this.TextEditMasterPassword.Text = options.PreviousMasterPassword;

			this.CheckEditKeyFile.Checked = options.KeyFileEnabled;

			this.TextEditKeyFile.Text = options.PreviousKeyFile;

			this.CheckEditWindowsUserAccount.Checked = options.WindowsUserAccountEnabled;

		}



		public override void UpdateObjectFromPage(ref object dataObject)

		{

			// A null or foreign object is ignored, so nothing is written back.
			UnlockOptions options = dataObject as UnlockOptions;

			if (options == null)

			{

				return;

			}

			options.MasterPasswardEnabled = this.CheckEditMasterPassword.Checked;

			// A cleared box discards the typed text. For example, unchecking the box after typing
			// "abc" stores string.Empty rather than "abc".
			options.PreviousMasterPassword = ((this.CheckEditMasterPassword.Checked ? this.TextEditMasterPassword.Text : string.Empty));

			options.KeyFileEnabled = this.CheckEditKeyFile.Checked;

			options.PreviousKeyFile = ((this.CheckEditKeyFile.Checked ? this.TextEditKeyFile.Text : string.Empty));

			options.WindowsUserAccountEnabled = this.CheckEditWindowsUserAccount.Checked;

		}



		public override void RefreshAvailability()

		{

			base.RefreshAvailability();

		}



		public override bool ValidatePage()

		{

			// Any combination of key sources is accepted, including none.
			return true;

		}



		public override string GetPageHelpTopic()

		{

			return string.Empty;

		}



		/// <summary>
		/// Shared Enter handler, also wired to TextEditKeyFile in InitializeComponent. It selects
		/// the whole contents so that typing replaces them.
		/// </summary>
		private void TextEditMasterPassword_Enter(object sender, EventArgs e)

		{

			TextEditHelper.SelectAllText((TextEdit)sender);

		}



		private void CheckEditMasterPassword_CheckedChanged(object sender, EventArgs e)

		{

			this.TextEditMasterPassword.Enabled = this.CheckEditMasterPassword.Checked;

		}



		private void CheckEditKeyFile_CheckedChanged(object sender, EventArgs e)

		{

			this.TextEditKeyFile.Enabled = this.CheckEditKeyFile.Checked;

		}



		private void TextEditKeyFile_ButtonClick(object sender, ButtonPressedEventArgs e)

		{

			// Cancelling the dialog keeps the current path. The dialog's filter offers *.key files
			// first, then all files.
			if (this.OpenFileDialogKeyFile.ShowDialog(this) == DialogResult.OK)

			{

				this.TextEditKeyFile.Text = this.OpenFileDialogKeyFile.FileName;

			}

		}



		protected override void Dispose(bool disposing)

		{

			// components can be null when the designer added no container-owned components.
			if (disposing && this.components != null)

			{

				this.components.Dispose();

			}

			base.Dispose(disposing);

		}



		/// <summary>
		/// The key file editor starts disabled and the master password box starts checked, so each
		/// editor's state matches its check box before any options load. Ctrl+P is bound to the
		/// password editor's button.
		/// </summary>
		private void InitializeComponent()

		{

			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(KeePassAuthPage));

			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();

			SuperToolTip superToolTip = new SuperToolTip();

			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();

			ToolTipItem toolTipItem = new ToolTipItem();

			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();

			SuperToolTip superToolTip2 = new SuperToolTip();

			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();

			ToolTipItem toolTipItem2 = new ToolTipItem();

			SuperToolTip superToolTip3 = new SuperToolTip();

			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();

			ToolTipItem toolTipItem3 = new ToolTipItem();

			this.LayoutControlPage = new LayoutControl();

			this.CheckEditWindowsUserAccount = new CheckEdit();

			this.CheckEditKeyFile = new CheckEdit();

			this.CheckEditMasterPassword = new CheckEdit();

			this.TextEditKeyFile = new ButtonEdit();

			this.LabelControlInfo = new LabelControl();

			this.TextEditMasterPassword = new PasswordButtonEdit();

			this.Root = new LayoutControlGroup();

			this.LayoutControlItemInfo = new LayoutControlItem();

			this.EmptySpaceItemHeader = new EmptySpaceItem();

			this.LayoutControlItemMasterPassword = new LayoutControlItem();

			this.LayoutControlItemKeyFile = new LayoutControlItem();

			this.layoutControlItem3 = new LayoutControlItem();

			this.LayoutControlItemPassword = new LayoutControlItem();

			this.LayoutControlItemPrivateKeyFile = new LayoutControlItem();

			this.OpenFileDialogKeyFile = new OpenFileDialog();

			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();

			((ISupportInitialize)this.LayoutControlPage).BeginInit();

			this.LayoutControlPage.SuspendLayout();

			((ISupportInitialize)this.CheckEditWindowsUserAccount.Properties).BeginInit();

			((ISupportInitialize)this.CheckEditKeyFile.Properties).BeginInit();

			((ISupportInitialize)this.CheckEditMasterPassword.Properties).BeginInit();

			((ISupportInitialize)this.TextEditKeyFile.Properties).BeginInit();

			((ISupportInitialize)this.TextEditMasterPassword.Properties).BeginInit();

			((ISupportInitialize)this.Root).BeginInit();

			((ISupportInitialize)this.LayoutControlItemInfo).BeginInit();

			((ISupportInitialize)this.EmptySpaceItemHeader).BeginInit();

			((ISupportInitialize)this.LayoutControlItemMasterPassword).BeginInit();

			((ISupportInitialize)this.LayoutControlItemKeyFile).BeginInit();

			((ISupportInitialize)this.layoutControlItem3).BeginInit();

			((ISupportInitialize)this.LayoutControlItemPassword).BeginInit();

			((ISupportInitialize)this.LayoutControlItemPrivateKeyFile).BeginInit();

			base.SuspendLayout();

			this.LayoutControlPage.AllowCustomizationMenu = false;

			this.LayoutControlPage.Controls.Add(this.CheckEditWindowsUserAccount);

			this.LayoutControlPage.Controls.Add(this.CheckEditKeyFile);

			this.LayoutControlPage.Controls.Add(this.CheckEditMasterPassword);

			this.LayoutControlPage.Controls.Add(this.TextEditKeyFile);

			this.LayoutControlPage.Controls.Add(this.LabelControlInfo);

			this.LayoutControlPage.Controls.Add(this.TextEditMasterPassword);

			this.LayoutControlPage.Dock = DockStyle.Fill;

			this.LayoutControlPage.Location = new Point(10, 10);

			this.LayoutControlPage.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);

			this.LayoutControlPage.Name = "LayoutControlPage";

			this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(969, 95, 573, 662));

			this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;

			this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;

			this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;

			this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;

			this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;

			this.LayoutControlPage.Root = this.Root;

			this.LayoutControlPage.Size = new Size(480, 330);

			this.LayoutControlPage.TabIndex = 0;

			this.LayoutControlPage.Text = "layoutControl1";

			this.CheckEditWindowsUserAccount.AutoSizeInLayoutControl = true;

			this.CheckEditWindowsUserAccount.Location = new Point(12, 238);

			this.CheckEditWindowsUserAccount.Name = "CheckEditWindowsUserAccount";

			this.CheckEditWindowsUserAccount.Properties.Caption = "&Windows User Account";

			this.CheckEditWindowsUserAccount.Size = new Size(132, 19);

			this.CheckEditWindowsUserAccount.StyleController = this.LayoutControlPage;

			this.CheckEditWindowsUserAccount.TabIndex = 4;

			this.CheckEditKeyFile.AutoSizeInLayoutControl = true;

			this.CheckEditKeyFile.Location = new Point(12, 163);

			this.CheckEditKeyFile.Name = "CheckEditKeyFile";

			this.CheckEditKeyFile.Properties.Caption = "&Key File";

			this.CheckEditKeyFile.Size = new Size(59, 19);

			this.CheckEditKeyFile.StyleController = this.LayoutControlPage;

			this.CheckEditKeyFile.TabIndex = 2;

			this.CheckEditKeyFile.CheckedChanged += this.CheckEditKeyFile_CheckedChanged;

			this.CheckEditMasterPassword.AutoSizeInLayoutControl = true;

			this.CheckEditMasterPassword.EditValue = true;

			this.CheckEditMasterPassword.Location = new Point(12, 88);

			this.CheckEditMasterPassword.Name = "CheckEditMasterPassword";

			this.CheckEditMasterPassword.Properties.Caption = "&Master Password";

			this.CheckEditMasterPassword.Size = new Size(104, 19);

			this.CheckEditMasterPassword.StyleController = this.LayoutControlPage;

			this.CheckEditMasterPassword.TabIndex = 5;

			this.CheckEditMasterPassword.CheckedChanged += this.CheckEditMasterPassword_CheckedChanged;

			this.TextEditKeyFile.Enabled = false;

			this.TextEditKeyFile.Location = new Point(32, 194);

			this.TextEditKeyFile.Name = "TextEditKeyFile";

			this.TextEditKeyFile.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)componentResourceManager.GetObject("TextEditKeyFile.Properties.Buttons"), new KeyShortcut(Keys.None), serializableAppearanceObject, "", null, null, true)
			});

			this.TextEditKeyFile.Size = new Size(416, 20);

			this.TextEditKeyFile.StyleController = this.LayoutControlPage;

			toolTipTitleItem.Text = "Private Key File";

			toolTipItem.Appearance.Image = ResourceCatalog.StatusInformation_16x16;

			toolTipItem.Appearance.Options.UseImage = true;

			toolTipItem.Image = ResourceCatalog.StatusInformation_16x16;

			toolTipItem.LeftIndent = 6;

			toolTipItem.Text = "Specify the full path to the private key file or click on the browse button (...) to browse for the file.";

			superToolTip.Items.Add(toolTipTitleItem);

			superToolTip.Items.Add(toolTipItem);

			this.TextEditKeyFile.SuperTip = superToolTip;

			this.TextEditKeyFile.TabIndex = 3;

			this.TextEditKeyFile.ButtonClick += this.TextEditKeyFile_ButtonClick;

			this.TextEditKeyFile.Enter += this.TextEditMasterPassword_Enter;

			this.LabelControlInfo.AllowHtmlString = true;

			this.LabelControlInfo.Appearance.Image = ResourceCatalog.FileIconKeePass_48x48;

			this.LabelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;

			this.LabelControlInfo.ImageAlignToText = ImageAlignToText.LeftCenter;

			this.LabelControlInfo.IndentBetweenImageAndText = 10;

			this.LabelControlInfo.Location = new Point(2, 2);

			this.LabelControlInfo.Name = "LabelControlInfo";

			this.LabelControlInfo.Size = new Size(476, 52);

			this.LabelControlInfo.StyleController = this.LayoutControlPage;

			this.LabelControlInfo.TabIndex = 0;

			this.LabelControlInfo.Text = "KeePass stores your passwords securely in an encrypted database. To open a database, <b>all</b> key sources (password, key file, etc.) are <b>required</b>.";

			this.TextEditMasterPassword.Location = new Point(32, 119);

			this.TextEditMasterPassword.Name = "TextEditMasterPassword";

			toolTipTitleItem2.Text = "Master Password";

			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;

			toolTipItem2.Appearance.Options.UseImage = true;

			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;

			toolTipItem2.LeftIndent = 6;

			toolTipItem2.Text = "Press CTRL+P to hide or reveal the password.";

			superToolTip2.Items.Add(toolTipTitleItem2);

			superToolTip2.Items.Add(toolTipItem2);

			this.TextEditMasterPassword.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image)componentResourceManager.GetObject("TextEditMasterPassword.Properties.Buttons"), new KeyShortcut(Keys.P | Keys.Control), serializableAppearanceObject2, "", null, superToolTip2, true)
			});

			this.TextEditMasterPassword.Properties.DoNotPaintLine = false;

			this.TextEditMasterPassword.Size = new Size(416, 20);

			this.TextEditMasterPassword.StyleController = this.LayoutControlPage;

			toolTipTitleItem3.Text = "Passphrase";

			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;

			toolTipItem3.Appearance.Options.UseImage = true;

			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;

			toolTipItem3.LeftIndent = 6;

			toolTipItem3.Text = "Enter a passphrase for the private key file.";

			superToolTip3.Items.Add(toolTipTitleItem3);

			superToolTip3.Items.Add(toolTipItem3);

			this.TextEditMasterPassword.SuperTip = superToolTip3;

			this.TextEditMasterPassword.TabIndex = 1;

			this.TextEditMasterPassword.Enter += this.TextEditMasterPassword_Enter;

			this.Root.CustomizationFormText = "Root";

			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;

			this.Root.GroupBordersVisible = false;

			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemInfo,
				this.EmptySpaceItemHeader,
				this.LayoutControlItemMasterPassword,
				this.LayoutControlItemKeyFile,
				this.layoutControlItem3,
				this.LayoutControlItemPassword,
				this.LayoutControlItemPrivateKeyFile
			});

			this.Root.Location = new Point(0, 0);

			this.Root.Name = "Root";

			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);

			this.Root.ShowInCustomizationForm = false;

			this.Root.Size = new Size(480, 330);

			this.Root.Text = "Root";

			this.Root.TextVisible = false;

			this.LayoutControlItemInfo.Control = this.LabelControlInfo;

			this.LayoutControlItemInfo.CustomizationFormText = "LayoutControlItemInfo";

			this.LayoutControlItemInfo.Location = new Point(0, 0);

			this.LayoutControlItemInfo.Name = "LayoutControlItemInfo";

			this.LayoutControlItemInfo.Size = new Size(480, 56);

			this.LayoutControlItemInfo.Text = "LayoutControlItemInfo";

			this.LayoutControlItemInfo.TextSize = new Size(0, 0);

			this.LayoutControlItemInfo.TextToControlDistance = 0;

			this.LayoutControlItemInfo.TextVisible = false;

			this.EmptySpaceItemHeader.AllowHotTrack = false;

			this.EmptySpaceItemHeader.CustomizationFormText = "emptySpaceItem2";

			this.EmptySpaceItemHeader.Location = new Point(0, 56);

			this.EmptySpaceItemHeader.MaxSize = new Size(0, 20);

			this.EmptySpaceItemHeader.MinSize = new Size(20, 1);

			this.EmptySpaceItemHeader.Name = "EmptySpaceItemHeader";

			this.EmptySpaceItemHeader.Size = new Size(480, 20);

			this.EmptySpaceItemHeader.SizeConstraintsType = SizeConstraintsType.Custom;

			this.EmptySpaceItemHeader.Text = "EmptySpaceItemHeader";

			this.EmptySpaceItemHeader.TextSize = new Size(0, 0);

			this.LayoutControlItemMasterPassword.Control = this.CheckEditMasterPassword;

			this.LayoutControlItemMasterPassword.CustomizationFormText = "LayoutControlItemMasterPassword";

			this.LayoutControlItemMasterPassword.Location = new Point(0, 76);

			this.LayoutControlItemMasterPassword.Name = "LayoutControlItemMasterPassword";

			this.LayoutControlItemMasterPassword.Size = new Size(480, 37);

			this.LayoutControlItemMasterPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 4);

			this.LayoutControlItemMasterPassword.Text = "LayoutControlItemMasterPassword";

			this.LayoutControlItemMasterPassword.TextSize = new Size(0, 0);

			this.LayoutControlItemMasterPassword.TextToControlDistance = 0;

			this.LayoutControlItemMasterPassword.TextVisible = false;

			this.LayoutControlItemKeyFile.Control = this.CheckEditKeyFile;

			this.LayoutControlItemKeyFile.CustomizationFormText = "LayoutControlItemKeyFile";

			this.LayoutControlItemKeyFile.Location = new Point(0, 151);

			this.LayoutControlItemKeyFile.Name = "LayoutControlItemKeyFile";

			this.LayoutControlItemKeyFile.Size = new Size(480, 37);

			this.LayoutControlItemKeyFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 4);

			this.LayoutControlItemKeyFile.Text = "LayoutControlItemKeyFile";

			this.LayoutControlItemKeyFile.TextSize = new Size(0, 0);

			this.LayoutControlItemKeyFile.TextToControlDistance = 0;

			this.LayoutControlItemKeyFile.TextVisible = false;

			this.layoutControlItem3.Control = this.CheckEditWindowsUserAccount;

			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";

			this.layoutControlItem3.Location = new Point(0, 226);

			this.layoutControlItem3.Name = "layoutControlItem3";

			this.layoutControlItem3.Size = new Size(480, 104);

			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);

			this.layoutControlItem3.Text = "layoutControlItem3";

			this.layoutControlItem3.TextSize = new Size(0, 0);

			this.layoutControlItem3.TextToControlDistance = 0;

			this.layoutControlItem3.TextVisible = false;

			this.LayoutControlItemPassword.AppearanceItemCaption.Options.UseTextOptions = true;

			this.LayoutControlItemPassword.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;

			this.LayoutControlItemPassword.Control = this.TextEditMasterPassword;

			this.LayoutControlItemPassword.CustomizationFormText = "layoutControlItem1";

			this.LayoutControlItemPassword.Location = new Point(0, 113);

			this.LayoutControlItemPassword.Name = "LayoutControlItemPassword";

			this.LayoutControlItemPassword.Size = new Size(480, 38);

			this.LayoutControlItemPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 4, 10);

			this.LayoutControlItemPassword.Text = " ";

			this.LayoutControlItemPassword.TextSize = new Size(0, 0);

			this.LayoutControlItemPassword.TextToControlDistance = 0;

			this.LayoutControlItemPassword.TextVisible = false;

			this.LayoutControlItemPrivateKeyFile.Control = this.TextEditKeyFile;

			this.LayoutControlItemPrivateKeyFile.CustomizationFormText = "Private &Key File:";

			this.LayoutControlItemPrivateKeyFile.Location = new Point(0, 188);

			this.LayoutControlItemPrivateKeyFile.Name = "LayoutControlItemPrivateKeyFile";

			this.LayoutControlItemPrivateKeyFile.Size = new Size(480, 38);

			this.LayoutControlItemPrivateKeyFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 4, 10);

			this.LayoutControlItemPrivateKeyFile.Text = "Private &Key File:";

			this.LayoutControlItemPrivateKeyFile.TextSize = new Size(0, 0);

			this.LayoutControlItemPrivateKeyFile.TextToControlDistance = 0;

			this.LayoutControlItemPrivateKeyFile.TextVisible = false;

			this.OpenFileDialogKeyFile.Filter = "Key files (*.key)|*.key|All files (*.*)|*.*";

			base.Appearance.Font = new Font("Segoe UI", 9f);

			base.Appearance.Options.UseFont = true;

			base.AutoScaleDimensions = new SizeF(96f, 96f);

			base.AutoScaleMode = AutoScaleMode.Dpi;

			base.Controls.Add(this.LayoutControlPage);

			this.MinimumSize = new Size(0, 0);

			base.Name = "KeePassAuthPage";

			base.Size = new Size(500, 350);

			base.Controls.SetChildIndex(this.LayoutControlPage, 0);

			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();

			((ISupportInitialize)this.LayoutControlPage).EndInit();

			this.LayoutControlPage.ResumeLayout(false);

			((ISupportInitialize)this.CheckEditWindowsUserAccount.Properties).EndInit();

			((ISupportInitialize)this.CheckEditKeyFile.Properties).EndInit();

			((ISupportInitialize)this.CheckEditMasterPassword.Properties).EndInit();

			((ISupportInitialize)this.TextEditKeyFile.Properties).EndInit();

			((ISupportInitialize)this.TextEditMasterPassword.Properties).EndInit();

			((ISupportInitialize)this.Root).EndInit();

			((ISupportInitialize)this.LayoutControlItemInfo).EndInit();

			((ISupportInitialize)this.EmptySpaceItemHeader).EndInit();

			((ISupportInitialize)this.LayoutControlItemMasterPassword).EndInit();

			((ISupportInitialize)this.LayoutControlItemKeyFile).EndInit();

			((ISupportInitialize)this.layoutControlItem3).EndInit();

			((ISupportInitialize)this.LayoutControlItemPassword).EndInit();

			((ISupportInitialize)this.LayoutControlItemPrivateKeyFile).EndInit();

			base.ResumeLayout(false);
		}

	}

}
