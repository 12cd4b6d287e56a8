/*
 * Property page that edits one terminal connection object, or several at once, through a
 * name/color/icon field, computer name, connection type, port, description and MAC address.
 * SetPageFromObject registers the bulk-edit overrides and fills the editors from a
 * RoyalSSHConnection, and UpdateObjectFromPage writes them back, including the connection type as
 * a "key;caption" string that the load step parses again. ValidatePage decides per edit mode which
 * fields are required and keeps the message for GetErrorMessage. The selected connection type
 * drives the page at runtime: it hides the computer name and port for serial, swaps the default
 * port between SSH and Telnet, and turns off the Port override. Entering more than one computer
 * name switches the page into BulkAdd mode until a single entry remains.
 */
using Resources;
namespace App.ObjectMetadata
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraLayout;
	using DevExpress.XtraLayout.Utils;
	using gallelia.DradaVik;
	using gallelia.DradaVik.Controls;
	using gallelia.DradaVik.Plugins;
	using gallelia.DradaVik.Shell;
	using CytaTro.Utils;
	using RoyalDocumentLibrary;
	using App.RemoteTunnels;
	using UiHelpers;
	using App.PortForwarding;
	using App.Dialogs;
	using App.Import.Settings2;
	using App.Web.Pages;
	using ns23;
	using Resources;
	using Backstage.Import;
	using App.Vnc.Pages;
	using App.ExternalApp.Pages;
	using Padding = DevExpress.XtraLayout.Utils.Padding;

	/// <summary>
	/// Editor page for RoyalSSHConnection objects; each method that receives the object rejects any
	/// other type with an exception.
	/// </summary>
	internal class TerminalConnectionPage : PropertyPageBase
	{
		/// <summary>
		/// Pairs of (key, caption): the lookup uses Item1 as its value member and Item2 as the
		/// displayed text, so EditValue always holds a key.
		/// </summary>
		protected readonly List<Tuple<string, string>> connectionTypes;
		private IContainer components;
		private LayoutControl LayoutControlPage;
		private TextEdit TextEditDescription;
		private LayoutControlGroup Root;
		private LayoutControlItem LayoutControlItemDescription;
		private EmptySpaceItem EmptySpaceItem4;
		private SpinEdit SpinEditPort;
		private LayoutControlItem LayoutControlItemPort;
		private TextEdit TextEditMACAddress;
		private LayoutControlItem LayoutControlItemMACAddress;
		private BarManager barManager;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private PopupMenu PopupMenuColors;
		private LookUpEdit ComboBoxEditConnectionType;
		private LayoutControlItem LayoutControlItemConnectionType;
		private EmptySpaceItem EmptySpaceItemInfo;
		private DisplayNameButtonEdit DisplayName;
		private LayoutControlItem LayoutControlItemDisplayName;
		private RoyalObjectUriEditor UriEditor;
		private LayoutControlItem LayoutControlItemURI;
		private ObjectMetadataView objectMetadataView1;
		private LayoutControlItem layoutControlItem1;
		/// <summary>
		/// Stays null when no plugin with that id is registered as a TerminalPlugin; it is only
		/// read to supply the default icon.
		/// </summary>
		private readonly TerminalPlugin plugin;

		public TerminalConnectionPage()
		{
			// The list is only handed to the lookup as DataSource in SetPageFromObject, after any
			// unknown stored key has been appended.
			this.connectionTypes = TerminalPlugin.GetConnectionTypes();
			this.InitializeComponent();
			this.plugin = PluginManager.Instance.FindPluginById(TerminalPlugin.PluginGuid) as TerminalPlugin;
			this.DisplayName.ResetButtons();
			this.UriEditor.Initialize();
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			((LayoutControlItem)this.EmptySpaceItemInfo).Image = PageImages.Rebex_48x48;
			((BaseLayoutItem)this.EmptySpaceItemInfo).Text = StringGuidExtensions.WithAppGuid("Terminal connections (based on Rebex) support <b>SSH</b> (default TCP port 22), <b>Telnet</b> (default TCP port 23) and <b>Serial Port</b> connections. Some connection settings may not be available depending on the protocol configuration.");
			((BaseLayoutItem)this.LayoutControlItemConnectionType).Text = StringGuidExtensions.WithAppGuid("Connection &Type").AppendColon();
			// The connection type and computer name captions both get a bold version of the
			// display-name caption font, so they stand out as the key fields.
			BaseLayoutItem layoutControlItemConnectionType = this.LayoutControlItemConnectionType;
			AppearanceObject appearanceItemCaption = ((BaseLayoutItem)
			this.LayoutControlItemDisplayName).AppearanceItemCaption;
			layoutControlItemConnectionType.AppearanceItemCaption.Font = FontHelper.GetBoldFont(appearanceItemCaption.Font);
			((BaseControl)this.ComboBoxEditConnectionType).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Connection &Type").StripAccelerator(), StringGuidExtensions.WithAppGuid("Choose between SSH, Telnet or Serial Port connection type."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("Credential and private key settings are only available for SSH connections. Serial Port configuration is only available for Serial Port connections."), "");
			((BaseLayoutItem)this.LayoutControlItemURI).Text = StringGuidExtensions.WithAppGuid("&Computer Name").AppendColon();
			BaseLayoutItem layoutControlItemUri = this.LayoutControlItemURI;
			AppearanceObject appearanceItemCaption2 = ((BaseLayoutItem)
			this.LayoutControlItemDisplayName).AppearanceItemCaption;
			layoutControlItemUri.AppearanceItemCaption.Font = FontHelper.GetBoldFont(appearanceItemCaption2.Font);
			// Wording used by the URI editor when it talks about its entries; the multi-entry hint
			// is blanked.
			this.UriEditor.EntryType = StringGuidExtensions.WithAppGuid("computer names or IP addresses");
			this.UriEditor.MultiEntriesHint = string.Empty;
			((BaseControl)this.UriEditor).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Computer Name").StripAccelerator(), StringGuidExtensions.WithAppGuid("Enter a computer name or IP address for this terminal connection."), ResourceCatalog.StatusInformation_32x32, "", "");
			((BaseLayoutItem)this.LayoutControlItemPort).Text = Localizer.Translate("P&ort").AppendColon();
			((BaseControl)this.SpinEditPort).SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("P&ort").StripAccelerator(), StringGuidExtensions.WithAppGuid("Specify the TCP port for the terminal connection."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
			// Description and MAC address captions and tips come from a shared helper rather than
			// from this page.
			FieldConfigurator.ConfigureDescriptionField(this.TextEditDescription, this.LayoutControlItemDescription);
			FieldConfigurator.ConfigureMacAddressField(this.TextEditMACAddress, this.LayoutControlItemMACAddress);
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// Override ids must match the cases in OnOverrideChanged and the "Port" id in
			// RefreshOverrideStates; the third argument lists the object properties each one
			// covers, so the connection type override carries both protocol flags.
			this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
			this.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
			this.AddOverride("IsTelnetConnection", StringGuidExtensions.WithAppGuid("Connection &Type").StripAccelerator(), "IsTelnetConnection,IsSerialPortConnection", true);
			this.AddOverride("Port", Localizer.Translate("P&ort").StripAccelerator(), "Port", false);
			this.AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", true);
			this.AddOverride("PhysicalAddress", Localizer.Translate("&MAC Address").StripAccelerator(), "PhysicalAddress", false);
			if (!(dataObject is RoyalSSHConnection))
			{
				throw new
				System.Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			RoyalSSHConnection
			royalSshConnection = (RoyalSSHConnection)dataObject;
			// PreviousText keeps the loaded name so ValidatePage only asks about duplicates when
			// the name was changed.
			this.DisplayName.PreviousText = royalSshConnection.Name;
			this.DisplayName.Text = royalSshConnection.Name;
			// Passes the object's own color, the parent's display color and the inherit flag so
			// the picker can show either.
			this.DisplayName.SetColors(royalSshConnection.Color, RoyalObjectExtensions.GetDisplayColor(royalSshConnection.GetParent()), royalSshConnection.ColorFromParent);
			if (this.plugin != null)
			{
				this.DisplayName.SetImage(this.plugin.ActiveIcon16);
			}
			this.DisplayName.LoadImage(royalSshConnection.CustomImage);
			this.UriEditor.Text = royalSshConnection.URI;
			this.UriEditor.HeaderImage = PageImages.RoyalSSHConnection_48x48;
			this.UriEditor.ConnectionAllowsMultipleEntries = false;
			this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
			this.UriEditor.ShowNetworkBrowser = true;
			// Clamp keeps the stored port within the spin edit's 1–65535 limits before it is
			// assigned.
			this.SpinEditPort.Value = (decimal)RangeHelper.Clamp(royalSshConnection.Port, 1, 65535, 22);
			this.TextEditDescription.Text = royalSshConnection.Description;
			this.TextEditMACAddress.Text = royalSshConnection.PhysicalAddress;
			this.objectMetadataView1.Object = royalSshConnection;
			// New single objects and bulk adds get a prompt inviting several computer names; any
			// other mode edits one existing name.
			if (this.Host.EditMode == PageEditMode.Single || this.Host.EditMode == PageEditMode.BulkAdd)
			{
				((RepositoryItemTextEdit)this.UriEditor.Properties).NullValuePrompt = StringGuidExtensions.WithAppGuid("Click '...' to add multiple terminal connections at once");
				this.UriEditor.BrowseButton.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Computer Name").StripAccelerator(), StringGuidExtensions.WithAppGuid("Click '...' to add multiple terminal connections at once"), ResourceCatalog.StatusInformation_32x32, "", "");
				((RepositoryItemTextEdit)this.UriEditor.Properties).NullValuePromptShowForEmptyValue = true;
			}
			else
			{
				// Existing objects take exactly one computer name, so the separate-entries insert
				// mode is replaced.
				this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Single;
				((RepositoryItemTextEdit)this.UriEditor.Properties).NullValuePromptShowForEmptyValue = false;
			}
			string
			text = string.Empty;
			// A stored type containing ';' is in the "key;caption" form written by
			// UpdateObjectFromPage; otherwise the type falls back to the two protocol flags below.
			if (!string.IsNullOrWhiteSpace(royalSshConnection.ConnectionType) && royalSshConnection.ConnectionType.ToCharArray().Contains(
			";"
			.ToCharArray()[0]))
			{
				bool
				flag = false;
				List<Tuple<string, string>>.Enumerator
				enumerator = this.connectionTypes.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Tuple<string, string> tuple = enumerator.Current;
						// Compares the text before the first ';' with each key, ignoring case; for
						// "SSH;SSH" the key "ssh" matches and text takes the list's own spelling.
						if (!(tuple.Item1.ToLower() != royalSshConnection.ConnectionType.Split(
						";"
						.ToCharArray()[0])[0].ToLower()))
						{
							flag = true;
							text = tuple.Item1;
							break;
						}
					}
				}
				finally
				{
					((IDisposable)enumerator).Dispose();
				}
				// An unknown key is added to the shared list so the editor can still show it. The
				// stored key becomes the value and the text after the first ';' the caption, and
				// the editor gets that key as its EditValue.
				if (!flag)
				{
					int separatorIndex = royalSshConnection.ConnectionType.IndexOf(';');
					text = royalSshConnection.ConnectionType.Substring(0, separatorIndex);
					this.connectionTypes.Add(new Tuple<string, string>(text, royalSshConnection.ConnectionType.Substring(separatorIndex + 1)));
				}
			}
			else
			{
				// Telnet is checked before serial, so an object with both flags set loads as
				// Telnet; no flags means SSH.
				if (royalSshConnection.IsTelnetConnection)
				{
					text = "telnet";
				}
				else if (royalSshConnection.IsSerialPortConnection)
				{
					text = "serial";
				}
				else
				{
					text = "ssh";
				}
			}
			// DataSource is set after a possible Add so the appended entry can be selected.
			// Setting EditValue runs the type-changed handler when the value changes, after the
			// port was filled in, so an SSH connection stored with port 23 shows 22.
			this.ComboBoxEditConnectionType.Properties.DataSource = this.connectionTypes;
			this.ComboBoxEditConnectionType.EditValue = text;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (!(dataObject is RoyalSSHConnection))
			{
				throw new
				System.Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			RoyalSSHConnection
			royalSshConnection = (RoyalSSHConnection)dataObject;
			royalSshConnection.Name = this.DisplayName.Text;
			royalSshConnection.ColorFromParent = this.DisplayName.ColorPickerInheritFromParent;
			royalSshConnection.Color = this.DisplayName.GetColorHex();
			royalSshConnection.CustomImage = this.DisplayName.GetImageData();
			// The computer name is written unless the page is in BulkAdd mode with a type other
			// than putty or serial; in that case the editor's whole entry list goes to
			// BulkAddUriList instead.
			if (this.ComboBoxEditConnectionType.EditValue.ToString().ToLower() == "putty" || this.ComboBoxEditConnectionType.EditValue.ToString().ToLower() == "serial" || this.EditMode != PageEditMode.BulkAdd)
			{
				royalSshConnection.URI = this.UriEditor.Text;
			}
			else
			{
				this.BulkAddUriList = this.UriEditor.UriList;
			}
			// The spin edit only holds whole numbers from 1 to 65535, so the cast to int keeps the
			// exact value.
			royalSshConnection.Port = (int)
			this.SpinEditPort.Value;
			royalSshConnection.Description = this.TextEditDescription.Text;
			royalSshConnection.PhysicalAddress = this.TextEditMACAddress.Text;
			// Only ssh, telnet and serial set the flags; any other key leaves both flags as they
			// were.
			string
			text = this.ComboBoxEditConnectionType.EditValue.ToString().ToLower();
			if (text == "ssh")
			{
				royalSshConnection.IsTelnetConnection = false;
				royalSshConnection.IsSerialPortConnection = false;
			}
			else
			{
				if (text == "telnet")
				{
					royalSshConnection.IsTelnetConnection = true;
					royalSshConnection.IsSerialPortConnection = false;
				}
				else if (text == "serial")
				{
					royalSshConnection.IsTelnetConnection = false;
					royalSshConnection.IsSerialPortConnection = true;
				}
			}
			// Stores the lower-cased key plus the caption shown in the lookup, for example
			// "telnet;" followed by the Telnet caption, which SetPageFromObject splits at the
			// first ';'.
			royalSshConnection.ConnectionType =
			"{0};{1}".FormatWith(this.ComboBoxEditConnectionType.EditValue.ToString().ToLower(), this.ComboBoxEditConnectionType.Text);
		}

		/// <summary>
		/// Only "URI" and "ConnectionType" are answered; any other id gets an empty string, and the
		/// type comes back as the lower-cased key.
		/// </summary>
		public override object GetFieldValue(string controlId)
		{
			if (controlId == "URI")
			{
				return this.UriEditor.Text;
			}
			if (!(controlId == "ConnectionType"))
			{
				return string.Empty;
			}
			return this.ComboBoxEditConnectionType.EditValue.ToString().ToLower();
		}

		/// <summary>
		/// Name and computer name are locked here before the base disables the rest.
		/// </summary>
		public override void DisableEditing()
		{
			((RepositoryItem)this.DisplayName.Properties).ReadOnly = true;
			this.UriEditor.Enabled = false;
			base.DisableEditing();
		}

		/// <summary>
		/// Bulk edit treats the objects as existing ones; name and computer name stay locked
		/// because each object keeps its own.
		/// </summary>
		public override void EnterBulkEditMode()
		{
			this.EditMode = PageEditMode.Existing;
			((RepositoryItem)this.DisplayName.Properties).ReadOnly = true;
			this.UriEditor.Enabled = false;
			base.EnterBulkEditMode();
		}

		public static TerminalConnectionPage
		Create()
		{
			return new TerminalConnectionPage
			();
		}

		public static string GetPageTitle()
		{
			return StringGuidExtensions.WithAppGuid("Terminal");
		}

		public static Image GetPageIcon()
		{
			return PageImages.RoyalSSHConnection_16x16;
		}

		/// <summary>
		/// ErrorMessage is cleared first and set only on failure; GetErrorMessage returns whatever
		/// the last call left.
		/// </summary>
		public override bool ValidatePage()
		{
			this.ErrorMessage = string.Empty;
			switch (this.EditMode)
			{
			// Covers Single and any mode not listed below. A non-serial type needs a non-blank
			// name (after Trim) and computer name; serial hides the computer name, so only the
			// name is checked.
			default:
				if (this.ComboBoxEditConnectionType.EditValue.ToString().ToLower() != "serial")
				{
					if (this.DisplayName.Text.Trim().Length == 0)
					{
						this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { Localizer.Translate("Display &Name").StripAccelerator() });
						return false;
					}
					if (string.IsNullOrWhiteSpace(this.UriEditor.Text))
					{
						this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { StringGuidExtensions.WithAppGuid("&Computer Name").StripAccelerator() });
						return false;
					}
					if (!this.DisplayName.TextDifferentFromPreviousText)
					{
						return true;
					}
					// The duplicate-name check runs only for a changed name, and its result is the
					// page's result.
					return RoyalObjectExtensions.ConfirmDuplicateName(this, this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
				}
				if (string.IsNullOrWhiteSpace(this.DisplayName.Text))
				{
					this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { Localizer.Translate("Display &Name").StripAccelerator() });
					return false;
				}
				return true;
			// The name is generated in BulkAdd mode, so only the computer name is required, and
			// not for serial.
			case PageEditMode.BulkAdd:
				if (string.IsNullOrWhiteSpace(this.UriEditor.Text) && this.ComboBoxEditConnectionType.EditValue.ToString().ToLower() != "serial")
				{
					this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { StringGuidExtensions.WithAppGuid("&Computer Name").StripAccelerator() });
					return false;
				}
				this.ErrorMessage = string.Empty;
				return true;
			// Imported and existing objects always pass.
			case PageEditMode.Imported:
			case PageEditMode.Existing:
				return true;
			case PageEditMode.NameOnly:
				if (string.IsNullOrWhiteSpace(this.DisplayName.Text))
				{
					this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { Localizer.Translate("Display &Name").StripAccelerator() });
					return false;
				}
				this.ErrorMessage = string.Empty;
				return true;
			}
		}

		public override string GetErrorMessage()
		{
			return this.ErrorMessage;
		}

		/// <summary>
		/// The port row is hidden for serial connections, so its override is disabled too.
		/// </summary>
		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();
			string text = this.ComboBoxEditConnectionType.EditValue.ToString().ToLower();
			if (text == "serial")
			{
				this.SetOverrideEnabled(false, "Port");
				return;
			}
			this.SetOverrideEnabled(true, "Port");
		}

		/// <summary>
		/// Turns the editor that belongs to each override on or off with its check box; the name
		/// and computer name have no override and stay as set by EnterBulkEditMode.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			string id = e.Override.Id;
			if (id == "Color")
			{
				this.DisplayName.ColorPickerButton.Enabled = e.Override.Checked;
			}
			else if (id == "Icon")
			{
				this.DisplayName.ImagePickerButton.Enabled = e.Override.Checked;
			}
			else if (id == "Description")
			{
				((Control)this.TextEditDescription).Enabled = e.Override.Checked;
			}
			else if (id == "PhysicalAddress")
			{
				((Control)this.TextEditMACAddress).Enabled = e.Override.Checked;
			}
			else if (id == "IsTelnetConnection")
			{
				((Control)this.ComboBoxEditConnectionType).Enabled = e.Override.Checked;
			}
			else if (id == "Port")
			{
				((Control)this.SpinEditPort).Enabled = e.Override.Checked;
			}
		}

		/// <summary>
		/// Shared Enter handler of the name, port, description and MAC editors; it selects all text
		/// so typing replaces it.
		/// </summary>
		private void TextEditDescription_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText(sender as TextEdit);
		}

		/// <summary>
		/// An empty computer name, or one showing only the prompt text, is prefilled from the
		/// display name: name "web01" with an empty field gives "web01", selected.
		/// </summary>
		private void UriEditor_Enter(object sender, EventArgs e)
		{
			if (((Control) this.UriEditor).Text.Trim().Length != 0 && !(((Control) this.UriEditor).Text ==
			((RepositoryItemTextEdit)this.UriEditor.Properties).NullValuePrompt))
			{
				TextEditHelper.SelectAllText(sender as TextEdit);
				return;
			}
			((Control) this.UriEditor).Text = ((Control) this.DisplayName).Text;
			TextEditHelper.SelectAllText(sender as TextEdit);
		}

		/// <summary>
		/// More than one entry switches to BulkAdd with a locked placeholder name, since each
		/// created object is named automatically.
		/// </summary>
		private void UriEditor_UriChanged(object sender, EventArgs e)
		{
			if (this.UriEditor.UriList.Count > 1)
			{
				((Control) this.DisplayName).Text = Localizer.Translate("[automatically generated]");
				((RepositoryItem) this.DisplayName.Properties).ReadOnly = true;
				this.EditMode = PageEditMode.BulkAdd;
				return;
			}
			// Dropping back to one entry replaces the placeholder with that computer name; a name
			// the user typed is kept.
			if (((Control) this.DisplayName).Text == Localizer.Translate("[automatically generated]"))
			{
				((Control) this.DisplayName).Text = ((Control) this.UriEditor).Text;
			}
			((RepositoryItem)this.DisplayName.Properties).ReadOnly = false;
			// Back to the mode the dialog opened the page in (Single when adding); the page's own
			// load of the host lands here.
			this.EditMode = this.Host.EditMode;
		}

		/// <summary>
		/// Layout updates are suspended so hiding or showing two rows relays out once.
		/// </summary>
		private void ComboBoxEditConnectionType_EditValueChanged(object sender, EventArgs e)
		{
			this.SuspendLayout();
			this.LayoutControlPage.BeginUpdate();
			string
			text = this.ComboBoxEditConnectionType.EditValue.ToString().ToLower();
			if (text == "serial")
			{
				((BaseLayoutItem)this.LayoutControlItemURI).Visibility = LayoutVisibility.Never;
				((BaseLayoutItem)this.LayoutControlItemPort).Visibility = LayoutVisibility.Never;
			}
			else
			{
				((BaseLayoutItem)this.LayoutControlItemURI).Visibility = LayoutVisibility.Always;
				((BaseLayoutItem)this.LayoutControlItemPort).Visibility = LayoutVisibility.Always;
			}
			// The port is only swapped while it still holds the other protocol's default: SSH with
			// 23 becomes 22 and Telnet with 22 becomes 23, while a port such as 2222 is left
			// alone.
			if (this.ComboBoxEditConnectionType.EditValue.ToString().ToLower() == "ssh" && this.SpinEditPort.Value == new decimal
			(23))
			{
				this.SpinEditPort.Value = new decimal(22);
			}
			else
			{
				if (this.ComboBoxEditConnectionType.EditValue.ToString().ToLower() == "telnet" && this.SpinEditPort.Value == new decimal
				(22))
				{
					this.SpinEditPort.Value = new decimal(23);
				}
			}
			this.LayoutControlPage.EndUpdate();
			this.ResumeLayout(true);
		}

		/// <summary>
		/// The components container owns the bar manager and the color popup menu created with it.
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
		/// Designer-style setup of controls, tooltips and layout. The lookup's initial EditValue is
		/// assigned before its EditValueChanged handler is attached, so no handler runs during
		/// construction.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container
			();
			ComponentResourceManager
			componentResourceManager = new ComponentResourceManager(typeof(TerminalConnectionPage));
			this.LayoutControlPage = new LayoutControl
			();
			this.objectMetadataView1 = new ObjectMetadataView
			();
			this.UriEditor = new RoyalObjectUriEditor();
			this.barManager = new BarManager(this.components);
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.DisplayName = new DisplayNameButtonEdit();
			this.ComboBoxEditConnectionType = new LookUpEdit();
			this.TextEditMACAddress = new TextEdit();
			this.SpinEditPort = new SpinEdit();
			this.TextEditDescription = new TextEdit();
			this.Root = new LayoutControlGroup();
			this.EmptySpaceItem4 = new EmptySpaceItem();
			this.LayoutControlItemDescription = new LayoutControlItem();
			this.LayoutControlItemMACAddress = new LayoutControlItem();
			this.LayoutControlItemConnectionType = new LayoutControlItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.LayoutControlItemDisplayName = new LayoutControlItem();
			this.LayoutControlItemPort = new LayoutControlItem();
			this.LayoutControlItemURI = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.PopupMenuColors = new PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlPage).BeginInit();
			((Control) this.LayoutControlPage).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UriEditor.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.barManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DisplayName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ComboBoxEditConnectionType.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextEditMACAddress.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.SpinEditPort.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextEditDescription.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemMACAddress).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemConnectionType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDisplayName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemPort).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemURI).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PopupMenuColors).BeginInit();
			((Control) this).SuspendLayout();
			this.LayoutControlPage.AllowCustomizationMenu = false;
			((Control) this.LayoutControlPage).Controls.Add((Control) this.objectMetadataView1);
			((Control) this.LayoutControlPage).Controls.Add((Control) this.UriEditor);
			((Control) this.LayoutControlPage).Controls.Add((Control) this.DisplayName);
			((Control) this.LayoutControlPage).Controls.Add((Control) this.ComboBoxEditConnectionType);
			((Control) this.LayoutControlPage).Controls.Add((Control) this.TextEditMACAddress);
			((Control) this.LayoutControlPage).Controls.Add((Control) this.SpinEditPort);
			((Control) this.LayoutControlPage).Controls.Add((Control) this.TextEditDescription);
			((Control) this.LayoutControlPage).Dock = DockStyle.Fill;
			((Control) this.LayoutControlPage).Location = new System.Drawing.Point(10, 10);
			((Control) this.LayoutControlPage).Name = "LayoutControlPage";
			this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(969, 95, 573, 662);
			this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
			this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
			this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlPage.OptionsView.UseDefaultDragAndDropRendering = false;
			this.LayoutControlPage.Root = this.Root;
			((Control) this.LayoutControlPage).Size = new System.Drawing.Size(480, 320);
			((Control) this.LayoutControlPage).TabIndex = 0;
			((Control) this.LayoutControlPage).Text = "layoutControl1";
			((Control) this.objectMetadataView1).Location = new System.Drawing.Point(12, 275);
			((Control) this.objectMetadataView1).MaximumSize = new System.Drawing.Size(0, 38);
			((Control) this.objectMetadataView1).MinimumSize = new System.Drawing.Size(200, 38);
			((Control) this.objectMetadataView1).Name = "objectMetadataView1";
			this.objectMetadataView1.Object = null;
			((Control) this.objectMetadataView1).Size = new System.Drawing.Size(456, 38);
			((Control) this.objectMetadataView1).TabIndex = 6;
			((Control)this.objectMetadataView1).TabStop = false;
			this.UriEditor.ConnectionAllowsMultipleEntries = false;
			this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			this.UriEditor.EntryType = null;
			this.UriEditor.HeaderImage = null;
			this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
			this.UriEditor.Location = new System.Drawing.Point(100, 134);
			this.UriEditor.MenuManager = (IDXMenuManager)this.barManager;
			this.UriEditor.MultiEntriesHint = null;
			((Control) this.UriEditor).Name = "UriEditor";
			this.UriEditor.ShowNetworkBrowser = false;
			((Control) this.UriEditor).Size = new System.Drawing.Size(368, 20);
			((BaseControl)this.UriEditor).StyleController = (IStyleController)this.LayoutControlPage;
			((Control) this.UriEditor).TabIndex = 2;
			this.UriEditor.UriChanged += new EventHandler<System.EventArgs>(this.UriEditor_UriChanged);
			((Control) this.UriEditor).Enter += new EventHandler(this.UriEditor_Enter);
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = (Control) this;
			this.barManager.MaxItemId = 3;
			((Control) this.barDockControlTop).CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
			this.barDockControlTop.Size = new System.Drawing.Size(480, 0);
			((Control) this.barDockControlBottom).CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(10, 330);
			this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
			((Control) this.barDockControlLeft).CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 320);
			((Control) this.barDockControlRight).CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(490, 10);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 320);
			this.DisplayName.ColorPickerColor = Color.Black;
			this.DisplayName.ColorPickerInheritFromParent = false;
			this.DisplayName.ColorPickerInheritFromParentVisible = true;
			this.DisplayName.ColorPickerParentColor = Color.Black;
			ThumbnailImage thumbnailImage = new ThumbnailImage();
			thumbnailImage.ImageObject = null;
			thumbnailImage.StreamForImage = null;
			this.DisplayName.ImagePickerCustomImage = thumbnailImage;
			this.DisplayName.ImagePickerExternalApplicationVisible = false;
			this.DisplayName.ImagePickerFavIconVisible = false;
			this.DisplayName.ImagePickerPath = null;
			this.DisplayName.ImagePickerValue = null;
			this.DisplayName.Location = new System.Drawing.Point(100, 70);
			this.DisplayName.MenuManager = (IDXMenuManager)this.barManager;
			((Control) this.DisplayName).Name = "DisplayName";
			this.DisplayName.PreviousText = null;
			((RepositoryItemTextEdit)this.DisplayName.Properties).NullValuePrompt = "Display Name";
			((Control) this.DisplayName).Size = new System.Drawing.Size(368, 20);
			((BaseControl)this.DisplayName).StyleController = (IStyleController)this.LayoutControlPage;
			ToolTipTitleItem
			toolTipTitleItem = new ToolTipTitleItem();
			toolTipTitleItem.Text = "Display Name";
			ToolTipItem
			toolTipItem = new ToolTipItem();
			((BaseToolTipObject)toolTipItem).Appearance.Image = (System.Drawing.Image)componentResourceManager.GetObject("resource.Image");
			((BaseToolTipObject)toolTipItem).Appearance.Options.UseImage = true;
			toolTipItem.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolTipItem1.Image");
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
			ToolTipSeparatorItem
			toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem
			toolTipTitleItem2 = new ToolTipTitleItem();
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "This is a required field.";
			SuperToolTip
			superToolTip = new SuperToolTip();
			superToolTip.Items.Add((BaseToolTipItem)toolTipTitleItem);
			superToolTip.Items.Add((BaseToolTipItem)toolTipItem);
			superToolTip.Items.Add((BaseToolTipItem)toolTipSeparatorItem);
			superToolTip.Items.Add((BaseToolTipItem)toolTipTitleItem2);
			((BaseControl)this.DisplayName).SuperTip = superToolTip;
			((Control) this.DisplayName).TabIndex = 0;
			((Control) this.DisplayName).Enter += new EventHandler(this.TextEditDescription_Enter);
			this.ComboBoxEditConnectionType.EditValue = "Existing Putty Session";
			((Control) this.ComboBoxEditConnectionType).Location = new System.Drawing.Point(100, 102);
			((Control) this.ComboBoxEditConnectionType).Name = "ComboBoxEditConnectionType";
			((RepositoryItemButtonEdit)this.ComboBoxEditConnectionType.Properties).Buttons.AddRange(new EditorButton[1]
			{
			 new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditConnectionType.Properties.Columns.AddRange(new LookUpColumnInfo[1]
			{
			 new LookUpColumnInfo("Item2", "Item2")
			});
			((RepositoryItemLookUpEditBase) this.ComboBoxEditConnectionType.Properties).DisplayMember = "Item2";
			this.ComboBoxEditConnectionType.Properties.DropDownRows = 3;
			((RepositoryItemLookUpEditBase)this.ComboBoxEditConnectionType.Properties).ShowFooter = false;
			this.ComboBoxEditConnectionType.Properties.ShowHeader = false;
			this.ComboBoxEditConnectionType.Properties.ShowLines = false;
			((RepositoryItemLookUpEditBase) this.ComboBoxEditConnectionType.Properties).ValueMember = "Item1";
			((Control)this.ComboBoxEditConnectionType).Size = new System.Drawing.Size(368, 20);
			((BaseControl)this.ComboBoxEditConnectionType).StyleController = (IStyleController)this.LayoutControlPage;
			ToolTipTitleItem
			toolTipTitleItem3 = new ToolTipTitleItem();
			toolTipTitleItem3.Text = "Connection Type";
			ToolTipItem
			toolTipItem2 = new ToolTipItem();
			((BaseToolTipObject)toolTipItem2).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			((BaseToolTipObject)toolTipItem2).Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Choose between SSH, Telnet or Serial Port connection type.";
			ToolTipTitleItem
			toolTipTitleItem4 = new ToolTipTitleItem();
			toolTipTitleItem4.LeftIndent = 6;
			toolTipTitleItem4.Text = "Credential and private key settings are only available for SSH connections.\r\nSerial Port configuration is only available for Serial Port connections.";
			ToolTipSeparatorItem
			toolTipSeparatorItem2 = new ToolTipSeparatorItem();
			SuperToolTip
			superToolTip2 = new SuperToolTip();
			superToolTip2.Items.Add((BaseToolTipItem)toolTipTitleItem3);
			superToolTip2.Items.Add((BaseToolTipItem)toolTipItem2);
			superToolTip2.Items.Add((BaseToolTipItem)toolTipSeparatorItem2);
			superToolTip2.Items.Add((BaseToolTipItem)toolTipTitleItem4);
			((BaseControl)this.ComboBoxEditConnectionType).SuperTip = superToolTip2;
			((Control) this.ComboBoxEditConnectionType).TabIndex = 1;
			((BaseEdit) this.ComboBoxEditConnectionType).EditValueChanged += new EventHandler(this.ComboBoxEditConnectionType_EditValueChanged);
			((Control) this.TextEditMACAddress).Location = new System.Drawing.Point(100, 230);
			((Control) this.TextEditMACAddress).Name = "TextEditMACAddress";
			((Control) this.TextEditMACAddress).Size = new System.Drawing.Size(376, 20);
			((BaseControl)this.TextEditMACAddress).StyleController =
			(IStyleController) this.LayoutControlPage;
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			toolTipTitleItem5.Text = "MAC Address (Physical Address)";
			ToolTipItem toolTipItem3 = new ToolTipItem();
			((BaseToolTipObject)toolTipItem3).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			((BaseToolTipObject)toolTipItem3).Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Enter the MAC address (physical address) for the computer.\r\n\r\nYou may use this field to integrate with your tasks where a MAC address is needed (like wake-on-lan tasks).";
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			toolTipTitleItem6.LeftIndent = 6;
			toolTipTitleItem6.Text = "This field is optional.";
			ToolTipSeparatorItem
			toolTipSeparatorItem3 = new ToolTipSeparatorItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			superToolTip3.Items.Add((BaseToolTipItem)toolTipTitleItem5);
			superToolTip3.Items.Add((BaseToolTipItem)toolTipItem3);
			superToolTip3.Items.Add((BaseToolTipItem)toolTipSeparatorItem3);
			superToolTip3.Items.Add((BaseToolTipItem)toolTipTitleItem6);
			((BaseControl)this.TextEditMACAddress).SuperTip = superToolTip3;
			((Control)this.TextEditMACAddress).TabIndex = 5;
			((Control) this.TextEditMACAddress).Enter += new EventHandler(this.TextEditDescription_Enter);
			((BaseEdit) this.SpinEditPort).EditValue = new decimal(22);
			((Control) this.SpinEditPort).Location = new System.Drawing.Point(100, 166);
			((Control) this.SpinEditPort).MaximumSize = new System.Drawing.Size(80, 0);
			((Control) this.SpinEditPort).MinimumSize = new System.Drawing.Size(80, 0);
			((Control) this.SpinEditPort).Name = "SpinEditPort";
			((RepositoryItemButtonEdit)this.SpinEditPort.Properties).Buttons.AddRange(new EditorButton[1]
			{
			 new EditorButton()
			});
			this.SpinEditPort.Properties.IsFloatValue = false;
			((RepositoryItemTextEdit) this.SpinEditPort.Properties).Mask.EditMask = "d";
			this.SpinEditPort.Properties.MaxValue = new decimal(65535);
			this.SpinEditPort.Properties.MinValue = new decimal(1);
			((Control)this.SpinEditPort).Size = new System.Drawing.Size(80, 20);
			((BaseControl)this.SpinEditPort).StyleController = (IStyleController)this.LayoutControlPage;
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			toolTipTitleItem7.Text = "Port";
			ToolTipItem toolTipItem4 = new ToolTipItem();
			((BaseToolTipObject)toolTipItem4).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			((BaseToolTipObject)toolTipItem4).Appearance.Options.UseImage = true;
			toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Specify the target TCP port for this connection.";
			SuperToolTip superToolTip4 = new SuperToolTip();
			superToolTip4.Items.Add((BaseToolTipItem)toolTipTitleItem7);
			superToolTip4.Items.Add((BaseToolTipItem)toolTipItem4);
			((BaseControl)this.SpinEditPort).SuperTip = superToolTip4;
			((Control) this.SpinEditPort).TabIndex = 3;
			((Control) this.SpinEditPort).Enter += new EventHandler(this.TextEditDescription_Enter);
			((Control) this.TextEditDescription).Location = new System.Drawing.Point(100, 198);
			((Control) this.TextEditDescription).Name = "TextEditDescription";
			((Control) this.TextEditDescription).Size = new System.Drawing.Size(376, 20);
			((BaseControl)this.TextEditDescription).StyleController =
			((IStyleController) this.LayoutControlPage);
			ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
			toolTipTitleItem8.Text = "Description";
			ToolTipItem toolTipItem5 = new ToolTipItem();
			((BaseToolTipObject)toolTipItem5).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			((BaseToolTipObject)toolTipItem5).Appearance.Options.UseImage = true;
			toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Enter a description for this terminal connection.";
			ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
			toolTipTitleItem9.LeftIndent = 6;
			toolTipTitleItem9.Text = "This field is optional.";
			ToolTipSeparatorItem toolTipSeparatorItem4 = new ToolTipSeparatorItem();
			SuperToolTip superToolTip5 = new SuperToolTip();
			superToolTip5.Items.Add((BaseToolTipItem)toolTipTitleItem8);
			superToolTip5.Items.Add((BaseToolTipItem)toolTipItem5);
			superToolTip5.Items.Add((BaseToolTipItem)toolTipSeparatorItem4);
			superToolTip5.Items.Add((BaseToolTipItem)toolTipTitleItem9);
			((BaseControl)this.TextEditDescription).SuperTip = superToolTip5;
			((Control) this.TextEditDescription).TabIndex = 4;
			((Control) this.TextEditDescription).Enter += new EventHandler(this.TextEditDescription_Enter);
			((BaseLayoutItem) this.Root).AppearanceItemCaption.Options.UseTextOptions = true;
			((BaseLayoutItem) this.Root).AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Center;
			((BaseLayoutItem) this.Root).CustomizationFormText = "Root";
			((LayoutGroup) this.Root).EnableIndentsWithoutBorders = DefaultBoolean.True;
			((LayoutGroup) this.Root).GroupBordersVisible = false;
			((BaseItemCollection)this.Root.Items).AddRange(new BaseLayoutItem[9]
			{
			 (BaseLayoutItem) this.EmptySpaceItem4,
			 (BaseLayoutItem) this.LayoutControlItemDescription,
			 (BaseLayoutItem) this.LayoutControlItemMACAddress,
			 (BaseLayoutItem) this.LayoutControlItemConnectionType,
			 (BaseLayoutItem) this.EmptySpaceItemInfo,
			 (BaseLayoutItem) this.LayoutControlItemDisplayName,
			 (BaseLayoutItem) this.LayoutControlItemPort,
			 (BaseLayoutItem) this.LayoutControlItemURI,
			 (BaseLayoutItem) this.layoutControlItem1
			});
			((BaseLayoutItem) this.Root).Location = new System.Drawing.Point(0, 0);
			((BaseLayoutItem) this.Root).Name = "Root";
			((BaseLayoutItem) this.Root).Padding = new Padding(0, 0, 0, 0);
			((BaseLayoutItem) this.Root).ShowInCustomizationForm = false;
			((BaseLayoutItem) this.Root).Size = new System.Drawing.Size(480, 320);
			((BaseLayoutItem) this.Root).Text = "Root";
			((BaseLayoutItem) this.Root).TextVisible = false;
			((LayoutControlItem) this.EmptySpaceItem4).AllowHotTrack = false;
			((BaseLayoutItem) this.EmptySpaceItem4).CustomizationFormText = "EmptySpaceItem4";
			((BaseLayoutItem) this.EmptySpaceItem4).Location = new System.Drawing.Point(0, 256);
			((BaseLayoutItem) this.EmptySpaceItem4).MinSize =
			(new System.Drawing.Size(104, 1));
			((BaseLayoutItem) this.EmptySpaceItem4).Name = "EmptySpaceItem4";
			((BaseLayoutItem) this.EmptySpaceItem4).Size = new System.Drawing.Size(480, 17);
			((LayoutControlItem) this.EmptySpaceItem4).SizeConstraintsType = SizeConstraintsType.Custom;
			((BaseLayoutItem) this.EmptySpaceItem4).Text = "EmptySpaceItem4";
			((BaseLayoutItem) this.EmptySpaceItem4).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem) this.LayoutControlItemDescription).AppearanceItemCaption.Options.UseTextOptions = true;
			((BaseLayoutItem) this.LayoutControlItemDescription).AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			((LayoutControlItem) this.LayoutControlItemDescription).Control = (Control) this.TextEditDescription;
			((BaseLayoutItem) this.LayoutControlItemDescription).CustomizationFormText = "Description:";
			((BaseLayoutItem) this.LayoutControlItemDescription).Location = new System.Drawing.Point(0, 192);
			((BaseLayoutItem) this.LayoutControlItemDescription).Name = "LayoutControlItemDescription";
			((BaseLayoutItem) this.LayoutControlItemDescription).Size = new System.Drawing.Size(480, 32);
			((BaseLayoutItem) this.LayoutControlItemDescription).Spacing = new Padding(10, 2,
			4,
			4);
			((BaseLayoutItem) this.LayoutControlItemDescription).Text = "&Description:";
			((BaseLayoutItem) this.LayoutControlItemDescription).TextSize = new System.Drawing.Size(85, 13);
			((BaseLayoutItem) this.LayoutControlItemMACAddress).AppearanceItemCaption.Options.UseTextOptions = true;
			((BaseLayoutItem) this.LayoutControlItemMACAddress).AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			((LayoutControlItem) this.LayoutControlItemMACAddress).Control = (Control) this.TextEditMACAddress;
			((BaseLayoutItem) this.LayoutControlItemMACAddress).CustomizationFormText = "&Physical Address:";
			((BaseLayoutItem) this.LayoutControlItemMACAddress).Location = new System.Drawing.Point(0, 224);
			((BaseLayoutItem) this.LayoutControlItemMACAddress).Name = "LayoutControlItemMACAddress";
			((BaseLayoutItem) this.LayoutControlItemMACAddress).Size = new System.Drawing.Size(480, 32);
			((BaseLayoutItem) this.LayoutControlItemMACAddress).Spacing = new Padding(10, 2,
			4,
			4);
			((BaseLayoutItem) this.LayoutControlItemMACAddress).Text = "&MAC Address:";
			((BaseLayoutItem) this.LayoutControlItemMACAddress).TextSize = new System.Drawing.Size(85, 13);
			((LayoutControlItem) this.LayoutControlItemConnectionType).Control = (Control) this.ComboBoxEditConnectionType;
			((BaseLayoutItem) this.LayoutControlItemConnectionType).CustomizationFormText = "Connection &Type:";
			((BaseLayoutItem) this.LayoutControlItemConnectionType).Location = new System.Drawing.Point(0, 96);
			((BaseLayoutItem) this.LayoutControlItemConnectionType).Name = "LayoutControlItemConnectionType";
			((BaseLayoutItem) this.LayoutControlItemConnectionType).Size = new System.Drawing.Size(480, 32);
			((BaseLayoutItem) this.LayoutControlItemConnectionType).Spacing = new Padding(10, 10,
			4,
			4);
			((BaseLayoutItem) this.LayoutControlItemConnectionType).Text = "Connection &Type:";
			((BaseLayoutItem) this.LayoutControlItemConnectionType).TextSize = new System.Drawing.Size(85, 13);
			((LayoutControlItem) this.EmptySpaceItemInfo).AllowHotTrack = false;
			((LayoutControlItem) this.EmptySpaceItemInfo).AllowHtmlStringInCaption = true;
			((BaseLayoutItem) this.EmptySpaceItemInfo).AppearanceItemCaption.Options.UseTextOptions = true;
			((BaseLayoutItem) this.EmptySpaceItemInfo).AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
			((BaseLayoutItem) this.EmptySpaceItemInfo).AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			((BaseLayoutItem)this.EmptySpaceItemInfo).CustomizationFormText = componentResourceManager.GetString("EmptySpaceItemInfo.CustomizationFormText");
			((LayoutControlItem) this.EmptySpaceItemInfo).ImageToTextDistance = 10;
			((BaseLayoutItem) this.EmptySpaceItemInfo).Location = new System.Drawing.Point(0, 0);
			((BaseLayoutItem) this.EmptySpaceItemInfo).MaxSize = new System.Drawing.Size(0, 64);
			((BaseLayoutItem) this.EmptySpaceItemInfo).MinSize = new System.Drawing.Size(201, 64);
			((BaseLayoutItem) this.EmptySpaceItemInfo).Name = "EmptySpaceItemInfo";
			((BaseLayoutItem) this.EmptySpaceItemInfo).Size = new System.Drawing.Size(480, 64);
			((LayoutControlItem) this.EmptySpaceItemInfo).SizeConstraintsType = SizeConstraintsType.Custom;
			((BaseLayoutItem) this.EmptySpaceItemInfo).Spacing = new Padding(10, 10,
			0,
			0);
			((BaseLayoutItem)this.EmptySpaceItemInfo).Text = componentResourceManager.GetString("EmptySpaceItemInfo.Text");
			((BaseLayoutItem) this.EmptySpaceItemInfo).TextSize = new System.Drawing.Size(85, 0);
			((BaseLayoutItem) this.EmptySpaceItemInfo).TextVisible = true;
			((BaseLayoutItem) this.LayoutControlItemDisplayName).AppearanceItemCaption.Options.UseTextOptions = true;
			((BaseLayoutItem) this.LayoutControlItemDisplayName).AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			((LayoutControlItem) this.LayoutControlItemDisplayName).Control = (Control) this.DisplayName;
			((BaseLayoutItem) this.LayoutControlItemDisplayName).CustomizationFormText = "Display &Name:";
			((BaseLayoutItem) this.LayoutControlItemDisplayName).Location = new System.Drawing.Point(0, 64);
			((BaseLayoutItem) this.LayoutControlItemDisplayName).Name = "LayoutControlItemDisplayName";
			((BaseLayoutItem) this.LayoutControlItemDisplayName).Size = new System.Drawing.Size(480, 32);
			((BaseLayoutItem) this.LayoutControlItemDisplayName).Spacing = new Padding(10, 10,
			4,
			4);
			((BaseLayoutItem) this.LayoutControlItemDisplayName).Text = "Display &Name:";
			((BaseLayoutItem) this.LayoutControlItemDisplayName).TextSize = new System.Drawing.Size(85, 13);
			((BaseLayoutItem) this.LayoutControlItemPort).AppearanceItemCaption.Options.UseTextOptions = true;
			((BaseLayoutItem) this.LayoutControlItemPort).AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			((LayoutControlItem) this.LayoutControlItemPort).Control = (Control) this.SpinEditPort;
			((BaseLayoutItem) this.LayoutControlItemPort).CustomizationFormText = "&Port:";
			((BaseLayoutItem) this.LayoutControlItemPort).Location = new System.Drawing.Point(0, 160);
			((BaseLayoutItem) this.LayoutControlItemPort).Name = "LayoutControlItemPort";
			((BaseLayoutItem) this.LayoutControlItemPort).Size = new System.Drawing.Size(480, 32);
			((BaseLayoutItem) this.LayoutControlItemPort).Spacing = new Padding(10, 10,
			4,
			4);
			((BaseLayoutItem) this.LayoutControlItemPort).Text = "P&ort:";
			((BaseLayoutItem) this.LayoutControlItemPort).TextSize = new System.Drawing.Size(85, 13);
			((LayoutControlItem) this.LayoutControlItemPort).TrimClientAreaToControl = false;
			((LayoutControlItem) this.LayoutControlItemURI).Control = (Control) this.UriEditor;
			((BaseLayoutItem) this.LayoutControlItemURI).CustomizationFormText = "&Computer Name:";
			((BaseLayoutItem) this.LayoutControlItemURI).Location = new System.Drawing.Point(0, 128);
			((BaseLayoutItem) this.LayoutControlItemURI).Name = "LayoutControlItemURI";
			((BaseLayoutItem) this.LayoutControlItemURI).Size = new System.Drawing.Size(480, 32);
			((BaseLayoutItem) this.LayoutControlItemURI).Spacing = new Padding(10, 10,
			4,
			4);
			((BaseLayoutItem) this.LayoutControlItemURI).Text = "&Computer Name:";
			((BaseLayoutItem) this.LayoutControlItemURI).TextSize = new System.Drawing.Size(85, 13);
			((LayoutControlItem)this.layoutControlItem1).Control = (Control) this.objectMetadataView1;
			((BaseLayoutItem) this.layoutControlItem1).CustomizationFormText = "layoutControlItem1";
			((BaseLayoutItem) this.layoutControlItem1).Location = new System.Drawing.Point(0, 273);
			((BaseLayoutItem) this.layoutControlItem1).Name = "layoutControlItem1";
			((BaseLayoutItem) this.layoutControlItem1).Size = new System.Drawing.Size(480, 47);
			((BaseLayoutItem) this.layoutControlItem1).Spacing = new Padding(10, 10,
			0,
			5);
			((BaseLayoutItem) this.layoutControlItem1).Text = "layoutControlItem1";
			((BaseLayoutItem) this.layoutControlItem1).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem) this.layoutControlItem1).TextToControlDistance = 0;
			((BaseLayoutItem) this.layoutControlItem1).TextVisible = false;
			((PopupMenuBase)this.PopupMenuColors).Manager = this.barManager;
			this.PopupMenuColors.MenuCaption = "Color";
			((PopupMenuBase)this.PopupMenuColors).Name = "PopupMenuColors";
			this.PopupMenuColors.ShowCaption = true;
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.Appearance.Options.UseFont = true;
			((ContainerControl)this).AutoScaleDimensions = new SizeF(96f, 96f);
			((ContainerControl) this).AutoScaleMode = AutoScaleMode.Dpi;
			((Control) this).Controls.Add((Control) this.LayoutControlPage);
			((Control) this).Controls.Add((Control) this.barDockControlLeft);
			((Control) this).Controls.Add((Control) this.barDockControlRight);
			((Control) this).Controls.Add((Control) this.barDockControlBottom);
			((Control) this).Controls.Add((Control) this.barDockControlTop);
			((Control) this).Name = "MainPage";
			((Control) this).Controls.SetChildIndex((Control) this.barDockControlTop, 0);
			((Control) this).Controls.SetChildIndex((Control) this.barDockControlBottom, 0);
			((Control) this).Controls.SetChildIndex((Control) this.barDockControlRight, 0);
			((Control) this).Controls.SetChildIndex((Control) this.barDockControlLeft, 0);
			((Control) this).Controls.SetChildIndex((Control) this.LayoutControlPage, 0);
			((System.ComponentModel.ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlPage).EndInit();
			((Control) this.LayoutControlPage).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.UriEditor.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.barManager).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DisplayName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ComboBoxEditConnectionType.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TextEditMACAddress.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.SpinEditPort.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TextEditDescription.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
			((System.ComponentModel.ISupportInitialize)this.EmptySpaceItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemMACAddress).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemConnectionType).EndInit();
			((System.ComponentModel.ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDisplayName).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemPort).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemURI).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PopupMenuColors).EndInit();
			((Control) this).ResumeLayout(false);
		}
	}
}
