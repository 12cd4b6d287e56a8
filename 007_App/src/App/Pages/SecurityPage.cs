/*
 * Edits a document's encryption password, its whole-file encryption mode and its lockdown password
 * and feature flags, across an Encryption tab and a Lockdown tab. SetPageFromObject fills the
 * controls from a RoyalDocument, or from the application document when given a PrireVeletting, and
 * records the loaded password in originalPassword. The event handlers only change control state:
 * the lockdown password is typed and confirmed in text boxes, and nothing reaches the document
 * until UpdateObjectFromPage reads the controls back. ValidatePage and GetErrorMessage check the
 * encryption password pair, and the lockdown pair is checked separately by IsLockdownPasswordValid
 * at save time.
 */
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using UiHelpers;
using App.Dashboard;
using App.Web.Pages;
using Resources;
using ns33;
using Padding = DevExpress.XtraLayout.Utils.Padding;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;

namespace App.Pages
{
	/// <summary>
	/// Property page that edits encryption and lockdown settings for a RoyalDocument, or for the
	/// application document when given a PrireVeletting.
	/// </summary>
	internal class SecurityPage : PropertyPageBase
	{
		private IContainer components;

		private LayoutControl LayoutControlMain;

		private LayoutControlGroup LayoutControlGroupSecurity;

		private CheckEdit CheckEditEnableEncryption;

		private LayoutControlItem LayoutControlItemEnableEncryption;

		private ButtonEdit TextEditEncryptionPassword2;

		private PasswordButtonEdit TextEditEncryptionPassword1;

		private LayoutControlGroup LayoutControlGroupPasswordEncryption;

		private LayoutControlItem LayoutControlItemPassword1;

		private LayoutControlItem LayoutControlItemPassword2;

		private EmptySpaceItem EmptySpaceItemInfoEncryption;

		private LabelControl LabelControlWarningEncryption;

		private LayoutControlItem LayoutControlItemWarningEncryption;

		private EmptySpaceItem EmptySpaceItemPlaceholder;

		private TabbedControlGroup TabbedControlGroupSecurity;

		private LayoutControlGroup LayoutControlGroupEncryption;

		private EmptySpaceItem EmptySpaceItemPasswordGap;

		private LayoutControlGroup LayoutControlGroupLockDown;

		private EmptySpaceItem EmptySpaceItemInfoLockdown;

		private CheckEdit CheckEditEncryptCompleteFile;

		private LayoutControlItem LayoutControlItemEncryptCompleteFile;

		private SimpleButton SimpleButtonSetLockDownPassword;

		private LayoutControlItem LayoutControlItemSetLockdownPassword;

		private LabelControl LabelControlLockdownInfo;

		private LayoutControlItem LayoutControlItemLockdownItemInfo;

		private CheckedListBoxControl CheckedListBoxControlLockdownItems;

		private LayoutControlItem LayoutControlItemLockdownItems;

		private ButtonEdit TextEditLockdownPassword2;

		private PasswordButtonEdit TextEditLockdownPassword1;

		private LayoutControlGroup LayoutControlGroupLockdownPassword;

		private LayoutControlItem LayoutControlItemLockkdownPassword1;

		private LayoutControlItem LayoutControlItemLockdownPassword2;

		private SimpleButton SimpleButtonApplyLockdownPassword;

		private LayoutControlItem LayoutControlItemApplyLockdownPassword;

		/// <summary>
		/// Holds the encryption password as SetPageFromObject loaded it, or empty when encryption
		/// was off. UpdateObjectFromPage compares the edited text against it to decide whether to
		/// re-encrypt, and when encryption is turned off it uses it to tell whether a password
		/// existed.
		/// </summary>
		private string originalPassword =  string.Empty;

		public SecurityPage()
		{
			this.InitializeComponent();
            this.TextEditEncryptionPassword1.SetupEditControl(true, true, true, false);
			TextEditHelper.SetPasswordChar(this.TextEditEncryptionPassword2, true);
			// Calling the handler with null arguments applies the unchecked layout once, before
			// any document is loaded. It hides the password group, empties the lockdown boxes,
			// disables the lockdown list and Set button, and unchecks 'Encrypt complete file'.
			this.CheckEditEnableEncryption_CheckedChanged(null, null);
            this.TextEditLockdownPassword1.SetupEditControl(true, true, true, false);
			TextEditHelper.SetPasswordChar(this.TextEditLockdownPassword2, true);
		}

		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			this.LayoutControlGroupEncryption.Text = "E&ncryption".Translate();
			this.LayoutControlGroupLockDown.Text = "&Lockdown".Translate();
			this.EmptySpaceItemInfoEncryption.Image = ResourceCatalog.PageEncryption_48x48;
			this.CheckEditEnableEncryption.Text = "&Enable Encryption".Translate();
			this.CheckEditEnableEncryption.SuperTip = ToolTipFactory.CreateToolTip("&Enable Encryption".Translate().StripAccelerator(), "Check to enable encryption and provide a password to protect your document.".Translate(), ResourceCatalog.StatusInformation_32x32, "".Translate(), "");
			this.LabelControlWarningEncryption.Text = "Changing encryption or lockdown settings in documents configured to 'Merge file on save' requires you to save the document as a separate file. Also make sure all users close the shared document before you apply any changes.".Translate();
            this.LabelControlWarningEncryption.Appearance.Image = ResourceCatalog.StatusWarning_32x32;
			this.LayoutControlGroupPasswordEncryption.Text = "Enter Password".Translate();
			this.LayoutControlItemPassword1.Text = "&Password".Translate().AppendColon();
			this.TextEditEncryptionPassword1.SuperTip = ToolTipFactory.CreateToolTip("&Password".Translate().StripAccelerator(), "Enter a strong password or passphrase. Try to include numbers or special characters in your password to prevent brute force or dictionary attacks.".Translate(), ResourceCatalog.StatusInformation_32x32, "".Translate(), "");
			this.LayoutControlItemPassword2.Text = "&Confirm".Translate().AppendColon();
			this.TextEditEncryptionPassword2.SuperTip = ToolTipFactory.CreateToolTip("&Confirm".Translate().StripAccelerator(), "Confirm your password.".Translate(), ResourceCatalog.StatusInformation_32x32, "".Translate(), "");
			this.EmptySpaceItemInfoLockdown.Image = ResourceCatalog.PageLockdown_48x48;
			this.EmptySpaceItemInfoLockdown.Text = "A locked down document prevents certain actions, such as viewing the password. Those actions are only available after providing the <b>'Lockdown-Password'</b>. To lock down a document, enable <b>'Encrypt complete file'</b>.".Translate();
			this.CheckEditEncryptCompleteFile.Text = "&Encrypt complete file".Translate().AppendColon();
			this.CheckEditEncryptCompleteFile.SuperTip = ToolTipFactory.CreateToolTip("&Encrypt complete file".Translate().StripAccelerator(), "Check to encrypt the complete DradaVik file (document).".Translate(), ResourceCatalog.StatusInformation_32x32, "".Translate(), "");
			this.SimpleButtonSetLockDownPassword.Text = "&Set Lockdown Password".Translate().AppendColon();
			this.SimpleButtonSetLockDownPassword.SuperTip = ToolTipFactory.CreateToolTip("&Set Lockdown Password".Translate().StripAccelerator(), "Check to encrypt the complete DradaVik file (document).".Translate(), ResourceCatalog.StatusInformation_32x32, "".Translate(), "");
			this.LayoutControlGroupLockdownPassword.Text = "Enter Password".Translate();
			this.LayoutControlItemLockkdownPassword1.Text = "&Password".Translate().AppendColon();
			this.TextEditLockdownPassword1.SuperTip = ToolTipFactory.CreateToolTip("&Password".Translate().StripAccelerator(), "Enter a strong password or passphrase. Try to include numbers or special characters in your password to prevent brute force or dictionary attacks.".Translate(), ResourceCatalog.StatusInformation_32x32, "".Translate(), "");
			this.LayoutControlItemLockdownPassword2.Text = "&Confirm".Translate().AppendColon();
			this.TextEditLockdownPassword2.SuperTip = ToolTipFactory.CreateToolTip("&Confirm".Translate().StripAccelerator(), "Confirm your password.".Translate(), ResourceCatalog.StatusInformation_32x32, "".Translate(), "");
			this.SimpleButtonApplyLockdownPassword.Text = "&Apply".Translate();
			this.SimpleButtonApplyLockdownPassword.SuperTip = ToolTipFactory.CreateToolTip("&Apply".Translate().StripAccelerator(), "Click to apply the lockdown password.".Translate(), ResourceCatalog.StatusInformation_32x32, "".Translate(), "");
			// Descriptions are set by index, so items 0 and 1 must stay in the order
			// InitializeComponent adds them: hide passwords first, then read only.
			this.CheckedListBoxControlLockdownItems.Items[0].Description = "Do not allow to reveal passwords in this document".Translate();
			this.CheckedListBoxControlLockdownItems.Items[1].Description = "Do not allow to edit or modify this document".Translate();
			this.LabelControlLockdownInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			this.LabelControlLockdownInfo.Text = "To lock down a document, you need to <b>'Enable Encryption'</b>, check <b>'Encrypt complete file'</b> and set a <b>'Lockdown Password'</b>.".Translate();
		}

		public override void SetPageFromObject(object dataObject)
		{
			// The document hint is written on every load and replaced below only for
			// PrireVeletting. Without this, a page reused after an application-document load would
			// keep the application text.
			this.EmptySpaceItemInfoEncryption.Text = "If you want to store your credentials and passwords in the current document, it's recommended to provide an encryption password. <b>DradaVik will prompt for this password when you open the document.</b>".Translate();
			RoyalDocument royalDocument = dataObject as RoyalDocument;
			if (royalDocument == null)
			{
				// Any object other than a RoyalDocument or a PrireVeletting throws. For a
				// PrireVeletting the event hub's application document is edited and the Lockdown
				// tab is hidden, so its controls keep their constructed defaults.
				if (!(dataObject is PrireVeletting))
				{
					throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(new object[]
					{
						dataObject.GetType().Name
					}));
				}
				this.EmptySpaceItemInfoEncryption.Text = "If you want to store your credentials in the Application document, it's recommended to provide an encryption password. <b>DradaVik will prompt for this password when it's started.</b>".Translate();
				this.LayoutControlGroupLockDown.Visibility = LayoutVisibility.Never;
				royalDocument = EventHub.Hub.Store.ApplicationDocument;
			}
			// The merge-on-save warning is shown only for documents saved with
			// RoyalSaveOption.AlwaysMergeFileOnSave.
			this.LayoutControlItemWarningEncryption.Visibility = ((royalDocument.SaveOption == RoyalSaveOption.AlwaysMergeFileOnSave) ? LayoutVisibility.Always : LayoutVisibility.Never);
			// Encryption counts as enabled exactly when the password is non-empty. Both boxes
			// receive the same value, so an untouched page validates: a password "abc" fills both
			// boxes with "abc" and ValidatePage returns true.
			this.CheckEditEnableEncryption.Checked = !string.IsNullOrEmpty(royalDocument.Password);
			this.TextEditEncryptionPassword1.Text = (this.CheckEditEnableEncryption.Checked ? royalDocument.Password : string.Empty);
			this.TextEditEncryptionPassword2.Text = (this.CheckEditEnableEncryption.Checked ? royalDocument.Password : string.Empty);
			// The snapshot is taken after the boxes are filled, so saving with unchanged text
			// skips re-encryption.
			this.originalPassword = this.TextEditEncryptionPassword1.Text;
			// The checkbox mirrors EncryptionMode 2 only. Any other mode leaves it unchecked and
			// returns here, so the lockdown boxes and list are not touched.
			this.CheckEditEncryptCompleteFile.Checked = (royalDocument.EncryptionMode == 2);
			if (!this.CheckEditEncryptCompleteFile.Checked)
			{
				return;
			}
			// Only a configured lockdown fills both password boxes and enables the list. The item
			// check states below are set either way, from the document's per-feature flags.
			if (royalDocument.IsLockdownConfigured())
			{
				this.TextEditLockdownPassword1.Text = royalDocument.LockdownPassword;
				this.TextEditLockdownPassword2.Text = royalDocument.LockdownPassword;
				this.CheckedListBoxControlLockdownItems.Enabled = true;
			}
			// Items are matched by the Value strings given in InitializeComponent, not by their
			// translated descriptions.
			this.SetLockdownItemChecked("LockdownHidePasswords", royalDocument.IsFeatureLockdownConfigured(RoyalObjectExtensions.HidePasswordsLockdownKey));
			this.SetLockdownItemChecked("LockdownReadOnly", royalDocument.IsFeatureLockdownConfigured(RoyalObjectExtensions.ReadOnlyLockdownKey));
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			RoyalDocument royalDocument = dataObject as RoyalDocument;
			if (royalDocument == null)
			{
				if (!(dataObject is PrireVeletting))
				{
					throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalDocument\" object.".FormatWith(new object[]
					{
						dataObject.GetType().Name
					}));
				}
				royalDocument = EventHub.Hub.Store.ApplicationDocument;
			}
			// There are three outcomes. Encryption on with whole-file checked sets mode 2 and
			// keeps or clears lockdown. Encryption on without it sets mode 1 and clears lockdown.
			// Encryption off empties the password, old password and hash and clears lockdown.
			if (this.CheckEditEnableEncryption.Checked)
			{
				// The password is replaced and ReEncryptPasswords called only when the text
				// differs from the loaded snapshot. For example, loaded "abc" and still "abc" does
				// neither.
				if (this.TextEditEncryptionPassword1.Text != this.originalPassword)
				{
					royalDocument.Password = this.TextEditEncryptionPassword1.Text;
					royalDocument.ReEncryptPasswords();
				}
				if (this.CheckEditEncryptCompleteFile.Checked)
				{
					royalDocument.ChangeEncryptionMode(2);
					// A lockdown is written only when the checkbox is on and both lockdown boxes
					// hold the same non-empty text; otherwise any existing lockdown is removed.
					// Both the hash and the plain lockdown password are stored on the document.
					if (this.IsLockdownPasswordValid())
					{
						royalDocument.LockdownPasswordHash = royalDocument.SecurityInterface.GetPasswordHash(this.TextEditLockdownPassword1.Text, "");
						royalDocument.LockdownPassword = this.TextEditLockdownPassword1.Text;
						// The dictionary keys come from RoyalObjectExtensions and the values are
						// fixed English labels. Unchecked features are left out, so two unchecked
						// items give an empty dictionary.
						Dictionary<string, string> lockdownFeatures = new Dictionary<string, string>();
						if (this.IsLockdownItemChecked("LockdownHidePasswords"))
						{
							lockdownFeatures.Add(RoyalObjectExtensions.HidePasswordsLockdownKey, "Hide Passwords");
						}
						if (this.IsLockdownItemChecked("LockdownReadOnly"))
						{
							lockdownFeatures.Add(RoyalObjectExtensions.ReadOnlyLockdownKey, "Read Only");
						}
						// The features are assigned only if IsLockdownConfigured returns true
						// after the hash and password were set above. Otherwise the built
						// dictionary is not stored.
						if (royalDocument.IsLockdownConfigured())
						{
							royalDocument.LockdownFeatures = lockdownFeatures;
						}
					}
					else
					{
						SecurityPage.ClearLockdownSettings(royalDocument);
					}
				}
				else
				{
					royalDocument.ChangeEncryptionMode(1);
					SecurityPage.ClearLockdownSettings(royalDocument);
				}
			}
			else
			{
				// When a password was loaded, the mode is set to 1 and passwords are re-encrypted
				// with an empty password before the fields are blanked. With no loaded password
				// this step is skipped and only the fields are emptied.
				if (!string.IsNullOrEmpty(this.originalPassword))
				{
					royalDocument.ChangeEncryptionMode(1);
					royalDocument.Password = string.Empty;
					royalDocument.ReEncryptPasswords();
				}
				royalDocument.Password = string.Empty;
				royalDocument.PasswordOld = string.Empty;
				royalDocument.PasswordHash = string.Empty;
				SecurityPage.ClearLockdownSettings(royalDocument);
			}
		}

		/// <summary>
		/// The returned page has already applied the unchecked-encryption layout from its
		/// constructor.
		/// </summary>
		public static SecurityPage CreatePage()
		{
			return new SecurityPage();
		}

		public static string GetPageTitle()
		{
			return "Security".Translate();
		}

		public static Image GetPageIcon()
		{
			return ResourceCatalog.PageSecurity_16x16;
		}

		public override bool ValidatePage()
		{
			// A page with encryption off is always valid. Otherwise it needs a non-empty password
			// that equals the confirmation. GetErrorMessage checks the same two rules in the
			// same order.
			return !this.CheckEditEnableEncryption.Checked || (this.TextEditEncryptionPassword1.Text.Length != 0 && this.TextEditEncryptionPassword1.Text == this.TextEditEncryptionPassword2.Text);
		}

		/// <summary>
		/// Messages follow the rule order in ValidatePage, and an empty string means no error. For
		/// example, encryption on with "abc" and "abd" passes the length test and returns the
		/// mismatch message.
		/// </summary>
		public override string GetErrorMessage()
		{
			if (this.CheckEditEnableEncryption.Checked && this.TextEditEncryptionPassword1.Text.Length == 0)
			{
				return "You need to either specify a password or disable encryption.".Translate();
			}
			if (this.CheckEditEnableEncryption.Checked && this.TextEditEncryptionPassword1.Text != this.TextEditEncryptionPassword2.Text)
			{
				return "The two passwords provided do not match.".Translate();
			}
			return string.Empty;
		}

		/// <summary>
		/// Switching tabs recomputes whether whole-file encryption may be toggled, so a password
		/// pair finished on the Encryption tab enables the checkbox when the Lockdown tab is shown.
		/// It then syncs the Set button with the checkbox.
		/// </summary>
		private void TabbedControlGroupSecurity_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
		{
			this.CheckEditEncryptCompleteFile.Enabled = this.CanEncryptCompleteFile();
			this.CheckEditEncryptCompleteFile_CheckedChanged(null, null);
		}

		/// <summary>
		/// This runs before the new value commits. It asks for confirmation only when encryption is
		/// being turned off while whole-file encryption is checked, and answering No cancels the
		/// change so encryption stays on.
		/// </summary>
		private void CheckEditEnableEncryption_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if ((bool)e.OldValue && this.CheckEditEncryptCompleteFile.Checked && MessageBoxHelper.ShowMessageCore(this, "Disabling encryption will also remove all your lockdown configuration. Are you sure you want to continue?".Translate(), "&Lockdown".Translate().StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The lockdown boxes are emptied before whole-file encryption is unchecked. If that
		/// checkbox's EditValueChanging handler runs, its non-empty lockdown password condition is
		/// false, so no second prompt appears.
		/// </summary>
		private void CheckEditEnableEncryption_CheckedChanged(object sender, EventArgs e)
		{
			this.LayoutControlGroupPasswordEncryption.Visibility = ((!this.CheckEditEnableEncryption.Checked) ? LayoutVisibility.Never : LayoutVisibility.Always);
			if (this.CheckEditEnableEncryption.Checked)
			{
				this.TextEditEncryptionPassword1.Focus();
				return;
			}
			this.TextEditLockdownPassword1.Text = string.Empty;
			this.TextEditLockdownPassword2.Text = string.Empty;
			this.CheckedListBoxControlLockdownItems.Enabled = false;
			this.SimpleButtonSetLockDownPassword.Enabled = false;
			this.LayoutControlItemLockdownItems.Visibility = LayoutVisibility.Always;
			this.LayoutControlGroupLockdownPassword.Visibility = LayoutVisibility.Never;
			this.CheckEditEncryptCompleteFile.Checked = false;
		}

		private void TextEditEncryptionPassword1_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText(this.TextEditEncryptionPassword1);
		}

		private void TextEditEncryptionPassword2_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText(this.TextEditEncryptionPassword2);
		}

		/// <summary>
		/// It prompts only when unchecking while a lockdown password is typed, and No cancels. An
		/// empty lockdown box lets the checkbox clear silently.
		/// </summary>
		private void CheckEditEncryptCompleteFile_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if ((bool)e.OldValue && this.TextEditLockdownPassword1.Text.Length > 0 && MessageBoxHelper.ShowMessageCore(this, "Disabling complete file encryption will also remove all your lockdown configuration. Are you sure you want to continue?", "&Lockdown".Translate().StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The Set Lockdown Password button is usable exactly while whole-file encryption is
		/// checked.
		/// </summary>
		private void CheckEditEncryptCompleteFile_CheckedChanged(object sender, EventArgs e)
		{
			this.SimpleButtonSetLockDownPassword.Enabled = this.CheckEditEncryptCompleteFile.Checked;
		}

		/// <summary>
		/// The feature list is replaced by the password group. The list returns only through Apply
		/// or by turning encryption off.
		/// </summary>
		private void SimpleButtonSetLockDownPassword_Click(object sender, EventArgs e)
		{
			this.LayoutControlItemLockdownItems.Visibility = LayoutVisibility.Never;
			this.LayoutControlGroupLockdownPassword.Visibility = LayoutVisibility.Always;
			this.TextEditLockdownPassword1.Focus();
		}

		private void TextEditLockdownPassword1_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText(this.TextEditLockdownPassword1);
		}

		private void TextEditLockdownPassword2_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText(this.TextEditLockdownPassword2);
		}

		/// <summary>
		/// Nothing is written to the document here; UpdateObjectFromPage reads the boxes later. Two
		/// empty boxes, once confirmed, disable the list, so the lockdown fails
		/// IsLockdownPasswordValid and is cleared at save. Equal non-empty boxes enable the list.
		/// Any mismatch, such as "x" and "", shows an error and keeps the password group open.
		/// </summary>
		private void SimpleButtonApplyLockdownPassword_Click(object sender, EventArgs e)
		{
			if (this.TextEditLockdownPassword1.Text.Length == 0 && this.TextEditLockdownPassword1.Text == this.TextEditLockdownPassword2.Text)
			{
				if (MessageBoxHelper.ShowMessageCore(MainWindow.CurrentForm, "Setting no password will completely disable all lockdown items in this document. Do you want to continue?".Translate(), "&Lockdown".Translate().StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
				{
					return;
				}
				this.CheckedListBoxControlLockdownItems.Enabled = false;
				this.LayoutControlItemLockdownItems.Visibility = LayoutVisibility.Always;
				this.LayoutControlGroupLockdownPassword.Visibility = LayoutVisibility.Never;
			}
			else if (this.TextEditLockdownPassword1.Text.Length > 0 && this.TextEditLockdownPassword1.Text == this.TextEditLockdownPassword2.Text)
			{
				this.CheckedListBoxControlLockdownItems.Enabled = true;
				this.LayoutControlItemLockdownItems.Visibility = LayoutVisibility.Always;
				this.LayoutControlGroupLockdownPassword.Visibility = LayoutVisibility.Never;
			}
			else
			{
				MessageBoxHelper.ShowMessageWithIconOwned(MainWindow.CurrentForm, "The two passwords provided do not match.".Translate(), "&Lockdown".Translate().StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.TextEditLockdownPassword1.Focus();
			}
		}

		private void CheckedListBoxControlLockdownItems_ItemCheck(object sender, ItemCheckEventArgs e)
		{
		}

		/// <summary>
		/// Public and static, so it can be called without a page. It empties the lockdown hash and
		/// password and sets LockdownFeaturesInUse to an empty array; LockdownFeatures is not
		/// touched.
		/// </summary>
		public static void ClearLockdownSettings(RoyalDocument document)
		{
			document.LockdownPasswordHash = string.Empty;
			document.LockdownPassword = string.Empty;
			document.LockdownFeaturesInUse = new List<string>().ToArray();
		}

		/// <summary>
		/// Uses the same test as the enabled-encryption case of ValidatePage: encryption checked
		/// and a non-empty, matching password pair.
		/// </summary>
		private bool CanEncryptCompleteFile()
		{
			return this.CheckEditEnableEncryption.Checked && this.TextEditEncryptionPassword1.Text.Length > 0 && this.TextEditEncryptionPassword1.Text == this.TextEditEncryptionPassword2.Text;
		}

		/// <summary>
		/// Also requires whole-file encryption checked, so unchecking it makes UpdateObjectFromPage
		/// clear the lockdown even when the boxes still match.
		/// </summary>
		private bool IsLockdownPasswordValid()
		{
			return this.CheckEditEncryptCompleteFile.Checked && this.TextEditLockdownPassword1.Text.Length > 0 && this.TextEditLockdownPassword1.Text == this.TextEditLockdownPassword2.Text;
		}

		/// <summary>
		/// Only the first item whose Value equals itemValue is changed. An unknown value changes
		/// nothing.
		/// </summary>
		private void SetLockdownItemChecked(string itemValue, bool isChecked)
		{
			foreach (CheckedListBoxItem checkedListBoxItem in this.CheckedListBoxControlLockdownItems.Items)
			{
				string text = (string)checkedListBoxItem.Value;
				if (!string.IsNullOrEmpty(text) && !(text != itemValue))
				{
					checkedListBoxItem.CheckState = (isChecked ? CheckState.Checked : CheckState.Unchecked);
					break;
				}
			}
		}

		/// <summary>
		/// Returns false when no item has the given Value, so a missing item reads as an unchecked
		/// feature.
		/// </summary>
		private bool IsLockdownItemChecked(string itemValue)
		{
			foreach (CheckedListBoxItem checkedListBoxItem in this.CheckedListBoxControlLockdownItems.Items)
			{
				string text = (string)checkedListBoxItem.Value;
				if (!string.IsNullOrEmpty(text) && !(text != itemValue))
				{
					return checkedListBoxItem.CheckState == CheckState.Checked;
				}
			}
			return false;
		}

		/// <summary>
		/// Disposes the designer container when it exists, then lets the base class release the
		/// rest.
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
		/// Builds the two-tab layout. Whole-file encryption, the Set button and the lockdown list
		/// start disabled, and the lockdown password group starts hidden. The item Values
		/// "LockdownHidePasswords" and "LockdownReadOnly" are the keys SetLockdownItemChecked and
		/// IsLockdownItemChecked search for, and LoadLanguageAndResources later replaces the
		/// English captions and tooltips set here.
		/// </summary>
		private void InitializeComponent()
		{
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SecurityPage));
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			SuperToolTip superToolTip5 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			this.LayoutControlMain = new LayoutControl();
			this.SimpleButtonApplyLockdownPassword = new SimpleButton();
			this.TextEditLockdownPassword2 = new ButtonEdit();
			this.TextEditLockdownPassword1 = new PasswordButtonEdit();
			this.CheckedListBoxControlLockdownItems = new CheckedListBoxControl();
			this.LabelControlLockdownInfo = new LabelControl();
			this.SimpleButtonSetLockDownPassword = new SimpleButton();
			this.CheckEditEncryptCompleteFile = new CheckEdit();
			this.LabelControlWarningEncryption = new LabelControl();
			this.TextEditEncryptionPassword2 = new ButtonEdit();
			this.TextEditEncryptionPassword1 = new PasswordButtonEdit();
			this.CheckEditEnableEncryption = new CheckEdit();
			this.LayoutControlGroupSecurity = new LayoutControlGroup();
			this.EmptySpaceItemPlaceholder = new EmptySpaceItem();
			this.TabbedControlGroupSecurity = new TabbedControlGroup();
			this.LayoutControlGroupEncryption = new LayoutControlGroup();
			this.EmptySpaceItemPasswordGap = new EmptySpaceItem();
			this.EmptySpaceItemInfoEncryption = new EmptySpaceItem();
			this.LayoutControlItemWarningEncryption = new LayoutControlItem();
			this.LayoutControlItemEnableEncryption = new LayoutControlItem();
			this.LayoutControlGroupPasswordEncryption = new LayoutControlGroup();
			this.LayoutControlItemPassword1 = new LayoutControlItem();
			this.LayoutControlItemPassword2 = new LayoutControlItem();
			this.LayoutControlGroupLockDown = new LayoutControlGroup();
			this.EmptySpaceItemInfoLockdown = new EmptySpaceItem();
			this.LayoutControlItemEncryptCompleteFile = new LayoutControlItem();
			this.LayoutControlItemSetLockdownPassword = new LayoutControlItem();
			this.LayoutControlItemLockdownItems = new LayoutControlItem();
			this.LayoutControlItemLockdownItemInfo = new LayoutControlItem();
			this.LayoutControlGroupLockdownPassword = new LayoutControlGroup();
			this.LayoutControlItemLockkdownPassword1 = new LayoutControlItem();
			this.LayoutControlItemLockdownPassword2 = new LayoutControlItem();
			this.LayoutControlItemApplyLockdownPassword = new LayoutControlItem();
			((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((ISupportInitialize)this.LayoutControlMain).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((ISupportInitialize)this.TextEditLockdownPassword2.Properties).BeginInit();
			((ISupportInitialize)this.TextEditLockdownPassword1.Properties).BeginInit();
			((ISupportInitialize)this.CheckedListBoxControlLockdownItems).BeginInit();
			((ISupportInitialize)this.CheckEditEncryptCompleteFile.Properties).BeginInit();
			((ISupportInitialize)this.TextEditEncryptionPassword2.Properties).BeginInit();
			((ISupportInitialize)this.TextEditEncryptionPassword1.Properties).BeginInit();
			((ISupportInitialize)this.CheckEditEnableEncryption.Properties).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupSecurity).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemPlaceholder).BeginInit();
			((ISupportInitialize)this.TabbedControlGroupSecurity).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupEncryption).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemPasswordGap).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfoEncryption).BeginInit();
			((ISupportInitialize)this.LayoutControlItemWarningEncryption).BeginInit();
			((ISupportInitialize)this.LayoutControlItemEnableEncryption).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupPasswordEncryption).BeginInit();
			((ISupportInitialize)this.LayoutControlItemPassword1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemPassword2).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupLockDown).BeginInit();
			((ISupportInitialize)this.EmptySpaceItemInfoLockdown).BeginInit();
			((ISupportInitialize)this.LayoutControlItemEncryptCompleteFile).BeginInit();
			((ISupportInitialize)this.LayoutControlItemSetLockdownPassword).BeginInit();
			((ISupportInitialize)this.LayoutControlItemLockdownItems).BeginInit();
			((ISupportInitialize)this.LayoutControlItemLockdownItemInfo).BeginInit();
			((ISupportInitialize)this.LayoutControlGroupLockdownPassword).BeginInit();
			((ISupportInitialize)this.LayoutControlItemLockkdownPassword1).BeginInit();
			((ISupportInitialize)this.LayoutControlItemLockdownPassword2).BeginInit();
			((ISupportInitialize)this.LayoutControlItemApplyLockdownPassword).BeginInit();
			base.SuspendLayout();
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.SimpleButtonApplyLockdownPassword);
			this.LayoutControlMain.Controls.Add(this.TextEditLockdownPassword2);
			this.LayoutControlMain.Controls.Add(this.TextEditLockdownPassword1);
			this.LayoutControlMain.Controls.Add(this.CheckedListBoxControlLockdownItems);
			this.LayoutControlMain.Controls.Add(this.LabelControlLockdownInfo);
			this.LayoutControlMain.Controls.Add(this.SimpleButtonSetLockDownPassword);
			this.LayoutControlMain.Controls.Add(this.CheckEditEncryptCompleteFile);
			this.LayoutControlMain.Controls.Add(this.LabelControlWarningEncryption);
			this.LayoutControlMain.Controls.Add(this.TextEditEncryptionPassword2);
			this.LayoutControlMain.Controls.Add(this.TextEditEncryptionPassword1);
			this.LayoutControlMain.Controls.Add(this.CheckEditEnableEncryption);
			this.LayoutControlMain.Dock = DockStyle.Fill;
			this.LayoutControlMain.Location = new Point(10, 10);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1233, 408, 250, 350));
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.OptionsView.UseParentAutoScaleFactor = true;
			this.LayoutControlMain.Root = this.LayoutControlGroupSecurity;
			this.LayoutControlMain.Size = new Size(480, 320);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			this.SimpleButtonApplyLockdownPassword.Location = new Point(58, 237);
			this.SimpleButtonApplyLockdownPassword.MaximumSize = new Size(120, 24);
			this.SimpleButtonApplyLockdownPassword.MinimumSize = new Size(120, 24);
			this.SimpleButtonApplyLockdownPassword.Name = "SimpleButtonApplyLockdownPassword";
			this.SimpleButtonApplyLockdownPassword.Size = new Size(120, 24);
			this.SimpleButtonApplyLockdownPassword.StyleController = this.LayoutControlMain;
			this.SimpleButtonApplyLockdownPassword.TabIndex = 4;
			this.SimpleButtonApplyLockdownPassword.Text = "&Apply";
			this.SimpleButtonApplyLockdownPassword.Click += this.SimpleButtonApplyLockdownPassword_Click;
			this.TextEditLockdownPassword2.Location = new Point(111, 205);
			this.TextEditLockdownPassword2.Name = "TextEditLockdownPassword2";
			this.TextEditLockdownPassword2.Size = new Size(294, 20);
			this.TextEditLockdownPassword2.StyleController = this.LayoutControlMain;
			toolTipTitleItem.Text = "Confirm";
			toolTipItem.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Confirm your password.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			this.TextEditLockdownPassword2.SuperTip = superToolTip;
			this.TextEditLockdownPassword2.TabIndex = 3;
			this.TextEditLockdownPassword2.Enter += this.TextEditLockdownPassword2_Enter;
			this.TextEditLockdownPassword1.Location = new Point(111, 173);
			this.TextEditLockdownPassword1.Name = "TextEditLockdownPassword1";
            this.TextEditLockdownPassword1.Properties.DoNotPaintLine = false;
			this.TextEditLockdownPassword1.Size = new Size(294, 20);
			this.TextEditLockdownPassword1.StyleController = this.LayoutControlMain;
			toolTipTitleItem2.Text = "Password";
			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Enter a strong password or passphrase. Try to include numbers or special characters in your password to prevent brute force or dictionary attacks.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.TextEditLockdownPassword1.SuperTip = superToolTip2;
			this.TextEditLockdownPassword1.TabIndex = 2;
			this.TextEditLockdownPassword1.Enter += this.TextEditLockdownPassword1_Enter;
			this.CheckedListBoxControlLockdownItems.CheckOnClick = true;
			this.CheckedListBoxControlLockdownItems.Enabled = false;
			this.CheckedListBoxControlLockdownItems.ItemHeight = 24;
			this.CheckedListBoxControlLockdownItems.Items.AddRange(new CheckedListBoxItem[]
			{
				new CheckedListBoxItem("LockdownHidePasswords", "Do not allow to reveal passwords in this document"),
				new CheckedListBoxItem("LockdownReadOnly", "Do not allow to edit or modify this document")
			});
			this.CheckedListBoxControlLockdownItems.Location = new Point(18, 287);
			this.CheckedListBoxControlLockdownItems.Name = "CheckedListBoxControlLockdownItems";
			this.CheckedListBoxControlLockdownItems.Size = new Size(427, 0);
			this.CheckedListBoxControlLockdownItems.StyleController = this.LayoutControlMain;
			this.CheckedListBoxControlLockdownItems.TabIndex = 5;
			this.CheckedListBoxControlLockdownItems.ItemCheck += this.CheckedListBoxControlLockdownItems_ItemCheck;
			this.LabelControlLockdownInfo.AllowHtmlString = true;
			this.LabelControlLockdownInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			this.LabelControlLockdownInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.LabelControlLockdownInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.LabelControlLockdownInfo.IndentBetweenImageAndText = 10;
			this.LabelControlLockdownInfo.Location = new Point(38, 299);
			this.LabelControlLockdownInfo.Name = "LabelControlLockdownInfo";
			this.LabelControlLockdownInfo.Size = new Size(387, 36);
			this.LabelControlLockdownInfo.StyleController = this.LayoutControlMain;
			this.LabelControlLockdownInfo.TabIndex = 6;
			this.LabelControlLockdownInfo.Text = "To lock down a document, you need to <b>'Enable Encryption'</b>, check <b>'Encrypt complete file'</b> and set a <b>'Lockdown Password'</b>.";
			this.SimpleButtonSetLockDownPassword.Enabled = false;
			this.SimpleButtonSetLockDownPassword.Location = new Point(152, 104);
			this.SimpleButtonSetLockDownPassword.MaximumSize = new Size(180, 24);
			this.SimpleButtonSetLockDownPassword.MinimumSize = new Size(180, 24);
			this.SimpleButtonSetLockDownPassword.Name = "SimpleButtonSetLockDownPassword";
			this.SimpleButtonSetLockDownPassword.Size = new Size(180, 24);
			this.SimpleButtonSetLockDownPassword.StyleController = this.LayoutControlMain;
			this.SimpleButtonSetLockDownPassword.TabIndex = 1;
			this.SimpleButtonSetLockDownPassword.Text = "&Set Lockdown Password";
			this.SimpleButtonSetLockDownPassword.Click += this.SimpleButtonSetLockDownPassword_Click;
			this.CheckEditEncryptCompleteFile.AutoSizeInLayoutControl = true;
			this.CheckEditEncryptCompleteFile.Enabled = false;
			this.CheckEditEncryptCompleteFile.Location = new Point(18, 104);
			this.CheckEditEncryptCompleteFile.Name = "CheckEditEncryptCompleteFile";
			this.CheckEditEncryptCompleteFile.Properties.Caption = "&Encrypt complete file";
			this.CheckEditEncryptCompleteFile.Size = new Size(122, 19);
			this.CheckEditEncryptCompleteFile.StyleController = this.LayoutControlMain;
			this.CheckEditEncryptCompleteFile.TabIndex = 0;
			this.CheckEditEncryptCompleteFile.CheckedChanged += this.CheckEditEncryptCompleteFile_CheckedChanged;
			this.CheckEditEncryptCompleteFile.EditValueChanging += this.CheckEditEncryptCompleteFile_EditValueChanging;
			this.LabelControlWarningEncryption.Appearance.Image = ResourceCatalog.StatusWarning_32x32;
			this.LabelControlWarningEncryption.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.LabelControlWarningEncryption.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.LabelControlWarningEncryption.IndentBetweenImageAndText = 10;
			this.LabelControlWarningEncryption.Location = new Point(38, 104);
			this.LabelControlWarningEncryption.Name = "LabelControlWarningEncryption";
			this.LabelControlWarningEncryption.Size = new Size(387, 52);
			this.LabelControlWarningEncryption.StyleController = this.LayoutControlMain;
			this.LabelControlWarningEncryption.TabIndex = 0;
			this.LabelControlWarningEncryption.Text = componentResourceManager.GetString("LabelControlWarningEncryption.Text");
			this.TextEditEncryptionPassword2.Location = new Point(111, 264);
			this.TextEditEncryptionPassword2.Name = "TextEditEncryptionPassword2";
			this.TextEditEncryptionPassword2.Size = new Size(294, 20);
			this.TextEditEncryptionPassword2.StyleController = this.LayoutControlMain;
			toolTipTitleItem3.Text = "Confirm";
			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Confirm your password.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.TextEditEncryptionPassword2.SuperTip = superToolTip3;
			this.TextEditEncryptionPassword2.TabIndex = 3;
			this.TextEditEncryptionPassword2.Enter += this.TextEditEncryptionPassword2_Enter;
			this.TextEditEncryptionPassword1.Location = new Point(111, 232);
			this.TextEditEncryptionPassword1.Name = "TextEditEncryptionPassword1";
            this.TextEditEncryptionPassword1.Properties.DoNotPaintLine = false;
			this.TextEditEncryptionPassword1.Size = new Size(294, 20);
			this.TextEditEncryptionPassword1.StyleController = this.LayoutControlMain;
			toolTipTitleItem4.Text = "Password";
			toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Enter a strong password or passphrase. Try to include numbers or special characters in your password to prevent brute force or dictionary attacks.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.TextEditEncryptionPassword1.SuperTip = superToolTip4;
			this.TextEditEncryptionPassword1.TabIndex = 2;
			this.TextEditEncryptionPassword1.Enter += this.TextEditEncryptionPassword1_Enter;
			this.CheckEditEnableEncryption.AutoSizeInLayoutControl = true;
			this.CheckEditEnableEncryption.Location = new Point(24, 168);
			this.CheckEditEnableEncryption.Name = "CheckEditEnableEncryption";
			this.CheckEditEnableEncryption.Properties.Caption = "&Enable Encryption";
			this.CheckEditEnableEncryption.Size = new Size(108, 19);
			this.CheckEditEnableEncryption.StyleController = this.LayoutControlMain;
			toolTipTitleItem5.Text = "Enable Encryption";
			toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Check to enable encryption and provide a password to protect your document.";
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			this.CheckEditEnableEncryption.SuperTip = superToolTip5;
			this.CheckEditEnableEncryption.TabIndex = 1;
			this.CheckEditEnableEncryption.CheckedChanged += this.CheckEditEnableEncryption_CheckedChanged;
			this.CheckEditEnableEncryption.EditValueChanging += this.CheckEditEnableEncryption_EditValueChanging;
			this.LayoutControlGroupSecurity.CustomizationFormText = "Root";
			this.LayoutControlGroupSecurity.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.LayoutControlGroupSecurity.GroupBordersVisible = false;
			this.LayoutControlGroupSecurity.Items.AddRange(new BaseLayoutItem[]
			{
				this.EmptySpaceItemPlaceholder,
				this.TabbedControlGroupSecurity
			});
			this.LayoutControlGroupSecurity.Location = new Point(0, 0);
			this.LayoutControlGroupSecurity.Name = "LayoutControlGroupSecurity";
			this.LayoutControlGroupSecurity.Padding = new Padding(0, 0, 0, 0);
			this.LayoutControlGroupSecurity.Size = new Size(463, 363);
			this.LayoutControlGroupSecurity.Text = "LayoutControlGroupSecurity";
			this.LayoutControlGroupSecurity.TextVisible = false;
			this.EmptySpaceItemPlaceholder.AllowHotTrack = false;
			this.EmptySpaceItemPlaceholder.CustomizationFormText = "emptySpaceItem1";
			this.EmptySpaceItemPlaceholder.Location = new Point(0, 353);
			this.EmptySpaceItemPlaceholder.Name = "EmptySpaceItemPlaceholder";
			this.EmptySpaceItemPlaceholder.Size = new Size(463, 10);
			this.EmptySpaceItemPlaceholder.Text = "EmptySpaceItemPlaceholder";
			this.EmptySpaceItemPlaceholder.TextSize = new Size(0, 0);
			this.TabbedControlGroupSecurity.CustomizationFormText = "TabbedControlGroupLockdown";
			this.TabbedControlGroupSecurity.Location = new Point(0, 0);
			this.TabbedControlGroupSecurity.Name = "TabbedControlGroupSecurity";
			this.TabbedControlGroupSecurity.SelectedTabPage = this.LayoutControlGroupEncryption;
			this.TabbedControlGroupSecurity.SelectedTabPageIndex = 0;
			this.TabbedControlGroupSecurity.Size = new Size(463, 353);
			this.TabbedControlGroupSecurity.TabPages.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlGroupEncryption,
				this.LayoutControlGroupLockDown
			});
			this.TabbedControlGroupSecurity.Text = "TabbedControlGroupSecurity";
			this.TabbedControlGroupSecurity.SelectedPageChanged += this.TabbedControlGroupSecurity_SelectedPageChanged;
			this.LayoutControlGroupEncryption.CustomizationFormText = "Encryption";
			this.LayoutControlGroupEncryption.Items.AddRange(new BaseLayoutItem[]
			{
				this.EmptySpaceItemPasswordGap,
				this.EmptySpaceItemInfoEncryption,
				this.LayoutControlItemWarningEncryption,
				this.LayoutControlItemEnableEncryption,
				this.LayoutControlGroupPasswordEncryption
			});
			this.LayoutControlGroupEncryption.Location = new Point(0, 0);
			this.LayoutControlGroupEncryption.Name = "LayoutControlGroupEncryption";
			this.LayoutControlGroupEncryption.Size = new Size(439, 307);
			this.LayoutControlGroupEncryption.Text = "E&ncryption";
			this.EmptySpaceItemPasswordGap.AllowHotTrack = false;
			this.EmptySpaceItemPasswordGap.CustomizationFormText = "emptySpaceItem4";
			this.EmptySpaceItemPasswordGap.Location = new Point(0, 270);
			this.EmptySpaceItemPasswordGap.Name = "EmptySpaceItemPasswordGap";
			this.EmptySpaceItemPasswordGap.Size = new Size(439, 37);
			this.EmptySpaceItemPasswordGap.Text = "EmptySpaceItemPasswordGap";
			this.EmptySpaceItemPasswordGap.TextSize = new Size(0, 0);
			this.EmptySpaceItemInfoEncryption.AllowHotTrack = false;
			this.EmptySpaceItemInfoEncryption.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfoEncryption.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfoEncryption.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			this.EmptySpaceItemInfoEncryption.CustomizationFormText = componentResourceManager.GetString("EmptySpaceItemInfoEncryption.CustomizationFormText");
			this.EmptySpaceItemInfoEncryption.Image = ResourceCatalog.PageEncryption_48x48;
			this.EmptySpaceItemInfoEncryption.ImageToTextDistance = 10;
			this.EmptySpaceItemInfoEncryption.Location = new Point(0, 0);
			this.EmptySpaceItemInfoEncryption.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfoEncryption.MinSize = new Size(104, 64);
			this.EmptySpaceItemInfoEncryption.Name = "EmptySpaceItemInfoEncryption";
			this.EmptySpaceItemInfoEncryption.Size = new Size(439, 64);
			this.EmptySpaceItemInfoEncryption.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfoEncryption.Spacing = new Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfoEncryption.Text = componentResourceManager.GetString("EmptySpaceItemInfoEncryption.Text");
			this.EmptySpaceItemInfoEncryption.TextSize = new Size(50, 0);
			this.EmptySpaceItemInfoEncryption.TextVisible = true;
			this.LayoutControlItemWarningEncryption.Control = this.LabelControlWarningEncryption;
			this.LayoutControlItemWarningEncryption.CustomizationFormText = "LayoutControlItemWarning";
			this.LayoutControlItemWarningEncryption.Location = new Point(0, 64);
			this.LayoutControlItemWarningEncryption.Name = "LayoutControlItemWarningEncryption";
			this.LayoutControlItemWarningEncryption.Size = new Size(439, 64);
			this.LayoutControlItemWarningEncryption.Spacing = new Padding(24, 24, 4, 4);
			this.LayoutControlItemWarningEncryption.Text = "LayoutControlItemWarningEncryption";
			this.LayoutControlItemWarningEncryption.TextSize = new Size(0, 0);
			this.LayoutControlItemWarningEncryption.TextToControlDistance = 0;
			this.LayoutControlItemWarningEncryption.TextVisible = false;
			this.LayoutControlItemWarningEncryption.Visibility = LayoutVisibility.Never;
			this.LayoutControlItemEnableEncryption.Control = this.CheckEditEnableEncryption;
			this.LayoutControlItemEnableEncryption.CustomizationFormText = "layoutControlItem2";
			this.LayoutControlItemEnableEncryption.Location = new Point(0, 128);
			this.LayoutControlItemEnableEncryption.Name = "LayoutControlItemEnableEncryption";
			this.LayoutControlItemEnableEncryption.Size = new Size(439, 31);
			this.LayoutControlItemEnableEncryption.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemEnableEncryption.Text = "LayoutControlItemEnableEncryption";
			this.LayoutControlItemEnableEncryption.TextSize = new Size(0, 0);
			this.LayoutControlItemEnableEncryption.TextToControlDistance = 0;
			this.LayoutControlItemEnableEncryption.TextVisible = false;
			this.LayoutControlGroupPasswordEncryption.CustomizationFormText = "Enter Password";
			this.LayoutControlGroupPasswordEncryption.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemPassword1,
				this.LayoutControlItemPassword2
			});
			this.LayoutControlGroupPasswordEncryption.Location = new Point(0, 159);
			this.LayoutControlGroupPasswordEncryption.Name = "LayoutControlGroupPasswordEncryption";
			this.LayoutControlGroupPasswordEncryption.Size = new Size(439, 111);
			this.LayoutControlGroupPasswordEncryption.Spacing = new Padding(24, 24, 4, 4);
			this.LayoutControlGroupPasswordEncryption.Text = "Enter Password";
			this.LayoutControlItemPassword1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemPassword1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemPassword1.Control = this.TextEditEncryptionPassword1;
			this.LayoutControlItemPassword1.CustomizationFormText = "&Password:";
			this.LayoutControlItemPassword1.Location = new Point(0, 0);
			this.LayoutControlItemPassword1.Name = "LayoutControlItemPassword1";
			this.LayoutControlItemPassword1.Size = new Size(371, 32);
			this.LayoutControlItemPassword1.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemPassword1.Text = "&Password:";
			this.LayoutControlItemPassword1.TextSize = new Size(50, 13);
			this.LayoutControlItemPassword2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemPassword2.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemPassword2.Control = this.TextEditEncryptionPassword2;
			this.LayoutControlItemPassword2.CustomizationFormText = "LayoutControlItemPassword";
			this.LayoutControlItemPassword2.Location = new Point(0, 32);
			this.LayoutControlItemPassword2.Name = "LayoutControlItemPassword2";
			this.LayoutControlItemPassword2.Size = new Size(371, 32);
			this.LayoutControlItemPassword2.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemPassword2.Text = "&Confirm:";
			this.LayoutControlItemPassword2.TextSize = new Size(50, 13);
			this.LayoutControlGroupLockDown.CustomizationFormText = "Lockdown";
			this.LayoutControlGroupLockDown.Items.AddRange(new BaseLayoutItem[]
			{
				this.EmptySpaceItemInfoLockdown,
				this.LayoutControlItemEncryptCompleteFile,
				this.LayoutControlItemSetLockdownPassword,
				this.LayoutControlItemLockdownItems,
				this.LayoutControlItemLockdownItemInfo,
				this.LayoutControlGroupLockdownPassword
			});
			this.LayoutControlGroupLockDown.Location = new Point(0, 0);
			this.LayoutControlGroupLockDown.Name = "LayoutControlGroupLockDown";
			this.LayoutControlGroupLockDown.Size = new Size(439, 307);
			this.LayoutControlGroupLockDown.Text = "&Lockdown";
			this.EmptySpaceItemInfoLockdown.AllowHotTrack = false;
			this.EmptySpaceItemInfoLockdown.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfoLockdown.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfoLockdown.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			this.EmptySpaceItemInfoLockdown.CustomizationFormText = componentResourceManager.GetString("EmptySpaceItemInfoLockdown.CustomizationFormText");
			this.EmptySpaceItemInfoLockdown.Image = ResourceCatalog.PageLockdown_48x48;
			this.EmptySpaceItemInfoLockdown.ImageToTextDistance = 10;
			this.EmptySpaceItemInfoLockdown.Location = new Point(0, 0);
			this.EmptySpaceItemInfoLockdown.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfoLockdown.MinSize = new Size(154, 64);
			this.EmptySpaceItemInfoLockdown.Name = "EmptySpaceItemInfoLockdown";
			this.EmptySpaceItemInfoLockdown.Size = new Size(439, 64);
			this.EmptySpaceItemInfoLockdown.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfoLockdown.Spacing = new Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfoLockdown.Text = componentResourceManager.GetString("EmptySpaceItemInfoLockdown.Text");
			this.EmptySpaceItemInfoLockdown.TextSize = new Size(50, 0);
			this.EmptySpaceItemInfoLockdown.TextVisible = true;
			this.LayoutControlItemEncryptCompleteFile.Control = this.CheckEditEncryptCompleteFile;
			this.LayoutControlItemEncryptCompleteFile.ControlAlignment = ContentAlignment.MiddleLeft;
			this.LayoutControlItemEncryptCompleteFile.CustomizationFormText = "LayoutControlItemEncryptCompleteFile";
			this.LayoutControlItemEncryptCompleteFile.Location = new Point(0, 64);
			this.LayoutControlItemEncryptCompleteFile.Name = "LayoutControlItemEncryptCompleteFile";
			this.LayoutControlItemEncryptCompleteFile.Size = new Size(134, 36);
			this.LayoutControlItemEncryptCompleteFile.Spacing = new Padding(4, 4, 4, 4);
			this.LayoutControlItemEncryptCompleteFile.Text = "LayoutControlItemEncryptCompleteFile";
			this.LayoutControlItemEncryptCompleteFile.TextSize = new Size(0, 0);
			this.LayoutControlItemEncryptCompleteFile.TextToControlDistance = 0;
			this.LayoutControlItemEncryptCompleteFile.TextVisible = false;
			this.LayoutControlItemEncryptCompleteFile.TrimClientAreaToControl = false;
			this.LayoutControlItemSetLockdownPassword.Control = this.SimpleButtonSetLockDownPassword;
			this.LayoutControlItemSetLockdownPassword.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemSetLockdownPassword.Location = new Point(134, 64);
			this.LayoutControlItemSetLockdownPassword.Name = "LayoutControlItemSetLockdownPassword";
			this.LayoutControlItemSetLockdownPassword.Size = new Size(305, 36);
			this.LayoutControlItemSetLockdownPassword.Spacing = new Padding(4, 4, 4, 4);
			this.LayoutControlItemSetLockdownPassword.Text = "LayoutControlItemSetLockdownPassword";
			this.LayoutControlItemSetLockdownPassword.TextSize = new Size(0, 0);
			this.LayoutControlItemSetLockdownPassword.TextToControlDistance = 0;
			this.LayoutControlItemSetLockdownPassword.TextVisible = false;
			this.LayoutControlItemLockdownItems.Control = this.CheckedListBoxControlLockdownItems;
			this.LayoutControlItemLockdownItems.CustomizationFormText = "layoutControlItem4";
			this.LayoutControlItemLockdownItems.Location = new Point(0, 247);
			this.LayoutControlItemLockdownItems.Name = "LayoutControlItemLockdownItems";
			this.LayoutControlItemLockdownItems.Size = new Size(439, 12);
			this.LayoutControlItemLockdownItems.Spacing = new Padding(4, 4, 4, 4);
			this.LayoutControlItemLockdownItems.Text = "LayoutControlItemLockdownItems";
			this.LayoutControlItemLockdownItems.TextSize = new Size(0, 0);
			this.LayoutControlItemLockdownItems.TextToControlDistance = 0;
			this.LayoutControlItemLockdownItems.TextVisible = false;
			this.LayoutControlItemLockdownItemInfo.Control = this.LabelControlLockdownInfo;
			this.LayoutControlItemLockdownItemInfo.CustomizationFormText = "layoutControlItem3";
			this.LayoutControlItemLockdownItemInfo.Location = new Point(0, 259);
			this.LayoutControlItemLockdownItemInfo.Name = "LayoutControlItemLockdownItemInfo";
			this.LayoutControlItemLockdownItemInfo.Size = new Size(439, 48);
			this.LayoutControlItemLockdownItemInfo.Spacing = new Padding(24, 24, 4, 4);
			this.LayoutControlItemLockdownItemInfo.Text = "LayoutControlItemLockdownItemInfo";
			this.LayoutControlItemLockdownItemInfo.TextSize = new Size(0, 0);
			this.LayoutControlItemLockdownItemInfo.TextToControlDistance = 0;
			this.LayoutControlItemLockdownItemInfo.TextVisible = false;
			this.LayoutControlGroupLockdownPassword.CustomizationFormText = "Set Lockdown Password:";
			this.LayoutControlGroupLockdownPassword.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemLockkdownPassword1,
				this.LayoutControlItemLockdownPassword2,
				this.LayoutControlItemApplyLockdownPassword
			});
			this.LayoutControlGroupLockdownPassword.Location = new Point(0, 100);
			this.LayoutControlGroupLockdownPassword.Name = "LayoutControlGroupLockdownPassword";
			this.LayoutControlGroupLockdownPassword.Size = new Size(439, 147);
			this.LayoutControlGroupLockdownPassword.Spacing = new Padding(24, 24, 4, 4);
			this.LayoutControlGroupLockdownPassword.Text = "Enter Password";
			this.LayoutControlGroupLockdownPassword.Visibility = LayoutVisibility.Never;
			this.LayoutControlItemLockkdownPassword1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemLockkdownPassword1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemLockkdownPassword1.Control = this.TextEditLockdownPassword1;
			this.LayoutControlItemLockkdownPassword1.CustomizationFormText = "Password:";
			this.LayoutControlItemLockkdownPassword1.Location = new Point(0, 0);
			this.LayoutControlItemLockkdownPassword1.Name = "LayoutControlItemLockkdownPassword1";
			this.LayoutControlItemLockkdownPassword1.Size = new Size(371, 32);
			this.LayoutControlItemLockkdownPassword1.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemLockkdownPassword1.Text = "&Password:";
			this.LayoutControlItemLockkdownPassword1.TextSize = new Size(50, 13);
			this.LayoutControlItemLockdownPassword2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.LayoutControlItemLockdownPassword2.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.LayoutControlItemLockdownPassword2.Control = this.TextEditLockdownPassword2;
			this.LayoutControlItemLockdownPassword2.CustomizationFormText = "Confirm:";
			this.LayoutControlItemLockdownPassword2.Location = new Point(0, 32);
			this.LayoutControlItemLockdownPassword2.Name = "LayoutControlItemLockdownPassword2";
			this.LayoutControlItemLockdownPassword2.Size = new Size(371, 32);
			this.LayoutControlItemLockdownPassword2.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemLockdownPassword2.Text = "&Confirm:";
			this.LayoutControlItemLockdownPassword2.TextSize = new Size(50, 13);
			this.LayoutControlItemApplyLockdownPassword.Control = this.SimpleButtonApplyLockdownPassword;
			this.LayoutControlItemApplyLockdownPassword.ControlAlignment = ContentAlignment.MiddleRight;
			this.LayoutControlItemApplyLockdownPassword.CustomizationFormText = "LayoutControlItemApplyLockdownPassword";
			this.LayoutControlItemApplyLockdownPassword.Location = new Point(0, 64);
			this.LayoutControlItemApplyLockdownPassword.Name = "LayoutControlItemApplyLockdownPassword";
			this.LayoutControlItemApplyLockdownPassword.Size = new Size(371, 36);
			this.LayoutControlItemApplyLockdownPassword.Spacing = new Padding(10, 10, 4, 4);
			this.LayoutControlItemApplyLockdownPassword.Text = "LayoutControlItemApplyLockdownPassword";
			this.LayoutControlItemApplyLockdownPassword.TextSize = new Size(0, 0);
			this.LayoutControlItemApplyLockdownPassword.TextToControlDistance = 0;
			this.LayoutControlItemApplyLockdownPassword.TextVisible = false;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlMain);
			base.Name = "SecurityPage";
			base.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((ISupportInitialize)this.LayoutControlMain).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((ISupportInitialize)this.TextEditLockdownPassword2.Properties).EndInit();
			((ISupportInitialize)this.TextEditLockdownPassword1.Properties).EndInit();
			((ISupportInitialize)this.CheckedListBoxControlLockdownItems).EndInit();
			((ISupportInitialize)this.CheckEditEncryptCompleteFile.Properties).EndInit();
			((ISupportInitialize)this.TextEditEncryptionPassword2.Properties).EndInit();
			((ISupportInitialize)this.TextEditEncryptionPassword1.Properties).EndInit();
			((ISupportInitialize)this.CheckEditEnableEncryption.Properties).EndInit();
			((ISupportInitialize)this.LayoutControlGroupSecurity).EndInit();
			((ISupportInitialize)this.EmptySpaceItemPlaceholder).EndInit();
			((ISupportInitialize)this.TabbedControlGroupSecurity).EndInit();
			((ISupportInitialize)this.LayoutControlGroupEncryption).EndInit();
			((ISupportInitialize)this.EmptySpaceItemPasswordGap).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfoEncryption).EndInit();
			((ISupportInitialize)this.LayoutControlItemWarningEncryption).EndInit();
			((ISupportInitialize)this.LayoutControlItemEnableEncryption).EndInit();
			((ISupportInitialize)this.LayoutControlGroupPasswordEncryption).EndInit();
			((ISupportInitialize)this.LayoutControlItemPassword1).EndInit();
			((ISupportInitialize)this.LayoutControlItemPassword2).EndInit();
			((ISupportInitialize)this.LayoutControlGroupLockDown).EndInit();
			((ISupportInitialize)this.EmptySpaceItemInfoLockdown).EndInit();
			((ISupportInitialize)this.LayoutControlItemEncryptCompleteFile).EndInit();
			((ISupportInitialize)this.LayoutControlItemSetLockdownPassword).EndInit();
			((ISupportInitialize)this.LayoutControlItemLockdownItems).EndInit();
			((ISupportInitialize)this.LayoutControlItemLockdownItemInfo).EndInit();
			((ISupportInitialize)this.LayoutControlGroupLockdownPassword).EndInit();
			((ISupportInitialize)this.LayoutControlItemLockkdownPassword1).EndInit();
			((ISupportInitialize)this.LayoutControlItemLockdownPassword2).EndInit();
			((ISupportInitialize)this.LayoutControlItemApplyLockdownPassword).EndInit();
			base.ResumeLayout(false);
		}
	}
}
