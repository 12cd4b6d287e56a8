/*
 * Edits a VNC connection in a property page. SetPageFromObject copies the connection's name,
 * color, icon, address, port, description and MAC address into the editors and registers the
 * bulk-edit overrides, and UpdateObjectFromPage writes the edited values back. ValidatePage uses
 * the page's edit mode to decide which fields must be filled. Typing more than one address
 * switches the page into bulk-add mode: the name becomes a generated placeholder and the address
 * list goes to the base page instead of the object's URI. Override checkboxes turn the matching
 * editors on and off through OnOverrideChanged.
 */
using Resources;
namespace App.Vnc.Pages
{
	using gallelia.DradaVik;
	using gallelia.DradaVik.Controls;
	using gallelia.DradaVik.Plugins;
	using gallelia.DradaVik.Shell;
	using DisplayOptions;
	using UiHelpers;
	using App.Dialogs;
	using App.Web.Pages;
	using Resources;
	using App.Import.Settings2;
	using App.ExternalApp.Pages;
	using App.PortForwarding;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraLayout;
	using CytaTro;
	using CytaTro.Utils;
	using RoyalDocumentLibrary;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The base page calls the overrides below; the constructor has to run first because it fetches
	/// the plugin whose icon SetPageFromObject shows.
	/// </summary>
	internal class VncConnectionPage : PropertyPageBase
	{
		/// <summary>
		/// These identifiers must match the ids passed to AddOverride and compared in
		/// OnOverrideChanged, where the same text is written as literals.
		/// </summary>
		private const string ColorXMLID = "Color";
		private const string IconXMLID = "Icon";
		private const string PortXMLID = "Port";
		private const string DescriptionXMLID = "Description";
		private const string PhysicalAddressXMLID = "PhysicalAddress";
		/// <summary>
		/// Looked up once in the constructor; its ActiveIcon16 is the default image behind any
		/// custom icon of the connection.
		/// </summary>
		private readonly TightVncPlugin royalVNCConnectionPlugin;
		private IContainer components;
		private LayoutControl LayoutControlPage;
		private TextEdit TextEditDescription;
		private LayoutControlGroup Root;
		private LayoutControlItem LayoutControlItemDescription;
		private BarManager barManager;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private SpinEdit SpinEditPort;
		private TextEdit TextEditPhysicalAddress;
		private LayoutControlItem LayoutControlItemMACAddress;
		private LayoutControlItem LayoutControlItemPort;
		private App.ObjectMetadata.ObjectMetadataView objectMetadataView1;
		private LayoutControlItem layoutControlItem2;
		private EmptySpaceItem EmptySpaceItemInfo;
		private DisplayNameButtonEdit DisplayName;
		private LayoutControlItem LayoutControlItemDisplayName1;
		private RoyalObjectUriEditor UriEditor;
		private LayoutControlItem layoutControlItem1;
		private EmptySpaceItem emptySpaceItem2;

		public VncConnectionPage()
		{
			this.InitializeComponent();
			// The lookup uses the plugin's cached id, and the cast through "as" yields null if the
			// found plugin is of another type.
			this.royalVNCConnectionPlugin = PluginManager.Instance.FindPluginById(TightVncPlugin.CachedPluginId) as TightVncPlugin;
			this.DisplayName.ResetButtons();
			this.UriEditor.Initialize();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.EmptySpaceItemInfo.Image = ImageResources.TightVNC_48x48;
			// The caption holds <b> tags, which render because InitializeComponent sets
			// AllowHtmlStringInCaption on this item.
			this.EmptySpaceItemInfo.Text = StringExtensions2.Unprotect("With a TightVNC connection you can connect to remote computers supporting <b>VNC</b> and <b>Apple Remote Desktop</b>. The standard port for VNC connections is 5900.");
			this.LayoutControlItemDisplayName1.Text = Localizer.Translate("Display &Name").AppendColon();
			this.LayoutControlItemDisplayName1.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName1.AppearanceItemCaption.Font);
			this.layoutControlItem1.Text = StringExtensions2.Unprotect("&Computer Name").AppendColon();
			// The bold font is built from the display-name caption's font, so both captions end up
			// in the same bold face.
			this.layoutControlItem1.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName1.AppearanceItemCaption.Font);
			this.UriEditor.EntryType = StringExtensions2.Unprotect("computer names or IP addresses");
			this.UriEditor.MultiEntriesHint = string.Empty;
			this.UriEditor.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("&Computer Name").StripAccelerator(), StringExtensions2.Unprotect("Enter a computer name or IP address which allows you to connect to using VNC."), ResourceCatalog.StatusInformation_32x32, "", "");
			this.LayoutControlItemPort.Text = Localizer.Translate("P&ort").AppendColon();
			this.SpinEditPort.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("P&ort").StripAccelerator(), StringExtensions2.Unprotect("Specify the TCP port of the remote VNC server."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect("The default port is 5900."), "");
			FieldConfigurator.ConfigureMacAddressField(this.TextEditPhysicalAddress, this.LayoutControlItemMACAddress);
			FieldConfigurator.ConfigureDescriptionField(this.TextEditDescription, this.LayoutControlItemDescription);
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// The third argument names the connection properties each override covers, matching
			// those written in UpdateObjectFromPage; Color lists two because the color and its
			// inherit-from-parent flag are saved together.
			base.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
			base.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
			base.AddOverride("Port", Localizer.Translate("P&ort").StripAccelerator(), "Port", false);
			base.AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", false);
			base.AddOverride("PhysicalAddress", Localizer.Translate("&MAC Address").StripAccelerator(), "PhysicalAddress", false);
			// The overrides are registered before this check, so they exist even when a wrong
			// object type makes the method throw.
			if (!(dataObject is RoyalVNCConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalVNCConnection royalVNCConnection = (RoyalVNCConnection)dataObject;
			// PreviousText must be set from the stored name before Text so the duplicate check in
			// ValidatePage sees no change until the user edits the name.
			this.DisplayName.PreviousText = royalVNCConnection.Name;
			this.DisplayName.Text = royalVNCConnection.Name;
			// Passes the connection's own color, its parent's display color and the inherit flag,
			// so the picker can show whichever one applies.
			this.DisplayName.SetColors(royalVNCConnection.Color, RoyalObjectExtensions.GetDisplayColor(royalVNCConnection.GetParent()), royalVNCConnection.ColorFromParent);
			this.DisplayName.SetImage(this.royalVNCConnectionPlugin.ActiveIcon16);
			this.DisplayName.LoadImage(royalVNCConnection.CustomImage);
			this.UriEditor.Text = royalVNCConnection.URI;
			this.UriEditor.HeaderImage = ImageResources.RoyalVNCConnection_48x48;
			this.UriEditor.ConnectionAllowsMultipleEntries = false;
			this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
			this.UriEditor.ShowNetworkBrowser = true;
			// The bounds 1 and 65535 match MinValue and MaxValue of the spin edit in
			// InitializeComponent.
			this.SpinEditPort.Value = (decimal)RangeHelper.Clamp(royalVNCConnection.Port, 1, 65535, 5900);
			this.TextEditDescription.Text = royalVNCConnection.Description;
			this.TextEditPhysicalAddress.Text = royalVNCConnection.PhysicalAddress;
			this.objectMetadataView1.Object = royalVNCConnection;
			// Outside Single and BulkAdd the address editor takes only one entry and shows no
			// prompt when empty; only those two modes get the hint about adding several
			// connections through the '...' button.
			if (Host.EditMode != PageEditMode.Single && Host.EditMode != PageEditMode.BulkAdd)
			{
				this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Single;
				this.UriEditor.Properties.NullValuePromptShowForEmptyValue = false;
				return;
			}
			this.UriEditor.Properties.NullValuePrompt = StringExtensions2.Unprotect("Click '...' to add multiple VNC connections at once");
			this.UriEditor.BrowseButton.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("&Computer Name").StripAccelerator(), StringExtensions2.Unprotect("Click '...' to add multiple VNC connections at once"), ResourceCatalog.StatusInformation_32x32, "", "");
			this.UriEditor.Properties.NullValuePromptShowForEmptyValue = true;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (!(dataObject is RoyalVNCConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalVNCConnection royalVNCConnection = (RoyalVNCConnection)dataObject;
			royalVNCConnection.Name = this.DisplayName.Text;
			royalVNCConnection.ColorFromParent = this.DisplayName.ColorPickerInheritFromParent;
			royalVNCConnection.Color = this.DisplayName.GetColorHex();
			royalVNCConnection.CustomImage = this.DisplayName.GetImageData();
			// In bulk add the URI is not written to this object; the base page receives the whole
			// address list instead.
			if (base.EditMode == PageEditMode.BulkAdd)
			{
				base.BulkAddUriList = this.UriEditor.UriList;
			}
			else
			{
				royalVNCConnection.URI = this.UriEditor.Text;
			}
			// The spin edit limits the value to 1..65535, so the decimal-to-int cast always fits.
			royalVNCConnection.Port = (int)this.SpinEditPort.Value;
			royalVNCConnection.Description = this.TextEditDescription.Text;
			royalVNCConnection.PhysicalAddress = this.TextEditPhysicalAddress.Text;
		}

		/// <summary>
		/// Only the "URI" identifier returns a value, the address text; any other identifier
		/// returns an empty string.
		/// </summary>
		public override object GetFieldValue(string xmlIdentifierOfOverride)
		{
			if (xmlIdentifierOfOverride == "URI")
			{
				return this.UriEditor.Text;
			}
			return string.Empty;
		}

		/// <summary>
		/// Name and address belong to a single connection, so they are locked here before the base
		/// page disables the rest.
		/// </summary>
		public override void DisableEditing()
		{
			this.DisplayName.Properties.ReadOnly = true;
			this.UriEditor.Enabled = false;
			base.DisableEditing();
		}

		/// <summary>
		/// In bulk edit several connections share the page, so the name and address stay read-only
		/// while the override checkboxes decide which other fields apply.
		/// </summary>
		public override void EnterBulkEditMode()
		{
			this.DisplayName.Properties.ReadOnly = true;
			this.UriEditor.Enabled = false;
			base.EnterBulkEditMode();
		}

		public static VncConnectionPage Create()
		{
			return new VncConnectionPage();
		}

		public static string GetTypeName()
		{
			return StringExtensions2.Unprotect("VNC");
		}

		public static Image GetSmallIcon()
		{
			return ImageResources.RoyalVNCConnection_16x16;
		}

		/// <summary>
		/// ErrorMessage is cleared first so that a message from an earlier failed check never
		/// survives a successful one.
		/// </summary>
		public override bool ValidatePage()
		{
			base.ErrorMessage = string.Empty;
			switch (base.EditMode)
			{
			// Imported and existing objects pass without any field checks.
			case PageEditMode.Imported:
				return true;
			case PageEditMode.Existing:
				return true;
			// Bulk add needs only an address, because the names are generated.
			case PageEditMode.BulkAdd:
				if (string.IsNullOrWhiteSpace(this.UriEditor.Text))
				{
					base.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
					{
						StringExtensions2.Unprotect("&Computer Name").StripAccelerator()
					});
					return false;
				}
				base.ErrorMessage = string.Empty;
				return true;
			case PageEditMode.NameOnly:
				if (string.IsNullOrWhiteSpace(this.DisplayName.Text))
				{
					base.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
					{
						Localizer.Translate("Display &Name").StripAccelerator()
					});
					return false;
				}
				base.ErrorMessage = string.Empty;
				return true;
			// The remaining modes need a name, then an address. The duplicate-name confirmation
			// runs only when the name differs from PreviousText: a stored name "srv1" left as
			// "srv1" passes without asking, while "srv2" is passed to ConfirmDuplicateName, whose
			// answer decides.
			default:
				if (this.DisplayName.Text.Trim().Length == 0)
				{
					base.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
					{
						Localizer.Translate("Display &Name").StripAccelerator()
					});
					return false;
				}
				if (string.IsNullOrWhiteSpace(this.UriEditor.Text))
				{
					base.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
					{
						StringExtensions2.Unprotect("&Computer Name").StripAccelerator()
					});
					return false;
				}
				return !this.DisplayName.TextDifferentFromPreviousText || RoyalObjectExtensions.ConfirmDuplicateName(this, base.ObjectToEdit as RoyalBase, this.DisplayName.Text);
			}
		}

		public override string GetErrorMessage()
		{
			return base.ErrorMessage;
		}

		/// <summary>
		/// Each override checkbox enables or disables its own editor; a null or unknown id leaves
		/// every editor as it is.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			string overrideId;
			if ((overrideId = e.Override.Id) != null)
			{
				if (!(overrideId == "Color"))
				{
					if (!(overrideId == "Icon"))
					{
						if (!(overrideId == "Port"))
						{
							if (!(overrideId == "Description"))
							{
								if (!(overrideId == "PhysicalAddress"))
								{
									return;
								}
								this.TextEditPhysicalAddress.Enabled = e.Override.Checked;
							}
							else
							{
								this.TextEditDescription.Enabled = e.Override.Checked;
							}
						}
						else
						{
							this.SpinEditPort.Enabled = e.Override.Checked;
						}
					}
					else
					{
						this.DisplayName.ImagePickerButton.Enabled = e.Override.Checked;
					}
				}
				else
				{
					this.DisplayName.ColorPickerButton.Enabled = e.Override.Checked;
				}
			}
		}

		/// <summary>
		/// Shared Enter handler for the name, port, MAC address and description editors; it selects
		/// all text so typing replaces the value.
		/// </summary>
		private void TextEditDescription_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		/// <summary>
		/// An address box that is blank or holds the prompt text is prefilled with the display
		/// name: with name "office-pc" and an empty box, entering it yields "office-pc", fully
		/// selected.
		/// </summary>
		private void UriEditor_Enter(object sender, EventArgs e)
		{
			if (this.UriEditor.Text.Trim().Length == 0 || this.UriEditor.Text == this.UriEditor.Properties.NullValuePrompt)
			{
				this.UriEditor.Text = this.DisplayName.Text;
			}
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		/// <summary>
		/// Two or more addresses switch the page to bulk add with a locked placeholder name. When
		/// the count drops back to one, a name that is still the placeholder is replaced by the
		/// address text, so a user-typed name is kept.
		/// </summary>
		private void UriEditor_UriChanged(object sender, EventArgs e)
		{
			if (this.UriEditor.UriList.Count > 1)
			{
				this.DisplayName.Text = Localizer.Translate("[automatically generated]");
				this.DisplayName.Properties.ReadOnly = true;
				base.EditMode = PageEditMode.BulkAdd;
				return;
			}
			if (this.DisplayName.Text == Localizer.Translate("[automatically generated]"))
			{
				this.DisplayName.Text = this.UriEditor.Text;
			}
			this.DisplayName.Properties.ReadOnly = false;
			// Back to the mode the dialog opened the page in (Single when adding); the page's own
			// load of the host lands here.
			base.EditMode = base.Host.EditMode;
		}

		/// <summary>
		/// Disposes the designer container, which owns the bar manager, before the base class
		/// disposes the page.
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
		/// Builds the layout as stacked rows: info text at the top, then name, computer name, port,
		/// description and MAC address, with a spacer and the metadata view at the bottom. It also
		/// sets the port range 1..65535 with default 5900 and wires the Enter and UriChanged
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ThumbnailImage imageObject = new ThumbnailImage();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(VncConnectionPage));
			this.LayoutControlPage = new LayoutControl();
			this.UriEditor = new RoyalObjectUriEditor();
			this.barManager = new BarManager(this.components);
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.DisplayName = new DisplayNameButtonEdit();
			this.objectMetadataView1 = new App.ObjectMetadata.ObjectMetadataView();
			this.SpinEditPort = new SpinEdit();
			this.TextEditPhysicalAddress = new TextEdit();
			this.TextEditDescription = new TextEdit();
			this.Root = new LayoutControlGroup();
			this.LayoutControlItemDescription = new LayoutControlItem();
			this.LayoutControlItemMACAddress = new LayoutControlItem();
			this.LayoutControlItemPort = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.LayoutControlItemDisplayName1 = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.emptySpaceItem2 = new EmptySpaceItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlPage).BeginInit();
			this.LayoutControlPage.SuspendLayout();
			((ISupportInitialize)this.UriEditor.Properties).BeginInit();
			((ISupportInitialize)this.barManager).BeginInit();
			((ISupportInitialize)this.DisplayName.Properties).BeginInit();
			((ISupportInitialize)this.SpinEditPort.Properties).BeginInit();
			((ISupportInitialize)this.TextEditPhysicalAddress.Properties).BeginInit();
			((ISupportInitialize)this.TextEditDescription.Properties).BeginInit();
			((ISupportInitialize)this.Root).BeginInit();
			((ISupportInitialize)this.LayoutControlItemDescription).BeginInit();
			((ISupportInitialize)this.LayoutControlItemMACAddress).BeginInit();
			((ISupportInitialize)this.LayoutControlItemPort).BeginInit();
			((ISupportInitialize)this.layoutControlItem2).BeginInit();
			((ISupportInitialize)this.LayoutControlItemDisplayName1).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			((ISupportInitialize)this.emptySpaceItem2).BeginInit();
			base.SuspendLayout();
			this.LayoutControlPage.AllowCustomizationMenu = false;
			this.LayoutControlPage.Controls.Add(this.UriEditor);
			this.LayoutControlPage.Controls.Add(this.DisplayName);
			this.LayoutControlPage.Controls.Add(this.objectMetadataView1);
			this.LayoutControlPage.Controls.Add(this.SpinEditPort);
			this.LayoutControlPage.Controls.Add(this.TextEditPhysicalAddress);
			this.LayoutControlPage.Controls.Add(this.TextEditDescription);
			this.LayoutControlPage.Dock = DockStyle.Fill;
			this.LayoutControlPage.Location = new Point(10, 10);
			this.LayoutControlPage.Margin = new Padding(562, 122, 562, 122);
			this.LayoutControlPage.Name = "LayoutControlPage";
			this.LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1021, 233, 595, 513));
			this.LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
			this.LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlPage.Root = this.Root;
			this.LayoutControlPage.Size = new Size(480, 330);
			this.LayoutControlPage.TabIndex = 0;
			this.LayoutControlPage.Text = "layoutControl1";
			this.UriEditor.ConnectionAllowsMultipleEntries = false;
			this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			this.UriEditor.EntryType = null;
			this.UriEditor.HeaderImage = null;
			this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
			this.UriEditor.Location = new Point(96, 102);
			this.UriEditor.MenuManager = this.barManager;
			this.UriEditor.MultiEntriesHint = null;
			this.UriEditor.Name = "UriEditor";
			this.UriEditor.ShowNetworkBrowser = false;
			this.UriEditor.Size = new Size(372, 20);
			this.UriEditor.StyleController = this.LayoutControlPage;
			this.UriEditor.TabIndex = 1;
			this.UriEditor.UriChanged += new EventHandler<EventArgs>(this.UriEditor_UriChanged);
			this.UriEditor.Enter += new EventHandler(this.UriEditor_Enter);
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.MaxItemId = 2;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new Point(10, 10);
			this.barDockControlTop.Margin = new Padding(41, 19, 41, 19);
			this.barDockControlTop.Size = new Size(480, 0);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new Point(10, 340);
			this.barDockControlBottom.Margin = new Padding(41, 19, 41, 19);
			this.barDockControlBottom.Size = new Size(480, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new Point(10, 10);
			this.barDockControlLeft.Margin = new Padding(41, 19, 41, 19);
			this.barDockControlLeft.Size = new Size(0, 330);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new Point(490, 10);
			this.barDockControlRight.Margin = new Padding(41, 19, 41, 19);
			this.barDockControlRight.Size = new Size(0, 330);
			this.DisplayName.ColorPickerColor = Color.Black;
			this.DisplayName.ColorPickerInheritFromParent = false;
			this.DisplayName.ColorPickerInheritFromParentVisible = true;
			this.DisplayName.ColorPickerParentColor = Color.Black;
			imageObject.ImageObject = null;
			imageObject.StreamForImage = null;
			this.DisplayName.ImagePickerCustomImage = imageObject;
			this.DisplayName.ImagePickerExternalApplicationVisible = false;
			this.DisplayName.ImagePickerFavIconVisible = false;
			this.DisplayName.ImagePickerPath = null;
			this.DisplayName.ImagePickerValue = null;
			this.DisplayName.Location = new Point(96, 70);
			this.DisplayName.MenuManager = this.barManager;
			this.DisplayName.Name = "DisplayName";
			this.DisplayName.PreviousText = null;
			this.DisplayName.Properties.NullValuePrompt = "Display Name";
			this.DisplayName.Size = new Size(372, 20);
			this.DisplayName.StyleController = this.LayoutControlPage;
			ToolTipTitleItem toolTipItem = new ToolTipTitleItem();
			toolTipItem.Text = "Display Name";
			ToolTipItem toolTipItem2 = new ToolTipItem();
			toolTipItem2.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image");
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = (Image)componentResourceManager.GetObject("toolTipItem1.Image");
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
			ToolTipTitleItem toolTipItem3 = new ToolTipTitleItem();
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "This is a required field.";
			SuperToolTip superToolTip = new SuperToolTip();
			superToolTip.Items.Add(toolTipItem);
			superToolTip.Items.Add(toolTipItem2);
			superToolTip.Items.Add(new ToolTipSeparatorItem());
			superToolTip.Items.Add(toolTipItem3);
			this.DisplayName.SuperTip = superToolTip;
			this.DisplayName.TabIndex = 0;
			this.DisplayName.Enter += new EventHandler(this.TextEditDescription_Enter);
			this.objectMetadataView1.Location = new Point(12, 288);
			this.objectMetadataView1.MaximumSize = new Size(0, 38);
			this.objectMetadataView1.MinimumSize = new Size(200, 38);
			this.objectMetadataView1.Name = "objectMetadataView1";
			this.objectMetadataView1.Object = null;
			this.objectMetadataView1.Size = new Size(456, 38);
			this.objectMetadataView1.TabIndex = 5;
			this.objectMetadataView1.TabStop = false;
			this.SpinEditPort.EditValue = new decimal(new int[]
			{
				5900,
				0,
				0,
				0
			});
			this.SpinEditPort.Location = new Point(96, 134);
			this.SpinEditPort.MaximumSize = new Size(80, 0);
			this.SpinEditPort.MenuManager = this.barManager;
			this.SpinEditPort.MinimumSize = new Size(80, 0);
			this.SpinEditPort.Name = "SpinEditPort";
			this.SpinEditPort.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.SpinEditPort.Properties.Mask.EditMask = "d";
			this.SpinEditPort.Properties.MaxValue = new decimal(new int[]
			{
				65535,
				0,
				0,
				0
			});
			this.SpinEditPort.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.SpinEditPort.Size = new Size(80, 20);
			this.SpinEditPort.StyleController = this.LayoutControlPage;
			this.SpinEditPort.TabIndex = 2;
			this.SpinEditPort.Enter += new EventHandler(this.TextEditDescription_Enter);
			this.TextEditPhysicalAddress.Location = new Point(96, 198);
			this.TextEditPhysicalAddress.MenuManager = this.barManager;
			this.TextEditPhysicalAddress.Name = "TextEditPhysicalAddress";
			this.TextEditPhysicalAddress.Size = new Size(372, 20);
			this.TextEditPhysicalAddress.StyleController = this.LayoutControlPage;
			this.TextEditPhysicalAddress.TabIndex = 4;
			this.TextEditPhysicalAddress.Enter += new EventHandler(this.TextEditDescription_Enter);
			this.TextEditDescription.Location = new Point(96, 166);
			this.TextEditDescription.Name = "TextEditDescription";
			this.TextEditDescription.Size = new Size(372, 20);
			this.TextEditDescription.StyleController = this.LayoutControlPage;
			this.TextEditDescription.TabIndex = 3;
			this.TextEditDescription.Enter += new EventHandler(this.TextEditDescription_Enter);
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemDescription,
				this.LayoutControlItemMACAddress,
				this.LayoutControlItemPort,
				this.layoutControlItem2,
				this.LayoutControlItemDisplayName1,
				this.layoutControlItem1,
				this.EmptySpaceItemInfo,
				this.emptySpaceItem2
			});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.ShowInCustomizationForm = false;
			this.Root.Size = new Size(480, 330);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemDescription.Control = this.TextEditDescription;
			this.LayoutControlItemDescription.ControlAlignment = ContentAlignment.MiddleLeft;
			this.LayoutControlItemDescription.CustomizationFormText = "&Description:";
			this.LayoutControlItemDescription.FillControlToClientArea = false;
			this.LayoutControlItemDescription.Location = new Point(0, 160);
			this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
			this.LayoutControlItemDescription.Size = new Size(480, 32);
			this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemDescription.Text = "&Description:";
			this.LayoutControlItemDescription.TextSize = new Size(81, 13);
			this.LayoutControlItemMACAddress.Control = this.TextEditPhysicalAddress;
			this.LayoutControlItemMACAddress.CustomizationFormText = "&Physical Address:";
			this.LayoutControlItemMACAddress.Location = new Point(0, 192);
			this.LayoutControlItemMACAddress.Name = "LayoutControlItemMACAddress";
			this.LayoutControlItemMACAddress.Size = new Size(480, 32);
			this.LayoutControlItemMACAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemMACAddress.Text = "&MAC Address:";
			this.LayoutControlItemMACAddress.TextSize = new Size(81, 13);
			this.LayoutControlItemPort.Control = this.SpinEditPort;
			this.LayoutControlItemPort.CustomizationFormText = "P&ort:";
			this.LayoutControlItemPort.Location = new Point(0, 128);
			this.LayoutControlItemPort.Name = "LayoutControlItemPort";
			this.LayoutControlItemPort.Size = new Size(480, 32);
			this.LayoutControlItemPort.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemPort.Text = "P&ort:";
			this.LayoutControlItemPort.TextSize = new Size(81, 13);
			this.layoutControlItem2.Control = this.objectMetadataView1;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new Point(0, 286);
			this.layoutControlItem2.MaxSize = new Size(0, 44);
			this.layoutControlItem2.MinSize = new Size(224, 44);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(480, 44);
			this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 5);
			this.layoutControlItem2.Text = "layoutControlItem2";
			this.layoutControlItem2.TextSize = new Size(0, 0);
			this.layoutControlItem2.TextToControlDistance = 0;
			this.layoutControlItem2.TextVisible = false;
			this.LayoutControlItemDisplayName1.Control = this.DisplayName;
			this.LayoutControlItemDisplayName1.CustomizationFormText = "Display &Name:";
			this.LayoutControlItemDisplayName1.Location = new Point(0, 64);
			this.LayoutControlItemDisplayName1.Name = "LayoutControlItemDisplayName1";
			this.LayoutControlItemDisplayName1.Size = new Size(480, 32);
			this.LayoutControlItemDisplayName1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemDisplayName1.Text = "Display &Name:";
			this.LayoutControlItemDisplayName1.TextSize = new Size(81, 13);
			this.layoutControlItem1.Control = this.UriEditor;
			this.layoutControlItem1.CustomizationFormText = "&Computer Name:";
			this.layoutControlItem1.Location = new Point(0, 96);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(480, 32);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.layoutControlItem1.Text = "&Computer Name:";
			this.layoutControlItem1.TextSize = new Size(81, 13);
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "With a TightVNC connection you can connect to remote computers supporting <b>VNC</b> and <b>Apple Remote Desktop</b>. The standard port for VNC connections is 5900.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new Size(205, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "With a TightVNC connection you can connect to remote computers supporting <b>VNC</b> and <b>Apple Remote Desktop</b>. The standard port for VNC connections is 5900.";
			this.EmptySpaceItemInfo.TextSize = new Size(81, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new Point(0, 224);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new Size(480, 62);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new Size(0, 0);
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlPage);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			this.MinimumSize = new Size(0, 0);
			base.Name = "MainPage";
			base.Size = new Size(500, 350);
			base.Controls.SetChildIndex(this.barDockControlTop, 0);
			base.Controls.SetChildIndex(this.barDockControlBottom, 0);
			base.Controls.SetChildIndex(this.barDockControlRight, 0);
			base.Controls.SetChildIndex(this.barDockControlLeft, 0);
			base.Controls.SetChildIndex(this.LayoutControlPage, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlPage).EndInit();
			this.LayoutControlPage.ResumeLayout(false);
			((ISupportInitialize)this.UriEditor.Properties).EndInit();
			((ISupportInitialize)this.barManager).EndInit();
			((ISupportInitialize)this.DisplayName.Properties).EndInit();
			((ISupportInitialize)this.SpinEditPort.Properties).EndInit();
			((ISupportInitialize)this.TextEditPhysicalAddress.Properties).EndInit();
			((ISupportInitialize)this.TextEditDescription.Properties).EndInit();
			((ISupportInitialize)this.Root).EndInit();
			((ISupportInitialize)this.LayoutControlItemDescription).EndInit();
			((ISupportInitialize)this.LayoutControlItemMACAddress).EndInit();
			((ISupportInitialize)this.LayoutControlItemPort).EndInit();
			((ISupportInitialize)this.layoutControlItem2).EndInit();
			((ISupportInitialize)this.LayoutControlItemDisplayName1).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			((ISupportInitialize)this.emptySpaceItem2).EndInit();
			base.ResumeLayout(false);
		}
	}
}
