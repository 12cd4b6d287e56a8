/*
 * Edits a RoyalWindowsServicesConnection through a page that shows a display name with color and
 * icon, one or more computer names, and a description. SetPageFromObject fills the controls from
 * the connection, ValidatePage checks required fields according to EditMode, and
 * UpdateObjectFromPage writes the controls back. EditMode is state shared across these methods.
 * UriEditor_UriChanged can switch it between Single and BulkAdd, which changes both what
 * ValidatePage requires and where UpdateObjectFromPage puts the computer names. Bulk-edit override
 * checkboxes enable or disable the color, icon and description controls.
 */
using System;
using System.Drawing;
using gallelia.DradaVik;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using App.PortForwarding;
using App.Dialogs;
using App.Web.Pages;
using Resources;
using App.Vnc.Pages;

namespace App.ObjectMetadata
{
	internal partial class WindowsServicesPage : PropertyPageBase
	{
		/// <summary>
		/// Looked up once in the constructor and read in SetPageFromObject for the default 16x16
		/// icon.
		/// </summary>
		private readonly WindowsServicesPlugin plugin;

		public WindowsServicesPage()
		{
			this.InitializeComponent();
			this.plugin = (PluginManager.Instance.FindPluginById(WindowsServicesPlugin.pluginGuid) as WindowsServicesPlugin);
			this.DisplayName.ResetButtons();
			this.UriEditor.Initialize();
			// These replace the designer's Separate insert mode and single-entry settings.
			// UriEditor_UriChanged picks its branch from InsertMode, so after this line it takes
			// the Combined branch unless InsertMode is changed again.
			this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Combined;
			this.UriEditor.ConnectionAllowsMultipleEntries = true;
			this.UriEditor.ShowNetworkBrowser = true;
			// The first argument of each override is the id that OnOverrideChanged matches on; the
			// third lists the connection properties the override covers.
			this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
			this.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
			this.AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", false);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.EmptySpaceItemInfo.Image = PluginResources.RoyalWindowsServicesConnection_48x48;
			this.EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("The Windows Services View allows you to display Windows Services and change their status. You may specify multiple different hosts and display the results in one consolidated view.");
			this.LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
			// Bold captions mark the two required fields that ValidatePage checks: display name
			// and computer name.
			this.LayoutControlItemDisplayName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
			this.LayoutControlItemURI.Text = Localizer.Translate("&Computer Name").AppendColon();
			this.LayoutControlItemURI.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
			this.UriEditor.HeaderImage = PluginResources.RoyalWindowsServicesConnection_48x48;
			this.UriEditor.EntryType = Localizer.Translate("computer names or IP addresses");
			this.UriEditor.MultiEntriesHint = string.Empty;
			this.UriEditor.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Computer Name").StripAccelerator(), Localizer.Format("You can also enter multiple computers (server1;server2;...){0}{0}Click the browse button (...) for more options.", new object[]
			{
				Environment.NewLine
			}), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This is a required field."), "");
			FieldConfigurator.ConfigureDescriptionField(this.TextEditDescription, this.LayoutControlItemDescription);
		}

		public override void SetPageFromObject(object dataObject)
		{
			// The type is checked before base.SetPageFromObject runs. If dataObject is null, the
			// check fails and the GetType call in the message throws a NullReferenceException.
			if (!(dataObject is RoyalWindowsServicesConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsServicesConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			base.SetPageFromObject(dataObject);
			RoyalWindowsServicesConnection royalWindowsServicesConnection = (RoyalWindowsServicesConnection)dataObject;
			// PreviousText holds the loaded name, so DisplayName.TextDifferentFromPreviousText in
			// ValidatePage compares against it.
			this.DisplayName.PreviousText = royalWindowsServicesConnection.Name;
			this.DisplayName.Text = royalWindowsServicesConnection.Name;
			this.DisplayName.SetColors(royalWindowsServicesConnection.Color, RoyalObjectExtensions.GetDisplayColor(royalWindowsServicesConnection.GetParent()), royalWindowsServicesConnection.ColorFromParent);
			this.DisplayName.SetImage(this.plugin.ActiveIcon16);
			this.DisplayName.LoadImage(royalWindowsServicesConnection.CustomImage);
			this.UriEditor.Text = royalWindowsServicesConnection.URI;
			// Single and BulkAdd map to Add mode; every other mode maps to Edit.
			// UriEditor_UriChanged only reacts in Add mode.
			this.UriEditor.EditMode = ((this.EditMode == PageEditMode.Single || this.EditMode == PageEditMode.BulkAdd) ? RoyalObjectUriEditor.UriEditMode.Add : RoyalObjectUriEditor.UriEditMode.Edit);
			this.TextEditDescription.Text = royalWindowsServicesConnection.Description;
			this.objectMetadataView1.Object = royalWindowsServicesConnection;
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			if (!(dataObject is RoyalWindowsServicesConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsServicesConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalWindowsServicesConnection royalWindowsServicesConnection = (RoyalWindowsServicesConnection)dataObject;
			// In BulkAdd the whole entry list goes to BulkAddUriList and the connection's URI is
			// left as it was. In every other mode the trimmed text is written to URI.
			if (this.EditMode == PageEditMode.BulkAdd)
			{
				this.BulkAddUriList = this.UriEditor.UriList;
			}
			else
			{
				royalWindowsServicesConnection.URI = this.UriEditor.Text.Trim();
			}
			royalWindowsServicesConnection.Name = this.DisplayName.Text;
			royalWindowsServicesConnection.ColorFromParent = this.DisplayName.ColorPickerInheritFromParent;
			royalWindowsServicesConnection.Color = this.DisplayName.GetColorHex();
			royalWindowsServicesConnection.CustomImage = this.DisplayName.GetImageData();
			royalWindowsServicesConnection.Description = this.TextEditDescription.Text;
		}

		public override object GetFieldValue(string value)
		{
			// Only the "URI" field name is answered; any other name returns an empty string.
			if (!(value == "URI"))
			{
				return string.Empty;
			}
			return this.UriEditor.Text;
		}

		public override void DisableEditing()
		{
			// URI and name are locked here before base.DisableEditing runs; EnterBulkEditMode
			// locks the same two controls.
			this.UriEditor.Enabled = false;
			this.DisplayName.Properties.ReadOnly = true;
			base.DisableEditing();
		}

		public override void EnterBulkEditMode()
		{
			this.UriEditor.Enabled = false;
			this.DisplayName.Properties.ReadOnly = true;
			base.EnterBulkEditMode();
		}

		public static WindowsServicesPage Create()
		{
			return new WindowsServicesPage();
		}

		public static string GetTitle()
		{
			return global::Resources.Localizer.Translate("Windows Services");
		}

		public static Image GetIcon()
		{
			return PluginResources.RoyalWindowsServicesConnection_16x16;
		}

		/// <summary>
		/// Example paths: BulkAdd checks only the computer name, Imported and Existing always pass,
		/// NameOnly checks only the display name, and every other mode checks the display name,
		/// then the computer name, then duplicates.
		/// </summary>
		public override bool ValidatePage()
		{
			this.ErrorMessage = string.Empty;
			PageEditMode editMode = this.EditMode;
			if (editMode != PageEditMode.BulkAdd)
			{
				if (editMode == PageEditMode.Imported || editMode == PageEditMode.Existing)
				{
					return true;
				}
				if (editMode != PageEditMode.NameOnly)
				{
					// Trim makes a name made only of spaces count as empty.
					if (this.DisplayName.Text.Trim().Length == 0)
					{
						this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
						{
							Localizer.Translate("Display &Name").StripAccelerator()
						});
						return false;
					}
					// The editor's text counts as filled only if it is not blank and also differs
					// from its NullValuePrompt text.
					if (this.UriEditor.Text.Trim().Length > 0 && this.UriEditor.Text != this.UriEditor.Properties.NullValuePrompt)
					{
						// The duplicate-name confirmation runs only when the name differs from
						// the text loaded by SetPageFromObject. An unchanged name passes without
						// it.
						return !this.DisplayName.TextDifferentFromPreviousText || RoyalObjectExtensions.ConfirmDuplicateName(this, this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
					}
					this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
					{
						Localizer.Translate("&Computer Name").StripAccelerator()
					});
					return false;
				}
				else
				{
					// IsNullOrWhiteSpace applies the same blank rule as the Trim check in the
					// other branch.
					if (string.IsNullOrWhiteSpace(this.DisplayName.Text))
					{
						this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
						{
							Localizer.Translate("Display &Name").StripAccelerator()
						});
						return false;
					}
					this.ErrorMessage = string.Empty;
					return true;
				}
			}
			else
			{
				// In bulk add the display name is the read-only placeholder set by
				// UriEditor_UriChanged, so only the computer names are checked.
				if (this.UriEditor.Text.Trim().Length > 0 && this.UriEditor.Text != this.UriEditor.Properties.NullValuePrompt)
				{
					this.ErrorMessage = string.Empty;
					return true;
				}
				this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]
				{
					Localizer.Translate("&Computer Name").StripAccelerator()
				});
				return false;
			}
		}

		public override string GetErrorMessage()
		{
			return this.ErrorMessage;
		}

		protected override void OnOverrideChanged(BulkEditEventArgs args)
		{
			base.OnOverrideChanged(args);
			string id = args.Override.Id;
			// The ids are the ones registered in the constructor. Each checkbox enables its
			// matching control, and any other id is ignored after base.OnOverrideChanged has run.
			if (!(id == "Color"))
			{
				if (!(id == "Icon"))
				{
					if (!(id == "Description"))
					{
						return;
					}
					this.TextEditDescription.Enabled = args.Override.Checked;
				}
				else
				{
					this.DisplayName.ImagePickerButton.Enabled = args.Override.Checked;
				}
				return;
			}
			this.DisplayName.ColorPickerButton.Enabled = args.Override.Checked;
		}

		private void RoyalImageButtonConfigME_Click(object sender, EventArgs e)
		{
			// The page is selected by its translated title, so this string must match the title
			// under which the Management Endpoint page is registered.
			this.Host.SelectPage(Localizer.Translate("Management Endpoint"));
		}

		private void TextEditDescription_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		private void UriEditor_Enter(object sender, EventArgs e)
		{
			// A filled editor just gets its text selected. An empty one, or one showing its
			// prompt, first takes the display name. For example, a name "srv01" with an empty
			// editor gives the URI "srv01".
			if (this.UriEditor.Text.Trim().Length > 0 && this.UriEditor.Text != this.UriEditor.Properties.NullValuePrompt)
			{
				TextEditHelper.SelectAllText((TextEdit)sender);
				return;
			}
			this.UriEditor.Text = this.DisplayName.Text;
			TextEditHelper.SelectAllText((TextEdit)sender);
		}

		private void UriEditor_UriChanged(object sender, EventArgs e)
		{
			// Add with Separate: more than one entry turns on bulk add. The name becomes a
			// read-only placeholder, and EditMode becomes BulkAdd, so ValidatePage and
			// UpdateObjectFromPage take their BulkAdd paths. Going back to one entry swaps the
			// placeholder for the editor text and restores Single.
			if (this.UriEditor.EditMode == RoyalObjectUriEditor.UriEditMode.Add && this.UriEditor.InsertMode == RoyalObjectUriEditor.UriInsertMode.Separate)
			{
				if (this.UriEditor.UriList.Count > 1)
				{
					this.DisplayName.Text = Localizer.Translate("[automatically generated]");
					this.DisplayName.Properties.ReadOnly = true;
					this.EditMode = PageEditMode.BulkAdd;
					return;
				}
				if (this.DisplayName.Text == Localizer.Translate("[automatically generated]"))
				{
					this.DisplayName.Text = this.UriEditor.Text;
				}
				this.DisplayName.Properties.ReadOnly = false;
				this.EditMode = PageEditMode.Single;
				return;
			}
			else if (this.UriEditor.EditMode == RoyalObjectUriEditor.UriEditMode.Add && this.UriEditor.InsertMode == RoyalObjectUriEditor.UriInsertMode.Combined)
			{
				// In Combined mode EditMode is not changed. The placeholder is only replaced with
				// the editor text, and the name is made editable again.
				if (this.DisplayName.Text == Localizer.Translate("[automatically generated]"))
				{
					this.DisplayName.Text = this.UriEditor.Text;
				}
				this.DisplayName.Properties.ReadOnly = false;
			}
		}
	}
}
