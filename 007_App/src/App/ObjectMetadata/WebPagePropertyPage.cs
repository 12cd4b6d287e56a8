/*
 * Edits a web page connection (RoyalWebConnection) on one page: display name, color, icon, URL and
 * description. SetPageFromObject copies the object's values into the editors, and
 * UpdateObjectFromPage writes them back. In BulkAdd mode, UpdateObjectFromPage hands the URL list
 * to BulkAddUriList instead of setting URI. UriEditor_UriChanged moves the page into BulkAdd when
 * more than one URL is entered, and back to Host.EditMode when there is one. ValidatePage uses
 * EditMode to decide whether the name is checked. In bulk edit, the overrides registered in the
 * constructor switch the matching editors on and off through OnOverrideChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using gallelia.DradaVik;

using gallelia.DradaVik.Controls;

using gallelia.DradaVik.Plugins;

using gallelia.DradaVik.Properties;

using gallelia.DradaVik.Shell;

using UiHelpers;

using App.PortForwarding;

using App.Dialogs;

using App.Import.Settings2;

using App.Web.Pages;


using Resources;

using App.Vnc.Pages;

using CytaTro.Utils;

using RoyalDocumentLibrary;

using DevExpress.Utils;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraLayout;

using DevExpress.XtraLayout.Utils;

namespace App.ObjectMetadata
{
	internal class WebPagePropertyPage : PropertyPageBase
	{
		/// <summary>
		/// Starts disabled. UriEditor_UriChanged enables it only while exactly one non-blank URL is
		/// present.
		/// </summary>
		private readonly EditorButton openInBrowserButton;

		/// <summary>
		/// Looked up once by plugin id. SetPageFromObject takes its ActiveIcon16 as the default
		/// icon before any custom image is loaded.
		/// </summary>
		private readonly WebPagePluginProvider webPagePlugin;
		private IContainer components = null;
		private LayoutControl LayoutControlPage;
		private TextEdit TextEditDescription;
		private LayoutControlGroup Root;
		private LayoutControlItem LayoutControlItemDescription;
		private EmptySpaceItem EmptySpaceItem4;
		private EmptySpaceItem EmptySpaceItemInfo;
		private DisplayNameButtonEdit DisplayName;
		private LayoutControlItem LayoutControlItemDisplayName;
		private ObjectMetadataView objectMetadataView1;
		private LayoutControlItem layoutControlItem1;
		private RoyalObjectUriEditor UriEditor;
		private LayoutControlItem LayoutControlItemURI;
		/// <summary>
		/// InitializeComponent must run first, because it creates every editor used below. Each
		/// override id matches a case in OnOverrideChanged, and the third argument names the same
		/// properties that UpdateObjectFromPage writes.
		/// </summary>
		public WebPagePropertyPage()
		{
			this.InitializeComponent();

			this.webPagePlugin = (PluginManager.Instance.FindPluginById(WebPagePluginProvider.pluginGuid) as WebPagePluginProvider);
			this.DisplayName.ResetButtons();
			this.DisplayName.ImagePickerFavIconVisible = true;
			this.UriEditor.Initialize();
			this.openInBrowserButton = new EditorButton
			{
				Enabled = false,
				Image = ImageResources.ActionOpenInBrowser_16x16,
				Kind = ButtonPredefines.Glyph
			};
			// Added after UriEditor.Initialize, so the button joins the editor's already set-up
			// buttons.
			this.UriEditor.AddButton(this.openInBrowserButton);
			this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
			this.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
			this.AddOverride("URI", global::Resources.Localizer.Translate("&URL").StripAccelerator(), "URI", false);
			this.AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", false);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			EmptySpaceItemInfo.Image = ImageResources.Chrome_48x48;
			EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("A web page connection is like a mini <b>web browser</b> within DradaVik. Get quick access to your favorite shortcuts or web applications directly in DradaVik. Very useful for router admin interfaces, sharepoint sites, etc.");

			this.LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
			// The caption is bold because ValidatePage treats the display name as required in
			// NameOnly mode and in the default branch.
			this.LayoutControlItemDisplayName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
			this.LayoutControlItemURI.Text = global::Resources.Localizer.Translate("&URL").AppendColon();
			// This prompt is only the default. SetPageFromObject replaces it in Single and BulkAdd
			// modes.
			this.UriEditor.Properties.NullValuePrompt = "http://www.homepage.example";
			this.UriEditor.EntryType = global::Resources.Localizer.Translate("web page addresses");
			this.UriEditor.MultiEntriesHint = global::Resources.Localizer.Translate("[multiple web addresses configured]");
			this.UriEditor.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&URL").StripAccelerator(), global::Resources.Localizer.Translate("Enter a web page address."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This field is optional."), "");
			this.openInBrowserButton.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("Open in Browser"), global::Resources.Localizer.Translate("Click the button to open the URL in your default browser."), ImageResources.ActionOpenInBrowser_32x32, "", "");

			FieldConfigurator.ConfigureDescriptionField(this.TextEditDescription, this.LayoutControlItemDescription);
		}

		/// <summary>
		/// Any type other than RoyalWebConnection throws before base or any editor is touched. The
		/// early return at the end leaves the multi-URL prompt unset for modes other than Single
		/// and BulkAdd.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			if (!(dataObject is RoyalWebConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}

			base.SetPageFromObject(dataObject);

			RoyalWebConnection RoyalWebConnection = (RoyalWebConnection)dataObject;

			// Seeding PreviousText with the same name keeps TextDifferentFromPreviousText false
			// until the user edits it, so ValidatePage skips ConfirmDuplicateName for an unchanged
			// name.
			this.DisplayName.PreviousText = RoyalWebConnection.Name;
			this.DisplayName.Text = RoyalWebConnection.Name;
			this.DisplayName.SetColors(RoyalWebConnection.Color, RoyalWebConnection.GetParent().GetDisplayColor(), RoyalWebConnection.ColorFromParent);
			// The plugin icon is set first; a custom image, if stored, is then loaded over it.
			this.DisplayName.SetImage(this.webPagePlugin.ActiveIcon16);
			this.DisplayName.LoadImage(RoyalWebConnection.CustomImage);
			this.UriEditor.Text = RoyalWebConnection.URI;
			this.UriEditor.HeaderImage = ImageResources.RoyalWebConnection_48x48;
			this.UriEditor.ConnectionAllowsMultipleEntries = false;
			this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
			this.UriEditor.ShowNetworkBrowser = false;
			this.TextEditDescription.Text = RoyalWebConnection.Description;
			this.objectMetadataView1.Object = RoyalWebConnection;
			// Trace: in Single or BulkAdd, control falls through to the multi-URL prompt below. In
			// Existing or NameOnly, the browse button is hidden and the method returns before
			// reaching it.
			if (this.EditMode != PageEditMode.Single)
			{
				if (this.EditMode != PageEditMode.BulkAdd)
				{
					this.UriEditor.BrowseButton.Visible = false;
					this.UriEditor.Properties.NullValuePromptShowForEmptyValue = false;
					return;
				}
			}
			this.UriEditor.Properties.NullValuePrompt = global::Resources.Localizer.Translate("Click '...' to add multiple URLs at once");
			this.UriEditor.BrowseButton.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&URL").StripAccelerator(), global::Resources.Localizer.Translate("Click '...' to add multiple URLs at once"), ResourceCatalog.StatusInformation_32x32, "", "");
			this.UriEditor.Properties.NullValuePromptShowForEmptyValue = true;
		}

		/// <summary>
		/// Name, color, image and description are always written back. The URL goes either to the
		/// object or, in BulkAdd, to BulkAddUriList.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (!(dataObject is RoyalWebConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWebConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}

			RoyalWebConnection RoyalWebConnection = (RoyalWebConnection)dataObject;

			RoyalWebConnection.Name = this.DisplayName.Text;
			RoyalWebConnection.ColorFromParent = this.DisplayName.ColorPickerInheritFromParent;
			RoyalWebConnection.Color = this.DisplayName.GetColorHex();
			RoyalWebConnection.CustomImage = this.DisplayName.GetImageData();
			if (this.EditMode == PageEditMode.BulkAdd)
			{
				// In BulkAdd the object's URI is left untouched; the list of entered URLs is
				// handed on through BulkAddUriList.
				this.BulkAddUriList = this.UriEditor.UriList;
			}
			else
			{
				RoyalWebConnection.URI = this.UriEditor.Text;
			}
			RoyalWebConnection.Description = this.TextEditDescription.Text;
		}

		public override void DisableEditing()
		{
			this.DisplayName.Properties.ReadOnly = true;
			base.DisableEditing();
		}

		/// <summary>
		/// The URL editor stays disabled until its "URI" override is checked, which
		/// OnOverrideChanged handles.
		/// </summary>
		public override void EnterBulkEditMode()
		{
			this.DisplayName.Properties.ReadOnly = true;
			this.UriEditor.Enabled = false;
			base.EnterBulkEditMode();
		}

		/// <summary>
		/// Only "URI" is answered; any other property name yields an empty string.
		/// </summary>
		public override object GetFieldValue(string propertyName)
		{
			if (propertyName == "URI")
			{
				return this.UriEditor.Text;
			}
			return string.Empty;
		}

		public static WebPagePropertyPage Create()
		{
			return new WebPagePropertyPage();
		}

		public static string GetTypeName()
		{
			return global::Resources.Localizer.Translate("Web Page");
		}

		public static Image GetTypeIcon()
		{
			return ImageResources.RoyalWebConnection_16x16;
		}

		/// <summary>
		/// BulkAdd, Imported and Existing pass without checks. NameOnly rejects a null or
		/// whitespace name. Every other mode rejects a name that is empty after Trim and asks
		/// ConfirmDuplicateName only when the name changed. Example: "  " trims to length 0, so the
		/// page fails with the required-field message.
		/// </summary>
		public override bool ValidatePage()
		{
			// Clearing the message first keeps an earlier failure from being reported by
			// GetErrorMessage after a pass.
			this.ErrorMessage = string.Empty;
			PageEditMode editMode = this.EditMode;
			bool result;
			switch (editMode)
			{
				case PageEditMode.BulkAdd:
				case PageEditMode.Imported:
				case PageEditMode.Existing:
					result = true;
					break;
				case PageEditMode.NameOnly:
					if (string.IsNullOrWhiteSpace(this.DisplayName.Text))
					{
						this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
						{
							Localizer.Translate("Display &Name").StripAccelerator()
						});
						result = false;
					}
					else
					{
						this.ErrorMessage = string.Empty;
						result = true;
					}
					break;
				default:
					if (this.DisplayName.Text.Trim().Length == 0)
					{
						this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
						{
							Localizer.Translate("Display &Name").StripAccelerator()
						});
						result = false;
					}
					else
					{
						if (!this.DisplayName.TextDifferentFromPreviousText)
						{
							result = true;
						}
						else
						{
							// The duplicate check only runs when the name differs from the one
							// loaded by SetPageFromObject.
							result = this.ConfirmDuplicateName(this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
						}
					}
					break;
			}
			return result;
		}

		public override string GetErrorMessage()
		{
			return this.ErrorMessage;
		}

		/// <summary>
		/// Ids match those registered in the constructor. Color toggles the color picker, Icon the
		/// image picker, URI the URL editor, and Description the description box; a null or unknown
		/// id changes nothing.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			string id;
			if ((id = e.Override.Id) == null)
			{
				return;
			}
			if (!(id == "Color"))
			{
				if (!(id == "Icon"))
				{
					if (!(id == "URI"))
					{
						if (id == "Description")
						{
							this.TextEditDescription.Enabled = e.Override.Checked;
						}
					}
					else
					{
						this.UriEditor.Enabled = e.Override.Checked;
					}
					return;
				}
				this.DisplayName.ImagePickerButton.Enabled = e.Override.Checked;
				return;
			}
			this.DisplayName.ColorPickerButton.Enabled = e.Override.Checked;
		}

		/// <summary>
		/// InitializeComponent also wires this to the Enter events of DisplayName and UriEditor, so
		/// all three fields select their text on focus.
		/// </summary>
		private void TextEditDescription_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		/// <summary>
		/// ImagePickerPath follows the URL on every change. Example: entering two URLs gives
		/// UriList.Count 2, which disables the open button, puts the "[automatically generated]"
		/// placeholder in the name, makes the name read-only and switches to BulkAdd.
		/// </summary>
		private void UriEditor_UriChanged(object sender, EventArgs e)
		{
			this.DisplayName.ImagePickerPath = ((this.UriEditor.EditValue == null) ? string.Empty : this.UriEditor.EditValue.ToString());
			if (this.UriEditor.UriList.Count > 1)
			{
				this.openInBrowserButton.Enabled = false;
				this.DisplayName.Text = Localizer.Translate("[automatically generated]");
				this.DisplayName.Properties.ReadOnly = true;
				this.EditMode = PageEditMode.BulkAdd;
				return;
			}
			this.openInBrowserButton.Enabled = !string.IsNullOrWhiteSpace(this.UriEditor.Text);
			// Going back to one URL replaces the placeholder with that URL; a name the user typed
			// is kept.
			if (this.DisplayName.Text == Localizer.Translate("[automatically generated]"))
			{
				this.DisplayName.Text = this.UriEditor.Text;
			}
			this.DisplayName.Properties.ReadOnly = false;
			// Going back to one URL (or the page loading its URL) restores the mode the dialog
			// opened the page in.
			this.EditMode = Host.EditMode;
		}

		private void UriEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Other editor buttons, such as browse, are ignored here. The URL is opened only when
			// the value is non-blank.
			if (e.Button == this.openInBrowserButton)
			{
				if (!string.IsNullOrWhiteSpace((string)this.UriEditor.EditValue))
				{
					this.UriEditor.EditValue.ToString().RunExternal(string.Empty, true, "", false, "", "", false);
				}
			}
		}

		/// <summary>
		/// The components container is disposed only when it exists; base disposal always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the layout and the editors' event wiring. Each BeginInit and SuspendLayout is
		/// paired with an EndInit and ResumeLayout at the end, so the layout is computed once after
		/// all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			ThumbnailImage imageObject = new ThumbnailImage();
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WebPagePropertyPage));
			ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			this.LayoutControlPage = new LayoutControl();
			this.UriEditor = new RoyalObjectUriEditor();
			this.objectMetadataView1 = new ObjectMetadataView();
			this.DisplayName = new DisplayNameButtonEdit();
			this.TextEditDescription = new TextEdit();
			this.Root = new LayoutControlGroup();
			this.EmptySpaceItem4 = new EmptySpaceItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.LayoutControlItemDisplayName = new LayoutControlItem();
			this.LayoutControlItemURI = new LayoutControlItem();
			this.LayoutControlItemDescription = new LayoutControlItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlPage).BeginInit();
			this.LayoutControlPage.SuspendLayout();
			((ISupportInitialize)this.UriEditor.Properties).BeginInit();
			((ISupportInitialize)this.DisplayName.Properties).BeginInit();
			((ISupportInitialize)this.TextEditDescription.Properties).BeginInit();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.EmptySpaceItem4).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemDisplayName).BeginInit();
			((ISupportInitialize)this.LayoutControlItemURI).BeginInit();
			((ISupportInitialize)this.LayoutControlItemDescription).BeginInit();
			base.SuspendLayout();
			this.LayoutControlPage.AllowCustomizationMenu = false;
			this.LayoutControlPage.Controls.Add(this.UriEditor);
			this.LayoutControlPage.Controls.Add(this.objectMetadataView1);
			this.LayoutControlPage.Controls.Add(this.DisplayName);
			this.LayoutControlPage.Controls.Add(this.TextEditDescription);
			this.LayoutControlPage.Dock = DockStyle.Fill;
			this.LayoutControlPage.Location = new Point(10, 10);
			this.LayoutControlPage.Name = "LayoutControlPage";
			this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(969, 95, 573, 662));
			this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlPage.OptionsView.UseDefaultDragAndDropRendering = false;
			this.LayoutControlPage.Root = this.Root;
			this.LayoutControlPage.Size = new Size(480, 320);
			this.LayoutControlPage.TabIndex = 0;
			this.LayoutControlPage.Text = "layoutControl1";
			this.UriEditor.ConnectionAllowsMultipleEntries = false;
			this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			this.UriEditor.EntryType = null;
			this.UriEditor.HeaderImage = null;
			this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
			this.UriEditor.Location = new Point(83, 102);
			this.UriEditor.MultiEntriesHint = null;
			this.UriEditor.Name = "UriEditor";
			this.UriEditor.ShowNetworkBrowser = false;
			this.UriEditor.Size = new Size(385, 20);
			this.UriEditor.StyleController = this.LayoutControlPage;
			this.UriEditor.TabIndex = 1;
			this.UriEditor.UriChanged += new EventHandler<EventArgs>(this.UriEditor_UriChanged);
			this.UriEditor.ButtonClick += new ButtonPressedEventHandler(this.UriEditor_ButtonClick);
			this.UriEditor.Enter += new EventHandler(this.TextEditDescription_Enter);
			this.objectMetadataView1.Location = new Point(12, 278);
			this.objectMetadataView1.MaximumSize = new Size(0, 38);
			this.objectMetadataView1.MinimumSize = new Size(200, 38);
			this.objectMetadataView1.Name = "objectMetadataView1";
			this.objectMetadataView1.Object = null;
			this.objectMetadataView1.Size = new Size(456, 38);
			this.objectMetadataView1.TabIndex = 3;
			this.objectMetadataView1.TabStop = false;
			imageObject.ImageObject = null;
			imageObject.StreamForImage = null;
			this.DisplayName.ImagePickerCustomImage = imageObject;
			this.DisplayName.ImagePickerExternalApplicationVisible = false;
			this.DisplayName.ImagePickerFavIconVisible = false;
			this.DisplayName.ImagePickerPath = null;
			this.DisplayName.ImagePickerValue = null;
			this.DisplayName.Location = new Point(83, 70);
			this.DisplayName.Name = "DisplayName";
			this.DisplayName.PreviousText = null;
			this.DisplayName.Size = new Size(385, 20);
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
			this.DisplayName.Enter += new EventHandler(this.TextEditDescription_Enter);
			this.TextEditDescription.Location = new Point(83, 134);
			this.TextEditDescription.Name = "TextEditDescription";
			this.TextEditDescription.Size = new Size(385, 20);
			this.TextEditDescription.StyleController = this.LayoutControlPage;
			this.TextEditDescription.TabIndex = 2;
			this.TextEditDescription.Enter += new EventHandler(this.TextEditDescription_Enter);
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.EmptySpaceItem4,
				this.EmptySpaceItemInfo,
				this.layoutControlItem1,
				this.LayoutControlItemDisplayName,
				this.LayoutControlItemURI,
				this.LayoutControlItemDescription
			});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.ShowInCustomizationForm = false;
			this.Root.Size = new Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.EmptySpaceItem4.AllowHotTrack = false;
			this.EmptySpaceItem4.CustomizationFormText = "EmptySpaceItem4";
			this.EmptySpaceItem4.Location = new Point(0, 160);
			this.EmptySpaceItem4.MinSize = new Size(104, 1);
			this.EmptySpaceItem4.Name = "EmptySpaceItem4";
			this.EmptySpaceItem4.Size = new Size(480, 116);
			this.EmptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItem4.Text = "EmptySpaceItem4";
			this.EmptySpaceItem4.TextSize = new Size(0, 0);
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
			this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new Size(183, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
			this.EmptySpaceItemInfo.TextSize = new Size(68, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			this.layoutControlItem1.Control = this.objectMetadataView1;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new Point(0, 276);
			this.layoutControlItem1.MaxSize = new Size(0, 44);
			this.layoutControlItem1.MinSize = new Size(224, 44);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(480, 44);
			this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 5);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			this.LayoutControlItemDisplayName.Control = this.DisplayName;
			this.LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
			this.LayoutControlItemDisplayName.Location = new Point(0, 64);
			this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
			this.LayoutControlItemDisplayName.Size = new Size(480, 32);
			this.LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemDisplayName.Text = "Display &Name:";
			this.LayoutControlItemDisplayName.TextSize = new Size(68, 13);
			this.LayoutControlItemURI.Control = this.UriEditor;
			this.LayoutControlItemURI.CustomizationFormText = "&URL:";
			this.LayoutControlItemURI.Location = new Point(0, 96);
			this.LayoutControlItemURI.Name = "LayoutControlItemURI";
			this.LayoutControlItemURI.Size = new Size(480, 32);
			this.LayoutControlItemURI.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemURI.Text = "&URL:";
			this.LayoutControlItemURI.TextSize = new Size(68, 13);
			this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemDescription.Control = this.TextEditDescription;
			this.LayoutControlItemDescription.CustomizationFormText = "Description:";
			this.LayoutControlItemDescription.Location = new Point(0, 128);
			this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
			this.LayoutControlItemDescription.Size = new Size(480, 32);
			this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemDescription.Text = "&Description:";
			this.LayoutControlItemDescription.TextSize = new Size(68, 13);
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlPage);
			base.Name = "MainPage";
			base.Controls.SetChildIndex(this.LayoutControlPage, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlPage).EndInit();
			this.LayoutControlPage.ResumeLayout(false);
			((ISupportInitialize)this.UriEditor.Properties).EndInit();
			((ISupportInitialize)this.DisplayName.Properties).EndInit();
			((ISupportInitialize)this.TextEditDescription.Properties).EndInit();
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.EmptySpaceItem4).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.LayoutControlItemDisplayName).EndInit();
			((ISupportInitialize)this.LayoutControlItemURI).EndInit();
			((ISupportInitialize)this.LayoutControlItemDescription).EndInit();
			base.ResumeLayout(false);
		}
	}
}
