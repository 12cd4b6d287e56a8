using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using System.ComponentModel;
using RoyalDocumentLibrary;
using ns33;
using App.Web.Pages;
using App.RemoteTunnels;
using UiHelpers;
using Resources;

namespace ns5
{
	internal class AuthenticationPromptPage : PropertyPageBase
	{
		public AuthenticationPromptPage()
		{
			InitializePageComponent();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			EmptySpaceItemInfo.Text = StringGuidExtensions.WithAppGuid("The connection you are trying to establish needs a complete set of credentials. Please provide the login information which is necessary to successfully connect to the remote server.");
			LayoutControlItemGenericPrompt.Text = CytaTro.Utils.StringExtensions.AppendColon(StringGuidExtensions.WithAppGuid("Promp&t"));
			ButtonEditGenericPrompt.SuperTip = null;
			LayoutControlItemUserName.Text = Localizer.Translate("&Username");
			LayoutControlItemPassword.Text = Localizer.Translate("&Password");
			LayoutControlItemPrivateKey.Text = Localizer.Translate("Private &Key File");
			LayoutControlItemPassphrase.Text = Localizer.Translate("");
		}

		public override void SetPageFromObject(object dataObject)
		{
			if (dataObject is Tuple<string, string, string, string, RoyalBase>)
			{
				LayoutControlItemGenericPrompt.Visibility = LayoutVisibility.Never;
				LayoutControlItemUserName.Visibility = LayoutVisibility.Always;
				LayoutControlItemPassword.Visibility = LayoutVisibility.Always;
				LayoutControlItemPrivateKey.Visibility = LayoutVisibility.Always;
				LayoutControlItemPassphrase.Visibility = LayoutVisibility.Always;
				Tuple<string, string, string, string, RoyalBase> tuple = (Tuple<string, string, string, string, RoyalBase>)dataObject;
				royalObject = tuple.Item5;
				ButtonEditGenericPrompt.SetupEditControl(true, false, true, RoyalObjectExtensions.IsPasswordHidingLocked(royalObject.GetDocument()));
				ButtonEditPassword.SetupEditControl(true, false, true, RoyalObjectExtensions.IsPasswordHidingLocked(royalObject.GetDocument()));
				ButtonEditPassphrase.SetupEditControl(true, false, true, RoyalObjectExtensions.IsPasswordHidingLocked(royalObject.GetDocument()));
				TextBoxUsername.Text = tuple.Item1;
				ButtonEditPassword.Text = tuple.Item2;
				ButtonEditPrivateKey.Text = tuple.Item3;
				ButtonEditPassphrase.Text = tuple.Item4;
				return;
			}
			if (dataObject is Tuple<string, bool, string>)
			{
				LayoutControlItemGenericPrompt.Visibility = LayoutVisibility.Always;
				LayoutControlItemUserName.Visibility = LayoutVisibility.Never;
				LayoutControlItemPassword.Visibility = LayoutVisibility.Never;
				LayoutControlItemPrivateKey.Visibility = LayoutVisibility.Never;
				LayoutControlItemPassphrase.Visibility = LayoutVisibility.Never;
				Tuple<string, bool, string> tuple2 = (Tuple<string, bool, string>)dataObject;
				EmptySpaceItemInfo.Text = StringGuidExtensions.WithAppGuidFormat("The server you are trying to connect to requested additional authentication information: {0}", new object[]
				{
					tuple2.Item3
				});
				LayoutControlItemGenericPrompt.Text = tuple2.Item3;
				if ((dataObject as Tuple<string, bool, string>).Item2)
				{
					TextEditHelper.SetPasswordChar(ButtonEditGenericPrompt, true);
					return;
				}
				TextEditHelper.SetPasswordChar(ButtonEditGenericPrompt, false);
				ButtonEditGenericPrompt.Properties.Buttons[0].Visible = false;
				return;
			}
			throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.", new object[]
			{
				dataObject.GetType().Name
			}));
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (dataObject is Tuple<string, string, string, string, RoyalBase>)
			{
				dataObject = new Tuple<string, string, string, string, RoyalBase>(TextBoxUsername.Text, ButtonEditPassword.Text, ButtonEditPrivateKey.Text.Trim(), ButtonEditPassphrase.Text, royalObject);
				return;
			}
			if (dataObject is Tuple<string, bool, string>)
			{
				dataObject = new Tuple<string, bool, string>(ButtonEditGenericPrompt.Text, false, string.Empty);
				return;
			}
			throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.", new object[]
			{
				dataObject.GetType().Name
			}));
		}

		public override void RefreshAvailability()
		{
			base.RefreshAvailability();
			if (string.IsNullOrWhiteSpace(TextBoxUsername.Text))
			{
				TextBoxUsername.Focus();
				return;
			}
			if (!string.IsNullOrWhiteSpace(ButtonEditPassword.Text) && !string.IsNullOrWhiteSpace(ButtonEditPrivateKey.Text))
			{
				ButtonEditPassphrase.Focus();
				return;
			}
			ButtonEditPassword.Focus();
		}

		public static AuthenticationPromptPage Create()
		{
			return new AuthenticationPromptPage();
		}

		public static string GetPageTitle()
		{
			return "Credential Prompt";
		}

		public static System.Drawing.Image GetPageIcon()
		{
			return ResourceCatalog.PageKeyFile_16x16;
		}

		private void ButtonEditPassword_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		private void ButtonEditPrivateKey_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (openFileDialogPrivateKey.ShowDialog(this) == DialogResult.OK)
			{
				ButtonEditPrivateKey.Text = openFileDialogPrivateKey.FileName;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializePageComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AuthenticationPromptPage));
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
			LayoutControlPage = new LayoutControl();
			ButtonEditGenericPrompt = new PasswordButtonEdit();
			ButtonEditPassphrase = new PasswordButtonEdit();
			ButtonEditPrivateKey = new ButtonEdit();
			TextBoxUsername = new TextEdit();
			ButtonEditPassword = new PasswordButtonEdit();
			Root = new LayoutControlGroup();
			LayoutControlItemUserName = new LayoutControlItem();
			LayoutControlItemPassword = new LayoutControlItem();
			LayoutControlItemPrivateKey = new LayoutControlItem();
			EmptySpaceItem4 = new EmptySpaceItem();
			LayoutControlItemPassphrase = new LayoutControlItem();
			LayoutControlItemGenericPrompt = new LayoutControlItem();
			openFileDialogPrivateKey = new OpenFileDialog();
			EmptySpaceItemInfo = new EmptySpaceItem();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)LayoutControlPage).BeginInit();
			LayoutControlPage.SuspendLayout();
			((ISupportInitialize)ButtonEditGenericPrompt.Properties).BeginInit();
			((ISupportInitialize)ButtonEditPassphrase.Properties).BeginInit();
			((ISupportInitialize)ButtonEditPrivateKey.Properties).BeginInit();
			((ISupportInitialize)TextBoxUsername.Properties).BeginInit();
			((ISupportInitialize)ButtonEditPassword.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)LayoutControlItemUserName).BeginInit();
			((ISupportInitialize)LayoutControlItemPassword).BeginInit();
			((ISupportInitialize)LayoutControlItemPrivateKey).BeginInit();
			((ISupportInitialize)EmptySpaceItem4).BeginInit();
			((ISupportInitialize)LayoutControlItemPassphrase).BeginInit();
			((ISupportInitialize)LayoutControlItemGenericPrompt).BeginInit();
			((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			SuspendLayout();
			LayoutControlPage.AllowCustomizationMenu = false;
			LayoutControlPage.Controls.Add(ButtonEditGenericPrompt);
			LayoutControlPage.Controls.Add(ButtonEditPassphrase);
			LayoutControlPage.Controls.Add(ButtonEditPrivateKey);
			LayoutControlPage.Controls.Add(TextBoxUsername);
			LayoutControlPage.Controls.Add(ButtonEditPassword);
			LayoutControlPage.Dock = DockStyle.Fill;
			LayoutControlPage.Location = new System.Drawing.Point(10, 10);
			LayoutControlPage.Name = "LayoutControlPage";
			LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle?(new System.Drawing.Rectangle(969, 95, 573, 662));
			LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			LayoutControlPage.Root = Root;
			LayoutControlPage.Size = new System.Drawing.Size(480, 320);
			LayoutControlPage.TabIndex = 0;
			LayoutControlPage.Text = "layoutControl1";
			// 
			// ButtonEditGenericPrompt
			// 
			ButtonEditGenericPrompt.Location = new System.Drawing.Point(84, 86);
			ButtonEditGenericPrompt.Name = "ButtonEditGenericPrompt";
			ButtonEditGenericPrompt.Properties.Buttons.AddRange(new EditorButton[]{
			new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, ((System.Drawing.Image)(componentResourceManager.GetObject("ButtonEditGenericPrompt.Properties.Buttons"))), new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject, "", null, null, true)});
			ButtonEditGenericPrompt.Size = new System.Drawing.Size(374, 20);
			ButtonEditGenericPrompt.StyleController = LayoutControlPage;
			ButtonEditGenericPrompt.TabIndex = 1;
			ButtonEditGenericPrompt.Enter += new EventHandler(ButtonEditPassword_Enter);
			// 
			// ButtonEditPassphrase
			// 
			ButtonEditPassphrase.Location = new System.Drawing.Point(84, 252);
			ButtonEditPassphrase.Name = "ButtonEditPassphrase";
			ButtonEditPassphrase.Properties.Buttons.AddRange(new EditorButton[]{
			new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, ((System.Drawing.Image)(componentResourceManager.GetObject("ButtonEditPassphrase.Properties.Buttons"))), new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
			ButtonEditPassphrase.Size = new System.Drawing.Size(374, 20);
			ButtonEditPassphrase.StyleController = LayoutControlPage;
			ButtonEditPassphrase.TabIndex = 5;
			ButtonEditPassphrase.Enter += new EventHandler(ButtonEditPassword_Enter);
			// 
			// ButtonEditPrivateKey
			// 
			ButtonEditPrivateKey.Location = new System.Drawing.Point(84, 218);
			ButtonEditPrivateKey.Name = "ButtonEditPrivateKey";
			ButtonEditPrivateKey.Properties.Buttons.AddRange(new EditorButton[]{
			new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, ((System.Drawing.Image)(componentResourceManager.GetObject("ButtonEditPrivateKey.Properties.Buttons"))), new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
			ButtonEditPrivateKey.Size = new System.Drawing.Size(374, 20);
			ButtonEditPrivateKey.StyleController = LayoutControlPage;
			ButtonEditPrivateKey.TabIndex = 4;
			ButtonEditPrivateKey.ButtonClick += new ButtonPressedEventHandler(ButtonEditPrivateKey_ButtonClick);
			ButtonEditPrivateKey.Enter += new EventHandler(ButtonEditPassword_Enter);
			// 
			// TextBoxUsername
			// 
			TextBoxUsername.Location = new System.Drawing.Point(84, 135);
			TextBoxUsername.Name = "TextBoxUsername";
			TextBoxUsername.Size = new System.Drawing.Size(374, 20);
			TextBoxUsername.StyleController = LayoutControlPage;
			TextBoxUsername.TabIndex = 2;
			TextBoxUsername.Enter += new EventHandler(ButtonEditPassword_Enter);
			// 
			// ButtonEditPassword
			// 
			ButtonEditPassword.Location = new System.Drawing.Point(84, 169);
			ButtonEditPassword.Name = "ButtonEditPassword";
			ButtonEditPassword.Properties.Buttons.AddRange(new EditorButton[]{
			new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, ((System.Drawing.Image)(componentResourceManager.GetObject("ButtonEditPassword.Properties.Buttons"))), new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
			ButtonEditPassword.Size = new System.Drawing.Size(374, 20);
			ButtonEditPassword.StyleController = LayoutControlPage;
			ButtonEditPassword.TabIndex = 3;
			ButtonEditPassword.Enter += new EventHandler(ButtonEditPassword_Enter);
			// 
			// Root
			// 
			Root.AppearanceItemCaption.Options.UseTextOptions = true;
			Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] {
			LayoutControlItemUserName,
			LayoutControlItemPassword,
			LayoutControlItemPrivateKey,
			EmptySpaceItem4,
			LayoutControlItemPassphrase,
			LayoutControlItemGenericPrompt,
			EmptySpaceItemInfo});
			Root.Location = new System.Drawing.Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.ShowInCustomizationForm = false;
			Root.Size = new System.Drawing.Size(480, 320);
			Root.Text = "Root";
			Root.TextVisible = false;
			// 
			// LayoutControlItemUserName
			// 
			LayoutControlItemUserName.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemUserName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			LayoutControlItemUserName.Control = TextBoxUsername;
			LayoutControlItemUserName.CustomizationFormText = "&Physical Address:";
			LayoutControlItemUserName.Location = new System.Drawing.Point(0, 113);
			LayoutControlItemUserName.Name = "LayoutControlItemUserName";
			LayoutControlItemUserName.Size = new System.Drawing.Size(480, 49);
			LayoutControlItemUserName.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 5);
			LayoutControlItemUserName.Text = "&Username:";
			LayoutControlItemUserName.TextSize = new System.Drawing.Size(59, 13);
			// 
			// LayoutControlItemPassword
			// 
			LayoutControlItemPassword.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemPassword.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			LayoutControlItemPassword.Control = ButtonEditPassword;
			LayoutControlItemPassword.CustomizationFormText = "layoutControlItem1";
			LayoutControlItemPassword.Location = new System.Drawing.Point(0, 162);
			LayoutControlItemPassword.Name = "LayoutControlItemPassword";
			LayoutControlItemPassword.Size = new System.Drawing.Size(480, 34);
			LayoutControlItemPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
			LayoutControlItemPassword.Text = "&Password:";
			LayoutControlItemPassword.TextSize = new System.Drawing.Size(59, 13);
			// 
			// LayoutControlItemPrivateKey
			// 
			LayoutControlItemPrivateKey.Control = ButtonEditPrivateKey;
			LayoutControlItemPrivateKey.CustomizationFormText = "layoutControlItem1";
			LayoutControlItemPrivateKey.Location = new System.Drawing.Point(0, 196);
			LayoutControlItemPrivateKey.Name = "LayoutControlItemPrivateKey";
			LayoutControlItemPrivateKey.Size = new System.Drawing.Size(480, 49);
			LayoutControlItemPrivateKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 5);
			LayoutControlItemPrivateKey.Text = "&Key File:";
			LayoutControlItemPrivateKey.TextSize = new System.Drawing.Size(59, 13);
			LayoutControlItemPrivateKey.Visibility = LayoutVisibility.Never;
			// 
			// EmptySpaceItem4
			// 
			EmptySpaceItem4.AllowHotTrack = false;
			EmptySpaceItem4.CustomizationFormText = "EmptySpaceItem4";
			EmptySpaceItem4.Location = new System.Drawing.Point(0, 279);
			EmptySpaceItem4.MinSize = new System.Drawing.Size(104, 1);
			EmptySpaceItem4.Name = "EmptySpaceItem4";
			EmptySpaceItem4.Size = new System.Drawing.Size(480, 41);
			EmptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			EmptySpaceItem4.Text = "EmptySpaceItem4";
			EmptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// LayoutControlItemPassphrase
			// 
			LayoutControlItemPassphrase.Control = ButtonEditPassphrase;
			LayoutControlItemPassphrase.CustomizationFormText = "layoutControlItem2";
			LayoutControlItemPassphrase.Location = new System.Drawing.Point(0, 245);
			LayoutControlItemPassphrase.Name = "LayoutControlItemPassphrase";
			LayoutControlItemPassphrase.Size = new System.Drawing.Size(480, 34);
			LayoutControlItemPassphrase.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 5, 5);
			LayoutControlItemPassphrase.Text = "Passp&hrase:";
			LayoutControlItemPassphrase.TextSize = new System.Drawing.Size(59, 13);
			LayoutControlItemPassphrase.Visibility = LayoutVisibility.Never;
			// 
			// LayoutControlItemGenericPrompt
			// 
			LayoutControlItemGenericPrompt.Control = ButtonEditGenericPrompt;
			LayoutControlItemGenericPrompt.CustomizationFormText = "Prompt: ";
			LayoutControlItemGenericPrompt.Location = new System.Drawing.Point(0, 64);
			LayoutControlItemGenericPrompt.Name = "LayoutControlItemGenericPrompt";
			LayoutControlItemGenericPrompt.Size = new System.Drawing.Size(480, 49);
			LayoutControlItemGenericPrompt.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 5);
			LayoutControlItemGenericPrompt.Text = "Promp&t: ";
			LayoutControlItemGenericPrompt.TextSize = new System.Drawing.Size(59, 13);
			LayoutControlItemGenericPrompt.Visibility = LayoutVisibility.Never;
			// 
			// openFileDialogPrivateKey
			// 
			openFileDialogPrivateKey.Filter = "Private key (*.pri)|*.pri|Putty private key (*.ppk)|*.ppk|All files (*.*)|*.*";
			// 
			// EmptySpaceItemInfo
			// 
			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			EmptySpaceItemInfo.CustomizationFormText = "The connection you are trying to establish needs a complete set of credentials. Please provide the login information which is necessary to successfully connect to the remote server.";
			EmptySpaceItemInfo.Image = ((System.Drawing.Image)(ResourceCatalog.PageCredential_48x48));
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			EmptySpaceItemInfo.Text = "The connection you are trying to establish needs a complete set of credentials. Please provide the login information which is necessary to successfully connect to the remote server.";
			EmptySpaceItemInfo.TextSize = new System.Drawing.Size(59, 0);
			EmptySpaceItemInfo.TextVisible = true;
			// 
			// AuthenticationPromptPage
			// 
			Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(LayoutControlPage);
			Name = "AuthenticationPromptPage";
			Controls.SetChildIndex(LayoutControlPage, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)LayoutControlPage).EndInit();
			LayoutControlPage.ResumeLayout(false);
			((ISupportInitialize)ButtonEditGenericPrompt.Properties).EndInit();
			((ISupportInitialize)ButtonEditPassphrase.Properties).EndInit();
			((ISupportInitialize)ButtonEditPrivateKey.Properties).EndInit();
			((ISupportInitialize)TextBoxUsername.Properties).EndInit();
			((ISupportInitialize)ButtonEditPassword.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)LayoutControlItemUserName).EndInit();
			((ISupportInitialize)LayoutControlItemPassword).EndInit();
			((ISupportInitialize)LayoutControlItemPrivateKey).EndInit();
			((ISupportInitialize)EmptySpaceItem4).EndInit();
			((ISupportInitialize)LayoutControlItemPassphrase).EndInit();
			((ISupportInitialize)LayoutControlItemGenericPrompt).EndInit();
			((ISupportInitialize)EmptySpaceItemInfo).EndInit();
			ResumeLayout(false);
		}

		private RoyalBase royalObject;

		private IContainer components;

		private LayoutControl LayoutControlPage;

		private TextEdit TextBoxUsername;

		private PasswordButtonEdit ButtonEditPassword;

		private LayoutControlGroup Root;

		private LayoutControlItem LayoutControlItemUserName;

		private EmptySpaceItem EmptySpaceItem4;

		private LayoutControlItem LayoutControlItemPassword;

		private PasswordButtonEdit ButtonEditGenericPrompt;

		private PasswordButtonEdit ButtonEditPassphrase;

		private ButtonEdit ButtonEditPrivateKey;

		private LayoutControlItem LayoutControlItemPrivateKey;

		private LayoutControlItem LayoutControlItemPassphrase;

		private LayoutControlItem LayoutControlItemGenericPrompt;

		private OpenFileDialog openFileDialogPrivateKey;

		private EmptySpaceItem EmptySpaceItemInfo;
	}
}
