/*
 * Lets the user enter, verify or reset the program's license as one page of a property dialog or
 * wizard. The constructor calls LoadPageDesign, which uses the current license held on
 * EventHub.Hub to choose between an editable name and key form and a read-only view with a reset
 * button. When the page is validated, ValidatePage passes the trimmed inputs to
 * LicenseValidator.ApplyLicense, reads the result back from the hub and reacts to its status. The
 * reset button clears the stored license and puts the page back into entry mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using CytaTro.Utils;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;

using App.Dashboard;
using App.Export.Model;
using App.PortForwarding;
using App.Web.Pages;
using Backstage.Import;
using CsvImport;
using Resources;
using UiHelpers;

namespace App.Dialogs
{
	internal class LicensePage : PropertyPageBase
	{
		#region Fields

		/// <summary>
		/// Holds the status text of the last rejected name or key. GetErrorMessage returns it, and
		/// it stays empty until a rejection occurs.
		/// </summary>
		string _additionalMessage = string.Empty;

		#endregion

		#region Constructor

		public LicensePage()
		{
			// The designer controls must exist before LoadPageDesign changes their visibility,
			// text and images.
			InitializeComponent();

			this.LoadPageDesign();
		}

		/// <summary>
		/// Replaces the designer's fixed captions and tooltips with translated text.
		/// StripAccelerator takes the '&amp;' out of tooltip titles, so it appears only in the
		/// layout captions.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources ();

			EmptySpaceItemInfo.Image = ResourceCatalog.PageLicense_48x48;
			EmptySpaceItemInfo.Text = "Please enter your license information you've received by email below. To <b>unregister</b> this copy of DradaVik, press the <b>'Reset License'</b> button below. DradaVik will then revert into <b>'Shareware Mode'</b>.".Translate();
			LinkLabelBuyOnline.Text = "Order Licenses Online".Translate();
			LayoutControlItemLicensedTo.Text = "Licensed &to".Translate().AppendColon();
			TextEditLicensedTo.SuperTip = ToolTipFactory.CreateToolTip("Licensed &to".Translate().StripAccelerator(), "Enter the exact 'Licensed to' text from the email you got after you purchased DradaVik.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
			LayoutControlItemLicenseKey.Text = "License &Key".Translate().AppendColon();
			TextEditLicenseKey.SuperTip = ToolTipFactory.CreateToolTip("License &Key".Translate().StripAccelerator(), "Enter the exact 'License Key' from the email you got after you purchased DradaVik.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
			SimpleButtonResetLicense.SuperTip = ToolTipFactory.CreateToolTip("&Reset License".Translate().StripAccelerator(), "Click to reset the license and revert DradaVik into Shareware mode.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
			LabelInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			LabelInfo.Text = "DradaVik is <b>Shareware</b> and can be used for free with the following limitations:<br><b>1.</b> Only one document can be opened at the same time.<br><b>2.</b> The maximum number of connections is 10.<br><b>3.</b> The maximum number of credentials is 10.<br><br>DradaVik can be used indefinitely, even in Shareware Mode!".Translate();
		}

		#endregion

		#region Overrides

		/// <summary>
		/// These static members let a host build the page and get its caption and 16x16 icon
		/// without an instance.
		/// </summary>
		public static LicensePage Create()
		{
			return new LicensePage();
		}

		public static string GetTitle()
		{
			return "License".Translate();
		}

		public static Image GetIcon()
		{
			return ResourceCatalog.PageLicense_16x16;
		}

		/// <summary>
		/// Returns false only for a name mismatch or an invalid key, so the page stays open. Every
		/// other status, including ones with no case below, is accepted.
		/// </summary>
		public override bool ValidatePage()
		{
			// The reset item is hidden by LoadPageDesign for an unregistered copy and by the reset
			// handler. If it is still visible, the page is only showing an existing license and
			// has nothing to apply.
			if (LayoutControlItemReset.Visibility == LayoutVisibility.Always)
				return true;

			// Leaving both fields blank accepts the page as unregistered with a fresh
			// LicenseState. Text made only of spaces counts as blank.
			if (string.IsNullOrEmpty(TextEditLicenseKey.Text.Trim()) && string.IsNullOrEmpty(TextEditLicensedTo.Text.Trim()))
			{
				EventHub.Hub.LicenseInformation = new LicenseState();

				return true;
			}

			// ApplyLicense gives no return value. Its outcome is read from
			// EventHub.Hub.LicenseInformation on the next line, so these two steps must stay in
			// this order.
			LicenseValidator.ApplyLicense(TextEditLicensedTo.Text.Trim(), TextEditLicenseKey.Text.Trim());

			LicenseState licenseInformation = EventHub.Hub.LicenseInformation;

			switch (licenseInformation.State)
			{
				case LicenseState.LicenseStatus.Verified:
					MessageBoxHelper.ShowMessageWithIcon(licenseInformation.GetStatusMessage(), "License &Key".Translate().StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Information);

					// Only a verified license is saved.
					LicenseValidator.SaveLicense(licenseInformation);
					break;
				case LicenseState.LicenseStatus.NameMismatch:
					_additionalMessage = licenseInformation.GetStatusMessage();

					return false;
				case LicenseState.LicenseStatus.InvalidKey:
					_additionalMessage = licenseInformation.GetStatusMessage();

					return false;
				// For a blocked key, a Yes answer discards the license state. It then opens a
				// purchase page with the entered name and key filled into the URL template through
				// FormatWith. Either answer accepts the page.
				case LicenseState.LicenseStatus.blocked:
					if (MessageBoxHelper.ShowMessageWithIcon(licenseInformation.GetStatusMessage(), "License &Key".Translate().StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
					{
						EventHub.Hub.LicenseInformation = new LicenseState();

						gallelia.DradaVik.StringExtensions.RunExternal(ConnectionConstants.RTSPurchaseURLTrialExpired.FormatWith(TextEditLicensedTo.Text.Trim(), TextEditLicenseKey.Text.Trim()), string.Empty, true, "", false, "", "", false);
					}
					break;
				// The OlderVersion and MacOsKey cases follow the same Yes pattern as the blocked
				// case, but open a different link. A No answer keeps the state that ApplyLicense
				// produced.
				case LicenseState.LicenseStatus.OlderVersion:
					if (MessageBoxHelper.ShowMessageWithIcon(licenseInformation.GetStatusMessage(), "License &Key".Translate().StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						EventHub.Hub.LicenseInformation = new LicenseState();

						gallelia.DradaVik.StringExtensions.RunExternal(ConnectionConstants.RTSPurchaseURLFullLicenseExpired.FormatWith(TextEditLicensedTo.Text.Trim(), TextEditLicenseKey.Text.Trim()), string.Empty, true, "", false, "", "", false);
					}
					break;
				case LicenseState.LicenseStatus.TrialExpired:
					MessageBoxHelper.ShowMessageWithIcon(licenseInformation.GetStatusMessage(), "License &Key".Translate().StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				case LicenseState.LicenseStatus.MacOsKey:
					if (MessageBoxHelper.ShowMessageWithIcon(licenseInformation.GetStatusMessage(), "License &Key".Translate().StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						EventHub.Hub.LicenseInformation = new LicenseState();

						gallelia.DradaVik.StringExtensions.RunExternal(ConnectionConstants.RTSDownloadsURL, string.Empty, true, "", false, "", "", false);
					}
					break;
			}
			
			return true;
		}

		/// <summary>
		/// Returns the message from the most recent rejection in ValidatePage. It is not cleared
		/// after a later success.
		/// </summary>
		public override string GetErrorMessage()
		{
			return _additionalMessage;
		}

		public override void SetPageFromObject(object dataObject)
		{
			// removes image from info control if not shown in wizard
			if (Host.EditMode != PageEditMode.Wizard)
				EmptySpaceItemInfo.Image = null;
		}

		/// <summary>
		/// There is nothing to copy into dataObject. The page's effects go through the hub and
		/// LicenseValidator in ValidatePage and in the reset handler.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{

		}

		#endregion

		#region Methods
		
		/// <summary>
		/// For an unregistered copy, the reset button is hidden and both fields stay editable.
		/// Otherwise the stored name is shown read-only and the key field is hidden, so the key is
		/// never displayed.
		/// </summary>
		void LoadPageDesign()
		{
			if (EventHub.Hub.LicenseInformation.Type == LicenseState.LicenseType.Unregistered)
			{
				EmptySpaceItemInfo.Image = ResourceCatalog.ApplicationShareware_48x48;

				LayoutControlItemReset.Visibility = LayoutVisibility.Never;
			}
			else
			{
				EmptySpaceItemInfo.Image = ResourceCatalog.PageLicense_48x48;
				
				TextEditLicensedTo.Text = EventHub.Hub.LicenseInformation.LicensedTo;
				TextEditLicensedTo.Properties.ReadOnly = true;

				LayoutControlItemLicenseKey.Visibility = LayoutVisibility.Never;
			}
		}

		#endregion

		#region Events

		void LinkLabelBuyOnline_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			gallelia.DradaVik.StringExtensions.RunExternal(ConnectionConstants.RTSPurchaseURL, string.Empty, true, "", false, "", "", false);
		}

		/// <summary>
		/// Only a No answer cancels the reset.
		/// </summary>
		void SimpleButtonResetLicense_Click(object sender, EventArgs e)
		{
			if (MessageBoxHelper.ShowMessageWithIconOwned(this, "Resetting the license will close all your active connections, save all modified documents and close all opened documents!{0}Are you sure you want to continue?".Translate().FormatWith(Environment.NewLine), "&Reset License".Translate().StripAccelerator(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				return;

			LicenseValidator.ClearLicense();

			// This publishes the reset through UpdateLicense. ValidatePage instead assigns
			// LicenseInformation directly.
			EventHub.Hub.UpdateLicense(new LicenseState());
			
			TextEditLicensedTo.Text = string.Empty;
			TextEditLicensedTo.Properties.ReadOnly = false;

			TextEditLicenseKey.Text = string.Empty;

			// The layout is switched back to entry mode here, before LoadPageDesign reapplies the
			// image and visibility from the new hub state. This lets the user type a new key
			// straight away.
			LayoutControlItemReset.Visibility = LayoutVisibility.Never;
			LayoutControlItemLicenseKey.Visibility = LayoutVisibility.Always;

			TextEditLicensedTo.Focus();

			LoadPageDesign();
		}

		#endregion

		#region Designer

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
		private DevExpress.XtraEditors.HyperLinkEdit LinkLabelBuyOnline;
		private DevExpress.XtraEditors.LabelControl LabelInfo;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemInfo;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemBuyOnline;
		private DevExpress.XtraEditors.TextEdit TextEditLicenseKey;
		private DevExpress.XtraEditors.TextEdit TextEditLicensedTo;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLicensedTo;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLicenseKey;
		private DevExpress.XtraEditors.SimpleButton SimpleButtonResetLicense;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemReset;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout as one column. From the top, it holds the banner (EmptySpaceItemInfo),
		/// the order link, the Licensed To field, the License Key field, the reset button and the
		/// information label. LoadLanguageAndResources later overwrites the captions and tooltips
		/// set here.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTipReset = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItemReset = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItemReset = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipLicenseKey = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItemLicenseKey = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItemLicenseKey = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTipLicensedTo = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItemLicensedTo = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItemLicensedTo = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicensePage));
			DevExpress.Utils.SuperToolTip superToolTipBuyOnline = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItemBuyOnline = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItemBuyOnline = new DevExpress.Utils.ToolTipItem();
			this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.SimpleButtonResetLicense = new DevExpress.XtraEditors.SimpleButton();
			this.TextEditLicenseKey = new DevExpress.XtraEditors.TextEdit();
			this.TextEditLicensedTo = new DevExpress.XtraEditors.TextEdit();
			this.LabelInfo = new DevExpress.XtraEditors.LabelControl();
			this.LinkLabelBuyOnline = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemLicensedTo = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemLicenseKey = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemReset = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemBuyOnline = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TextEditLicenseKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditLicensedTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LinkLabelBuyOnline.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLicensedTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLicenseKey)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemReset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBuyOnline)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// LayoutControlMain
			// 
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.SimpleButtonResetLicense);
			this.LayoutControlMain.Controls.Add(this.TextEditLicenseKey);
			this.LayoutControlMain.Controls.Add(this.TextEditLicensedTo);
			this.LayoutControlMain.Controls.Add(this.LabelInfo);
			this.LayoutControlMain.Controls.Add(this.LinkLabelBuyOnline);
			this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(821, 109, 250, 350);
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new System.Drawing.Size(480, 320);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			// 
			// SimpleButtonResetLicense
			// 
			this.SimpleButtonResetLicense.Location = new System.Drawing.Point(180, 164);
			this.SimpleButtonResetLicense.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.SimpleButtonResetLicense.MaximumSize = new System.Drawing.Size(120, 24);
			this.SimpleButtonResetLicense.MinimumSize = new System.Drawing.Size(120, 24);
			this.SimpleButtonResetLicense.Name = "SimpleButtonResetLicense";
			this.SimpleButtonResetLicense.Size = new System.Drawing.Size(120, 24);
			this.SimpleButtonResetLicense.StyleController = this.LayoutControlMain;
			toolTipTitleItemReset.Text = "Reset License";
			toolTipItemReset.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItemReset.Appearance.Options.UseImage = true;
			toolTipItemReset.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItemReset.LeftIndent = 6;
			toolTipItemReset.Text = "Click to reset the license and revert DradaVik into Shareware mode.";
			superToolTipReset.Items.Add(toolTipTitleItemReset);
			superToolTipReset.Items.Add(toolTipItemReset);
			this.SimpleButtonResetLicense.SuperTip = superToolTipReset;
			this.SimpleButtonResetLicense.TabIndex = 3;
			this.SimpleButtonResetLicense.Text = "&Reset License";
			this.SimpleButtonResetLicense.Click += new System.EventHandler(this.SimpleButtonResetLicense_Click);
			// 
			// TextEditLicenseKey
			// 
			this.TextEditLicenseKey.Location = new System.Drawing.Point(75, 132);
			this.TextEditLicenseKey.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.TextEditLicenseKey.Name = "TextEditLicenseKey";
			this.TextEditLicenseKey.Size = new System.Drawing.Size(393, 20);
			this.TextEditLicenseKey.StyleController = this.LayoutControlMain;
			toolTipTitleItemLicenseKey.Text = "License Key";
			toolTipItemLicenseKey.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItemLicenseKey.Appearance.Options.UseImage = true;
			toolTipItemLicenseKey.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItemLicenseKey.LeftIndent = 6;
			toolTipItemLicenseKey.Text = "Enter the exact \"License Key\" from the email you got after you purchased DradaVik.";
			superToolTipLicenseKey.Items.Add(toolTipTitleItemLicenseKey);
			superToolTipLicenseKey.Items.Add(toolTipItemLicenseKey);
			this.TextEditLicenseKey.SuperTip = superToolTipLicenseKey;
			this.TextEditLicenseKey.TabIndex = 2;
			// 
			// TextEditLicensedTo
			// 
			this.TextEditLicensedTo.Location = new System.Drawing.Point(75, 100);
			this.TextEditLicensedTo.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.TextEditLicensedTo.Name = "TextEditLicensedTo";
			this.TextEditLicensedTo.Size = new System.Drawing.Size(393, 20);
			this.TextEditLicensedTo.StyleController = this.LayoutControlMain;
			toolTipTitleItemLicensedTo.Text = "Licensed To";
			toolTipItemLicensedTo.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItemLicensedTo.Appearance.Options.UseImage = true;
			toolTipItemLicensedTo.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItemLicensedTo.LeftIndent = 6;
			toolTipItemLicensedTo.Text = "Enter the exact \"Licensed To\" text from the email you got after you purchased DradaVik.";
			superToolTipLicensedTo.Items.Add(toolTipTitleItemLicensedTo);
			superToolTipLicensedTo.Items.Add(toolTipItemLicensedTo);
			this.TextEditLicensedTo.SuperTip = superToolTipLicensedTo;
			this.TextEditLicensedTo.TabIndex = 1;
			// 
			// LabelInfo
			// 
			this.LabelInfo.AllowHtmlString = true;
			this.LabelInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			this.LabelInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.LabelInfo.AutoEllipsis = true;
			this.LabelInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.LabelInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
			this.LabelInfo.IndentBetweenImageAndText = 10;
			this.LabelInfo.Location = new System.Drawing.Point(22, 216);
			this.LabelInfo.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.LabelInfo.Name = "LabelInfo";
			this.LabelInfo.Size = new System.Drawing.Size(436, 78);
			this.LabelInfo.StyleController = this.LayoutControlMain;
			this.LabelInfo.TabIndex = 4;
			this.LabelInfo.Text = resources.GetString("LabelInfo.Text");
			// 
			// LinkLabelBuyOnline
			// 
			this.LinkLabelBuyOnline.EditValue = "Order Licenses Online";
			this.LinkLabelBuyOnline.Location = new System.Drawing.Point(12, 70);
			this.LinkLabelBuyOnline.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.LinkLabelBuyOnline.Name = "LinkLabelBuyOnline";
			this.LinkLabelBuyOnline.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.LinkLabelBuyOnline.Properties.Appearance.Options.UseBackColor = true;
			this.LinkLabelBuyOnline.Properties.Appearance.Options.UseTextOptions = true;
			this.LinkLabelBuyOnline.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.LinkLabelBuyOnline.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.LinkLabelBuyOnline.Size = new System.Drawing.Size(456, 18);
			this.LinkLabelBuyOnline.StyleController = this.LayoutControlMain;
			toolTipTitleItemBuyOnline.Text = "Order Licenses Online";
			toolTipItemBuyOnline.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItemBuyOnline.Appearance.Options.UseImage = true;
			toolTipItemBuyOnline.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItemBuyOnline.LeftIndent = 6;
			toolTipItemBuyOnline.Text = "Click to navigate to our order page in your default browser.";
			superToolTipBuyOnline.Items.Add(toolTipTitleItemBuyOnline);
			superToolTipBuyOnline.Items.Add(toolTipItemBuyOnline);
			this.LinkLabelBuyOnline.SuperTip = superToolTipBuyOnline;
			this.LinkLabelBuyOnline.TabIndex = 0;
			this.LinkLabelBuyOnline.TabStop = false;
			this.LinkLabelBuyOnline.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.LinkLabelBuyOnline_OpenLink);
			// 
			// Root
			// 
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.LayoutControlItemInfo,
			this.LayoutControlItemLicensedTo,
			this.LayoutControlItemLicenseKey,
			this.LayoutControlItemReset,
			this.LayoutControlItemBuyOnline,
			this.EmptySpaceItemInfo});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(480, 320);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			// 
			// LayoutControlItemInfo
			// 
			this.LayoutControlItemInfo.Control = this.LabelInfo;
			this.LayoutControlItemInfo.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.LayoutControlItemInfo.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemInfo.Location = new System.Drawing.Point(0, 194);
			this.LayoutControlItemInfo.Name = "LayoutControlItemInfo";
			this.LayoutControlItemInfo.Size = new System.Drawing.Size(480, 126);
			this.LayoutControlItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 10);
			this.LayoutControlItemInfo.Text = "LayoutControlItemInfo";
			this.LayoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemInfo.TextToControlDistance = 0;
			this.LayoutControlItemInfo.TextVisible = false;
			this.LayoutControlItemInfo.TrimClientAreaToControl = false;
			// 
			// LayoutControlItemLicensedTo
			// 
			this.LayoutControlItemLicensedTo.Control = this.TextEditLicensedTo;
			this.LayoutControlItemLicensedTo.CustomizationFormText = "Licensed &to:";
			this.LayoutControlItemLicensedTo.Location = new System.Drawing.Point(0, 94);
			this.LayoutControlItemLicensedTo.Name = "LayoutControlItemLicensedTo";
			this.LayoutControlItemLicensedTo.Size = new System.Drawing.Size(480, 32);
			this.LayoutControlItemLicensedTo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemLicensedTo.Text = "Licensed &to:";
			this.LayoutControlItemLicensedTo.TextSize = new System.Drawing.Size(60, 13);
			// 
			// LayoutControlItemLicenseKey
			// 
			this.LayoutControlItemLicenseKey.Control = this.TextEditLicenseKey;
			this.LayoutControlItemLicenseKey.CustomizationFormText = "License &key:";
			this.LayoutControlItemLicenseKey.Location = new System.Drawing.Point(0, 126);
			this.LayoutControlItemLicenseKey.Name = "LayoutControlItemLicenseKey";
			this.LayoutControlItemLicenseKey.Size = new System.Drawing.Size(480, 32);
			this.LayoutControlItemLicenseKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemLicenseKey.Text = "License &Key:";
			this.LayoutControlItemLicenseKey.TextSize = new System.Drawing.Size(60, 13);
			// 
			// LayoutControlItemReset
			// 
			this.LayoutControlItemReset.Control = this.SimpleButtonResetLicense;
			this.LayoutControlItemReset.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.LayoutControlItemReset.CustomizationFormText = "LayoutControlItemReset";
			this.LayoutControlItemReset.FillControlToClientArea = false;
			this.LayoutControlItemReset.Location = new System.Drawing.Point(0, 158);
			this.LayoutControlItemReset.Name = "LayoutControlItemReset";
			this.LayoutControlItemReset.Size = new System.Drawing.Size(480, 36);
			this.LayoutControlItemReset.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
			this.LayoutControlItemReset.Text = "LayoutControlItemReset";
			this.LayoutControlItemReset.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemReset.TextToControlDistance = 0;
			this.LayoutControlItemReset.TextVisible = false;
			// 
			// LayoutControlItemBuyOnline
			// 
			this.LayoutControlItemBuyOnline.Control = this.LinkLabelBuyOnline;
			this.LayoutControlItemBuyOnline.CustomizationFormText = "LayoutControlItemDisplayProperties";
			this.LayoutControlItemBuyOnline.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemBuyOnline.Name = "LayoutControlItemBuyOnline";
			this.LayoutControlItemBuyOnline.Size = new System.Drawing.Size(480, 30);
			this.LayoutControlItemBuyOnline.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemBuyOnline.Text = "LayoutControlItemBuyOnline";
			this.LayoutControlItemBuyOnline.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemBuyOnline.TextToControlDistance = 0;
			this.LayoutControlItemBuyOnline.TextVisible = false;
			// 
			// EmptySpaceItemInfo
			// 
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
			this.EmptySpaceItemInfo.Image = ResourceCatalog.PageLicense_48x48;
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(124, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(60, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// 
			// LicensePage
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.LayoutControlMain);
			this.Name = "LicensePage";
			this.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TextEditLicenseKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextEditLicensedTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LinkLabelBuyOnline.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLicensedTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLicenseKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemReset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBuyOnline)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
