/*
 * A property page for a web connection object. The constructor looks up the web-page plugin, adds
 * an open-in-browser button to the URL editor and registers the bulk-edit overrides.
 * SetPageFromObject copies the connection's name, color, image, URL and description into the
 * editors and sets the URL editor's hints by edit mode, and UpdateObjectFromPage copies them back.
 * ValidatePage checks the display name according to EditMode. Entering more than one URL switches
 * the page to BulkAdd, so saving hands the URL list to BulkAddUriList instead of setting the
 * connection's URI.
 */
#region



using System;
using System.Drawing;
using App.Connections.Model;
using App.Dialogs;
using App.RemoteTunnels;
using App.Vnc.Pages;
using App.Web.Pages;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;

#endregion

namespace App.PortForwarding
{
	internal partial class WebConnectionPage : PropertyPageBase
	{
		/// <summary>
		/// Starts disabled; UriEditor_UriChanged turns it on only while exactly one non-blank
		/// address is entered.
		/// </summary>
		private readonly EditorButton _openEditorButton;
		private readonly WebPagePlugin _webPagePlugin;

		public WebConnectionPage()
		{
			InitializeComponent();

			// Kept for its ActiveIcon16, which SetPageFromObject shows as the name field's image.
			_webPagePlugin = PluginManager.Instance.FindPluginById(WebPagePlugin.PluginGuid) as WebPagePlugin;

			DisplayName.ResetButtons();
			DisplayName.ImagePickerFavIconVisible = true;

			UriEditor.Initialize();

			_openEditorButton = new EditorButton
			{
				Enabled = false,
				Image = PageImages.ActionOpenInBrowser_16x16,
				Kind = ButtonPredefines.Glyph,
			};

			UriEditor.AddButton(_openEditorButton);
			// Each id here must match a case in OnOverrideChanged, which enables the matching
			// editor while that override is checked.
			AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
			AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
			AddOverride("URI", global::Resources.Localizer.Translate("&URL").StripAccelerator(), "URI", false);
			AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", false);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();

			EmptySpaceItemInfo.Image = PageImages.InternetExplorer_48x48;
			EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("A web page connection is like a mini <b>web browser</b> within DradaVik. Get quick access to your favorite shortcuts or web applications directly in DradaVik. Very useful for router admin interfaces, sharepoint sites, etc.");
			LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
			LayoutControlItemDisplayName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(LayoutControlItemDisplayName.AppearanceItemCaption.Font);
			LayoutControlItemURI.Text = global::Resources.Localizer.Translate("&URL").AppendColon();
			((RepositoryItemTextEdit)UriEditor.Properties).NullValuePrompt = "http://www.webpage.example";
			UriEditor.EntryType = global::Resources.Localizer.Translate("web page addresses");
			UriEditor.MultiEntriesHint = global::Resources.Localizer.Translate("[multiple web addresses configured]");
			UriEditor.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&URL").StripAccelerator(), global::Resources.Localizer.Translate("Enter a web page address."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This field is optional."), "");

			_openEditorButton.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("Open in Browser"), global::Resources.Localizer.Translate("Click the button to open the URL in your default browser."), PageImages.ActionOpenInBrowser_32x32, "", "");

			FieldConfigurator.ConfigureDescriptionField(TextEditDescription, LayoutControlItemDescription);
		}

		public override void SetPageFromObject(object dataObject)
		{
			RoyalWebConnection webConnection = dataObject as RoyalWebConnection;

			// Any object that is not a RoyalWebConnection is rejected with an exception naming its
			// actual type.
			if (webConnection == null)
			{
				throw new Exception(@"Invalid object type ""{0}"". Expected object: ""RoyalWebConnection"" object.".FormatWith(dataObject.GetType().Name));
			}

			base.SetPageFromObject(dataObject);

			// The loaded name is recorded as the previous text; ValidatePage asks about duplicate
			// names only when DisplayName reports its text differs from it.
			DisplayName.PreviousText = webConnection.Name;
			DisplayName.Text = webConnection.Name;
			DisplayName.SetColors(webConnection.Color, gallelia.DradaVik.RoyalObjectExtensions.GetDisplayColor(webConnection.GetParent()), webConnection.ColorFromParent);
			DisplayName.SetImage(_webPagePlugin.ActiveIcon16);
			DisplayName.LoadImage(webConnection.CustomImage);
			UriEditor.Text = webConnection.URI;
			UriEditor.HeaderImage = PageImages.RoyalWebConnection_48x48;
			UriEditor.ConnectionAllowsMultipleEntries = false;
			UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
			UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
			UriEditor.ShowNetworkBrowser = false;
			TextEditDescription.Text = webConnection.Description;
			objectMetadataView1.Object = webConnection;

			// Single and BulkAdd pages hint that '...' adds several URLs at once. Every other mode
			// hides the browse button and the empty-value prompt, so only one address can be
			// edited.
			switch (EditMode)
			{
				case PageEditMode.Single:
				case PageEditMode.BulkAdd:
				{
					((RepositoryItemTextEdit)UriEditor.Properties).NullValuePrompt = global::Resources.Localizer.Translate("Click '...' to add multiple URLs at once");
					UriEditor.BrowseButton.SuperTip = ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&URL").StripAccelerator(), global::Resources.Localizer.Translate("Click '...' to add multiple URLs at once"), ResourceCatalog.StatusInformation_32x32, "", "");
					((RepositoryItemTextEdit)UriEditor.Properties).NullValuePromptShowForEmptyValue = true;
					break;
				}
				default:
				{
					UriEditor.BrowseButton.Visible = false;
					((RepositoryItemTextEdit)UriEditor.Properties).NullValuePromptShowForEmptyValue = false;
					break;
				}
			}
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			RoyalWebConnection webConnection = dataObject as RoyalWebConnection;

			if (webConnection == null)
			{
				throw new Exception(@"Invalid object type ""{0}"". Expected object: ""RoyalWebConnection"" object.".FormatWith(dataObject.GetType().Name));
			}

			webConnection.Name = DisplayName.Text;

			webConnection.ColorFromParent = DisplayName.ColorPickerInheritFromParent;
			webConnection.Color = DisplayName.GetColorHex();
			webConnection.CustomImage = DisplayName.GetImageData();

			// In BulkAdd the whole URL list goes to BulkAddUriList and the connection's URI is
			// left as it was.
			if (EditMode == PageEditMode.BulkAdd)
			{
				BulkAddUriList = UriEditor.UriList;
			}
			else
			{
				webConnection.URI = UriEditor.Text;
			}

			webConnection.Description = TextEditDescription.Text;
		}

		public override void DisableEditing()
		{
			DisplayName.Properties.ReadOnly = true;
			base.DisableEditing();
		}

		/// <summary>
		/// Name and URL are locked in bulk edit; the URL editor comes back only when its override
		/// is checked in OnOverrideChanged.
		/// </summary>
		public override void EnterBulkEditMode()
		{
			DisplayName.Properties.ReadOnly = true;
			UriEditor.Enabled = false;
			base.EnterBulkEditMode();
		}

		/// <summary>
		/// Only the "URI" key is answered; any other key gets an empty string rather than null.
		/// </summary>
		public override object GetFieldValue(string objectType)
		{
			switch (objectType)
			{
				case "URI":
				{
					return UriEditor.Text;
				}
				default:
				{
					return string.Empty;
				}
			}
		}

		public static WebConnectionPage Create()
		{
			return new WebConnectionPage();
		}

		public static string GetDisplayName()
		{
			return global::Resources.Localizer.Translate("Web Page");
		}

		public static Image GetIcon()
		{
			return PageImages.RoyalWebConnection_16x16;
		}

		public override bool ValidatePage()
		{
			// Cleared first so GetErrorMessage never returns a message left over from an earlier
			// validation.
			ErrorMessage = string.Empty;
			switch (EditMode)
			{
				// These modes pass without checking the name.
				case PageEditMode.BulkAdd:
				case PageEditMode.Imported:
				case PageEditMode.Existing:
				{
					return true;
				}
				// A name made only of whitespace fails here. For example, "   " sets the
				// required-field message and returns false.
				case PageEditMode.NameOnly:
				{
					if (string.IsNullOrWhiteSpace(DisplayName.Text))
					{
						ErrorMessage = Localizer.Format("'{0}' is a required field.", Localizer.Translate("Display &Name").StripAccelerator());
						return false;
					}

					ErrorMessage = string.Empty;
					return true;
				}
				default:
				{
					// Default modes such as Single apply the same blank-name rule. If the name
					// changed since loading, the result of ConfirmDuplicateName decides whether
					// the page is valid.
					if (DisplayName.Text.Trim().Length == 0)
					{
						ErrorMessage = Localizer.Format("'{0}' is a required field.", Localizer.Translate("Display &Name").StripAccelerator());
						return false;
					}

					if (!DisplayName.TextDifferentFromPreviousText)
					{
						return true;
					}

					return gallelia.DradaVik.RoyalObjectExtensions.ConfirmDuplicateName(this, ObjectToEdit as RoyalBase, DisplayName.Text);
				}
			}
		}

		public override string GetErrorMessage()
		{
			return ErrorMessage;
		}

		#region Events

		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);

			// The checkbox state of an override enables or disables the editor it governs, keyed
			// by the ids registered in the constructor.
			switch (e.Override.Id)
			{
				case "Color":
				{
					DisplayName.ColorPickerButton.Enabled = e.Override.Checked;
					break;
				}
				case "Icon":
				{
					DisplayName.ImagePickerButton.Enabled = e.Override.Checked;
					break;
				}
				case "URI":
				{
					UriEditor.Enabled = e.Override.Checked;
					break;
				}
				case "Description":
				{
					TextEditDescription.Enabled = e.Override.Checked;
					break;
				}
			}
		}

		/// <summary>
		/// The URL, name and description editors all use this handler on Enter, so focusing any of
		/// them selects all of its text.
		/// </summary>
		private void TextEditDescription_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		private void UriEditor_UriChanged(object sender, EventArgs e)
		{
			// The image picker follows the current address; a null edit value becomes an empty
			// path.
			DisplayName.ImagePickerPath = UriEditor.EditValue == null ? string.Empty : UriEditor.EditValue.ToString();

			// For example, with two URLs the list count is 2: the open button is disabled, the
			// name shows the read-only placeholder and the page switches to BulkAdd.
			if (UriEditor.UriList.Count > 1)
			{
				_openEditorButton.Enabled = false;
				DisplayName.Text = Localizer.Translate("[automatically generated]");
				DisplayName.Properties.ReadOnly = true;
				EditMode = PageEditMode.BulkAdd;
			}
			else
			{
				_openEditorButton.Enabled = !string.IsNullOrWhiteSpace(UriEditor.Text);
				// The name is replaced by the URL only while it still holds the placeholder, so a
				// name the user typed is kept when the list drops back to one entry.
				if (DisplayName.Text == Localizer.Translate("[automatically generated]"))
				{
					DisplayName.Text = UriEditor.Text;
				}
				DisplayName.Properties.ReadOnly = false;
				// EditMode is switched here as well as by the caller, so Validate and
				// UpdateObjectFromPage follow the number of addresses currently entered: one address
				// goes back to the mode the dialog opened the page in (Single when adding); the
				// page's own load of the address lands here.
				EditMode = Host.EditMode;
			}
		}

		private void UriEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Clicks on other buttons, and clicks while the value is blank, are ignored; otherwise
			// the address is handed to RunExternal.
			if (e.Button == _openEditorButton && !string.IsNullOrWhiteSpace((string)UriEditor.EditValue))
			{
				gallelia.DradaVik.StringExtensions.RunExternal(UriEditor.EditValue.ToString(), string.Empty, true, "", false, "", "", false);
			}
		}
		#endregion
	}
}
