/*
 * Builds the Advanced property page for editing an SSH connection's terminal options: encoding,
 * terminal type, auto wrap, backspace wrap, authentication method, host fingerprint and several
 * checkbox flags. InitializeComponent lays out the DevExpress controls. LoadLanguageAndResources
 * then refills their captions, tooltips and item lists. SetPageFromObject registers one bulk-edit
 * override per setting and copies the connection's values into the controls, and
 * UpdateObjectFromPage copies them back. Most combo boxes are stored as their selected index, so
 * the item order added in LoadLanguageAndResources is part of the stored format. Authentication
 * method is the exception: its stored value is shifted by one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Dashboard;
using App.ExternalApp.Pages;
using App.RemoteTunnels;
using App.Vnc.Pages;
using App.Web.Pages;
using Backstage.Import;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Rebex;
using Rebex.Net;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.PortForwarding{
/// <summary>
/// A property page tied to one data type: both SetPageFromObject and UpdateObjectFromPage throw
/// unless handed an SSH connection object.
/// </summary>
internal class AdvancedPage2 : PropertyPageBase
{
	private IContainer components;
	/// <summary>
	/// A second layout group built in InitializeComponent; LayoutControlMain's root is
	/// LayoutControlGroupRoot, not this one.
	/// </summary>
	private DevExpress.XtraLayout.LayoutControlGroup Root;
	private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
	private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditEncoding;
	private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupRoot;
	private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEncoding;
	private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditAutoWrap;
	private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAutoWrap;
	private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditBackspaceWrap;
	private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemBackspaceWrap;
	private DevExpress.XtraEditors.CheckEdit CheckEditWarnFingerprint;
	private DevExpress.XtraEditors.ButtonEdit ButtonEditFingerprint;
	private DevExpress.XtraEditors.CheckEdit CheckEditLocalEcho;
	private DevExpress.XtraEditors.CheckEdit CheckEditImplicitCRLF;
	private DevExpress.XtraEditors.CheckEdit CheckEditIgnoreSubstituteChar;
	private DevExpress.XtraEditors.CheckEdit CheckEditForceNonDestructiveBackspace;
	private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemForceNonDestructiveBackspace;
	/// <summary>
	/// These three untitled items host the Ignore Substitute Character, Implicit CR in LF and Local
	/// Echo checkboxes, respectively.
	/// </summary>
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
	private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemFingerprint;
	private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemWarnFingerprint;
	private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditTerminalType;
	private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTerminalType;
	/// <summary>
	/// Header strip at the top of the page; it shows the page image and a wrapped description as
	/// its caption instead of holding a control.
	/// </summary>
	private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
	private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditAuthMethods;
	private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAuthMethods;
	/// <summary>
	/// Fills the space below the last checkbox row so the rows above keep their height.
	/// </summary>
	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

	/// <summary>
	/// Only builds the controls; captions, tooltips and list items are replaced later by
	/// LoadLanguageAndResources.
	/// </summary>
	public AdvancedPage2()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Each combo list is cleared before refilling, so the designer-time items are discarded and
	/// repeated calls do not duplicate entries.
	/// </summary>
	public override void LoadLanguageAndResources()
	{
		base.LoadLanguageAndResources();
		((DevExpress.XtraLayout.LayoutControlItem)EmptySpaceItemInfo).Image = PageImages.PageAdvanced_48x48;
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).Text = StringGuidExtensions.WithAppGuid("Configure advanced settings, such as encoding, auto-wrap, fingerprint, backspace behavior and echo settings for the SSH connection.");
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding).Text = StringGuidExtensions.WithAppGuid("&Encoding").AppendColon();
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditEncoding).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Encoding").StripAccelerator(), StringGuidExtensions.WithAppGuid("Specify the encoding to use to encode and decode requests and responses."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
		((System.Collections.CollectionBase)ComboBoxEditEncoding.Properties.Items).Clear();
		// Encoding is stored as text, not by index, so the position of "Default" and of the names
		// from EncodingTools does not affect what is saved.
		ComboBoxEditEncoding.Properties.Items.Add("Default");
		ComboBoxEditEncoding.Properties.Items.AddRange(EncodingTools.GetEncodingNames());
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType).Text = StringGuidExtensions.WithAppGuid("Terminal T&ype").AppendColon();
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditTerminalType).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Terminal T&ype").StripAccelerator(), StringGuidExtensions.WithAppGuid("The terminal type controls how escape sequences are interpreted."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("Default is ANSI."), "");
		((System.Collections.CollectionBase)ComboBoxEditTerminalType.Properties.Items).Clear();
		// Item order is the stored TerminalType value: 0 ANSI, 1 Wyse 60, 2 Pick, 3 VT52;
		// reordering these changes the meaning of saved connections.
		ComboBoxEditTerminalType.Properties.Items.Add(string.Format("ANSI ({0})", StringGuidExtensions.WithAppGuid("Default")));
		ComboBoxEditTerminalType.Properties.Items.Add(string.Format("Wyse 60 {0}", StringGuidExtensions.WithAppGuid("compatible")));
		ComboBoxEditTerminalType.Properties.Items.Add(string.Format("Pick {0}", StringGuidExtensions.WithAppGuid("compatible")));
		ComboBoxEditTerminalType.Properties.Items.Add(string.Format("VT52 {0}", StringGuidExtensions.WithAppGuid("compatible")));
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap).Text = StringGuidExtensions.WithAppGuid("&Auto Wrap").AppendColon();
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditAutoWrap).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Auto Wrap").StripAccelerator(), StringGuidExtensions.WithAppGuid("Specify whether to turn auto wrap on or off, or whether to use DOS-like mode."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
		((System.Collections.CollectionBase)ComboBoxEditAutoWrap.Properties.Items).Clear();
		// Index 0 Off, 1 On, 2 DOS is written directly to AutoWrapMode, so the order must stay
		// fixed.
		ComboBoxEditAutoWrap.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Off"));
		ComboBoxEditAutoWrap.Properties.Items.Add(StringGuidExtensions.WithAppGuid("On"));
		ComboBoxEditAutoWrap.Properties.Items.Add("DOS");
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap).Text = StringGuidExtensions.WithAppGuid("&Backspace Wrap").AppendColon();
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditBackspaceWrap).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Backspace Wrap").StripAccelerator(), StringGuidExtensions.WithAppGuid("Backspace wrap allows you to configure the behavior of backspace when the cursor is at the first column."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
		((System.Collections.CollectionBase)ComboBoxEditBackspaceWrap.Properties.Items).Clear();
		// Same three-item order as auto wrap, written to BackspaceWrapMode by index.
		ComboBoxEditBackspaceWrap.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Off"));
		ComboBoxEditBackspaceWrap.Properties.Items.Add(StringGuidExtensions.WithAppGuid("On"));
		ComboBoxEditBackspaceWrap.Properties.Items.Add("DOS");
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods).Text = StringGuidExtensions.WithAppGuid("A&uthentication Method").AppendColon();
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditAuthMethods).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("A&uthentication Method").StripAccelerator(), StringGuidExtensions.WithAppGuid("Select the authentication method to use."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("Applies only to SSH terminal connections."), "");
		((System.Collections.CollectionBase)ComboBoxEditAuthMethods.Properties.Items).Clear();
		// Shown index is stored value plus one: "Any" at index 0 is saved as -1, "None" as 0, up
		// to GSSAPI at index 5 saved as 4.
		ComboBoxEditAuthMethods.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Any"));
		ComboBoxEditAuthMethods.Properties.Items.Add(StringGuidExtensions.WithAppGuid("None"));
		ComboBoxEditAuthMethods.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Password"));
		ComboBoxEditAuthMethods.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Keyboard Interactive"));
		ComboBoxEditAuthMethods.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Public Key"));
		ComboBoxEditAuthMethods.Properties.Items.Add(StringGuidExtensions.WithAppGuid("GSSAPI with Message Integrity Code"));
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint).Text = StringGuidExtensions.WithAppGuid("&Fingerprint").AppendColon();
		((DevExpress.XtraEditors.BaseControl)ButtonEditFingerprint).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Fingerprint").StripAccelerator(), StringGuidExtensions.WithAppGuid("DradaVik keeps track of the server's fingerprint. You can edit/delete the fingerprint value here or click on the check button to validate the fingerprint now."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid("Validating the fingerprint does not consider proxy settings. To validate through a proxy, simply connect to the server using the Connect command."), "");
		((System.Windows.Forms.Control)CheckEditWarnFingerprint).Text = StringGuidExtensions.WithAppGuid("Fingerprint Mismatch &Warning");
		((DevExpress.XtraEditors.BaseControl)CheckEditWarnFingerprint).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Fingerprint Mismatch &Warning").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik will warn you when the server's fingerprint value doesn't match the configured/saved value."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
		((System.Windows.Forms.Control)CheckEditForceNonDestructiveBackspace).Text = StringGuidExtensions.WithAppGuid("F&orce Non-Destructive Backspace");
		((DevExpress.XtraEditors.BaseControl)CheckEditForceNonDestructiveBackspace).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("F&orce Non-Destructive Backspace").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik will treat incoming destructive backspace characters (7F) as non-destructive backspace (08)."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
		((System.Windows.Forms.Control)CheckEditIgnoreSubstituteChar).Text = StringGuidExtensions.WithAppGuid("Ignore &Substitute Character");
		((DevExpress.XtraEditors.BaseControl)CheckEditIgnoreSubstituteChar).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Ignore &Substitute Character").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik will ignore substitute characters (1A). If not checked substitute characters are replaced by a question mark."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
		((System.Windows.Forms.Control)CheckEditImplicitCRLF).Text = StringGuidExtensions.WithAppGuid("&Implicit CR in LF");
		((DevExpress.XtraEditors.BaseControl)CheckEditImplicitCRLF).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Implicit CR in LF").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik implies a carriage return in every received linefeed."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
		((System.Windows.Forms.Control)CheckEditLocalEcho).Text = StringGuidExtensions.WithAppGuid("&Local Echo");
		((DevExpress.XtraEditors.BaseControl)CheckEditLocalEcho).SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Local Echo").StripAccelerator(), StringGuidExtensions.WithAppGuid("Enable or disable local echo."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
	}

	/// <summary>
	/// Calls the base first, then validates the type, registers the overrides, and only then fills
	/// the controls from the connection.
	/// </summary>
	public override void SetPageFromObject(object dataObject)
	{
		base.SetPageFromObject(dataObject);
		// Rejects any other object type with an exception naming the type it received.
		if (!(dataObject is RoyalSSHConnection))
		{
			throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(new object[1]
			{
				dataObject.GetType().Name
			}));
		}
		// Each override id must match one of the case labels in OnOverrideChanged, or its
		// checkbox will not enable or disable the control during bulk edit. Backspace wrap is
		// registered under "BackspaceSequence", not BackspaceWrapMode.
		AddOverride("Encoding", StringGuidExtensions.WithAppGuid("&Encoding").StripAccelerator(), "Encoding", false);
		AddOverride("TerminalType", StringGuidExtensions.WithAppGuid("Terminal T&ype").StripAccelerator(), "TerminalType", false);
		AddOverride("AutoWrapMode", StringGuidExtensions.WithAppGuid("&Auto Wrap").StripAccelerator(), "AutoWrapMode", false);
		AddOverride("BackspaceSequence", StringGuidExtensions.WithAppGuid("&Backspace Wrap").StripAccelerator(), "BackspaceSequence", false);
		AddOverride("SSHAuthMethod", StringGuidExtensions.WithAppGuid("A&uthentication Method").StripAccelerator(), "SSHAuthMethod", false);
		AddOverride("Fingerprint", StringGuidExtensions.WithAppGuid("&Fingerprint").StripAccelerator(), "Fingerprint", false);
		AddOverride("WarnFingerprintMismatch", StringGuidExtensions.WithAppGuid("Fingerprint Mismatch &Warning").StripAccelerator(), "WarnFingerprintMismatch", false);
		AddOverride("ForceNonDestructiveBackspace", StringGuidExtensions.WithAppGuid("F&orce Non-Destructive Backspace").StripAccelerator(), "ForceNonDestructiveBackspace", false);
		AddOverride("IgnoreSubstituteChar", StringGuidExtensions.WithAppGuid("Ignore &Substitute Character").StripAccelerator(), "IgnoreSubstituteChar", false);
		AddOverride("ImplicitCRinLF", StringGuidExtensions.WithAppGuid("&Implicit CR in LF").StripAccelerator(), "ImplicitCRinLF", false);
		AddOverride("LocalEcho", StringGuidExtensions.WithAppGuid("&Local Echo").StripAccelerator(), "LocalEcho", false);
		// The cast cannot fail here because the type check above has already thrown for anything
		// else.
		RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
		((System.Windows.Forms.Control)ComboBoxEditEncoding).Text = ((royalSSHConnection.Encoding.Trim().Length == 0) ? "Default" : royalSSHConnection.Encoding);
		// The clamp bounds 0..3 match the four terminal-type items, so a stored value maps onto an
		// existing list entry.
		ComboBoxEditTerminalType.SelectedIndex = RangeHelper.Clamp(royalSSHConnection.TerminalType, 0, 3, 0);
		// Bounds 0..2 match the three auto-wrap items; backspace wrap on the next line uses the
		// same range.
		ComboBoxEditAutoWrap.SelectedIndex = RangeHelper.Clamp(royalSSHConnection.AutoWrapMode, 0, 2, 0);
		ComboBoxEditBackspaceWrap.SelectedIndex = RangeHelper.Clamp(royalSSHConnection.BackspaceWrapMode, 0, 2, 0);
		// Bounds -1..4 are shifted by one to indexes 0..5; for example a stored 2 selects index 3,
		// "Keyboard Interactive", and a stored -1 selects "Any".
		ComboBoxEditAuthMethods.SelectedIndex = RangeHelper.Clamp(royalSSHConnection.SSHAuthMethod, -1, 4, -1) + 1;
		((System.Windows.Forms.Control)ButtonEditFingerprint).Text = royalSSHConnection.Fingerprint;
		((DevExpress.XtraEditors.CheckEdit)CheckEditWarnFingerprint).Checked = royalSSHConnection.WarnFingerprintMismatch;
		((DevExpress.XtraEditors.CheckEdit)CheckEditForceNonDestructiveBackspace).Checked = royalSSHConnection.ForceNonDestructiveBackspace;
		((DevExpress.XtraEditors.CheckEdit)CheckEditIgnoreSubstituteChar).Checked = royalSSHConnection.IgnoreSubstituteChar;
		((DevExpress.XtraEditors.CheckEdit)CheckEditImplicitCRLF).Checked = royalSSHConnection.ImplicitCRinLF;
		((DevExpress.XtraEditors.CheckEdit)CheckEditLocalEcho).Checked = royalSSHConnection.LocalEcho;
	}

	/// <summary>
	/// Writes every control back into the same object passed in; no new object is created, and
	/// every field is overwritten regardless of which overrides are checked.
	/// </summary>
	public override void UpdateObjectFromPage(ref object dataObject)
	{
		// Base is called before the type check, matching SetPageFromObject's order.
		base.UpdateObjectFromPage(ref dataObject);
		if (!(dataObject is RoyalSSHConnection))
		{
			throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(new object[1]
			{
				dataObject.GetType().Name
			}));
		}
		RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
		// A null edit value is saved as "Default". A blank encoding loaded earlier was also shown
		// as "Default", so a blank stored value becomes "Default" after a save.
		royalSSHConnection.Encoding = ((((DevExpress.XtraEditors.BaseEdit)ComboBoxEditEncoding).EditValue == null) ? "Default" : ((DevExpress.XtraEditors.BaseEdit)ComboBoxEditEncoding).EditValue.ToString());
		// Indexes are saved as-is; if nothing is selected, DevExpress reports -1 and that value is
		// stored.
		royalSSHConnection.TerminalType = ComboBoxEditTerminalType.SelectedIndex;
		royalSSHConnection.AutoWrapMode = ComboBoxEditAutoWrap.SelectedIndex;
		royalSSHConnection.BackspaceWrapMode = ComboBoxEditBackspaceWrap.SelectedIndex;
		// Undoes the +1 shift from loading: index 0 "Any" becomes -1, index 5 becomes 4; with no
		// selection the -1 index is stored as -2.
		royalSSHConnection.SSHAuthMethod = ComboBoxEditAuthMethods.SelectedIndex - 1;
		// Whatever text is in the box, including an empty string, replaces the stored fingerprint.
		royalSSHConnection.Fingerprint = ((System.Windows.Forms.Control)ButtonEditFingerprint).Text;
		royalSSHConnection.WarnFingerprintMismatch = ((DevExpress.XtraEditors.CheckEdit)CheckEditWarnFingerprint).Checked;
		royalSSHConnection.ForceNonDestructiveBackspace = ((DevExpress.XtraEditors.CheckEdit)CheckEditForceNonDestructiveBackspace).Checked;
		royalSSHConnection.IgnoreSubstituteChar = ((DevExpress.XtraEditors.CheckEdit)CheckEditIgnoreSubstituteChar).Checked;
		royalSSHConnection.ImplicitCRinLF = ((DevExpress.XtraEditors.CheckEdit)CheckEditImplicitCRLF).Checked;
		royalSSHConnection.LocalEcho = ((DevExpress.XtraEditors.CheckEdit)CheckEditLocalEcho).Checked;
	}

	/// <summary>
	/// Factory for hosts that build pages without calling the constructor directly.
	/// </summary>
	public static AdvancedPage2 Create()
	{
		return new AdvancedPage2();
	}

	/// <summary>
	/// Title and image below are static, so a caller can show the page's tab without creating an
	/// instance.
	/// </summary>
	public static string GetPageTitle()
	{
		return StringGuidExtensions.WithAppGuid("Advanced");
	}

	public static Image GetPageImage()
	{
		return PageImages.PageAdvanced_16x16;
	}

	/// <summary>
	/// Runs when a bulk-edit override checkbox is toggled; the matching control is enabled only
	/// while its override is checked. Ids not listed here are ignored, so every id passed to
	/// AddOverride needs a case.
	/// </summary>
	protected override void OnOverrideChanged(BulkEditEventArgs e)
	{
		base.OnOverrideChanged(e);
		// Case labels must match the ids registered in SetPageFromObject exactly, including
		// "BackspaceSequence" for the backspace-wrap combo.
		switch (e.Override.Id)
		{
			case "Encoding":
				((System.Windows.Forms.Control)ComboBoxEditEncoding).Enabled = e.Override.Checked;
				break;
			case "LocalEcho":
				((System.Windows.Forms.Control)CheckEditLocalEcho).Enabled = e.Override.Checked;
				break;
			case "IgnoreSubstituteChar":
				((System.Windows.Forms.Control)CheckEditIgnoreSubstituteChar).Enabled = e.Override.Checked;
				break;
			case "Fingerprint":
				((System.Windows.Forms.Control)ButtonEditFingerprint).Enabled = e.Override.Checked;
				break;
			case "TerminalType":
				((System.Windows.Forms.Control)ComboBoxEditTerminalType).Enabled = e.Override.Checked;
				break;
			case "AutoWrapMode":
				((System.Windows.Forms.Control)ComboBoxEditAutoWrap).Enabled = e.Override.Checked;
				break;
			case "SSHAuthMethod":
				((System.Windows.Forms.Control)ComboBoxEditAuthMethods).Enabled = e.Override.Checked;
				break;
			case "BackspaceSequence":
				((System.Windows.Forms.Control)ComboBoxEditBackspaceWrap).Enabled = e.Override.Checked;
				break;
			case "WarnFingerprintMismatch":
				((System.Windows.Forms.Control)CheckEditWarnFingerprint).Enabled = e.Override.Checked;
				break;
			case "ImplicitCRinLF":
				((System.Windows.Forms.Control)CheckEditImplicitCRLF).Enabled = e.Override.Checked;
				break;
			case "ForceNonDestructiveBackspace":
				((System.Windows.Forms.Control)CheckEditForceNonDestructiveBackspace).Enabled = e.Override.Checked;
				break;
		}
	}

	/// <summary>
	/// Fetches the server's current fingerprint by opening an SSH connection to the URI held on the
	/// "Terminal" page and putting the reported fingerprint into the box.
	/// </summary>
	private void ButtonEditFingerprint_ButtonClick(object sender, ButtonPressedEventArgs e)
	{
		// A new Rebex Ssh client is created on each click; no proxy is applied in this handler.
		Ssh ssh = new Ssh();
		// The host lookup and its ToString call run inside the try, so a missing URI is reported
		// through the same error box as a failed connection.
		try
		{
			// Runs on the UI thread, so the page waits until the connect call returns or throws.
			ssh.Connect(Host.GetInformationFromOtherPropertyPage(StringGuidExtensions.WithAppGuid("Terminal"), "URI").ToString());
			((System.Windows.Forms.Control)ButtonEditFingerprint).Text = ssh.Fingerprint;
		}
		catch (Exception ex)
		{
			// On any failure the box keeps its previous text and the user sees the exception
			// message under the Fingerprint title.
			MessageBoxHelper.ShowMessageWithIcon(StringGuidExtensions.WithAppGuidFormat("Connection failed: {0}", new object[1]
			{
				ex.Message
			}), StringGuidExtensions.WithAppGuid("&Fingerprint").StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Disposes the designer container only when called from Dispose(), not from a finalizer, then
	/// lets the base release the rest.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout: it positions the controls in a two-column grid under the header and sets
	/// English captions and tooltips that LoadLanguageAndResources replaces. BeginInit and
	/// SuspendLayout calls are paired with EndInit and ResumeLayout at the end, including the base
	/// class's PopupMenuBulkEdit, so properties apply as a batch.
	/// </summary>
	private void InitializeComponent()
	{
		DevExpress.Utils.SuperToolTip     superToolTip1 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem1 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.SuperToolTip     superToolTip2 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem3 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.SuperToolTip     superToolTip3 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem5 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip     superToolTip4 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem7 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.SuperToolTip     superToolTip5 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem9 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip     superToolTip6 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem11 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip     superToolTip7 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem13 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip     superToolTip8 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem15 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip     superToolTip9 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem17 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip     superToolTip10 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem19 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip     superToolTip11 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem      toolTipItem21 = new DevExpress.Utils.ToolTipItem();
		Root = new DevExpress.XtraLayout.LayoutControlGroup();
		LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
		ComboBoxEditAuthMethods = new DevExpress.XtraEditors.ComboBoxEdit();
		ComboBoxEditTerminalType = new DevExpress.XtraEditors.ComboBoxEdit();
		CheckEditWarnFingerprint = new DevExpress.XtraEditors.CheckEdit();
		ButtonEditFingerprint = new DevExpress.XtraEditors.ButtonEdit();
		CheckEditLocalEcho = new DevExpress.XtraEditors.CheckEdit();
		CheckEditImplicitCRLF = new DevExpress.XtraEditors.CheckEdit();
		CheckEditIgnoreSubstituteChar = new DevExpress.XtraEditors.CheckEdit();
		CheckEditForceNonDestructiveBackspace = new DevExpress.XtraEditors.CheckEdit();
		ComboBoxEditBackspaceWrap = new DevExpress.XtraEditors.ComboBoxEdit();
		ComboBoxEditAutoWrap = new DevExpress.XtraEditors.ComboBoxEdit();
		ComboBoxEditEncoding = new DevExpress.XtraEditors.ComboBoxEdit();
		LayoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
		LayoutControlItemEncoding = new DevExpress.XtraLayout.LayoutControlItem();
		LayoutControlItemAutoWrap = new DevExpress.XtraLayout.LayoutControlItem();
		LayoutControlItemForceNonDestructiveBackspace = new DevExpress.XtraLayout.LayoutControlItem();
		layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
		layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
		layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
		LayoutControlItemFingerprint = new DevExpress.XtraLayout.LayoutControlItem();
		LayoutControlItemWarnFingerprint = new DevExpress.XtraLayout.LayoutControlItem();
		LayoutControlItemBackspaceWrap = new DevExpress.XtraLayout.LayoutControlItem();
		LayoutControlItemTerminalType = new DevExpress.XtraLayout.LayoutControlItem();
		LayoutControlItemAuthMethods = new DevExpress.XtraLayout.LayoutControlItem();
		EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
		emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
		((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).BeginInit();
		((System.ComponentModel.ISupportInitialize)Root).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlMain).BeginInit();
		((System.Windows.Forms.Control)LayoutControlMain).SuspendLayout();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditAuthMethods.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditTerminalType.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)CheckEditWarnFingerprint.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)ButtonEditFingerprint.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)CheckEditLocalEcho.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)CheckEditImplicitCRLF.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)CheckEditIgnoreSubstituteChar.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)CheckEditForceNonDestructiveBackspace.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditBackspaceWrap.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditAutoWrap.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditEncoding.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlGroupRoot).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemEncoding).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemAutoWrap).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemForceNonDestructiveBackspace).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemFingerprint).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemWarnFingerprint).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemBackspaceWrap).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemTerminalType).BeginInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemAuthMethods).BeginInit();
		((System.ComponentModel.ISupportInitialize)EmptySpaceItemInfo).BeginInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
		((System.Windows.Forms.Control)this).SuspendLayout();
		((DevExpress.XtraLayout.BaseLayoutItem)Root).AppearanceItemCaption.Options.UseTextOptions = true;
		((DevExpress.XtraLayout.BaseLayoutItem)Root).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		((DevExpress.XtraLayout.BaseLayoutItem)Root).CustomizationFormText = "Root";
		((DevExpress.XtraLayout.LayoutGroup)Root).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		((DevExpress.XtraLayout.LayoutGroup)Root).GroupBordersVisible = false;
		((DevExpress.XtraLayout.BaseLayoutItem)Root).Location = new System.Drawing.Point(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)Root).Name = "Root";
		((DevExpress.XtraLayout.LayoutGroup)Root).OptionsItemText.TextToControlDistance = 5;
		((DevExpress.XtraLayout.BaseLayoutItem)Root).Size = new System.Drawing.Size(496, 316);
		((DevExpress.XtraLayout.BaseLayoutItem)Root).Text = "Root";
		((DevExpress.XtraLayout.BaseLayoutItem)Root).TextVisible = false;
		LayoutControlMain.AllowCustomizationMenu = false;
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(ComboBoxEditAuthMethods);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(ComboBoxEditTerminalType);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(CheckEditWarnFingerprint);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(ButtonEditFingerprint);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(CheckEditLocalEcho);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(CheckEditImplicitCRLF);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(CheckEditIgnoreSubstituteChar);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(CheckEditForceNonDestructiveBackspace);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(ComboBoxEditBackspaceWrap);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(ComboBoxEditAutoWrap);
		((System.Windows.Forms.Control)LayoutControlMain).Controls.Add(ComboBoxEditEncoding);
		((System.Windows.Forms.Control)LayoutControlMain).Dock = System.Windows.Forms.DockStyle.Fill;
		((System.Windows.Forms.Control)LayoutControlMain).Location = new System.Drawing.Point(10, 10);
		((System.Windows.Forms.Control)LayoutControlMain).Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
		((System.Windows.Forms.Control)LayoutControlMain).Name = "LayoutControlMain";
		LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
		LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(821, 109, 250, 350);
		LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
		LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
		LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
		LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
		LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
		LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
		LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
		LayoutControlMain.Root = LayoutControlGroupRoot;
		((System.Windows.Forms.Control)LayoutControlMain).Size = new System.Drawing.Size(480, 320);
		((System.Windows.Forms.Control)LayoutControlMain).TabIndex = 0;
		((System.Windows.Forms.Control)LayoutControlMain).Text = "layoutControl1";
		((DevExpress.XtraEditors.BaseEdit)ComboBoxEditAuthMethods).EditValue = "Any";
		((System.Windows.Forms.Control)ComboBoxEditAuthMethods).Location = new System.Drawing.Point(128, 134);
		((System.Windows.Forms.Control)ComboBoxEditAuthMethods).Name = "ComboBoxEditAuthMethods";
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditAuthMethods.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		ComboBoxEditAuthMethods.Properties.Items.AddRange(new object[6]
		{
			"Any",
			"None",
			"Password",
			"Keyboard Interactive",
			"Public Key",
			"GSSAPI with Message Integrity Code"
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditAuthMethods.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		((System.Windows.Forms.Control)ComboBoxEditAuthMethods).Size = new System.Drawing.Size(340, 20);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditAuthMethods).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem1).Text = "Authentication Method";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem1).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem1).Appearance.Options.UseImage = true;
		toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem1.LeftIndent = 6;
		toolTipItem1.Text = "Select the authentication method to use.";
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem2).LeftIndent = 6;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem2).Text = "Applies only to SSH terminal connections.";
		superToolTip1.Items.Add(toolTipTitleItem1);
		superToolTip1.Items.Add(toolTipItem1);
		superToolTip1.Items.Add(toolTipSeparatorItem1);
		superToolTip1.Items.Add(toolTipTitleItem2);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditAuthMethods).SuperTip = superToolTip1;
		((System.Windows.Forms.Control)ComboBoxEditAuthMethods).TabIndex = 5;
		((System.Windows.Forms.Control)ComboBoxEditTerminalType).Location = new System.Drawing.Point(369, 70);
		((System.Windows.Forms.Control)ComboBoxEditTerminalType).Name = "ComboBoxEditTerminalType";
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditTerminalType.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		ComboBoxEditTerminalType.Properties.Items.AddRange(new object[4]
		{
			"Ansi (Default)",
			"Wyse 60 compatible",
			"Pick compatible",
			"VT52 compatible"
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditTerminalType.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		((System.Windows.Forms.Control)ComboBoxEditTerminalType).Size = new System.Drawing.Size(99, 20);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditTerminalType).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem3).Text = "Terminal Type";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem3).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem3).Appearance.Options.UseImage = true;
		toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem3.LeftIndent = 6;
		toolTipItem3.Text = "The terminal type controls how escape sequences are interpreted.";
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem4).LeftIndent = 6;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem4).Text = "Default is Ansi.";
		superToolTip2.Items.Add(toolTipTitleItem3);
		superToolTip2.Items.Add(toolTipItem3);
		superToolTip2.Items.Add(toolTipSeparatorItem2);
		superToolTip2.Items.Add(toolTipTitleItem4);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditTerminalType).SuperTip = superToolTip2;
		((System.Windows.Forms.Control)ComboBoxEditTerminalType).TabIndex = 2;
		((DevExpress.XtraEditors.BaseControl)CheckEditWarnFingerprint).AutoSizeInLayoutControl = true;
		((System.Windows.Forms.Control)CheckEditWarnFingerprint).Location = new System.Drawing.Point(128, 198);
		((System.Windows.Forms.Control)CheckEditWarnFingerprint).Name = "CheckEditWarnFingerprint";
		((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)CheckEditWarnFingerprint.Properties).Caption = "Fingerprint Mismatch &Warning";
		((System.Windows.Forms.Control)CheckEditWarnFingerprint).Size = new System.Drawing.Size(160, 15);
		((DevExpress.XtraEditors.BaseControl)CheckEditWarnFingerprint).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem5).Text = "Fingerprint Mismatch Warning";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem5).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem5).Appearance.Options.UseImage = true;
		toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem5.LeftIndent = 6;
		toolTipItem5.Text = "If checked, DradaVik will warn you when the server's fingerprint value doesn't match the configured/saved value.";
		superToolTip3.Items.Add(toolTipTitleItem5);
		superToolTip3.Items.Add(toolTipItem5);
		((DevExpress.XtraEditors.BaseControl)CheckEditWarnFingerprint).SuperTip = superToolTip3;
		((System.Windows.Forms.Control)CheckEditWarnFingerprint).TabIndex = 7;
		((System.Windows.Forms.Control)ButtonEditFingerprint).Location = new System.Drawing.Point(128, 166);
		((System.Windows.Forms.Control)ButtonEditFingerprint).Name = "ButtonEditFingerprint";
		ButtonEditFingerprint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)
		});
		((System.Windows.Forms.Control)ButtonEditFingerprint).Size = new System.Drawing.Size(340, 20);
		((DevExpress.XtraEditors.BaseControl)ButtonEditFingerprint).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem6).Text = "Fingerprint";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem7).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem7).Appearance.Options.UseImage = true;
		toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem7.LeftIndent = 6;
		toolTipItem7.Text = "DradaVik keeps track of the server's fingerprint. You can edit/delete the fingerprint value here or click on the check button to validate the fingerprint now.";
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem7).LeftIndent = 6;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem7).Text = "Validating the fingerprint does not consider proxy settings. To validate through a proxy, simply connect to the server using the Connect command.";
		superToolTip4.Items.Add(toolTipTitleItem6);
		superToolTip4.Items.Add(toolTipItem7);
		superToolTip4.Items.Add(toolTipSeparatorItem3);
		superToolTip4.Items.Add(toolTipTitleItem7);
		((DevExpress.XtraEditors.BaseControl)ButtonEditFingerprint).SuperTip = superToolTip4;
		((System.Windows.Forms.Control)ButtonEditFingerprint).TabIndex = 6;
		ButtonEditFingerprint.ButtonClick += ButtonEditFingerprint_ButtonClick;
		((System.Windows.Forms.Control)CheckEditLocalEcho).Location = new System.Drawing.Point(245, 252);
		((System.Windows.Forms.Control)CheckEditLocalEcho).Name = "CheckEditLocalEcho";
		((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)CheckEditLocalEcho.Properties).Caption = "&Local Echo";
		((System.Windows.Forms.Control)CheckEditLocalEcho).Size = new System.Drawing.Size(223, 15);
		((DevExpress.XtraEditors.BaseControl)CheckEditLocalEcho).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem8).Text = "Local Echo";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem9).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem9).Appearance.Options.UseImage = true;
		toolTipItem9.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem9.LeftIndent = 6;
		toolTipItem9.Text = "Enable or disable local echo.";
		superToolTip5.Items.Add(toolTipTitleItem8);
		superToolTip5.Items.Add(toolTipItem9);
		((DevExpress.XtraEditors.BaseControl)CheckEditLocalEcho).SuperTip = superToolTip5;
		((System.Windows.Forms.Control)CheckEditLocalEcho).TabIndex = 11;
		((System.Windows.Forms.Control)CheckEditImplicitCRLF).Location = new System.Drawing.Point(12, 252);
		((System.Windows.Forms.Control)CheckEditImplicitCRLF).Name = "CheckEditImplicitCRLF";
		((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)CheckEditImplicitCRLF.Properties).Caption = "&Implicit CR in LF";
		((System.Windows.Forms.Control)CheckEditImplicitCRLF).Size = new System.Drawing.Size(225, 15);
		((DevExpress.XtraEditors.BaseControl)CheckEditImplicitCRLF).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem9).Text = "Implicit CR in LF";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem11).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem11).Appearance.Options.UseImage = true;
		toolTipItem11.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem11.LeftIndent = 6;
		toolTipItem11.Text = "If checked, DradaVik implies a carriage return in every received linefeed.";
		superToolTip6.Items.Add(toolTipTitleItem9);
		superToolTip6.Items.Add(toolTipItem11);
		((DevExpress.XtraEditors.BaseControl)CheckEditImplicitCRLF).SuperTip = superToolTip6;
		((System.Windows.Forms.Control)CheckEditImplicitCRLF).TabIndex = 10;
		((System.Windows.Forms.Control)CheckEditIgnoreSubstituteChar).Location = new System.Drawing.Point(245, 225);
		((System.Windows.Forms.Control)CheckEditIgnoreSubstituteChar).Name = "CheckEditIgnoreSubstituteChar";
		((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)CheckEditIgnoreSubstituteChar.Properties).Caption = "Ignore &Substitute Character";
		((System.Windows.Forms.Control)CheckEditIgnoreSubstituteChar).Size = new System.Drawing.Size(223, 15);
		((DevExpress.XtraEditors.BaseControl)CheckEditIgnoreSubstituteChar).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem10).Text = "Ignore Substitute Character";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem13).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem13).Appearance.Options.UseImage = true;
		toolTipItem13.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem13.LeftIndent = 6;
		toolTipItem13.Text = "If checked, DradaVik will ignore substitute characters (1A). If not checked substitute characters are replaced by a question mark.";
		superToolTip7.Items.Add(toolTipTitleItem10);
		superToolTip7.Items.Add(toolTipItem13);
		((DevExpress.XtraEditors.BaseControl)CheckEditIgnoreSubstituteChar).SuperTip = superToolTip7;
		((System.Windows.Forms.Control)CheckEditIgnoreSubstituteChar).TabIndex = 9;
		((System.Windows.Forms.Control)CheckEditForceNonDestructiveBackspace).Location = new System.Drawing.Point(12, 225);
		((System.Windows.Forms.Control)CheckEditForceNonDestructiveBackspace).Name = "CheckEditForceNonDestructiveBackspace";
		((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)CheckEditForceNonDestructiveBackspace.Properties).Caption = "F&orce Non-Destructive Backspace";
		((System.Windows.Forms.Control)CheckEditForceNonDestructiveBackspace).Size = new System.Drawing.Size(225, 15);
		((DevExpress.XtraEditors.BaseControl)CheckEditForceNonDestructiveBackspace).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem11).Text = "Force Non-Destructive Backspace";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem15).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem15).Appearance.Options.UseImage = true;
		toolTipItem15.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem15.LeftIndent = 6;
		toolTipItem15.Text = "If checked, DradaVik will treat incoming destructive backspace characters (7F) as non-destructive backspace (08).";
		superToolTip8.Items.Add(toolTipTitleItem11);
		superToolTip8.Items.Add(toolTipItem15);
		((DevExpress.XtraEditors.BaseControl)CheckEditForceNonDestructiveBackspace).SuperTip = superToolTip8;
		((System.Windows.Forms.Control)CheckEditForceNonDestructiveBackspace).TabIndex = 8;
		((System.Windows.Forms.Control)ComboBoxEditBackspaceWrap).Location = new System.Drawing.Point(369, 102);
		((System.Windows.Forms.Control)ComboBoxEditBackspaceWrap).Name = "ComboBoxEditBackspaceWrap";
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditBackspaceWrap.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		ComboBoxEditBackspaceWrap.Properties.Items.AddRange(new object[3]
		{
			"Off",
			"On",
			"DOS"
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditBackspaceWrap.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		((System.Windows.Forms.Control)ComboBoxEditBackspaceWrap).Size = new System.Drawing.Size(99, 20);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditBackspaceWrap).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem12).Text = "Backspace Wrap";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem17).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem17).Appearance.Options.UseImage = true;
		toolTipItem17.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem17.LeftIndent = 6;
		toolTipItem17.Text = "Backspace wrap allows you to configure the behavior of backspace when the cursor is at the first column.";
		superToolTip9.Items.Add(toolTipTitleItem12);
		superToolTip9.Items.Add(toolTipItem17);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditBackspaceWrap).SuperTip = superToolTip9;
		((System.Windows.Forms.Control)ComboBoxEditBackspaceWrap).TabIndex = 4;
		((System.Windows.Forms.Control)ComboBoxEditAutoWrap).Location = new System.Drawing.Point(128, 102);
		((System.Windows.Forms.Control)ComboBoxEditAutoWrap).Name = "ComboBoxEditAutoWrap";
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditAutoWrap.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		ComboBoxEditAutoWrap.Properties.Items.AddRange(new object[3]
		{
			"Off",
			"On",
			"DOS"
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditAutoWrap.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		((System.Windows.Forms.Control)ComboBoxEditAutoWrap).Size = new System.Drawing.Size(101, 20);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditAutoWrap).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem13).Text = "Auto Wrap";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem19).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem19).Appearance.Options.UseImage = true;
		toolTipItem19.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem19.LeftIndent = 6;
		toolTipItem19.Text = "Specify whether to turn auto wrap on or off, or whether to use DOS-like mode.";
		superToolTip10.Items.Add(toolTipTitleItem13);
		superToolTip10.Items.Add(toolTipItem19);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditAutoWrap).SuperTip = superToolTip10;
		((System.Windows.Forms.Control)ComboBoxEditAutoWrap).TabIndex = 3;
		((System.Windows.Forms.Control)ComboBoxEditEncoding).Location = new System.Drawing.Point(128, 70);
		((System.Windows.Forms.Control)ComboBoxEditEncoding).Name = "ComboBoxEditEncoding";
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)ComboBoxEditEncoding.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		ComboBoxEditEncoding.Properties.Items.AddRange(new object[20]
		{
			"Default",
			"IBM437",
			"iso-8859-1",
			"iso-8859-13",
			"iso-8859-15",
			"iso-8859-2",
			"iso-8859-4",
			"iso-8859-5",
			"iso-8859-7",
			"iso-8859-9",
			"UTF-8",
			"windows-1250",
			"windows-1251",
			"windows-1252",
			"windows-1253",
			"windows-1254",
			"windows-1255",
			"windows-1256",
			"windows-1257",
			"windows-1258"
		});
		ComboBoxEditEncoding.Properties.Sorted = true;
		((System.Windows.Forms.Control)ComboBoxEditEncoding).Size = new System.Drawing.Size(101, 20);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditEncoding).StyleController = LayoutControlMain;
		((DevExpress.Utils.ToolTipItem)toolTipTitleItem14).Text = "Encoding";
		((DevExpress.Utils.BaseToolTipObject)toolTipItem21).Appearance.Image = ResourceCatalog.StatusInformation_16x16;
		((DevExpress.Utils.BaseToolTipObject)toolTipItem21).Appearance.Options.UseImage = true;
		toolTipItem21.Image = ResourceCatalog.StatusInformation_16x16;
		toolTipItem21.LeftIndent = 6;
		toolTipItem21.Text = "Specify the encoding to use to encode and decode requests and responses.";
		superToolTip11.Items.Add(toolTipTitleItem14);
		superToolTip11.Items.Add(toolTipItem21);
		((DevExpress.XtraEditors.BaseControl)ComboBoxEditEncoding).SuperTip = superToolTip11;
		((System.Windows.Forms.Control)ComboBoxEditEncoding).TabIndex = 1;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).AppearanceItemCaption.Options.UseTextOptions = true;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).CustomizationFormText = "Root";
		((DevExpress.XtraLayout.LayoutGroup)LayoutControlGroupRoot).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		((DevExpress.XtraLayout.LayoutGroup)LayoutControlGroupRoot).GroupBordersVisible = false;
		((DevExpress.XtraLayout.Utils.BaseItemCollection)LayoutControlGroupRoot.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[13]
		{
			(DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding,
			(DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap,
			(DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace,
			(DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2,
			(DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3,
			(DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4,
			(DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint,
			(DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemWarnFingerprint,
			(DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap,
			(DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType,
			(DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods,
			(DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo,
			(DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem1
		});
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).Location = new System.Drawing.Point(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).Name = "Root";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).Size = new System.Drawing.Size(480, 320);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).Text = "Root";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlGroupRoot).TextVisible = false;
		LayoutControlItemEncoding.Control = ComboBoxEditEncoding;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding).CustomizationFormText = "&Proxy Mode:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding).Location = new System.Drawing.Point(0, 64);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding).Name = "LayoutControlItemEncoding";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding).Size = new System.Drawing.Size(241, 32);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding).Text = "&Encoding:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemEncoding).TextSize = new System.Drawing.Size(113, 13);
		LayoutControlItemAutoWrap.Control = ComboBoxEditAutoWrap;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap).CustomizationFormText = "&Auto Wrap:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap).Location = new System.Drawing.Point(0, 96);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap).Name = "LayoutControlItemAutoWrap";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap).Size = new System.Drawing.Size(241, 32);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap).Text = "&Auto Wrap:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAutoWrap).TextSize = new System.Drawing.Size(113, 13);
		LayoutControlItemForceNonDestructiveBackspace.Control = CheckEditForceNonDestructiveBackspace;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).CustomizationFormText = "LayoutControlItemForceNonDestructiveBackspace";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).Location = new System.Drawing.Point(0, 219);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).Name = "LayoutControlItemForceNonDestructiveBackspace";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).Size = new System.Drawing.Size(241, 27);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).Text = "LayoutControlItemForceNonDestructiveBackspace";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).TextSize = new System.Drawing.Size(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).TextToControlDistance = 0;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemForceNonDestructiveBackspace).TextVisible = false;
		layoutControlItem2.Control = CheckEditIgnoreSubstituteChar;
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).CustomizationFormText = "layoutControlItem2";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).Location = new System.Drawing.Point(241, 219);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).Name = "layoutControlItem2";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).Size = new System.Drawing.Size(239, 27);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).Text = "layoutControlItem2";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).TextSize = new System.Drawing.Size(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).TextToControlDistance = 0;
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).TextVisible = false;
		layoutControlItem3.Control = CheckEditImplicitCRLF;
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).CustomizationFormText = "layoutControlItem3";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).Location = new System.Drawing.Point(0, 246);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).Name = "layoutControlItem3";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).Size = new System.Drawing.Size(241, 27);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).Text = "layoutControlItem3";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).TextSize = new System.Drawing.Size(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).TextToControlDistance = 0;
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).TextVisible = false;
		layoutControlItem4.Control = CheckEditLocalEcho;
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).CustomizationFormText = "layoutControlItem4";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).Location = new System.Drawing.Point(241, 246);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).Name = "layoutControlItem4";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).Size = new System.Drawing.Size(239, 27);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).Text = "layoutControlItem4";
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).TextSize = new System.Drawing.Size(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).TextToControlDistance = 0;
		((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).TextVisible = false;
		LayoutControlItemFingerprint.Control = ButtonEditFingerprint;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint).CustomizationFormText = "&Fingerprint:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint).Location = new System.Drawing.Point(0, 160);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint).Name = "LayoutControlItemFingerprint";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint).Size = new System.Drawing.Size(480, 32);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint).Text = "&Fingerprint:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemFingerprint).TextSize = new System.Drawing.Size(113, 13);
		LayoutControlItemWarnFingerprint.Control = CheckEditWarnFingerprint;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemWarnFingerprint).CustomizationFormText = " ";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemWarnFingerprint).Location = new System.Drawing.Point(0, 192);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemWarnFingerprint).Name = "LayoutControlItemWarnFingerprint";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemWarnFingerprint).Size = new System.Drawing.Size(480, 27);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemWarnFingerprint).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemWarnFingerprint).Text = " ";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemWarnFingerprint).TextSize = new System.Drawing.Size(113, 13);
		LayoutControlItemBackspaceWrap.Control = ComboBoxEditBackspaceWrap;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap).CustomizationFormText = "&Backspace Wrap:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap).Location = new System.Drawing.Point(241, 96);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap).Name = "LayoutControlItemBackspaceWrap";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap).Size = new System.Drawing.Size(239, 32);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap).Text = "&Backspace Wrap:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemBackspaceWrap).TextSize = new System.Drawing.Size(113, 13);
		LayoutControlItemTerminalType.Control = ComboBoxEditTerminalType;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType).CustomizationFormText = "Terminal T&ype:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType).Location = new System.Drawing.Point(241, 64);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType).Name = "LayoutControlItemTerminalType";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType).Size = new System.Drawing.Size(239, 32);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType).Text = "Terminal T&ype:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemTerminalType).TextSize = new System.Drawing.Size(113, 13);
		LayoutControlItemAuthMethods.Control = ComboBoxEditAuthMethods;
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods).CustomizationFormText = "A&uth. method:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods).Location = new System.Drawing.Point(0, 128);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods).Name = "LayoutControlItemAuthMethods";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods).Size = new System.Drawing.Size(480, 32);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods).Text = "A&uthentication Method:";
		((DevExpress.XtraLayout.BaseLayoutItem)LayoutControlItemAuthMethods).TextSize = new System.Drawing.Size(113, 13);
		((DevExpress.XtraLayout.LayoutControlItem)EmptySpaceItemInfo).AllowHotTrack = false;
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).AppearanceItemCaption.Options.UseTextOptions = true;
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).CustomizationFormText = "Configure advanced settings, such as encoding, auto-wrap, fingerprint, backspace behavior and echo settings for the SSH connection.";
		((DevExpress.XtraLayout.LayoutControlItem)EmptySpaceItemInfo).ImageToTextDistance = 10;
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).Location = new System.Drawing.Point(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).MaxSize = new System.Drawing.Size(0, 64);
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).MinSize = new System.Drawing.Size(237, 64);
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).Name = "EmptySpaceItemInfo";
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).Size = new System.Drawing.Size(480, 64);
		((DevExpress.XtraLayout.LayoutControlItem)EmptySpaceItemInfo).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).Text = "Configure advanced settings, such as encoding, auto-wrap, fingerprint, backspace behavior and echo settings for the SSH connection.";
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).TextSize = new System.Drawing.Size(113, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)EmptySpaceItemInfo).TextVisible = true;
		((DevExpress.XtraLayout.LayoutControlItem)emptySpaceItem1).AllowHotTrack = false;
		((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem1).CustomizationFormText = "emptySpaceItem1";
		((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem1).Location = new System.Drawing.Point(0, 273);
		((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem1).Name = "emptySpaceItem1";
		((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem1).Size = new System.Drawing.Size(480, 47);
		((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem1).Text = "emptySpaceItem1";
		((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem1).TextSize = new System.Drawing.Size(0, 0);
		base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
		base.Appearance.Options.UseFont = true;
		((System.Windows.Forms.ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		((System.Windows.Forms.ContainerControl)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		((System.Windows.Forms.Control)this).Controls.Add(LayoutControlMain);
		((DevExpress.XtraEditors.XtraUserControl)this).Name = "AdvancedPage";
		((System.Windows.Forms.Control)this).Controls.SetChildIndex(LayoutControlMain, 0);
		((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).EndInit();
		((System.ComponentModel.ISupportInitialize)Root).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlMain).EndInit();
		((System.Windows.Forms.Control)LayoutControlMain).ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)ComboBoxEditAuthMethods.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditTerminalType.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)CheckEditWarnFingerprint.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)ButtonEditFingerprint.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)CheckEditLocalEcho.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)CheckEditImplicitCRLF.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)CheckEditIgnoreSubstituteChar.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)CheckEditForceNonDestructiveBackspace.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditBackspaceWrap.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditAutoWrap.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)ComboBoxEditEncoding.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlGroupRoot).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemEncoding).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemAutoWrap).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemForceNonDestructiveBackspace).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemFingerprint).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemWarnFingerprint).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemBackspaceWrap).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemTerminalType).EndInit();
		((System.ComponentModel.ISupportInitialize)LayoutControlItemAuthMethods).EndInit();
		((System.ComponentModel.ISupportInitialize)EmptySpaceItemInfo).EndInit();
		((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
		((System.Windows.Forms.Control)this).ResumeLayout(false);
	}
}
}
