/*
 * Shows one VNC connection object in a form, lets the user edit it, and writes the edits back to
 * the object. The constructor builds the controls and looks up the VNC plugin, whose icon is used
 * later. SetPageFromObject registers the bulk-edit overrides, copies the connection's fields into
 * the editors and sets up the URI editor for the current EditMode. ValidatePage checks the inputs,
 * and UpdateObjectFromPage copies them back. EditMode and ErrorMessage are inherited state:
 * UriEditor_UriChanged can switch EditMode to BulkAdd, and that changes which checks ValidatePage
 * runs and where UpdateObjectFromPage puts the host list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik;
using gallelia.DradaVik.Controls;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using App.Dialogs;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.Logging;
using App.ObjectMetadata;
using App.PortForwarding;
using App.Vnc.Pages;
using App.Web.Pages;
using DisplayOptions;
using Resources;
using UiHelpers;


namespace ActionGroups
{
	internal class VncPropertyPage : PropertyPageBase
	{
		#region Fields

		/// <summary>
		/// The last three ids are also passed to AddOverride as the names of the properties they
		/// cover, so they must keep matching those property names.
		/// </summary>
		private const string StrColor = "Color";
		private const string StrIcon = "Icon";
		private const string StrPort = "Port";
		private const string StrDescription = "Description";
		private const string StrPhysicalAddress = "PhysicalAddress";

		/// <summary>
		/// Looked up once in the constructor; SetPageFromObject reads its ActiveIcon16 for the name
		/// editor's default image.
		/// </summary>
		private readonly TightVncPlugin mConnectionPlugin;

		private IContainer components;
		private LayoutControl LayoutControlPage;
		private TextEdit TextEditDescription;
		private LayoutControlGroup Root;
		private LayoutControlItem LayoutControlItemDescription;
		private BarManager barManager1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private SpinEdit SpinEditPort;
		private TextEdit TextEditPhysicalAddress;
		private LayoutControlItem LayoutControlItemMACAddress;
		private LayoutControlItem LayoutControlItemPort;
		private ObjectMetadataView objectMetadataView1;
		private LayoutControlItem layoutControlItem2;
		private EmptySpaceItem EmptySpaceItemInfo;
		private DisplayNameButtonEdit DisplayName;
		private LayoutControlItem LayoutControlItemDisplayName1;
		private RoyalObjectUriEditor UriEditor;
		private LayoutControlItem layoutControlItem1;
		private EmptySpaceItem emptySpaceItem2;

		#endregion

		#region ctor

		public VncPropertyPage()
		{
			InitializeComponent();

			// The `as` cast gives null if the id resolves to a plugin of another type.
			mConnectionPlugin =
				PluginManager.Instance.FindPluginById(TightVncPlugin.CachedPluginId) as TightVncPlugin;

			DisplayName.ResetButtons();
			UriEditor.Initialize();
		}

		#endregion

		#region Methods

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			// The designer text is replaced here with a translated one at load time, so designer
			// caption changes never show at run time.
			EmptySpaceItemInfo.Image = PageImages.UltraVNC_48x48;
			EmptySpaceItemInfo.Text = ("With an UltraVNC connection you can connect to remote computers supporting <b>VNC</b> and <b>Apple Remote Desktop</b>. The standard port for VNC connections is 5900.").Translate();

			LayoutControlItemDisplayName1.Text = Localizer.Translate("Display &Name").AppendColon();
			LayoutControlItemDisplayName1.AppearanceItemCaption.Font = FontHelper.GetBoldFont(LayoutControlItemDisplayName1.AppearanceItemCaption.Font);

			layoutControlItem1.Text = "&Computer Name".Translate().AppendColon();
			layoutControlItem1.AppearanceItemCaption.Font = FontHelper.GetBoldFont(LayoutControlItemDisplayName1.AppearanceItemCaption.Font);
			UriEditor.EntryType = "computer names or IP addresses".Translate();
			UriEditor.MultiEntriesHint = string.Empty;

			UriEditor.SuperTip =
				ToolTipFactory.CreateToolTip("&Computer Name".Translate().StripAccelerator(),
										 "Enter a computer name or IP address which allows you to connect to using VNC.".Translate(),
										 ResourceCatalog.StatusInformation_32x32,
										 string.Empty,
										 string.Empty);

			LayoutControlItemPort.Text = Localizer.Translate("P&ort").AppendColon();

			SpinEditPort.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("P&ort").StripAccelerator(),
															 "Specify the TCP port of the remote VNC server.".Translate(),
															 ResourceCatalog.StatusInformation_32x32,
															 "The default port is 5900.".Translate(),
															 string.Empty);

			FieldConfigurator.ConfigureMacAddressField(TextEditPhysicalAddress, LayoutControlItemMACAddress);
			FieldConfigurator.ConfigureDescriptionField(TextEditDescription, LayoutControlItemDescription);
		}

		public override void SetPageFromObject(Object dataObject)
		{
			// The base call runs before the type check, so it also runs for an object of the wrong
			// type before the exception.
			base.SetPageFromObject(dataObject);

			// The override ids must equal the constants compared in OnOverrideChanged. Otherwise
			// toggling the checkbox in bulk edit will not enable or disable the matching editor.
			// The third argument lists the object properties that each override covers.
			AddOverride(StrColor, Localizer.Translate("Color"), "Color,ColorFromParent", false);
			AddOverride(StrIcon, Localizer.Translate("Icon"), "CustomImage", false);
			AddOverride(StrPort, Localizer.Translate("P&ort").StripAccelerator(), StrPort, true);
			AddOverride(StrDescription, Localizer.Translate("&Description").StripAccelerator(), StrDescription, true);
			AddOverride(StrPhysicalAddress, Localizer.Translate("&MAC Address").StripAccelerator(), StrPhysicalAddress, false);

			// Any object other than a RoyalVNCConnection is rejected; the message includes the
			// runtime type name, for example "RoyalRDSConnection".
			if (!(dataObject is RoyalVNCConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			var connection = (RoyalVNCConnection)dataObject;

			// PreviousText keeps the loaded name so ValidatePage can tell whether the user renamed
			// the object.
			DisplayName.PreviousText = connection.Name;
			DisplayName.Text = connection.Name;
			DisplayName.SetColors(connection.Color, RoyalObjectExtensions.GetDisplayColor(connection.GetParent()), connection.ColorFromParent);
			DisplayName.SetImage(mConnectionPlugin.ActiveIcon16);
			DisplayName.LoadImage(connection.CustomImage);

			UriEditor.Text = connection.URI;
			UriEditor.HeaderImage = PageImages.RoyalVNCConnection_48x48;
			UriEditor.ConnectionAllowsMultipleEntries = false;
			UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Single;
			UriEditor.ShowNetworkBrowser = true;

			// The clamp bounds 1 and 0xffff (65535) are the same as the spin edit's MinValue and
			// MaxValue, so the value given to the editor stays inside the range it accepts.
			SpinEditPort.Value = RangeHelper.Clamp(connection.Port, 1, 0xffff, 5900);
			TextEditDescription.Text = connection.Description;
			TextEditPhysicalAddress.Text = connection.PhysicalAddress;

			objectMetadataView1.Object = connection;

			// Single and BulkAdd pages keep the '...' button for entering several hosts and show a
			// hint while the field is empty; every other mode hides the button and the hint.
			switch (EditMode)
			{
				case PageEditMode.Single:
				case PageEditMode.BulkAdd:
					UriEditor.Properties.NullValuePrompt = "Click '...' to add multiple VNC connections at once".Translate();

					UriEditor.BrowseButton.SuperTip =
						ToolTipFactory.CreateToolTip("&Computer Name".Translate().StripAccelerator(),
												 "Click '...' to add multiple VNC connections at once".Translate(),
												 ResourceCatalog.StatusInformation_32x32,
												 string.Empty,
												 string.Empty);

					UriEditor.Properties.NullValuePromptShowForEmptyValue = true;
					break;
				default:
					UriEditor.BrowseButton.Visible = false;
					UriEditor.Properties.NullValuePromptShowForEmptyValue = false;
					break;
			}
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			if (!(dataObject is RoyalVNCConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			var connection = (RoyalVNCConnection)dataObject;

			connection.Name = DisplayName.Text;
			connection.ColorFromParent = DisplayName.ColorPickerInheritFromParent;
			connection.Color = DisplayName.GetColorHex();
			connection.CustomImage = DisplayName.GetImageData();

			// In BulkAdd the entered hosts go to the inherited BulkAddUriList instead of
			// connection.URI, so this one object's URI is left unchanged.
			switch (EditMode)
			{
				case PageEditMode.BulkAdd:
					BulkAddUriList = UriEditor.UriList;
					break;
				default:
					connection.URI = UriEditor.Text;
					break;
			}

			// The cast from decimal cannot overflow, because the spin edit holds the value between
			// 1 and 65535.
			connection.Port = (int)SpinEditPort.Value;
			connection.Description = TextEditDescription.Text;
			connection.PhysicalAddress = TextEditPhysicalAddress.Text;
		}

		/// <summary>
		/// Only the "URI" id is answered, with the raw editor text; any other id gives an empty
		/// string, not null.
		/// </summary>
		public override object GetFieldValue(string id)
		{
			switch (id)
			{
				case "URI":
					return UriEditor.Text;
			}
			return string.Empty;
		}

		/// <summary>
		/// The name and host are locked before the base call; the other editors are left to the
		/// base implementation.
		/// </summary>
		public override void DisableEditing()
		{
			DisplayName.Properties.ReadOnly = true;
			UriEditor.Enabled = false;

			base.DisableEditing();
		}

		/// <summary>
		/// In bulk edit one name and one host cannot apply to several objects, so both editors are
		/// locked; the other fields are governed by their overrides.
		/// </summary>
		public override void EnterBulkEditMode()
		{
			DisplayName.Properties.ReadOnly = true;
			UriEditor.Enabled = false;

			base.EnterBulkEditMode();
		}

		public static VncPropertyPage Create()
		{
			return new VncPropertyPage();
		}

		#region Static Image Helpers

		public static string GetTypeName()
		{
			return "VNC".Translate();
		}

		public static Image GetIcon16()
		{
			return PageImages.RoyalVNCConnection_16x16;
		}

		#endregion

		public override bool ValidatePage()
		{
			ErrorMessage = string.Empty;

			PageEditMode eMode = EditMode;

			switch (eMode)
			{
				// Covers Single and any mode not listed below. For example, a name of "   " fails
				// the trimmed-length check, and an empty host fails next; the checks stop at the
				// first error.
				default:
					if (DisplayName.Text.Trim().Length == 0)
					{
						ErrorMessage = "'{0}' is a required field.".Translate(Localizer.Translate("Display &Name").StripAccelerator());
						return false;
					}
					if (string.IsNullOrWhiteSpace(UriEditor.Text))
					{
						ErrorMessage = "'{0}' is a required field.".Translate("&Computer Name".Translate().StripAccelerator());
						return false;
					}
					// An unchanged name skips the duplicate check, so re-saving an object that
					// already shares a name with another does not prompt again.
					if (!DisplayName.TextDifferentFromPreviousText)
					{
						return true;
					}

					// The result of the duplicate-name confirmation becomes the result of the
					// validation.
					return RoyalObjectExtensions.ConfirmDuplicateName(this, ObjectToEdit as RoyalBase, DisplayName.Text);

				case PageEditMode.BulkAdd:
					if (string.IsNullOrWhiteSpace(UriEditor.Text))
					{
						ErrorMessage = "'{0}' is a required field.".Translate("&Computer Name".Translate().StripAccelerator());
						return false;
					}

					ErrorMessage = string.Empty;
					return true;

				// Imported and Existing pages accept their contents without any check.
				case PageEditMode.Imported:
					return true;

				case PageEditMode.Existing:
					return true;

				// Only the name is required; the host field is not checked in this mode.
				case PageEditMode.NameOnly:
					if (string.IsNullOrWhiteSpace(DisplayName.Text))
					{
						ErrorMessage = "'{0}' is a required field.".Translate(Localizer.Translate("Display &Name").StripAccelerator());
						return false;
					}
					ErrorMessage = string.Empty;
					return true;
			}
		}

		public override string GetErrorMessage()
		{
			return ErrorMessage;
		}

		/// <summary>
		/// Each override id turns exactly one editor on or off to follow its checkbox. Color and
		/// Icon enable only the picker buttons of the name editor, not the whole editor, so the
		/// name stays locked in bulk edit.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs moduleOverrideArgsEventArgs)
		{
			base.OnOverrideChanged(moduleOverrideArgsEventArgs);
			var overId = moduleOverrideArgsEventArgs.Override.Id;
			if (overId == StrColor)
			{
				DisplayName.ColorPickerButton.Enabled = moduleOverrideArgsEventArgs.Override.Checked;
			}
			else if (overId == StrIcon)
			{
				DisplayName.ImagePickerButton.Enabled = moduleOverrideArgsEventArgs.Override.Checked;
			}
			else if (overId == StrPort)
			{
				SpinEditPort.Enabled = moduleOverrideArgsEventArgs.Override.Checked;
			}
			else if (overId == StrDescription)
			{
				TextEditDescription.Enabled = moduleOverrideArgsEventArgs.Override.Checked;
			}
			else if (overId == StrPhysicalAddress)
			{
				TextEditPhysicalAddress.Enabled = moduleOverrideArgsEventArgs.Override.Checked;
			}
		}

		#endregion

		#region Event Handler

		/// <summary>
		/// This handler is also wired to the Enter event of DisplayName, SpinEditPort and
		/// TextEditPhysicalAddress, so focusing any of them selects all their text.
		/// </summary>
		private void TextEditDescription_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		private void UriEditor_Enter(object sender, EventArgs e)
		{
			// Text equal to the prompt is treated as empty as well. For example, with the name
			// "build-server" and an empty host field, entering the field fills in "build-server"
			// and selects it, ready to overwrite.
			if (UriEditor.Text.Trim().Length == 0 ||
			    UriEditor.Text == UriEditor.Properties.NullValuePrompt)
			{
				UriEditor.Text = DisplayName.Text;
				TextEditHelper.SelectAllText((TextEdit)sender);
				return;
			}
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		/// <summary>
		/// Entering more than one host switches the page into bulk-add mode: the display name is
		/// locked to a placeholder, because each created connection gets its own name. Dropping
		/// back to one host (or the page loading its host) restores the mode the dialog opened the
		/// page in and unlocks the name.
		/// </summary>
		private void UriEditor_UriChanged(object sender, EventArgs e)
		{
			if (UriEditor.UriList.Count > 1)
			{
				DisplayName.Text = Localizer.Translate("[automatically generated]");
				DisplayName.Properties.ReadOnly = true;
				EditMode = PageEditMode.BulkAdd;
			}
			else
			{
				// The placeholder is replaced only if it is still there, so a name the user typed
				// survives going back to a single host.
				if (DisplayName.Text == Localizer.Translate("[automatically generated]"))
				{
					DisplayName.Text = UriEditor.Text;
				}
				DisplayName.Properties.ReadOnly = false;
				// The mode is taken from the host dialog, not from a saved copy, so it returns to
				// whatever mode the dialog reports now.
				EditMode = Host.EditMode;
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Only the designer's component container is disposed here; the controls are released
		/// through the base Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ThumbnailImage thumbnailImage1 = new ThumbnailImage();
			SuperToolTip superToolTip1 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
			ToolTipItem toolTipItem1 = new ToolTipItem();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(VncPropertyPage));
			ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			LayoutControlPage = new LayoutControl();
			UriEditor = new RoyalObjectUriEditor();
			barManager1 = new BarManager(components);
			barDockControlTop = new BarDockControl();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			DisplayName = new DisplayNameButtonEdit();
			objectMetadataView1 = new ObjectMetadataView();
			SpinEditPort = new SpinEdit();
			TextEditPhysicalAddress = new TextEdit();
			TextEditDescription = new TextEdit();
			Root = new LayoutControlGroup();
			LayoutControlItemDescription = new LayoutControlItem();
			LayoutControlItemMACAddress = new LayoutControlItem();
			LayoutControlItemPort = new LayoutControlItem();
			layoutControlItem2 = new LayoutControlItem();
			LayoutControlItemDisplayName1 = new LayoutControlItem();
			layoutControlItem1 = new LayoutControlItem();
			EmptySpaceItemInfo = new EmptySpaceItem();
			emptySpaceItem2 = new EmptySpaceItem();
			((ISupportInitialize)(PopupMenuBulkEdit)).BeginInit();
			((ISupportInitialize)(LayoutControlPage)).BeginInit();
			LayoutControlPage.SuspendLayout();
			((ISupportInitialize)(UriEditor.Properties)).BeginInit();
			((ISupportInitialize)(barManager1)).BeginInit();
			((ISupportInitialize)(DisplayName.Properties)).BeginInit();
			((ISupportInitialize)(SpinEditPort.Properties)).BeginInit();
			((ISupportInitialize)(TextEditPhysicalAddress.Properties)).BeginInit();
			((ISupportInitialize)(TextEditDescription.Properties)).BeginInit();
			((ISupportInitialize)(Root)).BeginInit();
			((ISupportInitialize)(LayoutControlItemDescription)).BeginInit();
			((ISupportInitialize)(LayoutControlItemMACAddress)).BeginInit();
			((ISupportInitialize)(LayoutControlItemPort)).BeginInit();
			((ISupportInitialize)(layoutControlItem2)).BeginInit();
			((ISupportInitialize)(LayoutControlItemDisplayName1)).BeginInit();
			((ISupportInitialize)(layoutControlItem1)).BeginInit();
			((ISupportInitialize)(EmptySpaceItemInfo)).BeginInit();
			((ISupportInitialize)(emptySpaceItem2)).BeginInit();
			SuspendLayout();
			// 
			// LayoutControlPage
			// 
			LayoutControlPage.AllowCustomizationMenu = false;
			LayoutControlPage.Controls.Add(UriEditor);
			LayoutControlPage.Controls.Add(DisplayName);
			LayoutControlPage.Controls.Add(objectMetadataView1);
			LayoutControlPage.Controls.Add(SpinEditPort);
			LayoutControlPage.Controls.Add(TextEditPhysicalAddress);
			LayoutControlPage.Controls.Add(TextEditDescription);
			LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
			LayoutControlPage.Location = new Point(10, 10);
			LayoutControlPage.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
			LayoutControlPage.Name = "LayoutControlPage";
			LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1021, 233, 595, 513);
			LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
			LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
			LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
			LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
			LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
			LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
			LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
			LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			LayoutControlPage.Root = Root;
			LayoutControlPage.Size = new Size(480, 330);
			LayoutControlPage.TabIndex = 0;
			LayoutControlPage.Text = "layoutControl1";
			// 
			// UriEditor
			// 
			UriEditor.ConnectionAllowsMultipleEntries = false;
			UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			UriEditor.EntryType = null;
			UriEditor.HeaderImage = null;
			UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Single;
			UriEditor.Location = new Point(96, 102);
			UriEditor.MenuManager = barManager1;
			UriEditor.MultiEntriesHint = null;
			UriEditor.Name = "UriEditor";
			UriEditor.ShowNetworkBrowser = false;
			UriEditor.Size = new Size(372, 20);
			UriEditor.StyleController = LayoutControlPage;
			UriEditor.TabIndex = 1;
			UriEditor.UriChanged += new EventHandler<EventArgs>(UriEditor_UriChanged);
			UriEditor.Enter += new EventHandler(UriEditor_Enter);
			// 
			// barManager1
			// 
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.Form = this;
			barManager1.MaxItemId = 2;
			// 
			// barDockControlTop
			// 
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new Point(10, 10);
			barDockControlTop.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			barDockControlTop.Size = new Size(480, 0);
			// 
			// barDockControlBottom
			// 
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new Point(10, 340);
			barDockControlBottom.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			barDockControlBottom.Size = new Size(480, 0);
			// 
			// barDockControlLeft
			// 
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new Point(10, 10);
			barDockControlLeft.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			barDockControlLeft.Size = new Size(0, 330);
			// 
			// barDockControlRight
			// 
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new Point(490, 10);
			barDockControlRight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			barDockControlRight.Size = new Size(0, 330);
			// 
			// DisplayName
			// 
			DisplayName.ColorPickerColor = Color.Black;
			DisplayName.ColorPickerInheritFromParent = false;
			DisplayName.ColorPickerInheritFromParentVisible = true;
			DisplayName.ColorPickerParentColor = Color.Black;
			thumbnailImage1.ImageObject = null;
			thumbnailImage1.StreamForImage = null;
			DisplayName.ImagePickerCustomImage = thumbnailImage1;
			DisplayName.ImagePickerExternalApplicationVisible = false;
			DisplayName.ImagePickerFavIconVisible = false;
			DisplayName.ImagePickerPath = null;
			DisplayName.ImagePickerValue = null;
			DisplayName.Location = new Point(96, 70);
			DisplayName.MenuManager = barManager1;
			DisplayName.Name = "DisplayName";
			DisplayName.PreviousText = null;
			DisplayName.Properties.NullValuePrompt = "Display Name";
			DisplayName.Size = new Size(372, 20);
			DisplayName.StyleController = LayoutControlPage;
			toolTipTitleItem1.Text = "Display Name";
			toolTipItem1.Appearance.Image = ((Image)(resources.GetObject("resource.Image")));
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.Image = ((Image)(resources.GetObject("toolTipItem1.Image")));
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "This is a required field.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			superToolTip1.Items.Add(toolTipSeparatorItem1);
			superToolTip1.Items.Add(toolTipTitleItem2);
			DisplayName.SuperTip = superToolTip1;
			DisplayName.TabIndex = 0;
			DisplayName.Enter += new EventHandler(TextEditDescription_Enter);
			// 
			// objectMetadataView1
			// 
			objectMetadataView1.Location = new Point(12, 288);
			objectMetadataView1.MaximumSize = new Size(0, 38);
			objectMetadataView1.MinimumSize = new Size(200, 38);
			objectMetadataView1.Name = "objectMetadataView1";
			objectMetadataView1.Object = null;
			objectMetadataView1.Size = new Size(456, 38);
			objectMetadataView1.TabIndex = 5;
			objectMetadataView1.TabStop = false;
			// 
			// SpinEditPort
			// 
			SpinEditPort.EditValue = new decimal(new int[] { 5900, 0, 0, 0 });
			SpinEditPort.Location = new Point(96, 134);
			SpinEditPort.MenuManager = barManager1;
			SpinEditPort.Name = "SpinEditPort";
			SpinEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			SpinEditPort.Properties.Mask.EditMask = "d";
			SpinEditPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
			SpinEditPort.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			SpinEditPort.Size = new Size(62, 20);
			SpinEditPort.StyleController = LayoutControlPage;
			SpinEditPort.TabIndex = 2;
			SpinEditPort.Enter += new EventHandler(TextEditDescription_Enter);
			// 
			// TextEditPhysicalAddress
			// 
			TextEditPhysicalAddress.Location = new Point(96, 198);
			TextEditPhysicalAddress.MenuManager = barManager1;
			TextEditPhysicalAddress.Name = "TextEditPhysicalAddress";
			TextEditPhysicalAddress.Size = new Size(372, 20);
			TextEditPhysicalAddress.StyleController = LayoutControlPage;
			TextEditPhysicalAddress.TabIndex = 4;
			TextEditPhysicalAddress.Enter += new EventHandler(TextEditDescription_Enter);
			// 
			// TextEditDescription
			// 
			TextEditDescription.Location = new Point(96, 166);
			TextEditDescription.Name = "TextEditDescription";
			TextEditDescription.Size = new Size(372, 20);
			TextEditDescription.StyleController = LayoutControlPage;
			TextEditDescription.TabIndex = 3;
			TextEditDescription.Enter += new EventHandler(TextEditDescription_Enter);
			// 
			// Root
			// 
			Root.AppearanceItemCaption.Options.UseTextOptions = true;
			Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] {
				LayoutControlItemDescription,
				LayoutControlItemMACAddress,
				LayoutControlItemPort,
				layoutControlItem2,
				LayoutControlItemDisplayName1,
				layoutControlItem1,
				EmptySpaceItemInfo,
				emptySpaceItem2});
			Root.Location = new Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.ShowInCustomizationForm = false;
			Root.Size = new Size(480, 330);
			Root.Text = "Root";
			Root.TextVisible = false;
			// 
			// LayoutControlItemDescription
			// 
			LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemDescription.Control = TextEditDescription;
			LayoutControlItemDescription.ControlAlignment = ContentAlignment.MiddleLeft;
			LayoutControlItemDescription.CustomizationFormText = "&Description:";
			LayoutControlItemDescription.FillControlToClientArea = false;
			LayoutControlItemDescription.Location = new Point(0, 160);
			LayoutControlItemDescription.Name = "LayoutControlItemDescription";
			LayoutControlItemDescription.Size = new Size(480, 32);
			LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemDescription.Text = "&Description:";
			LayoutControlItemDescription.TextSize = new Size(81, 13);
			// 
			// LayoutControlItemMACAddress
			// 
			LayoutControlItemMACAddress.Control = TextEditPhysicalAddress;
			LayoutControlItemMACAddress.CustomizationFormText = "&Physical Address:";
			LayoutControlItemMACAddress.Location = new Point(0, 192);
			LayoutControlItemMACAddress.Name = "LayoutControlItemMACAddress";
			LayoutControlItemMACAddress.Size = new Size(480, 32);
			LayoutControlItemMACAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemMACAddress.Text = "&MAC Address:";
			LayoutControlItemMACAddress.TextSize = new Size(81, 13);
			// 
			// LayoutControlItemPort
			// 
			LayoutControlItemPort.Control = SpinEditPort;
			LayoutControlItemPort.CustomizationFormText = "P&ort:";
			LayoutControlItemPort.Location = new Point(0, 128);
			LayoutControlItemPort.Name = "LayoutControlItemPort";
			LayoutControlItemPort.Size = new Size(480, 32);
			LayoutControlItemPort.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 320, 4, 4);
			LayoutControlItemPort.Text = "P&ort:";
			LayoutControlItemPort.TextSize = new Size(81, 13);
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = objectMetadataView1;
			layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			layoutControlItem2.Location = new Point(0, 286);
			layoutControlItem2.MaxSize = new Size(0, 44);
			layoutControlItem2.MinSize = new Size(224, 44);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(480, 44);
			layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 5);
			layoutControlItem2.Text = "layoutControlItem2";
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextToControlDistance = 0;
			layoutControlItem2.TextVisible = false;
			// 
			// LayoutControlItemDisplayName1
			// 
			LayoutControlItemDisplayName1.Control = DisplayName;
			LayoutControlItemDisplayName1.CustomizationFormText = "Display &Name:";
			LayoutControlItemDisplayName1.Location = new Point(0, 64);
			LayoutControlItemDisplayName1.Name = "LayoutControlItemDisplayName1";
			LayoutControlItemDisplayName1.Size = new Size(480, 32);
			LayoutControlItemDisplayName1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemDisplayName1.Text = "Display &Name:";
			LayoutControlItemDisplayName1.TextSize = new Size(81, 13);
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = UriEditor;
			layoutControlItem1.CustomizationFormText = "&Computer Name:";
			layoutControlItem1.Location = new Point(0, 96);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(480, 32);
			layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			layoutControlItem1.Text = "&Computer Name:";
			layoutControlItem1.TextSize = new Size(81, 13);
			// 
			// EmptySpaceItemInfo
			// 
			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			EmptySpaceItemInfo.CustomizationFormText = "With a TightVNC connection you can connect to remote computers supporting <b>VNC</b> and <b>Apple Remote Desktop</b>. The standard port for VNC connections is 5900.";
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new Point(0, 0);
			EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			EmptySpaceItemInfo.MinSize = new Size(205, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new Size(480, 64);
			EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			EmptySpaceItemInfo.Text = "With a TightVNC connection you can connect to remote computers supporting <b>VNC</b> and <b>Apple Remote Desktop</b>. The standard port for VNC connections is 5900.";
			EmptySpaceItemInfo.TextSize = new Size(81, 0);
			EmptySpaceItemInfo.TextVisible = true;
			// 
			// emptySpaceItem2
			// 
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			emptySpaceItem2.Location = new Point(0, 224);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new Size(480, 62);
			emptySpaceItem2.Text = "emptySpaceItem2";
			emptySpaceItem2.TextSize = new Size(0, 0);
			// 
			// VncPropertyPage
			// 
			Appearance.Font = new Font("Segoe UI", 9F);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			Controls.Add(LayoutControlPage);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			this.MinimumSize = new Size(0, 0);
			Name = "MainPage";
			Size = new Size(500, 350);
			Controls.SetChildIndex(barDockControlTop, 0);
			Controls.SetChildIndex(barDockControlBottom, 0);
			Controls.SetChildIndex(barDockControlRight, 0);
			Controls.SetChildIndex(barDockControlLeft, 0);
			Controls.SetChildIndex(LayoutControlPage, 0);
			((ISupportInitialize)(PopupMenuBulkEdit)).EndInit();
			((ISupportInitialize)(LayoutControlPage)).EndInit();
			LayoutControlPage.ResumeLayout(false);
			((ISupportInitialize)(UriEditor.Properties)).EndInit();
			((ISupportInitialize)(barManager1)).EndInit();
			((ISupportInitialize)(DisplayName.Properties)).EndInit();
			((ISupportInitialize)(SpinEditPort.Properties)).EndInit();
			((ISupportInitialize)(TextEditPhysicalAddress.Properties)).EndInit();
			((ISupportInitialize)(TextEditDescription.Properties)).EndInit();
			((ISupportInitialize)(Root)).EndInit();
			((ISupportInitialize)(LayoutControlItemDescription)).EndInit();
			((ISupportInitialize)(LayoutControlItemMACAddress)).EndInit();
			((ISupportInitialize)(LayoutControlItemPort)).EndInit();
			((ISupportInitialize)(layoutControlItem2)).EndInit();
			((ISupportInitialize)(LayoutControlItemDisplayName1)).EndInit();
			((ISupportInitialize)(layoutControlItem1)).EndInit();
			((ISupportInitialize)(EmptySpaceItemInfo)).EndInit();
			((ISupportInitialize)(emptySpaceItem2)).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
