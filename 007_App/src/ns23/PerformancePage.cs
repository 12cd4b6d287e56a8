/*
 * Shows the performance settings of a RoyalRDSConnection as a property page and writes them back.
 * The constructor builds the controls. LoadLanguageAndResources then replaces the texts with
 * localized ones and refills both combo boxes. SetPageFromObject registers one bulk-edit override
 * per setting and copies the connection's values into the editors. UpdateObjectFromPage copies
 * them back the same way. Picking a connection speed runs a preset that rewrites eight of the
 * check boxes, and OnOverrideChanged enables or disables each editor as its override is toggled.
 * Both combo boxes store their selected index directly, so item order is part of the saved data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.ExternalApp.Pages;
using App.Import.Settings2;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using CytaTro;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace ns23
{
	/// <summary>
	/// Only RoyalRDSConnection objects are accepted by the load and save methods; any other data
	/// object raises an exception.
	/// </summary>
	internal class PerformancePage : PropertyPageBase
	{
		/// <summary>
		/// Disposed in Dispose when it is non-null.
		/// </summary>
		private IContainer components;

		private LayoutControl LayoutControlMain;

		private LayoutControlGroup Root;

		private PictureEdit PictureEditInfo;

		private LayoutControlItem LayoutControlItemPictureEditInfo;

		/// <summary>
		/// SelectedIndex is saved as NetworkConnectionType. Index 0 is a blank entry, indexes 1 to
		/// 6 run from modem to LAN, and the same index picks the preset in
		/// ComboBoxPerformance_SelectedValueChanged.
		/// </summary>
		private ComboBoxEdit ComboBoxPerformance;

		private LayoutControlItem LayoutControlItemPerformance;

		/// <summary>
		/// Saved as RedirectDirectX; none of the speed presets change it.
		/// </summary>
		private CheckEdit CheckBoxDirectX;

		private CheckEdit CheckBoxVisualStyles;

		private CheckEdit CheckBoxAnimation;

		private CheckEdit CheckBoxShowWindowContent;

		private CheckEdit CheckBoxDesktopComposition;

		private CheckEdit CheckBoxFontSmoothing;

		private CheckEdit CheckBoxDesktopBackground;

		private CheckEdit CheckBoxMouseCursorShadow;

		private CheckEdit CheckBoxTextCursorBlinking;

		private LabelControl LabelControlInfo;

		private LayoutControlItem LayoutControlItemLabel;

		private LayoutControlItem LayoutControlItemCursorBlinking;

		private LayoutControlItem LayoutControlItemCursorShadow;

		private LayoutControlItem LayoutControlItemDesktopBackground;

		private LayoutControlItem LayoutControlItemFontSmoothing;

		private LayoutControlItem LayoutControlItemDesktopComposition;

		private LayoutControlItem LayoutControlItemWIndowContent;

		private LayoutControlItem LayoutControlItemAnimation;

		private LayoutControlItem LayoutControlItemStyles;

		private LayoutControlItem LayoutControlItem1DirectX;

		private EmptySpaceItem emptySpaceItem3;

		/// <summary>
		/// Shows only an info icon with a RemoteFX tooltip; it holds no setting.
		/// </summary>
		private LabelControl LabelControlInfoRemoteFX;

		private LayoutControlItem LayoutControlItemInfo;

		/// <summary>
		/// SelectedIndex 0 to 2 is saved as CacheSize, in the order the items are added in
		/// LoadLanguageAndResources.
		/// </summary>
		private ComboBoxEdit ComboBoxEditCacheSize;

		private LayoutControlItem LayoutControlItemCacheSize;

		/// <summary>
		/// Saved as BandwidthDetection; like DirectX and cache size, it is left alone by the speed
		/// presets.
		/// </summary>
		private CheckEdit CheckEditBandwidthDetection;

		private LayoutControlItem LayoutControlItemBandwidthDetection;

		public PerformancePage()
		{
			InitializeComponent();
			// Index 0 is the blank entry. The selection handler, wired in InitializeComponent,
			// sends it to its default branch, so the check boxes keep their designer state until a
			// connection is loaded.
			ComboBoxPerformance.SelectedIndex = 0;
		}

		public override void LoadLanguageAndResources()
		{
			// The base runs first, so the page-specific texts below are applied after whatever the
			// base sets.
			base.LoadLanguageAndResources();
			PictureEditInfo.Image = PageImages.PagePerformance_48x48;
			LayoutControlItemPerformance.Text = KeyedStringExtensions.ApplyKey("Select the connection s&peed").AppendColon();
			((CollectionBase)ComboBoxPerformance.Properties.Items).Clear();
			// The items are cleared and re-added in a fixed order. Each entry's position is both
			// the value saved to NetworkConnectionType and the case number in the preset switch,
			// so inserting or reordering entries shifts every stored value and every preset. The
			// blank first entry is index 0.
			ComboBoxPerformance.Properties.Items.Add(KeyedStringExtensions.ApplyKey(""));
			ComboBoxPerformance.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Modem (56 Kbps)"));
			ComboBoxPerformance.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Low-speed broadband (256 Kbps - 2 Mbps)"));
			ComboBoxPerformance.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Satellite (2 Mbps - 16 Mbps with latency)"));
			ComboBoxPerformance.Properties.Items.Add(KeyedStringExtensions.ApplyKey("High-speed broadband (2 Mbps - 10 Mbps)"));
			ComboBoxPerformance.Properties.Items.Add(KeyedStringExtensions.ApplyKey("WAN (10 Mbps or higher with high latency)"));
			ComboBoxPerformance.Properties.Items.Add(KeyedStringExtensions.ApplyKey("LAN (10 Mbps or higher)"));
			LabelControlInfoRemoteFX.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			// The tooltip tells the user that RemoteFX may need the LAN speed entry, which is
			// index 6.
			LabelControlInfoRemoteFX.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("RemoteFX"), KeyedStringExtensions.ApplyKey("Depending on the operating system, you may need to set the connecton speed to LAN (10 Mbps or higher) in order to enable RemoteFX."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("RemoteFX requires Windows 7 and Windows 2008R2 or later."), "");
			LabelControlInfo.Text = KeyedStringExtensions.ApplyKey("Or set the check boxes individually and allow the following").AppendColon();
			CheckBoxTextCursorBlinking.Text = KeyedStringExtensions.ApplyKey("&Text Cursor Blinking");
			// Each check box tooltip reuses its caption with the accelerator stripped as the
			// title. The empty footer key is passed when there is no requirement to show.
			CheckBoxTextCursorBlinking.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Text Cursor Blinking").StripAccelerator(), KeyedStringExtensions.ApplyKey("If checked, blinking for the text cursor is allowed."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
			CheckBoxMouseCursorShadow.Text = KeyedStringExtensions.ApplyKey("&Mouse Cursor Shadow");
			CheckBoxMouseCursorShadow.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Mouse Cursor Shadow").StripAccelerator(), KeyedStringExtensions.ApplyKey("If checked, the shadow is displayed for the mouse cursor."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
			CheckBoxDesktopBackground.Text = KeyedStringExtensions.ApplyKey("&Desktop Background");
			CheckBoxDesktopBackground.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Desktop Background").StripAccelerator(), KeyedStringExtensions.ApplyKey("If not checked, no wallpaper is displayed in the remote session."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
			CheckBoxFontSmoothing.Text = KeyedStringExtensions.ApplyKey("&Font Smoothing");
			CheckBoxFontSmoothing.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Font Smoothing").StripAccelerator(), KeyedStringExtensions.ApplyKey("If checked, allows 'ClearType' to render text."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Windows Vista/Windows 2008 or later required."), "");
			CheckBoxDesktopComposition.Text = KeyedStringExtensions.ApplyKey("Desktop &Composition (Aero)");
			CheckBoxDesktopComposition.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("Desktop &Composition (Aero)").StripAccelerator(), KeyedStringExtensions.ApplyKey("If checked, allows 'Aero' user interface to be rendered."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Windows Vista/Windows 2008 or later required on the client and the server."), "");
			CheckBoxShowWindowContent.Text = KeyedStringExtensions.ApplyKey("&Show Window Contents while Dragging");
			CheckBoxShowWindowContent.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Show Window Contents while Dragging").StripAccelerator(), KeyedStringExtensions.ApplyKey("If not checked, only the window outline is displayed when a window is moved."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
			CheckBoxAnimation.Text = KeyedStringExtensions.ApplyKey("M&enu Animations");
			CheckBoxAnimation.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("M&enu Animations").StripAccelerator(), KeyedStringExtensions.ApplyKey("If not checked, menu and window animations are not displayed."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
			CheckBoxVisualStyles.Text = KeyedStringExtensions.ApplyKey("&Visual Styles");
			CheckBoxVisualStyles.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Visual Styles").StripAccelerator(), KeyedStringExtensions.ApplyKey("If not checked, themes are ignored and not displayed."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey(""), "");
			CheckBoxDirectX.Text = KeyedStringExtensions.ApplyKey("Direct&X");
			CheckBoxDirectX.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("Direct&X").StripAccelerator(), KeyedStringExtensions.ApplyKey("If checked, DirectX is available in the remote session."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Requires Windows 7/Windows 2008 R2 or later on client and server and DirectX capabilities on the client."), "");
			CheckEditBandwidthDetection.Text = KeyedStringExtensions.ApplyKey("&Bandwidth Detection");
			// The two body sentences are joined by two newlines, which leaves a blank line between
			// them in the tooltip.
			CheckEditBandwidthDetection.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Bandwidth Detection").StripAccelerator(), KeyedStringExtensions.ApplyKey("Specifies if bandwidth changes are automatically detected.") + Environment.NewLine + Environment.NewLine + KeyedStringExtensions.ApplyKey("If the client or server does not support bandwidth detection, the settings above are used."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Only applies to RDP 8 or later connections to Windows 8/Server 2012 or later."), "");
			LayoutControlItemCacheSize.Text = KeyedStringExtensions.ApplyKey("Cache Si&ze");
			((CollectionBase)ComboBoxEditCacheSize.Properties.Items).Clear();
			// The order here fixes the saved CacheSize values: 0 full, 1 small, 2 thin client
			// mode.
			ComboBoxEditCacheSize.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Full (higher memory but low bandwidth usage)"));
			ComboBoxEditCacheSize.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Small (smaller memory footprint but higher bandwidth usage)"));
			ComboBoxEditCacheSize.Properties.Items.Add(KeyedStringExtensions.ApplyKey("Thin Client Mode (Codecs other than Win7 SP1 RemoteFX are disabled)"));
			ComboBoxEditCacheSize.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("Cache Si&ze").StripAccelerator(), KeyedStringExtensions.ApplyKey("Controls memory footprint, bandwidth usage and codec support."), ResourceCatalog.StatusInformation_32x32, KeyedStringExtensions.ApplyKey("Only applies to RDP 8 or later connections to Windows 8/Server 2012 or later."), "");
		}

		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// The exception message names the type that was actually passed in.
			if (!(dataObject is RoyalRDSConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			// Registers each setting for bulk-edit override handling. The first argument is the
			// override id that OnOverrideChanged matches on, so the strings must match
			// exactly.
			AddOverride("NetworkConnectionType", KeyedStringExtensions.ApplyKey("Connection Speed"), "NetworkConnectionType", false);
			AddOverride("AllowTextCursorBlinking", KeyedStringExtensions.ApplyKey("&Text Cursor Blinking").StripAccelerator(), "AllowTextCursorBlinking", true);
			AddOverride("AllowMouseCursorShadow", KeyedStringExtensions.ApplyKey("&Mouse Cursor Shadow").StripAccelerator(), "AllowMouseCursorShadow", false);
			AddOverride("AllowWallpaper", KeyedStringExtensions.ApplyKey("&Desktop Background").StripAccelerator(), "AllowWallpaper", false);
			AddOverride("AllowFontSmoothing", KeyedStringExtensions.ApplyKey("&Font Smoothing").StripAccelerator(), "AllowFontSmoothing", false);
			AddOverride("AllowDesktopComposition", KeyedStringExtensions.ApplyKey("Desktop &Composition (Aero)").StripAccelerator(), "AllowDesktopComposition", false);
			AddOverride("AllowFullWindowDrag", KeyedStringExtensions.ApplyKey("&Show Window Contents while Dragging").StripAccelerator(), "AllowFullWindowDrag", false);
			AddOverride("AllowMenuAnimations", KeyedStringExtensions.ApplyKey("M&enu Animations").StripAccelerator(), "AllowMenuAnimations", false);
			AddOverride("AllowThemes", KeyedStringExtensions.ApplyKey("&Visual Styles").StripAccelerator(), "AllowThemes", false);
			AddOverride("RedirectDirectX", KeyedStringExtensions.ApplyKey("Direct&X").StripAccelerator(), "RedirectDirectX", false);
			AddOverride("BandwidthDetection", KeyedStringExtensions.ApplyKey("&Bandwidth Detection").StripAccelerator(), "BandwidthDetection", false);
			AddOverride("CacheSize", KeyedStringExtensions.ApplyKey("Cache Si&ze").StripAccelerator(), "CacheSize", true);
			// The overrides are registered before any values are copied into the editors.
			RoyalRDSConnection royalRDSConnection = (RoyalRDSConnection)dataObject;
			// The bounds 0 and 6 keep the index within the seven speed entries.
			ComboBoxPerformance.SelectedIndex = RangeHelper.Clamp(royalRDSConnection.NetworkConnectionType, 0, 6, 0);
			// These assignments follow the speed combo. Any preset the selection handler writes
			// when the index changes is therefore overwritten by the stored values, and the loaded
			// check boxes show what was saved, not the preset.
			CheckBoxAnimation.Checked = royalRDSConnection.AllowMenuAnimations;
			CheckBoxDesktopBackground.Checked = royalRDSConnection.AllowWallpaper;
			CheckBoxDesktopComposition.Checked = royalRDSConnection.AllowDesktopComposition;
			CheckBoxDirectX.Checked = royalRDSConnection.RedirectDirectX;
			CheckBoxFontSmoothing.Checked = royalRDSConnection.AllowFontSmoothing;
			CheckBoxMouseCursorShadow.Checked = royalRDSConnection.AllowMouseCursorShadow;
			CheckBoxShowWindowContent.Checked = royalRDSConnection.AllowFullWindowDrag;
			CheckBoxTextCursorBlinking.Checked = royalRDSConnection.AllowTextCursorBlinking;
			CheckBoxVisualStyles.Checked = royalRDSConnection.AllowThemes;
			CheckEditBandwidthDetection.Checked = royalRDSConnection.BandwidthDetection;
			// The bounds 0 and 2 keep the index within the three cache size entries.
			ComboBoxEditCacheSize.SelectedIndex = RangeHelper.Clamp(royalRDSConnection.CacheSize, 0, 2, 0);
		}

		public override void UpdateObjectFromPage(ref object dataObject)
		{
			// The base runs first, and then the same type check as in loading is applied.
			base.UpdateObjectFromPage(ref dataObject);
			if (!(dataObject is RoyalRDSConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			RoyalRDSConnection eRdsCon = (RoyalRDSConnection)dataObject;
			// Both combo indexes are written raw, with no mapping. Selecting the blank speed entry
			// stores 0, and a cache size index is stored as 0, 1 or 2.
			eRdsCon.NetworkConnectionType = ComboBoxPerformance.SelectedIndex;
			eRdsCon.AllowMenuAnimations = CheckBoxAnimation.Checked;
			eRdsCon.AllowWallpaper = CheckBoxDesktopBackground.Checked;
			eRdsCon.AllowDesktopComposition = CheckBoxDesktopComposition.Checked;
			eRdsCon.RedirectDirectX = CheckBoxDirectX.Checked;
			eRdsCon.AllowFontSmoothing = CheckBoxFontSmoothing.Checked;
			eRdsCon.AllowMouseCursorShadow = CheckBoxMouseCursorShadow.Checked;
			eRdsCon.AllowFullWindowDrag = CheckBoxShowWindowContent.Checked;
			eRdsCon.AllowTextCursorBlinking = CheckBoxTextCursorBlinking.Checked;
			eRdsCon.AllowThemes = CheckBoxVisualStyles.Checked;
			eRdsCon.BandwidthDetection = CheckEditBandwidthDetection.Checked;
			eRdsCon.CacheSize = ComboBoxEditCacheSize.SelectedIndex;
		}
		/// <summary>
		/// Factory and page metadata: each call to Create returns a fresh page, and GetTitle
		/// returns a localized title.
		/// </summary>
		public static PerformancePage Create() => new PerformancePage();
		public static string GetTitle() => KeyedStringExtensions.ApplyKey("Performance");

		public static Image GetIcon() => PageImages.PagePerformance_16x16;

		/// <summary>
		/// Toggling a bulk-edit override enables the matching editor when the override is checked
		/// and disables it when unchecked. The editor's value is left unchanged.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs args)
		{
			base.OnOverrideChanged(args);
			// Ids are compared as exact strings against the first argument passed to AddOverride
			// in SetPageFromObject. Renaming one side without the other leaves that editor stuck
			// in its current enabled state.
			string id = args.Override.Id;
			if (!(id == "NetworkConnectionType"))
			{
				if (id == "AllowTextCursorBlinking")
				{
					CheckBoxTextCursorBlinking.Enabled = args.Override.Checked;
					return;
				}
				if (id == "AllowMouseCursorShadow")
				{
					CheckBoxMouseCursorShadow.Enabled = args.Override.Checked;
					return;
				}
				if (id == "AllowWallpaper")
				{
					CheckBoxDesktopBackground.Enabled = args.Override.Checked;
					return;
				}
				if (id == "AllowFontSmoothing")
				{
					CheckBoxFontSmoothing.Enabled = args.Override.Checked;
					return;
				}
				if (id == "AllowDesktopComposition")
				{
					CheckBoxDesktopComposition.Enabled = args.Override.Checked;
					return;
				}
				if (id == "AllowFullWindowDrag")
				{
					CheckBoxShowWindowContent.Enabled = args.Override.Checked;
					return;
				}
				if (id == "AllowMenuAnimations")
				{
					CheckBoxAnimation.Enabled = args.Override.Checked;
					return;
				}
				if (id == "AllowThemes")
				{
					CheckBoxVisualStyles.Enabled = args.Override.Checked;
					return;
				}
				if (id == "RedirectDirectX")
				{
					CheckBoxDirectX.Enabled = args.Override.Checked;
					return;
				}
				if (id == "BandwidthDetection")
				{
					CheckEditBandwidthDetection.Enabled = args.Override.Checked;
					return;
				}
				// An id that matches no branch falls through without changing any editor.
				if (id == "CacheSize")
				{
					ComboBoxEditCacheSize.Enabled = args.Override.Checked;
				}
				return;
			}
			// Reached only for NetworkConnectionType, because the negated test at the top sends
			// every other id into the chain above.
			ComboBoxPerformance.Enabled = args.Override.Checked;
		}

		/// <summary>
		/// Presets cover the eight display check boxes only. DirectX, bandwidth detection and cache
		/// size are never changed here, and the user can still edit any box after a preset is
		/// applied.
		/// </summary>
		private void ComboBoxPerformance_SelectedValueChanged(object sender, EventArgs e)
		{
			switch (ComboBoxPerformance.SelectedIndex)
			{
			// Index 0, the blank entry, and any index outside 1 to 6 leave every check box as it
			// is.
			default:
				return;
			// Modem turns all eight display options off.
			case 1:
				CheckBoxTextCursorBlinking.Checked = false;
				CheckBoxMouseCursorShadow.Checked = false;
				CheckBoxDesktopBackground.Checked = false;
				CheckBoxFontSmoothing.Checked = false;
				CheckBoxDesktopComposition.Checked = false;
				CheckBoxShowWindowContent.Checked = false;
				CheckBoxAnimation.Checked = false;
				CheckBoxVisualStyles.Checked = false;
				return;
			// Low-speed broadband turns on text cursor blinking, mouse cursor shadow and visual
			// styles, and turns the other five off.
			case 2:
				CheckBoxTextCursorBlinking.Checked = true;
				CheckBoxMouseCursorShadow.Checked = true;
				CheckBoxDesktopBackground.Checked = false;
				CheckBoxFontSmoothing.Checked = false;
				CheckBoxDesktopComposition.Checked = false;
				CheckBoxShowWindowContent.Checked = false;
				CheckBoxAnimation.Checked = false;
				CheckBoxVisualStyles.Checked = true;
				return;
			// Satellite turns on mouse cursor shadow, desktop composition and visual styles, but
			// not cursor blinking.
			case 3:
				CheckBoxTextCursorBlinking.Checked = false;
				CheckBoxMouseCursorShadow.Checked = true;
				CheckBoxDesktopBackground.Checked = false;
				CheckBoxFontSmoothing.Checked = false;
				CheckBoxDesktopComposition.Checked = true;
				CheckBoxShowWindowContent.Checked = false;
				CheckBoxAnimation.Checked = false;
				CheckBoxVisualStyles.Checked = true;
				return;
			// High-speed broadband is the satellite preset with text cursor blinking also on.
			case 4:
				CheckBoxTextCursorBlinking.Checked = true;
				CheckBoxMouseCursorShadow.Checked = true;
				CheckBoxDesktopBackground.Checked = false;
				CheckBoxFontSmoothing.Checked = false;
				CheckBoxDesktopComposition.Checked = true;
				CheckBoxShowWindowContent.Checked = false;
				CheckBoxAnimation.Checked = false;
				CheckBoxVisualStyles.Checked = true;
				return;
			// WAN and LAN, indexes 5 and 6, both turn all eight display options on.
			case 5:
				CheckBoxTextCursorBlinking.Checked = true;
				CheckBoxMouseCursorShadow.Checked = true;
				CheckBoxDesktopBackground.Checked = true;
				CheckBoxFontSmoothing.Checked = true;
				CheckBoxDesktopComposition.Checked = true;
				CheckBoxShowWindowContent.Checked = true;
				CheckBoxAnimation.Checked = true;
				CheckBoxVisualStyles.Checked = true;
				return;
			case 6:
				CheckBoxTextCursorBlinking.Checked = true;
				CheckBoxMouseCursorShadow.Checked = true;
				CheckBoxDesktopBackground.Checked = true;
				CheckBoxFontSmoothing.Checked = true;
				CheckBoxDesktopComposition.Checked = true;
				CheckBoxShowWindowContent.Checked = true;
				CheckBoxAnimation.Checked = true;
				CheckBoxVisualStyles.Checked = true;
				return;
			}
		}

		/// <summary>
		/// The component container is released only on an explicit dispose, and base disposal runs
		/// afterwards.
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
		/// Creates the layout control, the editors and their tooltips, and brackets the setup in
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout calls. This is also where the speed
		/// combo's SelectedValueChanged handler is attached. Captions and items set here are
		/// English defaults that LoadLanguageAndResources replaces.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformancePage));
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			CheckEditBandwidthDetection = new DevExpress.XtraEditors.CheckEdit();
			ComboBoxEditCacheSize = new DevExpress.XtraEditors.ComboBoxEdit();
			LabelControlInfoRemoteFX = new DevExpress.XtraEditors.LabelControl();
			CheckBoxDirectX = new DevExpress.XtraEditors.CheckEdit();
			CheckBoxVisualStyles = new DevExpress.XtraEditors.CheckEdit();
			CheckBoxAnimation = new DevExpress.XtraEditors.CheckEdit();
			CheckBoxShowWindowContent = new DevExpress.XtraEditors.CheckEdit();
			CheckBoxDesktopComposition = new DevExpress.XtraEditors.CheckEdit();
			CheckBoxFontSmoothing = new DevExpress.XtraEditors.CheckEdit();
			CheckBoxDesktopBackground = new DevExpress.XtraEditors.CheckEdit();
			CheckBoxMouseCursorShadow = new DevExpress.XtraEditors.CheckEdit();
			CheckBoxTextCursorBlinking = new DevExpress.XtraEditors.CheckEdit();
			LabelControlInfo = new DevExpress.XtraEditors.LabelControl();
			ComboBoxPerformance = new DevExpress.XtraEditors.ComboBoxEdit();
			PictureEditInfo = new DevExpress.XtraEditors.PictureEdit();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			LayoutControlItemPictureEditInfo = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemPerformance = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemLabel = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemCursorBlinking = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemCursorShadow = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemDesktopBackground = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemFontSmoothing = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemDesktopComposition = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemWIndowContent = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemAnimation = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemStyles = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			LayoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemCacheSize = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItem1DirectX = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutControlItemBandwidthDetection = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlMain).BeginInit();
			LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)CheckEditBandwidthDetection.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxEditCacheSize.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxDirectX.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxVisualStyles.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxAnimation.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxShowWindowContent.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxDesktopComposition.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxFontSmoothing.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxDesktopBackground.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxMouseCursorShadow.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxTextCursorBlinking.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxPerformance.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)PictureEditInfo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemPictureEditInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemPerformance).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemLabel).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemCursorBlinking).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemCursorShadow).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemDesktopBackground).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemFontSmoothing).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemDesktopComposition).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemWIndowContent).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemAnimation).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemStyles).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemCacheSize).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem1DirectX).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemBandwidthDetection).BeginInit();
			SuspendLayout();
			LayoutControlMain.AllowCustomizationMenu = false;
			LayoutControlMain.Controls.Add(CheckEditBandwidthDetection);
			LayoutControlMain.Controls.Add(ComboBoxEditCacheSize);
			LayoutControlMain.Controls.Add(LabelControlInfoRemoteFX);
			LayoutControlMain.Controls.Add(CheckBoxDirectX);
			LayoutControlMain.Controls.Add(CheckBoxVisualStyles);
			LayoutControlMain.Controls.Add(CheckBoxAnimation);
			LayoutControlMain.Controls.Add(CheckBoxShowWindowContent);
			LayoutControlMain.Controls.Add(CheckBoxDesktopComposition);
			LayoutControlMain.Controls.Add(CheckBoxFontSmoothing);
			LayoutControlMain.Controls.Add(CheckBoxDesktopBackground);
			LayoutControlMain.Controls.Add(CheckBoxMouseCursorShadow);
			LayoutControlMain.Controls.Add(CheckBoxTextCursorBlinking);
			LayoutControlMain.Controls.Add(LabelControlInfo);
			LayoutControlMain.Controls.Add(ComboBoxPerformance);
			LayoutControlMain.Controls.Add(PictureEditInfo);
			LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			LayoutControlMain.Name = "LayoutControlMain";
			LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(813, 101, 250, 350);
			LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			LayoutControlMain.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
			LayoutControlMain.Root = Root;
			LayoutControlMain.Size = new System.Drawing.Size(480, 320);
			LayoutControlMain.TabIndex = 0;
			LayoutControlMain.Text = "layoutControl1";
			CheckEditBandwidthDetection.Location = new System.Drawing.Point(12, 260);
			CheckEditBandwidthDetection.Name = "CheckEditBandwidthDetection";
			CheckEditBandwidthDetection.Properties.Caption = "&Bandwidth Detection";
			CheckEditBandwidthDetection.Size = new System.Drawing.Size(439, 19);
			CheckEditBandwidthDetection.StyleController = LayoutControlMain;
			toolTipTitleItem.Text = "Bandwidth Detection";
			toolTipItem.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image");
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = (System.Drawing.Image)resources.GetObject("toolTipItem1.Image");
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Specifies if bandwidth changes are automatically detected.";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "Only applies to RDP 8 or later connections to Windows 8/Server 2012 or later.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			superToolTip.Items.Add(toolTipSeparatorItem);
			superToolTip.Items.Add(toolTipTitleItem2);
			CheckEditBandwidthDetection.SuperTip = superToolTip;
			CheckEditBandwidthDetection.TabIndex = 12;
			ComboBoxEditCacheSize.EditValue = "Full (high memory and low bandwidth usage)";
			ComboBoxEditCacheSize.Location = new System.Drawing.Point(12, 317);
			ComboBoxEditCacheSize.Name = "ComboBoxEditCacheSize";
			ComboBoxEditCacheSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			ComboBoxEditCacheSize.Properties.Items.AddRange(new object[]
			{
				"Full (higher memory but low bandwidth usage)",
				"Small (smaller memory footprint but higher bandwidth usage)",
				"Thin Client Mode (Codecs other than Win7 SP1 RemoteFX are disabled)"
			});
			ComboBoxEditCacheSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			ComboBoxEditCacheSize.Size = new System.Drawing.Size(439, 20);
			ComboBoxEditCacheSize.StyleController = LayoutControlMain;
			toolTipTitleItem3.Text = "Cache Size";
			toolTipItem2.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image1");
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = (System.Drawing.Image)resources.GetObject("toolTipItem2.Image");
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Controls memory footprint, bandwidth usage and codec support.";
			toolTipTitleItem4.LeftIndent = 6;
			toolTipTitleItem4.Text = "Only applies to RDP 8 or later connections to Windows 8/Server 2012 or later.";
			superToolTip2.Items.Add(toolTipTitleItem3);
			superToolTip2.Items.Add(toolTipItem2);
			superToolTip2.Items.Add(toolTipSeparatorItem2);
			superToolTip2.Items.Add(toolTipTitleItem4);
			ComboBoxEditCacheSize.SuperTip = superToolTip2;
			ComboBoxEditCacheSize.TabIndex = 13;
			LabelControlInfoRemoteFX.Appearance.Image = ResourceCatalog.StatusInformation_24x24;
			LabelControlInfoRemoteFX.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			LabelControlInfoRemoteFX.Location = new System.Drawing.Point(422, 23);
			LabelControlInfoRemoteFX.Name = "LabelControlInfoRemoteFX";
			LabelControlInfoRemoteFX.Size = new System.Drawing.Size(29, 28);
			LabelControlInfoRemoteFX.StyleController = LayoutControlMain;
			toolTipTitleItem5.Text = "The selected connection speed is required to enable RemoteFX";
			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_32x32;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
			toolTipTitleItem6.LeftIndent = 6;
			toolTipTitleItem6.Text = "RemoteFX requires Windows 7 and Windows 2008R2 or later.";
			superToolTip3.Items.Add(toolTipTitleItem5);
			superToolTip3.Items.Add(toolTipItem3);
			superToolTip3.Items.Add(toolTipSeparatorItem3);
			superToolTip3.Items.Add(toolTipTitleItem6);
			LabelControlInfoRemoteFX.SuperTip = superToolTip3;
			LabelControlInfoRemoteFX.TabIndex = 12;
			CheckBoxDirectX.Location = new System.Drawing.Point(12, 219);
			CheckBoxDirectX.Name = "CheckBoxDirectX";
			CheckBoxDirectX.Properties.Caption = "Direct&X";
			CheckBoxDirectX.Size = new System.Drawing.Size(447, 19);
			CheckBoxDirectX.StyleController = LayoutControlMain;
			toolTipTitleItem7.Text = "DirectX";
			toolTipItem4.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image2");
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = (System.Drawing.Image)resources.GetObject("toolTipItem4.Image");
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "If checked, DirectX is available in the remote session.";
			toolTipTitleItem8.LeftIndent = 6;
			toolTipTitleItem8.Text = "Requires Windows 7/Windows 2008 R2 or later on client and server and DirectX capabilities on the client.";
			superToolTip4.Items.Add(toolTipTitleItem7);
			superToolTip4.Items.Add(toolTipItem4);
			superToolTip4.Items.Add(toolTipSeparatorItem4);
			superToolTip4.Items.Add(toolTipTitleItem8);
			CheckBoxDirectX.SuperTip = superToolTip4;
			CheckBoxDirectX.TabIndex = 11;
			CheckBoxVisualStyles.Location = new System.Drawing.Point(217, 188);
			CheckBoxVisualStyles.Name = "CheckBoxVisualStyles";
			CheckBoxVisualStyles.Properties.Caption = "&Visual Styles";
			CheckBoxVisualStyles.Size = new System.Drawing.Size(234, 19);
			CheckBoxVisualStyles.StyleController = LayoutControlMain;
			toolTipTitleItem9.Text = "Visual Styles";
			toolTipItem5.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image3");
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = (System.Drawing.Image)resources.GetObject("toolTipItem5.Image");
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "If not checked, themes are ignored and not displayed.";
			superToolTip5.Items.Add(toolTipTitleItem9);
			superToolTip5.Items.Add(toolTipItem5);
			CheckBoxVisualStyles.SuperTip = superToolTip5;
			CheckBoxVisualStyles.TabIndex = 10;
			CheckBoxAnimation.Location = new System.Drawing.Point(12, 188);
			CheckBoxAnimation.Name = "CheckBoxAnimation";
			CheckBoxAnimation.Properties.Caption = "M&enu Animations";
			CheckBoxAnimation.Size = new System.Drawing.Size(197, 19);
			CheckBoxAnimation.StyleController = LayoutControlMain;
			toolTipTitleItem10.Text = "Menu Animations";
			toolTipItem6.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image4");
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.Image = (System.Drawing.Image)resources.GetObject("toolTipItem6.Image");
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "If not checked, menu and window animations are not displayed.";
			superToolTip6.Items.Add(toolTipTitleItem10);
			superToolTip6.Items.Add(toolTipItem6);
			CheckBoxAnimation.SuperTip = superToolTip6;
			CheckBoxAnimation.TabIndex = 9;
			CheckBoxShowWindowContent.Location = new System.Drawing.Point(217, 157);
			CheckBoxShowWindowContent.Name = "CheckBoxShowWindowContent";
			CheckBoxShowWindowContent.Properties.Caption = "&Show Window Contents while Dragging";
			CheckBoxShowWindowContent.Size = new System.Drawing.Size(234, 19);
			CheckBoxShowWindowContent.StyleController = LayoutControlMain;
			toolTipTitleItem11.Text = "Show Window Contents while Dragging";
			toolTipItem7.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image5");
			toolTipItem7.Appearance.Options.UseImage = true;
			toolTipItem7.Image = (System.Drawing.Image)resources.GetObject("toolTipItem7.Image");
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "If not checked, only the window outline is displayed when a window is moved.";
			superToolTip7.Items.Add(toolTipTitleItem11);
			superToolTip7.Items.Add(toolTipItem7);
			CheckBoxShowWindowContent.SuperTip = superToolTip7;
			CheckBoxShowWindowContent.TabIndex = 8;
			CheckBoxDesktopComposition.Location = new System.Drawing.Point(12, 157);
			CheckBoxDesktopComposition.Name = "CheckBoxDesktopComposition";
			CheckBoxDesktopComposition.Properties.Caption = "Desktop &Composition (Aero)";
			CheckBoxDesktopComposition.Size = new System.Drawing.Size(197, 19);
			CheckBoxDesktopComposition.StyleController = LayoutControlMain;
			toolTipTitleItem12.Text = "Desktop Composition (Aero)";
			toolTipItem8.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image6");
			toolTipItem8.Appearance.Options.UseImage = true;
			toolTipItem8.Image = (System.Drawing.Image)resources.GetObject("toolTipItem8.Image");
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "If checked, allows \"Aero\" user interface to be rendered. ";
			toolTipTitleItem13.LeftIndent = 6;
			toolTipTitleItem13.Text = "Vista/Windows 2008 or later required \r\non the client and the server.";
			superToolTip8.Items.Add(toolTipTitleItem12);
			superToolTip8.Items.Add(toolTipItem8);
			superToolTip8.Items.Add(toolTipSeparatorItem5);
			superToolTip8.Items.Add(toolTipTitleItem13);
			CheckBoxDesktopComposition.SuperTip = superToolTip8;
			CheckBoxDesktopComposition.TabIndex = 7;
			CheckBoxFontSmoothing.Location = new System.Drawing.Point(217, 126);
			CheckBoxFontSmoothing.Name = "CheckBoxFontSmoothing";
			CheckBoxFontSmoothing.Properties.Caption = "&Font Smoothing";
			CheckBoxFontSmoothing.Size = new System.Drawing.Size(234, 19);
			CheckBoxFontSmoothing.StyleController = LayoutControlMain;
			toolTipTitleItem14.Text = "Font Smoothing";
			toolTipItem9.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image7");
			toolTipItem9.Appearance.Options.UseImage = true;
			toolTipItem9.Image = (System.Drawing.Image)resources.GetObject("toolTipItem9.Image");
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "If checked, allows \"ClearType\" to render text. \r\n";
			toolTipTitleItem15.LeftIndent = 6;
			toolTipTitleItem15.Text = "Vista/Windows 2008 or later required.";
			superToolTip9.Items.Add(toolTipTitleItem14);
			superToolTip9.Items.Add(toolTipItem9);
			superToolTip9.Items.Add(toolTipSeparatorItem6);
			superToolTip9.Items.Add(toolTipTitleItem15);
			CheckBoxFontSmoothing.SuperTip = superToolTip9;
			CheckBoxFontSmoothing.TabIndex = 6;
			CheckBoxDesktopBackground.Location = new System.Drawing.Point(12, 126);
			CheckBoxDesktopBackground.Name = "CheckBoxDesktopBackground";
			CheckBoxDesktopBackground.Properties.Caption = "&Desktop Background";
			CheckBoxDesktopBackground.Size = new System.Drawing.Size(197, 19);
			CheckBoxDesktopBackground.StyleController = LayoutControlMain;
			toolTipTitleItem16.Text = "Desktop Background";
			toolTipItem10.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image8");
			toolTipItem10.Appearance.Options.UseImage = true;
			toolTipItem10.Image = (System.Drawing.Image)resources.GetObject("toolTipItem10.Image");
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "If not checked, no wallpaper is displayed in the remote session.";
			superToolTip10.Items.Add(toolTipTitleItem16);
			superToolTip10.Items.Add(toolTipItem10);
			CheckBoxDesktopBackground.SuperTip = superToolTip10;
			CheckBoxDesktopBackground.TabIndex = 5;
			CheckBoxMouseCursorShadow.Location = new System.Drawing.Point(217, 95);
			CheckBoxMouseCursorShadow.Name = "CheckBoxMouseCursorShadow";
			CheckBoxMouseCursorShadow.Properties.Caption = "&Mouse Cursor Shadow";
			CheckBoxMouseCursorShadow.Size = new System.Drawing.Size(234, 19);
			CheckBoxMouseCursorShadow.StyleController = LayoutControlMain;
			toolTipTitleItem17.Text = "Mouse Cursor Shadow";
			toolTipItem11.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image9");
			toolTipItem11.Appearance.Options.UseImage = true;
			toolTipItem11.Image = (System.Drawing.Image)resources.GetObject("toolTipItem11.Image");
			toolTipItem11.LeftIndent = 6;
			toolTipItem11.Text = "If checked, the shadow is displayed for the mouse cursor.";
			superToolTip11.Items.Add(toolTipTitleItem17);
			superToolTip11.Items.Add(toolTipItem11);
			CheckBoxMouseCursorShadow.SuperTip = superToolTip11;
			CheckBoxMouseCursorShadow.TabIndex = 4;
			CheckBoxTextCursorBlinking.Location = new System.Drawing.Point(12, 95);
			CheckBoxTextCursorBlinking.Name = "CheckBoxTextCursorBlinking";
			CheckBoxTextCursorBlinking.Properties.Caption = "&Text Cursor Blinking";
			CheckBoxTextCursorBlinking.Size = new System.Drawing.Size(197, 19);
			CheckBoxTextCursorBlinking.StyleController = LayoutControlMain;
			toolTipTitleItem18.Text = "Text Cursor Blinking";
			toolTipItem12.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image10");
			toolTipItem12.Appearance.Options.UseImage = true;
			toolTipItem12.Image = (System.Drawing.Image)resources.GetObject("toolTipItem12.Image");
			toolTipItem12.LeftIndent = 6;
			toolTipItem12.Text = "If checked, blinking for the text cursor is allowed.";
			superToolTip12.Items.Add(toolTipTitleItem18);
			superToolTip12.Items.Add(toolTipItem12);
			CheckBoxTextCursorBlinking.SuperTip = superToolTip12;
			CheckBoxTextCursorBlinking.TabIndex = 3;
			LabelControlInfo.Location = new System.Drawing.Point(12, 70);
			LabelControlInfo.Name = "LabelControlInfo";
			LabelControlInfo.Size = new System.Drawing.Size(282, 13);
			LabelControlInfo.StyleController = LayoutControlMain;
			LabelControlInfo.TabIndex = 2;
			LabelControlInfo.Text = "Or set the check boxes individually and allow the following:";
			ComboBoxPerformance.Location = new System.Drawing.Point(76, 28);
			ComboBoxPerformance.Name = "ComboBoxPerformance";
			ComboBoxPerformance.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			ComboBoxPerformance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			ComboBoxPerformance.Properties.Items.AddRange(new object[]
			{
				"",
				"Modem (56 Kbps)",
				"Low-speed broadband (256 Kbps - 2 Mbps)",
				"Satellite (2 Mbps - 16 Mbps with latency)",
				"High-speed broadband (2 Mbps - 10 Mbps)",
				"WAN (10 Mbps or higher with high latency)",
				"LAN (10 Mbps or higher)"
			});
			ComboBoxPerformance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			ComboBoxPerformance.Properties.SelectedValueChanged += this.ComboBoxPerformance_SelectedValueChanged;
			ComboBoxPerformance.Size = new System.Drawing.Size(332, 20);
			ComboBoxPerformance.StyleController = LayoutControlMain;
			ComboBoxPerformance.TabIndex = 1;
			PictureEditInfo.EditValue = resources.GetObject("PictureEditInfo.EditValue");
			PictureEditInfo.Location = new System.Drawing.Point(12, 2);
			PictureEditInfo.Name = "PictureEditInfo";
			PictureEditInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			PictureEditInfo.Properties.Appearance.Options.UseBackColor = true;
			PictureEditInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			PictureEditInfo.Size = new System.Drawing.Size(50, 60);
			PictureEditInfo.StyleController = LayoutControlMain;
			PictureEditInfo.TabIndex = 0;
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				LayoutControlItemPictureEditInfo,
				LayoutControlItemPerformance,
				LayoutControlItemLabel,
				LayoutControlItemCursorBlinking,
				LayoutControlItemCursorShadow,
				LayoutControlItemDesktopBackground,
				LayoutControlItemFontSmoothing,
				LayoutControlItemDesktopComposition,
				LayoutControlItemWIndowContent,
				LayoutControlItemAnimation,
				LayoutControlItemStyles,
				emptySpaceItem3,
				LayoutControlItemInfo,
				LayoutControlItemCacheSize,
				LayoutControlItem1DirectX,
				LayoutControlItemBandwidthDetection
			});
			Root.Location = new System.Drawing.Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new System.Drawing.Size(463, 345);
			Root.Text = "Root";
			Root.TextVisible = false;
			LayoutControlItemPictureEditInfo.Control = PictureEditInfo;
			LayoutControlItemPictureEditInfo.CustomizationFormText = "LayoutControlItemPictureEditInfo";
			LayoutControlItemPictureEditInfo.Location = new System.Drawing.Point(0, 0);
			LayoutControlItemPictureEditInfo.MaxSize = new System.Drawing.Size(64, 64);
			LayoutControlItemPictureEditInfo.MinSize = new System.Drawing.Size(64, 64);
			LayoutControlItemPictureEditInfo.Name = "LayoutControlItemPictureEditInfo";
			LayoutControlItemPictureEditInfo.Size = new System.Drawing.Size(64, 64);
			LayoutControlItemPictureEditInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			LayoutControlItemPictureEditInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			LayoutControlItemPictureEditInfo.Text = "LayoutControlItemPictureEditInfo";
			LayoutControlItemPictureEditInfo.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemPictureEditInfo.TextToControlDistance = 0;
			LayoutControlItemPictureEditInfo.TextVisible = false;
			LayoutControlItemPerformance.Control = ComboBoxPerformance;
			LayoutControlItemPerformance.CustomizationFormText = "Chosse your connection speed to optimize &performance:";
			LayoutControlItemPerformance.Location = new System.Drawing.Point(64, 0);
			LayoutControlItemPerformance.Name = "LayoutControlItemPerformance";
			LayoutControlItemPerformance.Size = new System.Drawing.Size(356, 64);
			LayoutControlItemPerformance.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			LayoutControlItemPerformance.Text = "Select a connection s&peed to set the check boxes:";
			LayoutControlItemPerformance.TextLocation = DevExpress.Utils.Locations.Top;
			LayoutControlItemPerformance.TextSize = new System.Drawing.Size(241, 13);
			LayoutControlItemLabel.Control = LabelControlInfo;
			LayoutControlItemLabel.CustomizationFormText = "LayoutControlItemLabel";
			LayoutControlItemLabel.Location = new System.Drawing.Point(0, 64);
			LayoutControlItemLabel.Name = "LayoutControlItemLabel";
			LayoutControlItemLabel.Size = new System.Drawing.Size(463, 25);
			LayoutControlItemLabel.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			LayoutControlItemLabel.Text = "LayoutControlItemLabel";
			LayoutControlItemLabel.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemLabel.TextToControlDistance = 0;
			LayoutControlItemLabel.TextVisible = false;
			LayoutControlItemLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			LayoutControlItemCursorBlinking.Control = CheckBoxTextCursorBlinking;
			LayoutControlItemCursorBlinking.CustomizationFormText = "LayoutControlItemCursorBlinking";
			LayoutControlItemCursorBlinking.Location = new System.Drawing.Point(0, 89);
			LayoutControlItemCursorBlinking.Name = "LayoutControlItemCursorBlinking";
			LayoutControlItemCursorBlinking.Size = new System.Drawing.Size(213, 31);
			LayoutControlItemCursorBlinking.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
			LayoutControlItemCursorBlinking.Text = "LayoutControlItemCursorBlinking";
			LayoutControlItemCursorBlinking.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemCursorBlinking.TextToControlDistance = 0;
			LayoutControlItemCursorBlinking.TextVisible = false;
			LayoutControlItemCursorShadow.Control = CheckBoxMouseCursorShadow;
			LayoutControlItemCursorShadow.CustomizationFormText = "LayoutControlItemCursorShadow";
			LayoutControlItemCursorShadow.Location = new System.Drawing.Point(213, 89);
			LayoutControlItemCursorShadow.Name = "LayoutControlItemCursorShadow";
			LayoutControlItemCursorShadow.Size = new System.Drawing.Size(250, 31);
			LayoutControlItemCursorShadow.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
			LayoutControlItemCursorShadow.Text = "LayoutControlItemCursorShadow";
			LayoutControlItemCursorShadow.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemCursorShadow.TextToControlDistance = 0;
			LayoutControlItemCursorShadow.TextVisible = false;
			LayoutControlItemDesktopBackground.Control = CheckBoxDesktopBackground;
			LayoutControlItemDesktopBackground.CustomizationFormText = "LayoutControlItemDesktopBackground";
			LayoutControlItemDesktopBackground.Location = new System.Drawing.Point(0, 120);
			LayoutControlItemDesktopBackground.Name = "LayoutControlItemDesktopBackground";
			LayoutControlItemDesktopBackground.Size = new System.Drawing.Size(213, 31);
			LayoutControlItemDesktopBackground.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
			LayoutControlItemDesktopBackground.Text = "LayoutControlItemDesktopBackground";
			LayoutControlItemDesktopBackground.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemDesktopBackground.TextToControlDistance = 0;
			LayoutControlItemDesktopBackground.TextVisible = false;
			LayoutControlItemFontSmoothing.Control = CheckBoxFontSmoothing;
			LayoutControlItemFontSmoothing.CustomizationFormText = "LayoutControlItemFontSmoothing";
			LayoutControlItemFontSmoothing.Location = new System.Drawing.Point(213, 120);
			LayoutControlItemFontSmoothing.Name = "LayoutControlItemFontSmoothing";
			LayoutControlItemFontSmoothing.Size = new System.Drawing.Size(250, 31);
			LayoutControlItemFontSmoothing.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
			LayoutControlItemFontSmoothing.Text = "LayoutControlItemFontSmoothing";
			LayoutControlItemFontSmoothing.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemFontSmoothing.TextToControlDistance = 0;
			LayoutControlItemFontSmoothing.TextVisible = false;
			LayoutControlItemDesktopComposition.Control = CheckBoxDesktopComposition;
			LayoutControlItemDesktopComposition.CustomizationFormText = "LayoutControlItemDesktopComposition";
			LayoutControlItemDesktopComposition.Location = new System.Drawing.Point(0, 151);
			LayoutControlItemDesktopComposition.Name = "LayoutControlItemDesktopComposition";
			LayoutControlItemDesktopComposition.Size = new System.Drawing.Size(213, 31);
			LayoutControlItemDesktopComposition.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
			LayoutControlItemDesktopComposition.Text = "LayoutControlItemDesktopComposition";
			LayoutControlItemDesktopComposition.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemDesktopComposition.TextToControlDistance = 0;
			LayoutControlItemDesktopComposition.TextVisible = false;
			LayoutControlItemWIndowContent.Control = CheckBoxShowWindowContent;
			LayoutControlItemWIndowContent.CustomizationFormText = "LayoutControlItemWIndowContent";
			LayoutControlItemWIndowContent.Location = new System.Drawing.Point(213, 151);
			LayoutControlItemWIndowContent.Name = "LayoutControlItemWIndowContent";
			LayoutControlItemWIndowContent.Size = new System.Drawing.Size(250, 31);
			LayoutControlItemWIndowContent.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
			LayoutControlItemWIndowContent.Text = "LayoutControlItemWIndowContent";
			LayoutControlItemWIndowContent.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemWIndowContent.TextToControlDistance = 0;
			LayoutControlItemWIndowContent.TextVisible = false;
			LayoutControlItemAnimation.Control = CheckBoxAnimation;
			LayoutControlItemAnimation.CustomizationFormText = "LayoutControlItemAnimation";
			LayoutControlItemAnimation.Location = new System.Drawing.Point(0, 182);
			LayoutControlItemAnimation.Name = "LayoutControlItemAnimation";
			LayoutControlItemAnimation.Size = new System.Drawing.Size(213, 31);
			LayoutControlItemAnimation.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
			LayoutControlItemAnimation.Text = "LayoutControlItemAnimation";
			LayoutControlItemAnimation.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemAnimation.TextToControlDistance = 0;
			LayoutControlItemAnimation.TextVisible = false;
			LayoutControlItemStyles.Control = CheckBoxVisualStyles;
			LayoutControlItemStyles.CustomizationFormText = "LayoutControlItemStyles";
			LayoutControlItemStyles.Location = new System.Drawing.Point(213, 182);
			LayoutControlItemStyles.Name = "LayoutControlItemStyles";
			LayoutControlItemStyles.Size = new System.Drawing.Size(250, 31);
			LayoutControlItemStyles.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 4, 4);
			LayoutControlItemStyles.Text = "LayoutControlItemStyles";
			LayoutControlItemStyles.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemStyles.TextToControlDistance = 0;
			LayoutControlItemStyles.TextVisible = false;
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			emptySpaceItem3.Location = new System.Drawing.Point(0, 343);
			emptySpaceItem3.MinSize = new System.Drawing.Size(104, 2);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new System.Drawing.Size(463, 2);
			emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem3.Text = "emptySpaceItem3";
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemInfo.Control = LabelControlInfoRemoteFX;
			LayoutControlItemInfo.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			LayoutControlItemInfo.CustomizationFormText = "LayoutControlItemInfo";
			LayoutControlItemInfo.Location = new System.Drawing.Point(420, 0);
			LayoutControlItemInfo.Name = "LayoutControlItemInfo";
			LayoutControlItemInfo.Size = new System.Drawing.Size(43, 64);
			LayoutControlItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 10, 10, 0);
			LayoutControlItemInfo.Text = "LayoutControlItemInfo";
			LayoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemInfo.TextToControlDistance = 0;
			LayoutControlItemInfo.TextVisible = false;
			LayoutControlItemInfo.TrimClientAreaToControl = false;
			LayoutControlItemCacheSize.Control = ComboBoxEditCacheSize;
			LayoutControlItemCacheSize.CustomizationFormText = "&Cache size:";
			LayoutControlItemCacheSize.Location = new System.Drawing.Point(0, 285);
			LayoutControlItemCacheSize.Name = "LayoutControlItemCacheSize";
			LayoutControlItemCacheSize.Size = new System.Drawing.Size(463, 58);
			LayoutControlItemCacheSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 14, 4);
			LayoutControlItemCacheSize.Text = "&Cache Si&ze:";
			LayoutControlItemCacheSize.TextLocation = DevExpress.Utils.Locations.Top;
			LayoutControlItemCacheSize.TextSize = new System.Drawing.Size(56, 13);
			LayoutControlItem1DirectX.Control = CheckBoxDirectX;
			LayoutControlItem1DirectX.CustomizationFormText = "LayoutControlItem1DirectX";
			LayoutControlItem1DirectX.Location = new System.Drawing.Point(0, 213);
			LayoutControlItem1DirectX.Name = "LayoutControlItem1DirectX";
			LayoutControlItem1DirectX.Size = new System.Drawing.Size(463, 31);
			LayoutControlItem1DirectX.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
			LayoutControlItem1DirectX.Text = "LayoutControlItem1DirectX";
			LayoutControlItem1DirectX.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItem1DirectX.TextToControlDistance = 0;
			LayoutControlItem1DirectX.TextVisible = false;
			LayoutControlItemBandwidthDetection.Control = CheckEditBandwidthDetection;
			LayoutControlItemBandwidthDetection.CustomizationFormText = "LayoutControlItemBandwidthDetection";
			LayoutControlItemBandwidthDetection.Location = new System.Drawing.Point(0, 244);
			LayoutControlItemBandwidthDetection.Name = "LayoutControlItemBandwidthDetection";
			LayoutControlItemBandwidthDetection.Size = new System.Drawing.Size(463, 41);
			LayoutControlItemBandwidthDetection.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 14, 4);
			LayoutControlItemBandwidthDetection.Text = "LayoutControlItemBandwidthDetection";
			LayoutControlItemBandwidthDetection.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemBandwidthDetection.TextToControlDistance = 0;
			LayoutControlItemBandwidthDetection.TextVisible = false;
			Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			Controls.Add(LayoutControlMain);
			Name = "PerformancePage";
			Controls.SetChildIndex(LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlMain).EndInit();
			LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)CheckEditBandwidthDetection.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxEditCacheSize.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxDirectX.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxVisualStyles.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxAnimation.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxShowWindowContent.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxDesktopComposition.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxFontSmoothing.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxDesktopBackground.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxMouseCursorShadow.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxTextCursorBlinking.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxPerformance.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)PictureEditInfo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemPictureEditInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemPerformance).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemLabel).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemCursorBlinking).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemCursorShadow).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemDesktopBackground).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemFontSmoothing).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemDesktopComposition).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemWIndowContent).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemAnimation).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemStyles).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemCacheSize).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItem1DirectX).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemBandwidthDetection).EndInit();
			ResumeLayout(false);
		}
	}
}
