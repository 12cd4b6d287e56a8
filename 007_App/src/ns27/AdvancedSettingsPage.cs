/*
 * Edits the advanced settings of a VNC connection object on a property page.
 * LoadLanguageAndResources sets captions and tooltips. SetPageFromObject registers the bulk-edit
 * overrides and copies the connection's values into the editors. UpdateObjectFromPage writes them
 * back. Scale, Compression and JpegQuality use -1 to mean "not set", which the page shows as
 * "Auto" or as an unchecked box. The connection plugin found at load time decides which encoding
 * list is offered and whether the toolbar option appears. The event handlers keep each trackbar's
 * enabled state tied to its check box, except in Imported edit mode.
 */
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using App.ObjectMetadata;
using App.ExternalApp.Pages;
using App.Extensions;
using DisplayOptions;
using UiHelpers;
using App.PortForwarding;
using App.Web.Pages;
using Resources;
using App.Vnc.Pages;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace ns27
{
	/// <summary>
	/// Property page bound to a RoyalVNCConnection; any other object type makes SetPageFromObject
	/// and UpdateObjectFromPage throw.
	/// </summary>
	internal class AdvancedSettingsPage : PropertyPageBase
	{
		/// <summary>
		/// Override ids used both in AddOverride and in the OnOverrideChanged switch; the two
		/// must stay identical.
		/// </summary>
		private const string OverrideEncoding = "Encoding";
		private const string OverrideScale = "Scale";
		private const string OverrideEightBit = "EightBit";
		private const string OverrideCompression = "Compression";
		private const string OverrideQuality = "Quality";
		private const string OverrideCopyRect = "CopyRect";
		private const string OverrideDisableClipboard = "DisableClipboard";
		private const string OverrideShareServer = "ShareServer";
		private const string OverrideDeiconify = "Deiconify";
		private const string OverrideHideToolbar = "HideToolbar";
		/// <summary>
		/// Container released in Dispose when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditEncoding;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEncoding;
		private DevExpress.XtraEditors.CheckEdit CheckEditEightBit;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEightBit;
		private DevExpress.XtraEditors.TrackBarControl TrackBarControlCompression;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemCompression;
		private DevExpress.XtraEditors.CheckEdit CheckEditQuality;
		private DevExpress.XtraEditors.CheckEdit CheckEditCompression;
		private DevExpress.XtraEditors.TrackBarControl TrackBarControlQuality;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemQuality;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEnableCompression;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEnableQuality;
		private DevExpress.XtraEditors.CheckEdit CheckEditCopyRect;
		/// <summary>
		/// Layout item that hosts the CopyRect check box.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.CheckEdit CheckEditDisableClipboard;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDisableClipboardTransfer;
		private DevExpress.XtraEditors.CheckEdit CheckEditShareTheServer;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShareTheServer;
		private DevExpress.XtraEditors.CheckEdit CheckEditDeiconify;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemDeiconify;
		private DevExpress.XtraEditors.CheckEdit CheckEditNoToolbar;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemNoToolbar;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditScaleBy;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemScaleBy;
		/// <summary>
		/// Header row at the top of the page that shows the page image and description text set in
		/// LoadLanguageAndResources.
		/// </summary>
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		public AdvancedSettingsPage()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Replaces the designer captions with texts passed through StringExtensions2.Unprotect.
		/// Each tooltip title reuses its field's caption run through StripAccelerator, so a caption
		/// and its tooltip title stay in step.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			EmptySpaceItemInfo.Image = ImageResources.PageAdvanced_48x48;
			EmptySpaceItemInfo.Text = StringExtensions2.Unprotect("Configure advanced settings, such as encoding, compression, format and quality for the TightVNC connection.");
			LayoutControlItemEncoding.Text = StringExtensions2.Unprotect("&Encoding").AppendColon();
			ComboBoxEditEncoding.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("&Encoding").StripAccelerator(), StringExtensions2.Unprotect("Specify which encoding should be used for the VNC connection."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			LayoutControlItemScaleBy.Text = StringExtensions2.Unprotect("Scale &by").AppendColon();
			ComboBoxEditScaleBy.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("Scale &by").StripAccelerator(), StringExtensions2.Unprotect("Scales the remote display (in percent)."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			CheckEditCompression.Text = StringExtensions2.Unprotect("C&ompression").AppendColon();
			CheckEditCompression.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("C&ompression").StripAccelerator(), StringExtensions2.UnprotectFormat("Check to set compression level.{0}{0}0 = fast compression{0}9 = best compression{0}{0}Compression level is not available for all encodings.", new object[]
			{
				Environment.NewLine
			}), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			// Unlike the check box tooltip above, the trackbar tooltip passes the note about
			// encodings as the fourth argument instead of inside the body text.
			TrackBarControlCompression.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("C&ompression").StripAccelerator(), StringExtensions2.UnprotectFormat("Check to set compression level.{0}{0}0 = fast compression{0}9 = best compression{0}", new object[]
			{
				Environment.NewLine
			}), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect("Compression level is not available for all encodings."), "");
			// Index 0 and 1 rely on InitializeComponent adding exactly two labels per trackbar:
			// the low-end one first, then the one with Value 9.
			TrackBarControlCompression.Properties.Labels[0].Label = StringExtensions2.Unprotect("fast");
			TrackBarControlCompression.Properties.Labels[1].Label = StringExtensions2.Unprotect("best");
			CheckEditQuality.Text = StringExtensions2.Unprotect("&JPEG Quality").AppendColon();
			CheckEditQuality.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("&JPEG Quality").StripAccelerator(), StringExtensions2.UnprotectFormat("Check to set JPEG quality level.{0}{0}0 = poor quality{0}9 = best quality{0}", new object[]
			{
				Environment.NewLine
			}), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			TrackBarControlQuality.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("&JPEG Quality").StripAccelerator(), StringExtensions2.UnprotectFormat("Check to set JPEG quality level.{0}{0}0 = poor quality{0}9 = best quality{0}", new object[]
			{
				Environment.NewLine
			}), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			TrackBarControlQuality.Properties.Labels[0].Label = StringExtensions2.Unprotect("poor");
			TrackBarControlQuality.Properties.Labels[1].Label = StringExtensions2.Unprotect("best");
			CheckEditCopyRect.Text = StringExtensions2.Unprotect("Copy&Rect Encoding");
			CheckEditCopyRect.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("Copy&Rect Encoding").StripAccelerator(), StringExtensions2.Unprotect("The Copy Rectangle encoding is efficient when something is being moved. CopyRect could also be used to efficiently transmit a repeated pattern."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			CheckEditEightBit.Text = StringExtensions2.Unprotect("&Limit to 256 Colors");
			CheckEditEightBit.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("&Limit to 256 Colors").StripAccelerator(), StringExtensions2.Unprotect("Check this option to force 256 color display. This should be used for slow connections with limited bandwidth."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			CheckEditDisableClipboard.Text = StringExtensions2.Unprotect("&Disable Clipboard Redirection");
			CheckEditDisableClipboard.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("&Disable Clipboard Redirection").StripAccelerator(), StringExtensions2.Unprotect("If checked, clipboard content is not transferred."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			CheckEditShareTheServer.Text = StringExtensions2.Unprotect("&Shared Session");
			CheckEditShareTheServer.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("&Shared Session").StripAccelerator(), StringExtensions2.Unprotect("Share the server with other viewers, i.e. allow several viewers to connect simultaneously to the server."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
			CheckEditDeiconify.Text = StringExtensions2.Unprotect("Deiconif&y on Remote Bell");
			CheckEditDeiconify.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("Deiconif&y on Remote Bell").StripAccelerator(), StringExtensions2.Unprotect("The VNC viewer window is restored if minimized when a remote bell event is raised."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect("Only works for external VNC viewers."), "");
			CheckEditNoToolbar.Text = StringExtensions2.Unprotect("Hide &Toolbar");
			CheckEditNoToolbar.SuperTip = ToolTipFactory.CreateToolTip(StringExtensions2.Unprotect("Hide &Toolbar").StripAccelerator(), StringExtensions2.Unprotect("No toolbar is shown in the VNC viewer area."), ResourceCatalog.StatusInformation_32x32, StringExtensions2.Unprotect(""), "");
		}
		/// <summary>
		/// Registers one override per setting, giving an id, a display label and the connection
		/// property name. Note that "Quality" maps to JpegQuality and "EightBit" to EightBitMode.
		/// It then loads the editors. The HideToolbar override is added only in the UltraVnc
		/// branch.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			this.AddOverride("Encoding", StringExtensions2.Unprotect("&Encoding").StripAccelerator(), "Encoding", false);
			this.AddOverride("Scale", StringExtensions2.Unprotect("Scale &by").StripAccelerator(), "Scale", false);
			this.AddOverride("Compression", StringExtensions2.Unprotect("C&ompression").StripAccelerator(), "Compression", false);
			this.AddOverride("Quality", StringExtensions2.Unprotect("&JPEG Quality").StripAccelerator(), "JpegQuality", false);
			this.AddOverride("CopyRect", StringExtensions2.Unprotect("Copy&Rect Encoding").StripAccelerator(), "CopyRect", false);
			this.AddOverride("EightBit", StringExtensions2.Unprotect("&Limit to 256 Colors").StripAccelerator(), "EightBitMode", false);
			this.AddOverride("DisableClipboard", StringExtensions2.Unprotect("&Disable Clipboard Redirection").StripAccelerator(), "DisableClipboardTransfer", false);
			this.AddOverride("ShareServer", StringExtensions2.Unprotect("&Shared Session").StripAccelerator(), "SharedConnection", false);
			this.AddOverride("Deiconify", StringExtensions2.Unprotect("Deiconif&y on Remote Bell").StripAccelerator(), "DeiconifyOnBell", false);
			if (!(dataObject is RoyalVNCConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.".FormatWith(new object[]
				{
					dataObject.GetType().Name
				}));
			}
			RoyalVNCConnection royalVNCConnection = (RoyalVNCConnection)dataObject;
			// The lookup result is cast with "as", so it is null when no plugin matches or the
			// match is not an IConnectionPlugin. In that case neither branch below runs and the
			// encoding list stays empty.
			IConnectionPlugin plugin = PluginManager.Instance.FindPluginFor(royalVNCConnection) as IConnectionPlugin;
			// -1 is shown as "Auto"; any other value is shown as its number (75 becomes "75"),
			// even if it is not one of the list items.
			this.ComboBoxEditScaleBy.Text = ((royalVNCConnection.Scale == -1) ? "Auto" : royalVNCConnection.Scale.ToString());
			// A value of -1 or lower leaves the box unchecked. In the next step, -1 puts the
			// trackbar at 9; any other value goes through RangeHelper.Clamp with bounds 0 and 9,
			// matching the trackbar Maximum. For example, Compression 6 gives a checked box and a
			// value of 6.
			this.CheckEditCompression.Checked = (royalVNCConnection.Compression > -1);
			this.TrackBarControlCompression.Value = ((royalVNCConnection.Compression == -1) ? 9 : RangeHelper.Clamp(royalVNCConnection.Compression, 0, 9, 9));
			this.CheckEditQuality.Checked = (royalVNCConnection.JpegQuality > -1);
			this.TrackBarControlQuality.Value = ((royalVNCConnection.JpegQuality == -1) ? 9 : RangeHelper.Clamp(royalVNCConnection.JpegQuality, 0, 9, 9));
			this.CheckEditCopyRect.Checked = royalVNCConnection.CopyRect;
			this.CheckEditEightBit.Checked = royalVNCConnection.EightBitMode;
			this.CheckEditDisableClipboard.Checked = royalVNCConnection.DisableClipboardTransfer;
			this.CheckEditShareTheServer.Checked = royalVNCConnection.SharedConnection;
			this.CheckEditDeiconify.Checked = royalVNCConnection.DeiconifyOnBell;
			this.CheckEditNoToolbar.Checked = royalVNCConnection.HideToolbar;
			// For TightVnc the toolbar check box is hidden and gets no override. An encoding not
			// in the plugin's list falls back to "Tight". The return statement skips the UltraVnc
			// branch.
			if (plugin is TightVncPlugin)
			{
				this.LayoutControlItemNoToolbar.ContentVisible = false;
				// Items are appended to the combo. The combo is Sorted, so they appear in sorted
				// order rather than in the plugin's order.
				this.ComboBoxEditEncoding.Properties.Items.AddRange(TightVncPlugin.GetEncodingNames().ToArray<string>());
				// Assigning EditValue can raise SelectedIndexChanged, which enables the
				// compression controls only when the value is "Tight".
				this.ComboBoxEditEncoding.EditValue = (TightVncPlugin.GetEncodingNames().Contains(royalVNCConnection.Encoding) ? royalVNCConnection.Encoding : "Tight");
				return;
			}
			// For UltraVnc the toolbar option stays visible and gets its own override. An unknown
			// encoding falls back to "Auto".
			if (plugin is UltraVncPlugin)
			{
				this.AddOverride("HideToolbar", StringExtensions2.Unprotect("Hide &Toolbar").StripAccelerator(), "HideToolbar", false);
				this.ComboBoxEditEncoding.Properties.Items.AddRange(UltraVncPlugin.GetEncodingNames().ToArray<string>());
				if (UltraVncPlugin.GetEncodingNames().Contains(royalVNCConnection.Encoding))
				{
					this.ComboBoxEditEncoding.EditValue = royalVNCConnection.Encoding;
					return;
				}
				this.ComboBoxEditEncoding.EditValue = "Auto";
			}
		}
		/// <summary>
		/// Reverses SetPageFromObject: each editor's value is written back into the connection.
		/// Unset options are turned back into the -1 sentinel.
		/// </summary>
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
			royalVNCConnection.Encoding = this.ComboBoxEditEncoding.EditValue.ToString();
			// Starts from -1 so that "Auto" or any text that is not an integer stores -1. For
			// example, typed text "125" stores 125, and "abc" stores -1.
			royalVNCConnection.Scale = -1;
			int scale;
			if (int.TryParse(this.ComboBoxEditScaleBy.Text, out scale))
			{
				royalVNCConnection.Scale = scale;
			}
			// An unchecked box stores -1 whatever the trackbar shows; a checked box stores the
			// trackbar value (0 to 9).
			if (this.CheckEditCompression.Checked)
			{
				royalVNCConnection.Compression = this.TrackBarControlCompression.Value;
			}
			else
			{
				royalVNCConnection.Compression = -1;
			}
			if (this.CheckEditQuality.Checked)
			{
				royalVNCConnection.JpegQuality = this.TrackBarControlQuality.Value;
			}
			else
			{
				royalVNCConnection.JpegQuality = -1;
			}
			royalVNCConnection.CopyRect = this.CheckEditCopyRect.Checked;
			royalVNCConnection.EightBitMode = this.CheckEditEightBit.Checked;
			royalVNCConnection.DisableClipboardTransfer = this.CheckEditDisableClipboard.Checked;
			royalVNCConnection.SharedConnection = this.CheckEditShareTheServer.Checked;
			royalVNCConnection.DeiconifyOnBell = this.CheckEditDeiconify.Checked;
			// Written for every plugin, including TightVnc, where the check box is hidden and
			// keeps the value loaded from the connection.
			royalVNCConnection.HideToolbar = this.CheckEditNoToolbar.Checked;
		}
		/// <summary>
		/// Static accessors for the page instance, its title and its small icon. GetTitle
		/// translates "Advanced" through Localizer on each call.
		/// </summary>
		public static AdvancedSettingsPage CreatePage()
		{
			return new AdvancedSettingsPage();
		}
		public static string GetTitle()
		{
			return Localizer.Translate("Advanced");
		}
		public static System.Drawing.Image GetIcon()
		{
			return ImageResources.PageAdvanced_16x16;
		}
		/// <summary>
		/// Enables or disables the editors behind an override when it is checked or unchecked.
		/// Compression and Quality toggle both the check box and the trackbar, regardless of
		/// whether the box is checked. Ids not listed are ignored after the base handling.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs e)
		{
			base.OnOverrideChanged(e);
			switch (e.Override.Id)
			{
				case OverrideScale:
					this.ComboBoxEditScaleBy.Enabled = e.Override.Checked;
					break;
				case OverrideEncoding:
					this.ComboBoxEditEncoding.Enabled = e.Override.Checked;
					break;
				case OverrideDeiconify:
					this.CheckEditDeiconify.Enabled = e.Override.Checked;
					break;
				case OverrideDisableClipboard:
					this.CheckEditDisableClipboard.Enabled = e.Override.Checked;
					break;
				case OverrideShareServer:
					this.CheckEditShareTheServer.Enabled = e.Override.Checked;
					break;
				case OverrideHideToolbar:
					this.CheckEditNoToolbar.Enabled = e.Override.Checked;
					break;
				case OverrideCompression:
					this.CheckEditCompression.Enabled = e.Override.Checked;
					this.TrackBarControlCompression.Enabled = e.Override.Checked;
					break;
				case OverrideCopyRect:
					this.CheckEditCopyRect.Enabled = e.Override.Checked;
					break;
				case OverrideEightBit:
					this.CheckEditEightBit.Enabled = e.Override.Checked;
					break;
				case OverrideQuality:
					this.CheckEditQuality.Enabled = e.Override.Checked;
					this.TrackBarControlQuality.Enabled = e.Override.Checked;
					break;
			}
		}
		/// <summary>
		/// Skipped in Imported mode, so imported pages keep whatever enabled state the override
		/// handling set.
		/// </summary>
		private void ComboBoxEditEncoding_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.EditMode == PageEditMode.Imported)
			{
				return;
			}
			// The comparison is exact, so only the value "Tight" enables the compression check
			// box.
			this.CheckEditCompression.Enabled = (this.ComboBoxEditEncoding.EditValue.ToString() == "Tight");
			this.TrackBarControlCompression.Enabled = (this.CheckEditCompression.Enabled && this.CheckEditCompression.Checked);
			// Re-runs the check box handler, which recomputes the trackbar state from Checked
			// alone. The trackbar's final state is therefore decided by that handler, not by the
			// line above.
			this.CheckEditCompression_CheckedChanged(null, null);
		}
		/// <summary>
		/// The compression trackbar follows its check box, so it can be moved only while
		/// compression is checked.
		/// </summary>
		private void CheckEditCompression_CheckedChanged(object sender, EventArgs e)
		{
			if (this.EditMode == PageEditMode.Imported)
			{
				return;
			}
			this.TrackBarControlCompression.Enabled = this.CheckEditCompression.Checked;
		}
		/// <summary>
		/// Same rule for JPEG quality: the trackbar is usable only while its check box is checked.
		/// </summary>
		private void CheckEditQuality_CheckedChanged(object sender, EventArgs e)
		{
			if (this.EditMode == PageEditMode.Imported)
			{
				return;
			}
			this.TrackBarControlQuality.Enabled = this.CheckEditQuality.Checked;
		}
		/// <summary>
		/// Disposes the designer container before the base class releases the control.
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
		/// Builds the layout as a two-column grid of 240-pixel items under a 64-pixel header. Both
		/// trackbars start disabled with Maximum 9. The Scale combo offers fixed percentages plus
		/// "Auto", and defaults to "Auto". The Encoding combo is sorted and has text editing
		/// disabled, so a value can only be picked from the list.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel = new DevExpress.XtraEditors.Repository.TrackBarLabel();
			DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
			DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
			DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel4 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
			this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.ComboBoxEditScaleBy = new DevExpress.XtraEditors.ComboBoxEdit();
			this.CheckEditNoToolbar = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditDeiconify = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditShareTheServer = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditDisableClipboard = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditCopyRect = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditQuality = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditCompression = new DevExpress.XtraEditors.CheckEdit();
			this.TrackBarControlQuality = new DevExpress.XtraEditors.TrackBarControl();
			this.TrackBarControlCompression = new DevExpress.XtraEditors.TrackBarControl();
			this.CheckEditEightBit = new DevExpress.XtraEditors.CheckEdit();
			this.ComboBoxEditEncoding = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemEncoding = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemCompression = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemQuality = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemEnableCompression = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemEnableQuality = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemDisableClipboardTransfer = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemShareTheServer = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemDeiconify = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemNoToolbar = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemEightBit = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemScaleBy = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlMain).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ComboBoxEditScaleBy.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditNoToolbar.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditDeiconify.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditShareTheServer.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditDisableClipboard.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditCopyRect.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditQuality.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditCompression.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TrackBarControlQuality).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TrackBarControlQuality.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TrackBarControlCompression).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TrackBarControlCompression.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditEightBit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ComboBoxEditEncoding.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemEncoding).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemCompression).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemQuality).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemEnableCompression).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemEnableQuality).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDisableClipboardTransfer).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemShareTheServer).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDeiconify).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemNoToolbar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemEightBit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemScaleBy).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
			base.SuspendLayout();
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditScaleBy);
			this.LayoutControlMain.Controls.Add(this.CheckEditNoToolbar);
			this.LayoutControlMain.Controls.Add(this.CheckEditDeiconify);
			this.LayoutControlMain.Controls.Add(this.CheckEditShareTheServer);
			this.LayoutControlMain.Controls.Add(this.CheckEditDisableClipboard);
			this.LayoutControlMain.Controls.Add(this.CheckEditCopyRect);
			this.LayoutControlMain.Controls.Add(this.CheckEditQuality);
			this.LayoutControlMain.Controls.Add(this.CheckEditCompression);
			this.LayoutControlMain.Controls.Add(this.TrackBarControlQuality);
			this.LayoutControlMain.Controls.Add(this.TrackBarControlCompression);
			this.LayoutControlMain.Controls.Add(this.CheckEditEightBit);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditEncoding);
			this.LayoutControlMain.Dock = DockStyle.Fill;
			this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle?(new System.Drawing.Rectangle(821, 109, 250, 350));
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new System.Drawing.Size(480, 330);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			this.ComboBoxEditScaleBy.EditValue = "Auto";
			this.ComboBoxEditScaleBy.Location = new System.Drawing.Point(302, 70);
			this.ComboBoxEditScaleBy.Name = "ComboBoxEditScaleBy";
			this.ComboBoxEditScaleBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditScaleBy.Properties.Items.AddRange(new object[]
			{
				"25",
				"50",
				"75",
				"90",
				"100",
				"125",
				"150",
				"Auto"
			});
			this.ComboBoxEditScaleBy.Size = new System.Drawing.Size(166, 20);
			this.ComboBoxEditScaleBy.StyleController = this.LayoutControlMain;
			this.ComboBoxEditScaleBy.TabIndex = 2;
			this.CheckEditNoToolbar.Location = new System.Drawing.Point(252, 245);
			this.CheckEditNoToolbar.Name = "CheckEditNoToolbar";
			this.CheckEditNoToolbar.Properties.Caption = "Hide &Toolbar";
			this.CheckEditNoToolbar.Size = new System.Drawing.Size(216, 15);
			this.CheckEditNoToolbar.StyleController = this.LayoutControlMain;
			this.CheckEditNoToolbar.TabIndex = 12;
			this.CheckEditDeiconify.Location = new System.Drawing.Point(12, 245);
			this.CheckEditDeiconify.Name = "CheckEditDeiconify";
			this.CheckEditDeiconify.Properties.Caption = "Deiconif&y on Remote Bell";
			this.CheckEditDeiconify.Size = new System.Drawing.Size(216, 15);
			this.CheckEditDeiconify.StyleController = this.LayoutControlMain;
			this.CheckEditDeiconify.TabIndex = 11;
			this.CheckEditShareTheServer.Location = new System.Drawing.Point(252, 218);
			this.CheckEditShareTheServer.Name = "CheckEditShareTheServer";
			this.CheckEditShareTheServer.Properties.Caption = "&Shared Session";
			this.CheckEditShareTheServer.Size = new System.Drawing.Size(216, 15);
			this.CheckEditShareTheServer.StyleController = this.LayoutControlMain;
			this.CheckEditShareTheServer.TabIndex = 10;
			this.CheckEditDisableClipboard.Location = new System.Drawing.Point(12, 218);
			this.CheckEditDisableClipboard.Name = "CheckEditDisableClipboard";
			this.CheckEditDisableClipboard.Properties.Caption = "&Disable Clipboard Redirection";
			this.CheckEditDisableClipboard.Size = new System.Drawing.Size(216, 15);
			this.CheckEditDisableClipboard.StyleController = this.LayoutControlMain;
			this.CheckEditDisableClipboard.TabIndex = 9;
			this.CheckEditCopyRect.Location = new System.Drawing.Point(12, 191);
			this.CheckEditCopyRect.Name = "CheckEditCopyRect";
			this.CheckEditCopyRect.Properties.Caption = "Copy&Rect Encoding";
			this.CheckEditCopyRect.Size = new System.Drawing.Size(216, 15);
			this.CheckEditCopyRect.StyleController = this.LayoutControlMain;
			this.CheckEditCopyRect.TabIndex = 7;
			this.CheckEditQuality.Location = new System.Drawing.Point(252, 102);
			this.CheckEditQuality.Name = "CheckEditQuality";
			this.CheckEditQuality.Properties.Caption = "&JPEG Quality";
			this.CheckEditQuality.Size = new System.Drawing.Size(216, 15);
			this.CheckEditQuality.StyleController = this.LayoutControlMain;
			this.CheckEditQuality.TabIndex = 5;
			this.CheckEditQuality.CheckedChanged += new System.EventHandler(this.CheckEditQuality_CheckedChanged);
			this.CheckEditCompression.Location = new System.Drawing.Point(12, 102);
			this.CheckEditCompression.Name = "CheckEditCompression";
			this.CheckEditCompression.Properties.Caption = "C&ompression:";
			this.CheckEditCompression.Size = new System.Drawing.Size(216, 15);
			this.CheckEditCompression.StyleController = this.LayoutControlMain;
			this.CheckEditCompression.TabIndex = 3;
			this.CheckEditCompression.CheckedChanged += new System.EventHandler(this.CheckEditCompression_CheckedChanged);
			this.TrackBarControlQuality.EditValue = null;
			this.TrackBarControlQuality.Enabled = false;
			this.TrackBarControlQuality.Location = new System.Drawing.Point(252, 121);
			this.TrackBarControlQuality.Name = "TrackBarControlQuality";
			this.TrackBarControlQuality.Properties.DistanceFromTickToLabel = -10;
			this.TrackBarControlQuality.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.TrackBarControlQuality.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			trackBarLabel.Label = "poor";
			trackBarLabel2.Label = "best";
			trackBarLabel2.Value = 9;
			this.TrackBarControlQuality.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[]
			{
				trackBarLabel,
				trackBarLabel2
			});
			this.TrackBarControlQuality.Properties.Maximum = 9;
			this.TrackBarControlQuality.Properties.ShowLabels = true;
			this.TrackBarControlQuality.Size = new System.Drawing.Size(216, 62);
			this.TrackBarControlQuality.StyleController = this.LayoutControlMain;
			this.TrackBarControlQuality.TabIndex = 6;
			this.TrackBarControlCompression.EditValue = null;
			this.TrackBarControlCompression.Enabled = false;
			this.TrackBarControlCompression.Location = new System.Drawing.Point(12, 121);
			this.TrackBarControlCompression.Name = "TrackBarControlCompression";
			this.TrackBarControlCompression.Properties.DistanceFromTickToLabel = -10;
			this.TrackBarControlCompression.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.TrackBarControlCompression.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			trackBarLabel3.Label = "fast";
			trackBarLabel4.Label = "best";
			trackBarLabel4.Value = 9;
			this.TrackBarControlCompression.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[]
			{
				trackBarLabel3,
				trackBarLabel4
			});
			this.TrackBarControlCompression.Properties.Maximum = 9;
			this.TrackBarControlCompression.Properties.ShowLabels = true;
			this.TrackBarControlCompression.Size = new System.Drawing.Size(216, 62);
			this.TrackBarControlCompression.StyleController = this.LayoutControlMain;
			this.TrackBarControlCompression.TabIndex = 4;
			this.CheckEditEightBit.Location = new System.Drawing.Point(252, 191);
			this.CheckEditEightBit.Name = "CheckEditEightBit";
			this.CheckEditEightBit.Properties.Caption = "&Limit to 256 Colors";
			this.CheckEditEightBit.Size = new System.Drawing.Size(216, 15);
			this.CheckEditEightBit.StyleController = this.LayoutControlMain;
			this.CheckEditEightBit.TabIndex = 8;
			this.ComboBoxEditEncoding.Location = new System.Drawing.Point(62, 70);
			this.ComboBoxEditEncoding.Name = "ComboBoxEditEncoding";
			this.ComboBoxEditEncoding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.ComboBoxEditEncoding.Properties.Sorted = true;
			this.ComboBoxEditEncoding.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditEncoding.Size = new System.Drawing.Size(166, 20);
			this.ComboBoxEditEncoding.StyleController = this.LayoutControlMain;
			this.ComboBoxEditEncoding.TabIndex = 1;
			this.ComboBoxEditEncoding.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditEncoding_SelectedIndexChanged);
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.LayoutControlItemEncoding,
				this.LayoutControlItemCompression,
				this.LayoutControlItemQuality,
				this.LayoutControlItemEnableCompression,
				this.LayoutControlItemEnableQuality,
				this.layoutControlItem1,
				this.LayoutControlItemDisableClipboardTransfer,
				this.LayoutControlItemShareTheServer,
				this.LayoutControlItemDeiconify,
				this.LayoutControlItemNoToolbar,
				this.LayoutControlItemEightBit,
				this.LayoutControlItemScaleBy,
				this.EmptySpaceItemInfo,
				this.emptySpaceItem1
			});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(480, 330);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.LayoutControlItemEncoding.Control = this.ComboBoxEditEncoding;
			this.LayoutControlItemEncoding.CustomizationFormText = "&Proxy Mode:";
			this.LayoutControlItemEncoding.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItemEncoding.Name = "LayoutControlItemEncoding";
			this.LayoutControlItemEncoding.Size = new System.Drawing.Size(240, 32);
			this.LayoutControlItemEncoding.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemEncoding.Text = "&Encoding:";
			this.LayoutControlItemEncoding.TextSize = new System.Drawing.Size(47, 13);
			this.LayoutControlItemCompression.Control = this.TrackBarControlCompression;
			this.LayoutControlItemCompression.CustomizationFormText = "&Compression:";
			this.LayoutControlItemCompression.Location = new System.Drawing.Point(0, 119);
			this.LayoutControlItemCompression.Name = "LayoutControlItemCompression";
			this.LayoutControlItemCompression.Size = new System.Drawing.Size(240, 66);
			this.LayoutControlItemCompression.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemCompression.Text = "&Compression:";
			this.LayoutControlItemCompression.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemCompression.TextToControlDistance = 0;
			this.LayoutControlItemCompression.TextVisible = false;
			this.LayoutControlItemQuality.Control = this.TrackBarControlQuality;
			this.LayoutControlItemQuality.CustomizationFormText = "&Quality:";
			this.LayoutControlItemQuality.Location = new System.Drawing.Point(240, 119);
			this.LayoutControlItemQuality.Name = "LayoutControlItemQuality";
			this.LayoutControlItemQuality.Size = new System.Drawing.Size(240, 66);
			this.LayoutControlItemQuality.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.LayoutControlItemQuality.Text = "&Quality:";
			this.LayoutControlItemQuality.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemQuality.TextToControlDistance = 0;
			this.LayoutControlItemQuality.TextVisible = false;
			this.LayoutControlItemEnableCompression.Control = this.CheckEditCompression;
			this.LayoutControlItemEnableCompression.CustomizationFormText = "layoutControlItem2";
			this.LayoutControlItemEnableCompression.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItemEnableCompression.Name = "LayoutControlItemEnableCompression";
			this.LayoutControlItemEnableCompression.Size = new System.Drawing.Size(240, 23);
			this.LayoutControlItemEnableCompression.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 0);
			this.LayoutControlItemEnableCompression.Text = "LayoutControlItemEnableCompression";
			this.LayoutControlItemEnableCompression.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemEnableCompression.TextToControlDistance = 0;
			this.LayoutControlItemEnableCompression.TextVisible = false;
			this.LayoutControlItemEnableQuality.Control = this.CheckEditQuality;
			this.LayoutControlItemEnableQuality.CustomizationFormText = "LayoutControlItemEnableQuality";
			this.LayoutControlItemEnableQuality.Location = new System.Drawing.Point(240, 96);
			this.LayoutControlItemEnableQuality.Name = "LayoutControlItemEnableQuality";
			this.LayoutControlItemEnableQuality.Size = new System.Drawing.Size(240, 23);
			this.LayoutControlItemEnableQuality.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 0);
			this.LayoutControlItemEnableQuality.Text = "LayoutControlItemEnableQuality";
			this.LayoutControlItemEnableQuality.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemEnableQuality.TextToControlDistance = 0;
			this.LayoutControlItemEnableQuality.TextVisible = false;
			this.layoutControlItem1.Control = this.CheckEditCopyRect;
			this.layoutControlItem1.CustomizationFormText = "LayoutControlItemCopyRect";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 185);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(240, 27);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			this.LayoutControlItemDisableClipboardTransfer.Control = this.CheckEditDisableClipboard;
			this.LayoutControlItemDisableClipboardTransfer.CustomizationFormText = "LayoutControlItemDisableClipboardTransfer";
			this.LayoutControlItemDisableClipboardTransfer.Location = new System.Drawing.Point(0, 212);
			this.LayoutControlItemDisableClipboardTransfer.Name = "LayoutControlItemDisableClipboardTransfer";
			this.LayoutControlItemDisableClipboardTransfer.Size = new System.Drawing.Size(240, 27);
			this.LayoutControlItemDisableClipboardTransfer.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemDisableClipboardTransfer.Text = "LayoutControlItemDisableClipboardTransfer";
			this.LayoutControlItemDisableClipboardTransfer.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemDisableClipboardTransfer.TextToControlDistance = 0;
			this.LayoutControlItemDisableClipboardTransfer.TextVisible = false;
			this.LayoutControlItemShareTheServer.Control = this.CheckEditShareTheServer;
			this.LayoutControlItemShareTheServer.CustomizationFormText = "LayoutControlItemShareTheServer";
			this.LayoutControlItemShareTheServer.Location = new System.Drawing.Point(240, 212);
			this.LayoutControlItemShareTheServer.Name = "LayoutControlItemShareTheServer";
			this.LayoutControlItemShareTheServer.Size = new System.Drawing.Size(240, 27);
			this.LayoutControlItemShareTheServer.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemShareTheServer.Text = "LayoutControlItemShareTheServer";
			this.LayoutControlItemShareTheServer.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemShareTheServer.TextToControlDistance = 0;
			this.LayoutControlItemShareTheServer.TextVisible = false;
			this.LayoutControlItemDeiconify.Control = this.CheckEditDeiconify;
			this.LayoutControlItemDeiconify.CustomizationFormText = "LayoutControlItemDeiconify";
			this.LayoutControlItemDeiconify.Location = new System.Drawing.Point(0, 239);
			this.LayoutControlItemDeiconify.Name = "LayoutControlItemDeiconify";
			this.LayoutControlItemDeiconify.Size = new System.Drawing.Size(240, 27);
			this.LayoutControlItemDeiconify.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemDeiconify.Text = "LayoutControlItemDeiconify";
			this.LayoutControlItemDeiconify.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemDeiconify.TextToControlDistance = 0;
			this.LayoutControlItemDeiconify.TextVisible = false;
			this.LayoutControlItemNoToolbar.Control = this.CheckEditNoToolbar;
			this.LayoutControlItemNoToolbar.CustomizationFormText = "LayoutControlItemNoToolbar";
			this.LayoutControlItemNoToolbar.Location = new System.Drawing.Point(240, 239);
			this.LayoutControlItemNoToolbar.Name = "LayoutControlItemNoToolbar";
			this.LayoutControlItemNoToolbar.Size = new System.Drawing.Size(240, 27);
			this.LayoutControlItemNoToolbar.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemNoToolbar.Text = "LayoutControlItemNoToolbar";
			this.LayoutControlItemNoToolbar.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemNoToolbar.TextToControlDistance = 0;
			this.LayoutControlItemNoToolbar.TextVisible = false;
			this.LayoutControlItemEightBit.Control = this.CheckEditEightBit;
			this.LayoutControlItemEightBit.CustomizationFormText = "LayoutControlItemEightBit";
			this.LayoutControlItemEightBit.Location = new System.Drawing.Point(240, 185);
			this.LayoutControlItemEightBit.Name = "LayoutControlItemEightBit";
			this.LayoutControlItemEightBit.Size = new System.Drawing.Size(240, 27);
			this.LayoutControlItemEightBit.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemEightBit.Text = "LayoutControlItemEightBit";
			this.LayoutControlItemEightBit.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemEightBit.TextToControlDistance = 0;
			this.LayoutControlItemEightBit.TextVisible = false;
			this.LayoutControlItemScaleBy.Control = this.ComboBoxEditScaleBy;
			this.LayoutControlItemScaleBy.CustomizationFormText = "Scale &by:";
			this.LayoutControlItemScaleBy.Location = new System.Drawing.Point(240, 64);
			this.LayoutControlItemScaleBy.Name = "LayoutControlItemScaleBy";
			this.LayoutControlItemScaleBy.Size = new System.Drawing.Size(240, 32);
			this.LayoutControlItemScaleBy.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemScaleBy.Text = "Scale &by:";
			this.LayoutControlItemScaleBy.TextSize = new System.Drawing.Size(47, 13);
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "Configure advanced settings, such as encoding, compression, format and quality for the TightVNC connection.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(171, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "Configure advanced settings, such as encoding, compression, format and quality for the TightVNC connection.";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(47, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 266);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(480, 64);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlMain);
			this.MinimumSize = new System.Drawing.Size(0, 0);
			base.Name = "AdvancedPage";
			base.Size = new System.Drawing.Size(500, 350);
			base.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlMain).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ComboBoxEditScaleBy.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditNoToolbar.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditDeiconify.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditShareTheServer.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditDisableClipboard.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditCopyRect.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditQuality.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditCompression.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TrackBarControlQuality.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TrackBarControlQuality).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TrackBarControlCompression.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TrackBarControlCompression).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditEightBit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ComboBoxEditEncoding.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemEncoding).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemCompression).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemQuality).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemEnableCompression).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemEnableQuality).EndInit();
			((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDisableClipboardTransfer).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemShareTheServer).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemDeiconify).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemNoToolbar).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemEightBit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemScaleBy).EndInit();
			((System.ComponentModel.ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
