/*
 * Edits the proxy settings of an SSH connection object: proxy mode, server, port and how proxy
 * credentials are supplied. SetPageFromObject fills the credential lookup and copies the
 * connection's values into the editors, and UpdateObjectFromPage writes them back. Selection
 * changes in the proxy-mode and credential-mode combos decide which layout items and groups are
 * visible, and RefreshOverrideStates applies the same index rules to the override entries
 * registered in SetPageFromObject. The Add and Edit buttons create or change stored credentials
 * and then rebuild the lookup so the affected credential stays selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using App.RemoteTunnels;
using UiHelpers;
using App.PortForwarding;
using App.Web.Pages;
using Resources;
using Backstage.Import;
using App.Vnc.Pages;
using App.SimpleButtons;
using ns33;
using App.ExternalApp.Pages;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace gallelia.DradaVik.Plugins.Terminal
{
	public class ProxyPage : PropertyPageBase
	{
		/// <summary>
		/// Set by SetPageFromObject; the connection's document decides whether password hiding is
		/// locked on the password editor.
		/// </summary>
		RoyalSSHConnection sshConnection;
		#region Private

		/// <summary>
		/// Adds a credential to ParentFolder through the shared helper. An empty ID is treated as
		/// nothing added, and the lookup is left as it was; otherwise the lookup is rebuilt with
		/// the new credential selected.
		/// </summary>
		void ButtonAdd_Click(object sender, EventArgs e)
		{
			Guid addCredential = RoyalObjectExtensions.AddObjectToFolder(this.FindForm(), ParentFolder, "RoyalCredential");
			if (addCredential == Guid.Empty)
				return;

			PopulateCredentials(addCredential);
		}
		
		/// <summary>
		/// Nothing happens unless the lookup holds a real credential ID. Guid.Empty is the "[No
		/// credential assigned]" row that PopulateCredentials always adds first.
		/// </summary>
		void ButtonEdit_Click(object sender, EventArgs e)
		{
			if (ComboBoxPredefinedCredential.EditValue == null)
				return;

			if (!(ComboBoxPredefinedCredential.EditValue is Guid) || (Guid)ComboBoxPredefinedCredential.EditValue == Guid.Empty)
				return;

			var store = EventHub.Hub.Store;
			// The store can return null, for example when the selected row is the "[Unknown
			// credential]" entry that PopulateCredentials adds for an ID it could not find.
			var credential = (RoyalCredential)store.GetObjectByID((Guid)ComboBoxPredefinedCredential.EditValue);
			if (credential == null)
				return;
			// The dialog may also change the parent folder. The credential is moved only when the
			// dialog returns OK and the chosen folder differs from the current one.
			var dialog = PluginManager.Instance.CreateEditPropertiesDialog(credential, credential.GetParent());
			if (!dialog.IsDisposed
				&& dialog.ShowDialog(this) == DialogResult.OK
				&& dialog.ParentFolder != null
				&& dialog.ParentFolder.ID != credential.ParentID)
			{
				store.MoveTo(credential, dialog.ParentFolder);
			}

			// Rebuilds the list even when the dialog is cancelled, so renamed or moved credentials
			// show their new name and path. The dialog is disposed only after this step.
			PopulateCredentials(credential.ID);
			dialog.Dispose();
		}

		/// <summary>
		/// All three credential groups are hidden first, so every path below leaves at most one of
		/// them visible. Modes 0 and 1 have no group of their own, and with proxy mode 0 none is
		/// shown at all. Modes 2, 3 and 4 show the username and password, existing-credential and
		/// by-name groups respectively.
		/// </summary>
		void ComboBoxCredentialMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			LayoutControlGroupUsernamePassword.Visibility = LayoutVisibility.Never;
			LayoutControlGroupExisting.Visibility = LayoutVisibility.Never;
		    LayoutControlGroupByName.Visibility = LayoutVisibility.Never;

		    if (ComboBoxProxyMode.SelectedIndex == 0 || ComboBoxCredentialMode.SelectedIndex < 2)
		        return;

		    LayoutControlGroupUsernamePassword.Visibility = ComboBoxCredentialMode.SelectedIndex == 2 ? LayoutVisibility.Always : LayoutVisibility.Never;
		    LayoutControlGroupExisting.Visibility = ComboBoxCredentialMode.SelectedIndex == 3 ? LayoutVisibility.Always : LayoutVisibility.Never;
            LayoutControlGroupByName.Visibility = ComboBoxCredentialMode.SelectedIndex == 4 ? LayoutVisibility.Always : LayoutVisibility.Never;
		}
		
		/// <summary>
		/// Index 0 is the direct-connect entry, so the server, port and credential-mode items
		/// appear only for a real proxy type. The credential handler is then called directly
		/// because its groups also depend on the proxy mode.
		/// </summary>
		void ComboBoxProxyMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			LayoutControlItemProxyServer.Visibility = ComboBoxProxyMode.SelectedIndex > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
			LayoutControlItemProxyPort.Visibility = ComboBoxProxyMode.SelectedIndex > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            LayoutControlItemLogonMethod.Visibility = ComboBoxProxyMode.SelectedIndex > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
			ComboBoxCredentialMode_SelectedIndexChanged(null, null);
		}
		
		/// <summary>
		/// Keeps the Edit button in step with the guard in ButtonEdit_Click, so it is disabled for
		/// null values, non-Guid values and the empty placeholder.
		/// </summary>
		void ComboBoxPredefinedCredential_EditValueChanged(object sender, EventArgs e)
		{
			ButtonEdit.Enabled = ComboBoxPredefinedCredential.EditValue != null
								 && ComboBoxPredefinedCredential.EditValue is Guid
								 && (Guid)ComboBoxPredefinedCredential.EditValue != Guid.Empty;
		}

		/// <summary>
		/// Enables each editor according to its override check. The IDs must match those passed to
		/// AddOverride in SetPageFromObject, and an unknown ID falls through without any effect.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs args)
		{
			base.OnOverrideChanged(args);
			switch (args.Override.Id)
			{
				case "ProxyMode":
					ComboBoxProxyMode.Enabled = args.Override.Checked;
					break;

				case "ProxyServer":
					TextBoxProxyServer.Enabled = args.Override.Checked;
					break;
                    
				case "ProxyPort":
					SpinEditProxyPort.Enabled = args.Override.Checked;
					break;

                case "ProxyCredentialMode":
                    ComboBoxCredentialMode.Enabled = args.Override.Checked;
                    break;

				case "ProxyUserName":
					TextBoxUsername.Enabled = args.Override.Checked;
					break;

				case "ProxyPassword":
					TextBoxPassword.Enabled = args.Override.Checked;
					break;

				case "ProxyCredentialID":
                    ComboBoxPredefinedCredential.Enabled = args.Override.Checked;
					break;

                case "ProxyCredentialName":
                    ComboBoxCredentialName.Enabled = args.Override.Checked;
                    break;
			}
		}
		
		/// <summary>
		/// InitializeComponent wires this handler to the Enter event of several editors, so the
		/// cast relies on each sender being a TextEdit.
		/// </summary>
		private void TextBoxUsername_Enter(object sender, EventArgs e)
		{
			((TextEdit)sender).SelectAllText();
		}

		#endregion

		/// <summary>
		/// Builds rows of (ID, display name, path, username). The first row is always the
		/// Guid.Empty placeholder, followed by all stored credentials sorted by path and then name.
		/// If the requested ID matches no row, an "[Unknown credential]" row is added so the lookup
		/// still has a row for it. Guid.Empty always matches the placeholder, so it never gets an
		/// unknown row.
		/// </summary>
		void PopulateCredentials(Guid guid)
		{
			var existing =
				new List<Tuple<Guid, string, string, string>>
					{
						new Tuple<Guid, string,string,string>(Guid.Empty, Localizer.Translate("[No credential assigned]"), String.Empty, String.Empty)
					};

			foreach (var c in EventHub.Hub.Store.GetObjectList<RoyalCredential>().OrderBy(x=>x.ListInfoPath).ThenBy(x=>x.Name))
				existing.Add(new Tuple<Guid, string, string, string>(c.ID, c.Name, c.ListInfoPath, c.UserName));

			if (existing.FirstOrDefault(c => c.Item1 == guid) == null)
				existing.Add(new Tuple<Guid, string,string,string>(guid, Localizer.Translate("[Unknown credential]"), Localizer.Translate("Deleted or document missing"), String.Empty));
			
			// The data source is assigned before EditValue so the lookup can resolve the ID to a
			// row.
			ComboBoxPredefinedCredential.Properties.DataSource = existing;
			ComboBoxPredefinedCredential.EditValue = guid;

		    // The by-name combo is refilled from the same rows sorted by display name, leaving out
		    // the placeholder.
		    ComboBoxCredentialName.Properties.Items.Clear();
		    foreach (var c in existing.OrderBy(x=>x.Item2).Where(x=>x.Item1 != Guid.Empty))
                ComboBoxCredentialName.Properties.Items.Add(c.Item2);
		}

		#region Public

		/// <summary>
		/// The lookup stores the Guid (Item1) as its value and shows the name (Item2). Its popup
		/// columns show the name, username (Item4) and path (Item3).
		/// </summary>
		public ProxyPage()
		{
			InitializeComponent();

			ComboBoxPredefinedCredential.Properties.ValueMember = "Item1";
			ComboBoxPredefinedCredential.Properties.DisplayMember = "Item2";
			ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item2", Localizer.Translate("Display &Name").StripAccelerator()));
			ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item4", Localizer.Translate("&Username").StripAccelerator()));
			ComboBoxPredefinedCredential.Properties.Columns.Add(new LookUpColumnInfo("Item3", Localizer.Translate("Path")));
					
			ComboBoxPredefinedCredential.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
		}

		/// <summary>
		/// Replaces the designer's captions and tooltips with translated text.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			EmptySpaceItemInfo.Image = PageImages.PageProxy_48x48;
			EmptySpaceItemInfo.Text = StringGuidExtensions.WithAppGuid("Configure whether or not to use a proxy server and which proxy type should be used to connect to the Telnet or SSH server.");

			LayoutControlItemProxyMode.Text = StringGuidExtensions.WithAppGuid("&Proxy Mode").AppendColon();
			ComboBoxProxyMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Proxy Mode").StripAccelerator(), Localizer.Translate("Specifies when to use a proxy server or not."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);
			// The designer's item list is cleared and rebuilt. Item order defines the index stored
			// in ProxyMode: 0 direct, 1 Socks 4, 2 Socks 4a, 3 Socks 5, 4 Http. Reordering these
			// items would change the meaning of saved values.
			ComboBoxProxyMode.Properties.Items.Clear();
			ComboBoxProxyMode.Properties.Items.Add(StringGuidExtensions.WithAppGuid("No proxy (direct connect)"));
			ComboBoxProxyMode.Properties.Items.Add("Socks 4");
			ComboBoxProxyMode.Properties.Items.Add("Socks 4a");
			ComboBoxProxyMode.Properties.Items.Add("Socks 5");
			ComboBoxProxyMode.Properties.Items.Add("Http");

			LayoutControlItemProxyServer.Text = StringGuidExtensions.WithAppGuid("Proxy &Server").AppendColon();
			TextBoxProxyServer.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Proxy &Server").StripAccelerator(), Localizer.Translate("Specifies the host name of the proxy server."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);

			LayoutControlItemProxyPort.Text = StringGuidExtensions.WithAppGuid("P&ort").AppendColon();
			SpinEditProxyPort.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("P&ort").StripAccelerator(), Localizer.Translate("Specifies the proxy port to be used."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);


			LayoutControlItemLogonMethod.Text = Localizer.Translate("Credentia&l Mode").AppendColon();
			ComboBoxCredentialMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Credentia&l Mode").StripAccelerator(), Localizer.Translate("Use the drop-down list to display different logon options for the proxy server."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);

            LayoutControlGroupByName.Text = Localizer.Translate("Specify credential by name");
            LayoutControlItemCredentialName.Text = Localizer.Translate("Credential &Name").AppendColon();
            ComboBoxCredentialName.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Credential &Name").StripAccelerator(), Localizer.Translate("Select or enter a credential name. DradaVik will look for a credential with the specified name in all open documents at connect time. Use this approach to configure shared connections with personal credentials."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("If you specify a credential from a different document, make sure the document is open at connect time. DradaVik may prompt for the correct credential if more than one matching credential is available during connect."), String.Empty);

			LayoutControlGroupExisting.Text = Localizer.Translate("Select existing credential");
			LayoutControlItemCredential.Text = Localizer.Translate("&Credential").AppendColon();
			ComboBoxPredefinedCredential.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Credential").StripAccelerator(), Localizer.Translate("Specify an existing credential to use at connect time."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("If you specify a credential from a different document, make sure the document is open at connect time."), String.Empty);
			ButtonAdd.Text = Localizer.Translate("&Add");
			ButtonAdd.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Add").StripAccelerator(), Localizer.Translate("Click to add a new credential."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);
			ButtonEdit.Text = Localizer.Translate("&Edit");
			ButtonEdit.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Edit").StripAccelerator(), Localizer.Translate("Click to edit the selected credential."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);

			LayoutControlGroupUsernamePassword.Text = Localizer.Translate("&Specify username and password").StripAccelerator();
			LayoutControlItemUsername.Text = Localizer.Translate("&Username").AppendColon();
			TextBoxUsername.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Username").StripAccelerator(), Localizer.Translate("Enter a username."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(String.Empty), String.Empty);
			LayoutControlItemPassword.Text = Localizer.Translate("&Password").AppendColon();
			TextBoxPassword.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Password").StripAccelerator(), Localizer.Translate("Enter a password."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("It is strongly recommended to password protect your document when you store credentials in them."), "");
		}

		/// <summary>
		/// Throws for any object that is not an SSH connection, so the page cannot be bound to
		/// other connection types.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);

			sshConnection = dataObject as RoyalSSHConnection;
			if (sshConnection == null)
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

			TextBoxPassword.SetupEditControl(true, true, true, RoyalObjectExtensions.IsPasswordHidingLocked(sshConnection.GetDocument()));

			// Each override ID here names the connection property it covers. OnOverrideChanged and
			// RefreshOverrideStates use the same strings.
			AddOverride("ProxyMode", StringGuidExtensions.WithAppGuid("&Proxy Mode").StripAccelerator(), "ProxyMode", false);
			AddOverride("ProxyServer", StringGuidExtensions.WithAppGuid("Proxy &Server").StripAccelerator(), "ProxyServer", false);
			AddOverride("ProxyPort", StringGuidExtensions.WithAppGuid("P&ort").StripAccelerator(), "ProxyPort", false);

			AddOverride("ProxyCredentialMode", Localizer.Translate("Credentia&l Mode").StripAccelerator(), "ProxyCredentialMode", false);
			AddOverride("ProxyUserName", Localizer.Translate("&Username").StripAccelerator(), "ProxyUserName", false);
			AddOverride("ProxyPassword", Localizer.Translate("&Password").StripAccelerator(), "ProxyPassword", false);
			AddOverride("ProxyCredentialID", Localizer.Translate("&Credential").StripAccelerator(), "ProxyCredentialID", false);
			AddOverride("ProxyCredentialName", Localizer.Translate("Credential &Name").StripAccelerator(), "ProxyCredentialName", false);

            // The lookup is filled and set to the stored credential ID before the mode combos are
            // set.
            PopulateCredentials(sshConnection.ProxyCredentialID);

			// The stored mode is kept within the five items 0 to 4 before it is used as
			// SelectedIndex.
			ComboBoxProxyMode.SelectedIndex = RangeHelper.Clamp(sshConnection.ProxyMode, 0, 4, 0);
			TextBoxProxyServer.Text = sshConnection.ProxyServer;
			// Keeps the port within 1 to 65535, the valid TCP port range.
			SpinEditProxyPort.Value = RangeHelper.Clamp(sshConnection.ProxyPort, 1, 65535, 8022);

			ComboBoxCredentialMode.SelectedIndex = RangeHelper.Clamp(sshConnection.ProxyCredentialMode, 0, 4, 0);
			TextBoxUsername.Text = sshConnection.ProxyUserName;
			TextBoxPassword.Text = sshConnection.ProxyPassword;
            ComboBoxCredentialName.Text = sshConnection.ProxyCredentialName;

            ComboBoxProxyMode.Focus();
		}

		/// <summary>
		/// Like SetPageFromObject, this throws for any object that is not an SSH connection.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);

			RoyalSSHConnection objSSHConnection = dataObject as RoyalSSHConnection;
			if (objSSHConnection == null)
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

			objSSHConnection.ProxyMode = ComboBoxProxyMode.SelectedIndex;

			// Page index 0 or 1 is stored unchanged, and higher indices are shifted down by one.
			// Example: 2 (Socks 4a) becomes 1, 3 (Socks 5) becomes 2 and 4 (Http) becomes 3, so
			// Socks 4 and Socks 4a both store 1.
			objSSHConnection.ProxyModePutty = ComboBoxProxyMode.SelectedIndex;
			if (ComboBoxProxyMode.SelectedIndex > 1)
				objSSHConnection.ProxyModePutty = ComboBoxProxyMode.SelectedIndex - 1;

			objSSHConnection.ProxyServer = TextBoxProxyServer.Text;
			objSSHConnection.ProxyPort = (int)SpinEditProxyPort.Value;

            objSSHConnection.ProxyCredentialMode = ComboBoxCredentialMode.SelectedIndex;
            objSSHConnection.ProxyUserName = TextBoxUsername.Text;
            // The password is read through GetPassword rather than Text.
            objSSHConnection.ProxyPassword = TextBoxPassword.GetPassword();
		    // Any non-Guid lookup value is saved as Guid.Empty, the same value as the "no
		    // credential" row.
		    objSSHConnection.ProxyCredentialID = ComboBoxPredefinedCredential.EditValue is Guid ? (Guid)ComboBoxPredefinedCredential.EditValue : Guid.Empty;
            objSSHConnection.ProxyCredentialName = ComboBoxCredentialName.Text;
        }

		/// <summary>
		/// Reads the connection type from the Terminal page. When that page supplies nothing, the
		/// current message is left unchanged. A type starting with "serial", compared
		/// case-insensitively after ToLower, shows the unavailable message; any other type clears
		/// it.
		/// </summary>
		public override void RefreshAvailability()
		{
			base.RefreshAvailability();

			var type = Host.GetInformationFromOtherPropertyPage(StringGuidExtensions.WithAppGuid("Terminal"), "ConnectionType") as string;
			if (type == null)
				return;

			if (type.ToLower().StartsWith("serial"))
			{
				SetPageMessage(StringGuidExtensions.WithAppGuid("Proxy settings are not available for serial connections."), null, true);
				return;
			}

			SetPageMessage("", null, false);
		}

		public override bool ValidatePage()
		{
			// Cleared on every call, so GetErrorMessage reports only the result of the latest
			// validation.
			ErrorMessage = String.Empty;

			// Existing and imported objects always pass. Otherwise a server name is required only
			// when a proxy type is selected, and a name of spaces alone counts as empty.
			switch (EditMode)
			{
				case PageEditMode.Existing:
					return true;

				case PageEditMode.Imported:
					return true;

				default:
					if (ComboBoxProxyMode.SelectedIndex > 0)
					{
						if (TextBoxProxyServer.Text.Trim().Length == 0)
						{
							ErrorMessage = StringGuidExtensions.WithAppGuid("You need to enter a proxy server.");
							return false;
						}
						return true;
					}
					return true;
			}
		}

		public override string GetErrorMessage()
		{
			return ErrorMessage;
		}

		#endregion

		#region Boilerplate
		/// <summary>
		/// Static hooks that supply the page instance, title and small icon.
		/// </summary>
		public static ProxyPage CreatePage()
		{
			return new ProxyPage();
		}

		public static string GetPageTitle()
		{
			return StringGuidExtensions.WithAppGuid("Proxy Settings");
		}

		public static Image GetPageImage()
		{
			return PageImages.PageProxy_16x16;
		}
		#endregion

		/// <summary>
		/// Mirrors the visibility rules of the two combo handlers. Server, port and credential mode
		/// need a proxy type, and each credential field also needs its own credential mode: 2 for
		/// username and password, 3 for credential ID and 4 for credential name.
		/// </summary>
		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();

			SetOverrideEnabled(ComboBoxProxyMode.SelectedIndex > 0, "ProxyServer");
			SetOverrideEnabled(ComboBoxProxyMode.SelectedIndex > 0, "ProxyPort");
			SetOverrideEnabled(ComboBoxProxyMode.SelectedIndex > 0, "ProxyCredentialMode");
            SetOverrideEnabled(ComboBoxProxyMode.SelectedIndex > 0 && ComboBoxCredentialMode.SelectedIndex == 2, "ProxyUserName");
            SetOverrideEnabled(ComboBoxProxyMode.SelectedIndex > 0 && ComboBoxCredentialMode.SelectedIndex == 2, "ProxyPassword");
            SetOverrideEnabled(ComboBoxProxyMode.SelectedIndex > 0 && ComboBoxCredentialMode.SelectedIndex == 3, "ProxyCredentialID");
            SetOverrideEnabled(ComboBoxProxyMode.SelectedIndex > 0 && ComboBoxCredentialMode.SelectedIndex == 4, "ProxyCredentialName");
        }

		#region Designer

		private IContainer components = null;
		private LayoutControl LayoutControlMain;
		private ComboBoxEdit ComboBoxProxyMode;
		private TextEdit TextBoxProxyServer;
		private ComboBoxEdit ComboBoxCredentialMode;
		private ComboBoxEdit ComboBoxCredentialName;
		private LookUpEdit ComboBoxPredefinedCredential;
		private ImageTextSimpleButton ButtonAdd;
		private ImageTextSimpleButton ButtonEdit;
		private PasswordButtonEdit TextBoxPassword;
		private TextEdit TextBoxUsername;
		private LayoutControlGroup Root;
		private LayoutControlItem LayoutControlItemLogonMethod;
		private LayoutControlGroup LayoutControlGroupUsernamePassword;
		private LayoutControlItem LayoutControlItemUsername;
		private LayoutControlItem LayoutControlItemPassword;
		private LayoutControlGroup LayoutControlGroupExisting;
		private LayoutControlItem LayoutControlItemAdd;
		private LayoutControlItem LayoutControlItemEdit;
		private EmptySpaceItem EmptySpaceItem4;
		private LayoutControlItem LayoutControlItemCredential;
		private LayoutControlGroup LayoutControlGroupByName;
		private LayoutControlItem LayoutControlItemCredentialName;
		private EmptySpaceItem emptySpaceItem6;
		private LayoutControlItem LayoutControlItemProxyMode;
		private LayoutControlItem LayoutControlItemProxyServer;
		private SpinEdit SpinEditProxyPort;
		private LayoutControlItem LayoutControlItemProxyPort;
		private EmptySpaceItem EmptySpaceItemInfo;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the event handlers named above. The captions, tooltips and
		/// proxy-mode items set here are replaced at run time by LoadLanguageAndResources.
		/// </summary>
		private void InitializeComponent()
		{
			SuperToolTip superToolTip1 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
			ToolTipItem toolTipItem1 = new ToolTipItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			SuperToolTip superToolTip5 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ProxyPage));
			SuperToolTip superToolTip6 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			ToolTipItem toolTipItem6 = new ToolTipItem();
			SuperToolTip superToolTip7 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			ToolTipItem toolTipItem7 = new ToolTipItem();
			SuperToolTip superToolTip8 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
			ToolTipItem toolTipItem8 = new ToolTipItem();
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			SuperToolTip superToolTip9 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
			ToolTipItem toolTipItem9 = new ToolTipItem();
			SuperToolTip superToolTip10 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
			ToolTipItem toolTipItem10 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
			SuperToolTip superToolTip11 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
			ToolTipItem toolTipItem11 = new ToolTipItem();
			LayoutControlMain = new LayoutControl();
			SpinEditProxyPort = new SpinEdit();
			ComboBoxProxyMode = new ComboBoxEdit();
			TextBoxProxyServer = new TextEdit();
			ComboBoxCredentialMode = new ComboBoxEdit();
			ComboBoxCredentialName = new ComboBoxEdit();
			ComboBoxPredefinedCredential = new LookUpEdit();
			ButtonAdd = new ImageTextSimpleButton();
			ButtonEdit = new ImageTextSimpleButton();
			TextBoxPassword = new PasswordButtonEdit();
			TextBoxUsername = new TextEdit();
			Root = new LayoutControlGroup();
			LayoutControlItemLogonMethod = new LayoutControlItem();
			LayoutControlGroupUsernamePassword = new LayoutControlGroup();
			LayoutControlItemUsername = new LayoutControlItem();
			LayoutControlItemPassword = new LayoutControlItem();
			LayoutControlGroupExisting = new LayoutControlGroup();
			LayoutControlItemAdd = new LayoutControlItem();
			LayoutControlItemEdit = new LayoutControlItem();
			EmptySpaceItem4 = new EmptySpaceItem();
			LayoutControlItemCredential = new LayoutControlItem();
			LayoutControlGroupByName = new LayoutControlGroup();
			LayoutControlItemCredentialName = new LayoutControlItem();
			emptySpaceItem6 = new EmptySpaceItem();
			LayoutControlItemProxyMode = new LayoutControlItem();
			LayoutControlItemProxyServer = new LayoutControlItem();
			LayoutControlItemProxyPort = new LayoutControlItem();
			EmptySpaceItemInfo = new EmptySpaceItem();
			((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)LayoutControlMain).BeginInit();
			LayoutControlMain.SuspendLayout();
			((ISupportInitialize)SpinEditProxyPort.Properties).BeginInit();
			((ISupportInitialize)ComboBoxProxyMode.Properties).BeginInit();
			((ISupportInitialize)TextBoxProxyServer.Properties).BeginInit();
			((ISupportInitialize)ComboBoxCredentialMode.Properties).BeginInit();
			((ISupportInitialize)ComboBoxCredentialName.Properties).BeginInit();
			((ISupportInitialize)ComboBoxPredefinedCredential.Properties).BeginInit();
			((ISupportInitialize)TextBoxPassword.Properties).BeginInit();
			((ISupportInitialize)TextBoxUsername.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)LayoutControlItemLogonMethod).BeginInit();
			((ISupportInitialize)LayoutControlGroupUsernamePassword).BeginInit();
			((ISupportInitialize)LayoutControlItemUsername).BeginInit();
			((ISupportInitialize)LayoutControlItemPassword).BeginInit();
			((ISupportInitialize)LayoutControlGroupExisting).BeginInit();
			((ISupportInitialize)LayoutControlItemAdd).BeginInit();
			((ISupportInitialize)LayoutControlItemEdit).BeginInit();
			((ISupportInitialize)EmptySpaceItem4).BeginInit();
			((ISupportInitialize)LayoutControlItemCredential).BeginInit();
			((ISupportInitialize)LayoutControlGroupByName).BeginInit();
			((ISupportInitialize)LayoutControlItemCredentialName).BeginInit();
			((ISupportInitialize)emptySpaceItem6).BeginInit();
			((ISupportInitialize)LayoutControlItemProxyMode).BeginInit();
			((ISupportInitialize)LayoutControlItemProxyServer).BeginInit();
			((ISupportInitialize)LayoutControlItemProxyPort).BeginInit();
			((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			SuspendLayout();
			// 
			// LayoutControlMain
			// 
			LayoutControlMain.AllowCustomizationMenu = false;
			LayoutControlMain.Controls.Add(SpinEditProxyPort);
			LayoutControlMain.Controls.Add(ComboBoxProxyMode);
			LayoutControlMain.Controls.Add(TextBoxProxyServer);
			LayoutControlMain.Controls.Add(ComboBoxCredentialMode);
			LayoutControlMain.Controls.Add(ComboBoxCredentialName);
			LayoutControlMain.Controls.Add(ComboBoxPredefinedCredential);
			LayoutControlMain.Controls.Add(ButtonAdd);
			LayoutControlMain.Controls.Add(ButtonEdit);
			LayoutControlMain.Controls.Add(TextBoxPassword);
			LayoutControlMain.Controls.Add(TextBoxUsername);
			LayoutControlMain.Dock = DockStyle.Fill;
			LayoutControlMain.Location = new Point(10, 10);
			LayoutControlMain.Name = "LayoutControlMain";
			LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(847, 152, 250, 350);
			LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			LayoutControlMain.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
			LayoutControlMain.Root = Root;
			LayoutControlMain.Size = new Size(480, 320);
			LayoutControlMain.TabIndex = 0;
			LayoutControlMain.Text = "layoutControl1";
			// 
			// SpinEditProxyPort
			// 
			SpinEditProxyPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			SpinEditProxyPort.Location = new Point(397, -95);
			SpinEditProxyPort.MaximumSize = new Size(60, 0);
			SpinEditProxyPort.MinimumSize = new Size(60, 0);
			SpinEditProxyPort.Name = "SpinEditProxyPort";
			SpinEditProxyPort.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			SpinEditProxyPort.Properties.IsFloatValue = false;
			SpinEditProxyPort.Properties.Mask.EditMask = "d";
			SpinEditProxyPort.Size = new Size(60, 20);
			SpinEditProxyPort.StyleController = LayoutControlMain;
			toolTipTitleItem1.Text = "Proxy Port";
			toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Specifies the proxy port to be used.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			SpinEditProxyPort.SuperTip = superToolTip1;
			SpinEditProxyPort.TabIndex = 2;
			SpinEditProxyPort.Enter += new EventHandler(TextBoxUsername_Enter);
			// 
			// ComboBoxProxyMode
			// 
			ComboBoxProxyMode.Location = new Point(91, -127);
			ComboBoxProxyMode.Name = "ComboBoxProxyMode";
			ComboBoxProxyMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			ComboBoxProxyMode.Properties.Items.AddRange(new object[] { "No proxy (direct connect)", "Socks 4", "Socks 4a", "Socks 5", "Http Connect" });
			ComboBoxProxyMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			ComboBoxProxyMode.Size = new Size(366, 20);
			ComboBoxProxyMode.StyleController = LayoutControlMain;
			toolTipTitleItem2.Text = "Proxy Mode";
			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Specifies when to use a proxy server or not.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			ComboBoxProxyMode.SuperTip = superToolTip2;
			ComboBoxProxyMode.TabIndex = 0;
			ComboBoxProxyMode.SelectedIndexChanged += new EventHandler(ComboBoxProxyMode_SelectedIndexChanged);
			// 
			// TextBoxProxyServer
			// 
			TextBoxProxyServer.Location = new Point(91, -95);
			TextBoxProxyServer.Name = "TextBoxProxyServer";
			TextBoxProxyServer.Size = new Size(209, 20);
			TextBoxProxyServer.StyleController = LayoutControlMain;
			toolTipTitleItem3.Text = "Proxy Server";
			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Specifies the host name of the proxy server.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			TextBoxProxyServer.SuperTip = superToolTip3;
			TextBoxProxyServer.TabIndex = 1;
			TextBoxProxyServer.Enter += new EventHandler(TextBoxUsername_Enter);
			// 
			// ComboBoxCredentialMode
			// 
			ComboBoxCredentialMode.Location = new Point(91, -63);
			ComboBoxCredentialMode.Name = "ComboBoxCredentialMode";
			ComboBoxCredentialMode.Properties.AllowNullInput = DefaultBoolean.False;
			ComboBoxCredentialMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			ComboBoxCredentialMode.Properties.Items.AddRange(new object[] { "Do not use any credentials", "Use from this connection", "Specify username and password", "Use an existing credential", "Specify a credential name" });
			ComboBoxCredentialMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			ComboBoxCredentialMode.Size = new Size(366, 20);
			ComboBoxCredentialMode.StyleController = LayoutControlMain;
			toolTipTitleItem4.Text = "Credential Mode";
			toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Use the drop-down list to display different logon options for the proxy server.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			ComboBoxCredentialMode.SuperTip = superToolTip4;
			ComboBoxCredentialMode.TabIndex = 3;
			ComboBoxCredentialMode.SelectedIndexChanged += new EventHandler(ComboBoxCredentialMode_SelectedIndexChanged);
			// 
			// ComboBoxCredentialName
			// 
			ComboBoxCredentialName.Location = new Point(113, 9);
			ComboBoxCredentialName.Name = "ComboBoxCredentialName";
			ComboBoxCredentialName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			ComboBoxCredentialName.Size = new Size(323, 20);
			ComboBoxCredentialName.StyleController = LayoutControlMain;
			toolTipTitleItem5.Text = "Credential Name";
			toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			ComboBoxCredentialName.SuperTip = superToolTip5;
			ComboBoxCredentialName.TabIndex = 4;
			ComboBoxCredentialName.Enter += new EventHandler(TextBoxUsername_Enter);
			// 
			// ComboBoxPredefinedCredential
			// 
			ComboBoxPredefinedCredential.Location = new Point(83, 102);
			ComboBoxPredefinedCredential.Name = "ComboBoxPredefinedCredential";
			ComboBoxPredefinedCredential.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			ComboBoxPredefinedCredential.Size = new Size(353, 20);
			ComboBoxPredefinedCredential.StyleController = LayoutControlMain;
			toolTipTitleItem6.Text = "Credential";
			toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "Assigning an existing credential.";
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			ComboBoxPredefinedCredential.SuperTip = superToolTip6;
			ComboBoxPredefinedCredential.TabIndex = 5;
			ComboBoxPredefinedCredential.EditValueChanged += new EventHandler(ComboBoxPredefinedCredential_EditValueChanged);
			// 
			// ButtonAdd
			// 
			ButtonAdd.Image = ResourceCatalog.EditAdd_16x16;
			ButtonAdd.ImageLocation = ImageLocation.MiddleLeft;
			ButtonAdd.ImageToTextDistance = 3;
			ButtonAdd.Location = new Point(232, 134);
			ButtonAdd.MaximumSize = new Size(96, 24);
			ButtonAdd.MinimumSize = new Size(96, 24);
			ButtonAdd.Name = "ButtonAdd";
			ButtonAdd.Size = new Size(96, 24);
			ButtonAdd.StyleController = LayoutControlMain;
			toolTipTitleItem7.Text = "Add";
			toolTipItem7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem7.Appearance.Options.UseImage = true;
			toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "Click to add a new credential.";
			superToolTip7.Items.Add(toolTipTitleItem7);
			superToolTip7.Items.Add(toolTipItem7);
			ButtonAdd.SuperTip = superToolTip7;
			ButtonAdd.TabIndex = 6;
			ButtonAdd.Text = "&Add";
			ButtonAdd.Click += new EventHandler(ButtonAdd_Click);
			// 
			// ButtonEdit
			// 
			ButtonEdit.Image = ResourceCatalog.EditProperties_16x16;
			ButtonEdit.ImageLocation = ImageLocation.MiddleLeft;
			ButtonEdit.ImageToTextDistance = 3;
			ButtonEdit.Location = new Point(340, 134);
			ButtonEdit.MaximumSize = new Size(96, 24);
			ButtonEdit.MinimumSize = new Size(96, 24);
			ButtonEdit.Name = "ButtonEdit";
			ButtonEdit.Size = new Size(96, 24);
			ButtonEdit.StyleController = LayoutControlMain;
			toolTipTitleItem8.Text = "Edit";
			toolTipItem8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem8.Appearance.Options.UseImage = true;
			toolTipItem8.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "Click to edit the selected credential.";
			superToolTip8.Items.Add(toolTipTitleItem8);
			superToolTip8.Items.Add(toolTipItem8);
			ButtonEdit.SuperTip = superToolTip8;
			ButtonEdit.TabIndex = 7;
			ButtonEdit.Text = "&Edit";
			ButtonEdit.Click += new EventHandler(ButtonEdit_Click);
			// 
			// TextBoxPassword
			// 
			TextBoxPassword.Location = new Point(82, 263);
			TextBoxPassword.Name = "TextBoxPassword";
			toolTipTitleItem9.Text = "Password";
			toolTipItem9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem9.Appearance.Options.UseImage = true;
			toolTipItem9.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "Press CTRL+P to hide or reveal the password.";
			superToolTip9.Items.Add(toolTipTitleItem9);
			superToolTip9.Items.Add(toolTipItem9);
			TextBoxPassword.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleLeft, (Image)resources.GetObject("TextBoxPassword.Properties.Buttons"), new KeyShortcut(Keys.Control | Keys.P), serializableAppearanceObject1, "", null, superToolTip9, true) });
			TextBoxPassword.Properties.PasswordChar = '•';
			TextBoxPassword.ShowToolTips = false;
			TextBoxPassword.Size = new Size(354, 20);
			TextBoxPassword.StyleController = LayoutControlMain;
			toolTipTitleItem10.Text = "Password";
			toolTipItem10.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem10.Appearance.Options.UseImage = true;
			toolTipItem10.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "Enter a password.";
			toolTipTitleItem11.LeftIndent = 6;
			toolTipTitleItem11.Text = "It's strongly recommended to encrypt and protect your document when you store credentials in them.";
			superToolTip10.Items.Add(toolTipTitleItem10);
			superToolTip10.Items.Add(toolTipItem10);
			superToolTip10.Items.Add(toolTipSeparatorItem1);
			superToolTip10.Items.Add(toolTipTitleItem11);
			TextBoxPassword.SuperTip = superToolTip10;
			TextBoxPassword.TabIndex = 9;
			TextBoxPassword.Enter += new EventHandler(TextBoxUsername_Enter);
			// 
			// TextBoxUsername
			// 
			TextBoxUsername.Location = new Point(82, 231);
			TextBoxUsername.Name = "TextBoxUsername";
			TextBoxUsername.ShowToolTips = false;
			TextBoxUsername.Size = new Size(354, 20);
			TextBoxUsername.StyleController = LayoutControlMain;
			toolTipTitleItem12.Text = "Username";
			toolTipItem11.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem11.Appearance.Options.UseImage = true;
			toolTipItem11.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem11.LeftIndent = 6;
			toolTipItem11.Text = "Enter a username.";
			superToolTip11.Items.Add(toolTipTitleItem12);
			superToolTip11.Items.Add(toolTipItem11);
			TextBoxUsername.SuperTip = superToolTip11;
			TextBoxUsername.TabIndex = 8;
			TextBoxUsername.Enter += new EventHandler(TextBoxUsername_Enter);
			// 
			// Root
			// 
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] {
				LayoutControlItemLogonMethod,
				LayoutControlGroupUsernamePassword,
				LayoutControlGroupExisting,
				LayoutControlGroupByName,
				emptySpaceItem6,
				LayoutControlItemProxyMode,
				LayoutControlItemProxyServer,
				LayoutControlItemProxyPort,
				EmptySpaceItemInfo });
			Root.Location = new Point(0, -197);
			Root.Name = "Root";
			Root.Padding = new Padding(0, 0, 0, 0);
			Root.Size = new Size(463, 517);
			Root.Text = "Root";
			Root.TextVisible = false;
			// 
			// LayoutControlItemLogonMethod
			// 
			LayoutControlItemLogonMethod.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemLogonMethod.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemLogonMethod.Control = ComboBoxCredentialMode;
			LayoutControlItemLogonMethod.CustomizationFormText = "LayoutControlItemCredentialMode";
			LayoutControlItemLogonMethod.Location = new Point(0, 128);
			LayoutControlItemLogonMethod.Name = "LayoutControlItemLogonMethod";
			LayoutControlItemLogonMethod.Size = new Size(463, 32);
			LayoutControlItemLogonMethod.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemLogonMethod.Text = "Credential &Mode:";
			LayoutControlItemLogonMethod.TextSize = new Size(82, 13);
			// 
			// LayoutControlGroupUsernamePassword
			// 
			LayoutControlGroupUsernamePassword.CustomizationFormText = "Specify Username and Password";
			LayoutControlGroupUsernamePassword.Items.AddRange(new BaseLayoutItem[] {
				LayoutControlItemUsername,
				LayoutControlItemPassword });
			LayoutControlGroupUsernamePassword.Location = new Point(0, 382);
			LayoutControlGroupUsernamePassword.Name = "LayoutControlGroupUsernamePassword";
			LayoutControlGroupUsernamePassword.Padding = new Padding(10, 10, 10, 10);
			LayoutControlGroupUsernamePassword.Size = new Size(463, 125);
			LayoutControlGroupUsernamePassword.Spacing = new Padding(10, 10, 10, 10);
			LayoutControlGroupUsernamePassword.Text = "Specify Username and Password";
			// 
			// LayoutControlItemUsername
			// 
			LayoutControlItemUsername.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemUsername.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemUsername.Control = TextBoxUsername;
			LayoutControlItemUsername.CustomizationFormText = "&Username:";
			LayoutControlItemUsername.Location = new Point(0, 0);
			LayoutControlItemUsername.Name = "LayoutControlItemUsername";
			LayoutControlItemUsername.Size = new Size(421, 32);
			LayoutControlItemUsername.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemUsername.Text = "&Username:";
			LayoutControlItemUsername.TextSize = new Size(52, 13);
			// 
			// LayoutControlItemPassword
			// 
			LayoutControlItemPassword.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemPassword.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemPassword.Control = TextBoxPassword;
			LayoutControlItemPassword.CustomizationFormText = "&Password:";
			LayoutControlItemPassword.Location = new Point(0, 32);
			LayoutControlItemPassword.Name = "LayoutControlItemPassword";
			LayoutControlItemPassword.Size = new Size(421, 32);
			LayoutControlItemPassword.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemPassword.Text = "&Password:";
			LayoutControlItemPassword.TextSize = new Size(52, 13);
			// 
			// LayoutControlGroupExisting
			// 
			LayoutControlGroupExisting.CustomizationFormText = "Select existing credential";
			LayoutControlGroupExisting.Items.AddRange(new BaseLayoutItem[] {
				LayoutControlItemAdd,
				LayoutControlItemEdit,
				EmptySpaceItem4,
				LayoutControlItemCredential });
			LayoutControlGroupExisting.Location = new Point(0, 253);
			LayoutControlGroupExisting.Name = "LayoutControlGroupExisting";
			LayoutControlGroupExisting.Padding = new Padding(10, 10, 10, 10);
			LayoutControlGroupExisting.Size = new Size(463, 129);
			LayoutControlGroupExisting.Spacing = new Padding(10, 10, 10, 10);
			LayoutControlGroupExisting.Text = "Select existing credential";
			// 
			// LayoutControlItemAdd
			// 
			LayoutControlItemAdd.Control = ButtonAdd;
			LayoutControlItemAdd.CustomizationFormText = "LayoutControlItemAdd";
			LayoutControlItemAdd.Location = new Point(205, 32);
			LayoutControlItemAdd.Name = "LayoutControlItemAdd";
			LayoutControlItemAdd.Size = new Size(108, 36);
			LayoutControlItemAdd.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemAdd.Text = "LayoutControlItemAdd";
			LayoutControlItemAdd.TextSize = new Size(0, 0);
			LayoutControlItemAdd.TextToControlDistance = 0;
			LayoutControlItemAdd.TextVisible = false;
			// 
			// LayoutControlItemEdit
			// 
			LayoutControlItemEdit.Control = ButtonEdit;
			LayoutControlItemEdit.CustomizationFormText = "LayoutControlItemEdit";
			LayoutControlItemEdit.Location = new Point(313, 32);
			LayoutControlItemEdit.Name = "LayoutControlItemEdit";
			LayoutControlItemEdit.Size = new Size(108, 36);
			LayoutControlItemEdit.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemEdit.Text = "LayoutControlItemEdit";
			LayoutControlItemEdit.TextSize = new Size(0, 0);
			LayoutControlItemEdit.TextToControlDistance = 0;
			LayoutControlItemEdit.TextVisible = false;
			// 
			// EmptySpaceItem4
			// 
			EmptySpaceItem4.AllowHotTrack = false;
			EmptySpaceItem4.CustomizationFormText = "EmptySpaceItem4";
			EmptySpaceItem4.Location = new Point(0, 32);
			EmptySpaceItem4.Name = "EmptySpaceItem4";
			EmptySpaceItem4.Size = new Size(205, 36);
			EmptySpaceItem4.Text = "EmptySpaceItem4";
			EmptySpaceItem4.TextSize = new Size(0, 0);
			// 
			// LayoutControlItemCredential
			// 
			LayoutControlItemCredential.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemCredential.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemCredential.Control = ComboBoxPredefinedCredential;
			LayoutControlItemCredential.CustomizationFormText = "&Credential:";
			LayoutControlItemCredential.Location = new Point(0, 0);
			LayoutControlItemCredential.Name = "LayoutControlItemCredential";
			LayoutControlItemCredential.Size = new Size(421, 32);
			LayoutControlItemCredential.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemCredential.Text = "&Credential:";
			LayoutControlItemCredential.TextSize = new Size(53, 13);
			// 
			// LayoutControlGroupByName
			// 
			LayoutControlGroupByName.CustomizationFormText = "Specify credential by name";
			LayoutControlGroupByName.Items.AddRange(new BaseLayoutItem[] {
				LayoutControlItemCredentialName });
			LayoutControlGroupByName.Location = new Point(0, 160);
			LayoutControlGroupByName.Name = "LayoutControlGroupByName";
			LayoutControlGroupByName.Padding = new Padding(10, 10, 10, 10);
			LayoutControlGroupByName.Size = new Size(463, 93);
			LayoutControlGroupByName.Spacing = new Padding(10, 10, 10, 10);
			LayoutControlGroupByName.Text = "Specify credential by name";
			// 
			// LayoutControlItemCredentialName
			// 
			LayoutControlItemCredentialName.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemCredentialName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemCredentialName.Control = ComboBoxCredentialName;
			LayoutControlItemCredentialName.CustomizationFormText = "Credential &Name:";
			LayoutControlItemCredentialName.Location = new Point(0, 0);
			LayoutControlItemCredentialName.Name = "LayoutControlItemCredentialName";
			LayoutControlItemCredentialName.Size = new Size(421, 32);
			LayoutControlItemCredentialName.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemCredentialName.Text = "Credential &Name:";
			LayoutControlItemCredentialName.TextSize = new Size(83, 13);
			// 
			// emptySpaceItem6
			// 
			emptySpaceItem6.AllowHotTrack = false;
			emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
			emptySpaceItem6.Location = new Point(0, 507);
			emptySpaceItem6.Name = "emptySpaceItem6";
			emptySpaceItem6.Size = new Size(463, 10);
			emptySpaceItem6.Text = "emptySpaceItem6";
			emptySpaceItem6.TextSize = new Size(0, 0);
			// 
			// LayoutControlItemProxyMode
			// 
			LayoutControlItemProxyMode.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemProxyMode.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemProxyMode.Control = ComboBoxProxyMode;
			LayoutControlItemProxyMode.CustomizationFormText = "&Use Gateway Server:";
			LayoutControlItemProxyMode.Location = new Point(0, 64);
			LayoutControlItemProxyMode.Name = "LayoutControlItemProxyMode";
			LayoutControlItemProxyMode.Size = new Size(463, 32);
			LayoutControlItemProxyMode.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemProxyMode.Text = "&Proxy Mode:";
			LayoutControlItemProxyMode.TextSize = new Size(82, 13);
			// 
			// LayoutControlItemProxyServer
			// 
			LayoutControlItemProxyServer.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemProxyServer.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemProxyServer.Control = TextBoxProxyServer;
			LayoutControlItemProxyServer.CustomizationFormText = "&Gateway Server:";
			LayoutControlItemProxyServer.Location = new Point(0, 96);
			LayoutControlItemProxyServer.Name = "LayoutControlItemProxyServer";
			LayoutControlItemProxyServer.Size = new Size(306, 32);
			LayoutControlItemProxyServer.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemProxyServer.Text = "Proxy &Server:";
			LayoutControlItemProxyServer.TextSize = new Size(82, 13);
			// 
			// LayoutControlItemProxyPort
			// 
			LayoutControlItemProxyPort.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemProxyPort.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			LayoutControlItemProxyPort.Control = SpinEditProxyPort;
			LayoutControlItemProxyPort.CustomizationFormText = "P&ort:";
			LayoutControlItemProxyPort.Location = new Point(306, 96);
			LayoutControlItemProxyPort.Name = "LayoutControlItemProxyPort";
			LayoutControlItemProxyPort.Size = new Size(157, 32);
			LayoutControlItemProxyPort.Spacing = new Padding(4, 4, 4, 4);
			LayoutControlItemProxyPort.Text = "P&ort:";
			LayoutControlItemProxyPort.TextSize = new Size(82, 13);
			// 
			// EmptySpaceItemInfo
			// 
			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			EmptySpaceItemInfo.CustomizationFormText = "Configure whether or not to use a proxy server and which proxy type should be used to connect to the SSH server.";
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new Point(0, 0);
			EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			EmptySpaceItemInfo.MinSize = new Size(104, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new Size(463, 64);
			EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new Padding(10, 10, 0, 0);
			EmptySpaceItemInfo.Text = "Configure whether or not to use a proxy server and which proxy type should be used to connect to the SSH server.";
			EmptySpaceItemInfo.TextSize = new Size(82, 0);
			EmptySpaceItemInfo.TextVisible = true;
			// 
			// ProxyPage
			// 
			Appearance.Font = new Font("Segoe UI", 9F);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(LayoutControlMain);
			Name = "ProxyPage";
			Controls.SetChildIndex(LayoutControlMain, 0);
			((ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)LayoutControlMain).EndInit();
			LayoutControlMain.ResumeLayout(false);
			((ISupportInitialize)SpinEditProxyPort.Properties).EndInit();
			((ISupportInitialize)ComboBoxProxyMode.Properties).EndInit();
			((ISupportInitialize)TextBoxProxyServer.Properties).EndInit();
			((ISupportInitialize)ComboBoxCredentialMode.Properties).EndInit();
			((ISupportInitialize)ComboBoxCredentialName.Properties).EndInit();
			((ISupportInitialize)ComboBoxPredefinedCredential.Properties).EndInit();
			((ISupportInitialize)TextBoxPassword.Properties).EndInit();
			((ISupportInitialize)TextBoxUsername.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)LayoutControlItemLogonMethod).EndInit();
			((ISupportInitialize)LayoutControlGroupUsernamePassword).EndInit();
			((ISupportInitialize)LayoutControlItemUsername).EndInit();
			((ISupportInitialize)LayoutControlItemPassword).EndInit();
			((ISupportInitialize)LayoutControlGroupExisting).EndInit();
			((ISupportInitialize)LayoutControlItemAdd).EndInit();
			((ISupportInitialize)LayoutControlItemEdit).EndInit();
			((ISupportInitialize)EmptySpaceItem4).EndInit();
			((ISupportInitialize)LayoutControlItemCredential).EndInit();
			((ISupportInitialize)LayoutControlGroupByName).EndInit();
			((ISupportInitialize)LayoutControlItemCredentialName).EndInit();
			((ISupportInitialize)emptySpaceItem6).EndInit();
			((ISupportInitialize)LayoutControlItemProxyMode).EndInit();
			((ISupportInitialize)LayoutControlItemProxyServer).EndInit();
			((ISupportInitialize)LayoutControlItemProxyPort).EndInit();
			((ISupportInitialize)EmptySpaceItemInfo).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
